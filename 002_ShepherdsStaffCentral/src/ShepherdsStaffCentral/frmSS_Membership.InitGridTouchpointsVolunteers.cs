using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {
        /// <summary>
        /// Configures grd as either the planned-touchpoints grid or the completed-touchpoints grid,
        /// and bIsPlannedTouchpoints drives every difference between the two. For example, true
        /// gives grid ID 120, settings slot 5, the Planned for and Time columns and a Complete
        /// button. False gives ID 121, settings slot 6, the Completed on and Time columns, plus the
        /// note columns and the counts column. Setting bForceDefaults skips the saved column
        /// settings, so the grid comes up in its coded layout.
        /// </summary>
        private bool InitGrid_Touchpoints(bool bForceDefaults, ref CtlSSDataGrid grd, bool bIsPlannedTouchpoints)
        {
            try
            {
                // The conditional expression yields an int, so the cast to short is required, and
                // the two touchpoint grids get the distinct IDs 120 and 121.
                grd.DataGridID = (short)(bIsPlannedTouchpoints ? 120 : 121);
                grd.GridDisplayName = (bIsPlannedTouchpoints ? "Touchpoints planned" : "Touchpoints completed");

                // Column definitions go into this list in the order they are built here.
                // SetColumnDisplayOrder and any saved settings are applied to the list before the
                // grid receives it.
                var vcols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // The single vcol variable is reused for every definition. Each new object is
                // added to vcols before the next one is assigned, so every entry in the list is a
                // separate instance.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition vcol;
                // The five hidden columns that open the list carry the touchpoint, record, ID
                // type, person and house keys in each row without displaying them. They are marked
                // frozen like the Scope and Name columns that follow.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TouchpointID",
                    HeaderText = "TouchpointID",
                    IsVisible = false,
                    DatabaseFieldName = "TouchpointID",
                    DataType = typeof(int),
                    IsFrozen = true
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "RecordID",
                    HeaderText = "RecordID",
                    IsVisible = false,
                    DatabaseFieldName = "RecordID",
                    DataType = typeof(int),
                    IsFrozen = true
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "IDType",
                    HeaderText = "IDType",
                    IsVisible = false,
                    DatabaseFieldName = "IDType",
                    DataType = typeof(string),
                    IsFrozen = true
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int),
                    IsFrozen = true
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "HouseID",
                    HeaderText = "HouseID",
                    IsVisible = false,
                    DatabaseFieldName = "HouseID",
                    DataType = typeof(int),
                    IsFrozen = true
                };
                vcols.Add(vcol);
                // Scope is visible but not filterable through its column. Filtering by scope is
                // offered instead through the Individual and Household grid filters loaded at the
                // end of this method.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TouchpointScope",
                    HeaderText = "Scope",
                    Width = 110,
                    DatabaseFieldName = "TouchpointScope",
                    DataType = typeof(string),
                    IsFilterable = false,
                    IsFrozen = true
                };
                vcols.Add(vcol);
                // ContactName is the last frozen column, and it is later named as the grid's
                // ColumnNameForDisplayText.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ContactName",
                    HeaderText = "Name",
                    Width = 200,
                    DatabaseFieldName = "ContactName",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true,
                    IsFrozen = true
                };
                vcols.Add(vcol);
                // Only the date and time pair differs at this point. Planned rows show
                // PlannedDateTime and PlannedTime, completed rows show CompletedDateTime and
                // CompletedTime, and each column is 95 wide with the Windows short date or time
                // pattern.
                if (bIsPlannedTouchpoints)
                {
                    // The date column is typed DateTime and marked for report grouping. The
                    // companion time column below is typed string and not filterable, even though
                    // it also gets a time format pattern.
                    vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "PlannedDateTime",
                        HeaderText = "Planned for",
                        Width = 95,
                        Formatting = SS_UI.GetWindowsShortDatePattern(),
                        DatabaseFieldName = "PlannedDateTime",
                        DataType = typeof(DateTime),
                        IsFilterable = true,
                        IsUsedForReportGrouping = true
                    };
                    vcols.Add(vcol);
                    vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "PlannedTime",
                        HeaderText = "Time",
                        Width = 95,
                        Formatting = SS_UI.GetWindowsShortTimePattern(),
                        DatabaseFieldName = "PlannedTime",
                        DataType = typeof(string),
                        IsFilterable = false
                    };
                    vcols.Add(vcol);
                }
                else
                {
                    // Completed rows mirror the planned pair with the same widths, types and
                    // flags, reading the Completed fields instead.
                    vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "CompletedDateTime",
                        HeaderText = "Completed on",
                        Width = 95,
                        Formatting = SS_UI.GetWindowsShortDatePattern(),
                        DatabaseFieldName = "CompletedDateTime",
                        DataType = typeof(DateTime),
                        IsFilterable = true,
                        IsUsedForReportGrouping = true
                    };
                    vcols.Add(vcol);
                    vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "CompletedTime",
                        HeaderText = "Time",
                        Width = 95,
                        Formatting = SS_UI.GetWindowsShortTimePattern(),
                        DatabaseFieldName = "CompletedTime",
                        DataType = typeof(string),
                        IsFilterable = false
                    };
                    vcols.Add(vcol);
                }
                // This column is the same in both grids. Only its header changes, reading To be
                // made by for planned touchpoints and Made by for completed ones.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TouchpointBy",
                    HeaderText = (bIsPlannedTouchpoints ? "To be made by" : "Made by"),
                    Width = 140,
                    DatabaseFieldName = "TouchpointBy",
                    DataType = typeof(string),
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                };
                vcols.Add(vcol);
                // Method, Ministry group, Person assigned and the later Category column are all
                // filterable strings marked for report grouping, alongside the TouchpointBy column
                // above.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TouchpointMethod",
                    HeaderText = "Method",
                    Width = 110,
                    DatabaseFieldName = "TouchpointMethod",
                    DataType = typeof(string),
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "MinistryGroup",
                    HeaderText = "Ministry group",
                    Width = 110,
                    DatabaseFieldName = "MinistryGroup",
                    DataType = typeof(string),
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonAssigned",
                    HeaderText = "Person assigned",
                    Width = 110,
                    DatabaseFieldName = "PersonAssigned",
                    DataType = typeof(string),
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                };
                vcols.Add(vcol);
                // The contact and address columns from Cell through Mailing country are identical
                // in both touchpoint grids, and none of them is filterable. The street and
                // city-state-postal fields are declared with a database text size of 255.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "CellPhone",
                    HeaderText = "Cell",
                    Width = 110,
                    DatabaseFieldName = "CellPhone",
                    DataType = typeof(string),
                    IsFilterable = false
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "VisibleHomePhone1",
                    HeaderText = "Home phone",
                    Width = 110,
                    DatabaseFieldName = "VisibleHomePhone1",
                    DataType = typeof(string),
                    IsFilterable = false
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "EmailAddress",
                    HeaderText = "E-mail",
                    Width = 170,
                    DatabaseFieldName = "EmailAddress",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = false
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PrimaryAddress",
                    HeaderText = "Primary address",
                    Width = 200,
                    DatabaseFieldName = "PrimaryAddress",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = false
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PrimaryCityStatePostal",
                    HeaderText = "Primary city, state, postal code",
                    Width = 200,
                    DatabaseFieldName = "PrimaryCityStatePostal",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = false
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PrimaryCountry",
                    HeaderText = "Primary country",
                    Width = 110,
                    DatabaseFieldName = "PrimaryCountry",
                    DataType = typeof(string),
                    IsFilterable = false
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "MailingAddress",
                    HeaderText = "Mailing address",
                    Width = 200,
                    DatabaseFieldName = "MailingAddress",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = false
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "MailingCityStatePostal",
                    HeaderText = "Mailing city, state, postal code",
                    Width = 200,
                    DatabaseFieldName = "MailingCityStatePostal",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = false
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "MailingCountry",
                    HeaderText = "Mailing country",
                    Width = 110,
                    DatabaseFieldName = "MailingCountry",
                    DataType = typeof(string),
                    IsFilterable = false
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TouchpointCategory",
                    HeaderText = "Category",
                    Width = 110,
                    DatabaseFieldName = "TouchpointCategory",
                    DataType = typeof(string),
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                };
                vcols.Add(vcol);
                // Summary is the widest column at 400, and it is one of the filterable text
                // columns.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TouchpointSummary",
                    HeaderText = "Summary",
                    Width = 400,
                    DatabaseFieldName = "TouchpointSummary",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                vcols.Add(vcol);
                // Only completed touchpoints get the three note columns: a visible, filterable
                // Note? flag plus hidden NoteID and NoteText columns.
                if (!bIsPlannedTouchpoints)
                {
                    vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "NoteFlag",
                        HeaderText = "Note?",
                        Width = 70,
                        DatabaseFieldName = "NoteFlag",
                        DataType = typeof(string),
                        IsFilterable = true
                    };
                    vcols.Add(vcol);
                    vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "NoteID",
                        HeaderText = "NoteID",
                        DatabaseFieldName = "NoteID",
                        DataType = typeof(int),
                        IsVisible = false
                    };
                    vcols.Add(vcol);
                    // NoteText is hidden, left out of reports and given an empty database field
                    // name. Its text size of 5000 is larger than that of any other column in this
                    // file.
                    vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "NoteText",
                        HeaderText = "NoteText",
                        DatabaseFieldName = "",
                        DataType = typeof(string),
                        DatabaseTextSize = 5000,
                        IsVisible = false,
                        ExcludeFromReport = true
                    };
                    vcols.Add(vcol);
                }
                // Location and Mileage follow the note columns in the completed grid and come
                // straight after Summary in the planned grid; this is the list order before
                // SetColumnDisplayOrder runs.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TouchpointLocation",
                    HeaderText = "Location",
                    Width = 170,
                    DatabaseFieldName = "TouchpointLocation",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                vcols.Add(vcol);
                // Mileage is a double with the #.# format string. As a .NET custom numeric format
                // this shows at most one decimal digit, so 12.34 displays as 12.3, and a value of
                // 0 displays as an empty string because # placeholders drop zeros.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "Mileage",
                    HeaderText = "Mileage",
                    Width = 70,
                    DatabaseFieldName = "Mileage",
                    DataType = typeof(double),
                    Formatting = "#.#",
                    IsFilterable = false
                };
                vcols.Add(vcol);
                // Only the completed grid gets this column: a hidden string column that is
                // excluded from reports but marked for report grouping.
                if (!bIsPlannedTouchpoints)
                {
                    vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "TouchpointCountsByCategoryMadeBy",
                        HeaderText = "Counts by category, made by",
                        Width = 70,
                        DatabaseFieldName = "TouchpointCountsByCategoryMadeBy",
                        IsVisible = false,
                        ExcludeFromReport = true,
                        IsUsedForReportGrouping = true,
                        DataType = typeof(string),
                        IsFilterable = false
                    };
                    vcols.Add(vcol);
                }

                // Both touchpoint grids fix this value at 2. The volunteer grids below never set
                // it, so they keep whatever value the control already holds.
                grd.MaximumLengthOfNumericSearchText = 2;

                // Display order is set before saved settings are applied, so the user's stored
                // layout is laid over the ordered list rather than over the raw insertion order.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref vcols);
                // Slot 5 holds the planned grid's saved settings and slot 6 the completed grid's,
                // matching the same flag that picked grid ID 120 or 121.
                string vSettings = mclsFormSettings.GetDataGridSetting(bIsPlannedTouchpoints ? 5 : 6);
                // Saved settings are applied only when defaults are not forced and the stored
                // string is longer than 10 characters. A setting of 10 characters or fewer is
                // treated like no setting, and the list keeps its coded layout. A null setting
                // would throw on Length, land in the catch block, and make the method return
                // false.
                if (!bForceDefaults && vSettings.Length > 10)
                {
                    // vSettings is passed with in, so it is read-only here. vcols is passed by ref
                    // so the called method can change the column list.
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(in vSettings, ref vcols);
                }

                // The settings that follow are applied after the grid is built from the final,
                // ordered column list.
                grd.InitDataGrid(ref vcols, false);
                grd.ColumnNameForDisplayText = "ContactName";

                grd.ShowCloseButton = false;
                // Add, edit, copy and delete all follow the single HasTouchpointsAccess flag, so a
                // user without it sees none of the four buttons.
                grd.ShowAddButton = SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess;
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess;
                grd.ShowCopyButton = SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess;
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                // Only the planned grid gets the Custom3 button, set up as Complete with a
                // checkmark icon and a tooltip. The completed grid hides Custom3 instead.
                if (bIsPlannedTouchpoints)
                {
                    grd.SetupCustomButton(grd.Button_Custom3, "Complete", Properties.Resources.Checkmark_16x, "Mark this touchpoint as completed", null);
                }
                else
                {
                    grd.ShowCustom3Button = false;
                }
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hides the first column of the underlying DataGridView directly on the control
                // after InitDataGrid. All three InitGrid_ methods do this.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // vDataFilters stays empty; only the grid filter list gets entries.
                var vDataFilters = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // Two SQL filters split the rows by TouchpointScope, one matching Individual and
                // one matching Household. This takes the place of column filtering, since the
                // Scope column is not filterable.
                var vGridFilters = new List<SS_Reporting.Cls_DataFilterDefinition>
                {
                    new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Individual", "(TouchpointScope = 'Individual')"),
                    new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Household", "(TouchpointScope = 'Household')")
                };
                // Every InitGrid_ method in this file passes the same two empty strings and the
                // same Filter and (no filter) labels.
                grd.LoadGridFilters(vDataFilters, vGridFilters, "", "", "Filter", "(no filter)");

                return true;
            }
            catch (Exception exc)
            {
                // Any failure during setup lands here. The error is reported with this class name
                // and method name taken from reflection, and false tells the caller the setup
                // stopped part way.
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        
        /// <summary>
        /// Configures grd as the Positions grid, ID 150, from a fixed column list with no
        /// saved-settings step before InitDataGrid.
        /// </summary>
        private bool InitGrid_VolunteerPositions(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                grd.DataGridID = 150;
                grd.GridDisplayName = "Positions";

                var vcols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition vcol;
                // No column in this grid is marked frozen or filterable, unlike the columns in the
                // touchpoints grids.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "MPID",
                    HeaderText = "MPID",
                    IsVisible = false,
                    DatabaseFieldName = "MPID",
                    DataType = typeof(int)
                };
                vcols.Add(vcol);
                // MPName is the visible position name, and it is later named as
                // ColumnNameForDisplayText.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "MPName",
                    HeaderText = "Position",
                    Width = 140,
                    DatabaseFieldName = "MPName",
                    DataType = typeof(string)
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "MPType",
                    HeaderText = "Type",
                    Width = 110,
                    DatabaseFieldName = "MPType",
                    DataType = typeof(string)
                };
                vcols.Add(vcol);
                // The boolean columns Filled?, Member? and Removed? are centred and have no width
                // set.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "IsFilled",
                    HeaderText = "Filled?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsFilled",
                    DataType = typeof(bool)
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int)
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FilledByPersonName",
                    HeaderText = "Filled by",
                    Width = 170,
                    DatabaseFieldName = "FilledByPersonName",
                    DataType = typeof(string),
                    DatabaseTextSize = 100
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "IsMember",
                    HeaderText = "Member?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsMember",
                    DataType = typeof(bool)
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ChurchParticipation",
                    HeaderText = "Participation",
                    Width = 110,
                    DatabaseFieldName = "ChurchParticipation",
                    DataType = typeof(string)
                };
                vcols.Add(vcol);
                // IsRemoved is hidden, so its value travels with each row without being displayed.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "IsRemoved",
                    HeaderText = "Removed?",
                    IsVisible = false,
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsRemoved",
                    DataType = typeof(bool)
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "CellPhone",
                    HeaderText = "Cell",
                    Width = 110,
                    DatabaseFieldName = "CellPhone",
                    DataType = typeof(string)
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonalEmailAddress",
                    HeaderText = "Personal e-mail",
                    Width = 170,
                    DatabaseFieldName = "PersonalEmailAddress",
                    DataType = typeof(string),
                    DatabaseTextSize = 100
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "HomeEmailAddress",
                    HeaderText = "Home e-mail",
                    Width = 170,
                    DatabaseFieldName = "HomeEmailAddress",
                    DataType = typeof(string),
                    DatabaseTextSize = 100
                };
                vcols.Add(vcol);

                SS_UI_DataGrid.SetColumnDisplayOrder(ref vcols);
                // InitDataGrid is called directly after ordering, because this grid has no
                // saved-settings overlay.
                grd.InitDataGrid(ref vcols, false);
                grd.ColumnNameForDisplayText = "MPName";

                grd.ShowCloseButton = false;
                // Add, copy and delete require HasMembUpdateAccess, but edit requires only
                // HasMembAccess. A user with only HasMembAccess therefore sees the Edit button but
                // not Add, Copy or Delete.
                grd.ShowAddButton = SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.HasMembAccess;
                grd.ShowCopyButton = SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = false;
                // Print, the search bar and favorites are turned off for this grid, leaving the
                // command bar and the row count.
                grd.ShowPrintButton = false;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = false;
                grd.ShowAddToFavoritesButton = false;
                grd.ShowRowCount = true;

                grd.DataGridViewControl.Columns[0].Visible = false;

                var vDataFilters = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // Both filter lists are empty. LoadGridFilters is still called with the same
                // labels the touchpoints grid uses.
                var vGridFilters = new List<SS_Reporting.Cls_DataFilterDefinition>();
                grd.LoadGridFilters(vDataFilters, vGridFilters, "", "", "Filter", "(no filter)");

                return true;
            }
            catch (Exception exc)
            {
                // Uses the same reporting path as the other Init methods, and false signals that
                // the setup stopped part way.
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Configures grd as the Qualified People grid, ID 151: a list of people with View and
        /// E-mail custom buttons and no add, edit, copy or delete buttons.
        /// </summary>
        private bool InitGrid_VolunteerQualifiedPeople(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                grd.DataGridID = 151;
                grd.GridDisplayName = "Qualified People";

                var vcols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition vcol;
                // PersonID and PersonName are the frozen leading columns. PersonName is the only
                // column marked filterable, and it becomes the display-text column.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int),
                    IsFrozen = true
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonName",
                    HeaderText = "Name",
                    Width = 200,
                    DatabaseFieldName = "PersonName",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true,
                    IsFrozen = true
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "HouseholdName",
                    HeaderText = "Household",
                    Width = 110,
                    DatabaseFieldName = "HouseholdName",
                    DataType = typeof(string)
                };
                vcols.Add(vcol);
                // Unlike in the Positions grid, Member? and Removed? are visible here and have no
                // alignment setting.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "IsMember",
                    HeaderText = "Member?",
                    DatabaseFieldName = "IsMember",
                    DataType = typeof(bool)
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ChurchParticipation",
                    HeaderText = "Participation",
                    Width = 110,
                    DatabaseFieldName = "ChurchParticipation",
                    DataType = typeof(string)
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "IsRemoved",
                    HeaderText = "Removed?",
                    DatabaseFieldName = "IsRemoved",
                    DataType = typeof(bool)
                };
                vcols.Add(vcol);
                // The contact columns here read the Visible-prefixed fields, whereas the Positions
                // grid reads CellPhone and e-mail fields without that prefix.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "VisibleCellPhone",
                    HeaderText = "Cell",
                    Width = 110,
                    DatabaseFieldName = "VisibleCellPhone",
                    DataType = typeof(string)
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "VisibleHomePhone1",
                    HeaderText = "Home phone",
                    Width = 110,
                    DatabaseFieldName = "VisibleHomePhone1",
                    DataType = typeof(string)
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "VisiblePersonalEmail",
                    HeaderText = "Personal e-mail",
                    Width = 170,
                    DatabaseFieldName = "VisiblePersonalEmail",
                    DataType = typeof(string),
                    DatabaseTextSize = 100
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "VisibleHomeEmail",
                    HeaderText = "Home e-mail",
                    Width = 170,
                    DatabaseFieldName = "VisibleHomeEmail",
                    DataType = typeof(string),
                    DatabaseTextSize = 100
                };
                vcols.Add(vcol);
                // MailingAddress has a text size of 100 and MailingCityStatePostal 250 here,
                // compared with 255 for both in the touchpoints grids.
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "MailingAddress",
                    HeaderText = "Mailing address",
                    Width = 200,
                    DatabaseFieldName = "MailingAddress",
                    DataType = typeof(string),
                    DatabaseTextSize = 100
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "MailingCityStatePostal",
                    HeaderText = "Mailing city, state, postal code",
                    Width = 170,
                    DatabaseFieldName = "MailingCityStatePostal",
                    DataType = typeof(string),
                    DatabaseTextSize = 250
                };
                vcols.Add(vcol);
                vcol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "MailingCountry",
                    HeaderText = "Mailing country",
                    Width = 110,
                    DatabaseFieldName = "MailingCountry",
                    DataType = typeof(string)
                };
                vcols.Add(vcol);

                SS_UI_DataGrid.SetColumnDisplayOrder(ref vcols);
                grd.InitDataGrid(ref vcols, false);
                grd.ColumnNameForDisplayText = "PersonName";

                // All the standard edit buttons are hidden. The actions for a person go through
                // Custom1 and Custom2 instead.
                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                grd.SetupCustomButton(grd.Button_Custom1, "View", Properties.Resources.View_16x, "Go to the selected person's record", null);
                // The E-mail button's tooltip comes from SS_Messaging.MsgText_SendEmail rather
                // than from a literal string.
                grd.SetupCustomButton(grd.Button_Custom2, "E-mail", Properties.Resources.SendEmail_16x, SS_Messaging.MsgText_SendEmail, null);
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                // This is the only grid in this file that shows the subgroup button.
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = false;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = false;
                grd.ShowAddToFavoritesButton = false;
                grd.ShowRowCount = true;

                // As in the other grids, the first DataGridView column is hidden after
                // InitDataGrid.
                grd.DataGridViewControl.Columns[0].Visible = false;

                var vDataFilters = new List<SS_Reporting.Cls_DataFilterDefinition>();
                var vGridFilters = new List<SS_Reporting.Cls_DataFilterDefinition>();
                grd.LoadGridFilters(vDataFilters, vGridFilters, "", "", "Filter", "(no filter)");

                return true;
            }
            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        
        /// <summary>
        /// Resets the progress bar for a run of intRowCount steps and shows its host. bAllowCancel,
        /// true by default, controls whether the cancel button is visible. For example, 250 rows
        /// gives a range from 0 to 250.0 with the value at 0, and 0 rows gives a range whose
        /// minimum and maximum are both 0.
        /// </summary>
        private void InitProgressBar(int intRowCount, bool bAllowCancel = true)
        {
            try
            {
                // Max is set before Min and Value, with the int row count widened to double for
                // ProgressBarMax.
                ctlSSProgressBar.ProgressBarMax = (double)intRowCount;
                ctlSSProgressBar.ProgressBarMin = 0;
                ctlSSProgressBar.ProgressBarValue = 0;
                btnCancelProgressBar.Visible = bAllowCancel;
                // The host becomes visible last, after the range, the value and the cancel button
                // are set.
                wpfHostProgressBar.Visible = true;
            }
            catch (Exception exc)
            {
                // Errors are reported through the same handler, and the method returns nothing
                // either way.
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Reloads only the grid on the currently selected church register tab, keyed by tab index
        /// 0 to 8. Any other index matches no case, and nothing is loaded.
        /// </summary>
        private void LoadChurchRegisterTabGrids()
        {
            // Repaints the selected tab page at once, before any reload begins.
            tabChurchRegister.SelectedTab.Refresh();
            // These two variables are declared once and reused by every case, and each case
            // assigns both before using them.
            int intRecordID;
            int intDisplayPosition;

            switch (tabChurchRegister.SelectedIndex)
            { 
                // Every case follows the same pattern. If the grid's SuspendDataSourceRefresh is
                // set, the case does nothing. Otherwise it shows the wait cursor, reads the
                // current row's record ID and display position, reloads through
                // LoadGrid_ChurchRegister with the matching geGrids_Membership value, and restores
                // the default cursor.
                case 0: //Weddings
                    if (!grdCR_Weddings.SuspendDataSourceRefresh)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The record ID and display position are read before the reload call and
                        // passed into it, so they reflect the row that was selected before
                        // loading.
                        intRecordID = grdCR_Weddings.GetCurrentRowRecordID();
                        intDisplayPosition = grdCR_Weddings.GetCurrentRowDisplayPosition();
                        LoadGrid_ChurchRegister(intRecordID, intDisplayPosition, ref grdCR_Weddings, SS_Reporting.geGrids_Membership.CR_Wedding);
                        Cursor.Current = Cursors.Default;
                    }
                    break;
                case 1: //Funerals
                    if (!grdCR_Funerals.SuspendDataSourceRefresh)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        intRecordID = grdCR_Funerals.GetCurrentRowRecordID();
                        intDisplayPosition = grdCR_Funerals.GetCurrentRowDisplayPosition();
                        LoadGrid_ChurchRegister(intRecordID, intDisplayPosition, ref grdCR_Funerals, SS_Reporting.geGrids_Membership.CR_Funeral);
                        Cursor.Current = Cursors.Default;
                    }
                    break;
                case 2: //Baptisms
                    if (!grdCR_Baptisms.SuspendDataSourceRefresh)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        intRecordID = grdCR_Baptisms.GetCurrentRowRecordID();
                        intDisplayPosition = grdCR_Baptisms.GetCurrentRowDisplayPosition();
                        LoadGrid_ChurchRegister(intRecordID, intDisplayPosition, ref grdCR_Baptisms, SS_Reporting.geGrids_Membership.CR_Baptism);
                        Cursor.Current = Cursors.Default;
                    }
                    break;
                // Cases 3 to 5 are the three church-defined register tabs, each with its own grid
                // and its own geGrids_Membership value.
                case 3: //Church-defined #1
                    if (!grdCR_ChurchDefined1.SuspendDataSourceRefresh)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        intRecordID = grdCR_ChurchDefined1.GetCurrentRowRecordID();
                        intDisplayPosition = grdCR_ChurchDefined1.GetCurrentRowDisplayPosition();
                        LoadGrid_ChurchRegister(intRecordID, intDisplayPosition, ref grdCR_ChurchDefined1, SS_Reporting.geGrids_Membership.CR_ChurchDef1);
                        Cursor.Current = Cursors.Default;
                    }
                    break;
                case 4: //Church-defined #2
                    if (!grdCR_ChurchDefined2.SuspendDataSourceRefresh)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        intRecordID = grdCR_ChurchDefined2.GetCurrentRowRecordID();
                        intDisplayPosition = grdCR_ChurchDefined2.GetCurrentRowDisplayPosition();
                        LoadGrid_ChurchRegister(intRecordID, intDisplayPosition, ref grdCR_ChurchDefined2, SS_Reporting.geGrids_Membership.CR_ChurchDef2);
                        Cursor.Current = Cursors.Default;
                    }
                    break;
                case 5: //Church-defined #3
                    if (!grdCR_ChurchDefined3.SuspendDataSourceRefresh)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        intRecordID = grdCR_ChurchDefined3.GetCurrentRowRecordID();
                        intDisplayPosition = grdCR_ChurchDefined3.GetCurrentRowDisplayPosition();
                        LoadGrid_ChurchRegister(intRecordID, intDisplayPosition, ref grdCR_ChurchDefined3, SS_Reporting.geGrids_Membership.CR_ChurchDef3);
                        Cursor.Current = Cursors.Default;
                    }
                    break;
                // Case 7 appears before case 6 in the source, but a switch matches by value, so
                // the order has no effect: index 7 still loads Officers and index 6 loads
                // Ministers / Clergy.
                case 7: //Officers
                    if (!grdCR_Officers.SuspendDataSourceRefresh)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        intRecordID = grdCR_Officers.GetCurrentRowRecordID();
                        intDisplayPosition = grdCR_Officers.GetCurrentRowDisplayPosition();
                        LoadGrid_ChurchRegister(intRecordID, intDisplayPosition, ref grdCR_Officers, SS_Reporting.geGrids_Membership.CR_Officers);
                        Cursor.Current = Cursors.Default;
                    }
                    break;
                case 6: //Ministers / Clergy
                    if (!grdCR_MinistersClergy.SuspendDataSourceRefresh)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        intRecordID = grdCR_MinistersClergy.GetCurrentRowRecordID();
                        intDisplayPosition = grdCR_MinistersClergy.GetCurrentRowDisplayPosition();
                        LoadGrid_ChurchRegister(intRecordID, intDisplayPosition, ref grdCR_MinistersClergy, SS_Reporting.geGrids_Membership.CR_MinistersClergy);
                        Cursor.Current = Cursors.Default;
                    }
                    break;
                // Index 8 is the highest tab index handled.
                case 8: //Historical events
                    if (!grdCR_HistoricalEvents.SuspendDataSourceRefresh)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        intRecordID = grdCR_HistoricalEvents.GetCurrentRowRecordID();
                        intDisplayPosition = grdCR_HistoricalEvents.GetCurrentRowDisplayPosition();
                        LoadGrid_ChurchRegister(intRecordID, intDisplayPosition, ref grdCR_HistoricalEvents, SS_Reporting.geGrids_Membership.CR_HistoricalEvents);
                        Cursor.Current = Cursors.Default;
                    }
                    break;
            }
        }
    }
}
