/*
 * Runs a two-step dialog that folds one person record (the source) into another (the kept person)
 * and then removes the source. The user picks a source from the people whose HouseholdPosition
 * isn't 0, then a kept person from the same list without the source. Continue loads both into the
 * shared clsSourcePerson and clsKeptPerson fields and stops while the source still has
 * contribution data. Otherwise it lists each differing field side by side in two checked lists,
 * whose paired ItemCheck handlers keep one box per row checked. On confirmation, UpdateMain runs
 * every step on one connection and transaction: it saves the chosen values to the kept person,
 * moves or merges notes, activities, skills, trainings, visits, death rows and attendance, clears
 * vendor, scheduler contact and AR account links, deletes the source, and commits only if each
 * step returned true. Each step catches its own errors, reports them through ProcessError and
 * returns false, so later steps still run but nothing is committed.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Security;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Holds two panels at the same location and size, the selection panel (pnlSelectDuplicate) and
    /// the conflict panel (pnlResolveDifferences). Both stay visible, so only their z-order,
    /// changed through BringToFront and SendToBack, decides which one the user sees.
    /// </summary>
    public class frmU_CombineTwoPeople : Form
    {
        /// <summary>
        /// Index names for the source and kept sides; the arrays in UpdateAttendance use the
        /// literals 0 for the source and 1 for the kept person in the same sense.
        /// </summary>
        public const byte SOURCE_RECORD = 0;
        public const byte KEPT_RECORD = 1;

        private System.ComponentModel.IContainer components;
        private CheckedListBox lboPersonKeptDifferences;
        private CheckedListBox lboPersonSourceDifferences;
        private CtlSSButton btnFinishMerge;
        private Label lblSourcePersonRecords;
        private Label lblKeptPersonRecords;
        private Panel pnlResolveDifferences;
        private Panel pnlSelectDuplicate;
        private CtlSSButton btnCloseApplicationPanel2;
        private CtlSSButton btnGoBack;
        private Label lblResolveDifferencesInstructions;
        private Label lblPanelTitleResolveDifferences;
        private Label lblPersontokeep;
        private Label lblPersonToCombine;
        private CtlSSButton btnHelp;
        private ImageList imageList1;
        private CtlSSButton btnCancel;
        private CtlSSButton btnContinue;
        private CtlSSListBox lboSourceNameSelection;
        private CtlSSListBox lboKeptNameSelection;

        /// <summary>
        /// Both people are read from the database in btnContinue_Click and then shared by every
        /// later step. UpdatePerson rewrites clsKeptPerson's properties in place before saving it,
        /// while the SQL in the other steps takes only the PersonID of each object.
        /// </summary>
        private Cls_Person clsSourcePerson = new Cls_Person();
        private Cls_Person clsKeptPerson = new Cls_Person();

        private string mxmlAppInfo = string.Empty;

        private string mstrUserID = string.Empty;

        //Fields that are never taken over automatically when the Apply button is pressed.
        public List<string> lstUnalterableFields = new List<string>()
            { "CreationDateTime", "RevisionDateTime", "ArchivalDateTime", "NoteID", "PersonID", "HouseID", "PhotoFilename", "IDType", F_People_HouseholdPosition, "PhotoDescription", "PhotoDate", "HasAttachment", "DefaultImageSize", F_People_ChurchSchoolGradeNumber, F_People_SchoolGradeNumber };

        public frmU_CombineTwoPeople()
        {
            mxmlAppInfo = "";

            // Taken once, when the form is built, from the logged-in user's details.
            mstrUserID = SS_UserInfo.Cls_UserDetail.UserID;

            InitializeComponent();
        }

        private void frmM_MergePerson_Load(object sender, EventArgs e)
        {
            // Load runs before the Shown event raises the backup prompt, so the source list is
            // already filled when the user is asked whether to continue.
            SetupUI();
        }

        public void SetupUI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    //Hide and show 'panels' as necessary
                    pnlSelectDuplicate.Visible = true;
                    // Both panels share one spot, so BringToFront here is what starts the user on
                    // the selection panel; btnContinue_Click later sends it back to reveal the
                    // conflict panel.
                    pnlResolveDifferences.Visible = true;
                    pnlSelectDuplicate.BringToFront();

                    // Hides each custom list's bottom strip and limits it to one selection, since
                    // a merge needs exactly one source and one kept person.
                    lboSourceNameSelection.pnlBottom.Visible = false;
                    lboKeptNameSelection.pnlBottom.Visible = false;

                    lboSourceNameSelection.ListBoxControl.SelectionMode = SelectionMode.One;
                    lboKeptNameSelection.ListBoxControl.SelectionMode = SelectionMode.One;

                    lboSourceNameSelection.ListCaption = "Select a person to combine";
                    lboSourceNameSelection.lblListCaption.Font = new Font("Arial", 12, FontStyle.Bold);
                    lboSourceNameSelection.lblListCaption.ForeColor = Color.Maroon;
                    lboKeptNameSelection.ListCaption = "Select a person to keep";
                    lboKeptNameSelection.lblListCaption.Font = new Font("Arial", 12, FontStyle.Bold);
                    lboKeptNameSelection.lblListCaption.ForeColor = Color.ForestGreen;

                    // Only people whose HouseholdPosition isn't 0 are offered, and UpdatePerson
                    // sets the source's HouseholdPosition to 0, so a person already merged away
                    // isn't listed again. The kept list stays empty and disabled until a source is
                    // picked.
                    LoadNames(cnn, "SELECT * FROM " + T_People + " WHERE HouseholdPosition <> 0", lboSourceNameSelection);

                    // The handlers are attached after the source list is filled, so loading it
                    // doesn't raise PersonToCombineListboxSelected. SetupUI runs from Load, so
                    // each handler is attached once per form.
                    lboSourceNameSelection.ListBox_SelectedIndexChanged += new EventHandler(PersonToCombineListboxSelected);
                    lboKeptNameSelection.ListBox_SelectedIndexChanged += new EventHandler(PersonToKeepListboxSelected);
                }
            }
            catch (Exception ex)
            {
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Appends one item per row of strCommand to ctl, keyed by PersonID and showing a built
        /// name, then sorts the list. It doesn't clear ctl first, so a caller that reloads a list
        /// clears it itself, as PersonToCombineListboxSelected does; cnn must already be open.
        /// </summary>
        public void LoadNames(OleDbConnection cnn, string strCommand, CtlSSListBox ctl)
        {
            try
            {
                //Specify our value and display fields
                ctl.ListBoxControl.ValueMember = SS_KeyFieldName;
                ctl.ListBoxControl.DisplayMember = SS_ValueFieldName;

                //create our execute reader
                OleDbCommand cmdNames = new OleDbCommand(strCommand, cnn);

                // The reader is closed by the using block before UpdateListCaption and sorting
                // run, so the caption counts the finished list.
                using (OleDbDataReader rdrNames = cmdNames.ExecuteReader())
                {
                    //add each item into our source list
                    while (rdrNames.Read())
                    {
                        // Builds "Last Suffix, First Middle (Preferred)" and drops each missing
                        // part; for example LastName Doe, NameSuffix Jr, FirstName John and
                        // PreferredName Jack give "Doe Jr, John (Jack)". A row with only a first
                        // name gives ", John".
                        StringBuilder strName = new StringBuilder();

                        if (CheckIfReaderStringIsNull("LastName", rdrNames) != string.Empty)
                        {
                            strName.Append(rdrNames["LastName"].ToString());
                        }
                        if (CheckIfReaderStringIsNull("NameSuffix", rdrNames) != string.Empty)
                        {
                            strName.Append(" " + rdrNames["NameSuffix"].ToString());
                        }
                        if (CheckIfReaderStringIsNull("FirstName", rdrNames) != string.Empty)
                        {
                            strName.Append(", " + rdrNames["FirstName"].ToString());
                        }
                        if (CheckIfReaderStringIsNull("MiddleName", rdrNames) != string.Empty)
                        {
                            strName.Append(" " + rdrNames["MiddleName"].ToString());
                        }
                        //Append the preferred name in parentheses.
                        if (CheckIfReaderStringIsNull(F_People_PreferredName, rdrNames).Length > 0)
                        {
                            strName.Append(" (" + rdrNames[F_People_PreferredName].ToString() + ")");
                        }

                        // The PersonID column is unboxed straight to int, so it must come back as
                        // a 32-bit integer; this key is what btnContinue_Click later loads the
                        // person by.
                        ctl.ListBoxControl.Items.Add(new SS_KeyValuePair((int)rdrNames["PersonID"], strName.ToString()));

                        strName.Clear();
                    }
                }

                // Sorted is switched on after the load, so the items added above are put in order
                // once all of them are present.
                ctl.UpdateListCaption();
                ctl.ListBoxControl.Sorted = true;
            }
            catch (Exception ex)
            {
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // This finally block resets the cursor even when LoadNames is called inside a
                // caller's wait-cursor block, so from here on the caller shows the normal cursor.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs whenever the source selection changes: it enables the kept list, turns Continue off
        /// until a kept person is picked again and reloads the kept list without the source, so the
        /// same person can't be picked on both sides.
        /// </summary>
        protected void PersonToCombineListboxSelected(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                lboKeptNameSelection.Enabled = true;
                btnContinue.Enabled = false;

                lboKeptNameSelection.ListBoxControl.Items.Clear();

                SS_KeyValuePair source = (SS_KeyValuePair)lboSourceNameSelection.ListBoxControl.SelectedItem;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // The kept list excludes the chosen source's PersonID and every person whose
                    // HouseholdPosition is 0.
                    LoadNames(cnn, "SELECT * FROM " + T_People + " WHERE PersonID <> " + source.Key.ToString() + " AND HouseholdPosition <> 0", lboKeptNameSelection);
                }
            }
            catch (Exception ex)
            {
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Enables Continue once a kept person is selected; PersonToCombineListboxSelected turns it
        /// off again each time the kept list is reloaded.
        /// </summary>
        protected void PersonToKeepListboxSelected(object sender, EventArgs e)
        {
            if (lboKeptNameSelection.ListBoxControl.SelectedItem != null)
            {
                btnContinue.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps each row's two boxes opposite. ItemCheck is raised before the clicked box changes,
        /// so GetItemChecked still returns the old state: checking an unchecked source box unchecks
        /// the kept box on that row, and unchecking a checked source box checks the kept box. The
        /// row comes from SelectedIndex, which CheckOnClick sets on the click, not from e.Index.
        /// </summary>
        private void lboPersonSourceDifferences_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            int currentIndex = -1;
            
            // The kept list's selection is cleared before SetItemChecked raises the kept handler,
            // so that handler finds no selected row and changes nothing, which stops the two
            // handlers from calling each other back and forth.
            lboPersonKeptDifferences.SelectedIndex = currentIndex;

            if (lboPersonSourceDifferences.SelectedIndex > currentIndex)
            {
                // Example: row 2 has its kept box checked and its source box unchecked; clicking
                // the source box finds kept checked and source still unchecked, so the kept box is
                // unchecked here and the source box becomes checked once this handler returns.
                currentIndex = lboPersonSourceDifferences.SelectedIndex;

                if (lboPersonKeptDifferences.GetItemChecked(currentIndex) && lboPersonSourceDifferences.GetItemChecked(currentIndex) == false)
                {
                    lboPersonKeptDifferences.SetItemChecked(currentIndex, false);
                }
                else if (lboPersonSourceDifferences.GetItemChecked(currentIndex) && lboPersonKeptDifferences.GetItemChecked(currentIndex) == false)
                {
                    lboPersonKeptDifferences.SetItemChecked(currentIndex, true);
                }
            }

            // The nested kept handler set this list's SelectedIndex to -1, so the saved index is
            // put back to keep the clicked row selected.
            lboPersonSourceDifferences.SelectedIndex = currentIndex;
        }

        /// <summary>
        /// Mirror of lboPersonSourceDifferences_ItemCheck for the kept list, using the same
        /// before-change check states and the same clearing of the other list's selection to stop
        /// the handlers re-entering each other.
        /// </summary>
        private void lboPersonReceivingDifferences_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            int currentIndex = -1;

            lboPersonSourceDifferences.SelectedIndex = currentIndex;

            if (lboPersonKeptDifferences.SelectedIndex > currentIndex)
            {
                currentIndex = lboPersonKeptDifferences.SelectedIndex;

                if (lboPersonSourceDifferences.GetItemChecked(currentIndex) && lboPersonKeptDifferences.GetItemChecked(currentIndex) == false)
                {
                    lboPersonSourceDifferences.SetItemChecked(currentIndex, false);
                }
                else if (lboPersonKeptDifferences.GetItemChecked(currentIndex) && lboPersonSourceDifferences.GetItemChecked(currentIndex) == false)
                {
                    lboPersonSourceDifferences.SetItemChecked(currentIndex, true);
                }
            }

            // Restores the selection that the nested source handler cleared.
            lboPersonKeptDifferences.SelectedIndex = currentIndex;
        }

        /// <summary>
        /// Loads both chosen people, checks the source's contributor data and lists their
        /// differences. With no differences it asks for confirmation and merges at once; otherwise
        /// it switches to the conflict panel with every kept box checked. The contributor check can
        /// delete the source's unused contributor row before the user has confirmed anything.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            try
            {
                if (lboSourceNameSelection.ListBoxControl.SelectedItem != null && lboKeptNameSelection.ListBoxControl.SelectedItem != null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    
                    // The keys are the PersonID values stored by LoadNames, and DB_Read loads each
                    // person by them.
                    clsSourcePerson.PersonID = ((SS_KeyValuePair)lboSourceNameSelection.ListBoxControl.SelectedItem).Key;
                    clsKeptPerson.PersonID = ((SS_KeyValuePair)lboKeptNameSelection.ListBoxControl.SelectedItem).Key;

                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        clsSourcePerson.DB_Read(cnn, clsSourcePerson.PersonID);
                        clsKeptPerson.DB_Read(cnn, clsKeptPerson.PersonID);

                        if (SourceHasNoEnvelopeInContributions(cnn))
                        {
                            FillChecklistsToResolveDifferences();

                            // An empty kept list means no field needs a choice, so the conflict
                            // panel is skipped. UpdatePerson then finds no rows and writes each
                            // non-empty, non-skipped source value onto the kept person, which
                            // leaves equal values as they are and fills fields the kept person has
                            // blank.
                            if (lboPersonKeptDifferences.Items.Count == 0)
                            {
                                // Button2 is passed as the default button, so pressing Enter picks
                                // the second choice rather than confirming the merge.
                                if (DisplaySanityCheckMsg("Combine \"" + ((SS_KeyValuePair)lboSourceNameSelection.ListBoxControl.SelectedItem).Value
                                    + "\"\n\nwith \"" + ((SS_KeyValuePair)lboKeptNameSelection.ListBoxControl.SelectedItem).Value + "\""
                                    + "\n\nunder the name \"" + ((SS_KeyValuePair)lboKeptNameSelection.ListBoxControl.SelectedItem).Value + "\"?", "Are you sure...?", 
                                    MessageBoxDefaultButton.Button2))
                                {
                                    UpdateMain();
                                }
                            }
                            else
                            {
                                // Apply takes over from Continue, and sending the selection panel
                                // back brings the conflict panel, which sits at the same spot, to
                                // the front.
                                btnContinue.Enabled = false;
                                btnFinishMerge.Enabled = true;

                                pnlSelectDuplicate.SendToBack();

                                MessageBox.Show("Conflicting information was found! Please select the checkboxes with the most correct information."
                                , "Conflicting information found...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            // The message uses the source's display name and takes its pronoun
                            // from clsSourcePerson.Sex, using "he" only for "M".
                            using (SS_KeyValuePair suffixPair = (SS_KeyValuePair)lboSourceNameSelection.ListBoxControl.SelectedItem)
                            {
                                if (clsSourcePerson.Sex.ToString() == "M")
                                {
                                    MessageBox.Show(suffixPair.Value.ToString().QuoteIt() + " cannot be combined until you run " +
                                        "\"Combine Contributions for 2 Envelopes\" in the Contributions module!\n\n(If " + suffixPair.Value.ToString().QuoteIt() +
                                        " has a joint envelope with another person, he must be removed from that envelope.)"
                                        , "The utility cannot continue!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                                else
                                {
                                    MessageBox.Show(suffixPair.Value.ToString().QuoteIt() + " cannot be combined until you run " +
                                        "\"Combine Contributions for 2 Envelopes\" in the Contributions module!\n\n(If " + suffixPair.Value.ToString().QuoteIt() +
                                        " has a joint envelope with another person, she must be removed from that envelope.)"
                                        , "The utility cannot continue!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the Apply button (btnFinishMerge). Each row must have exactly one box checked
        /// across the two lists; the ItemCheck handlers keep this, and the loop checks it again
        /// before anything is merged.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            bool bFlag = true;

            // The loop counts the source list's rows; both lists get the same number, since
            // FillChecklistsToResolveDifferences and ConvertMembershipCodeIntoText always add rows
            // to both together.
            for (int i = 0; i < lboPersonSourceDifferences.Items.Count; i++)
            {
                // Example: with three rows where row 1 has neither box checked, bFlag becomes
                // false and the merge is refused whatever rows 2 and 3 hold; both boxes checked on
                // a row refuses it the same way.
                if ((lboPersonSourceDifferences.GetItemChecked(i) == false && lboPersonKeptDifferences.GetItemChecked(i) == false) 
                    || (lboPersonSourceDifferences.GetItemChecked(i) == true && lboPersonKeptDifferences.GetItemChecked(i) == true))
                {
                    bFlag = false;
                }
            }

            if (bFlag)
            {
                if (DisplaySanityCheckMsg("Combine \"" + ((SS_KeyValuePair)lboSourceNameSelection.ListBoxControl.SelectedItem).Value
                    + "\"\n\nwith \"" + ((SS_KeyValuePair)lboKeptNameSelection.ListBoxControl.SelectedItem).Value + "\""
                    + "\n\nunder the name \"" + ((SS_KeyValuePair)lboKeptNameSelection.ListBoxControl.SelectedItem).Value + "\"?", "Are you sure...?", 
                    MessageBoxDefaultButton.Button2))
                {
                    // UpdatePerson reads the checked rows while it runs, so the lists must still
                    // hold the user's choices at this point.
                    UpdateMain();
                }
            }
            else
            {
                MessageBox.Show("One and ONLY one checkbox for each category must be checked!", "Utility failed to complete!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Returns to the selection panel: Apply is disabled, Continue enabled, and tab stops move
        /// from the conflict panel's controls back to the selection controls. The difference lists
        /// keep their rows until the next Continue clears and refills them.
        /// </summary>
        private void btnGoBack_Click(object sender, EventArgs e)
        {
            btnFinishMerge.Enabled = false;
            btnContinue.Enabled = true;

            lboSourceNameSelection.ListBoxControl.TabStop = true;
            lboKeptNameSelection.ListBoxControl.TabStop = true;

            btnContinue.TabStop = true;
            btnCancel.TabStop = true;

            lboPersonSourceDifferences.TabStop = false;
            lboPersonKeptDifferences.TabStop = false;
            btnGoBack.TabStop = false;
            btnCloseApplicationPanel2.TabStop = false;
            btnFinishMerge.TabStop = false;

            // Sending the conflict panel back leaves the selection panel on top.
            pnlResolveDifferences.SendToBack();
        }

        private void btnCloseApplicationPanel2_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the form's
            // CancelButton, so pressing Esc ends the dialog the same way.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs on the Shown event, after SetupUI has filled the source list. Declining sets
        /// DialogResult to Cancel, which closes the form when it was opened with ShowDialog.
        /// </summary>
        private void sanityCheckBeforeUtilityExecutionEvent(object sender, System.EventArgs e)
        {

            if (!DisplaySanityCheckMsg("This tool combines one person's information with another person's information." +
                " Because this cannot be undone, please backup your database before continuing.\n\nDo you wish to continue?"
                , "Continue?", MessageBoxDefaultButton.Button2))
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Decides whether the contribution tables allow the source person to be merged. Returns
        /// true when the source has no contributor row. Returns false when the source shares a
        /// contributor row with another person, when its contributor has contributions, summaries,
        /// recurrent offerings, pledges or offering batch lines, or when an error occurs.
        /// </summary>
        public bool SourceHasNoEnvelopeInContributions(OleDbConnection cnn)
        {
            try
            {
                // The query finds every contributor row naming the source as either Person1ID or
                // Person2ID; the IDs go into the SQL as integer text.
                OleDbCommand cmdCheckContributor = new OleDbCommand("SELECT * FROM " + T_Contributors
                    + " WHERE Person1ID = " + clsSourcePerson.PersonID.ToString()
                    + " OR Person2ID = " + clsSourcePerson.PersonID.ToString(), cnn);

                using (OleDbDataReader rdr = cmdCheckContributor.ExecuteReader())
                {
                    // Each branch below returns, so the first row that fits one of them decides
                    // the result; a row whose Person2ID is below zero fits none and the next row
                    // is read. With no matching row the loop ends and the method returns true.
                    while (rdr.Read())
                    {
                        // Being the second person on any contributor row blocks the merge, and so
                        // does being Person1 on a row that also has a second person; in both cases
                        // the user must first separate the envelope in the Contributions module.
                        if (rdr["Person2ID"].ToString() == clsSourcePerson.PersonID.ToString())
                        {
                            return false;
                        }
                        else if (rdr["Person1ID"].ToString() == clsSourcePerson.PersonID.ToString() && (int.Parse(rdr["Person2ID"].ToString()) > 0))
                        {
                            return false;
                        }
                        else if (rdr["Person1ID"].ToString() == clsSourcePerson.PersonID.ToString() && (int.Parse(rdr["Person2ID"].ToString()) == 0))
                        {
                            // The source is alone on this contributor row, so any row with the
                            // same ContributorID in these five tables blocks the merge.
                            List<string> lstTableNames = new List<string>();

                            lstTableNames.Add(T_Contributions);
                            lstTableNames.Add(T_ContributorYearlyFundSummary);
                            lstTableNames.Add(T_ContribRecurrentOfferings);
                            lstTableNames.Add(T_ContribPledges);
                            lstTableNames.Add(T_ContribBatchDetail);

                            OleDbCommand cmdEnvelopeCheck = new OleDbCommand("", cnn);

                            // Example: contributor 57 with one pledge row returns false at the
                            // pledges table, and the batch detail table is never read.
                            foreach (string item in lstTableNames)
                            {
                                cmdEnvelopeCheck.CommandText = "SELECT ContributorID FROM " + item
                                    + " WHERE ContributorID = " + rdr["ContributorID"].ToString();

                                using (OleDbDataReader rdrTable = cmdEnvelopeCheck.ExecuteReader())
                                {
                                    // One row is enough, so the loop returns on its first
                                    // successful Read.
                                    while (rdrTable.Read())
                                    {
                                        return false;
                                    }
                                }
                            }

                            // This check is not read-only. When the contributor is unused, the
                            // source's contributor row is deleted here, on cnn and without a
                            // transaction. The row is gone even if the user cancels later or the
                            // merge is rolled back.
                            cmdEnvelopeCheck.CommandText = "DELETE * FROM " + T_Contributors + " WHERE ContributorID = " + rdr["ContributorID"].ToString();
                            cmdEnvelopeCheck.ExecuteNonQuery();

                            return true;
                        }
                    }
                }

                // No contributor row names the source, so there is nothing in the contribution
                // tables to clear.
                return true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // An error counts as contribution data, so btnContinue_Click shows the envelope
                // message instead of going on.
                return false;
            }
        }

        /// <summary>
        /// Compares the two loaded people property by property through reflection and adds one row
        /// to each checked list for every field where both have a real, different value. Rows are
        /// added in pairs, so row j of one list always matches row j of the other; the ItemCheck
        /// handlers, btnApply_Click and UpdatePerson all rely on that pairing.
        /// </summary>
        public bool FillChecklistsToResolveDifferences()
        {
            try
            {
                lboPersonSourceDifferences.Items.Clear();
                lboPersonKeptDifferences.Items.Clear();

                System.Reflection.PropertyInfo[] objArray = clsSourcePerson.GetType().GetProperties();

                // These labels also supply the names in the audit log text that UpdateMain writes
                // after commit.
                lblSourcePersonRecords.Text = clsSourcePerson.FirstName + " " + clsSourcePerson.LastName;
                lblKeptPersonRecords.Text = clsKeptPerson.FirstName + " " + clsKeptPerson.LastName;

                for (int i = 0; i < objArray.Length; i++)
                {
                    // A field blank or null on either side gets no row; UpdatePerson settles such
                    // fields later by copying any non-empty source value to the kept person.
                    if (objArray[i].GetValue(clsKeptPerson) != null && objArray[i].GetValue(clsSourcePerson) != null
                        && (objArray[i].GetValue(clsKeptPerson).ToString().IsBlankEmptyOrWhiteSpace() == false && objArray[i].GetValue(clsSourcePerson).ToString().IsBlankEmptyOrWhiteSpace() == false))
                    {
                        string strPropertyName = objArray[i].Name;

                        // The type name comes from the source's runtime value and is used only to
                        // leave out booleans, which UpdatePerson merges by OR instead of asking.
                        string fieldType = objArray[i].GetValue(clsSourcePerson, null).GetType().ToString();

                        // Fields named here never get a row. Most of them are also in
                        // lstUnalterableFields, which UpdatePerson leaves untouched;
                        // LastSSUnitePush, SSUnitePushRequired and IsWebSyncRequired are not, so
                        // UpdatePerson's other rules decide their values.
                        if ((strPropertyName != "PersonID") && (strPropertyName != "HouseID")
                        && strPropertyName != F_People_HouseholdPosition && strPropertyName != "LastSSUnitePush" && strPropertyName != "PhotoFilename"
                        && strPropertyName != "SSUnitePushRequired" && strPropertyName != "IsWebSyncRequired" && strPropertyName != "NoteID"
                        && strPropertyName != "PhotoDescription" && strPropertyName != "PhotoDate" && strPropertyName != "HasAttachment" 
                        && strPropertyName != "DefaultImageSize" && strPropertyName != F_People_SchoolGradeNumber && strPropertyName != F_People_ChurchSchoolGradeNumber
                        && strPropertyName != "CreationDateTime" && strPropertyName != "RevisionDateTime" && strPropertyName != "ArchivalDateTime")
                        {
                            // MembershipCode is handled before the "0" test below because code 0
                            // is a real value there; ConvertMembershipCodeIntoText adds the pair
                            // of rows itself, with the codes shown as text.
                            if (strPropertyName == F_People_MembershipCode)
                            {
                                ConvertMembershipCodeIntoText(objArray[i].GetValue(clsSourcePerson).ToString(), objArray[i].GetValue(clsKeptPerson).ToString());
                            }
                            else
                            {
                                // A row needs a non-boolean field where neither side is "0" and
                                // the texts differ. Example: FirstName "Jon" against "John" adds
                                // "First Name: Jon" on the source side and "First Name: John" on
                                // the kept side.
                                if ((fieldType != "System.Boolean") && objArray[i].GetValue(clsKeptPerson).ToString() != "0"
                                    && objArray[i].GetValue(clsSourcePerson).ToString() != "0" && objArray[i].GetValue(clsKeptPerson).ToString() != objArray[i].GetValue(clsSourcePerson).ToString())
                                {
                                    lboPersonSourceDifferences.Items.Add(AddSpacesBeforeEveryCapitalLetter(strPropertyName) + ": " + objArray[i].GetValue(clsSourcePerson).ToString());
                                    lboPersonKeptDifferences.Items.Add(AddSpacesBeforeEveryCapitalLetter(strPropertyName) + ": " + objArray[i].GetValue(clsKeptPerson).ToString());
                                }
                            }
                        }
                    }
                }

                // Every kept box starts checked, so by default each conflict keeps the kept
                // person's value. SetItemChecked raises the kept list's ItemCheck, but the lists
                // were just cleared and refilled with no row selected, so the handler changes
                // nothing.
                for (int i = 0; i < lboPersonSourceDifferences.Items.Count; i++)
                {
                    lboPersonKeptDifferences.SetItemChecked(i, true);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs every merge step in a fixed order on one connection and transaction and commits
        /// only if each returned true. A failed step doesn't stop the later ones; the results are
        /// checked together at the end. The return value is true whenever no exception reaches this
        /// method's catch, even when nothing was committed, so DialogResult OK is what marks a
        /// committed merge.
        /// </summary>
        public bool UpdateMain()
        {
            try
            {
                //One flag for the success of each step.
                bool blnUpdatePersonSuccess = false;
                bool blnASTUpdateSuccess = false;
                bool blnASTUpdateSuccess2 = false;
                bool blnASTUpdateSuccess3 = false;
                bool blnUpdateVisitsSuccess = false;
                bool blnUpdateDeathsSuccess = false;
                bool blnRemoveVendorLinkSuccess = false;
                bool blnRemoveSchedulerContactLinkSuccess = false;
                bool blnRemoveARAccountLinkSuccess = false;
                bool blnUpdateAttendanceSuccess = false;
                bool blnMainUpdateSuccess = false;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    Cursor.Current = Cursors.WaitCursor;

                    cnn.Open();

                    // An OleDbCommand on a connection with a pending transaction must carry that
                    // transaction, which is why every step below takes trx.
                    OleDbTransaction trx = cnn.BeginTransaction();

                    // UpdatePerson runs first: it merges the two person notes, saves the kept
                    // person's chosen values and archives the source before the related tables are
                    // moved.
                    blnUpdatePersonSuccess = UpdatePerson(cnn, trx);          
                   
                    // Activities, skills and trainings share UpdateAST, which leaves one row per
                    // option name for the kept person.
                    blnASTUpdateSuccess = UpdateAST(T_Activity, F_Activity_Name, cnn, trx);
                   
                    blnASTUpdateSuccess2 = UpdateAST(T_Skill, F_Skill_Name, cnn, trx);
                    

                    blnASTUpdateSuccess3 = UpdateAST(T_Training, F_Training_Name, cnn, trx);
                    

                    blnUpdateVisitsSuccess = UpdateVisits(cnn, trx);
                    

                    blnUpdateDeathsSuccess = UpdateDeaths(cnn, trx);
                   

                    blnUpdateAttendanceSuccess = UpdateAttendance(cnn, trx);
                    

                    // Vendor and scheduler contact links sit in a PersonID column; AR account
                    // links use F_SS_ID and are cleared only for account type 1.
                    blnRemoveVendorLinkSuccess = RemoveLinksFromVendorsSchedulerARAccount(cnn, T_Vendor, "PersonID", trx);
                   

                    blnRemoveSchedulerContactLinkSuccess = RemoveLinksFromVendorsSchedulerARAccount(cnn, T_SchedulerContact, "PersonID", trx);
                    

                    blnRemoveARAccountLinkSuccess = RemoveLinksFromVendorsSchedulerARAccount(cnn, T_ARAccount, F_SS_ID, trx);
                    

                    // The source row is deleted last, after every table that refers to its
                    // PersonID has been moved or cleared; UpdatePerson updated this same row
                    // earlier in the transaction.
                    blnMainUpdateSuccess = clsSourcePerson.DB_Delete(cnn, clsSourcePerson.PersonID, trx);

                    if (blnUpdatePersonSuccess && blnASTUpdateSuccess && blnASTUpdateSuccess2 && blnASTUpdateSuccess3 && blnUpdateVisitsSuccess && blnUpdateDeathsSuccess
                        && blnRemoveVendorLinkSuccess && blnRemoveSchedulerContactLinkSuccess && blnRemoveARAccountLinkSuccess && blnUpdateAttendanceSuccess && blnMainUpdateSuccess)
                    {
                        // The audit entry and the web tools deletion record are written only after
                        // Commit, and neither is part of trx.
                        trx.Commit();

                        #region AuditLog_MergePerson
                        InsertAuditLogEntry(in cnn, gAuditLog_Membership, "Merged " + lblSourcePersonRecords.Text.QuoteIt() + " with " + lblKeptPersonRecords.Text.QuoteIt(), MethodInfo.GetCurrentMethod().Name);

                        SS_WebTools.InsertWebToolsDeletionRecord(clsSourcePerson.PersonID, SS_WebTools.gucWTIDTypePerson);

                        DisplayInfoMsg(((SS_KeyValuePair)lboKeptNameSelection.ListBoxControl.SelectedItem).Value + " was successfully combined with " + ((SS_KeyValuePair)lboSourceNameSelection.ListBoxControl.SelectedItem).Value + "!", SS_Messaging.Msg_Success);
                        #endregion AuditLog_MergePerson

                        // Setting DialogResult to OK ends a modal dialog and tells the caller that
                        // the merge was committed.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Commit is never called on this path, so the transaction is rolled back
                        // when the using block disposes the connection.
                        MessageBox.Show("The merge process was not successful. Please contact support for assistance.", SS_Messaging.Msg_Problem, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Writes the merged field values onto clsKeptPerson and saves it, then archives the
        /// source. For each property with a non-empty source value: a boolean becomes true if
        /// either side is true; a field in lstUnalterableFields, or a source value of "0" other
        /// than MembershipCode, leaves the kept value; a field with a difference row takes the
        /// checked side's value; any other field takes the source's value.
        /// </summary>
        public bool UpdatePerson(OleDbConnection cnn, OleDbTransaction trx)
        {
            try
            {
                // Both arrays come from the same Cls_Person type, so index i names the same
                // property in each.
                System.Reflection.PropertyInfo[] sourceProperties = clsSourcePerson.GetType().GetProperties();
                System.Reflection.PropertyInfo[] keptProperties = clsKeptPerson.GetType().GetProperties();

                for (int i = 0; i < sourceProperties.Length; i++)
                {
                    object sourceField = sourceProperties[i].GetValue(clsSourcePerson, null);
                    object keptField = keptProperties[i].GetValue(clsKeptPerson, null);
                    object whichOneToSave = null;
                    string strSourceFieldName = sourceProperties[i].Name.ToString();

                    // A null or empty source value skips the property entirely, so the kept
                    // person's value stays.
                    if (sourceField.ToStringOrEmptyStringIfNull().Length > 0)
                    {
                        //BIT FIELDS
                        if (sourceProperties[i].PropertyType == typeof(bool))
                        {
                            //If either field is true, set it to true
                            if (bool.Parse(sourceField.ToString()) || bool.Parse(keptField.ToString()))
                            {
                                // Example: source true and kept false writes true; with both false
                                // sourceField stays false and is written, so the kept value
                                // remains false.
                                sourceField = true;
                            }
                        }
                        else
                        {
                            if (lstUnalterableFields.Contains(strSourceFieldName))
                            {
                                // continue skips the SetValue at the end of the loop, so the kept
                                // value stays as loaded.
                                continue;
                            }
                            else if (sourceField.ToString() == "0" && strSourceFieldName != F_People_MembershipCode)
                            {
                                // A source value of "0" never overwrites the kept value;
                                // MembershipCode is the exception because 0 is a valid code there.
                                continue;
                            }
                            else
                            {
                                // Finds this field's row by testing whether the row text with
                                // spaces removed starts with the field name and a colon. For
                                // example, "Membership Code: Associate" becomes
                                // "MembershipCode:Associate", which starts with
                                // "MembershipCode:". The row shows text, but the value taken is the
                                // chosen side's property value, so for MembershipCode the numeric
                                // code is copied.
                                for (int j = 0; j < lboPersonKeptDifferences.Items.Count; j++)
                                {
                                    if (lboPersonKeptDifferences.Items[j].ToString().Replace(" ", "").StartsWith(strSourceFieldName + ":"))
                                    {
                                        // When both boxes are checked the kept side wins here, but
                                        // btnApply_Click refuses that case before UpdateMain runs.
                                        // If no row matches, whichOneToSave stays null and the
                                        // source value is written below.
                                        if (lboPersonKeptDifferences.GetItemChecked(j) == true)
                                        {
                                            whichOneToSave = keptProperties[i].GetValue(clsKeptPerson, null);
                                        }
                                        else if (lboPersonSourceDifferences.GetItemChecked(j) == true)
                                        {
                                            whichOneToSave = sourceProperties[i].GetValue(clsSourcePerson, null);
                                        }
                                    }
                                }
                            }
                        }

                        if (whichOneToSave != null)
                        {
                            // The kept side was chosen, or the chosen value equals the kept one,
                            // so there is nothing to write.
                            if (keptField.ToString() == whichOneToSave.ToString())
                            {
                                continue;
                            }
                            else
                            {
                                // A chosen value that differs from the kept one came from the
                                // source row, so the matching grade number property is copied from
                                // the source as well, keeping grade and grade number in step.
                                sourceField = whichOneToSave;

                                if (strSourceFieldName == F_People_SchoolGrade)
                                {
                                    clsKeptPerson.GradeNumber = clsSourcePerson.GradeNumber;
                                }
                                else if (strSourceFieldName == F_People_ChurchSchoolGrade)
                                {
                                    clsKeptPerson.ChurchSchoolGradeNumber = clsSourcePerson.ChurchSchoolGradeNumber;
                                }
                            }
                        }

                        // Reached for booleans, for fields with no difference row (writing the
                        // source value) and for fields where the source row was chosen.
                        keptProperties[i].SetValue(clsKeptPerson, sourceField, null);
                    }
                }

                // Runs before DB_Update because it may point clsKeptPerson.NoteID at the source's
                // note, and that change has to be saved with the kept person; NoteID is in
                // lstUnalterableFields, so the loop above never overwrites it.
                CombinePersonNoteFields(cnn, clsKeptPerson.NoteID, clsSourcePerson.NoteID, T_People, trx);

                clsKeptPerson.DB_Update(cnn, clsKeptPerson.PersonID, trx);

                //Make the source person inactive by setting the HouseholdPosition to 0.
                clsSourcePerson.HouseholdPosition = 0;
                // clsSourcePerson is saved with these values inside trx, ahead of the DB_Delete
                // that UpdateMain runs on the same PersonID.
                clsSourcePerson.ArchivalDateTime = System.DateTime.Now.ToString().ToNullableDateTime();
                clsSourcePerson.DB_Update(cnn, clsSourcePerson.PersonID, trx);

                return true;

            }
            catch (Exception ex)
            {
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;
            }
        }

        /// <summary>
        /// Moves the source's rows in one of the activity, skill or training tables to the kept
        /// person, keeping one row per option name. Example: the source has Choir and Usher and the
        /// kept person has Choir; the Usher row gets the kept PersonID and the source's Choir row
        /// is deleted, after CombineASTNoteFields has moved its note text.
        /// </summary>
        public bool UpdateAST(string strTableName, string strOptionFieldName, OleDbConnection cnn, OleDbTransaction trx)
        {
            try
            {
                // Notes must be merged while both people's rows still exist, since the DELETE
                // below removes the source's duplicate rows.
                CombineASTNoteFields(cnn, strTableName, trx);

                OleDbCommand cmdUpdate = new OleDbCommand("", cnn, trx);

                // Rows whose option name the kept person already has stay on the source here and
                // are removed by the next command.
                cmdUpdate.CommandText = "UPDATE " + strTableName + " SET PersonID = " + clsKeptPerson.PersonID.ToString()
                    + " WHERE PersonID = " + clsSourcePerson.PersonID.ToString()
                    + " AND " + strOptionFieldName + " NOT IN (SELECT " + strOptionFieldName + " FROM " + strTableName
                    + " WHERE PersonID = " + clsKeptPerson.PersonID.ToString() + ")";

                cmdUpdate.ExecuteNonQuery();

                cmdUpdate.CommandText = "DELETE FROM " + strTableName + " WHERE PersonID = " + clsSourcePerson.PersonID.ToString();

                cmdUpdate.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Moves only touchpoints recorded for the person alone (HouseID 0); rows with a HouseID
        /// keep the source's PersonID.
        /// </summary>
        public bool UpdateVisits(OleDbConnection cnn, OleDbTransaction trx)
        {
            try
            {
                OleDbCommand cmdUpdate = new OleDbCommand("", cnn, trx);

                cmdUpdate.CommandText = "UPDATE " + T_Touchpoints + " SET PersonID = " + clsKeptPerson.PersonID.ToString()
                    + " WHERE PersonID = " + clsSourcePerson.PersonID.ToString() + " AND HouseID = 0";

                cmdUpdate.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;
            }
        }

        /// <summary>
        /// In the death table the person's ID is held in DeathID, and IDType "P" marks person rows,
        /// so only those rows move to the kept PersonID.
        /// </summary>
        public bool UpdateDeaths(OleDbConnection cnn, OleDbTransaction trx)
        {
            try
            {
                OleDbCommand cmdUpdate = new OleDbCommand("", cnn, trx);

                cmdUpdate.CommandText = "UPDATE " + T_Death + " SET DeathID = " + clsKeptPerson.PersonID.ToString()
                    + " WHERE DeathID = " + clsSourcePerson.PersonID.ToString() + " AND IDType = \"P\"";
                cmdUpdate.ExecuteNonQuery();


                return true;
            }
            catch (Exception ex)
            {
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Moves attendance detail, event enrollments and yearly attendance summaries from the
        /// source to the kept person within trx, merging rows both hold. In order: move unbatched
        /// detail rows; move enrollments in events the kept person isn't in and delete the rest;
        /// recount every event's enrollees; move detail in batches the kept person lacks and delete
        /// the rest; then merge the yearly summaries year by year.
        /// </summary>
        public bool UpdateAttendance(OleDbConnection cnn, OleDbTransaction trx)
        {
            try
            {
                OleDbCommand cmdUpdate = new OleDbCommand("", cnn, trx);
                OleDbCommand cmdGetYearSource = new OleDbCommand("", cnn, trx);
                OleDbCommand cmdGetYearKept = new OleDbCommand("", cnn, trx);

                // Rows entered outside a batch (BatchID 0) all move; batch rows are moved or
                // dropped below, by batch.
                cmdUpdate.CommandText = "UPDATE " + T_AttendanceDetail + " SET PersonID = " + clsKeptPerson.PersonID.ToString()
                    + " WHERE PersonID = " + clsSourcePerson.PersonID.ToString() + " AND BatchID = 0";
                cmdUpdate.ExecuteNonQuery();

                // Example: the source is enrolled in events 3 and 8 and the kept person in 8; the
                // event 3 row moves, and the next command deletes the source's event 8 row,
                // leaving one enrollment per event.
                cmdUpdate.CommandText = "UPDATE " + T_EventEnrollee + " SET EnrolleeID = " + clsKeptPerson.PersonID.ToString()
                        + " WHERE EnrolleeID = " + clsSourcePerson.PersonID.ToString() + " AND EventID NOT IN (SELECT EventID FROM " + T_EventEnrollee
                        + " WHERE EnrolleeID = " + clsKeptPerson.PersonID.ToString() + ")";
                cmdUpdate.ExecuteNonQuery();

                cmdUpdate.CommandText = "DELETE * FROM " + T_EventEnrollee + " WHERE EnrolleeID = " + clsSourcePerson.PersonID.ToString();
                cmdUpdate.ExecuteNonQuery();

                //Recount each event's EnrolleeCount field.
                Dictionary<int, int> eventIDEnrolleeCountTable = new Dictionary<int, int>();

                int intEventIDToCompare = 0;
                int intEnrolleeCount = 0;

                // All enrollee rows are read in EventID order and counted in runs. Example:
                // EventIDs 4, 4, 7 store {4: 2} when 7 arrives and {7: 1} after the loop. An empty
                // table stores key 0 with count 0, and the update loop then targets EventID 0.
                cmdUpdate.CommandText = "SELECT * FROM " + T_EventEnrollee + " ORDER BY EventID ASC";

                using (OleDbDataReader rdr = cmdUpdate.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        // The intEventIDToCompare != 0 test skips the first row, when no earlier
                        // event has been counted yet.
                        if (int.Parse(rdr["EventID"].ToString()) != intEventIDToCompare && intEventIDToCompare != 0)
                        {
                            eventIDEnrolleeCountTable.Add(intEventIDToCompare, intEnrolleeCount);
                            intEnrolleeCount = 0;
                        }

                        intEventIDToCompare = int.Parse(rdr["EventID"].ToString());
                        intEnrolleeCount++;
                    }

                    eventIDEnrolleeCountTable.Add(intEventIDToCompare, intEnrolleeCount);
                }

                foreach (KeyValuePair<int, int> pair in eventIDEnrolleeCountTable)
                {
                    // Every event that has enrollee rows gets its count rewritten, not only the
                    // events the source was in.
                    cmdUpdate.CommandText = "UPDATE [" + T_AttendanceEvent + "] SET " + F_Event_EnrolleeCount + " = "
                        + pair.Value.ToString() + " WHERE EventID = " + pair.Key.ToString();

                    cmdUpdate.ExecuteNonQuery();
                }

                // Batch rows move only for batches in which the kept person has no row; in a batch
                // both people share, only the kept person's row is left after the DELETE.
                cmdUpdate.CommandText = "UPDATE " + T_AttendanceDetail + " SET PersonID = " + clsKeptPerson.PersonID.ToString()
                    + " WHERE PersonID = " + clsSourcePerson.PersonID.ToString() + " AND BatchID NOT IN (SELECT BatchID FROM "
                    + T_AttendanceDetail + " WHERE PersonID = " + clsKeptPerson.PersonID.ToString() + ")";
                cmdUpdate.ExecuteNonQuery();

                cmdUpdate.CommandText = "DELETE * FROM " + T_AttendanceDetail + " WHERE PersonID = " + clsSourcePerson.PersonID.ToString();
                cmdUpdate.ExecuteNonQuery();


                int intYearSource = 0;
                int intYearKept = 0;

                // Both summary readers are sorted by year so the loop can walk them side by side,
                // like merging two sorted lists.
                cmdGetYearSource.CommandText = "SELECT * FROM " + T_AttendanceSummary + " WHERE PersonID = " + clsSourcePerson.PersonID.ToString()
                        + " ORDER BY [" + F_AttendanceSummary_Year + "] ASC";

                cmdGetYearKept.CommandText = "SELECT * FROM " + T_AttendanceSummary + " WHERE PersonID = " + clsKeptPerson.PersonID.ToString()
                        + " ORDER BY [" + F_AttendanceSummary_Year + "] ASC";
                
                using (OleDbDataReader rdrYearSource = cmdGetYearSource.ExecuteReader())
                {
                    using (OleDbDataReader rdrYearKept = cmdGetYearKept.ExecuteReader())
                    {
                        // bFlag means read the next kept row and bFlag2 read the next source row;
                        // bFlag3 and bFlag4 hold whether the last read on each reader found a row.
                        // A reader that isn't advanced keeps its current row, so its year is read
                        // again on the next pass.
                        bool bFlag = true;
                        bool bFlag2 = true;
                        bool bFlag3 = true;
                        bool bFlag4 = true;

                        // Example: source years 2019 and 2021, kept years 2020 and 2021. Pass 1
                        // reads 2019 and 2020; kept is higher, so the source's 2019 row moves.
                        // Pass 2 reads only the source, 2021; source is higher, so nothing is
                        // written and the kept reader advances. Pass 3 reads kept 2021; the years
                        // are equal, so the two rows merge. Pass 4 finds no rows on either side
                        // and the loop ends.
                        do
                        {
                            if (bFlag)
                            {
                                //returns true/false about records in the record set
                                bFlag3 = rdrYearKept.Read();
                            }
                            
                            if (bFlag2)
                            {
                                //returns true/false about records in the record set
                                bFlag4 = rdrYearSource.Read();
                            }

                            // An exhausted reader reports year 0, which the branches below treat
                            // as no rows left for that person.
                            if (bFlag4)
                            {
                                intYearSource = int.Parse(rdrYearSource[F_AttendanceSummary_Year].ToString());
                            }
                            else
                            {
                                intYearSource = 0;
                            }

                            if (bFlag3)
                            {
                                intYearKept = int.Parse(rdrYearKept[F_AttendanceSummary_Year].ToString());
                            }
                            else
                            {
                                intYearKept = 0;
                            }

                            //Both people have an attendance record for the same year.
                            if (intYearKept == intYearSource && intYearSource > 0 && intYearKept > 0)
                            {
                                bFlag = true;
                                bFlag2 = true;
                            }
                            //If the year of the kept person is higher than the source, then the source's record for that year is moved to the kept person.
                            else if (intYearKept > intYearSource && intYearSource != 0)
                            {
                                bFlag2 = true;
                                bFlag = false;
                            }
                            //If the year of the source person is higher than the kept person, then the kept person's record for that year needs no update
                            else if (intYearSource > intYearKept && intYearKept != 0)
                            {
                                bFlag2 = false;
                                bFlag = true;
                            }
                            //Only the kept person has attendance records left.
                            else if (intYearKept != 0 && intYearSource == 0)
                            {
                                bFlag2 = false;
                                bFlag = true;
                            }
                            //Only the source person has attendance records left.
                            else if (intYearSource != 0 && intYearKept == 0)
                            {
                                bFlag2 = true;
                                bFlag = false;
                            }
                            //Neither person has attendance records left.
                            else
                            {
                                bFlag2 = false;
                                bFlag = false;
                            }

                            // Only two outcomes write. bFlag false with bFlag2 true moves the
                            // source's row for intYearSource to the kept person. Both true merges
                            // the two rows for that year into the kept row and deletes the
                            // source's row.
                            if (bFlag || bFlag2)
                            {
                                if (!bFlag)
                                {
                                    cmdUpdate.CommandText = "UPDATE " + T_AttendanceSummary + " SET PersonID = "
                                        + clsKeptPerson.PersonID.ToString() + " WHERE PersonID = " + clsSourcePerson.PersonID.ToString()
                                        + " AND " + F_AttendanceSummary_Year + " = " + intYearSource.ToString();

                                    cmdUpdate.ExecuteNonQuery();

                                    // The moved row's revision time is DateTime.Now as text,
                                    // quoted straight into the SQL.
                                    cmdUpdate.CommandText = "UPDATE " + T_AttendanceSummary + " SET " + F_AttendanceSummary_RevisionDateTime
                                        + " = " + System.DateTime.Now.ToString().QuoteIt()
                                        + " WHERE PersonID = " + clsKeptPerson.PersonID.ToString() + " AND " + F_AttendanceSummary_Year + " = " + intYearSource.ToString();
                                    cmdUpdate.ExecuteNonQuery();
                                }
                                else if (bFlag && bFlag2)
                                {
                                    //Find the NoteID from the specific year's attendance record of kept person.
                                    StringBuilder sb = new StringBuilder();

                                    sb.Append("SELECT NoteID FROM " + T_AttendanceSummary + " WHERE PersonID = " + clsKeptPerson.PersonID.ToString() 
                                        + " AND " + F_AttendanceSummary_Year + " = " + intYearSource.ToString());

                                    StringBuilder sb2 = new StringBuilder();

                                    sb2.Append("SELECT NoteID FROM " + T_AttendanceSummary + " WHERE PersonID = " + clsSourcePerson.PersonID.ToString() 
                                        + " AND " + F_AttendanceSummary_Year + " = " + intYearSource.ToString());

                                    // Index 0 holds the source's value and index 1 the kept
                                    // person's, here and in the type loop below.
                                    int[] intTotalTypesSET = new int[2];

                                    //Read the Total of the source and kept person and add them together.
                                    for (int i = 0; i < 2; i++)
                                    {
                                        if (i == 0)
                                        {
                                            cmdUpdate.CommandText = "SELECT " + F_AttendanceSummary_Total + " FROM " + T_AttendanceSummary + " WHERE PersonID = " 
                                                + clsSourcePerson.PersonID.ToString() + " AND " + F_AttendanceSummary_Year + " = " + intYearSource;
                                        }
                                        else
                                        {
                                            cmdUpdate.CommandText = "SELECT " + F_AttendanceSummary_Total + " FROM " + T_AttendanceSummary + " WHERE PersonID = " 
                                                + clsKeptPerson.PersonID.ToString() + " AND " + F_AttendanceSummary_Year + " = " + intYearSource;
                                        }

                                        using (OleDbDataReader rdrTotals = cmdUpdate.ExecuteReader())
                                        {
                                            while (rdrTotals.Read())
                                            {
                                                if (rdrTotals[F_AttendanceSummary_Total] != null)
                                                {
                                                    intTotalTypesSET[i] = int.Parse(rdrTotals[F_AttendanceSummary_Total].ToString());
                                                }
                                                else
                                                {
                                                    intTotalTypesSET[i] = 0;
                                                }
                                            }
                                        }
                                    }

                                    // Example: a source Total of 12 and a kept Total of 30 store
                                    // 42 on the kept person's row for that year.
                                    int intTotal = intTotalTypesSET[0] + intTotalTypesSET[1];

                                    cmdUpdate.CommandText = "UPDATE " + T_AttendanceSummary + " SET " + F_AttendanceSummary_Total 
                                        + " = " + intTotal + " WHERE PersonID = " + clsKeptPerson.PersonID.ToString() 
                                        + " AND " + F_AttendanceSummary_Year + " = " + intYearSource;

                                    cmdUpdate.ExecuteNonQuery();


                                    int k = 0;

                                    //attendance types are numbered from 1
                                    int j = 1;

                                    //Reset the int array to 0 since it would be reused for the 3rd queries.
                                    intTotalTypesSET[0] = 0;
                                    intTotalTypesSET[1] = 0;

                                    StringBuilder[] sbTypeDetail = new StringBuilder[2];

                                    sbTypeDetail[0] = new StringBuilder();
                                    sbTypeDetail[1] = new StringBuilder();

                                    // Attendance types 1 to 5 are merged one at a time: each
                                    // TotalType column is summed like Total, and each Type Detail
                                    // string is combined digit by digit.
                                    for (; j < 6; j++)
                                    {
                                        // k walks the two people, 0 for the source and 1 for the
                                        // kept person, and is reset to 0 for the next type.
                                        for (; k < 2;)
                                        {
                                            if (k == 0)
                                            {
                                                cmdUpdate.CommandText = "SELECT * FROM " + T_AttendanceSummary + " WHERE PersonID = " 
                                                    + clsSourcePerson.PersonID.ToString() + " AND " + F_AttendanceSummary_Year + " = " + intYearSource;
                                            }
                                            else
                                            {
                                                cmdUpdate.CommandText = "SELECT * FROM " + T_AttendanceSummary + " WHERE PersonID = " 
                                                    + clsKeptPerson.PersonID.ToString() + " AND " + F_AttendanceSummary_Year + " = " + intYearSource;
                                            }
                                            
                                            using (OleDbDataReader rdrTotalTypes = cmdUpdate.ExecuteReader())
                                            {
                                                while (rdrTotalTypes.Read())
                                                {
                                                    if (rdrTotalTypes[F_AttendanceSummary_TotalType + j.ToString()] != null)
                                                    {
                                                        intTotalTypesSET[k] = intTotalTypesSET[k] + int.Parse(rdrTotalTypes[F_AttendanceSummary_TotalType + j.ToString()].ToString());
                                                    }
                                                    else
                                                    {
                                                        intTotalTypesSET[k] = 0;
                                                    }
                                                    // A database null is DBNull, not null, so it passes
                                                    // this test and appends an empty string, which the
                                                    // padding below turns into 53 zeros.
                                                    if (rdrTotalTypes["Type" + j.ToString() + "Detail"] != null)
                                                    {
                                                        sbTypeDetail[k].Append(rdrTotalTypes["Type" + j.ToString() + "Detail"].ToString());

                                                        //Must pad with zeroes on the right of string to fill it out to 53 characters
                                                        if (sbTypeDetail[k].Length < 53)
                                                        {
                                                            // Example: a 50-character detail string gets three
                                                            // '0' characters appended.
                                                            sbTypeDetail[k].Append(new string('0', (53 - sbTypeDetail[k].Length)));
                                                        }
                                                    }
                                                }
                                            }

                                            k++;
                                        }
                                        //set k back to 0 to reuse the source and kept person.
                                        k = 0;

                                        int intTotalsCombined = 0;
                                        intTotalsCombined = intTotalTypesSET[0] + intTotalTypesSET[1];

                                        cmdUpdate.CommandText = "UPDATE " + T_AttendanceSummary + " SET " + F_AttendanceSummary_TotalType + j.ToString() 
                                            + " = " + intTotalsCombined.ToString() + " WHERE PersonID = " + clsKeptPerson.PersonID.ToString() 
                                            + " AND " + F_AttendanceSummary_Year + " = " + intYearSource;

                                        cmdUpdate.ExecuteNonQuery();


                                        /* loop through each character in the attendance detail string and then compare it to each other.
                                         * If kept person has everything 'blank' and source person has a '3', then the kept person will take
                                         * the value of the source.
                                         * 
                                         * If source and kept person both have a '3', then the values are added together with a limit of 9
                                         * person attending each service. Example: '3' + '4' = 7.
                                         */
                                        for (int m = 0; m < 52; m++)
                                        {
                                            // Only positions 0 to 51 are combined, so the 53rd
                                            // character of the kept string is written back
                                            // unchanged; each combined position must hold a digit
                                            // for int.Parse.
                                            string strLetterFromSource = sbTypeDetail[0].ToString().Substring(m, 1);
                                            string strLetterFromKept = sbTypeDetail[1].ToString().Substring(m, 1);

                                            // Example: '6' + '5' gives 11, which the cap below
                                            // turns into '9'.
                                            strLetterFromKept = (int.Parse(strLetterFromKept) + int.Parse(strLetterFromSource)).ToString();

                                            //Cap the number at 9
                                            if (int.Parse(strLetterFromKept) > 9)
                                            {
                                                strLetterFromKept = "9";
                                            }

                                            sbTypeDetail[1][m] = char.Parse(strLetterFromKept);
                                        }
                                        string strAttDetailString = sbTypeDetail[1].ToString();

                                        //Pass the detail string as a parameter so that characters such as "{" reach the database unchanged.
                                        cmdUpdate.Parameters.Clear();
                                        cmdUpdate.CommandText = "UPDATE " + T_AttendanceSummary + " SET Type" + j.ToString() + "Detail"
                                            + " = @strTypeDetailString WHERE PersonID = " + clsKeptPerson.PersonID.ToString() 
                                            + " AND " + F_AttendanceSummary_Year + " = " + intYearSource;

                                        // OleDb binds parameters by position, so the name in the
                                        // SQL is a placeholder that this single value fills.
                                        cmdUpdate.Parameters.AddWithValue("@strTypeDetailString", strAttDetailString);

                                        cmdUpdate.ExecuteNonQuery();

                                        // Cleared again so that later commands run on cmdUpdate
                                        // carry no leftover parameter.
                                        cmdUpdate.Parameters.Clear();

                                        //reset for next loop
                                        sbTypeDetail[1].Clear();
                                        sbTypeDetail[0].Clear();
                                        intTotalTypesSET[0] = 0;
                                        intTotalTypesSET[1] = 0;
                                        k = 0;
                                    }

                                    // Unlike the moved-row branch, this revision time goes through
                                    // MakeDateCompatiableWithDatabase, which drops fractions of a
                                    // second.
                                    cmdUpdate.CommandText = "UPDATE " + T_AttendanceSummary + " SET " + F_AttendanceSummary_RevisionDateTime
                                        + " = " + MakeDateCompatiableWithDatabase(System.DateTime.Now).ToString().QuoteIt()
                                        + " WHERE PersonID = " + clsKeptPerson.PersonID.ToString() + " AND " + F_AttendanceSummary_Year + " = " + intYearSource;
                                    cmdUpdate.ExecuteNonQuery();

                                    //Delete the source person's attendance record for this year.
                                    cmdUpdate.CommandText = "DELETE * FROM " + T_AttendanceSummary + " WHERE PersonID = " + clsSourcePerson.PersonID.ToString()
                                        + " AND " + F_AttendanceSummary_Year + " = " + intYearSource.ToString();
                                    // The source's row for this year is removed only after its
                                    // Total, type totals and detail strings have been added into
                                    // the kept row.
                                    cmdUpdate.ExecuteNonQuery();
                                }
                            }
                        }
                        while (bFlag || bFlag2);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;
            }
        }

        /// <summary>
        /// Unlinks the source from one table by setting strWhichField to 0 wherever it holds the
        /// source's PersonID. For the AR account table only rows with account type 1 are changed;
        /// other AR rows with the same ID keep it.
        /// </summary>
        public bool RemoveLinksFromVendorsSchedulerARAccount(OleDbConnection cnn, string strTableName, string strWhichField, OleDbTransaction trx)
        {
            try
            {
                StringBuilder sbUpdate = new StringBuilder();

                sbUpdate.Clear();
                sbUpdate.Append("UPDATE " + strTableName + " SET " + strWhichField + " = 0 WHERE " + strWhichField + " = " + clsSourcePerson.PersonID.ToString());

                if (strTableName == T_ARAccount)
                {
                    sbUpdate.Append(" AND " + F_ARAccount_AccountType + " = 1");
                }

                OleDbCommand cmdUpdate = new OleDbCommand(sbUpdate.ToString(), cnn, trx);

                cmdUpdate.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;
            }
        }

        /// <summary>
        /// Adds the MembershipCode pair of rows, showing each code as text, only when the two codes
        /// differ. Example: source 1 and kept 3 add "Associate" and "Preparatory". Code 4 and any
        /// unlisted code both show "Non-Member/Unknown", so codes 4 and 7 get a row whose two sides
        /// read the same. A code that int.Parse rejects is reported and adds no row.
        /// </summary>
        public bool ConvertMembershipCodeIntoText(string strCodeSource, string strCodeKept)
        {
            try
            {
                int[] intMembershipCodeSET = new int[2];
                string[] strMembershipTypeSET = new string[2];

                intMembershipCodeSET[0] = int.Parse(strCodeSource);
                intMembershipCodeSET[1] = int.Parse(strCodeKept);

                int j = 0;

                if (intMembershipCodeSET[0] != intMembershipCodeSET[1])
                {
                    for (; j < 2;)
                    {
                        switch (intMembershipCodeSET[j])
                        {
                            case 0:
                                strMembershipTypeSET[j] = "Full Member";
                                break;
                            case 1:
                                strMembershipTypeSET[j] = "Associate";
                                break;
                            case 2:
                                strMembershipTypeSET[j] = "Affiliate";
                                break;
                            case 3:
                                strMembershipTypeSET[j] = "Preparatory";
                                break;
                            case 4:
                                strMembershipTypeSET[j] = "Non-Member/Unknown";
                                break;
                            default:
                                strMembershipTypeSET[j] = "Non-Member/Unknown";
                                break;
                        }

                        j++;
                    }

                    lboPersonSourceDifferences.Items.Add(AddSpacesBeforeEveryCapitalLetter(F_People_MembershipCode) + ": " + strMembershipTypeSET[0]);
                    lboPersonKeptDifferences.Items.Add(AddSpacesBeforeEveryCapitalLetter(F_People_MembershipCode) + ": " + strMembershipTypeSET[1]);
                }

                return true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;
            }
        }

        /// <summary>
        /// UpdatePerson passes the two people's NoteID values as intKeptID and intSourceID. If only
        /// the source note has text, the kept person's row is pointed at the source note and
        /// clsKeptPerson.NoteID is set to match. If both have text, the source text is appended to
        /// the kept note and the source note is deleted. An empty source note changes nothing.
        /// </summary>
        public bool CombinePersonNoteFields(OleDbConnection cnn, int intKeptID, int intSourceID, string strCurrentTable, OleDbTransaction trx)
        {
            try
            {
                OleDbCommand cmdUpdate = new OleDbCommand("", cnn, trx);

                Cls_Note clsKeptNote = new Cls_Note();
                Cls_Note clsSourceNote = new Cls_Note();

                clsKeptNote.DB_Read(cnn, intKeptID, trx);
                clsSourceNote.DB_Read(cnn, intSourceID, trx);

                if (clsKeptNote.Note.ToStringOrEmptyStringIfNull().Length == 0 && clsSourceNote.Note.ToStringOrEmptyStringIfNull().Length > 0)
                {
                    // Setting clsKeptPerson.NoteID below as well means the later DB_Update in
                    // UpdatePerson saves the same NoteID instead of the old one.
                    cmdUpdate.CommandText = "UPDATE " + strCurrentTable + " SET NoteID = " + intSourceID.ToString().QuoteIt()
                    + " WHERE PersonID = " + clsKeptPerson.PersonID.ToString();
                    cmdUpdate.ExecuteNonQuery();
                    clsKeptPerson.NoteID = intSourceID;
                }
                else if (clsSourceNote.Note.ToStringOrEmptyStringIfNull().Length > 0)
                {
                    // Example: kept "Prefers email" and source "Moved in spring" become "Prefers
                    // email     Moved in spring", joined by five spaces.
                    clsKeptNote.Note = clsKeptNote.Note + "     " + clsSourceNote.Note;

                    clsKeptNote.DB_Update(cnn, clsKeptNote.NoteID, trx);
                    clsSourceNote.DB_Delete(cnn, intSourceID, trx);
                }
                
                return true;
            }
            catch (Exception ex)
            {
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// For one of the three tables, finds option names both people hold and moves the source's
        /// note text onto the kept person's matching note before UpdateAST deletes the source's
        /// duplicate rows. A source row with NoteID 0 is skipped. Errors are reported and not
        /// rethrown, so UpdateAST goes on with its UPDATE and DELETE either way.
        /// </summary>
        public void CombineASTNoteFields(OleDbConnection cnn, string strTableName, OleDbTransaction trx)
        {
            try
            {
                OleDbCommand cmdSearch = new OleDbCommand("", cnn, trx);

                // lstAST_Source is filled from the kept person's rows and lstAST_Kept from the
                // source person's rows; the loops below use them in that sense, with the ToCompare
                // objects being the source's rows and the Kept objects the kept person's.
                List<object> lstAST_Kept = new List<object>();
                List<object> lstAST_Source = new List<object>();

                cmdSearch.CommandText = "SELECT * FROM " + strTableName + " WHERE PersonID = " + clsKeptPerson.PersonID.ToString();
                using (OleDbDataReader rdr = cmdSearch.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        if (strTableName == T_Activity)
                        {
                            Cls_Activity clsActivityKept = new Cls_Activity();

                            // Each row is loaded as a full object by its ID so that its name and
                            // NoteID can be compared below.
                            clsActivityKept.DB_Read(cnn, rdr.ConvertToInt32("ActivityID"), trx);

                            lstAST_Source.Add(clsActivityKept);
                        }
                        else if (strTableName == T_Skill)
                        {
                            Cls_Skill clsSkillKept = new Cls_Skill();

                            clsSkillKept.DB_Read(cnn, rdr.ConvertToInt32("SkillID"), trx);

                            lstAST_Source.Add(clsSkillKept);
                        }
                        else if (strTableName == T_Training)
                        {
                            Cls_Training clsTrainingKept = new Cls_Training();

                            clsTrainingKept.DB_Read(cnn, rdr.ConvertToInt32("TrainingID"), trx);

                            lstAST_Source.Add(clsTrainingKept);
                        }
                    }
                }

                cmdSearch.CommandText = "SELECT * FROM " + strTableName + " WHERE PersonID = " + clsSourcePerson.PersonID.ToString();
                using (OleDbDataReader rdr = cmdSearch.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        if (strTableName == T_Activity)
                        {
                            Cls_Activity clsActivityToCompare = new Cls_Activity();

                            clsActivityToCompare.DB_Read(cnn, rdr.ConvertToInt32("ActivityID"), trx);

                            lstAST_Kept.Add(clsActivityToCompare);
                        }
                        else if (strTableName == T_Skill)
                        {
                            Cls_Skill clsSkillToCompare = new Cls_Skill();

                            clsSkillToCompare.DB_Read(cnn, rdr.ConvertToInt32("SkillID"), trx);

                            lstAST_Kept.Add(clsSkillToCompare);
                        }
                        else if (strTableName == T_Training)
                        {
                            Cls_Training clsTrainingToCompare = new Cls_Training();

                            clsTrainingToCompare.DB_Read(cnn, rdr.ConvertToInt32("TrainingID"), trx);

                            lstAST_Kept.Add(clsTrainingToCompare);
                        }
                    }
                }

                Cls_Note clsNoteKeptTo = new Cls_Note();
                Cls_Note clsNoteSourceFrom = new Cls_Note();

                if (strTableName == T_Activity)
                {
                    foreach (Cls_Activity objActivityToCompare in lstAST_Kept)
                    {
                        foreach (Cls_Activity objActivityKept in lstAST_Source)
                        {
                            if (objActivityToCompare.Activity == objActivityKept.Activity && objActivityToCompare.NoteID > 0)
                            {
                                clsNoteSourceFrom.DB_Read(cnn, objActivityToCompare.NoteID, trx);
                                clsNoteKeptTo.DB_Read(cnn, objActivityKept.NoteID, trx);

                                // The source note comes first: kept "B" and source "A" give "A
                                // B", and an empty kept note takes the source text alone. The
                                // Skill and Training branches do the same.
                                clsNoteKeptTo.Note = clsNoteKeptTo.Note.ToStringOrEmptyStringIfNull().Length > 0 ? clsNoteSourceFrom.Note + "     " + clsNoteKeptTo.Note : clsNoteSourceFrom.Note;

                                clsNoteKeptTo.DB_Update(cnn, clsNoteKeptTo.NoteID, trx);
                                // Only the source's note is deleted here; its activity row is
                                // removed later by UpdateAST's DELETE.
                                clsNoteSourceFrom.DB_Delete(cnn, clsNoteSourceFrom.NoteID, trx);
                            }
                        }
                    }
                }
                else if (strTableName == T_Skill)
                {
                    foreach (Cls_Skill objSkillToCompare in lstAST_Kept)
                    {
                        foreach (Cls_Skill objSkillKept in lstAST_Source)
                        {
                            if (objSkillToCompare.Skill == objSkillKept.Skill && objSkillToCompare.NoteID > 0)
                            {
                                clsNoteSourceFrom.DB_Read(cnn, objSkillToCompare.NoteID, trx);
                                clsNoteKeptTo.DB_Read(cnn, objSkillKept.NoteID, trx);

                                clsNoteKeptTo.Note = clsNoteKeptTo.Note.ToStringOrEmptyStringIfNull().Length > 0 ? clsNoteSourceFrom.Note + "     " + clsNoteKeptTo.Note : clsNoteSourceFrom.Note;

                                clsNoteKeptTo.DB_Update(cnn, clsNoteKeptTo.NoteID, trx);
                                clsNoteSourceFrom.DB_Delete(cnn, clsNoteSourceFrom.NoteID, trx);
                            }
                        }
                    }
                }
                else if (strTableName == T_Training)
                {
                    foreach (Cls_Training objTrainingToCompare in lstAST_Kept)
                    {
                        foreach (Cls_Training objTrainingKept in lstAST_Source)
                        {
                            if (objTrainingToCompare.TrainingClass == objTrainingKept.TrainingClass && objTrainingToCompare.NoteID > 0)
                            {
                                clsNoteSourceFrom.DB_Read(cnn, objTrainingToCompare.NoteID, trx);
                                clsNoteKeptTo.DB_Read(cnn, objTrainingKept.NoteID, trx);

                                clsNoteKeptTo.Note = clsNoteKeptTo.Note.ToStringOrEmptyStringIfNull().Length > 0 ? clsNoteSourceFrom.Note + "     " + clsNoteKeptTo.Note : clsNoteSourceFrom.Note;

                                clsNoteKeptTo.DB_Update(cnn, clsNoteKeptTo.NoteID, trx);
                                clsNoteSourceFrom.DB_Delete(cnn, clsNoteSourceFrom.NoteID, trx);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns the column's text, string.Empty for a database null, or "ERROR" if the lookup
        /// throws, for example when GetOrdinal finds no column of that name.
        /// </summary>
        public string CheckIfReaderStringIsNull(string strName, OleDbDataReader rdr)
        {
            try
            {
                if (rdr.IsDBNull(rdr.GetOrdinal(strName)) == false)
                {
                    return rdr[strName].ToString();
                }
                else
                {
                    return string.Empty;
                }                
            }
            catch (Exception)
            {
                Cursor.Current = Cursors.Default;
                return "ERROR";
            }
        }

        /// <summary>
        /// Rebuilds the time from its parts down to whole seconds, dropping fractions. Example:
        /// 14:05:09.874 becomes 14:05:09. The result is never null despite the nullable return
        /// type.
        /// </summary>
        public DateTime? MakeDateCompatiableWithDatabase(DateTime dteDateTimeNow)
        {
            return new DateTime(dteDateTimeNow.Year, dteDateTimeNow.Month, dteDateTimeNow.Day, dteDateTimeNow.Hour, dteDateTimeNow.Minute, dteDateTimeNow.Second);            
        }

        /// <summary>
        /// Turns a property name into row text by putting a space before every capital letter
        /// except the first character. Example: "HouseholdPosition" becomes "Household Position",
        /// and a run of capitals splits letter by letter, so "SSID" becomes "S S I D". A null or
        /// whitespace name gives string.Empty. UpdatePerson strips the spaces again to match rows
        /// back to property names.
        /// </summary>
        public string AddSpacesBeforeEveryCapitalLetter(string strFieldName)
        {
            if (string.IsNullOrWhiteSpace(strFieldName))
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();

            int intCounter = 0;

            //iterate through the field name char array
            foreach (char letter in strFieldName)
            {
                if (Char.IsUpper(letter) && intCounter != 0)
                {
                    sb.Append(' ');
                    sb.Append(letter);
                }
                else
                {
                    sb.Append(letter);
                }

                intCounter++;
            }
            //Return the newly created field name with spaces.
            return sb.ToString();
        }

        /// <summary>
        /// Opens the help page registered for this tool.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_MergeTwoPeople);
        }

        /// <summary>
        /// Disposes the designer's component container, which owns imageList1, before the base form
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the form's events: Load runs SetupUI, Shown runs the
        /// backup prompt, each difference list's ItemCheck goes to its pairing handler, and the
        /// Apply button (btnFinishMerge) calls btnApply_Click. Both panels get the same location
        /// and size, Apply and the kept name list start disabled, and btnCloseApplicationPanel2 is
        /// the form's CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmU_CombineTwoPeople));
            this.lblKeptPersonRecords = new System.Windows.Forms.Label();
            this.lblSourcePersonRecords = new System.Windows.Forms.Label();
            this.lboPersonKeptDifferences = new System.Windows.Forms.CheckedListBox();
            this.lboPersonSourceDifferences = new System.Windows.Forms.CheckedListBox();
            this.btnFinishMerge = new ShepherdsStaffCentral.CtlSSButton();
            this.pnlResolveDifferences = new System.Windows.Forms.Panel();
            this.lblResolveDifferencesInstructions = new System.Windows.Forms.Label();
            this.lblPanelTitleResolveDifferences = new System.Windows.Forms.Label();
            this.btnCloseApplicationPanel2 = new ShepherdsStaffCentral.CtlSSButton();
            this.btnGoBack = new ShepherdsStaffCentral.CtlSSButton();
            this.lblPersontokeep = new System.Windows.Forms.Label();
            this.lblPersonToCombine = new System.Windows.Forms.Label();
            this.pnlSelectDuplicate = new System.Windows.Forms.Panel();
            this.lboKeptNameSelection = new ShepherdsStaffCentral.CtlSSListBox();
            this.lboSourceNameSelection = new ShepherdsStaffCentral.CtlSSListBox();
            this.btnCancel = new ShepherdsStaffCentral.CtlSSButton();
            this.btnContinue = new ShepherdsStaffCentral.CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
            this.pnlResolveDifferences.SuspendLayout();
            this.pnlSelectDuplicate.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblKeptPersonRecords
            // 
            this.lblKeptPersonRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeptPersonRecords.AutoSize = true;
            this.lblKeptPersonRecords.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeptPersonRecords.Location = new System.Drawing.Point(363, 95);
            this.lblKeptPersonRecords.Name = "lblKeptPersonRecords";
            this.lblKeptPersonRecords.Size = new System.Drawing.Size(100, 14);
            this.lblKeptPersonRecords.TabIndex = 4;
            this.lblKeptPersonRecords.Text = "Person 2\'s Name";
            // 
            // lblSourcePersonRecords
            // 
            this.lblSourcePersonRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSourcePersonRecords.AutoSize = true;
            this.lblSourcePersonRecords.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSourcePersonRecords.Location = new System.Drawing.Point(29, 95);
            this.lblSourcePersonRecords.Name = "lblSourcePersonRecords";
            this.lblSourcePersonRecords.Size = new System.Drawing.Size(100, 14);
            this.lblSourcePersonRecords.TabIndex = 3;
            this.lblSourcePersonRecords.Text = "Person 1\'s Name";
            // 
            // lboPersonKeptDifferences
            // 
            this.lboPersonKeptDifferences.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lboPersonKeptDifferences.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lboPersonKeptDifferences.CheckOnClick = true;
            this.lboPersonKeptDifferences.Location = new System.Drawing.Point(364, 111);
            this.lboPersonKeptDifferences.Name = "lboPersonKeptDifferences";
            this.lboPersonKeptDifferences.Size = new System.Drawing.Size(299, 427);
            this.lboPersonKeptDifferences.TabIndex = 1;
            this.lboPersonKeptDifferences.TabStop = false;
            this.lboPersonKeptDifferences.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lboPersonReceivingDifferences_ItemCheck);
            // 
            // lboPersonSourceDifferences
            // 
            this.lboPersonSourceDifferences.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lboPersonSourceDifferences.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lboPersonSourceDifferences.CheckOnClick = true;
            this.lboPersonSourceDifferences.FormattingEnabled = true;
            this.lboPersonSourceDifferences.Location = new System.Drawing.Point(30, 111);
            this.lboPersonSourceDifferences.Name = "lboPersonSourceDifferences";
            this.lboPersonSourceDifferences.Size = new System.Drawing.Size(299, 427);
            this.lboPersonSourceDifferences.TabIndex = 0;
            this.lboPersonSourceDifferences.TabStop = false;
            this.lboPersonSourceDifferences.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lboPersonSourceDifferences_ItemCheck);
            // 
            // btnFinishMerge
            // 
            this.btnFinishMerge.AlternateImage = null;
            this.btnFinishMerge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinishMerge.BackColor = System.Drawing.Color.Transparent;
            this.btnFinishMerge.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnFinishMerge.DisplayFocusCues = false;
            this.btnFinishMerge.Enabled = false;
            this.btnFinishMerge.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnFinishMerge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFinishMerge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinishMerge.Location = new System.Drawing.Point(701, 25);
            this.btnFinishMerge.Name = "btnFinishMerge";
            this.btnFinishMerge.OriginalImage = null;
            this.btnFinishMerge.Size = new System.Drawing.Size(112, 36);
            this.btnFinishMerge.TabIndex = 4;
            this.btnFinishMerge.TabStop = false;
            this.btnFinishMerge.Text = "&Apply";
            this.btnFinishMerge.UseMouseOverBackColorAsSet = false;
            this.btnFinishMerge.UseVisualStyleBackColor = false;
            this.btnFinishMerge.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // pnlResolveDifferences
            // 
            this.pnlResolveDifferences.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlResolveDifferences.BackColor = System.Drawing.Color.White;
            this.pnlResolveDifferences.Controls.Add(this.lblResolveDifferencesInstructions);
            this.pnlResolveDifferences.Controls.Add(this.lblPanelTitleResolveDifferences);
            this.pnlResolveDifferences.Controls.Add(this.btnCloseApplicationPanel2);
            this.pnlResolveDifferences.Controls.Add(this.btnFinishMerge);
            this.pnlResolveDifferences.Controls.Add(this.lboPersonKeptDifferences);
            this.pnlResolveDifferences.Controls.Add(this.btnGoBack);
            this.pnlResolveDifferences.Controls.Add(this.lboPersonSourceDifferences);
            this.pnlResolveDifferences.Controls.Add(this.lblSourcePersonRecords);
            this.pnlResolveDifferences.Controls.Add(this.lblKeptPersonRecords);
            this.pnlResolveDifferences.Controls.Add(this.lblPersontokeep);
            this.pnlResolveDifferences.Controls.Add(this.lblPersonToCombine);
            this.pnlResolveDifferences.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlResolveDifferences.Location = new System.Drawing.Point(1, 0);
            this.pnlResolveDifferences.Name = "pnlResolveDifferences";
            this.pnlResolveDifferences.Size = new System.Drawing.Size(847, 567);
            this.pnlResolveDifferences.TabIndex = 10;
            // 
            // lblResolveDifferencesInstructions
            // 
            this.lblResolveDifferencesInstructions.AutoSize = true;
            this.lblResolveDifferencesInstructions.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResolveDifferencesInstructions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResolveDifferencesInstructions.Location = new System.Drawing.Point(17, 41);
            this.lblResolveDifferencesInstructions.Name = "lblResolveDifferencesInstructions";
            this.lblResolveDifferencesInstructions.Size = new System.Drawing.Size(365, 18);
            this.lblResolveDifferencesInstructions.TabIndex = 44;
            this.lblResolveDifferencesInstructions.Text = "Check the boxes with the most-correct information";
            // 
            // lblPanelTitleResolveDifferences
            // 
            this.lblPanelTitleResolveDifferences.AutoSize = true;
            this.lblPanelTitleResolveDifferences.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanelTitleResolveDifferences.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPanelTitleResolveDifferences.Location = new System.Drawing.Point(15, 13);
            this.lblPanelTitleResolveDifferences.Name = "lblPanelTitleResolveDifferences";
            this.lblPanelTitleResolveDifferences.Size = new System.Drawing.Size(235, 24);
            this.lblPanelTitleResolveDifferences.TabIndex = 43;
            this.lblPanelTitleResolveDifferences.Text = "Conflicting information...";
            // 
            // btnCloseApplicationPanel2
            // 
            this.btnCloseApplicationPanel2.AlternateImage = null;
            this.btnCloseApplicationPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseApplicationPanel2.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseApplicationPanel2.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCloseApplicationPanel2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCloseApplicationPanel2.DisplayFocusCues = false;
            this.btnCloseApplicationPanel2.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCloseApplicationPanel2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCloseApplicationPanel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseApplicationPanel2.Location = new System.Drawing.Point(701, 72);
            this.btnCloseApplicationPanel2.Name = "btnCloseApplicationPanel2";
            this.btnCloseApplicationPanel2.OriginalImage = null;
            this.btnCloseApplicationPanel2.Size = new System.Drawing.Size(112, 36);
            this.btnCloseApplicationPanel2.TabIndex = 3;
            this.btnCloseApplicationPanel2.TabStop = false;
            this.btnCloseApplicationPanel2.Text = "Cancel";
            this.btnCloseApplicationPanel2.UseMouseOverBackColorAsSet = false;
            this.btnCloseApplicationPanel2.UseVisualStyleBackColor = false;
            this.btnCloseApplicationPanel2.Click += new System.EventHandler(this.btnCloseApplicationPanel2_Click);
            // 
            // btnGoBack
            // 
            this.btnGoBack.AlternateImage = null;
            this.btnGoBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoBack.BackColor = System.Drawing.Color.Transparent;
            this.btnGoBack.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGoBack.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnGoBack.DisplayFocusCues = false;
            this.btnGoBack.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnGoBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoBack.Location = new System.Drawing.Point(701, 118);
            this.btnGoBack.Name = "btnGoBack";
            this.btnGoBack.OriginalImage = null;
            this.btnGoBack.Size = new System.Drawing.Size(112, 36);
            this.btnGoBack.TabIndex = 2;
            this.btnGoBack.TabStop = false;
            this.btnGoBack.Text = "&Back";
            this.btnGoBack.UseMouseOverBackColorAsSet = false;
            this.btnGoBack.UseVisualStyleBackColor = false;
            this.btnGoBack.Click += new System.EventHandler(this.btnGoBack_Click);
            // 
            // lblPersontokeep
            // 
            this.lblPersontokeep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPersontokeep.AutoSize = true;
            this.lblPersontokeep.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersontokeep.Location = new System.Drawing.Point(462, 73);
            this.lblPersontokeep.Name = "lblPersontokeep";
            this.lblPersontokeep.Size = new System.Drawing.Size(103, 16);
            this.lblPersontokeep.TabIndex = 46;
            this.lblPersontokeep.Text = "Person to keep";
            this.lblPersontokeep.UseMnemonic = false;
            // 
            // lblPersonToCombine
            // 
            this.lblPersonToCombine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPersonToCombine.AutoSize = true;
            this.lblPersonToCombine.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersonToCombine.Location = new System.Drawing.Point(103, 73);
            this.lblPersonToCombine.Name = "lblPersonToCombine";
            this.lblPersonToCombine.Size = new System.Drawing.Size(127, 16);
            this.lblPersonToCombine.TabIndex = 45;
            this.lblPersonToCombine.Text = "Person to combine";
            this.lblPersonToCombine.UseMnemonic = false;
            // 
            // pnlSelectDuplicate
            // 
            this.pnlSelectDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSelectDuplicate.BackColor = System.Drawing.Color.White;
            this.pnlSelectDuplicate.Controls.Add(this.lboKeptNameSelection);
            this.pnlSelectDuplicate.Controls.Add(this.lboSourceNameSelection);
            this.pnlSelectDuplicate.Controls.Add(this.btnCancel);
            this.pnlSelectDuplicate.Controls.Add(this.btnContinue);
            this.pnlSelectDuplicate.Controls.Add(this.btnHelp);
            this.pnlSelectDuplicate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSelectDuplicate.Location = new System.Drawing.Point(1, 0);
            this.pnlSelectDuplicate.Name = "pnlSelectDuplicate";
            this.pnlSelectDuplicate.Size = new System.Drawing.Size(847, 567);
            this.pnlSelectDuplicate.TabIndex = 1;
            // 
            // lboKeptNameSelection
            // 
            this.lboKeptNameSelection.BackColor = System.Drawing.Color.Transparent;
            this.lboKeptNameSelection.Enabled = false;
            this.lboKeptNameSelection.ListCaption = "";
            this.lboKeptNameSelection.Location = new System.Drawing.Point(359, 19);
            this.lboKeptNameSelection.Name = "lboKeptNameSelection";
            this.lboKeptNameSelection.Size = new System.Drawing.Size(323, 529);
            this.lboKeptNameSelection.TabIndex = 104;
            // 
            // lboSourceNameSelection
            // 
            this.lboSourceNameSelection.BackColor = System.Drawing.Color.Transparent;
            this.lboSourceNameSelection.ListCaption = "";
            this.lboSourceNameSelection.Location = new System.Drawing.Point(19, 19);
            this.lboSourceNameSelection.Name = "lboSourceNameSelection";
            this.lboSourceNameSelection.Size = new System.Drawing.Size(323, 529);
            this.lboSourceNameSelection.TabIndex = 103;
            // 
            // btnCancel
            // 
            this.btnCancel.AlternateImage = null;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(712, 76);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 102;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseMouseOverBackColorAsSet = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnContinue
            // 
            this.btnContinue.AlternateImage = null;
            this.btnContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContinue.BackColor = System.Drawing.Color.Transparent;
            this.btnContinue.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnContinue.DisplayFocusCues = false;
            this.btnContinue.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnContinue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnContinue.ForeColor = System.Drawing.Color.Black;
            this.btnContinue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContinue.ImageList = this.imageList1;
            this.btnContinue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContinue.Location = new System.Drawing.Point(712, 24);
            this.btnContinue.Margin = new System.Windows.Forms.Padding(4);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OriginalImage = null;
            this.btnContinue.Size = new System.Drawing.Size(112, 36);
            this.btnContinue.TabIndex = 101;
            this.btnContinue.Text = "C&ontinue";
            this.btnContinue.UseMouseOverBackColorAsSet = false;
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "StatusHelp_16x_24.bmp");
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(749, 132);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // frmU_CombineTwoPeople
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCloseApplicationPanel2;
            this.ClientSize = new System.Drawing.Size(848, 567);
            this.ControlBox = false;
            this.Controls.Add(this.pnlSelectDuplicate);
            this.Controls.Add(this.pnlResolveDifferences);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmM_MergePerson";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Combine two people";
            this.Load += new System.EventHandler(this.frmM_MergePerson_Load);
            this.Shown += new System.EventHandler(this.sanityCheckBeforeUtilityExecutionEvent);
            this.pnlResolveDifferences.ResumeLayout(false);
            this.pnlResolveDifferences.PerformLayout();
            this.pnlSelectDuplicate.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
