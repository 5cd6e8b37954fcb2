/*
 * Builds the column layouts, toolbars and filter lists for the attendance form's grids: batches,
 * detail records, two explore-by-person views and a by-person-by-week summary. Each InitGrid
 * method follows the same path. It sets the grid's DataGridID, fills a list of
 * Cls_DataGridViewColumnDefinition objects, passes the list to
 * SS_UI_DataGrid.SetColumnDisplayOrder, lays the user's saved layout from mclsFormSettings over it
 * unless defaults are forced, and hands the result to InitDataGrid. Only after that does it set
 * buttons, filters and other grid options. The form fields mclsFormSettings and
 * mstrVisitorDefINClause are shared by all the methods, and each grid reads its own numbered
 * settings slot.
 */
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI_DataGrid;
using static ShepherdsStaffCentral.SS_UserInfo;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Attendance : Form
    {
        #region Grid initialization

        /// <summary>
        /// Sets up the attendance batch grid under DataGridID 210, with eleven column definitions,
        /// the user's saved layout when allowed, and a toolbar with add, edit, delete, print and up
        /// to four custom buttons. Returns true when setup finishes. On any exception it calls
        /// ProcessError and returns false, and the grid keeps whatever partial state it had
        /// reached. Passing bForceDefaults as true skips the saved layout, so the columns come up
        /// exactly as written here.
        /// </summary>
        private bool InitGrid_AttBatch(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // Set first, before any column or toolbar work. The other grids set up in this
                // form use the IDs 211 through 214.
                grd.DataGridID = 210;
                // Definitions are added in the order written below. That order is the starting
                // point which SetColumnDisplayOrder and any saved user settings then work on.
                List<Cls_DataGridViewColumnDefinition> ocolGridColumnList = new List<Cls_DataGridViewColumnDefinition>();
                // One variable serves every column. Each block assigns it a new object and adds
                // that object, so the list never holds the same instance twice.
                Cls_DataGridViewColumnDefinition ocolGridColumnDef;

                // BatchID
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "BatchID",
                    HeaderText = "BatchID",
                    DatabaseFieldName = "BatchID",
                    DataType = typeof(int),
                    IsVisible = false,
                };
                // Hidden key column. It is added first so that the Columns[0] hide near the end of
                // the method lands on it.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // Date
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "EventDate",
                    HeaderText = "Date",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "EventDate",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                };
                // The date format is read from the Windows short date pattern when this method
                // runs, so a change to regional settings shows only after the grid is initialized
                // again.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // Event
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "EventName",
                    HeaderText = "Event",
                    Width = 170,
                    DatabaseFieldName = "EventName",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                // EventName is also the column named in ColumnNameForDisplayText further down.
                // Renaming this definition means changing that string too.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // PersonCount (count of attendees)
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PersonCount",
                    HeaderText = "Attendees",
                    Width = 70,
                    DatabaseFieldName = "PersonCount",
                    DataType = typeof(int),
                    IsFilterable = false
                };
                // PersonCount and OtherVisitors are plain integer counts, and both are explicitly
                // kept out of the filterable columns.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // OtherVisitors
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "OtherVisitors",
                    HeaderText = "Other visitors",
                    Width = 110,
                    DatabaseFieldName = "OtherVisitors",
                    DataType = typeof(int),
                    IsFilterable = false
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // There is a Note entry
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "NoteFlag",
                    HeaderText = "Note",
                    Width = 70,
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "NoteFlag",
                    DataType = typeof(string)
                };
                // NoteFlag is a centred string column. It sets no IsFilterable value, so it keeps
                // whatever default the definition class gives.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // UserID
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "UserID",
                    HeaderText = "Entered by",
                    Width = 110,
                    DatabaseFieldName = "UserID",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // InUseByUserID
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "InUseByUserID",
                    HeaderText = "In use by",
                    Width = 110,
                    DatabaseFieldName = "InUseByUserID",
                    DataType = typeof(string)
                };
                // InUseByUserID is shown as its own column. The Unlock button set up below is
                // described as being for a batch in use by another user.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // NoteID
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "NoteID",
                    HeaderText = "NoteID",
                    IsVisible = false,
                    DatabaseFieldName = "NoteID",
                    DataType = typeof(int),
                };
                // NoteID, like BatchID and SubgroupID, is defined hidden, so it is present in the
                // column list without being shown by default.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // EnrolleeCount
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "EnrolleeCount",
                    HeaderText = "EnrolleeCount",
                    Width = 80,
                    IsVisible = false,
                    DatabaseFieldName = "EnrolleeCount",
                    DataType = typeof(Int16)
                };
                // EnrolleeCount is the only column in this grid typed as Int16, while the other
                // integer columns use int. It is hidden even though it has a width.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // SubgroupID
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "SubgroupID",
                    HeaderText = "SubgroupID",
                    IsVisible = false,
                    DatabaseFieldName = "SubgroupID",
                    DataType = typeof(int),
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // Runs on the complete default list before any saved settings are read, so a
                // stored layout is applied on top of the order set here rather than replaced by
                // it.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref ocolGridColumnList);

                // Points the grid at the EventName definition above by name.
                grd.ColumnNameForDisplayText = "EventName";

                string strUserGridSettings;
                // Slot 0 of the form settings belongs to this grid. The detail grid uses slot 1,
                // the two explore views use 2 and 3, and the by-week grid uses 4. The string is
                // read even when bForceDefaults is true, but it is then ignored.
                strUserGridSettings = mclsFormSettings.GetDataGridSetting(0);   // DataGridSetting00: Attendance by batch
                // Saved settings are used only when defaults are not forced and the string is
                // longer than 10 characters. An empty or short string, 0 to 10 characters, leaves
                // the columns as written. A null string would throw on Length and end in the catch
                // block.
                if (bForceDefaults == false)
                {
                    if (strUserGridSettings.Length > 10)
                    {
                        // The list is passed by ref, so whatever this call changes in it is
                        // exactly what InitDataGrid receives next.
                        SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strUserGridSettings, ref ocolGridColumnList);
                    }
                }

                // Builds the grid from the final column list. In every grid set up in this file,
                // the toolbar options and column hiding are applied only after this call.
                grd.InitDataGrid(ref ocolGridColumnList);

                grd.ShowCloseButton = false;
                grd.ShowAddButton = true;
                grd.ShowEditButton = true;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = true;
                // Custom1 and Custom2 are set up for every user. The final argument is null in
                // these calls, as in each SetupCustomButton call here.
                grd.SetupCustomButton(grd.Button_Custom1, "WebTools", ShepherdsStaffCentral.Properties.Resources.WebTools1, "Import from WebTools", null);
                grd.SetupCustomButton(grd.Button_Custom2, "File", ShepherdsStaffCentral.Properties.Resources.BatchImportExport, "Import/export a batch from/to a file", null);
                // Users without batch posting access lose both Post and Unlock. Each button is set
                // up only when HasAttBatchPostingAccess is true and hidden otherwise. Both checks
                // test the same flag, so the two buttons always appear or disappear together.
                if (Cls_UserDetail.HasAttBatchPostingAccess == true)
                {
                    grd.SetupCustomButton(grd.Button_Custom3, "Post", ShepherdsStaffCentral.Properties.Resources.BatchPosting, "Post the selected attendance batch", null);
                }
                else
                {
                    grd.ShowCustom3Button = false;
                }
                if (Cls_UserDetail.HasAttBatchPostingAccess == true)
                {
                    grd.SetupCustomButton(grd.Button_Custom4, "Unlock", ShepherdsStaffCentral.Properties.Resources.Unlock_16x, "Unlock a batch that is use by another user", null);
                }
                else
                {
                    grd.ShowCustom4Button = false;
                }
                // Subgroups and favorites are turned off for this grid, while the other grids in
                // this file show both buttons.
                grd.ShowSubgroupButton = false;    // No subgroups are used with this datagrid
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = false;  // This datagrid doesn't use favorites
                grd.ShowRowCount = true;

                // Hides index 0 of the control's columns after InitDataGrid, so it applies
                // whatever visibility the saved settings left. It reaches BatchID only while that
                // definition stays first in the built grid.
                grd.DataGridViewControl.Columns[0].Visible = false;  // Make sure the BatchID is hidden

                return true;
            }
            catch (Exception ex)
            {
                // Reports the exception together with the declaring class name and method name,
                // which are taken by reflection. The caller sees only the false return.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Sets up the attendance detail grid under DataGridID 211, with one row per attendance
        /// record. It has frozen ID and name columns, five attendance-type flag columns,
        /// multi-select, a limit panel and two filter dropdowns. Like the batch grid, it returns
        /// true when done and false after ProcessError on any exception.
        /// </summary>
        private bool InitGrid_AttDetail(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                grd.DataGridID = 211;
                List<Cls_DataGridViewColumnDefinition> ocolGridColumnList = new List<Cls_DataGridViewColumnDefinition>();
                Cls_DataGridViewColumnDefinition ocolGridColumnDef;

                // AttendanceDetailID
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "AttendanceDetailID",
                    HeaderText = "AttendanceDetailID",
                    IsVisible = false,
                    DatabaseFieldName = "AttendanceDetailID",
                    DataType = typeof(int),
                    IsFrozen = true
                };
                // Both the hidden ID and PersonName are marked IsFrozen, so they form the fixed
                // left part of the layout.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // PersonName
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PersonName",
                    HeaderText = "Name",
                    Width = 300,
                    DatabaseFieldName = "PersonName",
                    DatabaseTextSize = 150,
                    DataType = typeof(string),
                    IsFilterable = true,
                    IsFrozen = true,
                    IsUsedForReportGrouping = true
                };
                // PersonName, AttendanceDate, EventName and ChurchParticipation are the columns
                // this grid marks for report grouping.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // AttendanceDate
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "AttendanceDate",
                    HeaderText = "Date",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "AttendanceDate",
                    DataType = typeof(DateTime),
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // EventName
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "EventName",
                    HeaderText = "Event",
                    Width = 170,
                    DatabaseFieldName = "EventName",
                    DataType = typeof(string),
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // HasType1 through HasType5
                for (int i = 1; i <= 5; i++)
                {
                    // Adds one column per attendance type for i = 1 to 5. The name and database
                    // field are HasType1 to HasType5, and the header comes from
                    // GetAttendanceTypeName, so i = 2 gives a column named HasType2 headed with
                    // the second type's name. No Width is set, so these columns keep the
                    // definition's default. The filter loop further down builds its SQL on the
                    // same HasType names.
                    ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                    {
                        Name = "HasType" + i.ToString(),
                        HeaderText = Cls_Project.GetAttendanceTypeName(i, false),
                        Alignment = DataGridViewContentAlignment.MiddleCenter,
                        DatabaseFieldName = "HasType" + i.ToString(),
                        DataType = typeof(bool),
                        IsFilterable = false
                    };
                    ocolGridColumnList.Add(ocolGridColumnDef);
                }

                // PersonID
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int),
                };
                // PersonID and HouseID are hidden key columns placed after the type flags, not at
                // index 0. The Columns[0] hide below therefore does not apply to them.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // HouseID
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "HouseID",
                    HeaderText = "HouseID",
                    IsVisible = false,
                    DatabaseFieldName = "HouseID",
                    DataType = typeof(int),
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // Sex
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "Sex",
                    HeaderText = "Sex",
                    Width = 70,
                    IsFilterable = true,
                    DatabaseFieldName = "Sex",
                    DataType = typeof(string)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // IsMember
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "IsMember",
                    HeaderText = "Member?",
                    DatabaseFieldName = "IsMember",
                    DataType = typeof(bool)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // ChurchParticipation
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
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
                // DatabaseTextSize of 25 goes with the participation text. The column is both
                // filterable and used for report grouping.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // IsRemoved
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "IsRemoved",
                    HeaderText = "Removed?",
                    DatabaseFieldName = "IsRemoved",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                // IsRemoved is typed bool and explicitly not filterable. The next two lines tie
                // the grid's inactive-record marking to this column.
                ocolGridColumnList.Add(ocolGridColumnDef);
                // Rows whose IsRemoved value equals true count as the grid's inactive records.
                // This is set before InitDataGrid, alongside the column it names.
                grd.InactiveRecordColumnName = "IsRemoved";
                grd.InactiveRecordColumnValue = true;

                // NoteFlag
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "NoteFlag",
                    HeaderText = "Note",
                    Width = 70,
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "NoteFlag",
                    DataType = typeof(string),
                    IsFilterable = false
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // Same ordering step as in the batch grid: defaults are ordered first, and saved
                // settings are applied afterwards.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref ocolGridColumnList);

                string strUserGridSettings;
                // Slot 1 holds this grid's saved layout. The same rule applies: it is used only
                // when defaults are not forced and the string is over 10 characters.
                strUserGridSettings = mclsFormSettings.GetDataGridSetting(1);   // DataGridSetting01: Attendance records
                if (bForceDefaults == false)
                {
                    if (strUserGridSettings.Length > 10)
                    {
                        SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strUserGridSettings, ref ocolGridColumnList);
                    }
                }

                grd.InitDataGrid(ref ocolGridColumnList);

                grd.ShowCloseButton = false;
                grd.ShowAddButton = true;
                grd.ShowEditButton = true;
                // Unlike the batch grid, copy is offered here and all four custom buttons are
                // hidden.
                grd.ShowCopyButton = true;
                grd.ShowDeleteButton = true;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                // The limit is given as -24 together with the text "Last 24 months". The two are
                // set side by side, so a change to one needs the other kept in step.
                grd.LimitValue = -24;
                grd.LimitDisplayText = "Last 24 months";

                // The limit panel is shown only for this grid among those set up here.
                grd.ShowLimitPanel = true;

                // Lets the user select several attendance records at once. The other grids in this
                // file leave MultiSelect as the control has it.
                grd.DataGridViewControl.MultiSelect = true;
                // Same hide-by-index rule as the batch grid, which works only while
                // AttendanceDetailID stays the first built column.
                grd.DataGridViewControl.Columns[0].Visible = false;  // Make sure the AttendanceDetailID is hidden

                // Load the filter dropdown
                List<Cls_DataFilterDefinition> ocolGridFilterList1;
                ocolGridFilterList1 = new List<Cls_DataFilterDefinition>();
                // Fills the Who list. mstrVisitorDefINClause is passed by ref, so this call can
                // update the form field, which the other grids calling LoadWhoFilterList also
                // share.
                SS_UI_DataGrid.LoadWhoFilterList(ref ocolGridFilterList1, ref mstrVisitorDefINClause, true, true, false);

                List<Cls_DataFilterDefinition> ocolGridFilterList2;
                ocolGridFilterList2 = new List<Cls_DataFilterDefinition>();
                // Builds one SQL filter per attendance type on the HasType columns defined above.
                // For i = 3 the label is "Attended " plus the third type's name, and the condition
                // is "(HasType3 = True)". Renaming a HasType column would need this text changed
                // as well.
                for (int i = 1; i <= 5; i++)
                {
                    ocolGridFilterList2.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, "Attended " + Cls_Project.GetAttendanceTypeName(i, false), "(HasType" + i.ToString() + " = True)"));
                }

                // The Who list and the per-type list are passed together with the labels "Who" and
                // "Filter" and the entries "(everyone)" and "(no filter)".
                grd.LoadGridFilters(ocolGridFilterList1, ocolGridFilterList2, "Who", "(everyone)", "Filter", "(no filter)");

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Sets up one of the two explore-by-person grids, chosen by eWhich. ByPersonByEvent gets
        /// DataGridID 212 and settings slot 2, and ByPersonByType gets 213 and slot 3. Besides the
        /// fixed person and contact columns, it adds one HasWeek column per occurrence, headed by
        /// the matching entry of dteDates. dteDates must therefore hold at least intOccurrences
        /// entries, or the index throws and the method returns false. The Who filter for this view
        /// sits in the caller's cboWho combo, which is filled only once.
        /// </summary>
        private bool InitGrid_AttExploreByPerson(eExploreByPerson eWhich, bool bForceDefaults, ref CtlSSDataGrid grd, ref ComboBox cboWho, ref DateTime?[] dteDates, int intOccurrences)
        {
            try
            {
                // Column reordering by the user is switched off for this grid, before anything
                // else is set. The other grids in this file do not change this setting.
                grd.DataGridViewControl.AllowUserToOrderColumns = false;

                // An eWhich value other than the two tested leaves DataGridID unchanged, yet it
                // still reads settings slot 3 further down.
                if (eWhich == eExploreByPerson.ByPersonByEvent)
                {
                    grd.DataGridID = 212;
                }
                else if (eWhich == eExploreByPerson.ByPersonByType)
                {
                    grd.DataGridID = 213;
                }

                List<Cls_DataGridViewColumnDefinition> ocolGridColumnList = new List<Cls_DataGridViewColumnDefinition>();
                Cls_DataGridViewColumnDefinition ocolGridColumnDef;

                // PersonID
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    IsFrozen = true,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int),
                    DatabaseIndexType = geFieldIndexType.PrimaryKey
                };
                // PersonID is the only column in this file marked as a primary key. It is hidden
                // and frozen together with the name column.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // PersonName
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PersonName",
                    HeaderText = "Name",
                    Width = 300,
                    IsFilterable = true,
                    IsFrozen = true,
                    DatabaseFieldName = "PersonName",
                    DatabaseTextSize = 150,
                    DataType = typeof(string)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // LastAttendedThis
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "LastAttendedThis",
                    HeaderText = "Last this",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    IsFilterable = false,
                    DatabaseFieldName = "LastAttendedThis",
                    DataType = typeof(DateTime)
                };
                // LastAttendedThis and LastAttendedAny share the short date format and are not
                // filterable.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // LastAttendedAny
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "LastAttendedAny",
                    HeaderText = "Last any",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    IsFilterable = false,
                    DatabaseFieldName = "LastAttendedAny",
                    DataType = typeof(DateTime)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // TotalTimesAttended
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "TotalTimesAttended",
                    HeaderText = "Attended",
                    Width = 70,
                    IsFilterable = false,
                    DatabaseFieldName = "TotalTimesAttended",
                    DataType = typeof(int),
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // PctTotalAtt
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PctTotalAtt",
                    HeaderText = "Pct.",
                    Formatting = "0.0",
                    Width = 70,
                    IsFilterable = false,
                    DatabaseFieldName = "PctTotalAtt",
                    DataType = typeof(double)
                };
                // Shown with one decimal place through the "0.0" format, so a value of 37.456
                // displays as 37.5.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // TimesFirstHalf
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "TimesFirstHalf",
                    IsVisible = false,
                    DatabaseFieldName = "TimesFirstHalf",
                    DataType = typeof(int),
                };
                // The first-half and second-half counts and percentages are defined hidden, with
                // no header text or width set here.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // PctFirstHalf
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PctFirstHalf",
                    IsVisible = false,
                    DatabaseFieldName = "PctFirstHalf",
                    DataType = typeof(double)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // TimesSecondHalf
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "TimesSecondHalf",
                    IsVisible = false,
                    DatabaseFieldName = "TimesSecondHalf",
                    DataType = typeof(int),
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // PctSecondHalf
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PctSecondHalf",
                    IsVisible = false,
                    DatabaseFieldName = "PctSecondHalf",
                    DataType = typeof(double)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // Columns for each week
                for (int i = 0; i < intOccurrences; i++)
                {
                    // Week columns are numbered from 1, while dteDates is read from 0. With
                    // intOccurrences = 3 and dteDates {d1, null, d3}, the loop adds HasWeek1
                    // headed by the short date of d1, HasWeek2 headed "...", and HasWeek3 headed
                    // by d3. An intOccurrences of 0 adds no week columns. Each week column is
                    // typed string and excluded from the report.
                    ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                    {
                        Name = "HasWeek" + (i + 1).ToString(),
                        HeaderText = !dteDates[i].HasValue ? "..." : Convert.ToDateTime(dteDates[i]).ToShortDateString(),
                        Alignment = DataGridViewContentAlignment.MiddleCenter,
                        Width = 70,
                        DatabaseFieldName = "HasWeek" + (i + 1).ToString(),
                        DataType = typeof(string),
                        IsFilterable = false,
                        ExcludeFromReport = true // Report will handle it's own column layout
                    };
                    ocolGridColumnList.Add(ocolGridColumnDef);
                }


                // EmailAddress
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "EmailAddress",
                    HeaderText = "E-mail",
                    Width = 140,
                    DatabaseFieldName = "EmailAddress",
                    DataType = typeof(string),
                    DatabaseTextSize = 100
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // CellPhone
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "CellPhone",
                    HeaderText = "Cell",
                    Width = 100,
                    DatabaseFieldName = "CellPhone",
                    DataType = typeof(string),
                    DatabaseTextSize = 25
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // CellPhCarrier
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "CellPhCarrier",
                    HeaderText = "Carrier",
                    IsVisible = false,
                    DatabaseFieldName = "CellPhCarrier",
                    DataType = typeof(string),
                    DatabaseTextSize = 25
                };
                // CellPhCarrier is the only contact column defined hidden.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // HomePhone
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "HomePhone",
                    HeaderText = "Home",
                    Width = 100,
                    DatabaseFieldName = "HomePhone",
                    DataType = typeof(string),
                    DatabaseTextSize = 25
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // IsMember
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "IsMember",
                    HeaderText = "Member?",
                    Width = 70,
                    DatabaseFieldName = "IsMember",
                    DataType = typeof(bool)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // ChurchParticipation
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "ChurchParticipation",
                    HeaderText = "Participation",
                    Width = 140,
                    DatabaseFieldName = "ChurchParticipation",
                    DataType = typeof(string),
                    DatabaseTextSize = 25,
                    IsUsedForReportGrouping = true
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // IsBaptized
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "IsBaptized",
                    HeaderText = "Baptized?",
                    Width = 70,
                    DatabaseFieldName = "IsBaptized",
                    DataType = typeof(bool)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // IsChurchDefined1
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "IsChurchDefined1",
                    HeaderText = Cls_Project.UDF_ChurchDefined1 + "?",
                    Width = 70,
                    DatabaseFieldName = "IsChurchDefined1",
                    DataType = typeof(bool)
                };
                // The header is Cls_Project.UDF_ChurchDefined1 plus a question mark, read when
                // this method runs.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // RemovedBy
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "RemovedBy",
                    HeaderText = "Removed by",
                    Width = 140,
                    DatabaseFieldName = "RemovedBy",
                    DatabaseTextSize = 25,
                    DataType = typeof(string),
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // HouseID
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "HouseID",
                    HeaderText = "HouseID",
                    IsVisible = false,
                    DatabaseFieldName = "HouseID",
                    DataType = typeof(int)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // HouseholdName
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "HouseholdName",
                    HeaderText = "Household",
                    Width = 140,
                    DatabaseFieldName = "HouseholdName",
                    DataType = typeof(string),
                    DatabaseTextSize = 50
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // MinistryGroup
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "MinistryGroup",
                    HeaderText = "Ministry group",
                    Width = 140,
                    DatabaseFieldName = "MinistryGroup",
                    DataType = typeof(string),
                    DatabaseTextSize = 25,
                    IsUsedForReportGrouping = true
                };
                // MinistryGroup, PersonAssigned and ChurchParticipation are the report grouping
                // columns in this view.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // PersonAssigned
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PersonAssigned",
                    HeaderText = "Person assigned",
                    Width = 140,
                    DatabaseFieldName = "PersonAssigned",
                    DataType = typeof(string),
                    DatabaseTextSize = 25,
                    IsUsedForReportGrouping = true
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // Ordering runs after the week columns are in the list, so they take part in it
                // like any fixed column.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref ocolGridColumnList);

                // Load the user's saved setting or use default
                string strUserGridSettings;
                // ByPersonByEvent reads slot 2, and every other eWhich value reads slot 3. The
                // length and bForceDefaults rules are the same as in the other grids.
                strUserGridSettings = mclsFormSettings.GetDataGridSetting(eWhich == eExploreByPerson.ByPersonByEvent ? 2 : 3);
                if (bForceDefaults == false)
                {
                    if (strUserGridSettings.Length > 10)
                    {
                        SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strUserGridSettings, ref ocolGridColumnList);
                    }
                }

                grd.InitDataGrid(ref ocolGridColumnList);

                grd.ShowCloseButton = false;
                // In this view the toolbar offers no editing: add, edit, copy, delete and all four
                // custom buttons are hidden.
                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                // No search bar here. The Who filter for this view is the caller's cboWho combo
                // filled below, and no LoadGridFilters call is made.
                grd.ShowSearchBar = false;

                // Hides index 0, which reaches PersonID only while it stays the first built
                // column.
                grd.DataGridViewControl.Columns[0].Visible = false;  // Make sure the PersonID is hidden

                // The combo is filled only while it is empty, so later calls, such as one with
                // bForceDefaults true, neither duplicate its entries nor reset the user's choice.
                if (cboWho.Items.Count == 0)
                {
                    // Grid refresh is suspended while entries are added and the index is preset,
                    // because setting SelectedIndex raises the combo's SelectedIndexChanged event.
                    // Refresh is switched back on at the end of this block.
                    grd.SuspendDataSourceRefresh = true;

                    List<Cls_DataFilterDefinition> ocolGridFilterList1;
                    ocolGridFilterList1 = new List<Cls_DataFilterDefinition>();
                    SS_UI_DataGrid.LoadWhoFilterList(ref ocolGridFilterList1, ref mstrVisitorDefINClause, true, true, false);

                    // Load the filter dropdown
                    cboWho.DisplayMember = "FilterName";
                    // The combo shows each definition's FilterName and uses its SQL as the value.
                    // Both are property names of Cls_DataFilterDefinition.
                    cboWho.ValueMember = "SQL";

                    // Index 0 is a fixed "(everyone)" entry of type All with an empty SQL string.
                    // The loaded Who filters follow from index 1 onward.
                    cboWho.Items.Add(new Cls_DataFilterDefinition(geDataFilterType.All, "(everyone)", string.Empty));
                    // The loaded filters go in after "(everyone)", so the preset index of 1 that
                    // follows selects the first of them rather than everyone. That needs
                    // LoadWhoFilterList to have supplied at least one entry.
                    foreach (Cls_DataFilterDefinition filterDefinition in ocolGridFilterList1)
                    {
                        cboWho.Items.Add(filterDefinition);
                    }
                    // Preset the combobox, the user can change it later
                    cboWho.SelectedIndex = 1;

                    // Refresh is re-enabled only on the normal path. An exception inside this
                    // block skips this line, and SuspendDataSourceRefresh stays true.
                    grd.SuspendDataSourceRefresh = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Sets up the by-person-by-week summary grid under DataGridID 214, with a year column,
        /// three columns per attendance type, and person details. Its edit button is relabelled
        /// View, its print options offer Horizontal and Vertical, and its second filter list
        /// selects people by their per-type totals. It returns true when done and false after
        /// ProcessError.
        /// </summary>
        private bool InitGrid_AttByPersonByWeek(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                grd.DataGridID = 214;
                List<Cls_DataGridViewColumnDefinition> ocolGridColumnList = new List<Cls_DataGridViewColumnDefinition>();
                Cls_DataGridViewColumnDefinition ocolGridColumnDef;

                // AttendanceSummaryID
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "AttendanceSummaryID",
                    HeaderText = "AttendanceSummaryID",
                    IsVisible = false,
                    IsFrozen = true,
                    DatabaseFieldName = "AttendanceSummaryID",
                    DataType = typeof(int),
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // PersonName
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PersonName",
                    HeaderText = "Name",
                    Width = 300,
                    IsFrozen = true,
                    DatabaseFieldName = "PersonName",
                    DatabaseTextSize = 150,
                    DataType = typeof(string),
                    IsFilterable = true,
                    IsUsedForReportGrouping = false
                };
                // PersonName is frozen and filterable, but here it is explicitly not a report
                // grouping column, unlike in the detail grid.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // AttendanceYear
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "AttendanceYear",
                    HeaderText = "Year",
                    Width = 65,
                    DatabaseFieldName = "AttendanceYear",
                    DataType = typeof(int),
                    IsFilterable = true,
                    IsUsedForReportGrouping = false
                };
                // AttendanceYear is filterable and, like PersonName in this grid, explicitly kept
                // out of report grouping.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // Columns for dates and pattern by type
                for (int i = 1; i <= 5; i++)
                {
                    // LastAttendedType1
                    // LastAttendedType2
                    // LastAttendedType3
                    // LastAttendedType4
                    // LastAttendedType5
                    ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                    {
                        Name = "LastAttendedType" + i.ToString(),
                        HeaderText = ("Last " + Cls_Project.GetAttendanceTypeName(i, false)).Replace("Communion", "Communed"),
                        Width = 95,
                        Formatting = SS_UI.GetWindowsShortDatePattern(),
                        DatabaseFieldName = "LastAttendedType" + i.ToString(),
                        DataType = typeof(DateTime),
                        IsFilterable = true
                    };
                    // Each pass of the loop adds three columns in a fixed order, so the list runs
                    // LastAttendedType1, WeekPatternType1, TotalType1, then LastAttendedType2, and
                    // so on up to TotalType5: fifteen columns in all. The date header swaps
                    // "Communion" for "Communed" in "Last " plus the type name. A type named
                    // Communion gives "Last Communed", and any other name passes through
                    // unchanged.
                    ocolGridColumnList.Add(ocolGridColumnDef);

                    // WeekPatternType1
                    // WeekPatternType2
                    // WeekPatternType3
                    // WeekPatternType4
                    // WeekPatternType5
                    ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                    {
                        Name = "WeekPatternType" + i.ToString(),
                        HeaderText = Cls_Project.GetAttendanceTypeName(i, false) + " pattern",
                        Width = 400,
                        DatabaseFieldName = "WeekPatternType" + i.ToString(),
                        DatabaseTextSize = 255,
                        DataType = typeof(string),
                        IsFilterable = true,
                        ForceColumnDataToExportAsText = true
                    };
                    // The pattern columns are the widest in the file at 400, have a text size of
                    // 255, and are forced to export as text.
                    ocolGridColumnList.Add(ocolGridColumnDef);

                    // TotalType1
                    // TotalType2
                    // TotalType3
                    // TotalType4
                    // TotalType5
                    ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                    {
                        Name = "TotalType" + i.ToString(),
                        HeaderText = Cls_Project.GetAttendanceTypeName(i, false),
                        Width = 110,
                        DatabaseFieldName = "TotalType" + i.ToString(),
                        DataType = typeof(int),
                        IsFilterable = false
                    };
                    // The TotalType headers are the bare type name. These totals are what the
                    // "Attended" filters further down test.
                    ocolGridColumnList.Add(ocolGridColumnDef);
                }

                // HouseholdName
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "HouseholdName",
                    HeaderText = "Household",
                    Width = 110,
                    DatabaseFieldName = "HouseholdName",
                    DataType = typeof(string),
                    IsFilterable = false,
                    IsUsedForReportGrouping = true
                };
                // HouseholdName is a report grouping column here but is not filterable.
                ocolGridColumnList.Add(ocolGridColumnDef);

                // Sex
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "Sex",
                    HeaderText = "Sex",
                    Width = 70,
                    IsFilterable = true,
                    DatabaseFieldName = "Sex",
                    DataType = typeof(string)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // PersonAge
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PersonAge",
                    HeaderText = "Age",
                    Width = 70,
                    IsFilterable = false,
                    DatabaseFieldName = "PersonAge",
                    DataType = typeof(int)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // CellPhone
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "CellPhone",
                    HeaderText = "Cell",
                    Width = 110,
                    IsFilterable = false,
                    DatabaseFieldName = "CellPhone",
                    DataType = typeof(string)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // PrimaryEmailAddress
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PrimaryEmailAddress",
                    HeaderText = "E-mail address",
                    Width = 140,
                    IsFilterable = false,
                    DatabaseFieldName = "PrimaryEmailAddress",
                    DataType = typeof(string)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // PersonID
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int),
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // HouseID
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "HouseID",
                    HeaderText = "HouseID",
                    IsVisible = false,
                    DatabaseFieldName = "HouseID",
                    DataType = typeof(int),
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // IsMember
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "IsMember",
                    HeaderText = "Member?",
                    DatabaseFieldName = "IsMember",
                    DataType = typeof(bool)
                };
                ocolGridColumnList.Add(ocolGridColumnDef);

                // ChurchParticipation
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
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
                ocolGridColumnList.Add(ocolGridColumnDef);

                // MinistryGroup
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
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
                ocolGridColumnList.Add(ocolGridColumnDef);

                // PersonAssigned
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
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
                ocolGridColumnList.Add(ocolGridColumnDef);

                // IsRemoved
                ocolGridColumnDef = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "IsRemoved",
                    HeaderText = "Removed?",
                    DatabaseFieldName = "IsRemoved",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                // IsRemoved is added last among the definitions, so it sits at the end of the
                // default list before ordering.
                ocolGridColumnList.Add(ocolGridColumnDef);
                // Same inactive-record rule as the detail grid: rows with IsRemoved equal to true.
                grd.InactiveRecordColumnName = "IsRemoved";
                grd.InactiveRecordColumnValue = true;

                SS_UI_DataGrid.SetColumnDisplayOrder(ref ocolGridColumnList);

                string strUserGridSettings;
                // Slot 4 holds this grid's saved layout, read under the same over-10-characters
                // rule.
                strUserGridSettings = mclsFormSettings.GetDataGridSetting(4);   // DataGridSetting04: Attendance by person by week
                if (bForceDefaults == false)
                {
                    if (strUserGridSettings.Length > 10)
                    {
                        SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strUserGridSettings, ref ocolGridColumnList);
                    }
                }

                // The column list handed over here includes all fifteen per-type columns built in
                // the loop.
                grd.InitDataGrid(ref ocolGridColumnList);

                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                // Edit is relabelled View, with its own icon and tooltip. Add, copy, delete and
                // the custom buttons stay hidden.
                grd.SetupEditButton("View", ShepherdsStaffCentral.Properties.Resources.View_16x, "View the summary");
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hides index 0, which reaches AttendanceSummaryID only while it stays the first
                // built column.
                grd.DataGridViewControl.Columns[0].Visible = false;  // Make sure the AttendanceSummaryID is hidden

                // Load the filter dropdown
                List<Cls_DataFilterDefinition> ocolGridFilterList1;
                ocolGridFilterList1 = new List<Cls_DataFilterDefinition>();
                // Uses the same Who list call and shared mstrVisitorDefINClause field as the
                // detail grid.
                SS_UI_DataGrid.LoadWhoFilterList(ref ocolGridFilterList1, ref mstrVisitorDefINClause, true, true, false);

                List<Cls_DataFilterDefinition> ocolGridFilterList2;
                ocolGridFilterList2 = new List<Cls_DataFilterDefinition>();
                for (int i = 1; i <= 5; i++)
                {
                    // The filters here test the per-type totals, so i = 1 gives "(TotalType1 >
                    // 0)", where the detail grid tests the HasType flags instead. The labels use
                    // the same "Attended " prefix in both grids.
                    ocolGridFilterList2.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, "Attended " + Cls_Project.GetAttendanceTypeName(i, false), "(TotalType" + i.ToString() + " > 0)"));
                }

                grd.LoadGridFilters(ocolGridFilterList1, ocolGridFilterList2, "Who", "(everyone)", "Filter", "(no filter)");

                // Two print sub-options are offered, Horizontal and Vertical. The third is cleared
                // with an empty string.
                grd.PrintSubOption1 = "Horizontal";
                grd.PrintSubOption2 = "Vertical";
                grd.PrintSubOption3 = string.Empty;

                return true;
            }
            catch (Exception ex)
            {
                // Reports the failure under this method's name, and the caller receives false.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        #endregion  // Grid initialization

    }
}
