/*
 * Sets up the person/household edit form and reloads its tree when the data changes. The load
 * handler calls Setup_UI, while the helpers here build the family-members and touchpoints grids,
 * write default form settings, record panel heights and tags, and cap combo text lengths. The
 * enums supply the indexes that tie together panels, their Tag values and the height arrays.
 * RefreshTreeView checks that the current household or person still exists and is not archived. If
 * it does, the tree reloads; if not, the record reloads, and unsaved changes can be saved first or
 * discarded.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        #region enums
        /// <summary>
        /// Each value is a household panel's slot in HouseholdOriginalPanelHeights and is also that
        /// panel's Tag. The seven values run 0 to 6 with no gaps, so the height array needs at
        /// least seven slots. The numbers are not the order in which InitArraysAndTags assigns
        /// them.
        /// </summary>
        private enum HouseholdPanelIndex
        {
            Family = 0,
            Address = 1,
            HouseholdInfo = 2,
            MailingAddress = 3,
            Other = 4,
            Contact = 5,
            Touchpoints = 6
        }

        /// <summary>
        /// Each value is a person panel's slot in PersonOriginalPanelHeights and is also that
        /// panel's Tag. The eight values run 0 to 7, so that array needs at least eight slots.
        /// Adding a panel means adding a value here and a matching height and tag line in
        /// InitArraysAndTags.
        /// </summary>
        private enum PersonPanelIndex
        {
            Church = 0,
            Address = 1,
            PersonalInfo = 2,
            Family = 3,
            Contact = 4,
            WorkSchool = 5,
            Touchpoints = 6,
            Other = 7
        }

        /// <summary>
        /// The address CurrentAddressDisplayed shows: the current household (or the person's own)
        /// address, the two alternates, and the mailing address.
        /// </summary>
        private enum AddressChoice
        {
            HouseholdAddress = 0,
            Alternate1Address = 1,
            Alternate2Address = 2,
            MailingAddress = 3
        }
        /// <summary>
        /// Integer aliases for AddressChoice. Both physical-address constants equal 0
        /// (HouseholdAddress), so a household's own address and a family member's address share one
        /// slot, while alternates are 1 and 2 and mailing is 3.
        /// </summary>
        private const int ADDRESS_PHISICAL_HOUSEHOLD = (int)AddressChoice.HouseholdAddress, ADDRESS_PHISICAL_FAMILY_MEMBER = (int)AddressChoice.HouseholdAddress,
            ADDRESS_ALTERNATE1 = (int)AddressChoice.Alternate1Address, ADDRESS_ALTERNATE2 = (int)AddressChoice.Alternate2Address, ADDRESS_MAILING = (int)AddressChoice.MailingAddress;

        /// <summary>
        /// Positions in image16x16 (Lock_16x, Unlock_16x, Save_16x, Checkmark_16x); -1 shows no image.
        /// A private phone or e-mail shows the lock.
        /// </summary>
        private enum PictureBoxIcons
        {
            NoSelection = -1,
            Locked = 8,
            Unlocked = 9,
            ChangesMade = 10,
            Saved = 11
        }

        /// <summary>The Tag of an address warning picture: 1 an incomplete address, as the validation sets it.</summary>
        private enum Warnings
        {
            IncompleteCurrentAddress = 1
        }
        #endregion

        #region events
        /// <summary>
        /// Form Load handler, and its only job is to call Setup_UI. All the UI setup therefore
        /// happens once the form is created and before it is first shown.
        /// </summary>
        private void frmM_PersonAddEdit_Load(object sender, System.EventArgs e)
        {
            Setup_UI();
        }
        #endregion

        #region private methods
        /// <summary>
        /// Builds the column list for the household-members grid and hands it to the grid control.
        /// It returns false after reporting any exception through SS_ErrorHandling, so callers can
        /// tell whether the grid is usable. The grid comes in by ref and is changed in place.
        /// </summary>
        private bool InitHHMembersGrid(ref CtlSSDataGrid grd)
        {
            try
            {
                // The grid is given ID 0 before its columns are defined.
                grd.DataGridID = 0;

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> arrColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition col;
                // Each definition maps a grid column Name to a DatabaseFieldName in the bound
                // data. The names need not match: Age reads PersonAge and CellPhone reads
                // VisibleCellPhone. PersonID and HouseID stay hidden but are still loaded and
                // filterable.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonID", HeaderText = "PersonID", IsVisible = false, DatabaseFieldName = "PersonID", DataType = typeof(int), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "HouseID", HeaderText = "HouseID", IsVisible = false, DatabaseFieldName = "HouseID", DataType = typeof(int), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "HouseholdPosition", HeaderText = "Sequence", IsVisible = false, Width = PANEL_HEADER_HIGHLIGHT_COLOR, DatabaseFieldName = "HouseholdPosition", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonName", HeaderText = "Name", IsVisible = true, Width = PANEL_HEADER_HIGHLIGHT_COLOR, DatabaseFieldName = "PersonName", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "HouseholdPositionText", HeaderText = "Household Position", IsVisible = true, Width = 140, DatabaseFieldName = "HouseholdPositionText", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "Age", HeaderText = "Age", IsVisible = true, Width = 70, DatabaseFieldName = "PersonAge", DataType = typeof(int), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "IsMember", HeaderText = "Member?", IsVisible = true, Width = 110, DatabaseFieldName = "IsMember", DataType = typeof(bool), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ChurchParticipation", HeaderText = "Participation", IsVisible = true, Width = 110, DatabaseFieldName = "ChurchParticipation", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "CellPhone", HeaderText = "Cell Phone", IsVisible = true, Width = 110, DatabaseFieldName = "VisibleCellPhone", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "IsBaptized", HeaderText = "Baptized?", IsVisible = true, Width = 110, DatabaseFieldName = "IsBaptized", DataType = typeof(bool), IsFilterable = true };
                arrColumns.Add(col);
                // The header text comes from the project's user-defined field label at run time
                // with "?" added, so it changes with the church's settings.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "IsChurchDefined1", HeaderText = SS_Project.Cls_Project.UDF_ChurchDefined1 + "?", IsVisible = true, Width = 110, DatabaseFieldName = "IsChurchDefined1", DataType = typeof(bool), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "RemovedBy", HeaderText = "Removed By", IsVisible = true, Width = 110, DatabaseFieldName = "RemovedBy", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "BirthDate", HeaderText = "Birth Date", IsVisible = true, Width = 110, DatabaseFieldName = "BirthDate", DataType = typeof(DateTime?), IsFilterable = true };
                arrColumns.Add(col);
                // The definitions are passed to SetColumnDisplayOrder before the grid is built, so
                // the order they are listed in here may not be the order shown.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref arrColumns);

                // The second argument to InitDataGrid is false for both grids in this file.
                grd.InitDataGrid(ref arrColumns, false);
                // These two lines work on grid columns by position after InitDataGrid, not by
                // name, so adding, removing or reordering definitions above changes which columns
                // get hidden and widened to 271.
                grd.DataGridViewControl.Columns[0].Visible = false;
                grd.DataGridViewControl.Columns[1].Width = 271;

                return true;
            }
            catch (Exception ex)
            {
                // Errors go to the shared handler with this form, the declaring class name and the
                // method name, found by reflection, so the report shows where the failure happened
                // without any hard-coded text.
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }
        /// <summary>
        /// Builds the touchpoints grid the same way as the members grid and returns false after
        /// reporting a failure. TouchpointID, PersonID, HouseID, IDType and TouchpointScope are
        /// hidden, and the shown columns are status, date, the person it is for, category, who made
        /// it and method.
        /// </summary>
        private bool InitTouchpointsGrid(ref CtlSSDataGrid grd)
        {
            try
            {
                grd.DataGridID = 0;

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> arrColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition col;
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "TouchpointID", HeaderText = "TouchpointID", IsVisible = false, DatabaseFieldName = "TouchpointID", DataType = typeof(int), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "PersonID", HeaderText = "PersonID", IsVisible = false, DatabaseFieldName = "PersonID", DataType = typeof(int), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "HouseID", HeaderText = "HouseID", IsVisible = false, DatabaseFieldName = "HouseID", DataType = typeof(int), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "IDType", HeaderText = "IDType", IsVisible = false, Width = PANEL_HEADER_HIGHLIGHT_COLOR, DatabaseFieldName = "IDType", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "TouchpointStatus", HeaderText = "Status", IsVisible = true, Width = 110, DatabaseFieldName = "TouchpointStatus", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                // The date column uses the Windows short date pattern as its Formatting, even
                // though its DataType is string.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "TouchpointDateTime", HeaderText = "Date", IsVisible = true, Formatting = SS_UI.GetWindowsShortDatePattern(), Width = 110, DatabaseFieldName = "TouchpointDateTime", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "TouchpointScope", HeaderText = "TouchpointScope", IsVisible = false, Width = 170, DatabaseFieldName = "TouchpointScope", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "ContactName", HeaderText = "For", IsVisible = true, Width = 170, DatabaseFieldName = "ContactName", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "TouchpointCategory", HeaderText = "Category", IsVisible = true, Width = 170, DatabaseFieldName = "TouchpointCategory", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "TouchpointBy", HeaderText = "By", IsVisible = true, Width = 170, DatabaseFieldName = "TouchpointBy", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() { Name = "TouchpointMethod", HeaderText = "Method", IsVisible = true, Width = 170, DatabaseFieldName = "TouchpointMethod", DataType = typeof(string), IsFilterable = true };
                arrColumns.Add(col);
                SS_UI_DataGrid.SetColumnDisplayOrder(ref arrColumns);

                // This grid gets no positional fixes after InitDataGrid, unlike the members grid,
                // so its visible columns are exactly the definitions above.
                grd.InitDataGrid(ref arrColumns, false);
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Fills mclsFormSettings with this form's default row and inserts it through the given
        /// open connection. The FormID is the form's Name, the ModuleID is 100, and the UserID is
        /// the signed-in user's ID. The row is keyed on these three values.
        /// </summary>
        private void InitFormSettings(OleDbConnection cnn)
        {
            // Every numbered setting below is stored as the string "False" (bool.ToString), not as
            // a bool. Anything reading them back must parse the text.
            mclsFormSettings.FormID = Name;
            mclsFormSettings.ModuleID = 100;
            mclsFormSettings.UserID = SS_UserInfo.Cls_UserDetail.UserID;

            mclsFormSettings.Setting1 = false.ToString(); // Sort Highest to Lowest
            mclsFormSettings.Setting2 = false.ToString(); // Column Visibility: PersonID
            mclsFormSettings.Setting3 = false.ToString(); // Column Visibility: HouseID
            mclsFormSettings.Setting4 = false.ToString(); // Column Visibility: Head Sequence
            mclsFormSettings.Setting5 = false.ToString(); // Column Visibility: Person Name
            mclsFormSettings.Setting6 = false.ToString(); // Column Visibility: Household Position
            mclsFormSettings.Setting7 = false.ToString(); // Column Visibility: Age
            mclsFormSettings.Setting10 = false.ToString(); // Column Visibility: Member?
            mclsFormSettings.Setting11 = false.ToString(); // Column Visibility: Participation
            mclsFormSettings.Setting12 = false.ToString(); // Column Visibility: Cell Phone
            mclsFormSettings.Setting13 = false.ToString(); // Column Visibility: Baptized?
            mclsFormSettings.Setting14 = false.ToString(); // Column Visibility: Is UDF1?
            mclsFormSettings.Setting15 = false.ToString(); // Column Visibility: Removed By
            mclsFormSettings.Setting16 = false.ToString(); // Column Visibility: Birth Date            
            mclsFormSettings.Setting16 = false.ToString(); // Column Visibility: Birth Date                    
            mclsFormSettings.Setting17 = false.ToString(); // save ColumnOrder
            // The default panel orders, read back at the next start when this form ends without its closing save.
            mclsFormSettings.LargeSetting1 = string.Join("-", HouseholdPanelOrder);
            // The panel orders are joined with "-", so a PersonPanelOrder of 0,1,2 is stored as
            // "0-1-2". Reading them back means splitting on "-".
            mclsFormSettings.LargeSetting2 = string.Join("-", PersonPanelOrder);

            // The insert gets the connection passed in and null for its second argument. The
            // caller owns the connection and must have it open.
            mclsFormSettings.DB_Insert(cnn, null);
        }
        /// <summary>
        /// Records each panel's designer height under its enum index and tags panels and header
        /// labels with the index of their panel. Because it reads the current Height values, it has
        /// to run before anything resizes or collapses the panels, or the recorded heights would be
        /// the changed ones.
        /// </summary>
        private void InitArraysAndTags()
        {
            // Heights are written in enum-index order through casts, so a panel's slot depends
            // only on its enum value, not on its place in this list. For example, the mailing
            // panel goes to slot 3 even though it is set third.
            HouseholdOriginalPanelHeights[(int)HouseholdPanelIndex.Family] = pnlHouseholdFamily.Height;
            HouseholdOriginalPanelHeights[(int)HouseholdPanelIndex.Address] = pnlHouseholdAddress.Height;
            HouseholdOriginalPanelHeights[(int)HouseholdPanelIndex.MailingAddress] = pnlHouseholdMailing.Height;
            HouseholdOriginalPanelHeights[(int)HouseholdPanelIndex.Other] = pnlHouseholdOther.Height;
            HouseholdOriginalPanelHeights[(int)HouseholdPanelIndex.HouseholdInfo] = pnlHouseholdHouseholdInfo.Height;
            HouseholdOriginalPanelHeights[(int)HouseholdPanelIndex.Contact] = pnlHouseholdContact.Height;
            HouseholdOriginalPanelHeights[(int)HouseholdPanelIndex.Touchpoints] = pnlHouseholdTouchpoints.Height;

            PersonOriginalPanelHeights[(int)PersonPanelIndex.Church] = pnlPersonChurch.Height;
            PersonOriginalPanelHeights[(int)PersonPanelIndex.Address] = pnlPersonAddress.Height;
            PersonOriginalPanelHeights[(int)PersonPanelIndex.PersonalInfo] = pnlPersonPersonalInfo.Height;
            PersonOriginalPanelHeights[(int)PersonPanelIndex.Family] = pnlPersonFamily.Height;
            PersonOriginalPanelHeights[(int)PersonPanelIndex.Contact] = pnlPersonContact.Height;
            PersonOriginalPanelHeights[(int)PersonPanelIndex.WorkSchool] = pnlPersonWorkSchool.Height;
            PersonOriginalPanelHeights[(int)PersonPanelIndex.Touchpoints] = pnlPersonTouchpoints.Height;
            PersonOriginalPanelHeights[(int)PersonPanelIndex.Other] = pnlPersonOther.Height;

            // household form tags
            pnlHouseholdFamily.Tag = (int)HouseholdPanelIndex.Family;
            pnlHouseholdAddress.Tag = (int)HouseholdPanelIndex.Address;
            pnlHouseholdMailing.Tag = (int)HouseholdPanelIndex.MailingAddress;
            pnlHouseholdOther.Tag = (int)HouseholdPanelIndex.Other;
            pnlHouseholdHouseholdInfo.Tag = (int)HouseholdPanelIndex.HouseholdInfo;
            pnlHouseholdContact.Tag = (int)HouseholdPanelIndex.Contact;
            pnlHouseholdTouchpoints.Tag = (int)HouseholdPanelIndex.Touchpoints;

            // person form tags
            pnlPersonChurch.Tag = (int)PersonPanelIndex.Church;
            pnlPersonAddress.Tag = (int)PersonPanelIndex.Address;
            pnlPersonPersonalInfo.Tag = (int)PersonPanelIndex.PersonalInfo;
            pnlPersonFamily.Tag = (int)PersonPanelIndex.Family;
            pnlPersonContact.Tag = (int)PersonPanelIndex.Contact;
            pnlPersonWorkSchool.Tag = (int)PersonPanelIndex.WorkSchool;
            pnlPersonTouchpoints.Tag = (int)PersonPanelIndex.Touchpoints;
            pnlPersonOther.Tag = (int)PersonPanelIndex.Other;

            // person form tags
            lblPersonHeadMailingAddress.Tag = (int)PersonPanelIndex.Address;
            lblPersonHeadCellPhone.Tag = (int)PersonPanelIndex.Contact;
            lblPersonHeadHomePhone1.Tag = (int)PersonPanelIndex.Contact;
            lblPersonHeadPersonalEmail.Tag = (int)PersonPanelIndex.Contact;
            lblPersonHeadMembership.Tag = (int)PersonPanelIndex.Church;
            lblPersonHeadPersonAssigned.Tag = (int)PersonPanelIndex.Church;
            lblPersonHeadMinistryGroup.Tag = (int)PersonPanelIndex.Church;
            lblPersonWorkSchoolWorkEmail.Tag = (int)PersonPanelIndex.Contact;
            lblPersonWorkSchoolWorkPhone.Tag = (int)PersonPanelIndex.Contact;

            // household form tags
            lblHouseholdHeadMailingAddress.Tag = (int)HouseholdPanelIndex.Address;
            lblHouseholdHeadPhone1.Tag = (int)HouseholdPanelIndex.Contact;
            lblHouseholdHeadPhone2.Tag = (int)HouseholdPanelIndex.Contact;
            lblHouseholdHeadEmail.Tag = (int)HouseholdPanelIndex.Contact;
            lblHouseholdHeadType.Tag = (int)HouseholdPanelIndex.HouseholdInfo;
            lblHouseholdHeadPersonAssigned.Tag = (int)HouseholdPanelIndex.HouseholdInfo;
            lblHouseholdHeadMinistryGroup.Tag = (int)HouseholdPanelIndex.HouseholdInfo;

            // The form header and the age-or-member-count label are tagged with the household
            // HouseholdInfo index (2) even in person mode. That is the same number as the person
            // PersonalInfo index.
            lblFormHeader.Tag = (int)HouseholdPanelIndex.HouseholdInfo;
            lblFormAgeOrMemberCount.Tag = (int)HouseholdPanelIndex.HouseholdInfo;
        }
        /// <summary>
        /// Event-handler signature around RefreshTreeView, so it can be attached to any
        /// EventHandler-style change event. The sender and arguments are ignored.
        /// </summary>
        private void RefreshTreeViewOnDataChange(object sender, EventArgs e)
        {
            RefreshTreeView();
        }
        /// <summary>
        /// In household mode (PersonHouseholdMode 1) it refreshes around clsHousehold, and in any
        /// other mode around clsPerson. The two branches follow the same steps: reload the
        /// household combo, check that the record exists and is not archived, then either rebuild
        /// the tree or reload the record. The wait cursor is always put back in finally, even when
        /// an error is reported.
        /// </summary>
        public void RefreshTreeView()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                bool blnSuccess = false;
                if (PersonHouseholdMode == 1)
                {
                    // The connection is disposed at the end of this block. The save and reload
                    // steps further down run after it has closed.
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        OleDbCommand cmd = new OleDbCommand("", cnn);

                        // verify that the household exists
                        LoadHouseholdCombo(cmd);
                        // OleDb binds "?" placeholders by position, so "@HouseID" is only a label.
                        // The record counts as existing only if a row has that ID and a null
                        // ArchivalDateTime, so an archived household takes the not-found path.
                        cmd.CommandText = "SELECT HouseID FROM " + SS_DB.T_Households + " WHERE HouseID = ? AND ArchivalDateTime IS NULL";
                        // Clearing first means only this query's single parameter is bound to the
                        // reused command.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@HouseID", clsHousehold.HouseID);
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            // HasRows is enough because only presence matters; no column is read.
                            blnSuccess = dr.HasRows;
                        }

                        // the household still exists so refresh the tree
                        if (blnSuccess)
                        {
                            // ImageIndex -1 on the save button means no pending changes, and the
                            // not-found path below relies on this. The tree filter goes back to
                            // its first entry before the tree is rebuilt, so the refresh is not
                            // narrowed by an earlier filter choice.
                            btnFormSave.ImageIndex = -1;
                            cboFormTreeViewFilters.SelectedIndex = 0;
                            LoadTreeView(cnn, "", false);

                            // If the rebuilt tree has no nodes, the form closes; otherwise the
                            // first node is selected.
                            if (trFormHouseholds.Nodes.Count == 0)
                            {
                                Close();
                            }
                            else
                            {
                                trFormHouseholds.SelectedNode = trFormHouseholds.Nodes[0];
                            }
                        }
                    }

                    // Not found means the record is missing or archived. A save-button image index
                    // above -1 means there are unsaved edits, so the user is asked what to do
                    // before they are overwritten.
                    if (!blnSuccess)
                    {
                        if (btnFormSave.ImageIndex > -1)
                        {
                            // The question defaults to the second button. When
                            // DisplaySanityCheckMsg returns false, the edits are discarded and the
                            // household is reloaded from the database by its ID.
                            if (!SS_Messaging.DisplaySanityCheckMsg("You have changes made to the current household! Do you want to save them before the edit window refreshes?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                LoadHousehold(clsHousehold.HouseID, false);
                            }
                            else
                            {
                                // Clicking the save button runs its normal save handler. If the
                                // image index is still above -1 afterwards, the save is taken as
                                // failed, the record is not reloaded and the user's edits stay on
                                // screen.
                                btnFormSave.PerformClick();

                                if (btnFormSave.ImageIndex > -1)
                                {
                                    SS_Messaging.DisplayInfoMsg("The tree refresh could not complete because of a data problem with the current household. Resolve the issue and exit the edit window to refresh the tree.", SS_Messaging.Msg_CannotContinue);
                                }
                                else
                                {
                                    LoadHousehold(clsHousehold.HouseID, false);
                                }
                            }
                        }
                        else
                        {
                            // With no pending edits the household is reloaded at once. Nothing is
                            // lost, because the form matched the stored data.
                            LoadHousehold(clsHousehold.HouseID, false);
                        }
                    }
                }
                else
                {
                    // Person mode repeats the household steps, but checks clsPerson.PersonID
                    // against SS_DB.T_People and reloads with LoadPerson.
                    blnSuccess = false;
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        OleDbCommand cmd = new OleDbCommand("", cnn);

                        // verify that the person exists
                        LoadHouseholdCombo(cmd);
                        cmd.CommandText = "SELECT PersonID FROM " + SS_DB.T_People + " WHERE PersonID = ? AND ArchivalDateTime IS NULL";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@PersonID", clsPerson.PersonID);
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            blnSuccess = dr.HasRows;
                        }

                        // the person still exists so refresh the tree
                        if (blnSuccess)
                        {
                            btnFormSave.ImageIndex = -1;
                            cboFormTreeViewFilters.SelectedIndex = 0;
                            // The tree is rebuilt through the still-open connection, with an empty
                            // string and false as its other arguments, just as in household mode.
                            LoadTreeView(cnn, "", false);

                            if (trFormHouseholds.Nodes.Count == 0)
                            {
                                Close();
                            }
                            else
                            {
                                trFormHouseholds.SelectedNode = trFormHouseholds.Nodes[0];
                            }
                        }
                    }

                    if (!blnSuccess)
                    {
                        if (btnFormSave.ImageIndex > -1)
                        {
                            // The same save-or-discard choice as for households: false discards
                            // and reloads the person, and true tries a save first.
                            if (!SS_Messaging.DisplaySanityCheckMsg("You have changes made to the current person! Do you want to save them before the edit window refreshes?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                LoadPerson(clsPerson.PersonID, false);
                            }
                            else
                            {
                                btnFormSave.PerformClick();

                                // A save-button index still above -1 means the save did not clear
                                // the pending state, so the person is left as edited and the user
                                // is told how to finish the refresh.
                                if (btnFormSave.ImageIndex > -1)
                                {
                                    SS_Messaging.DisplayInfoMsg("The tree refresh could not complete because of a data problem with the current person. Resolve the issue and exit the edit window to refresh the tree.", SS_Messaging.Msg_CannotContinue);
                                }
                                else
                                {
                                    LoadPerson(clsPerson.PersonID, false);
                                }
                            }
                        }
                        else
                        {
                            LoadPerson(clsPerson.PersonID, false);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception from the database, the tree load or the save is reported here, and
                // the method then returns normally. Part of the refresh may already have happened.
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Sets MaxLength on the inner combo box of each custom combo from the LengthRestrictions
        /// enums, so the user cannot type more than the limit those enums set for each field.
        /// </summary>
        private void LoadComboLengths()
        {
            // Person Fields
            cboPersonPersonalInfoSuffix.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.Suffix;
            cboPersonPersonalInfoTitle.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.Title;
            cboPersonPersonalInfoEthnicOrigin.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.EthnicOrigin;
            cboPersonPersonalInfoChurchBackground.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.ReligiousBackground;
            cboPersonPersonalInfoMaritalStatus.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.MaritalStatus;
            cboPersonContactPreferredContactMethod.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.PreferredContactMethod;
            cboPersonFamilyFamilyRelationship.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.HouseholdPosition;
            cboPersonOtherOption1.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.NameDefined1;
            cboPersonOtherOption2.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.NameDefined2;
            cboPersonOtherOption3.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.NameDefined3;

            cboPersonWorkSchoolOccupationOrTitle.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.Occupation;
            cboPersonWorkSchoolWorkShift.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.WorkShift;
            cboPersonWorkSchoolEducationLevel.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.EducationLevel;
            cboPersonWorkSchoolMilitaryStatus.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.MilitaryStatus;
            cboPersonWorkSchoolCurrentSchool.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.SchoolName;
            cboPersonWorkSchoolGrade.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.GradeInSchool;

            cboPersonChurchSundaySchoolGrade.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.SundaySchoolClass;
            cboPersonChurchParticipation.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.ChurchParticipation;
            cboPersonChurchSection.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.ChurchSection;
            cboPersonChurchMembershipCode.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.MembershipType;
            cboPersonChurchReceivedBy.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.ReceivedBy;
            cboPersonChurchRemovedBy.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.RemovedBy;
            cboPersonChurchPersonAssigned.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.PersonAssigned;
            cboPersonChurchMinistryGroup.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.MinistryPlacement;

            cboPersonAddressCity.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.City;
            cboPersonAddressCountyCode.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.County;

            // Household Fields
            cboHouseholdOtherOption1.ComboBoxControl.MaxLength = (int)Cls_Household.LengthRestrictions.HouseholdNameDefined1;
            cboHouseholdOtherOption2.ComboBoxControl.MaxLength = (int)Cls_Household.LengthRestrictions.HouseholdNameDefined2;
            cboHouseholdOtherOption3.ComboBoxControl.MaxLength = (int)Cls_Household.LengthRestrictions.HouseholdNameDefined3;

            cboHouseholdHouseholdInfoType.ComboBoxControl.MaxLength = (int)Cls_Household.LengthRestrictions.HouseholdType;
            cboHouseholdHouseholdInfoPersonAssigned.ComboBoxControl.MaxLength = (int)Cls_Household.LengthRestrictions.PersonAssigned;
            cboHouseholdHouseholdInfoMinistryGroup.ComboBoxControl.MaxLength = (int)Cls_Household.LengthRestrictions.MinistryPlacement;

            // The household city and county combos use the Cls_Person limits, so changing a person
            // City or County limit changes both forms.
            cboHouseholdAddressCity.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.City;
            cboHouseholdAddressCountyCode.ComboBoxControl.MaxLength = (int)Cls_Person.LengthRestrictions.County;
        }
        #endregion
    }
}
