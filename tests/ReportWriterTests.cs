/*
 * Drives the report writer form against a seeded database. CreateDatabase adds one household of
 * two people, saves the program's report-database settings and points them at an empty temporary
 * file; Dispose puts the saved values back after each test. Tests either build a report through
 * the form's controls or insert a ReportWriterLibrary row directly, then read the result back from
 * the table or from the preview. Windows the form opens modally (the field picker, the preview)
 * are handled by Windows Forms timers, whose ticks run on those windows' message loops, so the
 * click that opened them can return.
 */
extern alias ssc;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;
using static Tests.MembershipDialogTests;

namespace Tests
{
    // The report writer (Reports > Report writer) on a fresh database with John (born 1970) and Mary Smith (1972).
    public class ReportWriterTests : IDisposable
    {
        // The report database is the program's static setting (read once the INI exists): the other tests get theirs back.
        private string mstrReportDbLocation, mstrReportDbConnString;

        /// <summary>
        /// xUnit makes a new instance for each test and disposes it afterwards; every test here
        /// calls CreateDatabase first, so these are the values seen just before it changed them.
        /// </summary>
        public void Dispose()
        {
            SS_Project.Cls_Project.ReportDbLocation = mstrReportDbLocation;
            SS_Project.Cls_Project.ReportDbConnString = mstrReportDbConnString;
        }

        // The INI points at the new database: the program and its audit log find it there.
        private StaffDatabase CreateDatabase()
        {
            var db = new StaffDatabase();
            // Saved only after the StaffDatabase exists, because the settings are read once the
            // INI does.
            mstrReportDbLocation = SS_Project.Cls_Project.ReportDbLocation;
            mstrReportDbConnString = SS_Project.Cls_Project.ReportDbConnString;
            db.Run("INSERT INTO Households (HouseID, HouseholdName) VALUES (1, 'Smith')");
            db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, BirthDate) VALUES (1, 1, 1, 'John', 'Smith', '1970-05-01')");
            db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, BirthDate) VALUES (2, 1, 2, 'Mary', 'Smith', '1972-08-09')");
            // A zero-byte file with a Guid-based name in the temp folder, so no two runs share a
            // work file.
            string strWorkDb = Path.Combine(Path.GetTempPath(), "work-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.WriteAllBytes(strWorkDb, new byte[0]);
            SS_Project.Cls_Project.ReportDbLocation = strWorkDb;
            SS_Project.Cls_Project.ReportDbConnString = SS_Data.BuildAccessMDBConnectionString(strWorkDb);
            return db;
        }

