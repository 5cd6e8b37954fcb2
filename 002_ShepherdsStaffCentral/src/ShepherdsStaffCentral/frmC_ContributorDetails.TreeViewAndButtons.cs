/*
 * Drives the contributor details form's household/person tree and the buttons and sub-grids around
 * it. Changing the tree filter rebuilds the tree, and EnableNavigationButtons sets Previous/Next
 * from where the selected node sits in the two-level tree. After a person edit,
 * UpdatePersonInTreeView re-tests the selected household against the active filter, then keeps,
 * renames, reloads or drops it. Online giving numbers are edited in the grid rows themselves,
 * while pledges, offerings and yearly summaries go through modal dialogs, and the add, edit and
 * copy handlers reload their grid and reselect the returned ID. Every handler with a try block
 * sends failures to SS_ErrorHandling.ProcessError with its class and method names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmC_ContributorDetails : Form
    {
        /// <summary>
        /// Rebuilds the tree when the filter combo changes, using one connection opened for the
        /// whole reload. ValidateTreeViewSelect runs before LoadTreeViewEventFunction, and the
        /// first root node is selected only after it. Both steps are skipped while
        /// SuspendDataResourceFlag is true, so the reload can run without those side effects.
        /// </summary>
        private void cboFormTreeViewFilters_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    if (SuspendDataResourceFlag == false) ValidateTreeViewSelect(null, null);
                    LoadTreeViewEventFunction(cnn);
                    // Nodes[0] throws ArgumentOutOfRangeException when the filter leaves the tree
                    // empty, and that exception goes to the catch block below.
                    if (SuspendDataResourceFlag == false) trFormContributors.SelectedNode = trFormContributors.Nodes[0];
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                // While SuspendDataResourceFlag is true, the wait cursor set above is not reset
                // here.
                if (SuspendDataResourceFlag == false) Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// A single click on any node toggles it, so households open and close without using the
        /// plus/minus glyph.
        /// </summary>
        private void trHouseholds_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (e.Node.IsExpanded)
                    e.Node.Collapse();
                else
                    e.Node.Expand();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                // Resets the cursor even though this handler never changes it.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The tree has households as root nodes and persons as their children. Previous is enabled
        /// unless the selection is the very first node at its level path, and Next unless it is the
        /// very last person of the last household. At household level Next is always enabled, even
        /// on the last household.
        /// </summary>
        private void EnableNavigationButtons()
        {
            try
            {
                // With nothing selected, both navigation buttons are disabled.
                if (trFormContributors.SelectedNode != null)
                {
                    if (trFormContributors.SelectedNode.Parent != null)
                    {
                        //person level
                        btnFormPreviousContributor.Enabled = (trFormContributors.SelectedNode.Parent.Index != 0 || trFormContributors.SelectedNode.Index != 0);
                        // Example: with 3 households, if person index 1 is selected in household
                        // index 2 and that household has 2 children, then 2 == 3-1 and 1 == 2-1,
                        // so Next is disabled. If either index were lower, Next would stay
                        // enabled.
                        btnFormNextContributor.Enabled = ((trFormContributors.SelectedNode.Parent.Index != trFormContributors.Nodes.Count - 1) || (trFormContributors.SelectedNode.Index != trFormContributors.SelectedNode.Parent.Nodes.Count - 1));
                    }
                    else
                    {
                        //household level
                        btnFormPreviousContributor.Enabled = (trFormContributors.SelectedNode.Index != 0);
                        btnFormNextContributor.Enabled = true;
                    }
                }
                else
                {
                    btnFormPreviousContributor.Enabled = false;
                    btnFormNextContributor.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        // whenever changes are made all treeview person nodes must be updated
        private void UpdatePersonInTreeView(OleDbConnection cnn)
        {
            // traceMarker is passed to ProcessError, so an error report shows how far the method
            // got, from 10 at the start to 105 at household removal.
            Int32 traceMarker = 10;
            try
            {
                // One Cls_Person instance is reused for every sibling. Each DB_Read overwrites the
                // values from the previous person.
                Cls_Person clsHHPersonElement = new Cls_Person();
                Boolean keepThisMember = false;

                // This needs SelectedNode to be a person node. On a household node, Parent is null
                // and the resulting exception is caught below. Each person node's Tag holds the
                // Int32 person ID passed to DB_Read. The loop stops at the first household member
                // that passes the active filter, so the household is kept if any one member
                // qualifies.
                foreach (TreeNode nd in trFormContributors.SelectedNode.Parent.Nodes)
                {
                    traceMarker = 20;
                    clsHHPersonElement.DB_Read(cnn, (Int32)nd.Tag);

                    // Filter index 1 keeps members whose RemovedBy is blank and whose
                    // ChurchParticipation is not "INACTIVE". ToUpper makes that text check
                    // case-insensitive.
                    if (cboFormTreeViewFilters.SelectedIndex == 1)
                    {
                        //Active Members Only
                        traceMarker = 25;
                        if (clsHHPersonElement.IsMember && TypeExtensions.IsBlankEmptyOrWhiteSpace(clsHHPersonElement.RemovedBy) && clsHHPersonElement.ChurchParticipation.ToUpper() != "INACTIVE")
                        {
                            keepThisMember = true;
                            break;
                        }
                    }
                    else if (cboFormTreeViewFilters.SelectedIndex == 2)
                    {
                        //Inactive Members Only
                        traceMarker = 30;
                        // Index 2 is the mirror of index 1: a member who has not been removed and
                        // whose participation is exactly "INACTIVE", ignoring case.
                        if (clsHHPersonElement.IsMember && TypeExtensions.IsBlankEmptyOrWhiteSpace(clsHHPersonElement.RemovedBy) && clsHHPersonElement.ChurchParticipation.ToUpper() == "INACTIVE")
                        {
                            keepThisMember = true;
                            break;
                        }
                    }
                    else if (cboFormTreeViewFilters.SelectedIndex == 3)
                    {
                        //Active Removed Members Only
                        traceMarker = 35;
                        // Index 3 keeps any member whose RemovedBy holds a value, whatever their
                        // participation.
                        if (clsHHPersonElement.IsMember && TypeExtensions.IsBlankEmptyOrWhiteSpace(clsHHPersonElement.RemovedBy) == false)
                        {
                            keepThisMember = true;
                            break;
                        }
                    }
                    else if (cboFormTreeViewFilters.SelectedIndex == 4)
                    {
                        //User Defined Filter
                        traceMarker = 40;
                        // The comparison list is read from the database again for each sibling
                        // tested. Both sides are upper-cased, so list entry "Guest" matches
                        // participation "guest".
                        if (SS_Project.Cls_Project.GetUserDefinedVisitorsComparisonTextIntoArray(cnn).Select(s => s.ToUpper()).ToArray().Contains(clsHHPersonElement.ChurchParticipation.ToUpper()))
                        {
                            keepThisMember = true;
                            break;
                        }
                    }
                    else
                    {
                        //Members and Visitors
                        keepThisMember = true;
                        // Index 0, or any index not listed above, keeps the household as soon as
                        // its first person has been read. A household with no person nodes never
                        // enters the loop, so keepThisMember stays false and the household is
                        // removed.
                        break;
                    }
                }

                traceMarker = 50;
                // The household still qualifies, so only the selected person node is refreshed
                // from clsPerson1.
                if (keepThisMember == true)
                {
                    traceMarker = 55;
                    //Check to see of this change has caused the person to move to a different household
                    //Check household - if this has changed then just update the treeview and reload the person data again
                    traceMarker = 90;
                    // Copies ImageIndex into SelectedImageIndex so the selected node shows the
                    // same icon as when it is not selected.
                    trFormContributors.SelectedNode.SelectedImageIndex = trFormContributors.SelectedNode.ImageIndex;

                    // When a preferred name exists, the node text is "FirstName (PreferredName)",
                    // for example "Robert (Bob)". That never equals FirstName alone, so in that
                    // case the text is rebuilt on every call.
                    if (clsPerson1.FirstName != trFormContributors.SelectedNode.Text)
                    {
                        traceMarker = 95;
                        trFormContributors.SelectedNode.Text = clsPerson1.FirstName + (TypeExtensions.IsBlankEmptyOrWhiteSpace(clsPerson1.PreferredName) ? "" : " (" + clsPerson1.PreferredName + ")");
                    }

                    // The parent node's Tag holds the household ID. If clsPerson1 now belongs to
                    // another household, the whole tree is rebuilt instead of moving the node.
                    if (clsPerson1.HouseID != (Int32)trFormContributors.SelectedNode.Parent.Tag)
                    {
                        traceMarker = 100;
                        LoadTreeViewEventFunction(cnn);
                    }
                }
                else
                {
                    traceMarker = 105;
                    // No member of the household passes the filter any more, so the whole
                    // household node is dropped. This removes the selected person node with it.
                    trFormContributors.Nodes.Remove(trFormContributors.SelectedNode.Parent);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, traceMarker, "");
            }
        }

        /// <summary>
        /// Opens the move dialog for clsPerson1. Refresh runs if the user pressed OK or if the
        /// dialog set ParentGridsNeedRefresh, which can happen even on cancel.
        /// HouseholdData_HasChanged is raised in either case with a null sender, while
        /// PersonData_HasChanged is raised only on OK, with this form as sender.
        /// </summary>
        private void btnFormMovePersonToDifferentHousehold_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmM_MoveUtility frm = new frmM_MoveUtility(clsPerson1.PersonID))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK || frm.ParentGridsNeedRefresh == true)
                    {
                        if (HouseholdData_HasChanged != null) HouseholdData_HasChanged.Invoke(null, new EventArgs());
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            if (PersonData_HasChanged != null) PersonData_HasChanged.Invoke(this, new EventArgs());
                        }

                        // A positive PersonID from the dialog is reloaded through LoadContributor.
                        // Otherwise the tree alone is rebuilt on a fresh connection, with an empty
                        // string and false as arguments.
                        if (frm.PersonID > 0)
                        {
                            LoadContributor(frm.PersonID);
                        }
                        else
                        {
                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                cnn.Open();
                                LoadTreeView(cnn, "", false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
        
        /// <summary>
        /// Unlike the other handlers, this one has no try/catch, so an exception from LaunchHelp is
        /// not routed through ProcessError.
        /// </summary>
        private void btnFormHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp();
        }

        private void btnFormText_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Jumps to contributor 1's record only when a subscriber is attached. Setting
        /// SelectedHouseID to 0 while SelectedPersonID is set lets the subscriber read the request
        /// as a person, not a household.
        /// </summary>
        private void btnViewInMembership_Click(object sender, EventArgs e)
        {
            try
            {
                if (GotoPersonOrHouseholdRecord != null)
                {

                    SelectedPersonID = clsPerson1.PersonID;
                    SelectedHouseID = 0;
                    GotoPersonOrHouseholdRecord.Invoke(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        /// <summary>
        /// Clicking contributor 1's picture does the same as the View in Membership button.
        /// </summary>
        private void picContributor1Image_Click(object sender, EventArgs e)
        {
            try
            {
                if (GotoPersonOrHouseholdRecord != null)
                {
                    SelectedPersonID = clsPerson1.PersonID;
                    SelectedHouseID = 0;
                    GotoPersonOrHouseholdRecord.Invoke(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        /// <summary>
        /// Same jump as above, but for contributor 2's person record.
        /// </summary>
        private void picContributor2Image_Click(object sender, EventArgs e)
        {
            try
            {
                if (GotoPersonOrHouseholdRecord != null)
                {
                    SelectedPersonID = clsPerson2.PersonID;
                    SelectedHouseID = 0;
                    GotoPersonOrHouseholdRecord.Invoke(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }
    

        protected void AddElectronicOfferingNumber(object sender, EventArgs e)
        {
            try
            {
                // Count < 5 allows adding while 0 to 4 rows exist, so the grid tops out at 5
                // numbers. Example: with 5 rows, the info message is shown instead of the dialog.
                if (grdElectronicOfferingImportNumbers.DataGridViewControl.Rows.Count < 5)
                {
                    using (frmU_PopUpSingleLineStringInput frm = new frmU_PopUpSingleLineStringInput("   Add an online giving number... ", "Online giving number", 50, ""))
                    {
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            // The entered text is added as a one-cell row. It is not checked here
                            // for blanks or duplicates, and ChangesMade is then called with a null
                            // sender.
                            grdElectronicOfferingImportNumbers.DataGridViewControl.Rows.Add(new object[] { frm.CurrentText });
                            ChangesMade(null, EventArgs.Empty);
                        }
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("A contributor cannot have more than 5 online giving numbers!", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        protected void EditElectronicOfferingNumber(object sender, EventArgs e)
        {
            try
            {
                // The dialog starts from cell 0 of CurrentRow. If no row is current, or that
                // cell's value is null, the exception is caught below and nothing changes.
                using (frmU_PopUpSingleLineStringInput frm = new frmU_PopUpSingleLineStringInput("   Edit an online giving number... ", "Online giving number", 50, grdElectronicOfferingImportNumbers.DataGridViewControl.CurrentRow.Cells[0].Value.ToString()))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // The edited value is written back into the same CurrentRow cell, followed
                        // by the same ChangesMade call as in Add and Delete.
                        grdElectronicOfferingImportNumbers.DataGridViewControl.CurrentRow.Cells[0].Value = frm.CurrentText;
                        ChangesMade(null, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        protected void DeleteElectronicOfferingNumber(object sender, EventArgs e)
        {
            try
            {
                // Button2 is passed as the default button of the confirmation. Only CurrentRow is
                // removed, even when several rows are selected.
                if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the online giving number?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                {
                    grdElectronicOfferingImportNumbers.DataGridViewControl.Rows.Remove(grdElectronicOfferingImportNumbers.DataGridViewControl.CurrentRow);
                    ChangesMade(null, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
        
        private void chkContributorInfoSendStatements_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the statements panel only while Send Statements is checked.
            pnlContributorInfoStatements.Visible = chkContributorInfoSendStatements.Checked;
        }

        private void chkContributorInfoElectronicContributor_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the online giving panel only while Electronic Contributor is checked.
            pnlContributorInfoEOI.Visible = chkContributorInfoElectronicContributor.Checked;
        }

        /// <summary>
        /// Contributor 1's email controls follow the by-email radio button alone. The joint
        /// contributor's controls also need an item selected in cboContributor2, since
        /// SelectedIndex is -1 when there is none.
        /// </summary>
        private void rdoContributorInfoStatementsByEmail_CheckedChanged(object sender, EventArgs e)
        {
            btnContributorInfoEditContributorPersonalEmail.Visible = rdoContributorInfoStatementsByEmail.Checked;
            btnContributorInfoEditJointContributorEmail.Visible = rdoContributorInfoStatementsByEmail.Checked == true && cboContributor2.SelectedIndex > -1;
            lblContributorInfoContributorPersonalEmail.Visible = rdoContributorInfoStatementsByEmail.Checked;
            lblContributorInfoJointContributorEmail.Visible = rdoContributorInfoStatementsByEmail.Checked == true && cboContributor2.SelectedIndex > -1;
            txtContributorInfoContributorEmail.Visible = rdoContributorInfoStatementsByEmail.Checked;
            txtContributorInfoJointContributorEmail.Visible = rdoContributorInfoStatementsByEmail.Checked == true && cboContributor2.SelectedIndex > -1;
        }

        private void cboContributor2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while SuspendDataResourceFlag is true, so no email lookup happens during
                // those loads.
                if (SuspendDataResourceFlag == false)
                {
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        // The record source name comes from SS_DB and is concatenated into the
                        // SQL, while the person ID is bound as a parameter.
                        OleDbCommand cmd = new OleDbCommand("SELECT PersonalEmailAddress FROM " + SS_DB.V_PersonRecordSource + " WHERE PersonID = ?", cnn);
                        // SelectedItem is cast to KeyValuePair<Int32, String>, and its Key is the
                        // person ID. OleDb binds parameters by position to the ? marker, so the
                        // "@PersonID" name itself does not matter.
                        cmd.Parameters.AddWithValue("@PersonID", ((KeyValuePair<Int32, String>)cboContributor2.SelectedItem).Key);
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            // If no row is found, the joint email text box keeps whatever it held
                            // before.
                            if (dr.Read())
                            {
                                txtContributorInfoJointContributorEmail.Text = dr[0].ToString();
                            }
                        }
                    }
                    // This only ever shows the joint email controls. When the statement options
                    // are off, their visibility is left as it was.
                    if (chkContributorInfoSendStatements.Checked == true && rdoContributorInfoStatementsByEmail.Checked == true)
                    {
                        txtContributorInfoJointContributorEmail.Visible = true;
                        lblContributorInfoJointContributorEmail.Visible = true;
                        btnContributorInfoEditJointContributorEmail.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        protected void AddPledge(object sender, EventArgs e)
        {
            try
            {
                // Add mode is paired with record ID 0. After OK, the grid is reloaded on a fresh
                // connection and the row matching the PledgeID the dialog reports is selected.
                using (frmC_PledgeAddEdit frm = new frmC_PledgeAddEdit((byte)SS_UI.AddEditMode.Add, 0))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            LoadPledgesGrid(cnn);
                            grdPledges.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow row in grdPledges.DataGridViewControl.Rows) 
                            {
                                // The PledgeID cell is converted with ToString and then int.Parse.
                                // A null or non-numeric cell throws, and that exception is caught
                                // below.
                                if (int.Parse(row.Cells["PledgeID"].Value.ToString()) == frm.PledgeID)
                                {
                                    row.Selected = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        protected void EditPledge(object sender, EventArgs e)
        {
            try
            {
                // Edit mode takes the current row's record ID from the grid, and on OK it
                // reselects the row with the ID the dialog returns.
                using (frmC_PledgeAddEdit frm = new frmC_PledgeAddEdit((byte)SS_UI.AddEditMode.Edit, grdPledges.GetCurrentRowRecordID()))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            LoadPledgesGrid(cnn);
                            grdPledges.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow row in grdPledges.DataGridViewControl.Rows)
                            {
                                if (int.Parse(row.Cells["PledgeID"].Value.ToString()) == frm.PledgeID)
                                {
                                    row.Selected = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        protected void CopyPledge(object sender, EventArgs e)
        {
            try
            {
                // Copy mode is also given the current row's ID. The row selected afterwards is
                // whichever ID the dialog reports in PledgeID.
                using (frmC_PledgeAddEdit frm = new frmC_PledgeAddEdit((byte)SS_UI.AddEditMode.Copy, grdPledges.GetCurrentRowRecordID()))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            LoadPledgesGrid(cnn);
                            grdPledges.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow row in grdPledges.DataGridViewControl.Rows)
                            {
                                if (int.Parse(row.Cells["PledgeID"].Value.ToString()) == frm.PledgeID)
                                {
                                    row.Selected = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        protected void DeletePledge(object sender, EventArgs e)
        {
            try
            {
                // The confirmation text names the fund of the first selected row, but the record
                // deleted is the one from GetCurrentRowRecordID. After deleting, the grid is
                // reloaded and no row is reselected.
                if (grdPledges.DataGridViewControl.SelectedRows.Count > 0)
                {
                    if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you would like to delete this pledge (" + grdPledges.DataGridViewControl.SelectedRows[0].Cells["FundName"].Value.ToString() + ")?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            Cls_Pledge clsPledge = new Cls_Pledge();
                            clsPledge.DB_Delete(cnn, grdPledges.GetCurrentRowRecordID());
                            LoadPledgesGrid(cnn);
                        }
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select a row.", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        protected void AddOffering(object sender, EventArgs e)
        {
            try
            {
                // Offerings are tied to the contributor's ID instead of the person ID. The 0
                // record ID together with AddMode means a new record.
                using (frmC_OfferingDetailAddEdit frm = new frmC_OfferingDetailAddEdit(clsContributor.ContributorID, 0, (byte)SS_UI.AddEditMode.Add))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            LoadOfferingsGrid(cnn);
                            grdOfferings.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow row in grdOfferings.DataGridViewControl.Rows)
                            {
                                // After an offering is saved, the reloaded grid is searched by its
                                // ContributionID column for the ID the dialog returns.
                                if (int.Parse(row.Cells["ContributionID"].Value.ToString()) == frm.ContributionID)
                                {
                                    row.Selected = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        protected void EditOffering(object sender, EventArgs e)
        {
            try
            {
                // Same as Add but in Edit mode, seeded with the current offering row's record ID.
                using (frmC_OfferingDetailAddEdit frm = new frmC_OfferingDetailAddEdit(clsContributor.ContributorID, grdOfferings.GetCurrentRowRecordID(), (byte)SS_UI.AddEditMode.Edit))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            LoadOfferingsGrid(cnn);
                            grdOfferings.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow row in grdOfferings.DataGridViewControl.Rows)
                            {
                                if (int.Parse(row.Cells["ContributionID"].Value.ToString()) == frm.ContributionID)
                                {
                                    row.Selected = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        protected void CopyOffering(object sender, EventArgs e)
        {
            try
            {
                // Copy mode starts from the current offering row. The selected row afterwards is
                // the ContributionID the dialog reports.
                using (frmC_OfferingDetailAddEdit frm = new frmC_OfferingDetailAddEdit(clsContributor.ContributorID, grdOfferings.GetCurrentRowRecordID(), (byte)SS_UI.AddEditMode.Copy))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            LoadOfferingsGrid(cnn);
                            grdOfferings.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow row in grdOfferings.DataGridViewControl.Rows)
                            {
                                if (int.Parse(row.Cells["ContributionID"].Value.ToString()) == frm.ContributionID)
                                {
                                    row.Selected = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        protected void DeleteOffering(object sender, EventArgs e)
        {
            try
            {
                if (grdOfferings.DataGridViewControl.SelectedRows.Count > 0)
                {
                    // The Date cell is parsed and reformatted as a short date in the current
                    // culture for the prompt. A cell that cannot be parsed throws before any
                    // confirmation is shown.
                    if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you would like to delete this offering (" + DateTime.Parse(grdOfferings.DataGridViewControl.SelectedRows[0].Cells["Date"].Value.ToString()).ToShortDateString() + ")?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            Cls_Contribution clsContribution = new Cls_Contribution();
                            // The contribution is deleted by the current row's record ID, then the
                            // grid is reloaded on the same connection.
                            clsContribution.DB_Delete(cnn, grdOfferings.GetCurrentRowRecordID());
                            LoadOfferingsGrid(cnn);
                        }
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select a row.", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        protected void AddYearlySummary(object sender, EventArgs e)
        {
            try
            {
                // Yearly summaries are keyed by contributor in the same way offerings are. After a
                // save, the grid is reloaded and the row with the returned SummaryID is selected.
                using (frmC_YearlySummaryAddEdit frm = new frmC_YearlySummaryAddEdit(clsContributor.ContributorID, 0, (byte)SS_UI.AddEditMode.Add))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            LoadYearlySummaryGrid(cnn);
                            grdYearlySummary.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow row in grdYearlySummary.DataGridViewControl.Rows)
                            {
                                if (int.Parse(row.Cells["SummaryID"].Value.ToString()) == frm.SummaryID)
                                {
                                    row.Selected = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        protected void EditYearlySummary(object sender, EventArgs e)
        {
            try
            {
                // Edit mode for the current summary row. On OK, the row matching the returned
                // SummaryID is selected again.
                using (frmC_YearlySummaryAddEdit frm = new frmC_YearlySummaryAddEdit(clsContributor.ContributorID, grdYearlySummary.GetCurrentRowRecordID(), (byte)SS_UI.AddEditMode.Edit))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            LoadYearlySummaryGrid(cnn);
                            grdYearlySummary.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow row in grdYearlySummary.DataGridViewControl.Rows)
                            {
                                if (int.Parse(row.Cells["SummaryID"].Value.ToString()) == frm.SummaryID)
                                {
                                    row.Selected = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        protected void CopyYearlySummary(object sender, EventArgs e)
        {
            try
            {
                // Copy mode seeds the dialog from the current summary row. The reselected row is
                // the SummaryID the dialog reports.
                using (frmC_YearlySummaryAddEdit frm = new frmC_YearlySummaryAddEdit(clsContributor.ContributorID, grdYearlySummary.GetCurrentRowRecordID(), (byte)SS_UI.AddEditMode.Copy))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            LoadYearlySummaryGrid(cnn);
                            grdYearlySummary.DataGridViewControl.ClearSelection();
                            foreach (DataGridViewRow row in grdYearlySummary.DataGridViewControl.Rows)
                            {
                                if (int.Parse(row.Cells["SummaryID"].Value.ToString()) == frm.SummaryID)
                                {
                                    row.Selected = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }

        protected void DeleteYearlySummary(object sender, EventArgs e)
        {
            try
            {
                if (grdYearlySummary.DataGridViewControl.SelectedRows.Count > 0)
                {
                    // The prompt shows "Year - FundName" from the first selected row, for example
                    // "2023 - General". The delete itself uses GetCurrentRowRecordID.
                    if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you would like to delete this summary (" + grdYearlySummary.DataGridViewControl.SelectedRows[0].Cells["Year"].Value.ToString() + " - " + grdYearlySummary.DataGridViewControl.SelectedRows[0].Cells["FundName"].Value.ToString() + ")?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            Cls_ContributionSummary clsContributionSummary = new Cls_ContributionSummary();
                            clsContributionSummary.DB_Delete(cnn, grdYearlySummary.GetCurrentRowRecordID());
                            LoadYearlySummaryGrid(cnn);
                        }
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("Please select a row.", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
        }
    }
}
