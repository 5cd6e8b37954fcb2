/*
 * Each test gets a fresh database built by create-database.sh and an empty work database file. It
 * points the program's static Cls_Project connection settings at them and seeds five people before
 * any form is made. A test then opens a denomination report form, sets updnReportingYear, clicks
 * btnSaveAndCalculate and reads the answers back through Value from the question controls. The
 * forms and Sql share the static settings, so the constructor must run first. xUnit builds a new
 * instance per test, so each test has its own files, and Dispose removes them.
 */
extern alias ssc;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ssc::System.Data.OleDb;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    // The denomination reports' jobs through their own forms, on a fresh database and work database made
    // by create-database.sh, with members received, removed and baptized in 2025.
    public sealed class DenominationReportTests : IDisposable
    {
        /// <summary>
        /// The 32-digit GUID in the name keeps each instance's database file apart from every other
        /// test's.
        /// </summary>
        readonly string db = Path.Combine(Path.GetTempPath(), "denom-" + Guid.NewGuid().ToString("N") + ".mdb");
        readonly string work = Path.Combine(Path.GetTempPath(), "denomwork-" + Guid.NewGuid().ToString("N") + ".mdb");

        public DenominationReportTests()
        {
            // Climbs parent directories from the test output folder until one holds the database
            // script, so the tests run at any build output depth.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "002_ShepherdsStaffCentral/Database/create-database.sh"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            // Run through bash with both paths quoted so spaces survive; WaitForExit makes sure
            // the schema exists before the seed insert below.
            using (Process p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(root, "002_ShepherdsStaffCentral/Database/create-database.sh") + "\" \"" + db + "\"") { UseShellExecute = false }))
                p.WaitForExit();
            // A zero-length file; the report settings below point at it by both its path and its
            // connection string.
            File.WriteAllBytes(work, new byte[0]);
            SS_Project.Cls_Project.DbConnString = "Data Source=" + db;
            SS_Project.Cls_Project.ReportDbLocation = work;
            SS_Project.Cls_Project.ReportDbConnString = "Data Source=" + work;
            // Uses Access date literals (#month/day/year#). Grace's ReceivedDate and
            // ChurchDefined1Date fall on the same day, and Ruth has RemovedBy 'Death' in 2025. Sam
            // is a non-member (HouseholdPosition 3) born 2/1/2020 and baptized 4/20/2025, so he
            // was five at baptism.
            Sql("INSERT INTO People (PersonID, FirstName, LastName, HouseholdPosition, IsMember, MembershipCode, Sex, ReceivedDate, ReceivedBy, ChurchDefined1Date, RemovedBy, RemovedDate, BaptismDate, BirthDate) VALUES " +
                "(1, 'John', 'Adams', 1, True, 0, 'M', #5/1/2010#, 'Transfer', Null, Null, Null, Null, #3/1/1960#), " +
                "(2, 'Grace', 'Kim', 1, True, 0, 'F', #3/2/2025#, 'Profession of Faith', #3/2/2025#, Null, Null, Null, #1/1/2010#), " +
                "(3, 'Peter', 'Lee', 1, True, 0, 'M', #6/1/2025#, 'Transfer UMC', Null, Null, Null, Null, #1/1/1980#), " +
                "(4, 'Ruth', 'Baker', 1, True, 0, 'F', #1/1/2001#, 'Transfer', Null, 'Death', #8/10/2025#, Null, #1/1/1930#), " +
                "(5, 'Sam', 'Adams', 3, False, 5, 'M', Null, Null, Null, Null, Null, #4/20/2025#, #2/1/2020#)");
        }

        /// <summary>
        /// Deletes both temporary files after each test.
        /// </summary>
        public void Dispose()
        {
            File.Delete(db);
            File.Delete(work);
        }

        /// <summary>
        /// Opens a new connection per call and closes it on return; ExecuteScalar serves both
        /// writes and single-value reads such as Setting11.
        /// </summary>
        object Sql(string sql)
        {
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            using (var cmd = new OleDbCommand(sql, cnn))
            {
                cnn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Searches all nested controls. Single throws unless exactly one control has the name, and
        /// the cast throws unless that control is a CtlSSDenomSubQuestion or a CtlSSDenomQuestion.
        /// </summary>
        internal static string Value(Control frm, string name)
        {
            Control ctl = frm.Controls.Find(name, true).Single();
            return ctl is CtlSSDenomSubQuestion sub ? sub.QuestionValue.Text : ((CtlSSDenomQuestion)ctl).QuestionValue.Text;
        }

        [Fact]
        public void UnitedMethodist_SaveAndCalculate_CountsTheYearsMembersGainsLossesAndBaptisms()
        {
            using (var frm = new frmR_DenominationUM())
            {
                // Button.PerformClick raises Click only when the button can be selected, which
                // needs the form shown.
                frm.Show();
                ((NumericUpDown)frm.Controls.Find("updnReportingYear", true).Single()).Value = 2025;
                ((Button)frm.Controls.Find("btnSaveAndCalculate", true).Single()).PerformClick();

                Assert.Equal("3", Value(frm, "ctlQ04"));   // John, Grace, Peter; Ruth died in 2025
                Assert.Equal("1", Value(frm, "ctlQ02a"));  // Grace, confirmed on profession of faith
                Assert.Equal("1", Value(frm, "ctlQ02e"));  // Peter, from another UMC
                Assert.Equal("2", Value(frm, "ctlQ01"));   // 3 now + 1 removed - 2 received
                Assert.Equal("1", Value(frm, "ctlQ08a"));  // Sam, baptized at 5
                // Sql returns an object, so this passes only if the stored setting comes back as
                // the string 2025.
                Assert.Equal("2025", Sql("SELECT Setting11 FROM ReportLibrary WHERE FormID = 'frmRptUM20172020'"));
            }
        }

        [Fact]
        public void Wels_SaveAndCalculate_CountsBaptizedMembersAndTheYearsChildBaptisms()
        {
            // Every seeded person is marked baptized, and the next update makes Sam a member
            // received on his baptism day, so he counts among baptized members.
            Sql("UPDATE People SET IsBaptized = True");
            Sql("UPDATE People SET IsMember = True, ReceivedDate = #4/20/2025# WHERE PersonID = 5");
            using (var frm = new frmR_DenominationWELS())
            {
                frm.Show();
                ((NumericUpDown)frm.Controls.Find("updnReportingYear", true).Single()).Value = 2025;
                ((Button)frm.Controls.Find("btnSaveAndCalculate", true).Single()).PerformClick();

                Assert.Equal("4", Value(frm, "ctlQBaptizedMembership"));  // John, Grace, Peter, Sam; Ruth died in 2025
                Assert.Equal("1", Value(frm, "ctlQBaptismsChildren"));    // Sam, baptized at 5
            }
        }

        // Two chosen events of the same week with the same total both count: 104 over 2025's 52 weeks.
        [Fact]
        public void Wels_SaveAndCalculate_AveragesBothEventsOfOneWeek()
        {
            // March 2 and March 5 of 2025 are a Sunday and a Wednesday of one week, with 52
            // attendees each.
            Sql("INSERT INTO EventSummary (EventID, [Date], Total) VALUES (1, #3/2/2025#, 52), (2, #3/5/2025#, 52)");
            using (var frm = new frmR_DenominationWELS())
            {
                frm.Show();
                ((NumericUpDown)frm.Controls.Find("updnReportingYear", true).Single()).Value = 2025;
                // The items go straight into the selection box's list. Their keys 1 and 2 are the
                // EventIDs inserted above; the captions are only display text.
                ListBox lbo = ((CtlSSDenomSelectionBoxBasic)frm.Controls.Find("ctlQAvgWeeklyAttList", true).Single()).ListBoxControl;
                lbo.Items.Add(new SS_Data.SS_KeyValuePair(1, "Sunday Worship"));
                lbo.Items.Add(new SS_Data.SS_KeyValuePair(2, "Wednesday Worship"));
                ((Button)frm.Controls.Find("btnSaveAndCalculate", true).Single()).PerformClick();

                Assert.Equal("2", Value(frm, "ctlQAvgWeeklyAtt"));
            }
        }
    }
}
