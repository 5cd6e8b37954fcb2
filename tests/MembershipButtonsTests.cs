extern alias ssc;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;
using static Tests.MembershipDialogTests;
using static Tests.ReportsJobsTests;

namespace Tests
{
    // The Membership screen's grid buttons and tools, from the screen as the main window opens it, on the Smith
    // household (John, the head, and Mary at 12 Elm Street).
    public class MembershipButtonsTests : IDisposable
    {
        private readonly ReportsJobsTests mReportDbSettings = new ReportsJobsTests();   // gives the report database setting back

        public void Dispose() => mReportDbSettings.Dispose();

        private static frmSS_Membership OpenMembership(Form frmMain = null)
        {
            SS_UserInfo.Cls_UserDetail.AccessMembership = SS_UserInfo.Cls_UserDetail.SuperAccess;
            var frm = new frmSS_Membership(0) { MdiParent = frmMain };
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        // Clicks the button and hands the first form of type T that opens to the reader, then closes it.
        internal static void ClickAndRead<T>(Button btn, Action<T> read) where T : Form
        {
            bool bSeen = false;
            using (var tmr = new Timer { Interval = 200 })
            {
                tmr.Tick += (s, e) =>
                {
                    T frmOpened = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (frmOpened == null) return;
                    tmr.Stop();
                    bSeen = true;
                    read(frmOpened);
                    frmOpened.Close();
                };
                tmr.Start();
                btn.PerformClick();
            }
            Assert.True(bSeen, typeof(T).Name + " did not open");
        }

        private static CtlSSDataGrid PeopleGridOnJohn(frmSS_Membership frm)
        {
            var grd = Ctl<CtlSSDataGrid>(frm, "grdPeople");
            DataGridViewRow row = grd.DataGridViewControl.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["PersonNameLF"].Value == "Smith, John");
            grd.DataGridViewControl.CurrentCell = row.Cells["PersonNameLF"];
            row.Selected = true;
            return grd;
        }

        // Runs act and hands the first open form whose type is named strForm to read (if any), then closes it.
        private static void ActAndRead(Action act, string strForm, Action<Form> read = null)
        {
            bool bSeen = false;
            using (var tmr = new Timer { Interval = 200 })
            {
                tmr.Tick += (s, e) =>
                {
                    Form frmOpened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == strForm);
                    if (frmOpened == null) return;
                    tmr.Stop();
                    bSeen = true;
                    read?.Invoke(frmOpened);
                    frmOpened.Close();
                };
                tmr.Start();
                act();
            }
            Assert.True(bSeen, strForm + " did not open");
        }

