/*
 * Drives the contributions module's real forms against a throwaway database. Each test instance
 * builds its own file with a shell script, seeds a user, contributors and funds, and signs in. It
 * then opens forms, clicks their buttons and checks both grid contents and table rows. Static
 * connection settings on SS_Project.Cls_Project point forms, reports and this class's helpers at
 * that file. Dialogs and message boxes opened by a click are answered by WinForms timers whose
 * ticks run while the click is still waiting, so a test can fill and save a dialog from inside
 * PerformClick.
 */
extern alias ssc;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ssc::System.Data.OleDb;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    // The Contributions module's jobs through its own forms, on a fresh database made by create-database.sh
    // with a signed-in user, three contributors and two funds.
    public sealed class ContributionsTests : IDisposable
    {
        /// <summary>
        /// A new file name for every instance. xUnit builds a fresh instance for each test, so each
        /// test gets its own database, which Dispose deletes afterwards.
        /// </summary>
        readonly string db = Path.Combine(Path.GetTempPath(), "contrib-" + Guid.NewGuid().ToString("N") + ".mdb");

        /// <summary>
        /// The order matters here: the connection strings must be set before Sql can reach the
        /// file, and the seed rows must exist before SignIn looks up the user.
        /// </summary>
        public ContributionsTests()
        {
            // Walks up one parent directory at a time from the test binaries until it finds the
            // folder holding the database script, so the tests run from any build output depth.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "002_ShepherdsStaffCentral/Database/create-database.sh"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            // Both paths are quoted for bash, and WaitForExit keeps the file from being opened
            // before the script finishes. The exit code is not read, so a failing script surfaces
            // later as a connection or SQL error.
            using (Process p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(root, "002_ShepherdsStaffCentral/Database/create-database.sh") + "\" \"" + db + "\"") { UseShellExecute = false }))
                p.WaitForExit();
            // These three settings are static, so every form and report opened later uses the temp
            // file without being handed a path.
            SS_Project.Cls_Project.DbConnString = "Data Source=" + db;
            SS_Project.Cls_Project.ReportDbLocation = db;
            SS_Project.Cls_Project.ReportDbConnString = "Data Source=" + db;
            // The single ? marker takes EncodePassword's result for the last name and the plain
            // password. The SignIn assert at the end of the constructor shows that this pair is
            // accepted.
            Sql("INSERT INTO UserSecurity (UserID, LastName, FirstName, Password, IsActive, AccessMembership, AccessAttendance, AccessContributions, AccessFinance, AccessScheduler) VALUES ('MARY', 'Smith', 'Mary', ?, True, 32767, 0, 32767, 0, 0)",
                SS_UserInfo.Cls_Login.EncodePassword("Smith", "lamb7"));
            // Three contributors on envelopes 101 to 103 and two active funds are the baseline
            // that most counts are taken against. For example, the contributors grid expects
            // exactly these three rows.
            Sql("INSERT INTO Contributors (ContributorID, EnvelopeNumber, EnvelopeName) VALUES (1, 101, 'Ruth Anderson'), (2, 102, 'Paul Baker'), (3, 103, 'Lydia Carter')");
            Sql("INSERT INTO ContributionFunds (FundID, FundNumber, FundName, IsInactive) VALUES (1, 1, 'General Fund', False), (2, 2, 'Building Fund', False)");
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                // A failed sign-in stops the test here. The signed-in user ID is what later
                // asserts expect to find, for example in the batch header's BeingEditedByUserID.
                Assert.True(SS_UserInfo.Cls_Login.SignIn(cnn, "MARY", "lamb7"));
            }
        }

        public void Dispose() => File.Delete(db);

        void Sql(string sql, params object[] values)
        {
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            using (var cmd = new OleDbCommand(sql, cnn))
            {
                cnn.Open();
                foreach (object v in values) cmd.Parameters.AddWithValue("@v", v);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Searches the whole control tree under parent. Single throws when the name is missing or
        /// repeated, and the cast throws on a control of another type, so each name used must be
        /// unique in its form.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        /// <summary>
        /// Looks at the grid's direct children and one level below them, and returns the first
        /// button whose text matches exactly. First throws when no such button exists.
        /// </summary>
        static Button GridButton(CtlSSDataGrid grd, string strText) => grd.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).OfType<Button>().First(b => b.Text == strText);

        /// <summary>
        /// The combo's items must be KeyValuePair&lt;int, string&gt;. Assigning the matching
        /// instance selects it as a user would, and a missing key throws.
        /// </summary>
        static void Choose(ComboBox cbo, int intKey) => cbo.SelectedItem = cbo.Items.Cast<System.Collections.Generic.KeyValuePair<int, string>>().First(kvp => kvp.Key == intKey);

        // Runs fnDialog on the first open form of type T (a dialog the click opens) and clicks the grid's button.
        static void WithDialog<T>(Button btn, Action<T> fnDialog) where T : Form
        {
            // A WinForms timer ticks on the UI thread through the message loop. When the click
            // shows its dialog modally, the dialog's own loop keeps delivering these ticks, so
            // fnDialog runs while PerformClick is still waiting. The using block disposes the
            // timer once the click returns.
            using (var tmr = new Timer { Interval = 100 })
            {
                tmr.Tick += delegate
                {
                    T frmDialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                    // Ticks that come before the dialog exists do nothing. The timer is stopped
                    // before fnDialog runs, so a slow handler is not entered a second time.
                    if (frmDialog == null) return;
                    tmr.Stop();
                    fnDialog(frmDialog);
                };
                tmr.Start();
                btn.PerformClick();
            }
        }

        // Answers each message box as a user would (strButton, else OK) and keeps its text.
        static Timer Answering(string strButton, System.Collections.Generic.List<string> lstSeen)
        {
            // Unlike WithDialog, this timer is returned still running and is not stopped here. It
            // answers every message box until the caller disposes it, which the tests do with a
            // using statement.
            var tmr = new Timer { Interval = 100 };
            tmr.Tick += delegate
            {
                // The matches are copied to a list first, because clicking a button closes the box
                // and changes OpenForms while the loop is running.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The message text and the button array are private fields of the message-box
                    // form, read by reflection.
                    lstSeen.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                    // Ampersands are stripped before comparing, so a mnemonic caption such as
                    // "&Yes" matches "Yes". When nothing matches, the first non-null button is
                    // pressed, which answers an OK-only box.
                    Button[] abtn = (Button[])f.GetType().GetField("buttons", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                    (abtn.FirstOrDefault(b => b != null && b.Text.Replace("&", "") == strButton) ?? abtn.First(b => b != null)).PerformClick();
                }
            };
            tmr.Start();
            return tmr;
        }

        /// <summary>
        /// Setting CurrentCell moves the grid's current row, which the grid's Edit and Copy buttons
        /// then act on. Equals compares boxed values, so the type must match the cell's. Amounts
        /// are doubles, which is why the copy test passes 50.0 and not 50.
        /// </summary>
        static void SelectRow(CtlSSDataGrid grd, string strColumn, object value)
        {
            DataGridView dgv = grd.DataGridViewControl;
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[strColumn].Value, value)).Cells[strColumn];
        }

        /// <summary>
        /// Returns the first column of the first row as an object, so asserts compare against the
        /// database's own types: 25.0 as a double for an amount, 2 as an int for an ID. Counts are
        /// passed through Convert.ToInt64 before comparing.
        /// </summary>
        object Scalar(string sql)
        {
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            using (var cmd = new OleDbCommand(sql, cnn))
            {
                cnn.Open();
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void ContributorsTab_ListsTheDatabasesContributors()
        {
            // The tab is chosen by index, and DoEvents runs the messages queued by that change
            // before the grid is read. The names must come back in envelope order 101, 102, 103.
            using (var frm = new frmSS_Contributions(0))
            {
                frm.Show();
                Find<TabControl>(frm, "tabGiving").SelectedIndex = 2;
                Application.DoEvents();

                DataGridView dgv = Find<CtlSSDataGrid>(frm, "grdContributors").DataGridViewControl;
                Assert.Equal(new[] { "Ruth Anderson", "Paul Baker", "Lydia Carter" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["EnvelopeName"].Value.ToString()));
            }
        }

        [Fact]
        public void PledgesTab_AddedPledgeIsSavedAndListed()
        {
            using (var frm = new frmSS_Contributions(0))
            using (var tmrDialog = new Timer { Interval = 100 })
            {
                frm.Show();
                Find<TabControl>(frm, "tabGiving").SelectedIndex = 3;
                Application.DoEvents();
                // The pledge is entered in the pledge dialog as a user would: envelope 101, General Fund, 300.
                tmrDialog.Tick += delegate
                {
                    Form frmPledge = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmC_PledgeAddEdit);
                    if (frmPledge == null) return;
                    tmrDialog.Stop();
                    foreach (ComboBox cbo in frmPledge.Controls.OfType<ComboBox>()) cbo.SelectedIndex = 0;
                    // Takes the first text box in the dialog's control collection as the amount,
                    // so this depends on the dialog's control order.
                    frmPledge.Controls.OfType<TextBox>().First().Text = "300";
                    frmPledge.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                };
                tmrDialog.Start();
                var grdPledges = Find<CtlSSDataGrid>(frm, "grdPledges");
                // Add blocks while the pledge dialog is open. The tick fills and saves the dialog
                // inside that wait, so the grid has already refreshed when the asserts run.
                grdPledges.Button_Add.PerformClick();

                // A single row shows that the table started empty and the save wrote exactly one
                // pledge. Its name belongs to contributor 1, the first combo item.
                Assert.Equal(1, grdPledges.DataGridViewControl.Rows.Count);
                Assert.Equal("Ruth Anderson", grdPledges.DataGridViewControl.Rows[0].Cells["EnvelopeName"].Value.ToString());
            }
        }

        [Fact]
        public void OfferingBatch_EnteredOfferingIsTotalledAndSaved()
        {
            // The header must exist before the entry form opens on batch 7.
            Sql("INSERT INTO ContribBatchHeader (BatchID, BatchNumber, BatchDate) VALUES (7, 'B-7', #12/13/2026#)");
            // The totals form stays open next to the entry form. Its labels are read after the
            // pop-up saves, so adding a line has to update a totals window that is already
            // showing.
            using (var frmBatch = new frmC_OfferingBatchEntry(1, 7))
            using (var frmTotals = new frmC_OfferingBatchTotals(true))
            using (var tmrPopUp = new Timer { Interval = 100 })
            {
                frmBatch.Show();
                frmTotals.Show();
                // The offering is entered in the batch's pop-up, as a user would: envelope 102, Building Fund, 40.00.
                tmrPopUp.Tick += delegate
                {
                    Form frmPopUp = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmC_PopUpOfferingBatchEntry);
                    if (frmPopUp == null) return;
                    tmrPopUp.Stop();
                    foreach (string strCombo in new[] { "cboContributor", "cboFund" })
                    {
                        ComboBox cbo = Find<ComboBox>(frmPopUp, strCombo);
                        // Key 2 in both combos picks contributor 2 and fund 2.
                        cbo.SelectedItem = cbo.Items.Cast<System.Collections.Generic.KeyValuePair<int, string>>().First(kvp => kvp.Key == 2);
                    }
                    Find<CtlSSMoneyTextbox>(frmPopUp, "txtAmount").SetAmountFromDecimal(40m);
                    Find<Button>(frmPopUp, "btnSave").PerformClick();
                };
                tmrPopUp.Start();
                frmBatch.grdOfferings.Button_Add.PerformClick();

                // Each label holds a caption and a value on two lines. The one 40.00 line gives
                // $40.00 and a count of one fund.
                Assert.Equal("Total offering:" + Environment.NewLine + "$40.00", Find<Label>(frmTotals, "lblTotalOffering").Text);
                Assert.Equal("Number of funds:" + Environment.NewLine + "1", Find<Label>(frmTotals, "lblNumberOfFunds").Text);
                // SaveBatch must report success. The detail table is then read back after both
                // forms are disposed.
                Assert.True(frmBatch.SaveBatch());
            }
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            using (var cmd = new OleDbCommand("SELECT ContributorID, FundID, GivingAmount FROM ContribBatchDetail WHERE BatchID = 7", cnn))
            {
                cnn.Open();
                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    Assert.True(rdr.Read());
                    // IDs come back as ints and the amount as a double, so the array compares 2, 2
                    // and 40.0. The second Read must fail, which shows that only one detail row
                    // was written.
                    Assert.Equal(new object[] { 2, 2, 40.0 }, new[] { rdr[0], rdr[1], rdr[2] });
                    Assert.False(rdr.Read());
                }
            }
        }

        [Fact]
        public void ContributorsTab_AddedCoupleIsListedAsShared()
        {
            // The two people in this household are the choices that keys 1 and 2 select in the add
            // dialog. The asserted envelope name is built from them.
            Sql("INSERT INTO Households (HouseID, HouseholdName) VALUES (1, 'Smith')");
            Sql("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName) VALUES (1, 1, 1, 'John', 'Smith'), (2, 1, 2, 'Jane', 'Smith')");
            using (var frm = new frmSS_Contributions(0))
            {
                frm.Show();
                Find<TabControl>(frm, "tabGiving").SelectedIndex = 2;
                Application.DoEvents();
                var grdContributors = Find<CtlSSDataGrid>(frm, "grdContributors");
                // John and Jane Smith on envelope 104, as a user enters them in the add dialog.
                WithDialog<frmC_ContributorAdd>(GridButton(grdContributors, "Add"), frmAdd =>
                {
                    Find<TextBox>(frmAdd, "txtCurrentEnvelopeNumber").Text = "104";
                    Find<TextBox>(frmAdd, "txtUpcomingEnvelopeNumber").Text = "104";
                    Choose(Find<ComboBox>(frmAdd, "cboContributor1"), 1);
                    Choose(Find<ComboBox>(frmAdd, "cboContributor2"), 2);
                    Find<Button>(frmAdd, "btnSave").PerformClick();
                });

                // The new row is found by the int envelope number 104. Its name is expected as the
                // last name followed by both first names, and IsShared must be true. Row 0 is an
                // original single contributor and stays unshared.
                DataGridViewRow row = grdContributors.DataGridViewControl.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["EnvelopeNumber"].Value, 104));
                Assert.Equal("Smith, John and Jane", row.Cells["EnvelopeName"].Value);
                Assert.Equal(true, row.Cells["IsShared"].Value);
                Assert.Equal(false, grdContributors.DataGridViewControl.Rows[0].Cells["IsShared"].Value);
            }
        }

        [Fact]
        public void OfferingsTab_AddedOfferingIsSavedAndEditOpensTheChosenOne()
        {
            // Offering 5, for contributor 3 on fund 2, gives Edit an existing row to find. After
            // Add the grid must hold two rows.
            Sql("INSERT INTO Contributions (ContributionID, ContributorID, FundID, ContributionDate, ContributionMonth, ContributionYear, ContributionAmount) VALUES (5, 3, 2, #3/1/2026#, 3, 2026, 10)");
            using (var frm = new frmSS_Contributions(0))
            {
                frm.Show();
                Find<TabControl>(frm, "tabGiving").SelectedIndex = 4;
                Application.DoEvents();
                var grdOfferings = Find<CtlSSDataGrid>(frm, "grdOfferings");
                // Paul Baker gives 25.00 to the General Fund on 3/8/2026.
                WithDialog<frmC_OfferingDetailAddEdit>(GridButton(grdOfferings, "Add"), frmAdd =>
                {
                    Choose(Find<ComboBox>(frmAdd, "cboContributionRecordFor"), 2);
                    Choose(Find<ComboBox>(frmAdd, "cboFund"), 1);
                    Find<CtlSSMoneyTextbox>(frmAdd, "txtAmount").SetAmountFromDecimal(25m);
                    Find<CtlSSDateBox>(frmAdd, "dteDate").DateBoxText = "3/8/2026";
                    Find<Button>(frmAdd, "btnSave").PerformClick();
                });
                Assert.Equal(2, grdOfferings.DataGridViewControl.Rows.Count);
                // The added offering is located by contributor, fund, year and month, because the
                // test does not set its ContributionID.
                Assert.Equal(25.0, Scalar("SELECT ContributionAmount FROM Contributions WHERE ContributorID = 2 AND FundID = 1 AND ContributionYear = 2026 AND ContributionMonth = 3"));

                // Lydia Carter's offering is chosen and edited to 12.00.
                SelectRow(grdOfferings, "EnvelopeName", "Lydia Carter");
                string strContributor = null;
                // Edit opens whichever row SelectRow made current. The combo text is captured so a
                // failing assert can show which offering the dialog actually loaded.
                WithDialog<frmC_OfferingDetailAddEdit>(GridButton(grdOfferings, "Edit"), frmEdit =>
                {
                    strContributor = Find<ComboBox>(frmEdit, "cboContributionRecordFor").Text;
                    Find<CtlSSMoneyTextbox>(frmEdit, "txtAmount").SetAmountFromDecimal(12m);
                    Find<Button>(frmEdit, "btnSave").PerformClick();
                });
                Assert.True(strContributor?.Contains("Lydia Carter") == true, strContributor);
                // Only the chosen row changes: ID 5 goes from 10 to 12, while the added 25 stays
                // as it was.
                Assert.Equal(12.0, Scalar("SELECT ContributionAmount FROM Contributions WHERE ContributionID = 5"));
                Assert.Equal(25.0, Scalar("SELECT ContributionAmount FROM Contributions WHERE ContributorID = 2"));
                // The Pledge? check box has a True/False to show (Jet gives IIF(..., True, False) as an integer).
                Assert.Equal(false, grdOfferings.DataGridViewControl.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["ContributionID"].Value, 5)).Cells["PledgeFlag"].Value);
            }
        }

        [Fact]
        public void RecurrentOfferingsTab_EditSavesTheChosenOffering()
        {
            // Both recurrent offerings share one frequency and date range. Editing offering 2 must
            // leave offering 1's fund amount at 20.
            Sql("INSERT INTO ContribRecurrentOfferings (RecurrentOfferingID, ContributorID, TotalAmount, FrequencyID, BeginDate, EndDate, FundID1, FundAmount1) VALUES (1, 1, 20, 20, #1/1/2026#, #12/31/2026#, 1, 20), (2, 3, 15, 20, #1/1/2026#, #12/31/2026#, 2, 15)");
            using (var frm = new frmSS_Contributions(0))
            {
                frm.Show();
                Find<TabControl>(frm, "tabGiving").SelectedIndex = 6;
                Application.DoEvents();
                var grdRecurrent = Find<CtlSSDataGrid>(frm, "grdRecurrentOfferings");
                SelectRow(grdRecurrent, "EnvelopeName", "Lydia Carter");
                string strContributor = null;
                WithDialog<frmC_RecurrentOfferingAddEdit>(GridButton(grdRecurrent, "Edit"), frmEdit =>
                {
                    strContributor = Find<ComboBox>(frmEdit, "cboRecurrentOfferingFor").Text;
                    Find<CtlSSMoneyTextbox>(frmEdit, "txtAmount1").SetAmountFromDecimal(30m);
                    Find<Button>(frmEdit, "btnSave").PerformClick();
                });

                Assert.True(strContributor?.Contains("Lydia Carter") == true, strContributor);
                // With only fund 1 used, setting its amount to 30 is expected to bring TotalAmount
                // to 30 as well, so the saved total follows the fund amounts.
                Assert.Equal(30.0, Scalar("SELECT TotalAmount FROM ContribRecurrentOfferings WHERE RecurrentOfferingID = 2"));
                Assert.Equal(20.0, Scalar("SELECT FundAmount1 FROM ContribRecurrentOfferings WHERE RecurrentOfferingID = 1"));
                Assert.Equal("Monthly on the 1st", grdRecurrent.DataGridViewControl.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["EnvelopeName"].Value, "Lydia Carter")).Cells["FrequencyDisplayText"].Value);
            }
        }

        [Fact]
        public void ContributorWindow_ShowsTheContributorsGivingSavesWhatItEditsAndLetsAnotherOpen()
        {
            Sql("INSERT INTO Households (HouseID, HouseholdName) VALUES (1, 'Smith')");
            Sql("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName) VALUES (1, 1, 1, 'John', 'Smith'), (2, 1, 2, 'Jane', 'Smith')");
            // Contributor 4 is the couple's shared envelope. Its pledge, one offering on that
            // pledge and one gift in kind give each grid in the window exactly one row.
            // Contributor 1's 5.00 must not appear.
            Sql("INSERT INTO Contributors (ContributorID, EnvelopeNumber, EnvelopeName, Person1ID, Person2ID) VALUES (4, 104, 'Smith, John and Jane', 1, 2)");
            Sql("INSERT INTO ContribPledges (PledgeID, ContributorID, FundID, PledgeAmount, FrequencyID, BeginDate, EndDate) VALUES (1, 4, 1, 600, 70, #1/1/2026#, #12/31/2026#)");
            Sql("INSERT INTO Contributions (ContributionID, ContributorID, FundID, PledgeID, ContributionDate, ContributionMonth, ContributionYear, ContributionAmount) VALUES (1, 4, 1, 1, #2/1/2026#, 2, 2026, 50), (2, 1, 1, 0, #2/1/2026#, 2, 2026, 5)");
            Sql("INSERT INTO ContribGiftInKind (GIK_ID, ContributorID, GIK_Date, GIK_Description, PledgeValue) VALUES (1, 4, #2/2/2026#, 'Hymnals', 80)");
            // The main window is created only to hold the flag that lets one contributor window
            // open at a time. The flag starts true, as if a window were open, and closing the
            // details window must clear it.
            using (var frmMain = new frmMDI_Central("", "", 0) { mbFormContributorDetailsOpen = true })
            {
                // Kept out of a using block, because Close disposes a form that was shown
                // modelessly.
                var frm = new frmC_ContributorDetails(4);
                frm.Show();
                Application.DoEvents();
                DataGridViewRow rowPledge = Find<CtlSSDataGrid>(frm, "grdPledges").DataGridViewControl.Rows.Cast<DataGridViewRow>().Single();
                // GivenToDate is 50 because the only contribution carrying PledgeID 1 is 50.00.
                // The frequency cell holds display text, not the stored ID.
                Assert.Equal(new object[] { "General Fund", 600.0, "Annually", 50.0 }, new[] { rowPledge.Cells["FundName"].Value, rowPledge.Cells["PledgeAmount"].Value, rowPledge.Cells["FrequencyID"].Value, rowPledge.Cells["GivenToDate"].Value });
                Assert.Equal(50.0, Find<CtlSSDataGrid>(frm, "grdOfferings").DataGridViewControl.Rows.Cast<DataGridViewRow>().Single().Cells["Amount"].Value);
                Assert.Equal("Hymnals", Find<CtlSSDataGrid>(frm, "grdGiftsInKind").DataGridViewControl.Rows.Cast<DataGridViewRow>().Single().Cells["GIK_Description"].Value);

                Find<TextBox>(frm, "txtContributorInfoCustomerStatementName").Text = "The Smith Family";
                // Save must write the edited statement name to StatementNameOverride and still
                // keep Person2ID at 2, so the couple's second person stays linked.
                Find<Button>(frm, "btnFormSave").PerformClick();
                Assert.Equal("The Smith Family", Scalar("SELECT StatementNameOverride FROM Contributors WHERE ContributorID = 4"));
                Assert.Equal(2, Scalar("SELECT Person2ID FROM Contributors WHERE ContributorID = 4"));

                frm.Close();
                Assert.False(frmMain.mbFormContributorDetailsOpen);
            }
        }

        // The contributor window's Totals give the contributor's giving by year, newest first; its offerings' Electronic?
        // is ticked for the giving that came in online (WebTools 3, EOI 4, Vanco 5), not for what was entered by hand.
        [Fact]
        public void ContributorWindow_TotalsGiveTheYearsGivingAndElectronicMarksOnlineGiving()
        {
            // Worked: contributor 4's later-year gifts are 100 + 100 + 12.5 = 212.5, and its
            // earlier-year gift is 30; these make the two Totals rows. Contributor 1's 7.00
            // belongs to someone else and reaches neither grid.
            Sql("INSERT INTO Households (HouseID, HouseholdName) VALUES (1, 'Smith')");
            Sql("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName) VALUES (1, 1, 1, 'John', 'Smith')");
            Sql("INSERT INTO Contributors (ContributorID, EnvelopeNumber, EnvelopeName, Person1ID) VALUES (4, 104, 'Smith, John', 1)");
            Sql("INSERT INTO Contributions (ContributorID, FundID, ContributionDate, ContributionMonth, ContributionYear, ContributionAmount, SourceType) VALUES " +
                "(4, 1, #3/1/2026#, 3, 2026, 100, 5), (4, 2, #4/5/2026#, 4, 2026, 100, 3), (4, 1, #5/3/2026#, 5, 2026, 12.5, 2), (4, 1, #6/1/2025#, 6, 2025, 30, 1), (1, 1, #6/1/2026#, 6, 2026, 7, 4)");
            using (var frmMain = new frmMDI_Central("", "", 0) { mbFormContributorDetailsOpen = true })
            {
                var frm = new frmC_ContributorDetails(4);
                frm.Show();
                Application.DoEvents();
                Assert.Equal("2026 212.5|2025 30", string.Join("|", Find<CtlSSDataGrid>(frm, "grdTotals").DataGridViewControl.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Year"].Value + " " + r.Cells["TotalGiven"].Value)));
                // Offerings are listed newest first. 12.5 has SourceType 2 and is unticked, the
                // two 100s (SourceType 3 and 5) are ticked, and the earlier year's 30 (SourceType
                // 1) is unticked.
                Assert.Equal("12.5 False|100 True|100 True|30 False", string.Join("|", Find<CtlSSDataGrid>(frm, "grdOfferings").DataGridViewControl.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Amount"].Value + " " + r.Cells["ElectronicOffering"].Value)));
                frm.Close();
            }
        }

        // Summaries > By year and month counts each year's contributors once, and those who gave on a pledge.
        [Fact]
        public void ByYearMonthSummary_CountsTheYearsDistinctContributors()
        {
            // Worked: the later year has contributors 1 and 2, so Total given is 2 even though
            // contributor 1 gives three times. Only contributor 1 gives on pledge 1, so From
            // pledges is 1. The asserted Not from pledges equals Total given minus From pledges in
            // both years: 2 − 1 and 1 − 0.
            Sql("INSERT INTO Contributions (ContributorID, PledgeID, FundID, ContributionDate, ContributionMonth, ContributionYear, ContributionAmount) VALUES " +
                "(1, 1, 1, #3/1/2026#, 3, 2026, 50), (1, 1, 1, #4/5/2026#, 4, 2026, 50), (1, 0, 2, #5/3/2026#, 5, 2026, 20), (2, 0, 1, #5/3/2026#, 5, 2026, 10), (3, 0, 1, #6/1/2025#, 6, 2025, 30)");
            using (var frm = new frmSS_Contributions(0))
            {
                frm.Show();
                // Both tab controls are set, the outer one and then the inner one, before DoEvents
                // lets the summary load.
                Find<TabControl>(frm, "tabSS_Contributions").SelectedIndex = 1;
                Find<TabControl>(frm, "tabSummaries").SelectedIndex = 4;
                Application.DoEvents();
                Assert.Equal("2026 Total given 2|2026 Not from pledges 1|2026 From pledges 1|2025 Total given 1|2025 Not from pledges 1|2025 From pledges 0",
                    string.Join("|", Find<CtlSSDataGrid>(frm, "grdByYearMonth").DataGridViewControl.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ContribYear"].Value + " " + r.Cells["SummaryType"].Value + " " + r.Cells["ContributorCount"].Value)));
            }
        }

        // Summaries > By fund and year (across) counts this year's contributors in its first (current year) column.
        [Fact]
        public void ByFundYearAcrossSummary_CountsThisYearsContributorsInTheFirstColumn()
        {
            // The gift dates are built from today's year, so the first column holds contributors 1
            // and 2 and the second holds contributor 3 from the year before, whatever year the
            // test runs in.
            int intYear = DateTime.Today.Year;
            Sql("INSERT INTO Contributions (ContributorID, PledgeID, FundID, ContributionDate, ContributionMonth, ContributionYear, ContributionAmount) VALUES " +
                "(1, 0, 1, ?, 1, ?, 50), (2, 0, 1, ?, 1, ?, 10), (3, 0, 1, ?, 1, ?, 30)",
                new DateTime(intYear, 1, 4), intYear, new DateTime(intYear, 1, 4), intYear, new DateTime(intYear - 1, 1, 5), intYear - 1);
            using (var frm = new frmSS_Contributions(0))
            {
                frm.Show();
                Find<TabControl>(frm, "tabSS_Contributions").SelectedIndex = 1;
                Find<TabControl>(frm, "tabSummaries").SelectedIndex = 1;
                Application.DoEvents();
                DataGridViewRow row = Find<CtlSSDataGrid>(frm, "grdByFundYearAcross").DataGridViewControl.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["FundName"].Value, "General Fund"));
                // Worked: two distinct contributors this year give EnvCount1 = 2, and one last
                // year gives EnvCount2 = 1. Both are read on the General Fund row, where all three
                // gifts went.
                Assert.Equal("2 1", row.Cells["EnvCount1"].Value + " " + row.Cells["EnvCount2"].Value);
            }
        }

        // A view saved from the Funds grid opens the Funds grid, from another tab, with its search.
        [Fact]
        public void MyViews_SavedFundsViewOpensTheFundsGridWithItsSearch()
        {
            // The view belongs to the signed-in user ID. Its module and grid IDs are what the
            // favorites list must resolve back to the Funds grid, and Search1Text is the search it
            // applies.
            Sql("INSERT INTO UserViews (UserID, ModuleID, DataGridID, ViewName, Search1Text) VALUES ('MARY', 130, 311, 'Building funds', 'Building')");
            using (var frm = new frmSS_Contributions(0))
            {
                frm.Show();
                Find<TabControl>(frm, "tabSS_Contributions").SelectedIndex = 1;
                Application.DoEvents();
                var lboMyViews = Find<CtlSSFavoritesList>(frm, "lboMyViews");
                lboMyViews.ListBoxControl.SelectedIndex = 0;
                // The handler is called directly, with the list as sender, after the only saved
                // view is selected.
                frm.DoFavorites_GotoItemHandler(lboMyViews, EventArgs.Empty);

                Assert.Equal(new[] { 0, 1 }, new[] { Find<TabControl>(frm, "tabSS_Contributions").SelectedIndex, Find<TabControl>(frm, "tabGiving").SelectedIndex });
                // The search text Building keeps only one of the two seeded funds.
                Assert.Equal(new[] { "Building Fund" }, Find<CtlSSDataGrid>(frm, "grdFunds").DataGridViewControl.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FundName"].Value.ToString()));
            }
        }

        // Actions, chosen from Tools / Settings: the second action opens the Funds grid and its add dialog.
        [Fact]
        public void Actions_FromToolsTabOpenTheFundsGridAndItsAddDialog()
        {
            using (var frm = new frmSS_Contributions(0))
            using (var tmr = new Timer { Interval = 100 })
            {
                frm.Show();
                Find<TabControl>(frm, "tabSS_Contributions").SelectedIndex = 3;
                Application.DoEvents();
                bool bOpened = false;
                // Each tick closes any open fund dialog and records that one was seen. The timer
                // runs until it is disposed, so a dialog that opens later is closed as well.
                tmr.Tick += delegate { foreach (Form f in Application.OpenForms.OfType<frmC_FundAddEdit>().ToList()) { bOpened = true; f.Close(); } };
                tmr.Start();
                // Changing the selection runs the action. If the action shows the dialog modally,
                // the tick fires inside this call, so bOpened is already set when the assert runs.
                Find<ComboBox>(frm, "cboActions").SelectedIndex = 1;

                Assert.True(bOpened);
                Assert.Equal(new[] { 0, 1 }, new[] { Find<TabControl>(frm, "tabSS_Contributions").SelectedIndex, Find<TabControl>(frm, "tabGiving").SelectedIndex });
            }
        }

        // Tools / Settings > Other settings > Save stores the ticked box; after a restart (the settings read again) it is ticked.
        [Fact]
        public void OtherSettings_SavedBoxIsTickedAgainAfterARestart()
        {
            try
            {
                using (var frm = new frmSS_Contributions(0))
                {
                    frm.Show();
                    Find<TabControl>(frm, "tabSS_Contributions").SelectedIndex = 3;
                    Application.DoEvents();
                    // Two boxes are ticked before Save, but after the reload only the nickname box
                    // is asserted.
                    Find<CheckBox>(frm, "chkSettingOther").Checked = true;
                    Find<CheckBox>(frm, "chkSettingDoNotUseNicknames").Checked = true;
                    Find<Button>(frm, "btnSettingOtherSave").PerformClick();
                }
                // The flag is static and outlives the first form. It is cleared before DB_Read
                // reloads the settings from the database, so the second form shows what Save
                // stored and not what the first form left in memory.
                SS_Project.Cls_Project.DoNotCreateAttBatchFromOffBatch = false;
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    SS_Project.Cls_Project.DB_Read(cnn);
                }
                using (var frm = new frmSS_Contributions(0))
                {
                    frm.Show();
                    Find<TabControl>(frm, "tabSS_Contributions").SelectedIndex = 3;
                    Application.DoEvents();
                    Assert.True(Find<CheckBox>(frm, "chkSettingDoNotUseNicknames").Checked);
                }
            }
            finally
            {
                // Clearing it again in finally keeps a ticked value from leaking into later tests
                // through the static field, even when an assert fails.
                SS_Project.Cls_Project.DoNotCreateAttBatchFromOffBatch = false;
            }
        }

        // In the contributor window, the copy an offering's Copy saves is the row the window selects, and Edit then
        // opens and saves that copy (not the grid's first row).
        [Fact]
        public void ContributorWindow_EditAfterCopyActsOnTheCopy()
        {
            Sql("INSERT INTO Households (HouseID, HouseholdName) VALUES (1, 'Smith')");
            Sql("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName) VALUES (1, 1, 1, 'John', 'Smith')");
            Sql("INSERT INTO Contributors (ContributorID, EnvelopeNumber, EnvelopeName, Person1ID) VALUES (4, 104, 'Smith, John', 1)");
            // Worked: the copy of offering 1 (50.00) is saved at 20.00 and becomes ID 3. Edit then
            // changes that copy to 22, so IDs 1, 2 and 3 read 50, 75 and 22.
            Sql("INSERT INTO Contributions (ContributionID, ContributorID, FundID, ContributionDate, ContributionMonth, ContributionYear, ContributionAmount) VALUES (1, 4, 1, #2/1/2026#, 2, 2026, 50), (2, 4, 2, #3/1/2026#, 3, 2026, 75)");
            using (var frmMain = new frmMDI_Central("", "", 0) { mbFormContributorDetailsOpen = true })
            {
                var frm = new frmC_ContributorDetails(4);
                frm.Show();
                Application.DoEvents();
                var grdOfferings = Find<CtlSSDataGrid>(frm, "grdOfferings");
                // The double 50.0 matches the Amount cell's boxed double. An int 50 would not
                // compare equal.
                SelectRow(grdOfferings, "Amount", 50.0);
                WithDialog<frmC_OfferingDetailAddEdit>(GridButton(grdOfferings, "Copy"), frmCopy =>
                {
                    Find<CtlSSMoneyTextbox>(frmCopy, "txtAmount").SetAmountFromDecimal(20m);
                    Find<CtlSSDateBox>(frmCopy, "dteDate").DateBoxText = "1/15/2026";
                    Find<Button>(frmCopy, "btnSave").PerformClick();
                });
                WithDialog<frmC_OfferingDetailAddEdit>(GridButton(grdOfferings, "Edit"), frmEdit =>
                {
                    Find<CtlSSMoneyTextbox>(frmEdit, "txtAmount").SetAmountFromDecimal(22m);
                    Find<Button>(frmEdit, "btnSave").PerformClick();
                });
                // Scalar returns doubles, which join without decimals, so 50.0 becomes "50" in the
                // expected string.
                Assert.Equal("50|75|22", string.Join("|", new[] { 1, 2, 3 }.Select(i => Scalar("SELECT ContributionAmount FROM Contributions WHERE ContributionID = " + i))));
                frm.Close();
            }
        }

        [Fact]
        public void GiftInKind_ValueThatIsNotANumberIsRefused()
        {
            // Shown modelessly, so Save returns by itself. Save's message box runs its own loop,
            // and the closer's ticks find and close the box there.
            using (var frm = new frmC_GiftsInKindAddEdit(2, 0, (byte)SS_UI.AddEditMode.Add))
            using (var closer = new Timer { Interval = 100 })
            {
                string strMessage = null;
                closer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // Takes the text of the first child control that mentions "value", or else
                        // the box's title. The assert therefore only needs some message to have
                        // appeared.
                        strMessage = f.Controls.Cast<Control>().Select(c => c.Text).FirstOrDefault(t => t.Contains("value")) ?? f.Text;
                        f.Close();
                    }
                };
                frm.Show();
                Application.DoEvents();
                // Controls are picked by their order in the form's collection. Here the second
                // text box takes the non-numeric "abc".
                frm.Controls.OfType<CtlSSDateBox>().Single().DateBoxText = "3/8/2026";
                frm.Controls.OfType<TextBox>().ElementAt(0).Text = "Piano tuning";
                frm.Controls.OfType<TextBox>().ElementAt(1).Text = "abc";
                closer.Start();
                frm.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();

                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                Assert.NotNull(strMessage);
                // An empty ContribGiftInKind table shows the save was refused before anything was
                // inserted.
                Assert.Equal(0, Scalar("SELECT COUNT(*) FROM ContribGiftInKind"));
            }
        }

        [Fact]
        public void OfferingBatch_WindowMarksTheBatchBeingEditedUntilItCloses()
        {
            Sql("INSERT INTO ContribBatchHeader (BatchID, BatchNumber, BatchDate) VALUES (7, 'B-7', #12/13/2026#)");
            // Not in a using block, because Close both releases the batch and disposes the form.
            var frmBatch = new frmC_OfferingBatchEntry(1, 7);
            frmBatch.Show();
            Application.DoEvents();
            // Opening the form stamps the header with the signed-in user ID. Closing must set it
            // back to DBNull, the state the Post test needs for a batch that is not in use.
            Assert.Equal("MARY", Scalar("SELECT BeingEditedByUserID FROM ContribBatchHeader WHERE BatchID = 7"));
            frmBatch.Close();
            Assert.Equal(DBNull.Value, Scalar("SELECT BeingEditedByUserID FROM ContribBatchHeader WHERE BatchID = 7"));
        }

        [Fact]
        public void UnitedMethodistReport_CountsTheGivingOfTheContributionsTables()
        {
            // One pledge for contributor 1 lets the first gift count as pledged.
            Sql("INSERT INTO ContribPledges (PledgeID, ContributorID, FundID, PledgeAmount, BeginDate, EndDate) VALUES (1, 1, 1, 600, #1/1/2025#, #12/31/2025#)");
            // Each tuple is contributor, pledge and amount: 400 by contributor 1 on pledge 1, 150
            // by contributor 2 with no pledge, and 30 with contributor 0.
            foreach (var gift in new[] { (1, 1, 400.0), (2, 0, 150.0), (0, 0, 30.0) })
            {
                // As the offering form saves a gift: contributor, pledge, date, amount.
                var clsGift = new Cls_Contribution { ContributorID = gift.Item1, PledgeID = gift.Item2, FundID = 1, ContributionDate = new DateTime(2025, 6, 1), ContributionMonth = 6, ContributionYear = 2025, ContributionAmount = gift.Item3 };
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    clsGift.DB_Insert(cnn, true);
                }
            }
            using (var frm = new frmR_DenominationUM())
            {
                frm.Show();
                ((NumericUpDown)frm.Controls.Find("updnReportingYear", true).Single()).Value = 2025;
                ((Button)frm.Controls.Find("btnSaveAndCalculate", true).Single()).PerformClick();

                // The three answer controls, read in order, expect the three gifts' amounts on
                // their own: 400, 150 and 30.
                Assert.Equal(new[] { "400", "150", "30" }, new[] { "ctlQ52a", "ctlQ52b", "ctlQ52c" }.Select(q => DenominationReportTests.Value(frm, q)));
                // Worked: the three seeded contributors give 3 envelopes, only contributor 1 has a
                // pledge, and contributors 1 and 2 gave, so 2. The 30.00 with contributor 0 is not
                // counted as an envelope that gave.
                Assert.Equal(new[] { "3", "1", "2" }, new[] { "txtQ51Envelopes", "txtQ51EnvWithPledge", "txtQ51EnvThatGave" }.Select(t => frm.Controls.Find(t, true).Single().Text));
            }
        }

        [Fact]
        public void BatchesGrid_PostWritesTheLinesToContributionsAndSummariesRefusesALineWithoutContributorAndPostsNothingTwice()
        {
            Sql("INSERT INTO ContribPledges (PledgeID, ContributorID, FundID, PledgeAmount, FrequencyID, BeginDate, EndDate) VALUES (1, 1, 1, 600, 70, #1/1/2026#, #12/31/2026#)");
            Sql("INSERT INTO ContribBatchHeader (BatchID, BatchNumber, BatchDate, EnteredByUserID) VALUES (7, 'B-7', #12/6/2026#, 'MARY')");
            // Ruth Anderson 50.00 to the General Fund, Paul Baker 40.00 to the Building Fund, and 10.00 from a giver with no contributor.
            Sql("INSERT INTO ContribBatchDetail (DetailID, BatchID, ContributorID, FundID, GivingAmount, DocumentNumber) VALUES (1, 7, 1, 1, 50, '1001'), (2, 7, 2, 2, 40, NULL), (3, 7, 0, 1, 10, NULL)");
            // Every message-box text is collected so the asserts can check what Post told the
            // user. Each confirmation is answered Yes.
            var lstSeen = new System.Collections.Generic.List<string>();
            using (var frm = new frmSS_Contributions(0))
            using (Answering("Yes", lstSeen))
            {
                frm.Show();
                Application.DoEvents();
                var grdBatches = Find<CtlSSDataGrid>(frm, "grdOffBatch");
                GridButton(grdBatches, "Post").PerformClick();

                Assert.True(lstSeen.Any(m => m.Contains("no contributor") && m.Contains("10.00")), string.Join(" | ", lstSeen));
                Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Contributions WHERE BatchID = 7")));
                // Contributor 1's gift to fund 1 within the pledge's year picks up PledgeID 1, and
                // the fund summary's AmountPledged shows that 50.
                Assert.Equal(1, Scalar("SELECT PledgeID FROM Contributions WHERE ContributorID = 1 AND FundID = 1 AND ContributionAmount = 50 AND ContributionYear = 2026 AND ContributionMonth = 12"));
                Assert.Equal(50.0, Scalar("SELECT AmountPledged FROM ContributionFundSummary WHERE FundID = 1"));
                Assert.Equal(40.0, Scalar("SELECT TotalAmountGiven FROM ContributorYearlyFundSummary WHERE ContributorID = 2 AND FundID = 2 AND SummaryYear = 2026"));
                Assert.Equal(DBNull.Value, Scalar("SELECT PostedDateTime FROM ContribBatchHeader WHERE BatchID = 7"));

                // Mended, the line left is posted alone, and the batch is then posted; a third Post posts nothing.
                Sql("UPDATE ContribBatchDetail SET ContributorID = 3 WHERE DetailID = 3");
                // Worked: the second Post writes only the mended line, fund 1 then totals 50 + 10
                // = 60, and the header gets a PostedDateTime. The third Post finds nothing left
                // and reports no offerings in this batch, and the count stays at 3.
                GridButton(grdBatches, "Post").PerformClick();
                GridButton(grdBatches, "Post").PerformClick();
                Assert.Equal(3L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Contributions WHERE BatchID = 7")));
                Assert.Equal(60.0, Scalar("SELECT AmountGiven FROM ContributionFundSummary WHERE FundID = 1"));
                Assert.NotEqual(DBNull.Value, Scalar("SELECT PostedDateTime FROM ContribBatchHeader WHERE BatchID = 7"));
                Assert.True(lstSeen.Any(m => m.Contains("no offerings in this batch")), string.Join(" | ", lstSeen));
            }
        }

        [Fact]
        public void BatchesGrid_PostRefusesABatchInUse()
        {
            // The header is marked as being edited by another user ID. Post must stop with a
            // message naming that user and write nothing.
            Sql("INSERT INTO ContribBatchHeader (BatchID, BatchNumber, BatchDate, BeingEditedByUserID) VALUES (7, 'B-7', #12/6/2026#, 'PAUL')");
            Sql("INSERT INTO ContribBatchDetail (BatchID, ContributorID, FundID, GivingAmount) VALUES (7, 1, 1, 50)");
            var lstSeen = new System.Collections.Generic.List<string>();
            using (var frm = new frmSS_Contributions(0))
            using (Answering("Yes", lstSeen))
            {
                frm.Show();
                Application.DoEvents();
                GridButton(Find<CtlSSDataGrid>(frm, "grdOffBatch"), "Post").PerformClick();

                Assert.True(lstSeen.Any(m => m.Contains("in use by PAUL")), string.Join(" | ", lstSeen));
                Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Contributions")));
            }
        }

        [Fact]
        public void FundsGrid_AddRefusesAnEmptyNameEditSavesAndDeleteKeepsAFundThatGivingRefersTo()
        {
            var lstSeen = new System.Collections.Generic.List<string>();
            using (var frm = new frmSS_Contributions(0))
            using (Answering("Yes", lstSeen))
            {
                frm.Show();
                Find<TabControl>(frm, "tabGiving").SelectedIndex = 1;
                Application.DoEvents();
                var grdFunds = Find<CtlSSDataGrid>(frm, "grdFunds");
                // The first Save has a number but no name, and must leave the dialog open without
                // an OK result. The same dialog is then given a name and saved again, all inside
                // one WithDialog call.
                WithDialog<frmC_FundAddEdit>(GridButton(grdFunds, "Add"), frmAdd =>
                {
                    TextBox[] atxt = frmAdd.Controls.OfType<TextBox>().ToArray();
                    atxt[0].Text = "3";
                    Button btnSave = frmAdd.Controls.OfType<Button>().First(b => b.Text == "Save");
                    btnSave.PerformClick();
                    Assert.NotEqual(DialogResult.OK, frmAdd.DialogResult);
                    atxt[1].Text = "Missions";
                    btnSave.PerformClick();
                });
                Assert.Equal("Missions", Scalar("SELECT FundName FROM ContributionFunds WHERE FundNumber = 3"));
                // After Add, the grid's current row is the new fund. That is why the following
                // Edit reaches it without a SelectRow.
                Assert.Equal("Missions", grdFunds.DataGridViewControl.CurrentRow.Cells["FundName"].Value);

                WithDialog<frmC_FundAddEdit>(GridButton(grdFunds, "Edit"), frmEdit =>
                {
                    frmEdit.Controls.OfType<TextBox>().ElementAt(1).Text = "World Missions";
                    // The last check box in the dialog's collection is ticked, and the saved
                    // IsInactive must then be true.
                    frmEdit.Controls.OfType<CheckBox>().Last().Checked = true;
                    frmEdit.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                });
                Assert.True(Convert.ToBoolean(Scalar("SELECT IsInactive FROM ContributionFunds WHERE FundName = 'World Missions'")));

                // A contribution on fund 1 makes the General Fund referenced, so its delete must
                // be refused with a message. The renamed fund has no references and is deleted.
                Sql("INSERT INTO Contributions (ContributorID, FundID, ContributionAmount) VALUES (1, 1, 5)");
                SelectRow(grdFunds, "FundName", "General Fund");
                GridButton(grdFunds, "Delete").PerformClick();
                SelectRow(grdFunds, "FundName", "World Missions");
                GridButton(grdFunds, "Delete").PerformClick();
                Assert.Equal(new[] { "Building Fund", "General Fund" }, grdFunds.DataGridViewControl.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FundName"].Value.ToString()).OrderBy(n => n));
                Assert.True(lstSeen.Any(m => m.Contains("cannot delete the fund General Fund")), string.Join(" | ", lstSeen));
                // group_concat joins every matching description, so a lone "Deleted 1 fund(s)"
                // shows that exactly one delete was logged.
                Assert.Equal("Deleted 1 fund(s)", Scalar("SELECT group_concat(Description) FROM AuditLog WHERE Description LIKE 'Deleted%'"));
            }
        }

        [Fact]
        public void ReportsTab_EachReportPreviewsTheRowsItsDatesYearsAndWhoSelect()
        {
            // Person 1 is an active member, linked as contributor 2's first person. Contributor 2
            // is the only giver the Who filter keeps later.
            Sql("INSERT INTO Households (HouseID, HouseholdName) VALUES (1, 'Baker')");
            Sql("INSERT INTO People (PersonID, HouseID, FirstName, LastName, IsMember, ChurchParticipation) VALUES (1, 1, 'Paul', 'Baker', True, 'Active')");
            Sql("UPDATE Contributors SET Person1ID = 1 WHERE ContributorID = 2");
            Sql("INSERT INTO ContribPledges (PledgeID, ContributorID, FundID, PledgeAmount, FrequencyID, BeginDate, EndDate) VALUES (1, 1, 1, 600, 70, #1/1/2026#, #12/31/2026#)");
            Sql("INSERT INTO ContribRecurrentOfferings (RecurrentOfferingID, ContributorID, TotalAmount, FrequencyID, BeginDate, FundID1, FundAmount1) VALUES (1, 2, 20, 20, #1/1/2026#, 2, 20)");
            Sql("INSERT INTO Contributions (ContributorID, FundID, PledgeID, ContributionDate, ContributionMonth, ContributionYear, ContributionAmount) VALUES (1, 1, 1, #3/1/2026#, 3, 2026, 50), (2, 2, 0, #3/8/2026#, 3, 2026, 120), (2, 1, 0, #3/8/2025#, 3, 2025, 7)");
            // Each preview's title keys the rows captured while that preview was open, so a later
            // report cannot replace an earlier report's captured rows.
            var dicRows = new System.Collections.Generic.Dictionary<string, System.Data.DataTable>();
            using (var frm = new frmSS_Contributions(0))
            using (var tmr = new Timer { Interval = 100 })
            {
                tmr.Tick += delegate
                {
                    // Rpt_Contributions is read through the report connection string while the
                    // preview is open. The preview is then closed so Run can return.
                    foreach (Form f in Application.OpenForms.OfType<frmReportPreview>().ToList())
                    {
                        var tbl = new System.Data.DataTable();
                        using (var cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                        using (var da = new OleDbDataAdapter(new OleDbCommand("SELECT * FROM Rpt_Contributions", cnn))) da.Fill(tbl);
                        dicRows[f.Text] = tbl;
                        f.Close();
                    }
                };
                tmr.Start();
                frm.Show();
                Find<TabControl>(frm, "tabSS_Contributions").SelectedIndex = 2;
                Application.DoEvents();
                var lboReports = Find<ListBox>(frm, "lboReports");
                // Items with a key of 0 or less are skipped. Each remaining report is given the
                // same date range and year range before it is run.
                foreach (SS_Data.SS_KeyValuePair kvp in lboReports.Items.Cast<SS_Data.SS_KeyValuePair>().Where(k => k.Key > 0).ToList())
                {
                    lboReports.SelectedItem = kvp;
                    Find<CtlSSDateBox>(frm, "txtReportDateFrom").DateBoxText = "1/1/2026";
                    Find<CtlSSDateBox>(frm, "txtReportDateTo").DateBoxText = "12/31/2026";
                    Find<NumericUpDown>(frm, "updnReportYearFrom").Value = Find<NumericUpDown>(frm, "updnReportYearTo").Value = 2026;
                    Find<Button>(frm, "btnReportRun").PerformClick();
                }
                // Row counts are expected per report, in list order. A title missing from dicRows
                // throws, which means that report never opened a preview.
                Assert.Equal(new[] { 2, 2, 2, 2, 3, 1, 2, 2, 1, 1, 1, 2, 2, 2, 1 }, lboReports.Items.Cast<SS_Data.SS_KeyValuePair>().Where(k => k.Key > 0).Select(k => dicRows[k.Value].Rows.Count));
                // Worked: contributor 2 gave 120 in the later year, more than contributor 1's 50,
                // so it heads the top-givers report. Its 7 from the year before falls outside the
                // range.
                Assert.Equal(new object[] { "Paul Baker", 120.0 }, new[] { dicRows["Contribution analysis and top givers"].Rows[0]["EnvelopeName"], dicRows["Contribution analysis and top givers"].Rows[0]["TotalGiven"] });
                // Contributor 3 has no giving at all, so it is the first non-participant.
                Assert.Equal("Lydia Carter", dicRows["Contributor non-participation"].Rows[0]["EnvelopeName"]);
                Assert.Equal(50.0, dicRows["Pledge analysis"].Rows[0]["AmountGiven"]);

                // The givers whose people are current members: Paul Baker alone.
                lboReports.SelectedIndex = 0;
                ComboBox cboWho = Find<ComboBox>(frm, "cboReportWho");
                // The report at index 0 is run again with the Who combo set by key. Its preview
                // replaces the earlier dicRows entry under the same title.
                cboWho.SelectedItem = cboWho.Items.Cast<SS_Data.SS_KeyValuePair>().First(k => k.Key == 10);
                Find<Button>(frm, "btnReportRun").PerformClick();
                Assert.Equal(new object[] { "Paul Baker" }, dicRows["Contribution analysis and top givers"].Rows.Cast<System.Data.DataRow>().Select(r => r["EnvelopeName"]));
            }
        }
    }
}
