/*
 * Lets a user pick, paste or reload a photo for a person (PhotoFor 0) or household (PhotoFor 1)
 * record and crop a square from it. The results are written as bitmap files, and the description,
 * date and default size go back to the caller through properties. The constructor builds the three
 * file names, and on Load SetUpUI fills the size combo before LoadData and LoadSSPhotos show any
 * stored files. Loading or pasting puts the same picture in four boxes and resizes picSource to
 * its shape. Dragging in picSource draws a square sized by the crop spinner, and releasing the
 * button copies that area into the large and small boxes.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.IO;

namespace ShepherdsStaffCentral {

  public partial class frmM_PhotoManager : Form {

    #region Property procedures

    /// <summary>
    /// Key passed to BuildPhotoFilenames, and the PersonID (PhotoFor 0) or HouseID (PhotoFor 1)
    /// parameter when a description is built.
    /// </summary>
    public int RecordID { get; set; }
    /// <summary>
    /// Selects the query in BuildPhotoDescription: 0 reads one person and 1 reads a household's
    /// members; any other value leaves the description untouched.
    /// </summary>
    public byte PhotoFor { get; set; }
    /// <summary>
    /// The three file names are relative names appended to the folder returned by
    /// SS_System.GetPhotoFilePath when loading, saving and deleting; btnDelete sets them to null.
    /// </summary>
    public string PhotoFilenameOriginal { get; set; }
    public string PhotoFilenameLargeSquare { get; set; }
    public string PhotoFilenameSmallSquare { get; set; }
    /// <summary>
    /// Holds a combo key from SetUpUI: 1 is the large square, 0 the small square and 2 the original
    /// image.
    /// </summary>
    public int DefaultImageSize { get; set; }
    /// <summary>
    /// Null means no date; SaveData replaces it with the parsed text of the date box.
    /// </summary>
    public DateTime? PhotoDate { get; set; }
    public string PhotoDescription { get; set; }

    #endregion // Property procedures

    #region Class-level variables

    /// <summary>
    /// Latest crop square in picSource client coordinates, written by MouseMove and read by
    /// MouseUp; it keeps its value from one drag to the next.
    /// </summary>
    private Rectangle mrectCropArea;
    /// <summary>
    /// Position of the last mouse-down inside picSource.
    /// </summary>
    private Point mptCurrent;
    /// <summary>
    /// Set by GetAspectRatioOfOriginal: 0 portrait, 1 landscape, 2 square.
    /// </summary>
    private int mintOrientation;
    /// <summary>
    /// Short side divided by long side, so it lies between 0 and 1, with 1 for a square.
    /// </summary>
    private double mdblAspectRatio;
    /// <summary>
    /// Display size chosen for picSource from the aspect-ratio band.
    /// </summary>
    private int mintThisWidth;
    private int mintThisHeight;

    #endregion // Class-level variables

    #region Constructors

    public frmM_PhotoManager() {
      InitializeComponent();
    }

    /// <summary>
    /// The properties are set before InitializeComponent, and the Load event reads them later. With
    /// a record ID of 0 the message is shown and the constructor returns before
    /// BuildPhotoFilenames, so the three filename properties stay unset.
    /// </summary>
    public frmM_PhotoManager(int intRecordID, byte bytPhotoFor, int intDefaultImageSize, DateTime? dtePhotoDate, string strPhotoDescription) {
      RecordID = intRecordID;
      PhotoFor = bytPhotoFor;
      DefaultImageSize = intDefaultImageSize;
      PhotoDate = dtePhotoDate;
      PhotoDescription = strPhotoDescription;
      InitializeComponent();
      string strOriginal = string.Empty;
      string strLargeSquare = string.Empty;
      string strSmallSquare = string.Empty;
      if (intRecordID == 0) {
        SS_Messaging.DisplayMsg("Internal error!  No record ID provided.", "Error...");
        return;
      }
      // Fills the three names through ref arguments, from the record ID and PhotoFor.
      Cls_Photo.BuildPhotoFilenames(intRecordID, bytPhotoFor, ref strOriginal, ref strLargeSquare, ref strSmallSquare);
      PhotoFilenameOriginal = strOriginal;
      PhotoFilenameLargeSquare = strLargeSquare;
      PhotoFilenameSmallSquare = strSmallSquare;
    }

    #endregion // Constructors

    #region Control events

    /// <summary>
    /// SetUpUI must run first so that the combo has items before LoadData tries to select
    /// DefaultImageSize in it.
    /// </summary>
    private void frmM_PhotoManager_Load(object sender, EventArgs e) {
      SetUpUI();
      LoadData();
    }

    /// <summary>
    /// The button's DialogResult of Cancel, set in the designer, closes the dialog, so this handler
    /// adds nothing.
    /// </summary>
    private void btnCancel_Click(object sender, System.EventArgs e) {
    }

    private void btnFile_Click(object sender, EventArgs e) {
      try {
        //Display the picture-selection form.
        string strInitialFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonPictures);
        // Opens in the shared Pictures folder and accepts one existing jpg, png or bmp file;
        // RestoreDirectory resets the process's current directory after the dialog closes.
        using (OpenFileDialog openPhotoDialog = new OpenFileDialog()) {
          openPhotoDialog.Title = "Select a photo...";
          openPhotoDialog.Multiselect = false;
          openPhotoDialog.ReadOnlyChecked = true;
          openPhotoDialog.CheckFileExists = true;
          openPhotoDialog.CheckPathExists = true;
          openPhotoDialog.DefaultExt = "jpg";
          openPhotoDialog.Filter = "jpeg|*.jpg|png|*.png|Bitmap|*.bmp";
          openPhotoDialog.InitialDirectory = strInitialFolderPath;
          openPhotoDialog.AutoUpgradeEnabled = false;
          openPhotoDialog.RestoreDirectory = true;
          if (openPhotoDialog.ShowDialog() == DialogResult.OK) {
            LoadPhotoFromFile(openPhotoDialog.FileName);
          }
        }
      }
      catch (Exception ex) {
        // Exceptions are passed to SS_ErrorHandling.ProcessError along with the class and method
        // names taken by reflection, so the form keeps running.
        SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
    }

    private void btnHelp_Click(object sender, EventArgs e) {
      SS_Help.LaunchHelp(SS_Help.WebHelpID_M_PhotoEditorManager, false);
    }

    /// <summary>
    /// Each box gets its own Bitmap copy of the clipboard image, so disposing one of them, as
    /// picSource_MouseUp does with the square boxes, leaves the others intact.
    /// GetAspectRatioOfOriginal runs after picOriginal is set, because AutoSize makes that box's
    /// size follow the new image.
    /// </summary>
    private void btnPaste_Click(object sender, EventArgs e) {
      if (Clipboard.ContainsImage()) {
        picOriginal.SizeMode = PictureBoxSizeMode.AutoSize;
        picOriginal.Image = new System.Drawing.Bitmap(Clipboard.GetImage());
        GetAspectRatioOfOriginal(picOriginal);
        picSource.SizeMode = PictureBoxSizeMode.Zoom;
        picSource.Image = new System.Drawing.Bitmap(Clipboard.GetImage());
        picLargeSquare.SizeMode = PictureBoxSizeMode.Zoom;
        picLargeSquare.Image = new System.Drawing.Bitmap(Clipboard.GetImage());
        picSmallSquare.SizeMode = PictureBoxSizeMode.Zoom;
        picSmallSquare.Image = new System.Drawing.Bitmap(Clipboard.GetImage());
      }
      else {
        SS_Messaging.DisplayInfoMsg("There is no image in the Windows clipboard.", "Nothing to paste...");
      }
    }

    private void btnSave_Click(object sender, EventArgs e) {
      // Because of short-circuit evaluation, SaveData runs only when ValidateData passes.
      // DialogResult OK, which closes the modal form, is set only when both return true.
      if (ValidateData() && SaveData()) {
        //Return up to caller.
        this.DialogResult = DialogResult.OK;
      }
    }

    #endregion // Control events

    #region picSource events

    private void picSource_MouseDown(object sender, MouseEventArgs e) {
      try {
        // The cross cursor marks a crop drag, and MouseUp restores the default cursor in its
        // finally block.
        picSource.Cursor = Cursors.Cross;
        mptCurrent = e.Location;
      }
      catch (Exception ex) {
        SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
    }

    private void picSource_MouseMove(object sender, MouseEventArgs e) {
      try {
        if (e.Button == MouseButtons.Left) {
          // Repainting first erases the square drawn on the previous move, because a drawing made
          // through CreateGraphics is not kept by the control.
          picSource.Refresh();
          using (Graphics g = picSource.CreateGraphics()) {
            // The square is centred on the cursor. With a diameter of 280 and the cursor at (200,
            // 150), the rectangle is (60, 10, 280, 280); the int cast is applied before the
            // division by 2.
            mrectCropArea = GetFocusRectangle(e.Location.X - (int) this.updnClippingDiameter.Value / 2, e.Location.Y - (int)this.updnClippingDiameter.Value / 2);
            g.DrawRectangle(Pens.Maroon, mrectCropArea);
          }
        }
      }
      catch (Exception ex) {
        SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
    }

    private void picSource_MouseUp(object sender, MouseEventArgs e) {
      // Records the last step reached and is passed to ProcessError, so an error report shows
      // which step failed.
      int intFunctionPoint = 100;
      try {
        //Exit if user didn't get a valid rectangle.
        if (mrectCropArea.Width == 0 || mrectCropArea.Height == 0) {
          // mrectCropArea starts as an empty rectangle, so a click before any drag returns here.
          // After a drag it keeps the last square, so a later plain click crops that square again.
          return;
        }
        // A square centred near the top or left edge starts at a negative coordinate. It is moved
        // to 0 with its size kept, so it shifts rather than shrinks: a cursor X of 100 with a
        // diameter of 280 gives a Left of -40, which becomes 0.
        if (mrectCropArea.Left < 0 || mrectCropArea.Top < 0) {
          intFunctionPoint = 110;
          if (mrectCropArea.Left < 0) {
            mrectCropArea = new Rectangle(0, mrectCropArea.Y, mrectCropArea.Width, mrectCropArea.Height);
          }
          if (mrectCropArea.Top < 0) {
            mrectCropArea = new Rectangle(mrectCropArea.X, 0, mrectCropArea.Width, mrectCropArea.Height);
          }
        }
        //First step:  save the cropped sample to the large square picturebox.
        intFunctionPoint = 115;
        // The target is the large box's client area, and DrawImage below scales the crop square
        // into it; a 280-pixel square, for example, shrinks to fit the box of about 240 pixels.
        Rectangle ctlTarget = picLargeSquare.ClientRectangle;
        intFunctionPoint = 120;
        Bitmap bmpCropped = new Bitmap(ctlTarget.Width, ctlTarget.Height);
        intFunctionPoint = 125;
        // DrawToBitmap captures picSource as displayed, with its Zoom scaling. The crop rectangle,
        // which is in control coordinates, therefore lines up with the captured pixels and not
        // with the original image's pixels.
        Bitmap bmpSourcePic = new Bitmap(picSource.ClientSize.Width, picSource.ClientSize.Height);
        intFunctionPoint = 130;
        picSource.DrawToBitmap(bmpSourcePic, picSource.ClientRectangle);
        intFunctionPoint = 135;
        //Step 1:  Create a Graphic on the source image for drawing.
        using (Graphics gfxOutput = System.Drawing.Graphics.FromImage(bmpCropped)) {
          intFunctionPoint = 137;
          // Copies the mrectCropArea part of the capture onto the whole destination rectangle,
          // scaling it as needed.
          gfxOutput.DrawImage(bmpSourcePic, ctlTarget, mrectCropArea, GraphicsUnit.Pixel);
        }
        //Step 2:  Assign cropped version of source image to the target form
        intFunctionPoint = 140;
        if (picLargeSquare.Image != null) {
          // The previous image is disposed before it is replaced, which is why the paste handler
          // gives each box its own Bitmap.
          picLargeSquare.Image.Dispose();
        }
        intFunctionPoint = 145;
        picLargeSquare.SizeMode = PictureBoxSizeMode.Zoom;
        picLargeSquare.Image = bmpCropped;
        //Second step:  save the cropped sample to the small square picturebox.
        intFunctionPoint = 150;
        // The capture and scaling are repeated for the small box, which gets its own Bitmap so
        // that the two squares are separate images.
        ctlTarget = picSmallSquare.ClientRectangle;
        intFunctionPoint = 155;
        bmpCropped = new Bitmap(ctlTarget.Width, ctlTarget.Height);
        intFunctionPoint = 160;
        bmpSourcePic = new Bitmap(picSource.ClientSize.Width, picSource.ClientSize.Height);
        intFunctionPoint = 165;
        picSource.DrawToBitmap(bmpSourcePic, picSource.ClientRectangle);
        intFunctionPoint = 170;
        //Step 1:  Create a Graphic on the source image for drawing.
        using (Graphics gfxOutput = System.Drawing.Graphics.FromImage(bmpCropped)) {
          intFunctionPoint = 175;
          gfxOutput.DrawImage(bmpSourcePic, ctlTarget, mrectCropArea, GraphicsUnit.Pixel);
        }
        //Step 2:  Assign cropped version of source image to the target form
        intFunctionPoint = 180;
        if (picSmallSquare.Image != null) {
          picSmallSquare.Image.Dispose();
        }
        intFunctionPoint = 185;
        picSmallSquare.SizeMode = PictureBoxSizeMode.Zoom;
        picSmallSquare.Image = bmpCropped;
      }
      catch (Exception ex) {
        SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intFunctionPoint, string.Empty);
      }
      finally {
        // Clears the last drawn rectangle from picSource whether or not the crop succeeded.
        picSource.Refresh();
        picSource.Cursor = Cursors.Default;
      }
    }

    #endregion // picSource events

    #region Methods

    private void BuildPhotoDescription() {
      try {
        // Asks before overwriting only when text already exists, and Button2 makes No the default;
        // when the box is empty it goes ahead without asking.
        if (txtPhotoDescription.Text.Length > 0 && !SS_Messaging.DisplayYesNoMessage("Do you wish to refresh/overwrite the current photo description?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2)) {
          return;
        }
        Cursor.Current = Cursors.WaitCursor;
        // The connection string comes from SS_Project.Cls_Project.DbConnString, and the using
        // block closes the connection at the end.
        using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString)) {
          conn.Open();
          System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
          if (PhotoFor == 0) {
            // OleDb binds '?' placeholders by position, so the parameter name added below is not
            // matched against the SQL. IIF takes the preferred name when it is present, otherwise
            // the first name, and then appends the last name.
            strSQL.Append("SELECT IIF(PreferredName IS NULL, FirstName, PreferredName) & ' ' & LastName AS PersonName FROM People WHERE PersonID = ?;");
            System.Data.OleDb.OleDbCommand cmdPersonInfo = new System.Data.OleDb.OleDbCommand(strSQL.ToString(), conn);
            cmdPersonInfo.Parameters.AddWithValue("@PersonID", RecordID);
            System.Data.OleDb.OleDbDataReader rdrPersonInfo = cmdPersonInfo.ExecuteReader(System.Data.CommandBehavior.Default);
            // When no row matches, the description box is left as it was.
            if (rdrPersonInfo.HasRows) {
              rdrPersonInfo.Read();
              txtPhotoDescription.Text = (String)rdrPersonInfo["PersonName"];
            }
          }
          else if (PhotoFor == 1) {
            strSQL.Append("SELECT h.HouseholdName, IIF(PreferredName IS NULL, FirstName, PreferredName) AS PersonName ");
            strSQL.Append("FROM People AS p INNER JOIN Households AS h ON p.HouseID = h.HouseID ");
            strSQL.Append("WHERE p.HouseID = ? ");
            // Members are ordered by household position and, within the same position, by birth
            // date with the youngest first.
            strSQL.Append("ORDER BY p.HouseholdPosition ASC, p.BirthDate DESC;");
            System.Data.OleDb.OleDbCommand cmdHouseholdInfo = new System.Data.OleDb.OleDbCommand(strSQL.ToString(), conn);
            cmdHouseholdInfo.Parameters.AddWithValue("@HouseID", RecordID);
            System.Data.OleDb.OleDbDataReader rdrHouseholdInfo = cmdHouseholdInfo.ExecuteReader(System.Data.CommandBehavior.Default);
            if (rdrHouseholdInfo.HasRows) {
              string strHouseholdName = string.Empty;
              string strPersonNames = string.Empty;
              // Every row carries the same household name, so the value from the last row is used,
              // while each person name is appended with a trailing ", ".
              while (rdrHouseholdInfo.Read()) {
                strHouseholdName = rdrHouseholdInfo.ConvertNullToString("HouseholdName");
                strPersonNames = strPersonNames + (String)rdrHouseholdInfo["PersonName"] + ", ";
              }
              // Trim drops the final space and TrimEnd drops the final comma. Names Ann and Bob in
              // household Smith give "Ann, Bob, " and then "Smith:  Ann, Bob".
              txtPhotoDescription.Text = strHouseholdName + ":  " + strPersonNames.Trim().TrimEnd(',');
            }
          }
        }
      }
      catch (Exception ex) {
        SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
      finally {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Receives picOriginal, whose AutoSize makes its width and height follow the loaded image, and
    /// divides the short side by the long side.
    /// </summary>
    private void GetAspectRatioOfOriginal(PictureBox pic) {
      if (pic.Width < pic.Height) { //Portrait-style
        mintOrientation = 0;
        mdblAspectRatio = (double)pic.Width / pic.Height;
      }
      else if (pic.Width > pic.Height) {  //Landscape-style
        mintOrientation = 1;
        mdblAspectRatio = (double)pic.Height / pic.Width;
      }
      else {  // Has to be square!
        mintOrientation = 2;
        mdblAspectRatio = 1;
      }
      // Bands of the short-to-long ratio: 0.7 to 0.9 gives 468 by 350, below 0.7 gives 468 by 312,
      // and above 0.9 gives a 351 square whatever the orientation. A 4000 by 3000 landscape (0.75)
      // becomes 468 wide and 350 high, and a 1080 by 1920 portrait (0.5625) becomes 312 wide and
      // 468 high.
      if (mdblAspectRatio >= .7 && mdblAspectRatio <= .9) {
        if (mintOrientation == 0) {  // Shorter than it is tall
          mintThisHeight = 468;
          mintThisWidth = 350;
        }
        else {  // Wider than it is tall
          mintThisHeight = 350;
          mintThisWidth = 468;
        }
      }
      else if (mdblAspectRatio < .7) {
        if (mintOrientation == 0) {  // Shorter than it is tall
          mintThisHeight = 468;
          mintThisWidth = 312;
        }
        else {  // Wider than it is tall
          mintThisHeight = 312;
          mintThisWidth = 468;
        }
      }
      else if (mdblAspectRatio > .9) {
        mintThisHeight = 351;
        mintThisWidth = 351;
      }
      // Replaces picSource's designer size of 470 by 470, so the zoomed picture fills the box with
      // little empty margin for its shape.
      picSource.Height = mintThisHeight;
      picSource.Width = mintThisWidth;
    }

    /// <summary>
    /// X and Y are the top-left corner, and both sides equal the spinner value, which the designer
    /// limits to 60 through 360 in steps of 20.
    /// </summary>
    private Rectangle GetFocusRectangle(int X, int Y) {
      return new Rectangle(X, Y, (int)updnClippingDiameter.Value, (int)updnClippingDiameter.Value);
    }

    private void LoadData() {
      try {
        Cursor.Current = Cursors.WaitCursor;
        // A null date leaves the date box empty; otherwise the box shows the value's short-date
        // form.
        txtPhotoDate.DateBoxText = (PhotoDate == null ? "" : Convert.ToDateTime(PhotoDate).ToShortDateString());
        txtPhotoDescription.Text = PhotoDescription;
        LoadSSPhotos();
        // The stored default size is selected only when an original image was loaded. Otherwise
        // the combo keeps index 0 from SetUpUI, the Large square entry.
        if (picOriginal.Image != null) {
          SS_UI.FindKeyInKeyValuePairComboBox(ref cboDefaultImageSize, DefaultImageSize);
        }
      }
      catch (Exception ex) {
        SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
      finally {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Loads the same file into all four boxes, so both squares show the whole picture until the
    /// user crops. GetAspectRatioOfOriginal runs after picOriginal loads and before picSource
    /// loads, so picSource takes the new picture's shape.
    /// </summary>
    private void LoadPhotoFromFile(string strFilePathAndName) {
      try {
        Cursor.Current = Cursors.WaitCursor;
        picOriginal.SizeMode = PictureBoxSizeMode.AutoSize;
        picOriginal.Load(strFilePathAndName);
        GetAspectRatioOfOriginal(picOriginal);
        picSource.SizeMode = PictureBoxSizeMode.Zoom;
        picSource.Load(strFilePathAndName);
        picLargeSquare.SizeMode = PictureBoxSizeMode.Zoom;
        picLargeSquare.Load(strFilePathAndName);
        picSmallSquare.SizeMode = PictureBoxSizeMode.Zoom;
        picSmallSquare.Load(strFilePathAndName);
      }
      catch (Exception ex) {
        SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
      finally {
        Cursor.Current = Cursors.Default;
      }
    }

    private void LoadSSPhotos() {
      try {
        Cursor.Current = Cursors.WaitCursor;
        string strDbFolderPath = string.Empty;
        // The returned string serves as the folder prefix for the file names; the ref folder value
        // is not used here.
        string strDbFileName = SS_System.GetPhotoFilePath(ref strDbFolderPath);
        // Nothing loads unless an original file name is set and that file exists. Only then are
        // the squares loaded, each only if its own file exists, so boxes without a file keep their
        // empty state.
        if (PhotoFilenameOriginal.Length > 0 && File.Exists(strDbFileName + PhotoFilenameOriginal)) {
          picOriginal.SizeMode = PictureBoxSizeMode.AutoSize;
          picOriginal.Image = Cls_Photo.CreateImageFromStream(strDbFileName + PhotoFilenameOriginal);
          GetAspectRatioOfOriginal(picOriginal);
          picSource.SizeMode = PictureBoxSizeMode.Zoom;
          picSource.Image = Cls_Photo.CreateImageFromStream(strDbFileName + PhotoFilenameOriginal);
          if (PhotoFilenameLargeSquare.Length > 0 && File.Exists(strDbFileName + PhotoFilenameLargeSquare)) {
            picLargeSquare.SizeMode = PictureBoxSizeMode.Zoom;
            picLargeSquare.Image = Cls_Photo.CreateImageFromStream(strDbFileName + PhotoFilenameLargeSquare);
          }
          if (PhotoFilenameSmallSquare.Length > 0 && File.Exists(strDbFileName + PhotoFilenameSmallSquare)) {
            picSmallSquare.SizeMode = PictureBoxSizeMode.Zoom;
            picSmallSquare.Image = Cls_Photo.CreateImageFromStream(strDbFileName + PhotoFilenameSmallSquare);
          }
        }
      }
      catch (Exception ex) {
        SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
      finally {
        Cursor.Current = Cursors.Default;
      }
    }

    private bool SaveData() {
      int intFunctionPoint = 100;
      // Physical files will always be bitmaps
      string strLocalExtension = ".bmp";
      // Prepare to save the crop files in the database folder
      string strDbFolderPath = string.Empty;
      // Get the file path, with this system's separators: GDI+ (libgdiplus under Mono) takes the path as given
      string strDbFileName = SS_System.GetPhotoFilePath(ref strDbFolderPath).Replace('\\', Path.DirectorySeparatorChar);
      try {
        Cursor.Current = Cursors.WaitCursor;
        // Creates the photo folder when it is absent and does nothing when it already exists.
        Directory.CreateDirectory(strDbFileName);
        // A box is written only when it holds an image and its file name ends in ".bmp"; other
        // names are skipped without an error.
        if (picOriginal.Image != null && PhotoFilenameOriginal.EndsWith(strLocalExtension)) {
          intFunctionPoint = 110;
          // The copy is separate from the displayed image, which is disposed before the copy is
          // written to the path the image may have been read from. The box still refers to the
          // disposed image afterwards, and btnSave_Click sets DialogResult next, which closes the
          // form.
          using (Bitmap srcBmp = new Bitmap(picOriginal.Image)) {
            picOriginal.Image.Dispose();
            srcBmp.Save(strDbFileName + PhotoFilenameOriginal, System.Drawing.Imaging.ImageFormat.Bmp);
          }
        }
        if (picLargeSquare.Image != null && PhotoFilenameLargeSquare.EndsWith(strLocalExtension)) {
          intFunctionPoint = 115;
          using (Bitmap tmpBmp = new Bitmap(picLargeSquare.Image)) {
            picLargeSquare.Image.Dispose();
            tmpBmp.Save(strDbFileName + PhotoFilenameLargeSquare, System.Drawing.Imaging.ImageFormat.Bmp);
          }
        }
        if (picSmallSquare.Image != null && PhotoFilenameSmallSquare.EndsWith(strLocalExtension)) {
          intFunctionPoint = 120;
          using (Bitmap tmpBmp = new Bitmap(picSmallSquare.Image)) {
            picSmallSquare.Image.Dispose();
            tmpBmp.Save(strDbFileName + PhotoFilenameSmallSquare, System.Drawing.Imaging.ImageFormat.Bmp);
          }
        }
        intFunctionPoint = 125;
        // The caller reads these properties after DialogResult OK. The combo is a drop-down list
        // whose first item is selected in SetUpUI, so SelectedItem is not null here.
        PhotoDescription = txtPhotoDescription.Text.Trim();
        PhotoDate = txtPhotoDate.DateBoxText.ToDateTimeOrNull();
        DefaultImageSize = ((SS_Data.SS_KeyValuePair)cboDefaultImageSize.SelectedItem).Key;
        return true;
      }
      catch (Exception ex) {
        // On any failure the caller gets false, so btnSave_Click leaves the dialog open; any files
        // written before the failure stay on disk.
        SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intFunctionPoint, string.Empty);
        return false;
      }
      finally {
        Cursor.Current = Cursors.Default;
      }
    }

    private void SetUpUI() {
      //Populate the DefaultImageSize combo box with something that helps the user understand it
      cboDefaultImageSize.Items.Clear();
      cboDefaultImageSize.ValueMember = SS_Data.SS_KeyFieldName;
      cboDefaultImageSize.DisplayMember = SS_Data.SS_ValueFieldName;
      // Items are added in the order Large, Small, Original, so index 0 holds key 1, the same key
      // that btnDelete restores to DefaultImageSize.
      cboDefaultImageSize.Items.Add(new SS_Data.SS_KeyValuePair(1, "Large square"));
      cboDefaultImageSize.Items.Add(new SS_Data.SS_KeyValuePair(0, "Small square"));
      cboDefaultImageSize.Items.Add(new SS_Data.SS_KeyValuePair(2, "Original image"));
      cboDefaultImageSize.SelectedIndex = 0;
      //Set the default sizes of large/small squares
      picLargeSquare.Width = 240;
      // Each height is tied to its width so both boxes stay square, at 240 and 120.
      picLargeSquare.Height = picLargeSquare.Width;
      picSmallSquare.Width = 120;
      picSmallSquare.Height = picSmallSquare.Width;
    }

    /// <summary>
    /// The only requirement is an image in picOriginal, and the description is trimmed in place
    /// along the way.
    /// </summary>
    private bool ValidateData() {
      bool blnSuccess = true;
      txtPhotoDescription.Text = txtPhotoDescription.Text.Trim();
      if (picOriginal.Image == null) {
        SS_Messaging.DisplayInfoMsg("You have not selected an image.", SS_Messaging.Msg_RequiredInfoMissing);
        blnSuccess = false;
      }
      return blnSuccess;
    }

    #endregion // Methods

    private void btnGetPhotoDescription_Click(object sender, EventArgs e) {
      BuildPhotoDescription();
    }

    /// <summary>
    /// After a confirmation whose default answer is No, deletes each existing file whose name is
    /// non-empty, clears the properties and returns OK, so the caller receives the blank values.
    /// The picture boxes are not cleared.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e) {
      try {
        Cursor.Current = Cursors.WaitCursor;
        if (SS_Messaging.DisplayYesNoMessage("Do you want to delete this photo?  (This will also delete the associated image files.)", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2)) {
          // Delete the physical photo files
          string strDbFolderPath = string.Empty;
          string strFileName = string.Empty;
          if (PhotoFilenameOriginal.ToStringOrEmptyStringIfNull().Length > 0) {
            strFileName = SS_System.GetPhotoFilePath(ref strDbFolderPath) + PhotoFilenameOriginal;
            if (File.Exists(strFileName)) {
              File.Delete(strFileName);
            }
          }
          if (PhotoFilenameLargeSquare.ToStringOrEmptyStringIfNull().Length > 0) {
            strFileName = SS_System.GetPhotoFilePath(ref strDbFolderPath) + PhotoFilenameLargeSquare;
            if (File.Exists(strFileName)) {
              File.Delete(strFileName);
            }
          }
          if (PhotoFilenameSmallSquare.ToStringOrEmptyStringIfNull().Length > 0) {
            strFileName = SS_System.GetPhotoFilePath(ref strDbFolderPath) + PhotoFilenameSmallSquare;
            if (File.Exists(strFileName)) {
              File.Delete(strFileName);
            }
          }
          // Delete or blank all of the fields
          PhotoFilenameOriginal = null;
          PhotoFilenameLargeSquare = null;
          PhotoFilenameSmallSquare = null;
          PhotoDate = null;
          PhotoDescription = null;
          // Key 1 is the Large square entry, the same default that SetUpUI selects.
          DefaultImageSize = 1;
          // Closes the modal dialog with OK.
          DialogResult = DialogResult.OK;
        }
      }
      catch (Exception ex) {
        SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
      finally {
        Cursor.Current = Cursors.Default;
      }
    }

  }
}
