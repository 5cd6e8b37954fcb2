using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The Presbyterian Church in America annual statistical report: communicant and non-communicant membership,
    /// officers, giving units, attendance and finances, which SS_DenominationReport.AnniversaryPCA calculates into the
    /// boxes it names. A code-only form: its pages hold each figure's text box and info button, and the selection boxes
    /// of the events and accounts the figures are taken from.
    /// </summary>
    public class frmR_DenominationPCA : Form
    {
        /// <summary>The form's row in ReportLibrary (Setting1 the beginning membership entered, Memo1 the boxes' items).</summary>
        public const string FormID = "frmRptPCA";

        // The denominational reports' control classes (the PC(USA) form's), whose info buttons carry the PCA questions.
        public class TextBoxControlsClass : frmR_DenominationPCUSA.TextBoxControlsClass
        {
            public TextBoxControlsClass(string strTextboxName) : base(strTextboxName) { }
        }

        public class CtlSSButtonControlsClass : frmR_DenominationPCUSA.CtlSSButtonControlsClass
        {
            public CtlSSButtonControlsClass(string strButtonInfoName) : base(strButtonInfoName) { }
        }

        public class CustomSelectionBoxClass : frmR_DenominationPCUSA.CustomSelectionBoxClass
        {
            public CustomSelectionBoxClass(string strControlName, byte bCode) : base(strControlName, bCode) { }
        }

        public Dictionary<TextBox, TextBoxControlsClass> dctSS_TextBoxes = new Dictionary<TextBox, TextBoxControlsClass>();
        public Dictionary<CtlSSButton, CtlSSButtonControlsClass> dctSS_ControlButtons = new Dictionary<CtlSSButton, CtlSSButtonControlsClass>();
        public Dictionary<ctlSSDenomSelectionBox, CustomSelectionBoxClass> dctSS_SelectionBoxes = new Dictionary<ctlSSDenomSelectionBox, CustomSelectionBoxClass>();

        private readonly TabControl tabDenom = new TabControl { Name = "tabDenom", Dock = DockStyle.Fill };
        private readonly NumericUpDown updnReportingYear = new NumericUpDown { Name = "updnReportingYear", Bounds = new Rectangle(160, 50, 80, 24) };
        private readonly Label lblChurchName = new Label { Bounds = new Rectangle(10, 12, 600, 24), Font = new Font("Arial", 11F, FontStyle.Bold) };
        /// <summary>The printed rows: section, caption and the control holding the figure.</summary>
        private readonly List<Tuple<string, string, Control>> mlstRows = new List<Tuple<string, string, Control>>();

        public frmR_DenominationPCA()
        {
            Text = "Presbyterian Church in America annual statistical report";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(960, 640);

            TabPage pgChurchInfo = Page("pgChurchInfo", "Church");
            pgChurchInfo.Controls.AddRange(new Control[] { lblChurchName, new Label { Text = "Reporting year", Bounds = new Rectangle(10, 53, 140, 20) }, updnReportingYear });

            TabPage pg = Page("pgMembership", "Membership");
            string s = "A. Membership";
            int y = 10;
            Header(pg, ref y, "Communicant members");
            Row(pg, ref y, s, "Beginning communicant membership (last year's report)", "txtBeginningCommunicantMembership", "btnInfoBeginningCommunicant").ReadOnly = false;
            var btnReset = new CtlSSButton { Text = "Reset", Bounds = new Rectangle(560, y - 27, 70, 24) };
            btnReset.Click += (o, e) => dctSS_TextBoxes.Keys.First(t => t.Name == "txtBeginningCommunicantMembership").Text = CalculateBeginningMembership(false).ToString();
            pg.Controls.Add(btnReset);
            Row(pg, ref y, s, "Beginning communicant membership per Shepherd's Staff", "txtBegCommunicantMembPerSS");
            Row(pg, ref y, s, "Additions: profession of faith", "txtGainsProfessionOfFaith");
            Row(pg, ref y, s, "Additions: transfer", "txtGainsTransfer");
            Row(pg, ref y, s, "Additions: other", "txtGainsOther");
            Row(pg, ref y, s, "Total additions", "txtTotalGains", "btnInfoCommunicantAdditions");
            Row(pg, ref y, s, "Losses: letter of transfer", "txtLossesTransfer");
            Row(pg, ref y, s, "Losses: deaths", "txtLossesDeath");
            Row(pg, ref y, s, "Losses: discipline", "txtLossesDiscipline");
            Row(pg, ref y, s, "Losses: removal from roll", "txtLossesRemovalFromRoll");
            Row(pg, ref y, s, "Total losses", "txtTotalLosses", "btnInfoCommunicantLosses");
            Row(pg, ref y, s, "Ending communicant membership", "txtEndingCommunicantMembership", "btnInfoEndingCommunicant");
            Header(pg, ref y, "Non-communicant members and baptisms");
            Row(pg, ref y, s, "Baptized members", "txtBaptizedMembers", "btnInfoBaptizedMembers");
            Row(pg, ref y, s, "Suspended members", "txtSuspendedMembers", "btnInfoSuspendedMembers");
            Row(pg, ref y, s, "Total non-communicant members", "txtNonCommunicantMembers", "btnInfoNonCommunicantMembers");
            Row(pg, ref y, s, "Total membership", "txtTotalMembership");
            Row(pg, ref y, s, "Affiliate members", "txtAffiliateMembers", "btnInfoAffiliateMembers");
            Row(pg, ref y, s, "Inactive members", "txtInactiveMembers", "btnInfoInactiveMembers");
            Row(pg, ref y, s, "Infant baptisms", "txtInfantBaptisms", "btnInfoBaptisms");
            Row(pg, ref y, s, "Baptisms on profession of faith", "txtAdultBaptisms");

            pg = Page("pgMembership2", "Officers, giving, attendance");
            s = "B. Officers, giving units and attendance";
            y = 10;
            Row(pg, ref y, s, "Ruling elders", "txtRulingElders", "btnInfoElderCount");
            Row(pg, ref y, s, "Other active elders", "txtOtherActiveElders");
            Row(pg, ref y, s, "Deacons", "txtDeacons", "btnInfoDeaconCount");
            Row(pg, ref y, s, "Total family units", "txtTotalFamilyUnits", "btnInfoFamilyUnits");
            Row(pg, ref y, s, "Family units that gave", "txtGivingUnitsGave", "btnInfoGave");
            pg.Controls.Add(new Label { Name = "lblPercentageFamilyUntisGave", Bounds = new Rectangle(560, y - 24, 80, 20) });
            Row(pg, ref y, s, "Family units that did not give", "txtGivingUnitsDidNotGive", "btnInfoDidNotGive");
            pg.Controls.Add(new Label { Name = "lblPercentageFamilyUntisDidNotGive", Bounds = new Rectangle(560, y - 24, 80, 20) });
            Row(pg, ref y, s, "Average worship attendance", "txtAvgWorshipAttendance");
            Row(pg, ref y, s, "Average Sunday school attendance", "txtAvgSundaySchoolAttendance");
            Box(pg, 10, y + 10, "ctlSSDenomSelectionBox_lstWorship", "Worship event(s)", SS_Data.geItemSelectionType.A_Events, 0);
            Box(pg, 460, y + 10, "ctlSSDenomSelectionBox_lstSundaySchool", "Sunday school event(s)", SS_Data.geItemSelectionType.A_Events, 0);

            pg = Page("pgFinancials", "Finances");
            s = "C. Finances";
            // Processing codes: 1-11 income (1-4 contributions), 101-110 General Assembly, 111-115 presbytery, 116-122
            // congregational ministries, 123-124 operational disbursements (AnniversaryPCA.GetFinancials).
            Box(pg, 10, 10, "ctlSSDenomSelectionBox_lstContributions", "Tithes and offerings", SS_Data.geItemSelectionType.F_IncomeAndDedicatedAccounts, 1);
            Box(pg, 460, 10, "ctlSSDenomSelectionBox_lstOtherIncome", "Other income", SS_Data.geItemSelectionType.F_IncomeAndDedicatedAccounts, 5);
            Box(pg, 10, 170, "ctlSSDenomSelectionBox_lstGeneralAssembly", "General Assembly ministries", SS_Data.geItemSelectionType.F_ExpenseAccounts, 101);
            Box(pg, 460, 170, "ctlSSDenomSelectionBox_lstPresbytery", "Presbytery ministries", SS_Data.geItemSelectionType.F_ExpenseAccounts, 111);
            Box(pg, 10, 330, "ctlSSDenomSelectionBox_lstCongregational", "Congregational ministries", SS_Data.geItemSelectionType.F_ExpenseAccounts, 116);
            Box(pg, 460, 330, "ctlSSDenomSelectionBox_lstOperational", "Operational disbursements", SS_Data.geItemSelectionType.F_ExpenseAccounts, 123);
            y = 500;
            Row(pg, ref y, s, "Total contributions received", "txtTotalContributionsReceived");
            Row(pg, ref y, s, "Total church income", "txtTotalChurchIncome");
            Row(pg, ref y, s, "General Assembly ministries", "txtTotalGeneralAssemblyMinistries");
            Row(pg, ref y, s, "Presbytery ministries", "txtTotalToPresbyteryMinistries");
            Row(pg, ref y, s, "Congregational ministries", "txtTotalForCongMinistries");
            Row(pg, ref y, s, "Total benevolent disbursements", "txtGrandTotalBenevolentDisb");
            Row(pg, ref y, s, "Operational disbursements", "txtTotalOperationalDisb");
            Row(pg, ref y, s, "Grand total of all disbursements", "txtGrandTotalOfAllDisb");

            var pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 48 };
            var btnCalculate = new CtlSSButton { Name = "btnCalculate", Text = "Calculate", Bounds = new Rectangle(10, 8, 110, 32) };
            var btnPrint = new CtlSSButton { Name = "btnPrint", Text = "Print", Bounds = new Rectangle(130, 8, 110, 32) };
            var btnClose = new CtlSSButton { Text = "Close", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(840, 8, 110, 32) };
            btnCalculate.Click += (o, e) => CalculateReport();
            btnPrint.Click += (o, e) => { if (CalculateReport()) PrintReport(); };
            pnlButtons.Controls.AddRange(new Control[] { btnCalculate, btnPrint, btnClose });
            CancelButton = btnClose;
            Controls.Add(tabDenom);
            Controls.Add(pnlButtons);
            Load += frmR_DenominationPCA_Load;
        }

        private TabPage Page(string strName, string strText)
        {
            var pg = new TabPage(strText) { Name = strName, AutoScroll = true };
            tabDenom.TabPages.Add(pg);
            return pg;
        }

        private static void Header(TabPage pg, ref int y, string strText)
        {
            pg.Controls.Add(new Label { Text = strText, Bounds = new Rectangle(10, y, 400, 20), Font = new Font("Arial", 9F, FontStyle.Bold) });
            y += 24;
        }

        /// <summary>A figure's caption, its read-only text box and, when it has one, its info button.</summary>
        private TextBox Row(TabPage pg, ref int y, string strSection, string strCaption, string strName, string strInfoButton = null)
        {
            var txt = new TextBox { Name = strName, ReadOnly = true, TextAlign = HorizontalAlignment.Right, Bounds = new Rectangle(400, y, 110, 22) };
            pg.Controls.Add(new Label { Text = strCaption, Bounds = new Rectangle(20, y + 3, 375, 20) });
            pg.Controls.Add(txt);
            dctSS_TextBoxes.Add(txt, new TextBoxControlsClass(strName));
            if (strInfoButton != null)
            {
                var btn = new CtlSSButton { Name = strInfoButton, Text = "?", Bounds = new Rectangle(516, y, 26, 22) };
                btn.Click += DoInfo_ButtonClicked;
                pg.Controls.Add(btn);
                dctSS_ControlButtons.Add(btn, new CtlSSButtonControlsClass(strInfoButton));
            }
            mlstRows.Add(Tuple.Create(strSection, strCaption, (Control)txt));
            y += 26;
            return txt;
        }

        /// <summary>A selection box of the events or accounts a figure is taken from; bytProcessingCode places an account box's total.</summary>
        private void Box(TabPage pg, int x, int y, string strName, string strHeader, SS_Data.geItemSelectionType geSelection, byte bytProcessingCode)
        {
            var box = new ctlSSDenomSelectionBox { Name = strName, Location = new Point(x, y) };
            var c = new CustomSelectionBoxClass(strName, 0) { sHeader = strHeader, geSelectionMade = geSelection, bytProcessingCode = bytProcessingCode };
            box.lblHeader4ListBox.Text = strHeader;
            box.txtResults.Visible = bytProcessingCode != 0;
            box.txtResultsBottom.Visible = false;
            box.GetItemsFromGenericForm_ButtonClicked += DoGetItemsForCheckBox_ButtonClicked;
            pg.Controls.Add(box);
            dctSS_SelectionBoxes.Add(box, c);
            if (bytProcessingCode != 0)
                mlstRows.Add(Tuple.Create("C. Finances", strHeader, (Control)box.txtResults));
        }

        private void frmR_DenominationPCA_Load(object sender, EventArgs e)
        {
            updnReportingYear.Minimum = DateTime.Today.Year - 10;
            updnReportingYear.Maximum = DateTime.Today.Year + 2;
            // From August on the report is the current year's, before then the prior year's.
            updnReportingYear.Value = DateTime.Today.Month >= 8 ? DateTime.Today.Year : DateTime.Today.Year - 1;
            lblChurchName.Text = new SS_DenominationReport.Church_Info(1, this).sChurchName;
            LoadOrSaveSettings(true);
        }

        /// <summary>Shows the info button's explanation, then the people behind its figure.</summary>
        private void DoInfo_ButtonClicked(object sender, EventArgs e)
        {
            var c = dctSS_ControlButtons[(CtlSSButton)sender];
            if (!string.IsNullOrEmpty(c.sMessage))
                SS_Messaging.DisplayInfoMsg(c.sMessage, c.sMessageHeader ?? "");
            if (c.lstOfIssues.Count > 0)
            {
                c.lstOfIssues.Sort();
                using (var frm = new frmU_GenericList(c.lstOfIssues, "Report Issues and Details for '" + (c.sText ?? c.sMessageHeader ?? "") + "'"))
                    frm.ShowDialog(this);
            }
        }

        /// <summary>Lets the user choose the box's events or accounts; every chosen item comes back checked.</summary>
        private void DoGetItemsForCheckBox_ButtonClicked(object sender, EventArgs e)
        {
            var box = (ctlSSDenomSelectionBox)sender;
            var c = dctSS_SelectionBoxes[box];
            using (var frm = new frmU_SelectItems(ref c.dctListFromSelectItemsForm, c.geSelectionMade))
                frm.ShowDialog(this);
            ShowItems(box);
        }

        private void ShowItems(ctlSSDenomSelectionBox box)
        {
            box.chklbxItemsChosen.Items.Clear();
            box.chklbxItemsChosen.DisplayMember = SS_Data.SS_ValueFieldName;
            foreach (var kvp in dctSS_SelectionBoxes[box].dctListFromSelectItemsForm)
                box.chklbxItemsChosen.Items.Add(new SS_Data.SS_KeyValuePair(kvp.Key, kvp.Value), true);
        }

        /// <summary>
        /// Beginning communicant membership per the database: the ending communicant membership less the year's
        /// additions plus its losses, from the figures just calculated (true) or from the text boxes as they stand (false).
        /// </summary>
        public int CalculateBeginningMembership(bool bFromCalculatedValues)
        {
            int Figure(string strName)
            {
                var kvp = dctSS_TextBoxes.First(t => t.Key.Name == strName);
                int.TryParse((bFromCalculatedValues ? kvp.Value.sValue : kvp.Key.Text).Replace(",", ""), out int intValue);
                return intValue;
            }
            return Figure("txtEndingCommunicantMembership") - Figure("txtTotalGains") + Figure("txtTotalLosses");
        }

        /// <summary>Keeps the beginning membership entered and the boxes' items in ReportLibrary (false), or reads them back (true).</summary>
        private void LoadOrSaveSettings(bool bLoad)
        {
            try
            {
                TextBox txtBeginning = dctSS_TextBoxes.Keys.First(t => t.Name == "txtBeginningCommunicantMembership");
                using (var cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                {
                    cnn.Open();
                    var cmd = new OleDbCommand("SELECT Setting1, Memo1 FROM ReportLibrary WHERE ModuleID = 'Membership' AND FormID = ?", cnn);
                    cmd.Parameters.AddWithValue("?", FormID);
                    if (bLoad)
                    {
                        using (OleDbDataReader rdr = cmd.ExecuteReader())
                        {
                            if (!rdr.Read())
                                return;
                            txtBeginning.Text = rdr["Setting1"].ToString();
                            foreach (string[] arrItem in rdr["Memo1"].ToString().Split('\n').Select(l => l.Split('\t')).Where(a => a.Length == 3))
                            {
                                var box = dctSS_SelectionBoxes.Keys.FirstOrDefault(b => b.Name == arrItem[0]);
                                if (box != null && int.TryParse(arrItem[1], out int intID))
                                    dctSS_SelectionBoxes[box].dctListFromSelectItemsForm[intID] = arrItem[2];
                            }
                        }
                        foreach (var box in dctSS_SelectionBoxes.Keys)
                            ShowItems(box);
                        return;
                    }
                    var sbItems = new StringBuilder();
                    foreach (var kvp in dctSS_SelectionBoxes)
                        foreach (var item in kvp.Value.dctListFromSelectItemsForm)
                            sbItems.Append(kvp.Key.Name + "\t" + item.Key + "\t" + item.Value + "\n");
                    bool bExists = cmd.ExecuteScalar() != null;
                    var cmdSave = new OleDbCommand(bExists ? "UPDATE ReportLibrary SET Setting1 = ?, Memo1 = ? WHERE ModuleID = 'Membership' AND FormID = ?"
                        : "INSERT INTO ReportLibrary (Setting1, Memo1, FormID, ModuleID, ReportName, RecordID) VALUES (?, ?, ?, 'Membership', 'PCA statistical report', ?)", cnn);
                    cmdSave.Parameters.AddWithValue("?", txtBeginning.Text.Replace(",", ""));
                    cmdSave.Parameters.AddWithValue("?", sbItems.ToString());
                    cmdSave.Parameters.AddWithValue("?", FormID);
                    if (!bExists)
                        cmdSave.Parameters.AddWithValue("?", Convert.ToInt32(SS_DenominationReport.AnniversaryELCA.GetValue(cnn, "SELECT MAX(RecordID) FROM ReportLibrary")) + 1);
                    cmdSave.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0021", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        /// <summary>Saves the settings, calculates the year's figures from the database and shows them.</summary>
        private bool CalculateReport()
        {
            LoadOrSaveSettings(false);
            var calc = new SS_DenominationReport.AnniversaryPCA();
            if (!calc.CalculateReportPCA(this))
                return false;
            foreach (var kvp in dctSS_TextBoxes)
                kvp.Key.Text = kvp.Value.sValue;
            foreach (var kvp in dctSS_SelectionBoxes)
                kvp.Key.txtResults.Text = kvp.Value.sValueTop;
            return true;
        }

        /// <summary>Fills the denominational report's work table with the form's rows, shows it in the report preview, then clears it.</summary>
        private void PrintReport()
        {
            const string strTableName = "DenominationAnnualRpt";
            try
            {
                var tbl = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);
                var fld = new SS_DB.Cls_DatabaseFieldDefinition { FieldName = "RowID", DataType = typeof(short) };
                tbl.AddFieldDefinition(ref fld);
                foreach (var f in new[] { Tuple.Create("RowSection", typeof(string)), Tuple.Create("RowDataSourceID", typeof(int)), Tuple.Create("RowLeadingText", typeof(string)),
                    Tuple.Create("RowData1", typeof(string)), Tuple.Create("RowData2", typeof(string)), Tuple.Create("RowText", typeof(string)), Tuple.Create("IsCurrencyValue", typeof(bool)) })
                {
                    fld.InitializeClassMembers(f.Item1, f.Item2, 255);
                    tbl.AddFieldDefinition(ref fld);
                }
                SS_Reporting.CreateWorkTableFromTableDef(tbl);
                using (var cRpt = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {
                    cRpt.Open();
                    string strInsert = "INSERT INTO " + strTableName + " (RowID, RowSection, RowDataSourceID, RowLeadingText, RowData1, RowData2, RowText, IsCurrencyValue) VALUES (?, ?, ?, ?, ?, ?, ?, ?)";
                    int intRow = 0;
                    foreach (var row in mlstRows)
                        SS_DenominationReport.AddRptRow(cRpt, strInsert, ref intRow, row.Item1, 0, "", row.Item1.StartsWith("C.") ? "$" : "", row.Item3.Text, row.Item2, row.Item1.StartsWith("C."));
                }
                using (var crvs = new SS_Reporting.Cls_CrystalReportViewerSettings())
                {
                    string strReportTitle = SS_DenominationReport.gdteBegin.Year + " PCA Statistical Report";
                    crvs.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                    crvs.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), strReportTitle));
                    crvs.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string),
                        "From " + SS_DenominationReport.gdteBegin.ToShortDateString() + " through " + SS_DenominationReport.gdteEnd.ToShortDateString()));
                    crvs.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                    crvs.ReportDefaultTitle = strReportTitle;
                    crvs.ReportFileName = "M-Denominational-2.rpt";
                    var scrScreen = Screen.FromControl(this);
                    using (var frm = new frmReportPreview(crvs, ref scrScreen))
                        frm.ShowDialog(this);
                }
                using (var cRpt = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {
                    cRpt.Open();
                    SS_Reporting.ClearWorkTable(in cRpt, strTableName);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0005", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
            }
        }
    }
}
