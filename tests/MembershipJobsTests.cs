extern alias ssc;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;
using static Tests.MembershipDialogTests;
using static Tests.ReportsJobsTests;

namespace Tests
{
    // The Membership screen's jobs, from the screen as the main window opens it, on the Smith household
    // (John and Mary, current members at 12 Elm Street).
    public class MembershipJobsTests : System.IDisposable
    {
        private readonly ReportsJobsTests mReportDbSettings = new ReportsJobsTests();   // gives the report database setting back

        public void Dispose() => mReportDbSettings.Dispose();

        private static frmSS_Membership OpenMembership()
        {
            SS_UserInfo.Cls_UserDetail.AccessMembership = SS_UserInfo.Cls_UserDetail.SuperAccess;
            var frm = new frmSS_Membership(0);
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        // Reports > Church Directory by household (0) and Church Phone Book (1) > Print: the preview lists the
        // household's people from the work table.
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void ChurchDirectoryAndPhoneBook_PreviewListTheHousehold(int intReport)
        {
            CreateDatabaseWithMembers();
            DataTable tblPreviewed = null;
            using (var frm = OpenMembership())
            using (var tmr = new Timer { Interval = 200 })
            {
                tmr.Tick += (s, e) =>
                {
                    Form frmPreview = Application.OpenForms.OfType<frmReportPreview>().FirstOrDefault();
                    if (frmPreview == null) return;
                    tmr.Stop();
                    tblPreviewed = ((DataSet)typeof(frmReportPreview).GetField("mdsReportData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frmPreview)).Tables[0].Copy();
                    frmPreview.Close();
                };
                Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 3;
                Application.DoEvents();
                Ctl<ListBox>(frm, "lboReportsList").SelectedIndex = intReport;
                tmr.Start();
                Ctl<CtlSSButton>(frm, "btnReportRun").PerformClick();
                frm.Close();
            }
            Assert.NotNull(tblPreviewed);
            Assert.NotEmpty(tblPreviewed.Rows);
            Assert.All(tblPreviewed.Rows.Cast<DataRow>(), r => Assert.Equal("Smith", r["HouseholdName"]));
        }

        // Reports > Church Phone Book with "E-mail addresses" > Print: each person's contact e-mail is the household's.
        [Fact]
        public void PhoneBook_ListsTheHouseholdEmail()
        {
            Exec(CreateDatabaseWithMembers(), "UPDATE Households SET EmailAddress = 'smiths@example.org'");
            DataSet dsPreviewed = null;
            using (var frm = OpenMembership())
            using (var tmr = new Timer { Interval = 200 })
            {
                tmr.Tick += (s, e) =>
                {
                    Form frmPreview = Application.OpenForms.OfType<frmReportPreview>().FirstOrDefault();
                    if (frmPreview == null) return;
                    tmr.Stop();
                    dsPreviewed = ((DataSet)typeof(frmReportPreview).GetField("mdsReportData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frmPreview)).Copy();
                    frmPreview.Close();
                };
                Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 3;
                Application.DoEvents();
                Ctl<ListBox>(frm, "lboReportsList").SelectedIndex = 1;
                var lboInclude = Ctl<CheckedListBox>(frm, "lboReportInclude");
                lboInclude.SetItemChecked(lboInclude.Items.Cast<SS_Data.SS_KeyValuePair>().ToList().FindIndex(i => i.Value == "E-mail addresses"), true);
                tmr.Start();
                Ctl<CtlSSButton>(frm, "btnReportRun").PerformClick();
                frm.Close();
            }
            Assert.Equal(new[] { "h: smiths@example.org", "h: smiths@example.org" }, dsPreviewed.Tables["Rpt_ChurchPhBookHeader"].Rows.Cast<DataRow>().Select(r => (string)r["ContactEmailAddresses"]));
        }

        // Reports > Export membership information, then Church Phone Book: the phone book has its Print button again.
        [Fact]
        public void PhoneBook_AfterExport_ShowsPrint()
        {
            CreateDatabaseWithMembers();
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 3;
                Application.DoEvents();
                Ctl<ListBox>(frm, "lboReportsList").SelectedIndex = 3;
                Ctl<ListBox>(frm, "lboReportsList").SelectedIndex = 1;
                Assert.True(Ctl<CtlSSButton>(frm, "btnReportRun").Visible);
                frm.Close();
            }
        }

        // Opens Reports, selects report intReport and runs its command; each dialog it opens is handed to
        // handle (which closes it), on a timer, as a user would answer it.
        private static void RunReport(int intReport, string strButton, System.Action<Form> handle, int intFormat = 0)
        {
            using (var frm = OpenMembership())
            using (var tmr = new Timer { Interval = 200 })
            {
                tmr.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm && f.Visible).ToList()) handle(f); };
                Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 3;
                Application.DoEvents();
                Ctl<ListBox>(frm, "lboReportsList").SelectedIndex = intReport;
                if (intFormat > 0) Ctl<ComboBox>(frm, "cboReportType").SelectedItem = Ctl<ComboBox>(frm, "cboReportType").Items.Cast<SS_Data.SS_KeyValuePair>().Single(i => i.Key == intFormat);
                tmr.Start();
                Ctl<CtlSSButton>(frm, strButton).PerformClick();
                frm.Close();
            }
        }

        // Answers Mono's save-file dialog with strFile (typed as the name, then Save) and closes any other window.
        private static System.Action<Form> SaveAs(string strFile) => f =>
        {
            if (f.GetType().Name == "DialogForm" && f.Tag == null)
            {
                f.Tag = 1;
                var ctls = new System.Collections.Generic.List<Control>();
                void Walk(Control c) { foreach (Control x in c.Controls) { ctls.Add(x); Walk(x); } }
                Walk(f);
                ctls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = strFile;
                ctls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            }
            else if (f.GetType().Name != "DialogForm") f.Close();
        };

        // Reports > Church Statistics (with the labels the program's start reads) > Print: the preview lists
        // the members from the work table.
        [Fact]
        public void ChurchStatistics_PreviewListsTheMembers()
        {
            string strDb = CreateDatabaseWithMembers();
            using (var cnn = new ssc::System.Data.OleDb.OleDbConnection("Data Source=" + strDb))
            {
                cnn.Open();
                SS_Project.Cls_Project.DB_Read(cnn);
            }
            DataTable tblPreviewed = null;
            RunReport(2, "btnReportRun", f =>
            {
                if (f is frmReportPreview)
                    tblPreviewed = ((DataSet)typeof(frmReportPreview).GetField("mdsReportData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Tables[0].Copy();
                f.Close();
            });
            Assert.NotNull(tblPreviewed);
            Assert.Equal(new[] { "Smith, John", "Smith, Mary" }, tblPreviewed.Rows.Cast<DataRow>().Select(r => (string)r[2]).OrderBy(n => n));
        }

        // Reports > Export membership information > Comma-separated values, style 1 > Select, saved as a .csv:
        // one line for the household (its name, holding a comma, quoted), head and spouse together, at its primary
        // address and phone.
        [Fact]
        public void ExportMembership_WritesTheHouseholdLine()
        {
            using (var db = new StaffDatabase())
            {
                db.Run("INSERT INTO Households (HouseID, HouseholdName, PrimaryAddressID) VALUES (1, 'Smith, John and Mary', 1)");
                db.Run("INSERT INTO Addresses (AddressID, SourceHouseID, Line1, City, State, PostalCode, Phone1) VALUES (1, 1, '12 Elm Street', 'Springfield', 'IL', '62701', '217-555-0100')");
                db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, IsMember, ChurchParticipation) VALUES (1, 1, 1, 'John', 'Smith', -1, 'Active'), (2, 1, 2, 'Mary', 'Smith', -1, 'Active')");
                string strFile = System.IO.Path.Combine(db.Dir, "export.csv");
                RunReport(3, "btnReportType_Select", SaveAs(strFile));
                Assert.StartsWith("\"Smith, John and Mary\",John & Mary,,12 Elm Street,Springfield,IL,62701,217-555-0100", System.IO.File.ReadAllLines(strFile)[1]);
            }
        }

        // Reports > Export membership information > BatchGeo compatible, saved as a .txt: each active address once, the
        // household's primary and alternate under the family's name, a person's own under the person's name.
        [Fact]
        public void ExportBatchGeo_WritesEachActiveAddressOnce()
        {
            using (var db = new StaffDatabase())
            {
                db.Run("INSERT INTO Households (HouseID, HouseholdName, PrimaryAddressID, AlternateAddress1ID) VALUES (1, 'Smith', 1, 2)");
                db.Run("INSERT INTO Addresses (AddressID, SourceHouseID, Line1, Line2, City, State, PostalCode, Phone1) VALUES (1, 1, '12 Elm Street', 'Apt 3', 'Springfield', 'IL', '62701', '217-555-0101'), (2, 1, '88 Cabin Lane', NULL, 'Lake Geneva', 'WI', '53147', NULL)");
                db.Run("INSERT INTO Addresses (AddressID, SourcePersonID, Line1, City, State, PostalCode, EndDate) VALUES (3, 2, '1 College Ave', 'Urbana', 'IL', '61801', '2020-05-31 00:00:00'), (4, 1, '9 Lake Road', 'Peoria', 'IL', '61602', NULL)");
                db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, IsMember, ChurchParticipation, AlternateAddress1ID) VALUES (1, 1, 1, 'John', 'Smith', -1, 'Active', 4), (2, 1, 2, 'Mary', 'Smith', -1, 'Active', 3)");
                string strFile = System.IO.Path.Combine(db.Dir, "batchgeo.txt");
                RunReport(3, "btnReportType_Select", SaveAs(strFile), 54);
                Assert.Equal(new[] { "Address\tCity\tState\tZip\tName\tPhone Number", "12 Elm Street Apt 3\tSpringfield\tIL\t62701\tSmith Family\t217-555-0101",
                                     "88 Cabin Lane \tLake Geneva\tWI\t53147\tSmith Family\t", "9 Lake Road \tPeoria\tIL\t61602\tJohn Smith\t" },
                             System.IO.File.ReadAllLines(strFile));
            }
        }

        // Reports > Export membership information > Lifetouch export/import: the export with an account ID writes the
        // household and person lines; the file as Lifetouch sends it back (with its image rows and the DProster folder)
        // is imported, and each person and household gets its photo.
        [Fact]
        public void Lifetouch_ExportWritesTheFile_ImportGivesThePhotos()
        {
            using (var db = new StaffDatabase())
            using (var frm = new frmU_ExportImportLifetouch())
            using (var tmr = new Timer { Interval = 200 })
            {
                db.Run("INSERT INTO Households (HouseID, HouseholdName, PrimaryAddressID) VALUES (1, 'Smith', 1)");
                db.Run("INSERT INTO Addresses (AddressID, SourceHouseID, Line1, City, State, PostalCode) VALUES (1, 1, '12 Elm Street', 'Springfield', 'IL', '62701')");
                db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, IsMember, ChurchParticipation) VALUES (1, 1, 1, 'John', 'Smith', -1, 'Active'), (2, 1, 2, 'Mary', 'Smith', -1, 'Active')");
                string strFile = System.IO.Path.Combine(db.Dir, "LT-44721.LCD");
                AnswerDialogs(frm, tmr, strFile, f => { });
                frm.Show();
                tmr.Start();
                MethodInfo run = frm.GetType().GetMethod("btnOutputData_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                Ctl<RadioButton>(frm, "rdoLifeTouchExport").PerformClick();
                Ctl<TextBox>(frm, "txtLifeTouchAccountID").Text = "LT-44721";
                run.Invoke(frm, new object[] { null, System.EventArgs.Empty });
                string[] lines = System.IO.File.ReadAllLines(strFile);
                Assert.True(lines.Any(l => l.StartsWith("2\t1\tSmith\tJohn\tMary\t")) && lines.Any(l => l.StartsWith("3\t2\tSmith\tMary\t")), string.Join("\n", lines));

                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(db.Dir, "DProster"));
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(db.Dir, "SS-Photos"));   // the database's photo folder
                System.IO.File.WriteAllText(System.IO.Path.Combine(db.Dir, "DProster/P2.jpg"), "photo");
                System.IO.File.AppendAllText(strFile, "5\t2\t1\tP2.jpg\t\tSmith,Mary\r\n");
                Ctl<RadioButton>(frm, "rdoLifeTouchImport").PerformClick();
                Ctl<RadioButton>(frm, "rdoLeaveDateAsIs").Checked = true;
                run.Invoke(frm, new object[] { null, System.EventArgs.Empty });
                Assert.Equal("P-RENVATRA-2-" + db.Run("SELECT DatabaseID FROM Version") + ".jpg", db.Run("SELECT PhotoFilename FROM People WHERE PersonID = 2"));
            }
        }

