/*
 * Checks the label form's inputs before printing or saving, connects the layout-category combo's
 * edit button to its handler, keeps empty handlers for three form events, and frees the form's
 * components on dispose. Each check method shows its own message to the user before it returns
 * false.
 */
using System;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    partial class frmR_Labels : Form
    {
        #region "Control event code"


        private bool VerifyDataForPrint()
        {
            bool bVerify = true;

            try
            {

                // Only the info-labels choice is validated here; any other label type passes print
                // validation.
                if (rdoWhat_InfoLabels.Checked)
                {
                    // Index 0 counts as no content chosen. If all six lines are at 0 the print is
                    // refused, but one line at index 2 is enough to pass.
                    if ((cboInfoLine1.SelectedIndex == 0) && (cboInfoLine2.SelectedIndex == 0) &&
                        (cboInfoLine3.SelectedIndex == 0) && (cboInfoLine4.SelectedIndex == 0) &&
                        (cboInfoLine5.SelectedIndex == 0) && (cboInfoLine6.SelectedIndex == 0))
                    {
                        SS_Messaging.DisplayInfoMsg("You have not selected any label content to print.", SS_Messaging.Msg_RequiredInfoMissing);
                        // Focus moves to the first line so the user can pick content at once.
                        cboInfoLine1.Focus();
                        bVerify = false;
                    }
                }

                return bVerify;
            }
            catch (Exception ex)
            {
                // Errors go to the shared handler with this class and method name. The method then
                // returns false rather than letting the exception escape.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, (int)SS_ErrorHandling.ErrorType.e_Internal, string.Empty);

                return false;
            }
        }


        private bool VerifyDataForSave()
        {
            // Trimming makes a name made only of spaces count as empty.
            if (txtLayoutName.Text.Trim().Length == 0)
            {
                SS_Messaging.DisplayInfoMsg("Please give this label definition a name.", SS_Messaging.Msg_RequiredInfoMissing);
                return false;
            }

            return true;
        }
        #endregion

        private void WireUpEvents()
        {
            // Each call adds another subscription, so this should run only once per form.
            cboLayoutCategory.ComboBox_EditButtonClicked += new EventHandler(this.DoCombo_EditButtonClicked);
        }

        #region - Event Handlers -

        private void pnlWhat_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void chkExcludePartialAddresses_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkCombineLabelsToSameHHAndAddress_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, and only if the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Base disposal runs whether or not components existed.
            base.Dispose(disposing);
        }

    }
}
