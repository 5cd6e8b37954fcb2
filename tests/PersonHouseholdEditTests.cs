/*
 * Drives the person/household editor and the windows it opens through WinForms on a seeded
 * database, then checks both the controls and the stored rows. Each test builds its data with
 * Smiths, disposes it with using, opens a form, and wraps every step that can raise windows in
 * Run, whose timer collects and closes any error report so that the test fails on it. Other
 * windows opened during a click are answered by extra timers that poll Application.OpenForms and
 * fill, click or close them. Controls are found by name through Ctl, which defers to
 * MembershipDialogTests. Rows of a child window's grid are read through RowsShown and
 * MembershipButtonsTests.
 */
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
        /// <summary>
        /// Seeds address 1, household 1 linked to it as primary address, and two people in that
        /// household. Tests change these rows with db.Run, and some do so after the editor is built
        /// but before Show.
        /// </summary>
        static StaffDatabase Smiths()
        {
            var db = new StaffDatabase();
            // This address phone is what the person view shows as primary phone and what the
            // all-phones list shows as primary address phone 1.
            db.Run("INSERT INTO Addresses (AddressID, SourceHouseID, Line1, City, State, PostalCode, Phone1) VALUES (1, 1, '12 Oak St', 'Springfield', 'IL', '62701', '555-0100')");
            // PrimaryAddressID 1 links the household to the address above, and the household tests
            // join on that link.
            db.Run("INSERT INTO Households (HouseID, HouseholdName, PrimaryAddressID, EmailAddress) VALUES (1, 'Smith', 1, 'smiths@example.org')");
            // Each string fills PersonID, HouseholdPosition, FirstName and CellPhone, and the
            // shared tail is appended. For example, the first string gives person 1 at position 1
            // with HouseID 1, sex M, participation Visitor, membership code 4, and graduation year
            // and allergy note 0.
            foreach (string strPerson in new[] { "1, 1, 'John', '555-0111'", "2, 2, 'Mary', '555-0122'" })
                db.Run("INSERT INTO People (PersonID, HouseholdPosition, FirstName, CellPhone, HouseID, LastName, Sex, ChurchParticipation, MembershipCode, GraduationYear, MedicalAllergyNoteID) " +
                       "VALUES (" + strPerson + ", 1, 'Smith', 'M', 'Visitor', 4, 0, 0)");
            return db;
        }

        // Runs the editor's action; an error the editor reports (its error window) fails the test.
        internal static void Run(Action action)
        {
            // Errors are collected in the tick and asserted only after the action returns, outside
            // the timer's handler.
            var lstErrors = new List<string>();
            // A WinForms timer ticks on the UI thread, so the handler runs only while the action
            // pumps messages, for example inside a window's message loop, or during the DoEvents
            // below.
            using (var tmr = new Timer { Interval = 100 })
            {
                tmr.Tick += delegate
                {
                    // ToList copies the matches first, because closing a form removes it from
                    // OpenForms while that collection is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmU_ErrorReport).ToList())
                    {
                        // The report's text is the joined Text of its direct child controls, so
                        // the assertion's failure output shows what the report said.
                        lstErrors.Add(string.Join(" ", f.Controls.OfType<Control>().Select(c => c.Text)));
                        f.Close();
                    }
                };
                tmr.Start();
                action();
                // Gives pending messages, including a tick that is due, one more pass before the
                // timer is disposed.
                Application.DoEvents();
            }
            // An empty list means no error report was open at any tick during the action.
            Assert.Empty(lstErrors);
        }

        /// <summary>
        /// Control lookup by name is shared with MembershipDialogTests, so both classes find
        /// controls the same way.
        /// </summary>
        static T Ctl<T>(Form frm, string strName) => MembershipDialogTests.Ctl<T>(frm, strName);

        [Fact]
        public void OpenPerson_ShowsTheFieldsFromTheDatabase()
        {
            // In this class a first argument of 0 opens the person view and 1 opens the household
            // view. The second argument is the person or household ID. The database is disposed at
            // the end even though it has no variable.
            using (Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(0, 1))
            {
                // Show is passed as the action, so an error the editor reports while loading fails
                // the test.
                Run(frm.Show);
                Assert.Equal("John", Ctl<CtlSSTextBox>(frm, "txtPersonPersonalInfoFirstName").Text);
                Assert.Equal("Smith", Ctl<CtlSSTextBox>(frm, "txtPersonPersonalInfoLastName").Text);
                Assert.Equal("555-0111", Ctl<CtlSSTextBox>(frm, "txtPersonContactCellPhone").Text);
                // The person view's primary phone is the household address's phone, not a column
                // of People.
                Assert.Equal("555-0100", Ctl<CtlSSTextBox>(frm, "txtPersonContactPrimaryPhone").Text);
                // HouseholdPosition 1 is displayed as Head.
                Assert.Equal("Head", Ctl<ComboBox>(frm, "cboPersonPersonalInfoSequence").Text);
            }
        }

        // The first start stores the editor's layout row; a start after an editor that was not closed through its
        // save (the program ended, or its changes were discarded) reads that row back and opens the person.
        [Fact]
        public void SecondStart_AfterAnEditorThatSavedNoLayout_OpensThePerson()
        {
            using (Smiths())
            {
                // This first editor is disposed right after Show, with no Save click.
                using (var frm = new frmM_PersonHouseholdEdit(0, 1)) Run(frm.Show);
                using (var frm = new frmM_PersonHouseholdEdit(0, 2))
                {
                    Run(frm.Show);
                    // Person 2's name shows that the second start loaded its own person.
                    Assert.Equal("Mary", Ctl<CtlSSTextBox>(frm, "txtPersonPersonalInfoFirstName").Text);
                }
            }
        }

        [Fact]
        public void ChangedCellPhone_IsSavedToThePerson()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(0, 2))
            {
                Run(frm.Show);
                // Text is set directly, with no focus or key events, and the save still reads it.
                Ctl<CtlSSTextBox>(frm, "txtPersonContactCellPhone").Text = "555-0199";
                // Save runs inside Run, so an error reported while saving fails the test.
                Run(Ctl<CtlSSButton>(frm, "btnFormSave").PerformClick);
                // People are ordered by ID descending and group_concat joins them with a bar. The
                // result therefore reads person 2's new cell, then person 1's unchanged cell,
                // which shows that saving one person leaves the other alone.
                Assert.Equal("555-0199|555-0111", db.Run("SELECT group_concat(CellPhone, '|') FROM (SELECT CellPhone FROM People ORDER BY PersonID DESC)"));
            }
        }

        // The lock beside the work phone marks the phone private; the work email's lock stays open.
        [Fact]
        public void WorkPhoneMarkedPrivate_IsSavedPrivate()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(0, 2))
            {
                Run(frm.Show);
                Ctl<CtlSSTextBox>(frm, "txtPersonContactWorkPhone").Text = "555-0123";
                // One click on the lock button sets the work phone private.
                Ctl<CtlSSButton>(frm, "btnPersonContactIsWorkPhonePrivate").PerformClick();
                Run(Ctl<CtlSSButton>(frm, "btnFormSave").PerformClick);
                // The comparisons with 0 turn the stored flags into 1 or 0 whatever nonzero value
                // marks true. Other tests store -1 for true.
                Assert.Equal("555-0123|1|0", db.Run("SELECT WorkPhone || '|' || (WorkPhoneIsPrivate <> 0) || '|' || (WorkEmailIsPrivate <> 0) FROM People WHERE PersonID = 2"));
            }
        }

        [Fact]
        public void ChangedHouseholdAddress_IsSavedToItsAddress()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(1, 1))
            {
                Run(frm.Show);
                // The loaded value is checked before editing, so the later assertion shows a saved
                // change and not a value that was never loaded.
                Assert.Equal("12 Oak St", Ctl<CtlSSTextBox>(frm, "txtHouseholdAddressAddressLine1").Text);
                Ctl<CtlSSTextBox>(frm, "txtHouseholdAddressAddressLine1").Text = "14 Elm St";
                Run(Ctl<CtlSSButton>(frm, "btnFormSave").PerformClick);
                // The join follows the household's PrimaryAddressID, so the row checked is the one
                // household 1 points to after the save.
                Assert.Equal("14 Elm St|1", db.Run("SELECT a.Line1 || '|' || h.HouseID FROM Households h JOIN Addresses a ON a.AddressID = h.PrimaryAddressID"));
            }
        }

        // An address typed in the editor for a household that has none is stored as the household's (the postal
        // export's Who finds addresses through it).
        [Fact]
        public void NewHouseholdAddress_CarriesItsHousehold()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(1, 1))
            {
                // Both changes are made after the editor is built but before Show. The editor then
                // loads household 1 with no address row and a zero address link.
                db.Run("DELETE FROM Addresses");
                db.Run("UPDATE Households SET PrimaryAddressID = 0");
                Run(frm.Show);
                Ctl<CtlSSTextBox>(frm, "txtHouseholdAddressAddressLine1").Text = "14 Elm St";
                Run(Ctl<CtlSSButton>(frm, "btnFormSave").PerformClick);
                // This time the address's own SourceHouseID is checked, so the new row must carry
                // the household's ID as well as being linked from the household.
                Assert.Equal("14 Elm St|1", db.Run("SELECT a.Line1 || '|' || a.SourceHouseID FROM Households h JOIN Addresses a ON a.AddressID = h.PrimaryAddressID"));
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
                // The same tick handles two windows in turn. It first fills and saves the visible
                // add dialog, then reads and closes the data entry warning.
                tmrDialog.Tick += delegate
                {
                    // Only a visible add dialog is filled. The check repeats on every tick and
                    // acts on whichever window is open at that moment.
                    Form frmAdd = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmM_PersonHouseholdAdd && f.Visible);
                    if (frmAdd != null)
                    {
                        Ctl<TextBox>(frmAdd, "txtFirstName").Text = "Ruth";
                        Ctl<TextBox>(frmAdd, "txtLastName").Text = "Smith";
                        // The Save button is found by its caption among the dialog's direct child
                        // buttons.
                        frmAdd.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
                    // The new person is loaded and checked: the editor tells what her record still lacks.
                    Form frmWarning = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmU_DataEntryError);
                    // The warning's joined control text is kept for the assertion below, and the
                    // window is closed.
                    if (frmWarning != null) { strWarning = string.Join(" ", frmWarning.Controls.OfType<Control>().Select(c => c.Text)); frmWarning.Close(); }
                };
                tmrDialog.Start();
                // The click runs inside Run, so error reports are still watched while tmrDialog
                // answers the add dialog and the warning.
                Run(Ctl<CtlSSButton>(frm, "btnFormAddNewPerson").PerformClick);
                // The new person is person 3, stored in household 1 at household position 4 with
                // the name typed in the dialog.
                Assert.Equal("1|4|Ruth", db.Run("SELECT HouseID || '|' || HouseholdPosition || '|' || FirstName FROM People WHERE PersonID = 3"));
                Assert.Equal("Ruth", Ctl<CtlSSTextBox>(frm, "txtPersonPersonalInfoFirstName").Text);
                Assert.Equal(2, Ctl<ComboBox>(frm, "cboPersonPersonalInformationSex").SelectedIndex);     // Unknown, not John's
                // Only the names were filled in the dialog, so the warning names the missing
                // participation first.
                Assert.StartsWith("This person has no valid church participation", strWarning);
            }
        }

        // A household added through the add dialog opens in the editor (its columns stored in place).
        [Fact]
        public void AddedHousehold_OpensInTheEditor()
        {
            using (Smiths())
            using (var frmAdd = new frmM_PersonHouseholdAdd((int)SS_General.DatabaseHHInd.Household, -1, false, false, false))
            {
                frmAdd.Show();
                Ctl<TextBox>(frmAdd, "txtHouseholdName").Text = "Brown";
                frmAdd.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                // HouseID carries the ID that the dialog's save gave the new household, and the
                // editor opens that household in household view.
                using (var frm = new frmM_PersonHouseholdEdit(1, frmAdd.HouseID))
                {
                    Run(frm.Show);
                    Assert.Equal("Brown", Ctl<CtlSSTextBox>(frm, "txtHouseholdHouseholdInfoName").Text);
                }
            }
        }

        // Households without a phone: the contact panel's primary address phone is each household's own, and a phone
        // typed in the address panel is the one saved.
        [Fact]
        public void HouseholdPhones_EachKeepsItsOwn()
        {
            using (var db = Smiths())
            {
                // Households 2 and 3 are inserted without an address link, so neither has a phone
                // before the editor runs.
                db.Run("INSERT INTO Households (HouseID, HouseholdName) VALUES (2, 'Brown')");
                db.Run("INSERT INTO Households (HouseID, HouseholdName) VALUES (3, 'Green')");
                using (var frm = new frmM_PersonHouseholdEdit(1, 2))
                {
                    Run(frm.Show);
                    // Household 2's phone is typed in the contact panel.
                    Ctl<CtlSSTextBox>(frm, "txtHouseholdContactPrimaryAddressPhone1").Text = "555-0200";
                    Run(Ctl<CtlSSButton>(frm, "btnFormSave").PerformClick);
                    // LoadHousehold switches this same editor to household 3, so the next check
                    // shows that nothing typed for household 2 carries over.
                    Run(() => frm.LoadHousehold(3));
                    Assert.Equal("", Ctl<CtlSSTextBox>(frm, "txtHouseholdContactPrimaryAddressPhone1").Text);
                    Ctl<CtlSSTextBox>(frm, "txtHouseholdAddressAddressLine1").Text = "3 Ash St";
                    // For household 3 the phone goes in the address panel, together with an
                    // address line.
                    Ctl<CtlSSTextBox>(frm, "txtHouseholdAddressPhoneNumber1").Text = "555-0300";
                    Run(Ctl<CtlSSButton>(frm, "btnFormSave").PerformClick);
                }
                // The LEFT JOIN with ifnull keeps a household without an address as an empty
                // field. The expected value is household 2's contact-panel phone, then household
                // 3's address-panel phone.
                Assert.Equal("555-0200|555-0300", db.Run("SELECT group_concat(ifnull(a.Phone1, ''), '|') FROM Households h LEFT JOIN Addresses a ON a.AddressID = h.PrimaryAddressID WHERE h.HouseID > 1"));
            }
        }

        // The household tree: Show = Current member households lists the Smiths (members), not the Browns (a
        // visitor) nor the Grays (their only member archived); an archived household is in no list, an archived
        // person in no count.
        [Fact]
        public void HouseholdTree_CurrentMemberHouseholds_ListsTheMembersHousehold()
        {
            using (var db = Smiths())
            using (var tmr = new Timer { Interval = 100 })
            {
                // Both Smiths become active members received by transfer.
                db.Run("UPDATE People SET IsMember = -1, ChurchParticipation = 'Active', ReceivedBy = 'Transfer', ReceivedDate = '2020-01-05 00:00:00'");
                // Household 3 is archived and has no people, so it must appear in no list.
                // Household 2 is not archived.
                db.Run("INSERT INTO Households (HouseID, HouseholdName, ArchivalDateTime) VALUES (2, 'Brown', NULL), (3, 'Gone', '2024-01-01 00:00:00')");
                db.Run("INSERT INTO People (PersonID, HouseholdPosition, FirstName, HouseID, LastName, ChurchParticipation) VALUES (3, 1, 'Ann', 2, 'Brown', 'Visitor')");
                db.Run("INSERT INTO Households (HouseID, HouseholdName) VALUES (4, 'Gray')");
                // Pat is an archived member of Gray and Sam is a current visitor there. Old is an
                // archived Smith, so the counts come out as Smith 2 (John, Mary) and Gray 1 (Sam).
                db.Run("INSERT INTO People (PersonID, HouseholdPosition, FirstName, HouseID, LastName, IsMember, ChurchParticipation, ArchivalDateTime) VALUES " +
                       "(4, 1, 'Pat', 4, 'Gray', -1, 'Active', '2024-01-01 00:00:00'), (5, 1, 'Sam', 4, 'Gray', 0, 'Visitor', NULL), (6, 3, 'Old', 1, 'Smith', -1, 'Active', '2024-01-01 00:00:00')");
                string strMessage = null;   // "There are no households for this group!"
                // A message box is matched by its type name, and its caption is kept before the
                // box is closed.
                tmr.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) { strMessage = f.Text; f.Close(); } };
                tmr.Start();
                using (var frm = new frmM_PersonHouseholdEdit(0, 1))
                {
                    Run(frm.Show);
                    TreeView tr = Ctl<TreeView>(frm, "trFormHouseholds");
                    // Unfiltered, the tree lists the three unarchived households, each with its
                    // count of unarchived people.
                    Assert.Equal("Smith (2)|Brown (1)|Gray (1)", string.Join("|", tr.Nodes.Cast<TreeNode>().Select(n => n.Text)));
                    // SelectedIndex is set inside Run, so an error reported while the filter
                    // rebuilds the tree fails the test.
                    Run(() => Ctl<ComboBox>(frm, "cboFormTreeViewFilters").SelectedIndex = 1);
                    Assert.Equal("Smith (2)", string.Join("|", tr.Nodes.Cast<TreeNode>().Select(n => n.Text)));
                    // No message box appeared, so the filtered list was not reported empty.
                    Assert.Null(strMessage);
                }
            }
        }

        // Non-households in the tree, a non-household renamed and saved: its node stays, with the new name.
        [Fact]
        public void HouseholdTree_NonHouseholds_SavedNonHouseholdStays()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(1, 1))
            {
                // Every household, here only household 1, gets IDType 1 before the editor loads.
                db.Run("UPDATE Households SET IDType = 1");
                Run(frm.Show);
                TreeView tr = Ctl<TreeView>(frm, "trFormHouseholds");
                // The filter is switched before the rename, so the save refreshes the tree while
                // it holds that list.
                Run(() => Ctl<ComboBox>(frm, "cboFormTreeViewFilters").SelectedIndex = 5);
                Ctl<CtlSSTextBox>(frm, "txtHouseholdHouseholdInfoName").Text = "Smiths";
                Run(Ctl<CtlSSButton>(frm, "btnFormSave").PerformClick);
                // A single node remains, with the new name and the count of two people.
                Assert.Equal("Smiths (2)", string.Join("|", tr.Nodes.Cast<TreeNode>().Select(n => n.Text)));
            }
        }

        // Household editor > Touchpoints: the household's touchpoint and its members' (not another household's), each
        // with its status and whom it is for; Edit opens a member's touchpoint on that member.
        [Fact]
        public void HouseholdTouchpoints_ListTheHouseholdsAndItsMembers_EditOpensThePersons()
        {
            using (var db = Smiths())
            using (var tmr = new Timer { Interval = 100 })
            {
                // Ann belongs to household 2, so her touchpoint must not appear under household 1.
                db.Run("INSERT INTO People (PersonID, HouseholdPosition, FirstName, HouseID, LastName) VALUES (3, 1, 'Ann', 2, 'Brown')");
                // Touchpoint 1 is household 1's own (PersonID 0) and only planned. Touchpoint 2 is
                // the spouse's (HouseID 0) and completed. Touchpoint 3 is Ann's, in the other
                // household.
                db.Run("INSERT INTO Touchpoints (TouchpointID, HouseID, PersonID, PlannedDateTime, CompletedDateTime) VALUES (1, 1, 0, '2026-12-20 00:00:00', NULL), (2, 0, 2, NULL, '2026-11-02 00:00:00'), (3, 0, 3, NULL, '2026-11-03 00:00:00')");
                string strEdited = null;
                tmr.Tick += delegate
                {
                    Form frmEdit = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmM_TouchpointAddEdit && f.Visible);
                    // The edit window's person combo text is kept, and the window is closed.
                    if (frmEdit != null) { strEdited = Ctl<ComboBox>(frmEdit, "cboPerson").Text; frmEdit.Close(); }
                };
                tmr.Start();
                using (var frm = new frmM_PersonHouseholdEdit(1, 1))
                {
                    Run(frm.Show);
                    CtlSSDataGrid grd = Ctl<CtlSSDataGrid>(frm, "grdHouseholdTouchpoints");
                    List<DataGridViewRow> lstRows = grd.DataGridViewControl.Rows.Cast<DataGridViewRow>().ToList();
                    // Each row is read as status, contact name and IDType. The H row is named by
                    // the household and the P row by the member's first and last name.
                    Assert.Equal(new[] { "Planned|Smith|H", "Completed|Mary Smith|P" }, lstRows.Select(r => r.Cells["TouchpointStatus"].Value + "|" + r.Cells["ContactName"].Value + "|" + r.Cells["IDType"].Value));
                    // Selecting a cell in the second row makes it the current row that Edit acts
                    // on.
                    grd.DataGridViewControl.CurrentCell = lstRows[1].Cells["ContactName"];
                    // btnEdit is a private field of CtlSSDataGrid, so it is fetched by reflection
                    // and then clicked.
                    Run(((Button)typeof(CtlSSDataGrid).GetField("btnEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(grd)).PerformClick);
                    // The edit window names the member in last, first order.
                    Assert.Equal("Smith, Mary", strEdited);
                }
            }
        }

        // A household whose primary phone is a person's cell: the editor's header shows that cell, not the address's.
        [Fact]
        public void HouseholdHeader_PhoneFromAPerson_ShowsTheCell()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(1, 1))
            {
                // Source ID 2 is person 2, and that person's cell from Smiths is the expected
                // header phone.
                db.Run("UPDATE Households SET PrimaryPhoneSource = 1, PrimaryPhoneSourceID = 2");
                Run(frm.Show);
                Assert.Equal("555-0122", Ctl<Control>(frm, "txtHouseholdHeadPhone1").Text);
            }
        }

        // Photo: the photo manager's images land in SS-Photos beside the database, and the editor shows the photo.
        [Fact]
        public void Photo_IsSavedInThePhotoFolderAndShown()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(0, 1))
            using (var tmr = new Timer { Interval = 100 })
            {
                // Set before Show, so the editor and the photo manager use this location.
                SS_System.DatabasePhotoLocation = string.Empty;     // the folder of this test's database
                Run(frm.Show);
                tmr.Tick += delegate
                {
                    Form frmPhoto = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmM_PhotoManager && f.Visible);
                    if (frmPhoto == null) return;
                    // The timer stops at the first visible photo manager, so the images are set
                    // and Save is clicked only once.
                    tmr.Stop();
                    foreach (string strBox in new[] { "picOriginal", "picLargeSquare", "picSmallSquare" })
                        Ctl<PictureBox>(frmPhoto, strBox).Image = new System.Drawing.Bitmap(37, 37);
                    Ctl<Button>(frmPhoto, "btnSave").PerformClick();
                };
                tmr.Start();
                Run(Ctl<CtlSSButton>(frm, "btnFormPhoto").PerformClick);
                // The expected name is built from person 1 and StaffDatabase.Guid32 as they stand.
                string strFile = "P-CPH-1-" + StaffDatabase.Guid32 + ".bmp";
                Assert.Equal(strFile, db.Run("SELECT PhotoFilename FROM People WHERE PersonID = 1"));
                // The stored name with a 1 in front is the file's name inside SS-Photos under the
                // database folder.
                Assert.True(System.IO.File.Exists(db.Dir + "/SS-Photos/1" + strFile));
                // The editor's picture is 37 pixels wide, so it is one of the images just saved.
                Assert.Equal(37, Ctl<PictureBox>(frm, "picPersonHouseholdImage").Image.Width);
            }
        }

        // A person's activities, skills and training (the editor's A/S/T window): Add offers those three, and Skill
        // opens the skill dialog.
        [Fact]
        public void AstAdd_Skill_OpensTheSkillDialog()
        {
            using (Smiths())
            {
                // A single column definition, the list name, is enough for this grid.
                var lstCols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> { new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ListName", HeaderText = "List", DatabaseFieldName = "ListName", DataType = typeof(string) } };
                // The A/S/T window is built directly with its own query for person 1, and lstCols
                // is passed by ref as the constructor takes it.
                using (var frm = new frmM_ASTGridPersonEdit("AST", ref lstCols, "SELECT * FROM ASTSource_vw WHERE PersonID = 1", "ListName ASC", false, string.Empty, 1))
                {
                    frm.Show();
                    // The value AstModeOpened reports for the grid's add handler with Skill chosen
                    // must equal the Skill mode.
                    Assert.Equal((int)frmM_ASTAddEdit.emASTModes.Skill, MembershipButtonsTests.AstModeOpened(() => frm.DoGridAdd_ButtonClicked(null, EventArgs.Empty), "Skill"));
                }
            }
        }

        // The editor's button and the rows (the columns named, joined by "|") of the grid in the window it opens.
        static List<string> RowsShown<T>(Form frm, string strButton, string strGrid, params string[] astrCols) where T : Form
        {
            // Assigned only inside the callback, so it stays null if the window's grid is never
            // read.
            List<string> lstRows = null;
            // ClickAndRead runs inside Run. Each row becomes the named cells' values joined by a
            // bar in astrCols order, and a null cell gives an empty field.
            Run(() => MembershipButtonsTests.ClickAndRead<T>(Ctl<CtlSSButton>(frm, strButton), f => lstRows = Ctl<CtlSSDataGrid>(f, strGrid).DataGridViewControl.Rows
                .Cast<DataGridViewRow>().Select(r => string.Join("|", astrCols.Select(c => r.Cells[c].Value))).ToList()));
            return lstRows;
        }

        // Household > All phone numbers: the household's address phones and its people's, each with whose it is;
        // an archived person's and another household's are left out.
        [Fact]
        public void AllPhoneNumbers_ShowsTheHouseholdsAndItsPeoples()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(1, 1))
            {
                // Person 2 gets a private work phone, which adds a fourth row.
                db.Run("UPDATE People SET WorkPhone = '555-0123', WorkPhoneIsPrivate = -1 WHERE PersonID = 2");
                // Person 3 is archived here and person 4 belongs to household 2, so neither cell
                // may appear.
                db.Run("INSERT INTO People (PersonID, HouseID, FirstName, LastName, CellPhone, ArchivalDateTime) VALUES (3, 1, 'Old', 'Smith', '555-0133', '2020-01-01 00:00:00')");
                db.Run("INSERT INTO People (PersonID, HouseID, FirstName, LastName, CellPhone) VALUES (4, 2, 'Ann', 'Brown', '555-0144')");
                Run(frm.Show);
                // The address phone comes first, then the people's cells and the work phone.
                // IsPrivate shows as False or True, and PersonName is last, first, or the
                // household name for the address phone.
                Assert.Equal(new[] { "555-0100|False|Primary address phone 1|Smith", "555-0111|False|Cell phone|Smith, John", "555-0122|False|Cell phone|Smith, Mary", "555-0123|True|Work phone|Smith, Mary" },
                    RowsShown<frmU_GenericGrid>(frm, "btnHouseholdContactAllPhoneNumbers", "grdGeneric", "PhNumber", "IsPrivate", "PhType", "PersonName"));
            }
        }

        // Person > Church > View church register: each kind of record of the person, by person or by register number.
        [Fact]
        public void ViewChurchRegister_ListsThePersonsRecordsOfEachKind()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(0, 2))
            {
                // Register number R2 lets records that name the person by number instead of ID be
                // found.
                db.Run("UPDATE People SET RegisterNumber = 'R2' WHERE PersonID = 2");
                db.Run("INSERT INTO ChurchRegisterBaptism (RegisterID, PersonID, EventDate) VALUES (1, 2, '2000-01-02 00:00:00')");
                db.Run("INSERT INTO ChurchRegisterConfirm (RegisterID, PersonRegisterNumber, EventDate) VALUES (1, 'R2', '2014-05-04 00:00:00')");
                // The wedding names person 2 both as Person2ID and by register number.
                db.Run("INSERT INTO ChurchRegisterWedding (RegisterID, Person1ID, Person2ID, PersonRegisterNumber2, EventDate) VALUES (1, 1, 2, 'R2', '2020-06-15 00:00:00')");
                // The funeral is person 1's and must not be listed for person 2.
                db.Run("INSERT INTO ChurchRegisterFuneral (RegisterID, PersonID, EventDate) VALUES (1, 1, '2024-03-01 00:00:00')");
                Run(frm.Show);
                // Rows come newest first. Each date is parsed and cut to the day so the check
                // ignores how the grid formats time.
                Assert.Equal(new[] { "2020-06-15|Wedding", "2014-05-04|Church defined 1", "2000-01-02|Baptism" },
                    RowsShown<frmU_GenericGrid>(frm, "btnPersonChurchViewChurchRegister", "grdGeneric", "EventDate", "EventType").Select(r => DateTime.Parse(r.Split('|')[0]).ToString("yyyy-MM-dd") + "|" + r.Split('|')[1]));
            }
        }

        // Person > Church > Activities, skills and training: each row's category and other information.
        [Fact]
        public void Ast_ShowsCategoryAndOther()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(0, 1))
            {
                // The activity's participation and office, and the skill's category, fill the
                // category and info columns.
                db.Run("INSERT INTO Activity (ActivityID, PersonID, Activity, Participation, Office) VALUES (1, 1, 'Choir', 'Member', 'Treasurer')");
                db.Run("INSERT INTO Skill (SkillID, PersonID, Skill, Category) VALUES (1, 1, 'Piano', 'Music')");
                Run(frm.Show);
                // The skill has no info, so its row ends with an empty field.
                Assert.Equal(new[] { "Choir|Member|Treasurer", "Piano|Music|" }, RowsShown<frmM_ASTGridPersonEdit>(frm, "btnPersonChurchAST", "grdAST", "ListName", "ListCategory", "ListInfo"));
            }
        }

        // Adding an attachment records it and hands back its new AttachmentID (SELECT @@IDENTITY).
        [Fact]
        public void AttachmentAdd_HandsBackTheNewAttachment()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdAttachmentAdd(0, 1))
            {
                // An existing attachment with ID 7, for person 2, means the new one is expected to
                // get ID 8.
                db.Run("INSERT INTO Attachment (AttachmentID, RecordID, TableName, FileName) VALUES (7, 2, 'People', 'old.txt')");
                string strFile = db.Dir + "/letter.txt";
                // The file to attach is written under the database folder with known text.
                System.IO.File.WriteAllText(strFile, "Welcome");
                frm.Show();
                Ctl<TextBox>(frm, "txtFile").Text = strFile;
                Ctl<TextBox>(frm, "txtDescription").Text = "Welcome letter";
                // The Save button is found by its caption, ampersand included.
                Run(frm.Controls.OfType<Button>().First(b => b.Text == "&Save").PerformClick);
                // NewRow holds the new ID as text, the file name without its folder, and the
                // description.
                Assert.Equal(new[] { "8", "letter.txt", "Welcome letter" }, frm.NewRow);
                // The stored row names person 1, the editor's record, not the person of the
                // existing attachment.
                Assert.Equal("1|letter.txt", db.Run("SELECT RecordID || '|' || FileName FROM Attachment WHERE AttachmentID = 8"));
            }
        }

        // Each person's letter.txt is added: the second is stored under a name of its own and both keep their text.
        [Fact]
        public void AttachmentAdd_SameFileName_BothKeepTheirOwnFile()
        {
            using (var db = Smiths())
            {
                foreach (int intPerson in new[] { 1, 2 })
                    using (var frm = new frmM_PersonHouseholdAttachmentAdd(0, intPerson))
                    {
                        // Each person's file sits in its own folder, so both files are named
                        // letter.txt but hold different text.
                        string strFile = System.IO.Directory.CreateDirectory(db.Dir + "/from" + intPerson).FullName + "/letter.txt";
                        System.IO.File.WriteAllText(strFile, "To " + intPerson);
                        frm.Show();
                        Ctl<TextBox>(frm, "txtFile").Text = strFile;
                        Run(frm.Controls.OfType<Button>().First(b => b.Text == "&Save").PerformClick);
                    }
                // The attachment folder is the database path read from the INI, with
                // SS-Attachments below it.
                string strError = string.Empty, strFolder = SS_System.ReadINIKeyAndValue(SS_System.SysINIKey_DatabasePath, ref strError) + @"\SS-Attachments\";
                // For each person the stored file name is read and that file's text checked.
                // Person 1 keeps letter.txt and person 2 gets letter (2).txt.
                Assert.Equal(new[] { "letter.txt: To 1", "letter (2).txt: To 2" }, new[] { 1, 2 }.Select(i => (string)db.Run("SELECT FileName FROM Attachment WHERE RecordID = ?", i)).Select(f => f + ": " + System.IO.File.ReadAllText(strFolder + f)));
            }
        }

        // A membership code typed in for each of two members and added to the list (Yes): each is stored with a
        // number of its own, and Save keeps it on the person.
        [Fact]
        public void TypedMembershipCodes_EachHasItsOwnNumberAndIsSaved()
        {
            using (var db = Smiths())
            {
                db.Run("UPDATE People SET IsMember = -1, ChurchParticipation = 'Active', ReceivedBy = 'Transfer', ReceivedDate = '2020-01-05 00:00:00'");   // nothing for the data entry rules to ask
                // Each person gets an editor and a timer of its own, in turn.
                foreach (var (intPerson, strCode) in new[] { (1, "Communicant"), (2, "Confirmed") })
                    using (var tmr = new Timer { Interval = 100 })
                    using (var frm = new frmM_PersonHouseholdEdit(0, intPerson))
                    {
                        tmr.Tick += delegate
                        {
                            // Every message box is answered Yes, matched with the ampersand
                            // removed from the caption.
                            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                                f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick();
                        };
                        tmr.Start();
                        Run(frm.Show);
                        CtlSSComboList cbo = Ctl<CtlSSComboList>(frm, "cboPersonChurchMembershipCode");
                        // Text is typed into the inner combo, then the private Leave handler is
                        // invoked by reflection to commit it as leaving the control would.
                        cbo.ComboBoxControl.Text = strCode;
                        typeof(CtlSSComboBox).GetMethod("ctlSSComboBox_Leave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(cbo, new object[] { cbo, EventArgs.Empty });
                        Run(Ctl<CtlSSButton>(frm, "btnFormSave").PerformClick);
                    }
                // The query lists the options under that help context except Visitor, ordered by
                // code number. The two typed codes got 5 and 6 in typing order.
                Assert.Equal("Communicant 5|Confirmed 6", db.Run("SELECT group_concat(DisplayText || ' ' || CAST(CodeNumber AS INT), '|') FROM (SELECT * FROM ComboOption WHERE HelpContextID = 2040193 AND DisplayText <> 'Visitor' ORDER BY CodeNumber)"));
                // Person 1 holds 5 and person 2 holds 6.
                Assert.Equal("5|6", db.Run("SELECT group_concat(MembershipCode, '|') FROM (SELECT MembershipCode FROM People ORDER BY PersonID)"));
            }
        }

        // Membership code > edit button > Add "Associate", then Add "Honorary": each gets a number of its own, and a
        // member given "Honorary" and saved shows "Honorary" when opened again.
        [Fact]
        public void MembershipCodesAddedInTheListDialog_KeepTheirOwnNumbers()
        {
            using (var db = Smiths())
            {
                db.Run("UPDATE People SET IsMember = -1, ChurchParticipation = 'Active', ReceivedBy = 'Transfer', ReceivedDate = '2020-01-05 00:00:00'");
                // One name is dequeued per add dialog, so the queue's count tells how many adds
                // have been answered.
                var quNames = new Queue<string>(new[] { "Associate", "Honorary" });
                int intClicks = 0;
                using (var tmr = new Timer { Interval = 100 })
                using (var frm = new frmM_PersonHouseholdEdit(0, 1))
                {
                    tmr.Tick += delegate
                    {
                        Form frmAdd = Application.OpenForms.OfType<frmU_AddOrRenameItem>().FirstOrDefault(f => f.Visible);
                        Form frmList = Application.OpenForms.OfType<frmU_ComboItemMaintenance>().FirstOrDefault(f => f.Visible);
                        // Tag marks a dialog already filled, so a later tick before it closes does
                        // not dequeue again.
                        if (frmAdd != null && frmAdd.Tag == null)
                        {
                            frmAdd.Tag = 1;
                            frmAdd.Controls.OfType<TextBox>().Single().Text = quNames.Dequeue();
                            // BeginInvoke posts the accept click, so it runs after this tick
                            // handler returns instead of inside it.
                            frmAdd.BeginInvoke(new Action(((Button)frmAdd.AcceptButton).PerformClick));
                        }
                        else if (frmAdd == null && frmList != null && intClicks == 2 - quNames.Count)
                        {
                            // ++intClicks goes 1, 2, 3, so the first two clicks pick Add and the
                            // third picks Close.
                            Button btn = frmList.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().First(b => b.Text == (++intClicks > 2 ? "Close" : "Add"));
                            frmList.BeginInvoke(new Action(btn.PerformClick));
                        }
                    };
                    tmr.Start();
                    Run(frm.Show);
                    CtlSSComboList cbo = Ctl<CtlSSComboList>(frm, "cboPersonChurchMembershipCode");
                    // The combo's private edit-items handler is invoked by reflection inside Run
                    // while the timer drives the dialogs.
                    Run(() => typeof(CtlSSComboBox).GetMethod("btnEditComboItems_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(cbo, new object[] { cbo, EventArgs.Empty }));
                    // Items are KeyValuePair<int, string>, and Honorary is picked by its text.
                    cbo.ComboBoxControl.SelectedItem = cbo.ComboBoxControl.Items.Cast<KeyValuePair<int, string>>().Single(kvp => kvp.Value == "Honorary");
                    Run(Ctl<CtlSSButton>(frm, "btnFormSave").PerformClick);
                }
                // Each added name got its own number, 5 and then 6.
                Assert.Equal("Associate 5|Honorary 6", db.Run("SELECT group_concat(DisplayText || ' ' || CAST(CodeNumber AS INT), '|') FROM (SELECT * FROM ComboOption WHERE HelpContextID = 2040193 AND DisplayText <> 'Visitor' ORDER BY CodeNumber)"));
                // A fresh editor on person 1 reads the saved code back from the database.
                using (var frm = new frmM_PersonHouseholdEdit(0, 1))
                {
                    Run(frm.Show);
                    Assert.Equal("Honorary", Ctl<CtlSSComboList>(frm, "cboPersonChurchMembershipCode").ComboBoxControl.Text);
                }
            }
        }

        // A person with no participation stored: the pick of the list's first item (the one Visitor is) shows it,
        // and Save stores it.
        [Fact]
        public void PersonWithNoParticipation_PickFromTheList_IsSaved()
        {
            using (var db = Smiths())
            using (var frm = new frmM_PersonHouseholdEdit(0, 2))
            {
                // Set after the editor is built but before Show, so person 2 loads with no
                // participation.
                db.Run("UPDATE People SET ChurchParticipation = NULL WHERE PersonID = 2");
                Run(frm.Show);
                ComboBox cbo = Ctl<CtlSSComboList>(frm, "cboPersonChurchParticipation").ComboBoxControl;
                cbo.SelectedIndex = 0; // what the list's click does: the item selected, then the selection committed
                // OnSelectionChangeCommitted is protected, so it is called by reflection to raise
                // SelectionChangeCommitted.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(cbo, new object[] { EventArgs.Empty });
                Assert.Equal("Visitor", cbo.Text);
                Run(Ctl<CtlSSButton>(frm, "btnFormSave").PerformClick);
                // The picked item reaches the database as the person's participation.
                Assert.Equal("Visitor", db.Run("SELECT ChurchParticipation FROM People WHERE PersonID = 2"));
            }
        }
    }
}
