/*
 * Shows one attendance summary record in a fixed-size dialog: a person's name and year, a total
 * event count, and the last attended date, count and detail string for each of five attendance
 * types. The constructor stores RecordID, the Load event calls Setup_UI, and the year buttons swap
 * RecordID and call Setup_UI again, so Setup_UI is the single path that reloads data and refreshes
 * every label. The shared cls instance holds the loaded record; its Year, PersonID and NoteID
 * drive year navigation and note editing. HasDataChanged tells the caller whether a note was added
 * or changed.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmA_AttendanceSummaryView : Form
    {
        /// <summary>
        /// ID of the attendance summary that Setup_UI loads; the year buttons overwrite it with the
        /// adjacent year's ID.
        /// </summary>
        public int RecordID { get; set; }
        /// <summary>
        /// Set to true only by btnNote_Click when the note ID changes; nothing here resets it
        /// afterwards.
        /// </summary>
        public bool HasDataChanged { get; set; }

        public Cls_AttendanceSummary cls = new Cls_AttendanceSummary();

        /// <summary>
        /// Image the note button has right after InitializeComponent, restored by Setup_UI when the
        /// record has no note.
        /// </summary>
        private Image defaultNoteImage;

        public frmA_AttendanceSummaryView(int intRecordID)
        {
            RecordID = intRecordID;
            HasDataChanged = false;
            InitializeComponent();
            // Must follow InitializeComponent, because btnNote does not exist until then.
            defaultNoteImage = btnNote.Image;
        }

        private void frmA_AttendanceSummaryView_Load(object sender, EventArgs e)
        {
            Setup_UI();
        }

        public void Setup_UI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Row captions come from project-level settings and replace the designer's
                // placeholder text.
                lblType1.Text = Cls_Project.UDF_AttendanceType1;
                lblType2.Text = Cls_Project.UDF_AttendanceType2;
                lblType3.Text = Cls_Project.UDF_AttendanceType3;
                lblType4.Text = Cls_Project.UDF_AttendanceType4;
                lblType5.Text = Cls_Project.UDF_AttendanceType5;

                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();

                    // DB_Read has to run first, because every later step reads cls.Year,
                    // cls.PersonID, cls.NoteID or the totals it loads.
                    cls.DB_Read(conn, RecordID);

                    // Each button is enabled only when a record ID greater than zero exists for
                    // the neighbouring year; for Year 2018 this checks 2017 and 2019.
                    btnPreviousYear.Enabled = cls.GetAttendanceSummaryID(conn, cls.Year - 1, cls.PersonID) > 0;
                    btnNextYear.Enabled = cls.GetAttendanceSummaryID(conn, cls.Year + 1, cls.PersonID) > 0;

                    // A NoteID greater than zero means a note is attached, so the button shows the
                    // note icon.
                    if (cls.NoteID > 0)
                    {
                        btnNote.Image = Properties.Resources.Note_16x;
                    }
                    else
                    {
                        btnNote.Image = defaultNoteImage;
                    }

                    // PersonID is passed as a parameter; if no row comes back, the header keeps
                    // its previous text (the designer sample or the prior year's name).
                    OleDbCommand cmd = new OleDbCommand("SELECT " + SS_DB.SQL_PersonNameLastFirstMI + " AS RecordName FROM " + SS_DB.T_People +
                                                        " AS p WHERE PersonID = @PersonID", conn);
                    cmd.Parameters.AddWithValue("@PersonID", cls.PersonID);
                    using (OleDbDataReader rstemp = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        while (rstemp.Read())
                        {
                            lblHeader.Text = rstemp[0] + " (" + cls.Year + ")";
                        }
                    }

                    lblTotalEventsAttended.Text = "Total Events Attended: " + cls.Total;
                    // When the value's string form is blank the label shows "N/A"; otherwise the
                    // value is converted to a date and shown in short date format.
                    lblLastAttendedType1.Text = cls.LastAttendedType1.ToString().IsBlankEmptyOrWhiteSpace() ? "N/A" : Convert.ToDateTime(cls.LastAttendedType1).ToShortDateString();
                    lblLastAttendedType2.Text = cls.LastAttendedType2.ToString().IsBlankEmptyOrWhiteSpace() ? "N/A" : Convert.ToDateTime(cls.LastAttendedType2).ToShortDateString();
                    lblLastAttendedType3.Text = cls.LastAttendedType3.ToString().IsBlankEmptyOrWhiteSpace() ? "N/A" : Convert.ToDateTime(cls.LastAttendedType3).ToShortDateString();
                    lblLastAttendedType4.Text = cls.LastAttendedType4.ToString().IsBlankEmptyOrWhiteSpace() ? "N/A" : Convert.ToDateTime(cls.LastAttendedType4).ToShortDateString();
                    lblLastAttendedType5.Text = cls.LastAttendedType5.ToString().IsBlankEmptyOrWhiteSpace() ? "N/A" : Convert.ToDateTime(cls.LastAttendedType5).ToShortDateString();

                    // A zero count is shown as "N/A" rather than 0.
                    lblTotalType1.Text = cls.TotalType1 == 0 ? "N/A" : cls.TotalType1.ToString();
                    lblTotalType2.Text = cls.TotalType2 == 0 ? "N/A" : cls.TotalType2.ToString();
                    lblTotalType3.Text = cls.TotalType3 == 0 ? "N/A" : cls.TotalType3.ToString();
                    lblTotalType4.Text = cls.TotalType4 == 0 ? "N/A" : cls.TotalType4.ToString();
                    lblTotalType5.Text = cls.TotalType5 == 0 ? "N/A" : cls.TotalType5.ToString();

                    // Each '0' becomes '-', so "0010" displays as "--1-", which lines up with the
                    // dash ruler in lblStringKey.
                    lblType1String.Text = cls.Type1Detail.ToString().Replace('0', '-');
                    lblType2String.Text = cls.Type2Detail.ToString().Replace('0', '-');
                    lblType3String.Text = cls.Type3Detail.ToString().Replace('0', '-');
                    lblType4String.Text = cls.Type4Detail.ToString().Replace('0', '-');
                    lblType5String.Text = cls.Type5Detail.ToString().Replace('0', '-');
                }
            }
            catch (Exception ex)
            {
                // Errors go to the shared handler along with the class and method name; the
                // finally block always restores the cursor.
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType?.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form with OK; Cancel goes through the
            // designer's CancelButton.
            DialogResult = DialogResult.OK;
        }

        private void btnNote_Click(object sender, EventArgs e)
        {
            // The ID is saved before the note form opens, so a change can be detected once it
            // returns.
            int preLaunchNoteID = cls.NoteID;

            // The note is tied to this record through the table, the key column name and RecordID;
            // btnNote is passed by ref so the note form can update it.
            cls.NoteID = SS_UI.ShowNoteForm(this, cls.NoteID, ref btnNote, 1, "AttendanceSummaryID", SS_DB.T_AttendanceSummary, RecordID);

            if (cls.NoteID != preLaunchNoteID)
            {
                // Note added/edited
                HasDataChanged = true;
            }
        }

        #region Help link

        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_A_ByPersonByYear_View);
        }

        #endregion

        private void btnPreviousYear_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();

                    // The new ID replaces RecordID, then Setup_UI rereads cls and checks both year
                    // buttons again around the new year.
                    RecordID = cls.GetAttendanceSummaryID(conn, cls.Year - 1, cls.PersonID);
                }

                Setup_UI();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType?.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnNextYear_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    conn.Open();

                    // Same as the previous-year handler, but one year later.
                    RecordID = cls.GetAttendanceSummaryID(conn, cls.Year + 1, cls.PersonID);
                }

                Setup_UI();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType?.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