        // Answers each window frm opens, on tmr: a file dialog gets strFile, any other is first shown to popup; then
        // Save, Open or Yes is pressed, else the window is closed.
        private static void AnswerDialogs(Form frm, Timer tmr, string strFile, System.Action<Form> popup)
        {
            tmr.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm && f.Visible && f.Tag == null).ToList())
                {
                    f.Tag = 1;
                    var ctls = new System.Collections.Generic.List<Control>();
                    void Walk(Control c) { foreach (Control x in c.Controls) { ctls.Add(x); Walk(x); } }
                    Walk(f);
                    if (f.GetType().Name == "DialogForm") ctls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = strFile;
                    else popup(f);
                    Button btn = ctls.OfType<Button>().FirstOrDefault(b => new[] { "Save", "Open", "Yes" }.Contains(b.Text.Replace("&", "")));
                    f.BeginInvoke(new System.Action(() => { if (btn != null) btn.PerformClick(); else f.Close(); }));
                }
            };
        }

        // Lifetouch import of the file's image rows (Mary's person photo, then the household's) from the DProster
        // folder beside the file; popup sees each message box before it is answered.
        private static void ImportLifetouch(StaffDatabase db, string[] astrImages, System.Action<Form> popup)
        {
            using (var frm = new frmU_ExportImportLifetouch())
            using (var tmr = new Timer { Interval = 200 })
            {
                string strFile = System.IO.Path.Combine(db.Dir, "LT-44721.LCD");
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(db.Dir, "DProster"));
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(db.Dir, "SS-Photos"));
                foreach (string strImage in astrImages) System.IO.File.WriteAllText(System.IO.Path.Combine(db.Dir, "DProster", strImage), "photo");
                System.IO.File.WriteAllText(strFile, "5\t2\t1\tP2.jpg\t\tSmith,Mary\r\n5\t1\t1\tH1.jpg\t\tSmith\r\n");
                AnswerDialogs(frm, tmr, strFile, popup);
                frm.Show();
                tmr.Start();
                Ctl<RadioButton>(frm, "rdoLifeTouchImport").PerformClick();
                Ctl<RadioButton>(frm, "rdoLeaveDateAsIs").Checked = true;
                frm.GetType().GetMethod("btnOutputData_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, System.EventArgs.Empty });
            }
        }

        // Lifetouch import where Mary's image is missing from DProster (the user goes on past the notice): her copy
        // fails, and the household's photo, copied after it, is still put on the household.
        [Fact]
        public void LifetouchImport_AFailedCopyDoesNotStopTheNextRecordsUpdate()
        {
            using (var db = new StaffDatabase())
            {
                db.Run("INSERT INTO Households (HouseID, HouseholdName, PrimaryAddressID) VALUES (1, 'Smith', 1)");
                db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, IsMember, ChurchParticipation) VALUES (1, 1, 1, 'John', 'Smith', -1, 'Active'), (2, 1, 2, 'Mary', 'Smith', -1, 'Active')");
                ImportLifetouch(db, new[] { "H1.jpg" }, f => { });
                Assert.Equal("H-RENVATRA-1-" + db.Run("SELECT DatabaseID FROM Version") + ".jpg", db.Run("SELECT PhotoFilename FROM Households WHERE HouseID = 1"));
            }
        }

        // Lifetouch import while another program holds the database locked: Mary's update fails (the lock is let go
        // when its message shows), and the household's update after it still goes in.
        [Fact]
        public void LifetouchImport_AFailedUpdateDoesNotStopTheNextRecordsUpdate()
        {
            using (var db = new StaffDatabase())
            using (var cnnLock = new ssc::System.Data.OleDb.OleDbConnection("Data Source=" + db.Dir + "/Staff.mdb"))
            {
                db.Run("INSERT INTO Households (HouseID, HouseholdName, PrimaryAddressID) VALUES (1, 'Smith', 1)");
                db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, IsMember, ChurchParticipation) VALUES (1, 1, 1, 'John', 'Smith', -1, 'Active'), (2, 1, 2, 'Mary', 'Smith', -1, 'Active')");
                cnnLock.Open();
                new ssc::System.Data.OleDb.OleDbCommand("BEGIN IMMEDIATE", cnnLock).ExecuteNonQuery();
                ImportLifetouch(db, new[] { "P2.jpg", "H1.jpg" }, f => cnnLock.Close());
                Assert.Equal("H-RENVATRA-1-" + db.Run("SELECT DatabaseID FROM Version") + ".jpg", db.Run("SELECT PhotoFilename FROM Households WHERE HouseID = 1"));
            }
        }

        // Lifetouch import, Compare Current Images with Lifetouch Images: the household's row (its ids are a HouseID
        // that no person has) shows the household's current photo, and no mismatch, under its name.
        [Fact]
        public void LifetouchCompare_HouseholdRowShowsTheHouseholdsCurrentPhoto()
        {
            using (var db = new StaffDatabase())
            using (var frm = new frmU_ExportImportLifetouch())
            using (var tmr = new Timer { Interval = 200 })
            {
                db.Run("INSERT INTO Households (HouseID, HouseholdName, PrimaryAddressID, PhotoFilename) VALUES (5, 'Smith', 1, 'H-old.jpg')");
                db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, IsMember, ChurchParticipation) VALUES (1, 5, 1, 'John', 'Smith', -1, 'Active')");
                string strFile = System.IO.Path.Combine(db.Dir, "LT-44721.LCD");
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(db.Dir, "DProster"));
                System.IO.File.WriteAllText(strFile, "5\t5\t5\tH5.jpg\t\tSmith\r\n");
                AnswerDialogs(frm, tmr, strFile, f => { });
                frm.Show();
                tmr.Start();
                Ctl<RadioButton>(frm, "rdoLifeTouchImport").PerformClick();
                frm.GetType().GetMethod("btnExamineImages_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, System.EventArgs.Empty });
                Assert.Equal(" Smith", Ctl<Label>(frm, "lblName4Image00").Text);
                Assert.EndsWith("H-old.jpg", Ctl<PictureBox>(frm, "pbxOldImage00").ImageLocation);
            }
        }

        // Tools > Postal export/import: the export's file, with the street as the post office corrects it, imported
        // again: the street stays on line 1 and the apartment on line 2.
        [Fact]
        public void PostalImport_ReadsTheExportsAddressLinesInPlace()
        {
            using (var db = new StaffDatabase())
            using (var frm = new frmU_POExportImport())
            using (var tmr = new Timer { Interval = 200 })
            {
                db.Run("INSERT INTO Households (HouseID, HouseholdName, PrimaryAddressID) VALUES (1, 'Smith', 1)");
                db.Run("INSERT INTO Addresses (AddressID, SourceHouseID, Line1, Line2, City, State, PostalCode) VALUES (1, 1, '12 Elm Street', 'Apt 3', 'Springfield', 'IL', '62701')");
                db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName) VALUES (1, 1, 1, 'John', 'Smith')");
                string strFile = System.IO.Path.Combine(db.Dir, "po.csv");
                tmr.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != frm && f.Visible && f.Tag == null).ToList())
                    {
                        f.Tag = 1;
                        if (f.GetType().Name != "DialogForm") { f.BeginInvoke(new System.Action(f.Close)); continue; }
                        var ctls = new System.Collections.Generic.List<Control>();
                        void Walk(Control c) { foreach (Control x in c.Controls) { ctls.Add(x); Walk(x); } }
                        Walk(f);
                        ctls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = strFile;
                        f.BeginInvoke(new System.Action(ctls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick));
                    }
                };
                frm.Show();
                tmr.Start();
                frm.GetType().GetMethod("btnExport_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, System.EventArgs.Empty });
                System.IO.File.WriteAllText(strFile, System.IO.File.ReadAllText(strFile).Replace("12 Elm Street", "12 Elm St"));
                frm.GetType().GetMethod("btnImport_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, System.EventArgs.Empty });
                Assert.Equal("12 Elm St", db.Run("SELECT Line1 FROM Addresses"));
                Assert.Equal("Apt 3", db.Run("SELECT Line2 FROM Addresses"));
            }
        }

        // People > Anniversaries: each birthday and wedding date is a row (the grid's first filter).
        [Fact]
        public void Anniversaries_ListTheBirthdaysAndWeddings()
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "UPDATE People SET BirthDate = '1970-03-15 00:00:00', WeddingDate = '1995-06-10 00:00:00' WHERE PersonID = 1");
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabPeople").SelectedIndex = 4;
                Application.DoEvents();
                var grid = Ctl<CtlSSDataGrid>(frm, "grdAnniversaries").DataGridViewControl;
                Assert.Equal(new[] { "Birthday|Mar 15|Smith, John", "Wedding|Jun 10|Smith, John" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["AnnivTypeName"].Value + "|" + r.Cells["AnnivShortMthDay"].Value + "|" + r.Cells["PersonNameLF"].Value).OrderBy(s => s));
                frm.Close();
            }
        }

        // People > Lists: a person's activity is a row of the list grid.
        [Fact]
        public void Lists_ShowThePersonsActivity()
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "INSERT INTO Activity (ActivityID, PersonID, Activity, Participation) VALUES (1, 1, 'Choir', 'Present')");
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabPeople").SelectedIndex = 3;
                Application.DoEvents();
                DataGridViewRow row = Assert.Single(Ctl<CtlSSDataGrid>(frm, "grdLists").DataGridViewControl.Rows.Cast<DataGridViewRow>());
                Assert.Equal("Choir|Present|Smith, John", row.Cells["ListName"].Value + "|" + row.Cells["ListCategory"].Value + "|" + row.Cells["PersonName"].Value);
                frm.Close();
            }
        }

        // People > Lists: Who back to "(everyone except removed)" after a list was chosen shows every list row again.
        [Fact]
        public void Lists_AnotherWhoForgetsTheListChosen()
        {
            Exec(CreateDatabaseWithMembers(), "INSERT INTO Activity (ActivityID, PersonID, Activity) VALUES (1, 1, 'Choir'), (2, 2, 'Ushers')");
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabPeople").SelectedIndex = 3;
                Application.DoEvents();
                var grd = Ctl<CtlSSDataGrid>(frm, "grdLists");
                grd.SelectedListType = 10;   // as the list window leaves it after "Activity: Choir"
                grd.SelectedListName = "Choir";
                grd.ComboBox_Filter1.SelectedIndex = 1;
                Assert.Equal(new[] { "Choir", "Ushers" }, grd.DataGridViewControl.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["ListName"].Value).OrderBy(n => n));
                frm.Close();
            }
        }

        // People > Households: each household with its addresses and home phone (the family record print reads
        // them); an archived household is left out.
        [Fact]
        public void Households_ShowTheAddressesAndPhone_NotTheArchived()
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "UPDATE Addresses SET Phone1 = '217-555-0100'");
            Exec(strDb, "INSERT INTO Households (HouseID, HouseholdName, ArchivalDateTime) VALUES (2, 'Gone', '2024-01-01 00:00:00')");
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabPeople").SelectedIndex = 1;
                Application.DoEvents();
                DataGridViewRow row = Assert.Single(Ctl<CtlSSDataGrid>(frm, "grdHouseholds").DataGridViewControl.Rows.Cast<DataGridViewRow>());
                Assert.Equal("Smith|12 Elm Street|Springfield, IL 62701|12 Elm Street|217-555-0100", string.Join("|", new[] { "HouseholdName", "PrimaryAddress", "PrimaryCityStatePostal", "MailingAddress", "VisibleHomePhone1" }.Select(c => row.Cells[c].Value)));
                frm.Close();
            }
        }

        // Ministry > Deaths, Who = the list "Activity: Choir" (its filter tests each row's PersonID): only the death of
        // the person on the list.
        [Fact]
        public void Deaths_ListChosen_ShowsOnlyThePersonOnTheList()
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "INSERT INTO Death (DeathID, IDType, ID, DateOfDeath) VALUES (1, 'P', 1, '2024-03-04 00:00:00'), (2, 'P', 2, '2024-05-06 00:00:00')");
            Exec(strDb, "INSERT INTO Activity (ActivityID, PersonID, Activity) VALUES (1, 2, 'Choir')");
            using (var frm = OpenMembership())
            {
                var grd = Ctl<CtlSSDataGrid>(frm, "grdDeaths");
                grd.SelectedListType = 10;   // as the list window leaves it after "Activity: Choir"
                grd.SelectedListName = "Choir";
                PersonHouseholdEditTests.Run(() => { Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 1; Ctl<CtlSSTabControl>(frm, "tabMinistry").SelectedIndex = 4; });
                Assert.Equal("Smith, Mary", Assert.Single(grd.DataGridViewControl.Rows.Cast<DataGridViewRow>()).Cells["ContactName"].Value);
                frm.Close();
            }
        }

        // Tools / Settings > Defaults when adding new people > Save: the city, state and postal code are stored and
        // shown again when the screen next opens.
        [Fact]
        public void SettingsDefaults_SavedAndShownAgain()
        {
            using (var db = new StaffDatabase())
            {
                using (var frm = OpenMembership())
                {
                    Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 4;
                    Application.DoEvents();
                    Ctl<CheckBox>(frm, "chkSetting_Defaults").Checked = true;
                    Ctl<CtlSSTextBox>(frm, "txtDefaultCity").Text = "Springfield";
                    Ctl<CtlSSTextBox>(frm, "txtDefaultState").Text = "IL";
                    Ctl<CtlSSTextBox>(frm, "txtDefaultPostalCode").Text = "62704";
                    Ctl<CtlSSButton>(frm, "btnSetting_SaveDefaults").PerformClick();
                    frm.Close();
                }
                Assert.Equal("Springfield|IL|62704|08-01", db.Run("SELECT DefaultCity || '|' || DefaultState || '|' || DefaultZip || '|' || strftime('%m-%d', CutOffDate) FROM ParishInfo"));
                using (var cnn = new ssc::System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    SS_Project.Cls_Project.DB_Read(cnn);
                }
                using (var frm = OpenMembership())
                {
                    Assert.Equal("Springfield|IL|62704|August", Ctl<CtlSSTextBox>(frm, "txtDefaultCity").Text + "|" + Ctl<CtlSSTextBox>(frm, "txtDefaultState").Text + "|" +
                        Ctl<CtlSSTextBox>(frm, "txtDefaultPostalCode").Text + "|" + Ctl<ComboBox>(frm, "cboSchoolGradeCutoffMonth").Text);
                    frm.Close();
                }
            }
        }

        // Tools / Settings > Data entry rules > Save with "membership code" unticked: unticked when the screen next opens.
        [Fact]
        public void SettingsDataEntry_SavedAndShownAgain()
        {
            using (var db = new StaffDatabase())
            {
                for (int i = 0; i < 2; i++)
                {
                    using (var cnn = new ssc::System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        SS_Project.Cls_Project.DB_Read(cnn);   // as the program's start reads the settings
                    }
                    using (var frm = OpenMembership())
                    {
                        CheckBox chkMembCode = Ctl<CheckBox>(frm, "chkDataEntry_RequireMembershipCode");
                        // The first start shows the stored rules (both on); the second the one saved off.
                        Assert.Equal(i == 0 ? "True|True" : "False|True", chkMembCode.Checked + "|" + Ctl<CheckBox>(frm, "chkDataEntry_RequireReceivedByAndDate").Checked);
                        Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 4;
                        Application.DoEvents();
                        Ctl<CheckBox>(frm, "chkSettings_DataEntry").Checked = true;
                        chkMembCode.Checked = false;
                        Ctl<CtlSSButton>(frm, "btnSaveSettings_DataEntry").PerformClick();
                        frm.Close();
                    }
                }
            }
        }

        // People > Individuals, Who = Visitors: only the visitor is listed.
        [Fact]
        public void Individuals_WhoVisitors_ListsOnlyTheVisitor()
        {
            Exec(CreateDatabaseWithMembers(), "UPDATE People SET IsMember = 0, ChurchParticipation = 'Visitor' WHERE PersonID = 2");
            using (var frm = OpenMembership())
            {
                var grd = Ctl<CtlSSDataGrid>(frm, "grdPeople");
                grd.ComboBox_Filter1.SelectedIndex = grd.ComboBox_Filter1.FindStringExact("Visitors");
                Assert.Equal("Smith, Mary", Assert.Single(grd.DataGridViewControl.Rows.Cast<DataGridViewRow>()).Cells["PersonNameLF"].Value);
                frm.Close();
            }
        }

        // Favorites > Actions > "Add a person" opens the add dialog; "Get a list of birthdays" filters the anniversaries.
        [Fact]
        public void FavoriteActions_AddAPersonOpensTheAddDialog_BirthdaysFilterTheAnniversaries()
        {
            CreateDatabaseWithMembers();
            bool bOpened = false;
            using (var frm = OpenMembership())
            using (var tmr = new Timer { Interval = 200 })
            {
                tmr.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<frmM_PersonHouseholdAdd>().ToList()) { bOpened = true; f.Close(); } };
                tmr.Start();
                var cboActions = Ctl<ComboBox>(frm, "cboActions");
                cboActions.SelectedIndex = cboActions.Items.Cast<SS_Data.SS_KeyValuePair>().ToList().FindIndex(i => i.Value == "Add a person");
                cboActions.SelectedIndex = cboActions.Items.Cast<SS_Data.SS_KeyValuePair>().ToList().FindIndex(i => i.Value == "Get a list of birthdays");
                Assert.Equal("Birthday", Ctl<CtlSSDataGrid>(frm, "grdAnniversaries").ComboBox_Filter2.Text);
                frm.Close();
            }
            Assert.True(bOpened);
        }

        // People > Parents search > Find: the household's child is listed with the head and spouse as parents.
        [Fact]
        public void ParentsSearch_FindsTheChildAndParents()
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, BirthDate, ChurchParticipation) VALUES (3, 1, 3, 'Tim', 'Smith', '2015-01-01 00:00:00', 'Active')");
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabPeople").SelectedIndex = 6;
                Application.DoEvents();
                Ctl<CtlSSButton>(frm, "btnParents_Find").PerformClick();
                DataGridViewRow row = Assert.Single(Ctl<CtlSSDataGrid>(frm, "grdParents").DataGridViewControl.Rows.Cast<DataGridViewRow>());
                Assert.Equal("Smith, Tim|John Smith|Mary Smith", row.Cells["ChildName"].Value + "|" + row.Cells["Parent1Name"].Value + "|" + row.Cells["Parent2Name"].Value);
                frm.Close();
            }
        }

        // Ministry > Inactivity and Participation: the adult current members with no attendance or gifts are listed, not
        // the archived one (Ann).
        [Theory]
        [InlineData(2, "grdInactivity")]
        [InlineData(5, "grdActivity")]
        public void MinistryGrids_ListTheCurrentMembers(int intPage, string strGrid)
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, IsMember, ChurchParticipation, ArchivalDateTime) VALUES (3, 1, 0, 'Ann', 'Smith', -1, 'Active', '2024-01-01 00:00:00')");
            Exec(strDb, "UPDATE People SET BirthDate = '1970-01-01 00:00:00'");
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 1;
                Ctl<CtlSSTabControl>(frm, "tabMinistry").SelectedIndex = intPage;
                Application.DoEvents();
                Assert.Equal(new[] { "Smith, John", "Smith, Mary" }, Ctl<CtlSSDataGrid>(frm, strGrid).DataGridViewControl.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["PersonNameLF"].Value).OrderBy(s => s));
                frm.Close();
            }
        }

        // Ministry > Touchpoints planned (0) and completed (1): Mary's touchpoint is listed, not the archived Ann's.
        [Theory]
        [InlineData(0, "grdTouchpointsPlanned")]
        [InlineData(1, "grdTouchpointsCompleted")]
        public void MinistryTouchpoints_ListTheCurrentPeoples(int intPage, string strGrid)
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, ArchivalDateTime) VALUES (3, 1, 0, 'Ann', 'Smith', '2024-01-01 00:00:00')");
            Exec(strDb, "INSERT INTO Touchpoints (HouseID, PersonID, PlannedDateTime, CompletedDateTime) SELECT 0, PersonID, '2026-12-20 00:00:00', iif(" + intPage + ", '2026-12-21 00:00:00', NULL) FROM People WHERE PersonID > 1");
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 1;
                Ctl<CtlSSTabControl>(frm, "tabMinistry").SelectedIndex = intPage;
                Application.DoEvents();
                Assert.Equal("Smith, Mary", Assert.Single(Ctl<CtlSSDataGrid>(frm, strGrid).DataGridViewControl.Rows.Cast<DataGridViewRow>()).Cells["ContactName"].Value);
                frm.Close();
            }
        }

        // John archived, Tom the new head: the Households grid and the household editor's header count and name the
        // current people only.
        [Fact]
        public void Households_CountAndNameTheCurrentPeople()
        {
            string strDb = CreateDatabaseWithMembers();
            Exec(strDb, "UPDATE People SET ArchivalDateTime = '2024-01-01 00:00:00' WHERE PersonID = 1");
            Exec(strDb, "INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, IsMember, ChurchParticipation) VALUES (3, 1, 1, 'Tom', 'Smith', -1, 'Active')");
            using (var frm = OpenMembership())
            {
                Ctl<CtlSSTabControl>(frm, "tabPeople").SelectedIndex = 1;
                Application.DoEvents();
                DataGridViewRow row = Assert.Single(Ctl<CtlSSDataGrid>(frm, "grdHouseholds").DataGridViewControl.Rows.Cast<DataGridViewRow>());
                Assert.Equal("Tom|2|2", row.Cells["HeadFirstName"].Value + "|" + row.Cells["NumberOfPeople"].Value + "|" + row.Cells["NumberOfCurrentMembers"].Value);
                frm.Close();
            }
            using (var frm = new frmM_PersonHouseholdEdit(1, 1))
            {
                PersonHouseholdEditTests.Run(frm.Show);
                Assert.Equal("2 members", Ctl<Control>(frm, "lblFormAgeOrMemberCount").Text);
            }
        }

        // Ministry > Follow-up, attendance more than once: the members who attended are listed, not the archived one (Ann).
        [Fact]
        public void FollowUp_ListsTheMembersWhoAttended()
        {
            using (var db = new StaffDatabase())   // the attendance is read from the database the INI names
            using (var frm = OpenMembership())
            {
                db.Run("INSERT INTO Households (HouseID, HouseholdName) VALUES (1, 'Smith')");
                db.Run("INSERT INTO People (PersonID, HouseID, HouseholdPosition, FirstName, LastName, IsMember, ChurchParticipation, ArchivalDateTime) VALUES " +
                    "(1, 1, 1, 'John', 'Smith', -1, 'Active', NULL), (2, 1, 2, 'Mary', 'Smith', -1, 'Active', NULL), (3, 1, 0, 'Ann', 'Smith', -1, 'Active', '2024-01-01 00:00:00')");
                db.Run("INSERT INTO AttendanceDetail (PersonID, EventID, [Date], Type1) SELECT PersonID, 1, d, -1 FROM People, (SELECT '2023-03-05 00:00:00' AS d UNION SELECT '2023-03-12 00:00:00')");
                Ctl<CtlSSTabControl>(frm, "tabSS_Membership").SelectedIndex = 1;
                Ctl<CtlSSTabControl>(frm, "tabMinistry").SelectedIndex = 3;
                Application.DoEvents();
                var cboWho = Ctl<ComboBox>(frm, "cboFollowUpWho");
                cboWho.SelectedIndex = cboWho.FindStringExact("All members");
                Ctl<ComboBox>(frm, "cboFollowUpWith").SelectedIndex = 2;   // Attendance
                Ctl<NumericUpDown>(frm, "updnFollowUpTimesAtt").Value = 1;
                Ctl<CtlSSButton>(frm, "btnFollowUp_Find").PerformClick();
                Assert.Equal(new[] { "Smith, John", "Smith, Mary" }, Ctl<CtlSSDataGrid>(frm, "grdFollowUp").DataGridViewControl.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["PersonNameLF"].Value).OrderBy(s => s));
                frm.Close();
            }
        }
    }
}
