/*
 * Exports household and person records to a tab-delimited .LCD file, and imports the photos an
 * .LCD file lists. Import copies each image into the SS-Photos folder beside the database and
 * points the PhotoFilename column of Households or People at it. Both directions start from the
 * output button: the view SQL built in the constructor fills the household and person
 * dictionaries, then export writes typed record lines while import parses the file, compares names
 * with the database, copies files and updates rows. A review mode loads the same data, shows three
 * current-and-new image pairs at a time and lets the user mark records not to import. Those marks
 * travel as "ID1|ID2|Table" keys, saved to a work file beside the database that the next import
 * reads back only while the do-not-import checkbox is checked. Most state lives in form fields
 * shared by the handlers, so each handler depends on earlier ones having filled them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Holds both the export and the import/review workflows. Its fields carry results from one
    /// handler to the next, so the dictionaries must be filled before the export writer or the
    /// image pages read them.
    /// </summary>
    public class frmU_ExportImportLifetouch : Form
    {
        #region Constants

        /// <summary>
        /// Subfolder, beside the chosen .LCD file, in which each type-5 record's image file (column
        /// 3) is looked for. Both the copy source and the review page's new picture come from
        /// there.
        /// </summary>
        private const string LIFETOUCH_IMG_SUBDIRECTORY = "DProster";
        /// <summary>
        /// Audit text file created next to the database by each import. new StreamWriter(path)
        /// replaces any earlier copy, so only the latest run's log remains.
        /// </summary>
        private const string LIFETOUCH_AUDIT_FILENAME = "LifetouchImportAuditLogFile.txt";
        /// <summary>
        /// Error ceiling for the import loop, which stops once the count exceeds it.
        /// UserWant2AbortDue2Errors returns 1010 when the user chooses to abort, which pushes the
        /// count past this limit. The delete and copy helpers skip their second prefixed file once
        /// the count reaches it.
        /// </summary>
        private const int ERROR_COUNT2ABORT = 1000;
        /// <summary>
        /// Page size for the review grid. It matches the three label and picture-box slots, and the
        /// Previous handler's step of 6 is two pages of this size.
        /// </summary>
        private const int IMAGES_TO_DISPLAY = 3;
        private const double ERROR_RATE_FOR_SUCCESS_FLAG = 0.25;
        private const double ERROR_RATE_FOR_FAILURE_FLAG = 0.5;
        /// <summary>
        /// Captions of the show-all button. Its click handler compares the current caption with
        /// these to decide which mode to switch into, so the text doubles as the mode state.
        /// </summary>
        private const string SHOW_ALL_IMAGES_BUTTON = "Show all images";
        private const string SHOW_NONIMPORTED_IMAGES_BUTTON = "Show only images not importing";
        /// <summary>
        /// Reads the database identifier that is appended to every generated image name. Parsing
        /// goes on only when the value read is exactly 32 characters long.
        /// </summary>
        private const string SQL_TO_GET_DB_GUID = "SELECT DatabaseID FROM Version";
        /// <summary>
        /// Assigned to the two radio buttons in the constructor. The dispatch in
        /// ExportBasedOnSelectionChosen and the layout switch in the radio click handler both
        /// compare against these strings, so they must stay in step with the buttons' text.
        /// </summary>
        private const string LIFETOUCH_RDO_BUTTON_EXPORT_TEXT = "Lifetouch Export";
        private const string LIFETOUCH_RDO_BUTTON_IMPORT_TEXT = "Lifetouch Import";
        /// <summary>
        /// Table and key names for the UPDATE statement. A generated image name starting with H
        /// selects Households and HouseID; any other first letter selects People and PersonID.
        /// </summary>
        private const string HOUSEHOLD_TABLE_NAME = "Households";
        private const string PERSON_TABLE_NAME = "People";
        private const string HOUSEHOLD_PRIMARYKEY = "HouseID";
        private const string PERSON_PRIMARYKEY = "PersonID";
        private const byte bytAllNonRemovedPersonnel = 0;
        private const byte bytAllMembersNotRemoved = 1;
        private const byte bytOnlyCurrentMembers = 2;
        /// <summary>
        /// Mode selectors passed to SS_Email.CombineOrSplitApartPaths. The form passes 1 both when
        /// joining a folder with a file name and, with a null second argument, when taking the
        /// folder part of a full path.
        /// </summary>
        private const int RETURN_PATH_OR_FIRST_PART = 1;
        private const int RETURN_FILENAME_OR_SECOND_PART = 2;
        private const int ADD_FILE_EXTENSION_TO_FILENAME = 3;
        /// <summary>
        /// Passed as the second argument, together with mode 2, on the image file name from column
        /// 3 of a type-5 record. The result is used after the "." of the generated image name.
        /// </summary>
        private const string SPLIT_FILENAME_FROM_EXTENSION = "SPLIT FILE FROM EXTENSION";
        /// <summary>
        /// Passed with mode 1 in the constructor. The result is handed to DriveInfo as the drive
        /// for the free-space check.
        /// </summary>
        private const string GET_DRIVE_LETTER_OR_SERVER_SHARENAME = "GET DRIVE LETTER: OR SERVER & SHARENAME:";
        private const int RETURN_DRIVE_LETTER = 4;
        private const string IMAGE_EXTENSIONS = "|.JPG|.BMP|.GIF|.PNG|";
        /// <summary>
        /// Prefixes of generated image names, built as prefix + ID + "-" + database identifier +
        /// "." + extension. For ID 57 a household image becomes "H-RENVATRA-57-" + identifier + "."
        /// + extension, and the first letter later chooses the table to update.
        /// </summary>
        private const string HH_PREFIX = "H-RENVATRA-";
        private const string PERSON_PREFIX = "P-RENVATRA-";
        /// <summary>
        /// Row numbers in mstrViewArray. Households (row 0) are read before people (row 1) because
        /// each person row is attached to a household already loaded.
        /// </summary>
        private const int HOUSEHOLD_VIEW_INDEX_LOCATION = 0;
        private const int PERSON_VIEW_INDEX_LOCATION = 1;
        /// <summary>
        /// First field of the header entry of the output listing, which the dispatch after export
        /// switches on. The export button always writes TEXT.
        /// </summary>
        private const string OUTPUT_AS_ASCII_TEXT_FILE = "TEXT";
        private const string OUTPUT_AS_EXCEL_FILE = "EXCEL";
        private const string OUTPUT_AC_CSV_FILE = "CSV";
        /// <summary>
        /// Ends every exported line. The writer uses Write rather than WriteLine, so these two
        /// characters are the only line breaks in the file.
        /// </summary>
        private const string CR_LF = "\r\n";
        /// <summary>
        /// Ten billion bytes. When the database drive has more free space than this at startup, the
        /// import skips measuring the image folder.
        /// </summary>
        private const long PLENTY_OF_DISK_SPACE_AVAILBLE_BYTE_COUNT = 10000000000L;

        /// <summary>
        /// Row positions in PersonFieldClass.ArrayListing: 1 FirstName, 3 LastName, 5
        /// FamilySequence, 7 BirthDate, 15 WeddingDate (read as the anniversary), 17 and 18 the
        /// personal and work email, 19 PhotoFilename, 21 CellPhone, 23 the first of five
        /// alternate-address rows, 29 PersonAltPhone. Reordering that array's rows breaks every
        /// lookup through these values.
        /// </summary>
        public const byte SEQUENCE_LOCATION = 5;
        public const byte FIRSTNAME_LOCATION = 1;
        public const byte LASTNAME_LOCATION = 3;
        public const byte DATE_OF_BIRTH_LOCATION = 7;
        public const byte ANNIVERSARY_LOCATION = 15;
        public const byte PERSON_EMAIL_LOCATION = 17;
        public const byte ALT_EMAIL_FOR_PERSON_LOCATION = 18;
        public const byte CELL_PHONE_NUMBER_LOCATION = 21;
        public const byte PERSON_ALT_ADDRESS_START_LOCATION = 23;
        public const byte ALT_PERSON_PHONE_LOCATION = 29;
        public const byte P_IMAGE_FILENAME_LOCATION = 19;
        public const byte HH_NAME_LOCATION = 0;
        public const byte EMAIL_LOCATION = 1;
        public const byte ADDRESS_START_LOCATION = 3;
        public const byte PHONE_LOCATION = 9;
        public const byte ALT_ADDRESS_START_LOCATION = 10;
        public const byte ALT_PHONE_LOCATION = 16;
        public const byte HH_IMAGE_FILENAME_LOCATION = 17;

        #endregion

        #region Variables

        /// <summary>
        /// Count of records marked not to import, shown in the checkbox caption. Being static, it
        /// and the list below are shared by every instance of the form and keep their values after
        /// the form closes, within the same process.
        /// </summary>
        private static int mintImagesNot2BeImportedCount = 0;
        /// <summary>
        /// Static because the instance field initializers below size their per-slot arrays from it,
        /// and C# does not let one instance field initializer read another instance field.
        /// </summary>
        private static int intHowManyImages2ShowInOneShotLifeTouchImport = 3;
        /// <summary>
        /// Keys "ID1|ID2|Table" of records not to import, for example "57|12|People". The list is
        /// filled from the saved work file, label clicks, the bulk checkbox and duplicate-name
        /// detection, and the comparison and the import loop check it.
        /// </summary>
        private static List<string> mlstDoNotImportList = new List<string>();

        /// <summary>
        /// SS-Photos folder beside the database. It is set while parsing the import file and is
        /// both the target of every copy and the folder of each current photo.
        /// </summary>
        private string mstrSSImagesPath;
        /// <summary>
        /// Dictionary key shown in the first slot of the current page. The Previous handler steps
        /// back from it in the filtered view.
        /// </summary>
        private int mintFirstImageDisplayed;
        /// <summary>
        /// True when People has a nonzero PersonID equal to its own HouseID. Only then can a type-5
        /// line with equal IDs be named as a person image instead of a household one.
        /// </summary>
        private bool mbolDatabaseHasRecordsWithMatchingPID2HHID;
        /// <summary>
        /// Radio button chosen last. The dispatch switches on its Text, and it stays null until one
        /// of the two radios has been clicked.
        /// </summary>
        private RadioButton mrdoExportToRun;
        /// <summary>
        /// Entry 0 is "TEXT|folder|file", and every later entry is one line of the export file
        /// already ending in CR_LF. A new list is made on each output click, and the import path
        /// adds nothing to it.
        /// </summary>
        private List<string> mlstOutputListing;
        /// <summary>
        /// Who-filter selections made through the combo's selection windows, passed to
        /// SS_Reporting.BuildSQL_WhoFilter at export. Choosing one kind zeroes the others.
        /// </summary>
        private int mintReport_SubgroupID;
        private byte mbytReport_ListType;
        private int mintReport_PersonID;
        private int mintReport_HouseholdID;
        /// <summary>
        /// Form position captured when the form is first shown. It places the form when switching
        /// between the narrow export layout and the wide import layout.
        /// </summary>
        private int mintStartingPosX;
        private int mintStartingPosY;
        /// <summary>
        /// Drag state for moving the form by its header label.
        /// </summary>
        private bool mbMouseIsDown;
        private Point mptLastLocation;
        /// <summary>
        /// Free bytes on the database drive, read at startup. The value stays -1 when the drive
        /// lookup failed.
        /// </summary>
        private long mintFreeDiskSpace;
        private bool mbolPlentyOfSpace;
        private bool _bolFlag = true;

        /// <summary>
        /// Import records keyed 0..n-1 in file order, rekeyed in alphabetical order when the review
        /// starts. Paging looks keys up by position and wraps at Count, so the keys must stay
        /// contiguous from 0.
        /// </summary>
        private Dictionary<int, LifeTouchImportClass> dctLifeTouchImport = new Dictionary<int, LifeTouchImportClass>();
        /// <summary>
        /// Records currently marked not to import, keyed 0..m-1 for the filtered review. They are
        /// the same objects as in the main dictionary, so a flag changed through either dictionary
        /// is seen by both.
        /// </summary>
        private Dictionary<int, LifeTouchImportClass> dctLifeTouchDoNotImport4Viewing = new Dictionary<int, LifeTouchImportClass>();
        /// <summary>
        /// Maps each filtered-view key to the main dictionary key of the same record, for example
        /// filtered key 0 to main key 14.
        /// </summary>
        private Dictionary<int, int> dctLTDoNotImport_2_LifeTouchAll = new Dictionary<int, int>();
        /// <summary>
        /// One "LastName___FirstName|key" string per parsed record. Sorting these and reading the
        /// number after the pipe gives the alphabetical order used to rekey the records for review;
        /// "!!!" is written where the first name is blank.
        /// </summary>
        private List<string> mlstAlphaOrderList = new List<string>();
        /// <summary>
        /// Twelve values written tab-separated as the first record of every export, with the last
        /// one followed by CR_LF. Since the last value is empty, the line ends in a tab and CR_LF.
        /// </summary>
        private string[] CMS_VALUES_FOR_LINE_1 = new string[] { "0", "63", "Shepherd's Staff", "8.7", "555-010-0100", "100 Example Avenue", "Sampleton", "MO", " 00000", "support@vendor.example", "www.vendor.example", "" };
        /// <summary>
        /// Key at which the Next button starts. Each page sets it to the key after its third slot.
        /// </summary>
        private int mintLastImageDisplayed = 2;
        /// <summary>
        /// Church row written as the second export line. The literal '1' first column makes it
        /// record type 1, and the import reads columns 1, 5, 6 and 7 of such a line (name, address,
        /// city, state) into the church box.
        /// </summary>
        private string SQL4ChurchInfo = "SELECT '1',ChurchName,'','',ChurchPhone,ChurchAddress1,ChurchCity, ChurchState,ChurchPostal,ChurchEmail,ChurchWebSite FROM ParishInfo";
        private string mstrDBConnectionString = "";
        /// <summary>
        /// True while paging through all records; false while paging only the records marked not to
        /// import.
        /// </summary>
        private bool mbolShowAllImages = true;
        /// <summary>
        /// Text placed after "PhotoFilename = ?" in each UPDATE: empty, ", PhotoDate = null ", or a
        /// #-delimited Access date literal.
        /// </summary>
        private string mstrPhotoDateUpdateSQL_Portion = "";
        /// <summary>
        /// Keys of records the comparison found without a database match or with a different last
        /// name. The bulk checkbox acts on these.
        /// </summary>
        private List<int> mlstProblemRecords = new List<int>();
        /// <summary>
        /// Cleared when the user declines further no-adult warnings. It is never set back, so the
        /// warnings stay off for the rest of this form instance.
        /// </summary>
        private bool mbolContinueShowingMessages = true;
        /// <summary>
        /// Work file beside the database holding tab lines LName, FName, image path, ID1, ID2,
        /// table. Reading it back builds keys from the last three fields.
        /// </summary>
        private string mstrSavedWorkeFile = "LifetouchSaveFile.sav";
        /// <summary>
        /// SQL chosen by the combo index handler and wrapped into the filter text held in column 2
        /// of mstrViewArray.
        /// </summary>
        private string mstrPersonToBeSelected = "";
        private string mstrHH2BeSelected = "";
        /// <summary>
        /// PersonIDs equal to their own HouseID, gathered while parsing. A type-5 line whose two
        /// equal IDs appear here may name a person instead of a household.
        /// </summary>
        private List<long> mlstMatchingPID_HHID = new List<long>();
        /// <summary>
        /// Type-5 lines that share a household image name, keyed by a message, a tab and the ID.
        /// After import, each key's text before the tab, the record's name and its image path are
        /// appended to the work file.
        /// </summary>
        private Dictionary<string, LifeTouchImportClass> dctPotentialIssues = new Dictionary<string, LifeTouchImportClass>();
        /// <summary>
        /// Export path from the save dialog, starting as the account ID + ".LCD".
        /// </summary>
        private string mstrLCD_FileName = "";
        /// <summary>
        /// Import file path. When it is empty at parse time, the open dialog is shown.
        /// </summary>
        private string mstrImportLCD_File = "";
        /// <summary>
        /// Folder of the import file; the images are looked for under its DProster subfolder.
        /// </summary>
        private string mstrBaseDirect2Images = "";
        /// <summary>
        /// "-1" marks that the database identifier has not been read.
        /// </summary>
        private string mstrDB_Guid = "-1";
        /// <summary>
        /// Row 0 is households and row 1 is people. Column 0 is the view name; column 1 is the
        /// built "SELECT ... FROM (" + view definition, with the parenthesis left open for callers
        /// to close; column 2 is filter text.
        /// </summary>
        private string[,] mstrViewArray = new string[,] { { "HouseholdAndContactSource_vw", "", "" }, { "PersonAndContactSource_vw", "", "" } };
        /// <summary>
        /// Per-slot controls, filled with the three designer labels and picture boxes once the
        /// review starts. Slot 0 is the top row of the grid.
        /// </summary>
        private Label[] lblForNames_LifeTouchViewImagesArray = new Label[intHowManyImages2ShowInOneShotLifeTouchImport];
        private PictureBox[] pbxForNames_LifeTouchViewImagesNewArray = new PictureBox[intHowManyImages2ShowInOneShotLifeTouchImport];
        private PictureBox[] pbxForNames_LifeTouchViewOldImagesArray = new PictureBox[intHowManyImages2ShowInOneShotLifeTouchImport];
        private bool[] bImportThisImageIntoSS = new bool[intHowManyImages2ShowInOneShotLifeTouchImport];
        /// <summary>
        /// Dictionary key shown in each slot, in the key space of whichever dictionary the page
        /// came from. The label click handler reads it to find the record.
        /// </summary>
        private int[] iDctKey4ThisImage = new int[intHowManyImages2ShowInOneShotLifeTouchImport];
        private CheckBox[] cbxForNames_LifeTouchImportImages = new CheckBox[intHowManyImages2ShowInOneShotLifeTouchImport];
        private string mstrSS_DB_NameAndPath = "";
        private string mstrSS_DB_Path = "";
        /// <summary>
        /// Households keyed by HouseID, each listing its people's PersonIDs in lPIDs; people keyed
        /// by PersonID. Both are cleared and reloaded from the views before any export, import or
        /// review.
        /// </summary>
        private Dictionary<long, HouseFieldClass> mdctHH4Arrays = new Dictionary<long, HouseFieldClass>();
        private Dictionary<long, PersonFieldClass> mdctPerson4Arrays = new Dictionary<long, PersonFieldClass>();
        /// <summary>
        /// Shared connection, opened and closed around each use: the existing-photo check, each
        /// UPDATE, and the closing audit entry. It must be closed again before the next Open.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        private string mstrReport_SubgroupTempTable = string.Empty;
        private string mstrReport_ListName = string.Empty;
        private string mstrReport_ListCategory = string.Empty;
        private string mstrVisitorDefINClause = string.Empty;
        /// <summary>
        /// Form width captured when the form is first shown and restored by the export layout.
        /// </summary>
        private int mintStartingWidth = 100;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private GroupBox gbxExportOptions;
        private Button btnOutputData;
        private GroupBox gbxLifetouchExportOptions;
        private CheckBox chkIncludeAnniversary;
        private CheckBox chkIncludeDOB;
        private CheckBox chkIncludeEmailAddresses;
        private CheckBox chkIncludePhoneNumbers;
        private CheckBox chkIncludeAddress;
        private TextBox txtLifeTouchAccountID;
        private Label label1;
        private RadioButton rdoLifeTouchImport;
        private RadioButton rdoLifeTouchExport;
        private TableLayoutPanel tlpShowImagesWithName;
        private PictureBox pbxNewImage00;
        private PictureBox pbxNewImage01;
        private PictureBox pbxNewImage02;
        private PictureBox pbxOldImage00;
        private PictureBox pbxOldImage01;
        private PictureBox pbxOldImage02;
        private Button btnExamineImages;
        private Button btnDisplayNextSetOfImages;
        private Button btnDisplayPreviousSetOfImages;
        private RichTextBox rtxtChurchInfo;
        private RichTextBox rtxtResultsOfComparisonA;
        private RichTextBox rtxtResultsOfComparisonB;
        private Label lblCurrentImageListings;
        private Label lblImagesFromLifetouchListing;
        private Panel pnlReportWho;
        private ComboBox cboReportWho;
        private Label label2;
        private Label lblReportWhoDisplayText;
        public Label lblHeader;
        private Label lblCancel;
        private Label lblName4Image00;
        private Label lblName4Image01;
        private Label lblName4Image02;
        private CheckBox chkDoNotImportSelectedImages;
        private ProgressBar pbrShowStatusBar;
        private Label lblNotImportingRecordsInstruction;
        private GroupBox gbxLifetouchImportOptions;
        private RadioButton rdoUseBelowDate;
        private RadioButton rdoLeaveDateAsIs;
        private RadioButton rdoBlankOutDate;
        private MonthCalendar calPhotoDate2Use;
        private Label lblDateSelected;
        private Button btnShowAllImages;
        private CheckBox chkAllProblems2DoNotImport;
        private Label lblNotImportingRecordsInstruction_02;
        private ToolTip toolTip1;
        private Button btnBackupDatabase;
        private Button btnBackupPhotos;
        private Button btnViewImagesFromLT_W_CurrentImages;

        #endregion

        #region Properties

        /// <summary>
        /// The setter stores only false. CopyFiles sets the flag true as it starts, and once set
        /// false within that call, later true assignments are ignored.
        /// </summary>
        private bool bolReturnFlag
        {
            get
            {
                return _bolFlag;
            }
            set
            {
                if (!value)
                {
                    _bolFlag = value;
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Locates the database and, only when the file exists, builds the connection string,
        /// measures free drive space and builds the view SQL. When it is missing, the message is
        /// shown and these fields stay empty, so later database calls fail.
        /// </summary>
        public frmU_ExportImportLifetouch()
        {
            InitializeComponent();

            string databasePath = "";
            mstrSS_DB_NameAndPath = SS_System.GetDatabasePathAndName(ref databasePath);

            if (File.Exists(mstrSS_DB_NameAndPath))
            {
                // Loading the combo selects index 1, which raises SelectedIndexChanged and runs
                // the who-filter handler.
                LoadWhoCombo();
                // These texts must match the constants, because dispatch compares the chosen
                // radio's Text against them.
                rdoLifeTouchExport.Text = LIFETOUCH_RDO_BUTTON_EXPORT_TEXT;
                rdoLifeTouchImport.Text = LIFETOUCH_RDO_BUTTON_IMPORT_TEXT;
                mstrDBConnectionString = SS_Data.BuildAccessMDBConnectionString(mstrSS_DB_NameAndPath);
                mstrSS_DB_Path = SS_Email.CombineOrSplitApartPaths(mstrSS_DB_NameAndPath, null, RETURN_PATH_OR_FIRST_PART, false);

                // The drive part of the database folder goes to DriveInfo; a null second argument
                // selects the free-space branch.
                string driveLetter = SS_Email.CombineOrSplitApartPaths(mstrSS_DB_Path, GET_DRIVE_LETTER_OR_SERVER_SHARENAME, RETURN_PATH_OR_FIRST_PART, false);
                mintFreeDiskSpace = GetFreeSpaceOnSS_DB_DriveOrAmouuntOfSpaceTakenByFilesInDirectory(driveLetter, null);

                // For example, 12,000,000,000 free bytes exceed the 10,000,000,000 threshold, so
                // the import later skips measuring the image folder. At or below the threshold the
                // folder size is checked.
                if (mintFreeDiskSpace > PLENTY_OF_DISK_SPACE_AVAILBLE_BYTE_COUNT)
                {
                    mbolPlentyOfSpace = true;
                }

                // Needs the connection string set just above.
                GetViewsFromSS_DB();
            }
            else
            {
                MessageBox.Show("Unable to find the Shepherd's Staff Database:\n" + mstrSS_DB_NameAndPath + "\nError: 025");
            }

            // With this starting caption, the first click switches to showing only the records not
            // to import.
            btnShowAllImages.Text = SHOW_NONIMPORTED_IMAGES_BUTTON;
        }

        #endregion

        #region Methods

        /// <summary>
        /// With no directory, returns the drive's AvailableFreeSpace. With one, sums the sizes of
        /// the files directly in that folder (GetFiles does not descend into subfolders), stepping
        /// the progress bar per file; files of 2,000,000 and 3,000,000 bytes give 5,000,000. Errors
        /// are reported and leave -1, and the caller treats 0 or below as unknown.
        /// </summary>
        private long GetFreeSpaceOnSS_DB_DriveOrAmouuntOfSpaceTakenByFilesInDirectory(string strDriveLtr, string strDirectory2Check = null)
        {
            long byteCount = -1L;

            try
            {
                if (strDirectory2Check == null)
                {
                    DriveInfo drive = new DriveInfo(strDriveLtr);
                    byteCount = drive.AvailableFreeSpace;
                }
                else
                {
                    try
                    {
                        DirectoryInfo directory = new DirectoryInfo(strDirectory2Check);
                        FileInfo[] files = directory.GetFiles();
                        // Reset from -1 only after GetFiles succeeds, so a folder that cannot be
                        // listed still returns -1.
                        byteCount = 0L;

                        pbrShowStatusBar.Value = 0;
                        // One above the file count; Value ends at the count after the loop.
                        pbrShowStatusBar.Maximum = files.Length + 1;
                        pbrShowStatusBar.Visible = true;

                        foreach (FileInfo file in files)
                        {
                            byteCount += file.Length;
                            pbrShowStatusBar.Value++;
                            pbrShowStatusBar.Refresh();
                        }

                        pbrShowStatusBar.Visible = false;
                        pbrShowStatusBar.Refresh();
                    }
                    catch (Exception ex)
                    {
                        SS_ErrorHandling.ProcessError(this, ex, " (027)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, " (026)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            return byteCount;
        }

        /// <summary>
        /// Reads each view's definition through the OLE DB Views schema and stores in column 1 a
        /// SELECT that maps view columns to the field classes' names around that definition. A row
        /// {"FamilySequence","","HouseholdPosition"} contributes "HouseholdPosition AS
        /// FamilySequence", and a row whose two names match contributes just the name. A missing
        /// view leaves column 1 empty, which later stops that view's read.
        /// </summary>
        private void GetViewsFromSS_DB()
        {
            using (OleDbConnection conn = new OleDbConnection(mstrDBConnectionString))
            {
                try
                {
                    conn.Open();

                    for (int viewIndex = 0; viewIndex < mstrViewArray.GetLength(0); viewIndex++)
                    {
                        // The three restrictions are catalog, schema and view name, so only the
                        // named view is returned.
                        string[] restrictions = new string[] { null, null, mstrViewArray[viewIndex, 0] };
                        DataTable views = conn.GetSchema("Views", restrictions);

                        if (views.Rows.Count == 0)
                        {
                            // The array always has three entries, so the message naming the view
                            // is the one shown.
                            if (restrictions.Length > 1)
                            {
                                MessageBox.Show("The view " + restrictions[2] + " is missing!");
                            }
                            else
                            {
                                MessageBox.Show("View not found!");
                            }
                        }

                        foreach (DataRow viewRow in views.Rows)
                        {
                            string viewDefinition = viewRow["VIEW_DEFINITION"].ToString();
                            // The trailing semicolon is cut because the definition is wrapped
                            // inside a parenthesised FROM and followed by more text.
                            int semicolonPosition = viewDefinition.LastIndexOf(';');
                            if (semicolonPosition > -1)
                            {
                                viewDefinition = viewDefinition.Substring(0, semicolonPosition);
                            }

                            string selectClause = "SELECT ";
                            string separator = " ";
                            string[,] fields = null;

                            if (viewIndex == HOUSEHOLD_VIEW_INDEX_LOCATION)
                            {
                                fields = new HouseFieldClass().ArrayListing;
                            }
                            else
                            {
                                fields = new PersonFieldClass().ArrayListing;
                            }

                            for (int field = 0; field < fields.GetLength(0); field++)
                            {
                                // Rows with an empty view column are left out of the SELECT list.
                                if (!(fields[field, 2].Trim() == ""))
                                {
                                    if (fields[field, 2].Trim() != fields[field, 0].Trim())
                                    {
                                        selectClause = selectClause + separator + fields[field, 2] + " AS " + fields[field, 0];
                                    }
                                    else
                                    {
                                        selectClause = selectClause + separator + fields[field, 2];
                                    }
                                    // The first field follows a space and later ones a comma,
                                    // giving "SELECT  a, b AS c".
                                    separator = ", ";
                                }
                            }

                            // Line breaks become spaces so the stored text stays on one line with
                            // the filter text appended after it.
                            viewDefinition = viewDefinition.Replace("\r", " ");
                            viewDefinition = viewDefinition.Replace("\n", " ");
                            // The open parenthesis is closed by the reading code, which inserts
                            // its filter text before the ")".
                            mstrViewArray[viewIndex, 1] = selectClause + " FROM (" + viewDefinition;
                            // Only the first matching schema row is used.
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "(002)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
            }
        }

        /// <summary>
        /// Returns "" for empty input and for text Convert.ToDateTime cannot parse. Otherwise it
        /// returns the date part only, in the current culture's short format, dropping any time of
        /// day.
        /// </summary>
        private static string MakeShortDate(string strShortenDate)
        {
            if (strShortenDate.Length > 0)
            {
                try
                {
                    strShortenDate = Convert.ToDateTime(strShortenDate).ToShortDateString();
                }
                catch
                {
                    strShortenDate = "";
                }
            }

            return strShortenDate;
        }

        /// <summary>
        /// Clears and refills the household and person dictionaries from the two view queries, and
        /// returns true when either got a row. Export adds the who-filter built from the combo,
        /// while import widens both queries instead. Households are read first because each person
        /// is appended to its household's lPIDs; a person whose household was not read is reported
        /// and left out of every household list.
        /// </summary>
        private bool FillInDictionariesFromDatabase()
        {
            bool recordsFound = false;
            mdctHH4Arrays.Clear();
            mdctPerson4Arrays.Clear();
            string whoFilter = string.Empty;

            try
            {
                if (rdoLifeTouchExport.Checked)
                {
                    // The selected combo item carries the who key. The subgroup temp table is
                    // rebuilt before the filter SQL that reads it is made.
                    int who = ((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                    RefreshReportWhoSource(who);
                    StringBuilder filterDescription = new StringBuilder();
                    whoFilter = SS_Reporting.BuildSQL_WhoFilter(who, ref mstrReport_SubgroupTempTable, mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory, ref mstrVisitorDefINClause, mintReport_PersonID, mintReport_HouseholdID, in filterDescription);
                }

                using (OleDbConnection conn = new OleDbConnection(mstrDBConnectionString))
                {
                    // An Open failure is reported and reading is skipped, leaving both
                    // dictionaries empty so the method returns false.
                    bool isOpen = false;

                    try
                    {
                        conn.Open();
                        isOpen = true;
                    }
                    catch (Exception ex)
                    {
                        isOpen = false;
                        SS_ErrorHandling.ProcessError(this, ex, " (007)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    }

                    try
                    {
                        if (isOpen)
                        {
                            pbrShowStatusBar.Value = 0;
                            int progress = 0;
                            // The row count is not known in advance, so the bar runs to 500 and
                            // wraps back to 0, showing activity rather than progress.
                            pbrShowStatusBar.Maximum = 500;

                            for (int viewIndex = 0; viewIndex < mstrViewArray.GetLength(0); viewIndex++)
                            {
                                try
                                {
                                    string viewSql = mstrViewArray[viewIndex, 1];
                                    string filterPrefix = mstrViewArray[viewIndex, 2];
                                    string orderBy = "";
                                    string closing = "";

                                    // Import ignores the who-filter. The text is appended inside
                                    // the still-open parenthesis, after the view definition,
                                    // giving "... FROM (<definition> OR HouseID <> 0)".
                                    if (rdoLifeTouchImport.Checked)
                                    {
                                        whoFilter = "";
                                        if (viewIndex == HOUSEHOLD_VIEW_INDEX_LOCATION)
                                        {
                                            filterPrefix = " OR HouseID <> 0";
                                        }
                                        else if (viewIndex == PERSON_VIEW_INDEX_LOCATION)
                                        {
                                            filterPrefix = " OR PersonID IN(SELECT PersonID FROM People WHERE HouseID <> 0)";
                                        }
                                    }
                                    else if (whoFilter.Trim().Length > 0)
                                    {
                                        if (viewIndex == HOUSEHOLD_VIEW_INDEX_LOCATION)
                                        {
                                            filterPrefix = " AND HouseID IN (SELECT HouseID FROM PersonAndContactSource_vw AS p WHERE ";
                                            orderBy = " ORDER BY HouseholdName";
                                        }
                                        else if (viewIndex == PERSON_VIEW_INDEX_LOCATION)
                                        {
                                            filterPrefix = " AND PersonID IN(SELECT PersonID FROM PersonAndContactSource_vw AS p WHERE ";
                                            orderBy = " ORDER BY LastName";
                                        }
                                        closing = ")";
                                    }
                                    else
                                    {
                                        orderBy = " ORDER BY " + (viewIndex == HOUSEHOLD_VIEW_INDEX_LOCATION ? "HouseholdName" : "LastName");
                                        filterPrefix = "";
                                    }

                                    // Column 1 is empty when the view was missing at startup; that
                                    // case is reported instead of queried.
                                    if (viewSql.Trim().Length > 1)
                                    {
                                        string sql = viewSql + filterPrefix + whoFilter.Trim() + ")" + closing + orderBy;
                                        bool hasRows = false;
                                        OleDbDataReader reader = SS_Email.GetData(sql, conn, ref hasRows);

                                        if (hasRows)
                                        {
                                            while (reader.Read())
                                            {
                                                progress++;
                                                // Wraps at the bar's Maximum; the catch below also
                                                // resets progress if setting Value fails.
                                                if (progress >= pbrShowStatusBar.Maximum)
                                                {
                                                    progress = 0;
                                                }

                                                try
                                                {
                                                    pbrShowStatusBar.Value = progress;
                                                }
                                                catch
                                                {
                                                    progress = 0;
                                                }

                                                if (viewIndex == PERSON_VIEW_INDEX_LOCATION)
                                                {
                                                    PersonFieldClass person = new PersonFieldClass();
                                                    // Starts true. bool.TryParse sets the result to
                                                    // false when it cannot parse, so "True" blanks the
                                                    // cell phone while "False" or any other text lets it
                                                    // be copied.
                                                    bool cellPhoneIsPrivate = true;

                                                    try
                                                    {
                                                        bool.TryParse(reader["CellPhoneIsPrivate"].ToString(), out cellPhoneIsPrivate);
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }

                                                    // Each field is read by its alias from column 0. A
                                                    // column the query lacks throws into this view's
                                                    // catch, abandoning the rest of its rows.
                                                    for (int field = 0; field < person.ArrayListing.GetLength(0); field++)
                                                    {
                                                        if (person.ArrayListing[field, 0] == "CellPhone" & cellPhoneIsPrivate)
                                                        {
                                                            person.ArrayListing[field, 1] = "";
                                                        }
                                                        else
                                                        {
                                                            person.ArrayListing[field, 1] = reader[person.ArrayListing[field, 0]].ToString();
                                                        }
                                                    }

                                                    long personId = Convert.ToInt64(reader[PERSON_PRIMARYKEY].ToString());
                                                    // A PersonID seen twice makes Add throw, which
                                                    // likewise ends this view's read.
                                                    mdctPerson4Arrays.Add(personId, person);

                                                    long personHouseId = Convert.ToInt64(reader[HOUSEHOLD_PRIMARYKEY].ToString());
                                                    // Only people attached here reach the export, which
                                                    // walks each household's lPIDs.
                                                    if (mdctHH4Arrays.ContainsKey(personHouseId))
                                                    {
                                                        mdctHH4Arrays[personHouseId].lPIDs.Add(personId);
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show(person.ArrayListing[FIRSTNAME_LOCATION, 1] + " " + person.ArrayListing[LASTNAME_LOCATION, 1] + " does not appear to belong to a Household! (009)");
                                                    }
                                                }
                                                else if (viewIndex == HOUSEHOLD_VIEW_INDEX_LOCATION)
                                                {
                                                    HouseFieldClass household = new HouseFieldClass();

                                                    for (int field = 0; field < household.ArrayListing.GetLength(0); field++)
                                                    {
                                                        if (reader[household.ArrayListing[field, 0]].ToString() == null)
                                                        {
                                                            household.ArrayListing[field, 1] = "";
                                                        }
                                                        else if (household.ArrayListing[field, 0] == "HousePhone" && reader[household.ArrayListing[field, 0]].ToString().Trim() == "(private)")
                                                        {
                                                            household.ArrayListing[field, 1] = "";
                                                        }
                                                        else
                                                        {
                                                            household.ArrayListing[field, 1] = reader[household.ArrayListing[field, 0]].ToString();
                                                        }
                                                    }

                                                    long houseId = -1L;
                                                    // A HouseID that does not parse is reported and that
                                                    // household skipped. A repeated one makes Add throw,
                                                    // which ends the household read.
                                                    bool houseIdParsed = long.TryParse(TypeExtensions.ToStringOrEmptyStringIfNull(reader[HOUSEHOLD_PRIMARYKEY]), out houseId);

                                                    if (houseIdParsed)
                                                    {
                                                        mdctHH4Arrays.Add(houseId, household);
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show("Unable to retrieve House ID!!! (024c)");
                                                    }
                                                }
                                            }
                                        }
                                        else if (mdctHH4Arrays.Count == 0)
                                        {
                                            MessageBox.Show("No records were found! (024)");
                                        }
                                        else if (mdctHH4Arrays.Count > 0 && mdctPerson4Arrays.Count == 0)
                                        {
                                            MessageBox.Show("No records were found! (024a)");
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("View is missing.  Unable to retrieve data! (024b)");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    SS_ErrorHandling.ProcessError(this, ex, "(008)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        SS_ErrorHandling.ProcessError(this, ex, "(023)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    }

                    pbrShowStatusBar.Value = 0;
                }

                // True when either dictionary has an entry, so households with no people still let
                // the caller go on.
                if (mdctHH4Arrays.Count > 0 || mdctPerson4Arrays.Count > 0)
                {
                    recordsFound = true;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(null, ex, " (043)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            return recordsFound;
        }

        /// <summary>
        /// Sets the PhotoDate part of the import's UPDATE from the three radio buttons. It returns
        /// false only when the chosen date cannot be used, which stops the import before any file
        /// is chosen. With no radio checked the part is empty and photo dates are left alone.
        /// </summary>
        private bool SetUpSQL_PhotoDatePortion()
        {
            bool success = true;

            try
            {
                if (rdoBlankOutDate.Checked)
                {
                    // Adds ", PhotoDate = null " so the UPDATE clears the stored date.
                    mstrPhotoDateUpdateSQL_Portion = ", PhotoDate = null ";
                }
                else if (rdoLeaveDateAsIs.Checked)
                {
                    mstrPhotoDateUpdateSQL_Portion = "";
                }
                else if (rdoUseBelowDate.Checked)
                {
                    DateTime photoDate;
                    // The label holds the calendar's last pick. Its designer text "Date Selected"
                    // does not parse, which is why checking this radio fills it with a date first.
                    if (DateTime.TryParse(lblDateSelected.Text, out photoDate))
                    {
                        try
                        {
                            // Access date literals are delimited by #, giving ", PhotoDate =
                            // #<short date># ".
                            mstrPhotoDateUpdateSQL_Portion = ", PhotoDate = #" + photoDate.ToShortDateString() + "# ";
                        }
                        catch (Exception ex)
                        {
                            SS_ErrorHandling.ProcessError(this, ex, " (040)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                            mstrPhotoDateUpdateSQL_Portion = "";
                            success = false;
                        }
                    }
                    else
                    {
                        success = false;
                        MessageBox.Show("Unable to convert '" + lblDateSelected.Text + "' to a date.  Aborting import process!\nSelect a date from the calendar control or select another photo date option. (042)");
                    }
                }
                else
                {
                    mstrPhotoDateUpdateSQL_Portion = "";
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, " (041)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                mstrPhotoDateUpdateSQL_Portion = "";
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Runs the chosen direction. Then, when the listing holds a header, it writes the file in
        /// the format named there, reports whether the file exists and writes an audit entry. The
        /// import path leaves the listing empty, so everything after the switch applies to export
        /// only.
        /// </summary>
        private void ExportBasedOnSelectionChosen()
        {
            try
            {
                switch (mrdoExportToRun.Text)
                {
                    case LIFETOUCH_RDO_BUTTON_IMPORT_TEXT:
                        LifeTouchImportRoutine();
                        break;
                    case LIFETOUCH_RDO_BUTTON_EXPORT_TEXT:
                        // Checked again here because the click handler checks the account ID only
                        // while the export radio is checked.
                        if (txtLifeTouchAccountID.Text.Trim().Length < 1)
                        {
                            MessageBox.Show("Please enter your Lifetouch Account ID!");
                            txtLifeTouchAccountID.Focus();
                        }
                        else
                        {
                            LifeTouchExportRoutine();
                        }
                        break;
                }

                if (mlstOutputListing != null && mlstOutputListing.Count > 0)
                {
                    // The header "TEXT|folder|file" splits into the format, the folder and the
                    // file name.
                    string[] outputParameters = mlstOutputListing[0].Split('|');

                    switch (outputParameters[0])
                    {
                        case OUTPUT_AS_ASCII_TEXT_FILE:
                            ExportAsAsciiTextFile(outputParameters);
                            break;
                        case OUTPUT_AS_EXCEL_FILE:
                            break;
                        case OUTPUT_AC_CSV_FILE:
                            break;
                    }

                    try
                    {
                        string exportFile = SS_Email.CombineOrSplitApartPaths(outputParameters[1], outputParameters[2], RETURN_PATH_OR_FIRST_PART, false);
                        string message = "Finished exporting Lifetouch file";

                        if (File.Exists(exportFile))
                        {
                            message = message + "\nFile was created in \n" + outputParameters[1] + "\nand is called\n" + outputParameters[2];
                            MessageBox.Show(message);
                        }
                        else
                        {
                            message = message + ",\nbut the Lifetouch export file, \n" + exportFile + "\nwas NOT found!";
                            MessageBox.Show(message);
                        }

                        using (OleDbConnection conn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                        {
                            conn.Open();
                            // Newlines become spaces, and text longer than 249 characters is cut
                            // to its first 249 before it goes into the audit log.
                            message = message.Replace('\n', ' ');
                            if (message.Trim().Length > 249)
                            {
                                message = message.Substring(0, 249);
                            }
                            SS_Security.InsertAuditLogEntry(in conn, SS_Security.gAuditLog_Membership, message, MethodBase.GetCurrentMethod().Name, null);
                            conn.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        SS_ErrorHandling.ProcessError(this, ex, " (037)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, " (039)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Writes the listing, without its header, to folder + file, creating the folder when
        /// missing. An existing file is deleted (Yes), renamed to an archive (No) or kept (Cancel).
        /// Writing happens only when no file exists afterwards, so Cancel writes nothing.
        /// </summary>
        private void ExportAsAsciiTextFile(string[] strTextFileParameters)
        {
            string exportFile = SS_Email.CombineOrSplitApartPaths(strTextFileParameters[1], strTextFileParameters[2], RETURN_PATH_OR_FIRST_PART, false);

            if (File.Exists(exportFile))
            {
                DialogResult answer = MessageBox.Show("Delete the previous file (Yes) \nNo to archive and \nCancel to abort process?", "What to do with the previous file?", MessageBoxButtons.YesNoCancel);

                try
                {
                    if (answer == DialogResult.Yes)
                    {
                        File.Delete(exportFile);
                    }
                    else if (answer == DialogResult.No)
                    {
                        DateTime now = DateTime.Now;
                        // The archive name is the folder text, the base name up to the last dot,
                        // "_", the year, two-digit month, day, hour and minute, and ".LCD", e.g.
                        // "ABC123_" + twelve digits + ".LCD". A name with no dot makes Substring
                        // throw; the error is reported and the old file stays, so nothing is
                        // written.
                        int extensionPosition = strTextFileParameters[2].LastIndexOf('.');
                        string archiveFile = strTextFileParameters[1] + strTextFileParameters[2].Substring(0, extensionPosition) + "_" + now.Year.ToString() + now.Month.ToString().PadLeft(2, '0') + now.Day.ToString().PadLeft(2, '0') + now.Hour.ToString().PadLeft(2, '0') + now.Minute.ToString().PadLeft(2, '0') + ".LCD";
                        File.Move(exportFile, archiveFile);
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "(011)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
            }

            // Re-tested after the prompt: a failed delete or rename, or Cancel, leaves the file in
            // place and skips writing.
            if (!File.Exists(exportFile))
            {
                if (!Directory.Exists(strTextFileParameters[1]))
                {
                    Directory.CreateDirectory(strTextFileParameters[1]);
                }

                StreamWriter writer = new StreamWriter(exportFile);
                // Starts at 1 to skip the header entry. Each entry already ends in CR_LF, so Write
                // adds no breaks.
                for (int line = 1; line < mlstOutputListing.Count; line++)
                {
                    writer.Write(mlstOutputListing[line]);
                }
                writer.Close();
            }
        }

        /// <summary>
        /// Parses the chosen file into records, compares them with the database in file order while
        /// skipping excluded keys, and copies images only when both steps succeed. The household
        /// and person dictionaries must already be filled, as the caller does.
        /// </summary>
        private void LifeTouchImportRoutine()
        {
            dctLifeTouchImport.Clear();

            if (FillInLifeTouchImportClass() && CompareLifetouchAndSS_Records(true))
            {
                ImportLifetouchImages();
            }
        }

        /// <summary>
        /// Returns whether the import may go on. It lists every nonblank PhotoFilename in People
        /// and Households and stops at the first one whose file exists in SS-Photos. Only then is
        /// the user asked to confirm a photo backup, with No as the default; when no listed file
        /// exists it returns true without asking.
        /// </summary>
        private bool AnyExistingImagesInSSThatWillNeed2BeDeleted()
        {
            string sql = "SELECT DISTINCT PhotoFilename FROM People WHERE LEN(TRIM(PhotoFilename)) > 0 UNION ALL SELECT DISTINCT PhotoFilename FROM Households WHERE LEN(TRIM(PhotoFilename)) > 0 ";
            cnn.ConnectionString = mstrDBConnectionString;
            bool imagesExist = false;
            bool continueImport = false;

            try
            {
                cnn.Open();
                bool hasRows = false;
                OleDbDataReader reader = SS_Email.GetData(sql, cnn, ref hasRows);
                imagesExist = hasRows;

                if (imagesExist)
                {
                    string imagesPath = SS_Email.CombineOrSplitApartPaths(mstrSS_DB_Path, "SS-Photos", RETURN_PATH_OR_FIRST_PART, false);
                    bool fileFound = false;

                    while (reader.Read())
                    {
                        string photoFilename = reader["PhotoFilename"].ToString();
                        if (File.Exists(SS_Email.CombineOrSplitApartPaths(imagesPath, photoFilename, RETURN_PATH_OR_FIRST_PART, false)))
                        {
                            fileFound = true;
                            break;
                        }
                    }

                    imagesExist = fileFound;
                }
            }
            catch (Exception ex)
            {
                imagesExist = false;
                continueImport = false;
                SS_ErrorHandling.ProcessError(this, ex, "(013)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // The shared connection is closed here because the import loop opens it again for
                // each UPDATE.
                if (cnn.State.ToString().ToUpper() == "OPEN")
                {
                    cnn.Close();
                }
            }

            if (imagesExist)
            {
                if (MessageBox.Show("Previous pictures will be deleted.  Have you backed up these photos?", "Import Lifetouch Photos", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    continueImport = true;
                }
                else
                {
                    continueImport = false;
                }
            }
            else
            {
                continueImport = true;
            }

            return continueImport;
        }

        /// <summary>
        /// Shows or hides the exclusion checkbox and the show-all button. With exclusions it checks
        /// the box and shows both, except that a call from the import shows them only while the
        /// review is active (button text beginning "SAVE "). Without exclusions it unchecks and
        /// hides the box, so the next parse does not read the work file, and it hides the show-all
        /// button only while all records are shown.
        /// </summary>
        private void DisplayCheckBoxForImagesNot2BeImportedIfThereAreSome(bool bolFlagRunningFromImportingLifetouchRecords = false)
        {
            if (mintImagesNot2BeImportedCount > 0)
            {
                bool showControls = true;
                if (bolFlagRunningFromImportingLifetouchRecords)
                {
                    showControls = btnExamineImages.Text.ToUpper().StartsWith("SAVE ");
                }

                chkDoNotImportSelectedImages.Checked = true;
                chkDoNotImportSelectedImages.Visible = showControls;
                btnShowAllImages.Visible = showControls;
                chkDoNotImportSelectedImages.Text = "Do NOT Import " + mintImagesNot2BeImportedCount.ToString() + " pictures that were selected not to import!";
                return;
            }

            if (mbolShowAllImages)
            {
                btnShowAllImages.Visible = false;
            }

            chkDoNotImportSelectedImages.Text = "All images set to import!";
            chkDoNotImportSelectedImages.Checked = false;
            chkDoNotImportSelectedImages.Visible = false;
        }

        /// <summary>
        /// Adds a key to the static exclusion list for each work-file line with more than five tab
        /// fields, built from fields 3 to 5: "LName\tFName\t&lt;image path&gt;\t57\t12\tPeople"
        /// gives "57|12|People". Lines with fewer fields, such as the two-line notes for potential
        /// issues, are skipped, and reading stops at the first empty line. The count restarts at 0,
        /// but the list is cleared by the caller, not here.
        /// </summary>
        private static void PullOutThoseThatAreNot2BeImportedIntoSS(string strSavedFile_DoNotImportTheseImages)
        {
            using (StreamReader reader = new StreamReader(strSavedFile_DoNotImportTheseImages))
            {
                mintImagesNot2BeImportedCount = 0;

                while (true)
                {
                    string line = reader.ReadLine();
                    if (line == null)
                    {
                        break;
                    }
                    if (line == "")
                    {
                        return;
                    }

                    string[] fields = line.Split('\t');
                    if (fields.Length > 5)
                    {
                        string recordKey = fields[3].Trim() + "|" + fields[4].Trim() + "|" + fields[5].Trim();
                        mlstDoNotImportList.Add(recordKey);
                        mintImagesNot2BeImportedCount++;
                    }
                }
            }
        }

        /// <summary>
        /// Asks for the import file and keeps its path and folder. Returns true only when the user
        /// confirms the dialog.
        /// </summary>
        private bool RetrieveLCD_ImportFile()
        {
            bool fileSelected = false;

            try
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "LifeTouch File|*.LCD|All Files|*.*", Title = "Select Lifetouch file to import" })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        mstrImportLCD_File = dialog.FileName.Replace('/', '\\');
                        mstrBaseDirect2Images = SS_Email.CombineOrSplitApartPaths(mstrImportLCD_File, null, RETURN_PATH_OR_FIRST_PART, false);
                        fileSelected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "(051)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            return fileSelected;
        }

        /// <summary>
        /// Parses the import file into the import dictionary and returns false when it cannot go
        /// on. It first reads the database identifier, collects PersonIDs equal to their HouseID,
        /// and reloads the exclusion list from the work file if the checkbox is checked. Then
        /// type-1 lines fill the church box, and each type-5 line with more than five fields
        /// becomes one record with a generated image name, target table and source path. The
        /// household dictionary must already be loaded, as it decides some names.
        /// </summary>
        private bool FillInLifeTouchImportClass()
        {
            bool success = true;

            try
            {
                using (OleDbConnection conn = new OleDbConnection(mstrDBConnectionString))
                {
                    conn.Open();
                    bool hasRows = false;
                    Dictionary<string, List<long>> newImageNames = new Dictionary<string, List<long>>();

                    using (OleDbDataReader guidReader = SS_Email.GetData(SQL_TO_GET_DB_GUID, conn, ref hasRows))
                    {
                        if (hasRows)
                        {
                            try
                            {
                                guidReader.Read();
                                mstrDB_Guid = guidReader[0].ToString();
                                guidReader.Close();
                            }
                            catch (Exception ex)
                            {
                                mstrDB_Guid = "-1";
                                SS_ErrorHandling.ProcessError(this, ex, "(005)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                            }
                        }
                    }

                    // Both the "-1" failure marker and any value not exactly 32 characters long
                    // stop the parse with message (015).
                    if (mstrDB_Guid != "-1" && mstrDB_Guid.Length == 32)
                    {
                        hasRows = false;

                        // Rows where a person's ID equals their household's ID, excluding 0.
                        using (OleDbDataReader matchReader = SS_Email.GetData("SELECT PersonID, HouseID FROM People WHERE PersonID = HouseID AND PersonID <> 0", conn, ref hasRows))
                        {
                            if (hasRows)
                            {
                                while (matchReader.Read())
                                {
                                    try
                                    {
                                        long matchingId = Convert.ToInt64(matchReader[HOUSEHOLD_PRIMARYKEY].ToString());
                                        mlstMatchingPID_HHID.Add(matchingId);
                                    }
                                    catch (Exception ex)
                                    {
                                        SS_ErrorHandling.ProcessError(this, ex, "(019)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                                    }
                                }
                            }
                        }

                        // Reflects whether the second query returned rows.
                        mbolDatabaseHasRecordsWithMatchingPID2HHID = hasRows;
                        // Exclusions made in memory are dropped here. Only those written to the
                        // work file, by "Save current work" or a previous import, come back, and
                        // only while the checkbox is checked.
                        mlstDoNotImportList.Clear();
                        mintImagesNot2BeImportedCount = 0;

                        if (chkDoNotImportSelectedImages.Checked)
                        {
                            string savedWorkFile = SS_Email.CombineOrSplitApartPaths(mstrSS_DB_Path, mstrSavedWorkeFile, RETURN_PATH_OR_FIRST_PART, false);
                            if (File.Exists(savedWorkFile))
                            {
                                PullOutThoseThatAreNot2BeImportedIntoSS(savedWorkFile);
                            }
                            DisplayCheckBoxForImagesNot2BeImportedIfThereAreSome(false);
                        }

                        mstrSSImagesPath = SS_Email.CombineOrSplitApartPaths(mstrSS_DB_Path, "SS-Photos", RETURN_PATH_OR_FIRST_PART, false);

                        try
                        {
                            // Lines whose ID fields do not parse get the same substitute value for
                            // both IDs, starting at 1,000,000 and rising by one per such line.
                            // Each such line therefore stays distinct and takes the equal-ID
                            // naming path.
                            long substituteId = 1000000L;

                            // With no path yet, the open dialog is shown. A cancelled dialog
                            // leaves the path empty, and the File.Exists test below then skips the
                            // parse.
                            if (mstrImportLCD_File.Trim().Length == 0)
                            {
                                RetrieveLCD_ImportFile();
                            }

                            if (File.Exists(mstrImportLCD_File))
                            {
                                StreamReader lcdReader = new StreamReader(mstrImportLCD_File);
                                int recordIndex = 0;
                                mlstAlphaOrderList.Clear();

                                while (true)
                                {
                                    string line = lcdReader.ReadLine();
                                    if (line == null)
                                    {
                                        break;
                                    }

                                    string[] fields = line.Split('\t');

                                    // Only record types 1 (church) and 5 (image) are read.
                                    if (fields[0].Trim() != "5" && fields[0].Trim() != "1")
                                    {
                                        continue;
                                    }

                                    if (fields[0].Trim() == "1")
                                    {
                                        try
                                        {
                                            // Columns 1, 5, 6 and 7 match the church line the
                                            // export writes: name, address, city, state.
                                            rtxtChurchInfo.Text = fields[1] + "\n";
                                            rtxtChurchInfo.Text += fields[5] + "\n";
                                            rtxtChurchInfo.Text += fields[6] + ", " + fields[7];
                                            rtxtChurchInfo.Refresh();
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show("UNABLE TO RETRIEVE CHURCH INFO! " + ex.Message + " (018)");
                                        }
                                        continue;
                                    }

                                    if (fields[0].Trim() == "5")
                                    {
                                        // Type-5 columns used: 1 and 2 are the two IDs, 3 the
                                        // image file name, and 5 the name, split at commas into
                                        // last and first.
                                        if (fields.Length > 5)
                                        {
                                            string extension = SS_Email.CombineOrSplitApartPaths(fields[3], SPLIT_FILENAME_FROM_EXTENSION, RETURN_FILENAME_OR_SECOND_PART, false);

                                            long id1 = -1L;
                                            bool id1Parsed = long.TryParse(fields[1], out id1);
                                            long id2 = -1L;
                                            bool id2Parsed = long.TryParse(fields[2], out id2);

                                            if (!id1Parsed || !id2Parsed)
                                            {
                                                id1 = substituteId;
                                                id2 = substituteId;
                                                substituteId++;
                                            }

                                            string newImageName = "";

                                            // Equal IDs normally name a household image. When the
                                            // ID is also a PersonID equal to its HouseID and that
                                            // household is loaded, a name without "&" or ";" whose
                                            // household image name was already generated by an
                                            // earlier line is logged as a potential issue and
                                            // named as a person image instead. For example, line A
                                            // 57/57 "LAST FAMILY" gets H-...-57, and line B 57/57
                                            // "Last,First" then gets P-...-57 and updates People.
                                            if (id1 == id2)
                                            {
                                                if (mbolDatabaseHasRecordsWithMatchingPID2HHID && mlstMatchingPID_HHID.Contains(id1))
                                                {
                                                    if (mdctHH4Arrays.ContainsKey(id1))
                                                    {
                                                        newImageName = HH_PREFIX + id1.ToString().Trim() + "-" + mstrDB_Guid + "." + extension;

                                                        if (!fields[5].ToUpper().Contains("&") && !fields[5].ToUpper().Contains(";") && newImageNames.ContainsKey(newImageName.ToUpper()))
                                                        {
                                                            LifeTouchImportClass issue = new LifeTouchImportClass();
                                                            issue.iID_1 = id1;
                                                            issue.iID_2 = id2;
                                                            issue.LName = fields[5];
                                                            issue.sNewImageName = newImageName;
                                                            string issueImageName = SS_Email.CombineOrSplitApartPaths(mstrBaseDirect2Images, LIFETOUCH_IMG_SUBDIRECTORY, RETURN_PATH_OR_FIRST_PART, false);
                                                            issueImageName = SS_Email.CombineOrSplitApartPaths(issueImageName, fields[3], RETURN_PATH_OR_FIRST_PART, false);
                                                            issue.sImageName = issueImageName;
                                                            dctPotentialIssues.Add("Examine this photo in Shepherd's Staff to ensure correct:\t" + id1.ToString(), issue);
                                                        }

                                                        if (fields[5].ToUpper().Contains("&") || fields[5].ToUpper().Contains(";") || !newImageNames.ContainsKey(newImageName.ToUpper()))
                                                        {
                                                            newImageName = HH_PREFIX + id1.ToString().Trim() + "-" + mstrDB_Guid + "." + extension;
                                                        }
                                                        else
                                                        {
                                                            newImageName = PERSON_PREFIX + id1.ToString().Trim() + "-" + mstrDB_Guid + "." + extension;
                                                        }
                                                    }
                                                }
                                                else if (fields[5].ToUpper().Contains("&") || fields[5].ToUpper().Contains(";"))
                                                {
                                                    newImageName = HH_PREFIX + id1.ToString().Trim() + "-" + mstrDB_Guid + "." + extension;
                                                }
                                                else
                                                {
                                                    newImageName = HH_PREFIX + id1.ToString().Trim() + "-" + mstrDB_Guid + "." + extension;
                                                }
                                            }
                                            else
                                            {
                                                newImageName = PERSON_PREFIX + id1.ToString().Trim() + "-" + mstrDB_Guid + "." + extension;
                                            }

                                            // Every generated name is tracked upper-cased, with
                                            // the ID pairs that produced it, so a later line can
                                            // tell its name was already used.
                                            if (newImageNames.ContainsKey(newImageName.ToUpper()))
                                            {
                                                List<long> ids = newImageNames[newImageName.ToUpper()];
                                                ids.Add(id1);
                                                ids.Add(id2);
                                                newImageNames[newImageName.ToUpper()] = ids;
                                            }
                                            else
                                            {
                                                List<long> ids = new List<long>();
                                                ids.Add(id1);
                                                ids.Add(id2);
                                                newImageNames.Add(newImageName.ToUpper(), ids);
                                            }

                                            // Target in SS-Photos, and source under the import
                                            // folder's DProster subfolder.
                                            string newFullImageName = SS_Email.CombineOrSplitApartPaths(mstrSSImagesPath, newImageName, RETURN_PATH_OR_FIRST_PART, false);
                                            string lifetouchImageName = SS_Email.CombineOrSplitApartPaths(mstrBaseDirect2Images, LIFETOUCH_IMG_SUBDIRECTORY, RETURN_PATH_OR_FIRST_PART, false);
                                            lifetouchImageName = SS_Email.CombineOrSplitApartPaths(lifetouchImageName, fields[3], RETURN_PATH_OR_FIRST_PART, false);

                                            LifeTouchImportClass importRecord = new LifeTouchImportClass();
                                            // The first letter of the generated name picks the
                                            // table: H for Households, anything else for People.
                                            importRecord.sTable2Update = newImageName.ToUpper().Substring(0, 1) == "H" ? HOUSEHOLD_TABLE_NAME : PERSON_TABLE_NAME;
                                            importRecord.sPrimaryKey4Table = importRecord.sTable2Update.ToUpper() == HOUSEHOLD_TABLE_NAME.ToUpper() ? HOUSEHOLD_PRIMARYKEY : PERSON_PRIMARYKEY;
                                            importRecord.iRowDescriptor = Convert.ToInt16(fields[0].Trim());
                                            importRecord.iID_1 = id1;
                                            importRecord.iID_2 = id2;
                                            importRecord.sNewImageName = newImageName;
                                            importRecord.sNewFullImageName = newFullImageName;
                                            importRecord.sImageName = lifetouchImageName;

                                            // Uses the same "ID1|ID2|Table" key as the work file,
                                            // so saved exclusions attach to the reparsed records.
                                            if (mlstDoNotImportList.Count > 0)
                                            {
                                                string recordKey = importRecord.iID_1.ToString().Trim() + "|" + importRecord.iID_2.ToString().Trim() + "|" + importRecord.sTable2Update.Trim();
                                                if (mlstDoNotImportList.Contains(recordKey))
                                                {
                                                    importRecord.bImportThisImage = false;
                                                }
                                            }

                                            try
                                            {
                                                // Splits the name at commas; a name with no comma
                                                // gives an empty first name. The sort entry trims
                                                // both parts, so "Last, First" at record key 4 gives
                                                // "Last___First|4".
                                                string[] nameParts = fields[5].Split(',');
                                                importRecord.LName = nameParts[0];
                                                if (nameParts.Length > 1)
                                                {
                                                    importRecord.FName = nameParts[1];
                                                }
                                                else
                                                {
                                                    importRecord.FName = string.Empty;
                                                }
                                                mlstAlphaOrderList.Add(importRecord.LName.Trim() + "___" + (importRecord.FName.Trim().Length == 0 ? "!!!" : importRecord.FName.Trim()) + "|" + recordIndex.ToString());
                                            }
                                            catch
                                            {
                                            }

                                            // A missing source image asks whether to continue,
                                            // with Yes as the default. Yes keeps the record
                                            // anyway; No ends the parse with false.
                                            if (!File.Exists(lifetouchImageName) && MessageBox.Show("The Lifetouch image " + lifetouchImageName + " was not found!  Do you wish to continue onto the next file? (036)", "Image not found:", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                            {
                                                success = false;
                                                break;
                                            }

                                            if (!dctLifeTouchImport.ContainsKey(recordIndex))
                                            {
                                                dctLifeTouchImport.Add(recordIndex, importRecord);
                                            }

                                            // Counts only records that were kept, so keys run
                                            // 0..n-1 without gaps.
                                            recordIndex++;
                                        }
                                    }
                                }

                                lcdReader.Close();

                                // An empty result counts as failure, so the comparison and copy
                                // never start.
                                if (dctLifeTouchImport.Count == 0)
                                {
                                    success = false;
                                    MessageBox.Show("No records found from Lifetouch import file! (047)");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            SS_ErrorHandling.ProcessError(this, ex, "(004)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Unable to obtain the Database Identification! (015)");
                        success = false;
                    }

                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "(014)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            return success;
        }

        private void LifeTouchExportRoutine()
        {
            bool churchInfoRetrieved = true;

            if (mstrLCD_FileName != "")
            {
                StringBuilder line = new StringBuilder();

                for (int value = 0; value < CMS_VALUES_FOR_LINE_1.Length; value++)
                {
                    if (value < CMS_VALUES_FOR_LINE_1.Length - 1)
                    {
                        line.Append(CMS_VALUES_FOR_LINE_1[value] + "\t");
                    }
                    else
                    {
                        line.Append(CMS_VALUES_FOR_LINE_1[value] + CR_LF);
                    }
                }

                mlstOutputListing.Add(line.ToString());

                using (OleDbConnection conn = new OleDbConnection(mstrDBConnectionString))
                {
                    try
                    {
                        conn.Open();
                        bool hasRows = false;

                        using (OleDbDataReader reader = SS_Email.GetData(SQL4ChurchInfo, conn, ref hasRows))
                        {
                            if (hasRows)
                            {
                                reader.Read();
                                line = new StringBuilder();

                                for (int field = 0; field < reader.FieldCount; field++)
                                {
                                    if (field < reader.FieldCount - 1)
                                    {
                                        line.Append(reader[field].ToString() + "\t");
                                    }
                                    else
                                    {
                                        line.Append(reader[field].ToString() + CR_LF);
                                    }
                                }

                                mlstOutputListing.Add(line.ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        churchInfoRetrieved = false;
                        SS_ErrorHandling.ProcessError(this, ex, "(010)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    }
                }

                if (churchInfoRetrieved)
                {
                    // Type-2 order: 2, HouseID, household name, head, spouse, other names, primary
                    // address, phone, email, anniversary, alternate address, then an empty field
                    // and the alternate phone.
                    foreach (KeyValuePair<long, HouseFieldClass> household in mdctHH4Arrays)
                    {
                        line = new StringBuilder();
                        line.Append("2\t" + household.Key.ToString() + "\t" + household.Value.ArrayListing[HH_NAME_LOCATION, 1]);

                        string anniversaryDate = "";
                        // Also returns the head's anniversary through the reference argument; it
                        // is placed later in the line.
                        FillInFirstNames(line, household, ref anniversaryDate);
                        FillInAddressInfo(line, household.Value.ArrayListing, ADDRESS_START_LOCATION);
                        FillInMiscInfo(line, household);
                        line.Append(anniversaryDate + "\t");
                        FillInAddressInfo(line, household.Value.ArrayListing, ALT_ADDRESS_START_LOCATION);

                        if (chkIncludePhoneNumbers.Checked)
                        {
                            // The leading tab leaves an empty field before the alternate phone.
                            // The excluded form "\t\t\t" keeps the same field count.
                            line.Append("\t" + household.Value.ArrayListing[ALT_PHONE_LOCATION, 1] + "\t\t");
                        }
                        else
                        {
                            line.Append("\t\t\t");
                        }

                        mlstOutputListing.Add(line.ToString() + CR_LF);
                    }

                    foreach (KeyValuePair<long, HouseFieldClass> household in mdctHH4Arrays)
                    {
                        foreach (long personId in household.Value.lPIDs)
                        {
                            // Every ID in lPIDs was added to the person dictionary just before
                            // being attached, so this lookup finds it.
                            PersonFieldClass person = mdctPerson4Arrays[personId];

                            line = new StringBuilder();
                            // Type-3 order: 3, PersonID, last, first, HouseID, birth date,
                            // household primary address, cell phone, personal email, preferred
                            // name, personal alternate address, work email, alternate phone, two
                            // empty fields, FamilySequence.
                            line.Append("3\t" + personId.ToString() + "\t");
                            line.Append(person.ArrayListing[LASTNAME_LOCATION, 1] + "\t" + person.ArrayListing[FIRSTNAME_LOCATION, 1] + "\t");
                            line.Append(household.Key.ToString() + "\t");

                            string birthDate = MakeShortDate(person.ArrayListing[DATE_OF_BIRTH_LOCATION, 1]);
                            if (chkIncludeDOB.Checked)
                            {
                                line.Append(birthDate + "\t");
                            }
                            else
                            {
                                line.Append("\t");
                            }

                            // People carry their household's primary address, not an address of
                            // their own.
                            FillInAddressInfo(line, household.Value.ArrayListing, ADDRESS_START_LOCATION);

                            if (chkIncludePhoneNumbers.Checked)
                            {
                                line.Append(person.ArrayListing[CELL_PHONE_NUMBER_LOCATION, 1] + "\t");
                            }
                            else
                            {
                                line.Append("\t");
                            }

                            if (chkIncludeEmailAddresses.Checked)
                            {
                                line.Append(person.ArrayListing[PERSON_EMAIL_LOCATION, 1] + "\t");
                            }
                            else
                            {
                                line.Append("\t");
                            }

                            // Row 4 is Preferredname, written whatever the checkboxes say.
                            line.Append(person.ArrayListing[4, 1] + "\t");
                            FillInAddressInfo(line, person.ArrayListing, PERSON_ALT_ADDRESS_START_LOCATION);

                            if (chkIncludeEmailAddresses.Checked)
                            {
                                line.Append(person.ArrayListing[ALT_EMAIL_FOR_PERSON_LOCATION, 1] + "\t");
                            }
                            else
                            {
                                line.Append("\t");
                            }

                            if (chkIncludePhoneNumbers.Checked)
                            {
                                line.Append(person.ArrayListing[ALT_PERSON_PHONE_LOCATION, 1] + "\t");
                            }
                            else
                            {
                                line.Append("\t");
                            }

                            line.Append("\t\t" + person.ArrayListing[SEQUENCE_LOCATION, 1] + "\t");
                            mlstOutputListing.Add(line.ToString() + CR_LF);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks where to save the export, defaulting the name to the account ID + ".LCD". Returns
        /// true only on OK.
        /// </summary>
        private bool SaveLCD_FileInfo()
        {
            bool fileSelected = false;

            try
            {
                // Set before the dialog, so the field holds the bare default even if the user
                // cancels. The caller then does not run the export, because this method returns
                // false.
                mstrLCD_FileName = txtLifeTouchAccountID.Text.Trim() + ".LCD";

                using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Lifetouch Files|*.lcd|All|*.*", Title = "Select the Drive and Directory where you wish to place the file for Lifetouch:", FileName = mstrLCD_FileName })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // The code splits paths at backslashes: a path this system's dialog gives with / is put in that form.
                        mstrLCD_FileName = dialog.FileName.Replace('/', '\\');
                        fileSelected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, " (029)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            return fileSelected;
        }

        private void FillInAddressInfo(StringBuilder sbOutPutLine, string[,] strRecordInfo, int intFirstAddressLocation)
        {
            string address1 = "";
            string address2 = "";
            string city = "";
            string state = "";
            string postalCode = "";

            if (chkIncludeAddress.Checked)
            {
                address1 = strRecordInfo[intFirstAddressLocation, 1];
                address2 = strRecordInfo[intFirstAddressLocation + 1, 1];
                city = strRecordInfo[intFirstAddressLocation + 2, 1];
                state = strRecordInfo[intFirstAddressLocation + 3, 1];
                postalCode = strRecordInfo[intFirstAddressLocation + 4, 1];
            }

            if (strRecordInfo[intFirstAddressLocation + 1, 1].Length > 0 && chkIncludeAddress.Checked)
            {
                sbOutPutLine.Append(address1 + "/n");
                sbOutPutLine.Append(address2 + "\t");
            }
            else
            {
                sbOutPutLine.Append(address1 + "\t");
            }

            sbOutPutLine.Append(city + "\t");
            sbOutPutLine.Append(state + "\t");
            sbOutPutLine.Append(postalCode + "\t");
        }

        /// <summary>
        /// Appends the household phone and email, each followed by a tab and left blank when its
        /// checkbox is off.
        /// </summary>
        private void FillInMiscInfo(StringBuilder sbOutPutLine, KeyValuePair<long, HouseFieldClass> kvp)
        {
            if (chkIncludePhoneNumbers.Checked)
            {
                sbOutPutLine.Append(kvp.Value.ArrayListing[PHONE_LOCATION, 1] + "\t");
            }
            else
            {
                sbOutPutLine.Append("\t");
            }

            if (chkIncludeEmailAddresses.Checked)
            {
                sbOutPutLine.Append(kvp.Value.ArrayListing[EMAIL_LOCATION, 1] + "\t");
                return;
            }

            sbOutPutLine.Append("\t");
        }

        /// <summary>
        /// Appends "\thead\tspouse\tothers\t" for a household. A missing head is replaced by the
        /// spouse, or else by the first other adult; the other names are the other adults, then the
        /// children, comma-joined. For example, head A, spouse B, other adult C and children D and
        /// E give A, B, "C,D,E"; with no head, the same family gives B, "", "C,D,E".
        /// </summary>
        private void FillInFirstNames(StringBuilder sbOutPutLine, KeyValuePair<long, HouseFieldClass> kvp, ref string strAnniversayDate)
        {
            string headOfHousehold = "";
            string otherAdultNames = "";
            string otherNames = "";
            string spouse = "";
            List<string> children = new List<string>();
            List<string> otherAdults = new List<string>();

            AddInFirstNames(ref headOfHousehold, ref spouse, ref children, ref otherAdults, kvp, ref strAnniversayDate);

            if (headOfHousehold == "")
            {
                if (spouse != "")
                {
                    headOfHousehold = spouse;
                    spouse = "";
                }
                else if (otherAdults.Count > 0)
                {
                    headOfHousehold = otherAdults[0];
                    otherAdults.RemoveAt(0);
                }
                else if (mbolContinueShowingMessages)
                {
                    // Row 5 is the household city.
                    string family = kvp.Value.ArrayListing[HH_NAME_LOCATION, 1] + " at " + kvp.Value.ArrayListing[ADDRESS_START_LOCATION, 1] + " in " + kvp.Value.ArrayListing[5, 1];
                    DialogResult answer = MessageBox.Show("There are no adults in this household for the family of " + family + "\nContinue receiving these messages?", "No adults in this household meet requirements", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    if (DialogResult.No == answer)
                    {
                        mbolContinueShowingMessages = false;
                    }
                }
            }

            if (otherAdults.Count > 0)
            {
                for (int adult = 0; adult < otherAdults.Count; adult++)
                {
                    if (adult == otherAdults.Count - 1)
                    {
                        otherAdultNames += otherAdults[adult];
                    }
                    else
                    {
                        otherAdultNames = otherAdultNames + otherAdults[adult] + ",";
                    }
                }
                otherNames = otherAdultNames;
            }

            if (children.Count > 0)
            {
                if (otherNames != "")
                {
                    otherNames += ",";
                }

                for (int child = 0; child < children.Count; child++)
                {
                    if (child == children.Count - 1)
                    {
                        otherNames += children[child];
                    }
                    else
                    {
                        otherNames = otherNames + children[child] + ",";
                    }
                }
            }

            sbOutPutLine.Append("\t" + headOfHousehold + "\t");
            sbOutPutLine.Append(spouse + "\t");
            sbOutPutLine.Append(otherNames + "\t");
        }

        /// <summary>
        /// Sorts a household's people by FamilySequence: 1 head (whose WeddingDate also becomes the
        /// anniversary), 2 spouse, 3 child, 4 other adult; other values are ignored. A second head
        /// or spouse is reported and the first name kept. A blank or non-numeric sequence makes
        /// Convert.ToInt16 throw, which ends the whole export in the dispatcher's handler.
        /// </summary>
        private void AddInFirstNames(ref string strHH, ref string strSpouse, ref List<string> lstChildren, ref List<string> lstOtherAdults, KeyValuePair<long, HouseFieldClass> kvpTemp, ref string strAnniveraryDate)
        {
            foreach (long personId in kvpTemp.Value.lPIDs)
            {
                int householdPosition = Convert.ToInt16(mdctPerson4Arrays[personId].ArrayListing[SEQUENCE_LOCATION, 1]);
                string firstName = mdctPerson4Arrays[personId].ArrayListing[FIRSTNAME_LOCATION, 1];

                if (householdPosition == 1)
                {
                    if (strHH != "")
                    {
                        MessageBox.Show(string.Format("More than one head of household in the {0} household!", kvpTemp.Value.ArrayListing[HH_NAME_LOCATION, 1]));
                    }
                    else
                    {
                        strHH = firstName;
                    }

                    strAnniveraryDate = mdctPerson4Arrays[personId].ArrayListing[ANNIVERSARY_LOCATION, 1];

                    // Shortened when anniversaries are included and blanked otherwise.
                    if (chkIncludeAnniversary.Checked)
                    {
                        strAnniveraryDate = MakeShortDate(strAnniveraryDate);
                    }
                    else
                    {
                        strAnniveraryDate = "";
                    }
                }
                else if (householdPosition == 2)
                {
                    if (strSpouse != "")
                    {
                        MessageBox.Show(string.Format("More than one spouse in the {0} household!", kvpTemp.Value.ArrayListing[HH_NAME_LOCATION, 1]));
                    }
                    else
                    {
                        strSpouse = firstName;
                    }
                }
                else if (householdPosition == 3)
                {
                    lstChildren.Add(firstName);
                }
                else if (householdPosition == 4)
                {
                    lstOtherAdults.Add(firstName);
                }
            }
        }

        /// <summary>
        /// Counts how many records match the database and decides whether the import may go on. For
        /// review (flag false) it first rekeys the records alphabetically; for import it skips keys
        /// in the exclusion list. A record matches when its ID is found in the right dictionary and
        /// the upper-cased, trimmed last names are equal. Problem keys are kept for the bulk
        /// checkbox, and the result is false when the dictionaries are empty.
        /// </summary>
        private bool CompareLifetouchAndSS_Records(bool bolImportingImages)
        {
            bool continueImport = false;

            try
            {
                // The sorted strings end in "|" + original key, so reading them in order rebuilds
                // the dictionary as 0..n-1 in alphabetical order. The problem keys found below
                // refer to these new keys.
                if (!bolImportingImages && mlstAlphaOrderList.Count > 0)
                {
                    mlstAlphaOrderList.Sort();
                    Dictionary<int, LifeTouchImportClass> sortedImport = new Dictionary<int, LifeTouchImportClass>();
                    int sortedIndex = 0;

                    foreach (string alphaEntry in mlstAlphaOrderList)
                    {
                        string[] parts = alphaEntry.Split('|');

                        try
                        {
                            int originalIndex = -1;
                            if (int.TryParse(parts[1], out originalIndex))
                            {
                                LifeTouchImportClass record = dctLifeTouchImport[originalIndex];
                                sortedImport.Add(sortedIndex, record);
                                sortedIndex++;
                            }
                        }
                        catch (Exception ex)
                        {
                            SS_ErrorHandling.ProcessError(this, ex, "(044)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                        }
                    }

                    dctLifeTouchImport.Clear();
                    dctLifeTouchImport = sortedImport;
                }

                if (mdctHH4Arrays.Count > 0 && mdctPerson4Arrays.Count > 0 && dctLifeTouchImport.Count > 0)
                {
                    int matched = 0;
                    int notFoundById = 0;
                    int nameMismatch = 0;
                    int total = 0;
                    mlstProblemRecords = new List<int>();

                    foreach (KeyValuePair<int, LifeTouchImportClass> record in dctLifeTouchImport)
                    {
                        string recordKey = record.Value.iID_1.ToString().Trim() + "|" + record.Value.iID_2.ToString().Trim() + "|" + record.Value.sTable2Update.Trim();

                        if (!bolImportingImages || !mlstDoNotImportList.Contains(recordKey))
                        {
                            string databaseName = null;
                            string lifetouchName = null;
                            long id = record.Value.iID_1;

                            // With equal IDs, household records compare HouseholdName and person
                            // records compare LastName. With different IDs, ID1 is taken as the
                            // PersonID and that person's LastName is compared.
                            if (record.Value.iID_1 == record.Value.iID_2)
                            {
                                if (mdctHH4Arrays.ContainsKey(id) && record.Value.sTable2Update == HOUSEHOLD_TABLE_NAME)
                                {
                                    databaseName = mdctHH4Arrays[record.Value.iID_1].ArrayListing[HH_NAME_LOCATION, 1].ToUpper().Trim();
                                    lifetouchName = record.Value.LName.ToUpper().Trim();
                                }
                                else if (mdctPerson4Arrays.ContainsKey(id) && record.Value.sTable2Update == PERSON_TABLE_NAME)
                                {
                                    databaseName = mdctPerson4Arrays[record.Value.iID_1].ArrayListing[LASTNAME_LOCATION, 1].ToUpper().Trim();
                                    lifetouchName = record.Value.LName.ToUpper().Trim();
                                }
                            }
                            else if (mdctPerson4Arrays.ContainsKey(id))
                            {
                                databaseName = mdctPerson4Arrays[record.Value.iID_1].ArrayListing[LASTNAME_LOCATION, 1].ToUpper().Trim();
                                lifetouchName = record.Value.LName.ToUpper().Trim();
                            }

                            // No name found means the ID or table did not match a loaded record.
                            if (databaseName == null)
                            {
                                notFoundById++;
                                mlstProblemRecords.Add(record.Key);
                            }
                            else if (databaseName != lifetouchName)
                            {
                                nameMismatch++;
                                mlstProblemRecords.Add(record.Key);
                            }
                            else
                            {
                                matched++;
                            }

                            total++;
                        }
                    }

                    int mismatched = nameMismatch + notFoundById;
                    int errorRate = 0;

                    // A percentage rounded by Convert.ToInt16: 4 problems out of 40 gives 10, and
                    // 1 out of 3 gives 33.
                    if (mismatched > 0 && total > 0)
                    {
                        errorRate = Convert.ToInt16((double)mismatched / (double)total * 100d);
                    }

                    rtxtResultsOfComparisonA.Text = "Matched - " + matched.ToString() + " out of " + total.ToString() + "\n";

                    if (mismatched > 0)
                    {
                        rtxtResultsOfComparisonB.Text = "Non-Matched by ID - " + notFoundById.ToString() + " out of " + total.ToString() + "\n";
                        rtxtResultsOfComparisonB.Text += "Non-Matched by LName - " + nameMismatch.ToString() + " out of " + total.ToString() + "\n";
                        rtxtResultsOfComparisonB.Text += "Total Mismatched - " + mismatched.ToString() + " out of " + total.ToString() + "\n";
                        rtxtResultsOfComparisonB.Text += "Error Rate Percentage - " + errorRate.ToString().Trim() + "%\n";
                    }
                    else if (bolImportingImages && mlstDoNotImportList.Count > 0)
                    {
                        rtxtResultsOfComparisonB.Text = "All errors taken care of for importing Lifetouch records";
                    }
                    else
                    {
                        rtxtResultsOfComparisonB.Text = "NO ERRORS FOUND!";
                    }

                    // Up to 25 percent goes on silently, above 50 stops, and in between the user
                    // decides, with No as the default. For example, 12 of 40 (30) asks and 22 of
                    // 40 (55) stops.
                    if (errorRate <= 25)
                    {
                        continueImport = true;
                    }
                    else if (errorRate > 50)
                    {
                        MessageBox.Show("There are too many errors to continue!");
                        continueImport = false;
                    }
                    else if (errorRate < 50 && MessageBox.Show("Many records did not match!!!\nDo you still wish to continue on importing this file?", "Potential problems with the import file:", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        continueImport = true;
                    }

                    // Shows the checkbox that marks all these records not to import.
                    if (mlstProblemRecords.Count > 0)
                    {
                        chkAllProblems2DoNotImport.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "(052)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            return continueImport;
        }

        /// <summary>
        /// Fills the three slots from the given dictionary, starting at a key and wrapping to key 0
        /// past the end. With 10 records, starting at 9 shows keys 9, 0, 1 and sets the next start
        /// to 2; with 2 records, starting at 0 shows 0, 1, 0. Each slot gets the current photo from
        /// SS-Photos, the new image, and a label with the name, any mismatch note, and a "Do not
        /// import" first line when the record is excluded.
        /// </summary>
        private void DisplayGroupOfOldAndNewImages(int intFirstRecord, Dictionary<int, LifeTouchImportClass> dctTemp)
        {
            int lastRecord = intFirstRecord + IMAGES_TO_DISPLAY;
            int recordIndex = intFirstRecord;
            mintFirstImageDisplayed = intFirstRecord;
            int slot = 0;

            for (int position = intFirstRecord; position < lastRecord; position++)
            {
                // Wraps before the lookup, which is why the keys must be contiguous from 0.
                if (recordIndex >= dctTemp.Count)
                {
                    recordIndex = 0;
                }

                string oldImageName = "";
                long id1 = dctTemp[recordIndex].iID_1;
                long id2 = dctTemp[recordIndex].iID_2;
                string doNotImportPrefix = "";

                if (!dctTemp[recordIndex].bImportThisImage)
                {
                    doNotImportPrefix = "Do not import \n";
                }

                string householdName = "";
                string personLastName = "";
                string mismatchText = "";
                string lifetouchName = dctTemp[recordIndex].LName.ToUpper().Trim();

                try
                {
                    // The current photo and name come from the household or person dictionary. An
                    // ID missing there throws and is handled below.
                    if (id1 == id2)
                    {
                        if (dctTemp[recordIndex].sTable2Update.ToUpper() != HOUSEHOLD_TABLE_NAME.ToUpper())
                        {
                            oldImageName = mdctPerson4Arrays[id1].ArrayListing[P_IMAGE_FILENAME_LOCATION, 1];
                        }
                        else
                        {
                            oldImageName = mdctHH4Arrays[id1].ArrayListing[HH_IMAGE_FILENAME_LOCATION, 1];
                            personLastName = mdctHH4Arrays[id1].ArrayListing[HH_NAME_LOCATION, 1];
                        }
                    }
                    else
                    {
                        oldImageName = mdctPerson4Arrays[id1].ArrayListing[P_IMAGE_FILENAME_LOCATION, 1];
                        personLastName = mdctPerson4Arrays[id1].ArrayListing[LASTNAME_LOCATION, 1];
                    }

                    // ID2 is the HouseID for person records, so the household name is looked up
                    // for both kinds.
                    householdName = mdctHH4Arrays[id2].ArrayListing[HH_NAME_LOCATION, 1].ToUpper().Trim();
                }
                catch
                {
                    oldImageName = "";
                    // Set only when the lookup failed before the household name was read.
                    if (householdName == "")
                    {
                        householdName = " NOT FOUND IN DATABASE!";
                    }
                }

                oldImageName = SS_Email.CombineOrSplitApartPaths(mstrSSImagesPath, oldImageName, RETURN_PATH_OR_FIRST_PART, false);
                pbxForNames_LifeTouchViewOldImagesArray[slot].ImageLocation = oldImageName;

                // When the household name differs from the file's name, a name ending in FAMILY,
                // or a person last name that also differs, shows the last-name note. Otherwise the
                // person matches the file but not the household: file "LAST" with household
                // "LAST-OTHER" gives the household-name note.
                if (householdName.ToUpper().Trim() != lifetouchName.ToUpper().Trim())
                {
                    if (lifetouchName.ToUpper().EndsWith("FAMILY") || !lifetouchName.ToUpper().EndsWith("FAMILY") && personLastName.ToUpper().Trim() != lifetouchName.ToUpper().Trim())
                    {
                        mismatchText = " name mismatched!  In SS the Last name is " + householdName;
                    }
                    else if (!lifetouchName.ToUpper().EndsWith("FAMILY") && personLastName.ToUpper().Trim() != householdName.ToUpper().Trim())
                    {
                        mismatchText = " last name of this person does not match the HH name of " + householdName;
                    }
                }

                lblForNames_LifeTouchViewImagesArray[slot].Text = dctTemp[recordIndex].FName + " " + dctTemp[recordIndex].LName + mismatchText;
                lblForNames_LifeTouchViewImagesArray[slot].Text = doNotImportPrefix + lblForNames_LifeTouchViewImagesArray[slot].Text;
                pbxForNames_LifeTouchViewImagesNewArray[slot].ImageLocation = dctTemp[recordIndex].sImageName;
                bImportThisImageIntoSS[slot] = true;
                // Lets the label click handler find which record a slot shows.
                iDctKey4ThisImage[slot] = recordIndex;
                pbxForNames_LifeTouchViewOldImagesArray[slot].Refresh();
                lblForNames_LifeTouchViewImagesArray[slot].Refresh();

                slot++;
                recordIndex++;
            }

            // Start key for the next page.
            mintLastImageDisplayed = recordIndex;
        }

        /// <summary>
        /// Loads database and file records for review. On success it enables paging and renames
        /// both review buttons to "Save current work", the text that switches their shared handler
        /// and the label clicks into save mode, and binds the designer controls to the slot arrays.
        /// Returns false when the file could not be parsed.
        /// </summary>
        private bool InitialDictionariesAndValues()
        {
            bool success = true;

            FillInDictionariesFromDatabase();

            if (FillInLifeTouchImportClass())
            {
                btnDisplayNextSetOfImages.Enabled = true;
                btnDisplayPreviousSetOfImages.Enabled = true;
                btnExamineImages.Text = "Save current work";
                btnViewImagesFromLT_W_CurrentImages.Text = "Save current work";

                if (btnDisplayNextSetOfImages.Enabled)
                {
                    // With UseMnemonic off, an "&" in a household name is shown as written instead
                    // of marking an access key.
                    lblName4Image00.UseMnemonic = false;
                    lblName4Image01.UseMnemonic = false;
                    lblName4Image02.UseMnemonic = false;
                    lblForNames_LifeTouchViewImagesArray[0] = lblName4Image00;
                    lblForNames_LifeTouchViewImagesArray[1] = lblName4Image01;
                    lblForNames_LifeTouchViewImagesArray[2] = lblName4Image02;
                    pbxForNames_LifeTouchViewImagesNewArray[0] = pbxNewImage00;
                    pbxForNames_LifeTouchViewImagesNewArray[1] = pbxNewImage01;
                    pbxForNames_LifeTouchViewImagesNewArray[2] = pbxNewImage02;
                    pbxForNames_LifeTouchViewOldImagesArray[0] = pbxOldImage00;
                    pbxForNames_LifeTouchViewOldImagesArray[1] = pbxOldImage01;
                    pbxForNames_LifeTouchViewOldImagesArray[2] = pbxOldImage02;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Copies the images of every non-excluded record into SS-Photos and points the record's
        /// PhotoFilename at the new name. A first pass excludes later records whose generated name
        /// repeats an earlier one. Each run overwrites the audit file and the work file; afterwards
        /// the work file lists exactly this run's non-imported records plus any potential issues,
        /// so the next import with the checkbox checked skips them. An UPDATE counts as imported
        /// only when exactly one row changes.
        /// </summary>
        private void ImportLifetouchImages()
        {
            try
            {
                Dictionary<string, int> imageNameCounts = new Dictionary<string, int>();
                bool hasDuplicates = false;
                List<int> duplicateKeys = new List<int>();

                foreach (KeyValuePair<int, LifeTouchImportClass> record in dctLifeTouchImport)
                {
                    string recordKey = record.Value.iID_1.ToString().Trim() + "|" + record.Value.iID_2.ToString().Trim() + "|" + record.Value.sTable2Update.Trim();

                    // The first record with a name keeps it. If keys 3 and 8 both generate
                    // "P-RENVATRA-57-...", key 8 is excluded with an audit note.
                    if (imageNameCounts.ContainsKey(record.Value.sNewImageName) && !mlstDoNotImportList.Contains(recordKey))
                    {
                        hasDuplicates = true;
                        duplicateKeys.Add(record.Key);
                        imageNameCounts[record.Value.sNewImageName]++;
                    }
                    else if (!mlstDoNotImportList.Contains(recordKey))
                    {
                        imageNameCounts.Add(record.Value.sNewImageName, 1);
                    }
                }

                StringBuilder duplicateMessages = new StringBuilder();

                if (hasDuplicates)
                {
                    foreach (int duplicateKey in duplicateKeys)
                    {
                        dctLifeTouchImport[duplicateKey].bImportThisImage = false;
                        string duplicateMessage = dctLifeTouchImport[duplicateKey].LName + " Not imported becuase they have a duplicate path with previous record at image: " + dctLifeTouchImport[duplicateKey].sNewImageName + Environment.NewLine;
                        duplicateMessages.Append(duplicateMessage);
                        string duplicateRecordKey = dctLifeTouchImport[duplicateKey].iID_1.ToString().Trim() + "|" + dctLifeTouchImport[duplicateKey].iID_2.ToString().Trim() + "|" + dctLifeTouchImport[duplicateKey].sTable2Update.Trim();
                        mlstDoNotImportList.Add(duplicateRecordKey);
                    }
                }

                int importedCount = 0;
                int errorCount = 0;
                string auditFileName = SS_Email.CombineOrSplitApartPaths(mstrSS_DB_Path, LIFETOUCH_AUDIT_FILENAME, RETURN_PATH_OR_FIRST_PART, false);
                // Overwrites the previous run's audit file.
                StreamWriter auditWriter = new StreamWriter(auditFileName);
                mintImagesNot2BeImportedCount = 0;
                string savedWorkFile = SS_Email.CombineOrSplitApartPaths(mstrSS_DB_Path, mstrSavedWorkeFile, RETURN_PATH_OR_FIRST_PART, false);
                // Rewritten from scratch; its lines follow the same six-field layout as "Save
                // current work".
                StreamWriter notImportedWriter = new StreamWriter(savedWorkFile);

                pbrShowStatusBar.Value = 0;
                pbrShowStatusBar.Visible = true;
                pbrShowStatusBar.Maximum = dctLifeTouchImport.Count;
                pbrShowStatusBar.Refresh();

                // Duplicate notes head the audit file.
                auditWriter.WriteLine(duplicateMessages.ToString());
                List<int> notImportedKeys = new List<int>();

                foreach (KeyValuePair<int, LifeTouchImportClass> record in dctLifeTouchImport)
                {
                    bool copied = false;
                    string recordKey = record.Value.iID_1.ToString().Trim() + "|" + record.Value.iID_2.ToString().Trim() + "|" + record.Value.sTable2Update.Trim();

                    if (mlstDoNotImportList.Contains(recordKey))
                    {
                        AddCurrentRecord2ThoseNotImported(auditWriter, notImportedWriter, notImportedKeys, record, "Selected not to import");
                    }
                    else
                    {
                        record.Value.bImportThisImage = true;

                        try
                        {
                            bool deleted = false;

                            // An existing target is removed first, along with its two prefixed
                            // copies, because File.Copy without overwrite throws when the target
                            // exists. A failed removal logs "Failed on (B)".
                            if (File.Exists(record.Value.sNewFullImageName))
                            {
                                deleted = DeleteFiles(mstrSSImagesPath, record.Value.sNewImageName, record.Value.sNewFullImageName, ref errorCount);
                            }
                            else
                            {
                                deleted = true;
                            }

                            string updateSql = "";

                            if (deleted)
                            {
                                string oldFullImageName = "";
                                string oldImageName = "";

                                // Finds the record's current photo, which is removed before the
                                // copy. A record not in the loaded data is reported, logged as not
                                // found and skipped.
                                if (record.Value.sTable2Update.ToUpper() == HOUSEHOLD_TABLE_NAME.ToUpper() && mdctHH4Arrays.ContainsKey(record.Value.iID_1))
                                {
                                    oldImageName = mdctHH4Arrays[record.Value.iID_1].ArrayListing[HH_IMAGE_FILENAME_LOCATION, 1];
                                    oldFullImageName = SS_Email.CombineOrSplitApartPaths(mstrSSImagesPath, mdctHH4Arrays[record.Value.iID_1].ArrayListing[HH_IMAGE_FILENAME_LOCATION, 1], RETURN_PATH_OR_FIRST_PART, false);
                                }
                                else if (record.Value.sTable2Update.ToUpper() == PERSON_TABLE_NAME.ToUpper() && mdctPerson4Arrays.ContainsKey(record.Value.iID_1))
                                {
                                    oldImageName = mdctPerson4Arrays[record.Value.iID_1].ArrayListing[P_IMAGE_FILENAME_LOCATION, 1];
                                    oldFullImageName = SS_Email.CombineOrSplitApartPaths(mstrSSImagesPath, mdctPerson4Arrays[record.Value.iID_1].ArrayListing[P_IMAGE_FILENAME_LOCATION, 1], RETURN_PATH_OR_FIRST_PART, false);
                                }
                                else
                                {
                                    string notFoundMessage = "";
                                    if (record.Value.sTable2Update.ToUpper() == PERSON_TABLE_NAME.ToUpper())
                                    {
                                        notFoundMessage = "This person's record, " + record.Value.FName + "  " + record.Value.LName + ", was not found in the database (053) ";
                                    }
                                    else
                                    {
                                        notFoundMessage = "This household's record, " + record.Value.LName + ", was not found in the database (053)";
                                    }
                                    MessageBox.Show(notFoundMessage);
                                    AddCurrentRecord2ThoseNotImported(auditWriter, notImportedWriter, notImportedKeys, record, "Record NOT found in database");
                                    continue;
                                }

                                // People updates also require the HouseID from the file, so a
                                // person now in another household updates no row and is logged as
                                // unable to update.
                                string houseFilter = "";
                                if (record.Value.sPrimaryKey4Table.ToUpper() == PERSON_PRIMARYKEY.ToUpper())
                                {
                                    houseFilter = " AND HouseID=" + record.Value.iID_2.ToString();
                                }

                                // For example: "UPDATE People SET PhotoFilename = ?, PhotoDate =
                                // null  WHERE PersonID = 57 AND HouseID=12". The new name goes in
                                // through the ? parameter.
                                updateSql = "UPDATE " + record.Value.sTable2Update + " SET PhotoFilename = ?" + mstrPhotoDateUpdateSQL_Portion + " WHERE " + record.Value.sPrimaryKey4Table + " = " + record.Value.iID_1.ToString() + houseFilter;

                                try
                                {
                                    if (File.Exists(oldFullImageName))
                                    {
                                        deleted = DeleteFiles(mstrSSImagesPath, oldImageName, oldFullImageName, ref errorCount);
                                    }
                                    // The source is copied to the main name and to the two
                                    // prefixed names.
                                    copied = CopyFiles(mstrSSImagesPath, record.Value.sImageName, record.Value.sNewFullImageName, record.Value.sNewImageName, ref errorCount);
                                }
                                catch (Exception ex)
                                {
                                    deleted = false;
                                    errorCount++;
                                    SS_ErrorHandling.ProcessError(this, ex, " (031)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                                }

                                if (!deleted)
                                {
                                    AddCurrentRecord2ThoseNotImported(auditWriter, notImportedWriter, notImportedKeys, record, "Failed on (A)");
                                }
                            }
                            else
                            {
                                AddCurrentRecord2ThoseNotImported(auditWriter, notImportedWriter, notImportedKeys, record, "Failed on (B)");
                            }

                            try
                            {
                                if (copied)
                                {
                                    using (OleDbCommand command = new OleDbCommand())
                                    {
                                        // Opened for each record and closed after its update.
                                        cnn.Open();
                                        command.Connection = cnn;
                                        command.CommandText = updateSql;
                                        // OleDb binds ? parameters by position, so this single
                                        // parameter fills PhotoFilename whatever its name.
                                        command.Parameters.AddWithValue("@PhotoFilename", record.Value.sNewImageName);
                                        int rowsUpdated = command.ExecuteNonQuery();

                                        // Exactly one row means success. Zero rows is logged as
                                        // not imported, and more than one is reported and logged.
                                        if (rowsUpdated == 1)
                                        {
                                            importedCount++;
                                            WriteOutToAuditLogFile("Success on", auditWriter, record);
                                            copied = true;
                                        }
                                        else if (rowsUpdated == 0)
                                        {
                                            AddCurrentRecord2ThoseNotImported(auditWriter, notImportedWriter, notImportedKeys, record, "Unable to update record");
                                            copied = false;
                                        }
                                        else
                                        {
                                            MessageBox.Show("TOO MANY RECORDS UPDATED!!! (046)");
                                            WriteOutToAuditLogFile("Too many records updated " + updateSql, auditWriter, record);
                                            copied = false;
                                        }

                                        try
                                        {
                                            pbrShowStatusBar.Value++;
                                            pbrShowStatusBar.Refresh();
                                        }
                                        catch (Exception)
                                        {
                                        }

                                        cnn.Close();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Closed here as well, else the next record's cnn.Open() throws.
                                cnn.Close();
                                string recordName = record.Value.sTable2Update.ToUpper() == HOUSEHOLD_TABLE_NAME.ToUpper() ? record.Value.LName : record.Value.FName + " " + record.Value.LName;
                                if (MessageBox.Show("Not able to find the record for " + recordName + "ERROR: " + ex.Message + " (017) Do you wish to continue onto the next file?", "Error with file operation for " + record.Value.LName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    copied = false;
                                }
                                AddCurrentRecord2ThoseNotImported(auditWriter, notImportedWriter, notImportedKeys, record, "Failed on (C)");
                            }
                        }
                        catch (Exception ex)
                        {
                            string recordName = record.Value.sTable2Update.ToUpper() == HOUSEHOLD_TABLE_NAME.ToUpper() ? record.Value.LName : record.Value.FName + " " + record.Value.LName;
                            if (MessageBox.Show("Error with  " + recordName + "'s record!  Error is: " + ex.Message + " (020) Do you wish to continue onto the next file?", "Error with file operation for " + record.Value.LName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            {
                                copied = false;
                            }
                            AddCurrentRecord2ThoseNotImported(auditWriter, notImportedWriter, notImportedKeys, record, "Failed on (D)");
                        }

                        // A count above 1000, including the 1010 returned when the user chooses to
                        // abort, ends the loop.
                        if (errorCount > ERROR_COUNT2ABORT)
                        {
                            break;
                        }
                    }
                }

                auditWriter.Close();

                // Each potential issue adds two lines to the work file: the message, and
                // "name\tImage Name: path". Having fewer than six fields, they are skipped when
                // the file is read back.
                if (dctPotentialIssues.Count > 0)
                {
                    try
                    {
                        foreach (KeyValuePair<string, LifeTouchImportClass> issue in dctPotentialIssues)
                        {
                            string[] issueParts = issue.Key.Split('\t');
                            notImportedWriter.WriteLine(issueParts[0]);
                            notImportedWriter.WriteLine(issue.Value.LName + "\tImage Name: " + issue.Value.sImageName);
                        }
                    }
                    catch (Exception ex)
                    {
                        SS_ErrorHandling.ProcessError(this, ex, " (055)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    }
                }

                notImportedWriter.Close();

                pbrShowStatusBar.Value = 0;
                pbrShowStatusBar.Visible = false;
                pbrShowStatusBar.Refresh();

                // Called from the import, the checkbox reappears only while the review is active.
                DisplayCheckBoxForImagesNot2BeImportedIfThereAreSome(true);

                // The shared connection is reopened just for the database audit entry.
                if (cnn.State.ToString().ToUpper() != "OPEN")
                {
                    cnn.Open();
                }

                SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Membership, "Lifetouch import ran with " + importedCount.ToString() + " imported out of " + dctLifeTouchImport.Count.ToString(), MethodBase.GetCurrentMethod().Name, null);

                if (cnn.State.ToString().ToUpper() == "OPEN")
                {
                    cnn.Close();
                }

                string notImportedMessage = "";
                if (mlstDoNotImportList.Count > 0 || mintImagesNot2BeImportedCount > 0)
                {
                    notImportedMessage = "\nWhile " + mintImagesNot2BeImportedCount.ToString() + " were not imported.\n\nRecords not imported can be found in the file:\n" + savedWorkFile + "\n";
                }

                MessageBox.Show("Finished importing photos!\n" + importedCount.ToString() + " photo(s) were imported into Shepherd's Staff!" + notImportedMessage + "\nThe audit log file for this import is \n" + auditFileName);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, " (045)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Marks a record as not imported. It clears the record's flag, notes its key, writes the
        /// six-field line LName, FName, image path, ID1, ID2, table to the work file, raises the
        /// count and logs the reason.
        /// </summary>
        private void AddCurrentRecord2ThoseNotImported(StreamWriter swAudit, StreamWriter swSavFile4NonImports, List<int> lstNotImportedLifetouchListing, KeyValuePair<int, LifeTouchImportClass> kvp, string strMessageToWrite2AuditLogFile = "Selected not to import")
        {
            try
            {
                kvp.Value.bImportThisImage = false;
                lstNotImportedLifetouchListing.Add(kvp.Key);
                string line = kvp.Value.LName + "\t" + TypeExtensions.ToStringOrEmptyStringIfNull(kvp.Value.FName) + "\t" + kvp.Value.sImageName + "\t" + kvp.Value.iID_1.ToString() + "\t" + kvp.Value.iID_2.ToString() + "\t" + kvp.Value.sTable2Update;
                swSavFile4NonImports.WriteLine(line);
                mintImagesNot2BeImportedCount++;
                WriteOutToAuditLogFile(strMessageToWrite2AuditLogFile, swAudit, kvp);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, " (054)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// One tab-separated audit line; FirstName is included only for People records.
        /// </summary>
        private void WriteOutToAuditLogFile(string strPrefixSegment, StreamWriter swAudit, KeyValuePair<int, LifeTouchImportClass> kvp)
        {
            swAudit.WriteLine(strPrefixSegment.Trim() + "\tLastName: " + kvp.Value.LName + "\t" + (kvp.Value.sTable2Update == PERSON_TABLE_NAME ? "FirstName: " + kvp.Value.FName : "") + "\tNew ImageName: " + kvp.Value.sNewImageName + "\tLifetouch ImageName: " + kvp.Value.sImageName);
        }

        /// <summary>
        /// Deletes the main file, then the same name with "1" and "2" in front in the same folder.
        /// For "P-RENVATRA-57-x.jpg" it also removes "1P-RENVATRA-57-x.jpg" and
        /// "2P-RENVATRA-57-x.jpg". The result is false only when deleting the main file throws; a
        /// failed prefixed delete raises the error count instead.
        /// </summary>
        private bool DeleteFiles(string strPath, string strMainFileName2Delete, string strMainFile2DeleteFullPathAndName, ref int intErrorCount)
        {
            bool deleted = false;

            try
            {
                File.Delete(strMainFile2DeleteFullPathAndName);
                deleted = DeleteSubImage("1", strPath, strMainFileName2Delete, ref intErrorCount);
                // The second prefixed delete is skipped once the error count reaches the abort
                // limit.
                if (intErrorCount < ERROR_COUNT2ABORT)
                {
                    deleted = DeleteSubImage("2", strPath, strMainFileName2Delete, ref intErrorCount);
                }
                deleted = true;
            }
            catch (Exception ex)
            {
                intErrorCount = intErrorCount + 1;
                intErrorCount = UserWant2AbortDue2Errors(intErrorCount, ex, " (028)");
                deleted = false;
            }

            return deleted;
        }

        /// <summary>
        /// Deletes prefix + name in the folder if present, and returns true unless the delete
        /// throws.
        /// </summary>
        private bool DeleteSubImage(string strLeadDigit, string strPath, string strMainFileName, ref int intErrorCount)
        {
            bool deleted = false;
            string subImage = strLeadDigit + strMainFileName;
            subImage = SS_Email.CombineOrSplitApartPaths(strPath, subImage, RETURN_PATH_OR_FIRST_PART, false);

            try
            {
                if (File.Exists(subImage))
                {
                    File.Delete(subImage);
                }
                deleted = true;
            }
            catch (Exception ex)
            {
                intErrorCount = intErrorCount + 1;
                intErrorCount = UserWant2AbortDue2Errors(intErrorCount, ex, " (032)");
                deleted = false;
            }

            return deleted;
        }

        /// <summary>
        /// Replaces prefix + name in the images folder with a copy of the source. Returns true on
        /// success; otherwise it raises the error count and may offer to abort.
        /// </summary>
        private bool CopySubImage(string strLeadDigit, string strFile2Copy, string strMainFileName, string strSS_ImagePath, ref int intErrorCount)
        {
            bool copied = false;
            string subImage = strLeadDigit + strMainFileName;
            subImage = SS_Email.CombineOrSplitApartPaths(strSS_ImagePath, subImage, RETURN_PATH_OR_FIRST_PART, false);

            try
            {
                if (File.Exists(subImage))
                {
                    File.Delete(subImage);
                }
                File.Copy(strFile2Copy, subImage);
                copied = true;
            }
            catch (Exception ex)
            {
                intErrorCount = intErrorCount + 1;
                intErrorCount = UserWant2AbortDue2Errors(intErrorCount, ex, " (033)");
                copied = false;
            }

            return copied;
        }

        /// <summary>
        /// Copies the source to the main name and to the "1" and "2" prefixed names, returning
        /// false when any copy failed. A failed main copy goes straight to the catch, so the
        /// prefixed copies are not tried.
        /// </summary>
        private bool CopyFiles(string strSS_ImagePath, string strFile2CopyWithPath, string strSS_MainFileNameAndPath, string strOnlySS_ImageName, ref int intErrorCount)
        {
            _bolFlag = true;
            try
            {
                File.Copy(strFile2CopyWithPath, strSS_MainFileNameAndPath);
                bolReturnFlag = CopySubImage("1", strFile2CopyWithPath, strOnlySS_ImageName, strSS_ImagePath, ref intErrorCount);
                if (intErrorCount < ERROR_COUNT2ABORT)
                {
                    bolReturnFlag = CopySubImage("2", strFile2CopyWithPath, strOnlySS_ImageName, strSS_ImagePath, ref intErrorCount);
                }
            }
            catch (Exception ex)
            {
                bolReturnFlag = false;
                intErrorCount = intErrorCount + 1;
                intErrorCount = UserWant2AbortDue2Errors(intErrorCount, ex, " (034)");
            }

            return bolReturnFlag;
        }

        /// <summary>
        /// Shows each of the first two errors with its code. From the third it asks whether to
        /// abort, and Yes returns 1010, above the 1000 limit, so callers stop. For example, counts
        /// 1 and 2 show messages and 3 asks.
        /// </summary>
        private static int UserWant2AbortDue2Errors(int intErrorCount, Exception ex, string strErrorNumber)
        {
            if (intErrorCount > 2)
            {
                if (MessageBox.Show("You have received an error at least three times.  \n\nDo you wish to abort this process?\n\n" + ex.Message, "Error - Abort Program?", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    intErrorCount = 1010;
                }
            }
            else
            {
                MessageBox.Show(ex.Message + strErrorNumber);
            }

            return intErrorCount;
        }

        /// <summary>
        /// Fills the who combo with key/caption pairs. Keys 1 and 2 open selection windows; the
        /// others go straight into the filter.
        /// </summary>
        private void LoadWhoCombo()
        {
            cboReportWho.Items.Clear();
            cboReportWho.ValueMember = SS_Data.SS_KeyFieldName;
            cboReportWho.DisplayMember = SS_Data.SS_ValueFieldName;
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(0, "(everyone)"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(9, "(everyone except removed)"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(10, "Current members"));
            // The caption is built from the project setting; the school caption below also has
            // "Grade" and "grade" removed.
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(16, SS_Project.Cls_Project.UDF_ChurchDefined1 + " members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(13, "All members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(23, "Enrollees"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(24, "Everyone in " + SS_Project.Cls_Project.UDF_ChurchSchool.Replace("Grade", "").Replace("grade", "")));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(1, "* For a subgroup"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(2, "* For a list or grade"));
            // Selecting index 1 raises SelectedIndexChanged, whose handler resets the report
            // selections for this key.
            cboReportWho.SelectedIndex = 1;
        }

        /// <summary>
        /// Handles a who choice. Keys 1 to 4 open a subgroup, list, person or household window.
        /// Confirming clears the other selection kinds and shows the caption. Cancelling falls back
        /// to index 0 when nothing was chosen before; otherwise the combo is set back to match the
        /// earlier choice. Any other key resets all selections.
        /// </summary>
        private void ProcessWho_Reports()
        {
            try
            {
                short who = (short)((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;

                if (who == 1)
                {
                    string subgroupName = string.Empty;
                    if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintReport_SubgroupID, ref subgroupName, ref mstrReport_SubgroupTempTable))
                    {
                        mstrReport_ListName = string.Empty;
                        mintReport_HouseholdID = 0;
                        mintReport_PersonID = 0;
                        lblReportWhoDisplayText.Text = subgroupName;
                    }
                    else if (lblReportWhoDisplayText.Text.Length == 0)
                    {
                        // Setting index 0 re-enters this handler with key 0, which resets
                        // everything.
                        cboReportWho.SelectedIndex = 0;
                    }
                    else
                    {
                        SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID, false);
                    }
                }
                else if (who == 2)
                {
                    if (SS_Reporting.ShowListSelectionWindow(this, ref mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory))
                    {
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;
                        mintReport_HouseholdID = 0;
                        mintReport_PersonID = 0;
                        lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
                    }
                    else if (lblReportWhoDisplayText.Text.Length == 0)
                    {
                        cboReportWho.SelectedIndex = 0;
                    }
                    else
                    {
                        SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID, false);
                    }
                }
                else if (who == 3)
                {
                    string personName = string.Empty;
                    if (SS_Reporting.ShowRecordSelectionWindow(this, 11, ref mintReport_PersonID, ref personName, mintReport_PersonID))
                    {
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;
                        mstrReport_ListName = string.Empty;
                        mintReport_HouseholdID = 0;
                        lblReportWhoDisplayText.Text = personName;
                    }
                    else if (lblReportWhoDisplayText.Text.Length == 0)
                    {
                        cboReportWho.SelectedIndex = 0;
                    }
                    else
                    {
                        SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID, false);
                    }
                }
                else if (who == 4)
                {
                    string householdName = string.Empty;
                    if (SS_Reporting.ShowRecordSelectionWindow(this, 10, ref mintReport_HouseholdID, ref householdName, mintReport_HouseholdID))
                    {
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;
                        mstrReport_ListName = string.Empty;
                        mintReport_PersonID = 0;
                        lblReportWhoDisplayText.Text = householdName;
                    }
                    else if (lblReportWhoDisplayText.Text.Length == 0)
                    {
                        cboReportWho.SelectedIndex = 0;
                    }
                    else
                    {
                        SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID, false);
                    }
                }
                else
                {
                    ResetAllReportVars();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, " (035)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Clears every selection kind and the caption, so the export filter covers only the
        /// combo's own key.
        /// </summary>
        private void ResetAllReportVars()
        {
            mintReport_SubgroupID = 0;
            mstrReport_SubgroupTempTable = string.Empty;
            mbytReport_ListType = 0;
            mstrReport_ListName = string.Empty;
            mstrReport_ListCategory = string.Empty;
            mintReport_PersonID = 0;
            mintReport_HouseholdID = 0;
            lblReportWhoDisplayText.Text = string.Empty;
        }

        /// <summary>
        /// Runs before export. It rebuilds the subgroup temp table so the filter reads current
        /// members, or refreshes the list caption.
        /// </summary>
        private void RefreshReportWhoSource(int intWho)
        {
            switch (intWho)
            {
                case 1:
                    {
                        string subgroupSql = string.Empty;
                        string subgroupName = string.Empty;
                        SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref subgroupSql, ref subgroupName, ref mstrReport_SubgroupTempTable, true, true);
                        lblReportWhoDisplayText.Text = subgroupName;
                        return;
                    }
                case 2:
                    lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
                    return;
            }
        }

        /// <summary>
        /// Runs a query on an open connection and returns the reader, setting the flag when the
        /// reader has rows. On an error, the error is reported, the reader stays null and the flag
        /// false.
        /// </summary>
        private OleDbDataReader GetData(string SQL_Command, OleDbConnection cnnTemp, ref bool bolRecordsFound)
        {
            OleDbDataReader reader = null;
            bolRecordsFound = false;

            using (OleDbCommand command = new OleDbCommand(SQL_Command, cnnTemp))
            {
                try
                {
                    reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        bolRecordsFound = true;
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, "(003)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
            }

            return reader;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Starts export or import. Export needs an account ID and a save path, whose folder and
        /// name go into the header entry. Import needs the existing-photo check, the photo-date
        /// fragment and an import file, in that order, then checks disk space unless plenty was
        /// found at startup. Both directions load the database records before dispatching.
        /// </summary>
        private void btnOutputData_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtLifeTouchAccountID.Text.Trim().Length < 1 && rdoLifeTouchExport.Checked)
                {
                    MessageBox.Show("Enter your Lifetouch Account number!");
                    txtLifeTouchAccountID.Focus();
                }
                else
                {
                    mlstOutputListing = new List<string>();
                    // Clears notes left from any earlier run.
                    dctPotentialIssues.Clear();
                    bool readyToRun = false;

                    if (rdoLifeTouchExport.Checked)
                    {
                        readyToRun = SaveLCD_FileInfo();
                        string exportDirectory = SS_Email.CombineOrSplitApartPaths(mstrLCD_FileName, null, RETURN_PATH_OR_FIRST_PART, false);
                        string exportFileName = SS_Email.CombineOrSplitApartPaths(mstrLCD_FileName, null, RETURN_FILENAME_OR_SECOND_PART, false);
                        mlstOutputListing.Add("TEXT|" + exportDirectory + "|" + exportFileName);
                    }
                    else
                    {
                        bool continueImport = AnyExistingImagesInSSThatWillNeed2BeDeleted();
                        if (continueImport)
                        {
                            continueImport = SetUpSQL_PhotoDatePortion();
                        }
                        if (continueImport)
                        {
                            readyToRun = RetrieveLCD_ImportFile();
                        }
                    }

                    if (readyToRun)
                    {
                        DialogResult answer = DialogResult.Yes;

                        if (!mbolPlentyOfSpace && rdoLifeTouchImport.Checked)
                        {
                            string imagesDirectory = SS_Email.CombineOrSplitApartPaths(mstrBaseDirect2Images, LIFETOUCH_IMG_SUBDIRECTORY, RETURN_PATH_OR_FIRST_PART, false);
                            long spaceRequired = GetFreeSpaceOnSS_DB_DriveOrAmouuntOfSpaceTakenByFilesInDirectory(null, imagesDirectory);

                            if (spaceRequired > 0L)
                            {
                                // The folder size is tripled, matching the three copies each image
                                // gets (main name and two prefixed names). A 2,000,000,000-byte
                                // folder needs 6,000,000,000 bytes and prompts when the drive has
                                // less free space.
                                spaceRequired *= 3L;
                                if (spaceRequired > mintFreeDiskSpace)
                                {
                                    answer = MessageBox.Show("There might not be enough drive space to import all of the images from Lifetouch!\nDo you wish to continue?", "Contiue to import photos from Lifetouch", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                                }
                            }
                            else
                            {
                                answer = MessageBox.Show("Unable to retrieve the amount of space required by the Lifetouch images!  \nThere might not be enough drive space to import all of the images from Lifetouch!\nDo you wish to continue?", "Contiue to import photos from Lifetouch", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            }
                        }

                        // The dictionaries are filled before the dispatch because both directions
                        // read them.
                        if (answer == DialogResult.Yes && FillInDictionariesFromDatabase())
                        {
                            ExportBasedOnSelectionChosen();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "(038)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Switches the layout between the two directions. Import widens the form to show the image
        /// grid, centres it on the starting X, moves the photo-date options into the who panel's
        /// place, and stacks the four buttons 20 pixels apart below them. Export restores the
        /// captured width and position and shows the who panel.
        /// </summary>
        private void rdoExportOptionChosen_Click(object sender, EventArgs e)
        {
            RadioButton option = (RadioButton)sender;

            btnOutputData.Visible = true;
            btnBackupDatabase.Visible = false;
            btnBackupPhotos.Visible = false;
            btnViewImagesFromLT_W_CurrentImages.Visible = false;
            btnViewImagesFromLT_W_CurrentImages.Enabled = false;

            if (option.Text == LIFETOUCH_RDO_BUTTON_IMPORT_TEXT)
            {
                tlpShowImagesWithName.Visible = true;
                // With the designer widths 336 and 961 this gives 1397. With a starting X of 800,
                // the left edge becomes 800 - 698 = 102.
                this.Width = gbxExportOptions.Width + tlpShowImagesWithName.Width + 100;
                this.Left = mintStartingPosX - this.Width / 2;
                this.Top = mintStartingPosY;
                pnlReportWho.Visible = false;
                mrdoExportToRun = option;
                gbxLifetouchExportOptions.Visible = false;
                gbxLifetouchImportOptions.Left = pnlReportWho.Left;
                gbxLifetouchImportOptions.Top = pnlReportWho.Top;
                gbxLifetouchImportOptions.Visible = true;
                lblCurrentImageListings.Visible = true;
                lblImagesFromLifetouchListing.Visible = true;
                btnViewImagesFromLT_W_CurrentImages.Top = gbxLifetouchImportOptions.Bottom + 20;
                btnBackupPhotos.Top = btnViewImagesFromLT_W_CurrentImages.Bottom + 20;
                btnBackupDatabase.Top = btnBackupPhotos.Bottom + 20;
                btnOutputData.Top = btnBackupDatabase.Bottom + 20;
                btnOutputData.Enabled = true;
                btnOutputData.Text = "Import Data";
                btnBackupPhotos.Visible = true;
                btnBackupPhotos.Enabled = true;
                btnBackupDatabase.Visible = true;
                btnBackupDatabase.Enabled = true;
                btnViewImagesFromLT_W_CurrentImages.Visible = true;
                btnViewImagesFromLT_W_CurrentImages.Enabled = true;
                return;
            }

            if (option.Text == LIFETOUCH_RDO_BUTTON_EXPORT_TEXT)
            {
                tlpShowImagesWithName.Visible = false;
                this.Width = mintStartingWidth;
                this.Left = mintStartingPosX;
                this.Top = mintStartingPosY;
                gbxLifetouchImportOptions.Visible = false;
                pnlReportWho.Visible = true;
                lblCurrentImageListings.Visible = false;
                lblImagesFromLifetouchListing.Visible = false;
                btnOutputData.Top = gbxLifetouchExportOptions.Bottom + 20;
                btnOutputData.Text = "Export Data";

                // Export options are shown only when the radio is checked; otherwise the chosen
                // direction is cleared.
                if (option.Checked)
                {
                    mrdoExportToRun = option;
                    btnOutputData.Enabled = true;
                    if (mrdoExportToRun.Text == LIFETOUCH_RDO_BUTTON_EXPORT_TEXT)
                    {
                        gbxLifetouchExportOptions.Visible = true;
                    }
                }
                else
                {
                    mrdoExportToRun = null;
                }

                txtLifeTouchAccountID.Focus();
            }
        }

        /// <summary>
        /// Shared by both review buttons. Before the review it loads the data, sorts the records,
        /// shows the instructions and the first page. Once the buttons read "Save current work", it
        /// instead rewrites the work file with every record whose flag is off, so the next import
        /// can exclude them.
        /// </summary>
        private void btnExamineImages_Click(object sender, EventArgs e)
        {
            if (btnExamineImages.Text.ToUpper().StartsWith("SAVE"))
            {
                string savedWorkFile = SS_Email.CombineOrSplitApartPaths(mstrSS_DB_Path, mstrSavedWorkeFile, RETURN_PATH_OR_FIRST_PART, false);

                if (File.Exists(savedWorkFile))
                {
                    try
                    {
                        File.Delete(savedWorkFile);
                    }
                    catch (Exception ex)
                    {
                        SS_ErrorHandling.ProcessError(this, ex, " (030)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    }
                }

                StreamWriter writer = new StreamWriter(savedWorkFile);
                int savedCount = 0;

                foreach (KeyValuePair<int, LifeTouchImportClass> record in dctLifeTouchImport)
                {
                    // Uses the same six-field layout the import writes; fields 3 to 5 are read
                    // back as the key.
                    if (!record.Value.bImportThisImage)
                    {
                        string line = record.Value.LName + "\t" + TypeExtensions.ToStringOrEmptyStringIfNull(record.Value.FName) + "\t" + record.Value.sImageName + "\t" + record.Value.iID_1.ToString() + "\t" + record.Value.iID_2.ToString() + "\t" + record.Value.sTable2Update;
                        writer.WriteLine(line);
                        savedCount++;
                    }
                }

                writer.Close();
                MessageBox.Show(savedCount.ToString() + " records saved to \n" + savedWorkFile);
                return;
            }

            dctLifeTouchImport.Clear();
            // Comparison with false rekeys the records alphabetically before the first page is
            // drawn.
            bool initialized = InitialDictionariesAndValues();

            if (initialized)
            {
                CompareLifetouchAndSS_Records(false);
                lblNotImportingRecordsInstruction.Visible = true;
                lblNotImportingRecordsInstruction_02.Visible = true;

                if (btnDisplayNextSetOfImages.Enabled)
                {
                    DisplayGroupOfOldAndNewImages(0, dctLifeTouchImport);
                }
            }
        }

        /// <summary>
        /// Shows a fixed message and nothing else.
        /// </summary>
        private void BtnSaveExamineImages_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Saving...");
        }

        /// <summary>
        /// Rotates the loaded image 90 degrees clockwise in memory. The file on disk is unchanged,
        /// and the next page load shows it unrotated.
        /// </summary>
        private void RotateImage90DegreesClockWise(object sender, EventArgs e)
        {
            try
            {
                PictureBox pictureBox = (PictureBox)sender;
                if (pictureBox.Image != null)
                {
                    pictureBox.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    pictureBox.Refresh();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "(022)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Pages from the stored next key. The filtered view pages only when it has more than three
        /// records, since three or fewer already fit on one page.
        /// </summary>
        private void btnDisplayNextSetOfImages_Click(object sender, EventArgs e)
        {
            try
            {
                if (mbolShowAllImages)
                {
                    DisplayGroupOfOldAndNewImages(mintLastImageDisplayed, dctLifeTouchImport);
                }
                else if (dctLifeTouchDoNotImport4Viewing.Count > 3)
                {
                    DisplayGroupOfOldAndNewImages(mintLastImageDisplayed, dctLifeTouchDoNotImport4Viewing);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, " (050)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// All records: the next key minus 6 is the start of the previous page, wrapping through
        /// Count. With 10 records, page 3-5 goes to 0-2, and page 0-2 goes to 7-9 (3 - 6 = -3, plus
        /// 10). The filtered view instead steps the first key back by three, jumping to the end
        /// near key 0: a first key of 5 shows from 2, and 0 shows from Count - 3.
        /// </summary>
        private void btnDisplayPreviousSetOfImages_Click(object sender, EventArgs e)
        {
            try
            {
                mintLastImageDisplayed -= 6;

                if (mbolShowAllImages)
                {
                    if (mintLastImageDisplayed < 0)
                    {
                        mintLastImageDisplayed = dctLifeTouchImport.Count + mintLastImageDisplayed;
                    }
                    DisplayGroupOfOldAndNewImages(mintLastImageDisplayed, dctLifeTouchImport);
                }
                else if (dctLifeTouchDoNotImport4Viewing.Count > 3)
                {
                    if (mintFirstImageDisplayed <= 0)
                    {
                        mintLastImageDisplayed = dctLifeTouchDoNotImport4Viewing.Count - 3;
                    }
                    else
                    {
                        mintFirstImageDisplayed--;
                        if (mintFirstImageDisplayed == 0)
                        {
                            mintLastImageDisplayed = dctLifeTouchDoNotImport4Viewing.Count - 2;
                        }

                        mintFirstImageDisplayed--;
                        if (mintFirstImageDisplayed == 0)
                        {
                            mintLastImageDisplayed = dctLifeTouchDoNotImport4Viewing.Count - 1;
                        }

                        mintFirstImageDisplayed--;
                        if (mintFirstImageDisplayed == 0)
                        {
                            mintLastImageDisplayed = dctLifeTouchDoNotImport4Viewing.Count;
                        }

                        if (mintFirstImageDisplayed > 0)
                        {
                            mintLastImageDisplayed = mintFirstImageDisplayed;
                        }
                    }

                    DisplayGroupOfOldAndNewImages(mintLastImageDisplayed, dctLifeTouchDoNotImport4Viewing);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, " (049)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void cboReportWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessWho_Reports();
        }

        /// <summary>
        /// Remembers the press point inside the header.
        /// </summary>
        private void lblHeader_MouseDown(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = true;
            mptLastLocation = e.Location;
        }

        private void lblHeader_MouseUp(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = false;
        }

        private void lblHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (mbMouseIsDown)
            {
                // The label moves with the form, so the mouse's offset from the press point is the
                // distance to move the form.
                Location = new Point(Location.X - mptLastLocation.X + e.X, Location.Y - mptLastLocation.Y + e.Y);
                this.Update();
            }
        }

        private void lblCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Chooses SQL for combo indexes 0 to 2 and wraps it into the filter text in column 2 of
        /// mstrViewArray. Other indexes keep the previous SQL.
        /// </summary>
        private void cboWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboReportWho.SelectedIndex)
            {
                case 0:
                    mstrPersonToBeSelected = "SELECT PersonID FROM People WHERE  Len(Trim(RemovedBy)) < 1 OR IsNull(RemovedBy)";
                    mstrHH2BeSelected = "SELECT HouseID FROM People WHERE Len(Trim(RemovedBy)) < 1 OR IsNull(RemovedBy)";
                    break;
                case 1:
                    mstrPersonToBeSelected = "SELECT PersonID FROM People WHERE (Len(Trim(RemovedBy)) < 1 OR IsNull(RemovedBy)) AND IsMember";
                    mstrHH2BeSelected = "SELECT HouseID FROM People WHERE (Len(Trim(RemovedBy)) < 1 OR IsNull(RemovedBy)) AND IsMember";
                    break;
                case 2:
                    mstrPersonToBeSelected = "SELECT PersonID FROM People WHERE (Len(Trim(RemovedBy)) < 1 OR IsNull(RemovedBy)) AND IsMember AND ChurchParticipation <> 'Inactive'";
                    mstrHH2BeSelected = "SELECT HouseID FROM People WHERE (Len(Trim(RemovedBy)) < 1 OR IsNull(RemovedBy)) AND IsMember AND ChurchParticipation <> 'Inactive'";
                    break;
            }

            mstrViewArray[1, 2] = " and PersonID IN (" + mstrPersonToBeSelected + ")) ";
            mstrViewArray[0, 2] = " and HouseID IN (" + mstrHH2BeSelected + "))  ORDER BY HouseholdName";
        }

        /// <summary>
        /// Switches the clicked picture to stretch its image over the box.
        /// </summary>
        private void pbxOldImage00_Click(object sender, EventArgs e)
        {
            try
            {
                PictureBox pictureBox = (PictureBox)sender;
                pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox.Refresh();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "(021)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Captures the starting position and width that the layout switch uses.
        /// </summary>
        private void frmU_ExportImportLifetouch_Shown(object sender, EventArgs e)
        {
            mintStartingPosX = Location.X;
            mintStartingPosY = Location.Y;
            mintStartingWidth = this.Width;
        }

        /// <summary>
        /// Toggles whether the clicked slot's record is imported, during the review only. The
        /// label's name gives its slot and the two other slots; the key comes from the slot and, in
        /// the filtered view, is mapped back to the main dictionary. Clicking a name without the
        /// "Do not import" line excludes it and adds its key to the exclusion list. Clicking one
        /// with that line strips it, re-includes the record and removes the key; the count then
        /// equals the list size.
        /// </summary>
        private void DeselectOrSelectImage4Import(object sender, EventArgs e)
        {
            if (btnExamineImages.Text.ToUpper().StartsWith("SAVE"))
            {
                Label clickedLabel = (Label)sender;
                int secondOtherIndex = -1;
                int firstOtherIndex = -1;
                Label secondOtherLabel = null;
                Label firstOtherLabel = null;
                bool wasNotImporting = clickedLabel.Text.StartsWith("Do not import \n");
                string recordKey = string.Empty;

                try
                {
                    int slot = -1;

                    switch (clickedLabel.Name.ToString())
                    {
                        case "lblName4Image00":
                            slot = 0;
                            firstOtherIndex = 1;
                            firstOtherLabel = lblName4Image01;
                            secondOtherLabel = lblName4Image02;
                            secondOtherIndex = 2;
                            break;
                        case "lblName4Image01":
                            slot = 1;
                            firstOtherIndex = 0;
                            secondOtherIndex = 2;
                            firstOtherLabel = lblName4Image00;
                            secondOtherLabel = lblName4Image02;
                            break;
                        case "lblName4Image02":
                            slot = 2;
                            firstOtherIndex = 1;
                            secondOtherIndex = 0;
                            firstOtherLabel = lblName4Image01;
                            secondOtherLabel = lblName4Image00;
                            break;
                    }

                    int dictionaryKey = iDctKey4ThisImage[slot];
                    int displayedKey = dictionaryKey;

                    if (!mbolShowAllImages)
                    {
                        recordKey = dctLifeTouchDoNotImport4Viewing[dictionaryKey].iID_1.ToString().Trim() + "|" + dctLifeTouchDoNotImport4Viewing[dictionaryKey].iID_2.ToString().Trim() + "|" + dctLifeTouchDoNotImport4Viewing[dictionaryKey].sTable2Update.Trim();
                        // The filtered and main dictionaries share the record object, so this
                        // flips the main record too.
                        dctLifeTouchDoNotImport4Viewing[dictionaryKey].bImportThisImage = !dctLifeTouchDoNotImport4Viewing[dictionaryKey].bImportThisImage;
                        dictionaryKey = dctLTDoNotImport_2_LifeTouchAll[dictionaryKey];
                    }
                    else
                    {
                        recordKey = dctLifeTouchImport[dictionaryKey].iID_1.ToString().Trim() + "|" + dctLifeTouchImport[dictionaryKey].iID_2.ToString().Trim() + "|" + dctLifeTouchImport[dictionaryKey].sTable2Update.Trim();
                        dctLifeTouchImport[dictionaryKey].bImportThisImage = !dctLifeTouchImport[dictionaryKey].bImportThisImage;
                    }

                    // A label already showing the "Do not import" line always goes back to
                    // importing, whatever the flag says. The text after the first line break
                    // becomes the label.
                    if (dctLifeTouchImport[dictionaryKey].bImportThisImage || clickedLabel.Text.StartsWith("Do not import \n"))
                    {
                        dctLifeTouchImport[dictionaryKey].bImportThisImage = true;
                        string[] labelLines = clickedLabel.Text.Split('\n');
                        clickedLabel.Text = labelLines[1].Trim();
                        mintImagesNot2BeImportedCount--;
                    }
                    else
                    {
                        clickedLabel.Text = "Do not import \n" + clickedLabel.Text;
                        mintImagesNot2BeImportedCount++;
                    }

                    if (mintImagesNot2BeImportedCount < 0)
                    {
                        mintImagesNot2BeImportedCount = 0;
                    }

                    // With fewer than three records, the same key fills several slots, and their
                    // labels copy the new text.
                    if (displayedKey == iDctKey4ThisImage[secondOtherIndex])
                    {
                        secondOtherLabel.Text = clickedLabel.Text;
                    }

                    if (displayedKey == iDctKey4ThisImage[firstOtherIndex])
                    {
                        firstOtherLabel.Text = clickedLabel.Text;
                    }

                    // The exclusion list follows the label's earlier state, not the flag.
                    if (mlstDoNotImportList.Contains(recordKey) & wasNotImporting)
                    {
                        mlstDoNotImportList.Remove(recordKey);
                    }
                    else if (!mlstDoNotImportList.Contains(recordKey) && !wasNotImporting)
                    {
                        mlstDoNotImportList.Add(recordKey);
                    }

                    mintImagesNot2BeImportedCount = mlstDoNotImportList.Count;
                    DisplayCheckBoxForImagesNot2BeImportedIfThereAreSome(false);
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, " (034)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
            }
        }

        /// <summary>
        /// Puts the picked date in the label and checks the use-date radio. The import parses this
        /// label for the PhotoDate value.
        /// </summary>
        private void calPhotoDate2Use_DateSelected(object sender, DateRangeEventArgs e)
        {
            lblDateSelected.Text = calPhotoDate2Use.SelectionStart.ToShortDateString();
            lblDateSelected.Refresh();
            rdoUseBelowDate.Checked = true;
        }

        /// <summary>
        /// Switches between paging all records and paging only those marked not to import, using
        /// its caption as the mode. Going to the filtered view rebuilds that view and its key map
        /// from the flags, then shows it from 0; if nothing is excluded it returns to all records
        /// with a message. With the checkbox hidden, it only hides itself and reports that all
        /// images will import.
        /// </summary>
        private void btnShowAllImages_Click(object sender, EventArgs e)
        {
            if (btnShowAllImages.Text == SHOW_NONIMPORTED_IMAGES_BUTTON)
            {
                if (chkDoNotImportSelectedImages.Visible)
                {
                    btnShowAllImages.Text = SHOW_ALL_IMAGES_BUTTON;
                    mbolShowAllImages = false;
                    dctLifeTouchDoNotImport4Viewing.Clear();
                    dctLTDoNotImport_2_LifeTouchAll.Clear();
                    int viewingIndex = 0;
                    mintImagesNot2BeImportedCount = 0;

                    foreach (KeyValuePair<int, LifeTouchImportClass> record in dctLifeTouchImport)
                    {
                        if (!record.Value.bImportThisImage)
                        {
                            dctLifeTouchDoNotImport4Viewing.Add(viewingIndex, record.Value);
                            dctLTDoNotImport_2_LifeTouchAll.Add(viewingIndex, record.Key);
                            viewingIndex++;
                            mintImagesNot2BeImportedCount++;
                        }
                    }

                    if (dctLifeTouchDoNotImport4Viewing.Count > 0)
                    {
                        DisplayGroupOfOldAndNewImages(0, dctLifeTouchDoNotImport4Viewing);
                        return;
                    }

                    btnShowAllImages.Text = SHOW_NONIMPORTED_IMAGES_BUTTON;
                    btnShowAllImages.Visible = false;
                    DisplayCheckBoxForImagesNot2BeImportedIfThereAreSome(false);
                    mbolShowAllImages = true;
                    DisplayGroupOfOldAndNewImages(0, dctLifeTouchImport);
                    MessageBox.Show("All images are selected to import!");
                    return;
                }

                btnShowAllImages.Visible = false;
                DisplayCheckBoxForImagesNot2BeImportedIfThereAreSome(false);
                MessageBox.Show("All images are selected to import!");
                return;
            }

            btnShowAllImages.Text = SHOW_NONIMPORTED_IMAGES_BUTTON;
            mbolShowAllImages = true;
            DisplayGroupOfOldAndNewImages(0, dctLifeTouchImport);
        }

        /// <summary>
        /// Applies the bulk checkbox to the records the comparison flagged: checked marks each one
        /// not to import, unchecked marks each one to import. The exclusion list is brought in line
        /// key by key, and the count then equals its size.
        /// </summary>
        private void chkAllProblems2DoNotImport_Click(object sender, EventArgs e)
        {
            List<int> notImporting = new List<int>();
            mintImagesNot2BeImportedCount = 0;

            if (mlstProblemRecords.Count > 0)
            {
                foreach (int problemKey in mlstProblemRecords)
                {
                    if (chkAllProblems2DoNotImport.Checked && dctLifeTouchImport[problemKey].bImportThisImage)
                    {
                        notImporting.Add(problemKey);
                        dctLifeTouchImport[problemKey].bImportThisImage = false;
                    }
                    else if (!chkAllProblems2DoNotImport.Checked && !dctLifeTouchImport[problemKey].bImportThisImage)
                    {
                        dctLifeTouchImport[problemKey].bImportThisImage = true;
                    }
                    else if (!dctLifeTouchImport[problemKey].bImportThisImage)
                    {
                        notImporting.Add(problemKey);
                    }

                    string recordKey = dctLifeTouchImport[problemKey].iID_1.ToString().Trim() + "|" + dctLifeTouchImport[problemKey].iID_2.ToString().Trim() + "|" + dctLifeTouchImport[problemKey].sTable2Update.Trim();

                    if (notImporting.Contains(problemKey) && !mlstDoNotImportList.Contains(recordKey))
                    {
                        mlstDoNotImportList.Add(recordKey);
                    }
                    else if (!notImporting.Contains(problemKey) && mlstDoNotImportList.Contains(recordKey))
                    {
                        mlstDoNotImportList.Remove(recordKey);
                    }
                }

                mintImagesNot2BeImportedCount = mlstDoNotImportList.Count;
            }
            else if (mlstDoNotImportList.Count > 0)
            {
                mintImagesNot2BeImportedCount = mlstDoNotImportList.Count;
            }
            else
            {
                MessageBox.Show("There are no records that have had issues found!");
            }

            DisplayCheckBoxForImagesNot2BeImportedIfThereAreSome(false);
        }

        /// <summary>
        /// Opens the backup form modally with second argument 1. DoEvents then handles pending
        /// window messages after it closes.
        /// </summary>
        private void btnBackupDatabase_Click(object sender, EventArgs e)
        {
            frmU_BackupRestore backupForm = new frmU_BackupRestore(0, 1, false, false, false);
            backupForm.ShowDialog();
            Application.DoEvents();
        }

        /// <summary>
        /// Same as the database button, but with second argument 2.
        /// </summary>
        private void btnBackupPhotos_Click(object sender, EventArgs e)
        {
            frmU_BackupRestore backupForm = new frmU_BackupRestore(0, 2, false, false, false);
            backupForm.ShowDialog();
            Application.DoEvents();
        }

        /// <summary>
        /// When the use-date radio is checked and the label does not hold a date (it holds the
        /// designer text at first), fills in the date seven days back in short format so the import
        /// has a parseable value.
        /// </summary>
        private void rdoUseBelowDate_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoUseBelowDate.Checked)
            {
                try
                {
                    DateTime selectedDate;
                    if (!DateTime.TryParse(lblDateSelected.Text, out selectedDate))
                    {
                        lblDateSelected.Text = DateTime.Now.AddDays(-7d).ToShortDateString();
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, " (048)", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The event wiring here matters: both review buttons share the
        /// examine handler, all six pictures rotate on click, the three name labels toggle import,
        /// and the header label drags the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmU_ExportImportLifetouch));
            this.gbxLifetouchExportOptions = new GroupBox();
            this.txtLifeTouchAccountID = new TextBox();
            this.label1 = new Label();
            this.chkIncludeAnniversary = new CheckBox();
            this.chkIncludeDOB = new CheckBox();
            this.chkIncludeEmailAddresses = new CheckBox();
            this.chkIncludePhoneNumbers = new CheckBox();
            this.chkIncludeAddress = new CheckBox();
            this.gbxExportOptions = new GroupBox();
            this.btnViewImagesFromLT_W_CurrentImages = new Button();
            this.btnBackupDatabase = new Button();
            this.btnBackupPhotos = new Button();
            this.gbxLifetouchImportOptions = new GroupBox();
            this.calPhotoDate2Use = new MonthCalendar();
            this.lblDateSelected = new Label();
            this.rdoUseBelowDate = new RadioButton();
            this.rdoLeaveDateAsIs = new RadioButton();
            this.rdoBlankOutDate = new RadioButton();
            this.btnOutputData = new Button();
            this.rdoLifeTouchImport = new RadioButton();
            this.pnlReportWho = new Panel();
            this.cboReportWho = new ComboBox();
            this.label2 = new Label();
            this.lblReportWhoDisplayText = new Label();
            this.rdoLifeTouchExport = new RadioButton();
            this.tlpShowImagesWithName = new TableLayoutPanel();
            this.rtxtChurchInfo = new RichTextBox();
            this.rtxtResultsOfComparisonA = new RichTextBox();
            this.pbxNewImage00 = new PictureBox();
            this.pbxNewImage01 = new PictureBox();
            this.pbxNewImage02 = new PictureBox();
            this.pbxOldImage00 = new PictureBox();
            this.pbxOldImage01 = new PictureBox();
            this.pbxOldImage02 = new PictureBox();
            this.lblName4Image00 = new Label();
            this.lblName4Image01 = new Label();
            this.lblName4Image02 = new Label();
            this.btnExamineImages = new Button();
            this.btnDisplayNextSetOfImages = new Button();
            this.btnDisplayPreviousSetOfImages = new Button();
            this.rtxtResultsOfComparisonB = new RichTextBox();
            this.lblCurrentImageListings = new Label();
            this.lblImagesFromLifetouchListing = new Label();
            this.lblHeader = new Label();
            this.lblCancel = new Label();
            this.chkDoNotImportSelectedImages = new CheckBox();
            this.pbrShowStatusBar = new ProgressBar();
            this.lblNotImportingRecordsInstruction = new Label();
            this.btnShowAllImages = new Button();
            this.chkAllProblems2DoNotImport = new CheckBox();
            this.lblNotImportingRecordsInstruction_02 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.gbxLifetouchExportOptions.SuspendLayout();
            this.gbxExportOptions.SuspendLayout();
            this.gbxLifetouchImportOptions.SuspendLayout();
            this.pnlReportWho.SuspendLayout();
            this.tlpShowImagesWithName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNewImage00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNewImage01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNewImage02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOldImage00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOldImage01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOldImage02)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxLifetouchExportOptions
            // 
            this.gbxLifetouchExportOptions.BackColor = Color.SandyBrown;
            this.gbxLifetouchExportOptions.Controls.Add(this.txtLifeTouchAccountID);
            this.gbxLifetouchExportOptions.Controls.Add(this.label1);
            this.gbxLifetouchExportOptions.Controls.Add(this.chkIncludeAnniversary);
            this.gbxLifetouchExportOptions.Controls.Add(this.chkIncludeDOB);
            this.gbxLifetouchExportOptions.Controls.Add(this.chkIncludeEmailAddresses);
            this.gbxLifetouchExportOptions.Controls.Add(this.chkIncludePhoneNumbers);
            this.gbxLifetouchExportOptions.Controls.Add(this.chkIncludeAddress);
            this.gbxLifetouchExportOptions.Location = new Point(31, 169);
            this.gbxLifetouchExportOptions.Name = "gbxLifetouchExportOptions";
            this.gbxLifetouchExportOptions.Size = new Size(265, 231);
            this.gbxLifetouchExportOptions.TabIndex = 16;
            this.gbxLifetouchExportOptions.TabStop = false;
            this.gbxLifetouchExportOptions.Text = "Lifetouch Export Options";
            this.gbxLifetouchExportOptions.Visible = false;
            // 
            // txtLifeTouchAccountID
            // 
            this.txtLifeTouchAccountID.Location = new Point(10, 189);
            this.txtLifeTouchAccountID.Name = "txtLifeTouchAccountID";
            this.txtLifeTouchAccountID.Size = new Size(125, 22);
            this.txtLifeTouchAccountID.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 169);
            this.label1.Name = "label1";
            this.label1.Size = new Size(128, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "Lifetouch Account ID";
            // 
            // chkIncludeAnniversary
            // 
            this.chkIncludeAnniversary.AutoSize = true;
            this.chkIncludeAnniversary.Checked = true;
            this.chkIncludeAnniversary.CheckState = CheckState.Checked;
            this.chkIncludeAnniversary.Location = new Point(7, 126);
            this.chkIncludeAnniversary.Name = "chkIncludeAnniversary";
            this.chkIncludeAnniversary.Size = new Size(144, 20);
            this.chkIncludeAnniversary.TabIndex = 4;
            this.chkIncludeAnniversary.Text = "Include Anniversary";
            this.chkIncludeAnniversary.UseVisualStyleBackColor = true;
            // 
            // chkIncludeDOB
            // 
            this.chkIncludeDOB.AutoSize = true;
            this.chkIncludeDOB.Checked = true;
            this.chkIncludeDOB.CheckState = CheckState.Checked;
            this.chkIncludeDOB.Location = new Point(7, 100);
            this.chkIncludeDOB.Name = "chkIncludeDOB";
            this.chkIncludeDOB.Size = new Size(128, 20);
            this.chkIncludeDOB.TabIndex = 3;
            this.chkIncludeDOB.Text = "Include BirthDate";
            this.chkIncludeDOB.UseVisualStyleBackColor = true;
            // 
            // chkIncludeEmailAddresses
            // 
            this.chkIncludeEmailAddresses.AutoSize = true;
            this.chkIncludeEmailAddresses.Checked = true;
            this.chkIncludeEmailAddresses.CheckState = CheckState.Checked;
            this.chkIncludeEmailAddresses.Location = new Point(7, 74);
            this.chkIncludeEmailAddresses.Name = "chkIncludeEmailAddresses";
            this.chkIncludeEmailAddresses.Size = new Size(176, 20);
            this.chkIncludeEmailAddresses.TabIndex = 2;
            this.chkIncludeEmailAddresses.Text = "Include Email Addresses";
            this.chkIncludeEmailAddresses.UseVisualStyleBackColor = true;
            // 
            // chkIncludePhoneNumbers
            // 
            this.chkIncludePhoneNumbers.AutoSize = true;
            this.chkIncludePhoneNumbers.Checked = true;
            this.chkIncludePhoneNumbers.CheckState = CheckState.Checked;
            this.chkIncludePhoneNumbers.Location = new Point(6, 48);
            this.chkIncludePhoneNumbers.Name = "chkIncludePhoneNumbers";
            this.chkIncludePhoneNumbers.Size = new Size(170, 20);
            this.chkIncludePhoneNumbers.TabIndex = 1;
            this.chkIncludePhoneNumbers.Text = "Include Phone Numbers";
            this.chkIncludePhoneNumbers.UseVisualStyleBackColor = true;
            // 
            // chkIncludeAddress
            // 
            this.chkIncludeAddress.AutoSize = true;
            this.chkIncludeAddress.Checked = true;
            this.chkIncludeAddress.CheckState = CheckState.Checked;
            this.chkIncludeAddress.Location = new Point(7, 22);
            this.chkIncludeAddress.Name = "chkIncludeAddress";
            this.chkIncludeAddress.Size = new Size(124, 20);
            this.chkIncludeAddress.TabIndex = 0;
            this.chkIncludeAddress.Text = "Include Address";
            this.chkIncludeAddress.UseVisualStyleBackColor = true;
            // 
            // gbxExportOptions
            // 
            this.gbxExportOptions.Controls.Add(this.btnViewImagesFromLT_W_CurrentImages);
            this.gbxExportOptions.Controls.Add(this.btnBackupDatabase);
            this.gbxExportOptions.Controls.Add(this.btnBackupPhotos);
            this.gbxExportOptions.Controls.Add(this.gbxLifetouchImportOptions);
            this.gbxExportOptions.Controls.Add(this.btnOutputData);
            this.gbxExportOptions.Controls.Add(this.rdoLifeTouchImport);
            this.gbxExportOptions.Controls.Add(this.pnlReportWho);
            this.gbxExportOptions.Controls.Add(this.rdoLifeTouchExport);
            this.gbxExportOptions.Controls.Add(this.gbxLifetouchExportOptions);
            this.gbxExportOptions.Location = new Point(12, 36);
            this.gbxExportOptions.Name = "gbxExportOptions";
            this.gbxExportOptions.Size = new Size(336, 687);
            this.gbxExportOptions.TabIndex = 0;
            this.gbxExportOptions.TabStop = false;
            this.gbxExportOptions.Text = "Lifetouch Options";
            // 
            // btnViewImagesFromLT_W_CurrentImages
            // 
            this.btnViewImagesFromLT_W_CurrentImages.Enabled = false;
            this.btnViewImagesFromLT_W_CurrentImages.Location = new Point(58, 484);
            this.btnViewImagesFromLT_W_CurrentImages.Name = "btnViewImagesFromLT_W_CurrentImages";
            this.btnViewImagesFromLT_W_CurrentImages.Size = new Size(179, 52);
            this.btnViewImagesFromLT_W_CurrentImages.TabIndex = 26;
            this.btnViewImagesFromLT_W_CurrentImages.Text = "Compare Current Images with Lifetouch Images";
            this.btnViewImagesFromLT_W_CurrentImages.UseVisualStyleBackColor = true;
            this.btnViewImagesFromLT_W_CurrentImages.Visible = false;
            this.btnViewImagesFromLT_W_CurrentImages.Click += new EventHandler(this.btnExamineImages_Click);
            // 
            // btnBackupDatabase
            // 
            this.btnBackupDatabase.Enabled = false;
            this.btnBackupDatabase.Location = new Point(58, 569);
            this.btnBackupDatabase.Name = "btnBackupDatabase";
            this.btnBackupDatabase.Size = new Size(179, 52);
            this.btnBackupDatabase.TabIndex = 24;
            this.btnBackupDatabase.Text = "Backup Database";
            this.btnBackupDatabase.UseVisualStyleBackColor = true;
            this.btnBackupDatabase.Visible = false;
            this.btnBackupDatabase.Click += new EventHandler(this.btnBackupDatabase_Click);
            // 
            // btnBackupPhotos
            // 
            this.btnBackupPhotos.Enabled = false;
            this.btnBackupPhotos.Location = new Point(58, 511);
            this.btnBackupPhotos.Name = "btnBackupPhotos";
            this.btnBackupPhotos.Size = new Size(179, 52);
            this.btnBackupPhotos.TabIndex = 25;
            this.btnBackupPhotos.Text = "Backup Photos";
            this.btnBackupPhotos.UseVisualStyleBackColor = true;
            this.btnBackupPhotos.Visible = false;
            this.btnBackupPhotos.Click += new EventHandler(this.btnBackupPhotos_Click);
            // 
            // gbxLifetouchImportOptions
            // 
            this.gbxLifetouchImportOptions.BackColor = Color.Goldenrod;
            this.gbxLifetouchImportOptions.Controls.Add(this.calPhotoDate2Use);
            this.gbxLifetouchImportOptions.Controls.Add(this.lblDateSelected);
            this.gbxLifetouchImportOptions.Controls.Add(this.rdoUseBelowDate);
            this.gbxLifetouchImportOptions.Controls.Add(this.rdoLeaveDateAsIs);
            this.gbxLifetouchImportOptions.Controls.Add(this.rdoBlankOutDate);
            this.gbxLifetouchImportOptions.Location = new Point(13, 190);
            this.gbxLifetouchImportOptions.Name = "gbxLifetouchImportOptions";
            this.gbxLifetouchImportOptions.Size = new Size(305, 315);
            this.gbxLifetouchImportOptions.TabIndex = 23;
            this.gbxLifetouchImportOptions.TabStop = false;
            this.gbxLifetouchImportOptions.Text = "Lifetouch Options for Photo Date Updating";
            this.gbxLifetouchImportOptions.Visible = false;
            // 
            // calPhotoDate2Use
            // 
            this.calPhotoDate2Use.Location = new Point(28, 143);
            this.calPhotoDate2Use.Name = "calPhotoDate2Use";
            this.calPhotoDate2Use.TabIndex = 4;
            this.calPhotoDate2Use.DateSelected += new DateRangeEventHandler(this.calPhotoDate2Use_DateSelected);
            // 
            // lblDateSelected
            // 
            this.lblDateSelected.AutoSize = true;
            this.lblDateSelected.Location = new Point(96, 112);
            this.lblDateSelected.Name = "lblDateSelected";
            this.lblDateSelected.Size = new Size(94, 16);
            this.lblDateSelected.TabIndex = 3;
            this.lblDateSelected.Text = "Date Selected";
            // 
            // rdoUseBelowDate
            // 
            this.rdoUseBelowDate.AutoSize = true;
            this.rdoUseBelowDate.Location = new Point(11, 75);
            this.rdoUseBelowDate.Name = "rdoUseBelowDate";
            this.rdoUseBelowDate.Size = new Size(120, 20);
            this.rdoUseBelowDate.TabIndex = 2;
            this.rdoUseBelowDate.TabStop = true;
            this.rdoUseBelowDate.Text = "Use date below";
            this.rdoUseBelowDate.UseVisualStyleBackColor = true;
            this.rdoUseBelowDate.CheckedChanged += new EventHandler(this.rdoUseBelowDate_CheckedChanged);
            // 
            // rdoLeaveDateAsIs
            // 
            this.rdoLeaveDateAsIs.AutoSize = true;
            this.rdoLeaveDateAsIs.Location = new Point(10, 49);
            this.rdoLeaveDateAsIs.Name = "rdoLeaveDateAsIs";
            this.rdoLeaveDateAsIs.Size = new Size(180, 20);
            this.rdoLeaveDateAsIs.TabIndex = 1;
            this.rdoLeaveDateAsIs.TabStop = true;
            this.rdoLeaveDateAsIs.Text = "Do not change photo date";
            this.rdoLeaveDateAsIs.UseVisualStyleBackColor = true;
            // 
            // rdoBlankOutDate
            // 
            this.rdoBlankOutDate.AutoSize = true;
            this.rdoBlankOutDate.Location = new Point(10, 21);
            this.rdoBlankOutDate.Name = "rdoBlankOutDate";
            this.rdoBlankOutDate.Size = new Size(191, 20);
            this.rdoBlankOutDate.TabIndex = 0;
            this.rdoBlankOutDate.TabStop = true;
            this.rdoBlankOutDate.Text = "Blank out current photo date";
            this.rdoBlankOutDate.UseVisualStyleBackColor = true;
            // 
            // btnOutputData
            // 
            this.btnOutputData.Enabled = false;
            this.btnOutputData.Location = new Point(58, 590);
            this.btnOutputData.Name = "btnOutputData";
            this.btnOutputData.Size = new Size(179, 52);
            this.btnOutputData.TabIndex = 15;
            this.btnOutputData.Text = "Output Data";
            this.btnOutputData.UseVisualStyleBackColor = true;
            this.btnOutputData.Visible = false;
            this.btnOutputData.Click += new EventHandler(this.btnOutputData_Click);
            // 
            // rdoLifeTouchImport
            // 
            this.rdoLifeTouchImport.AutoSize = true;
            this.rdoLifeTouchImport.Location = new Point(199, 28);
            this.rdoLifeTouchImport.Name = "rdoLifeTouchImport";
            this.rdoLifeTouchImport.Size = new Size(119, 20);
            this.rdoLifeTouchImport.TabIndex = 1;
            this.rdoLifeTouchImport.Text = "Lifetouch Import";
            this.rdoLifeTouchImport.UseVisualStyleBackColor = true;
            this.rdoLifeTouchImport.Click += new EventHandler(this.rdoExportOptionChosen_Click);
            // 
            // pnlReportWho
            // 
            this.pnlReportWho.BorderStyle = BorderStyle.FixedSingle;
            this.pnlReportWho.Controls.Add(this.cboReportWho);
            this.pnlReportWho.Controls.Add(this.label2);
            this.pnlReportWho.Controls.Add(this.lblReportWhoDisplayText);
            this.pnlReportWho.Location = new Point(13, 63);
            this.pnlReportWho.Name = "pnlReportWho";
            this.pnlReportWho.Size = new Size(305, 90);
            this.pnlReportWho.TabIndex = 22;
            this.pnlReportWho.Visible = false;
            // 
            // cboReportWho
            // 
            this.cboReportWho.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReportWho.FormattingEnabled = true;
            this.cboReportWho.Location = new Point(18, 47);
            this.cboReportWho.MaxDropDownItems = 10;
            this.cboReportWho.Name = "cboReportWho";
            this.cboReportWho.Size = new Size(268, 24);
            this.cboReportWho.TabIndex = 0;
            this.cboReportWho.SelectedIndexChanged += new EventHandler(this.cboReportWho_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Blue;
            this.label2.Location = new Point(15, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(31, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Who";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblReportWhoDisplayText
            // 
            this.lblReportWhoDisplayText.AutoEllipsis = true;
            this.lblReportWhoDisplayText.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblReportWhoDisplayText.ForeColor = Color.SeaGreen;
            this.lblReportWhoDisplayText.Location = new Point(60, 16);
            this.lblReportWhoDisplayText.Name = "lblReportWhoDisplayText";
            this.lblReportWhoDisplayText.Size = new Size(234, 21);
            this.lblReportWhoDisplayText.TabIndex = 1;
            this.lblReportWhoDisplayText.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // rdoLifeTouchExport
            // 
            this.rdoLifeTouchExport.AutoSize = true;
            this.rdoLifeTouchExport.Location = new Point(13, 28);
            this.rdoLifeTouchExport.Name = "rdoLifeTouchExport";
            this.rdoLifeTouchExport.Size = new Size(120, 20);
            this.rdoLifeTouchExport.TabIndex = 0;
            this.rdoLifeTouchExport.Text = "Lifetouch Export";
            this.rdoLifeTouchExport.UseVisualStyleBackColor = true;
            this.rdoLifeTouchExport.Click += new EventHandler(this.rdoExportOptionChosen_Click);
            // 
            // tlpShowImagesWithName
            // 
            this.tlpShowImagesWithName.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tlpShowImagesWithName.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tlpShowImagesWithName.ColumnCount = 3;
            this.tlpShowImagesWithName.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tlpShowImagesWithName.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tlpShowImagesWithName.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tlpShowImagesWithName.Controls.Add(this.rtxtChurchInfo, 1, 4);
            this.tlpShowImagesWithName.Controls.Add(this.rtxtResultsOfComparisonA, 0, 4);
            this.tlpShowImagesWithName.Controls.Add(this.pbxNewImage00, 2, 0);
            this.tlpShowImagesWithName.Controls.Add(this.pbxNewImage01, 2, 1);
            this.tlpShowImagesWithName.Controls.Add(this.pbxNewImage02, 2, 2);
            this.tlpShowImagesWithName.Controls.Add(this.pbxOldImage00, 0, 0);
            this.tlpShowImagesWithName.Controls.Add(this.pbxOldImage01, 0, 1);
            this.tlpShowImagesWithName.Controls.Add(this.pbxOldImage02, 0, 2);
            this.tlpShowImagesWithName.Controls.Add(this.lblName4Image00, 1, 0);
            this.tlpShowImagesWithName.Controls.Add(this.lblName4Image01, 1, 1);
            this.tlpShowImagesWithName.Controls.Add(this.lblName4Image02, 1, 2);
            this.tlpShowImagesWithName.Controls.Add(this.btnExamineImages, 1, 3);
            this.tlpShowImagesWithName.Controls.Add(this.btnDisplayNextSetOfImages, 2, 3);
            this.tlpShowImagesWithName.Controls.Add(this.btnDisplayPreviousSetOfImages, 0, 3);
            this.tlpShowImagesWithName.Controls.Add(this.rtxtResultsOfComparisonB, 2, 4);
            this.tlpShowImagesWithName.Location = new Point(368, 60);
            this.tlpShowImagesWithName.Name = "tlpShowImagesWithName";
            this.tlpShowImagesWithName.RowCount = 5;
            this.tlpShowImagesWithName.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33332F));
            this.tlpShowImagesWithName.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334F));
            this.tlpShowImagesWithName.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334F));
            this.tlpShowImagesWithName.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpShowImagesWithName.RowStyles.Add(new RowStyle(SizeType.Absolute, 75F));
            this.tlpShowImagesWithName.Size = new Size(961, 534);
            this.tlpShowImagesWithName.TabIndex = 19;
            this.tlpShowImagesWithName.Visible = false;
            // 
            // rtxtChurchInfo
            // 
            this.rtxtChurchInfo.Location = new Point(339, 460);
            this.rtxtChurchInfo.Name = "rtxtChurchInfo";
            this.rtxtChurchInfo.Size = new Size(281, 70);
            this.rtxtChurchInfo.TabIndex = 15;
            this.rtxtChurchInfo.Text = "";
            // 
            // rtxtResultsOfComparisonA
            // 
            this.rtxtResultsOfComparisonA.Location = new Point(4, 460);
            this.rtxtResultsOfComparisonA.Name = "rtxtResultsOfComparisonA";
            this.rtxtResultsOfComparisonA.Size = new Size(328, 70);
            this.rtxtResultsOfComparisonA.TabIndex = 13;
            this.rtxtResultsOfComparisonA.Text = "";
            // 
            // pbxNewImage00
            // 
            this.pbxNewImage00.Dock = DockStyle.Fill;
            this.pbxNewImage00.Location = new Point(627, 4);
            this.pbxNewImage00.Name = "pbxNewImage00";
            this.pbxNewImage00.Size = new Size(330, 134);
            this.pbxNewImage00.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbxNewImage00.TabIndex = 0;
            this.pbxNewImage00.TabStop = false;
            this.pbxNewImage00.Click += new EventHandler(this.RotateImage90DegreesClockWise);
            // 
            // pbxNewImage01
            // 
            this.pbxNewImage01.Dock = DockStyle.Fill;
            this.pbxNewImage01.Location = new Point(627, 145);
            this.pbxNewImage01.Name = "pbxNewImage01";
            this.pbxNewImage01.Size = new Size(330, 135);
            this.pbxNewImage01.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbxNewImage01.TabIndex = 1;
            this.pbxNewImage01.TabStop = false;
            this.pbxNewImage01.Click += new EventHandler(this.RotateImage90DegreesClockWise);
            // 
            // pbxNewImage02
            // 
            this.pbxNewImage02.Dock = DockStyle.Fill;
            this.pbxNewImage02.Location = new Point(627, 287);
            this.pbxNewImage02.Name = "pbxNewImage02";
            this.pbxNewImage02.Size = new Size(330, 135);
            this.pbxNewImage02.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbxNewImage02.TabIndex = 2;
            this.pbxNewImage02.TabStop = false;
            this.pbxNewImage02.Click += new EventHandler(this.RotateImage90DegreesClockWise);
            // 
            // pbxOldImage00
            // 
            this.pbxOldImage00.Dock = DockStyle.Fill;
            this.pbxOldImage00.Location = new Point(4, 4);
            this.pbxOldImage00.Name = "pbxOldImage00";
            this.pbxOldImage00.Size = new Size(328, 134);
            this.pbxOldImage00.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbxOldImage00.TabIndex = 3;
            this.pbxOldImage00.TabStop = false;
            this.pbxOldImage00.Click += new EventHandler(this.RotateImage90DegreesClockWise);
            // 
            // pbxOldImage01
            // 
            this.pbxOldImage01.Dock = DockStyle.Fill;
            this.pbxOldImage01.Location = new Point(4, 145);
            this.pbxOldImage01.Name = "pbxOldImage01";
            this.pbxOldImage01.Size = new Size(328, 135);
            this.pbxOldImage01.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbxOldImage01.TabIndex = 4;
            this.pbxOldImage01.TabStop = false;
            this.pbxOldImage01.Click += new EventHandler(this.RotateImage90DegreesClockWise);
            // 
            // pbxOldImage02
            // 
            this.pbxOldImage02.Dock = DockStyle.Fill;
            this.pbxOldImage02.Location = new Point(4, 287);
            this.pbxOldImage02.Name = "pbxOldImage02";
            this.pbxOldImage02.Size = new Size(328, 135);
            this.pbxOldImage02.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbxOldImage02.TabIndex = 5;
            this.pbxOldImage02.TabStop = false;
            this.pbxOldImage02.Click += new EventHandler(this.RotateImage90DegreesClockWise);
            // 
            // lblName4Image00
            // 
            this.lblName4Image00.ImageAlign = ContentAlignment.TopCenter;
            this.lblName4Image00.Location = new Point(339, 1);
            this.lblName4Image00.Name = "lblName4Image00";
            this.lblName4Image00.Size = new Size(281, 140);
            this.lblName4Image00.TabIndex = 6;
            this.lblName4Image00.Text = "Name";
            this.lblName4Image00.TextAlign = ContentAlignment.MiddleCenter;
            this.lblName4Image00.Click += new EventHandler(this.DeselectOrSelectImage4Import);
            // 
            // lblName4Image01
            // 
            this.lblName4Image01.AutoSize = true;
            this.lblName4Image01.Dock = DockStyle.Fill;
            this.lblName4Image01.ImageAlign = ContentAlignment.TopCenter;
            this.lblName4Image01.Location = new Point(339, 142);
            this.lblName4Image01.Name = "lblName4Image01";
            this.lblName4Image01.Size = new Size(281, 141);
            this.lblName4Image01.TabIndex = 7;
            this.lblName4Image01.Text = "Name";
            this.lblName4Image01.TextAlign = ContentAlignment.MiddleCenter;
            this.lblName4Image01.Click += new EventHandler(this.DeselectOrSelectImage4Import);
            // 
            // lblName4Image02
            // 
            this.lblName4Image02.AutoSize = true;
            this.lblName4Image02.Dock = DockStyle.Fill;
            this.lblName4Image02.ImageAlign = ContentAlignment.TopCenter;
            this.lblName4Image02.Location = new Point(339, 284);
            this.lblName4Image02.Name = "lblName4Image02";
            this.lblName4Image02.Size = new Size(281, 141);
            this.lblName4Image02.TabIndex = 8;
            this.lblName4Image02.Text = "Name";
            this.lblName4Image02.TextAlign = ContentAlignment.MiddleCenter;
            this.lblName4Image02.Click += new EventHandler(this.DeselectOrSelectImage4Import);
            // 
            // btnExamineImages
            // 
            this.btnExamineImages.Dock = DockStyle.Fill;
            this.btnExamineImages.Location = new Point(339, 429);
            this.btnExamineImages.Name = "btnExamineImages";
            this.btnExamineImages.Size = new Size(281, 24);
            this.btnExamineImages.TabIndex = 9;
            this.btnExamineImages.UseVisualStyleBackColor = true;
            this.btnExamineImages.Click += new EventHandler(this.btnExamineImages_Click);
            // 
            // btnDisplayNextSetOfImages
            // 
            this.btnDisplayNextSetOfImages.Dock = DockStyle.Fill;
            this.btnDisplayNextSetOfImages.Enabled = false;
            this.btnDisplayNextSetOfImages.Location = new Point(627, 429);
            this.btnDisplayNextSetOfImages.Name = "btnDisplayNextSetOfImages";
            this.btnDisplayNextSetOfImages.Size = new Size(330, 24);
            this.btnDisplayNextSetOfImages.TabIndex = 10;
            this.btnDisplayNextSetOfImages.Text = "Next Set of Images";
            this.btnDisplayNextSetOfImages.UseVisualStyleBackColor = true;
            this.btnDisplayNextSetOfImages.Click += new EventHandler(this.btnDisplayNextSetOfImages_Click);
            // 
            // btnDisplayPreviousSetOfImages
            // 
            this.btnDisplayPreviousSetOfImages.Dock = DockStyle.Fill;
            this.btnDisplayPreviousSetOfImages.Enabled = false;
            this.btnDisplayPreviousSetOfImages.Location = new Point(4, 429);
            this.btnDisplayPreviousSetOfImages.Name = "btnDisplayPreviousSetOfImages";
            this.btnDisplayPreviousSetOfImages.Size = new Size(328, 24);
            this.btnDisplayPreviousSetOfImages.TabIndex = 11;
            this.btnDisplayPreviousSetOfImages.Text = "Previous Set of Images";
            this.btnDisplayPreviousSetOfImages.UseVisualStyleBackColor = true;
            this.btnDisplayPreviousSetOfImages.Click += new EventHandler(this.btnDisplayPreviousSetOfImages_Click);
            // 
            // rtxtResultsOfComparisonB
            // 
            this.rtxtResultsOfComparisonB.Location = new Point(627, 460);
            this.rtxtResultsOfComparisonB.Name = "rtxtResultsOfComparisonB";
            this.rtxtResultsOfComparisonB.Size = new Size(328, 70);
            this.rtxtResultsOfComparisonB.TabIndex = 14;
            this.rtxtResultsOfComparisonB.Text = "";
            // 
            // lblCurrentImageListings
            // 
            this.lblCurrentImageListings.AutoSize = true;
            this.lblCurrentImageListings.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentImageListings.Location = new Point(487, 41);
            this.lblCurrentImageListings.Name = "lblCurrentImageListings";
            this.lblCurrentImageListings.Size = new Size(105, 16);
            this.lblCurrentImageListings.TabIndex = 20;
            this.lblCurrentImageListings.Text = "Current Images";
            this.lblCurrentImageListings.Visible = false;
            // 
            // lblImagesFromLifetouchListing
            // 
            this.lblImagesFromLifetouchListing.AutoSize = true;
            this.lblImagesFromLifetouchListing.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblImagesFromLifetouchListing.Location = new Point(1070, 41);
            this.lblImagesFromLifetouchListing.Name = "lblImagesFromLifetouchListing";
            this.lblImagesFromLifetouchListing.Size = new Size(150, 16);
            this.lblImagesFromLifetouchListing.TabIndex = 21;
            this.lblImagesFromLifetouchListing.Text = "Images from Lifetouch";
            this.lblImagesFromLifetouchListing.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = Color.Gold;
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.Black;
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(354, 26);
            this.lblHeader.TabIndex = 23;
            this.lblHeader.Text = "Lifetouch Import / Export";
            this.lblHeader.TextAlign = ContentAlignment.MiddleLeft;
            this.lblHeader.MouseDown += new MouseEventHandler(this.lblHeader_MouseDown);
            this.lblHeader.MouseMove += new MouseEventHandler(this.lblHeader_MouseMove);
            this.lblHeader.MouseUp += new MouseEventHandler(this.lblHeader_MouseUp);
            // 
            // lblCancel
            // 
            this.lblCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblCancel.BackColor = Color.Gold;
            this.lblCancel.Cursor = Cursors.Hand;
            this.lblCancel.Font = new Font("Arial", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblCancel.ForeColor = Color.DarkRed;
            this.lblCancel.Location = new Point(303, 0);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new Size(51, 24);
            this.lblCancel.TabIndex = 24;
            this.lblCancel.Text = "Close     ";
            this.lblCancel.TextAlign = ContentAlignment.MiddleRight;
            this.lblCancel.Click += new EventHandler(this.lblCancel_Click_1);
            // 
            // chkDoNotImportSelectedImages
            // 
            this.chkDoNotImportSelectedImages.AutoSize = true;
            this.chkDoNotImportSelectedImages.Checked = true;
            this.chkDoNotImportSelectedImages.CheckState = CheckState.Checked;
            this.chkDoNotImportSelectedImages.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkDoNotImportSelectedImages.Location = new Point(668, 600);
            this.chkDoNotImportSelectedImages.Name = "chkDoNotImportSelectedImages";
            this.chkDoNotImportSelectedImages.Size = new Size(197, 22);
            this.chkDoNotImportSelectedImages.TabIndex = 23;
            this.chkDoNotImportSelectedImages.Text = "Do NOT Import Photos: 0";
            this.chkDoNotImportSelectedImages.UseVisualStyleBackColor = true;
            this.chkDoNotImportSelectedImages.Visible = false;
            // 
            // pbrShowStatusBar
            // 
            this.pbrShowStatusBar.Dock = DockStyle.Bottom;
            this.pbrShowStatusBar.Location = new Point(0, 729);
            this.pbrShowStatusBar.Name = "pbrShowStatusBar";
            this.pbrShowStatusBar.Size = new Size(354, 23);
            this.pbrShowStatusBar.TabIndex = 25;
            // 
            // lblNotImportingRecordsInstruction
            // 
            this.lblNotImportingRecordsInstruction.AutoSize = true;
            this.lblNotImportingRecordsInstruction.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNotImportingRecordsInstruction.Location = new Point(516, 625);
            this.lblNotImportingRecordsInstruction.Name = "lblNotImportingRecordsInstruction";
            this.lblNotImportingRecordsInstruction.Size = new Size(712, 18);
            this.lblNotImportingRecordsInstruction.TabIndex = 26;
            this.lblNotImportingRecordsInstruction.Text = "To select a record not to import from Lifetouch; click on the Person/Household name in the center column. ";
            this.lblNotImportingRecordsInstruction.Visible = false;
            // 
            // btnShowAllImages
            // 
            this.btnShowAllImages.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnShowAllImages.Location = new Point(696, 669);
            this.btnShowAllImages.Name = "btnShowAllImages";
            this.btnShowAllImages.Size = new Size(289, 24);
            this.btnShowAllImages.TabIndex = 27;
            this.btnShowAllImages.Text = "Set at Runtime";
            this.btnShowAllImages.UseVisualStyleBackColor = true;
            this.btnShowAllImages.Visible = false;
            this.btnShowAllImages.Click += new EventHandler(this.btnShowAllImages_Click);
            // 
            // chkAllProblems2DoNotImport
            // 
            this.chkAllProblems2DoNotImport.AutoSize = true;
            this.chkAllProblems2DoNotImport.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkAllProblems2DoNotImport.Location = new Point(991, 669);
            this.chkAllProblems2DoNotImport.Name = "chkAllProblems2DoNotImport";
            this.chkAllProblems2DoNotImport.Size = new Size(331, 22);
            this.chkAllProblems2DoNotImport.TabIndex = 28;
            this.chkAllProblems2DoNotImport.Text = "Set all Non-Matched records to Do Not Import";
            this.chkAllProblems2DoNotImport.UseVisualStyleBackColor = true;
            this.chkAllProblems2DoNotImport.Visible = false;
            this.chkAllProblems2DoNotImport.Click += new EventHandler(this.chkAllProblems2DoNotImport_Click);
            // 
            // lblNotImportingRecordsInstruction_02
            // 
            this.lblNotImportingRecordsInstruction_02.AutoSize = true;
            this.lblNotImportingRecordsInstruction_02.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblNotImportingRecordsInstruction_02.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNotImportingRecordsInstruction_02.Location = new Point(610, 648);
            this.lblNotImportingRecordsInstruction_02.Name = "lblNotImportingRecordsInstruction_02";
            this.lblNotImportingRecordsInstruction_02.Size = new Size(560, 18);
            this.lblNotImportingRecordsInstruction_02.TabIndex = 29;
            this.lblNotImportingRecordsInstruction_02.Text = "Then before importing the Lifetouch photos,  click on \"Save current work\"";
            this.toolTip1.SetToolTip(this.lblNotImportingRecordsInstruction_02, resources.GetString("lblNotImportingRecordsInstruction_02.ToolTip"));
            this.lblNotImportingRecordsInstruction_02.Visible = false;
            // 
            // frmU_ExportImportLifetouch
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(354, 752);
            this.ControlBox = false;
            this.Controls.Add(this.lblNotImportingRecordsInstruction_02);
            this.Controls.Add(this.chkAllProblems2DoNotImport);
            this.Controls.Add(this.btnShowAllImages);
            this.Controls.Add(this.lblNotImportingRecordsInstruction);
            this.Controls.Add(this.pbrShowStatusBar);
            this.Controls.Add(this.chkDoNotImportSelectedImages);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblImagesFromLifetouchListing);
            this.Controls.Add(this.lblCurrentImageListings);
            this.Controls.Add(this.tlpShowImagesWithName);
            this.Controls.Add(this.gbxExportOptions);
            this.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmU_ExportImportLifetouch";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Shown += new EventHandler(this.frmU_ExportImportLifetouch_Shown);
            this.gbxLifetouchExportOptions.ResumeLayout(false);
            this.gbxLifetouchExportOptions.PerformLayout();
            this.gbxExportOptions.ResumeLayout(false);
            this.gbxExportOptions.PerformLayout();
            this.gbxLifetouchImportOptions.ResumeLayout(false);
            this.gbxLifetouchImportOptions.PerformLayout();
            this.pnlReportWho.ResumeLayout(false);
            this.pnlReportWho.PerformLayout();
            this.tlpShowImagesWithName.ResumeLayout(false);
            this.tlpShowImagesWithName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNewImage00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNewImage01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNewImage02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOldImage00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOldImage01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOldImage02)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Nested Classes

        /// <summary>
        /// Person field list in which each row is {name read back, value, view column}. Column 2
        /// builds the SELECT list with column 0 as the alias, and column 1 takes the current row's
        /// value. One instance is made per person, and the row order fixes the position constants.
        /// </summary>
        public class PersonFieldClass
        {
            /// <summary>
            /// For example, {"IsConfirmed","","IsChurchDefined1"} selects "IsChurchDefined1 AS
            /// IsConfirmed", which is read back as IsConfirmed.
            /// </summary>
            public string[,] ArrayListing = new string[,]
            {
                { "HouseID", "", "HouseID" },
                { "FirstName", "", "FirstName" },
                { "MiddleName", "", "MiddleName" },
                { "LastName", "", "LastName" },
                { "Preferredname", "", "Preferredname" },
                { "FamilySequence", "", "HouseholdPosition" },
                { "Sex", "", "Sex" },
                { "BirthDate", "", "BirthDate" },
                { "IsMember", "", "IsMember" },
                { "ChurchParticipation", "", "ChurchParticipation" },
                { "RemovedBy", "", "RemovedBy" },
                { "RemovedDate", "", "RemovedDate" },
                { "IsBaptized", "", "IsBaptized" },
                { "IsConfirmed", "", "IsChurchDefined1" },
                { "MaritalStatus", "", "MaritalStatus" },
                { "WeddingDate", "", "WeddingDate" },
                { "MembershipCode", "", "MembershipCode" },
                { "EmailPersonal", "", "VisiblePersonalEmail" },
                { "EmailWork", "", "VisibleWorkEmail" },
                { "PhotoFilename", "", "PhotoFilename" },
                { "PhotoDate", "", "PhotoDate" },
                { "CellPhone", "", "CellPhone" },
                { "CellPhoneIsPrivate", "", "CellPhoneIsPrivate" },
                { "PersonAltAddress1", "", "PersonAlt1Address1" },
                { "PersonAltAddress2", "", "PersonAlt1Address2" },
                { "PersonAltCity", "", "PersonAlt1City" },
                { "PersonAltState", "", "PersonAlt1State" },
                { "PersonAltPostalCode", "", "PersonAlt1PostalCode" },
                { "PersonAltCountry", "", "PersonAlt1Country" },
                { "PersonAltPhone", "", "PersonAlt1Phone1" },
                { "PersonID", "", "PersonID" }
            };

            public string sPhotoFileName = "";

            public PersonFieldClass()
            {
            }
        }

        /// <summary>
        /// Household field list with the same {name, value, view column} layout, plus the PersonIDs
        /// of the household.
        /// </summary>
        public class HouseFieldClass
        {
            /// <summary>
            /// For example, {"HousePhone","","VisibleHomePhone1"} yields "VisibleHomePhone1 AS
            /// HousePhone"; a value of "(private)" is stored blank.
            /// </summary>
            public string[,] ArrayListing = new string[,]
            {
                { "HouseholdName", "", "HouseholdName" },
                { "EmailAddress", "", "EmailAddress" },
                { "EmailAddressIsUnlisted", "", "EmailAddressIsPrivate" },
                { "HouseAddress1", "", "PrimaryAddress1" },
                { "HouseAddress2", "", "PrimaryAddress2" },
                { "HouseCity", "", "PrimaryCity" },
                { "HouseState", "", "PrimaryState" },
                { "HousePostalCode", "", "PrimaryPostalCode" },
                { "HouseCountry", "", "PrimaryCountry" },
                { "HousePhone", "", "VisibleHomePhone1" },
                { "HouseAltAddress1", "", "HouseAlt1Address1" },
                { "HouseAltAddress2", "", "HouseAlt1Address2" },
                { "HouseAltCity", "", "HouseAlt1City" },
                { "HouseAltState", "", "HouseAlt1State" },
                { "HouseAltPostalCode", "", "HouseAlt1PostalCode" },
                { "HouseAltCountry", "", "HouseAlt1Country" },
                { "HouseAltPhone", "", "HouseAlt1Phone1" },
                { "PhotoFilename", "", "PhotoFilename" },
                { "PhotoDate", "", "PhotoDate" },
                { "HouseID", "", "HouseID" }
            };

            public string sPhotoFileName = "";
            /// <summary>
            /// PersonIDs in the order the person view returned them. The export and the first-name
            /// builder walk this list.
            /// </summary>
            public List<long> lPIDs = new List<long>();

            public HouseFieldClass()
            {
            }
        }

        /// <summary>
        /// One parsed type-5 line and its planned import.
        /// </summary>
        public class LifeTouchImportClass
        {
            public int iRowDescriptor;
            /// <summary>
            /// ID1 and ID2 come from columns 1 and 2. For people, ID1 is the PersonID and ID2 the
            /// HouseID used in the update's extra condition and in the household lookup.
            /// </summary>
            public long iID_1;
            public long iID_2;
            /// <summary>
            /// Full path of the source image under DProster.
            /// </summary>
            public string sImageName;
            public string sCode;
            public string LName;
            public string FName;
            /// <summary>
            /// Generated name written to PhotoFilename; the next field holds its full path in
            /// SS-Photos.
            /// </summary>
            public string sNewImageName;
            public string sNewFullImageName;
            /// <summary>
            /// Table and key column, chosen from the generated name's first letter.
            /// </summary>
            public string sTable2Update;
            public string sPrimaryKey4Table;
            public bool bProblemWithThisRecord;
            public string sLineFromLCD;
            /// <summary>
            /// Starts true, and is cleared by exclusion, duplicate detection and failed imports.
            /// The work file lists the records where it is false.
            /// </summary>
            public bool bImportThisImage = true;

            public LifeTouchImportClass()
            {
            }
        }

        #endregion
    }
}
