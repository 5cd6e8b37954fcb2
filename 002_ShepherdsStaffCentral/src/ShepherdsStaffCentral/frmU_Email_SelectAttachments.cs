/*
 * Lets the user build the attachment set for an e-mail on a working copy of the caller's
 * dictionary. Add opens a multi-select file dialog and records each file's name, folder, full
 * path, size, creation time and MD5 hash under a "name - folder" key; Remove deletes the selected
 * key. ShowFiles rebuilds the list from the dictionary's keys after each change, so the list and
 * the dictionary stay in step, and dctFileAttachments holds the result when the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Picks the files that go with an e-mail. It starts from the caller's set and hands back the set
    /// chosen in dctFileAttachments, each file keyed "name - folder" with its size, date and MD5 hash.
    /// </summary>
    public class frmU_Email_SelectAttachments : Form
    {
        public Dictionary<string, SS_Email.FileAttachmentClass> dctFileAttachments;
        private readonly ListBox lboFiles = new ListBox { Bounds = new Rectangle(12, 12, 456, 186), HorizontalScrollbar = true };

        public frmU_Email_SelectAttachments(Dictionary<string, SS_Email.FileAttachmentClass> dctAttachments)
        {
            // Working on a copy means adds and removes change only this dictionary, not the one
            // passed in.
            dctFileAttachments = new Dictionary<string, SS_Email.FileAttachmentClass>(dctAttachments);
            Text = "Attachments";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 244);
            var btnAdd = new Button { Text = "Add...", Bounds = new Rectangle(12, 208, 75, 26) };
            var btnRemove = new Button { Text = "Remove", Bounds = new Rectangle(95, 208, 75, 26) };
            var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(393, 208, 75, 26) };
            btnAdd.Click += btnAdd_Click;
            // Each list item's text is the dictionary key itself, so it can be used directly to
            // remove the entry.
            btnRemove.Click += (s, e) => { if (lboFiles.SelectedItem != null) { dctFileAttachments.Remove(lboFiles.SelectedItem.ToString()); ShowFiles(); } };
            Controls.AddRange(new Control[] { lboFiles, btnAdd, btnRemove, btnOK });
            AcceptButton = btnOK;
            ShowFiles();
        }

        private void ShowFiles()
        {
            lboFiles.Items.Clear();
            foreach (string strKey in dctFileAttachments.Keys) lboFiles.Items.Add(strKey);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Multiselect = true, Title = "Attach files" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                foreach (string strFullName in dlg.FileNames)
                {
                    FileInfo fInfo = new FileInfo(strFullName);
                    var cls = new SS_Email.FileAttachmentClass
                    {
                        sFileName = fInfo.Name, sPath = fInfo.DirectoryName, sFullName = strFullName,
                        lFileSize = fInfo.Length, dtgFileDate = fInfo.CreationTime, sMD5HashValue = MD5Hash(strFullName)
                    };
                    // Picking the same file again replaces its entry, while the same file name in
                    // two folders gives two separate keys.
                    dctFileAttachments[cls.sFileName + " - " + cls.sPath] = cls;
                }
                ShowFiles();
            }
        }

        private static string MD5Hash(string strFullName)
        {
            using (var md5 = MD5.Create())
            using (FileStream fs = File.OpenRead(strFullName))
                return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "").ToLower();
        }
    }
}
