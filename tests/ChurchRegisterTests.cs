/*
 * Each test builds its own database with shared helpers from MembershipDialogTests or
 * ReportsJobsTests and opens one register dialog directly. It fills the dialog through its
 * controls, presses its buttons, then reads back the saved rows with SQL or the data handed to the
 * report preview. A WinForms timer closes any error, data-entry or preview window that would
 * otherwise wait for a user.
 */
extern alias ssc;
using System;
using System.Collections.Generic;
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
    // Membership > Church Register: the record dialogs, as the register's Add button opens them.
    public class ChurchRegisterTests
    {
        // Weddings > Add: the wife's residence is filled from the person picked; each person is saved beside own name.
        [Fact]
        public void WeddingAdd_FillsTheResidenceOfThePersonPickedAndSaves()
        {
            string strDb = CreateDatabaseWithHousehold();
            Exec(strDb, "INSERT INTO Addresses (AddressID, SourceHouseID, Line1, City, State, PostalCode) VALUES (1, 1, '12 Oak St', 'Springfield', 'IL', '62701')");
            // Links address 1 to the household as its primary address before the dialog opens.
            Exec(strDb, "UPDATE Households SET PrimaryAddressID = 1");
            bool bError = false;
            using (var tmr = new Timer { Interval = 200 })
            using (var frm = new frmM_CR_Wedding((byte)SS_UI.AddEditMode.Add))
            {
                // An error the dialog reports is closed and remembered, so the test fails rather than waits.
                tmr.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<frmU_ErrorReport>().ToList()) { bError = true; f.Close(); } };
                tmr.Start();
                frm.Show();
                // In the saved row below, Mary is Person2 with the residence and John is Person1,
                // so index 0 of each list is a different person.
                Ctl<ComboBox>(frm, "cboWifeName").SelectedIndex = 0;
                Ctl<ComboBox>(frm, "cboHusbandName").SelectedIndex = 0;
                // A WinForms Timer ticks only while messages are pumped, which any modal window
                // opened by the selection does. So bError is already set here if an error report
                // came up.
                Assert.False(bError);
                // Built as Line1, City, a comma, State and postal code: 12 Oak St + Springfield +
                // , IL + 62701.
                Assert.Equal("12 Oak St Springfield, IL 62701", Ctl<CtlSSTextBox>(frm, "txtWifeResidence").Text);
                Ctl<CtlSSDateBox>(frm, "dteWeddingDate").DateBoxText = "06/15/2020";
                Ctl<CtlSSButton>(frm, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // SQLite's || joins the fields, and substr keeps the yyyy-MM-dd part of the stored
            // EventDate, so 06/15/2020 typed above reads 2020-06-15.
            Assert.Equal("Smith, John|Smith, Mary|1|2|12 Oak St Springfield, IL 62701|2020-06-15", Scalar(strDb, "SELECT PersonName1 || '|' || PersonName2 || '|' || Person1ID || '|' || Person2ID || '|' || PersonResidence2 || '|' || substr(EventDate, 1, 10) FROM ChurchRegisterWedding"));
            File.Delete(strDb);
        }

        // Baptisms > Add: the person picked fills the birth date; a baptism before it is refused, a later one is
        // saved for the person; an all-blank Save writes nothing.
        [Fact]
        public void BaptismAdd_ChecksTheDatesAndSavesForThePersonPicked()
        {
            string strDb = CreateDatabaseWithHousehold();
            Exec(strDb, "UPDATE People SET BirthDate = '2012-02-03 00:00:00' WHERE PersonID = 2");
            // The field is looked up on the base dialog type, because a private field of a base
            // class isn't found through the derived type.
            var fldControls = typeof(frmM_CR_RecordAddEdit).GetField("mdctFields", BindingFlags.NonPublic | BindingFlags.Instance);
            int intErrors = 0;
            using (var tmr = new Timer { Interval = 200 })
            {
                tmr.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<frmU_DataEntryError>().ToList()) { intErrors++; f.Close(); } };
                tmr.Start();
                using (var frm = new frmM_CR_Baptism((byte)SS_UI.AddEditMode.Add))
                {
                    frm.Show();
                    ((ComboBox)typeof(frmM_CR_RecordAddEdit).GetField("cboPeople", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).SelectedIndex = 1;
                    var dctFields = (Dictionary<string, Control>)fldControls.GetValue(frm);
                    Assert.Equal("02/03/2012", ((CtlSSDateBox)dctFields["PersonBirthDate"]).DateBoxText);
                    var btnSave = frm.Controls.OfType<CtlSSButton>().Single(b => b.Text == "&Save");
                    ((CtlSSDateBox)dctFields["EventDate"]).DateBoxText = "01/05/2010";
                    // 01/05/2010 is before the 02/03/2012 birth date, so the save is refused with
                    // one data-entry error, which the timer counts and closes.
                    btnSave.PerformClick();
                    Assert.Equal(1, intErrors);
                    ((CtlSSDateBox)dctFields["EventDate"]).DateBoxText = "05/06/2012";
                    dctFields["Officiant"].Text = "Pastor Ann";
                    btnSave.PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                using (var frm = new frmM_CR_Baptism((byte)SS_UI.AddEditMode.Add))
                {
                    frm.Show();
                    frm.Controls.OfType<CtlSSButton>().Single(b => b.Text == "&Save").PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            }
            // group_concat joins rows with commas. A row whose joined text is NULL, as it is when
            // any field is NULL, is skipped.
            Assert.Equal("Smith, Mary|2|2012-05-06|Pastor Ann", Scalar(strDb, "SELECT group_concat(PersonName || '|' || PersonID || '|' || substr(EventDate, 1, 10) || '|' || Officiant) FROM ChurchRegisterBaptism"));
            File.Delete(strDb);
        }

        // Baptisms > Certificate > Print: the preview holds the baptism's person, date, place and officiant.
        [Fact]
        public void BaptismCertificate_PreviewShowsTheRecord()
        {
            using (new ReportsJobsTests())   // gives the report database setting back
            {
                // RegisterID 2 is the same 2 passed to the certificate dialog below.
                Exec(ReportsJobsTests.CreateDatabaseWithMembers(), "INSERT INTO ChurchRegisterBaptism (RegisterID, PersonID, PersonName, EventDate, Location, Officiant) VALUES (2, 2, 'Smith, Mary', '2012-05-06 00:00:00', 'First Church', 'Pastor Ann')");
                DataTable tblPreviewed = null;
                using (var tmr = new Timer { Interval = 200 })
                using (var frm = new frmRptChRegCertificate((short)SS_Reporting.geGrids_Membership.CR_Baptism, 2))
                {
                    tmr.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.OfType<frmReportPreview>().ToList())
                        {
                            // Copy takes the table out of the preview's DataSet before the form is
                            // closed. If there is no such table, tblPreviewed stays null and the
                            // check below throws.
                            tblPreviewed = ((DataSet)typeof(frmReportPreview).GetField("mdsReportData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Tables["Rpt_ChRegCertificate"]?.Copy();
                            f.Close();
                        }
                    };
                    tmr.Start();
                    frm.Show();
                    frm.Controls.OfType<CtlSSButton>().Single(b => b.Text == "Print").PerformClick();
                }
                DataRow row = Assert.Single(tblPreviewed.Rows.Cast<DataRow>());
                // EventDate comes back as a DateTime and is formatted here so that only the date
                // is compared.
                Assert.Equal("Smith, Mary|2012-05-06|First Church|Pastor Ann", row["PersonName"] + "|" + ((DateTime)row["EventDate"]).ToString("yyyy-MM-dd") + "|" + row["Location"] + "|" + row["Officiant"]);
            }
        }
    }
}
