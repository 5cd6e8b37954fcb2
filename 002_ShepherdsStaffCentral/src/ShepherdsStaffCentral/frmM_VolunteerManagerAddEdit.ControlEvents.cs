#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project.Cls_Project;

#endregion

namespace ShepherdsStaffCentral
{
    public partial class frmM_VolunteerManagerAddEdit
    {
        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_VolunteerSearch, true);
        }

        /// <summary>
        /// Picks the first item whose name starts with the typed text, ignoring case. Empty text
        /// matches every item, and no match falls back to the first item, so a non-empty list
        /// always ends with a selection.
        /// </summary>
        private void cboFilledBy_Leave(object sender, EventArgs e)
        {
            //check passed in data to see if it is in the combolist and make it the selected value
            var blnFound = false;
            foreach (KeyValuePair<int, string> item in cboFilledBy.Items)
            {
                if (item.Value.StartsWith(cboFilledBy.Text.ToString(), StringComparison.InvariantCultureIgnoreCase))
                {
                    cboFilledBy.SelectedItem = item;
                    blnFound = true;
                    break;
                }
            }
            if (blnFound == false)
            {
                if (cboFilledBy.Items.Count > 0)
                    cboFilledBy.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Same matching as cboFilledBy_Leave.
        /// </summary>
        private void cboSubgroup_Leave(object sender, EventArgs e)
        {
            //check passed in data to see if it is in the combolist and make it the selected value
            var blnFound = false;
            foreach (KeyValuePair<int, string> item in cboSubgroup.Items)
            {
                if (item.Value.StartsWith(cboSubgroup.Text.ToString(), StringComparison.InvariantCultureIgnoreCase))
                {
                    cboSubgroup.SelectedItem = item;
                    blnFound = true;
                    break;
                }
            }
            if (blnFound == false)
            {
                if (cboSubgroup.Items.Count > 0 && cboSubgroup.Items.Count > 0)
                    cboSubgroup.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Runs alongside ChangesMade on the same event; SaveData ignores the subgroup when
        /// unchecked.
        /// </summary>
        private void chkInSubgroup_CheckedChanged(object sender, EventArgs e)
        {
            cboSubgroup.Enabled = chkInSubgroup.Checked;
        }

        /// <summary>
        /// Only enables the combo; SaveData stores -1 for the person when unchecked.
        /// </summary>
        private void chkPositionIsFilled_CheckedChanged(object sender, EventArgs e)
        {
            cboFilledBy.Enabled = chkPositionIsFilled.Checked;
        }


        #region Dispose
        //-------------------------------------------------|
        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the
        // runtime from inside the finalizer and you should not reference
        // other objects. Only unmanaged resources can be disposed.
        // ------------------------------------------------|
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
