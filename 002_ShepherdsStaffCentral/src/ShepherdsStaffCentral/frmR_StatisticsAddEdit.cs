/*
 * A modal dialog that adds or edits one year of membership statistics: a year plus gained, lost
 * and total counts for two groups. The constructor takes the mode (0 adds, any other value edits)
 * and the record ID. Load runs Setup_UI, which wires the event handlers and, when editing, reads
 * the record into the shared Cls_MembershipSummary and fills the boxes. The Save button's
 * ImageIndex serves as the form's state: -1 until something changes, Save after an edit, and
 * Invalid after a failed validation. Save runs ValidateData, then SaveData, then closes with OK,
 * and FormClosing asks before discarding when the index is not -1.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmR_StatisticsAddEdit : Form
    {
        /// <summary>
        /// One object serves both the edit-mode read in Setup_UI and the write in SaveData, which
        /// overwrites every field it uses before inserting or updating.
        /// </summary>
        private Cls_MembershipSummary cls = new Cls_MembershipSummary();

        #region Properties
        /// <summary>
        /// 0 means add; any other value means edit. It picks the title, whether a record is read,
        /// whether the duplicate-year check runs, and whether SaveData inserts or updates.
        /// </summary>
        public byte AddEditMode { get; set; }
        /// <summary>
        /// While true, ChangesMade ignores text changes and OnValidateEvent skips validation, so
        /// filling boxes in code does not mark the form as changed.
        /// </summary>
        public bool SuspendDataResourceFlag { get; set; }
        /// <summary>
        /// Stays -1 in add mode until DB_Insert returns the new ID.
        /// </summary>
        public int RecordID { get; set; }
        /// <summary>
        /// Set true only after a successful save.
        /// </summary>
        public bool ChangesHaveBeenMade { get; set; }
        #endregion Properties

        public frmR_StatisticsAddEdit(byte bytAddEditMode, int intRecordID = -1)
        {
            InitializeComponent();

            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
        }

        /// <summary>
        /// The values are positions in imageList1, whose keys are set in the same order in
        /// InitializeComponent.
        /// </summary>
        public enum emImageIndicies : int
        {
            Save = 0,
            Invalid = 1,
            Pushpin = 2
        };

        /// <summary>
        /// The flag is raised around Setup_UI because filling the boxes in edit mode fires
        /// TextChanged.
        /// </summary>
        private void frmR_StatisticsAddEdit_Load(object sender, EventArgs e)
        {
            SuspendDataResourceFlag = true;
            Setup_UI();
            SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// Must run only once, because a second call would subscribe every handler twice. Only the
        /// count boxes get the zero-fill on leave, and only the year box is validated on leave.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            txtYear.TextChanged += new EventHandler(ChangesMade);
            txtBaptizedReceived.TextChanged += new EventHandler(ChangesMade);
            txtBaptizedRemoved.TextChanged += new EventHandler(ChangesMade);
            txtBaptizedYearEnd.TextChanged += new EventHandler(ChangesMade);
            txtUserDef3Received.TextChanged += new EventHandler(ChangesMade);
            txtUserDef3Removed.TextChanged += new EventHandler(ChangesMade);
            txtUserDef3YearEnd.TextChanged += new EventHandler(ChangesMade);

            txtBaptizedReceived.Leave += new EventHandler(this.OnTextboxLeaveEvent);
            txtBaptizedRemoved.Leave += new EventHandler(this.OnTextboxLeaveEvent);
            txtBaptizedYearEnd.Leave += new EventHandler(this.OnTextboxLeaveEvent);
            txtUserDef3Received.Leave += new EventHandler(this.OnTextboxLeaveEvent);
            txtUserDef3Removed.Leave += new EventHandler(this.OnTextboxLeaveEvent);
            txtUserDef3YearEnd.Leave += new EventHandler(this.OnTextboxLeaveEvent);

            txtYear.Leave += new EventHandler(this.OnValidateEvent);
        }

        private void Setup_UI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                WireUpEventsHandlers();
                ChangesHaveBeenMade = false;

                // The second group's heading comes from the project setting, while its boxes map
                // to the Confirmed* fields below.
                lblUserDef3MemberStatistics.Text = Cls_Project.UDF_ChurchDefined1 + " Member Statistics";

                if (AddEditMode == 0)
                {
                    Text = "Add a year of statistics";
                }
                else 
                {
                    Text = "Edit a year of statistics";

                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        cls.DB_Read(cnn, RecordID);

                        txtYear.Text = cls.Year.ToString();

                        txtBaptizedReceived.Text = cls.BaptizedReceivedCount.ToString();
                        txtBaptizedRemoved.Text = cls.BaptizedRemovedCount.ToString();
                        txtBaptizedYearEnd.Text = cls.BaptizedMemberCount.ToString();
                        txtUserDef3Received.Text = cls.ConfirmedReceivedCount.ToString();
                        txtUserDef3Removed.Text = cls.ConfirmedRemovedCount.ToString();
                        txtUserDef3YearEnd.Text = cls.ConfirmedMemberCount.ToString();

                        // The year is locked when editing, so the duplicate-year check, which runs
                        // only in add mode, is never needed here.
                        txtYear.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Each time the year box is left, this opens its own connection and runs a non-save
        /// validation, which updates the tooltip and the Save icon but not the label colour for
        /// year-format errors.
        /// </summary>
        protected void OnValidateEvent(object sender, EventArgs e)
        {
            try
            {
                if (SuspendDataResourceFlag == false)
                {
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        ValidateData(cnn, false);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Builds a newline-separated list of problems with the year, and an empty string means the
        /// year is valid. Save passes true, which also shows an information message for the current
        /// year and colours the year label.
        /// </summary>
        private string ValidateData(OleDbConnection cnn, bool OnSaveClick)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // The current calendar year is always rejected, on save and on leave alike.
                if (txtYear.Text == DateTime.Now.Year.ToString())
                {
                    if (OnSaveClick)
                    {
                        SS_Messaging.DisplayInfoMsg(
                            "Statistics for the current year are automatically calculated every time you exit " +
                                "the program. If you want to manually input statistics for this year, it is " +
                                "recommended you wait until the year end process.",
                            "Cannot continue!");

                        sb.Append("Please enter a valid year." + Environment.NewLine);
                        lblYear.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else
                    {
                        sb.Append("Please enter a valid year." + Environment.NewLine);
                    }
                }

                // A year shorter than four digits is rejected. For example, "202" has a TextLength
                // of 3 and adds the message.
                if (txtYear.TextLength < 4)
                {
                    if (OnSaveClick)
                    {
                        sb.Append("Please enter a valid year." + Environment.NewLine);
                        lblYear.ForeColor = SS_UI.MISSING_INFO_COLOR;
                    }
                    else
                    {
                        sb.Append("Please enter a valid year." + Environment.NewLine);
                    }
                }

                // Reads every stored year and compares each with the typed one, stopping at the
                // first match. This runs only when adding.
                if (txtYear.TextLength > 0 && AddEditMode == 0) // add
                {
                    OleDbCommand ocmd = new OleDbCommand("SELECT [Year] FROM " + SS_DB.T_MembershipSummary, cnn);
                    int intYear = int.Parse(txtYear.Text);

                    using (OleDbDataReader dr = ocmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            if (int.Parse(dr[0].ToString()) == intYear)
                            {
                                sb.Append("There are already statistics for this year." + Environment.NewLine);
                                lblYear.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                break;
                            }
                        }
                    }
                }

                // Any problem puts the full list in the year label's tooltip and switches the Save
                // icon to Invalid.
                if (sb.Length > 0)
                {
                    toolTip1.SetToolTip(lblYear, sb.ToString());
                    btnSave.ImageIndex = (int)emImageIndicies.Invalid;
                }
                else 
                {
                    // The marks are cleared only when the button already shows an image. At -1,
                    // the form stays in its unchanged state.
                    if (btnSave.ImageIndex > -1)
                    {
                        lblYear.ForeColor = Color.Black;
                        toolTip1.SetToolTip(lblYear, "");
                        btnSave.ImageIndex = (int)emImageIndicies.Save;
                    }
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                // A non-empty result, so btnSave_Click treats an exception as a failed validation
                // and does not save.
                return "Error Caught";
            }
        }

        /// <summary>
        /// Parses every box. Empty count boxes have already been set to "0" on leave. Any parse or
        /// database error is reported, the method returns false, and the dialog stays open.
        /// </summary>
        private bool SaveData(OleDbConnection cnn)
        {
            try
            {
                cls.BaptizedReceivedCount = int.Parse(txtBaptizedReceived.Text);
                cls.BaptizedRemovedCount = int.Parse(txtBaptizedRemoved.Text);
                cls.BaptizedMemberCount = int.Parse(txtBaptizedYearEnd.Text);
                cls.ConfirmedReceivedCount = int.Parse(txtUserDef3Received.Text);
                cls.ConfirmedRemovedCount = int.Parse(txtUserDef3Removed.Text);
                cls.ConfirmedMemberCount = int.Parse(txtUserDef3YearEnd.Text);
                cls.Year = short.Parse(txtYear.Text);

                if (AddEditMode == 0)
                {
                    // In add mode, the new record's ID replaces the -1.
                    RecordID = cls.DB_Insert(cnn);
                }
                else
                {
                    cls.DB_Update(cnn, RecordID);
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Only moves the index from -1 to Save, so an Invalid icon is not overwritten by further
        /// typing.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            if (btnSave.ImageIndex < 0 && SuspendDataResourceFlag == false)
                btnSave.ImageIndex = (int)emImageIndicies.Save;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // The same connection serves validation and saving. DialogResult is set to OK
                    // only when both succeed, and setting it closes the dialog.
                    string strInvalid = ValidateData(cnn, true);

                    if (strInvalid.Length == 0)
                    {
                        if (SaveData(cnn))
                        {
                            ChangesHaveBeenMade = true;
                            DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        // The problem list built by ValidateData is shown.
                        using (var frm = new frmU_DataEntryError(strInvalid))
                        {
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Any close other than a successful save, including the Cancel button (which sets
        /// DialogResult to Cancel), comes here. An index above -1 means there are unsaved or
        /// invalid edits, so the user is asked, and declining keeps the form open.
        /// </summary>
        private void frmR_StatisticsAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                if (btnSave.ImageIndex > -1)
                {
                    if (SS_Messaging.DoYouWantToDiscardChanges())
                    {
                        DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    // With no pending edits, the form closes as a plain cancel.
                    DialogResult = DialogResult.Cancel; // if changes were saved earlier and we didn't cancel
                }
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// If moving focus to Save takes it from the year box, that box's Leave handler fires; the
        /// flag keeps it from validating before the user has typed anything.
        /// </summary>
        private void frmR_StatisticsAddEdit_Shown(object sender, EventArgs e)
        {
            SuspendDataResourceFlag = true;
            btnSave.Focus();
            SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// A count box left empty becomes "0", so SaveData's int.Parse always receives a number.
        /// Setting Text here also fires ChangesMade.
        /// </summary>
        protected void OnTextboxLeaveEvent(object sender, EventArgs e)
        {
            try
            {
                TextBox txtBox = (TextBox)sender;

                if (txtBox.TextLength == 0)
                    txtBox.Text = "0";
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
    }
}
