/*
 * Loads, shows and saves the contributor edit window: it fills the recurrent-offering and
 * gift-in-kind grids and the two contributor pickers for the contributor held in clsContributor,
 * builds the contributor tree, shows the people's photos, and writes edits back. The save button's
 * ImageIndex acts as shared state: -1 means nothing is pending, other values mean edits wait to be
 * saved, and StoplightRed marks a save whose input check failed. The refresh, tree-select and save
 * handlers all read or set that value. Collapsible panels are laid out in PanelOrder, with each
 * panel's Tag serving as both its EditFormPanels value and its index into OriginalPanelHeights.
 * Database loaders use the caller's open connection, while the refresh and save handlers open
 * their own, and most methods pass exceptions to SS_ErrorHandling.ProcessError instead of
 * rethrowing.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using static ShepherdsStaffCentral.SS_Project;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Drawing;
using System.Linq;
using System.Data;

namespace ShepherdsStaffCentral
{
    public partial class frmC_ContributorDetails : Form
    {
        /// <summary>
        /// Fills the recurrent offerings grid with the current contributor's rows, newest begin
        /// date first. The column aliases (ro_id, ro_total_amt, ro_begin_date and so on) become the
        /// DataTable column names the grid is bound to, so renaming an alias changes what the grid
        /// sees. The connection must already be open.
        /// </summary>
        private void LoadRecurrentOfferingsGrid(OleDbConnection cnn)
        {
            OleDbCommand cmd = new OleDbCommand("", cnn);

            //load the datagridview
            try
            {
                // OleDb binds "?" placeholders by position, not by name, so the single parameter
                // added below fills the ContributorID test.
                cmd.CommandText = "SELECT RecurrentOfferingID AS ro_id, ContributorID, FrequencyID AS [Frequency], " +
                    "TotalAmount AS ro_total_amt, BeginDate AS ro_begin_date, EndDate AS ro_end_date, LastDateApplied AS last_date_applied " +
                    "FROM " + SS_DB.T_ContribRecurrentOfferings +
                    " WHERE ContributorID = ?" +
                    " ORDER BY BeginDate DESC";
                cmd.Parameters.AddWithValue("?", clsContributor.ContributorID);
                using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    System.Data.DataTable dt = new System.Data.DataTable("BatchGrid");
                    // DataTable.Load reads the whole result set before the reader is disposed by
                    // the using block, so the grid keeps its data after the reader closes.
                    dt.Load(dr);

                    //point a binding source at the datagridview
                    grdRecurrentOfferings.SetGridDataSource(ref dt);
                }
            }
            catch (Exception ex)
            {
                // Errors go to the shared handler with code "0" and the class and method names
                // taken from reflection, so the grid is left as it was.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Same pattern as the recurrent offerings loader, but for gifts in kind: the contributor's
        /// rows, newest GIK_Date first, bound into grdGiftsInKind.
        /// </summary>
        private void LoadGiftsInKindGrid(OleDbConnection cnn)
        {
            OleDbCommand cmd = new OleDbCommand("", cnn);

            //load the datagridview
            try
            {
                cmd.CommandText = "SELECT GIK_ID, ContributorID, GIK_Date, GIK_Description FROM " + SS_DB.T_ContribGiftInKind +
                    " WHERE ContributorID = ?" +
                    " ORDER BY GIK_Date DESC";
                cmd.Parameters.AddWithValue("?", clsContributor.ContributorID);
                using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    System.Data.DataTable dt = new System.Data.DataTable("BatchGrid");
                    dt.Load(dr);

                    //point a binding source at the datagridview
                    grdGiftsInKind.SetGridDataSource(ref dt);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Re-syncs the window when a membership grid elsewhere changes. It first checks that the
        /// current Person1 still exists and is not archived, then takes one of three paths: it
        /// rebuilds the tree if the record is gone, asks about saving if edits are pending, or
        /// otherwise reloads the contributor so changes made in other windows show up.
        /// </summary>
        private void RefreshTreeViewOnMembershipGridChange(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    OleDbCommand cmd = new OleDbCommand("", cnn);
                    // Stays false when the query returns no rows, for example when the person was
                    // deleted or has an ArchivalDateTime. In that case the window can no longer
                    // show this record.
                    var bFindReturnedRecord = false;

                    #region Find person relative to tree refreshing event
                    cmd.CommandText = "SELECT PersonID FROM " +
                        SS_DB.T_People +
                        " WHERE PersonID = ?" +
                        " AND ArchivalDateTime IS NULL";
                    cmd.Parameters.AddWithValue("?", clsPerson1.PersonID);
                    using (OleDbDataReader drFindCon = cmd.ExecuteReader())
                    {
                        bFindReturnedRecord = drFindCon.HasRows;
                    }
                #endregion

                    //if the record no longer exists, close the form and return
                    if (!bFindReturnedRecord)
                    {
                        #region Existing saved record is no longer available
                        // Clears the pending-changes marker first, so nothing later treats the
                        // vanished record as unsaved, then resets the filter to "All" and reloads
                        // the tree with the open connection.
                        btnFormSave.ImageIndex = -1;
                        cboFormTreeViewFilters.SelectedIndex = 0;
                        LoadTreeView(cnn);
                        // With no contributors left, the window closes. Otherwise the first node
                        // is selected, which moves the window onto a record that still exists.
                        if (trFormContributors.Nodes.Count == 0)
                        {
                            Close();
                        }
                        else
                        {
                            trFormContributors.SelectedNode = trFormContributors.Nodes[0];
                        }
                        #endregion
                    }
                    //if there are changes waiting to be saved, ask if they want to save before refresh and save if so or abandon changes and load the original record
                    else if (btnFormSave.ImageIndex > -1)
                    {
                        #region Changes made, but not saved
                        // DisplaySanityCheckMsg defaults to its second button. A false result
                        // means the user chose not to save, so the contributor is reloaded from
                        // the database and the edits are dropped.
                        if (!SS_Messaging.DisplaySanityCheckMsg("You have changes made to the current person! Do you want to save them before the edit window refreshes?",
                            "Are you sure...?", MessageBoxDefaultButton.Button2))
                        {
                            LoadContributor(clsContributor.ContributorID);
                        }
                        else
                        {
                            // Runs the save handler in place. That handler sets ImageIndex back to
                            // -1 on success and leaves it at StoplightRed when its input check
                            // fails, so checking ImageIndex right after tells whether the save
                            // went through.
                            btnFormSave.PerformClick();
                            if (btnFormSave.ImageIndex > -1)
                            {
                                // The save failed, so the record is not reloaded, which keeps the
                                // user's edits on screen for them to correct.
                                SS_Messaging.DisplayInfoMsg(
                                    "The tree refresh could not complete because of a data problem with the current person. " +
                                    "Resolve the issue and exit the edit window to refresh the tree.", 
                                    SS_Messaging.Msg_CannotContinue);
                            }
                            else
                            {
                                LoadContributor(clsContributor.ContributorID);
                            }
                        }
                        #endregion
                    }
                    //just reload the record - this allows changes from other forms to come through
                    else
                    {
                        LoadContributor(clsContributor.ContributorID);
                    }
                }

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Restores the cursor on every path, including after an error or after Close().
                Cursor.Current = Cursors.Default;
            }
        }

        private void LoadComboLengths()
        {
        }

        /// <summary>
        /// Fills the two contributor pickers with (PersonID, PersonName) pairs. Each picker lists
        /// people who are not yet Person1 or Person2 of any contributor, plus the person already
        /// assigned, so the current choice stays selectable. The connection must be open, and
        /// clsPerson1 and clsPerson2 must already hold the loaded people.
        /// </summary>
        private void LoadCombos(OleDbConnection cnn)
        {
            try
            {
                //init combos
                cboContributor1.Items.Clear();
                cboContributor2.Items.Clear();
                // Clearing Text as well as Items drops any typed or previously selected value
                // before the lists are refilled.
                cboContributor1.Text = "";
                cboContributor2.Text = "";

                OleDbCommand cmd = new OleDbCommand("", cnn);

                //contributors
                cmd.CommandText = "SELECT PersonID, PersonName FROM " + SS_DB.V_PersonAndContactSource +
                    " WHERE (NOT EXISTS (SELECT DISTINCT Person1ID FROM " + SS_DB.T_Contributors +
                    " WHERE PersonID = Person1ID) " +
                    "AND NOT EXISTS (SELECT DISTINCT Person2ID FROM " + SS_DB.T_Contributors +
                    " WHERE Person2ID <> 0 AND PersonID = Person2ID)) OR PersonID = ? ORDER BY PersonName ASC";
                // This fills the lone "?" after OR, so the current Person1 is listed even though
                // the NOT EXISTS tests would exclude them as an existing contributor.
                cmd.Parameters.AddWithValue("?", clsPerson1.PersonID);

                using (OleDbDataReader drCon = cmd.ExecuteReader())
                {
                    while (drCon.Read())
                    {
                        // Items hold KeyValuePair<int,string>. The save handler casts SelectedItem
                        // back to this type to read the PersonID from Key, so both sides must keep
                        // the same item type.
                        cboContributor1.Items.Add(new KeyValuePair<int, string>
                            (drCon.ConvertToInt32("PersonID"), drCon["PersonName"].ToString()));

                    }
                }

                cboContributor1.ValueMember = "Key";
                cboContributor1.DisplayMember = "Value";
                cboContributor1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                // Autocomplete draws on the list items just loaded, so typing a name narrows to
                // people this query returned.
                cboContributor1.AutoCompleteSource = AutoCompleteSource.ListItems;


                //spouse
                cmd.CommandText = "SELECT PersonID, PersonName FROM " + SS_DB.V_PersonAndContactSource +
                    " WHERE HouseID = ? AND PersonID <> ?" +
                    " AND (NOT EXISTS (SELECT DISTINCT Person1ID FROM " +
                     SS_DB.T_Contributors + " WHERE PersonID = Person1ID) " +
                    "AND NOT EXISTS (SELECT DISTINCT Person2ID FROM " +
                    SS_DB.T_Contributors + " WHERE Person2ID <> 0 AND PersonID = Person2ID)) OR PersonID = ? ORDER BY PersonName ASC";
                // The command object is reused, so the previous parameter is cleared before the
                // three positional values are bound. Their order must match the "?" marks:
                // household, the person to exclude (Person1) and the person to always include
                // (Person2).
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("?", clsPerson1.HouseID);
                cmd.Parameters.AddWithValue("?", clsPerson1.PersonID);
                cmd.Parameters.AddWithValue("?", clsPerson2.PersonID);

                using (OleDbDataReader drCon = cmd.ExecuteReader())
                {
                    while (drCon.Read())
                    {
                        cboContributor2.Items.Add(new KeyValuePair<int, string>
                            (drCon.ConvertToInt32("PersonID"), drCon["PersonName"].ToString()));
                    }
                }

                cboContributor2.ValueMember = "Key";
                cboContributor2.DisplayMember = "Value";
                cboContributor2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboContributor2.AutoCompleteSource = AutoCompleteSource.ListItems;
                // With no eligible spouse rows the picker is disabled, so a second person cannot
                // be chosen.
                cboContributor2.Enabled = cboContributor2.Items.Count == 0 ? false : true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Maps the filter combo's index to a tree reload, skipped while SuspendDataResourceFlag is
        /// set. Indexes follow the order LoadTreeViewFilters adds items: 0 All, 1 current, 2
        /// inactive, 3 removed, 4 visitor households and 5 non-households. That is why index 4
        /// passes the visitor flag and index 5 the IDType clause.
        /// </summary>
        private void LoadTreeViewEventFunction(OleDbConnection cnn)
        {
            try
            {
                if (!SuspendDataResourceFlag)
                {
                    if (cboFormTreeViewFilters.SelectedIndex == 0)
                    {
                        LoadTreeView(cnn);
                    }
                    else if (cboFormTreeViewFilters.SelectedIndex == 1)
                    {
                        LoadTreeView(cnn, "WHERE NumberOfCurrentMembers > 0 ");
                    }
                    else if (cboFormTreeViewFilters.SelectedIndex == 2)
                    {
                        LoadTreeView(cnn, "WHERE NumberOfInactiveMembers > 0 ");
                    }
                    else if (cboFormTreeViewFilters.SelectedIndex == 3)
                    {
                        LoadTreeView(cnn, "WHERE NumberOfRemovedMembers > 0 ");
                    }
                    else if (cboFormTreeViewFilters.SelectedIndex == 5)
                    {
                        LoadTreeView(cnn, "WHERE IDType = 1 ");
                    }
                    else if (cboFormTreeViewFilters.SelectedIndex == 4)
                    {
                        LoadTreeView(cnn, "", true);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Replaces the tree's nodes with one node per row of the contributors table, ordered by
        /// envelope number. Each node's Tag holds the ContributorID as an int, for code that
        /// selects a contributor from the tree.
        /// </summary>
        private void LoadTreeView(OleDbConnection cnn, string strWhereClause = "", bool bVisitorHouseholds = false)
        {
            try
            {
                #region Get contributors in a group from the database
                OleDbCommand cmdCons = new OleDbCommand("SELECT ContributorID, EnvelopeNumber, EnvelopeName FROM " +
                    SS_DB.T_Contributors +
                    " ORDER BY EnvelopeNumber ASC", cnn);

                List<TreeNode> lstTreeNodes = new List<TreeNode>();
                TreeNode tnNode = new TreeNode();

                using (OleDbDataReader drCon = cmdCons.ExecuteReader())
                {
                    int intID = 0;

                    while (drCon.Read())
                    {
                        tnNode = new TreeNode();
                        intID = drCon.ConvertToInt32("ContributorID");
                        // Node text is the envelope name followed by the number in parentheses.
                        // For example, name "Smith Family" with envelope 42 gives "Smith Family
                        // (42)". A null name becomes whatever ConvertNullToString returns for it.
                        tnNode.Text = drCon.ConvertNullToString("EnvelopeName") + " (" + drCon.ConvertToInt32("EnvelopeNumber").ToString() + ")";
                        tnNode.Tag = intID;
                        tnNode.ImageIndex = (int)Cls_Visualization_Resources.ImagesINT.IndividualGreen;

                        lstTreeNodes.Add(tnNode);
                    }
                }
                #endregion

                // Nodes are only cleared when there is something to replace them with, so an empty
                // result leaves the existing tree in place.
                if (lstTreeNodes.Count > 0)
                {
                    trFormContributors.Nodes.Clear();
                    trFormContributors.Visible = true;

                    // BeginUpdate and EndUpdate wrap the bulk AddRange so the tree repaints once
                    // instead of once per node.
                    trFormContributors.BeginUpdate();
                    trFormContributors.Nodes.AddRange(lstTreeNodes.ToArray());

                    trFormContributors.EndUpdate();
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("There are no contributors for this group!", SS_Messaging.Msg_CannotContinue);
                    // An empty group shows a message and switches the filter back to "All".
                    cboFormTreeViewFilters.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this,
                    ex, 
                    string.Empty, 
                    MethodBase.GetCurrentMethod().DeclaringType.Name, 
                    MethodBase.GetCurrentMethod().Name);
            }
        }


        /// <summary>
        /// Shows each person's photo, or the EmptyProfile resource when no filename is set, and
        /// sets the picture tooltips. It also moves picture 1 up or down by yChange pixels when
        /// picture 2 is shown or hidden, to keep the layout compact.
        /// </summary>
        private void LoadPhoto()
        {
            try
            {
                //check for photo switch to use
                const int yChange = 52;

                string dirPath = string.Empty;
                string filePath;
                picContributor1Image.Image = null;
                picContributor2Image.Image = null;

                //set the tool tips so they include the contributor's names
                toolTip1.SetToolTip(picContributor1Image, "Go to " + clsPerson1.FirstName + " " + clsPerson1.LastName
                    + (clsPerson1.LastName[clsPerson1.LastName.Length-1] == 's' ? "' person record" : "'s person record"));

                if (clsContributor.Person2ID > 0)
                    toolTip1.SetToolTip(picContributor2Image, "Go to " + clsPerson2.FirstName + " " + clsPerson2.LastName 
                        + (clsPerson2.LastName[clsPerson2.LastName.Length - 1] == 's' ? "' person record" : "'s person record"));

                #region Person1 image
                if (!clsPerson1.PhotoFilename.IsBlankEmptyOrWhiteSpace())
                {
                    //get the filename
                    if (clsPerson1.DefaultImageSize == 0)
                    {
                        filePath = SS_System.GetPhotoFilePath(ref dirPath) + "2" + clsPerson1.PhotoFilename.ToString();
                    }
                    else if (clsPerson1.DefaultImageSize == 1)
                    {
                        filePath = SS_System.GetPhotoFilePath(ref dirPath) + "1" + clsPerson1.PhotoFilename.ToString();
                    }
                    else
                    {
                        filePath = SS_System.GetPhotoFilePath(ref dirPath) + clsPerson1.PhotoFilename.ToString();
                    }

                    //set the image, nulls will log errors
                    picContributor1Image.Image = Cls_Photo.CreateImageFromStream(filePath);
                }
                else
                {
                    //set the image, nulls will log errors
                    picContributor1Image.Image = ShepherdsStaffCentral.Properties.Resources.EmptyProfile;
                }
                #endregion

                #region Person2 image
                // A Person2ID of 0 means a single contributor, so the second picture is hidden and
                // picture 1 goes back down.
                if (clsContributor.Person2ID > 0)
                {
                    //if the photo picture box was hidden, move the main photo up to accommodate
                    if (!picContributor2Image.Visible)
                        picContributor1Image.Location = new Point(picContributor1Image.Location.X, picContributor1Image.Location.Y - yChange);

                    picContributor2Image.Visible = true;

                    if (!clsPerson2.PhotoFilename.IsBlankEmptyOrWhiteSpace())
                    {
                        //get the filename
                        if (clsPerson2.DefaultImageSize == 0)
                        {
                            filePath = SS_System.GetPhotoFilePath(ref dirPath) + "2" + clsPerson2.PhotoFilename.ToString();
                        }
                        else if (clsPerson2.DefaultImageSize == 1)
                        {
                            filePath = SS_System.GetPhotoFilePath(ref dirPath) + "1" + clsPerson2.PhotoFilename.ToString();
                        }
                        else
                        {
                            filePath = SS_System.GetPhotoFilePath(ref dirPath) + clsPerson2.PhotoFilename.ToString();
                        }

                        //set the image, nulls will log errors
                        picContributor2Image.Image = Cls_Photo.CreateImageFromStream(filePath);
                    }
                    else
                    {
                        //set the image, nulls will log errors
                        picContributor2Image.Image = ShepherdsStaffCentral.Properties.Resources.EmptyProfile;
                    }
                }
                else
                {
                    //if the photo picture box was visible, move the main photo down to accommodate
                    if (picContributor2Image.Visible)
                        picContributor1Image.Location = new Point(picContributor1Image.Location.X, picContributor1Image.Location.Y + yChange);

                    picContributor2Image.Visible = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Opens or collapses each panel from the saved form settings, Setting1 through Setting7.
        /// "True" keeps the panel's current height and "False" collapses it to HeaderLabelHeight.
        /// bool.Parse throws on any other text, and no catch here stops that from reaching the
        /// caller.
        /// </summary>
        private void LoadPanelStates()
        {
            //set the panels to open or closed
            pnlContributorInfo.Height = bool.Parse(clsFormSettings.Setting1) ? pnlContributorInfo.Height : HeaderLabelHeight;
            pnlPledges.Height = bool.Parse(clsFormSettings.Setting2) ? pnlPledges.Height : HeaderLabelHeight;
            pnlOfferings.Height = bool.Parse(clsFormSettings.Setting3) ? pnlOfferings.Height : HeaderLabelHeight;
            pnlYearlySummary.Height = bool.Parse(clsFormSettings.Setting4) ? pnlYearlySummary.Height : HeaderLabelHeight;
            pnlTotals.Height = bool.Parse(clsFormSettings.Setting5) ? pnlTotals.Height : HeaderLabelHeight;
            pnlGiftsInKind.Height = bool.Parse(clsFormSettings.Setting6) ? pnlGiftsInKind.Height : HeaderLabelHeight;
            pnlRecurrentOfferings.Height = bool.Parse(clsFormSettings.Setting7) ? pnlRecurrentOfferings.Height : HeaderLabelHeight;
        }

        private void LoadUserDefinedFieldCaptions()
        {
        }

        /// <summary>
        /// Item order sets the indexes LoadTreeViewEventFunction switches on, so adding or
        /// reordering items here must be matched there.
        /// </summary>
        private void LoadTreeViewFilters()
        {
            cboFormTreeViewFilters.Items.Add("All");
            cboFormTreeViewFilters.Items.Add("Current member households");
            cboFormTreeViewFilters.Items.Add("Inactive member households");
            cboFormTreeViewFilters.Items.Add("Removed member households");
            cboFormTreeViewFilters.Items.Add("Visitor households");
            cboFormTreeViewFilters.Items.Add("Non-households");
        }

        /// <summary>
        /// Shows the data-entry error dialog with the collected message text and returns false when
        /// any validity flag is false or the error code is positive. Otherwise it returns true.
        /// </summary>
        private bool ValidateAllPersonData(OleDbConnection cnn)
        {
            StringBuilder sbErrors = new StringBuilder();
            var iErrorCode = 0;

            bool bMNamesIsValid;
            bool bS1NamesIsValid;
            bool bS2NamesIsValid;
            bool bRNamesIsValid;

            bMNamesIsValid = bS1NamesIsValid = bS2NamesIsValid = bRNamesIsValid = false;

            //if validation fails, display validation form and exit save method
            if (iErrorCode > 0 || !bMNamesIsValid || !bS1NamesIsValid || !bS2NamesIsValid || !bRNamesIsValid)
            {
                using (frmU_DataEntryError frmErrors = new frmU_DataEntryError(sbErrors.ToString()))
                {
                    frmErrors.ShowDialog();
                }

                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// BeforeSelect handler for the tree: when edits are pending it asks Yes, No or Cancel
        /// before another contributor is selected. Setting e.Cancel keeps the current node
        /// selected.
        /// </summary>
        protected void ValidateTreeViewSelect(object sender, TreeViewCancelEventArgs e)
        {
            //check to see if something has changed
            if (!SuspendDataResourceFlag && btnFormSave.ImageIndex > (int)Cls_Visualization_Resources.ImagesINT.NoTransparency)
            {
                DialogResult result;
                StringBuilder sbMessage = new StringBuilder();

                sbMessage.Append("You have made changes to ");
                // Builds a possessive from the header text. A header ending in 's' gets an
                // apostrophe only, so "Jones" becomes "Jones'", while other headers get "'s".
                sbMessage.Append(lblFormHeader.Text + (lblFormHeader.Text[lblFormHeader.Text.Length-1] == 's'? "'" : "'s"));
                sbMessage.Append(" contributor record! Do you wish to save these changes?");

                result = MessageBox.Show(sbMessage.ToString(), "Save changes?",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                //if user chooses save, save record, then select the new node
                if (result == DialogResult.Yes)
                {
                    // Yes runs the save handler. If that handler left the red stoplight, the input
                    // check failed, so the selection is cancelled and the user stays on the
                    // unsaved record.
                    btnFormSave.PerformClick();

                    //if the contributor cannot be validated, exit this save routine
                    if (btnFormSave.ImageIndex == (int)Cls_Visualization_Resources.ImagesINT.StoplightRed)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        btnFormSave.ImageIndex = -1;
                    }
                }
                else if (result == DialogResult.No)
                {
                    // No discards the pending edits by clearing the marker and lets the new
                    // selection proceed. Cancel, or closing the box, keeps the current node.
                    btnFormSave.ImageIndex = -1;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Saves what the window edits: the contributor's people, envelope numbers, statement name,
        /// renumbering and statement choices and online giving numbers, and the e-mail addresses
        /// statements go to. A contributor or envelope number missing turns the indicator red.
        /// </summary>
        private void btnFormSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires a chosen Person1 and two whole-number envelope numbers before touching
                // the database. Blank or non-numeric text, such as "12a", fails TryParse, shows a
                // message and turns the indicator red.
                if (cboContributor1.SelectedIndex < 0 || !int.TryParse(txtContributorInfoCurrentEnvelopeNumber.Text, out int intEnvelope) || !int.TryParse(txtContributorInfoUpcomingEnvelopeNumber.Text, out int intNextEnvelope))
                {
                    SS_Messaging.DisplayInfoMsg("Please choose the contributor and enter the envelope numbers.", SS_Messaging.Msg_CannotContinue);
                    btnFormSave.ImageIndex = (int)Cls_Visualization_Resources.ImagesINT.StoplightRed;
                    return;
                }
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // The cast works because LoadCombos adds only KeyValuePair<int,string> items.
                    clsContributor.Person1ID = ((KeyValuePair<int, string>)cboContributor1.SelectedItem).Key;
                    // No second person selected stores 0. The e-mail loop below skips that 0.
                    clsContributor.Person2ID = cboContributor2.SelectedIndex > -1 ? ((KeyValuePair<int, string>)cboContributor2.SelectedItem).Key : 0;
                    clsContributor.EnvelopeNumber = intEnvelope;
                    clsContributor.NextYearEnvNumber = intNextEnvelope;
                    clsContributor.StatementNameOverride = txtContributorInfoCustomerStatementName.Text.TrimSpacesOrNull();
                    clsContributor.DoNotRenumber = chkContributorInfoSkipEnvWhenRenumbering.Checked;
                    // 0 mail, 1 e-mail, 2 no statements, as LoadContributorData reads it.
                    clsContributor.PreferredStatementMethod = (byte)(!chkContributorInfoSendStatements.Checked ? 2 : rdoContributorInfoStatementsByEmail.Checked ? 1 : 0);
                    // Five slots for up to five online giving numbers. Slots not filled from the
                    // grid, and all slots when the electronic contributor box is unchecked, stay
                    // null.
                    string[] astrGivingIDs = new string[5];
                    if (chkContributorInfoElectronicContributor.Checked)
                        for (int i = 0; i < Math.Min(5, grdElectronicOfferingImportNumbers.DataGridViewControl.Rows.Count); i++)
                            astrGivingIDs[i] = TypeExtensions.TrimSpacesOrNull(Convert.ToString(grdElectronicOfferingImportNumbers.DataGridViewControl.Rows[i].Cells[0].Value));
                    clsContributor.GivingID1 = astrGivingIDs[0];
                    clsContributor.GivingID2 = astrGivingIDs[1];
                    clsContributor.GivingID3 = astrGivingIDs[2];
                    clsContributor.GivingID4 = astrGivingIDs[3];
                    clsContributor.GivingID5 = astrGivingIDs[4];
                    // Writes the contributor record first. The people's e-mail addresses are then
                    // updated separately on the same connection, so those updates do not run if
                    // this call throws.
                    clsContributor.DB_Update(cnn, clsContributor.ContributorID);

                    using (OleDbCommand cmd = new OleDbCommand("UPDATE " + SS_DB.T_People + " SET PersonalEmailAddress = ? WHERE PersonID = ?", cnn))
                    {
                        // Pairs each person with the e-mail box for them. A key of 0 or below,
                        // meaning no person, is skipped, so a single contributor updates one row.
                        foreach (var kvp in new[] { new KeyValuePair<int, string>(clsContributor.Person1ID, txtContributorInfoContributorEmail.Text), new KeyValuePair<int, string>(clsContributor.Person2ID, txtContributorInfoJointContributorEmail.Text) })
                        {
                            if (kvp.Key <= 0) continue;
                            cmd.Parameters.Clear();
                            // Blank or whitespace-only e-mail text is stored as a database NULL
                            // rather than an empty string. The parameter names are for readability
                            // only, because OleDb binds by position.
                            cmd.Parameters.AddWithValue("@PersonalEmailAddress", (object)TypeExtensions.TrimSpacesOrNull(kvp.Value) ?? DBNull.Value);
                            cmd.Parameters.AddWithValue("@PersonID", kvp.Key);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                // Both markers are cleared only after every write succeeds. On an exception the
                // catch runs instead, and the indicator keeps its previous value.
                HaveChangesBeenMade = false;
                btnFormSave.ImageIndex = -1;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Panel and expand/collapse section management
        /// <summary>
        /// Lays out the collapsible panels top to bottom in the order held in PanelOrder. Each
        /// entry is an EditFormPanels value, and ResizePanelAndEditNavigationButtons returns the Y
        /// position for the next panel. intIndex is the panel's position in that order, and
        /// intTagToColor is forwarded unchanged (-1 from the move and expand-all or collapse-all
        /// handlers).
        /// </summary>
        private void OrderCollapsibleTabs(int intTagToColor)
        {
            try
            {
                #region Resize method for collapsible, sortable panels
                int intY = 0;
                int intIndex = 0;

                //turn off autoscroll of parent panel so that we don't mess up the positioning on resize
                pnlScrollingData.AutoScroll = false;

                //order the panels in an array style method
                foreach (var panel in PanelOrder)
                {
                    switch (panel)
                    {
                        case (int)Cls_Visualization_Resources.EditFormPanels.Contributor:
                            intY = ResizePanelAndEditNavigationButtons(pnlContributorInfo, intY, intIndex, PanelOrder, intTagToColor);
                            break;
                        case (int)Cls_Visualization_Resources.EditFormPanels.GiftsInKind:
                            intY = ResizePanelAndEditNavigationButtons(pnlGiftsInKind, intY, intIndex, PanelOrder, intTagToColor);
                            break;
                        case (int)Cls_Visualization_Resources.EditFormPanels.Offerings:
                            intY = ResizePanelAndEditNavigationButtons(pnlOfferings, intY, intIndex, PanelOrder, intTagToColor);
                            break;
                        case (int)Cls_Visualization_Resources.EditFormPanels.Pledges:
                            intY = ResizePanelAndEditNavigationButtons(pnlPledges, intY, intIndex, PanelOrder, intTagToColor);
                            break;
                        case (int)Cls_Visualization_Resources.EditFormPanels.RecurrentOfferings:
                            intY = ResizePanelAndEditNavigationButtons(pnlRecurrentOfferings, intY, intIndex, PanelOrder, intTagToColor);
                            break;
                        case (int)Cls_Visualization_Resources.EditFormPanels.Totals:
                            intY = ResizePanelAndEditNavigationButtons(pnlTotals, intY, intIndex, PanelOrder, intTagToColor);
                            break;
                        case (int)Cls_Visualization_Resources.EditFormPanels.YearlySummary:
                            intY = ResizePanelAndEditNavigationButtons(pnlYearlySummary, intY, intIndex, PanelOrder, intTagToColor);
                            break;
                    }
                    intIndex++;
                }

                //turn on autoscroll
                pnlScrollingData.AutoScroll = true;
                #endregion
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, 
                    ex, 
                    string.Empty, 
                    MethodBase.GetCurrentMethod().DeclaringType.Name, 
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Styles each panel's header strip by finding its child controls by name: GoUp, GoDown and
        /// ExpandCollapse buttons, the PanelHeader label, and a picture box whose name starts with
        /// mucWarningPicPrefix. A panel is drawn highlighted when bOpen is true or it is not
        /// collapsed, and plain WhiteSmoke otherwise. Each panel must contain all five controls, or
        /// the null reference lands in the catch.
        /// </summary>
        private void FormatCollapsiblePanels(bool bOpen)
        {
            try
            {
                List<Panel> lstPanels = new List<Panel>();

                lstPanels.Add(pnlContributorInfo);
                lstPanels.Add(pnlGiftsInKind);            
                lstPanels.Add(pnlOfferings);            
                lstPanels.Add(pnlPledges);
                lstPanels.Add(pnlRecurrentOfferings);
                lstPanels.Add(pnlTotals);
                lstPanels.Add(pnlYearlySummary);
 
                Button btnUp = null;
                Button btnDown = null;
                Button btnOpenClose = null;
                PictureBox picWarning = null;
                Label lblHeader = null;

                foreach (var p in lstPanels)
                {
                    // References are reset for each panel, so a control found in one panel is
                    // never reused for the next.
                    btnUp = null;
                    btnDown = null;
                    btnOpenClose = null;
                    lblHeader = null;
                    picWarning = null;

                    foreach (Control c in p.Controls)
                    {
                        // Stops scanning once all five controls are found.
                        if (btnUp != null && btnDown != null && btnOpenClose != null && lblHeader != null && picWarning != null)
                        {
                            break;
                        }
                        else
                        {
                            if (c is Button && (c.Name.Contains("GoUp")))
                            {
                                btnUp = (Button)c;
                            }
                            else if (c is Button && (c.Name.Contains("GoDown")))
                            {
                                btnDown = (Button)c;
                            }
                            else if (c is Button && (c.Name.Contains("ExpandCollapse")))
                            {
                                btnOpenClose = (Button)c;
                            }
                            else if (c is Label && (c.Name.Contains("PanelHeader")))
                            {
                                lblHeader = (Label)c;
                            }
                            else if (c is PictureBox && (c.Name.StartsWith(mucWarningPicPrefix)))
                            {
                                picWarning = (PictureBox)c;
                            }
                        }
                    }

                    // With bOpen false, panels that are still expanded stay highlighted. Only
                    // panels already at header height turn plain, which is why CollapseAllTabs
                    // collapses every panel before calling this.
                    if (bOpen || p.Height != HeaderLabelHeight)
                    {
                        lblHeader.Font = new Font("Arial", 11, FontStyle.Bold);
                        // The highlight uses alpha 100 over a gray of equal red, green and blue
                        // parts.
                        lblHeader.BackColor = Color.FromArgb(100, 
                            PANEL_HEADER_HIGHLIGHT_COLOR, 
                            PANEL_HEADER_HIGHLIGHT_COLOR, 
                            PANEL_HEADER_HIGHLIGHT_COLOR);

                        btnUp.BackColor = Color.FromArgb(100, 
                            PANEL_HEADER_HIGHLIGHT_COLOR, 
                            PANEL_HEADER_HIGHLIGHT_COLOR,
                            PANEL_HEADER_HIGHLIGHT_COLOR);

                        btnDown.BackColor = Color.FromArgb(100, 
                            PANEL_HEADER_HIGHLIGHT_COLOR, 
                            PANEL_HEADER_HIGHLIGHT_COLOR, 
                            PANEL_HEADER_HIGHLIGHT_COLOR);

                        btnOpenClose.BackColor = Color.FromArgb(100, 
                            PANEL_HEADER_HIGHLIGHT_COLOR, 
                            PANEL_HEADER_HIGHLIGHT_COLOR, 
                            PANEL_HEADER_HIGHLIGHT_COLOR);

                        picWarning.BackColor = Color.FromArgb(100, 
                            PANEL_HEADER_HIGHLIGHT_COLOR, 
                            PANEL_HEADER_HIGHLIGHT_COLOR, 
                            PANEL_HEADER_HIGHLIGHT_COLOR);
                    }
                    else
                    {
                        lblHeader.Font = new Font("Arial", 11, FontStyle.Regular);
                        lblHeader.BackColor = Color.WhiteSmoke;
                        btnUp.BackColor = Color.WhiteSmoke;
                        btnDown.BackColor = Color.WhiteSmoke;
                        btnOpenClose.BackColor = Color.WhiteSmoke;
                        picWarning.BackColor = Color.WhiteSmoke;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Swaps the clicked button's panel with the one after it in PanelOrder, then lays the
        /// panels out again and scrolls to the moved panel. For example, order {0,1,2} with panel 1
        /// moved down becomes {0,2,1}. For the last panel, iIndx+1 is out of range and the
        /// exception goes to the catch.
        /// </summary>
        protected void MoveTabDown(object sender, EventArgs e)
        {
            try
            {
                Panel pnl = (Panel)((Button)sender).Parent;
                var iIndx = -1;
                
                //find node in array
                for (var x = 0; x < PanelOrder.Length; x++)
                {
                    if (PanelOrder[x] == (int)pnl.Tag)
                    {
                        iIndx = x;
                        break;
                    }
                }

                PanelOrder[iIndx] = PanelOrder[iIndx + 1];
                PanelOrder[iIndx + 1] = (int)pnl.Tag;

                OrderCollapsibleTabs(-1);

                pnlScrollingData.ScrollControlIntoView(pnl);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Mirror of MoveTabDown: swaps with the previous entry, so {0,1,2} with panel 1 moved up
        /// becomes {1,0,2}. For the first panel, iIndx-1 is -1 and the exception goes to the catch.
        /// </summary>
        protected void MoveTabUp(object sender, EventArgs e)
        {
            try
            {
                Panel pnl = (Panel)((Button)sender).Parent;
                var iIndx = -1;

                //find node in array
                for (var x = 0; x < PanelOrder.Length; x++)
                {
                    if (PanelOrder[x] == (int)pnl.Tag)
                    {
                        iIndx = x;
                        break;
                    }
                }

                PanelOrder[iIndx] = PanelOrder[iIndx - 1];
                PanelOrder[iIndx - 1] = (int)pnl.Tag;

                OrderCollapsibleTabs(-1);

                pnlScrollingData.ScrollControlIntoView(pnl);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Toggles a panel between header height and its stored full height,
        /// OriginalPanelHeights[Tag], then relays out the panels, passing this panel's Tag so it
        /// can be colored, and scrolls it into view. The sender's Parent must be the panel. When
        /// the sender is not a button, the panel's ExpandCollapse button is looked up in its place.
        /// </summary>
        protected void ExpandCollapsePanel(object sender, EventArgs e)
        {
            try
            {
                Control ctl = (Control)sender;
                Panel pnl = (Panel)ctl.Parent;

                //find control we need
                if (!(ctl is Button))
                {
                    foreach (Control c in pnl.Controls)
                    {
                        if (c is Button && (c.Name.Contains("ExpandCollapse")))
                        {
                            ctl = c;
                            break;
                        }
                    }
                }

                var btn = (Button)ctl;
                int intPlaceInHeightArray = (int)pnl.Tag;

                // A height equal to HeaderLabelHeight is the collapsed state. Any other height
                // counts as open and collapses.
                if (pnl.Height == HeaderLabelHeight)
                {
                    pnl.Height = OriginalPanelHeights[intPlaceInHeightArray];
                }
                else
                {
                    pnl.Height = HeaderLabelHeight;
                }

                OrderCollapsibleTabs((int)pnl.Tag);
                pnlScrollingData.ScrollControlIntoView(pnl);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Restores every panel to its stored full height, relays them out, then highlights all
        /// headers.
        /// </summary>
        protected void ExpandAllTabs(object sender, EventArgs e)
        {
            try
            {
                pnlContributorInfo.Height = OriginalPanelHeights[(int)Cls_Visualization_Resources.EditFormPanels.Contributor];
                pnlGiftsInKind.Height = OriginalPanelHeights[(int)Cls_Visualization_Resources.EditFormPanels.GiftsInKind];
                pnlOfferings.Height = OriginalPanelHeights[(int)Cls_Visualization_Resources.EditFormPanels.Offerings];
                pnlPledges.Height = OriginalPanelHeights[(int)Cls_Visualization_Resources.EditFormPanels.Pledges];
                pnlRecurrentOfferings.Height = OriginalPanelHeights[(int)Cls_Visualization_Resources.EditFormPanels.RecurrentOfferings];
                pnlTotals.Height = OriginalPanelHeights[(int)Cls_Visualization_Resources.EditFormPanels.Totals];
                pnlYearlySummary.Height = OriginalPanelHeights[(int)Cls_Visualization_Resources.EditFormPanels.YearlySummary];

                OrderCollapsibleTabs(-1);
                FormatCollapsiblePanels(true);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Collapses every panel to header height first, so the following
        /// FormatCollapsiblePanels(false) finds none still open and draws every header plain.
        /// </summary>
        protected void CollapseAllTabs(object sender, EventArgs e)
        {
            try
            {
                pnlGiftsInKind.Height = HeaderLabelHeight;
                pnlRecurrentOfferings.Height = HeaderLabelHeight;
                pnlPledges.Height = HeaderLabelHeight;
                pnlContributorInfo.Height = HeaderLabelHeight;
                pnlTotals.Height = HeaderLabelHeight;
                pnlOfferings.Height = HeaderLabelHeight;
                pnlYearlySummary.Height = HeaderLabelHeight;

                OrderCollapsibleTabs(-1);
                FormatCollapsiblePanels(false);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Header label event handler: collects the label's sibling up, down and expand buttons and
        /// the warning picture in its panel, then passes them and the panel to ColorHeaderLabels.
        /// Any control not found is passed as null.
        /// </summary>
        protected void ColorHeaderLabelsEvent(object sender, EventArgs e)
        {
            try
            {
                Label lbl = (Label)sender;
                Panel pnl = (Panel)lbl.Parent;
                Button btnUp = null;
                Button btnDown = null;
                Button btnOpenClose = null;
                PictureBox picWarning = null;

                foreach (Control c in pnl.Controls)
                {
                    if (btnUp != null && btnDown != null && btnOpenClose != null && picWarning != null)
                    {
                        break;
                    }
                    else
                    {
                        if (c is Button && (c.Name.Contains("GoUp")))
                        {
                            btnUp = (Button)c;
                        }
                        else if (c is Button && (c.Name.Contains("GoDown")))
                        {
                            btnDown = (Button)c;
                        }
                        else if (c is Button && (c.Name.Contains("ExpandCollapse")))
                        {
                            btnOpenClose = (Button)c;
                        }
                        else if (c is PictureBox && (c.Name.StartsWith(mucWarningPicPrefix)))
                        {
                            picWarning = (PictureBox)c;
                        }
                    }
                }

                ColorHeaderLabels(lbl, btnUp, btnDown, btnOpenClose, picWarning, pnl);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion
    }

}
