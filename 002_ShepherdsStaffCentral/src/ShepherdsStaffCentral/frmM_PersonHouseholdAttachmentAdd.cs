// frmM_PersonHouseholdAttachmentAdd: attaches a file to a person or household for
// frmM_PersonHouseholdAttachments, a code-only form. The file is copied into the SS-Attachments folder
// beside the database and an Attachment row names it; the attachments grid hears of it through
// AttachmentGrid_Changed, whose sender is this form (NewRow: ID, file name, description).
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public class frmM_PersonHouseholdAttachmentAdd : Form
    {
        public static event EventHandler AttachmentGrid_Changed;

        /// <summary>The attachment added: its AttachmentID, file name and description.</summary>
        public string[] NewRow { get; private set; }

        private readonly TextBox txtFile = new TextBox { Left = 90, Top = 12, Width = 260 };
        private readonly TextBox txtDescription = new TextBox { Left = 90, Top = 42, Width = 290 };

        /// <param name="intPersonHouseholdMode">0 a person's attachment, 1 a household's.</param>
        public frmM_PersonHouseholdAttachmentAdd(int intPersonHouseholdMode, int intRecordID)
        {
            Text = "Add attachment";
            ClientSize = new System.Drawing.Size(400, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            var btnBrowse = new Button { Text = "...", Left = 355, Top = 11, Width = 25 };
            var btnSave = new Button { Text = "&Save", Left = 210, Top = 75, Width = 80 };
            var btnCancel = new Button { Text = "&Cancel", Left = 300, Top = 75, Width = 80, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "File:", Left = 10, Top = 15, Width = 75 }, txtFile, btnBrowse,
                new Label { Text = "Description:", Left = 10, Top = 45, Width = 75 }, txtDescription, btnSave, btnCancel });
            CancelButton = btnCancel;
            btnBrowse.Click += (s, e) =>
            {
                using (var dlg = new OpenFileDialog())
                    if (dlg.ShowDialog(this) == DialogResult.OK) txtFile.Text = dlg.FileName;
            };
            btnSave.Click += (s, e) =>
            {
                if (!File.Exists(txtFile.Text))
                {
                    SS_Messaging.DisplayInfoMsg("Choose the file to attach.", SS_Messaging.Msg_CannotContinue);
                    return;
                }
                string strError = string.Empty;
                string strFolder = SS_System.ReadINIKeyAndValue(SS_System.SysINIKey_DatabasePath, ref strError) + @"\SS-Attachments\";
                string strFileName = Path.GetFileName(txtFile.Text);
                Directory.CreateDirectory(strFolder);
                // A file of that name in the folder is another attachment's: the copy gets a name of its own, letter (2).txt.
                for (int i = 2; File.Exists(strFolder + strFileName); i++)
                    strFileName = Path.GetFileNameWithoutExtension(txtFile.Text) + " (" + i + ")" + Path.GetExtension(txtFile.Text);
                File.Copy(txtFile.Text, strFolder + strFileName);
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                using (var clsAttachment = new Cls_Attachment { RecordID = intRecordID, FileName = strFileName, FileDescription = txtDescription.Text.Trim(),
                    TableName = intPersonHouseholdMode == 0 ? SS_DB.T_People : SS_DB.T_Households })
                {
                    cnn.Open();
                    clsAttachment.DB_Insert(cnn);
                    NewRow = new[] { new OleDbCommand("SELECT @@IDENTITY", cnn).ExecuteScalar().ToString(), strFileName, clsAttachment.FileDescription };
                }
                AttachmentGrid_Changed?.Invoke(this, EventArgs.Empty);
                DialogResult = DialogResult.OK;
            };
        }
    }
}
