/*
 * Drives a yearly statistical report form. The constructor hooks help, info and item-picker events
 * onto the question and selection-box controls on the tab pages. On load, SetupUI registers each
 * custom control, text box and button in a dictionary keyed by that control; each dictionary value
 * holds the control's display properties and calculated values. On show, and again on Save and
 * Calculate or Print, CalculateReport reads or writes the user's settings in one ReportLibrary
 * record, checks that no account is chosen twice, and hands the form to an outside calculator.
 * FillInDetails then copies the dictionary values back onto the controls. Printing creates a work
 * table in the report database, fills it, previews the report and clears the table. SetupUI must
 * run before any step that indexes the dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;
using System.Linq;
using System.Drawing;

namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationPCUSA : Form
	{
        /// <summary>
        /// Holds each sub-question control that sits directly on a scanned tab page and whose
        /// property object, built with second argument 0, has a non-null sText. The value supplies
        /// the text, value, button visibility, initial text and the issues list that the info
        /// handler shows.
        /// </summary>
        public Dictionary<CtlSSDenomSubQuestion, CustomQuestionControlsClass> dctSS_DenomSubQuestions = new Dictionary<CtlSSDenomSubQuestion, CustomQuestionControlsClass>();
        /// <summary>
        /// Same as the sub-question map, but for question controls, whose property objects are
        /// built with second argument 1. Only these controls also get prefix, suffix, value
        /// visibility and header font applied in SetupUI.
        /// </summary>
        public Dictionary<CtlSSDenomQuestion, CustomQuestionControlsClass> dctSS_DenomQuestions = new Dictionary<CtlSSDenomQuestion, CustomQuestionControlsClass>();
        /// <summary>
        /// Holds every selection box found directly on a scanned tab page, without filtering. Its
        /// dctListFromSelectItemsForm (int key, string value) is what the picker dialog edits, what
        /// RetrieveOrPopulateReportLibraryFields saves to and restores from the memo fields, and
        /// what refills the checked list.
        /// </summary>
        public Dictionary<ctlSSDenomSelectionBox, CustomSelectionBoxClass> dctSS_SelectionBoxes = new Dictionary<ctlSSDenomSelectionBox, CustomSelectionBoxClass>();
        /// <summary>
        /// Holds every TextBox found directly on a scanned tab page. sValue is the figure that
        /// FillInDetails writes into the box and that CalculateBeginningMembership(true) reads.
        /// Indexing by a specific box, as with the disability boxes, works only for boxes that
        /// SetupUI registered.
        /// </summary>
        public Dictionary<TextBox, TextBoxControlsClass> dctSS_TextBoxes = new Dictionary<TextBox, TextBoxControlsClass>();
        /// <summary>
        /// Holds each CtlSSButton found directly on a scanned tab page. SetupUI also subscribes its
        /// Click to DoSubQuestionInfo_ButtonClicked, which looks the button up here for its
        /// message, header, text and issues list.
        /// </summary>
        public Dictionary<CtlSSButton, CtlSSButtonControlsClass> dctSS_ControlButtons = new Dictionary<CtlSSButton, CtlSSButtonControlsClass>();

        public frmR_DenominationPCUSA()
        {
            // Events are wired right after the designer creates the controls. Load has not run
            // yet, so every dictionary is still empty at this point and nothing here may index
            // them.
            InitializeComponent();
            WireUpEvents();
        }

        /// <summary>SetupUI builds the dictionaries everything after it reads; the church labels are the printed church section.</summary>
        private void frmR_DenominationPCA_USA_Load(object sender, EventArgs e)
        {
            try
            {
                // SetupUI catches its own exceptions, so the catch below mainly sees failures from
                // the church lookup or the label writes.
                SetupUI();
                // The church record is built with the argument 1 and the form itself; only its
                // string fields are read below.
                var churchInfo = new SS_DenominationReport.Church_Info(1, this);
                lblChurchName.Text = churchInfo.sChurchName;
                lblChurchAddress.Text = churchInfo.sChurchAddress1;
                // Joins the fields as "City, State Zip", with a comma after the city and a single
                // space before the zip.
                lblChurchCityStateZipCountry.Text = churchInfo.sChurchCity + ", " + churchInfo.sChurchState + " " + churchInfo.sChurchZip;
                lblChurchDenomination.Text = churchInfo.sDenomination;
                lblChurchEmailAddress.Text = churchInfo.sChurchEmailAddress;
                lblChurchPhoneNumber.Text = churchInfo.sChurchPhone;
                lblChurchWebsite.Text = churchInfo.sChurchWebSite;
                lblChurchIDInDenomination.Text = churchInfo.sDenomID;
            }
            catch (Exception ex)
            {
                // Like every handler in this form, passes a fixed key string, the class and method
                // names taken through reflection, and 0 to the shared error routine.
                SS_ErrorHandling.ProcessError(this, ex, "0012", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>Reads the saved settings (true) and calculates, then shows the figures.</summary>
        private void frmR_DenominationPCA_USA_Shown(object sender, EventArgs e)
        {
            // Passing true makes RetrieveOrPopulateReportLibraryFields load the saved record into
            // the controls before calculating. FillInDetails runs even when CalculateReport
            // returns false, so the controls then show whatever the dictionaries already hold.
            CalculateReport(true);
            FillInDetails();
        }

        private void DoQuestionHelp_ButtonClicked(object sender, EventArgs e)
        {
            // The help shown is the question's own label text, which SetupUI set from sText, under
            // a fixed "Help..." caption.
            SS_Messaging.DisplayInfoMsg(((CtlSSDenomQuestion)sender).QuestionText.Text, "Help...");
        }

        private void DoSubQuestionHelp_ButtonClicked(object sender, EventArgs e)
        {
            // Same as question help, but for sub-questions, which WireUpEvents hooks to this
            // separate handler.
            SS_Messaging.DisplayInfoMsg(((CtlSSDenomSubQuestion)sender).QuestionText.Text, "Help...");
        }

        /// <summary>
        /// An info button shows its explanation, if it has one, then the people behind its figure (the report issues
        /// CalculateReportPCA_USA handed it); a question shows its issues.
        /// </summary>
        private void DoSubQuestionInfo_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                List<string> lstIssues = null;
                string strTitle = "";
                // The pattern checks decide which of the three registered sender kinds raised the
                // event. A sender missing from its dictionary leaves lstIssues null, so nothing is
                // shown.
                if (sender is CtlSSButton b && dctSS_ControlButtons.ContainsKey(b))
                {
                    var c = dctSS_ControlButtons[b];
                    // The explanation appears in its own message box first; the issues list, if
                    // there is one, opens after it is closed.
                    if (!string.IsNullOrEmpty(c.sMessage))
                        SS_Messaging.DisplayInfoMsg(c.sMessage, c.sMessageHeader ?? "");
                    lstIssues = c.lstOfIssues;
                    // The title takes the button text, then the message header, then an empty
                    // string, whichever is the first non-null. A question sender never sets a
                    // title, so its list window reads "for ''".
                    strTitle = c.sText ?? c.sMessageHeader ?? "";
                }
                else if (sender is CtlSSDenomQuestion q && dctSS_DenomQuestions.ContainsKey(q))
                    lstIssues = dctSS_DenomQuestions[q].lstPCA_USA_Issues;
                else if (sender is CtlSSDenomSubQuestion sq && dctSS_DenomSubQuestions.ContainsKey(sq))
                {
                    lstIssues = dctSS_DenomSubQuestions[sq].lstPCA_USA_Issues;
                    // The initial text is used rather than sText, so any year that FillInDetails
                    // appended to the label does not appear in the window title.
                    strTitle = dctSS_DenomSubQuestions[sq].sTextInitialValue;
                }

                // An empty or null list opens no window, which keeps the list dialog from showing
                // with nothing in it.
                if (lstIssues != null && lstIssues.Count > 0)
                {
                    // List.Sort reorders the stored list itself, so the list held in the control's
                    // dictionary entry stays sorted afterwards.
                    lstIssues.Sort();
                    using (var reportIssuesForm = new frmU_GenericList(lstIssues, "Report Issues and Details for '" + strTitle + "'"))
                        reportIssuesForm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0011", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>Lets the user choose the box's items (events, accounts, activities); every chosen item comes back checked.</summary>
        private void DoSubGetItemsForCheckBox_ButtonClicked(object sender, EventArgs e)
        {
            // The cast relies on WireUpEvents subscribing this handler only to selection boxes.
            // The dictionary lookup on the next line requires that SetupUI registered the box, and
            // this method has no try block.
            var b = (ctlSSDenomSelectionBox)sender;
            var c = dctSS_SelectionBoxes[b];
            // The dictionary is passed by ref, so the dialog may change which dictionary the field
            // holds. The list is rebuilt from the field after the dialog closes, whatever the
            // dialog's result.
            using (var item2SelectForm = new frmU_SelectItems(ref c.dctListFromSelectItemsForm, c.geSelectionMade))
                item2SelectForm.ShowDialog(this);

            // The list is cleared and refilled in dictionary order. ValueMember and DisplayMember
            // are set each time so that SS_KeyValuePair items display their value text, and each
            // item is added checked.
            b.chklbxItemsChosen.Items.Clear();
            b.chklbxItemsChosen.ValueMember = SS_Data.SS_KeyFieldName;
            b.chklbxItemsChosen.DisplayMember = SS_Data.SS_ValueFieldName;
            foreach (var kvp in c.dctListFromSelectItemsForm)
                b.chklbxItemsChosen.Items.Add(new SS_Data.SS_KeyValuePair(kvp.Key, kvp.Value), true);
        }

        /// <summary>
        /// Beginning active membership per the database: the ending active membership less the year's gains plus its
        /// losses, from the figures just calculated (true) or from the text boxes as they stand (false).
        /// </summary>
        public int CalculateBeginningMembership(bool bFromCalculatedValues)
        {
            // When bFromCalculatedValues is true the figure comes from the registered sValue,
            // otherwise from the box's current text. Commas are removed first so "1,250" parses as
            // 1250. TryParse leaves 0 for empty or non-numeric text.
            int Figure(TextBox t)
            {
                int.TryParse((bFromCalculatedValues ? dctSS_TextBoxes[t].sValue : t.Text).Replace(",", ""), out int intValue);
                return intValue;
            }
            // For example, an ending figure of 250 with gains of 30 and losses of 12 gives 250 -
            // 30 + 12 = 232.
            return Figure(txtTotalEndingActiveMembership) - Figure(txtTotalGains) + Figure(txtTotalLosses);
        }

        /// <summary>The Reset button puts the calculated beginning membership in place of the one entered.</summary>
        private void ctlSS_ResetButton_Click(object sender, EventArgs e)
        {
            // Passing false reads the figures as they currently appear in the boxes, including any
            // edits, rather than the last calculated sValue.
            txtBeginningActiveMembership.Text = CalculateBeginningMembership(false).ToString();
        }

        /// <summary>A text box that takes a count (the persons with a disability) accepts only a whole number.</summary>
        private void txtBox_Validating_OnlyNumbersAllowed(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var t = (TextBox)sender;
            // Blank text passes this check; the Validated handler then turns it into "0".
            // int.TryParse with its default style rejects thousands separators, so "1,000" is
            // refused. Setting e.Cancel keeps focus in the box until it holds a whole number.
            if (t.Text.Trim().Length > 0 && !int.TryParse(t.Text.Trim(), out _))
            {
                SS_Messaging.DisplayInfoMsg("Please enter a whole number.", "Numbers only...");
                e.Cancel = true;
            }
        }

        private void txtBox_Validated_OnlyNumbersAllowed(object sender, EventArgs e)
        {
            var t = (TextBox)sender;
            // Turning blank into "0" means the saved setting and the copy into sValue always hold
            // a number string.
            if (t.Text.Trim().Length == 0)
                t.Text = "0";
        }

        /// <summary>
        /// True when no account is chosen in two receipt boxes, nor in two expense boxes (each account is reported once).
        /// </summary>
        private bool VerifyReportSettings()
        {
            try
            {
                // The receipt boxes are compared only with each other, and the expense boxes only
                // with each other. An account chosen in both a receipt box and an expense box is
                // not reported here.
                var arrGroups = new[] {
                    new[] { ctlSSDenomSelectionBox_lstReceipts_1, ctlSSDenomSelectionBox_lstReceipts_2, ctlSSDenomSelectionBox_lstReceipts_3,
                        ctlSSDenomSelectionBox_lstReceipts_4, ctlSSDenomSelectionBox_lstReceipts_5, ctlSSDenomSelectionBox_lstReceipts_6 },
                    new[] { ctlSSDenomSelectionBox_lstExpense01, ctlSSDenomSelectionBox_lstExpense02, ctlSSDenomSelectionBox_lstExpense03, ctlSSDenomSelectionBox_lstExpense04,
                        ctlSSDenomSelectionBox_lstExpense05, ctlSSDenomSelectionBox_lstExpense06, ctlSSDenomSelectionBox_lstExpense07, ctlSSDenomSelectionBox_lstExpense08 } };
                foreach (var arrBoxes in arrGroups)
                {
                    // The j/k loops visit each unordered pair once: 6 receipt boxes give 15 pairs
                    // and 8 expense boxes give 28.
                    for (int j = 0; j < arrBoxes.Length; j++)
                    {
                        for (int k = j + 1; k < arrBoxes.Length; k++)
                        {
                            // The message naming both headers is built for every pair before the
                            // check and handed to ItemDataDupsExist. Both boxes must be registered
                            // in dctSS_SelectionBoxes, or the lookup throws into the catch.
                            string strMessage = "Please correct the problem before continuing.  " + Environment.NewLine + "You have duplicated one or more accounts between "
                                + dctSS_SelectionBoxes[arrBoxes[j]].sHeader + " and " + dctSS_SelectionBoxes[arrBoxes[k]].sHeader + Environment.NewLine;
                            // Returns at the first pair that ItemDataDupsExist reports, so later
                            // pairs are not checked.
                            if (SS_DenominationReport.ItemDataDupsExist(arrBoxes[j].chklbxItemsChosen, arrBoxes[k].chklbxItemsChosen, strMessage))
                                return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0007", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                // An exception counts as a failed check, so CalculateReport and the Print button
                // go no further.
                return false;
            }
        }

        /// <summary>Creates and fills the work table, shows it in the report preview, then clears it.</summary>
        private void PrintReport()
        {
            try
            {
                // The wait cursor stays on through table creation, filling and preview, and the
                // finally block restores it even on error.
                Cursor.Current = Cursors.WaitCursor;
                string strTableName = "DenominationAnnualRpt";
                // CreateReportWorkTable returns null on failure, and && skips the fill in that
                // case. Preview and the later table clear happen only when FillReportWorkTable
                // returns true.
                if (CreateReportWorkTable(strTableName) != null && FillReportWorkTable(strTableName))
                {
                    using (var crvs = new SS_Reporting.Cls_CrystalReportViewerSettings())
                    {
                        crvs.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                        // The year comes from gdteBegin, which CalculateReport sets, so printing
                        // depends on a calculation having run first; the Print button does this.
                        string strReportTitle = SS_DenominationReport.gdteBegin.Year.ToString() + " PC(USA) Statistical Report";
                        crvs.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), strReportTitle));
                        crvs.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string),
                            "From " + SS_DenominationReport.gdteBegin.ToShortDateString() + " through " + SS_DenominationReport.gdteEnd.ToShortDateString()));
                        // The viewer settings name the report database, the report file, a fixed
                        // font, and disable drill-down and the group tree.
                        crvs.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                        crvs.ReportDefaultTitle = strReportTitle;
                        crvs.ReportFileName = "M-Denominational-2.rpt";
                        crvs.ReportFontName = "Courier New";
                        crvs.ShowDrillDown = false;
                        crvs.ShowTree = false;

                        // The screen holding this form is passed by ref to the preview form.
                        var formScreen = Screen.FromControl(this);
                        using (var frm = new frmReportPreview(crvs, ref formScreen))
                        {
                            Form f1 = frm;
                            Form f2 = this;
                            // Centers the preview over this form before showing it.
                            SS_UI.CenterFormToParent(in f1, in f2);
                            // ShowDialog blocks, so the work table is cleared below only after the
                            // user closes the preview.
                            frm.ShowDialog();
                        }
                    }

                    // A separate connection to the report database empties the work table so the
                    // next print starts from an empty table.
                    using (var conLocal = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        conLocal.Open();
                        SS_Reporting.ClearWorkTable(in conLocal, strTableName);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0005", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

		/// <summary>
		/// Removes two tab pages and sets the reporting year range and default. It then registers
		/// the custom controls, text boxes and buttons found on the remaining pages and applies
		/// each registration's stored properties to its control. The two halves have separate try
		/// blocks, so the property pass still runs over whatever was registered if the scan fails
		/// partway.
		/// </summary>
		private void SetupUI()
		{
            try
            {
                // Once removed from TabPages, these two pages drop out of tabDenom's Controls, so
                // the scan below registers nothing on them. WireUpEvents already ran in the
                // constructor, so their controls still have event handlers.
                tabDenom.TabPages.Remove(pgJunkTemp);
                tabDenom.TabPages.Remove(pgFinancials3);

                // The year spinner allows from ten years back to two years ahead of the current
                // year.
                updnReportingYear.Minimum = DateTime.Today.Year - 10;
                updnReportingYear.Maximum = DateTime.Today.Year + 2;
                // From month 8 onward the current year is preselected; in months 1 through 7 the
                // previous year is.
                if (DateTime.Now.Month >= 8)
                {
                    updnReportingYear.Value = DateTime.Now.Year;
                }
                else
                {
                    updnReportingYear.Value = DateTime.Now.Year - 1;
                }

                // Only top-level controls whose ToString begins with the TabControl type name are
                // scanned. Control.ToString starts with the full type name, so a class derived
                // from TabControl would not match.
                foreach (Control g in Controls)
                {
                    if (g.ToString().ToUpper().StartsWith("SYSTEM.WINDOWS.FORMS.PANEL") == false
                            && g.ToString().ToUpper().StartsWith("SYSTEM.WINDOWS.FORMS.TABCONTROL") == true)
                    {
                        var ctlTabControl2 = (TabControl)g;

                        // Walks each page and only that page's direct children. Controls nested
                        // inside a panel or group box on a page are not registered.
                        for (int i = 0; i < ctlTabControl2.Controls.Count; i++)
                        {
                            string s = ctlTabControl2.Controls[i].Name + " = " + ctlTabControl2.Controls[i].Text;

                            for (int j = 0; j < ctlTabControl2.Controls[i].Controls.Count; j++)
                            {
                                s = ctlTabControl2.Controls[i].Controls[j].Name + " = " + ctlTabControl2.Controls[i].Controls[j].Text;

                                // Control kinds are matched by the full type-name prefix that
                                // ToString returns. The CtlSSDenomSubQuestion name does not start
                                // with the CtlSSDenomQuestion prefix, so the two branches do not
                                // overlap.
                                if (ctlTabControl2.Controls[i].Controls[j].ToString().StartsWith("ShepherdsStaffCentral.CtlSSDenomQuestion"))
                                {
                                    var c = (CtlSSDenomQuestion)ctlTabControl2.Controls[i].Controls[j];
                                    // Questions get their property object with second argument 1,
                                    // and sub-questions with 0.
                                    var classProperties = new CustomQuestionControlsClass(ctlTabControl2.Controls[i].Controls[j].Name, 1);

                                    // A control whose property object has a null sText stays
                                    // unregistered, so it gets no text, values, colours or info
                                    // list.
                                    if (classProperties.sText != null)
                                    {
                                        dctSS_DenomQuestions.Add(c, classProperties);
                                    }
                                }
                                else if (ctlTabControl2.Controls[i].Controls[j].ToString().StartsWith("ShepherdsStaffCentral.CtlSSDenomSubQuestion"))
                                {
                                    var cs = (CtlSSDenomSubQuestion)ctlTabControl2.Controls[i].Controls[j];
                                    var classSubProperties = new CustomQuestionControlsClass(ctlTabControl2.Controls[i].Controls[j].Name, 0);

                                    if (classSubProperties.sText != null)
                                    {
                                        dctSS_DenomSubQuestions.Add(cs, classSubProperties);
                                    }
                                }
                                else if (ctlTabControl2.Controls[i].Controls[j].ToString().StartsWith("ShepherdsStaffCentral.ctlSSDenomSelectionBox"))
                                {
                                    var cb = (ctlSSDenomSelectionBox)ctlTabControl2.Controls[i].Controls[j];
                                    var classBoxProperties = new CustomSelectionBoxClass(ctlTabControl2.Controls[i].Controls[j].Name, 0);

                                    // Selection boxes are registered unconditionally, so the
                                    // lookups in VerifyReportSettings and the picker handler find
                                    // any box that sits directly on a scanned page.
                                    dctSS_SelectionBoxes.Add(cb, classBoxProperties);
                                }
                                else if (ctlTabControl2.Controls[i].Controls[j].ToString().StartsWith("System.Windows.Forms.TextBox"))
                                {
                                    var t = (TextBox)ctlTabControl2.Controls[i].Controls[j];
                                    var classProperties = new TextBoxControlsClass(ctlTabControl2.Controls[i].Controls[j].Name);

                                    // Every direct TextBox child is registered, so FillInDetails
                                    // later overwrites each one with its sValue.
                                    dctSS_TextBoxes.Add(t, classProperties);
                                }
                                else if (ctlTabControl2.Controls[i].Controls[j].ToString().StartsWith("ShepherdsStaffCentral.CtlSSButton"))
                                {
                                    var b = (CtlSSButton)ctlTabControl2.Controls[i].Controls[j];
                                    var classProperties = new CtlSSButtonControlsClass(b.Name);

                                    // The info handler is subscribed here rather than in
                                    // WireUpEvents because buttons are found only in this scan.
                                    // Load runs once, so each button is subscribed once.
                                    b.Click += DoSubQuestionInfo_ButtonClicked;

                                    dctSS_ControlButtons.Add(b, classProperties);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops further registration; the already registered controls still
                // receive their properties in the block below.
                string strMessageKey = "0013";
                SS_ErrorHandling.ProcessError(this, ex, strMessageKey, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }

            try
            {
                foreach (KeyValuePair<CtlSSDenomSubQuestion, CustomQuestionControlsClass> s3 in dctSS_DenomSubQuestions)
                {
                    s3.Key.QuestionText.Text = s3.Value.sText;
                    s3.Key.QuestionValue.Text = s3.Value.sValue;
                    s3.Key.Button_Help.Visible = s3.Value.bButtonHelpVisible;
                    s3.Key.Button_Info.Visible = s3.Value.bButtonInfoVisible;
                    // Besides text and value, each sub-question gets its help and info button
                    // visibility and its value alignment.
                    s3.Key.QuestionValue.TextAlign = s3.Value.haAlignmentValue;
                }

                foreach (KeyValuePair<CtlSSDenomQuestion, CustomQuestionControlsClass> s2 in dctSS_DenomQuestions)
                {
                    s2.Key.QuestionText.Text = s2.Value.sText;
                    s2.Key.QuestionValue.Text = s2.Value.sValue;
                    s2.Key.Button_Help.Visible = s2.Value.bButtonHelpVisible;
                    s2.Key.Button_Info.Visible = s2.Value.bButtonInfoVisible;
                    s2.Key.QuestionValue.TextAlign = s2.Value.haAlignmentValue;
                    s2.Key.QuestionValuePrefix.Visible = s2.Value.bPrefixValueVisible;
                    s2.Key.QuestionValue.Visible = s2.Value.bValueVisible;
                    s2.Key.QuestionSuffix.Visible = s2.Value.bSuffixVisible;
                    // Questions additionally get prefix, value and suffix visibility and a header
                    // font, none of which sub-questions receive.
                    s2.Key.QuestionText.Font = s2.Value.fnt4sHeader;
                }

                foreach (KeyValuePair<ctlSSDenomSelectionBox, CustomSelectionBoxClass> s3 in dctSS_SelectionBoxes)
                {
                    s3.Key.lblHeader4ListBox.Text = s3.Value.sHeader;
                    s3.Key.lblHeader4ListBox.Font = s3.Value.fnt4sHeader;
                    // These flags are "hide" flags, so each is negated to get the Visible value.
                    s3.Key.btnOpenFor2ChooseItems4ListBox.Visible = !s3.Value.bHideOpenFormButton;
                    s3.Key.txtResults.Visible = !s3.Value.bHideResultsTextBox;
                    s3.Key.txtResultsBottom.Visible = !s3.Value.bHideBottomResultsTextBox;
                }

            }
            catch (Exception ex)
            {
                string strMessageKey = "0014";
                SS_ErrorHandling.ProcessError(this, ex, strMessageKey, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
		}

        /// <summary>
        /// Subscribes the help, info and item-picker events. It runs from the constructor, before
        /// SetupUI removes two pages, so controls on those pages are wired too.
        /// </summary>
        private void WireUpEvents()
        {
            //Wire up the Help and Info buttons for the question controls and the selection boxes
            try
            {
                //find the tabControl collection
                foreach (var item in Controls)
                {
                    // Matches top-level controls whose ToString contains the TabControl type name;
                    // SetupUI instead requires that the name start with it.
                    if (item.ToString().Contains("System.Windows.Forms.TabControl") == true)
                    {
                        //look at each control with a tab control
                        foreach (var tb in ((TabControl)item).Controls)
                        {
                            // TabPage.ToString returns "TabPage: {text}", which is what this
                            // prefix test picks out.
                            if (tb.ToString().StartsWith("TabPage:") == true)
                            {
                                //now iterate through the controls in each tab page.
                                foreach (var cont in ((TabPage)tb).Controls)
                                {
                                    // GetType() == typeof(...) is an exact match, so subclasses of
                                    // these controls get no handlers. The info events of both
                                    // question kinds go to DoSubQuestionInfo_ButtonClicked, which
                                    // tells them apart by sender.
                                    if (cont.GetType() == typeof(CtlSSDenomQuestion))
                                    {
                                        ((CtlSSDenomQuestion)cont).Help_ButtonClicked += new EventHandler(DoQuestionHelp_ButtonClicked);
                                        ((CtlSSDenomQuestion)cont).Info_ButtonClicked += new EventHandler(DoSubQuestionInfo_ButtonClicked);
                                    }
                                    else if (cont.GetType() == typeof(CtlSSDenomSubQuestion))
                                    {
                                        ((CtlSSDenomSubQuestion)cont).Help_ButtonClicked += new EventHandler(DoSubQuestionHelp_ButtonClicked);
                                        ((CtlSSDenomSubQuestion)cont).Info_ButtonClicked += new EventHandler(DoSubQuestionInfo_ButtonClicked);
                                    }
                                    else if (cont.GetType() == typeof(ctlSSDenomSelectionBox))
                                    {
                                        ((ctlSSDenomSelectionBox)cont).GetItemsFromGenericForm_ButtonClicked += new EventHandler(DoSubGetItemsForCheckBox_ButtonClicked);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure partway leaves the controls visited before it wired and the rest
                // unwired.
                string strMessageKey = "0015";
                SS_ErrorHandling.ProcessError(this, ex, strMessageKey, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Copies the dictionaries' calculated values and colours onto the controls, appends years
        /// to selection-box headers and sub-question labels, and refills the checked lists. It then
        /// compares two beginning-membership figures and shows the difference and adjusted totals
        /// only when they disagree.
        /// </summary>
        private void FillInDetails()
        {
            //Fill in the question values in the form now.
            try
            {
                //fill in the textboxes
                foreach (KeyValuePair<TextBox, TextBoxControlsClass> t in dctSS_TextBoxes)
                {
                    // Each registered box shows its sValue right-aligned, which replaces any text
                    // the user typed that was not first copied into sValue.
                    t.Key.Text = t.Value.sValue;
                    t.Key.TextAlign = HorizontalAlignment.Right;
                }

                //fill in the questions
                foreach (KeyValuePair<CtlSSDenomQuestion, CustomQuestionControlsClass> d in dctSS_DenomQuestions)
                {
                    // The inner try lets one failing question be reported without stopping the
                    // rest of the loop.
                    try
                    {
                        // For questions no year is appended here; the label is only re-set from
                        // sText when the year flag is non-zero.
                        if (d.Value.bytAddYearTosText > 0)
                        {
                            d.Key.QuestionText.Text = d.Value.sText;
                        }
                        d.Key.QuestionValue.Text = d.Value.sValue;
                        // The value's background comes from cValueColor, which the calculation may
                        // set per question.
                        d.Key.QuestionValue.BackColor = d.Value.cValueColor;
                        d.Key.Refresh();
                    }
                    catch(Exception ex)
                    {
                        string strMessageKey = "0017";
                        SS_ErrorHandling.ProcessError(this, ex, strMessageKey, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                string strMessageKey = "0018";
                SS_ErrorHandling.ProcessError(this, ex, strMessageKey, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }

            foreach (KeyValuePair<ctlSSDenomSelectionBox, CustomSelectionBoxClass> s3 in dctSS_SelectionBoxes)
            {
                //fill in the header
                if (s3.Value.bytAddYearTosText > 0)
                {
                    // The year is appended to the stored header itself, so the Save and Calculate
                    // button restores sHeaderInitialValue first to keep the year from stacking on
                    // each recalculation.
                    s3.Value.sHeader = AddYearOrDate2QuestionTextValue(s3.Value.sHeader, s3.Value.bytAddYearTosText);
                    s3.Key.lblHeader4ListBox.Text = s3.Value.sHeader;
                }

                //fill in the values
                s3.Key.txtResults.Text = s3.Value.sValueTop;
                // Each selection box shows two result boxes, each with its own colour and right
                // alignment.
                s3.Key.txtResults.BackColor = s3.Value.cValueTopColor;
                s3.Key.txtResultsBottom.BackColor = s3.Value.cValueBottomColor;
                s3.Key.txtResults.TextAlign = HorizontalAlignment.Right;
                s3.Key.txtResultsBottom.Text = s3.Value.sValueBottom;
                s3.Key.txtResultsBottom.TextAlign = HorizontalAlignment.Right;

                // A box whose dictionary is empty keeps whatever items its list already shows.
                if (s3.Value.dctListFromSelectItemsForm.Count > 0)
                {
                    s3.Key.chklbxItemsChosen.Items.Clear();

                    s3.Key.chklbxItemsChosen.ValueMember = SS_Data.SS_KeyFieldName;
                    s3.Key.chklbxItemsChosen.DisplayMember = SS_Data.SS_ValueFieldName;

                    foreach (var kv in s3.Value.dctListFromSelectItemsForm)
                    {
                        s3.Key.chklbxItemsChosen.Items.Add(new SS_Data.SS_KeyValuePair(kv.Key, kv.Value), true);
                    }
                }
            }

            foreach (KeyValuePair<CtlSSDenomSubQuestion, CustomQuestionControlsClass> s in dctSS_DenomSubQuestions)
            {
                if (s.Value.bytAddYearTosText > 0)
                {
                    // The sub-question label gets its year appended the same way. The Print and
                    // Save and Calculate buttons restore sTextInitialValue first so the year is
                    // appended only once.
                    s.Value.sText = AddYearOrDate2QuestionTextValue(s.Value.sText, s.Value.bytAddYearTosText);
                    s.Key.QuestionText.Text = s.Value.sText;
                }
                s.Key.QuestionValue.Text = s.Value.sValue;

                // The label is set from sText whether or not a year was appended.
                s.Key.QuestionText.Text = s.Value.sText;
            }

            try
            {
                // Text that does not parse counts as 0 in every TryParse below; the boxes show
                // thousands separators, which the parses allow.
                int iBAMP = 0;
                int iBASS = 0;
                // Text that is blank or non-numeric parses as 0, so one blank box against a
                // non-zero box counts as a difference.
                int.TryParse(txtBegActiveMembPerSS.Text, System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.CurrentCulture, out iBAMP);
                int.TryParse(txtBeginningActiveMembership.Text, System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.CurrentCulture, out iBASS);
                // For example, txtBegActiveMembPerSS at 232 and txtBeginningActiveMembership at
                // 240 give a difference of -8, and the adjusted fields appear.
                if (iBAMP != iBASS)
                {
                    txtMembershipDiffs.Text = (iBAMP - iBASS).ToString();
                    txtMembershipDiffs.Visible = true;
                    lblMembershipDiffs.Visible = true;

                    int iATEM = 0;
                    int.TryParse(txtTotalEndingActiveMembership.Text, System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.CurrentCulture, out iATEM);
                    // Continuing the example, an ending figure of 250 gives 250 + 232 - 240 = 242.
                    iATEM = iATEM + iBAMP - iBASS;
                    txtAdjustedMemb.Text = iATEM.ToString();
                    txtAdjustedMemb.Visible = true;
                    lblAdjustedCommunicants.Visible = true;

                    int iBBAP = 0;
                    int iATIM = 0;
                    int.TryParse(txtBaptizedMembership.Text, System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.CurrentCulture, out iBBAP);
                    int.TryParse(txtAdjustedMemb.Text, out iATIM);
                    txtAdjustedAdherents.Text = (iBBAP + iATIM).ToString();
                    // With 40 in txtBaptizedMembership and the adjusted ending figure of 242,
                    // txtAdjustedAdherents shows 282.
                    txtAdjustedAdherents.Text = (iBBAP + iATEM).ToString();
                    txtAdjustedAdherents.Visible = true;
                    lblAdherentDiffs.Visible = true;
                }
                else
                {
                    // When the two figures agree, all six difference and adjustment controls are
                    // hidden, including any left visible by an earlier calculation.
                    lblMembershipDiffs.Visible = false;
                    txtMembershipDiffs.Visible = false;
                    txtAdjustedAdherents.Visible = false;
                    lblAdherentDiffs.Visible = false;
                    lblAdjustedCommunicants.Visible = false;
                    txtAdjustedMemb.Visible = false;
                }
            }
            catch (Exception ex)
            {
                string strMessageKey = "0020";
                SS_ErrorHandling.ProcessError(this, ex, strMessageKey, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>
        /// Appends directly to the end of the text with no separator. Code 1 adds the spinner year
        /// Y, code 2 adds Y - 1, code 3 adds "12/31/" followed by Y. Any other code returns the
        /// text unchanged. The spinner value is a whole decimal, so it prints without a fractional
        /// part.
        /// </summary>
        private string AddYearOrDate2QuestionTextValue(string sText, byte bytAddYearTosText)
        {
            switch (bytAddYearTosText)
            {
                case 1:
                    sText += updnReportingYear.Value.ToString();
                    break;
                case 2:
                    sText += (updnReportingYear.Value - 1).ToString();
                    break;
                case 3:
                    sText += "12/31/" + updnReportingYear.Value.ToString();
                    break;
            }
            return sText;
        }



        private void btnClose_Click(object sender, EventArgs e)
		{
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			// False makes CalculateReport write the current control values to the settings record
			// rather than reading the record into the controls.
			bool bLoadSettingsFromDatabase = false;

            //Clear out the text we had added to numbers, so it doesn't get copied if they push this button again.
            foreach (KeyValuePair<CtlSSDenomSubQuestion, CustomQuestionControlsClass> s in dctSS_DenomSubQuestions)
            {
                // Only sub-question labels are reset here; the Save and Calculate button also
                // resets question texts and selection-box headers.
                if (s.Value.sTextInitialValue != null)
                {
                    s.Value.sText = s.Value.sTextInitialValue;
                }
            }

            // Settings are checked before calculating, and CalculateReport checks them again
            // itself.
            if (VerifyReportSettings())
            {
                if (CalculateReport(bLoadSettingsFromDatabase))
                {
                    // Printing happens only when the calculation returns true. FillInDetails is
                    // not called on this path, so the form is not refreshed.
                    PrintReport();
                }
            }
		}

        private void btnSaveAndCalculate_Click(object sender, EventArgs e)
        {
            //Clear out the text we had added to numbers, so it doesn't get copied if they push this button again.
            foreach (KeyValuePair<CtlSSDenomSubQuestion, CustomQuestionControlsClass> s in dctSS_DenomSubQuestions)
            {
                if (s.Value.sTextInitialValue != null)
                {
                    // Restoring sText from its initial value keeps FillInDetails from appending a
                    // second year after this recalculation.
                    s.Value.sText = s.Value.sTextInitialValue;
                }
            }

            //Remove the year from the questions that might have a copy.
            foreach (KeyValuePair<CtlSSDenomQuestion, CustomQuestionControlsClass> q in dctSS_DenomQuestions)
            {
                if (q.Value.sTextInitialValue != null)
                {
                    // Question texts are restored in the same way; the Print button skips this
                    // step.
                    q.Value.sText = q.Value.sTextInitialValue;
                }
            }

            //Remove the year from the headers that might have a copy.
            foreach (KeyValuePair<ctlSSDenomSelectionBox, CustomSelectionBoxClass> q in dctSS_SelectionBoxes)
            {
                if (q.Value.sHeaderInitialValue != null)
                {
                    // Headers need the same restore because FillInDetails appends the year to
                    // sHeader itself.
                    q.Value.sHeader = q.Value.sHeaderInitialValue;
                }
            }

            bool bLoadSettingsFromDatabase = false;
            // Saves the settings, verifies and calculates; the controls are refreshed only when
            // the calculation returns true.
            if (CalculateReport(bLoadSettingsFromDatabase))
            {
                //Fill in the question values in the form now.
                FillInDetails();
            }
        }

        private void updnReportingYear_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads or writes a single ReportLibrary record identified by ModuleID and FormID. Seven
        /// Setting columns hold text-box and checkbox values, and four Memo columns hold the chosen
        /// items of the selection boxes. Each memo line holds one box's items, written as
        /// "key}value|" per item and ended with "\n". For example, a box holding item 12
        /// "Offerings" and 15 "Gifts" saves as "12}Offerings|15}Gifts|\n". The method always
        /// returns an empty string.
        /// </summary>
        public string RetrieveOrPopulateReportLibraryFields(bool bolLoadSettingsFromDatabase)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                {
                    string strSQL = "SELECT * FROM ReportLibrary WHERE ModuleID = 'Membership' AND FormID = 'frmRptPCUSA';";
                    bool hasRows = false;
                    // hasRows is passed by ref and tells whether the ReportLibrary record exists.
                    using (OleDbDataReader rdr = SS_Email.GetData(strSQL, cnn, ref hasRows))
                    {
                        // Row i of this array pairs with memo i (Memo1 through Memo4), and column
                        // j with line j of that memo. The rows hold 5, 2, 6 and 8 boxes. Both the
                        // load and save loops stop a row at its first null, and unset slots are
                        // null by default.
                        ctlSSDenomSelectionBox[,] ctlSSDenomSelectionBox = new ctlSSDenomSelectionBox[4, 10];
                        ctlSSDenomSelectionBox[0, 0] = this.ctlSSDenomSelectionBox_lstAvgWorshipAttendance;
                        ctlSSDenomSelectionBox[0, 1] = this.ctlSSDenomSelectionBox_lstCEYoungAdults;
                        ctlSSDenomSelectionBox[0, 2] = this.ctlSSDenomSelectionBox_lstCEOver25;
                        ctlSSDenomSelectionBox[0, 3] = this.ctlSSDenomSelectionBox_lstCETeachersOfficers;
                        ctlSSDenomSelectionBox[0, 4] = this.ctlSSDenomSelectionBox_lstSessionActivities;
                        ctlSSDenomSelectionBox[0, 5] = null;
                        ctlSSDenomSelectionBox[1, 0] = this.ctlSSDenomSelectionBox_lstBudgetedIncome;
                        ctlSSDenomSelectionBox[1, 1] = this.ctlSSDenomSelectionBox_lstBudgetedExpense;
                        ctlSSDenomSelectionBox[1, 2] = null;
                        ctlSSDenomSelectionBox[2, 0] = this.ctlSSDenomSelectionBox_lstReceipts_1;
                        ctlSSDenomSelectionBox[2, 1] = this.ctlSSDenomSelectionBox_lstReceipts_2;
                        ctlSSDenomSelectionBox[2, 2] = this.ctlSSDenomSelectionBox_lstReceipts_3;
                        ctlSSDenomSelectionBox[2, 3] = this.ctlSSDenomSelectionBox_lstReceipts_4;
                        ctlSSDenomSelectionBox[2, 4] = this.ctlSSDenomSelectionBox_lstReceipts_5;
                        ctlSSDenomSelectionBox[2, 5] = this.ctlSSDenomSelectionBox_lstReceipts_6;
                        ctlSSDenomSelectionBox[2, 6] = null;
                        ctlSSDenomSelectionBox[3, 0] = this.ctlSSDenomSelectionBox_lstExpense01;
                        ctlSSDenomSelectionBox[3, 1] = this.ctlSSDenomSelectionBox_lstExpense02;
                        ctlSSDenomSelectionBox[3, 2] = this.ctlSSDenomSelectionBox_lstExpense03;
                        ctlSSDenomSelectionBox[3, 3] = this.ctlSSDenomSelectionBox_lstExpense04;
                        ctlSSDenomSelectionBox[3, 4] = this.ctlSSDenomSelectionBox_lstExpense05;
                        ctlSSDenomSelectionBox[3, 5] = this.ctlSSDenomSelectionBox_lstExpense06;
                        ctlSSDenomSelectionBox[3, 6] = this.ctlSSDenomSelectionBox_lstExpense07;
                        ctlSSDenomSelectionBox[3, 7] = this.ctlSSDenomSelectionBox_lstExpense08;
                        ctlSSDenomSelectionBox[3, 8] = null;
                        // Settings are loaded only when a record exists and loading was asked for.
                        if (hasRows && bolLoadSettingsFromDatabase)
                        {
                            // Only the first matching record is read.
                            rdr.Read();
                            // Setting4 through Setting7 fill the four disability boxes, and their
                            // text is copied into sValue so the calculation reads the loaded
                            // figures.
                            txtDisability0.Text = rdr["Setting4"].ToString();
                            txtDisability1.Text = rdr["Setting5"].ToString();
                            txtDisability2.Text = rdr["Setting6"].ToString();
                            txtDisability3.Text = rdr["Setting7"].ToString();

                            dctSS_TextBoxes[txtDisability0].sValue = txtDisability0.Text;
                            dctSS_TextBoxes[txtDisability1].sValue = txtDisability1.Text;
                            dctSS_TextBoxes[txtDisability2].sValue = txtDisability2.Text;
                            dctSS_TextBoxes[txtDisability3].sValue = txtDisability3.Text;


                            // Setting3 holds "True" or "False"; anything bool.TryParse cannot
                            // parse leaves the checkbox unchecked.
                            ctlSSTextBox_txtFax.Text = rdr["Setting1"].ToString();
                            txtBeginningActiveMembership.Text = rdr["Setting2"].ToString();
                            bool temp = false;
                            bool.TryParse(rdr["Setting3"].ToString(), out temp);
                            chkSessionServerTrusteesFunction.Checked = temp;

                            string[] strMemoFields = new string[4];
                            //get the value first.  
                            strMemoFields[0] = rdr["Memo1"].ToString();
                            strMemoFields[1] = rdr["Memo2"].ToString();
                            strMemoFields[2] = rdr["Memo3"].ToString();
                            strMemoFields[3] = rdr["Memo4"].ToString();

                            // A memo that is blank after trimming is skipped, so the boxes in its
                            // row keep their current items.
                            for (int i = 0; i < strMemoFields.Length; i++)
                            {
                                if (strMemoFields[i].Trim().Length > 0)
                                {
                                    //now parse it.
                                    string[] lstControlSetting1 = strMemoFields[i].Replace("$$", "\n").Split('\n');
                                    // "$$" is treated as a line break as well as "\n". A memo
                                    // saved with a trailing "\n" yields a final empty line, which
                                    // either reaches a null slot and stops, or clears the box it
                                    // maps to.
                                    if (lstControlSetting1.Length > 0)
                                    {
                                        for (int j = 0; j < lstControlSetting1.Length; j++)
                                        {
                                            // A memo with more lines than boxes in its row stops
                                            // at the row's first null slot.
                                            if (ctlSSDenomSelectionBox[i, j] == null)
                                            {
                                                break;
                                            }
                                            else
                                            {
                                                // The box's dictionary and list are emptied first,
                                                // so the stored line replaces what the box held
                                                // rather than adding to it.
                                                dctSS_SelectionBoxes[ctlSSDenomSelectionBox[i, j]].dctListFromSelectItemsForm.Clear();
                                                ctlSSDenomSelectionBox[i, j].chklbxItemsChosen.ValueMember = SS_Data.SS_KeyFieldName;
                                                ctlSSDenomSelectionBox[i, j].chklbxItemsChosen.DisplayMember = SS_Data.SS_ValueFieldName;
                                                ctlSSDenomSelectionBox[i, j].chklbxItemsChosen.Items.Clear();
                                                string sItem = lstControlSetting1[j];
                                                // Each "|" separates one "key}value" segment.
                                                string[] strXRecord = sItem.Split('|');
                                                foreach (string kp in strXRecord)
                                                {
                                                    string[] items4Dct = kp.Split('}');
                                                    // A segment with no "}" or a blank key ends the
                                                    // line. This is how the empty piece after the
                                                    // trailing "|" stops parsing.
                                                    if (items4Dct.Length <= 1 || items4Dct[0].Trim().Length <= 0)
                                                    {
                                                        break;
                                                    }
                                                    // The value is the text between the first and second
                                                    // "}"; any later "}" text is dropped.
                                                    string pair1Value = items4Dct[1];
                                                    int pair1Text = 0;
                                                    // A key that is not an integer is reported and left
                                                    // as 0, and the item is still added under key 0.
                                                    try { pair1Text = Convert.ToInt32(items4Dct[0]); }
                                                    catch (Exception ex)
                                                    {
                                                        string strMessageKey = "0019";
                                                        SS_ErrorHandling.ProcessError(this, ex, strMessageKey, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
                                                    }
                                                    try
                                                    {
                                                        // Dictionary.Add throws on a repeated key before the
                                                        // list add runs, so a repeated key is left out of
                                                        // both the dictionary and the list.
                                                        dctSS_SelectionBoxes[ctlSSDenomSelectionBox[i, j]].dctListFromSelectItemsForm.Add(pair1Text, pair1Value);
                                                        ctlSSDenomSelectionBox[i, j].chklbxItemsChosen.Items.Add(new SS_Data.SS_KeyValuePair(pair1Text, pair1Value), true);
                                                    }
                                                    catch (Exception)
                                                    {
                                                        //this was added previously.
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (hasRows == false)
                        {
                            //create the record if it doesn't exist.
                            string strSQL1 = "SELECT MAX(RecordID) AS NextID FROM ReportLibrary";
                            // With no record yet, a new one is created using the next RecordID,
                            // MAX + 1, or 1 when the query returns no row. If loading was asked
                            // for, the controls keep their designer values.
                            hasRows = false;
                            int RecordID = 1;
                            using (OleDbDataReader rdr1 = SS_Email.GetData(strSQL1, cnn, ref hasRows))
                            {
                                if (hasRows == true)
                                {
                                    rdr1.Read();
                                    RecordID = rdr1.ConvertToInt32("NextID") + 1;
                                }
                            }
                            // Only RecordID is concatenated into the command; the other values are
                            // fixed literals.
                            var commandString1 = "INSERT INTO ReportLibrary (RecordID, ModuleID, FormID, ReportName, ReportDescription) VALUES(" + RecordID.ToString() + ",'Membership','frmRptPCUSA', 'PCUSA Statistical Report', 'Annual Report for PCUSA churches.')";
                            SS_DenominationReport.InsertRecordIntoWorkTable(cnn, commandString1);
                        }

                        //Now parse the controls into records           
                        if (bolLoadSettingsFromDatabase == false)
                        {
                            // On the save path the memos are rebuilt from the checked lists, and
                            // the new record, or the existing one, is updated.
                            string dummy = "";
                            string[] memos = new string[4];
                            memos[0] = "";
                            memos[1] = "";
                            memos[2] = "";
                            memos[3] = "";
                            // The loops follow the same array layout as the load path, so each box
                            // writes to the memo line that it will later be read from.
                            for (int i = 0; i < ctlSSDenomSelectionBox.GetLength(0); i++)
                            {
                                for (int j = 0; j < ctlSSDenomSelectionBox.GetLength(1); j++)
                                {
                                    if (ctlSSDenomSelectionBox[i, j] == null)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        dummy = "";
                                        // A box with no items still adds "\n", which keeps later
                                        // boxes on the line positions the load path expects.
                                        if (ctlSSDenomSelectionBox[i, j].chklbxItemsChosen.Items.Count > 0)
                                        {
                                            // The dictionary is rebuilt from every item in the
                                            // list, checked or not, which keeps it in step with
                                            // what gets saved.
                                            dctSS_SelectionBoxes[ctlSSDenomSelectionBox[i, j]].dctListFromSelectItemsForm.Clear();
                                            foreach (SS_Data.SS_KeyValuePair kvPair in ctlSSDenomSelectionBox[i, j].chklbxItemsChosen.Items)
                                            {
                                                if (kvPair.Value.Trim().Length > 0)
                                                {
                                                    dctSS_SelectionBoxes[ctlSSDenomSelectionBox[i, j]].dctListFromSelectItemsForm.Add(kvPair.Key, kvPair.Value);
                                                    // Items with a blank value are skipped; the others
                                                    // are written in the "key}value|" form the load path
                                                    // parses.
                                                    dummy += kvPair.Key.ToString() + "}" + kvPair.Value + "|";
                                                }
                                            }
                                            dummy += "\n";
                                        }
                                        else
                                        {
                                            dummy += "\n";
                                        }
                                        memos[i] += dummy;
                                    }
                                }
                            }

                            dummy = "";
                            // OLE DB matches parameters by position, not by name, so the array
                            // below must keep the same order as the placeholders in this
                            // statement.
                            string selCmdText = "UPDATE ReportLibrary" +
                                " SET " +
                                " Setting1 = @s1, " +
                                " Setting2 = @s2, " +
                                " Setting3 = @s3, " +
                                " Setting4 = @s4, " +
                                " Setting5 = @s5, " +
                                " Setting6 = @s6, " +
                                " Setting7 = @s7, " +
                                " Memo1 = @m1, " +
                                " Memo2 = @m2, " +
                                " Memo3 = @m3, " +
                                " Memo4 = @m4 ";
                            string whereCmdText = " WHERE ModuleID = 'Membership' AND FormID = 'frmRptPCUSA';";
                            selCmdText += whereCmdText;

                            OleDbParameter[] myParms = new OleDbParameter[] {
                            new OleDbParameter("@s1", ctlSSTextBox_txtFax.Text),
                            new OleDbParameter("@s2", txtBeginningActiveMembership.Text),
                            new OleDbParameter("@s3", chkSessionServerTrusteesFunction.Checked.ToString()),
                            new OleDbParameter("@s4", txtDisability0.Text),
                            new OleDbParameter("@s5", txtDisability1.Text),
                            new OleDbParameter("@s6", txtDisability2.Text),
                            new OleDbParameter("@s7", txtDisability3.Text),
                            new OleDbParameter("@m1", memos[0]),
                            new OleDbParameter("@m2", memos[1]),
                            new OleDbParameter("@m3", memos[2]),
                            new OleDbParameter("@m4", memos[3]),
                            };

                            // The parameterised UPDATE is sent through InsertRecordIntoWorkTable
                            // on the same open connection.
                            SS_DenominationReport.InsertRecordIntoWorkTable(cnn, selCmdText, myParms);

                            // The typed disability figures are copied into sValue so the
                            // calculation that follows reads the values just saved.
                            dctSS_TextBoxes[txtDisability0].sValue = txtDisability0.Text;
                            dctSS_TextBoxes[txtDisability1].sValue = txtDisability1.Text;
                            dctSS_TextBoxes[txtDisability2].sValue = txtDisability2.Text;
                            dctSS_TextBoxes[txtDisability3].sValue = txtDisability3.Text;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string strMessageKey = "0016";
                SS_ErrorHandling.ProcessError(this, ex, strMessageKey, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
            // Errors are reported inside the method, and the caller ignores the returned string.
            return "";
        }

        private bool CalculateReport(bool bolLoadSettingsFromDatabase)
		{
			try
			{
                // Settings are loaded or saved first, so the selection dictionaries match what is
                // stored before the check and the calculation read them.
                RetrieveOrPopulateReportLibraryFields(bolLoadSettingsFromDatabase);

                if (VerifyReportSettings())
				{     
					SS_DenominationReport.AnniversaryPCA_USA mySetup = new SS_DenominationReport.AnniversaryPCA_USA();
					// The report covers the whole calendar year on the spinner. These shared
					// fields also supply PrintReport's title and period.
					SS_DenominationReport.gdteBegin = new DateTime((int)updnReportingYear.Value, 1, 1);
					SS_DenominationReport.gdteEnd = new DateTime((int)updnReportingYear.Value, 12, 31);
                    // The calculator receives the whole form, and its result decides whether
                    // FillInDetails or PrintReport runs next.
                    bool bHasRows = mySetup.CalculateReportPCA_USA(this);
					
					return bHasRows;
                }
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
                string strMessageKey = "0001";
                SS_ErrorHandling.ProcessError(this, ex, strMessageKey, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
				// Any exception counts as no result, so neither the refresh nor the print follows.
				return false;
			}
		}

		private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable(string strTableName)
		{
			try
			{
				// Defines an eight-column work table in the report database and creates it.
				// PrintReport treats a null result as failure.
				var var_DatabaseTableDefinition = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);

				// Define the fields

				SS_DB.Cls_DatabaseFieldDefinition var_DatabaseFieldDefinition  = new SS_DB.Cls_DatabaseFieldDefinition();
				var_DatabaseFieldDefinition.FieldName = "RowID";
				// RowID is set through properties as a short; the fields after it use
				// InitializeClassMembers with a name, a type and a size.
				var_DatabaseFieldDefinition.DataType = typeof(short);
				var_DatabaseTableDefinition.AddFieldDefinition(ref var_DatabaseFieldDefinition);

				// One definition object is re-initialised before each AddFieldDefinition call and
				// passed by ref every time.
				var_DatabaseFieldDefinition.InitializeClassMembers("RowSection", typeof(string), 255);
				var_DatabaseTableDefinition.AddFieldDefinition(ref var_DatabaseFieldDefinition);

				var_DatabaseFieldDefinition.InitializeClassMembers("RowDataSourceID", typeof(int), 50);
				var_DatabaseTableDefinition.AddFieldDefinition(ref var_DatabaseFieldDefinition);

				var_DatabaseFieldDefinition.InitializeClassMembers("RowLeadingText", typeof(string), 255);
				var_DatabaseTableDefinition.AddFieldDefinition(ref var_DatabaseFieldDefinition);

				var_DatabaseFieldDefinition.InitializeClassMembers("RowData1", typeof(string), 255);
				var_DatabaseTableDefinition.AddFieldDefinition(ref var_DatabaseFieldDefinition);

				var_DatabaseFieldDefinition.InitializeClassMembers("RowData2", typeof(string), 255);
				var_DatabaseTableDefinition.AddFieldDefinition(ref var_DatabaseFieldDefinition);

				var_DatabaseFieldDefinition.InitializeClassMembers("RowText", typeof(string), 255);
				var_DatabaseTableDefinition.AddFieldDefinition(ref var_DatabaseFieldDefinition);

				var_DatabaseFieldDefinition.InitializeClassMembers("IsCurrencyValue", typeof(bool), 50);
				var_DatabaseTableDefinition.AddFieldDefinition(ref var_DatabaseFieldDefinition);

				// Create it
				SS_Reporting.CreateWorkTableFromTableDef(var_DatabaseTableDefinition);

				// The definition is returned only after CreateWorkTableFromTableDef completes;
				// PrintReport checks only that it is not null.
				return var_DatabaseTableDefinition;
			}
			catch (Exception ex)
			{
                string strMessageKey = "0002";
                SS_ErrorHandling.ProcessError(this, ex, strMessageKey, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
				// Null tells PrintReport to skip filling, preview and clearing.
				return null;
			}
		}

	}

}
