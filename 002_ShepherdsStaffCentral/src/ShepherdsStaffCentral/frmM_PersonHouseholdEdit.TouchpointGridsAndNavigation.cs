/*
 * Handlers for the person/household edit form. The six touchpoint handlers (copy and delete on the
 * person grid; add, edit, copy and delete on the household grid) each pass the same three-flag
 * rights check. The add, edit and copy handlers then open frmM_TouchpointAddEdit modally and
 * reload the matching grid on a fresh OleDb connection only when the dialog reports changes. The
 * navigation buttons move the selection in trFormHouseholds, a two-level tree of household nodes
 * with person child nodes whose Tag holds an integer record ID, and then call
 * EnableNavigationButtons to refresh which moves are allowed. TreeViewSelect loads the selected
 * record into clsPerson or clsHousehold and swaps the visible panel; it does nothing while
 * mbTreeIsBeingCollapsed is set. After an edit, UpdateHouseholdInTreeView and
 * UpdatePersonInTreeView relabel, re-icon or remove nodes according to the filter chosen in
 * cboFormTreeViewFilters.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {

        /// <summary>
        /// Opens the touchpoint editor on the person grid's current row. The third constructor
        /// argument is 2 here and in the household copy handler, while edit passes 1 and add passes
        /// 9. The fourth argument is the row's record ID and the fifth is -1.
        /// </summary>
        private void PersonTouchpointGridCopy_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                bool DataChanged = false;

                // Any one of the three user flags is enough. The same test guards every touchpoint
                // handler in this file.
                if (SS_UserInfo.Cls_UserDetail.IsSysAdmin == true ||
                    SS_UserInfo.Cls_UserDetail.IsMembershipSuper == true ||
                    SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess == true)
                {
                    // The first argument is true only when the row's TouchpointStatus cell reads
                    // exactly "Completed". If the grid has no current row, dereferencing
                    // CurrentRow throws, and the catch block below reports the exception.
                    using (var frmEdit = new frmM_TouchpointAddEdit((grdPersonTouchpoints.DataGridViewControl.CurrentRow!.Cells["TouchpointStatus"].Value.ToString() == "Completed"),
                                                                    0,
                                                                    2,
                                                                    grdPersonTouchpoints.GetCurrentRowRecordID(),
                                                                    -1))
                    {
                        // ShowDialog blocks until the editor closes, so DataChangesMade is read
                        // after the user has finished. The read happens inside the using block,
                        // before the form is disposed.
                        frmEdit.ShowDialog();
                        DataChanged = frmEdit.DataChangesMade;
                        _ = frmEdit.RecordID;
                    }

                    // Nothing is reloaded when the dialog made no changes. Otherwise a new
                    // connection is opened just for the reload and closed when the using block
                    // ends.
                    if (DataChanged == true)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            LoadPersonTouchpointsGrid(cnn);
                        }
                    }
                }
                else
                {
                    ShepherdsStaffCentral.SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to copy a touchpoint!",
                               ShepherdsStaffCentral.SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                // Errors go to the shared handler with error point 0, plus the class and method
                // names taken by reflection.
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, "");
            }
        }

        /// <summary>
        /// Deletes the touchpoint on the person grid's current row together with its linked note,
        /// after a rights check and a confirmation prompt.
        /// </summary>
        private void PersonTouchpointGridDelete_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // With no selected rows the click does nothing and shows no message. The record
                // deleted below is the current row's ID, not each selected row.
                if (grdPersonTouchpoints.GetSelectedRows().Count > 0)
                {
                    if (SS_UserInfo.Cls_UserDetail.IsSysAdmin == true ||
                        SS_UserInfo.Cls_UserDetail.IsMembershipSuper == true ||
                        SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess == true)
                    {
                        // The prompt is given Button2 as its default button, and deletion proceeds
                        // only when it returns true.
                        if (ShepherdsStaffCentral.SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this touchpoint?", "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
                        {
                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                cnn.Open();

                                var clsTouchpoint = new Cls_Touchpoints();
                                // The touchpoint is read first because its NoteID is needed to
                                // delete the note. Once the touchpoint row is gone, that ID could
                                // no longer be read from it.
                                clsTouchpoint.DB_Read(cnn, grdPersonTouchpoints.GetCurrentRowRecordID());

                                var clsNote = new Cls_Note();
                                clsNote.DB_Delete(cnn, clsTouchpoint.NoteID);

                                // The ID is taken from the grid again. The grid still shows the
                                // same current row because it is only reloaded on the next line.
                                clsTouchpoint.DB_Delete(cnn, grdPersonTouchpoints.GetCurrentRowRecordID());

                                // The reload reuses the connection that did the deletes.
                                LoadPersonTouchpointsGrid(cnn);
                            }
                        }
                    }
                    else
                    {
                        ShepherdsStaffCentral.SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to delete a touchpoint!",
                                   ShepherdsStaffCentral.SS_Messaging.Msg_CannotContinue);
                    }
                }
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, "");
            }
        }


        /// <summary>
        /// Adds a touchpoint from the household grid. The user first picks planned or not, and
        /// person or household, in frmM_TouchpointSelectTypeV3, then fills in
        /// frmM_TouchpointAddEdit.
        /// </summary>
        private void HouseholdTouchpointGridAdd_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                bool bIsPlannedTP = false;
                bool bIsHouseholdTP = false;
                bool DataChanged = false;
                DialogResult drAddType = DialogResult.None;

                if (SS_UserInfo.Cls_UserDetail.IsSysAdmin == true ||
                    SS_UserInfo.Cls_UserDetail.IsMembershipSuper == true ||
                    SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess == true)
                {
                    using (var frmSelect = new frmM_TouchpointSelectTypeV3())
                    {
                        // The selector is shown with this form as owner. Its flags and
                        // DialogResult are copied out before the using block disposes it.
                        frmSelect.ShowDialog(this);
                        bIsPlannedTP = frmSelect.IsPlannedTP;
                        bIsHouseholdTP = frmSelect.IsHouseholdTP;
                        drAddType = frmSelect.DialogResult;
                    }

                    // Any result other than OK, such as Cancel or closing the window, ends the
                    // handler without opening the editor.
                    if (drAddType == DialogResult.OK)
                    {
                        // Worked case: a planned household touchpoint passes (false, 1, 9, -1,
                        // clsHousehold.HouseID), and an unplanned person touchpoint passes (true,
                        // 0, 9, -1, clsPerson.PersonID). The record ID -1 is used with a fresh
                        // add, while edit and copy pass the grid row's ID.
                        using (var frmEdit = new frmM_TouchpointAddEdit(!bIsPlannedTP,
                                                                        bIsHouseholdTP ? (byte)1 : (byte)0,
                                                                        (byte)9,
                                                                        -1,
                                                                        bIsHouseholdTP ? clsHousehold.HouseID : clsPerson.PersonID))
                        {
                            frmEdit.ShowDialog();
                            DataChanged = frmEdit.DataChangesMade;
                            _ = frmEdit.RecordID;
                        }

                        if (DataChanged == true)
                        {
                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                cnn.Open();
                                // The household grid is reloaded whichever kind was added, since
                                // this handler belongs to that grid.
                                LoadHouseholdTouchpointsGrid(cnn);
                            }
                        }
                    }
                }
                else
                {
                    ShepherdsStaffCentral.SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to add a touchpoint!",
                               ShepherdsStaffCentral.SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, "");
            }
        }

        /// <summary>
        /// Edits the household grid's current row. Unlike the person copy handler, it derives the
        /// person/household byte from the row's IDType cell.
        /// </summary>
        private void HouseholdTouchpointGridEdit_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                bool DataChanged = false;

                if (SS_UserInfo.Cls_UserDetail.IsSysAdmin == true ||
                    SS_UserInfo.Cls_UserDetail.IsMembershipSuper == true ||
                    SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess == true)
                {
                    {
                        // IDType "P" maps to 0, and any other value maps to 1. This matches the
                        // add handler, where 0 goes with a person ID and 1 with a household ID.
                        using (var frmEdit = new frmM_TouchpointAddEdit((grdHouseholdTouchpoints.DataGridViewControl.CurrentRow!.Cells["TouchpointStatus"].Value.ToString() == "Completed"),
                                                                        grdHouseholdTouchpoints.DataGridViewControl.CurrentRow!.Cells["IDType"].Value.ToString() == "P" ? (byte)0 : (byte)1,
                                                                        1,
                                                                        grdHouseholdTouchpoints.GetCurrentRowRecordID(),
                                                                        -1))
                        {
                            frmEdit.ShowDialog();
                            DataChanged = frmEdit.DataChangesMade;
                            _ = frmEdit.RecordID;
                        }

                        if (DataChanged == true)
                        {
                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                cnn.Open();
                                LoadHouseholdTouchpointsGrid(cnn);
                            }
                        }
                    }
                }
                else
                {
                    ShepherdsStaffCentral.SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to edit a touchpoint!",
                               ShepherdsStaffCentral.SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, "");
            }
        }

        /// <summary>
        /// Same flow as the household edit handler, except that the third constructor argument is 2
        /// instead of 1.
        /// </summary>
        private void HouseholdTouchpointGridCopy_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                bool DataChanged = false;

                if (SS_UserInfo.Cls_UserDetail.IsSysAdmin == true ||
                    SS_UserInfo.Cls_UserDetail.IsMembershipSuper == true ||
                    SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess == true)
                {
                    using (var frmEdit = new frmM_TouchpointAddEdit((grdHouseholdTouchpoints.DataGridViewControl.CurrentRow!.Cells["TouchpointStatus"].Value.ToString() == "Completed"),
                                                                    grdHouseholdTouchpoints.DataGridViewControl.CurrentRow!.Cells["IDType"].Value.ToString() == "P" ? (byte)0 : (byte)1,
                                                                    2,
                                                                    grdHouseholdTouchpoints.GetCurrentRowRecordID(),
                                                                    -1))
                    {
                        frmEdit.ShowDialog();
                        DataChanged = frmEdit.DataChangesMade;
                        _ = frmEdit.RecordID;
                    }

                    if (DataChanged == true)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            LoadHouseholdTouchpointsGrid(cnn);
                        }
                    }
                }
                else
                {
                    ShepherdsStaffCentral.SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to copy a touchpoint!",
                               ShepherdsStaffCentral.SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, "");
            }
        }

        /// <summary>
        /// Same sequence as the person grid delete, applied to grdHouseholdTouchpoints: check
        /// selection, check rights, confirm, read the touchpoint, delete its note, delete the
        /// touchpoint, then reload.
        /// </summary>
        private void HouseholdTouchpointGridDelete_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                if (grdHouseholdTouchpoints.GetSelectedRows().Count > 0)
                {
                    if (SS_UserInfo.Cls_UserDetail.IsSysAdmin == true ||
                        SS_UserInfo.Cls_UserDetail.IsMembershipSuper == true ||
                        SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess == true)
                    {
                        if (ShepherdsStaffCentral.SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this touchpoint?", "Are you sure...?", MessageBoxDefaultButton.Button2) == true)
                        {
                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                cnn.Open();

                                var clsTouchpoint = new Cls_Touchpoints();
                                // The read supplies NoteID, which the note deletion below needs
                                // before the touchpoint row is removed.
                                clsTouchpoint.DB_Read(cnn, grdHouseholdTouchpoints.GetCurrentRowRecordID());

                                var clsNote = new Cls_Note();
                                clsNote.DB_Delete(cnn, clsTouchpoint.NoteID);

                                clsTouchpoint.DB_Delete(cnn, grdHouseholdTouchpoints.GetCurrentRowRecordID());

                                LoadHouseholdTouchpointsGrid(cnn);
                            }
                        }
                    }
                    else
                    {
                        ShepherdsStaffCentral.SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to delete a touchpoint!",
                                   ShepherdsStaffCentral.SS_Messaging.Msg_CannotContinue);
                    }
                }
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, "");
            }
        }


        /// <summary>
        /// Selects the parent household node, or the sibling prior household node if already selecting a parent node
        /// </summary>
        private void btnFormPreviousHousehold_Click(object sender, EventArgs e)
        {
            try
            {
                if (trFormHouseholds.SelectedNode != null)
                {
                    // On a person node, the step goes up to that person's own household rather
                    // than to the previous one.
                    if (trFormHouseholds.SelectedNode.Parent != null)
                    {
                        trFormHouseholds.SelectedNode = trFormHouseholds.SelectedNode.Parent;
                    }
                    else
                    {
                        // On a household node, the step goes to the top-level node just before it.
                        // EnableNavigationButtons disables this button on the first household, so
                        // Index - 1 is at least 0 when the click comes from an enabled button.
                        trFormHouseholds.SelectedNode = trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Index - 1];
                    }

                    // Button states are recalculated for the newly selected node.
                    EnableNavigationButtons();
                }
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, string.Empty);
            };
        }

        /// <summary>
        /// Selects the next sibling household node, or the parent of the next sibling household node if the current node has the parent node selected and there is a sibling household
        /// </summary>
        private void btnFormNextHousehold_Click(object sender, EventArgs e)
        {
            try
            {
                if (trFormHouseholds.SelectedNode != null)
                {
                    if (trFormHouseholds.SelectedNode.Parent != null)
                    {
                        // On a person node, the step skips to the household after the person's
                        // own. For example, a person under household index 2 moves to Nodes[3].
                        trFormHouseholds.SelectedNode = trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Parent.Index + 1];
                    }
                    else
                    {
                        // On a household node, the step goes to the next top-level node. The
                        // button is disabled on the last household.
                        trFormHouseholds.SelectedNode = trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Index + 1];
                    }

                    EnableNavigationButtons();
                }
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, string.Empty);
            }
        }


        /// <summary>
        /// Selects previous person nodes (and if need be, previous last person node of the prior household if current node is a person node and has no previous person node)
        /// </summary>
        private void btnFormPreviousPerson_Click(object sender, EventArgs e)
        {
            try
            {
                if (trFormHouseholds.SelectedNode != null)
                {
                    // A non-null Parent marks a person node; only top-level household nodes have
                    // no parent.
                    if (trFormHouseholds.SelectedNode.Parent != null)
                    {
                        //Is Person node
                        if (trFormHouseholds.SelectedNode.Index == 0)
                        {
                            // On the first person of a household that is not the first, the step
                            // crosses into the previous household. On the first person of the
                            // first household, the selection is left unchanged.
                            if (trFormHouseholds.SelectedNode.Parent.Index > 0)
                            {
                                // The previous household is expanded so that its people are shown
                                // before one of them is selected.
                                trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Parent.Index - 1].Expand();
                                if (trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Parent.Index - 1].Nodes.Count > 0)
                                {
                                    // Picks that household's last person. For example, if the
                                    // previous household has 4 people, Nodes[i - 1].Nodes[3] is
                                    // selected.
                                    trFormHouseholds.SelectedNode = trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Parent.Index - 1].Nodes[trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Parent.Index - 1].Nodes.Count - 1];
                                }
                                else
                                {
                                    // If the previous household has no people, the household node
                                    // itself is selected.
                                    trFormHouseholds.SelectedNode = trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Parent.Index - 1];
                                }
                            }
                        }
                        else
                        {
                            // Within a household, the step goes to the previous sibling person.
                            trFormHouseholds.SelectedNode = trFormHouseholds.SelectedNode.PrevNode;
                        }
                    }
                    else
                    {
                        //Is Household node
                        trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Index - 1].Expand();
                        // On a household node, the step goes to the last person of the previous
                        // household (expanded just above). If that household is empty, PrevNode,
                        // which is the previous household node, is selected instead.
                        if (trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Index - 1].Nodes.Count > 0)
                        {
                            trFormHouseholds.SelectedNode = trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Index - 1].Nodes[trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Index - 1].Nodes.Count - 1];
                        }
                        else
                        {
                            trFormHouseholds.SelectedNode = trFormHouseholds.SelectedNode.PrevNode;
                        }
                    }

                    EnableNavigationButtons();
                }
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Selects next person nodes (and if need be, the top person node of the next household if current node is the last person node)
        /// </summary>
        private void btnFormNextPerson_Click(object sender, EventArgs e)
        {
            try
            {
                if (trFormHouseholds.SelectedNode != null)
                {
                    if (trFormHouseholds.SelectedNode.Parent != null)
                    {
                        // Checks whether this is the last person in its household, where Index
                        // equals the child count minus one.
                        if (trFormHouseholds.SelectedNode.Index == trFormHouseholds.SelectedNode.Parent.Nodes.Count - 1)
                        {
                            // Crosses into the next household only when one exists. On the last
                            // person of the last household the selection stays put.
                            if (trFormHouseholds.SelectedNode.Parent.Index < trFormHouseholds.Nodes.Count - 1)
                            {
                                trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Parent.Index + 1].Expand();
                                if (trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Parent.Index + 1].Nodes.Count > 0)
                                {
                                    // Picks the first person of the next household, or that
                                    // household node itself when it has no people.
                                    trFormHouseholds.SelectedNode = trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Parent.Index + 1].Nodes[0];
                                }
                                else
                                {
                                    trFormHouseholds.SelectedNode = trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Parent.Index + 1];
                                }
                            }
                        }
                        else
                        {
                            // Within a household, the step goes to the next sibling person.
                            trFormHouseholds.SelectedNode = trFormHouseholds.SelectedNode.NextNode;
                        }
                    }
                    else
                    {
                        // On a household node, the step first descends into that household's own
                        // first person. Only an empty household moves on to the next household
                        // node.
                        trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Index].Expand();
                        if (trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Index].Nodes.Count > 0)
                        {
                            trFormHouseholds.SelectedNode = trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Index].Nodes[0];
                        }
                        else
                        {
                            trFormHouseholds.SelectedNode = trFormHouseholds.Nodes[trFormHouseholds.SelectedNode.Index + 1];
                        }
                    }

                    EnableNavigationButtons();
                }
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, string.Empty);
            }
        }


        /// <summary>
        /// Collapses the whole tree and reloads the household that the selection belonged to.
        /// BeginUpdate and EndUpdate bracket the work so the tree is repainted once.
        /// </summary>
        private void btnTreeviewCollapseAll_Click(object sender, EventArgs e)
        {
            trFormHouseholds.BeginUpdate();
            var oCurrentNode = trFormHouseholds.SelectedNode;
            // For a selected person, the household is its parent node. That node's Tag is unboxed
            // as int, so it must hold a boxed int household ID.
            if (oCurrentNode.Parent != null)
            {
                oCurrentNode = oCurrentNode.Parent;
            }

            // TreeViewSelect returns at once while this flag is set, so any call made during
            // CollapseAll loads nothing. The flag is cleared before LoadHousehold runs.
            mbTreeIsBeingCollapsed = true;
            trFormHouseholds.CollapseAll();
            mbTreeIsBeingCollapsed = false;
            LoadHousehold((int)oCurrentNode.Tag, false);

            trFormHouseholds.EndUpdate();
        }

        private void btnTreeviewExpandAll_Click(object sender, EventArgs e)
        {
            trFormHouseholds.BeginUpdate();
            // ExpandAll can scroll the tree. The next statement scrolls back so the selected
            // node's household is visible.
            trFormHouseholds.ExpandAll();
            // The index of the selected household node is looked up among the top-level nodes.
            // For a person node, the person's own household is used.
            trFormHouseholds.Nodes![(trFormHouseholds.SelectedNode!.Parent ?? trFormHouseholds.SelectedNode).Index].EnsureVisible();
            trFormHouseholds.EndUpdate();
        }


        /// <summary>
        /// Rebuilds the tree for the newly chosen filter and selects its first node. The parts that
        /// touch the selection and the cursor are skipped while SuspendDataResourceFlag is set.
        /// </summary>
        private void cboFormTreeViewFilters_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    if (SuspendDataResourceFlag == false)
                    {
                        // ValidateTreeViewSelect is given null sender and arguments, and it runs
                        // before the tree is rebuilt.
                        ValidateTreeViewSelect(null, null);
                    }

                    // The rebuild runs whether or not loading is suspended, and it uses the
                    // connection opened above.
                    LoadTreeViewEventFunction(cnn);

                    if (SuspendDataResourceFlag == false)
                    {
                        // Selects the first top-level node. If the filter leaves the tree empty,
                        // Nodes[0] throws and the exception reaches the catch block.
                        trFormHouseholds.SelectedNode = trFormHouseholds.Nodes[0];
                    }
                }
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, "");
            }
            finally
            {
                // While loading is suspended, the cursor is left as it is, so the outer operation
                // keeps its wait cursor.
                if (SuspendDataResourceFlag == false)
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// On Return, finds a household or person whose display text matches the search box and
        /// loads it. Items are KeyValuePair&lt;string, string&gt; entries whose key holds a type
        /// letter followed by a numeric ID.
        /// </summary>
        private void cboFormTreeViewSearchBar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ComboBox cboBox = (ComboBox)sender;

                    string strKey = string.Empty;

                    // The first pass looks for an exact, case-sensitive match on the display
                    // value, and the first match in list order wins.
                    foreach (KeyValuePair<string, string> item in cboFormTreeViewSearchBar.Items)
                    {
                        if (item.Value == cboBox.Text)
                        {
                            strKey = item.Key;
                            break;
                        }
                    }

                    // Only when no exact match exists does a second pass accept the first value
                    // containing the typed text. An empty box contains-matches the very first
                    // item.
                    if (strKey.Length == 0)
                    {
                        foreach (KeyValuePair<string, string> item in cboFormTreeViewSearchBar.Items)
                        {
                            if (item.Value.Contains(cboBox.Text))
                            {
                                strKey = item.Key;
                                break;
                            }
                        }
                    }

                    if (strKey.Length > 0)
                    {
                        // A key starting with 'H' is a household, and any other first character is
                        // treated as a person. For example, "H125" loads household 125.
                        if (strKey[0] == 'H')
                        {
                            // Substring(1) drops the type letter. A non-numeric remainder makes
                            // Int32.Parse throw into the catch block.
                            LoadHousehold(Int32.Parse(strKey.Substring(1, strKey.Length - 1)), false);
                        }
                        else
                        {

                            LoadPerson(Int32.Parse(strKey.Substring(1, strKey.Length - 1)), false);
                        }
                    }
                    else
                    {
                        ShepherdsStaffCentral.SS_Messaging.DisplayInfoMsg("There are no households or people with that name.", "No results found!");
                    }
                }
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, "");
            }
        }


        /// <summary>
        /// Clicking a node toggles it between expanded and collapsed. The finally block resets the
        /// cursor to the default.
        /// </summary>
        private void trHouseholds_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (e.Node.IsExpanded == true)
                {
                    e.Node.Collapse();
                }
                else
                {
                    e.Node.Expand();
                }
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets the four navigation buttons from the selected node's position, and these states are
        /// what keep the index arithmetic in the click handlers in range. For example, with 3
        /// households and the second of two people in household 2 selected, next household and next
        /// person are off while previous household and previous person are on.
        /// </summary>
        private void EnableNavigationButtons()
        {
            try
            {
                if (trFormHouseholds.SelectedNode != null)
                {
                    if (trFormHouseholds.SelectedNode.Parent == null)
                    {
                        //Is a household node
                        btnFormPreviousHousehold.Enabled = trFormHouseholds.SelectedNode.Index != 0;
                        btnFormNextHousehold.Enabled = !(trFormHouseholds.SelectedNode.Index == trFormHouseholds.Nodes.Count - 1);
                        btnFormPreviousPerson.Enabled = trFormHouseholds.SelectedNode.Index != 0;
                        btnFormNextPerson.Enabled = true;
                    }
                    else
                    {
                        //Is a person node
                        btnFormPreviousHousehold.Enabled = true;
                        btnFormNextHousehold.Enabled = !(trFormHouseholds.SelectedNode.Parent.Index == trFormHouseholds.Nodes.Count - 1);
                        btnFormPreviousPerson.Enabled = !(trFormHouseholds.SelectedNode.Parent.Index == 0 && trFormHouseholds.SelectedNode.Index == 0);
                        btnFormNextPerson.Enabled = !(trFormHouseholds.SelectedNode.Parent.Index == trFormHouseholds.Nodes.Count - 1 && trFormHouseholds.SelectedNode.Index == trFormHouseholds.SelectedNode.Parent.Nodes.Count - 1);
                    }
                }
                else
                {
                    // With no selection, all four buttons are disabled.
                    btnFormPreviousHousehold.Enabled = false;
                    btnFormNextHousehold.Enabled = false;
                    btnFormPreviousPerson.Enabled = false;
                    btnFormNextPerson.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, string.Empty);
            }
        }


        /// <summary>
        /// Loads the selected tree node's record into the form: a person when the node has a
        /// parent, otherwise a household. It reads trFormHouseholds.SelectedNode rather than the
        /// event arguments.
        /// </summary>
        protected void TreeViewSelect(object? sender, TreeViewEventArgs? e)
        {
            try
            {
                if (mbTreeIsBeingCollapsed == true)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                EnableNavigationButtons();

                // Both flags stay set for the whole load. They are cleared only after the load
                // completes, and the catch block does not reset them.
                SuspendDataResourceFlag = true;
                DataLoading = true;

                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Person branch: PersonHouseholdMode 0 and history type 0. The household
                    // branch uses 1 for both.
                    if (trFormHouseholds.SelectedNode!.Parent != null)
                    {
                        this.Text = "Person Record";
                        PersonHouseholdMode = 0;
                        lblFormHeader.Tag = 2;
                        lblFormAgeOrMemberCount.Tag = 2;
                        string strImagePath = string.Empty;
                        SS_System.GetPhotoFilePath(ref strImagePath);

                        // The node's Tag is converted to text and parsed as the person ID. The
                        // household is then read from the person's own HouseID, not from the
                        // parent node's Tag.
                        clsPerson.DB_Read(cnn, Int32.Parse(trFormHouseholds.SelectedNode.Tag!.ToString()!));
                        clsHousehold.DB_Read(cnn, clsPerson.HouseID);

                        LoadPersonData(cnn);
                        LoadPhoto();
                        FormatCollapsiblePanels(false);
                        AddHistory(0, clsPerson.PersonID);
                        pnlHouseholdData.Visible = false;
                        pnlPersonData.Visible = true;
                        // The data panel is sent to the back, and the action button panel is
                        // brought to the front afterwards so that it stays above whichever data
                        // panel is showing.
                        pnlPersonData.SendToBack();
                    }
                    else
                    {
                        this.Text = "Household Record";
                        PersonHouseholdMode = 1;
                        lblFormHeader.Tag = 2;
                        lblFormAgeOrMemberCount.Tag = 0;

                        clsHousehold.DB_Read(cnn, Int32.Parse(trFormHouseholds.SelectedNode.Tag!.ToString()!));
                        // A household load also reads its primary address by PrimaryAddressID
                        // before the household data is shown.
                        clsCurrentHHOrPrimaryAddress.DB_Read(cnn, clsHousehold.PrimaryAddressID);

                        LoadHouseholdData(cnn);
                        LoadPhoto();
                        FormatCollapsiblePanels(false);
                        AddHistory(1, clsHousehold.HouseID);
                        pnlPersonData.Visible = false;
                        pnlHouseholdData.Visible = true;
                        pnlHouseholdData.SendToBack();
                    }
                }

                pnlActionButtons.BringToFront();

                SuspendDataResourceFlag = false;
                DataLoading = false;
            }
            catch (Exception ex)
            {
                ShepherdsStaffCentral.SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, 0, "");
            }
            finally
            {
                // The cursor is reset only once StartUpLoaded is true, so during start-up the
                // caller keeps control of the cursor.
                if (StartUpLoaded == true)
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }



        /// <summary>
        /// Brings the selected household node in line with clsHousehold after an edit: it relabels
        /// the node, or removes it when the household no longer fits the current filter. iErrPoint
        /// records progress for the error report.
        /// </summary>
        private void UpdateHouseholdInTreeView(OleDbConnection cnn)
        {
            int iErrPoint = 10;

            try
            {
                bool bDataRemains = false;
                // Only filter index 5 can exclude a household, and it keeps the node only when
                // clsHousehold.IDType is 1. Every other filter keeps it.
                if (cboFormTreeViewFilters.SelectedIndex == 5)
                {
                    iErrPoint = 15;
                    if (clsHousehold.IDType == 1)
                    {
                        bDataRemains = true;
                    }
                }
                else
                {
                    bDataRemains = true;
                }

                if (trFormHouseholds.SelectedNode != null)
                {
                    if (bDataRemains == true)
                    {
                        iErrPoint = 20;
                        if (clsHousehold.HouseholdName != trFormHouseholds.SelectedNode.Text)
                        {
                            iErrPoint = 25;
                            // The new label is the household name followed by the node's child
                            // count in brackets, so a household with 3 person nodes ends in "
                            // (3)".
                            trFormHouseholds.SelectedNode.Text = clsHousehold.HouseholdName + " (" + trFormHouseholds.SelectedNode.Nodes.Count + ")";
                        }
                    }
                    else
                    {
                        iErrPoint = 30;
                        trFormHouseholds.Nodes.Remove(trFormHouseholds.SelectedNode);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, iErrPoint, "");
            }
        }

        /// <summary>
        /// After a person edit, decides whether the person's household still belongs under the
        /// current filter. It also refreshes the person node's icon and label, and rebuilds the
        /// tree if the person has changed household.
        /// </summary>
        private void UpdatePersonInTreeView(OleDbConnection cnn)
        {
            int iErrPoint = 10;

            try
            {
                Cls_Person clsSearchPerson = new Cls_Person();
                bool bDataRemains = false;

                // Each person in the selected node's household, the edited one included, is
                // re-read from the database. The household stays if at least one person passes the
                // filter test.
                foreach (TreeNode oNode in trFormHouseholds.SelectedNode!.Parent!.Nodes)
                {
                    iErrPoint = 20;
                    // Each person node's Tag is unboxed as an int person ID.
                    clsSearchPerson.DB_Read(cnn, (int)oNode.Tag);
                    if (cboFormTreeViewFilters.SelectedIndex == 1)
                    {
                        iErrPoint = 25;
                        // Filter 1 keeps a member with a blank RemovedBy whose participation is
                        // anything but "INACTIVE", compared case-insensitively; a null
                        // participation passes.
                        if (clsSearchPerson.IsMember == true && TypeExtensions.IsBlankEmptyOrWhiteSpace(clsSearchPerson.RemovedBy) && (clsSearchPerson.ChurchParticipation == null || clsSearchPerson.ChurchParticipation.ToUpper() != "INACTIVE"))
                        {
                            bDataRemains = true;
                            break;
                        }
                    }
                    else if (cboFormTreeViewFilters.SelectedIndex == 2)
                    {
                        iErrPoint = 30;
                        // Filter 2 keeps a member with a blank RemovedBy whose participation is
                        // "INACTIVE".
                        if (clsSearchPerson.IsMember == true && TypeExtensions.IsBlankEmptyOrWhiteSpace(clsSearchPerson.RemovedBy) && (clsSearchPerson.ChurchParticipation != null && clsSearchPerson.ChurchParticipation.ToUpper() == "INACTIVE"))
                        {
                            bDataRemains = true;
                            break;
                        }
                    }
                    else if (cboFormTreeViewFilters.SelectedIndex == 3)
                    {
                        iErrPoint = 35;
                        // Filter 3 keeps a member whose RemovedBy is not blank.
                        if (clsSearchPerson.IsMember == true && !TypeExtensions.IsBlankEmptyOrWhiteSpace(clsSearchPerson.RemovedBy))
                        {
                            bDataRemains = true;
                            break;
                        }
                    }
                    else if (cboFormTreeViewFilters.SelectedIndex == 4)
                    {
                        iErrPoint = 40;
                        // Filter 4 keeps a person whose participation appears in the user-defined
                        // visitor list, compared in upper case. The list is fetched from the
                        // database on each pass through the loop.
                        if (clsSearchPerson.ChurchParticipation != null && SS_Project.Cls_Project.GetUserDefinedVisitorsComparisonTextIntoArray(cnn).Select(s => s.ToUpper()).ToArray().Contains(clsSearchPerson.ChurchParticipation.ToUpper()) == true)
                        {
                            bDataRemains = true;
                            break;
                        }
                    }
                    else
                    {
                        // Any other filter index keeps the household after the first person
                        // checked.
                        bDataRemains = true;
                        break;
                    }
                }

                iErrPoint = 50;
                if (bDataRemains == true)
                {
                    iErrPoint = 55;
                    // The icon is chosen from clsPerson, the edited person: death gives 19 for a
                    // member or 20 otherwise. If the person is not dead, an inactive member gets
                    // 17, an active member 16 and a non-member 18.
                    if (clsPerson.RemovedBy != null && clsPerson.RemovedBy.ToUpper() == "DEATH")
                    {
                        iErrPoint = 60;
                        if (clsPerson.IsMember == true)
                        {
                            trFormHouseholds.SelectedNode.ImageIndex = 19;
                        }
                        else
                        {
                            iErrPoint = 65;
                            trFormHouseholds.SelectedNode.ImageIndex = 20;
                        }
                    }
                    else
                    {
                        iErrPoint = 70;
                        if (clsPerson.IsMember == true)
                        {
                            if (clsPerson.ChurchParticipation != null && clsPerson.ChurchParticipation.ToUpper() == "INACTIVE")
                            {
                                iErrPoint = 75;
                                trFormHouseholds.SelectedNode.ImageIndex = 17;
                            }
                            else
                            {
                                iErrPoint = 80;
                                trFormHouseholds.SelectedNode.ImageIndex = 16;
                            }
                        }
                        else
                        {
                            iErrPoint = 85;
                            trFormHouseholds.SelectedNode.ImageIndex = 18;
                        }
                    }

                    iErrPoint = 90;
                    // SelectedImageIndex is set to the same value so the icon does not change when
                    // the node is selected.
                    trFormHouseholds.SelectedNode.SelectedImageIndex = trFormHouseholds.SelectedNode.ImageIndex;

                    if (clsPerson.FirstName != trFormHouseholds.SelectedNode.Text)
                    {
                        iErrPoint = 95;
                        // The label is the first name, followed by the preferred name in brackets
                        // when one is present.
                        trFormHouseholds.SelectedNode.Text = clsPerson.FirstName + (string.IsNullOrWhiteSpace(clsPerson.PreferredName) ? "" : " (" + clsPerson.PreferredName + ")");
                    }

                    // If the person's HouseID no longer matches the parent node's Tag, the person
                    // has moved household, and the whole tree is rebuilt.
                    if (clsPerson.HouseID != (int)trFormHouseholds.SelectedNode.Parent.Tag)
                    {
                        iErrPoint = 100;
                        LoadTreeViewEventFunction(cnn);
                    }
                }
                else
                {
                    iErrPoint = 105;
                    // When no one in the household passes the filter, the entire household node is
                    // removed, not just the person node.
                    trFormHouseholds.Nodes.Remove(trFormHouseholds.SelectedNode.Parent);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod()!.DeclaringType!.Name,
                    MethodBase.GetCurrentMethod()!.Name, iErrPoint, "");
            }
        }

        /// <summary>
        /// Shows the change history for the current person in a modal dialog. The dialog is
        /// disposed when it closes.
        /// </summary>
        private void btnPersonOtherViewChangesFromUnite_Click(object sender, EventArgs e)
        {
            using (var frmHistoryOfChanges = new frmU_UniteSync_HistoryOfChangesFromUnite(clsPerson.PersonID))
            {
                frmHistoryOfChanges.ShowDialog();
            }
        }
    }
}
