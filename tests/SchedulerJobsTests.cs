/*
 * Runs the scheduler's forms against a fresh Staff database. CreateDatabase seeds one room and two
 * far-future events, the first linked to that room, and sets the static current-user details with
 * the scheduler's SuperAccess level. Each test opens a form, fills its controls found by private
 * field name (Field) or by control name (Ctl), presses its buttons, and checks the rows written,
 * through db.Run or an OleDb connection on the program's connection string. Dialogs the forms open
 * modally are answered by Windows Forms timers, mostly through Answer, whose ticks run on the
 * dialogs' message loops so the press that opened them can return.
 */
extern alias ssc;
using System;
using System.Data;
using System.Linq;
using ssc::System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    public class SchedulerJobsTests
    {
        /// <summary>
        /// Reads a private instance field declared on the object's own type; a misspelt name makes
        /// GetField return null and the call throw NullReferenceException, and a wrong T throws
        /// InvalidCastException.
        /// </summary>
        private static T Field<T>(object obj, string strName) =>
            (T)obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);

        // A fresh Staff database made from the schema (the INI points at it while it lives), with one room and two
        // events (the first in the room), which the program then uses.
        private static StaffDatabase CreateDatabase()
        {
            var db = new StaffDatabase();
            // Seeds through the program's own connection string, so the rows land in the file the
            // forms will open.
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                new OleDbCommand("INSERT INTO SchedulerRoom (RoomID, RoomName, RoomType, IsActive) VALUES (1, 'Fellowship Hall', 'Hall', True)", cnn).ExecuteNonQuery();
                // Links event 1 to room 1; the grid test expects that room on event 1's row.
                new OleDbCommand("INSERT INTO SchedulerEventRoomXRef (XRefID, EventID, RoomID, DisplayOrder) VALUES (1, 1, 1, 1)", cnn).ExecuteNonQuery();
                // Two events given as ID, name and day of December 2099, each inserted with its
                // own parameterised command.
                foreach (var ev in new[] { (1, "Choir practice", 16), (2, "Bible study", 21) })
                {
                    var cmd = new OleDbCommand("INSERT INTO SchedulerEvent (EventID, EventName, EventDate, EventBeginTime, EventEndTime) VALUES (?, ?, ?, ?, ?)", cnn);
                    // OleDb binds ? placeholders by position, so the parameters must be added in
                    // the column order above; their names play no part in binding.
                    cmd.Parameters.AddWithValue("@EventID", ev.Item1);
                    cmd.Parameters.AddWithValue("@EventName", ev.Item2);
                    cmd.Parameters.AddWithValue("@EventDate", new DateTime(2099, 12, ev.Item3));
                    // Times sit on the OLE Automation base date (day zero), so only the time of
                    // day counts: 6 PM to 7 PM.
                    cmd.Parameters.AddWithValue("@EventBeginTime", new DateTime(1899, 12, 30, 18, 0, 0));
                    cmd.Parameters.AddWithValue("@EventEndTime", new DateTime(1899, 12, 30, 19, 0, 0));
                    cmd.ExecuteNonQuery();
                }
            }
            // Set after the inserts and left set afterwards; every test in this class goes through
            // this method.
            SS_UserInfo.Cls_UserDetail.UserID = "MARY";
            SS_UserInfo.Cls_UserDetail.AccessScheduler = SS_UserInfo.Cls_UserDetail.SuperAccess;
            return db;
        }

        // The scheduler screen, opened as the main window opens it, lists every event in its events grid, with its rooms.
        [Fact]
        public void SchedulerScreen_EventsGridShowsTheEvents()
        {
            using (CreateDatabase())
            using (var frm = new frmSS_Scheduler(0))
            {
                frm.Show();
                // Processes the messages left queued after Show, so the form's loading work has
                // run before its grid is read.
                Application.DoEvents();
                DataGridView dgv = Field<CtlSSDataGrid>(frm, "grdSchedEvents").DataGridViewControl;
                Assert.Equal(2, dgv.Rows.Count);
                // Row 0 is the event linked to the room; the year column is compared as its
                // formatted text.
                Assert.Equal("Fellowship Hall", dgv.Rows[0].Cells["RoomName1"].Value);
                Assert.Equal("2099", dgv.Rows[0].Cells["EventYear"].FormattedValue);
                frm.Close();
            }
        }

        // Adding an event: its room chooser names it and assigns the room, then the date and times are
        // entered and Save writes the event and its room.
        [Fact]
        public void AddEvent_SavesTheEventAndItsRoom()
        {
            using (CreateDatabase())
            {
                // Created and started before the form, because the room chooser comes up while the
                // form opens, ahead of the date and times.
                var tmr = new Timer { Interval = 200 };
                tmr.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        // Skips every other form and any chooser not yet visible, so its controls
                        // are only touched once it is on screen.
                        if (!(f is frmS_EventChooseRooms chooser) || !chooser.Visible) continue;
                        // Stopped before the clicks, so a later tick cannot act again while
                        // Continue is running.
                        tmr.Stop();
                        Field<CtlSSTextBox>(chooser, "txtEventName").Text = "Youth night";
                        Field<CtlSSButton>(chooser, "btnAssignAllRooms").PerformClick();
                        Field<CtlSSButton>(chooser, "btnContinue").PerformClick();
                        return;
                    }
                };
                tmr.Start();
                using (var frm = new frmS_EventAddEdit((byte)SS_UI.AddEditMode.Add))
                {
                    frm.Show();
                    Application.DoEvents();
                    // Typed as text in month/day/year order.
                    Field<CtlSSDateBox>(frm, "dteEventDate").DateBoxText = "12/24/2099";
                    Field<CtlSSTextBox>(frm, "txtBeginTime").Text = "6:00 PM";
                    Field<CtlSSTextBox>(frm, "txtEndTime").Text = "8:00 PM";
                    Field<CtlSSButton>(frm, "btnSave").PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                // Disposed by hand since it is not in a using block; it stopped itself once it
                // found the chooser.
                tmr.Dispose();
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // The count is 1 only when both the event and its link to room 1 were written.
                    Assert.Equal(1, Convert.ToInt32(new OleDbCommand("SELECT COUNT(*) FROM SchedulerEvent e INNER JOIN SchedulerEventRoomXRef x ON x.EventID = e.EventID WHERE e.EventName = 'Youth night' AND x.RoomID = 1", cnn).ExecuteScalar()));
                }
            }
        }

        // Answers each dialog the job opens, on a timer, as a user would (answer gets every visible form but frm).
        private static Timer Answer(Form frm, Action<Form> answer)
        {
            // Keeps ticking every 200 ms until disposed, so answer may meet the same dialog more
            // than once; callers put the returned timer in a using block to end it.
            var tmr = new Timer { Interval = 200 };
            // ToList copies the matching forms first, because answer may close them and change
            // Application.OpenForms while it is enumerated; the form under test and any scheduler
            // screen are never answered.
            tmr.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm && f.Visible && !(f is frmSS_Scheduler)).ToList()) answer(f); };
            tmr.Start();
            return tmr;
        }

        /// <summary>
        /// Searches all nested controls by Name and takes the first match; no match throws
        /// IndexOutOfRangeException, a wrong T InvalidCastException.
        /// </summary>
        private static T Ctl<T>(Form frm, string strName) where T : Control => (T)frm.Controls.Find(strName, true)[0];

        // Events > Rooms > Add: the room dialog opens, takes a contact and an inventory item (its amount asked), and
        // Save writes the room with both.
        [Fact]
        public void AddRoom_SavesItsContactAndInventory()
        {
            using (var db = CreateDatabase())
            {
                // The only contact and the only inventory item, so index 0 in each list below is
                // that one.
                db.Run("INSERT INTO SchedulerContact (ContactID, ContactName) VALUES (1, 'Joe Usher')");
                db.Run("INSERT INTO SchedulerInventory (InventoryID, InventoryName, InventoryQuantity) VALUES (1, 'Projector', 2)");
                using (var frm = new frmS_RoomAddEdit((byte)SS_UI.AddEditMode.Add))
                using (Answer(frm, f => { f.DialogResult = DialogResult.OK; }))
                {
                    frm.Show();
                    Application.DoEvents();
                    Field<CtlSSTextBox>(frm, "txtRoomName").Text = "Chapel";
                    Field<ListBox>(frm, "lboContacts").SelectedIndex = 0;
                    Field<CtlSSButton>(frm, "btnInsertIntoContacts").PerformClick();
                    Field<ListBox>(frm, "lboInventory").SelectedIndex = 0;
                    // The amount prompt this raises is closed with OK by the timer, without its
                    // value being changed.
                    Field<CtlSSButton>(frm, "btnInsertIntoInventory").PerformClick();
                    Field<CtlSSButton>(frm, "btnSave").PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                // Each join counts rows linking the room named Chapel to the item; 1 means exactly
                // one link was saved.
                Assert.Equal(1, Convert.ToInt32(db.Run("SELECT COUNT(*) FROM SchedulerRoom r INNER JOIN SchedulerRoomContactXRef c ON c.RoomID = r.RoomID WHERE r.RoomName = 'Chapel' AND c.ContactID = 1")));
                Assert.Equal(1, Convert.ToInt32(db.Run("SELECT COUNT(*) FROM SchedulerRoom r INNER JOIN SchedulerRoomInventoryXRef i ON i.RoomID = r.RoomID WHERE r.RoomName = 'Chapel' AND i.InventoryID = 1")));
            }
        }

        // Rooms > Edit: 60 of 100 chairs go on the room (the amount asked is limited to what other rooms do not hold),
        // and an edit of that row to 50 keeps 50.
        [Fact]
        public void RoomInventory_KeepsTheAmountAndItsEdit()
        {
            using (var db = CreateDatabase())
            {
                // One stock of 100 chairs, held by no room yet.
                db.Run("INSERT INTO SchedulerInventory (InventoryID, InventoryName, InventoryQuantity) VALUES (1, 'Folding chairs', 100)");
                // Two passes, each in a fresh Edit window on room 1: 60 added from the list, then
                // the saved row changed to 50. The amount dialog gets min(Maximum, amount), since
                // a NumericUpDown throws ArgumentOutOfRangeException for a Value above its
                // Maximum.
                foreach (int intAmount in new[] { 60, 50 })
                    using (var frm = new frmS_RoomAddEdit((byte)SS_UI.AddEditMode.Edit, 1))
                    using (Answer(frm, f => { var num = Field<NumericUpDown>(f, "numQuantity"); num.Value = Math.Min(num.Maximum, intAmount); f.DialogResult = DialogResult.OK; }))
                    {
                        frm.Show();
                        Application.DoEvents();
                        // The first pass inserts the item from the list; the second calls the
                        // form's private AdjustInventoryAmount handler with a null sender on the
                        // row the first pass saved.
                        if (intAmount == 60)
                        {
                            Field<ListBox>(frm, "lboInventory").SelectedIndex = 0;
                            Field<CtlSSButton>(frm, "btnInsertIntoInventory").PerformClick();
                        }
                        else
                            typeof(frmS_RoomAddEdit).GetMethod("AdjustInventoryAmount", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
                        // The list names each item with what is left after this room's share: 100
                        // − 60 gives (40), then 100 − 50 gives (50).
                        Assert.Equal("Folding chairs (" + (100 - intAmount) + ")", ((System.Collections.Generic.KeyValuePair<System.Collections.Generic.KeyValuePair<int, int>, string>)Field<ListBox>(frm, "lboInventory").Items[0]).Value);
                        Field<CtlSSButton>(frm, "btnSave").PerformClick();
                        // 50 after the second pass shows the edit replaced the 60 rather than
                        // adding to it.
                        Assert.Equal(intAmount, Convert.ToInt32(db.Run("SELECT QtyThisRoom FROM SchedulerRoomInventoryXRef WHERE RoomID = 1 AND InventoryID = 1")));
                    }
            }
        }

        // Rooms > Edit: removing the room's inventory row frees its amount in the list, and the stored row stays until Save.
        [Fact]
        public void RoomInventory_RemovedRowStaysStoredUntilSave()
        {
            using (var db = CreateDatabase())
            {
                db.Run("INSERT INTO SchedulerInventory (InventoryID, InventoryName, InventoryQuantity) VALUES (1, 'Folding chairs', 100)");
                // Room 1 already holds 40 of the 100 chairs.
                db.Run("INSERT INTO SchedulerRoomInventoryXRef (XRefID, RoomID, InventoryID, QtyThisRoom) VALUES (1, 1, 1, 40)");
                using (var frm = new frmS_RoomAddEdit((byte)SS_UI.AddEditMode.Edit, 1))
                {
                    frm.Show();
                    Application.DoEvents();
                    // The selected grid row is the one the remove button acts on.
                    Field<CtlSSDataGrid>(frm, "grdInventory").DataGridViewControl.Rows[0].Selected = true;
                    Field<CtlSSButton>(frm, "btnRemoveFromInventory").PerformClick();
                    // All 100 show as free again right after the removal, with no Save.
                    Assert.Equal("Folding chairs (100)", ((System.Collections.Generic.KeyValuePair<System.Collections.Generic.KeyValuePair<int, int>, string>)Field<ListBox>(frm, "lboInventory").Items[0]).Value);
                    // The stored 40 is untouched because the window is disposed without Save.
                    Assert.Equal(40, Convert.ToInt32(db.Run("SELECT QtyThisRoom FROM SchedulerRoomInventoryXRef WHERE RoomID = 1 AND InventoryID = 1")));
                }
            }
        }

        // Rooms > Copy: the new room gets the source's contact and inventory, and the source keeps its own.
        [Fact]
        public void CopyRoom_BothRoomsKeepTheirLinks()
        {
            using (var db = CreateDatabase())
            {
                db.Run("INSERT INTO SchedulerContact (ContactID, ContactName) VALUES (1, 'Joe Usher')");
                db.Run("INSERT INTO SchedulerInventory (InventoryID, InventoryName, InventoryQuantity) VALUES (1, 'Folding chairs', 100)");
                // Room 1 starts linked to contact 1 and holding 40 chairs; the copy is made from
                // it.
                db.Run("INSERT INTO SchedulerRoomContactXRef (XRefID, RoomID, ContactID) VALUES (1, 1, 1)");
                db.Run("INSERT INTO SchedulerRoomInventoryXRef (XRefID, RoomID, InventoryID, QtyThisRoom) VALUES (1, 1, 1, 40)");
                using (var frm = new frmS_RoomAddEdit((byte)SS_UI.AddEditMode.Copy, 1))
                using (Answer(frm, f => { f.DialogResult = DialogResult.OK; }))
                {
                    frm.Show();
                    Application.DoEvents();
                    // The copy needs its own name before Save.
                    Field<CtlSSTextBox>(frm, "txtRoomName").Text = "Room 101";
                    Field<CtlSSButton>(frm, "btnSave").PerformClick();
                }
                // For each room in name order, its name, contact IDs and quantities are joined
                // with ':' and the rooms with '|'; both must read contact 1 and 40, so the copy
                // did not take the source's links away.
                Assert.Equal("Fellowship Hall:1:40|Room 101:1:40", db.Run("SELECT group_concat(RoomName || ':' || (SELECT group_concat(ContactID) FROM SchedulerRoomContactXRef c WHERE c.RoomID = r.RoomID) || ':' || " +
                    "(SELECT group_concat(QtyThisRoom) FROM SchedulerRoomInventoryXRef i WHERE i.RoomID = r.RoomID), '|') FROM (SELECT * FROM SchedulerRoom ORDER BY RoomName) AS r"));
            }
        }

        // Events > Repeat, same day each month: the new event keeps the template's begin and end times.
        [Fact]
        public void RepeatEventMonthly_KeepsTheEventsTimes()
        {
            using (var db = CreateDatabase())
            {
                // Template event a week ahead, 8:00 to 9:30 on the OLE Automation base date, in
                // room 1 and with its room link.
                db.Run("INSERT INTO SchedulerEvent (EventID, EventName, EventDate, EventBeginTime, EventEndTime, RoomID) VALUES (3, 'Mens breakfast', ?, ?, ?, 1)",
                    DateTime.Today.AddDays(7), new DateTime(1899, 12, 30, 8, 0, 0), new DateTime(1899, 12, 30, 9, 30, 0));
                db.Run("INSERT INTO SchedulerEventRoomXRef (XRefID, EventID, RoomID, DisplayOrder) VALUES (2, 3, 1, 1)");
                using (var frm = new frmS_RepeatEvent(3))
                using (Answer(frm, f => { f.DialogResult = DialogResult.OK; }))
                {
                    frm.Show();
                    Application.DoEvents();
                    // Monthly on the same day, repeated once, so Continue builds one new
                    // occurrence that Save writes.
                    Field<RadioButton>(frm, "rdoSameDayEachMonth").Checked = true;
                    Field<CtlSSTextBox>(frm, "txtPatternNumberOfTimes").Text = "1";
                    Field<CtlSSButton>(frm, "btnContinue").PerformClick();
                    Field<CtlSSButton>(frm, "btnSave").PerformClick();
                }
                // strftime reads back the hour and minute of the new event, any ID but 3, as text.
                Assert.Equal("08:00-09:30", db.Run("SELECT strftime('%H:%M', EventBeginTime) || '-' || strftime('%H:%M', EventEndTime) FROM SchedulerEvent WHERE EventName = 'Mens breakfast' AND EventID <> 3"));
            }
        }

        // Routes > Add: the route dialog opens, takes a rider (pick-up and drop-off asked) and a worker (category
        // asked), and Save writes the route with both; Edit reads it back.
        [Fact]
        public void AddRoute_SavesItsRiderAndWorker()
        {
            using (var db = CreateDatabase())
            {
                // The single contact serves as both rider and driver.
                db.Run("INSERT INTO SchedulerContact (ContactID, ContactName) VALUES (1, 'Joe Usher')");
                using (var frm = new frmS_RouteAddEdit((byte)SS_UI.AddEditMode.Add))
                using (Answer(frm, f =>
                {
                    // Only the pick-up and drop-off dialog gets times and Continue; every other
                    // dialog, such as the worker's category prompt, is closed with OK.
                    if (!(f is frmS_PopUpRoutePickupAndDropoff)) { f.DialogResult = DialogResult.OK; return; }
                    Field<CtlSSTextBox>(f, "txtDropOffTime").Text = "9:00 AM";
                    Field<CtlSSTextBox>(f, "txtPickupTime").Text = "8:00 AM";
                    Field<CtlSSButton>(f, "btnContinue").PerformClick();
                }))
                {
                    frm.Show();
                    Application.DoEvents();
                    Field<CtlSSTextBox>(frm, "txtRouteName").Text = "North";
                    Field<ListBox>(frm, "lboRiders").SelectedIndex = 0;
                    Field<CtlSSButton>(frm, "btnInsertIntoContacts").PerformClick();
                    Field<ListBox>(frm, "lboDrivers").SelectedIndex = 0;
                    Field<CtlSSButton>(frm, "btnInsertIntoDrivers").PerformClick();
                    Field<CtlSSButton>(frm, "btnSave").PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                // The rider row keeps the pick-up text as RouteTime1.
                Assert.Equal(1, Convert.ToInt32(db.Run("SELECT COUNT(*) FROM SchedulerRoute r INNER JOIN SchedulerRouteRiderXRef x ON x.RouteID = r.RouteID WHERE r.RouteName = 'North' AND x.ContactID = 1 AND x.RouteTime1 = '8:00 AM'")));
                Assert.Equal(1, Convert.ToInt32(db.Run("SELECT COUNT(*) FROM SchedulerRoute r INNER JOIN SchedulerRouteWorkerXRef x ON x.RouteID = r.RouteID WHERE r.RouteName = 'North' AND x.ContactID = 1")));
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                using (var clsRoute = new Cls_SchedulerRoute())
                {
                    // Reads the saved route back through the program's own class on an open
                    // connection; it is the only route, so the query returns its one ID.
                    cnn.Open();
                    Assert.True(clsRoute.DB_Read(cnn, Convert.ToInt32(db.Run("SELECT RouteID FROM SchedulerRoute"))));
                    Assert.Equal("North", clsRoute.RouteName);
                }
            }
        }

        // Contacts > Edit of a contact linked to a member shows the member's address, phones and e-mail, read from
        // PersonAndContactSource_vw (PrimaryAddressID, HomePhone1), not the contact row's own.
        [Fact]
        public void EditLinkedContact_ShowsTheMembersAddressPhonesAndEmail()
        {
            using (var db = CreateDatabase())
            {
                // Household 1 points at address 1, whose Phone1 is the home phone the form must
                // show; the person carries the cell phone and e-mail.
                db.Run("INSERT INTO Households (HouseID, HouseholdName, PrimaryAddressID) VALUES (1, 'Smith', 1)");
                db.Run("INSERT INTO Addresses (AddressID, SourceHouseID, Line1, City, State, PostalCode, Phone1) VALUES (1, 1, '12 Oak Street', 'Springfield', 'IL', '62704', '217-555-0101')");
                db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, LastName, FirstName, CellPhone, PersonalEmailAddress) VALUES (1, 1, 1, 'Smith', 'John', '217-555-0199', 'john@example.org')");
                // The contact row holds no address, phones or e-mail of its own, so the values
                // shown can only come from the linked member.
                db.Run("INSERT INTO SchedulerContact (ContactID, PersonID, ContactName) VALUES (1, 1, 'old name')");
                using (var frm = new frmS_ContactAddEdit((byte)SS_UI.AddEditMode.Edit, 1))
                using (Answer(frm, f => { f.DialogResult = DialogResult.OK; }))
                {
                    frm.Show();
                    Application.DoEvents();
                    Assert.Equal("12 Oak Street", Field<CtlSSTextBox>(frm, "txtAddress1").Text);
                    // City, state and postal code are joined with " ," between them.
                    Assert.Equal("Springfield ,IL ,62704", Field<CtlSSTextBox>(frm, "txtCityStatePostal").Text);
                    Assert.Equal("217-555-0101", Field<CtlSSTextBox>(frm, "txtHomePhone").Text);
                    Assert.Equal("217-555-0199", Field<CtlSSTextBox>(frm, "txtCellPhone").Text);
                    Assert.Equal("john@example.org", Field<CtlSSTextBox>(frm, "txtEmail").Text);
                }
            }
        }

        // Contacts > Edit of a contact linked to a member, saved: the contact's own other fields are kept.
        [Fact]
        public void EditLinkedContact_SaveKeepsTheContactsOtherFields()
        {
            using (var db = CreateDatabase())
            {
                db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, LastName, FirstName) VALUES (1, 1, 1, 'Smith', 'John')");
                // UserText1 is set on the contact row only; Save, with nothing changed, must leave
                // it in place.
                db.Run("INSERT INTO SchedulerContact (ContactID, PersonID, ContactName, UserText1) VALUES (1, 1, 'John Smith', 'Usher team')");
                using (var frm = new frmS_ContactAddEdit((byte)SS_UI.AddEditMode.Edit, 1))
                using (Answer(frm, f => { f.DialogResult = DialogResult.OK; }))
                {
                    frm.Show();
                    Application.DoEvents();
                    Field<CtlSSButton>(frm, "btnSave").PerformClick();
                }
                Assert.Equal("Usher team", db.Run("SELECT UserText1 FROM SchedulerContact WHERE ContactID = 1"));
            }
        }

        // Tools / Settings > Customize field names lists the Scheduler's fields a fresh database holds.
        [Fact]
        public void CustomizeFieldNames_ListsTheSchedulerFields()
        {
            using (CreateDatabase())
            using (var frm = new frmSS_Scheduler(0))
            {
                frm.Show();
                Application.DoEvents();
                // Tab index 4 holds the settings; ticking the check box fills the combo with the
                // field-name entries.
                Ctl<CtlSSTabControl>(frm, "tabSS_Scheduler").SelectedIndex = 4;
                Ctl<CheckBox>(frm, "chkSetting_FieldNames").Checked = true;
                var lstNames = Ctl<ComboBox>(frm, "cboSetting_FieldNames").Items.Cast<SS_UI.Cls_UserDefinedField>().Select(u => u.FieldName).ToList();
                frm.Close();
                // Eighteen scheduler field names on a fresh database, two of them checked by name.
                Assert.Equal(18, lstNames.Count);
                Assert.True(lstNames.Contains("ContactText1"), "ContactText1");
                Assert.True(lstNames.Contains("RouteSummaryTotal1"), "RouteSummaryTotal1");
            }
        }

        // Reports > (report) > Print on the screen's own defaults; returns the rows the preview shows.
        private static DataTable RunReport(int intReport, Action<frmSS_Scheduler> setUp = null)
        {
            // Stays null when no preview opens, which the callers assert against.
            DataTable tblPreviewed = null;
            using (var frm = new frmSS_Scheduler(0))
            using (Answer(frm, f =>
            {
                // The preview's private dataset is read and its first table copied before the
                // window closes, so the rows outlive it; every dialog, preview or not, is then
                // closed.
                if (f is frmReportPreview)
                    tblPreviewed = ((DataSet)typeof(frmReportPreview).GetField("mdsReportData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Tables[0].Copy();
                f.Close();
            }))
            {
                frm.Show();
                Application.DoEvents();
                // Tab index 3 holds the reports; DoEvents lets it load its list before a report is
                // selected by index.
                Ctl<CtlSSTabControl>(frm, "tabSS_Scheduler").SelectedIndex = 3;
                Application.DoEvents();
                Ctl<ListBox>(frm, "lboReportsList").SelectedIndex = intReport;
                // Runs after the report is chosen, so it can change that report's options before
                // the run.
                setUp?.Invoke(frm);
                Ctl<CtlSSButton>(frm, "btnReportRun").PerformClick();
                frm.Close();
            }
            return tblPreviewed;
        }

        // Room usage on its default range (today back one year, the later date first) lists last week's event.
        [Fact]
        public void RoomUsageReport_ListsTheEventOnItsDefaultRange()
        {
            using (var db = CreateDatabase())
            {
                // Event 1 moves to a week ago in room 1; event 2 stays in 2099, outside the
                // default range, so exactly one row is expected.
                db.Run("UPDATE SchedulerEvent SET RoomID = 1, EventDate = ? WHERE EventID = 1", DateTime.Today.AddDays(-7));
                DataTable tbl = RunReport(3);
                Assert.NotNull(tbl);
                Assert.Equal("Choir practice", Assert.Single(tbl.Rows.Cast<DataRow>())["EventName"]);
            }
        }

        // The December calendar keeps each day's whole text: the holiday and the event with its time.
        [Fact]
        public void CalendarReport_KeepsEachDaysWholeText()
        {
            using (var db = CreateDatabase())
            {
                // Event 1 moves to day 16 of December this year, the month the report is then set
                // to.
                db.Run("UPDATE SchedulerEvent SET EventDate = ? WHERE EventID = 1", new DateTime(DateTime.Today.Year, 12, 16));
                DataTable tbl = RunReport(0, frm =>
                {
                    var cbo = Ctl<ComboBox>(frm, "cboReportMonth");
                    // Selects the entry whose key is 12 in the month combo; it is passed by ref
                    // because the helper takes it that way.
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cbo, 12);
                });
                Assert.NotNull(tbl);
                // Every cell of every column flattened to text, so the checks below need a cell
                // equal to the whole string, not one merely containing it.
                var lstTexts = tbl.Columns.Cast<DataColumn>().SelectMany(c => tbl.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[c]))).ToList();
                Assert.True(lstTexts.Contains("Christmas Eve"), "Christmas Eve");
                // The 6 PM begin time is written as "6:00p" ahead of the event name.
                Assert.True(lstTexts.Contains("6:00p Choir practice"), "6:00p Choir practice");
            }
        }

        // Inventory > Vehicles > Add: the dialog saves the inventory and vehicle fields the grids and reports show.
        [Fact]
        public void VehicleDialog_SavesTheInventoryAndVehicleFields()
        {
            using (var db = CreateDatabase())
            using (var frm = new frmS_VehicleAddEdit((byte)SS_UI.AddEditMode.Add))
            {
                frm.Show();
                Application.DoEvents();
                Field<TextBox>(frm, "txtName").Text = "Church van";
                Field<TextBox>(frm, "txtVendor").Text = "Fleet Sales";
                // Typed as month/day/year text; the assertion below expects it stored as that day
                // at midnight.
                Field<CtlSSDateBox>(frm, "dteAcquisitionDate").DateBoxText = "3/15/2024";
                Field<NumericUpDown>(frm, "numCurrValuePerItem").Value = 21000.50m;
                // Unchecking In service is expected to be saved as a non-zero NotActive.
                Field<CheckBox>(frm, "chkInService").Checked = false;
                Field<TextBox>(frm, "txtVIN").Text = "1FTBW2CM5LKA00001";
                Field<CheckBox>(frm, "chkCDLRequired").Checked = true;
                ((Button)frm.Controls.Find("btnSave", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // One row must match every field at once; the value compares as 21000.5 and the
                // check boxes as non-zero flags.
                Assert.Equal(1, Convert.ToInt32(db.Run("SELECT COUNT(*) FROM SchedulerInventory WHERE InventoryName = 'Church van' AND IsVehicle <> 0 AND InvVendor = 'Fleet Sales' " +
                    "AND InvAcquisitionDate = '2024-03-15 00:00:00' AND InvCurrValuePerItem = 21000.5 AND NotActive <> 0 AND VehicleVIN = '1FTBW2CM5LKA00001' AND VehicleCDLRequired <> 0")));
            }
        }
    }
}
