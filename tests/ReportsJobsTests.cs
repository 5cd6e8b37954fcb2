extern alias ssc;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
        private readonly string mstrReportDbConnString = SS_Project.Cls_Project.ReportDbConnString;

        public void Dispose()
        {
            SS_Project.Cls_Project.ReportDbLocation = mstrReportDbLocation;
            SS_Project.Cls_Project.ReportDbConnString = mstrReportDbConnString;
        }

        internal static string CreateDatabaseWithMembers()
        {
            string strDb = CreateDatabaseWithHousehold();
            Exec(strDb, "INSERT INTO Addresses (AddressID, SourceHouseID, Line1, City, State, PostalCode) VALUES (1, 1, '12 Elm Street', 'Springfield', 'IL', '62701')");
            Exec(strDb, "UPDATE Households SET MailingAddressID = 1, PrimaryAddressID = 1");
            Exec(strDb, "UPDATE People SET IsMember = -1, ChurchParticipation = 'Active'");
            Exec(strDb, "INSERT INTO ComboOption (HelpContextID, CodeNumber, DisplayText, CodeText) VALUES (451000, 1, 'Visitor', 'Y')");
            string strWorkDb = Path.Combine(Path.GetTempPath(), "work-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.WriteAllBytes(strWorkDb, new byte[0]);
            SS_Project.Cls_Project.ReportDbLocation = strWorkDb;
            SS_Project.Cls_Project.ReportDbConnString = SS_Data.BuildAccessMDBConnectionString(strWorkDb);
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
                Ctl<CtlSSListBox>(frm, "lboPossible").lboItems.SelectedIndex = 0;
                Ctl<CtlSSButton>(frm, "btnAddOne").PerformClick();
                Ctl<CtlSSButton>(frm, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("Static", Scalar(strDb, "SELECT SubgroupType FROM Subgroup WHERE SubgroupName = 'Choir'"));
            int intSubgroupID = Convert.ToInt32(Scalar(strDb, "SELECT SubgroupID FROM Subgroup"));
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
                Assert.NotNull(SS_Labels.CreateWorkTableForMailingLabels("MailingLabelsReport"));
                MethodInfo fill = typeof(frmR_Labels).GetMethod("FillWorkTableForMailingLabels", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.True((bool)fill.Invoke(frm, new object[] { true, (int)SS_Labels.geLabelAddressee.HHAddresseeStyle1, 0 }));
            }
            string strWorkDb = SS_Project.Cls_Project.ReportDbLocation;
            Assert.Equal(1L, Convert.ToInt64(Scalar(strWorkDb, "SELECT COUNT(*) FROM MailingLabelsReport")));
            Assert.Equal("Smith Residence", Scalar(strWorkDb, "SELECT LabelLine1 FROM MailingLabelsReport"));
            Assert.Equal("12 Elm Street", Scalar(strWorkDb, "SELECT LabelLine2 FROM MailingLabelsReport"));
        }

        [Fact]
        public void Dashboard_CountsTheCurrentMembers()
        {
            CreateDatabaseWithMembers();
            using (var frm = new frmR_Dashboard(0, false))
            {
                frm.Show();
                Assert.Equal("Current members  (2)", Ctl<RadioButton>(frm, "rdoM_Count_CurrentMembers").Text);
            }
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
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmU_ErrorReport || f.GetType().Name == "MessageBoxForm").ToList())
                {
                    lstShown.Add(f.GetType().Name);
                    f.Close();
                }
            };
            tmr.Start();
            return tmr;
        }

        [Fact]
        public void Dashboard_SundaysAttendance_InItsOwnWeekAndMonth()
        {
            string strDb = CreateDatabaseWithMembers();
            DateTime dteSunday = DateTime.Today.AddDays(-7 - (int)DateTime.Today.DayOfWeek);
            Exec(strDb, "INSERT INTO Event (EventID, EventName, Type1, IsActive) VALUES (1, 'Sunday Worship', -1, -1)");
            Exec(strDb, "INSERT INTO EventSummary (EventID, [Date], TotalType1, Total, TotalNonV, TotalV) VALUES (1, '" + dteSunday.ToString("yyyy-MM-dd") + " 00:00:00', 40, 40, 38, 2)");
            using (var frm = new frmR_Dashboard(0, false))
            {
                frm.Show();
                Run(frm, "LoadData_A_WeeklyByEvent");
                // one row a week, the last this week's: the Sunday's 40 is in the week before it
                int intWeeks = ((SS_Data.SS_KeyValuePair)Ctl<ComboBox>(frm, "cboA_WeeklyByEvent_Weeks").SelectedItem).Key;
                double[] dblWeeks = new double[intWeeks];
                dblWeeks[intWeeks - 2] = 40;
                Assert.Equal(dblWeeks, Ctl<Chart>(frm, "chtA_WeeklyByEvent").Series[0].Points.Select(p => p.YValues[0]));

                Run(frm, "LoadData_A_MonthlyByEvent");
                Assert.Equal(40, Ctl<Chart>(frm, "chtA_MonthlyByEvent").Series[dteSunday.Year.ToString()].Points[dteSunday.Month - 1].YValues[0]);
            }
        }

        [Fact]
        public void MedianAge_TakenFromTheSortedAges()
        {
            var lstAges = new List<double> { 65, 61, 14, 86 };
            Assert.Equal(63, SS_Data.CalculateMedianForList(ref lstAges));
        }

        [Fact]
        public void SubgroupsExport_WritesTheSubgroupsRows()
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "INSERT INTO Subgroup (SubgroupID, SubgroupType, SubgroupName) VALUES (1, 'Static', 'Choir')");
            string strFolder = SS_System.CreateAndGetSSTempCommonLocation();
            string[] strBefore = Directory.GetFiles(strFolder);
            var lstShown = new List<string>();
            using (var frm = new frmSubgroupsGrid())
            using (Closer(lstShown))  // the code's "Excel is not installed" after writing the file
            {
                frm.Show();
                CtlSSDataGrid grd = Ctl<CtlSSDataGrid>(frm, "grdSubgroups");
                ((Button)typeof(CtlSSDataGrid).GetField("btnExport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grd)).PerformClick();
            }
            string strCsv = Directory.GetFiles(strFolder).Except(strBefore).Single();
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
            Assert.Empty(lstShown);
            Assert.Equal((int)SS_Labels.geLabelAddressee.HHAddresseeStyle1, Convert.ToInt32(Scalar(strDb, "SELECT Addressee FROM LabelLibrary")));
        }
    }
}
