extern alias ssc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    // The person/household editor on a fresh database holding the Smith household (John the head, Mary his
    // spouse, the household's address with its phone), opened as the Membership screen opens it.
    public class PersonHouseholdEditTests
    {
        static StaffDatabase Smiths()
        {
            var db = new StaffDatabase();
            db.Run("INSERT INTO Addresses (AddressID, SourceHouseID, Line1, City, State, PostalCode, Phone1) VALUES (1, 1, '12 Oak St', 'Springfield', 'IL', '62701', '555-0100')");
            db.Run("INSERT INTO Households (HouseID, HouseholdName, PrimaryAddressID, EmailAddress) VALUES (1, 'Smith', 1, 'smiths@example.org')");
            foreach (string strPerson in new[] { "1, 1, 'John', '555-0111'", "2, 2, 'Mary', '555-0122'" })
                db.Run("INSERT INTO People (PersonID, HouseholdPosition, FirstName, CellPhone, HouseID, LastName, Sex, ChurchParticipation, MembershipCode, GraduationYear, MedicalAllergyNoteID) " +
                       "VALUES (" + strPerson + ", 1, 'Smith', 'M', 'Visitor', 4, 0, 0)");
            return db;
        }

        // Runs the editor's action; an error the editor reports (its error window) fails the test.
        static void Run(Action action)
        {
            var lstErrors = new List<string>();
            using (var tmr = new Timer { Interval = 100 })
            {
                tmr.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmU_ErrorReport).ToList())
                    {
                        lstErrors.Add(string.Join(" ", f.Controls.OfType<Control>().Select(c => c.Text)));
                        f.Close();
                    }
                };
                tmr.Start();
                action();
                Application.DoEvents();
            }
            Assert.Empty(lstErrors);
        }

        static T Ctl<T>(Form frm, string strName) => MembershipDialogTests.Ctl<T>(frm, strName);

        [Fact]
        public void OpenPerson_ShowsTheFieldsFromTheDatabase()
        {
            using (Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(0, 1))
            {
                Run(frm.Show);
                Assert.Equal("John", Ctl<CtlSSTextBox>(frm, "txtPersonPersonalInfoFirstName").Text);
                Assert.Equal("Smith", Ctl<CtlSSTextBox>(frm, "txtPersonPersonalInfoLastName").Text);
                Assert.Equal("555-0111", Ctl<CtlSSTextBox>(frm, "txtPersonContactCellPhone").Text);
                Assert.Equal("555-0100", Ctl<CtlSSTextBox>(frm, "txtPersonContactPrimaryPhone").Text);
                Assert.Equal("Head", Ctl<ComboBox>(frm, "cboPersonPersonalInfoSequence").Text);
            }
        }

        [Fact]
        public void ChangedCellPhone_IsSavedToThePerson()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(0, 2))
            {
                Run(frm.Show);
                Ctl<CtlSSTextBox>(frm, "txtPersonContactCellPhone").Text = "555-0199";
                Run(Ctl<CtlSSButton>(frm, "btnFormSave").PerformClick);
                Assert.Equal("555-0199|555-0111", db.Run("SELECT group_concat(CellPhone, '|') FROM (SELECT CellPhone FROM People ORDER BY PersonID DESC)"));
            }
        }

        [Fact]
        public void ChangedHouseholdAddress_IsSavedToItsAddress()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(1, 1))
            {
                Run(frm.Show);
                Assert.Equal("12 Oak St", Ctl<CtlSSTextBox>(frm, "txtHouseholdAddressAddressLine1").Text);
                Ctl<CtlSSTextBox>(frm, "txtHouseholdAddressAddressLine1").Text = "14 Elm St";
                Run(Ctl<CtlSSButton>(frm, "btnFormSave").PerformClick);
                Assert.Equal("14 Elm St|1", db.Run("SELECT a.Line1 || '|' || h.HouseID FROM Households h JOIN Addresses a ON a.AddressID = h.PrimaryAddressID"));
            }
        }

        // Add person on the editor's bar opens the add dialog on the shown person's household; the person added
        // there joins it and the editor shows the new person.
        [Fact]
        public void AddPerson_JoinsTheShownHousehold()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(0, 1))
            using (var tmrDialog = new Timer { Interval = 100 })
            {
                Run(frm.Show);
                string strWarning = null;
                tmrDialog.Tick += delegate
                {
                    Form frmAdd = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmM_PersonHouseholdAdd && f.Visible);
                    if (frmAdd != null)
                    {
                        Ctl<TextBox>(frmAdd, "txtFirstName").Text = "Ruth";
                        Ctl<TextBox>(frmAdd, "txtLastName").Text = "Smith";
                        frmAdd.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
                    // The new person is loaded and checked: the editor tells what her record still lacks.
                    Form frmWarning = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmU_DataEntryError);
                    if (frmWarning != null) { strWarning = string.Join(" ", frmWarning.Controls.OfType<Control>().Select(c => c.Text)); frmWarning.Close(); }
                };
                tmrDialog.Start();
                Run(Ctl<CtlSSButton>(frm, "btnFormAddNewPerson").PerformClick);
                Assert.Equal("1|4|Ruth", db.Run("SELECT HouseID || '|' || HouseholdPosition || '|' || FirstName FROM People WHERE PersonID = 3"));
                Assert.Equal("Ruth", Ctl<CtlSSTextBox>(frm, "txtPersonPersonalInfoFirstName").Text);
                Assert.StartsWith("This person has no valid church participation", strWarning);
            }
        }
    }
}
