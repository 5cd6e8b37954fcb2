/*
 * Seeds a fresh StaffDatabase with five people and tests the PC(USA) report three ways:
 * calculating 2025 and checking gains, losses, active members, baptisms and giving units;
 * repeating the calculation under a day-first culture; and checking that the screen's labels line
 * up with their boxes. Grace joins at 10 by profession of faith, Peter joins by certificate, Ruth
 * is lost by death, John stays, and Sam is a code 2 affiliate with no baptism. The culture test
 * puts the thread's culture back whether it passes or fails.
 */
extern alias ssc;
using System;
using System.Linq;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    // The PC(USA) report, opened as the Membership screen opens it, counts 2025's communicant members (code 0)
    // received, removed and active at the end of the year, and the year's baptisms, from the database.
    public sealed class DenominationPCUSATests : System.IDisposable
    {
        /// <summary>
        /// Each test gets its own database, which is disposed when the test ends.
        /// </summary>
        readonly StaffDatabase db = new StaffDatabase();

        public DenominationPCUSATests()
        {
            // The Sex column feeds the male count: of the three active members John, Grace and
            // Peter, John and Peter are male.
            db.Run("INSERT INTO People (PersonID, FirstName, LastName, Sex, HouseID, HouseholdPosition, IsMember, MembershipCode, IsBaptized, " +
                "ReceivedDate, ReceivedBy, RemovedBy, RemovedDate, BaptismDate, BirthDate) VALUES " +
                "(1, 'John', 'Adams', 'M', 1, 1, True, 0, True, #5/1/2010#, 'Transfer', Null, Null, #1/1/1960#, #3/1/1960#), " +
                "(2, 'Grace', 'Kim', 'F', 2, 1, True, 0, True, #3/2/2025#, 'Profession of Faith', Null, Null, #3/2/2025#, #1/1/2015#), " +
                "(3, 'Peter', 'Lee', 'M', 3, 1, True, 0, True, #6/1/2025#, 'Certificate', Null, Null, #1/1/1980#, #1/1/1980#), " +
                "(4, 'Ruth', 'Baker', 'F', 4, 1, True, 0, True, #1/1/2001#, 'Transfer', 'Death', #8/10/2025#, #1/1/1930#, #1/1/1930#), " +
                "(5, 'Sam', 'Adams', 'M', 1, 3, True, 2, False, #1/1/2020#, Null, Null, Null, Null, #2/1/2020#)");
        }

        public void Dispose() => db.Dispose();

        [Fact]
        public void SaveAndCalculate_CountsGainsLossesActiveMembersAndBaptisms()
        {
            using (var frm = new frmR_DenominationPCUSA())
            {
                // The form is shown and its messages pumped once before the year is set and Save
                // and Calculate is clicked.
                frm.Show();
                Application.DoEvents();
                ((NumericUpDown)frm.Controls.Find("updnReportingYear", true).Single()).Value = 2025;
                ((Button)frm.Controls.Find("btnSaveAndCalculate", true).Single()).PerformClick();
                string Text(string strName) => frm.Controls.Find(strName, true).Single().Text;
                Assert.Equal("1", Text("txtGains17AndUnder"));               // Grace, 10
                Assert.Equal("1", Text("txtGainsCertificate"));              // Peter
                Assert.Equal("1", Text("txtLossesDeath"));                   // Ruth
                Assert.Equal("3", Text("txtTotalEndingActiveMembership"));   // John, Grace, Peter
                Assert.Equal("2", Text("txtActiveMembershipMale"));
                Assert.Equal("2", Text("txtBegActiveMembPerSS"));            // 3 - 2 gained + 1 lost
                Assert.Equal("1", Text("txtBaptismsChildTotal"));            // Grace
                Assert.Equal("1", Text("txtAffiliateMembers"));              // Sam
                Assert.Equal("3", Text("txtPotentialGivingUnits"));          // households 1, 2, 3
            }
        }

        // Where the day comes before the month (en-GB), the year still runs from 1 January to 31 December.
        [Fact]
        public void SaveAndCalculate_DayFirstCulture_CountsTheActiveMembers()
        {
            // The thread's culture is saved so the finally block can put it back, leaving later
            // tests on this thread unaffected.
            var ciBefore = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            try
            {
                using (var tmr = new Timer { Interval = 100 })    // closes the error window a failed calculation shows
                using (var frm = new frmR_DenominationPCUSA())
                {
                    // A Windows Forms timer ticks on the UI thread even while a modal window runs
                    // its own message loop, so it can close an error window that would otherwise
                    // block the click. OpenForms is copied with ToList because closing a form
                    // changes that collection during the loop.
                    tmr.Tick += delegate { foreach (Form f in Application.OpenForms.OfType<frmU_ErrorReport>().ToList()) f.Close(); };
                    tmr.Start();
                    frm.Show();
                    ((NumericUpDown)frm.Controls.Find("updnReportingYear", true).Single()).Value = 2025;
                    ((Button)frm.Controls.Find("btnSaveAndCalculate", true).Single()).PerformClick();
                    // Three active members under en-GB, the same as in the first test, shows that
                    // the year's bounds do not depend on whether the culture writes the day or the
                    // month first.
                    Assert.Equal("3", frm.Controls.Find("txtTotalEndingActiveMembership", true).Single().Text);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = ciBefore;
            }
        }

        [Fact]
        public void Screen_LabelsEachQuestionRowAsThePrintedReportNamesIt()
        {
            using (var frm = new frmR_DenominationPCUSA())
            {
                frm.Show();
                // the label nearest to the left of a box, on its row
                string RowLabel(string strBox)
                {
                    // Keeps the labels in the box's parent that have text, sit left of the box and
                    // have a vertical centre within 10 pixels of the box's centre, then takes the
                    // rightmost. First throws if no label qualifies, which fails the test.
                    Control box = frm.Controls.Find(strBox, true).Single();
                    return box.Parent.Controls.OfType<Label>().Where(l => l.Text.Length > 0 && l.Left < box.Left && Math.Abs(l.Top + l.Height / 2 - box.Top - box.Height / 2) < 10)
                        .OrderByDescending(l => l.Left).First().Text.Trim();
                }
                Assert.Equal("1. Beginning Active Membership", RowLabel("txtBeginningActiveMembership"));
                Assert.Equal("26 to 45", RowLabel("txtAge2F"));
                Assert.Equal("Adult", RowLabel("txtBaptismsAdultTotal"));
                Assert.Equal("Hispanic", RowLabel("txtEthnicHispanicSession"));
                Assert.Equal("16. Potential Giving Units", RowLabel("txtPotentialGivingUnits"));
            }
        }
    }
}
