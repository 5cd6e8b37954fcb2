/*
 * Builds the column layouts, toolbar buttons and preset filters for five data grids on the
 * attendance form: attendance per person per year, attendance totals per year, events, event
 * enrollees and event occurrences by date. Every method follows the same sequence. It fills a list
 * of column definitions, puts them in display order, overlays the user's saved layout from
 * mclsFormSettings unless defaults are forced, hands the list to the grid, sets which buttons
 * show, hides column 0 and, for three of the grids, loads preset filter lists. The enrollee and
 * by-date grids read the Event table to build one filter per event. Any exception is reported
 * through SS_ErrorHandling.ProcessError, and the method then returns false instead of throwing.
 */
using ShepherdsStaffCentral.Properties;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI_DataGrid;
using static ShepherdsStaffCentral.SS_UserInfo;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Attendance
    {
        /// <summary>
        /// Sets up the grid of attendance per person per year and reports success through its
        /// return value. It returns true once every step has run, and false after ProcessError has
        /// handled an exception. bForceDefaults set to true skips the user's saved column layout,
        /// so the grid shows the column definitions exactly as built here. grd is taken by ref, and
        /// every property set in this method lands on the control the caller passes in. It uses
        /// saved-settings slot 5, and its filters come from LoadWhoFilterList plus one "Attended"
        /// filter for each of the five attendance types.
        /// </summary>
        private Boolean InitGrid_AttByPersonByYear(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // Each grid method in this form assigns a different DataGridID (215, 216, 220,
                // 223, 221), so this number tells this grid apart from the others on the control.
                grd.DataGridID = 215;

                // The order of Add calls sets the order of the list passed to
                // SetColumnDisplayOrder and InitDataGrid. The ID definition is added first, in
                // line with the later step that hides Columns[0].
                List<Cls_DataGridViewColumnDefinition> lstColumnDefs = new List<Cls_DataGridViewColumnDefinition>();

                // The row key is hidden but flagged frozen, like PersonName below, so the two
                // frozen definitions are grouped at the start of the list.
                Cls_DataGridViewColumnDefinition clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "AttendanceSummaryID",
                    HeaderText = "AttendanceSummaryID",
                    IsVisible = false,
                    IsFrozen = true,
                    DatabaseFieldName = "AttendanceSummaryID",
                    DataType = typeof(int)
                };
                lstColumnDefs.Add(clsColumnDef);

                // The person's name is the widest column at 300. It is capped at a database text
                // size of 150, and it can be both filtered on and used for report grouping.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonName",
                    HeaderText = "Name",
                    Width = 300,
                    IsFrozen = true,
                    DatabaseFieldName = "PersonName",
                    DatabaseTextSize = 150,
                    DataType = typeof(string),
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // The year is an int here, whereas the per-year totals grid types its
                // AttendanceYear column as short.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "AttendanceYear",
                    HeaderText = "Year",
                    Width = 65,
                    DatabaseFieldName = "AttendanceYear",
                    DataType = typeof(int),
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventCount",
                    HeaderText = "Events",
                    Width = 70,
                    DatabaseFieldName = "EventCount",
                    DataType = typeof(int),
                    IsFilterable = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // The date format is taken from SS_UI.GetWindowsShortDatePattern() when the column
                // is defined, so the column follows the Windows short-date setting in effect at
                // that moment.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "LastEventDate",
                    HeaderText = "Last Event",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "LastEventDate",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // Adds one count column per attendance type, numbered 1 to 5, and the column name
                // must match the database field name. For i = 3, both the Name and the
                // DatabaseFieldName are "TotalType3", and the header is whatever
                // GetAttendanceTypeName(3, false) returns. The filter loop further down builds SQL
                // on these same names, so the two loops have to agree on the range and the naming.
                for (int i = 1; i <= 5; i++)
                {
                    clsColumnDef = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "TotalType" + i.ToString(),
                        HeaderText = Cls_Project.GetAttendanceTypeName(i, false),
                        Width = 110,
                        DatabaseFieldName = "TotalType" + i.ToString(),
                        DataType = typeof(int),
                        IsFilterable = false
                    };
                    lstColumnDefs.Add(clsColumnDef);
                }

                // Adds one last-attended date column per attendance type, 1 to 5, named
                // "LastAttendedType" plus the number. The header is "Last " followed by the type
                // name. In that text, any occurrence of "Communion" becomes "Communed", and type
                // names without it are left unchanged. The Replace affects only the header, not
                // the Name or the field name.
                for (int i = 1; i <= 5; i++)
                {
                    clsColumnDef = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "LastAttendedType" + i.ToString(),
                        HeaderText = "Last " + Cls_Project.GetAttendanceTypeName(i, false).Replace("Communion", "Communed"),
                        Width = 105,
                        Formatting = SS_UI.GetWindowsShortDatePattern(),
                        DatabaseFieldName = "LastAttendedType" + i.ToString(),
                        DataType = typeof(DateTime),
                        IsFilterable = false
                    };
                    lstColumnDefs.Add(clsColumnDef);
                }

                // PersonID and HouseID are hidden, but they still have definitions tied to
                // database fields, so their values stay in the grid's column set.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int)
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "HouseID",
                    HeaderText = "HouseID",
                    IsVisible = false,
                    DatabaseFieldName = "HouseID",
                    DataType = typeof(int)
                };
                lstColumnDefs.Add(clsColumnDef);

                // Sex can be filtered on but is not offered for report grouping, unlike
                // Participation, Ministry group and Person assigned below.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "Sex",
                    HeaderText = "Sex",
                    Width = 70,
                    IsFilterable = true,
                    DatabaseFieldName = "Sex",
                    DataType = typeof(string)
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "IsMember",
                    HeaderText = "Member?",
                    DatabaseFieldName = "IsMember",
                    DataType = typeof(bool)
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "ChurchParticipation",
                    HeaderText = "Participation",
                    Width = 140,
                    IsFilterable = true,
                    IsUsedForReportGrouping = true,
                    DatabaseFieldName = "ChurchParticipation",
                    DataType = typeof(string),
                    DatabaseTextSize = 25
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "MinistryGroup",
                    HeaderText = "Ministry group",
                    Width = 140,
                    IsFilterable = true,
                    DatabaseFieldName = "MinistryGroup",
                    DataType = typeof(string),
                    DatabaseTextSize = 25,
                    IsUsedForReportGrouping = true
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonAssigned",
                    HeaderText = "Person assigned",
                    Width = 140,
                    IsFilterable = true,
                    DatabaseFieldName = "PersonAssigned",
                    DataType = typeof(string),
                    DatabaseTextSize = 25,
                    IsUsedForReportGrouping = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // IsRemoved appears as a visible, non-filterable column, and it is also the column
                // the grid checks for inactive rows, as set just below.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "IsRemoved",
                    HeaderText = "Removed?",
                    DatabaseFieldName = "IsRemoved",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                lstColumnDefs.Add(clsColumnDef);

                // Marks a row as inactive when its IsRemoved value equals true. The name set here
                // must match the Name of the definition added just above.
                grd.InactiveRecordColumnName = "IsRemoved";
                grd.InactiveRecordColumnValue = true;

                // NoteFlag is a centred text column and can be filtered on.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "NoteFlag",
                    HeaderText = "Note",
                    Width = 70,
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "NoteFlag",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // Reorders the assembled definitions before any saved user settings are applied.
                // The saved layout is therefore applied on top of this default order, not on top
                // of the raw order in which the definitions were added.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumnDefs);

                // Slot 5 holds this grid's saved layout in the form settings. A saved string of 10
                // characters or fewer is ignored, and so is any string when bForceDefaults is
                // true; in either case the default definitions are used. The same Length > 10 test
                // appears in each grid method.
                string strSettings = mclsFormSettings.GetDataGridSetting(5);
                if (bForceDefaults == false && strSettings.Length > 10)
                {
                    // The list goes by ref, so the saved widths and order are written into the
                    // same definitions that InitDataGrid receives next.
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strSettings, ref lstColumnDefs);
                }

                // The grid is built from the finished definition list. The filter-related and
                // inactive-row properties are set either before or after this call, and the button
                // settings below are applied to the grid it creates.
                grd.InitDataGrid(ref lstColumnDefs, false);

                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                // The edit button is relabelled "View", with a view icon and a tooltip.
                // ShowEditButton is not set afterwards, so the button's visibility is whatever
                // SetupEditButton and the control leave in place.
                grd.SetupEditButton("View", Resources.View_16x, "View the summary");
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                // This grid has the subgroup button but no add, copy or delete buttons, and print,
                // search, favourites and the row count all stay on.
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hide the ID column. That column (number) is non-sensical for the user.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // Builds the "Who" preset list through the shared helper. mstrVisitorDefINClause
                // is passed by ref, so the call can update that form-level field, and the enrollee
                // grid passes the same field.
                List<Cls_DataFilterDefinition> lstPresetFiltersWho = new List<Cls_DataFilterDefinition>();
                SS_UI_DataGrid.LoadWhoFilterList(ref lstPresetFiltersWho, ref mstrVisitorDefINClause, true, true, false);

                // Adds one SQL filter per attendance type. For i = 2, the label is "Attended "
                // plus the name for type 2 and the condition is "(TotalType2 > 0)", which matches
                // the TotalType columns defined above.
                List<Cls_DataFilterDefinition> lstPresetFiltersFilters = new List<Cls_DataFilterDefinition>();

                for (int i = 1; i <= 5; i++)
                {
                    lstPresetFiltersFilters.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL,
                        "Attended " + Cls_Project.GetAttendanceTypeName(i, false),
                        "(TotalType" + i.ToString() + " > 0)"));
                }

                // Passes both filter lists to the grid, each with its caption and its no-selection
                // text: "Who"/"(everyone)" and "Filter"/"(no filter)".
                grd.LoadGridFilters(lstPresetFiltersWho, lstPresetFiltersFilters, "Who", "(everyone)", "Filter", "(no filter)");

                return true;
            }
            catch (Exception ex)
            {
                // Reports the exception with this form, the class name and the method name taken
                // by reflection. The method then returns false, so a failed setup reaches the
                // caller as a return value and not as an exception.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Sets up the grid of attendance totals per year using saved-settings slot 6. For each
        /// attendance type it shows a non-visitor count, a visitor count and the total. This grid
        /// has no preset filters, and unlike the per-person grid its add, edit, copy and delete
        /// buttons are shown. It returns true on success and false after ProcessError has handled a
        /// failure.
        /// </summary>
        private Boolean InitGrid_AttByYear(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // Grid ID 216 belongs to the yearly totals grid and is different from the IDs used
                // by the other four methods.
                grd.DataGridID = 216;

                List<Cls_DataGridViewColumnDefinition> lstColumnDefs = new List<Cls_DataGridViewColumnDefinition>();

                // The hidden AttendanceYearID is the first definition added, which lines up with
                // hiding Columns[0] later in this method.
                Cls_DataGridViewColumnDefinition clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "AttendanceYearID",
                    HeaderText = "AttendanceYearID",
                    IsVisible = false,
                    DatabaseFieldName = "AttendanceYearID",
                    DataType = typeof(int),
                    IsFrozen = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // The year here is a short, not an int as in the per-person grid. Both the year
                // and the ID are flagged frozen.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "AttendanceYear",
                    HeaderText = "Year",
                    Width = 65,
                    DatabaseFieldName = "AttendanceYear",
                    DataType = typeof(short), IsFilterable = true,
                    IsFrozen = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // Each pass adds three adjacent columns for one attendance type, in the order
                // non-visitor, visitor, total. For i = 1 this adds "TotalType1NonV", "TotalType1V"
                // and "TotalType1". Five passes give 15 count columns, so 17 definitions in all
                // with the ID and the year.
                for (int i = 1; i <= 5; i++)
                {
                    clsColumnDef = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "TotalType" + i.ToString() + "NonV",
                        HeaderText = "Non-visitors " + Cls_Project.GetAttendanceTypeName(i, false),
                        Width = 110,
                        DatabaseFieldName = "TotalType" + i.ToString() + "NonV",
                        DataType = typeof(int),
                        IsFilterable = false
                    };
                    lstColumnDefs.Add(clsColumnDef);

                    clsColumnDef = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "TotalType" + i.ToString() + "V",
                        HeaderText = "Visitors " + Cls_Project.GetAttendanceTypeName(i, false),
                        Width = 110,
                        DatabaseFieldName = "TotalType" + i.ToString() + "V",
                        DataType = typeof(int),
                        IsFilterable = false
                    };
                    lstColumnDefs.Add(clsColumnDef);

                    clsColumnDef = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "TotalType" + i.ToString(),
                        HeaderText = Cls_Project.GetAttendanceTypeName(i, false) + " Totals",
                        Width = 110,
                        DatabaseFieldName = "TotalType" + i.ToString(),
                        DataType = typeof(int),
                        IsFilterable = false
                    };
                    lstColumnDefs.Add(clsColumnDef);
                }

                // As in the other grids, the display order is set before any saved layout is
                // applied.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumnDefs);

                // Slot 6 holds this grid's saved layout. A string longer than 10 characters is
                // applied unless bForceDefaults is true.
                string strSettings = mclsFormSettings.GetDataGridSetting(6);
                if (bForceDefaults == false && strSettings.Length > 10)
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strSettings, ref lstColumnDefs);
                }

                // The grid is built from the 17 definitions, or from their saved variant when a
                // layout was applied.
                grd.InitDataGrid(ref lstColumnDefs, false);

                grd.ShowCloseButton = false;
                // Add, edit, copy and delete are all shown on this grid, while the subgroup button
                // is hidden.
                grd.ShowAddButton = true;
                grd.ShowEditButton = true;
                grd.ShowCopyButton = true;
                grd.ShowDeleteButton = true;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Headers such as "Non-visitors " plus a type name are long at a width of 110.
                // This standard DataGridView call changes the header row height to fit the header
                // text, and it comes after InitDataGrid has created the columns.
                grd.DataGridViewControl.AutoResizeColumnHeadersHeight();

                // Hide the ID column. That column (number) is non-sensical for the user.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // No LoadGridFilters call is made here, so this grid gets no Who or Filter preset
                // lists.
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Sets up the grid of events. It shows a yes/no column for each attendance type, the date
        /// the event last occurred, the enrolled count, and the check-in and active flags. It uses
        /// saved-settings slot 7. Its add, edit, copy and delete buttons appear only when
        /// Cls_UserDetail.HasAttEventsAccess is true. It returns true on success and false after
        /// ProcessError has handled a failure.
        /// </summary>
        private Boolean InitGrid_Events(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // Grid ID 220 belongs to the events grid and is different from the other IDs in
                // this form.
                grd.DataGridID = 220;

                List<Cls_DataGridViewColumnDefinition> lstColumnDefs = new List<Cls_DataGridViewColumnDefinition>();

                // EventID is the first definition added and is hidden, in line with hiding
                // Columns[0] below.
                Cls_DataGridViewColumnDefinition clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventID",
                    HeaderText = "EventID",
                    IsVisible = false,
                    DatabaseFieldName = "EventID",
                    DataType = typeof(int)
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventName",
                    HeaderText = "Event",
                    Width = 170,
                    DatabaseFieldName = "EventName",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // Adds one centred bool column per attendance type, "HasType1" to "HasType5", with
                // no width given. The headers are the type names alone, and these columns cannot
                // be filtered on.
                for (int i = 1; i <= 5; i++)
                {
                    clsColumnDef = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "HasType" + i.ToString(),
                        HeaderText = Cls_Project.GetAttendanceTypeName(i, false),
                        Alignment = DataGridViewContentAlignment.MiddleCenter,
                        DatabaseFieldName = "HasType" + i.ToString(),
                        DataType = typeof(bool),
                        IsFilterable = false
                    };
                    lstColumnDefs.Add(clsColumnDef);
                }

                // The last-occurred date uses the Windows short-date pattern and can be filtered
                // on.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "LastOccurred",
                    HeaderText = "Last occurred",
                    Width = 105,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "LastOccurred",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // EnrolleeCount is an int and can be filtered on.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EnrolleeCount",
                    HeaderText = "Enrolled",
                    Width = 70,
                    DatabaseFieldName = "EnrolleeCount",
                    DataType = typeof(int),
                    IsFilterable = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // IsSecureCheckIn is a centred bool column and cannot be filtered on.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "IsSecureCheckIn",
                    HeaderText = "Check-In?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsSecureCheckIn",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "IsActive",
                    HeaderText = "Active?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsActive",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                lstColumnDefs.Add(clsColumnDef);

                // IsActive is the column the grid uses to decide whether a row is inactive. Only
                // the column name is set here, so InactiveRecordColumnValue keeps whatever value
                // the control already holds for this grid.
                grd.InactiveRecordColumnName = "IsActive";

                // Here NoteFlag cannot be filtered on, unlike the NoteFlag columns in the
                // per-person and by-date grids.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "NoteFlag",
                    HeaderText = "Note",
                    Width = 70,
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "NoteFlag",
                    DataType = typeof(string),
                    IsFilterable = false
                };
                lstColumnDefs.Add(clsColumnDef);

                // The default display order is set first, and any saved layout is then applied
                // over it.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumnDefs);

                // Slot 7 holds this grid's saved layout. A string longer than 10 characters is
                // applied unless bForceDefaults is true.
                string strSettings = mclsFormSettings.GetDataGridSetting(7);
                if (bForceDefaults == false && strSettings.Length > 10)
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strSettings, ref lstColumnDefs);
                }

                // Once the grid is built, EventName is named as the column used for the grid's
                // display text. The same column is used in the by-date grid.
                grd.InitDataGrid(ref lstColumnDefs, false);
                grd.ColumnNameForDisplayText = "EventName";
                grd.ShowCloseButton = false;
                // Add, edit, copy and delete all follow one permission flag, so a user without
                // attendance-events access sees none of these four buttons.
                grd.ShowAddButton = Cls_UserDetail.HasAttEventsAccess;
                grd.ShowEditButton = Cls_UserDetail.HasAttEventsAccess;
                grd.ShowCopyButton = Cls_UserDetail.HasAttEventsAccess;
                grd.ShowDeleteButton = Cls_UserDetail.HasAttEventsAccess;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hide the ID column. That column (number) is non-sensical for the user.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Sets up the grid that lists each event's enrollees, using saved-settings slot 10. It
        /// loads the shared "Who" presets and an "Event" list built at run time with one filter per
        /// row of the Event table. The only editing action is a relabelled "Change" button, shown
        /// to users with attendance-events access. It returns true on success and false after
        /// ProcessError has handled a failure, including a database error while reading the event
        /// list.
        /// </summary>
        private Boolean InitGrid_EventEnrollees(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // Grid ID 223 belongs to the enrollee grid and is different from the other IDs in
                // this form.
                grd.DataGridID = 223;

                List<Cls_DataGridViewColumnDefinition> lstColumnDefs = new List<Cls_DataGridViewColumnDefinition>();
                lstColumnDefs.Clear();

                Cls_DataGridViewColumnDefinition clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventID",
                    HeaderText = "EventID",
                    IsVisible = false,
                    DatabaseFieldName = "EventID",
                    DataType = typeof(int)
                };
                lstColumnDefs.Add(clsColumnDef);

                // EventName is 200 wide, and it can be filtered on and used for report grouping,
                // so rows can be grouped by event.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventName",
                    HeaderText = "Event",
                    Width = 200,
                    DatabaseFieldName = "EventName",
                    DataType = typeof(string),
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // Both IDs in this grid are hidden: EventID, which is the first definition and
                // therefore the one hidden through Columns[0], and PersonID.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int)
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonName",
                    HeaderText = "Enrollee",
                    Width = 300,
                    DatabaseFieldName = "PersonName",
                    DatabaseTextSize = 150,
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // The date the enrollee last attended this event can be filtered on and used for
                // report grouping.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "LastAttendedThisEvent",
                    HeaderText = "Last attended",
                    Width = 105,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "LastAttendedThisEvent",
                    DataType = typeof(DateTime),
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "HouseID",
                    HeaderText = "HouseID",
                    IsVisible = false,
                    DatabaseFieldName = "HouseID",
                    DataType = typeof(int)
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "IsMember",
                    HeaderText = "Member?",
                    DatabaseFieldName = "IsMember",
                    DataType = typeof(bool)
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "ChurchParticipation",
                    HeaderText = "Participation",
                    Width = 140,
                    IsFilterable = true,
                    IsUsedForReportGrouping = true,
                    DatabaseFieldName = "ChurchParticipation",
                    DataType = typeof(string),
                    DatabaseTextSize = 25
                };
                lstColumnDefs.Add(clsColumnDef);

                // IsRemoved is shown as a non-filterable column and also serves as the
                // inactive-row marker set just below.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "IsRemoved",
                    HeaderText = "Removed?",
                    DatabaseFieldName = "IsRemoved",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                lstColumnDefs.Add(clsColumnDef);

                // A row counts as inactive when IsRemoved equals true, the same rule as in the
                // per-person grid.
                grd.InactiveRecordColumnName = "IsRemoved";
                grd.InactiveRecordColumnValue = true;

                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumnDefs);

                // Slot 10 holds this grid's saved layout. A string longer than 10 characters is
                // applied unless bForceDefaults is true.
                string strSettings = mclsFormSettings.GetDataGridSetting(10);
                if (bForceDefaults == false && strSettings.Length > 10)
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strSettings, ref lstColumnDefs);
                }

                grd.InitDataGrid(ref lstColumnDefs, false);

                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                // The edit button is relabelled "Change" for changing the selected event's
                // enrollees, and it is then shown only when the user has attendance-events access.
                grd.SetupEditButton("Change", Resources.Edit_16x, "Change enrollees for the selected event");
                grd.ShowEditButton = Cls_UserDetail.HasAttEventsAccess;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                // The subgroup button is shown, as in the per-person grid, while add, copy and
                // delete stay hidden.
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hide the ID column. That column (number) is non-sensical for the user.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // Loads the same shared "Who" presets as the per-person grid and passes the same
                // by-ref field, mstrVisitorDefINClause.
                List<Cls_DataFilterDefinition> lstPresetFiltersWho = new List<Cls_DataFilterDefinition>();
                SS_UI_DataGrid.LoadWhoFilterList(ref lstPresetFiltersWho, ref mstrVisitorDefINClause, true, true, false);

                // The Filter list is filled from the database just below, one entry per event.
                List<Cls_DataFilterDefinition> lstPresetFiltersFilters = new List<Cls_DataFilterDefinition>();

                // First will be the Event?
                using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    // The connection opens every time this grid is set up, and its using block
                    // closes it before the filters are handed to the grid. If Open or the query
                    // throws, the catch below reports the error and the method returns false.
                    cnn.Open();

                    // Events are read sorted by name, so the filter entries appear in alphabetical
                    // order.
                    string strSQL = "SELECT EventID, EventName FROM Event ORDER BY EventName ASC;";
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cnn))
                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                    {
                        // Each row becomes one SQL filter, labelled with the value read by
                        // ConvertNullToString("EventName"), with the condition "EventID = " and
                        // the ID. An event with ID 42 gives "EventID = 42". The (int) cast throws
                        // if the EventID value is not a boxed Int32, and the catch then ends the
                        // method with false.
                        while (rdr.Read())
                        {
                            lstPresetFiltersFilters.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL,
                                rdr.ConvertNullToString("EventName"), "EventID = " + ((int)rdr["EventID"]).ToString()));
                        }
                    }
                }

                // Captions are "Who"/"(everyone)" for the presets and "Event"/"(all)" for the
                // per-event list.
                grd.LoadGridFilters(lstPresetFiltersWho, lstPresetFiltersFilters, "Who", "(everyone)", "Event", "(all)");

                return true;
            }
            catch (Exception ex)
            {
                // Reports the failure with this method's name, then returns false.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Sets up the grid of event occurrences by date, using saved-settings slot 8. Each row has
        /// the event name, the date, the non-visitor, visitor and total attendee counts, the active
        /// flag, and two note flags. It loads no "Who" presets, only a per-event list read from the
        /// Event table. Its add, edit, copy and delete buttons are always shown. It returns true on
        /// success and false after ProcessError has handled a failure.
        /// </summary>
        private Boolean InitGrid_EventByDate(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // Grid ID 221 belongs to the by-date grid and is different from the other IDs in
                // this form.
                grd.DataGridID = 221;

                List<Cls_DataGridViewColumnDefinition> lstColumnDefs = new List<Cls_DataGridViewColumnDefinition>();

                // EventSummaryID is added first and is hidden, so here it is the column hidden
                // through Columns[0]. EventID is added last.
                Cls_DataGridViewColumnDefinition clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventSummaryID",
                    HeaderText = "EventSummaryID",
                    IsVisible = false,
                    DatabaseFieldName = "EventSummaryID",
                    DataType = typeof(int)
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventName",
                    HeaderText = "Event",
                    Width = 170,
                    DatabaseFieldName = "EventName",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventDate",
                    HeaderText = "Date",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "EventDate",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // The non-visitor and visitor counts cannot be filtered on, while the total below
                // can.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "TotalNonVisitors",
                    HeaderText = "Non-visitors",
                    Width = 110,
                    DatabaseFieldName = "TotalNonVisitors",
                    DataType = typeof(int),
                    IsFilterable = false
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "TotalVisitors",
                    HeaderText = "Visitors",
                    Width = 110,
                    DatabaseFieldName = "TotalVisitors",
                    DataType = typeof(int),
                    IsFilterable = false
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "TotalAttendees",
                    HeaderText = "Total",
                    Width = 110,
                    DatabaseFieldName = "TotalAttendees",
                    DataType = typeof(int),
                    IsFilterable = true
                };
                lstColumnDefs.Add(clsColumnDef);

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "IsActive",
                    HeaderText = "Active?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsActive",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                lstColumnDefs.Add(clsColumnDef);

                // IsActive marks inactive rows. As in the events grid, only the column name is
                // set.
                grd.InactiveRecordColumnName = "IsActive";

                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "NoteFlag",
                    HeaderText = "Note",
                    Width = 70,
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "NoteFlag",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // VisitorNoteFlag is a second centred text flag, next to NoteFlag, and both can be
                // filtered on.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "VisitorNoteFlag",
                    HeaderText = "Visitor info",
                    Width = 110,
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "VisitorNoteFlag",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstColumnDefs.Add(clsColumnDef);

                // EventID is hidden and comes last in the list. It carries the event ID that the
                // per-event filter conditions below test against.
                clsColumnDef = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventID",
                    HeaderText = "EventID",
                    IsVisible = false,
                    DatabaseFieldName = "EventID",
                    DataType = typeof(int)
                };
                lstColumnDefs.Add(clsColumnDef);

                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumnDefs);

                // Slot 8 holds this grid's saved layout. A string longer than 10 characters is
                // applied unless bForceDefaults is true.
                string strSettings = mclsFormSettings.GetDataGridSetting(8);
                if (bForceDefaults == false && strSettings.Length > 10)
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strSettings, ref lstColumnDefs);
                }

                grd.InitDataGrid(ref lstColumnDefs, false);
                // EventName provides the grid's display text, as it does in the events grid.
                grd.ColumnNameForDisplayText = "EventName";
                grd.ShowCloseButton = false;
                // Add, edit, copy and delete are shown without any permission check, unlike the
                // events grid.
                grd.ShowAddButton = true;
                grd.ShowEditButton = true;
                grd.ShowCopyButton = true;
                grd.ShowDeleteButton = true;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hide the ID column. That column (number) is non-sensical for the user.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // The Who list stays empty, and no LoadWhoFilterList call is made, so this grid
                // has no person-based presets.
                List<Cls_DataFilterDefinition> lstPresetFiltersWho = new List<Cls_DataFilterDefinition>();

                List<Cls_DataFilterDefinition> lstPresetFiltersFilters = new List<Cls_DataFilterDefinition>();

                // First will be the Event?
                using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    // The connection is opened for each setup and closed by the using block before
                    // LoadGridFilters runs.
                    cnn.Open();

                    // Same query as the enrollee grid: every event, sorted by name.
                    string strSQL = "SELECT EventID, EventName FROM Event ORDER BY EventName ASC;";
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cnn))
                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // Builds one filter per event, for example "EventID = 7" for the event
                            // with ID 7, labelled with that event's name.
                            lstPresetFiltersFilters.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL,
                            rdr.ConvertNullToString("EventName"), "EventID = " + ((int)rdr["EventID"]).ToString()));
                        }
                    }
                }

                // Empty strings are passed as the Who caption and no-selection text to go with the
                // empty Who list. Only the "Event"/"(all)" pair carries text.
                grd.LoadGridFilters(lstPresetFiltersWho, lstPresetFiltersFilters, "", "", "Event", "(all)");

                return true;
            }
            catch (Exception ex)
            {
                // Reports the failure with this method's name, then returns false.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

    }
}
