/*
 * Builds, fills, prints and saves the layout of a two-grid form: one grid lists subgroups, the
 * other lists the people in one subgroup. SetupUI drives start-up: it reads the user's settings
 * record into mclsFormSettings, restores the window, builds both grids through InitDataGrids, then
 * loads subgroups through LoadAndDisplayData. Grid layouts live in numbered slots of
 * mclsFormSettings, slot 0 for subgroups and slot 1 for people; InitDataGrids reads them and
 * SaveFormPositionAndSettings writes them back. Users who are not the system admin see only the
 * subgroups whose security flags they satisfy, and PrintReportForGrid copies a grid into a report
 * work table for a preview dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;


namespace ShepherdsStaffCentral
{
    public partial class frmSubgroupsGrid : System.Windows.Forms.Form
    {
        //Form initialization operations
        private bool InitDataGrids(bool bForceDefaults, bool bInitSubgroupsGrid = true, bool bInitPeopleGrid = true)
        {
            // Any exception in either block ends the method in the catch, which returns false. A
            // failure while building the subgroups grid therefore also skips the people grid.
            try
            {
                // One definition list serves both grids. It is cleared before each set of columns
                // is added, so the people grid never receives subgroup columns, even though the
                // same list object was already passed to grdSubgroups.InitDataGrid.
                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> objGridDefinitionList = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition objColDef;

                // Both grid flags default to true, so SetupUI's call InitDataGrids(false) builds
                // both grids from the saved layouts. Passing true for bForceDefaults rebuilds them
                // with the widths written here and ignores the saved settings.
                if (bInitSubgroupsGrid == true)
                {
                    // LOAD THE GRID DEFINITION LIST WITH THE COLUMNS FOR THIS DATAGRID. 
                    // THE COLUMN WIDTHS WILL BE SET LOADING THE USER'S SETTINGS FOR THE DATAFRID, IF THEY HAVE ALREADY BEEN SAVED.
                    // OTHERWISE THE WIDTHS DEFINED HERE WILL BE USED.

                    //Load the grid definition list
                    objGridDefinitionList.Clear();

                    // Each DatabaseFieldName must name a column of the table that
                    // LoadAndDisplayData binds, which is read with SELECT * FROM Subgroup. The key
                    // column is hidden but stays in the definitions.
                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "SubgroupID",
                        IsVisible = false,
                        DatabaseFieldName = "SubgroupID",
                        DataType = typeof(Int32)
                    };
                    objGridDefinitionList.Add(objColDef);

                    // Visible text columns carry a default width and IsFilterable. These widths
                    // hold only until saved user settings replace them further down.
                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "SubgroupType",
                        HeaderText = "Type",
                        Width = 110,
                        IsVisible = true,
                        DatabaseFieldName = "SubgroupType",
                        DataType = typeof(string),
                        IsFilterable = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "SubgroupName",
                        HeaderText = "Subgroup name",
                        Width = 200,
                        IsVisible = true,
                        DatabaseFieldName = "SubgroupName",
                        DataType = typeof(string),
                        IsFilterable = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "SubgroupDescription",
                        HeaderText = "Description",
                        Width = 300,
                        IsVisible = true,
                        DatabaseFieldName = "SubgroupDescription",
                        DataType = typeof(string),
                        IsFilterable = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "SubgroupCategory",
                        HeaderText = "Category",
                        Width = 140,
                        IsVisible = true,
                        DatabaseFieldName = "SubgroupCategory",
                        DataType = typeof(string),
                        IsFilterable = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    // Date columns are right-aligned and use the Windows short date-time pattern,
                    // fetched when the grid is built. Unlike the text columns, they are not marked
                    // filterable.
                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "DateLastUsed",
                        HeaderText = "Last used",
                        Width = 110,
                        Alignment = DataGridViewContentAlignment.MiddleRight,
                        Formatting = SS_UI.GetWindowsShortDateTimePattern(),
                        IsVisible = true,
                        DataType = typeof(System.DateTime),
                        DatabaseFieldName = "DateLastUsed"
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "LastUsedBy",
                        HeaderText = "By user",
                        Width = 70,
                        IsVisible = true,
                        DatabaseFieldName = "LastUsedBy",
                        DataType = typeof(string)
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "CreationDateTime",
                        HeaderText = "Created",
                        Width = 110,
                        Alignment = DataGridViewContentAlignment.MiddleRight,
                        Formatting = SS_UI.GetWindowsShortDateTimePattern(),
                        IsVisible = true,
                        DatabaseFieldName = "CreationDateTime",
                        DataType = typeof(System.DateTime)
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "RevisionDateTime",
                        HeaderText = "Revised",
                        Width = 110,
                        Alignment = DataGridViewContentAlignment.MiddleRight,
                        Formatting = SS_UI.GetWindowsShortDateTimePattern(),
                        IsVisible = true,
                        DatabaseFieldName = "RevisionDateTime",
                        DataType = typeof(System.DateTime)
                    };
                    objGridDefinitionList.Add(objColDef);

                    // These hidden flag columns, together with UserIDs, hold the same security
                    // fields that LoadAndDisplayData tests for each row and that
                    // LoadSubgroupSecuritySettings loads into the security check boxes.
                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "IsMembership",
                        IsVisible = false,
                        DatabaseFieldName = "IsMembership",
                        DataType = typeof(bool)
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "IsAttendance",
                        IsVisible = false,
                        DatabaseFieldName = "IsAttendance",
                        DataType = typeof(bool)
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "IsContributions",
                        IsVisible = false,
                        DatabaseFieldName = "IsContributions",
                        DataType = typeof(bool)
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "IsRestrictedByUserID",
                        IsVisible = false,
                        DatabaseFieldName = "IsRestrictedByUserID",
                        DataType = typeof(bool)
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "UserIDs",
                        IsVisible = false,
                        DatabaseFieldName = "UserIDs",
                        DataType = typeof(bool)
                    };
                    objGridDefinitionList.Add(objColDef);

                    // O.K., WE HAVE A LIST OF COLUMNS.  NOW REQUEST THE LIST BE ORDERED BY THE USER'S COLUMN ORDINAL_POSITION, I.E., THE ORDER THEY'VE CHOSEN FOR THE COLUMNS.
                    SS_UI_DataGrid.SetColumnDisplayOrder(ref objGridDefinitionList);

                    //READ THE USER'S SETTINGS RECORD FROM THE DATABASE TO LOAD THEIR UI LAYOUT
                    string strDGSettings = mclsFormSettings.GetDataGridSetting(0);

                    //THE WIDTH OF THE COLUMN IS STORED AS THE LEFT AND RIGHT BOUNDS, SEPARATED WITH COLONS.  READ THEM FOR EACH COLUMN.
                    //YOU MUST HAVE A STRING LENGTH GREATER THAN 10 - E.G [0:70], [1:150], [2:130] - TO BE VALID.
                    if (bForceDefaults == false && strDGSettings.Length > 10)
                    {
                        // Saved settings are applied only after the list has been put in the
                        // user's column order, and only when defaults are not forced. A single
                        // entry such as [0:70] is six characters long and fails the length test,
                        // so at least two entries must be present before a saved layout is used.
                        SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(in strDGSettings, ref objGridDefinitionList);
                    }

                    //SEND THE COLUMN INFORMATION TO THE GRID - PASS false TO INDICATE THE GRID DOES NOT HAVE CHECKBOXES IN THE ROWS
                    grdSubgroups.InitDataGrid(ref objGridDefinitionList, false);
                    // SetupUI sets ColumnNameForDisplayText to this same value again after
                    // InitDataGrids returns.
                    grdSubgroups.ColumnNameForDisplayText = "SubgroupName";
                    // The subgroups grid shows the full add, edit, copy and delete button set,
                    // unlike the people grid below.
                    grdSubgroups.ShowAddButton = true;
                    grdSubgroups.ShowEditButton = true;
                    grdSubgroups.ShowCopyButton = true;
                    grdSubgroups.ShowDeleteButton = true;
                    // Custom buttons 1, 2 and 4 each get a caption, a resource icon and a tooltip.
                    // Button 3 is hidden two lines further down.
                    grdSubgroups.SetupCustomButton(grdSubgroups.Button_Custom1, "Static", Properties.Resources.SendToSubgroup_16x, "Create a Static subgroup from the selected subgroup");
                    grdSubgroups.SetupCustomButton(grdSubgroups.Button_Custom2, "Count", Properties.Resources.CountCollection_16x, "Count the people and households in the selected subgroup");
                    grdSubgroups.ShowCustom3Button = false;
                    grdSubgroups.SetupCustomButton(grdSubgroups.Button_Custom4, "Labels", Properties.Resources.Labels_16x, "Print mailing labels for the selected subgroup");
                    grdSubgroups.ShowPrintButton = true;
                    grdSubgroups.ShowCommandButtonBar = true;
                    grdSubgroups.ShowSearchBar = true;
                    grdSubgroups.ShowRowCount = true;
                    grdSubgroups.SetupRightClickMenu(false);
                    // Index 0 of the inner DataGridView's column collection is hidden explicitly
                    // once InitDataGrid has created the columns. This is in addition to the
                    // IsVisible flags in the definitions.
                    grdSubgroups.DataGridViewControl.Columns[0].Visible = false;
                }

                // The people grid is display-only: add, edit, copy, delete and custom buttons 1 to
                // 3 are hidden, which leaves labels and print. Its buttons are configured before
                // its columns, the reverse of the order used for the subgroups grid.
                if (bInitPeopleGrid == true)
                {
                    grdSubgroupPeople.ShowAddButton = false;
                    grdSubgroupPeople.ShowEditButton = false;
                    grdSubgroupPeople.ShowCopyButton = false;
                    grdSubgroupPeople.ShowDeleteButton = false;
                    grdSubgroupPeople.ShowCustom1Button = false;
                    grdSubgroupPeople.ShowCustom2Button = false;
                    grdSubgroupPeople.ShowCustom3Button = false;
                    // The labels button reuses the subgroups grid's caption, icon and tooltip
                    // text.
                    grdSubgroupPeople.SetupCustomButton(grdSubgroupPeople.Button_Custom4, "Labels", Properties.Resources.Labels_16x, "Print mailing labels for the selected subgroup");
                    grdSubgroupPeople.ShowPrintButton = true;
                    grdSubgroupPeople.ShowCommandButtonBar = true;
                    grdSubgroupPeople.ShowSearchBar = true;
                    grdSubgroupPeople.ShowRowCount = true;
                    grdSubgroupPeople.SetupRightClickMenu(false);

                    //Load the grid definition list
                    objGridDefinitionList.Clear();

                    // PersonID and PersonName are both marked frozen. The ID is hidden, so the
                    // name is the only visible frozen column.
                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "PersonID",
                        HeaderText = "ID",
                        IsVisible = false,
                        IsFrozen = true,
                        DatabaseFieldName = "PersonID",
                        DataType = typeof(Int32)
                    };
                    objGridDefinitionList.Add(objColDef);

                    // PersonName is the only column in either grid that is given a
                    // DatabaseTextSize.
                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "PersonName",
                        HeaderText = "Name",
                        Width = 300,
                        IsVisible = true,
                        IsFrozen = true,
                        DatabaseFieldName = "PersonName",
                        DatabaseTextSize = 150,
                        DataType = typeof(string),
                        IsFilterable = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    // Every people column's DatabaseFieldName equals a field or alias in the query
                    // in LoadThePeopleInASubgroup, for example VisibleCellPhone AS CellPhoneNumber
                    // or HouseholdName AS HHName. Renaming one side means renaming the other.
                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "CellPhoneNumber",
                        HeaderText = "Cell",
                        Width = 100,
                        IsVisible = true,
                        DatabaseFieldName = "CellPhoneNumber",
                        DataType = typeof(string),
                        IsFilterable = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "HomePhoneNumber",
                        HeaderText = "Home",
                        Width = 100,
                        IsVisible = true,
                        DatabaseFieldName = "HomePhoneNumber",
                        DataType = typeof(string),
                        IsFilterable = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    // EmailAddress has no single source field. The query builds it from the
                    // personal e-mail, or from the home e-mail when the personal one trims to
                    // empty.
                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "EmailAddress",
                        HeaderText = "E-mail address",
                        Width = 140,
                        IsVisible = true,
                        DatabaseFieldName = "EmailAddress",
                        DataType = typeof(string),
                        IsFilterable = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    // Sex is filled from the view field Sex2 through an alias in the people query.
                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "Sex",
                        HeaderText = "Sex",
                        Width = 70,
                        IsVisible = true,
                        DatabaseFieldName = "Sex",
                        DataType = typeof(string),
                        IsFilterable = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "BirthDate",
                        HeaderText = "Birth date",
                        Width = 95,
                        IsVisible = true,
                        DatabaseFieldName = "BirthDate",
                        DataType = typeof(DateTime),
                        IsFilterable = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "PersonAge",
                        HeaderText = "Age",
                        Width = 70,
                        IsVisible = true,
                        DatabaseFieldName = "PersonAge",
                        DataType = typeof(int),
                        IsFilterable = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    // MaritalStatus, ChurchParticipation, MinistryGroup and PersonAssigned are the
                    // four people columns flagged IsUsedForReportGrouping.
                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "MaritalStatus",
                        HeaderText = "Marital status",
                        Width = 110,
                        IsVisible = true,
                        DatabaseFieldName = "MaritalStatus",
                        DataType = typeof(string),
                        IsFilterable = true,
                        IsUsedForReportGrouping = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "IsMember",
                        HeaderText = "Member?",
                        IsVisible = true,
                        DatabaseFieldName = "IsMember",
                        DataType = typeof(bool),
                        IsFilterable = true
                    };
                    // IsMember sets no Width, so it keeps the definition class's default unless
                    // saved settings supply a width.
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "ChurchParticipation",
                        HeaderText = "Participation",
                        Width = 140,
                        IsVisible = true,
                        DatabaseFieldName = "ChurchParticipation",
                        DataType = typeof(string),
                        IsFilterable = true,
                        IsUsedForReportGrouping = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "HHName",
                        HeaderText = "Household",
                        Width = 140,
                        IsVisible = true,
                        DatabaseFieldName = "HHName",
                        DataType = typeof(string),
                        IsFilterable = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "MinistryGroup",
                        HeaderText = "Ministry group",
                        Width = 140,
                        IsVisible = true,
                        DatabaseFieldName = "MinistryGroup",
                        DataType = typeof(string),
                        IsFilterable = true,
                        IsUsedForReportGrouping = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "PersonAssigned",
                        HeaderText = "Person assigned",
                        Width = 140,
                        IsVisible = true,
                        DatabaseFieldName = "PersonAssigned",
                        DataType = typeof(string),
                        IsFilterable = true,
                        IsUsedForReportGrouping = true
                    };
                    objGridDefinitionList.Add(objColDef);

                    // HouseID is hidden and placed last. It comes straight from p.HouseID in the
                    // people query.
                    objColDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "HouseID",
                        HeaderText = "HouseID",
                        IsVisible = false,
                        DatabaseFieldName = "HouseID",
                        DataType = typeof(Int32)
                    };
                    objGridDefinitionList.Add(objColDef);

                    // O.K., WE HAVE A LIST OF COLUMNS.  NOW REQUEST THE LIST BE ORDERED BY THE USER'S COLUMN ORDINAL_POSITION, I.E., THE ORDER THEY'VE CHOSEN FOR THE COLUMNS.
                    SS_UI_DataGrid.SetColumnDisplayOrder(ref objGridDefinitionList);

                    //READ THE USER'S SETTINGS RECORD FROM THE DATABASE TO LOAD THEIR UI LAYOUT
                    string strDGSettings = mclsFormSettings.GetDataGridSetting(1);

                    //THE WIDTH OF THE COLUMN IS STORED AS THE LEFT AND RIGHT BOUNDS, SEPARATED WITH COLONS.  READ THEM FOR EACH COLUMN.
                    //YOU MUST HAVE A STRING LENGTH GREATER THAN 10 - E.G [0:70], [1:150], [2:130] - TO BE VALID.
                    if (bForceDefaults == false && strDGSettings.Length > 10)
                    {
                        // Slot 1 holds the people grid layout. SaveFormPositionAndSettings writes
                        // the same slot from GetGridColumnWidthAndOrder.
                        SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(in strDGSettings, ref objGridDefinitionList);
                    }

                    //SEND THE COLUMN INFORMATION TO THE DATAGRIDVIEWDX - PASS false TO INDICATE THE GRID DOES NOT HAVE CHECKBOXES IN THE ROWS
                    grdSubgroupPeople.InitDataGrid(ref objGridDefinitionList, false);
                    // As with the subgroups grid, column index 0 is hidden again once the columns
                    // exist.
                    grdSubgroupPeople.DataGridViewControl.Columns[0].Visible = false;
                }

                // True is returned even when both grid flags were false and nothing was built.
                return true;
            }
            catch (Exception ex)
            {
                // The error goes to the shared handler along with this form, an empty extra text,
                // and the class and method names read through reflection. The caller then sees
                // false.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Prepares the WPF progress bar for a run of intRowCount steps, counting from 0 up to that
        /// number, and shows it together with its cancel button. ResetProgressBar hides both again.
        /// </summary>
        private void InitProgressBar(int intRowCount)
        {
            //INITIALIZE THE PROGRESS BAR
            ctlSSProgressBarWpf1.ProgressBarMax = intRowCount;
            ctlSSProgressBarWpf1.ProgressBarMin = 0;
            ctlSSProgressBarWpf1.ProgressBarValue = 0;
            btnCancelProgressBar.Visible = true;
            wpfHostProgressBar.Visible = true;
        }

        /// <summary>
        /// Loads the whole Subgroup table and binds it to grdSubgroups, sorted by name. A system
        /// admin sees every row. For any other user the table is emptied and refilled row by row
        /// with only the subgroups that pass the security checks. When intIDToReturnTo is above
        /// zero, the grid moves to that record and intDisplayedRowPosition is passed through.
        /// SetupUI calls this with 0, 0, so the first row stays selected.
        /// </summary>
        private bool LoadAndDisplayData(int intIDToReturnTo, int intDisplayedRowPosition)
        {
            try
            {
                // CREATE THE DATASET AND TABLES NEEDED
                using (OleDbConnection cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    // The connection stays open until the outer using block ends, which is after
                    // the grid has been given its data and sorted.
                    cn.Open();
                    // Because of SELECT *, the DataTable's columns follow the Subgroup table's
                    // columns. This same command object is executed a second time below when rows
                    // must be filtered.
                    using (OleDbCommand cmd = new OleDbCommand("SELECT * FROM Subgroup;", cn))
                    {
                        using (OleDbDataReader sqlReader = cmd.ExecuteReader())
                        {
                            // The first Load gives the table its column schema. For non-admins,
                            // Clear then drops the rows but keeps those columns, which lets NewRow
                            // below build rows with the same fields.
                            System.Data.DataTable dtblSubgroup = new System.Data.DataTable();

                            //LOAD THE DATABASE INTO THE TABLE
                            dtblSubgroup.Load(sqlReader);

                            // IF WE ARE NOT THE SYSTEM ADMIN, THEN ONLY SHOW ROWS WHERE OUR SECURITY IS SUPERIOR OR THROUGH THE USERIDS COLUMN
                            if (!mbIsSysAdmin)
                            {
                                //CLEAR OUT THE ROWS AND READER WE JUST LOADED
                                dtblSubgroup.Clear();

                                // The query runs again on the same command so that each row can be
                                // read and tested one at a time instead of being loaded all at
                                // once.
                                using (OleDbDataReader innerSQLReader = cmd.ExecuteReader())
                                {
                                    bool bIsMembership;
                                    bool bIsAttendance;
                                    bool bIsContributions;
                                    bool bIsRestrictedByUserID;
                                    // These values are overwritten for every row. strUserIDs is
                                    // set back to empty whenever a row is not restricted, so one
                                    // row's list never carries over to the next.
                                    string strUserIDs = string.Empty;

                                    // Each row starts out visible and is hidden if any one of the
                                    // four checks below fails. The checks only ever set the flag
                                    // to true, never back to false.
                                    while (innerSQLReader.Read())
                                    {
                                        // BY DEFAULT CAN WE SEE THIS SUBGROUP
                                        bool bCantSeeSubgroup = false;

                                        //NEED TO CHECK THE UserIDs RESTRICTION
                                        bIsMembership = (bool)innerSQLReader["IsMembership"];
                                        // The flag columns are cast straight to bool. A DBNull in
                                        // any of them throws, so the catch reports the error and
                                        // returns false before the grid's data source is set.
                                        bIsAttendance = (bool)innerSQLReader["IsAttendance"];
                                        bIsContributions = (bool)innerSQLReader["IsContributions"];
                                        bIsRestrictedByUserID = (bool)innerSQLReader["IsRestrictedByUserID"];
                                        if (bIsRestrictedByUserID == true)
                                        {
                                            strUserIDs = innerSQLReader.ConvertNullToString("UserIDs").ToUpper();
                                        }
                                        else
                                        {
                                            strUserIDs = string.Empty;
                                        }

                                        // A subgroup flagged for several areas needs every
                                        // matching super right. Example: IsMembership and
                                        // IsAttendance are both true, and the user has
                                        // mbIsMembershipSuper but not mbIsAttendanceSuper, so the
                                        // attendance test hides the row.
                                        if (bIsMembership == true && mbIsMembershipSuper == false)
                                        {
                                            bCantSeeSubgroup = true;
                                        }
                                        if (bIsAttendance == true && mbIsAttendanceSuper == false)
                                        {
                                            bCantSeeSubgroup = true;
                                        }
                                        if (bIsContributions == true && mbIsContributionsSuper == false)
                                        {
                                            bCantSeeSubgroup = true;
                                        }
                                        // The user ID is matched with a "+" on each side, and the
                                        // list is given a leading "+", so that one ID does not
                                        // match inside a longer one; for example, "ANN" matches
                                        // "ANN+BOB+" but "NN" does not. Both sides are upper-cased,
                                        // so the match ignores case.
                                        if (bIsRestrictedByUserID == true && ("+" + strUserIDs).Contains("+" + mstrUserID.ToUpper() + "+") == false)
                                        {
                                            bCantSeeSubgroup = true;
                                        }

                                        // IF WE HAVS PASSED THE PRESCREENING, THEN ADD THIS ONE
                                        if (bCantSeeSubgroup == false)
                                        {
                                            // Fourteen fields are copied by name from the reader
                                            // into a new row built on the schema from the first
                                            // load. Any other column the Subgroup table has stays
                                            // empty in rows added here.
                                            DataRow objTableRow = dtblSubgroup.NewRow();
                                            objTableRow["SubgroupID"] = innerSQLReader["SubgroupID"];
                                            objTableRow["SubgroupType"] = innerSQLReader["SubgroupType"];
                                            objTableRow["SubgroupName"] = innerSQLReader["SubgroupName"];
                                            objTableRow["SubgroupDescription"] = innerSQLReader["SubgroupDescription"];
                                            objTableRow["SubgroupCategory"] = innerSQLReader["SubgroupCategory"];
                                            objTableRow["IsMembership"] = innerSQLReader["IsMembership"];
                                            objTableRow["IsAttendance"] = innerSQLReader["IsAttendance"];
                                            objTableRow["IsContributions"] = innerSQLReader["IsContributions"];
                                            objTableRow["IsRestrictedByUserID"] = innerSQLReader["IsRestrictedByUserID"];
                                            objTableRow["UserIDs"] = innerSQLReader["UserIDs"];
                                            objTableRow["DateLastUsed"] = innerSQLReader["DateLastUsed"];
                                            objTableRow["LastUsedBy"] = innerSQLReader["LastUsedBy"];
                                            objTableRow["CreationDateTime"] = innerSQLReader["CreationDateTime"];
                                            objTableRow["RevisionDateTime"] = innerSQLReader["RevisionDateTime"];
                                            dtblSubgroup.Rows.Add(objTableRow);
                                        }
                                    }
                                }
                            }

                            //SET THE GRID'S DATA SOURCE
                            grdSubgroups.SetGridDataSource(ref dtblSubgroup);

                            //SORT THE DATA 
                            grdSubgroups.SetGridSortOrder("SubgroupName", System.ComponentModel.ListSortDirection.Ascending);

                            //IF WE HAVE BEEN PASSED A RECORD ID TO RETURN TO, THEN PUT THE GRID LIST AT THAT ROW, CENTERING IT IF 
                            // THE GRID SCROLLS; OTHERWISE LEAVE THE FIRST ROW SELECTED BY DEFAULT
                            if (intIDToReturnTo > 0)
                            {
                                grdSubgroups.FindRowInGrid(intIDToReturnTo, intDisplayedRowPosition);
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Fills the security controls for one subgroup. Every control is first reset to unchecked
        /// and empty, then set from the subgroup's row if one exists. mbIsLoadingSecuritySettings
        /// stays true for the whole load and is cleared in finally, so
        /// ShowUserSecuritySaveButtonIcon leaves the save icon alone while the controls change.
        /// </summary>
        private void LoadSubgroupSecuritySettings(int intSubgroupID)
        {
            try
            {
                mbIsLoadingSecuritySettings = true;
                Cursor.Current = Cursors.WaitCursor;

                // SET DEFAULT VALUES
                chkSecurityMembershipSuper.Checked = false;
                chkSecurityAttendanceSuper.Checked = false;
                chkSecurityContributionsSuper.Checked = false;
                chkSecurityUserIDs.Checked = false;
                lboSecurityUserIDs.Items.Clear();
                // The label shows the requested ID even when no matching row is found.
                lblSecuritySubgroupID.Text = intSubgroupID.ToString();

                using (OleDbConnection cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cn.Open();
                    // The ID is an int formatted into the SQL text. The StringBuilder only wraps
                    // the string that the concatenation has already built.
                    using (OleDbCommand cmd = new OleDbCommand(cmdText: new StringBuilder("SELECT s.IsMembership, s.IsAttendance, s.IsContributions, s.IsRestrictedByUserID, s.UserIDs FROM Subgroup AS s WHERE s.SubgroupID = " + intSubgroupID.ToString() + ";").ToString(), connection: cn))
                    {
                        // SingleRow asks the provider for at most one row, which is all that a
                        // lookup by ID needs.
                        using (OleDbDataReader sqlReader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                        {
                            // With no matching row, every control keeps the reset values set
                            // above.
                            if (sqlReader.HasRows == true)
                            {
                                //READ THE INFORMATION FOR THIS SUBGROUP AND FILL CONTROLS
                                sqlReader.Read();
                                chkSecurityMembershipSuper.Checked = (bool)sqlReader["IsMembership"];
                                chkSecurityAttendanceSuper.Checked = (bool)sqlReader["IsAttendance"];
                                chkSecurityContributionsSuper.Checked = (bool)sqlReader["IsContributions"];
                                chkSecurityUserIDs.Checked = (bool)sqlReader["IsRestrictedByUserID"];

                                // LOAD THE USER IDS LISTBOX CHOICES
                                if (chkSecurityUserIDs.Checked == true)
                                {
                                    string strUserIDs = SS_DB.NullToString(sqlReader["UserIDs"]);
                                    // For a restricted subgroup, the stored UserIDs text is passed
                                    // in to fill the list. Otherwise an empty string is passed,
                                    // with the third argument set to true.
                                    SS_Subgroups.LoadCheckedListBoxWithUserNames(ref lboSecurityUserIDs, ref strUserIDs, false, false);
                                }
                                else
                                {
                                    string strDummy = string.Empty;
                                    SS_Subgroups.LoadCheckedListBoxWithUserNames(ref lboSecurityUserIDs, ref strDummy, true, false);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On an error the finally block still restores the cursor and clears the loading
                // flag, so later check-box changes update the save icon again.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                mbIsLoadingSecuritySettings = false;
            }
        }

        /// <summary>
        /// Shows the people of one subgroup in grdSubgroupPeople. CreateAndFillSubgroupTempTable is
        /// called first and returns, through strMasterTempTable, the name of a table with a
        /// PersonID column. The query then inner-joins the person view to that table on PersonID,
        /// so only the people listed there appear.
        /// </summary>
        private void LoadThePeopleInASubgroup(int intSubgroupID, string strSubgroupType)
        {
            try
            {
                //THIS NEXT LINE TAKES A FEW SECONDS, SO SHOW THE USER THE CHANGE IS WORKING...
                Cursor.Current = Cursors.WaitCursor;

                // Both table names are passed by ref, and strSubgroupType may be changed by the
                // same call. Only strMasterTempTable is read afterwards, as the join target.
                string strSubgroupTable = "(NOT NEEDED)";
                string strMasterTempTable = string.Empty;

                // NOW LOAD THE SUBGROUP 
                Cursor.Current = Cursors.WaitCursor;
                SS_Subgroups.CreateAndFillSubgroupTempTable(intSubgroupID, ref strSubgroupType, ref strSubgroupTable, ref strMasterTempTable, true);

                // NOW LOAD THE SUBGROUP 
                Cursor.Current = Cursors.WaitCursor;

                //CREATE THE DATASET AND TABLES NEEDED
                using (OleDbConnection cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cn.Open();

                    // CREATE THE STRING NEEDED TO RETURN ALL OF THE PEOPLE IN THIS SUBGROUP
                    StringBuilder strSQL = new StringBuilder("SELECT p.PersonID, p.HouseID, p.PersonName, p.IsMember, p.Sex2 AS Sex, p.BirthDate, p.PersonAge, p.ChurchParticipation, ");
                    strSQL.Append("p.MaritalStatus, p.VisibleCellPhone AS CellPhoneNumber, p.HouseholdName AS HHName, p.PrimaryMinistryGroup AS MinistryGroup, p.PrimaryPersonAssigned AS PersonAssigned, ");
                    // Example: a personal e-mail made only of spaces trims to an empty string, so
                    // the home e-mail is shown. A personal e-mail that is not blank is shown as it
                    // is.
                    strSQL.Append("IIF(TRIM(p.VisiblePersonalEmail) = '', p.VisibleHomeEmail, p.VisiblePersonalEmail) AS EmailAddress, ");
                    // The view name and the temp table name are both inserted into the SQL text as
                    // plain strings.
                    strSQL.Append("p.VisibleHomePhone1 AS HomePhoneNumber FROM " + SS_DB.V_PersonAndContactSource + " AS p INNER JOIN " + strMasterTempTable + " AS t ON p.PersonID = t.PersonID;");

                    using (OleDbCommand cmd = new OleDbCommand(strSQL.ToString(), cn))
                    {
                        using (OleDbDataReader sqlReader = cmd.ExecuteReader())
                        {
                            System.Data.DataTable dtblMembers = new System.Data.DataTable();

                            //LOAD THE DATABASE INTO THE TABLE
                            dtblMembers.Load(sqlReader);
                            // The DefaultView is sorted by person name before the table is handed
                            // to the grid.
                            dtblMembers.DefaultView.Sort = "PersonName";

                            //SET THE GRID'S DATA SOURCE AND LOAD THE GRID
                            grdSubgroupPeople.SetGridDataSource(ref dtblMembers);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // The wait cursor set above is restored here on both the success path and the
                // error path.
                Cursor.Current = Cursors.Default;
            }
        }

        //Reports
        private bool PrintReportForGrid(ref CtlSSDataGrid grd, string strReportTitle, string strRPTFileName, string strReportLegend = "")
        {
            // Prints the given grid through a report preview. An empty grid shows a message and
            // returns false. More than 5000 rows asks for confirmation with the second button as
            // the default, and declining returns false. Both early returns still pass through
            // finally, which undims the form and re-enables the grid and the tab.
            try
            {
                if (grd.DataGridViewControl.Rows.Count == 0)
                {
                    SS_Messaging.DisplayInfoMsg("There is no data in the grid.", "Nothing to print...");
                    return false;
                }
                else if (grd.DataGridViewControl.Rows.Count > 5000 && SS_Messaging.DisplaySanityCheckMsg("You are about to print over 5000 rows of information.  Continue?", "Are you sure...?", MessageBoxDefaultButton.Button2) == false)
                {
                    return false;
                }

                // The grid and the tab are disabled before DoEvents, so the disabled state is
                // painted before the work table is built and filled.
                grd.Enabled = false;
                tabSubgroups.Enabled = false;
                System.Windows.Forms.Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                DimTheForm(true);

                // The table definition is built from the grid's columns at the report database
                // location. It is disposed when this block ends, after the work table has been
                // cleared.
                using (SS_DB.Cls_DatabaseTableDefinition report_tblWork = grd.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation))
                {
                    //CREATE THE TABLE FOR THE DATA
                    SS_Reporting.CreateWorkTableFromTableDef(report_tblWork);

                    // INITIALIZE ANY SORT FIELDS THAT WE MAY NEED TO INITIALIZE FOR THIS REPORT
                    // NO NEED TO HAVE A DEFAULT BECAUSE ALL FIELDS WILL BE ADDED IN THE ORDER AS SENT BY THE USER
                    List<SS_Reporting.Cls_CrystalReportsSortField> crysSortFields = new List<SS_Reporting.Cls_CrystalReportsSortField>();

                    // When filling the work table fails, no preview is shown, yet the method still
                    // reaches return true.
                    if (FillReportWorkTableForGrid(ref grd, in report_tblWork) == true)
                    {
                        // NOW PRINT THE REPORT - CREATE THE REPORT SUBTITLE WITH INFORMATION WE COLLECTED FROM THE QUERY FORM
                        string strReportSubtitle;
                        string strReportOptional;
                        // The subtitle comes from the grid's current search and filter caption.
                        // The optional text comes from the print option chosen on the grid.
                        strReportSubtitle = grd.GetSearchAndFilterCaption();
                        strReportOptional = grd.SelectedPrintOptionDisplayText;

                        //NOW MODIFY THE RPT FILE, CLOSE THE DATABASE CONNECTION TO THE WORK FILE, AND DISPLAY THE REPORT WITH THE RIGHT DATAFILE AND SUBTITLE
                        using (SS_Reporting.Cls_CrystalReportViewerSettings objReportViewerSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
                        {
                            // SET WHAT THE CRYSTAL DESIGNER NEEDS TO RUN THE REPORT
                            objReportViewerSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                            objReportViewerSettings.ReportDefaultTitle = grd.GridDisplayName;
                            objReportViewerSettings.ReportFileName = strRPTFileName;
                            objReportViewerSettings.ReportFontName = SS_Project.Cls_Project.DefaultReportFontName;
                            objReportViewerSettings.ReportFontScale = 0;
                            objReportViewerSettings.ShowDrillDown = false;
                            // The group tree is shown only when a print option is selected, that
                            // is, when its display text is not empty.
                            objReportViewerSettings.ShowTree = (strReportOptional.Length == 0 ? false : true);

                            // THE PARAMETER COLLECTION CONTAINS ALL OF THE FIELDS - INCLUDING ANY THAT ARE OPTIONAL
                            objReportViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                            // Example: a title of Members with the optional text Marital status
                            // becomes Members (by Marital status). With no option, the title is
                            // passed unchanged.
                            objReportViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), strReportTitle + (strReportOptional.Length == 0 ? "" : " (by " + strReportOptional + ")")));
                            objReportViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), strReportSubtitle));
                            objReportViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), ""));
                            objReportViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("Group1Field", typeof(string), grd.SelectedPrintOption));
                            if (strReportLegend.Length > 0)
                            {
                                // ReportLegend is added only when a legend was passed, so callers
                                // that rely on the default empty legend send no such parameter.
                                objReportViewerSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportLegend", typeof(string), strReportLegend));
                            }

                            // The screen that holds this form is passed to the preview form, and
                            // the preview is then centered on this form before it opens.
                            Screen objScreen = Screen.FromControl(this);
                            using (frmReportPreview frm = new frmReportPreview(objReportViewerSettings, ref objScreen, false))
                            {
                                Form objForm = frm;
                                Form objParentForm = this;
                                SS_UI.CenterFormToParent(in objForm, in objParentForm, 0, 0);
                                // ShowDialog blocks until the preview closes, so the work table is
                                // cleared only after the user has finished with the report.
                                frm.ShowDialog();
                            }
                        }

                        // DISCONNECT THE WORK FILE WE JUST USED FOR THE REPORT
                        using (OleDbConnection objReportCnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                        {
                            // Clearing uses a separate connection to the report database, not the
                            // main database.
                            objReportCnn.Open();

                            // DISCONNECT THE TABLE NOW SO THAT IT CAN BE USED BY ANOTHER REPORT
                            SS_Reporting.ClearWorkTable(in objReportCnn, report_tblWork.TableName);
                        }
                    }
                }

                // ResetProgressBar runs only when the try block reaches its end, not on the early
                // returns or on an error.
                ResetProgressBar();
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                // On every exit, including errors, the finally block undims the form, restores the
                // cursor and re-enables the tab and the grid.
                DimTheForm(false);
                Cursor.Current = Cursors.Default;
                tabSubgroups.Enabled = true;
                grd.Enabled = true;
            }
        }

        /// <summary>
        /// Sets every report selection field back to zero or empty and blanks
        /// lblReportWhoDisplayText.
        /// </summary>
        private void ResetAllReportVars()
        {
            mintReport_SubgroupID = 0;
            mstrReport_SubgroupTempTable = string.Empty;
            mbytReport_ListType = 0;
            mstrReport_ListName = string.Empty;
            mstrReport_ListCategory = string.Empty;
            mintReport_PersonID = 0;
            mintReport_HouseholdID = 0;
            lblReportWhoDisplayText.Text = string.Empty;
        }

        /// <summary>
        /// Undoes InitProgressBar: the value goes back to 0, and the bar host and the cancel button
        /// are hidden. The maximum is left as it was.
        /// </summary>
        private void ResetProgressBar()
        {
            ctlSSProgressBarWpf1.ProgressBarValue = 0;
            wpfHostProgressBar.Visible = false;
            btnCancelProgressBar.Visible = false;
        }

        /// <summary>
        /// Writes the window position and both grid layouts to the user's settings record. Only a
        /// form that has an MDI parent saves anything, so a form floated by TurnMDIParentOnOff
        /// saves nothing.
        /// </summary>
        private void SaveFormPositionAndSettings()
        {
            try
            {
                //IF THIS IS A SUB FORM, THEN SAVE THE LAYOUT INFORMATION.
                //MDICHILD WINDOWS ARE SAVED AND RESTORED AS THEY ARE OPENED; THEY SHOULD NOT SAVE THEMSELVES ON CLOSE.
                if (MdiParent != null)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    //SAVE FORM POSITION 
                    mclsFormSettings.FormWindowState = (byte)WindowState;
                    mclsFormSettings.FormTop = Top;
                    mclsFormSettings.FormLeft = Left;
                    mclsFormSettings.FormHeight = Height;
                    mclsFormSettings.FormWidth = Width;

                    //SAVE COLUMN WIDTHS AND ORDER FOR EACH DATAGRID
                    mclsFormSettings.SetDataGridSetting(0, grdSubgroups.GetGridColumnWidthAndOrder());
                    mclsFormSettings.SetDataGridSetting(1, grdSubgroupPeople.GetGridColumnWidthAndOrder());

                    //WRITE OUT THE USER'S CHANGED SETTINGS
                    using (OleDbConnection cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cn.Open();
                        // One call inserts or updates the record, using a connection opened just
                        // for it and closed when the using block ends.
                        mclsFormSettings.DB_InsertOrUpdate(in cn);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs form start-up in a fixed order: report lists and font choices, then the settings
        /// record, then window placement, then grids and data, then the security controls. DB_Read
        /// must come before InitDataGrids, because the grids take their saved layouts from
        /// mclsFormSettings.
        /// </summary>
        private void SetupUI()
        {
            try
            {
                // LOAD COMBOS SHOWING REPORTS LIST, FONTS, AND FONT SIZES                
                ListBox objDummyLBO = new ListBox();
                // LoadListbox_Reports takes a second list box by ref. A throwaway one is passed,
                // and its contents are never used.
                LoadListbox_Reports(ref lboReportsList, ref objDummyLBO);
                SS_Reporting.LoadCombo_ReportFonts(ref cboReportFont);
                SS_Reporting.LoadCombo_ReportFontScale(ref cboReportFontScale);

                // READ THE USER'S EXISTING SETTINGS RECORD, IF IT EXISTS
                using (OleDbConnection cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cn.Open();
                    // The record is looked up with 0, the user ID and this form's Name.
                    mclsFormSettings.DB_Read(cn, 0, mstrUserID, Name);
                }

                //SET THE UI - IF A NEW USER, THEN SET THE DEFAULT WIDTHS
                if (mclsFormSettings.IsFormDefNew() == false)
                {
                    // A saved record restores the window state. Any stored value other than 2 or 1
                    // applies the saved size and position instead, then runs the out-of-bounds
                    // check.
                    if (mclsFormSettings.FormWindowState == 2) // MAXIMIZED
                    {
                        WindowState = FormWindowState.Maximized;
                    }
                    else if (mclsFormSettings.FormWindowState == 1) // NORMAL
                    {
                        WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        Height = mclsFormSettings.FormHeight;
                        Width = mclsFormSettings.FormWidth;
                        Left = mclsFormSettings.FormLeft;
                        Top = mclsFormSettings.FormTop;
                        SS_UI.TestForFormPositionOutOfBounds(this);
                    }
                }
                else
                {
                    // A user with no saved record gets a 950 by 640 window centered in the MDI
                    // parent. The 800 by 530 minimum size is set only on this first-run branch.
                    this.Size = new Size(950, 640);
                    SS_UI.CenterFormInMDIParent(this);

                    //FORM LOOKS BEST WITH THIS MINIMUM SIZE
                    this.MinimumSize = new Size(800, 530);
                }

                //THIS FORM HAS GRIDS AND THE USER CAN ALTER THEIR WIDTHS; THEREFORE, INIT THE DATAGRIDVIEW WITH THE VALUES IN THE MEMBERS TABLE, OR THIS USER'S SETTINGS FOR MEMBERS, OR THE DEFAULTS
                InitDataGrids(false);

                //INIT THE GRID NAMES USED TO FIND A RECORD
                grdSubgroups.ColumnNameForDisplayText = "SubgroupName";
                // The people grid gets an empty display-text column name.
                grdSubgroupPeople.ColumnNameForDisplayText = string.Empty;

                //READ THE NEEDED DATABASE TABLES AND FILL IN THE FORM.
                LoadAndDisplayData(0, 0);

                // ONLY THE SYSTEM ADMIN CAN CHANGE THE SUBGROUP SECURITY SETTINGS
                chkSecurityMembershipSuper.Enabled = mbIsSysAdmin;
                chkSecurityAttendanceSuper.Enabled = mbIsSysAdmin;
                chkSecurityContributionsSuper.Enabled = mbIsSysAdmin;
                chkSecurityUserIDs.Enabled = mbIsSysAdmin;
                btnSaveSecuritySettings.Enabled = mbIsSysAdmin;
                // The user ID list stays disabled at this point, even for an admin.
                lboSecurityUserIDs.Enabled = false;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// When bShowSave is true, image index 0 puts the first image of the button's image list on
        /// the save button; otherwise -1 removes the image. Calls made while
        /// LoadSubgroupSecuritySettings is filling the controls change nothing.
        /// </summary>
        private void ShowUserSecuritySaveButtonIcon(bool bShowSave)
        {
            // ONLY CHANGE THE ICON IF THE SETTINGS ARE NOT BEING LOADED
            if (mbIsLoadingSecuritySettings == false)
            {
                if (bShowSave == true)
                {
                    btnSaveSecuritySettings.ImageIndex = 0;
                }
                else
                {
                    btnSaveSecuritySettings.ImageIndex = -1;
                }
            }
        }

        /// <summary>
        /// Toggles the form between an MDI child and a floating top-level window. Detaching keeps
        /// the parent in mfrmMDIParent so it can be restored later. Reattaching first sets the
        /// Normal window state, then restores the parent, clears the field and centers the form in
        /// the MDI area. Each direction also swaps the button image and the tooltip.
        /// </summary>
        public void TurnMDIParentOnOff()
        {
            if (MdiParent != null)
            {
                mfrmMDIParent = MdiParent;
                MdiParent = null;
                btnMDIParentOnOff.Image = Properties.Resources.Float_stop;
                toolTip1.SetToolTip(btnMDIParentOnOff, SS_Messaging.Tooltip_UnfloatWindow);
            }
            else
            {
                WindowState = FormWindowState.Normal;
                MdiParent = mfrmMDIParent;
                mfrmMDIParent = null;
                btnMDIParentOnOff.Image = Properties.Resources.Float_start;
                toolTip1.SetToolTip(btnMDIParentOnOff, SS_Messaging.Tooltip_FloatWindow);

                // CENTER THE FORM IN THE MDICHILD AREA
                SS_UI.CenterFormInMDIParent(this);
            }
        }

    }
}
