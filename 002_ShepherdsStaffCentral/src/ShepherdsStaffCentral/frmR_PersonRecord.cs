/*
 * Collects print options for person record reports and shows the chosen Crystal report in a modal
 * preview. The constructor captures the source grid and its current row, the Load handler relabels
 * controls and applies the user's access rights, and the Continue button runs PrintReport. For one
 * person, a household or the whole grid, PrintReport creates and fills a shared report work table,
 * previews it, then clears it. A blank form skips the work table and only passes caption
 * parameters.
 */
using CrystalDecisions.CrystalReports.Engine;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_System;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UserInfo;
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;


namespace ShepherdsStaffCentral
{
    public partial class frmR_PersonRecord : Form
    {
        #region Private Fields

        /// <summary>
        /// Source grid; it is handed by reference to the work-table fill when printing, so the grid
        /// mode reads its rows at print time rather than at construction.
        /// </summary>
        private CtlSSDataGrid mgrdSource;
        /// <summary>
        /// Record ID of the grid's current row, taken once in the constructor; used as the person
        /// source ID and as the key for the household lookup.
        /// </summary>
        private int mintPersonID;
        /// <summary>
        /// Display text of the grid's current row, shown in the "For &lt;name&gt;" option label by
        /// SetupUI.
        /// </summary>
        private string mstrPersonName = string.Empty;
        /// <summary>
        /// True when opened from an archive grid: relabels the grid option, hides the blank form
        /// option and is passed both to the fill step and to the ShowArchivedFlag report parameter.
        /// </summary>
        private bool mbPrintingForArchived;
        /// <summary>
        /// True when opened from a cleanup grid; SetupUI then preselects the grid option and hides
        /// the blank form option. Archive mode takes precedence if both flags are set.
        /// </summary>
        private bool mbPrintForCleanup;

        #endregion


        #region Constructor, Destructor

        /// <summary>
        /// Reads the current row's ID and text before InitializeComponent runs; the labels that use
        /// them are only set later, in the Load handler.
        /// </summary>
        public frmR_PersonRecord(ref CtlSSDataGrid grd, bool bPrintingForArchived = false, bool bPrintingForCleanUp = false)
        {
            try
            {
                mgrdSource = grd;
                mintPersonID = grd.GetCurrentRowRecordID();
                mstrPersonName = grd.GetCurrentRowDisplayText();
                mbPrintingForArchived = bPrintingForArchived;
                mbPrintForCleanup = bPrintingForCleanUp;

                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Exceptions are reported through the shared error handler with this form as owner
                // instead of being rethrown to the caller.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            return;

        }

        #endregion

        #region Private Events

        private void btnHelp_Click(System.Object sender, System.EventArgs e)
        {
            // Opens the reports help topic.
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_Reports, false);
            return;
        }

