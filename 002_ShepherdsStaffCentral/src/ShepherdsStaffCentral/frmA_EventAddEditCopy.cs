/*
 * Edits one event in a fixed dialog whose mode decides how it loads and saves. Load fills a
 * Cls_Event from the database for edit and copy, but reads the enrollee list only in edit mode.
 * The form fields are then set from that class, with "Copy of " put before a copied name. Save
 * checks that the name is present and not used by a different event, writes the fields back into
 * the same Cls_Event, updates the row for edit or inserts one otherwise, and logs the change.
 * Enrollees chosen through btnEnrollees are held in a kept frmA_EnrolleeAddWindow and written only
 * after the event row exists, so a new event's ID can be handed to it.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Adds, edits or copies an attendance event (the Event table): its name, description, whether
    /// it is active, which of the five attendance types it takes and who is enrolled in it (EventEnrollee,
    /// chosen in frmA_EnrolleeAddWindow and saved with the event). The constructor takes the
    /// mode first (0 add, 1 edit, 2 copy), then the event's ID. After a save RecordID is the
    /// event's ID and HasDataChanged is true.
    /// </summary>
    public class frmA_EventAddEditCopy : Form
    {
        /// <summary>
        /// The event's ID: given by the caller for edit and copy, and replaced after an insert by
        /// the ID looked up by name.
        /// </summary>
        public int RecordID { get; set; }
        /// <summary>
        /// Compared against SS_UI.AddEditMode values; save updates only for Edit and inserts for
        /// any other value.
        /// </summary>
        public byte AddEditMode { get; set; }
        public bool HasDataChanged { get; set; }

        /// <summary>
        /// One instance serves both Load and Save, so fields the form does not show keep the values
        /// read in Load when the row is updated.
        /// </summary>
        private readonly Cls_Event clsEvent = new Cls_Event();
        private readonly TextBox txtEventName = new TextBox();
        private readonly TextBox txtDescription = new TextBox();
        private readonly CheckBox chkIsActive = new CheckBox { Text = "Active" };
        /// <summary>
        /// One check box per attendance type, index 0 for Type1 through index 4 for Type5.
        /// </summary>
        private readonly CheckBox[] chkTypes = new CheckBox[5];
        private readonly CtlSSButton btnSave = new CtlSSButton { Text = "Save" };
        private readonly CtlSSButton btnCancel = new CtlSSButton { Text = "Cancel" };
        private readonly ListBox lboEnrollees = new ListBox { DisplayMember = SS_Data.SS_ValueFieldName };
        private readonly CtlSSButton btnEnrollees = new CtlSSButton { Text = "Add/remove enrollees" };
        /// <summary>
        /// The enrollees shown in the list box; it is replaced whole by the enrollee window's
        /// selection, and its count is saved as EnrolleeCount.
        /// </summary>
        private List<SS_Data.SS_KeyValuePair> lstEnrollees = new List<SS_Data.SS_KeyValuePair>();
        private frmA_EnrolleeAddWindow frmEnrollees;     // the people last chosen, saved with the event

        public frmA_EventAddEditCopy(byte bytAddEditMode, int intRecordID)
        {
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
            Text = (AddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit" : AddEditMode == (byte)SS_UI.AddEditMode.Copy ? "Copy" : "Add") + " an event";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(640, 290);
            Controls.Add(new Label { Text = "Event name", Location = new Point(12, 15), AutoSize = true });
            txtEventName.SetBounds(110, 12, 255, 22);
            Controls.Add(new Label { Text = "Description", Location = new Point(12, 45), AutoSize = true });
            txtDescription.SetBounds(110, 42, 255, 22);
            chkIsActive.SetBounds(110, 72, 200, 22);
            Controls.AddRange(new Control[] { txtEventName, txtDescription, chkIsActive });
            for (int i = 0; i < 5; i++)
            {
                chkTypes[i] = new CheckBox();
                chkTypes[i].SetBounds(110, 102 + 26 * i, 255, 22);
                Controls.Add(chkTypes[i]);
            }
            // Runs after the loop has created every check box, since the whole array is handed
            // over by ref.
            SS_UI.FillAttendanceTypeCheckboxesWithUserDefinedTypes(ref chkTypes);
            Controls.Add(new Label { Text = "Enrollees", Location = new Point(385, 15), AutoSize = true });
            lboEnrollees.SetBounds(385, 35, 240, 170);
            btnEnrollees.SetBounds(385, 210, 160, 28);
            btnEnrollees.Click += btnEnrollees_Click;
            // The kept enrollee window outlives its ShowDialog, so it is disposed when this form
            // closes.
            FormClosed += (s, e) => frmEnrollees?.Dispose();
            Controls.AddRange(new Control[] { lboEnrollees, btnEnrollees });
            btnSave.SetBounds(450, 250, 85, 28);
            btnCancel.SetBounds(540, 250, 85, 28);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { btnSave, btnCancel });
            AcceptButton = btnSave;
            CancelButton = btnCancel;
            btnSave.Click += btnSave_Click;
            Load += frmA_EventAddEditCopy_Load;
        }

        private void frmA_EventAddEditCopy_Load(object sender, EventArgs e)
        {
            try
            {
                clsEvent.InitializeClassMembers();
                clsEvent.IsActive = true;
                // Add mode, or an ID of zero or less, keeps the initialised defaults with IsActive
                // set to true.
                if (AddEditMode != (byte)SS_UI.AddEditMode.Add && RecordID > 0)
                {
                    using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        clsEvent.DB_Read(cnn, RecordID);
                        // Only edit loads the current enrollees; a copy starts with an empty list.
                        if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                        {
                            // OleDb binds ? markers by position, so the single marker takes the
                            // one parameter added next; enrollees come back sorted by last name,
                            // then first name.
                            var cmd = new OleDbCommand("SELECT p.PersonID, " + SS_DB.SQL_PersonNameLastFirstMiddle + " AS PersonName FROM " + SS_DB.T_EventEnrollee +
                                " AS e INNER JOIN " + SS_DB.T_People + " AS p ON e.EnrolleeID = p.PersonID WHERE e.EventID = ? ORDER BY p.LastName, p.FirstName", cnn);
                            cmd.Parameters.AddWithValue("@EventID", RecordID);
                            using (OleDbDataReader rdr = cmd.ExecuteReader())
                                while (rdr.Read()) lstEnrollees.Add(new SS_Data.SS_KeyValuePair((int)rdr["PersonID"], TypeExtensions.ConvertNullToString(rdr, "PersonName")));
                        }
                    }
                }
                // Bound after the read so the list box shows the loaded names through
                // DisplayMember.
                lboEnrollees.DataSource = lstEnrollees;
                txtEventName.Text = AddEditMode == (byte)SS_UI.AddEditMode.Copy ? "Copy of " + clsEvent.EventName : clsEvent.EventName;
                txtDescription.Text = clsEvent.Description;
                chkIsActive.Checked = clsEvent.IsActive;
                bool[] arrTypes = { clsEvent.Type1, clsEvent.Type2, clsEvent.Type3, clsEvent.Type4, clsEvent.Type5 };
                for (int i = 0; i < 5; i++) chkTypes[i].Checked = arrTypes[i];
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string strName = txtEventName.Text.Trim();
                // A blank or whitespace-only name is refused before any connection is opened.
                if (strName.Length == 0)
                {
                    SS_Messaging.DisplayMsg("The event needs a name.");
                    return;
                }
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // A positive ID for the trimmed name blocks the save unless it is the event
                    // being edited. For example, renaming event 7 to a name held by event 9 is
                    // refused, while keeping event 7's own name passes; in add and copy any match
                    // is refused.
                    int intSameName = clsEvent.GetEventID(cnn, strName);
                    if (intSameName > 0 && (AddEditMode != (byte)SS_UI.AddEditMode.Edit || intSameName != RecordID))
                    {
                        SS_Messaging.DisplayMsg("Another event is already named \"" + strName + "\".");
                        return;
                    }
                    clsEvent.EventName = strName;
                    clsEvent.Description = txtDescription.Text.TrimSpacesOrNull();
                    clsEvent.IsActive = chkIsActive.Checked;
                    clsEvent.Type1 = chkTypes[0].Checked;
                    clsEvent.Type2 = chkTypes[1].Checked;
                    clsEvent.Type3 = chkTypes[2].Checked;
                    clsEvent.Type4 = chkTypes[3].Checked;
                    clsEvent.Type5 = chkTypes[4].Checked;
                    // Taken from the list box's list, which is either the loaded list or the last
                    // confirmed choice.
                    clsEvent.EnrolleeCount = lstEnrollees.Count;
                    if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                    {
                        clsEvent.DB_Update(cnn, RecordID);
                        SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Attendance, "Edited the event " + SS_DB.QuoteIt(strName), MethodBase.GetCurrentMethod().Name);
                    }
                    else
                    {
                        // A new or copied event starts with no note, so a copy does not share the
                        // source event's NoteID.
                        clsEvent.NoteID = 0;
                        clsEvent.DB_Insert(cnn);
                        // The new row's ID is found again by name, which the duplicate check above
                        // keeps distinct.
                        RecordID = clsEvent.GetEventID(cnn, strName);
                        SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Attendance, "Added the event " + SS_DB.QuoteIt(strName), MethodBase.GetCurrentMethod().Name);
                    }
                    // Enrollees are written only if the enrollee window was confirmed at least
                    // once; RecordID is passed first so a newly inserted event gets its enrollees.
                    if (frmEnrollees != null)
                    {
                        frmEnrollees.EventID = RecordID;
                        // On a false result the method returns before HasDataChanged and
                        // DialogResult are set, so the dialog stays open; the event row written
                        // above remains saved.
                        if (!frmEnrollees.AddEditEnrollees(cnn)) return;
                    }
                }
                HasDataChanged = true;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        // The enrollee window lists everyone, the event's enrollees on its right; Continue hands the choice back.
        private void btnEnrollees_Click(object sender, EventArgs e)
        {
            // The window receives the event's ID and the list currently shown.
            var frm = new frmA_EnrolleeAddWindow(RecordID, lstEnrollees, false);
            SS_UI.CenterFormToParent(frm, this);
            // A cancelled window is disposed at once, and any earlier confirmed choice is kept.
            if (frm.ShowDialog(this) != DialogResult.OK)
            {
                frm.Dispose();
                return;
            }
            // Only the last confirmed window is kept; an earlier one is disposed before it is
            // replaced.
            frmEnrollees?.Dispose();
            frmEnrollees = frm;
            lstEnrollees = frm.SelectedEnrollees;
            lboEnrollees.DataSource = lstEnrollees;
        }
    }
}
