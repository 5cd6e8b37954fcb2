/*
 * Lets the user type or browse a file path or web address with a description, and saves it as an
 * attachment row of a task template. When editing, the constructor loads the existing row into the
 * boxes. On OK, an entry that names an existing file is copied into the SS-Attachments folder
 * beside the database, and only its bare file name is stored. Any other text is stored as typed.
 * The dialog closes with OK only after the insert or update reports success.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Adds (intAttachmentID 0) or changes an attachment of a task template: a file, copied into the database's
    /// SS-Attachments folder where the task manager opens it, or a web address, with its description.
    /// </summary>
    public class frmTaskAttachmentEditor : Form
    {
        /// <summary>
        /// intAttachmentID above 0 means edit that row, and 0 means insert. intRecordID is the task
        /// template the attachment belongs to.
        /// </summary>
        private readonly int intAttachmentID, intRecordID;
        private readonly TextBox txtFileDescription = new TextBox { Width = 360, MaxLength = 255 };
        private readonly TextBox txtFileName = new TextBox { Width = 280, MaxLength = 255 };

        public frmTaskAttachmentEditor(int intTheAttachmentID, int intTheRecordID)
        {
            intAttachmentID = intTheAttachmentID;
            intRecordID = intTheRecordID;
            Text = "Task attachment";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 180);
            Button btnBrowse = new Button { Text = "Browse..." };
            Button btnOK = new Button { Text = "OK" };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            FlowLayoutPanel pnlFile = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            pnlFile.Controls.AddRange(new Control[] { txtFileName, btnBrowse });
            pnl.Controls.AddRange(new Control[] { new Label { Text = "Description:", AutoSize = true }, txtFileDescription,
                new Label { Text = "File or web address:", AutoSize = true }, pnlFile });
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(pnl);
            Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // Browsing only fills the text box. Nothing is copied until OK.
            btnBrowse.Click += (s, e) =>
            {
                using (OpenFileDialog dlg = new OpenFileDialog { Title = "Attach a file" })
                    if (dlg.ShowDialog() == DialogResult.OK) txtFileName.Text = dlg.FileName;
            };
            btnOK.Click += btnOK_Click;
            // An existing attachment is read once here so that its description and stored name
            // appear for editing.
            if (intAttachmentID > 0)
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                using (Cls_Attachment clsAttachment = new Cls_Attachment())
                {
                    cnn.Open();
                    clsAttachment.DB_Read(cnn, intAttachmentID);
                    txtFileDescription.Text = clsAttachment.FileDescription;
                    txtFileName.Text = clsAttachment.FileName;
                }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank entry does nothing. Since btnOK has no DialogResult of its own, the dialog
            // simply stays open.
            if (txtFileName.Text.Trim().Length == 0) return;
            try
            {
                string strFileName = txtFileName.Text.Trim();
                // Only a path that exists as a file gets copied. A web address, or a bare name
                // already stored from an earlier save, is not found as a file and is saved
                // unchanged.
                if (File.Exists(strFileName))
                {
                    string strError = string.Empty;
                    // The folder is the database path read from the INI file plus
                    // "\SS-Attachments". For example, C:\docs\plan.pdf goes to <database
                    // path>\SS-Attachments\plan.pdf and is stored as "plan.pdf".
                    string strFolder = SS_System.ReadINIKeyAndValue(SS_System.SysINIKey_DatabasePath, ref strError) + "\\SS-Attachments";
                    // Makes the folder on first use. If the folder already exists, nothing
                    // happens.
                    Directory.CreateDirectory(strFolder);
                    string strName = Path.GetFileName(strFileName);
                    // Overwrite is on, so a file with the same name from another attachment is
                    // replaced.
                    File.Copy(strFileName, strFolder + "\\" + strName, true);
                    strFileName = strName;
                }
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                using (Cls_Attachment clsAttachment = new Cls_Attachment())
                {
                    cnn.Open();
                    // Reading the current row first keeps any columns this form does not set when
                    // DB_Update writes the whole object back.
                    if (intAttachmentID > 0) clsAttachment.DB_Read(cnn, intAttachmentID);
                    clsAttachment.RecordID = intRecordID;
                    clsAttachment.TableName = SS_DB.T_TaskTemplate;
                    clsAttachment.FileDescription = txtFileDescription.Text.Trim();
                    clsAttachment.FileName = strFileName;
                    // DialogResult is set only when the save returns true. A false result leaves
                    // the dialog open for another try.
                    if (intAttachmentID > 0 ? clsAttachment.DB_Update(cnn, intAttachmentID) : clsAttachment.DB_Insert(cnn)) DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed copy, is reported through the shared handler,
                // and the dialog stays open.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
    }
}
