/*
 * Lets the user pick which people are enrolled in an event by moving entries between two lists. On
 * load it reads every person from the database and sorts each one into the selected list or the
 * possible list, based on the list passed to the constructor. The add and remove buttons and
 * double-clicks move entries between the lists. After loading, any move puts the save image on the
 * continue button, and cancel treats that image as a sign of unsaved work. Continue either hands
 * the selection back through SelectedEnrollees or, in single child mode, rewrites the event's
 * enrollee rows itself.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    using static SS_Data;
    using static SS_DB;
    using static SS_Messaging;
    using static SS_ErrorHandling;
    using static SS_UI;

    public partial class frmA_EnrolleeAddWindow : Form
    {
        /// <summary>
        /// True only while Setup_UI runs inside the Load handler; while it is set, TryShowSaveIcon
        /// leaves the continue button's image alone, so filling the lists is not counted as a
        /// change.
        /// </summary>
        public bool SuspendDataSourceRefreshFlag { get; set; }

        public int EventID { get; set; }
        public bool SingleChildMode { get; set; }

        public int RecordID { get; set; }

        /// <summary>
        /// The constructor replaces this with its list argument; Setup_UI only tests membership
        /// with List.Contains, so matching depends on how SS_KeyValuePair compares for equality.
        /// </summary>
        public List<SS_KeyValuePair> PreviouslyEnteredEnrollees = new List<SS_KeyValuePair>();
        /// <summary>
        /// Filled only by btnContinue_Click when not in single child mode, from the selected list's
        /// items at that moment, for the caller to read after an OK result.
        /// </summary>
        public List<SS_KeyValuePair> SelectedEnrollees = new List<SS_KeyValuePair>();

        /// <summary>
        /// The values are stored before InitializeComponent, so they are already set when the Load
        /// event later runs Setup_UI.
        /// </summary>
        public frmA_EnrolleeAddWindow(int intEventID, List<SS_KeyValuePair> lst, bool bSingleChildMode)
        {
            SingleChildMode = bSingleChildMode;
            PreviouslyEnteredEnrollees = lst;
            EventID = intEventID;
            InitializeComponent();
        }

        private void frmA_EnrolleeAddWindow_Load(object sender, EventArgs e)
        {
            SuspendDataSourceRefreshFlag = true;
            Setup_UI();
            SuspendDataSourceRefreshFlag = false;
        }

        public void Setup_UI()
        {
            try
            {
                // Lets the form's KeyPress handler see Escape before the focused child control
                // does.
                KeyPreview = true;

                // Single child mode writes to the database directly on this button, so it is
                // labelled Save instead of Continue.
                if (SingleChildMode)
                { btnContinue.Text = "&Save"; }
                else
                { btnContinue.Text = "&Continue"; }

                Cursor.Current = Cursors.WaitCursor;
                lboSelectedEnrollees.ListBoxControl.ValueMember = SS_KeyFieldName;
                lboSelectedEnrollees.ListBoxControl.DisplayMember = SS_ValueFieldName;

                lboPossibleEnrolleeList.ListBoxControl.ValueMember = SS_KeyFieldName;
                lboPossibleEnrolleeList.ListBoxControl.DisplayMember = SS_ValueFieldName;

                // The connection object is named cmd; the query returns every person's ID and
                // formatted name from the people table.
                using (var cmd = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cmd.Open();
                    var cmd2 = new System.Data.OleDb.OleDbCommand("SELECT p.PersonID AS RecordID, " +
                                                                  SQL_PersonNameLastFirstMiddle +
                                                                  " AS RecordName FROM " + T_People + " AS p", cmd);

                    // A single probe object is reused for the Contains test on every row, while
                    // fresh objects are created for the list items so each entry stays distinct.
                    var s = new SS_KeyValuePair();
                    using (var rst = cmd2.ExecuteReader())
                    {
                        while (rst.Read())
                        {
                            s.Key = (int)rst["RecordID"];
                            s.Value = TypeExtensions.ConvertNullToString(rst, "RecordName");
                            // For example, if the passed list holds person 7, person 7 is placed
                            // in the selected list and everyone else goes to the possible list.
                            if (!PreviouslyEnteredEnrollees.Contains(s))
                            {
                                lboPossibleEnrolleeList.ListBoxControl.Items.Add(new SS_KeyValuePair((int)rst["RecordID"],
                                                                             TypeExtensions.ConvertNullToString(rst, "RecordName")));
                            }
                            else
                            {
                                lboSelectedEnrollees.ListBoxControl.Items.Add(new SS_KeyValuePair((int)rst["RecordID"],
                                                                              TypeExtensions.ConvertNullToString(rst, "RecordName")));
                            }
                        }
                    }
                }

                // Captions are refreshed only after both lists are fully populated.
                lboSelectedEnrollees.UpdateListCaption();
                lboPossibleEnrolleeList.UpdateListCaption();

                // Double-click routing is wired only after the lists are filled; if loading
                // throws, the catch reports the error and the finally still restores the cursor.
                WireUpEventHandlers();
            }
            catch (Exception ex)
            { ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        public void WireUpEventHandlers()
        {
            lboPossibleEnrolleeList.ListBox_DoubleClick += DoListBox_DoubleClick;
            lboSelectedEnrollees.ListBox_DoubleClick += DoListBox_DoubleClick;
        }

        /// <summary>
        /// Chooses the action by the sending control's Name string, so renaming either list control
        /// in the designer would silently stop double-click moves.
        /// </summary>
        public void DoListBox_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var x = (CtlSSListBox)(sender);
                if (x.Name == "lboPossibleEnrolleeList")
                { btnAddOne.PerformClick(); }
                else if (x.Name == "lboSelectedEnrollees")
                { btnRemoveOne.PerformClick(); }
            }
            catch (Exception ex)
            { ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Called after every move; it also clears the possible list's search box.
        /// </summary>
        public void ResetListBoxes()
        {
            lboPossibleEnrolleeList.UpdateListCaption();
            lboSelectedEnrollees.UpdateListCaption();
            lboPossibleEnrolleeList.txtSearch.Text = string.Empty;
        }

        /// <summary>
        /// Selected items are first copied into RemoveThese, because removing from the list while
        /// enumerating SelectedItems would change that collection mid-loop; nothing happens when no
        /// item is selected.
        /// </summary>
        private void btnAddOne_Click(object sender, EventArgs e)
        {
            if (lboPossibleEnrolleeList.ListBoxControl.SelectedIndices.Count > 0)
            {
                TryShowSaveIcon();

                List<SS_KeyValuePair> RemoveThese = new List<SS_KeyValuePair>();
                foreach (SS_KeyValuePair s in lboPossibleEnrolleeList.ListBoxControl.SelectedItems)
                {
                    RemoveThese.Add((SS_KeyValuePair)s);
                    lboSelectedEnrollees.ListBoxControl.Items.Add(s);
                }

                foreach (SS_KeyValuePair i in RemoveThese)
                { lboPossibleEnrolleeList.ListBoxControl.Items.Remove(i); }

                ResetListBoxes();
            }
        }

        private void btnRemoveOne_Click(object sender, EventArgs e)
        {
            if (lboSelectedEnrollees.ListBoxControl.SelectedIndices.Count > 0)
            {
                TryShowSaveIcon();

                List<SS_KeyValuePair> RemoveThese = new List<SS_KeyValuePair>();
                foreach (SS_KeyValuePair s in lboSelectedEnrollees.ListBoxControl.SelectedItems)
                {
                    RemoveThese.Add((SS_KeyValuePair)s);
                    lboPossibleEnrolleeList.ListBoxControl.Items.Add(s);
                }

                foreach (SS_KeyValuePair i in RemoveThese)
                { lboSelectedEnrollees.ListBoxControl.Items.Remove(i); }

                ResetListBoxes();
            }
        }

        /// <summary>
        /// Asks for confirmation with No as the default button, then moves every item in the
        /// possible list using the same copy-then-remove pattern.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            if (DisplaySanityCheckMsg("Are you sure you would like to add all people as enrollees?",
                                      "Are you sure...?", MessageBoxDefaultButton.Button2))
            {
                TryShowSaveIcon();

                List<SS_KeyValuePair> RemoveThese = new List<SS_KeyValuePair>();
                foreach (SS_KeyValuePair s in lboPossibleEnrolleeList.ListBoxControl.Items)
                {
                    RemoveThese.Add((SS_KeyValuePair)s);
                    lboSelectedEnrollees.ListBoxControl.Items.Add(s);
                }

                foreach (SS_KeyValuePair i in RemoveThese)
                { lboPossibleEnrolleeList.ListBoxControl.Items.Remove(i); }

                ResetListBoxes();
            }
        }

        /// <summary>
        /// Mirror of btnAddAll_Click: after confirmation, every selected entry goes back to the
        /// possible list.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            if (DisplaySanityCheckMsg("Are you sure you would like to remove all enrollees?",
                                      "Are you sure...?", MessageBoxDefaultButton.Button2))
            {
                TryShowSaveIcon();

                List<SS_KeyValuePair> RemoveThese = new List<SS_KeyValuePair>();
                foreach (SS_KeyValuePair s in lboSelectedEnrollees.ListBoxControl.Items)
                {
                    RemoveThese.Add((SS_KeyValuePair)s);
                    lboPossibleEnrolleeList.ListBoxControl.Items.Add(s);
                }

                foreach (SS_KeyValuePair i in RemoveThese)
                { lboSelectedEnrollees.ListBoxControl.Items.Remove(i); }

                ResetListBoxes();
            }
        }

        /// <summary>
        /// Replaces the event's enrollees: it deletes all rows for EventID, then inserts one row
        /// per item in the selected list. It returns false after reporting any exception and true
        /// otherwise.
        /// </summary>
        public bool AddEditEnrollees(System.Data.OleDb.OleDbConnection cnn, System.Data.OleDb.OleDbTransaction trx = null)
        {
            try
            {
                var cmd = new System.Data.OleDb.OleDbCommand("", cnn, trx);

                // First, delete all existing enrollees
                cmd.Parameters.Clear();
                cmd.CommandText = "DELETE * FROM " + T_EventEnrollee + " WHERE EventID = @EventID";
                cmd.Parameters.AddWithValue("@EventID", EventID);
                cmd.ExecuteNonQuery();

                // Now add in all selected enrollees
                foreach (SS_KeyValuePair s in lboSelectedEnrollees.ListBoxControl.Items)
                {
                    // The single command is reused for every insert, so its parameters are cleared
                    // first; OleDb binds parameters by position, so the order of AddWithValue
                    // calls must match the placeholders.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "INSERT INTO " + T_EventEnrollee + " (EventID, EnrolleeID) VALUES " +
                                      "(@EventID, @EnrolleeID)";
                    cmd.Parameters.AddWithValue("@EventID", EventID);
                    cmd.Parameters.AddWithValue("@EnrolleeID", s.Key);
                    cmd.ExecuteNonQuery();
                }

                return true;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); return false;
            }
        }

        /// <summary>
        /// The save image set here is the marker btnCancel_Click uses to decide whether to warn
        /// about unsaved work.
        /// </summary>
        public void TryShowSaveIcon()
        {
            // Make sure not populating for the first time and the save icon isn't visible
            if ((SuspendDataSourceRefreshFlag == false) && (btnContinue.Image != Properties.Resources.Save_16x))
            {
                btnContinue.Image = Properties.Resources.Save_16x;
            }
        }

        /// <summary>
        /// In multi mode, saving is left to the caller and the dialog closes with OK. In single
        /// child mode, enrollees are written here, and the form closes only if AddEditEnrollees
        /// returns true.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (SingleChildMode == false)
                {
                    foreach (SS_KeyValuePair s in lboSelectedEnrollees.ListBoxControl.Items)
                    { SelectedEnrollees.Add(s); }
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // No transaction is passed, so AddEditEnrollees runs its delete and inserts on
                    // the plain connection.
                    using (var cmd = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cmd.Open();
                        if (AddEditEnrollees(cmd))
                        {
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception ex)
            { ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// The designer gives this button DialogResult.Cancel, so the form closes by default. If
        /// the user declines the warning, DialogResult is set to None to keep the form open. With
        /// no image on the continue button, it closes without asking.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (btnContinue.Image != null)
            {
                if (DisplaySanityCheckMsg("You currently have unsaved work. If you exit the window this work will " +
                                          "be lost! Are you sure you want to continue?",
                                          "Are you sure...?", MessageBoxDefaultButton.Button2) == false)
                {
                    DialogResult = DialogResult.None;
                    return;
                }
                else
                { DialogResult = DialogResult.Cancel; }
            }
        }

        private void frmA_EnrolleeAddWindow_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; it triggers cancel unless either list's search box has
            // focus, so Escape stays available to those boxes.
            if (e.KeyChar == 27)
            {
                if ((lboPossibleEnrolleeList.txtSearch.Focused == false) &&
                    (lboSelectedEnrollees.txtSearch.Focused == false))
                {
                    btnCancel.PerformClick();
                    return;
                }
            }
            else
            { e.Handled = IgnoreKeystroke(e); }
        }
    }
}
