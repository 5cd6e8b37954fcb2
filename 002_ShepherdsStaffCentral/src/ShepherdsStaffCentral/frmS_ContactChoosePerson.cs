/*
 * Shows a borderless dialog for picking one membership person to link to a scheduler contact, or
 * for choosing no link. The constructor runs Setup_UI, which collects every PersonID already used
 * by a scheduler contact, puts the constructor's person back into the pool, and fills the list box
 * and the autocomplete source with everyone not in that set. The result is exposed through
 * IsContactLinked and LinkID, which the button and double-click handlers set before closing with
 * DialogResult.OK. The gold header acts as a drag handle.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace ShepherdsStaffCentral
{
    public partial class frmS_ContactChoosePerson : Form
    {
        #region Declarations

        /// <summary>
        /// Drag state shared between the header's MouseDown, MouseMove and MouseUp handlers.
        /// </summary>
        bool mbMouseIsDown;
        Point mptLastLocation;
        public bool IsContactLinked { get; set; }
        public int LinkID { get; set; }
        public string PhoneNumber { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Holds the person ID that Setup_UI removes from the already-linked set, so that person
        /// stays in the list even though a scheduler contact already uses them.
        /// </summary>
        public int ExcludedPersonID { get; set; }
        #endregion Declarations

        #region Constructor
        /// <summary>
        /// With the default of 0 nothing is put back, because the first query only returns
        /// PersonIDs above 0.
        /// </summary>
        public frmS_ContactChoosePerson(int intReturnedPersonID = 0)
        {
            InitializeComponent();

            //intReturnedPersonID is passed in when we are doing a whole contact and link of a record is done. We want that person to be
            //  set as selected if they are in the list of people to link
            ExcludedPersonID = intReturnedPersonID;

            // Must run after ExcludedPersonID is assigned, since Setup_UI reads it.
            Setup_UI();

        }
        #endregion Constructor

        #region FormLoad
        public void Setup_UI()
        {
            try
            {
                //Populate the main lists
                Cursor.Current = Cursors.WaitCursor;

                //these are the people we should not be displaying based up our query
                List<int> arrPreExisting = new List<int>();

                // Items are KeyValuePair<int, string>, so the list shows the name (Value) and
                // holds the PersonID (Key).
                lboPeopleFromMembership.DisplayMember = "Value";
                lboPeopleFromMembership.ValueMember = "Key";

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    OleDbCommand cmd = new OleDbCommand("SELECT PersonID FROM " + SS_DB.T_SchedulerContact + " WHERE PersonID > 0", cnn);

                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            //people we should NOT show in the results
                            arrPreExisting.Add(dr.ConvertToInt32("PersonID"));
                        }
                    }

                    //we want to add the person in question back into the list of people to select from
                    arrPreExisting.Remove(ExcludedPersonID);

                    // The command is reused with new text; the first reader has already been
                    // disposed by its using block, so the connection is free. List.Remove above
                    // drops only the first match, so a person used by two contacts stays hidden.
                    cmd.CommandText = "SELECT PersonID, PersonName FROM " + SS_DB.V_PersonRecordSource;

                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Contains scans the whole list for each person row.
                            if (!arrPreExisting.Contains(dr.ConvertToInt32("PersonID")))
                            {
                                //Add to the list box and to the data source for the auto complete box
                                lboPeopleFromMembership.Items.Add(new KeyValuePair<int, string>(dr.ConvertToInt32("PersonID"), dr["PersonName"].ToString()));
                                // The autocomplete source holds names only; txtPersonName_KeyUp
                                // maps the typed text back to a list entry by prefix.
                                txtPersonName.AutoCompleteCustomSource.Add(dr["PersonName"].ToString());
                            }

                        }
                    }
                }

                // Setting Sorted after filling sorts the existing items by their displayed name.
                lboPeopleFromMembership.Sorted = true;

                txtPersonName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                txtPersonName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            }
            catch (Exception ex)
            {
                // Rows added before the failure stay in the list and the autocomplete source.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name.ToString(), 0, "");
            }
        }
        #endregion FormLoad

        #region Misc

        private void lblCancel_Click(object sender, EventArgs e)
        {
            // btnContinue.ImageIndex serves as a change flag: below 0 closes at once, 0 closes
            // only if the user agrees to discard, and any other value keeps the form open.
            if (btnContinue.ImageIndex < 0 || (btnContinue.ImageIndex == 0 && SS_Messaging.DoYouWantToDiscardChanges()))
                DialogResult = DialogResult.Cancel;
            else
                DialogResult = DialogResult.None;
        }

        #endregion Misc

        #region Move Form

        private void lblHeader_MouseDown(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = true;
            // e.Location is in header coordinates, so it records where inside the header the form
            // was grabbed.
            mptLastLocation = e.Location;
        }

        private void lblHeader_MouseUp(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = false;
        }

        private void lblHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (mbMouseIsDown)
            {
                // Keeps the grab point under the cursor; for example, grabbed at (10,5) and moved
                // to (15,8) within the header, the form shifts by (5,3).
                Location = new Point(
                  (Location.X - mptLastLocation.X) + e.X, (Location.Y - mptLastLocation.Y) + e.Y);

                // Repaints immediately so the form redraws while being dragged.
                Update();
            }
        }

        #endregion Move Form

        #region Autocomplete List Box

        private void txtPersonName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                foreach (KeyValuePair<int, string> kv in lboPeopleFromMembership.Items)
                {
                    // Case-insensitive prefix match; the first match in sorted order wins. Empty
                    // text matches the first item, and no match leaves the selection unchanged.
                    if (kv.Value.ToUpper().StartsWith(txtPersonName.Text.Trim().ToUpper()))
                    {
                        lboPeopleFromMembership.SelectedItem = kv;
                        break;

                    }
                }
            }
        }


        #endregion Autocomplete List Box

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // A selection is required; LinkID is taken from the selected pair's Key.
            if (lboPeopleFromMembership.SelectedIndex > -1)
            {
                this.IsContactLinked = true;
                this.LinkID = ((KeyValuePair<int, string>)lboPeopleFromMembership.SelectedItem).Key;
                this.DialogResult = DialogResult.OK;
            }
            else
                SS_Messaging.DisplayInfoMsg("Please select a person to continue!", SS_Messaging.Msg_CannotContinue);


        }

        private void btnNoLink_Click(object sender, EventArgs e)
        {
            // Choosing no link still closes with OK, so IsContactLinked and LinkID 0 tell it apart
            // from a link.
            this.IsContactLinked = false;
            this.LinkID = 0;
            this.DialogResult = DialogResult.OK;
        }

        private void lboPeopleFromMembership_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same result as btnContinue_Click, reached by double-clicking a name.
            if (lboPeopleFromMembership.SelectedIndex > -1)
            {
                this.IsContactLinked = true;
                this.LinkID = ((KeyValuePair<int, string>)lboPeopleFromMembership.SelectedItem).Key;
                this.DialogResult = DialogResult.OK;
            }
            else
                SS_Messaging.DisplayInfoMsg("Please select a person to continue!", SS_Messaging.Msg_CannotContinue);
        }
    }
}
