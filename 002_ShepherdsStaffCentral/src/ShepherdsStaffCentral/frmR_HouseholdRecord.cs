/*
 * Runs a modal dialog that prints household records from a caller's grid. The constructor saves
 * the grid, the ID and display text of its current row, and an archived flag; Load then uses them
 * to set the radio button text and to hide options. On Continue, the "selected household" and
 * "households in grid" choices share one path: build a report work table, fill it from the grid,
 * show a Crystal Reports preview with caption parameters, then empty the work table. The
 * blank-form choice skips the work table and shows a separate report with household captions only.
 * The personal-notes checkbox can be ticked only when detailed person information is ticked and
 * the user has person-note access.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    public partial class frmR_HouseholdRecord : Form
    {

        #region Module Level

        /// <summary>
        /// Grid supplied by the caller. Its row count drives the over-100 warning, and it is passed
        /// by ref to the work-table fill for both the single-household and whole-grid modes.
        /// </summary>
        private CtlSSDataGrid mgrdSource;
        /// <summary>
        /// Record ID of the grid's current row, read once in the constructor. It goes to the fill
        /// call as the household to print when "selected household" is chosen.
        /// </summary>
        private int mintRecordID;
        /// <summary>
        /// Set when the dialog is opened for archived households. It hides the blank-form option,
        /// is passed to the fill, and becomes the "Y"/"N" ShowArchivedFlag report parameter.
        /// </summary>
        private bool mbPrintingForArchived;

        /// <summary>
        /// Display text of the grid's current row. It starts empty, so SetupUI still has a string
        /// to join if it is never read from the grid.
        /// </summary>
        private string mstrRecordName = string.Empty;

        #endregion

        #region Constructor

        /// <summary>
        /// The grid is stored as a reference in mgrdSource, so later reads see the grid's current
        /// rows. The ID and name snapshot, however, reflects the row that was current when the
        /// dialog was built.
        /// </summary>
        public frmR_HouseholdRecord(ref CtlSSDataGrid grd, bool bPrintingForArchived = false)
        {
            try
            {
                mgrdSource = grd;
                mintRecordID = grd.GetCurrentRowRecordID();
                mstrRecordName = grd.GetCurrentRowDisplayText();
                mbPrintingForArchived = bPrintingForArchived;

                // The grid reads come first. The fields SetupUI uses at Load are therefore already
                // set when the controls are created.
                InitializeComponent();
            }
            catch (Exception Ex)
            {
                // Errors are reported through the common handler with the class and method names
                // found by reflection, and are not rethrown. The caller still gets a form object.
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

        }
        #endregion

        #region Event Handlers
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the reports help topic and does not depend on any option chosen in the dialog.
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_Reports);
        }

        /// <summary>
        /// Chooses one of three report paths from the radio buttons. The wait cursor set here is
        /// reset in finally on every exit, including the early return after the over-100 prompt.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string strCrystalReport = string.Empty;
                string strReportTableName = string.Empty;

                // The radio buttons share one group box, and rdoPrintForOne starts checked. One of
                // these two conditions holds unless the blank-form option was picked.
                if (rdoPrintForOne.Checked || rdoPrintForGrid.Checked)
                {
                    //Show warning if selection from grid is over 100 families
                    if ( rdoPrintForGrid.Checked
                         && mgrdSource.DataGridViewControl.Rows.Count > 100
                         && !SS_Messaging.DisplayYesNoMessage("You are about to gather information for over 100 households.  Continue?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2) )
                    {
                        // The prompt appears only for grid mode and only above 100 rows. For
                        // example, 101 rows prompts and 100 does not. The second button is the
                        // default, and declining exits before any work table is created.
                        return;
                    }

                    // Ticking detailed person information selects the expanded report file.
                    // Otherwise the standard household report is used.
                    strCrystalReport = chkIncludePersonRecords.Checked ? "M-HouseholdRecordExpanded.rpt" : "M-HouseholdRecord.rpt";
                    // The same table name is used to create, fill and later clear the work table,
                    // so all three calls must agree on it.
                    strReportTableName = "Rpt_PersonRecord";

                    // A null result means no table definition was returned. In that case nothing
                    // is filled or shown, and no message appears here.
                    SS_DB.Cls_DatabaseTableDefinition dt = SS_Reporting.CreateReportWorkTable_PersonHHRecord(strReportTableName);

                    if (dt != null)
                    {
                        // rdoPrintForOne.Checked tells the fill whether to use only mintRecordID
                        // or the whole grid. If the fill returns false, no preview is shown and
                        // the clear step below does not run.
                        if (SS_Reporting.FillReportWorkTable_PersonHHRecord("H", ref mgrdSource, strReportTableName, rdoPrintForOne.Checked, mbPrintingForArchived, mintRecordID
                                                                             , false, chkIncludeHouseholdNotes.Checked, chkIncludePersonalNotes.Checked
                                                                             , false, false))
                        {
                            // Create main Report Viewer settings...
                            using (SS_Reporting.Cls_CrystalReportViewerSettings settings = new SS_Reporting.Cls_CrystalReportViewerSettings())
                            {
                                // The viewer is pointed at the report database, where the work
                                // table filled above lives.
                                settings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                                settings.ReportDefaultTitle = "";
                                settings.ReportFileName = strCrystalReport;
                                settings.ReportFontName = SS_Project.Cls_Project.DefaultReportFontName;
                                settings.ReportFontScale = 0;
                                settings.ShowDrillDown = false;
                                settings.ShowTree = false;

                                // CrystalReports-specific parameter fields that we need to populate
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(String), SS_System.Global_ChurchName));
                                // Each church-level caption gets a trailing colon so the report
                                // can print it directly before its value.
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchSchoolCaption", typeof(String), $"{SS_Project.Cls_Project.UDF_ChurchSchool}:"));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchDefined1Caption", typeof(String), $"{SS_Project.Cls_Project.UDF_ChurchDefined1}:"));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchDefined2Caption", typeof(String), $"{SS_Project.Cls_Project.UDF_ChurchDefined2}:"));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchDefined3Caption", typeof(String), $"{SS_Project.Cls_Project.UDF_ChurchDefined3}:"));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("BibleVerseCaption", typeof(String), $"{SS_Project.Cls_Project.UDF_BibleVerse}:"));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ServicePlanningCaption", typeof(String), $"{SS_Project.Cls_Project.UDF_ServicePlanning}:"));
                                // Unlike the captions above it, this caption is passed without a
                                // trailing colon.
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("PastoralCareCaption", typeof(string), SS_Project.Cls_Project.UDF_PastoralCare));

                                // Person user fields
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserOption1Caption", typeof(string), (SS_Project.Cls_Project.UDF_PersonOption1 != "Option 1") ? $"{SS_Project.Cls_Project.UDF_PersonOption1}:" : string.Empty));
                                // Each person caption is blank when the field still has its
                                // default label. For example, UDF_PersonOption2 equal to "Option
                                // 2" gives an empty caption, while "Ministry" gives "Ministry:".
                                // The comparison is exact and case-sensitive.
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserOption2Caption", typeof(string), (SS_Project.Cls_Project.UDF_PersonOption2 != "Option 2") ? $"{SS_Project.Cls_Project.UDF_PersonOption2}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserOption3Caption", typeof(string), (SS_Project.Cls_Project.UDF_PersonOption3 != "Option 3") ? $"{SS_Project.Cls_Project.UDF_PersonOption3}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserText1Caption", typeof(string), (SS_Project.Cls_Project.UDF_PersonText1 != "Text 1") ? $"{SS_Project.Cls_Project.UDF_PersonText1}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserText2Caption", typeof(string), (SS_Project.Cls_Project.UDF_PersonText2 != "Text 2") ? $"{SS_Project.Cls_Project.UDF_PersonText2}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserText3Caption", typeof(string), (SS_Project.Cls_Project.UDF_PersonText3 != "Text 3") ? $"{SS_Project.Cls_Project.UDF_PersonText3}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserDate1Caption", typeof(string), (SS_Project.Cls_Project.UDF_PersonDate1 != "Date 1") ? $"{SS_Project.Cls_Project.UDF_PersonDate1}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserDate2Caption", typeof(string), (SS_Project.Cls_Project.UDF_PersonDate2 != "Date 2") ? $"{SS_Project.Cls_Project.UDF_PersonDate2}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserDate3Caption", typeof(string), (SS_Project.Cls_Project.UDF_PersonDate3 != "Date 3") ? $"{SS_Project.Cls_Project.UDF_PersonDate3}:" : string.Empty));
                                // Yes/No captions follow the same default-label test but get no
                                // trailing colon.
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserYesNo1Caption", typeof(string), (SS_Project.Cls_Project.UDF_PersonYesNo1 != "Yes/No 1") ? $"{SS_Project.Cls_Project.UDF_PersonYesNo1}" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserYesNo2Caption", typeof(string), (SS_Project.Cls_Project.UDF_PersonYesNo2 != "Yes/No 2") ? $"{SS_Project.Cls_Project.UDF_PersonYesNo2}" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserYesNo3Caption", typeof(string), (SS_Project.Cls_Project.UDF_PersonYesNo3 != "Yes/No 3") ? $"{SS_Project.Cls_Project.UDF_PersonYesNo3}" : string.Empty));

                                // Household user fields
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HHUserOption1Caption", typeof(string), (SS_Project.Cls_Project.UDF_HouseholdOption1 != "Option 1") ? $"{SS_Project.Cls_Project.UDF_HouseholdOption1}:" : string.Empty));
                                // Household captions use the same exact-match test against their
                                // default labels as the person captions above.
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HHUserOption2Caption", typeof(string), (SS_Project.Cls_Project.UDF_HouseholdOption2 != "Option 2") ? $"{SS_Project.Cls_Project.UDF_HouseholdOption2}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HHUserOption3Caption", typeof(string), (SS_Project.Cls_Project.UDF_HouseholdOption3 != "Option 3") ? $"{SS_Project.Cls_Project.UDF_HouseholdOption3}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HHUserText1Caption", typeof(string), (SS_Project.Cls_Project.UDF_HouseholdText1 != "Text 1") ? $"{SS_Project.Cls_Project.UDF_HouseholdText1}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HHUserText2Caption", typeof(string), (SS_Project.Cls_Project.UDF_HouseholdText2 != "Text 2") ? $"{SS_Project.Cls_Project.UDF_HouseholdText2}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HHUserText3Caption", typeof(string), (SS_Project.Cls_Project.UDF_HouseholdText3 != "Text 3") ? $"{SS_Project.Cls_Project.UDF_HouseholdText3}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HHUserDate1Caption", typeof(string), (SS_Project.Cls_Project.UDF_HouseholdDate1 != "Date 1") ? $"{SS_Project.Cls_Project.UDF_HouseholdDate1}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HHUserDate2Caption", typeof(string), (SS_Project.Cls_Project.UDF_HouseholdDate2 != "Date 2") ? $"{SS_Project.Cls_Project.UDF_HouseholdDate2}:" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HHUserDate3Caption", typeof(string), (SS_Project.Cls_Project.UDF_HouseholdDate3 != "Date 3") ? $"{SS_Project.Cls_Project.UDF_HouseholdDate3}:" : string.Empty));
                                // As with the person fields, household Yes/No captions are passed
                                // without a colon.
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HHUserYesNo1Caption", typeof(string), (SS_Project.Cls_Project.UDF_HouseholdYesNo1 != "Yes/No 1") ? $"{SS_Project.Cls_Project.UDF_HouseholdYesNo1}" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HHUserYesNo2Caption", typeof(string), (SS_Project.Cls_Project.UDF_HouseholdYesNo2 != "Yes/No 2") ? $"{SS_Project.Cls_Project.UDF_HouseholdYesNo2}" : string.Empty));
                                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("HHUserYesNo3Caption", typeof(string), (SS_Project.Cls_Project.UDF_HouseholdYesNo3 != "Yes/No 3") ? $"{SS_Project.Cls_Project.UDF_HouseholdYesNo3}" : string.Empty));

                                //Tell the report whether archived rows are being printed
                                if (!rdoPrintBlankForm.Checked)
                                {
                                    // The value is "Y" when the dialog was opened for archived
                                    // households and "N" otherwise.
                                    settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ShowArchivedFlag", typeof(string), mbPrintingForArchived ? "Y" : "N"));
                                }

                                // Create Preview form object
                                Screen screen = Screen.FromControl(this);
                                // The preview is shown modally. The code that clears the work
                                // table therefore runs only after the user closes the preview.
                                using (frmReportPreview frm = new frmReportPreview(settings, ref screen))
                                {
                                    // Set the report Viewer start position (as this form defaults to DesktopLocation - annoying for dual-screen envs)
                                    SS_UI.CenterFormToParent(frm, this, 0, 0);

                                    // Display the report...
                                    frm.ShowDialog();
                                }
                            }

                            // Now let's clear out the report work table...
                            using (OleDbConnection cn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                            {
                                // A separate connection to the report database is opened just to
                                // clear the work table. It is disposed when the using block ends.
                                cn.Open();
                                // The clear runs only after a successful fill and a closed
                                // preview. If an exception is thrown earlier, control jumps to the
                                // catch and the table is not cleared here.
                                SS_Reporting.ClearWorkTable(cn, strReportTableName);
                            }

                            // Processes pending window messages before the finally block resets
                            // the cursor.
                            Application.DoEvents();
                        }
                    }
                }
                else if (rdoPrintBlankForm.Checked)
                {
                    // The blank form needs no work table or database fill. Only the report file
                    // name and caption parameters are set.
                    strCrystalReport = "M-HouseholdRecordBlank.rpt";

                    // Create main Report Viewer settings...
                    using (SS_Reporting.Cls_CrystalReportViewerSettings settings = new SS_Reporting.Cls_CrystalReportViewerSettings())
                    {
                        settings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                        settings.ReportDefaultTitle = "";
                        settings.ReportFileName = strCrystalReport;
                        settings.ReportFontName = SS_Project.Cls_Project.DefaultReportFontName;
                        settings.ReportFontScale = 0;
                        settings.ShowDrillDown = false;
                        settings.ShowTree = false;

                        // CrystalReports-specific parameter fields that we need to populate
                        settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(String), SS_System.Global_ChurchName));

                        // Household user fields
                        settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserOption1", typeof(string), SS_Project.Cls_Project.UDF_HouseholdOption1.Contains("Option 1") ? string.Empty : $"{SS_Project.Cls_Project.UDF_HouseholdOption1}:"));
                        // These parameters use different names from the filled report
                        // (UserOption1, not HHUserOption1) and test with Contains rather than an
                        // exact match. For example, "Option 1 extra" also gives a blank caption.
                        // Only household Option, Text and Date captions are sent.
                        settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserOption2", typeof(string), SS_Project.Cls_Project.UDF_HouseholdOption2.Contains("Option 2") ? string.Empty : $"{SS_Project.Cls_Project.UDF_HouseholdOption2}:"));
                        settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserOption3", typeof(string), SS_Project.Cls_Project.UDF_HouseholdOption3.Contains("Option 3") ? string.Empty : $"{SS_Project.Cls_Project.UDF_HouseholdOption3}:"));
                        settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserText1", typeof(string), SS_Project.Cls_Project.UDF_HouseholdText1.Contains("Text 1") ? string.Empty : $"{SS_Project.Cls_Project.UDF_HouseholdText1}:"));
                        settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserText2", typeof(string), SS_Project.Cls_Project.UDF_HouseholdText2.Contains("Text 2") ? string.Empty : $"{SS_Project.Cls_Project.UDF_HouseholdText2}:"));
                        settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserText3", typeof(string), SS_Project.Cls_Project.UDF_HouseholdText3.Contains("Text 3") ? string.Empty : $"{SS_Project.Cls_Project.UDF_HouseholdText3}:"));
                        settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserDate1", typeof(string), SS_Project.Cls_Project.UDF_HouseholdDate1.Contains("Date 1") ? string.Empty : $"{SS_Project.Cls_Project.UDF_HouseholdDate1}:"));
                        settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserDate2", typeof(string), SS_Project.Cls_Project.UDF_HouseholdDate2.Contains("Date 2") ? string.Empty : $"{SS_Project.Cls_Project.UDF_HouseholdDate2}:"));
                        settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("UserDate3", typeof(string), SS_Project.Cls_Project.UDF_HouseholdDate3.Contains("Date 3") ? string.Empty : $"{SS_Project.Cls_Project.UDF_HouseholdDate3}:"));

                        // Create Preview form object
                        Screen screen = Screen.FromControl(this);
                        // This is the same modal preview setup as the filled-report path, centred
                        // on this dialog.
                        using (frmReportPreview frm = new frmReportPreview(settings, ref screen))
                        {
                            // Set the report Viewer start position (as this form defaults to DesktopLocation - annoying for dual-screen envs)
                            SS_UI.CenterFormToParent(frm, this, 0, 0);

                            // Display the report...
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in either path is reported by the common handler and not rethrown,
                // so the dialog stays open.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Resets the cursor for the successful, declined and failed cases alike.
                Cursor.Current = Cursors.Default;
            }
        }

        private void chkIncludeHouseholdNotes_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps personal notes tied to detailed person information. For example, unticking person
        /// records clears and disables the notes box, so the notes flag sent to the fill is false.
        /// A user without access never gets the box enabled.
        /// </summary>
        private void chkIncludePersonRecords_CheckedChanged(object sender, EventArgs e)
        {
            //People notes are only allowed for staff users
            if (chkIncludePersonRecords.Checked && SS_UserInfo.Cls_UserDetail.HasPersonNoteAccess)
            {
                chkIncludePersonalNotes.Enabled = true;
            }
            else
            {
                chkIncludePersonalNotes.Checked = false;
                chkIncludePersonalNotes.Enabled = false;
            }
        }


        #endregion

        #region Methods

        /// <summary>
        /// Hides the personal-notes box from users without access. Together with the CheckedChanged
        /// handler, this keeps it unticked for them.
        /// </summary>
        private void ProcessUserSecurity()
        {
            //People notes are only allowed for staff users
            chkIncludePersonalNotes.Visible = SS_UserInfo.Cls_UserDetail.HasPersonNoteAccess;
        }

        /// <summary>
        /// Fills in runtime values after the controls exist. It reads fields that the constructor
        /// set before InitializeComponent.
        /// </summary>
        private void SetupUI()
        {
            // Replaces the design-time placeholder text with the household name captured from the
            // grid.
            rdoPrintForOne.Text = "For " + mstrRecordName;
            // In archived mode the blank-form option is hidden. rdoPrintForOne remains the default
            // choice.
            rdoPrintBlankForm.Visible = !mbPrintingForArchived;

            ProcessUserSecurity();
        }

        #endregion

        private void frmR_HouseholdRecord_Load(object sender, EventArgs e)
        {
            // Runs once when the form loads, after the constructor has saved the grid values.
            SetupUI();

        }
    }
}
