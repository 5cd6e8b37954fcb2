using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    // The form's controls (its designer file was not among the sources): one tab a job, with the
    // controls the form's code names. Missing art is blank; the debugging button's image list keeps six images.
    partial class frmU_BackupRestore
    {
        private System.ComponentModel.IContainer components = null;

        private TabControl tabControl1;
        private TabPage tabForBackingUpDB, tabForRestoringDB, tabForBackingUpPhotos, tabForRestoringPhotos, tabForImageWork,
            tabForDriveInfo, tabForExpert, tabStatus, tabEmergencyDBRecovery;
        private GroupBox grpBackupDetails, grpRestoreDBDetails, grpRestorePhotoDetails;
        private Button btnBackupDatabase, btnCloseBackup, btnHelpBackupDB, btnRestoreDatabase, btnRestoreFinanceOnly, btnRestoreSelectedFile,
            btnExamineFile, btnCloseRestore, btnHelpRestoreDB, btnBackupPhotos, btnHelpBackupPhotos, btnRestorePhotos, btnExaminePhotos,
            btnCloseRestorePhotos, btnHelpRestorePhotos, btnHelpPhotoMaint, btnBackupFromDriveInfoTab, btnResetDriveListBox,
            btnRestoreSelectedFileFromFoundZipFileInDriveInfoTab, btnSetDebugging;
        private RadioButton rdoLastDBLocationUsed, rdoPreviousDBLocations, rdoChooseDBLocationDuringBackup, rdoRestoreMostRecentDBBackup,
            rdoListBoxShownByDateDB, rdoSelectFileDuringRestoreDB, rdoLastPhotosLocationUsed, rdoPreviousPhotosLocations,
            rdoChoosePhotosLocationDuringBackup, rdoRestoreMostRecentPhotoBackup, rdoListBoxShownByDatePhoto, rdoSelectFileDuringRestorePhoto,
            rdoRestoreAllImages, rdoRestoreOnlyMissingImages, rdoRestoreMissingAndDifferentImages, rdoRestoreAllImagesInZipFileEvenIfNotInDB,
            rdoViewImage, rdoRestoreSelectedFiles, rdoPersonTable, rdoHouseHoldTable, rdoInventoryTable, rdoAttachmentTable;
        private CheckBox chkEncryptDB, chkFTPbackUp2Server, chkInternal, chkCheckOutFinance, chkRestoreThisFile, chkRestoreThisZipFileForImages,
            chkLookForBackupFiles;
        private ComboBox cbxDBPreviousLocation, cbxPhotosPreviousLocation;
        private TextBox txtLastDBBackedUpLocation, txtLastPhotosBackedUpLocation, txtEnterURI4BackingUp;
        private RichTextBox rtxtReadMeInfo, rtxtInfoFromFile, rtxtImageZipFileInfo, rtxtInfoFromDriveTab;
        private ProgressBar prgBackupDatabase, prgRestoreDatabase, prgBackupPhotos, prgRestorePhotos, prgBackupOnAdvancedTab;
        private ListBox lbxPreviousDBBackups, lbxPreviousPhotoBackups, lbxPath, lbxBackupFileListing, lbxItemsNotInTable,
            lbxFilesThatDoNotExistButInBackUpFile;
        private ListView lvRecordsInSelectedTable;
        private PictureBox pbxBackupImage, pbxCurrentImage;
        private MonthCalendar monthCalendar4DB, monthCalendar4Photos;
        private ImageList imlButtons;
        private Label lblDatabasePathAndNameOnDBTab, lblZipFileName4DB, lblSpaceRequired, lblSpaceRequired_MB, lblDiskSpaceFree,
            lblDiskSpaceFree_MB, lblBackupInfoLabel4DB, lblExplanationForCheckOutFinance, lblFinanceCheckedOutLabelFYI, lblLastDBBackupDate,
            lblLastDBBackupUserID, lblLastDBBackupDestination, lblLastDBBackupFileFound, lblDatabaseBackupFileInfoLabel, lblFileNameToRestore4DB,
            lblDatabasePathAndNameOnPhotosTab, lblZipFileName4Photos, lblSpaceRequiredForPhotosBackup, lblSpaceRequiredForPhotosBackup_MB,
            lblDiskSpaceFree4Photos, lblDiskSpaceFree4Photos_MB, lblBackupInfoLabel4Photos, lblBackupPhotosToCaption, lblLastPhotosBackupDate,
            lblLastPhotosBackupUserID, lblLastPhotosBackupDestination, lblLastPhotosBackupFileFound, lblPhotosBackupFileInfoLabel,
            lblFileNameToExamineAndOrRestore, lblRestoreMessage, lblNotAnImageLabelForBackupFile, lblNotAnImageLabelForCurrentImage,
            lblPathChosen, lblSpaceRequiredLabelOnDriveInfoTab, lblSpaceAvailable, lblBackUpsFoundInDirLabel,
            lblFileNameToRestore4FileSelectedFromDriveInfo, lblStatus, label1;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            imlButtons = new ImageList(components);
            for (int i = 0; i < 6; i++) imlButtons.Images.Add(new Bitmap(16, 16));
            tabControl1 = new TabControl { Dock = DockStyle.Fill };
            tabForBackingUpDB = Page("Backup Database");
            tabForRestoringDB = Page("Restore Database");
            tabForBackingUpPhotos = Page("Backup Photos");
            tabForRestoringPhotos = Page("Restore Photos");
            tabForImageWork = Page("Photo Maintenance");
            tabForDriveInfo = Page("Drive Info");
            tabForExpert = Page("Expert");
            tabStatus = Page("Status");
            tabEmergencyDBRecovery = Page("Emergency Recovery");
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;

            // Backing up the database
            grpBackupDetails = new GroupBox { Text = "Where to put the backup", Size = new Size(560, 150) };
            rdoLastDBLocationUsed = new RadioButton { Text = "Last location used:" };
            txtLastDBBackedUpLocation = new TextBox { ReadOnly = true };
            rdoPreviousDBLocations = new RadioButton { Text = "Previous locations:" };
            cbxDBPreviousLocation = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cbxDBPreviousLocation.SelectedIndexChanged += cbxPreviousLocation_SelectedIndexChanged;
            rdoChooseDBLocationDuringBackup = new RadioButton { Text = "Choose the location during the backup", Checked = true };
            Stack(grpBackupDetails, 20, rdoLastDBLocationUsed, txtLastDBBackedUpLocation, rdoPreviousDBLocations, cbxDBPreviousLocation, rdoChooseDBLocationDuringBackup);
            lblDatabasePathAndNameOnDBTab = new Label();
            lblZipFileName4DB = new Label();
            lblSpaceRequired = new Label();
            lblSpaceRequired_MB = new Label { Visible = false };
            lblDiskSpaceFree = new Label();
            lblDiskSpaceFree_MB = new Label { Visible = false };
            lblSpaceRequired.Click += ShowMBsInLabelsOfSpace;
            lblSpaceRequired_MB.Click += ShowMBsInLabelsOfSpace;
            chkEncryptDB = new CheckBox { Text = "Encrypt the backup", Visible = false };
            chkEncryptDB.Click += chkEncryptDB_Click;
            chkFTPbackUp2Server = new CheckBox { Text = "Upload a copy of the backup", Visible = false, Enabled = false };
            chkFTPbackUp2Server.CheckedChanged += chkFTPbackUp2Server_CheckedChanged;
            chkInternal = new CheckBox { Text = "Internal account" };
            chkInternal.CheckedChanged += chkInternal_CheckedChanged;
            chkCheckOutFinance = new CheckBox { Text = "Check out Finance" };
            chkCheckOutFinance.CheckedChanged += chkCheckOutFinance_CheckedChanged;
            lblExplanationForCheckOutFinance = new Label { Text = "What is this...?", ForeColor = Color.Blue };
            lblExplanationForCheckOutFinance.Click += lblExplanationForCheckOutFinance_Click;
            lblFinanceCheckedOutLabelFYI = new Label { Text = "Finance is checked out", Visible = false };
            monthCalendar4DB = new MonthCalendar { Visible = false };
            prgBackupDatabase = new ProgressBar();
            lblBackupInfoLabel4DB = new Label { Visible = false };
            btnBackupDatabase = Btn("Backup", btnBackupDatabase_Click);
            btnHelpBackupDB = Btn("Help", btnHelpBackupDB_Click);
            btnCloseBackup = Btn("Close", btnCloseBackup_Click);
            Stack(tabForBackingUpDB, 10, lblDatabasePathAndNameOnDBTab, grpBackupDetails, lblZipFileName4DB, lblSpaceRequired, lblSpaceRequired_MB,
                lblDiskSpaceFree, lblDiskSpaceFree_MB, chkEncryptDB, chkFTPbackUp2Server, chkInternal, chkCheckOutFinance,
                lblExplanationForCheckOutFinance, lblFinanceCheckedOutLabelFYI, prgBackupDatabase, lblBackupInfoLabel4DB, monthCalendar4DB,
                Row(btnBackupDatabase, btnHelpBackupDB, btnCloseBackup));

            // Restoring the database
            grpRestoreDBDetails = new GroupBox { Text = "Backup to restore", Size = new Size(560, 130) };
            lblDatabaseBackupFileInfoLabel = new Label();
            lblLastDBBackupDestination = new Label();
            lblLastDBBackupDate = new Label();
            lblLastDBBackupUserID = new Label();
            lblLastDBBackupFileFound = new Label { ForeColor = Color.Red, Visible = false };
            Stack(grpRestoreDBDetails, 20, lblDatabaseBackupFileInfoLabel, lblLastDBBackupDestination, lblLastDBBackupDate, lblLastDBBackupUserID, lblLastDBBackupFileFound);
            rdoRestoreMostRecentDBBackup = new RadioButton { Text = "Restore the most recent backup", Checked = true };
            rdoListBoxShownByDateDB = new RadioButton { Text = "Restore the backup chosen in the list" };
            rdoSelectFileDuringRestoreDB = new RadioButton { Text = "Select a file during the restore" };
            rdoSelectFileDuringRestoreDB.Click += rdoSelectFileDuringRestoreDB_Click;
            lbxPreviousDBBackups = new ListBox { Height = 80 };
            lbxPreviousDBBackups.Click += lbxPreviousPhotoBackups_Click;
            chkRestoreThisFile = new CheckBox { Text = "Restore this file:" };
            lblFileNameToRestore4DB = new Label();
            rtxtInfoFromFile = new RichTextBox { Height = 60 };
            prgRestoreDatabase = new ProgressBar();
            btnRestoreDatabase = Btn("Restore", btnRestoreDatabase_Click);
            btnRestoreFinanceOnly = Btn("Restore only Finance", btnRestoreFinanceOnly_Click);
            btnRestoreFinanceOnly.Enabled = false;
            btnRestoreSelectedFile = Btn("Restore file", btnRestoreSelectedFile_Click);
            btnExamineFile = Btn("Examine file", btnExamineFile_Click);
            btnHelpRestoreDB = Btn("Help", btnHelpRestoreDB_Click);
            btnCloseRestore = Btn("Close", btnCloseRestore_Click);
            Stack(tabForRestoringDB, 10, grpRestoreDBDetails, rdoRestoreMostRecentDBBackup, rdoListBoxShownByDateDB, lbxPreviousDBBackups,
                rdoSelectFileDuringRestoreDB, chkRestoreThisFile, lblFileNameToRestore4DB, rtxtInfoFromFile, prgRestoreDatabase,
                Row(btnRestoreDatabase, btnRestoreFinanceOnly, btnRestoreSelectedFile, btnExamineFile, btnHelpRestoreDB, btnCloseRestore));

            // Backing up the photos
            lblDatabasePathAndNameOnPhotosTab = new Label();
            rdoLastPhotosLocationUsed = new RadioButton { Text = "Last location used:" };
            txtLastPhotosBackedUpLocation = new TextBox { ReadOnly = true };
            rdoPreviousPhotosLocations = new RadioButton { Text = "Previous locations:" };
            cbxPhotosPreviousLocation = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cbxPhotosPreviousLocation.SelectedIndexChanged += cbxPreviousLocation_SelectedIndexChanged;
            rdoChoosePhotosLocationDuringBackup = new RadioButton { Text = "Choose the location during the backup", Checked = true };
            lblBackupPhotosToCaption = new Label { Text = "Backup the photos to:", Visible = false };
            lblZipFileName4Photos = new Label();
            lblSpaceRequiredForPhotosBackup = new Label();
            lblSpaceRequiredForPhotosBackup_MB = new Label { Visible = false };
            lblDiskSpaceFree4Photos = new Label();
            lblDiskSpaceFree4Photos_MB = new Label { Visible = false };
            lblSpaceRequiredForPhotosBackup.Click += ShowMBsInLabelsOfSpace;
            lblSpaceRequiredForPhotosBackup_MB.Click += ShowMBsInLabelsOfSpace;
            monthCalendar4Photos = new MonthCalendar { Visible = false };
            prgBackupPhotos = new ProgressBar();
            lblBackupInfoLabel4Photos = new Label { Visible = false };
            btnBackupPhotos = Btn("Backup", btnBackupPhotos_Click);
            btnHelpBackupPhotos = Btn("Help", btnHelpBackupPhotos_Click);
            Stack(tabForBackingUpPhotos, 10, lblDatabasePathAndNameOnPhotosTab, rdoLastPhotosLocationUsed, txtLastPhotosBackedUpLocation,
                rdoPreviousPhotosLocations, cbxPhotosPreviousLocation, rdoChoosePhotosLocationDuringBackup, lblBackupPhotosToCaption,
                lblZipFileName4Photos, lblSpaceRequiredForPhotosBackup, lblSpaceRequiredForPhotosBackup_MB, lblDiskSpaceFree4Photos,
                lblDiskSpaceFree4Photos_MB, prgBackupPhotos, lblBackupInfoLabel4Photos, monthCalendar4Photos, Row(btnBackupPhotos, btnHelpBackupPhotos));

            // Restoring the photos
            grpRestorePhotoDetails = new GroupBox { Text = "Backup to restore", Size = new Size(560, 130) };
            lblPhotosBackupFileInfoLabel = new Label();
            lblLastPhotosBackupDestination = new Label();
            lblLastPhotosBackupDate = new Label();
            lblLastPhotosBackupUserID = new Label();
            lblLastPhotosBackupFileFound = new Label { ForeColor = Color.Red, Visible = false };
            Stack(grpRestorePhotoDetails, 20, lblPhotosBackupFileInfoLabel, lblLastPhotosBackupDestination, lblLastPhotosBackupDate, lblLastPhotosBackupUserID, lblLastPhotosBackupFileFound);
            rdoRestoreMostRecentPhotoBackup = new RadioButton { Text = "Restore the most recent backup", Checked = true };
            rdoListBoxShownByDatePhoto = new RadioButton { Text = "Restore the backup chosen in the list" };
            rdoSelectFileDuringRestorePhoto = new RadioButton { Text = "Select a file during the restore" };
            rdoSelectFileDuringRestorePhoto.Click += rdoSelectFileDuringRestoreDB_Click;
            lbxPreviousPhotoBackups = new ListBox { Height = 60 };
            lbxPreviousPhotoBackups.Click += lbxPreviousPhotoBackups_Click;
            var pnlImagesToRestore = new Panel { Height = 100 };
            rdoRestoreAllImages = new RadioButton { Text = "Restore all images", Checked = true };
            rdoRestoreOnlyMissingImages = new RadioButton { Text = "Restore only missing images" };
            rdoRestoreMissingAndDifferentImages = new RadioButton { Text = "Restore missing and different images" };
            rdoRestoreAllImagesInZipFileEvenIfNotInDB = new RadioButton { Text = "Restore all images in the backup, even if not in the database" };
            Stack(pnlImagesToRestore, 0, rdoRestoreAllImages, rdoRestoreOnlyMissingImages, rdoRestoreMissingAndDifferentImages, rdoRestoreAllImagesInZipFileEvenIfNotInDB);
            chkRestoreThisZipFileForImages = new CheckBox { Text = "Use this backup file:" };
            lblFileNameToExamineAndOrRestore = new Label();
            lblRestoreMessage = new Label();
            prgRestorePhotos = new ProgressBar();
            btnRestorePhotos = Btn("Restore", btnRestorePhotos_Click);
            btnExaminePhotos = Btn("Choose file", btnExaminePhotos_Click);
            btnHelpRestorePhotos = Btn("Help", btnHelpRestorePhotos_Click);
            btnCloseRestorePhotos = Btn("Close", btnCloseRestorePhotos_Click);
            Stack(tabForRestoringPhotos, 10, grpRestorePhotoDetails, rdoRestoreMostRecentPhotoBackup, rdoListBoxShownByDatePhoto,
                lbxPreviousPhotoBackups, rdoSelectFileDuringRestorePhoto, pnlImagesToRestore, chkRestoreThisZipFileForImages,
                lblFileNameToExamineAndOrRestore, lblRestoreMessage, prgRestorePhotos,
                Row(btnRestorePhotos, btnExaminePhotos, btnHelpRestorePhotos, btnCloseRestorePhotos));

            // Photo maintenance: the images a table points at, and those of a backup file
            var pnlTables = new Panel { Height = 26 };
            rdoPersonTable = new RadioButton { Text = "People" };
            rdoHouseHoldTable = new RadioButton { Text = "Households" };
            rdoInventoryTable = new RadioButton { Text = "Inventory" };
            rdoAttachmentTable = new RadioButton { Text = "Attachments" };
            pnlTables.Controls.Add(Row(rdoPersonTable, rdoHouseHoldTable, rdoInventoryTable, rdoAttachmentTable));
            foreach (RadioButton rdo in new[] { rdoPersonTable, rdoHouseHoldTable, rdoInventoryTable, rdoAttachmentTable })
                rdo.CheckedChanged += WhichTableToShowTheValuesInTheListboxForImageViewing;
            lvRecordsInSelectedTable = new ListView { View = View.Details, CheckBoxes = true, FullRowSelect = true, Height = 150 };
            lvRecordsInSelectedTable.Click += lvRecordsInSelectedTable_Click;
            pbxCurrentImage = new PictureBox { Size = new Size(120, 90), SizeMode = PictureBoxSizeMode.Zoom };
            lblNotAnImageLabelForCurrentImage = new Label { Visible = false, Text = "Not an image" };
            rdoViewImage = new RadioButton { Text = "View the image", Checked = true };
            rdoRestoreSelectedFiles = new RadioButton { Text = "Restore the selected files" };
            pbxBackupImage = new PictureBox { Size = new Size(120, 90), SizeMode = PictureBoxSizeMode.Zoom };
            lblNotAnImageLabelForBackupFile = new Label { Visible = false, Text = "Not an image" };
            rtxtImageZipFileInfo = new RichTextBox { Height = 50 };
            lbxItemsNotInTable = new ListBox { Height = 50 };
            lbxFilesThatDoNotExistButInBackUpFile = new ListBox { Height = 50 };
            btnHelpPhotoMaint = Btn("Help", btnHelpPhotoMaint_Click);
            Stack(tabForImageWork, 10, pnlTables, lvRecordsInSelectedTable, Row(pbxCurrentImage, pbxBackupImage), lblNotAnImageLabelForCurrentImage,
                lblNotAnImageLabelForBackupFile, Row(rdoViewImage, rdoRestoreSelectedFiles), rtxtImageZipFileInfo, lbxItemsNotInTable,
                lbxFilesThatDoNotExistButInBackUpFile, btnHelpPhotoMaint);

            // Drive information
            txtEnterURI4BackingUp = new TextBox();
            txtEnterURI4BackingUp.Enter += txtEnterURI4BackingUp_Enter;
            txtEnterURI4BackingUp.TextChanged += txtEnterURI4BackingUp_TextChanged;
            txtEnterURI4BackingUp.Validated += txtEnterURI4BackingUp_Validated;
            lblPathChosen = new Label();
            lbxPath = new ListBox { Height = 90 };
            lblSpaceRequiredLabelOnDriveInfoTab = new Label();
            lblSpaceAvailable = new Label();
            rtxtInfoFromDriveTab = new RichTextBox { Height = 50 };
            chkLookForBackupFiles = new CheckBox { Text = "Look for backup files" };
            chkLookForBackupFiles.Click += chkLookForBackupFiles_Click;
            lblBackUpsFoundInDirLabel = new Label { Text = "Backups found:", Visible = false };
            lbxBackupFileListing = new ListBox { Height = 60, Visible = false };
            lblFileNameToRestore4FileSelectedFromDriveInfo = new Label();
            prgBackupOnAdvancedTab = new ProgressBar();
            btnBackupFromDriveInfoTab = Btn("Backup here", btnBackupFromDriveInfoTab_Click);
            btnResetDriveListBox = Btn("Drives", btnResetDriveListBox_Click);
            btnRestoreSelectedFileFromFoundZipFileInDriveInfoTab = Btn("Restore", btnRestoreSelectedFileFromFoundZipFileInDriveInfoTab_Click);
            btnRestoreSelectedFileFromFoundZipFileInDriveInfoTab.Visible = false;
            Stack(tabForDriveInfo, 10, txtEnterURI4BackingUp, lblPathChosen, lbxPath, lblSpaceRequiredLabelOnDriveInfoTab, lblSpaceAvailable,
                rtxtInfoFromDriveTab, chkLookForBackupFiles, lblBackUpsFoundInDirLabel, lbxBackupFileListing,
                lblFileNameToRestore4FileSelectedFromDriveInfo, prgBackupOnAdvancedTab,
                Row(btnBackupFromDriveInfoTab, btnResetDriveListBox, btnRestoreSelectedFileFromFoundZipFileInDriveInfoTab));

            // Expert and status
            btnSetDebugging = new Button { Text = "Debugging", ImageList = imlButtons, ImageIndex = 4, TextImageRelation = TextImageRelation.ImageBeforeText, Width = 110 };
            btnSetDebugging.Click += btnSetDebugging_Click;
            rtxtReadMeInfo = new RichTextBox { Height = 200 };
            Stack(tabForExpert, 10, btnSetDebugging, rtxtReadMeInfo);
            lblStatus = new Label();
            label1 = new Label();
            Stack(tabStatus, 10, lblStatus, label1);

            Controls.Add(tabControl1);
            ClientSize = new Size(600, 780);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Backup and Restore";
            Shown += frmBackUpForm_Shown;
        }

        private TabPage Page(string strText)
        {
            TabPage tab = new TabPage(strText) { AutoScroll = true };
            tabControl1.TabPages.Add(tab);
            return tab;
        }

        private static Button Btn(string strText, System.EventHandler click)
        {
            Button btn = new Button { Text = strText, AutoSize = true };
            btn.Click += click;
            return btn;
        }

        /// <summary>Controls side by side in one row.</summary>
        private static FlowLayoutPanel Row(params Control[] controls)
        {
            FlowLayoutPanel pnl = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            pnl.Controls.AddRange(controls);
            return pnl;
        }

        /// <summary>Controls one under another, as wide as their parent.</summary>
        private static void Stack(Control parent, int intTop, params Control[] controls)
        {
            int y = intTop;
            foreach (Control ctl in controls)
            {
                ctl.Location = new Point(10, y);
                if (!(ctl is FlowLayoutPanel || ctl is PictureBox || ctl is Button || ctl is MonthCalendar)) ctl.Width = 560;
                if (ctl is Label) ctl.Height = 18;
                parent.Controls.Add(ctl);
                y += (ctl is FlowLayoutPanel ? 34 : ctl.Height) + 4;
            }
        }
    }
}
