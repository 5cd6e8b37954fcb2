/*
 * Shows a photo from the photo folder and lets the user replace it or clear it. Choose copies the
 * picked picture into the folder under a new time-stamped name and updates the name, the date and
 * ChangesMade; Remove clears the name and date. Each change then calls ShowPhoto, which reloads
 * the picture box from FinalPhotoFilePath, so the image shown follows PhotoFileName.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Shows a record's photo (a file of the photo folder) and lets the user choose another
    /// picture, which is copied into the photo folder, or remove it. OK hands back the photo's
    /// file name, full path (empty when removed) and date; ChangesMade tells whether it changed.
    /// </summary>
    public class frmU_PopUpPhotoEditor : Form
    {
        private readonly PictureBox picPhoto = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        private readonly string mstrPhotoFolder;

        public string PhotoFileName { get; private set; }
        public DateTime? PhotoDateTime { get; private set; }
        public bool ChangesMade { get; private set; }

        public string FinalPhotoFilePath
        {
            // An empty name gives an empty path, which ShowPhoto's File.Exists treats as no file,
            // leaving the box blank.
            get { return string.IsNullOrEmpty(PhotoFileName) ? string.Empty : Path.Combine(mstrPhotoFolder, PhotoFileName); }
        }

        public frmU_PopUpPhotoEditor(string strCaption, string strPhotoFileName, bool bAllowRemove, DateTime? dtePhotoDate)
        {
            string strError = string.Empty;
            mstrPhotoFolder = SS_System.GetPhotoFilePath(ref strError);
            PhotoFileName = strPhotoFileName;
            PhotoDateTime = dtePhotoDate;
            Text = strCaption;
            ClientSize = new Size(320, 340);
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            Button btnChoose = new Button { Text = "Choose..." };
            Button btnRemove = new Button { Text = "Remove", Visible = bAllowRemove };
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            pnlButtons.Controls.AddRange(new Control[] { btnChoose, btnRemove, btnOK, btnCancel });
            Controls.Add(picPhoto);
            Controls.Add(pnlButtons);
            CancelButton = btnCancel;
            ShowPhoto();

            btnChoose.Click += (s, e) =>
            {
                using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    Directory.CreateDirectory(mstrPhotoFolder);
                    // The name is the local time to the second as 14 digits plus the source file's
                    // extension, so the original file name is not kept.
                    string strName = DateTime.Now.ToString("yyyyMMddHHmmss") + Path.GetExtension(dlg.FileName);
                    // Overwrite is on, so a file already stored under that name is replaced.
                    File.Copy(dlg.FileName, Path.Combine(mstrPhotoFolder, strName), true);
                    PhotoFileName = strName;
                    PhotoDateTime = DateTime.Now;
                    ChangesMade = true;
                    ShowPhoto();
                }
            };
            btnRemove.Click += (s, e) =>
            {
                // Only the reference is cleared; the file itself stays in the photo folder.
                PhotoFileName = null;
                PhotoDateTime = null;
                ChangesMade = true;
                ShowPhoto();
            };
        }

        private void ShowPhoto()
        {
            // The old image is disposed before it is replaced, which releases its memory.
            picPhoto.Image?.Dispose();
            picPhoto.Image = null;
            if (File.Exists(FinalPhotoFilePath))
            {
                // Image.FromFile keeps the file locked while the image lives, so a copy is shown
                // and the loaded image is disposed at once.
                using (Image img = Image.FromFile(FinalPhotoFilePath))
                {
                    picPhoto.Image = new Bitmap(img);
                }
            }
        }
    }
}
