/*
 * Edits a static subgroup: a name, a category, a description and a set of people that the user
 * moves between a "possible" list box and a "selected" list box. Either constructor stores the
 * user, mode and subgroup ID, then SetupUI loads mclsSubgroup (from the database, from a source
 * subgroup, or blank) and DisplayData copies it into the controls. DisplayData then fills the
 * filter combo and queries the possible people. Saving runs ValidateData, then SaveData, which
 * copies the controls back into mclsSubgroup before inserting or updating it and writing an audit
 * log entry. mbIsDisplayingData is raised while data is loaded, so control events fired during
 * loading do not set mbDataHasChanged. mbDataHasChanged decides whether Cancel asks before
 * discarding.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    using static SS_Data;
    using static SS_DB;
    using static SS_Help;
    using static SS_Messaging;
    using static SS_Project.Cls_Project;
    using static SS_Security;
    using static SS_Subgroups;
    using static SS_UI;
    using static SS_UI_DataGrid;
    using static SS_ErrorHandling;

    public partial class frmSubgroupStaticAddEdit : Form
	{
        #region Members

        string mstrUserID = string.Empty;
        /// <summary>
        /// The single subgroup object for the whole form; it is loaded once during SetupUI and is
        /// the object SaveData fills from the controls and writes to the database.
        /// </summary>
        Cls_Subgroup mclsSubgroup = new Cls_Subgroup();
        /// <summary>
        /// Becomes 0 in copy mode, and after a successful save it is replaced by the ID held in
        /// mclsSubgroup.
        /// </summary>
        int mintSubgroupID;
        /// <summary>
        /// 0 = add, 1 = change, 2 = copy, as tested in SetupUI; copy mode is rewritten to 0 there,
        /// so SaveData only ever sees 0 or 1 for copies.
        /// </summary>
        Int16 msiAddEditMode;
        bool mbDataHasChanged;
        /// <summary>
        /// Flipped on each click of the category combo's edit button; it holds the current dimmed
        /// state that DimTheForm applies.
        /// </summary>
        bool mbDimTheForm;
        /// <summary>
        /// True only inside DisplayData; SetDataChangedFlag ignores every call while it is set, and
        /// cboFilter_SelectedIndexChanged skips its reload.
        /// </summary>
        bool mbIsDisplayingData;

        /// <summary>
        /// Read by the caller after the dialog returns OK; for a new subgroup it is the ID
        /// mclsSubgroup holds after DB_Insert.
        /// </summary>
        public int SubgroupID { get { return mintSubgroupID; } }

        /// <summary>
        /// The implicit values 0 to 4 are used as the keys of the filter combo items, and
        /// LoadThePossiblePeople switches on those keys.
        /// </summary>
        enum eFilters
        {
            None,
            CurrentMembers,
            NonMembers,
            Male,
            Female
        }

        #endregion Members

        #region Constructors

        /// <summary>
        /// Opens the form with a name, description, category and people supplied by the caller
        /// instead of a stored or source subgroup; SetupUI gets no source subgroup, so in add mode
        /// the subgroup starts blank.
        /// </summary>
        public frmSubgroupStaticAddEdit(string strUserID, Int16 siAddEditMode, int intSubgroupID, List<int> lstPersonIDs, string strName, string strDescription, string strCategory)
        {
            try
            {
                mstrUserID = strUserID;
                mintSubgroupID = intSubgroupID;
                msiAddEditMode = siAddEditMode;

                InitializeComponent();
                SetupUI(siAddEditMode, 0, string.Empty);
                // Subscribed after SetupUI, so the category text set during loading does not reach
                // DoComboBox_TextChanged; the other constructor subscribes before SetupUI.
                WireUpEvents();

                //set the name textbox
                txtSubgroupName.Text = strName;

                //set the description textbox
                txtSubgroupDescription.Text = strDescription;

                //set the category combo box
                this.cboSubgroupCategory.ComboBoxText = strCategory;


                //Add the people selected to the selected subgroup listbox
                foreach (int nPersonID in lstPersonIDs)
                {
                    // The filter combo has just been set to its first entry (Everyone), so this
                    // list holds every non-archived person; an ID that is not found here is
                    // silently skipped.
                    for (int i = 0; i < this.lboPossible.lboItems.Items.Count; i++)
                    {
                        if (((SS_KeyValuePair)this.lboPossible.lboItems.Items[i]).Key == nPersonID)
                        {
                            // Selects just the matching row so that the shared move routine
                            // carries only that person across; the break stops after the first
                            // match.
                            this.lboPossible.lboItems.SelectedIndex = i;
                            MoveItemsFromOneListBoxToAnother(ref this.lboPossible, ref this.lboSelected);
                            break;
                        }
                    }
                }

                //Since mbIsDisplayingData = TRUE while we're loading data, the data load will not set the
                //data changed flag (See subroutines SetDataChangedFlag and DataHasChanged). We do want the
                //data changed flag set if this is a passed in list of people.
                SetDataChangedFlag(true);
            }
            catch (Exception eError)
            {
                ProcessError(this, eError, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Standard entry point; a positive intSourceSubgroupID in add mode makes LoadDefaultData
        /// build the new subgroup from that source subgroup and type.
        /// </summary>
        public frmSubgroupStaticAddEdit(string strUserID, Int16 siAddEditMode, int intSubgroupID, int intSourceSubgroupID = 0, string strSourceSubgroupType = "")
        {
            mstrUserID = strUserID;
            mintSubgroupID = intSubgroupID;
            msiAddEditMode = siAddEditMode;

            InitializeComponent();

            cboSubgroupCategory.ComboBox_TextChanged += new EventHandler(DoComboBox_TextChanged);
            cboSubgroupCategory.ComboBox_EditButtonClicked += new EventHandler(DoCombo_EditButtonClicked);
            lboPossible.ListBox_DoubleClick += new EventHandler(DoListBox_DoubleClick);
            lboSelected.ListBox_DoubleClick += new EventHandler(DoListBox_DoubleClick);

            SetupUI(siAddEditMode, intSourceSubgroupID, strSourceSubgroupType);
        }

        #endregion Constructors

        #region Event Handlers

        private void btnHelp_Click(object sender, EventArgs e)
        {
            LaunchHelp(WebHelpID_Subgroups_StaticAddEdit);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form stays open when validation or saving fails, so the user can correct the
            // data or cancel.
            if (ValidateData())
            {
                if (SaveData())
                {
                    // Copied before closing so the SubgroupID property reports the ID of a newly
                    // inserted subgroup rather than 0.
                    mintSubgroupID = mclsSubgroup.SubgroupID;

                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel has DialogResult.Cancel set in the designer, so with no changes the form
            // closes without asking; setting None here keeps it open when the user declines to
            // discard.
            if (mbDataHasChanged)
            {
                if (!DoYouWantToDiscardChanges())
                    this.DialogResult = DialogResult.None;
                else
                    this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnAddOne_Click(object sender, EventArgs e)
        {
            MoveItemsFromOneListBoxToAnother(ref this.lboPossible, ref this.lboSelected);
            SetDataChangedFlag(true);
        }

        private void btnRemoveOne_Click(object sender, EventArgs e)
        {
            MoveItemsFromOneListBoxToAnother(ref this.lboSelected, ref this.lboPossible);
            SetDataChangedFlag(true);
        }

        private void btnAddAll_Click(object sender, EventArgs e)
        {
            // Asks first because this moves every visible person at once; the second button is the
            // default choice.
            if (DisplaySanityCheckMsg("Add everyone to this subgroup?", "Are you sure...?", MessageBoxDefaultButton.Button2))
            {
                int n = this.lboPossible.lboItems.Items.Count;

                if (n > 0)
                {
                    // Selects every row so that the shared move routine carries them all; with an
                    // empty list nothing moves and the changed flag is left as it was.
                    for (int i = 0; i < n; i++)
                    {
                        this.lboPossible.lboItems.SetSelected(i, true);
                    }

                    MoveItemsFromOneListBoxToAnother(ref this.lboPossible, ref this.lboSelected);

                    SetDataChangedFlag(true);
                }
            }
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            // Mirror of btnAddAll_Click, moving every person in the subgroup back to the possible
            // list.
            if (DisplaySanityCheckMsg("Remove everyone from this subgroup?", "Are you sure...?", MessageBoxDefaultButton.Button2))
            {
                int n = this.lboSelected.lboItems.Items.Count;

                if (n > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        this.lboSelected.lboItems.SetSelected(i, true);
                    }

                    MoveItemsFromOneListBoxToAnother(ref this.lboSelected, ref this.lboPossible);

                    SetDataChangedFlag(true);
                }
            }
        }

        private void txtSubgroupName_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void txtSubgroupDescription_TextChanged(object sender, EventArgs e)
        {
            SetDataChangedFlag(true);
        }

        private void cboFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex inside LoadTheFilterCombo raises this event while DisplayData
            // is running; the guard avoids a second reload there, because DisplayData loads the
            // possible people itself straight after.
            if (!mbIsDisplayingData)
            {
                LoadThePossiblePeople();
            }
        }


        private void frmSubgroupStaticAddEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Not listing any scenarios here that will send an unexpected Enter or Esc key to the form.
            if (e.KeyChar == 27)
            {
                // Esc is left to a list box's search box while it has focus, so it does not close
                // the form; elsewhere Esc goes through the Cancel button and its discard check.
                if (!(lboPossible.txtSearch.Focused || lboSelected.txtSearch.Focused))
                    btnCancel.PerformClick();
            }
            else
                e.Handled = IgnoreKeystroke(e);
        }

        private void frmSubgroupStaticAddEdit_Shown(object sender, EventArgs e)
        {
            try
            {
                // Runs after loading, so focus lands on the name box with no text highlighted.
                this.ActiveControl = txtSubgroupName;
                txtSubgroupName.SelectionLength = 0;
            }
            catch (Exception eError)
            {
                ProcessError(this, eError, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void frmSubgroupStaticAddEdit_Load(object sender, EventArgs e)
        {
            //'Set Form size.
            this.MaximumSize = this.Size;
            // Pins the minimum and maximum size to the current size so the form cannot be resized.
            this.MinimumSize = this.Size;
        }

        public void DoCombo_EditButtonClicked(object sender, EventArgs e)
        {
            try
            {
                this.mbDimTheForm = !this.mbDimTheForm;
                DimTheForm(this.mbDimTheForm);
            }
            catch (Exception eError)
            {
                ProcessError(this, eError, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        public void DoComboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Dispatches on the control's Name, so only a control named "cboSubgroupCategory"
                // marks the data as changed.
                switch (((CtlSSComboList)sender).Name)
                {
                    case "cboSubgroupCategory":
                        this.SetDataChangedFlag(true);
                        break;
                }
            }
            catch (Exception eError)
            {
                ProcessError(this, eError, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        public void DoListBox_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                CtlSSListBox clstLB = (CtlSSListBox)sender;
                // Routes the double-click through the Add or Remove button so it takes the same
                // path, changed flag included, as a click on that button.
                if (clstLB.Name == this.lboSelected.Name)
                    this.btnRemoveOne.PerformClick();
                else if (clstLB.Name == this.lboPossible.Name)
                    this.btnAddOne.PerformClick();
            }
            catch (Exception eError)
            {
                ProcessError(this, eError, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        #endregion Event Handlers

        #region Subroutines and Functions

        private void DisplayData()
        {
            try
            {
                // Raised first so that the text assignments below do not mark the form as changed;
                // the finally block lowers it again even if loading throws.
                mbIsDisplayingData = true;

                //Subgroup
                this.txtSubgroupName.Text = mclsSubgroup.SubgroupName;
                this.cboSubgroupCategory.ComboBoxText = mclsSubgroup.SubgroupCategory;
                this.txtSubgroupDescription.Text = mclsSubgroup.SubgroupDescription;


                //Selected people
                this.lboSelected.lboItems.Items.Clear();
                this.lboSelected.lboItems.ValueMember = SS_KeyFieldName;
                this.lboSelected.lboItems.DisplayMember = SS_ValueFieldName;
                // Copies each pair into a new SS_KeyValuePair rather than adding the subgroup's
                // own objects to the list box.
                foreach (SS_KeyValuePair kvp in mclsSubgroup.mlstStaticSubgroupPeople)
                {
                    this.lboSelected.lboItems.Items.Add(new SS_KeyValuePair(kvp.Key, kvp.Value));
                }
                this.lboSelected.UpdateListCaption();


                //Filter and Possible people
                LoadTheFilterCombo();
                LoadThePossiblePeople();
            }
            catch (Exception eError)
            {
                ProcessError(this, eError, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                mbIsDisplayingData = false;
            }
        }

        private void DimTheForm(bool bDimIt)
        {
            try
            {
                this.SuspendLayout();
                // Applies DimControl to the form's direct child controls only; the form background
                // changes with them.
                foreach (Control item in this.Controls)
                {
                    DimControl(item, bDimIt);
                }

                if (bDimIt)
                {
                    this.BackColor = Color.WhiteSmoke;
                }
                else
                {
                    this.BackColor = Color.White;
                }

                this.ResumeLayout();
            }
            catch (Exception eError)
            {
                ProcessError(this, eError, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private bool LoadData(int intSubgroupID)
        {
            try
            {
                // An ID of 0 or less returns false and leaves mclsSubgroup as it was; errors are
                // reported and also give false.
                if (intSubgroupID > 0)
                {
                    using (OleDbConnection dbcn = new OleDbConnection(DbConnString))
                    {
                        dbcn.Open();
                        mclsSubgroup.DB_Read(in dbcn, intSubgroupID);
                    }
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception eError)
            {
                ProcessError(this, eError, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        private void LoadDefaultData(int intSourceSubgroupID, string strSourceSubgroupType)
        {
            try
            {
                // A positive source ID lets mclsSubgroup fill itself from that source subgroup and
                // its type; otherwise the subgroup is reset and marked static.
                if (intSourceSubgroupID > 0)
                {
                    using (OleDbConnection dbcn = new OleDbConnection(DbConnString))
                    {
                        dbcn.Open();
                        mclsSubgroup.DB_CreateStaticFromDynamicOrCombined(in dbcn, intSourceSubgroupID, strSourceSubgroupType);
                    }
                }
                else
                {
                    mclsSubgroup.InitializeClassMembers();

                    mclsSubgroup.SubgroupType = gSubgroupType_Static;
                }
            }
            catch (Exception eError)
            {
                ProcessError(this, eError, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void LoadTheFilterCombo()
        {
            this.cboFilter.Items.Clear();
            this.cboFilter.ValueMember = SS_KeyFieldName;
            this.cboFilter.DisplayMember = SS_ValueFieldName;

            // Items are added in enum order, so the index and the key coincide; index 0 (Everyone)
            // is the default selection.
            this.cboFilter.Items.Add(new SS_KeyValuePair((int)eFilters.None, "Everyone"));
            this.cboFilter.Items.Add(new SS_KeyValuePair((int)eFilters.CurrentMembers, "Current members"));
            this.cboFilter.Items.Add(new SS_KeyValuePair((int)eFilters.NonMembers, "Non-members"));
            this.cboFilter.Items.Add(new SS_KeyValuePair((int)eFilters.Male, "Males"));
            this.cboFilter.Items.Add(new SS_KeyValuePair((int)eFilters.Female, "Females"));

            this.cboFilter.SelectedIndex = 0;
        }

        public bool LoadThePossiblePeople()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // Requires the filter combo to be filled and selected first; an empty combo gives
                // a null item here, which the catch reports, and the method then returns false.
                int eFilter = ((SS_KeyValuePair)this.cboFilter.SelectedItem).Key;


                //People must not be archived
                string strWhere = "WHERE (p.ArchivalDateTime IS NULL)";

                // Each case appends one AND clause; for example Female yields "WHERE
                // (p.ArchivalDateTime IS NULL) AND (p.Sex = 'F')", and Current members also
                // requires an empty removed date.
                switch (eFilter)
                {
                    case (int)eFilters.CurrentMembers:
                        strWhere += " AND (p.IsMember = True) AND (p." + F_People_RemovedDate + " IS NULL)";
                        break;

                    case (int)eFilters.NonMembers:
                        strWhere += " AND (p.IsMember = False)";
                        break;

                    case (int)eFilters.Male:
                        strWhere += " AND (p.Sex = 'M')";
                        break;

                    case (int)eFilters.Female:
                        strWhere += " AND (p.Sex = 'F')";
                        break;
                }

                StringBuilder sbSelectCommand = new StringBuilder();
                // The KeyID and ValueText aliases give the key and display text for each list box
                // entry.
                sbSelectCommand.Append("SELECT p.PersonID AS KeyID, " + SQL_PersonNameLastFirstMI + " AS ValueText ");
                sbSelectCommand.Append("FROM " + T_People + " AS p ");
                sbSelectCommand.Append(strWhere + ";");
                string strSelectCommand = sbSelectCommand.ToString();

                bool bSuccessful = LoadSSListBoxWithKeyValueItems(ref this.lboPossible, ref strSelectCommand, MethodBase.GetCurrentMethod().Name);

                // Run after every reload because the query itself does not leave out people
                // already in the selected list.
                DeduplicateSSListBoxControl(ref this.lboPossible, ref this.lboSelected);

                return bSuccessful;
            }
            catch (Exception eError)
            {
                ProcessError(this, eError, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                // Restores the cursor whether the load succeeded, failed or threw.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private void LoadUserDefinedComboBoxes()
        {
            try
            {
                using (OleDbConnection dbcn = new OleDbConnection(DbConnString))
                {
                    dbcn.Open();

                    // Fills the category drop-down from the database; it runs after DisplayData
                    // has already set the category text.
                    this.cboSubgroupCategory.PopulateComboOptions(in dbcn, true, null, 0);
                }
            }
            catch (Exception eError)
            {
                ProcessError(this, eError, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void SetDataChangedFlag(bool bValue)
        {
            // While data is being displayed, both setting and clearing are ignored, so loading
            // never changes the flag.
            if (!mbIsDisplayingData)
            {
                if (bValue)
                {
                    // Index 0 of imageList1 is the save image, so the Save button shows an icon
                    // only while there are unsaved changes; -1 removes it.
                    btnSave.ImageIndex = 0;

                    mbDataHasChanged = true;
                }
                else
                {
                    btnSave.ImageIndex = -1;

                    mbDataHasChanged = false;
                }
            }
        }

        private void SetupUI(Int16 siAddEditMode, int intSourceSubgroupID, string strSourceSubgroupType)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            KeyPreview = true;

            // Selects which stored option list the category combo uses and limits the category to
            // 40 characters.
            this.cboSubgroupCategory.ComboID = SS_Combo.Subgroups_Category;
            this.cboSubgroupCategory.Text_MaxLength = 40;

            // Any mode other than 0, 1 or 2 leaves the title unchanged, loads nothing and still
            // displays the default-constructed subgroup.
            if (siAddEditMode == 0)
            {
                this.Text = "Add a new static subgroup";

                this.txtSubgroupName.Text = "";
                this.txtSubgroupDescription.Text = string.Empty;
                this.cboSubgroupCategory.ComboBoxControl.Text = string.Empty;

                LoadDefaultData(intSourceSubgroupID, strSourceSubgroupType);
            }
            else if (siAddEditMode == 1)
            {
                this.Text = "Change a static subgroup";

                LoadData(mintSubgroupID);
            }
            else if (siAddEditMode == 2)
            {
                this.Text = "Copy a static subgroup";

                // Loads the existing subgroup as a template, then clears the ID and switches to
                // add mode so SaveData inserts a new subgroup instead of updating the original.
                LoadData(mintSubgroupID);
                mintSubgroupID = 0;
                msiAddEditMode = 0;
            }

            //Display the data
            DisplayData();


            //Populate the combo lists
            LoadUserDefinedComboBoxes();

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private bool SaveData()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                bool bSuccessful = true;


                //Update the subgroup
                mclsSubgroup.SubgroupName = this.txtSubgroupName.Text;
                mclsSubgroup.SubgroupCategory = this.cboSubgroupCategory.ComboBoxText;
                mclsSubgroup.SubgroupDescription = this.txtSubgroupDescription.Text;


                //Update the selected people
                mclsSubgroup.mlstStaticSubgroupPeople.Clear();
                foreach (SS_KeyValuePair kvp in this.lboSelected.lboItems.Items)
                {
                    mclsSubgroup.mlstStaticSubgroupPeople.Add(new SS_KeyValuePair(kvp.Key, kvp.Value));
                }


                //Save to db
                using (OleDbConnection dbcn = new OleDbConnection(DbConnString))
                {
                    dbcn.Open();

                    // Mode 0 inserts and mode 1 updates; for any other mode neither runs and
                    // bSuccessful stays true.
                    if (msiAddEditMode == 0)
                        bSuccessful = mclsSubgroup.DB_Insert(in dbcn);
                    else if (msiAddEditMode == 1)
                        bSuccessful = mclsSubgroup.DB_Update(in dbcn);


                    //Create an audit log entry
                    string strAuditLogActionPerformed = GetAuditLogAction(msiAddEditMode);
                    strAuditLogActionPerformed += $" Static subgroup {QuoteIt(this.txtSubgroupName.Text)} (ID {mintSubgroupID})";
                    InsertAuditLogEntry(in dbcn, gAuditLog_Subgroups, strAuditLogActionPerformed, MethodBase.GetCurrentMethod().Name, null);
                }

                return bSuccessful;
            }
            catch (Exception eError)
            {
                ProcessError(this, eError, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private bool ValidateData()
        {
            try
            {
                bool bValid = true;


                //Get rid of leading and trailing spaces
                this.txtSubgroupName.Text = this.txtSubgroupName.Text.Trim();
                this.cboSubgroupCategory.ComboBoxText = this.cboSubgroupCategory.ComboBoxText.Trim();
                this.txtSubgroupDescription.Text = this.txtSubgroupDescription.Text.Trim();


                // A name is the only required field; an empty category or description is accepted.
                if (this.txtSubgroupName.Text.Length == 0)
                {
                    bValid = false;
                    DisplayInfoMsg("Please enter a name for this subgroup.", Msg_RequiredInfoMissing);
                    return bValid;
                }


                return bValid;
            }
            catch (Exception eError)
            {
                ProcessError(this, eError, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Used by the caller-supplied constructor; it makes the same four subscriptions that the
        /// other constructor makes inline.
        /// </summary>
        private void WireUpEvents()
        {
            cboSubgroupCategory.ComboBox_TextChanged += new EventHandler(DoComboBox_TextChanged);
            cboSubgroupCategory.ComboBox_EditButtonClicked += new EventHandler(DoCombo_EditButtonClicked);
            lboPossible.ListBox_DoubleClick += new EventHandler(DoListBox_DoubleClick);
            lboSelected.ListBox_DoubleClick += new EventHandler(DoListBox_DoubleClick);
        }


        #endregion Subroutines and Functions
    }
}
