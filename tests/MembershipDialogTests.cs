/*
 * These tests drive the Membership add and edit dialogs against a temporary database.
 * CreateDatabaseWithHousehold builds that database with a shell script and points the program's
 * static connection string at it, so it has to run before any dialog is constructed. Each test
 * reaches the dialog's private controls by reflection through Ctl, fills them, and presses Save.
 * It then reads the stored row back through Scalar, which opens its own connection. Every test
 * deletes its temporary file at the end.
 */
extern alias ssc;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ssc::System.Data.OleDb;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    // The Membership add/edit dialogs, run as the Membership screen opens them, on a fresh database.
    public class MembershipDialogTests
    {
        // A fresh Staff database made from the schema, with the Smith household (John and Mary).
        internal static string CreateDatabaseWithHousehold()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call gets its own file
            // name.
            string strDb = Path.Combine(Path.GetTempPath(), "membership-" + Guid.NewGuid().ToString("N") + ".mdb");
            // The script is found four directories above the test binary's base directory, so
            // moving the build output breaks this path.
            string strScript = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../002_ShepherdsStaffCentral/Database/create-database.sh");
            // Both paths are quoted so that spaces survive as single bash arguments, and
            // WaitForExit makes sure the file exists before the inserts below run.
            using (Process p = Process.Start(new ProcessStartInfo("bash", "\"" + strScript + "\" \"" + strDb + "\"") { UseShellExecute = false }))
                p.WaitForExit();
            // John gets HouseholdPosition 1 and Mary gets 2, and both belong to HouseID 1.
            Exec(strDb, "INSERT INTO Households (HouseID, HouseholdName) VALUES (1, 'Smith')");
            Exec(strDb, "INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, Sex) VALUES (1, 1, 1, 'John', 'Smith', 'M')");
            Exec(strDb, "INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, Sex) VALUES (2, 1, 2, 'Mary', 'Smith', 'F')");
            // The dialogs read this static value, so setting it here points them at the new file.
            SS_Project.Cls_Project.DbConnString = "Data Source=" + strDb;
            return strDb;
        }

        /// <summary>
        /// Opens a new connection for each statement and disposes it once the statement has run.
        /// </summary>
        internal static void Exec(string strDb, string strSql)
        {
            using (var cnn = new OleDbConnection("Data Source=" + strDb))
            {
                cnn.Open();
                new OleDbCommand(strSql, cnn).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row, so callers join several columns with || to
        /// check them in one comparison.
        /// </summary>
        internal static object Scalar(string strDb, string strSql)
        {
            using (var cnn = new OleDbConnection("Data Source=" + strDb))
            {
                cnn.Open();
                return new OleDbCommand(strSql, cnn).ExecuteScalar();
            }
        }

        /// <summary>
        /// If no private instance field has this name, GetField returns null and the call throws a
        /// NullReferenceException.
        /// </summary>
        internal static T Ctl<T>(Form frm, string strName) =>
            (T)frm.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

        [Fact]
        public void DeathAddEdit_SavesTheDeathForThePersonPicked()
        {
            string strDb = CreateDatabaseWithHousehold();
            using (var frm = new frmM_DeathAddEdit((byte)SS_UI.AddEditMode.Add, (byte)SS_General.DatabaseHHInd.Person))
            {
                frm.Show();
                var cboPerson = Ctl<ComboBox>(frm, "cboPerson");
                // The items are KeyValuePair<int, string>, with names shown as "Last, First".
                Assert.Equal(new[] { "Smith, John", "Smith, Mary" }, new[] { ((KeyValuePair<int, string>)cboPerson.Items[0]).Value, ((KeyValuePair<int, string>)cboPerson.Items[1]).Value });
                // Index 1 is Mary, whose PersonID of 2 is the ID expected below.
                cboPerson.SelectedIndex = 1;
                // The month/day text 03/04/2024 should be stored as 2024-03-04.
                Ctl<CtlSSDateBox>(frm, "dteDate").DateBoxText = "03/04/2024";
                Ctl<CtlSSTextBox>(frm, "txtNameOfDeceased").Text = "Ann Smith";
                Ctl<CtlSSButton>(frm, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // substr keeps the first ten characters, which drops the time of day, and 'P' is the
            // IDType stored for a person.
            Assert.Equal("P|2|Ann Smith|2024-03-04", Scalar(strDb, "SELECT IDType || '|' || ID || '|' || NameOfDeceased || '|' || substr(DateOfDeath, 1, 10) FROM Death"));
            File.Delete(strDb);
        }
        // Volunteers > Add: deleting the compensation's digits with Backspace counts as a change, as Delete does,
        // so the Save image shows and closing asks before the edit is dropped.
        [Fact]
        public void VolunteerPositionAdd_BackspaceInCompensationIsAChange()
        {
            string strDb = CreateDatabaseWithHousehold();
            using (var frm = new frmM_VolunteerManagerAddEdit((byte)SS_UI.AddEditMode.Add))
            {
                frm.Show();
                var txtCompensation = Ctl<CtlSSMoneyTextbox>(frm, "txtCompensation");
                // OnKeyDown is protected, so it is invoked by reflection to feed in a Backspace
                // without a real key press.
                typeof(CtlSSMoneyTextbox).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(txtCompensation, new object[] { new KeyEventArgs(Keys.Back) });
                // ImageIndex 0 is the Save image the test name refers to.
                Assert.Equal(0, Ctl<CtlSSButton>(frm, "btnSave").ImageIndex);
                frm.DialogResult = DialogResult.OK;
            }
            File.Delete(strDb);
        }
        // Individuals > Add: the households offered leave out an archived one; a new household's head is stored.
        [Fact]
        public void PersonHouseholdAdd_AddsThePersonAsHeadOfANewHousehold()
        {
            string strDb = CreateDatabaseWithHousehold();
            // This archived household, with HouseID 9, must be missing from the household list.
            Exec(strDb, "INSERT INTO Households (HouseID, HouseholdName, ArchivalDateTime) VALUES (9, 'Gone', '2024-01-01 00:00:00')");
            using (var frm = new frmM_PersonHouseholdAdd((int)SS_General.DatabaseHHInd.Person, -1, false, true, false))
            {
                frm.Show();
                // "(new household)" comes first, followed only by the current household.
                Assert.Equal(new[] { "(new household)", "Smith" }, Ctl<ComboBox>(frm, "cboHousehold").Items.Cast<SS_Data.SS_KeyValuePair>().Select(kv => kv.Value));
                // The spaces around the name test that the save trims it, since the check below
                // expects plain "Ruth".
                Ctl<TextBox>(frm, "txtFirstName").Text = " Ruth ";
                Ctl<TextBox>(frm, "txtLastName").Text = "Jones";
                ((Button)frm.AcceptButton ?? FindButton(frm, "Save")).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.False(frm.OpenEditWindowAfterCompletion);
                // HouseholdPosition 1 marks the head, and the new household takes the last name
                // Jones as its name.
                Assert.Equal("Jones|1|Ruth|Jones", Scalar(strDb, "SELECT h.HouseholdName || '|' || p.HouseholdPosition || '|' || p.FirstName || '|' || p.LastName FROM People p JOIN Households h ON h.HouseID = p.HouseID WHERE p.PersonID = " + frm.PersonID));
                Assert.Equal(frm.HouseID, Convert.ToInt32(Scalar(strDb, "SELECT HouseID FROM People WHERE PersonID = " + frm.PersonID)));
            }
            File.Delete(strDb);
        }

        // Non-households > Add: the group is stored as a non-household (IDType 1), which the Non-households grid lists.
        [Fact]
        public void PersonHouseholdAdd_NonHousehold_IsStoredAsOne()
        {
            string strDb = CreateDatabaseWithHousehold();
            // The first argument here is the literal 1, where the previous test passes the Person
            // indicator.
            using (var frm = new frmM_PersonHouseholdAdd(1, -1, true, true, false))
            {
                frm.Show();
                Ctl<TextBox>(frm, "txtHouseholdName").Text = "Food Pantry";
                FindButton(frm, "Save").PerformClick();
                // IDType 1 is the value the heading comment gives for a non-household.
                Assert.Equal("Food Pantry|1", Scalar(strDb, "SELECT HouseholdName || '|' || IDType FROM Households WHERE HouseID = " + frm.HouseID));
            }
            File.Delete(strDb);
        }

        /// <summary>
        /// This searches only the form's top-level controls and returns null when no button has the
        /// text, so a caller's PerformClick would then throw.
        /// </summary>
        private static Button FindButton(Form frm, string strText)
        {
            foreach (Control ctl in frm.Controls)
                if (ctl is Button btn && btn.Text == strText) return btn;
            return null;
        }
    }
}
