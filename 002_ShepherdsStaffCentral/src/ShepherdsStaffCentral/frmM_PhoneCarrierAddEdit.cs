// frmM_PhoneCarrierAddEdit: adds or edits one cell phone carrier of frmM_PhoneCarriers (a ComboOption
// row with HelpContextID 1000: DisplayText the carrier, CodeText its e-mail domain), a code-only form.
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Opened with the carrier's current name and domain; on Save it inserts or updates one
    /// ComboOption row and closes with OK.
    /// </summary>
    public class frmM_PhoneCarrierAddEdit : Form
    {
        private const int mintCARRIER_HELP_CONTEXT_ID = 1000;

        /// <summary>True once a carrier was saved, so the carriers grid reloads.</summary>
        public bool RefreshNeeded { get; set; }

        private readonly TextBox txtCarrier = new TextBox { Left = 90, Top = 12, Width = 230 };
        private readonly TextBox txtDomain = new TextBox { Left = 90, Top = 42, Width = 230 };

        /// <param name="bytAddEditMode">0 add, 1 edit the carrier strCarrier.</param>
        public frmM_PhoneCarrierAddEdit(byte bytAddEditMode, string strCarrier, string strDomain)
        {
            // Any mode other than Edit is treated as add, here and again at the save.
            Text = bytAddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit phone carrier" : "Add phone carrier";
            ClientSize = new System.Drawing.Size(340, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            txtCarrier.Text = strCarrier;
            txtDomain.Text = strDomain;
            var btnSave = new Button { Text = "&Save", Left = 150, Top = 75, Width = 80 };
            var btnCancel = new Button { Text = "&Cancel", Left = 240, Top = 75, Width = 80, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Carrier:", Left = 10, Top = 15, Width = 75 }, txtCarrier,
                new Label { Text = "Domain:", Left = 10, Top = 45, Width = 75 }, txtDomain, btnSave, btnCancel });
            // Enter runs the same Save handler, and Escape cancels.
            AcceptButton = btnSave;
            CancelButton = btnCancel;
            btnSave.Click += (s, e) =>
            {
                // With no carrier name, Save does nothing and the dialog stays open; an empty
                // domain is accepted.
                if (txtCarrier.Text.Trim().Length == 0) return;
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                using (Cls_ComboOption clsCO = new Cls_ComboOption { HelpContextID = mintCARRIER_HELP_CONTEXT_ID, DisplayText = txtCarrier.Text.Trim(), CodeText = txtDomain.Text.Trim() })
                {
                    cnn.Open();
                    // The update is keyed on this list's HelpContextID and the carrier name as it
                    // was when the dialog opened, not on the new text in txtCarrier.
                    if (bytAddEditMode == (byte)SS_UI.AddEditMode.Edit)
                        clsCO.DB_Update(cnn, mintCARRIER_HELP_CONTEXT_ID, strCarrier.Trim());
                    else
                        clsCO.DB_Insert(cnn);
                }
                // Set only after the row is written; a cancelled dialog leaves it as it was.
                RefreshNeeded = true;
                DialogResult = DialogResult.OK;
            };
        }
    }
}
