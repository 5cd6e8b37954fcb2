/*
 * Tests that drive the attendance screens of the assembly referenced under the ssc alias, from
 * beginning to end. Each fact builds a throwaway StaffDatabase and seeds it through db.Run or raw
 * OleDb commands. It then opens a real WinForms form, sets its private controls through the Field
 * reflection helper, clicks its buttons, and asserts on grid contents or on the rows left in the
 * database. Modal dialogs raised while a form works are handled by WithDialogs: its timer passes
 * each one to a per-test answer, and any error report counts as a failure.
 * Cls_Project.DbConnString is read only after a StaffDatabase exists, and static settings that
 * forms read are set before those forms are constructed.
 */
extern alias ssc;
using System;
using ssc::System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit runs the facts of one class one after another, which matters here because they share
    /// static project and user settings and Application.OpenForms.
    /// </summary>
    public class AttendanceJobsTests
    {
        /// <summary>
        /// Looks up a non-public instance field on the object's runtime type. A missing name makes
        /// GetField return null and the call throw NullReferenceException, and a wrong T throws
        /// InvalidCastException, so a renamed control shows up as an exception, not a false pass.
        /// </summary>
        private static T Field<T>(object obj, string strName) =>
            (T)obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);

        // A fresh Staff database made from the schema (the INI points at it), with one person and one event.
        private static StaffDatabase CreateDatabase()
        {
            var db = new StaffDatabase();
            // Person 7 and event 3 are the ids the tests later select in combo boxes and filter on
            // in their queries.
            db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, LastName, FirstName) VALUES (7, 1, 1, 'Smith', 'Mary')");
            // Only Type1 is switched on for event 3, which is why the tests tick chkType1 and read
            // the TotalType1 columns.
            db.Run("INSERT INTO Event (EventID, EventName, IsActive, Type1, Type2, Type3, Type4, Type5) VALUES (3, 'Sunday Worship', True, True, False, False, False, False)");
            return db;
        }

        // The attendance screen, opened as the main window opens it, lists the attendance records in its detail grid.
        [Fact]
        public void AttendanceScreen_DetailGridShowsTheRecords()
        {
            using StaffDatabase db = CreateDatabase();
            // Writes the two detail rows straight through a connection instead of through the add
            // form; they differ only in date.
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                new OleDbCommand("INSERT INTO AttendanceDetail (PersonID, EventID, [Date], Type1) VALUES (7, 3, #3/1/2026#, True)", cnn).ExecuteNonQuery();
                new OleDbCommand("INSERT INTO AttendanceDetail (PersonID, EventID, [Date], Type1) VALUES (7, 3, #3/8/2026#, True)", cnn).ExecuteNonQuery();
            }
            // The report database settings and the user's id and attendance access level are
            // statics, so they are set before frmSS_Attendance is constructed below.
            SS_Project.Cls_Project.ReportDbLocation = Path.GetTempPath();
            SS_Project.Cls_Project.ReportDbConnString = SS_Project.Cls_Project.DbConnString;
            SS_UserInfo.Cls_UserDetail.UserID = "MARY";
            SS_UserInfo.Cls_UserDetail.AccessAttendance = SS_UserInfo.Cls_UserDetail.SuperAccess;

            using (var frm = new frmSS_Attendance(0))
            {
                frm.Show();
                // DoEvents lets Load and any queued messages run before controls are read; the
                // same pair of Show and DoEvents recurs in every test.
                Application.DoEvents();
                // Switching to the second tab and pumping messages again means the grid is read
                // only after the tab change has been handled.
                Field<TabControl>(frm, "tabAttendance").SelectedIndex = 1;
                Application.DoEvents();
                // Two rows, one per inserted record; an extra new-row placeholder in the grid
                // would make this three.
                Assert.Equal(2, Field<CtlSSDataGrid>(frm, "grdAttendanceDetail").DataGridViewControl.Rows.Count);
                frm.Close();
            }
        }

        // Adding an attendance record through its add/edit form writes the row for the chosen person (an archived one
        // is not offered), event and date.
        [Fact]
        public void AddAttendanceRecord_SavesTheRow()
        {
            using StaffDatabase db = CreateDatabase();
            // Ann, person 8, shares Mary's household but has an ArchivalDateTime, so the
            // single-item assertion below shows she is left out of the person list.
            db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, LastName, FirstName, ArchivalDateTime) VALUES (8, 1, 2, 'Smith', 'Ann', '2024-01-01 00:00:00')");

            using (var frm = new frmA_AttendanceDetailAddEditCopy(0, (byte)SS_UI.AddEditMode.Add))
            {
                frm.Show();
                Application.DoEvents();
                ComboBox cboPerson = Field<ComboBox>(frm, "cboPersonNames");
                ComboBox cboEvent = Field<ComboBox>(frm, "cboEventNames");
                // Assert.Single fails on zero or several items; Value is the display text in
                // "Last, First" form.
                Assert.Equal("Smith, Mary", Assert.Single(cboPerson.Items.Cast<SS_Data.SS_KeyValuePair>()).Value);
                // Selects the combo item whose key is 7; the helper takes the combo by ref, hence
                // the local variables.
                SS_UI.FindKeyInKeyValuePairComboBox(ref cboPerson, 7);
                SS_UI.FindKeyInKeyValuePairComboBox(ref cboEvent, 3);
                Field<CtlSSDateBox>(frm, "ctlDatebox1").DateBoxText = "3/1/2026";
                Field<CheckBox>(frm, "chkType1").Checked = true;
                // PerformClick runs the save handler synchronously; DialogResult.OK afterwards
                // shows the form accepted the input.
                Field<CtlSSButton>(frm, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }

            // The check uses a new connection after the form is disposed; exactly one row must
            // match person, event and Type1.
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                var cmd = new OleDbCommand("SELECT COUNT(*) FROM AttendanceDetail WHERE PersonID = 7 AND EventID = 3 AND Type1 = True", cnn);
                Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }
        // Editing a record's date through the same form moves its count from the old date's event summary to the new one's.
        [Fact]
        public void EditAttendanceRecordDate_MovesItsCountToTheNewDatesEventSummary()
        {
            using StaffDatabase db = CreateDatabase();
            // First pass adds a record (id 0, Add) dated 3/1; second pass opens record 1 in Edit
            // mode and changes only its date to 3/8. Record 1 is the row the first pass created in
            // the fresh database.
            foreach (var (intRecord, bytMode, strDate) in new[] { (0, SS_UI.AddEditMode.Add, "3/1/2026"), (1, SS_UI.AddEditMode.Edit, "3/8/2026") })
                using (var frm = new frmA_AttendanceDetailAddEditCopy(intRecord, (byte)bytMode))
                {
                    frm.Show();
                    Application.DoEvents();
                    // Only the Add pass chooses person, event and type; the Edit pass keeps
                    // whatever the form shows and changes the date alone.
                    if (bytMode == SS_UI.AddEditMode.Add)
                    {
                        ComboBox cboPerson = Field<ComboBox>(frm, "cboPersonNames"), cboEvent = Field<ComboBox>(frm, "cboEventNames");
                        SS_UI.FindKeyInKeyValuePairComboBox(ref cboPerson, 7);
                        SS_UI.FindKeyInKeyValuePairComboBox(ref cboEvent, 3);
                        Field<CheckBox>(frm, "chkType1").Checked = true;
                    }
                    Field<CtlSSDateBox>(frm, "ctlDatebox1").DateBoxText = strDate;
                    Field<CtlSSButton>(frm, "btnSave").PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            // The 3/1 summary is expected to stay with Total 0, not be removed, while 3/8 gains 1.
            // substr keeps the yyyy-mm-dd part, and the ordered subquery fixes the group_concat
            // order.
            Assert.Equal("2026-03-01 0|2026-03-08 1", db.Run("SELECT group_concat(substr([Date], 1, 10) || ' ' || Total, '|') FROM (SELECT * FROM EventSummary ORDER BY [Date])"));
        }

            // Runs act while a timer hands each dialog it opens to answer; an error report fails the test.
        private static void WithDialogs(Action act, Action<Form> answer)
        {
            bool bError = false;
            // A WinForms Timer ticks on the UI thread's message loop, so Tick only runs while act
            // pumps messages, for example inside a ShowDialog or DoEvents.
            using (var tmr = new Timer { Interval = 150 })
            {
                // Every 150 ms each visible modal form is offered to answer again, so a dialog
                // that answer leaves open is offered on the next tick as well.
                tmr.Tick += (s, e) =>
                {
                    // ToList takes a snapshot because closing forms changes Application.OpenForms
                    // during the loop. Forms opened with Show are not Modal and are left alone.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                        if (f is frmU_ErrorReport) { bError = true; f.Close(); }
                        else try { answer(f); } catch { bError = true; f.Close(); }
                };
                // The timer is started before act so dialogs raised by act's first call are
                // already covered.
                tmr.Start();
                act();
            }
            // The failure is raised here on the test's own call path rather than inside Tick,
            // where an assertion would only reach the message loop.
            Assert.False(bError);
        }

        /// <summary>
        /// Finds a Button among the form's direct Controls whose text, with &amp; mnemonics
        /// removed, matches. First throws if none does, which WithDialogs counts as an error.
        /// </summary>
        private static void Click(Form f, string strText) => f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == strText).PerformClick();

        // A batch of event 3 on 3/1/2026 holding Mary (Worship); John, of her household, is not in it.
        private static StaffDatabase CreateBatch()
        {
            // Builds on CreateDatabase: household 1 named Smith, John as person 8 in it, and batch
            // 1 for event 3 dated 3/1/2026.
            StaffDatabase db = CreateDatabase();
            db.Run("INSERT INTO Households (HouseID, HouseholdName) VALUES (1, 'Smith')");
            db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, LastName, FirstName) VALUES (8, 1, 2, 'Smith', 'John')");
            db.Run("INSERT INTO AttendanceBatch (BatchID, EventID, EventDate, UserID) VALUES (1, 3, '2026-03-01 00:00:00', 'SYSADMIN')");
            // Type1 stores -1 for a tick, the same value the export test later reads back from
            // Attendance.
            db.Run("INSERT INTO Attendance (BatchID, PersonID, Type1) VALUES (1, 7, -1)");
            return db;
        }

        // Advanced batch entry (its batch grid reads a bracketed join) lists the batch's people and the possible attendees.
        [Fact]
        public void AdvancedBatchEntry_ListsTheBatchAndThePossibleAttendees()
        {
            using StaffDatabase db = CreateBatch();
            // The form is opened for batch 1; the dialog answer closes anything modal it raises.
            using (var frm = new frmA_BatchEntryAdvanced(1))
                WithDialogs(() =>
                {
                    frm.Show();
                    Application.DoEvents();
                    DataGridView grdBatch = Field<DataGridView>(frm, "grdAttendeesInBatch"), grdPossible = Field<DataGridView>(frm, "grdPossibleAttendees");
                    // Names are trimmed because the grid's Full Name values may carry padding.
                    Assert.Equal(new[] { "Smith, Mary" }, grdBatch.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Full Name"].Value.ToString().Trim()));
                    Assert.Equal(new[] { "Smith, John" }, grdPossible.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Full Name"].Value.ToString().Trim()));
                    // The Household column comes from the household table joined to the batch's
                    // people.
                    Assert.Equal("Smith", grdBatch.Rows[0].Cells["Household"].Value);
                    // The columns FormatGrids hides stay hidden after the sort the start applies.
                    Assert.Equal(new[] { "Household", "Full Name", "Sunday School Grade", "Age" }, grdPossible.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                    frm.Close();
                }, f => f.Close());
        }

        // Basic batch entry lists the household with Mary ticked and John, who is not in the batch yet, unticked.
        [Fact]
        public void BasicBatchEntry_ListsThePeopleWithTheirTicks()
        {
            using StaffDatabase db = CreateBatch();
            using (var frm = new frmA_BatchEntryBasic(1))
                WithDialogs(() =>
                {
                    frm.Show();
                    Application.DoEvents();
                    // The basic grid puts each household on one row; row 0 is the Smith household,
                    // with Mary in slot 01 and John in slot 02.
                    DataGridViewRow row = Field<DataGridView>(frm, "grdBatchEntry").Rows[0];
                    // A tick is shown as the "✔" character in the Type1 cell of a person in the
                    // batch.
                    Assert.Equal(new object[] { "Smith", "Mary", "✔", "John" }, new[] { "HHName", "PersonFirstName01", "PersonHasType101", "PersonFirstName02" }.Select(c => row.Cells[c].Value));
                    // John's Type1 cell may be DBNull or null; both count as unticked.
                    Assert.True(row.Cells["PersonHasType102"].Value is DBNull || row.Cells["PersonHasType102"].Value == null);
                    // Each name has room inside its cell's padding (Mono draws no text that does not fit whole).
                    DataGridViewCellStyle style = row.Cells["PersonFirstName01"].InheritedStyle;
                    // Measures "Mary" in the cell's inherited font and requires row height and
                    // column width to exceed it plus the padding; the message reports the actual
                    // sizes on failure.
                    Size szText = TextRenderer.MeasureText("Mary", style.Font);
                    Assert.True(row.Height > szText.Height + style.Padding.Vertical && row.Cells["PersonFirstName01"].OwningColumn.Width > szText.Width + style.Padding.Horizontal, row.Height + "x" + row.Cells["PersonFirstName01"].OwningColumn.Width + " for " + szText);
                    frm.Close();
                }, f => f.Close());
        }

        // Basic batch entry marks as visitor the non-member whose participation is a visitor value (Visitor), not the one with none.
        [Fact]
        public void BasicBatchEntry_BlankParticipationIsNoVisitor()
        {
            using StaffDatabase db = CreateBatch();
            // John becomes a Visitor while Mary's ChurchParticipation stays empty, and an empty
            // value must not count as visitor.
            db.Run("UPDATE People SET ChurchParticipation = 'Visitor' WHERE PersonID = 8");
            using (var frm = new frmA_BatchEntryBasic(1))
                WithDialogs(() =>
                {
                    frm.Show();
                    Application.DoEvents();
                    DataGridViewRow row = Field<DataGridView>(frm, "grdBatchEntry").Rows[0];
                    // The IsVisitor cells hold the text "False" and "True", so they are compared
                    // as strings.
                    Assert.Equal(new object[] { "Mary", "False", "John", "True" }, new[] { "PersonFirstName01", "IsVisitor01", "PersonFirstName02", "IsVisitor02" }.Select(c => row.Cells[c].Value));
                    frm.Close();
                }, f => f.Close());
        }

        // A batch exported to a folder is listed when a file of that folder is chosen for import, and imported back.
        [Fact]
        public void BatchExportThenImport_BringsTheBatchBack()
        {
            using StaffDatabase db = CreateBatch();
            // The database is given a DatabaseID from StaffDatabase.Guid32 before anything is
            // exported.
            db.Run("UPDATE Version SET DatabaseID = ?", StaffDatabase.Guid32);
            string strFolder = Path.Combine(db.Dir, "batches");
            // The folder is created first so the folder dialog answer can hand over an existing
            // path.
            Directory.CreateDirectory(strFolder);
            using (var frm = new frmA_BatchImportExport(200))
                WithDialogs(() =>
                {
                    frm.Show();
                    Application.DoEvents();
                    // The first OK runs the export; the folder dialog it opens is given strFolder
                    // by the answer below.
                    Field<CtlSSButton>(frm, "btnOK").PerformClick();
                    // One file must match, named after event 3, the date and batch 1, with the
                    // rest of the name left as a wildcard.
                    Assert.Single(Directory.GetFiles(strFolder, "AttBatch_3_03-01-2026_1_*.CTS.XML"));
                    // Attendance rows are removed before their batch, and both are removed so the
                    // import has to recreate each.
                    db.Run("DELETE FROM Attendance");
                    db.Run("DELETE FROM AttendanceBatch");
                    // Choosing import leads to a file dialog, which the answer points at the
                    // exported file; its batches then fill the checked list.
                    Field<RadioButton>(frm, "rdoActionImport").Checked = true;
                    CheckedListBox lbo = Field<CheckedListBox>(frm, "lboImportBatches");
                    Assert.Equal(1, lbo.Items.Count);
                    lbo.SetItemChecked(0, true);
                    // The second OK imports the one checked batch.
                    Field<CtlSSButton>(frm, "btnOK").PerformClick();
                }, f =>
                {
                    // The folder and file dialogs (Mono's) are given the folder and its file; the export's "open the location?" is answered No.
                    var dlg = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f);
                    if (dlg is FolderBrowserDialog fbd) fbd.SelectedPath = strFolder;
                    // The file's full path is typed into the dialog's editable combo before Open
                    // is clicked.
                    if (dlg is OpenFileDialog) f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Directory.GetFiles(strFolder)[0];
                    Click(f, dlg is FolderBrowserDialog ? "OK" : dlg is OpenFileDialog ? "Open" : "No");
                });
            // A join of the restored tables must give back event 3, the date, person 7 and the -1
            // tick.
            Assert.Equal("3|2026-03-01 00:00:00|7|-1", db.Run("SELECT b.EventID || '|' || b.EventDate || '|' || a.PersonID || '|' || a.Type1 FROM AttendanceBatch AS b INNER JOIN Attendance AS a ON a.BatchID = b.BatchID"));
        }

        // The event form enrolls people through the enrollee window: two people in two events, which the Enrollees grid's view lists.
        [Fact]
        public void EventForm_EnrollsTwoPeopleInTwoEvents()
        {
            using StaffDatabase db = CreateDatabase();
            db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, LastName, FirstName) VALUES (8, 1, 2, 'Smith', 'John')");
            // Event 4 sets only Type1 and IsActive among its flags.
            db.Run("INSERT INTO Event (EventID, EventName, IsActive, Type1) VALUES (4, 'Bible Study', True, True)");
            // Each event is opened in Edit mode in turn and saved after the enrollee window has
            // run.
            foreach (int intEventID in new[] { 3, 4 })
                using (var frm = new frmA_EventAddEditCopy((byte)SS_UI.AddEditMode.Edit, intEventID))
                    WithDialogs(() =>
                    {
                        frm.Show();
                        Application.DoEvents();
                        // The Enrollees button opens frmA_EnrolleeAddWindow modally; WithDialogs
                        // hands it to the answer below, and other dialogs are left open.
                        Field<CtlSSButton>(frm, "btnEnrollees").PerformClick();
                        Field<CtlSSButton>(frm, "btnSave").PerformClick();
                        Assert.Equal(DialogResult.OK, frm.DialogResult);
                    }, f =>
                    {
                        if (f is frmA_EnrolleeAddWindow)
                        {
                            ListBox lbo = Field<CtlSSListBox>(f, "lboPossibleEnrolleeList").ListBoxControl;
                            // Adds the first possible enrollee until the list is empty; the loop
                            // ends only if each click takes the chosen item out of that list.
                            while (lbo.Items.Count > 0)
                            {
                                lbo.SelectedIndex = 0;
                                Field<CtlSSButton>(f, "btnAddOne").PerformClick();
                            }
                            Field<CtlSSButton>(f, "btnContinue").PerformClick();
                        }
                    });
            // Two people in two events give four view rows, sorted by event name and then person
            // name.
            Assert.Equal("Bible Study: Smith, John|Bible Study: Smith, Mary|Sunday Worship: Smith, John|Sunday Worship: Smith, Mary",
                db.Run("SELECT group_concat(EventName || ': ' || PersonName, '|') FROM (SELECT * FROM AttEventEnrolleesGrid_vw ORDER BY EventName, PersonName)"));
            // Event 4's EnrolleeCount must match its two enrollees once it is saved.
            Assert.Equal(2, Convert.ToInt32(db.Run("SELECT EnrolleeCount FROM Event WHERE EventID = 4")));
            // The grid's print and subgroup read each enrollee's PersonID; the roster prints PersonShortName.
            Assert.Equal("7,8", db.Run("SELECT group_concat(PersonID) FROM (SELECT PersonID FROM AttEventEnrolleesGrid_vw WHERE EventID = 4 ORDER BY PersonID)"));
            // PersonShortName is "First Last", the reverse of the grid's "Last, First".
            Assert.Equal("Mary Smith", db.Run("SELECT PersonShortName FROM PersonAndContactSource_vw WHERE PersonID = 7"));
        }

        // By person / event opens on the first event by name.
        [Fact]
        public void ByPersonByEvent_OpensOnTheFirstEvent()
        {
            using StaffDatabase db = CreateDatabase();
            // "Bible Study" sorts before "Sunday Worship", so event 4 must be chosen even though
            // its id is larger.
            db.Run("INSERT INTO Event (EventID, EventName, IsActive, Type1) VALUES (4, 'Bible Study', True, True)");
            using (var frm = new frmSS_Attendance(0))
            {
                frm.Show();
                Application.DoEvents();
                Assert.Equal(4, ((SS_Data.SS_KeyValuePair)Field<ComboBox>(frm, "cboEventByPersonByEvent").SelectedItem).Key);
                frm.Close();
            }
        }
    

        // Fix posting mistakes and Clean up take each record they remove off its event's, person's and year's summaries.
        [Fact]
        public void FixAndCleanUp_TakeTheRecordsOffTheSummaries()
        {
            using StaffDatabase db = CreateDatabase();
            // Three records follow: Mary on 3/1, John on 3/1 and John on 3/8, all for event 3 with
            // Type1.
            db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, LastName, FirstName) VALUES (8, 1, 2, 'Smith', 'John')");
            foreach (var (intPersonID, strDate) in new[] { (7, "3/1/2026"), (8, "3/1/2026"), (8, "3/8/2026") })
                using (var frm = new frmA_AttendanceDetailAddEditCopy(0, (byte)SS_UI.AddEditMode.Add))
                {
                    frm.Show();
                    Application.DoEvents();
                    ComboBox cboPerson = Field<ComboBox>(frm, "cboPersonNames"), cboEvent = Field<ComboBox>(frm, "cboEventNames");
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboPerson, intPersonID);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboEvent, 3);
                    Field<CtlSSDateBox>(frm, "ctlDatebox1").DateBoxText = strDate;
                    Field<CheckBox>(frm, "chkType1").Checked = true;
                    Field<CtlSSButton>(frm, "btnSave").PerformClick();
                }
            // Joins three parts with "|": each person's "id:Total:LastAttendedType1", the event
            // summaries' TotalType1 in date order, and the year's TotalType1.
            string Summaries() => (string)db.Run("SELECT (SELECT group_concat(PersonID || ':' || Total || ':' || ifnull(LastAttendedType1, ''), ',') FROM AttendanceSummary) || '|' || " +
                "(SELECT group_concat(TotalType1, ',') FROM (SELECT TotalType1 FROM EventSummary ORDER BY [Date])) || '|' || (SELECT TotalType1 FROM AttendanceYearSummary)");
            // Mary has 1 record, last on 3/1; John has 2, last on 3/8. The 3/1 summary counts 2
            // and 3/8 counts 1, giving a year total of 3.
            Assert.Equal("7:1:2026-03-01 00:00:00,8:2:2026-03-08 00:00:00|2,1|3", Summaries());

            RemovePostingOfMarch1();
            // After 3/1 is removed, Mary drops to 0 with no last date and John to 1 with 3/8. The
            // 3/1 summary falls to 0, 3/8 keeps 1, and the year keeps 1.
            Assert.Equal("7:0:,8:1:2026-03-08 00:00:00|0,1|1", Summaries());

            // Deleting John leaves his 3/8 detail row without a person, which is the row the
            // clean-up form removes.
            db.Run("DELETE FROM People WHERE PersonID = 8");
            using (var frm = new frmA_CleanUpAttendanceDetailRecords(SS_Project.Cls_Project.DbConnString))
                WithDialogs(() =>
                {
                    frm.Show();
                    Field<CtlSSButton>(frm, "btnCleanUp").PerformClick();
                }, f => f.Close());
            // The person rows stay with zero totals and empty last dates, and the event and year
            // summaries all reach 0.
            Assert.Equal("7:0:,8:0:|0,0|0", Summaries());
            Assert.Equal(0, Convert.ToInt32(db.Run("SELECT COUNT(*) FROM AttendanceDetail")));
        }

        // Reports > intReport, with the options choose sets, > Print: the rows of each table the preview shows.
        private static System.Data.DataRow[] PreviewReport(int intReport, Action<frmSS_Attendance> choose)
        {
            // Stays null if no preview form appears, which is why callers read the result with ?.
            System.Data.DataRow[] arrRows = null;
            using (var frm = new frmSS_Attendance(0))
                WithDialogs(() =>
                {
                    frm.Show();
                    Application.DoEvents();
                    // Index 2 of the main tab control holds the reports list.
                    Field<CtlSSTabControl>(frm, "tabSS_Attendance").SelectedIndex = 2;
                    Application.DoEvents();
                    ListBox lbo = Field<ListBox>(frm, "lboReportsList");
                    // Selects the list item whose key is intReport; First throws if the report is
                    // not listed.
                    lbo.SelectedItem = lbo.Items.Cast<SS_Data.SS_KeyValuePair>().First(i => i.Key == intReport);
                    choose(frm);
                    // Running the report opens the preview modally; the answer below copies its
                    // data before closing it.
                    Field<CtlSSButton>(frm, "btnReportRun").PerformClick();
                    frm.Close();
                }, f =>
                {
                    if (f is frmReportPreview)
                        arrRows = ((System.Data.DataSet)typeof(frmReportPreview).GetField("mdsReportData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Tables
                            .Cast<System.Data.DataTable>().SelectMany(t => t.Rows.Cast<System.Data.DataRow>()).ToArray();
                    // Every dialog is closed, preview or not, so the run call can return.
                    f.Close();
                });
            return arrRows;
        }

        // Reports > Attendance Roster: Generic with Who = Enrollees previews the event's enrollees; Blank form previews the empty form.
        [Fact]
        public void AttendanceRoster_GenericListsTheEnrolleesAndBlankFormNoOne()
        {
            using StaffDatabase db = CreateDatabase();
            db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, LastName, FirstName) VALUES (8, 1, 2, 'Smith', 'John')");
            // Only Mary is enrolled in event 3; John exists but is not, so he must not appear.
            db.Run("INSERT INTO EventEnrollee (EnrolleeID, EventID) VALUES (7, 3)");
            foreach (int intType in new[] { 1, 2 })
            {
                System.Data.DataRow[] arrRows = PreviewReport(203, frm =>
                {
                    ComboBox cboType = Field<ComboBox>(frm, "cboReportFilter1"), cboWho = Field<ComboBox>(frm, "cboReportWho"), cboEvent = Field<ComboBox>(frm, "cboReportRosterEvent");
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboWho, 23);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboType, intType);
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboEvent, 3);
                });
                // Type 1 must preview exactly person 7 and type 2 no rows; a null result fails
                // against either array.
                Assert.Equal(intType == 1 ? new[] { 7 } : new int[0], arrRows?.Select(r => Convert.ToInt32(r["PersonID"])).ToArray());
            }
        }

        // Reports > Attendance Behavior with "Current address": a person with no alternate address has the household's
        // mailing address.
        [Fact]
        public void AttendanceBehavior_CurrentAddressIsTheMailingAddress()
        {
            using StaffDatabase db = CreateDatabase();
            // Household 1 points its MailingAddressID at address 1; Mary has no address of her
            // own.
            db.Run("INSERT INTO Households (HouseID, HouseholdName, MailingAddressID) VALUES (1, 'Smith', 1)");
            db.Run("INSERT INTO Addresses (AddressID, SourceHouseID, Line1, City, State, PostalCode) VALUES (1, 1, '12 Elm Street', 'Springfield', 'IL', '62701')");
            System.Data.DataRow[] arrRows = PreviewReport(200, frm =>
            {
                CheckedListBox lboInclude = Field<CheckedListBox>(frm, "lboReportInclude");
                // Ticks the include item with key 100 before the report runs.
                lboInclude.SetItemChecked(lboInclude.Items.IndexOf(lboInclude.Items.Cast<SS_Data.SS_KeyValuePair>().First(i => i.Key == 100)), true);
            });
            // Only rows from tables with a ContactInfo1 column are read; the address text is
            // Line1, City and State joined by commas, then two spaces before the postal code.
            Assert.Equal(new[] { "12 Elm Street, Springfield, IL  62701" }, arrRows?.Where(r => r.Table.Columns.Contains("ContactInfo1")).Select(r => r["ContactInfo1"].ToString()).ToArray());
        }

        // Tools > Fix attendance posting mistakes: Remove on event 3's posting of 3/1/2026, answered Yes.
        private static void RemovePostingOfMarch1()
        {
            // The form takes the connection string; the removal is confirmed by clicking Yes in
            // whatever dialog it raises.
            using (var frm = new frmA_FixAttendanceMistakes(SS_Project.Cls_Project.DbConnString))
                WithDialogs(() =>
                {
                    frm.Show();
                    Application.DoEvents();
                    ComboBox cboEvent = Field<ComboBox>(frm, "cboEvent");
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboEvent, 3);
                    // The date must match the posted date, 3/1/2026, for that posting to be found.
                    Field<DateTimePicker>(frm, "dtpDate").Value = new DateTime(2026, 3, 1);
                    Field<CtlSSButton>(frm, "btnRemove").PerformClick();
                }, f => Click(f, "Yes"));
        }

        // Advanced batch > Visitors: 7 typed over the 0 is saved; once the batch is posted, Fix > Remove takes its record
        // and those 7 unnamed visitors off the date's event summary.
        [Fact]
        public void BatchVisitors_SavedAsTypedAndRemovedWithThePosting()
        {
            using StaffDatabase db = CreateBatch();
            // The header of batch 1 is read first because the visitor totals form is built from
            // it.
            var clsHeader = new Cls_AttendanceBatchHeader();
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                clsHeader.DB_Read(cnn, 1);
            }
            // Five starting counts of 0, with only type 1 enabled, matching event 3's single
            // enabled type.
            using (var frm = new frmA_BatchAdvancedVisitorTotals(new int[5], new[] { true, false, false, false, false }, clsHeader, 1))
            {
                frm.Show();
                Application.DoEvents();
                // Setting Text rather than Value stands for typing over the 0 shown in the box.
                Field<NumericUpDown[]>(frm, "updnCounts")[0].Text = "7";
                Field<CtlSSButton>(frm, "btnSave").PerformClick();
            }
            // The count lands in the batch row's VisitorCountType1.
            Assert.Equal(7, Convert.ToInt32(db.Run("SELECT VisitorCountType1 FROM AttendanceBatch WHERE BatchID = 1")));

            using (var frm = new frmSS_Attendance(0))
                WithDialogs(() =>
                {
                    frm.Show();
                    Application.DoEvents();
                    using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        // Calls the private PostAttendanceBatch with an open connection and batch
                        // 1, the same path the screen uses to post.
                        typeof(frmSS_Attendance).GetMethod("PostAttendanceBatch", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { cnn, 1 });
                    }
                    frm.Close();
                }, f => f.Close());
            // Worked: Mary's one named record plus the batch's 7 visitors gives TotalType1 8, and
            // TotalType1V is 7.
            Assert.Equal("8|7", db.Run("SELECT TotalType1 || '|' || TotalType1V FROM EventSummary"));

            RemovePostingOfMarch1();
            // Removing the posting must take both the named record and the 7 visitors back off,
            // leaving every total at 0.
            Assert.Equal("0|0|0", db.Run("SELECT TotalType1 || '|' || TotalType1V || '|' || Total FROM EventSummary"));
        }

        // The batches grid's Other visitors is the largest of the batch's five visitor counts: 5, 1, 9, 0, 0 gives 9.
        [Fact]
        public void BatchesGrid_OtherVisitorsIsTheLargestVisitorCount()
        {
            using StaffDatabase db = CreateBatch();
            // Type 3 has the largest count, 9, so that is the expected Other visitors value.
            db.Run("UPDATE AttendanceBatch SET VisitorCountType1 = 5, VisitorCountType2 = 1, VisitorCountType3 = 9, VisitorCountType4 = 0, VisitorCountType5 = 0");
            using (var frm = new frmSS_Attendance(0))
                WithDialogs(() =>
                {
                    frm.Show();
                    Application.DoEvents();
                    // Reads the first batch row of the batches grid, batch 1.
                    Assert.Equal(9, Convert.ToInt32(Field<CtlSSDataGrid>(frm, "grdAttBatch").DataGridViewControl.Rows[0].Cells["OtherVisitors"].Value));
                    frm.Close();
                }, f => f.Close());
        }

        // Copying an event summary and changing a count, but keeping its event and date, is refused: no second summary.
        [Fact]
        public void EventSummaryCopy_WithTheSameEventAndDateIsRefused()
        {
            using StaffDatabase db = CreateDatabase();
            // A summary for event 3 on 3/1 already exists with every count at 5.
            db.Run("INSERT INTO EventSummary (EventSummaryID, EventID, [Date], TotalType1, TotalType1NonV, TotalNonV, Total) VALUES (1, 3, '2026-03-01 00:00:00', 5, 5, 5, 5)");
            // Copy mode of summary 1 starts with its event and date.
            using (var frm = new frmA_EventSummaryByDateAddEditCopy(1, (byte)SS_UI.AddEditMode.Copy))
                WithDialogs(() =>
                {
                    frm.Show();
                    Application.DoEvents();
                    // Only a count changes, so the copy would duplicate event 3 on 3/1.
                    Field<CtlSSTextBox>(frm, "txtOptionalNonV1").Text = "6";
                    // The refusal message is acknowledged with OK by the dialog answer.
                    Field<CtlSSButton>(frm, "btnSave").PerformClick();
                }, f => Click(f, "OK"));
            // Still one summary row, so the save must have written nothing.
            Assert.Equal(1, Convert.ToInt32(db.Run("SELECT COUNT(*) FROM EventSummary")));
        }

        // A fresh database holds the attendance type names, so a rename is read back at the next start, and the visitor definition (Visitor).
        [Fact]
        public void FreshDatabase_KeepsARenamedAttendanceTypeAndDefinesVisitors()
        {
            using StaffDatabase db = new StaffDatabase();
            // The rename is undone in finally, so later tests see the default name even if an
            // assertion here fails.
            try
            {
                // Stores "Youth Group" as the name of attendance type 4 in the database and must
                // report success.
                Assert.True(SS_Project.Cls_Project.UpdateAttendanceTypeName(4, "Youth Group"));
                // The in-memory name is set back to the default, so the name checked below can
                // only come from DB_Read.
                SS_Project.Cls_Project.UDF_AttendanceType4 = "Other 1";
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    Assert.True(SS_Project.Cls_Project.DB_Read(cnn));
                    // A fresh database's visitor definition comes back as an IN clause listing
                    // just 'Visitor'.
                    Assert.Equal("('Visitor')", SS_Project.Cls_Project.GetUserDefinedVisitorsDefinitionINClause(cnn));
                }
                Assert.Equal("Youth Group", SS_Project.Cls_Project.GetAttendanceTypeName(4));
            }
            finally
            {
                // UDF_AttendanceType4 is static and outlives this database, so it is reset here
                // for the tests that follow.
                SS_Project.Cls_Project.UDF_AttendanceType4 = "Other 1";
            }
        }

        // The year summary form saves the non-visitors and visitors (typed over the box's 0) of a type, and their sum as its total.
        [Fact]
        public void YearSummaryForm_SavesNonVisitorsAndVisitors()
        {
            using StaffDatabase db = new StaffDatabase();
            using (var frm = new frmA_YearSummaryAddEditCopy(0, (byte)SS_UI.AddEditMode.Add))
            {
                frm.Show();
                Application.DoEvents();
                // Year 2025 with 120 non-visitors, 15 visitors typed as text, and 52 events, all
                // for type 1.
                Field<NumericUpDown>(frm, "updnYear").Value = 2025;
                Field<NumericUpDown[]>(frm, "updnNonV")[0].Value = 120;
                Field<NumericUpDown[]>(frm, "updnV")[0].Text = "15";
                Field<NumericUpDown[]>(frm, "updnEvents")[0].Value = 52;
                Field<CtlSSButton>(frm, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // Worked: TotalType1 is 120 + 15 = 135, stored beside its two parts and the event
            // count.
            Assert.Equal("135|120|15|52", db.Run("SELECT TotalType1 || '|' || TotalType1NonV || '|' || TotalType1V || '|' || EventsType1 FROM AttendanceYearSummary WHERE [Year] = 2025"));
        }

        // Batches > Add visitor: the caller is handed the new household's id (it selects that household's rows).
        [Fact]
        public void QuickAddVisitor_HandsBackTheNewHousehold()
        {
            using StaffDatabase db = new StaffDatabase();
            using (var frm = new frmU_VisitorQuickAdd())
            {
                frm.Show();
                Field<CtlSSTextBox>(frm, "txtLastName").Text = "Jones";
                Field<CtlSSTextBox>(frm, "txtFirstName").Text = "Ann";
                Field<CtlSSButton>(frm, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // HouseIDAdded must equal the id of the household the form created, found by its
                // name starting with Jones.
                Assert.Equal(Convert.ToInt32(db.Run("SELECT HouseID FROM Households WHERE HouseholdName LIKE 'Jones%'")), frm.HouseIDAdded);
            }
        }

        // Batches > Add visitor with an address: the postal export, Who as it opens (everyone except removed), exports it.
        [Fact]
        public void QuickAddVisitor_AddressIsExportedByThePostalExport()
        {
            using StaffDatabase db = new StaffDatabase();
            using (var frm = new frmU_VisitorQuickAdd())
            {
                frm.Show();
                Field<CtlSSTextBox>(frm, "txtLastName").Text = "Jones";
                Field<CtlSSTextBox>(frm, "txtFirstName").Text = "Ann";
                Field<CtlSSTextBox>(frm, "txtAddress1").Text = "12 Elm Street";
                Field<CtlSSComboList>(frm, "cboCity").ComboBoxText = "Springfield";
                Field<CtlSSTextBox>(frm, "txtState").Text = "IL";
                Field<CtlSSTextBox>(frm, "txtZipCode").Text = "62701";
                Field<CtlSSButton>(frm, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The export file is written inside the database's folder.
            string strFile = Path.Combine(db.Dir, "po.csv");
            using (var frm = new frmU_POExportImport())
            {
                frm.Show();
                // btnExport_Click is invoked directly through reflection with a null sender while
                // WithDialogs answers the dialogs it opens.
                WithDialogs(() => frm.GetType().GetMethod("btnExport_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty }), f =>
                {
                    // Tag marks a dialog as handled, so later ticks skip it while its own close or
                    // save is still pending.
                    if (f.Tag != null) return;
                    f.Tag = 1;
                    // Dialogs other than the file dialog's DialogForm are closed; BeginInvoke
                    // defers the close until Tick has returned.
                    if (f.GetType().Name != "DialogForm") { f.BeginInvoke(new Action(f.Close)); return; }
                    var ctls = new System.Collections.Generic.List<Control>();
                    // Walk collects nested controls too, since the file dialog's combo and buttons
                    // are not its direct children.
                    void Walk(Control c) { foreach (Control x in c.Controls) { ctls.Add(x); Walk(x); } }
                    Walk(f);
                    // Single throws unless exactly one editable combo exists; the path typed there
                    // is where the export is saved.
                    ctls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = strFile;
                    // Save is queued with BeginInvoke like the close above, so it runs after Tick
                    // returns.
                    f.BeginInvoke(new Action(ctls.OfType<Button>().Single(b => b.Text == "Save").PerformClick));
                });
            }
            string strExported = File.ReadAllText(strFile);
            // The exported line must hold the street, an empty second address line and the city as
            // adjacent quoted fields.
            Assert.True(strExported.Contains("\"12 Elm Street\",\"\",\"Springfield\""), strExported);
        }
    }
}
