/*
 * Sets up the Weddings and Deaths grids on the membership form. Each method fills a CtlSSDataGrid
 * passed by the caller. It builds a list of column definitions that tie database fields to grid
 * columns, with header text, width, type, date format, visibility, freezing and filterability. It
 * then fixes the column order and hands the list to InitDataGrid. After that it sets the toolbar
 * buttons, partly from the current user's access flags, and loads the filter and subgroup lists.
 * Only the deaths grid lets saved user settings reshape the column list, and only when
 * bForceDefaults is false. Both methods return true on success; on any exception they report
 * through SS_ErrorHandling and return false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_UserInfo;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {
        /// <summary>
        /// Builds the Weddings grid from fixed column definitions and returns true once every step
        /// has run. No saved user settings are read here, so this grid always opens with the layout
        /// below.
        /// </summary>
        private bool InitGrid_CR_Wedding(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // One try wraps the whole setup. If a step throws, the properties set before it stay
            // on grd, the error is reported and the caller gets false.
            try
            {
                // This fixed grid ID differs from the 129 used by the deaths grid. The filter
                // comment further down ties filter definitions to a grid ID, so each grid needs
                // its own.
                grd.DataGridID = 138;
                grd.GridDisplayName = "Weddings";

                // Definitions go into this list in the order they are added. SetColumnDisplayOrder
                // then processes the list by reference before the grid is built from it.
                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> dgvList = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // Cls_DataGridViewColumnDefinition definitions specify how the grid columns populate from the database and display in the grid.
                //      Name, HeaderText, and DataType are all required, everything else is optional.
                //      DataType must match the existing type of the field in the Cr_Wedding table.
                // This definition controls how the grid loads from the database, how the data grid looks, and how short reports are formatted.

                var objDataGridViewColumnDefinitionCr_Wedding_RegisterId = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "RegisterID", HeaderText = "RegisterID",
                    IsVisible = false, DatabaseFieldName = "RegisterID", DataType = typeof(int), IsFrozen = true };
                // RegisterID is the row key for this grid. It is hidden but frozen, and it is
                // added first, which makes it the column that the Columns[0] line near the end
                // hides again.
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_RegisterId);

                // The two person IDs are hidden integer keys for the two parties. Party 1 is shown
                // as Husband and party 2 as Wife through the name columns below.
                var objDataGridViewColumnDefinitionCr_Wedding_Person1Id = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "Person1ID", HeaderText = "Person1ID",
                    IsVisible = false, DatabaseFieldName = "Person1ID", DataType = typeof(int), IsFrozen = false };
                // Added after RegisterID, so it is not the column at index 0.
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_Person1Id);

                var objDataGridViewColumnDefinitionCr_Wedding_Person2Id = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "Person2ID", HeaderText = "Person2ID",
                    IsVisible = false, DatabaseFieldName = "Person2ID", DataType = typeof(int), IsFrozen = false };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_Person2Id);

                // The date pattern comes from SS_UI.GetWindowsShortDatePattern, so the displayed
                // date follows the machine's regional short-date setting. The wedding date can be
                // filtered, unlike the return date further down.
                var objDataGridViewColumnDefinitionCr_Wedding_EventDate = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "EventDate", HeaderText = "Date", Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(), DatabaseFieldName = "EventDate", DataType = typeof(DateTime), IsFilterable = true };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_EventDate);

                // Also used below as ColumnNameForDisplayText, so renaming this column's Name
                // means changing that string too.
                var objDataGridViewColumnDefinitionCr_Wedding_Name1 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonName1", HeaderText = "Husband",
                    Width = 170, DatabaseFieldName = "PersonName1", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = true };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_Name1);

                // Defined the same way as the Husband column: string type, 100 text size, 170
                // width, filterable.
                var objDataGridViewColumnDefinitionCr_Wedding_Name2 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonName2", HeaderText = "Wife",
                    Width = 170, DatabaseFieldName = "PersonName2", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = true };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_Name2);

                // The Officiant text is capped at 100 characters, while Location below allows 255.
                var objDataGridViewColumnDefinitionCr_Wedding_Officiant = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "Officiant",
                    HeaderText = "Officiant", Width = 170, DatabaseFieldName = "Officiant", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = true };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_Officiant);

                // Location is the widest text field shown here, with a DatabaseTextSize of 255.
                var objDataGridViewColumnDefinitionCr_Wedding_Location = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "Location",
                    HeaderText = "Wedding location", Width = 170, DatabaseFieldName = "Location", DataType = typeof(string), DatabaseTextSize = 255, IsFilterable = true };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_Location);

                // License gets a narrower 110 width but stays filterable.
                var objDataGridViewColumnDefinitionCr_Wedding_License = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "License",
                    HeaderText = "License", Width = 110, DatabaseFieldName = "License", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = true };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_License);

                // Uses the same regional short-date formatting as EventDate but is marked not
                // filterable.
                var objDataGridViewColumnDefinitionCr_Wedding_ReturnDate = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ReturnDate",
                    HeaderText = "Return date", Width = 95, Formatting = SS_UI.GetWindowsShortDatePattern(), DatabaseFieldName = "ReturnDate",
                    DataType = typeof(DateTime), IsFilterable = false };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_ReturnDate);

                // Both witness columns are shown but marked not filterable.
                var objDataGridViewColumnDefinitionCr_Wedding_Witness1 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "Witness1",
                    HeaderText = "Witness 1", Width = 170, DatabaseFieldName = "Witness1", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = false };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_Witness1);

                var objDataGridViewColumnDefinitionCr_Wedding_Witness2 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "Witness2",
                    HeaderText = "Witness 2", Width = 170, DatabaseFieldName = "Witness2", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = false };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_Witness2);

                // Register numbers are typed as string, not int, and no DatabaseTextSize is set
                // for them.
                var objDataGridViewColumnDefinitionCr_Wedding_PersonRegisterNumber1 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonRegisterNumber1",
                    HeaderText = "Husb. reg. num.", Width = 140, DatabaseFieldName = "PersonRegisterNumber1", DataType = typeof(string), IsFilterable = true };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_PersonRegisterNumber1);

                var objDataGridViewColumnDefinitionCr_Wedding_PersonRegisterNumber2 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonRegisterNumber2",
                    HeaderText = "Wife reg. num.", Width = 140, DatabaseFieldName = "PersonRegisterNumber2", DataType = typeof(string), IsFilterable = true };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_PersonRegisterNumber2);

                // The two birth-name columns are not symmetric. Party 1's birth name is hidden and
                // keeps its field name as the header; party 2's is visible as "Wife birth name".
                var objDataGridViewColumnDefinitionCr_Wedding_PersonBirthName1 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonBirthName1",
                    HeaderText = "PersonBirthName1", DatabaseFieldName = "PersonBirthName1", DataType = typeof(string), IsVisible = false };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_PersonBirthName1);

                // IsVisible is set explicitly to true here, while most visible columns leave it
                // unset.
                var objDataGridViewColumnDefinitionCr_Wedding_PersonBirthName2 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonBirthName2",
                    HeaderText = "Wife birth name", Width = 140, DatabaseFieldName = "PersonBirthName2", DataType = typeof(string), IsFilterable = true, IsVisible = true };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_PersonBirthName2);

                // The residence, age and membership columns are all hidden. The comment above the
                // list says these definitions also control how the grid loads from the database.
                var objDataGridViewColumnDefinitionCr_Wedding_PersonResidence1 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonResidence1",
                    HeaderText = "PersonResidence1", DatabaseFieldName = "PersonResidence1", DataType = typeof(string), DatabaseTextSize = 255, IsVisible = false };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_PersonResidence1);

                var objDataGridViewColumnDefinitionCr_Wedding_PersonResidence2 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonResidence2",
                    HeaderText = "PersonResidence2", DatabaseFieldName = "PersonResidence2", DataType = typeof(string), DatabaseTextSize = 255, IsVisible = false };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_PersonResidence2);

                // The ages are typed int and the membership flags below are typed bool. Per the
                // comment above the list, each DataType has to match the field's type in the
                // Cr_Wedding table.
                var objDataGridViewColumnDefinitionCr_Wedding_PersonAge1 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonAge1",
                    HeaderText = "PersonAge1", DatabaseFieldName = "PersonAge1", DataType = typeof(int), IsVisible = false };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_PersonAge1);

                var objDataGridViewColumnDefinitionCr_Wedding_PersonAge2 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonAge2",
                    HeaderText = "PersonAge2", DatabaseFieldName = "PersonAge2", DataType = typeof(int), IsVisible = false };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_PersonAge2);

                var objDataGridViewColumnDefinitionCr_Wedding_PersonIsMember1 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonIsMember1",
                    HeaderText = "PersonIsMember1", DatabaseFieldName = "PersonIsMember1", DataType = typeof(bool), IsVisible = false };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_PersonIsMember1);

                var objDataGridViewColumnDefinitionCr_Wedding_PersonIsMember2 = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonIsMember2",
                    HeaderText = "PersonIsMember2", DatabaseFieldName = "PersonIsMember2", DataType = typeof(bool), IsVisible = false };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_PersonIsMember2);

                // Notes allow up to 5000 characters and stay hidden in the grid.
                var objDataGridViewColumnDefinitionCr_Wedding_EventNotes = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "EventNotes",
                    HeaderText = "EventNotes", DatabaseFieldName = "EventNotes", DataType = typeof(string), DatabaseTextSize = 5000, IsVisible = false };
                dgvList.Add(objDataGridViewColumnDefinitionCr_Wedding_EventNotes);

                // The order is fixed on the list before InitDataGrid builds the grid. The deaths
                // grid puts its saved-settings step between these two calls; this grid has none.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref dgvList);
                // InitDataGrid runs only after all definitions exist. Every grd setting below
                // comes after it.
                grd.InitDataGrid(ref dgvList, false);
                // Takes the column Name, not its HeaderText "Husband".
                grd.ColumnNameForDisplayText = "PersonName1";
                grd.ShowCloseButton = false;
                // Add and Delete require HasMembUpdateAccess, but Edit needs only HasMembAccess.
                // The deaths grid ties Edit to update access instead.
                grd.ShowAddButton = Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowEditButton = Cls_UserDetail.HasMembAccess;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                // Of the four custom buttons, only the fourth is used here: it becomes Certificate
                // with its icon, while custom buttons 1 to 3 are hidden just above.
                grd.SetupCustomButton(grd.Button_Custom4, "Certificate", Properties.Resources.certificate_16x);
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                // The first definition is RegisterID, which already has IsVisible false, so this
                // line hides the same column a second time.
                grd.DataGridViewControl.Columns[0].Visible = false; // there is no way to control hiding of the RegisterId field, so we'd have manually hid it if the definition didn't already do it.

                // define the filters to use on this data grid
                // Cls_DataFilterDefinition definitions specify filters that appear on specific data grids, as defined by a data grid ID (IntDataGridId).  The Name must match to
                //      the Name property of an existing data grid column.
                // The Name for a filter definition must match the Name of a data grid column that exists both in the data grid definition AND the data grid's table in the database.
                var lstFilterDef = new List<Cls_DataFilterDefinition>();

                // Both the filter and subgroup lists stay empty for weddings. LoadGridFilters is
                // still called, but it gets no definitions to add.
                var lstSubgroupDef = new List<Cls_DataFilterDefinition>();
                grd.LoadGridFilters(lstFilterDef, lstSubgroupDef);

                // Reached only if every step above ran without throwing.
                return true;
            }
            catch (Exception ex)
            {
                // The form, the exception, and the class and method names taken by reflection are
                // passed to the shared handler. The method then returns false, not rethrowing.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Builds the Deaths grid. It follows the wedding pattern but adds three steps. Saved user
        /// column settings can override the defaults unless bForceDefaults is true. Three columns
        /// are marked for report grouping. Two SQL subgroups split the rows by DeathScope. Returns
        /// true on success and false after reporting any exception.
        /// </summary>
        private bool InitGrid_Deaths(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // Grid ID 129 keeps this grid's filters separate from the weddings grid, which
                // uses 138.
                grd.DataGridID = 129;
                grd.GridDisplayName = "Deaths";

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> dgvList = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // Cls_DataGridViewColumnDefinition definitions specify how the grid columns populate from the database and display in the grid.
                //      Name, HeaderText, and DataType are all required, everything else is optional.
                // This definition controls how the grid loads from the database, how the data grid looks, and how short and detailed reports are formatted.
                var objDataGridViewColumnDefinitionDeathId = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "DeathID", HeaderText = "DeathID", IsVisible = false,
                    DatabaseFieldName = "DeathID", DataType = typeof(int), IsFrozen = true };
                // DeathID is the hidden, frozen key and the first definition, so it is the column
                // that the Columns[0] line re-hides.
                dgvList.Add(objDataGridViewColumnDefinitionDeathId);

                var objDataGridViewColumnDefinitionIndividualId = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ID", HeaderText = "ID", IsVisible = false,
                    DatabaseFieldName = "ID", DataType = typeof(int), IsFrozen = true };
                // ID and IDType are hidden and frozen, like the key. IDType is carried as a
                // string, not a number.
                dgvList.Add(objDataGridViewColumnDefinitionIndividualId);

                var objDataGridViewColumnDefinitionIndividualIdType = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "IDType", HeaderText = "IDType", IsVisible = false,
                    DatabaseFieldName = "IDType", DataType = typeof(string), IsFrozen = true };
                // Four columns are visible and frozen: Scope, Name, Name of deceased, and the
                // hidden key columns before them. They stay fixed while the rest scroll.
                dgvList.Add(objDataGridViewColumnDefinitionIndividualIdType);

                var objDataGridViewColumnDefinitionDeathScope = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "DeathScope", HeaderText = "Scope", Width = 110,
                    DatabaseFieldName = "DeathScope", DataType = typeof(string), IsFrozen = true, IsFilterable = false };
                // DeathScope is not filterable as a column, but the subgroup SQL at the end
                // filters on it by its values 'Individual' and 'Household'.
                dgvList.Add(objDataGridViewColumnDefinitionDeathScope);

                var objDataGridViewColumnDefinitionContactName = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContactName", HeaderText = "Name", Width = 200,
                    DatabaseFieldName = "ContactName", DataType = typeof(string), DatabaseTextSize = 100, IsFrozen = true, IsFilterable = true };
                // ContactName is also used as ColumnNameForDisplayText below, so its Name must
                // stay in step with that string.
                dgvList.Add(objDataGridViewColumnDefinitionContactName);

                var objDataGridViewColumnDefinitionNameOfDeceased = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "NameOfDeceased", HeaderText = "Name of deceased", Width = 200,
                    DatabaseFieldName = "NameOfDeceased", DataType = typeof(string), IsFrozen = true, IsFilterable = true };
                // The deceased's name is a separate column from the contact name, both 200 wide
                // and filterable.
                dgvList.Add(objDataGridViewColumnDefinitionNameOfDeceased);

                var objDataGridViewColumnDefinitionRelationship = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "Relationship", HeaderText = "Relationship", Width = 140,
                    DatabaseFieldName = "Relationship", DataType = typeof(string), IsFilterable = true, IsUsedForReportGrouping = true };
                // Relationship, MinistryGroup and PersonAssigned are the three columns marked
                // IsUsedForReportGrouping in this grid.
                dgvList.Add(objDataGridViewColumnDefinitionRelationship);

                var objDataGridViewColumnDefinitionDateOfDeath = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "DateOfDeath", HeaderText = "Died on", Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(), DatabaseFieldName = "DateOfDeath", DataType = typeof(DateTime), IsFilterable = true };
                // Formatted with the regional short-date pattern, like the wedding dates.
                dgvList.Add(objDataGridViewColumnDefinitionDateOfDeath);

                var objDataGridViewColumnDefinitionDeathMonth = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "DeathMonth", HeaderText = "Month", Width = 110,
                    DatabaseFieldName = "DeathMonth", DataType = typeof(string), IsFilterable = true };
                // The month is carried as its own string column, separate from DateOfDeath, so it
                // can be filtered on directly.
                dgvList.Add(objDataGridViewColumnDefinitionDeathMonth);

                var objDataGridViewColumnDefinitionYearsDeceased = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "YearsDeceased", HeaderText = "Years since", Width = 110,
                    IsVisible = true, DatabaseFieldName = "YearsDeceased", DataType = typeof(int) };
                // Typed int with no Formatting. IsVisible is set to true explicitly.
                dgvList.Add(objDataGridViewColumnDefinitionYearsDeceased);

                var objDataGridViewColumnDefinitionNoteFlag = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "NoteFlag", HeaderText = "Note?", Width = 70,
                    DatabaseFieldName = "NoteFlag", DataType = typeof(string), IsFilterable = true };
                // NoteFlag is a visible, filterable string. The note's ID and text follow as
                // hidden columns.
                dgvList.Add(objDataGridViewColumnDefinitionNoteFlag);

                var objDataGridViewColumnDefinitionNoteId = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "NoteID", HeaderText = "NoteID", DatabaseFieldName = "NoteID", DataType = typeof(int), IsVisible = false };
                dgvList.Add(objDataGridViewColumnDefinitionNoteId);

                // NoteText is hidden, capped at 5000 characters and marked ExcludeFromReport, so
                // report output leaves it out even though the grid defines it.
                var objDataGridViewColumnDefinitionNoteText = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "NoteText", HeaderText = "NoteText", DatabaseFieldName = "", DataType = typeof(string),
                    DatabaseTextSize = 5000, IsVisible = false, ExcludeFromReport = true };
                dgvList.Add(objDataGridViewColumnDefinitionNoteText);

                var objDataGridViewColumnDefinitionMinistryGroup = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "MinistryGroup", HeaderText = "Ministry group", Width = 110,
                    DatabaseFieldName = "MinistryGroup", DataType = typeof(string), IsFilterable = true, IsUsedForReportGrouping = true };
                // Second of the three report-grouping columns.
                dgvList.Add(objDataGridViewColumnDefinitionMinistryGroup);

                var objDataGridViewColumnDefinitionPersonAssigned = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonAssigned", HeaderText = "Person assigned", Width = 110,
                    DatabaseFieldName = "PersonAssigned", DataType = typeof(string), IsFilterable = true, IsUsedForReportGrouping = true };
                // Third report-grouping column, also filterable.
                dgvList.Add(objDataGridViewColumnDefinitionPersonAssigned);

                var objDataGridViewColumnDefinitionCellPhone = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "CellPhone", HeaderText = "Cell", Width = 110,
                    DatabaseFieldName = "CellPhone", DataType = typeof(string), IsFilterable = false };
                // All the contact columns from here to the end are shown but marked not
                // filterable.
                dgvList.Add(objDataGridViewColumnDefinitionCellPhone);

                var objDataGridViewColumnDefinitionVisibleHomePhone = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "VisibleHomePhone1", HeaderText = "Home phone", Width = 110,
                    DatabaseFieldName = "VisibleHomePhone1", DataType = typeof(string), IsFilterable = false };
                dgvList.Add(objDataGridViewColumnDefinitionVisibleHomePhone);

                var objDataGridViewColumnDefinitionEmailAddress = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "EmailAddress", HeaderText = "E-mail", Width = 170,
                    DatabaseFieldName = "EmailAddress", DataType = typeof(string), DatabaseTextSize = 100, IsFilterable = false };
                dgvList.Add(objDataGridViewColumnDefinitionEmailAddress);

                var objDataGridViewColumnDefinitionPrimaryAddress = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PrimaryAddress", HeaderText = "Primary address", Width = 200,
                    DatabaseFieldName = "PrimaryAddress", DataType = typeof(string), DatabaseTextSize = 255, IsFilterable = false };
                // Address lines and city/state/postal lines allow 255 characters; the country
                // columns set no DatabaseTextSize.
                dgvList.Add(objDataGridViewColumnDefinitionPrimaryAddress);

                var objDataGridViewColumnDefinitionPrimaryCityStatePostal = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PrimaryCityStatePostal", HeaderText = "Primary city, state, postal code", Width = 200,
                    DatabaseFieldName = "PrimaryCityStatePostal", DataType = typeof(string), DatabaseTextSize = 255, IsFilterable = false };
                dgvList.Add(objDataGridViewColumnDefinitionPrimaryCityStatePostal);

                var objDataGridViewColumnDefinitionPrimaryCountry = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PrimaryCountry", HeaderText = "Primary country", Width = 110,
                    DatabaseFieldName = "PrimaryCountry", DataType = typeof(string), IsFilterable = false };
                dgvList.Add(objDataGridViewColumnDefinitionPrimaryCountry);

                var objDataGridViewColumnDefinitionMailingAddress = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "MailingAddress", HeaderText = "Mailing address", Width = 200,
                    DatabaseFieldName = "MailingAddress", DataType = typeof(string), DatabaseTextSize = 255, IsFilterable = false };
                dgvList.Add(objDataGridViewColumnDefinitionMailingAddress);

                var objDataGridViewColumnDefinitionMailingCityStatePostal = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "MailingCityStatePostal", HeaderText = "Mailing city, state, postal code", Width = 200,
                    DatabaseFieldName = "MailingCityStatePostal", DataType = typeof(string), DatabaseTextSize = 255, IsFilterable = false };
                dgvList.Add(objDataGridViewColumnDefinitionMailingCityStatePostal);

                var objDataGridViewColumnDefinitionMailingCountry = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "MailingCountry", HeaderText = "Mailing country", Width = 110,
                    DatabaseFieldName = "MailingCountry", DataType = typeof(string), IsFilterable = false };
                dgvList.Add(objDataGridViewColumnDefinitionMailingCountry);

                // The default order is set first, so any saved user settings applied next work on
                // a list already in default order.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref dgvList);

                // Customize the data grid columns with user custom settings loaded from the database.
                string sSortAndDisplayDef = mclsFormSettings.GetDataGridSetting(8);
                // Saved settings are applied only when defaults are not forced and the stored
                // string is longer than 10 characters. A shorter string, for example 8 characters,
                // fails the test and the defaults above stay as built.
                if (!bForceDefaults && sSortAndDisplayDef.Length > 10)
                {
                    // Changes dgvList in place before InitDataGrid, so the grid is built with the
                    // user's stored layout rather than the defaults.
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(sSortAndDisplayDef, ref dgvList);
                }

                // Runs after the optional settings step, so whichever list results is the one the
                // grid uses.
                grd.InitDataGrid(ref dgvList, false);
                grd.ColumnNameForDisplayText = "ContactName";
                grd.ShowCloseButton = false;
                grd.ShowAddButton = Cls_UserDetail.HasMembUpdateAccess;
                // Here Edit needs update access, the same as Add and Delete.
                grd.ShowEditButton = Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = Cls_UserDetail.HasMembUpdateAccess;
                // Custom1 copies the address to the clipboard and is given a second,
                // completed-state icon. E-mail and Plan below get one icon each.
                grd.SetupCustomButton(grd.Button_Custom1, "Address", Properties.Resources.CopyToClipboard_16x, SS_Messaging.MsgText_CopyAddrToClipboard,
                     Properties.Resources.CopyToClipboard_Complete_16x);
                grd.SetupCustomButton(grd.Button_Custom2, "E-mail", Properties.Resources.SendEmail_16x, SS_Messaging.MsgText_SendEmail);
                // The Plan button's text is passed as a literal, while the other two buttons take
                // theirs from SS_Messaging.
                grd.SetupCustomButton(grd.Button_Custom3, "Plan", Properties.Resources.UserTask_16x, "Plan a touchpoint");
                // The fourth custom button, which the wedding grid uses for Certificate, is hidden
                // on this grid.
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                // The first definition is DeathID, already hidden, so Columns[0] hides the same
                // column again.
                grd.DataGridViewControl.Columns[0].Visible = false; // there is no way to control hiding of the DeathID field, so we'd have manually hid it if the definition didn't already do it.

                // define the filters to use on this data grid
                // Cls_DataFilterDefinition definitions specify filters that appear on specific data grids, as defined by a data grid ID (IntDataGridId).  The Name must match to
                //      the Name property of an existing data grid column.
                // The Name for a filter definition must match the Name of a data grid column that exists both in the data grid definition AND the data grid's table in the database.
                var lstFilterDef = new List<Cls_DataFilterDefinition>();

                // The two subgroups pass SQL text directly, per geDataFilterType.SQL. Their
                // literals must match the values stored in DeathScope, or the subgroups will match
                // no rows.
                var lstSubgroupDef = new List<Cls_DataFilterDefinition>();
                lstSubgroupDef.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, "Individual", "(DeathScope = 'Individual')")); // second option provides sql directly
                lstSubgroupDef.Add(new Cls_DataFilterDefinition(geDataFilterType.SQL, "Household", "(DeathScope = 'Household')")); // second option provides sql directly
                // Here the filter list is empty and the subgroup list holds the two DeathScope
                // entries.
                grd.LoadGridFilters(lstFilterDef, lstSubgroupDef);

                // Reached only when every step, including the optional saved-settings step, ran
                // without throwing.
                return true;
            }
            catch (Exception ex)
            {
                // Same reporting as the wedding method: the form, the exception, and the class and
                // method names taken by reflection are passed to the shared handler, then false is
                // returned.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }
    }
}