        private void btnPrint_Click(System.Object sender, System.EventArgs e)
        {
            // The dialog stays open after printing, so several reports can be previewed with
            // different options.
            PrintReport();
            return;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Chooses between two paths by radio button. The one-person, household and grid options
        /// create a work table, fill it, preview it and clear it. The blank form option only sets
        /// caption parameters and previews. Every exit, including the early returns and errors,
        /// passes through the finally block that restores the cursor.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string strReportWorkTable = string.Empty;
                string strReportFile = string.Empty;

                int intHouseholdID = 0;

                if (this.rdoPrintForOne.Checked || this.rdoPrintForGrid.Checked || this.rdoPrintForOneHH.Checked)
                {
                    // The confirmation guards only the grid option; at 101 or more rows the user
                    // must answer Yes, and the default button is No, so pressing Enter cancels.
                    if (this.rdoPrintForGrid.Checked && this.mgrdSource.DataGridViewControl.Rows.Count > 100)
                    {
                        if (!SS_Messaging.DisplayYesNoMessage("You are about to gather information for over 100 people.  Continue?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2))
                        {
                            return;
                        }
                    }
                    else if (this.rdoPrintForOneHH.Checked)
                    {
                        // Household mode needs the household ID, read from the People row of the
                        // captured person; when no row matches, intHouseholdID stays 0 and that
                        // value is passed to the fill step.
                        using (var conn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            conn.Open();
                            var cmd = new OleDbCommand("SELECT HouseID FROM People WHERE PersonID = ?;", conn);
                            cmd.Parameters.AddWithValue("@PersonID", this.mintPersonID);
                            using (var rsData = cmd.ExecuteReader(CommandBehavior.SingleRow))
                            {
                                if (rsData.HasRows)
                                {
                                    rsData.Read();
                                    intHouseholdID = rsData.ConvertToInt32("HouseID");
                                }
                            }
                        }
                    }

                    // Selecting a photo switches to a separate report layout, and the same
                    // checkbox is also passed to the fill step.
                    strReportFile = this.chkIncludePhoto.Checked ? "M-PersonRecordPhoto.rpt" : "M-PersonRecord.rpt";

                    strReportWorkTable = "Rpt_PersonRecord";
                    // A null result from creating the work table stops the print silently; the
                    // finally block still resets the cursor.
                    if (SS_Reporting.CreateReportWorkTable_PersonHHRecord(strReportWorkTable) == null)
                    {
                        return;
                    }

                    // Print...for the person, the entire household, or the entire grid
                    string strSourceType = this.rdoPrintForOneHH.Checked ? "H" : "P";
                    // Household mode sends "H" with the household ID. The one-person and grid
                    // modes both send "P" with the person ID.
                    int intSourceID = this.rdoPrintForOneHH.Checked ? intHouseholdID : this.mintPersonID;
                    // False only for the grid option, which is the one mode that relies on the
                    // grid's rows rather than a single source ID.
                    bool bAlwaysInclude = this.rdoPrintForOneHH.Checked || this.rdoPrintForOne.Checked;

                    // Nothing is previewed and the work table is not cleared here when the fill
                    // returns false.
                    if (SS_Reporting.FillReportWorkTable_PersonHHRecord(strSourceType, ref mgrdSource, strReportWorkTable, bAlwaysInclude, this.mbPrintingForArchived, intSourceID, this.chkIncludePhoto.Checked, false, this.chkIncludePersonalNotes.Checked, this.chkIncludeServicePlanning.Checked, this.chkIncludePastoralCare.Checked))
                    {
                        using (var viewSettings = new Cls_CrystalReportViewerSettings())
                        {
                            viewSettings.ReportDBLocation = Cls_Project.ReportDbLocation;
                            viewSettings.ReportDefaultTitle = "";
                            viewSettings.ReportFileName = strReportFile;
                            viewSettings.ReportFontName = Cls_Project.DefaultReportFontName;
                            // A font scale of 0 is passed unchanged to the viewer settings.
                            viewSettings.ReportFontScale = 0f;
                            viewSettings.ShowDrillDown = false;
                            viewSettings.ShowTree = false;
                            // Most caption parameters get a trailing colon so labels print as
                            // "Label:". Pastoral care and the Yes/No captions are passed without
                            // one.
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchSchoolCaption", typeof(string), Cls_Project.UDF_ChurchSchool + ":"));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchDefined1Caption", typeof(string), Cls_Project.UDF_ChurchDefined1 + ":"));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchDefined2Caption", typeof(string), Cls_Project.UDF_ChurchDefined2 + ":"));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchDefined3Caption", typeof(string), Cls_Project.UDF_ChurchDefined3 + ":"));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("BibleVerseCaption", typeof(string), Cls_Project.UDF_BibleVerse + ":"));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ServicePlanningCaption", typeof(string), Cls_Project.UDF_ServicePlanning + ":"));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("PastoralCareCaption", typeof(string), Cls_Project.UDF_PastoralCare));
                            // Custom person field captions are blanked while they still hold their
                            // built-in default text, so unused fields print no label; for example,
                            // a field renamed "Member Since" is sent as "Member Since:", while
                            // "Option 1" is sent as an empty string.
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("UserOption1Caption", typeof(string), Cls_Project.UDF_PersonOption1 != "Option 1" ? Cls_Project.UDF_PersonOption1 + ":" : string.Empty));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("UserOption2Caption", typeof(string), Cls_Project.UDF_PersonOption2 != "Option 2" ? Cls_Project.UDF_PersonOption2 + ":" : string.Empty));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("UserOption3Caption", typeof(string), Cls_Project.UDF_PersonOption3 != "Option 3" ? Cls_Project.UDF_PersonOption3 + ":" : string.Empty));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("UserText1Caption", typeof(string), Cls_Project.UDF_PersonText1 != "Text 1"  ? Cls_Project.UDF_PersonText1 + ":" : string.Empty));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("UserText2Caption", typeof(string), Cls_Project.UDF_PersonText2 != "Text 2"  ? Cls_Project.UDF_PersonText2 + ":" : string.Empty));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("UserText3Caption", typeof(string), Cls_Project.UDF_PersonText3 != "Text 3"  ? Cls_Project.UDF_PersonText3 + ":" : string.Empty));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("UserDate1Caption", typeof(string), Cls_Project.UDF_PersonDate1 != "Date 1"  ? Cls_Project.UDF_PersonDate1 + ":" : string.Empty));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("UserDate2Caption", typeof(string), Cls_Project.UDF_PersonDate2 != "Date 2"  ? Cls_Project.UDF_PersonDate2 + ":" : string.Empty));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("UserDate3Caption", typeof(string), Cls_Project.UDF_PersonDate3 != "Date 3"  ? Cls_Project.UDF_PersonDate3 + ":" : string.Empty));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("UserYesNo1Caption", typeof(string), Cls_Project.UDF_PersonYesNo1 != "Yes/No 1"  ? Cls_Project.UDF_PersonYesNo1 : string.Empty));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("UserYesNo2Caption", typeof(string), Cls_Project.UDF_PersonYesNo2 != "Yes/No 2"  ? Cls_Project.UDF_PersonYesNo2 : string.Empty));
                            viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("UserYesNo3Caption", typeof(string), Cls_Project.UDF_PersonYesNo3 != "Yes/No 3"  ? Cls_Project.UDF_PersonYesNo3 : string.Empty));
                            if (!this.rdoPrintBlankForm.Checked)
                            {
                                // The report receives "Y" or "N" depending on whether this dialog
                                // was opened for archived records.
                                viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ShowArchivedFlag", typeof(string), (this.mbPrintingForArchived ? "Y" : "N")));
                            }
                            // The preview is created on the same monitor as this dialog and then
                            // centred on it.
                            var currentScreen = Screen.FromControl(this);
                            using (var frmReportPreview = new frmReportPreview(viewSettings, ref currentScreen))
                            {
                                SS_UI.CenterFormToParent(frmReportPreview, this);
                                // ShowDialog blocks until the preview closes, so the work table
                                // below is cleared only after the user has finished with the
                                // report.
                                frmReportPreview.ShowDialog();

                            }
                        }

                        // The work table is cleared through the report database connection string,
                        // which is separate from the main database connection used for the
                        // household lookup.
                        using (var conn = new OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            conn.Open();
                            SS_Reporting.ClearWorkTable(conn, strReportWorkTable);
                        }
                        // Lets pending window messages run before control returns to the dialog.
                        Application.DoEvents();
                    }
                }
                else if (this.rdoPrintBlankForm.Checked)
                {
                    // The blank form uses its own layout and parameter names (ChurchDefined1,
                    // ChurchSchool, and so on) rather than the ...Caption names; ChurchSchool is
                    // sent without a colon.
                    strReportFile = "M-PersonRecordBlank.rpt";
                    using (var viewSettings = new Cls_CrystalReportViewerSettings())
                    {
                        viewSettings.ReportDBLocation = Cls_Project.ReportDbLocation;
                        viewSettings.ReportDefaultTitle = "";
                        viewSettings.ReportFileName = strReportFile;
                        viewSettings.ReportFontName = Cls_Project.DefaultReportFontName;
                        viewSettings.ReportFontScale = 0f;
                        viewSettings.ShowDrillDown = false;
                        viewSettings.ShowTree = false;
                        viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                        viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchDefined1", typeof(string), Cls_Project.UDF_ChurchDefined1 + ":"));
                        viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchDefined2", typeof(string), Cls_Project.UDF_ChurchDefined2 + ":"));
                        viewSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchSchool", typeof(string), Cls_Project.UDF_ChurchSchool));

                        var currentScreen = Screen.FromControl(this);
                        using (var frmReportPreview = new frmReportPreview(viewSettings, ref currentScreen))
                        {
                            SS_UI.CenterFormToParent(frmReportPreview, this);
                            frmReportPreview.ShowDialog();
                        }
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Resets the wait cursor set at the start, whether the method returned normally,
                // returned early or raised an error.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Visibility and checked state are set separately because PrintReport reads each
        /// checkbox's Checked value whether or not it is visible. Personal notes need person note
        /// access. Service planning and pastoral care need both touchpoint access and touchpoint
        /// note access. Without person note access all three are unchecked, even when the
        /// touchpoint rights leave two of them visible.
        /// </summary>
        private void ProcessUserSecurity()
        {
            // The last touchpoint option is always hidden, whatever the user's rights.
            this.chkIncludeLastTouchpoint.Visible = false;

            this.chkIncludePersonalNotes.Visible = SS_UserInfo.Cls_UserDetail.HasPersonNoteAccess;
            this.chkIncludeServicePlanning.Visible = SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess && SS_UserInfo.Cls_UserDetail.HasTouchpointsNoteAccess;
            this.chkIncludePastoralCare.Visible = SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess && SS_UserInfo.Cls_UserDetail.HasTouchpointsNoteAccess;

            if (!SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
            {
                this.chkIncludeLastTouchpoint.Checked = false;
            }

            if (!SS_UserInfo.Cls_UserDetail.HasPersonNoteAccess)
            {
                this.chkIncludePersonalNotes.Checked = false;
                this.chkIncludeServicePlanning.Checked = false;
                this.chkIncludePastoralCare.Checked = false;
            }
            return;
        }

        /// <summary>
        /// Runs from the Load handler, after the constructor has captured the name and flags. It
        /// applies the user-defined captions to the labels and then adjusts the options for the
        /// grid this dialog was opened from. The security step comes last, so its visibility
        /// settings override the designer defaults.
        /// </summary>
        private void SetupUI()
        {
            this.rdoPrintForOne.Text = "For " + this.mstrPersonName;
            this.chkIncludeServicePlanning.Text = Cls_Project.UDF_ServicePlanning + " information";
            this.chkIncludePastoralCare.Text = Cls_Project.UDF_PastoralCare + " information";

            if (this.mbPrintingForArchived)
            {
                this.rdoPrintForGrid.Text = "For everyone showing in the Archives grid";
                this.rdoPrintBlankForm.Visible = false;
            }
            else if (this.mbPrintForCleanup)
            {
                this.rdoPrintForGrid.Text = "For everyone showing in the Data Cleanup grid";
                this.rdoPrintBlankForm.Visible = false;
                // In cleanup mode the grid option replaces the designer's default one-person
                // selection.
                this.rdoPrintForGrid.Checked = true;
            }
            else
            {
                // The blank form option is offered only for the normal people grid.
                this.rdoPrintBlankForm.Visible = true;
            }

            this.ProcessUserSecurity();
            return;
        }
        #endregion


        /// <summary>
        /// All label and visibility setup is deferred to Load, so it runs after InitializeComponent
        /// has created the controls.
        /// </summary>
        private void frmR_PersonRecord_Load(object sender, EventArgs e)
        {
            this.SetupUI();
        }

    }
}
