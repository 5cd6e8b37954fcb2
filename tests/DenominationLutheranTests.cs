/*
 * Fills a fresh StaffDatabase with five people and three attendance records, then opens each
 * Lutheran report form, sets the year to 2025, runs its calculation and checks the counts shown.
 * Each person covers one case: John is a long-standing member, Grace is received by baptism in
 * 2025 at age 10, Peter is received by transfer in 2025, Ruth is removed by death in August 2025,
 * and Sam is a non-member child in John's household.
 */
extern alias ssc;
using System.Linq;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    // The ELCA and VELNOTRA reports, opened as the Membership screen opens them, count the year's members from
    // the database the INI names: members received, removed, confirmed and attending in 2025.
    public sealed class DenominationLutheranTests : System.IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets its own database,
        /// which Dispose releases.
        /// </summary>
        readonly StaffDatabase db = new StaffDatabase();

        public DenominationLutheranTests()
        {
            db.Run("INSERT INTO People (PersonID, FirstName, LastName, HouseID, HouseholdPosition, IsMember, IsBaptized, IsChurchDefined1, ChurchDefined1Date, " +
                "ReceivedDate, ReceivedBy, RemovedBy, RemovedDate, BaptismDate, BirthDate) VALUES " +
                "(1, 'John', 'Adams', 1, 1, True, True, True, #5/1/1975#, #5/1/2010#, 'Transfer', Null, Null, #1/1/1960#, #3/1/1960#), " +
                "(2, 'Grace', 'Kim', 2, 1, True, True, False, Null, #3/2/2025#, 'Baptism', Null, Null, #3/2/2025#, #1/1/2015#), " +
                "(3, 'Peter', 'Lee', 3, 1, True, True, False, Null, #6/1/2025#, 'Transfer', Null, Null, #1/1/1980#, #1/1/1980#), " +
                "(4, 'Ruth', 'Baker', 4, 1, True, True, True, #1/1/1945#, #1/1/2001#, 'Transfer', 'Death', #8/10/2025#, #1/1/1930#, #1/1/1930#), " +
                "(5, 'Sam', 'Adams', 1, 3, False, False, False, Null, Null, Null, Null, Null, Null, #2/1/2020#)");
            // John and Ruth attend on 2 March 2025 and Sam on 9 March 2025, while Grace and Peter
            // never attend.
            db.Run("INSERT INTO AttendanceDetail (PersonID, EventID, [Date]) VALUES (1, 1, #3/2/2025#), (4, 1, #3/2/2025#), (5, 1, #3/9/2025#)");
        }

        public void Dispose() => db.Dispose();

        /// <summary>
        /// The form is shown and its pending messages processed first, and the year is set before
        /// the click so the calculation runs for 2025. Find searches nested controls, and Single
        /// fails the test unless exactly one control has the name.
        /// </summary>
        static void Calculate(Form frm)
        {
            frm.Show();
            Application.DoEvents();
            ((NumericUpDown)frm.Controls.Find("updnReportingYear", true).Single()).Value = 2025;
            ((Button)frm.Controls.Find("btnSaveAndCalculate", true).Single()).PerformClick();
        }

        [Fact]
        public void Elca_SaveAndCalculate_CountsBaptizedMembersReceivedRemovedAndParticipants()
        {
            using (var frm = new frmR_DenominationELCA())
            {
                Calculate(frm);
                Assert.Equal("2", DenominationReportTests.Value(frm, "ctlSSDenomQuestion_txt01"));       // John, Ruth at the end of 2024
                Assert.Equal("2", DenominationReportTests.Value(frm, "ctlSSDenomQuestion_txt02Total"));  // Grace, Peter
                Assert.Equal("1", DenominationReportTests.Value(frm, "ctlSSDenomSubQuestion_txt02a"));   // Grace, baptized at 10
                Assert.Equal("1", DenominationReportTests.Value(frm, "ctlSSDenomSubQuestion_txt02d"));   // Peter, by transfer
                Assert.Equal("1", DenominationReportTests.Value(frm, "ctlSSDenomSubQuestion_txt03a"));   // Ruth died
                Assert.Equal("3", DenominationReportTests.Value(frm, "ctlSSDenomQuestion_txt04"));       // John, Grace, Peter
                Assert.Equal("2", DenominationReportTests.Value(frm, "ctlSSDenomQuestion_txt08"));       // John and Sam attended; Ruth was removed
            }
        }

        [Fact]
        public void Velnotra_SaveAndCalculate_CountsBaptizedConfirmedBaptismsAndDeaths()
        {
            using (var frm = new frmR_DenominationVELNOTRA())
            {
                Calculate(frm);
                Assert.Equal("3", DenominationReportTests.Value(frm, "ctlQ01_TotalBaptizedMembership"));  // John, Grace, Peter
                Assert.Equal("1", DenominationReportTests.Value(frm, "ctlQ02_BaptizedDuringYear"));       // Grace
                Assert.Equal("1", DenominationReportTests.Value(frm, "ctlSSDenomSubQuestion_Infants"));   // Grace, at 10
                Assert.Equal("1", DenominationReportTests.Value(frm, "ctlQ03_TotalConfirmedMembers"));    // John; Ruth died
                Assert.Equal("1", DenominationReportTests.Value(frm, "ctlQ04g_Deaths"));                  // Ruth
            }
        }
    }
}