        // The Lists and Inactivity grids' buttons (Edit of an activity, Tools, Plan) open
        // their dialogs: each grid's DataGridID is the one the button's cases compare.
        [Theory]
        [InlineData(0, "tabPeople", 3, "grdLists", "btnEdit", "frmM_ASTAddEdit")]
        [InlineData(0, "tabPeople", 3, "grdLists", "btnCustom1", "frmM_ListMassUpdate")]
        [InlineData(1, "tabMinistry", 2, "grdInactivity", "btnCustom4", "frmM_TouchpointAddEdit")]
        public void GridButtons_OpenTheirDialogs(int intOuter, string strInnerTabs, int intInner, string strGrid, string strButton, string strForm)
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "UPDATE People SET BirthDate = '1970-01-01 00:00:00'");
            Exec(strDb, "INSERT INTO Activity (ActivityID, PersonID, Activity, Participation) VALUES (1, 1, 'Choir', 'Present')");
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = intOuter;
                Ctl<CtlSSTabControl>(frm, strInnerTabs).SelectedIndex = intInner;
                Application.DoEvents();
                var grd = Ctl<CtlSSDataGrid>(frm, strGrid);
                grd.DataGridViewControl.Rows[0].Selected = true;
                ActAndRead(((Button)typeof(CtlSSDataGrid).GetField(strButton, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grd)).PerformClick, strForm);
                frm.Close();
            }
        }

        // Anniversaries > Print > Mailing labels opens the quick labels; > Calendar previews a month per birthday
        // month (the menu's keys are the numbers the print reads).
        [Theory]
        [InlineData("Mailing labels", "frmR_QuickLabels")]
        [InlineData("Calendar", "frmReportPreview")]
        public void AnniversariesPrint_OpensTheReportChosen(string strCaption, string strForm)
        {
            Exec(CreateDatabaseWithMembers(), "UPDATE People SET BirthDate = '1970-01-01 00:00:00'");
            DataTable tblCalendar = null;
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabPeople").SelectedIndex = 4;
                Application.DoEvents();
                var grd = Ctl<CtlSSDataGrid>(frm, "grdAnniversaries");
                grd.SelectedPrintOption = grd.ReportsList.Single(kv => kv.Value == strCaption).Key;
                ActAndRead(() => frm.DoGridReports_ButtonClicked(grd, EventArgs.Empty), strForm,
                    f => tblCalendar = (f as frmReportPreview) == null ? null : ((DataSet)typeof(frmReportPreview).GetField("mdsReportData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Tables["AnnivRptCalendar"].Copy());
                frm.Close();
            }
            if (strForm == "frmReportPreview") Assert.Equal(1, Convert.ToInt32(Assert.Single(tblCalendar.Rows.Cast<DataRow>())["MonthNumber"]));
        }

        // Individuals > Move: the households offered name their head; an archived household is not offered.
        [Fact]
        public void IndividualsMove_ListsTheHouseholdsWithTheirHead()
        {
            Exec(CreateDatabaseWithMembers(), "INSERT INTO Households (HouseID, HouseholdName, ArchivalDateTime) VALUES (2, 'Gone', '2024-01-01 00:00:00')");
            using (var frm = OpenMembership())
            {
                List<string> lstHouseholds = null;
                ClickAndRead<frmM_MoveUtility>(PeopleGridOnJohn(frm).Button_Custom4,
                    f => lstHouseholds = Ctl<ComboBox>(f, "cboIntendedHousehold").Items.Cast<KeyValuePair<int, string>>().Select(kv => kv.Value).ToList());
                frm.Close();
                Assert.Equal(new[] { "Smith  -  John Smith" }, lstHouseholds);
            }
        }

        // Individuals > Print > Person records: the work table holds the person with the household's name and address.
        [Fact]
        public void IndividualsPersonRecord_FillsThePersonAndHousehold()
        {
            CreateDatabaseWithMembers();
            using (var frm = OpenMembership())
            {
                CtlSSDataGrid grd = PeopleGridOnJohn(frm);
                Assert.NotNull(SS_Reporting.CreateReportWorkTable_PersonHHRecord("Rpt_PersonRecord"));
                Assert.True(SS_Reporting.FillReportWorkTable_PersonHHRecord("P", ref grd, "Rpt_PersonRecord", true, false, 1, false, false, false, false, false));
                frm.Close();
            }
            Assert.Equal("Smith|12 Elm Street", Scalar(SS_Project.Cls_Project.ReportDbLocation, "SELECT HHName & '|' & MailingAddress FROM Rpt_PersonRecord"));
        }

        // Person records of someone whose away address has no begin or end date: the print still fills.
        [Fact]
        public void IndividualsPersonRecord_AwayAddressWithoutDates_Fills()
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "INSERT INTO Addresses (AddressID, SourcePersonID, Line1, City, State, PostalCode) VALUES (9, 1, '88 Cabin Lane', 'Lake Geneva', 'WI', '53147')");
            Exec(strDb, "UPDATE People SET AlternateAddress1ID = 9 WHERE PersonID = 1");
            using (var frm = OpenMembership())
            {
                CtlSSDataGrid grd = PeopleGridOnJohn(frm);
                Assert.NotNull(SS_Reporting.CreateReportWorkTable_PersonHHRecord("Rpt_PersonRecord"));
                Assert.True(SS_Reporting.FillReportWorkTable_PersonHHRecord("P", ref grd, "Rpt_PersonRecord", true, false, 1, false, false, false, false, false));
                frm.Close();
            }
            Assert.Equal("88 Cabin Lane", Scalar(SS_Project.Cls_Project.ReportDbLocation, "SELECT PAlt1Address FROM Rpt_PersonRecord"));
        }

        // Tools / Settings > View the person archive > Start: the archive window lists the archived person, and its
        // record print gives her; the household record print of the Smiths leaves her out.
        [Fact]
        public void ToolsViewArchive_ListsTheArchivedPerson()
        {
            Exec(CreateDatabaseWithMembers(), "UPDATE People SET ArchivalDateTime = '2024-01-01 00:00:00', HouseholdPosition = 0 WHERE PersonID = 2");
            using (var frm = OpenMembership())
            {
                List<string> lstNames = null;
                var lstPrinted = new List<object>();
                CtlSSDataGrid grdPeople = Ctl<CtlSSDataGrid>(frm, "grdPeople");
                Assert.Equal(new[] { "Smith, John" }, grdPeople.DataGridViewControl.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["PersonNameLF"].Value));
                Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 4;
                Application.DoEvents();
                Ctl<RadioButton>(frm, "rdoTools_Archives").Checked = true;
                ClickAndRead<frmM_ArchivedData>(Ctl<CtlSSButton>(frm, "btnToolsOK"), f =>
                {
                    CtlSSDataGrid grdArchived = Ctl<CtlSSDataGrid>(f, "grdArchived");
                    lstNames = grdArchived.DataGridViewControl.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["PersonNameLF"].Value).ToList();
                    foreach (bool bArchived in new[] { true, false })
                    {
                        Assert.NotNull(SS_Reporting.CreateReportWorkTable_PersonHHRecord("Rpt_PersonRecord"));
                        Assert.True(SS_Reporting.FillReportWorkTable_PersonHHRecord(bArchived ? "P" : "H", ref bArchived ? ref grdArchived : ref grdPeople, "Rpt_PersonRecord", true, bArchived, bArchived ? 2 : 1, false, false, false, false, false));
                        lstPrinted.Add(Scalar(SS_Project.Cls_Project.ReportDbLocation, "SELECT group_concat(PersonID) FROM Rpt_PersonRecord"));
                    }
                });
                frm.Close();
                Assert.Equal(new[] { "Smith, Mary" }, lstNames);
                Assert.Equal(new object[] { "2", "1" }, lstPrinted);
            }
        }

        // Answers the list type dialog with the type named and hands back the mode frmM_ASTAddEdit opens in (-1: none).
        internal static int AstModeOpened(Action click, string strListType)
        {
            int intMode = -1;
            using (var tmr = new Timer { Interval = 100 })
            {
                tmr.Tick += (s, e) =>
                {
                    var frmType = Application.OpenForms.OfType<frmM_ListSelectType>().FirstOrDefault(f => f.Visible);
                    if (frmType != null)
                    {
                        ListBox lbo = frmType.ListBoxControl;
                        lbo.SelectedIndex = lbo.Items.Cast<SS_Data.SS_KeyValuePair>().ToList().FindIndex(kv => kv.Value == strListType);
                        frmType.DialogResult = lbo.SelectedIndex < 0 ? DialogResult.Cancel : DialogResult.OK;
                    }
                    var frmAST = Application.OpenForms.OfType<frmM_ASTAddEdit>().FirstOrDefault(f => f.Visible);
                    if (frmAST != null) { intMode = frmAST.bytASTMode; frmAST.Close(); }
                };
                tmr.Start();
                click();
            }
            return intMode;
        }

        // Lists > Add, Activity: the activity dialog opens (mode 0, not the list type 10).
        [Fact]
        public void ListsAdd_Activity_OpensTheActivityDialog()
        {
            CreateDatabaseWithMembers();
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabPeople").SelectedIndex = 3;
                Application.DoEvents();
                int intMode = AstModeOpened(Ctl<CtlSSDataGrid>(frm, "grdLists").Button_Add.PerformClick, "Activity");
                frm.Close();
                Assert.Equal((int)frmM_ASTAddEdit.emASTModes.Activity, intMode);
            }
        }

        // Tools / Settings > Combine duplicate person information, with the screen in the main window: the combine window opens.
        [Fact]
        public void ToolsCombinePeople_OpensTheCombineWindow()
        {
            CreateDatabaseWithMembers();
            var frmMain = new frmMDI_Central("", "", 0);
            bool bOpened = false;
            using (var frm = OpenMembership(frmMain))
            using (var tmr = new Timer { Interval = 100 })
            {
                Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 4;
                Ctl<RadioButton>(frm, "rdoTools_CombinePeople").Checked = true;
                tmr.Tick += (s, e) =>
                {
                    bOpened |= Application.OpenForms.OfType<frmU_CombineTwoPeople>().Any();
                    // Its "back up first" question (answered No, which closes it) or an error report.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" || f is frmU_ErrorReport).ToList()) f.Close();
                };
                tmr.Start();
                // The main window is not shown (its start signs in), so neither is the screen in it: the button's Click is raised.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ctl<CtlSSButton>(frm, "btnToolsOK"), new object[] { EventArgs.Empty });
                frm.Close();
            }
            typeof(Form).GetMethod("OnFormClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frmMain, new object[] { new FormClosedEventArgs(CloseReason.UserClosing) });
            frmMain.Dispose();
            Assert.True(bOpened);
        }

        // Combine: a second John Smith (with a note, a 2025 attendance year, a row of John's batch and a row outside any
        // batch) combined into John, who has no note, a 2026 year, the batch row and a row outside any batch of his own.
        [Fact]
        public void CombinePeople_MovesTheSourcesNoteYearsAndAttendanceToTheKeptPerson()
        {
            string strDb = CreateDatabaseWithMembers();
            // the web-tools deletion record is written through the program's own connection string, as the main window's start sets it
            typeof(SS_Data).GetField("mstrSSDatabaseConnectionString", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, "Data Source=" + strDb);
            Exec(strDb, "INSERT INTO Note (NoteID, [Note]) VALUES (9, 'Prefers the early service')");
            Exec(strDb, "INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, Sex, IsMember, ChurchParticipation, NoteID) VALUES (3, 1, 3, 'John', 'Smith', 'M', -1, 'Active', 9)");
            Exec(strDb, "INSERT INTO AttendanceSummary (PersonID, [Year], Total) VALUES (3, 2025, 4)");
            Exec(strDb, "INSERT INTO AttendanceSummary (PersonID, [Year], Total) VALUES (1, 2026, 2)");
            foreach (string strRow in new[] { "3, 5", "3, 0", "1, 5", "1, 0" })
                Exec(strDb, "INSERT INTO AttendanceDetail (PersonID, BatchID, EventID, [Date]) VALUES (" + strRow + ", 1, '2026-03-01 00:00:00')");
            bool bError = false;
            using (var tmr = new Timer { Interval = 100 })
            using (var frm = new frmU_CombineTwoPeople())
            {
                tmr.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" || f is frmU_ErrorReport).ToList())
                    {
                        bError |= f is frmU_ErrorReport;
                        Button btnYes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                        if (btnYes != null) btnYes.PerformClick(); else f.Close();
                    }
                };
                tmr.Start();
                frm.Show();
                foreach (var (strList, intKey) in new[] { ("lboSourceNameSelection", 3), ("lboKeptNameSelection", 1) })
                {
                    ListBox lbo = Ctl<CtlSSListBox>(frm, strList).ListBoxControl;
                    lbo.SelectedItem = lbo.Items.Cast<SS_Data.SS_KeyValuePair>().Single(x => x.Key == intKey);
                }
                Ctl<CtlSSButton>(frm, "btnContinue").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.False(bError);
            Assert.Equal(9, Convert.ToInt32(Scalar(strDb, "SELECT NoteID FROM People WHERE PersonID = 1")));
            Assert.Equal("2025 4|2026 2", Scalar(strDb, "SELECT group_concat([Year] || ' ' || Total, '|') FROM (SELECT * FROM AttendanceSummary ORDER BY [Year])"));
            Assert.Equal("0 1|0 1|5 1", Scalar(strDb, "SELECT group_concat(BatchID || ' ' || PersonID, '|') FROM (SELECT * FROM AttendanceDetail ORDER BY BatchID)"));
        }

        // The float button takes the screen out of the main window and puts it back; floating, it moves as a window of its own.
        [Fact]
        public void FloatButton_FloatsTheScreenAndDocksItAgain()
        {
            CreateDatabaseWithMembers();
            using (var frmMain = new Form { IsMdiContainer = true })
            {
                frmMain.Show();
                using (var frm = OpenMembership(frmMain))
                {
                    Ctl<CtlSSButton>(frm, "btnMDIParentOnOff").PerformClick();
                    Assert.Null(frm.MdiParent);
                    frm.Left += 10;
                    Application.DoEvents();
                    Ctl<CtlSSButton>(frm, "btnMDIParentOnOff").PerformClick();
                    Assert.Same(frmMain, frm.MdiParent);
                    frm.Close();
                }
            }
        }
    }
}