        // Runs one of the form's own handlers or methods, as its controls do.
        private static object Run(Form frm, string strMethod, params object[] args) =>
            frm.GetType().GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, args);

        [Fact]
        public void NewReport_FieldsPickedAndSaved_LoadBackInANewWindow()
        {
            using var db = CreateDatabase();
            using (var frm = new frmR_ReportWriter(0))
            using (var tmrPicker = new Timer { Interval = 100 })
            {
                frm.Show();
                Ctl<CtlSSButton>(frm, "btnAddReport").PerformClick();
                Ctl<CtlSSTextBox>(frm, "txtReportName").Text = "Birthdays";
                // the field list opens on a click in field 1; the user picks the last name there
                tmrPicker.Tick += delegate
                {
                    // Polls every 100 ms until the picker is open; stopping the timer before
                    // accepting keeps later ticks from acting on another window.
                    Form frmPicker = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmU_SelectOption);
                    if (frmPicker == null) return;
                    tmrPicker.Stop();
                    ListBox lbo = ((frmU_SelectOption)frmPicker).ListBoxControl;
                    // Single throws unless exactly one entry carries that text, so the test never
                    // picks a different field by accident.
                    lbo.SelectedItem = lbo.Items.Cast<SS_Data.SS_KeyValuePair>().Single(kvp => kvp.Value == "Contact: Last name");
                    frmPicker.AcceptButton.PerformClick();
                };
                tmrPicker.Start();
                // Calls the click handler by reflection with the form as sender; it returns only
                // after the picker has been answered, which is why the timer was started first.
                Run(frm, "txtField1_Click", frm, EventArgs.Empty);
                Assert.Equal("Last name", Ctl<CtlSSTextBox>(frm, "txtColumnHeading1").Text);
                Ctl<CtlSSButton>(frm, "btnSaveReport").PerformClick();
            }
            // The stored row's name, first field ID and heading are joined with '|'; 102 is the ID
            // the picked field is saved under.
            Assert.Equal("Birthdays|102|Last name", db.Run("SELECT ReportName || '|' || FieldID1 || '|' || ColumnHeading1 FROM ReportWriterLibrary"));

            // A second window, not the one that saved, must show the report, so these values can
            // only come from the stored row.
            using (var frm = new frmR_ReportWriter(0))
            {
                frm.Show();
                Assert.Equal("Birthdays", Ctl<CtlSSTextBox>(frm, "txtReportName").Text);
                Assert.Equal("Last name", Ctl<CtlSSTextBox>(frm, "txtField1").Text);
            }
        }

        [Fact]
        public void SavedReport_PrintedSortedByAge_ShowsItsRowsInThePreview()
        {
            using var db = CreateDatabase();
            db.Run("INSERT INTO ReportWriterLibrary (ReportID, ReportName, ReportWho, FieldID1, FieldID2, ColumnHeading1, SortBy1, ReportLayout) VALUES (1, 'Ages', 0, 101, 301, 'Name', 2, 0)");
            string[] strPrinted = PreviewedDetail().Rows.Cast<DataRow>().Select(r => r["Column1"] + " " + r["Column2"]).ToArray();
            // The second person, born two years later, is younger and comes first, so the rows run
            // from youngest to oldest; Age supplies the expected second column.
            Assert.Equal(new[] { "Mary Smith " + Age(1972, 8, 9), "John Smith " + Age(1970, 5, 1) }, strPrinted);
        }

        [Fact]
        public void AttendanceAndSchoolFields_PrintFromTheirViews_DatesAsTheTextWritten()
        {
            using var db = CreateDatabase();
            DateTime dteLast = new DateTime(DateTime.Today.Year, 1, 4);
            // Attendance is kept per person and year; only person 1 gets a row, with a total of 3
            // and a last-attended day in this year.
            db.Run("INSERT INTO AttendanceSummary (PersonID, [Year], TotalType1, LastAttendedType1) VALUES (1, ?, 3, ?)", DateTime.Today.Year, dteLast);
            db.Run("UPDATE People SET ChurchSchoolGrade = 'Grade 8' WHERE PersonID = 2");
            // name, Worship: last attended, Worship: times attended this year, church school grade
            db.Run("INSERT INTO ReportWriterLibrary (ReportID, ReportName, ReportWho, FieldID1, FieldID2, FieldID3, FieldID4, SortBy1, ReportLayout) VALUES (1, 'Attendance', 0, 101, 600, 630, 405, 0, 0)");
            // Sorted by PersonID here because the report sorts on nothing (SortBy1 0), so the
            // preview's own row order is not what is checked.
            string[] strPrinted = PreviewedDetail().Rows.Cast<DataRow>().OrderBy(r => r["PersonID"]).Select(r => r["Column1"] + "|" + r["Column2"] + "|" + r["Column3"] + "|" + r["Column4"]).ToArray();
            string strDate = dteLast.ToString(SS_UI.GetWindowsShortDatePattern(), System.Globalization.CultureInfo.InvariantCulture);
            // Person 2 has no attendance row, so both attendance columns are empty, and person 1
            // has no grade.
            Assert.Equal(new[] { "John Smith|" + strDate + "|3|", "Mary Smith|||Grade 8" }, strPrinted);
        }

        // The saved report 1 previewed from the report writer: the RW_Detail rows its preview shows, in their order.
        private static DataTable PreviewedDetail()
        {
            DataTable tblPrinted = null;
            using (var frm = new frmR_ReportWriter(0))
            using (var tmrPreview = new Timer { Interval = 100 })
            {
                frm.Show();
                tmrPreview.Tick += delegate
                {
                    // Polls every 100 ms until the preview is open; the Preview click returns only
                    // once the tick closes it below.
                    Form frmPreview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmReportPreview);
                    if (frmPreview == null) return;
                    tmrPreview.Stop();
                    // Walks every nested control, treats each grid's DataSource as a DataView and
                    // keeps the single table named RW_Detail; DefaultView.ToTable copies its rows
                    // in the view's order before the window goes.
                    tblPrinted = Controls(frmPreview).OfType<DataGridView>().Select(g => ((DataView)g.DataSource).Table).Single(t => t.TableName == "RW_Detail").DefaultView.ToTable();
                    frmPreview.Close();
                };
                tmrPreview.Start();
                Ctl<CtlSSButton>(frm, "btnPreview").PerformClick();
            }
            return tblPrinted;
        }

        private static int Age(int intYear, int intMonth, int intDay)
        {
            DateTime dtToday = DateTime.Today;
            // Whole years since the birthday, one less while this year's birthday is still ahead:
            // in a year Y before month 8, day 9 it gives Y − 1972 − 1. A 29 February birthday
            // would throw in other years when the DateTime is built.
            return dtToday.Year - intYear - (dtToday < new DateTime(dtToday.Year, intMonth, intDay) ? 1 : 0);
        }

        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
    }
}
