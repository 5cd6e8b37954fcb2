/*
 * Seeds a fresh StaffDatabase with membership codes, four households, seven people, two officers,
 * a contributor with one 2025 gift, two weeks of attendance and one month of account actuals, then
 * opens the PCA report for 2025. Before calculating, the test chooses worship event 1 and account
 * 10 in the two selection boxes, and the attendance and income totals come from those choices.
 * Each person stands for one count: Grace joins by profession of faith, Peter by transfer, Ruth is
 * lost by death, Tom by discipline, Sam is a baptized child and Ann an affiliate.
 */
extern alias ssc;
using System.Linq;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    // The PCA report, opened as the Membership screen opens it, calculates 2025's communicant additions and losses,
    // non-communicant members, baptisms, officers, giving units, worship attendance and contributions from the database.
    public sealed class DenominationPCATests : System.IDisposable
    {
        /// <summary>
        /// A new instance per test gives each test its own database.
        /// </summary>
        readonly StaffDatabase db = new StaffDatabase();

        public DenominationPCATests()
        {
            // Gives codes 3 and 5 their display names; Sam carries code 3, and no person here
            // carries code 5.
            db.Run("INSERT INTO ComboOption (HelpContextID, CodeNumber, DisplayText) VALUES (2040193, 3, 'Baptized Member'), (2040193, 5, 'Suspended Member')");
            db.Run("INSERT INTO Households (HouseID, HouseholdName) VALUES (1, 'Adams'), (2, 'Kim'), (3, 'Lee'), (4, 'Baker')");
            // John, Grace, Peter, Ruth and Tom are code 0 members; Grace and Peter join in 2025
            // while Ruth and Tom leave, which gives two gains and two losses.
            db.Run("INSERT INTO People (PersonID, FirstName, LastName, HouseID, HouseholdPosition, IsMember, MembershipCode, IsBaptized, " +
                "ReceivedDate, ReceivedBy, RemovedBy, RemovedDate, BaptismDate, BirthDate) VALUES " +
                "(1, 'John', 'Adams', 1, 1, True, 0, True, #5/1/2010#, 'Transfer', Null, Null, #1/1/1960#, #3/1/1960#), " +
                "(2, 'Grace', 'Kim', 2, 1, True, 0, True, #3/2/2025#, 'Profession of Faith', Null, Null, #1/1/2000#, #1/1/1990#), " +
                "(3, 'Peter', 'Lee', 3, 1, True, 0, True, #6/1/2025#, 'Letter of Transfer', Null, Null, #1/1/1980#, #1/1/1980#), " +
                "(4, 'Ruth', 'Baker', 4, 1, True, 0, True, #1/1/2001#, 'Transfer', 'Death', #8/10/2025#, #1/1/1930#, #1/1/1930#), " +
                "(5, 'Sam', 'Adams', 1, 3, True, 3, True, Null, Null, Null, Null, #4/20/2025#, #2/1/2020#), " +
                "(6, 'Tom', 'Ward', 4, 2, True, 0, True, #1/1/2000#, 'Transfer', 'Discipline', #2/1/2025#, Null, #1/1/1970#), " +
                "(7, 'Ann', 'Cole', 2, 2, True, 2, False, #1/1/2010#, 'Transfer', Null, Null, Null, #1/1/1992#)");
            // John is a ruling elder and Peter a deacon, giving one officer of each kind.
            db.Run("INSERT INTO Activity (PersonID, Activity, Participation) VALUES (1, 'Ruling Elder', 'Present'), (3, 'Deacon', 'Present')");
            // Contributor 1 is John, so the single 2025 gift of 50 makes the Adams household the
            // one giving unit that gave.
            db.Run("INSERT INTO Contributors (ContributorID, EnvelopeNumber, Person1ID) VALUES (1, 1, 1)");
            db.Run("INSERT INTO Contributions (ContributionID, ContributorID, ContributionDate, ContributionAmount) VALUES (1, 1, #5/1/2025#, 50)");
            // Two Sundays of 2,600 under event 1 total 5,200, and 5,200 divided by 52 weeks gives
            // the expected average of 100.
            db.Run("INSERT INTO EventSummary (EventID, [Date], Total) VALUES (1, #1/5/2025#, 2600), (1, #1/12/2025#, 2600)");
            // The actual is stored as the text '1500' for account 10 in March 2025, and the form
            // is expected to show it as 1,500.
            db.Run("INSERT INTO AccountBudget ([Month], [Year], AccountID, Actual) VALUES (3, 2025, 10, '1500')");
        }

        public void Dispose() => db.Dispose();

        [Fact]
        public void Calculate_CountsTheYearsMembershipOfficersGivingAttendanceAndIncome()
        {
            using (var frm = new frmR_DenominationPCA())
            {
                frm.Show();
                ((NumericUpDown)frm.Controls.Find("updnReportingYear", true).Single()).Value = 2025;
                // Puts an item both into the form's dictionary for that box and, checked, into the
                // box's list, so the calculation finds it chosen in each place.
                void Choose(string strBox, int intID, string strText)
                {
                    var box = (ctlSSDenomSelectionBox)frm.Controls.Find(strBox, true).Single();
                    frm.dctSS_SelectionBoxes[box].dctListFromSelectItemsForm.Add(intID, strText);
                    box.chklbxItemsChosen.Items.Add(new SS_Data.SS_KeyValuePair(intID, strText), true);
                }
                Choose("ctlSSDenomSelectionBox_lstWorship", 1, "Worship");
                Choose("ctlSSDenomSelectionBox_lstContributions", 10, "Offerings");
                ((Button)frm.Controls.Find("btnCalculate", true).Single()).PerformClick();
                string Text(string strName) => frm.Controls.Find(strName, true).Single().Text;
                Assert.Equal("1", Text("txtGainsProfessionOfFaith"));          // Grace
                Assert.Equal("1", Text("txtGainsTransfer"));                   // Peter
                Assert.Equal("1", Text("txtLossesDeath"));                     // Ruth
                Assert.Equal("1", Text("txtLossesDiscipline"));                // Tom
                Assert.Equal("3", Text("txtEndingCommunicantMembership"));     // John, Grace, Peter
                Assert.Equal("3", Text("txtBegCommunicantMembPerSS"));         // 3 - 2 added + 2 lost
                Assert.Equal("3", Text("txtBeginningCommunicantMembership"));  // none entered: the calculated one
                Assert.Equal("1", Text("txtBaptizedMembers"));                 // Sam
                Assert.Equal("1", Text("txtSuspendedMembers"));                // Tom
                Assert.Equal("5", Text("txtTotalMembership"));
                Assert.Equal("1", Text("txtAffiliateMembers"));                // Ann
                Assert.Equal("1", Text("txtInfantBaptisms"));                  // Sam, 5
                Assert.Equal("1", Text("txtRulingElders"));
                Assert.Equal("1", Text("txtDeacons"));
                Assert.Equal("3", Text("txtTotalFamilyUnits"));                // Adams, Kim, Lee
                Assert.Equal("1", Text("txtGivingUnitsGave"));                 // Adams
                Assert.Equal("100", Text("txtAvgWorshipAttendance"));          // 5,200 over 52 weeks
                Assert.Equal("1,500", Text("txtTotalContributionsReceived"));
            }
        }
    }
}
