/*
 * Drives the program's report screens against a freshly built database: subgroups, mailing labels,
 * the dashboard and yearly statistics. It also checks a few reporting helpers directly: the
 * median, the one-line address and the IMb barcode encoder. Most tests start from
 * CreateDatabaseWithMembers, which also points the program's static report work database at a new
 * empty temp file. The class therefore saves those two static settings when constructed and puts
 * them back in Dispose, which xUnit calls after each test on its own instance. Forms are shown and
 * driven through their named controls, or through reflection for private steps, and results are
 * read back with SQL. Dialogs and message windows that would block are caught by 100 ms WinForms
 * timers polling Application.OpenForms.
 */
extern alias ssc;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Chart = ssc::System.Windows.Forms.DataVisualization.Charting.Chart;
using Xunit;
using static Tests.MembershipDialogTests;

namespace Tests
{
    // The Reports screens the main window opens (Subgroups, Labels, Dashboard), on a fresh database
    // with the Smith household (John and Mary, current members at 12 Elm Street).
    public class ReportsJobsTests : IDisposable
    {
        // The report database is the program's static setting: the other tests get theirs back.
        private readonly string mstrReportDbLocation = SS_Project.Cls_Project.ReportDbLocation;
        /// <summary>
        /// Saved together with the location because CreateDatabaseWithMembers replaces both;
        /// restoring only one would leave the two describing different files.
        /// </summary>
        private readonly string mstrReportDbConnString = SS_Project.Cls_Project.ReportDbConnString;

        /// <summary>
        /// Restores both static report settings, so tests in other classes stop writing their work
        /// tables into this test's temp file.
        /// </summary>
        public void Dispose()
        {
            SS_Project.Cls_Project.ReportDbLocation = mstrReportDbLocation;
            SS_Project.Cls_Project.ReportDbConnString = mstrReportDbConnString;
        }

        /// <summary>
        /// Builds on the household database by giving it address 1 as both the mailing and the
        /// primary address of every household. It marks every person as an Active member and adds
        /// one visitor option row. It then redirects the report work database to a new empty temp
        /// file and sets the current user. It returns the main database path; the work database
        /// path is reachable only through Cls_Project.ReportDbLocation.
        /// </summary>
        internal static string CreateDatabaseWithMembers()
        {
            string strDb = CreateDatabaseWithHousehold();
            Exec(strDb, "INSERT INTO Addresses (AddressID, SourceHouseID, Line1, City, State, PostalCode) VALUES (1, 1, '12 Elm Street', 'Springfield', 'IL', '62701')");
            Exec(strDb, "UPDATE Households SET MailingAddressID = 1, PrimaryAddressID = 1");
            // -1 is the Access value for True, so this sets every person as a member, not just the
            // two of the household.
            Exec(strDb, "UPDATE People SET IsMember = -1, ChurchParticipation = 'Active'");
            Exec(strDb, "INSERT INTO ComboOption (HelpContextID, CodeNumber, DisplayText, CodeText) VALUES (451000, 1, 'Visitor', 'Y')");
            // A GUID in the name keeps each test's work file separate from every other test's.
            string strWorkDb = Path.Combine(Path.GetTempPath(), "work-" + Guid.NewGuid().ToString("N") + ".mdb");
            // A zero-byte file is created so the path exists before the connection string is built
            // from it.
            File.WriteAllBytes(strWorkDb, new byte[0]);
            SS_Project.Cls_Project.ReportDbLocation = strWorkDb;
            SS_Project.Cls_Project.ReportDbConnString = SS_Data.BuildAccessMDBConnectionString(strWorkDb);
            // The same "ADMIN" user name is what the subgroup dialogs below receive as their first
            // constructor argument.
            SS_UserInfo.Cls_UserDetail.UserID = "ADMIN";
            return strDb;
        }

