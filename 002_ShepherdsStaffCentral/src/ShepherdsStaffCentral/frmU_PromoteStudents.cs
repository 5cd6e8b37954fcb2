/*
 * Promotes students one grade in a single pass over the People table, run from a small borderless
 * dialog that can be dragged by its header label. On confirmation, CreateBackupTextFile picks the
 * candidate rows and may write them to a CSV file; it also returns the shared household filter.
 * Four UPDATE statements run through RunUpdateQuery in a fixed order: students in grade 18
 * graduate, then the rest move up one grade. The grade description text is then filled back in
 * from ComboOption rows. An audit entry and a count message finish the run. Each failure site
 * passes its own reference code, 100 to 105, to SS_ErrorHandling.ProcessError.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace ShepherdsStaffCentral
{
    public partial class frmU_PromoteStudents : Form
    {
        /// <summary>
        /// True between a MouseDown and the next MouseUp on the header label; while it is set,
        /// MouseMove drags the form.
        /// </summary>
        private bool mbMouseIsDown;


        /// <summary>
        /// Cursor position inside the header label when the button went down; it is the anchor for
        /// the drag offset.
        /// </summary>
        private Point mptLastLocation;

        private OleDbConnection cnn = new OleDbConnection();

        /// <summary>
        /// HelpContextID values that mark school-grade rows and Sunday-school-grade rows in
        /// ComboOption; the description pass selects rows by these and uses them to pick the People
        /// column to update.
        /// </summary>
        private const int SCHOOL_GRADE_CODES = 204048;
        private const int SUNDAY_SCHOOL_GRADE_CODES = 204049;
        public string mstrBackupFileLocation = @"C:\Apps\PreviousStateOfPromotions.csv";
        /// <summary>
        /// Table and columns read in the description pass: CodeNumber holds a grade number,
        /// DisplayText its label, and HelpContextID tells which grade list the row belongs to.
        /// </summary>
        private const string TABLE_WITH_OPTIONS = "ComboOption";
        private const string FIELD_WITH_GRADE = "CodeNumber";
        private const string FIELD_WITH_GRADE_DESCRIPTION = "DisplayText";
        private const string FIELD_WITH_ID = "HelpContextID";

        // We do not want to create a backup file every time we use promote students. 
        private static DateTime dtgStopDate4CreatingBackupFile = new DateTime(2019, 8, 20);

        public frmU_PromoteStudents()
        {
            InitializeComponent();
        }

        /// <summary>
        /// btnClose is also the form's CancelButton, so Escape reaches this handler too.
        /// </summary>
        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void lblHeader_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.mbMouseIsDown = true;
            this.mptLastLocation = e.Location;
        }

        private void lblHeader_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.mbMouseIsDown = false;
        }

        private void lblHeader_MouseMove(System.Object sender, MouseEventArgs e)
        {
            if (mbMouseIsDown)
            {
                // Moves the form by the cursor's offset from the anchor; pressed at (10,5) and now
                // at (25,5), the form shifts 15 pixels right while the anchor stays fixed.
                Location = new Point(Location.X - mptLastLocation.X + e.X, Location.Y - mptLastLocation.Y + e.Y);
                // Repaints at once so the form follows the cursor during the drag.
                Update();
            }
        }

        private void btnPromote_Click(System.Object sender, System.EventArgs e)
        {
            // Disabled before the prompt so a second click can't start another run. It is turned
            // back on only when the user answers No.
            this.btnPromote.Enabled = false;

            // No is the default button (Button2), so pressing Enter cancels.
            DialogResult dlgAnswer = MessageBox.Show("The Promote Students function is difficult to undo if you accidentally run it more than once a year, so we strongly recommend that you make a backup of your database before proceeding.\n\nDo you wish to Promote Students?",
                                         "Promote Students",
                                         MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question,
                                         MessageBoxDefaultButton.Button2);

            try
            {
                if (dlgAnswer == DialogResult.Yes)
                {
                    using (var cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                    {
                        cnn.Open();

                        bool bolRecordsFound = false;
                        string strStandardWhereClause;
                        string SQL;

                        // Sets strStandardWhereClause, the household filter used by every
                        // promotion update below, and returns whether any candidate students
                        // exist.
                        bolRecordsFound = CreateBackupTextFile(cnn, bolRecordsFound, out strStandardWhereClause, out SQL);

                        bool bolOk = false;

                        if (bolRecordsFound)
                        {

                            // Each update marks its rows for web sync; the option to clear the
                            // section is appended to this fragment later.
                            string strWebSyncRequired = " IsWebSyncRequired = True";

                            int intCSGraduated = 0;
                            int intGraduated = 0;
                            int intUpdated = 0;

                            try
                            {

                                // Graduation has to run before the increment below. If grade 17
                                // were raised first, those students would reach 18 and be reset to
                                // 0 in the same run.
                                SQL = "UPDATE People SET GradeNumber = 0, " +
                                         " SchoolGrade = ' '," + strWebSyncRequired +
                                         " WHERE GradeNumber = 18 " + strStandardWhereClause;

                                // intGraduated adds up the rows touched by both school-grade
                                // updates, graduations and promotions alike.
                                intGraduated += RunUpdateQuery(cnn, SQL, ref intUpdated);
                                // RunUpdateQuery reports a failure as -1. Returning here leaves
                                // the updates already run in place and the Promote button
                                // disabled.
                                if (intUpdated == -1) return;


                                // Church school graduates always have their section blanked,
                                // whatever the checkbox says.
                                SQL = "UPDATE People SET ChurchSchoolGradeNumber = 0," +
                                        " ChurchSchoolGrade = ' ', ChurchSchoolSection = ' ', " + strWebSyncRequired +
                                        " WHERE ChurchSchoolGradeNumber = 18" + strStandardWhereClause;

                                intCSGraduated += RunUpdateQuery(cnn, SQL, ref intUpdated);


                                if (intUpdated == -1) return;
                                // These next two change the grade number and make sure the old grade description is blanked out
                                // the combo box description will then get the new one.

                                SQL = "UPDATE People SET GradeNumber = GradeNumber + 1, " +
                                         " SchoolGrade = ' '," + strWebSyncRequired +
                                         " WHERE (GradeNumber > 0 AND GradeNumber < 18) " + strStandardWhereClause;

                                intGraduated += RunUpdateQuery(cnn, SQL, ref intUpdated);

                                if (intUpdated == -1) return;
                                // Appended only now, so the checkbox affects just the
                                // church-school promotion that follows.
                                strWebSyncRequired += chkClearSundaySchoolSectionWhenPromoting.Checked ? ", ChurchSchoolSection = ' '" : " ";

                                // Same as the school-grade increment, but for
                                // ChurchSchoolGradeNumber. It may also blank ChurchSchoolSection
                                // through the fragment appended above.
                                SQL = "UPDATE People SET ChurchSchoolGradeNumber = ChurchSchoolGradeNumber + 1," +
                                         " ChurchSchoolGrade = ' ', " + strWebSyncRequired +
                                         " WHERE (ChurchSchoolGradeNumber > 0 AND ChurchSchoolGradeNumber < 18) " + strStandardWhereClause;

                                intCSGraduated += RunUpdateQuery(cnn, SQL, ref intUpdated);

                                if (intUpdated == -1) return;
                                bolOk = true;
                            }
                            catch (Exception xcp)
                            {
                                // Catches exceptions thrown outside RunUpdateQuery; SQL holds the
                                // statement being built or run at that moment.
                                string strErrorCode = "103";

                                SS_ErrorHandling.ProcessError(null, xcp,
                                                            strErrorCode,
                                                            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                                                            0,
                                                            SQL);

                                bolOk = false;
                            }


                            if (bolOk)
                            {
                                // So far so good!  Now we need to add back the descriptions

                                SQL = "SELECT * FROM " + TABLE_WITH_OPTIONS +
                                          " WHERE " + FIELD_WITH_ID + " = " + SCHOOL_GRADE_CODES.ToString() +
                                          " OR " + FIELD_WITH_ID + " = " + SUNDAY_SCHOOL_GRADE_CODES.ToString();

                                string strCount;

                                using (OleDbCommand cmd = new OleDbCommand(SQL, cnn))
                                {

                                    bolRecordsFound = false;

                                    OleDbDataReader dtr = cmd.ExecuteReader();

                                    if (dtr.HasRows)
                                    {
                                        bolRecordsFound = true;

                                        while (dtr.Read())
                                        {
                                            string strGradeDescription = dtr[FIELD_WITH_GRADE_DESCRIPTION].ToStringOrEmptyStringIfNull();
                                            int intGradeNumber = 0;
                                            // Starts at -1 so a row whose HelpContextID never gets
                                            // parsed is not taken as a valid code.
                                            int intGradeCode = -1; // we know no code numbers are less than zero

                                            string strCodeNumber = dtr[FIELD_WITH_GRADE].ToStringOrEmptyStringIfNull();
                                            string strGradeCode = dtr[FIELD_WITH_ID].ToStringOrEmptyStringIfNull();

                                            // Only the second TryParse result is kept in bol. A
                                            // CodeNumber that fails to parse leaves intGradeNumber
                                            // at 0, and the row is skipped by the check below.
                                            bool bol = int.TryParse(strCodeNumber, out intGradeNumber);
                                            bol = int.TryParse(strGradeCode, out intGradeCode);

                                            // Rows with grade number 0 are skipped, so graduated
                                            // students, now at 0, keep the blank description set
                                            // earlier.
                                            if (intGradeNumber != 0)
                                            {
                                                if (bol && intGradeCode != -1)
                                                {

                                                    // For example, a row with HelpContextID 204048,
                                                    // CodeNumber 5 and DisplayText "5th" sets
                                                    // SchoolGrade to "5th" for every person whose
                                                    // GradeNumber is 5. These updates match on grade
                                                    // number alone, without the household filter.
                                                    if (SUNDAY_SCHOOL_GRADE_CODES == intGradeCode)
                                                    {
                                                        SQL = "UPDATE People SET ChurchSchoolGrade = ? WHERE ChurchSchoolGradeNumber = " + intGradeNumber.ToString();
                                                    }
                                                    else if (SCHOOL_GRADE_CODES == intGradeCode)
                                                    {
                                                        SQL = "UPDATE People SET SchoolGrade = ? WHERE GradeNumber = " + intGradeNumber.ToString();
                                                    }


                                                    try
                                                    {

                                                        using (OleDbCommand cmdUpd = new OleDbCommand(SQL, cnn))
                                                        {
                                                            // The description goes in as a positional parameter
                                                            // for the single ?, so quotes in DisplayText need no
                                                            // escaping.
                                                            cmdUpd.Parameters.AddWithValue("@GradeDescription", strGradeDescription);

                                                            intUpdated = cmdUpd.ExecuteNonQuery();

                                                        }

                                                    }
                                                    catch (Exception xcp)
                                                    {
                                                        // A failed description update is logged and the loop
                                                        // goes on with the next option row.
                                                        string strErrReference = "105";
                                                    
                                                        SS_ErrorHandling.ProcessError(null, xcp,
                                                                                    strErrReference,
                                                                                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                                                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                                                                                    0,
                                                                                    SQL);
                                                    }
                                                }
                                                else
                                                {
                                                    // Reached when HelpContextID does not parse; both
                                                    // raw strings are passed to ProcessError in place of
                                                    // an exception.
                                                    string strErrReference = "104";
                                                    string strInputToErrorEmail = "Converted to numbers '" + strCodeNumber + "' and '" + strGradeCode + "'";

                                                    SS_ErrorHandling.ProcessError(null, null,
                                                                                  strErrReference,
                                                                                  System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                                                  System.Reflection.MethodBase.GetCurrentMethod().Name,
                                                                                  0,
                                                                                  strInputToErrorEmail);
                                                }


                                            }



                                        } // While dtr.read()      

                                    }
                                    else
                                    {
                                        // The promotion updates have already run at this point.
                                        // Only the descriptions could not be restored.
                                        MessageBox.Show("Unable to add descriptions to promoted students!");

                                    } // End of If dtr.HasRows


                                } // End Using cmd

                                // The church school label comes from UDF_ChurchSchool with "Grade"
                                // removed. Both counts include graduates as well as promoted
                                // students.
                                strCount = string.Format("{0} were promoted in school and {1} were promoted in " + SS_Project.Cls_Project.UDF_ChurchSchool.Replace("Grade", "") + ".  ", intGraduated, intCSGraduated);

                                strCount += chkClearSundaySchoolSectionWhenPromoting.Checked ? " Sections were cleared." : " Sections were NOT cleared.";

                                // The same summary text is written to the membership audit log
                                // before it is shown to the user.
                                SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Membership, "Promote Students was ran with results: " + strCount, System.Reflection.MethodBase.GetCurrentMethod().Name);

                                MessageBox.Show(strCount);

                                // The form closes only after a full successful run. On the other
                                // paths it stays open with the Promote button disabled.
                                this.Close();

                            } // End of bolOk


                        }
                        else
                        {
                            // Shown when CreateBackupTextFile found no candidate rows, or when its
                            // query failed.
                            MessageBox.Show("No student records found to promote!");
                        }

                        cnn.Close();

                    }


                }
                else
                {
                    this.btnPromote.Enabled = true;
                }


            }
            catch (Exception xcp)
            {
                // Catches failures outside the inner handlers, such as opening the connection or
                // reading ComboOption.
                string strErrorCode = "100";

                SS_ErrorHandling.ProcessError(null, xcp,
                                              strErrorCode,
                                              System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              System.Reflection.MethodBase.GetCurrentMethod().Name,
                                              0,
                                              string.Empty);
            }
        }

        /// <summary>
        /// Runs one non-query statement and returns the number of rows affected. The ref parameter
        /// gets the same value, and both are -1 if the statement throws.
        /// </summary>
        private int RunUpdateQuery(OleDbConnection cnn, string SQL, ref int intCount)
        {
            // Set before the try so the caller sees -1 when ExecuteNonQuery throws and the error
            // is logged here.
            intCount = -1;

            try
            {
                using (OleDbCommand cmd = new OleDbCommand(SQL, cnn))
                {
                    intCount = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception xcp)
            {
                string strErrorCode = "101";

                SS_ErrorHandling.ProcessError(null, xcp,
                                              strErrorCode,
                                              System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                              System.Reflection.MethodBase.GetCurrentMethod().Name,
                                              0,
                                              string.Empty);
            }

            return intCount;

        }

        /// <summary>
        /// Builds the household filter and the candidate query and returns them through the out
        /// parameters, whether or not the read succeeds. Candidates are people with either grade
        /// number above 0 in households whose HouseholdPosition is 1 to 4. The returned flag comes
        /// from SS_Email.GetData; if an exception is caught, it comes back as it stood.
        /// </summary>
        private static bool CreateBackupTextFile(OleDbConnection cnn, bool bolRecordsFound, out string strStandardWhereClause, out string SQL)
        // This method creates a backup of the data before the promotion begins
        {
            strStandardWhereClause = " AND (HouseholdPosition > 0 AND HouseholdPosition < 5)";

            SQL = "SELECT PersonID, FirstName, LastName, ChurchSchoolGrade, ChurchSchoolGradeNumber, SchoolGrade, GradeNumber, ChurchSchoolSection, IsWebSyncRequired" +
                        " FROM People WHERE (ChurchSchoolGradeNumber > 0 OR GradeNumber > 0) " +
                        strStandardWhereClause + " ORDER BY LastName, FirstName";

            try
            {

                using (OleDbCommand cmdByDate = new OleDbCommand(SQL, cnn))
                {

                    // GetData sets bolRecordsFound through the ref parameter; the CSV is written
                    // only when it is true.
                    OleDbDataReader drdByDate = SS_Email.GetData(SQL, cnn, ref bolRecordsFound);

                    if (bolRecordsFound)
                    {

                        DateTime currentDateAndTime = System.DateTime.Now;

                        // The stop date prevents this backup from happening every time the operator clicks to promote students.  
                        // Only one backup per version should be enough.
                        if (currentDateAndTime < dtgStopDate4CreatingBackupFile)
                        {
                            // The timestamp in the name (month, day, year, hour, minute) keeps
                            // runs in different minutes from overwriting each other's files.
                            string backUpName = string.Format("PromoteStudents_{0:MMddyyyyHHmm}", currentDateAndTime) + ".csv";

                            // The file goes in a PromoteStudents folder under the user's local
                            // app-data location for the program.
                            string stagingFolderPath = SS_Email.CombineOrSplitApartPaths(SS_System.SysLocationUserLocalSSAppData, "PromoteStudents", bolCreateDirectory: true);

                            if (!Directory.Exists(stagingFolderPath))
                            {
                                Directory.CreateDirectory(stagingFolderPath);
                            }

                            backUpName = SS_Email.CombineOrSplitApartPaths(stagingFolderPath, backUpName, bolCreateDirectory: true);

                            StreamWriter outfile = new StreamWriter(backUpName);

                            // Header row naming the nine selected columns in query order. Each
                            // data row below ends with an extra trailing comma.
                            outfile.WriteLine("PersonID,FirstName,LastName,ChurchSchoolGrade,ChurchSchoolGradeNumber,SchoolGrade,GradeNumber,ChurchSchoolSection,Web Sync Required");

                            while (drdByDate.Read())
                            {
                                string strLine = "";

                                // Fields are written in SELECT order, so they line up with the
                                // header.
                                for (int intFieldCounter = 0; intFieldCounter < drdByDate.FieldCount; intFieldCounter++)
                                {
                                    string strValue = drdByDate[intFieldCounter].ToString();

                                    // Embed value in quotes if it contains a comma
                                    if (strValue.Contains(','))
                                    {
                                        // Only commas trigger quoting; embedded quotes and line
                                        // breaks are written as they are.
                                        strValue = '\"' + strValue + '\"';
                                    }

                                    strLine += strValue + ',';
                                }

                                outfile.WriteLine(strLine);
                            }

                            outfile.Close();
                        }

                    }

                }
            }
            catch (Exception xcp)
            {
                // Any failure while reading or writing the backup is logged, and the promotion can
                // still go on if records were found.
                string strErrorCode = "102";

                SS_ErrorHandling.ProcessError(null, xcp,
                                          strErrorCode,
                                          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                          System.Reflection.MethodBase.GetCurrentMethod().Name,
                                          0,
                                          string.Empty);
            }

            return bolRecordsFound;
        }


        private void btnHelp_Click(System.Object sender, System.EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_PromoteStudents);
        }

        private void SetUpUI()
        {
            // Replaces the designer text so the label uses the program's church school term, with
            // "Grade" removed.
            string strText = "You are about to promote students for " + SS_Project.Cls_Project.UDF_ChurchSchool.Replace("Grade", "") + " and regular grades.";

            this.lblInstructions.Text = strText;
        }

        /// <summary>
        /// The instruction text is set on Load, after InitializeComponent has put in the default
        /// wording.
        /// </summary>
        private void frmU_PromoteStudents_Load(System.Object sender, System.EventArgs e)
        {
            SetUpUI();
        }
    }
}
