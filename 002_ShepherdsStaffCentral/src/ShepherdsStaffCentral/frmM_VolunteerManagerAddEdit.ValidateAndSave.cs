/*
 * Validates and saves the volunteer position and tracks unsaved edits through the image on the
 * save button. An ImageIndex of -1 means no edits, Save means edited and Invalid means a required
 * field is missing. ChangesMade raises -1 to Save, and ValidateData switches between Save and
 * Invalid. btnSave_Click validates, then calls SaveData, which copies the controls into cls and
 * inserts or updates the record. FormClosing reads the image index to decide whether to ask about
 * discarding changes.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using static ShepherdsStaffCentral.SS_Project;

#endregion

namespace ShepherdsStaffCentral
{
    public partial class frmM_VolunteerManagerAddEdit
    {
        /// <summary>
        /// Returns the error text, where an empty string means valid. OnSaveClick controls only
        /// whether the label is colored and given a tooltip; the text is built either way.
        /// </summary>
        private string ValidateData(bool OnSaveClick)
        {
            try
            {
                var strErrors = new StringBuilder();


                if (txtPositionName.Text.IsBlankEmptyOrWhiteSpace())
                {
                    if (OnSaveClick)
                    {
                        strErrors.Append("A position name is missing!" + Environment.NewLine);
                        lblPositionName.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else
                    {
                        strErrors.Append("A position name is missing!" + Environment.NewLine);
 
                    }
                }


                /************************* COLOR CODE THE INVALID FIELDS & SEND BACK ANY ERRORS TO THE CALLER *************************/

                if (strErrors.Length == 0)
                {
                    // With no errors the label returns to black and its tooltip is cleared, which
                    // undoes the marking from an earlier failed save.
                    lblPositionName.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblPositionName, "");
                }
                else
                {
                    // Calls made while typing never color the label, so a label colored by a
                    // failed save stays colored until the name is valid.
                    if (OnSaveClick)
                    {
                        lblPositionName.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        toolTip1.SetToolTip(lblPositionName, strErrors.ToString());
                    }
                }
                // The icon follows the label color. For example, after a failed save the index is
                // Invalid (1); typing a name then clears the errors, turns the label black and
                // drops the index back to Save (0).
                if (lblPositionName.ForeColor == SS_UI.MISSING_INFO_COLOR)
                {
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                }
                else
                {
                    // This step only lowers Invalid to Save. An index of -1 stays -1, so
                    // validation by itself never marks the form as edited.
                    if (btnSave.ImageIndex > (int)emImageIndicies.Save)
                        btnSave.ImageIndex = (int) emImageIndicies.Save;   
                }

                return strErrors.ToString();

            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType?.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                // A non-empty result makes btnSave_Click treat the data as invalid and show this
                // text.
                return "Error Caught";
            }
        }

        /// <summary>
        /// A button sender means a save click, which asks ValidateData to highlight the missing
        /// fields.
        /// </summary>
        protected void ValidateDataEvent(object sender, EventArgs e)
        {
            try
            {
                //If the button was the sender then we want highlight the missing info
                ValidateData(sender is Button);
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType?.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Copies the controls into cls and writes the record. It returns false after reporting any
        /// exception, so the caller leaves the dialog open.
        /// </summary>
        private bool SaveData(OleDbConnection cnn)
        {
            try
            {
                // Copy gets a fresh MPID just as Add does, so the copy is inserted as a new record
                // instead of overwriting the source.
                if (AddEditMode == (byte)SS_UI.AddEditMode.Add || AddEditMode == (byte)SS_UI.AddEditMode.Copy)
                    cls.MPID = SS_Data.DB_GetNextPrimaryKey(cnn, SS_DB.T_MinistryPositionManager, "MPID", null);

   

                cls.MPName = txtPositionName.Text.TrimSpacesOrNull();
                cls.MPType = cboType.ComboBoxText.TrimSpacesOrNull();
                cls.MPJobDesc = txtJobDescription.Text.TrimSpacesOrNull();
                cls.MPTimeReq = txtTimeRequirements.Text.TrimSpacesOrNull();
                cls.MPNotes = txtComments.Text.TrimSpacesOrNull();
                cls.MPCompensation = txtCompensation.GetDecimalNumberFromAmount();
                cls.MPPayPeriod = cboCompensationPer.ComboBoxText.TrimSpacesOrNull();

                var strRequirements = new StringBuilder();


                // Each grid row becomes four tab-separated fields ending in '|', which is the
                // format that Setup_UI splits when it loads the record.
                foreach (DataGridViewRow dr in grdRequirements.DataGridViewControl.Rows)
                {
                    strRequirements.Append(dr.Cells[0].Value?.ToString() + "\t");
                    strRequirements.Append(dr.Cells[1].Value?.ToString() + "\t");
                    strRequirements.Append(dr.Cells[2].Value?.ToString() + "\t");
                    strRequirements.Append(dr.Cells[3].Value?.ToString() + "|");
                }

                cls.MPLists = strRequirements.ToString().TrimSpacesOrNull();
                cls.IsMember = chkMustBeMember.Checked;
                cls.IsNotRemoved = chkIsNotRemoved.Checked;
                cls.FilterBySubgroup = chkInSubgroup.Checked;

                // Stores -1 when subgroup filtering is off or no subgroup text was typed. The
                // loading code treats any value of zero or less as no selection.
                if (cboSubgroup.Text.Length > 0 && chkInSubgroup.Checked)
                    cls.SubgroupID = ((KeyValuePair<int, string>) cboSubgroup.SelectedItem).Key;
                else
                    cls.SubgroupID = -1;


                cls.IsFilled = chkPositionIsFilled.Checked;
                // Uses the same -1 convention for the person who fills the position.
                if (cboFilledBy.Text.Length > 0 && chkPositionIsFilled.Checked)
                    cls.PersonID = ((KeyValuePair<int, string>) cboFilledBy.SelectedItem).Key;
                else
                    cls.PersonID = -1;
                // After an insert, RecordID takes the new record's ID from DB_Insert, so later use
                // of RecordID refers to the saved row.
                if (AddEditMode == (byte)SS_UI.AddEditMode.Add || AddEditMode == (byte)SS_UI.AddEditMode.Copy)
                    RecordID = cls.DB_Insert(cnn);
                else
                    cls.DB_Update(cnn,RecordID);

                return true;
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError( this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType?.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// The dialog's rows come back through its static event into InsertNewRequirementsIntoGrid,
        /// not through this method.
        /// </summary>
        protected void GridAdd_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                using (var newFrm = new frmM_VolunteerManagerAddRequirement())
                {
                    newFrm.ShowDialog();
                }
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType?.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }


        /// <summary>
        /// Removes only the first selected row and marks the form as changed. If no row is
        /// selected, it shows a message instead.
        /// </summary>
        protected void GridDelete_ButtonClicked(object sender, EventArgs e)
        {
            if (grdRequirements.GetSelectedRows().Count > 0)
            {
                ChangesMade(null, EventArgs.Empty);
                grdRequirements.DataGridViewControl.Rows.RemoveAt(grdRequirements.GetSelectedRows()[0].Index);
            }
            else
            {
                SS_Messaging.DisplayInfoMsg("There are no rows to delete!", SS_Messaging.Msg_CannotContinue);
            } 
        }

        /// <summary>
        /// An index below Save, meaning -1 or no image, marks the form as edited. Invalid is left
        /// as it is, and nothing changes while SuspendDataResourceFlag is set.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            if (btnSave.ImageIndex < (int) emImageIndicies.Save && !SuspendDataResourceFlag)
                btnSave.ImageIndex = (int) emImageIndicies.Save;
        }

        /// <summary>
        /// Setting DialogResult to OK closes the modal form, and FormClosing then skips the discard
        /// prompt. When validation fails, the errors are shown in a dialog and the form stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    var strErrMsg = ValidateData(true);

                    if (strErrMsg.Length == 0)
                    {
                        if (SaveData(cnn))
                            DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        using (var newFrm = new frmU_DataEntryError(strErrMsg))
                        {
                            newFrm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType?.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Any index above -1 means edits were made, or a save was attempted and found invalid. In
        /// that case the user confirms before the changes are discarded, and answering no cancels
        /// the close.
        /// </summary>
        private void frmM_VolunteerManagerAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                if (btnSave.ImageIndex > -1)
                {
                    // User made changes => confirm discard action => display yes, no
                    if (SS_Messaging.DoYouWantToDiscardChanges())
                    {
                        DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                    DialogResult = DialogResult.Cancel;
            }
        }
    }
}