        [Fact]
        public void StaticSubgroup_SavedWithThePeopleMovedIn_AndListedInTheSubgroupsGrid()
        {
            string strDb = CreateDatabaseWithMembers();
            using (var frm = new frmSubgroupStaticAddEdit("ADMIN", 0, 0, 0, string.Empty))
            {
                frm.Show();
                Ctl<CtlSSTextBox>(frm, "txtSubgroupName").Text = "Choir";
                // Selects the first person offered; with one person moved, the static list table
                // below must hold exactly one row.
                Ctl<CtlSSListBox>(frm, "lboPossible").lboItems.SelectedIndex = 0;
                Ctl<CtlSSButton>(frm, "btnAddOne").PerformClick();
                Ctl<CtlSSButton>(frm, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("Static", Scalar(strDb, "SELECT SubgroupType FROM Subgroup WHERE SubgroupName = 'Choir'"));
            // This test creates a single subgroup, so the query needs no WHERE clause to find its
            // ID.
            int intSubgroupID = Convert.ToInt32(Scalar(strDb, "SELECT SubgroupID FROM Subgroup"));
            // Each static subgroup's members live in a table named after its ID, for example
            // SubgroupID 1 gives StaticList_1.
            Assert.Equal(1L, Convert.ToInt64(Scalar(strDb, "SELECT COUNT(*) FROM StaticList_" + intSubgroupID)));

            using (var frm = new frmSubgroupsGrid())
            {
                frm.Show();
                Assert.Equal(1, Ctl<CtlSSDataGrid>(frm, "grdSubgroups").DataGridViewControl.Rows.Count);
            }
        }

        [Fact]
        public void MailingLabels_OneHouseholdLabelForTheCurrentMembers()
        {
            CreateDatabaseWithMembers();
            using (var frm = new frmR_Labels(0))
            {
                frm.Show();
                // Creates the MailingLabelsReport table in the temp work database that
                // CreateDatabaseWithMembers set up.
                Assert.NotNull(SS_Labels.CreateWorkTableForMailingLabels("MailingLabelsReport"));
                // The fill step is private to the form, so it is reached by reflection. Invoke
                // returns its boolean result boxed.
                MethodInfo fill = typeof(frmR_Labels).GetMethod("FillWorkTableForMailingLabels", BindingFlags.NonPublic | BindingFlags.Instance);
                // In every call here, the first argument is true exactly when a household
                // addressee style is passed as the second.
                Assert.True((bool)fill.Invoke(frm, new object[] { true, (int)SS_Labels.geLabelAddressee.HHAddresseeStyle1, 0 }));
            }
            // Still the temp work file here, because Dispose restores the setting only after the
            // test ends.
            string strWorkDb = SS_Project.Cls_Project.ReportDbLocation;
            // Both members share one household and one address, so the household style yields a
            // single label.
            Assert.Equal(1L, Convert.ToInt64(Scalar(strWorkDb, "SELECT COUNT(*) FROM MailingLabelsReport")));
            // The household name "Smith" with " Residence" appended is the first line; the street
            // line follows it.
            Assert.Equal("Smith Residence", Scalar(strWorkDb, "SELECT LabelLine1 FROM MailingLabelsReport"));
            Assert.Equal("12 Elm Street", Scalar(strWorkDb, "SELECT LabelLine2 FROM MailingLabelsReport"));
        }

        // Person labels repeated twice and combined for the same address: John's two copies stay, each for John and Mary.
        [Fact]
        public void MailingLabels_RepeatedAndCombined_KeepEachCopyOfTheCombinedLabel()
        {
            CreateDatabaseWithMembers();
            using (var frm = new frmR_Labels(0))
            {
                frm.Show();
                // Two copies of each label are asked for, and labels for the same household and
                // address are to be merged.
                Ctl<CheckBox>(frm, "chkRepeatLabels").Checked = true;
                Ctl<NumericUpDown>(frm, "updnRepeatLabels").Value = 2;
                Ctl<CheckBox>(frm, "chkCombineLabelsToSameHHAndAddress").Checked = true;
                Assert.NotNull(SS_Labels.CreateWorkTableForMailingLabels("MailingLabelsReport"));
                MethodInfo fill = typeof(frmR_Labels).GetMethod("FillWorkTableForMailingLabels", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.True((bool)fill.Invoke(frm, new object[] { false, (int)SS_Labels.geLabelAddressee.PersonFirstLast, 0 }));
            }
            // The joined LabelLine1 text of rows with PersonID above 0 must be the merged name
            // twice. That means one merged label per repeat, and none left for the second person
            // on their own.
            Assert.Equal("John, Mary Smith|John, Mary Smith", Scalar(SS_Project.Cls_Project.ReportDbLocation, "SELECT group_concat(LabelLine1, '|') FROM MailingLabelsReport WHERE PersonID > 0"));
        }

        [Fact]
        public void Dashboard_CountsTheCurrentMembers()
        {
            CreateDatabaseWithMembers();
            using (var frm = new frmR_Dashboard(0, false))
            {
                frm.Show();
                // The radio button text carries the count after two spaces; 2 is the two members
                // set up above.
                Assert.Equal("Current members  (2)", Ctl<RadioButton>(frm, "rdoM_Count_CurrentMembers").Text);
            }
        }

        // A current member whose participation was never set (null) is counted as current.
        [Fact]
        public void Dashboard_CountsACurrentMemberWithNoParticipation()
        {
            string strDb = CreateDatabaseWithMembers();
            // Only person 2 loses the participation value, so a count of 2 shows the null case is
            // included.
            Exec(strDb, "UPDATE People SET ChurchParticipation = NULL WHERE PersonID = 2");
            using (var frm = new frmR_Dashboard(0, false))
            {
                frm.Show();
                Assert.Equal("Current members  (2)", Ctl<RadioButton>(frm, "rdoM_Count_CurrentMembers").Text);
            }
        }

        // An archived current member (Ann, of the Jones household archived after her) gets no person or household
        // label, is not counted on the dashboard and is not offered by the baptism dialog.
        [Fact]
        public void ArchivedPerson_LeftOutOfTheLabelsTheDashboardAndThePersonPicker()
        {
            string strDb = CreateDatabaseWithMembers();
            // The second household shares address 1 and has an archival timestamp, as does its
            // only person below.
            Exec(strDb, "INSERT INTO Households (HouseID, HouseholdName, MailingAddressID, ArchivalDateTime) VALUES (2, 'Jones', 1, '2024-01-01 00:00:00')");
            Exec(strDb, "INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, IsMember, ChurchParticipation, ArchivalDateTime) VALUES (3, 2, 0, 'Ann', 'Jones', -1, 'Active', '2024-01-01 00:00:00')");
            var lstLabels = new List<string>();
            using (var frm = new frmR_Labels(0))
            {
                frm.Show();
                Assert.NotNull(SS_Labels.CreateWorkTableForMailingLabels("MailingLabelsReport"));
                MethodInfo fill = typeof(frmR_Labels).GetMethod("FillWorkTableForMailingLabels", BindingFlags.NonPublic | BindingFlags.Instance);
                // Person labels first, then household labels, each filled into the same work table
                // and read back right after.
                foreach (var addressee in new[] { SS_Labels.geLabelAddressee.PersonFirstLast, SS_Labels.geLabelAddressee.HHAddresseeStyle1 })
                {
                    Assert.True((bool)fill.Invoke(frm, new object[] { addressee == SS_Labels.geLabelAddressee.HHAddresseeStyle1, (int)addressee, 0 }));
                    // The sorted subquery fixes the order of the joined names. The expected second
                    // value holds only the household label, so each fill must leave none of the
                    // earlier fill's rows behind.
                    lstLabels.Add((string)Scalar(SS_Project.Cls_Project.ReportDbLocation, "SELECT group_concat(LabelLine1, ', ') FROM (SELECT LabelLine1 FROM MailingLabelsReport ORDER BY LabelLine1)"));
                }
            }
            // Neither list includes the archived person or household: only the two Smith persons
            // and one Smith residence appear.
            Assert.Equal(new[] { "John Smith, Mary Smith", "Smith Residence" }, lstLabels);
            using (var frm = new frmR_Dashboard(0, false))
            {
                frm.Show();
                Assert.Equal("Current members  (2)", Ctl<RadioButton>(frm, "rdoM_Count_CurrentMembers").Text);
            }
            // The baptism dialog opens in Add mode, which fills its people list.
            using (var frm = new frmM_CR_Baptism((byte)SS_UI.AddEditMode.Add))
            {
                frm.Show();
                // cboPeople is declared on the base class frmM_CR_RecordAddEdit. Reflection's
                // GetField with NonPublic does not find private fields of a base type through the
                // derived type, so the base type is queried.
                var cboPeople = (ComboBox)typeof(frmM_CR_RecordAddEdit).GetField("cboPeople", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                // The combo items are KeyValuePair<int, string>; only the "Last, First" display
                // values are compared, so the archived person must be absent.
                Assert.Equal(new[] { "Smith, John", "Smith, Mary" }, cboPeople.Items.Cast<KeyValuePair<int, string>>().Select(kvp => kvp.Value));
            }
        }

        // On a fresh database (its own visitor definition), the dashboard opens without an error, and Counts > At least
        // 1 visitor lists the household with its two home phones (HouseholdAndContactSource_vw).
        [Fact]
        public void Dashboard_FreshDatabase_VisitorHouseholdWithItsHomePhones()
        {
            // Starts from the household database alone: people are not made members and no visitor
            // option row is added.
            string strDb = CreateDatabaseWithHousehold();
            // Both home phones sit on the household's primary address, matching the PhoneA and
            // PhoneB grid columns below.
            Exec(strDb, "INSERT INTO Addresses (AddressID, SourceHouseID, Line1, Phone1, Phone2) VALUES (1, 1, '12 Elm Street', '217-555-0101', '217-555-0102')");
            Exec(strDb, "UPDATE Households SET PrimaryAddressID = 1");
            // Every person becomes a visitor, so the household qualifies for "at least 1 visitor".
            Exec(strDb, "UPDATE People SET ChurchParticipation = 'Visitor'");
            var lstShown = new List<string>();
            // Any error report or message box shown while the dashboard loads is closed and
            // recorded; an empty list at the end means none appeared.
            using (Closer(lstShown))
            using (var frm = new frmR_Dashboard(0, false))
            {
                frm.Show();
                // Checking the radio button is what loads the Counts grid; the first row is then
                // the visitor household.
                Ctl<RadioButton>(frm, "rdoM_Count_HH1Visitor").Checked = true;
                DataGridViewRow row = Ctl<CtlSSDataGrid>(frm, "grdM_Counts").DataGridViewControl.Rows[0];
                Assert.Equal("217-555-0101|217-555-0102", row.Cells["PhoneA"].Value + "|" + row.Cells["PhoneB"].Value);
            }
            // Checked after the form is disposed, so errors raised during closing are caught too.
            Assert.Empty(lstShown);
        }

        // Counts > Subgroup opens one subgroup dialog for the people of the grid.
        [Fact]
        public void Dashboard_CountsSubgroup_OpensOneDialog()
        {
            CreateDatabaseWithMembers();
            int intOpened = 0;
            using (var tmr = new Timer { Interval = 100 })
            using (var frm = new frmR_Dashboard(0, false))
            {
                // Each tick counts and closes every visible subgroup dialog. A dialog is counted
                // once because it is closed the moment it is seen, so a second opened dialog would
                // raise the count to 2.
                tmr.Tick += delegate { foreach (var f in Application.OpenForms.OfType<frmSubgroupStaticAddEdit>().Where(f => f.Visible).ToList()) { intOpened++; f.Close(); } };
                tmr.Start();
                frm.Show();
                // the Counts grid's Subgroup button, as its click raises it (its tab is not the one shown)
                BackupRestoreTests.Call(typeof(CtlSSDataGrid).GetField("btnSubgroup", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Ctl<CtlSSDataGrid>(frm, "grdM_Counts")), "OnClick", EventArgs.Empty);
            }
            // Exactly one dialog must have been opened by the single click.
            Assert.Equal(1, intOpened);
        }

        // The labels' IMb setup dialog is disposed once closed, so no finalizer lays it out after its owner is gone.
        [Fact]
        public void Labels_SetupIMb_DisposedWhenClosed()
        {
            frmU_SetupIMb frmSetup = null;
            using (var db = new StaffDatabase())
            using (var tmr = new Timer { Interval = 100 })
            using (var frm = new frmR_Labels(0))
            {
                // Keeps a reference to the setup dialog the button opens and closes it, so its
                // state can be checked after the labels form is gone.
                tmr.Tick += delegate { foreach (var f in Application.OpenForms.OfType<frmU_SetupIMb>().Where(f => f.Visible).ToList()) { frmSetup = f; f.Close(); } };
                tmr.Start();
                frm.Show();
                // The click handler is private, so it is called by name with a null sender, as its
                // button would call it.
                BackupRestoreTests.Call(frm, "btnSetupIMB_Click", null, EventArgs.Empty);
            }
            // If the timer never saw the dialog, frmSetup is still null and this line throws
            // instead of failing the assertion.
            Assert.True(frmSetup.IsDisposed);
        }

        // Runs one of the form's own methods, as its controls do.
        private static object Run(Form frm, string strMethod) =>
            frm.GetType().GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null);

        // The program's message and error windows are closed as they open; the count says how many did.
        private static Timer Closer(List<string> lstShown)
        {
            var tmr = new Timer { Interval = 100 };
            tmr.Tick += delegate
            {
                // Error reports are matched by type and message windows by the type name
                // "MessageBoxForm". ToList takes a snapshot first, because closing a form changes
                // OpenForms while it is being enumerated, and that would throw.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmU_ErrorReport || f.GetType().Name == "MessageBoxForm").ToList())
                {
                    lstShown.Add(f.GetType().Name);
                    f.Close();
                }
            };
            tmr.Start();
            // Returned already running; the caller's using block disposes it, which stops the
            // polling.
            return tmr;
        }

        [Fact]
        public void Dashboard_SundaysAttendance_InItsOwnWeekAndMonth()
        {
            string strDb = CreateDatabaseWithMembers();
            // The Sunday of the previous week. For example, on a Wednesday (DayOfWeek 3), the
            // offset is -10, which is ten days back; on a Sunday it is -7.
            DateTime dteSunday = DateTime.Today.AddDays(-7 - (int)DateTime.Today.DayOfWeek);
            Exec(strDb, "INSERT INTO Event (EventID, EventName, Type1, IsActive) VALUES (1, 'Sunday Worship', -1, -1)");
            // One summary row of 40 attendees (38 non-visitors and 2 visitors) for the event on
            // that Sunday.
            Exec(strDb, "INSERT INTO EventSummary (EventID, [Date], TotalType1, Total, TotalNonV, TotalV) VALUES (1, '" + dteSunday.ToString("yyyy-MM-dd") + " 00:00:00', 40, 40, 38, 2)");
            using (var frm = new frmR_Dashboard(0, false))
            {
                frm.Show();
                // The chart loaders are private and normally run from the form's own controls, so
                // Run invokes them by name.
                Run(frm, "LoadData_A_WeeklyByEvent");
                // one row a week, the last this week's: the Sunday's 40 is in the week before it
                int intWeeks = ((SS_Data.SS_KeyValuePair)Ctl<ComboBox>(frm, "cboA_WeeklyByEvent_Weeks").SelectedItem).Key;
                double[] dblWeeks = new double[intWeeks];
                // Every week is 0 except the second-to-last one. For example, with 12 weeks shown,
                // index 10 holds the 40.
                dblWeeks[intWeeks - 2] = 40;
                Assert.Equal(dblWeeks, Ctl<Chart>(frm, "chtA_WeeklyByEvent").Series[0].Points.Select(p => p.YValues[0]));

                Run(frm, "LoadData_A_MonthlyByEvent");
                // Series are named by year and points run January to December. For example, a
                // Sunday in March is Points[2].
                Assert.Equal(40, Ctl<Chart>(frm, "chtA_MonthlyByEvent").Series[dteSunday.Year.ToString()].Points[dteSunday.Month - 1].YValues[0]);
            }
        }

        [Fact]
        public void MedianAge_TakenFromTheSortedAges()
        {
            var lstAges = new List<double> { 65, 61, 14, 86 };
            // Sorted, the ages are 14, 61, 65, 86. With an even count, the median is the mean of
            // the two middle values: (61 + 65) / 2 = 63.
            Assert.Equal(63, SS_Data.CalculateMedianForList(ref lstAges));
        }

        // An address on one line, for a church in Canada: its own seven-character postal code is kept whole.
        [Fact]
        public void OneLineAddress_CanadianChurchKeepsTheWholePostalCode()
        {
            // The expected text puts two spaces between the province and the full seven-character
            // postal code.
            Assert.Equal("1 Main St, Ottawa, ON  K1A 0B1", SS_Reporting.FormatAddressOnOneLine(false, true, "1 Main St", "", "", "Ottawa", "ON", "K1A 0B1", "Canada"));
        }

        [Fact]
        public void SubgroupsExport_WritesTheSubgroupsRows()
        {
            string strDb = CreateDatabaseWithMembers();
            // The subgroup row is inserted directly, so the grid has one row to export without
            // going through a dialog.
            Exec(strDb, "INSERT INTO Subgroup (SubgroupID, SubgroupType, SubgroupName) VALUES (1, 'Static', 'Choir')");
            string strFolder = SS_System.CreateAndGetSSTempCommonLocation();
            // Files already in the shared temp folder are listed first, so the export's file can
            // be found as the only new one.
            string[] strBefore = Directory.GetFiles(strFolder);
            var lstShown = new List<string>();
            using (var frm = new frmSubgroupsGrid())
            using (Closer(lstShown))  // the code's "Excel is not installed" after writing the file
            {
                frm.Show();
                CtlSSDataGrid grd = Ctl<CtlSSDataGrid>(frm, "grdSubgroups");
                ((Button)typeof(CtlSSDataGrid).GetField("btnExport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grd)).PerformClick();
            }
            // Single fails if the export wrote no file or more than one.
            string strCsv = Directory.GetFiles(strFolder).Except(strBefore).Single();
            // The first line is skipped; the data row must start with the quoted type and then the
            // quoted name.
            Assert.StartsWith("\"Static\",\"Choir\"", File.ReadAllLines(strCsv)[1]);
        }

        [Fact]
        public void Labels_NewLayout_KeepsAnAddressee_AndSaves()
        {
            string strDb = CreateDatabaseWithMembers();
            var lstShown = new List<string>();
            using (var frm = new frmR_Labels(0))
            using (Closer(lstShown))
            {
                frm.Show();
                Ctl<CtlSSButton>(frm, "btnAddLayout").PerformClick();
                Ctl<CtlSSButton>(frm, "btnSaveLayout").PerformClick();
            }
            // No message or error window may appear while adding and saving a layout.
            Assert.Empty(lstShown);
            // A layout added and saved without changes stores the household addressee style.
            Assert.Equal((int)SS_Labels.geLabelAddressee.HHAddresseeStyle1, Convert.ToInt32(Scalar(strDb, "SELECT Addressee FROM LabelLibrary")));
        }

        // Reports > Subgroups > Add > Dynamic: the criterion "Age greater than 60", picked from the seeded fields and
        // operators, is saved, and the subgroup counts the people older than 60 (John, 75; not Mary, 35, nor Ann, 60).
        [Fact]
        public void DynamicSubgroup_AgeOver60_CountsThePeopleOlderThan60()
        {
            string strDb = CreateDatabaseWithMembers();
            // Birth dates are set relative to today, so the ages stay 75 and 35 whenever the test
            // runs.
            Exec(strDb, "UPDATE People SET BirthDate = '" + DateTime.Today.AddYears(-75).ToString("yyyy-MM-dd") + "' WHERE PersonID = 1");
            Exec(strDb, "UPDATE People SET BirthDate = '" + DateTime.Today.AddYears(-35).ToString("yyyy-MM-dd") + "' WHERE PersonID = 2");
            // Born exactly 60 years ago today, this third person is 60, which is not greater than
            // 60, so she is not counted.
            Exec(strDb, "INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, Sex, BirthDate) VALUES (3, 1, 4, 'Ann', 'Smith', 'F', '" + DateTime.Today.AddYears(-60).ToString("yyyy-MM-dd") + "')");
            int intAccess = SS_UserInfo.Cls_UserDetail.AccessMembership;
            // Raised to super access for the dialog so the membership field categories are
            // offered; the old value is put back after the dialog closes.
            SS_UserInfo.Cls_UserDetail.AccessMembership = SS_UserInfo.Cls_UserDetail.SuperAccess;    // the membership fields' categories
            using (var frm = new frmSubgroupDynamicAddEdit("ADMIN", 0, 0, true, true, true))
            {
                frm.Show();
                Ctl<CtlSSButton>(frm, "btnAdd").PerformClick();
                // Selects a list item by its displayed text. If no item matches, FindIndex returns
                // -1, which leaves the list box with nothing selected.
                void Pick(string strList, string strText)
                {
                    ListBox lbo = Ctl<ListBox>(frm, strList);
                    lbo.SelectedIndex = lbo.Items.Cast<object>().ToList().FindIndex(o => lbo.GetItemText(o) == strText);
                }
                Pick("lboFieldCategory", "Personal");
                Pick("lboSubgroupFields", "Age");
                Pick("lboOperator", "Greater than");
                Ctl<TextBox>(frm, "txtNumber1").Text = "60";
                // Confirming the detail adds the criterion as one row of the criteria grid.
                Ctl<CtlSSButton>(frm, "btnDetailContinue").PerformClick();
                Assert.Equal(1, Ctl<DataGridView>(frm, "grdCriteria").Rows.Count);
                Ctl<CtlSSTextBox>(frm, "txtSubgroupName").Text = "Over 60";
                Ctl<CtlSSButton>(frm, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            SS_UserInfo.Cls_UserDetail.AccessMembership = intAccess;
            int intSubgroupID = Convert.ToInt32(Scalar(strDb, "SELECT SubgroupID FROM Subgroup WHERE SubgroupName = 'Over 60' AND SubgroupType = 'Dynamic'"));
            // SS_Subgroups is fetched by name from the program's assembly, and its
            // GetSubgroupPersonCount is called through reflection.
            MethodInfo count = typeof(frmSubgroupDynamicAddEdit).Assembly.GetType("ShepherdsStaffCentral.SS_Subgroups").GetMethod("GetSubgroupPersonCount");
            using (var cnn = new ssc::System.Data.OleDb.OleDbConnection("Data Source=" + strDb))
            {
                cnn.Open();
                // The count comes back boxed; 1 is the 75-year-old alone.
                Assert.Equal(1, count.Invoke(null, new object[] { cnn, intSubgroupID, "Dynamic", false }));
            }
        }

        // The people a saved dynamic subgroup of one criterion line (field, operator, values) counts.
        static int DynamicCount(string strDb, int intFieldID, int intOperatorID, string strValue1, string strValue2 = null)
        {
            Exec(strDb, "INSERT INTO Subgroup (SubgroupType, SubgroupName) VALUES ('Dynamic', 'Line " + intFieldID + "')");
            int intSubgroupID = Convert.ToInt32(Scalar(strDb, "SELECT MAX(SubgroupID) FROM Subgroup"));
            // A single criterion line numbered 1. The values are stored as quoted text, and an
            // omitted second value is stored as NULL.
            Exec(strDb, "INSERT INTO SubgroupDynamicDetail (SubgroupID, LineNumber, FieldID, OperatorID, SearchValue1, SearchValue2) VALUES (" + intSubgroupID + ", 1, " + intFieldID + ", " + intOperatorID + ", '" + strValue1 + "', " + (strValue2 == null ? "NULL" : "'" + strValue2 + "'") + ")");
            using (var cnn = new ssc::System.Data.OleDb.OleDbConnection("Data Source=" + strDb))
            {
                cnn.Open();
                return (int)typeof(frmSubgroupDynamicAddEdit).Assembly.GetType("ShepherdsStaffCentral.SS_Subgroups").GetMethod("GetSubgroupPersonCount").Invoke(null, new object[] { cnn, intSubgroupID, "Dynamic", false });
            }
        }

        // Contributions > "Preferred statement method = Paper" (key 0): the people whose contributor record sends by paper.
        [Fact]
        public void DynamicSubgroup_PreferredStatementMethodPaper_CountsThePaperContributors()
        {
            string strDb = CreateDatabaseWithMembers();
            // Two contributor records: person 1 with method 0 and person 2 with method 1, so only
            // person 1 matches key 0.
            Exec(strDb, "INSERT INTO Contributors (ContributorID, EnvelopeNumber, Person1ID, PreferredStatementMethod) VALUES (1, 101, 1, 0)");
            Exec(strDb, "INSERT INTO Contributors (ContributorID, EnvelopeNumber, Person1ID, PreferredStatementMethod) VALUES (2, 102, 2, 1)");
            Assert.Equal(1, DynamicCount(strDb, 3504, 10, "0"));   // SS_Subgroups' PreferredStatementMethod, EqualTo
        }

        // The relative dates (Today, F. O. Y., 1 Yr. Ago...) compare with a date column as dates: John born 75 years ago,
        // Mary 35, Ann two months ago.
        [Fact]
        public void DynamicSubgroup_BirthDateAgainstRelativeDates_CountsByDate()
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "UPDATE People SET BirthDate = '" + DateTime.Today.AddYears(-75).ToString("yyyy-MM-dd") + "' WHERE PersonID = 1");
            Exec(strDb, "UPDATE People SET BirthDate = '" + DateTime.Today.AddYears(-35).ToString("yyyy-MM-dd") + "' WHERE PersonID = 2");
            Exec(strDb, "INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, Sex, BirthDate) VALUES (3, 1, 3, 'Ann', 'Smith', 'F', '" + DateTime.Today.AddMonths(-2).ToString("yyyy-MM-dd") + "')");
            // SS_Subgroups' BirthDate field (1216), LessThan (20) and Between (25), the TODAY and 1 YR. AGO keywords
            Assert.Equal(3, DynamicCount(strDb, 1216, 20, "TODAY"));
            // Everyone was born before today, so the first count is 3. Born before one year ago
            // are the 75- and 35-year-olds only, giving 2.
            Assert.Equal(2, DynamicCount(strDb, 1216, 20, "1 YR. AGO"));
            // Between one year ago and today lies only the person born two months ago, giving 1.
            Assert.Equal(1, DynamicCount(strDb, 1216, 25, "1 YR. AGO", "TODAY"));
        }

        [Fact]
        public void StatisticsAddEdit_AddsAYearThenEditsIt()
        {
            string strDb = CreateDatabaseWithMembers();
            // Opened with (0, -1) to add a year here, and with (1, 2020) below to edit it, as the
            // test name describes.
            using (var frm = new frmR_StatisticsAddEdit(0, -1))
            {
                frm.Show();
                Ctl<CtlSSTextBox>(frm, "txtYear").Text = "2020";
                // The same value goes into each of the five counts; only the baptized year-end
                // count gets its own value.
                foreach (string strBox in new[] { "txtBaptizedReceived", "txtBaptizedRemoved", "txtUserDef3Received", "txtUserDef3Removed", "txtUserDef3YearEnd" })
                    Ctl<CtlSSTextBox>(frm, strBox).Text = "3";
                Ctl<CtlSSTextBox>(frm, "txtBaptizedYearEnd").Text = "120";
                Ctl<CtlSSButton>(frm, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // Reopening the saved year must load the 120 entered above before it is changed.
            using (var frm = new frmR_StatisticsAddEdit(1, 2020))
            {
                frm.Show();
                Assert.Equal("120", Ctl<CtlSSTextBox>(frm, "txtBaptizedYearEnd").Text);
                Ctl<CtlSSTextBox>(frm, "txtBaptizedYearEnd").Text = "125";
                Ctl<CtlSSButton>(frm, "btnSave").PerformClick();
            }
            // Still one row after the second save, so editing updated the year's row rather than
            // adding another.
            Assert.Equal(1L, Convert.ToInt64(Scalar(strDb, "SELECT COUNT(*) FROM MembershipSummary")));
            Assert.Equal(125L, Convert.ToInt64(Scalar(strDb, "SELECT BaptizedMemberCount FROM MembershipSummary WHERE [Year] = 2020")));
        }

        // USPS-B-3200's examples: one tracking code without a routing code and with a 5-, 9- and 11-digit one.
        [Theory]
        [InlineData("", "ATTFATTDTTADTAATTDTDTATTDAFDDFADFDFTFFFFFTATFAAAATDFFTDAADFTFDTDT")]
        [InlineData("01234", "DTTAFADDTTFTDTFTFDTDDADADAFADFATDDFTAAAFDTTADFAAATDFDTDFADDDTDFFT")]
        [InlineData("012345678", "ADFTTAFDTTTTFATTADTAAATFTFTATDAAAFDDADATATDTDTTDFDTDATADADTDFFTFA")]
        [InlineData("01234567891", "AADTFFDFTDADTAADAATFDTDDAAADDTDTTDAFADADDDTFFFDDTTTADFAAADFTDAADA")]
        public void IMbEncoder_GivesTheSpecificationsBars(string strRouting, string strBars)
        {
            // Room for the 65 bar letters that each expected string holds.
            var sb = new StringBuilder(65);
            // The same 20-digit tracking code is used with each routing code, and 0 is the success
            // return.
            Assert.Equal(0, SS_IntelligentMailBarcode.USPS4CB("01234567094987654321", strRouting, sb));
            Assert.Equal(strBars, sb.ToString());
        }

        [Fact]
        public void IMbEncoder_BadInputGivesTheEncodersErrorCodes()
        {
            var sb = new StringBuilder(65);
            // Each call departs from a valid input in one way, and each must return its own code.
            // Here the tracking code has 19 digits.
            Assert.Equal(9, SS_IntelligentMailBarcode.USPS4CB("0123456709498765432", "01234", sb));
            // Twenty characters, but the last is a letter.
            Assert.Equal(10, SS_IntelligentMailBarcode.USPS4CB("0123456709498765432X", "01234", sb));
            // Twenty digits, but the second digit is 5 where the valid code has 1.
            Assert.Equal(11, SS_IntelligentMailBarcode.USPS4CB("05234567094987654321", "01234", sb));
            // A valid tracking code with a four-digit routing code.
            Assert.Equal(12, SS_IntelligentMailBarcode.USPS4CB("01234567094987654321", "0123", sb));
            // Five characters of routing code, one of them a letter.
            Assert.Equal(13, SS_IntelligentMailBarcode.USPS4CB("01234567094987654321", "0123A", sb));
        }

        // The IMb setup on a fresh database makes its settings row and saves the mailer ID into it; a mailing
        // label then carries the barcode of its address's delivery point.
        [Fact]
        public void MailingLabels_PrintTheIMbOfTheDeliveryPoint()
        {
            using (var db = new StaffDatabase())
            {
                db.Run("INSERT INTO Households (HouseID, HouseholdName, MailingAddressID, PrimaryAddressID) VALUES (1, 'Smith', 1, 1)");
                db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, IsMember, ChurchParticipation) VALUES (1, 1, 1, 'John', 'Smith', -1, 'Active')");
                // The address carries an 11-digit delivery point, which becomes the barcode's
                // routing code below.
                db.Run("INSERT INTO Addresses (AddressID, SourceHouseID, Line1, City, State, PostalCode, DeliveryPoint) VALUES (1, 1, '12 Elm Street', 'Springfield', 'IL', '62701', '62701123456')");
                using (var frm = new frmU_SetupIMb())
                {
                    frm.Show();
                    // Mailer ID 567094, with serial numbers supplied and the next one set to
                    // 987654321.
                    Ctl<CtlSSTextBox>(frm, "txtMailerIdentifier").Text = "567094";
                    Ctl<CtlSSRadioButton>(frm, "optUseSuppliedSerialNumber").Checked = true;
                    Ctl<CtlSSTextBox>(frm, "txtNextSerialNumber").Text = "987654321";
                    Ctl<CtlSSButton>(frm, "ctlSSBtnSave").PerformClick();
                }
                // The save created settings row 1 on a database that had none, and stored the
                // mailer ID in it.
                Assert.Equal("567094", db.Run("SELECT MailerID FROM LabelsIMBSettings WHERE RecordID = 1"));

                // The labels form sees a new settings object rather than whatever the static field
                // held before.
                SS_IntelligentMailBarcode.IMbSettings = new SS_IntelligentMailBarcode.Cls_LabelsIMbSettings();
                using (var frm = new frmR_Labels(0))
                {
                    frm.Show();
                    SS_Labels.CreateWorkTableForMailingLabels("MailingLabelsReport");
                    MethodInfo fill = typeof(frmR_Labels).GetMethod("FillWorkTableForMailingLabels", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Household labels are filled for the single member's household, with the
                    // barcode going on the fifth line.
                    Assert.True((bool)fill.Invoke(frm, new object[] { true, (int)SS_Labels.geLabelAddressee.HHAddresseeStyle1, 0 }));
                }
                var sb = new StringBuilder(65);
                // The expected tracking code ends with the mailer ID and serial number entered
                // above, after "00300". The routing code is the address's delivery point.
                SS_IntelligentMailBarcode.USPS4CB("00300567094987654321", "62701123456", sb);
                // A successful encode gives all 65 bars, so the comparison below is not made
                // against an empty string.
                Assert.Equal(65, sb.Length);
                Assert.Equal(sb.ToString(), Scalar(SS_Project.Cls_Project.ReportDbLocation, "SELECT LabelLine5 FROM MailingLabelsReport"));
            }
        }
    }
}
