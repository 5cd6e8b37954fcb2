using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Lays out the code-only add/edit dialogs of the Contributions module (frmC_PledgeAddEdit,
    /// frmC_GiftsInKindAddEdit): one labelled field a line, then Save and Cancel. Save closes the
    /// dialog with OK only when the dialog's save function succeeds.
    /// </summary>
    internal static class frmC_DialogLayout
    {
        public static void BuildFields(Form frm, string[] astrLabels, Control[] actlFields, Func<bool> fnSave)
        {
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.MinimizeBox = frm.MaximizeBox = false;
            frm.StartPosition = FormStartPosition.CenterParent;
            for (int i = 0; i < astrLabels.Length; i++)
            {
                frm.Controls.Add(new Label { Text = astrLabels[i], Bounds = new Rectangle(12, 15 + i * 32, 100, 22) });
                actlFields[i].Bounds = new Rectangle(115, 12 + i * 32, 300, 24);
                frm.Controls.Add(actlFields[i]);
            }
            int intTop = 20 + astrLabels.Length * 32;
            var btnSave = new Button { Text = "Save", Bounds = new Rectangle(240, intTop, 85, 28) };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(330, intTop, 85, 28) };
            btnSave.Click += (s, e) =>
            {
                try
                {
                    if (fnSave()) frm.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(frm, ex, "0", frm.GetType().Name, "Save");
                }
            };
            frm.Controls.Add(btnSave);
            frm.Controls.Add(btnCancel);
            frm.CancelButton = btnCancel;
            frm.ClientSize = new Size(430, intTop + 40);
        }

        /// <summary>Fills the combo with SS_KeyValuePair items from a query of key and text.</summary>
        public static void LoadCombo(OleDbConnection cnn, ComboBox cbo, string strSQL)
        {
            cbo.Items.Clear();
            cbo.DisplayMember = "Value";
            using (var cmd = new OleDbCommand(strSQL, cnn))
            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(Convert.ToInt32(rdr[0]), Convert.ToString(rdr[1])));
            }
        }
    }
}
