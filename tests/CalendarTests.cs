/*
 * Each test builds the database with CreateDatabase, shows the form and pumps pending messages
 * with DoEvents before reading anything. It then finds today's cell with TodaysCell. The
 * StaffDatabase returned is disposed when the test ends. The three tests check the cell's text,
 * the filter dialog and the details pop-up in turn.
 */
extern alias ssc;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    // The Month at a Glance calendar, opened as the Utilities menu opens it, on a database with a member
    // whose birthday and wedding day are today and an event today.
    public class CalendarTests
    {
        private static T Field<T>(object obj, string strName) =>
            (T)obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);

        private static StaffDatabase CreateDatabase()
        {
            var db = new StaffDatabase();
            DateTime dtToday = DateTime.Today;
            // 1980 and 2000 are both leap years, so these dates are valid even when today is
            // February 29.
            db.Run("INSERT INTO People (PersonID, HouseID, FirstName, LastName, HouseholdPosition, IsMember, ChurchParticipation, BirthDate, WeddingDate) VALUES (1, 1, 'John', 'Smith', 1, True, 'Active', ?, ?)",
                new DateTime(1980, dtToday.Month, dtToday.Day), new DateTime(2000, dtToday.Month, dtToday.Day));
            db.Run("INSERT INTO SchedulerRoom (RoomID, RoomName) VALUES (1, 'Fellowship Hall')");
            // The times sit on 1899-12-30, the OLE Automation zero date that Access uses for
            // time-only values: choir practice runs from 19:00 to 20:00.
            db.Run("INSERT INTO SchedulerEvent (EventID, RoomID, EventName, EventDate, EventBeginTime, EventEndTime) VALUES (1, 1, 'Choir practice', ?, ?, ?)",
                dtToday, new DateTime(1899, 12, 30, 19, 0, 0), new DateTime(1899, 12, 30, 20, 0, 0));
            return db;
        }

        /// <summary>
        /// Cast throws if the panel holds any control that isn't a day cell, and Single throws
        /// unless exactly one cell is dated today.
        /// </summary>
        private static CtlSSCalendarSingleDate TodaysCell(frmU_CalendarMAAG frm) =>
            Field<Panel>(frm, "pnlCalendar").Controls.Cast<CtlSSCalendarSingleDate>().Single(c => c.ControlDate == DateTime.Today);

        [Fact]
        public void Calendar_ShowsTheMonthsEventsBirthdaysAndAnniversaries()
        {
            using (CreateDatabase())
            using (var frm = new frmU_CalendarMAAG())
            {
                frm.Show();
                Application.DoEvents();
                string strText = TodaysCell(frm).txtEvents.Text;
                Assert.True(strText.Contains("Choir practice"), strText);
                Assert.True(strText.Contains("John Smith's birthday"), strText);
                // Contains is case-sensitive, so the lower-case word must appear exactly as
                // written, here and in the birthday check below.
                Assert.True(strText.Contains("anniversary"), strText);
                frm.Close();
            }
        }

        // The filter dialog, opened by the calendar's filter button: birthdays off, OK, and the month is shown again without them.
        [Fact]
        public void FilterOptions_HideTheBirthdays()
        {
            using (CreateDatabase())
            using (var frm = new frmU_CalendarMAAG())
            {
                frm.Show();
                Application.DoEvents();
                var tmr = new Timer { Interval = 200 };
                // If the dialog is modal, PerformClick below returns only after it closes. The
                // timer then ticks in the dialog's loop: it finds the visible dialog, stops itself
                // so it acts once, unchecks Birthdays and presses OK.
                tmr.Tick += (s, e) =>
                {
                    Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmU_CalendarFilterOptions && f.Visible);
                    if (dlg == null) return;
                    tmr.Stop();
                    dlg.Controls.OfType<CheckBox>().Single(c => c.Text == "Birthdays").Checked = false;
                    dlg.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                };
                tmr.Start();
                Field<CtlSSButton>(frm, "btnFilterOptions").PerformClick();
                tmr.Dispose();
                string strText = TodaysCell(frm).txtEvents.Text;
                Assert.False(strText.Contains("birthday"), strText);
                Assert.True(strText.Contains("Choir practice"), strText);
                frm.Close();
            }
        }

        // A day's details: the cell's details label opens the pop-up with that day's date and events.
        [Fact]
        public void DayDetails_OpenWithTheDaysEvents()
        {
            using (CreateDatabase())
            using (var frm = new frmU_CalendarMAAG())
            {
                frm.Show();
                Application.DoEvents();
                CtlSSCalendarSingleDate ctl = TodaysCell(frm);
                // The private click handler is run on the cell itself, with its details label as
                // sender, as a click on that label would.
                ctl.GetType().GetMethod("lblDetails_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctl, new object[] { ctl.lblDetails, EventArgs.Empty });
                // The calendar form keeps the pop-up in this private field, which is how the test
                // reaches it.
                var frmDetails = Field<frmU_CalendarDateDetails>(frm, "mfrmCalendarDetails");
                Assert.True(frmDetails.Visible);
                // ToShortDateString uses the current culture, so the header is expected in that
                // same format.
                Assert.Equal(DateTime.Today.ToShortDateString(), frmDetails.lblHeader.Text);
                Assert.Equal(ctl.txtEvents.Text, frmDetails.txt.Text);
                frm.Close();
            }
        }
    }
}
