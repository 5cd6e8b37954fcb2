/*
 * Runs a dialog that adds, edits or copies one attendance summary: an event and a date, with
 * non-visitor and visitor counts for up to five attendance types, a total for each type, column
 * totals and a grand total. SetupUI runs during Load while SuspendDataSourceRefreshFlag is raised,
 * and fills in either default values or a stored record; Copy loads its source record and then
 * switches to Add. Choosing an event reads which types that event uses, lays out the type panels
 * and proposes a date one day after the event's latest summary. Editing a count goes through
 * OnContentChanged, which rewrites the row total and then calls CalculateVerticalTotals; the
 * column totals it sets in turn drive the grand total. Saving validates the input, compares the
 * form with the record as loaded, and writes inside a transaction together with an audit entry.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmA_EventSummaryByDateAddEditCopy : Form
    {
        #region Form Info

        /// <summary>
        /// Only stores the caller's record ID and mode. The mode byte is later compared against
        /// SS_UI.AddEditMode values. HasDataChanged starts false and becomes true only through
        /// TryShowSaveIcon or a changed note.
        /// </summary>
        public frmA_EventSummaryByDateAddEditCopy (int intRecordIDfromFormCall, byte bytAddEditModefromFormCall)
        {
            DoubleBuffered = true;
            RecordID = intRecordIDfromFormCall;
            AddEditMode = bytAddEditModefromFormCall;
            HasDataChanged = false;
            InitializeComponent();
        }

        #endregion

        #region Variables

        /// <summary>
        /// While this is true, the change handlers for the event combo, the count boxes, the
        /// calculation method and the save icon do nothing. Programmatic fills during loading
        /// therefore neither recalculate nor mark the form as changed.
        /// </summary>
        public bool SuspendDataSourceRefreshFlag { get; set; }
        /// <summary>
        /// Set around the programmatic event selection in LoadData. The handler still does its
        /// layout and totals work, but TryShowSaveIcon does not flag a change.
        /// </summary>
        public bool PreventSaveButton { get; set; }
        /// <summary>
        /// Holds the mode as it was passed in. Copy mode rewrites AddEditMode to Add, and
        /// btnCancel_Click still needs to know the form was opened as a copy.
        /// </summary>
        public byte OriginalAddEditMode { get; set; }
        public byte AddEditMode { get; set; }
        public int RecordID { get; set; }
        public bool HasDataChanged { get; set; }

        // clses:
        readonly Cls_EventSummary clsEventSummary = new Cls_EventSummary ();
        /// <summary>
        /// Snapshot of the record as loaded, or as initialized in Add mode. The form's values are
        /// compared with it to detect changes, and an Edit save passes it to the data layer along
        /// with the new values.
        /// </summary>
        readonly Cls_EventSummary clsOLDEventSummary = new Cls_EventSummary ();

        #endregion

        #region Events, Delegates, Handler Procedures

        #region Form

        /// <summary>
        /// Raises the suspend flag for the whole setup, so every TextChanged and
        /// SelectedIndexChanged fired while controls are filled is ignored.
        /// </summary>
        private void frmA_EventAddEditByDate_Load(object sender, EventArgs e)
        {
            SuspendDataSourceRefreshFlag = true;

            SetupUI();

            SuspendDataSourceRefreshFlag = false;
        }

        public void SetupUI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                PreventSaveButton = false;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    SS_UI.LoadCombo_WithRecords(in cnn, ref cboEventNames, 20, false);

                    // Order matters: indexes 0 to 4 map to attendance types 1 to 5 in
                    // FillPanelLabelsWithUserDefinedTypes.
                    Label[] lblOptionals = new Label[]{
                        lblOptionalInstructions1, lblOptionalInstructions2,lblOptionalInstructions3,
                        lblOptionalInstructions4, lblOptionalInstructions5
                    };

                    FillPanelLabelsWithUserDefinedTypes(cnn, ref lblOptionals);

                    // Index 0 is Highest number and index 1 is Add together.
                    // CalculateVerticalTotals and LoadData rely on these positions.
                    cboCalculationMethod.Items.Add("Highest number");
                    cboCalculationMethod.Items.Add("Add together");
                    cboCalculationMethod.SelectedIndex = 0;

                    // Gives every count and total box a parseable "0" before anything calls
                    // int.Parse on it. AreObjectsDifferent_DisregardAutoID needs this, for
                    // example, when Cancel is pressed before an event is chosen.
                    FillAllTextBoxeswithZero();

                    // Handlers are attached after the zero fill. The suspend flag keeps them quiet
                    // for the rest of setup anyway.
                    WireUpEventHandlers();

                    // Captured before the Copy branch turns the mode into Add.
                    OriginalAddEditMode = AddEditMode;

                    if (AddEditMode == (byte)SS_UI.AddEditMode.Add) // ADD
                    {
                        Text = "Add an event summary";
                        LoadDefaultData();
                        // In Add mode the count panels, totals and calculation method stay hidden
                        // until an event is picked, because which types appear depends on the
                        // event.
                        pnlScroll.Visible = false;
                        pnlScroll.Enabled = false;
                        lblMainInstructions.Visible = false;
                        pnlTotals.Visible = false;
                        lblCalculateUsing.Visible = false;
                        cboCalculationMethod.Enabled = false;
                        cboCalculationMethod.Visible = false;

                        // No event is preselected. The user's first choice fires
                        // cboEventNames_SelectedIndexChanged, once the flag has been lowered.
                        cboEventNames.SelectedIndex = -1;

                        if (cboEventNames.Items.Count <= 0)
                        {
                            SS_Messaging.DisplayInfoMsg(
                                "Please add at least one attendance event before trying to add attendance records.",
                                SS_Messaging.Msg_CannotContinue);
                            Cursor.Current = Cursors.Default;

                            // With no events to choose from, the form reports Cancel to its
                            // caller.
                            this.DialogResult = DialogResult.Cancel;
                        }
                    }
                    else if (AddEditMode == (byte)SS_UI.AddEditMode.Edit) // EDIT
                    {
                        Text = "Edit an event summary";
                        LoadData(cnn, RecordID);
                    }
                    else if (AddEditMode == (byte)SS_UI.AddEditMode.Copy) // COPY
                    {
                        Text = "Copy an event summary";
                        // The source record is loaded while AddEditMode is still Copy. LoadData
                        // therefore skips the attendance-detail lock, and the copy's event and
                        // date stay editable.
                        LoadData(cnn, RecordID);
                        // The copy starts with no notes of its own. Switching to Add makes
                        // SaveData insert a new row, and the save icon shows at once because the
                        // copy is unsaved.
                        clsEventSummary.NoteID = 0;
                        clsEventSummary.NoteIDV = 0;
                        AddEditMode = (byte)SS_UI.AddEditMode.Add;
                        btnSave.Image = Properties.Resources.Save_16x;
                    }

                    // Each note button gets the note icon only when the loaded record already has
                    // that note.
                    if (clsEventSummary.NoteID > 0)
                    {
                        btnNote.Image = Properties.Resources.Note_16x;
                    }
                    if (clsEventSummary.NoteIDV > 0)
                    {
                        btnVisitorInfo.Image = Properties.Resources.Note_16x;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Event Name

        private void cboEventNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignored during setup, except in the window LoadData opens so this handler runs
                // for the stored event.
                if (!SuspendDataSourceRefreshFlag)
                {
                    TryShowSaveIcon();

                    // scroll back to top

                    pnlScroll.VerticalScroll.Value = 0;

                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        bool blnTB1 = false;
                        bool blnTB2 = false;
                        bool blnTB3 = false;
                        bool blnTB4 = false;
                        bool blnTB5 = false;

                        // Reads which of the five attendance types the chosen event uses. If
                        // several rows came back the last one would win; if none came back, all
                        // five stay false.
                        OleDbCommand cmd = new OleDbCommand("SELECT Type1, Type2, Type3, Type4, Type5 FROM " + SS_DB.T_AttendanceEvent + " WHERE EventID = @intEventID", cnn);
                        // OleDb binds parameters by position, so the values must be added in the
                        // order of the placeholders.
                        cmd.Parameters.AddWithValue("@intEventID", ((SS_Data.SS_KeyValuePair)cboEventNames.SelectedItem).Key);

                        using (OleDbDataReader r = cmd.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                blnTB1 = (bool)r["Type1"];
                                blnTB2 = (bool)r["Type2"];
                                blnTB3 = (bool)r["Type3"];
                                blnTB4 = (bool)r["Type4"];
                                blnTB5 = (bool)r["Type5"];
                            }
                        }

                        bool[] trueFalseMap = new bool[5];

                        bool[] arr = new bool[] { blnTB1, blnTB2, blnTB3, blnTB4, blnTB5 };

                        // Counts the enabled types; for example, Type1 and Type3 alone give 2.
                        int numVisitableRows = 0;

                        foreach (bool b in arr)
                        {
                            if (b)
                            {
                                numVisitableRows += 1;
                            }
                        }

                        pnlTotals.Visible = true;
                        pnlScroll.Enabled = true;
                        pnlScroll.Visible = true;
                        lblCalculateUsing.Visible = true;
                        cboCalculationMethod.Visible = true;
                        cboCalculationMethod.Enabled = true;
                        lblMainInstructions.Visible = true;
                        // Each call receives the map returned by the call before it.
                        // CalculateVerticalTotals and SaveData later decide which types count from
                        // each panel's Visible state.
                        trueFalseMap = SS_UI.SetControlLocationInPanel(trueFalseMap, pnlType1, blnTB1);
                        trueFalseMap = SS_UI.SetControlLocationInPanel(trueFalseMap, pnlType2, blnTB2);
                        trueFalseMap = SS_UI.SetControlLocationInPanel(trueFalseMap, pnlType3, blnTB3);
                        trueFalseMap = SS_UI.SetControlLocationInPanel(trueFalseMap, pnlType4, blnTB4);
                        trueFalseMap = SS_UI.SetControlLocationInPanel(trueFalseMap, pnlType5, blnTB5);

                        // More than two enabled types gets a WhiteSmoke background, otherwise
                        // white. Both branches remove the border.
                        if (numVisitableRows > 2)
                        {
                            pnlScroll.BackColor = System.Drawing.Color.WhiteSmoke;
                            pnlScroll.BorderStyle = System.Windows.Forms.BorderStyle.None;
                        }
                        else
                        {
                            pnlScroll.BackColor = System.Drawing.Color.White;
                            pnlScroll.BorderStyle = System.Windows.Forms.BorderStyle.None;
                        }

                        // With a single type, the totals panel and the calculation controls move
                        // up 80 pixels (338 to 258, 387 to 307, 371 to 291), which is the height
                        // of one type panel.
                        if (numVisitableRows == 1)
                        {
                            pnlTotals.Location = new System.Drawing.Point(21, 258);
                            cboCalculationMethod.Location = new System.Drawing.Point(321, 307);
                            lblCalculateUsing.Location = new System.Drawing.Point(319, 291);
                        }
                        else
                        {
                            pnlTotals.Location = new System.Drawing.Point(21, 338);
                            cboCalculationMethod.Location = new System.Drawing.Point(321, 387);
                            lblCalculateUsing.Location = new System.Drawing.Point(319, 371);
                        }

                        // Blank boxes become "0" so the int.Parse calls in CalculateVerticalTotals
                        // succeed. The three column totals are reset to "0" here and rebuilt just
                        // after.
                        FillAllTextboxesWithZerosThatAreNotFilledIn();
                        // Recomputes the column totals for the visible types. Each column total
                        // that changes fires OnContentChanged, which rewrites the grand total.
                        CalculateVerticalTotals();

                        // set date to max date + 1

                        cmd.Parameters.Clear();
                        // Proposes the event's latest summary date plus one day. With no earlier
                        // summary, MAX returns NULL, the parse fails, and the date box keeps its
                        // current text.
                        cmd.CommandText = "SELECT MAX([" + SS_DB.F_AttEventSummaryByDate_Date + "]) FROM " + SS_DB.T_AttEventSummaryByDate + " WHERE EventID = @intEventID";
                        // The parameters were cleared above, so the event key is bound again for
                        // the new command text.
                        cmd.Parameters.AddWithValue("@intEventID", ((SS_Data.SS_KeyValuePair)cboEventNames.SelectedItem).Key);
                        
                        using (OleDbDataReader r = cmd.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                if (DateTime.TryParse(r[0].ToString(), out DateTime dt))
                                {
                                    dt = dt.AddDays(1);
                                    ctlDatebox1.DateBoxText = dt.ToShortDateString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region Form UI

        /// <summary>
        /// Copies the user-defined type names into the five panel headings. The array must hold at
        /// least five labels.
        /// </summary>
        public void FillPanelLabelsWithUserDefinedTypes(OleDbConnection cnn, ref Label[] lbl)
        {
            lbl[0].Text = SS_Project.Cls_Project.UDF_AttendanceType1;
            lbl[1].Text = SS_Project.Cls_Project.UDF_AttendanceType2;
            lbl[2].Text = SS_Project.Cls_Project.UDF_AttendanceType3;
            lbl[3].Text = SS_Project.Cls_Project.UDF_AttendanceType4;
            lbl[4].Text = SS_Project.Cls_Project.UDF_AttendanceType5;
        }

        /// <summary>
        /// Sets all eighteen count and total boxes to "0" unconditionally.
        /// </summary>
        public void FillAllTextBoxeswithZero()
        {
            TextBox[] lst = new TextBox[]{
                txtOptionalNonV1, txtOptionalNonV2, txtOptionalNonV3, txtOptionalNonV4,
                txtOptionalNonV5,

                txtOptionalTotal1, txtOptionalTotal2, txtOptionalTotal3, txtOptionalTotal4,
                txtOptionalTotal5,

                txtOptionalV1, txtOptionalV2, txtOptionalV3, txtOptionalV4,
                txtOptionalV5,

                txtNonVTotalTotal, txtVisitorTotalTotal, txtGrandTotal
            };

            foreach (TextBox txt in lst)
            {
                txt.Text = "0";
            }
        }

        /// <summary>
        /// Unlike FillAllTextBoxeswithZero, counts already entered survive; only blank boxes get
        /// "0".
        /// </summary>
        public void FillAllTextboxesWithZerosThatAreNotFilledIn()
        {
            TextBox[] lst = new TextBox[]{
                txtOptionalNonV1, txtOptionalNonV2, txtOptionalNonV3,
                txtOptionalNonV4, txtOptionalNonV5,

                txtOptionalTotal1, txtOptionalTotal2, txtOptionalTotal3,
                txtOptionalTotal4, txtOptionalTotal5,

                txtOptionalV1, txtOptionalV2, txtOptionalV3,
                txtOptionalV4, txtOptionalV5,

                txtNonVTotalTotal, txtVisitorTotalTotal, txtGrandTotal
            };

            foreach (TextBox txt in lst)
            {
                if (txt.Text == string.Empty)
                {
                    txt.Text = "0";
                }
            }

            // The column totals and the grand total are cleared whatever they held, so they can be
            // rebuilt from the visible rows.
            txtGrandTotal.Text = "0";
            txtNonVTotalTotal.Text = "0";
            txtVisitorTotalTotal.Text = "0";
        }

        /// <summary>
        /// Loads the boxes from the snapshot. LoadData reads the snapshot from the same record as
        /// clsEventSummary.
        /// </summary>
        public void FillAllTextboxeswithValues()
        {
            txtOptionalNonV1.Text = clsOLDEventSummary.TotalType1NonV.ToString();
            txtOptionalNonV2.Text = clsOLDEventSummary.TotalType2NonV.ToString();
            txtOptionalNonV3.Text = clsOLDEventSummary.TotalType3NonV.ToString();
            txtOptionalNonV4.Text = clsOLDEventSummary.TotalType4NonV.ToString();
            txtOptionalNonV5.Text = clsOLDEventSummary.TotalType5NonV.ToString();

            txtOptionalV1.Text = clsOLDEventSummary.TotalType1V.ToString();
            txtOptionalV2.Text = clsOLDEventSummary.TotalType2V.ToString();
            txtOptionalV3.Text = clsOLDEventSummary.TotalType3V.ToString();
            txtOptionalV4.Text = clsOLDEventSummary.TotalType4V.ToString();
            txtOptionalV5.Text = clsOLDEventSummary.TotalType5V.ToString();

            txtOptionalTotal1.Text = clsOLDEventSummary.TotalType1.ToString();
            txtOptionalTotal2.Text = clsOLDEventSummary.TotalType2.ToString();
            txtOptionalTotal3.Text = clsOLDEventSummary.TotalType3.ToString();
            txtOptionalTotal4.Text = clsOLDEventSummary.TotalType4.ToString();
            txtOptionalTotal5.Text = clsOLDEventSummary.TotalType5.ToString();

            txtGrandTotal.Text = clsOLDEventSummary.Total.ToString();
            txtNonVTotalTotal.Text = clsOLDEventSummary.TotalNonV.ToString();
            txtVisitorTotalTotal.Text = clsOLDEventSummary.TotalV.ToString();
        }

        /// <summary>
        /// Returns true when anything on the form differs from the given record: the selected
        /// event, the date, or any of the eighteen numbers. Every box must hold an integer, because
        /// int.Parse throws otherwise.
        /// </summary>
        public bool AreObjectsDifferent_DisregardAutoID(Cls_EventSummary cls)
        {
            DateTime? dte = null;

            // An unparsable date becomes null, so it differs from any record that has a date.
            if (ctlDatebox1.DateBoxText.IsDate())
            {
                dte = Convert.ToDateTime(ctlDatebox1.DateBoxText);
            }

            // With no event selected, a record whose EventID is non-zero counts as different.
            if (cboEventNames.SelectedIndex > -1)
            {
                if (cls.EventID != ((SS_Data.SS_KeyValuePair)cboEventNames.SelectedItem).Key)
                {
                    return true;
                }
            }
            else if (cboEventNames.SelectedIndex < 0 && cls.EventID != 0)
            {
                return true;
            }

            if (cls.Date != dte ||
                cls.TotalType1 != int.Parse(txtOptionalTotal1.Text) ||
                cls.TotalType2 != int.Parse(txtOptionalTotal2.Text) ||
                cls.TotalType3 != int.Parse(txtOptionalTotal3.Text) ||
                cls.TotalType4 != int.Parse(txtOptionalTotal4.Text) ||
                cls.TotalType5 != int.Parse(txtOptionalTotal5.Text) ||

                cls.TotalType1NonV != int.Parse(txtOptionalNonV1.Text) ||
                cls.TotalType2NonV != int.Parse(txtOptionalNonV2.Text) ||
                cls.TotalType3NonV != int.Parse(txtOptionalNonV3.Text) ||
                cls.TotalType4NonV != int.Parse(txtOptionalNonV4.Text) ||
                cls.TotalType5NonV != int.Parse(txtOptionalNonV5.Text) ||

                cls.TotalType1V != int.Parse(txtOptionalV1.Text) ||
                cls.TotalType2V != int.Parse(txtOptionalV2.Text) ||
                cls.TotalType3V != int.Parse(txtOptionalV3.Text) ||
                cls.TotalType4V != int.Parse(txtOptionalV4.Text) ||
                cls.TotalType5V != int.Parse(txtOptionalV5.Text) ||

                cls.TotalNonV != int.Parse(txtNonVTotalTotal.Text) ||
                cls.TotalV != int.Parse(txtVisitorTotalTotal.Text) ||
                cls.Total != int.Parse(txtGrandTotal.Text)
                )
            {
                return true;
            }
            return false;
        }

        #endregion

        #region Buttons

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A form opened as a copy is compared with its source and would look unchanged, so a
            // copy always asks before its changes are discarded.
            if (AreObjectsDifferent_DisregardAutoID(clsOLDEventSummary) || OriginalAddEditMode == (byte)SS_UI.AddEditMode.Copy)
            {
                if (SS_Messaging.DoYouWantToDiscardChanges() == true)
                {
                    DialogResult = DialogResult.Cancel;
                }
                else
                {
                    // The designer gives btnCancel a DialogResult of Cancel, and the form uses it
                    // as CancelButton, so Escape also lands here. Setting None keeps the dialog
                    // open when the user declines to discard.
                    DialogResult = DialogResult.None;
                }
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        #endregion

        #region textbox events

        /// <summary>
        /// Collects the boxes that receive change handlers, from the five type panels and then the
        /// totals panel.
        /// </summary>
        public List<Control> GetTextBoxControlsFromPanels()
        {
            Panel[] containers = new Panel[] { pnlType1, pnlType2, pnlType3, pnlType4, pnlType5, pnlTotals };

            List<Control> lst = new List<Control>();

            foreach (Panel container in containers)
            {
                lst = GetAllEditableTextboxes(container, lst);
            }

            return lst;
        }

        /// <summary>
        /// Resets both the working record and the snapshot, so an untouched Add form compares equal
        /// to the initialized values.
        /// </summary>
        public bool LoadDefaultData()
        {
            try
            {
                clsEventSummary.InitializeClassMembers();
                clsOLDEventSummary.InitializeClassMembers();
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Reads the record twice: once into the snapshot used for change detection, and once into
        /// the working copy that gets saved. Returns false after reporting any error.
        /// </summary>
        public bool LoadData(OleDbConnection cnn, int intRecordID)
        {
            try
            {
                clsOLDEventSummary.DB_Read(cnn, intRecordID);
                clsEventSummary.DB_Read(cnn, intRecordID);

                FillAllTextboxeswithValues();

                // The calculation method is not stored, so it is inferred. If any column's type
                // values fail to add up to its stored total, Highest number is assumed; for
                // example, non-visitors 10 and 4 with a stored total of 10 give 14, which is not
                // 10, so index 0. When every column sums exactly, Add together is chosen; with one
                // type, or all zeros, both methods give the same result.
                if (clsEventSummary.TotalType1NonV + clsEventSummary.TotalType2NonV + clsEventSummary.TotalType3NonV +
                    clsEventSummary.TotalType4NonV + clsEventSummary.TotalType5NonV != clsEventSummary.TotalNonV)
                {
                    cboCalculationMethod.SelectedIndex = 0;
                }
                else if (clsEventSummary.TotalType1V + clsEventSummary.TotalType2V + clsEventSummary.TotalType3V +
                    clsEventSummary.TotalType4V + clsEventSummary.TotalType5V != clsEventSummary.TotalV)
                {
                    cboCalculationMethod.SelectedIndex = 0;
                }
                else if (clsEventSummary.TotalType1 + clsEventSummary.TotalType2 + clsEventSummary.TotalType3 +
                    clsEventSummary.TotalType4 + clsEventSummary.TotalType5 != clsEventSummary.Total)
                {
                    cboCalculationMethod.SelectedIndex = 0;
                }
                else
                {
                    cboCalculationMethod.SelectedIndex = 1;
                }

                // Clears the selection first, so setting the stored event below is a real change
                // of selection.
                cboEventNames.SelectedIndex = -1;

                foreach (SS_Data.SS_KeyValuePair kvp in cboEventNames.Items)
                {
                    if (kvp.Key == clsOLDEventSummary.EventID)
                    {
                        // Lowers the suspend flag briefly so cboEventNames_SelectedIndexChanged
                        // lays out the panels and rebuilds the totals with the inferred method.
                        // PreventSaveButton keeps this from counting as a user change. The flag
                        // goes back up because setup is still running.
                        PreventSaveButton = true;
                        SuspendDataSourceRefreshFlag = false;
                        cboEventNames.SelectedItem = kvp;
                        SuspendDataSourceRefreshFlag = true;
                        PreventSaveButton = false;
                        break;
                    }
                }

                // Set after the event selection, because that handler overwrites the date with the
                // latest-plus-one proposal.
                ctlDatebox1.DateBoxText = Convert.ToDateTime(clsOLDEventSummary.Date.ToString()).ToShortDateString();

                // Edit mode only: if attendance detail rows exist for the stored event and date,
                // both fields are locked and the warning is shown. Otherwise both stay editable.
                if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                {
                    // TOP 1 is enough, because only the existence of a row matters.
                    OleDbCommand cmd = new OleDbCommand("SELECT TOP 1 * FROM " + SS_DB.T_AttendanceDetail + " WHERE EventID = @EventID AND Date = @Date", cnn);
                    cmd.Parameters.AddWithValue("@EventID", clsOLDEventSummary.EventID);
                    cmd.Parameters.AddWithValue("@Date", clsOLDEventSummary.Date.ToString());

                    using (OleDbDataReader r = cmd.ExecuteReader())
                    {
                        if (r.HasRows)
                        {
                            lblEventWarning.Visible = true;
                            ctlDatebox1.Enabled = false;
                            cboEventNames.Enabled = false;
                        }
                        else
                        {
                            ctlDatebox1.Enabled = true;
                            cboEventNames.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Attaches OnContentChanged and OnFocusLeft to each editable count box and to the two
        /// Black column-total boxes.
        /// </summary>
        private void WireUpEventHandlers()
        {
            List<Control> lst = GetTextBoxControlsFromPanels();

            foreach (Control c in lst)
            {
                c.TextChanged += OnContentChanged;
                c.LostFocus += OnFocusLeft;
            }
        }

        #endregion

        #region totals

        private List<Control> GetAllEditableTextboxes(Control container, List<Control> lst)
        {
            foreach (Control c in container.Controls)
            {
                if (c is TextBox)
                {
                    // Read-only boxes are skipped except in pnlTotals, where a Black ForeColor
                    // marks the non-visitor and visitor totals. The grand total uses ControlText
                    // and is excluded. The designer colors therefore decide the wiring, and
                    // OnContentChanged applies the same color test.
                    if (!((TextBox)c).ReadOnly || (c is TextBox && container.Name == "pnlTotals" && c.ForeColor == System.Drawing.Color.Black))
                    {
                        lst.Add(c);
                    }
                }
            }
            return lst;
        }

        /// <summary>
        /// Computes column totals over the visible types only. Highest number takes the maximum and
        /// Add together takes the sum; for example, visible non-visitor counts of 10 and 4 give 10
        /// or 14. Does nothing while suspended.
        /// </summary>
        public void CalculateVerticalTotals()
        {
            if (!SuspendDataSourceRefreshFlag)
            {
                List<int> nonVList = new List<int>();
                List<int> vList = new List<int>();

                if (pnlType1.Visible)
                {
                    nonVList.Add(int.Parse(txtOptionalNonV1.Text));
                    vList.Add(int.Parse(txtOptionalV1.Text));
                }
                if (pnlType2.Visible)
                {
                    nonVList.Add(int.Parse(txtOptionalNonV2.Text));
                    vList.Add(int.Parse(txtOptionalV2.Text));
                }
                if (pnlType3.Visible)
                {
                    nonVList.Add(int.Parse(txtOptionalNonV3.Text));
                    vList.Add(int.Parse(txtOptionalV3.Text));
                }
                if (pnlType4.Visible)
                {
                    nonVList.Add(int.Parse(txtOptionalNonV4.Text));
                    vList.Add(int.Parse(txtOptionalV4.Text));
                }
                if (pnlType5.Visible)
                {
                    nonVList.Add(int.Parse(txtOptionalNonV5.Text));
                    vList.Add(int.Parse(txtOptionalV5.Text));
                }

                // With no visible type panel the lists are empty, and the totals are left as they
                // are.
                if (vList.Count > 0 && nonVList.Count > 0)
                {
                    // non-visitor total
                    if (cboCalculationMethod.SelectedIndex == 0)
                    {
                        txtNonVTotalTotal.Text = nonVList.Max().ToString();
                    }
                    else
                    {
                        txtNonVTotalTotal.Text = nonVList.Sum().ToString();
                    }

                    // visitor total
                    if (cboCalculationMethod.SelectedIndex == 0)
                    {
                        txtVisitorTotalTotal.Text = vList.Max().ToString();
                    }
                    else
                    {
                        txtVisitorTotalTotal.Text = vList.Sum().ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Handles edits to the count boxes and to the two column-total boxes. It normalizes the
        /// number, sets the panel's target box to this box plus its sibling, and then recomputes
        /// the column totals.
        /// </summary>
        protected void OnContentChanged(object sender, EventArgs e)
        {
            try
            {
                if (!SuspendDataSourceRefreshFlag)
                {
                    TryShowSaveIcon();

                    TextBox tb = (TextBox)sender;
                    Control c = tb.Parent;

                    // Non-numeric input is wiped rather than reported.
                    if (tb.Text.IsNumeric())
                    {
                        if (tb.Text != string.Empty)
                        {
                            // Removes leading zeros, so "007" becomes "7" and "000" becomes "0".
                            // Assigning Text raises TextChanged again, which then finds the text
                            // already normalized. The caret returns to the end so typing can
                            // continue.
                            if (int.Parse(tb.Text) == 0)
                            {
                                tb.Text = "0";
                                tb.Select(tb.Text.Length, 0);
                            }
                            else
                            {
                                tb.Text = tb.Text.TrimStart(new char[] { '0' });
                                tb.Select(tb.Text.Length, 0);
                            }

                            TextBox tbNonV = null;
                            TextBox tbTotal = null;

                            // Sorts the other boxes in the same panel. In a type panel, the
                            // read-only box is the row total and the editable one is the sibling.
                            // In pnlTotals, the non-Black grand total is the target and the other
                            // column total is the sibling.
                            foreach (var ctrl in c.Controls)
                            {
                                if (ctrl is TextBox && ctrl != tb)
                                {
                                    if (((TextBox)ctrl).ReadOnly && c.Name != "pnlTotals" ||
                                        ((TextBox)ctrl).ForeColor != System.Drawing.Color.Black && c.Name == "pnlTotals")
                                    {
                                        tbTotal = (TextBox)ctrl;
                                    }
                                    else
                                    {
                                        tbNonV = (TextBox)ctrl;
                                    }
                                }
                            }

                            if (tbNonV != null && tbTotal != null)
                            {
                                int totalInt = 0;

                                // For example, non-visitors 12 and visitors 3 give a row total of
                                // 15. In pnlTotals, column totals of 10 and 3 give a grand total
                                // of 13.
                                totalInt = int.Parse(tb.Text) + int.Parse(tbNonV.Text);
                                tbTotal.Text = totalInt.ToString();
                            }

                            // Also runs after a column total changes, and rewrites the column
                            // totals from the rows.
                            CalculateVerticalTotals();
                        }
                    }
                    else
                    {
                        tb.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// When a box loses focus, it scrolls to its start and drops surrounding spaces. An empty
        /// box becomes "0", which raises TextChanged and refreshes the totals.
        /// </summary>
        protected void OnFocusLeft(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            tb.Select(0, 0); // moves cursor to start

            tb.Text = tb.Text.Trim();

            if (tb.Text == string.Empty)
            {
                tb.Text = "0";
            }
        }

        #endregion

        #region Validate And Save

        /// <summary>
        /// Checks in order that an event is chosen, the date parses, no other summary exists for
        /// that event and date, and a zero grand total is confirmed. Messages are shown here;
        /// callers only receive false.
        /// </summary>
        public bool ValidateData(OleDbConnection cnn)
        {
            if (cboEventNames.SelectedIndex < 0)
            {
                SS_Messaging.DisplayInfoMsg("Please select an event.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            if (ctlDatebox1.DateBoxText == string.Empty || !ctlDatebox1.DateBoxText.IsDate())
            {
                SS_Messaging.DisplayInfoMsg("Please enter a date.", SS_Messaging.Msg_CannotContinue);
                return false;
            }

            // The date is bound as the date box's text. In Edit mode the record's own ID is
            // excluded, so saving an unchanged event and date is not flagged as a duplicate. In
            // Add mode the bound ID is 0.
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_AttEventSummaryByDate + " WHERE EventID = @EventID AND [Date] = @Date AND EventSummaryID <> @RecordID", cnn);
            cmd.Parameters.AddWithValue("@EventID", ((SS_Data.SS_KeyValuePair)cboEventNames.SelectedItem).Key);
            cmd.Parameters.AddWithValue("@Date", ctlDatebox1.DateBoxText);
            cmd.Parameters.AddWithValue("@RecordID", AddEditMode == (byte)SS_UI.AddEditMode.Edit ? RecordID : 0);

            using (OleDbDataReader r = cmd.ExecuteReader())
            {
                if (r.HasRows)
                {
                    SS_Messaging.DisplayInfoMsg(
                        "The event, " + SS_DB.QuoteIt(((SS_Data.SS_KeyValuePair)cboEventNames.SelectedItem).Value) +
                        ", for " + ctlDatebox1.DateBoxText + " already exists!",
                        SS_Messaging.Msg_CannotContinue);
                    return false;
                }
            }

            // Zero attendance needs explicit confirmation, and the confirmation dialog defaults to
            // its second button.
            if (txtGrandTotal.Text == "0")
            {
                if (SS_Messaging.DisplaySanityCheckMsg(
                    "Are you sure you want to enter an event with 0 attendance?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                {
                    return true;
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the audit entry and the insert or update inside one transaction. Any exception
        /// rolls both back and returns false.
        /// </summary>
        public bool SaveData(OleDbConnection cnn)
        {
            OleDbTransaction trans = cnn.BeginTransaction();
            cnn.CreateCommand().Transaction = trans;

            try
            {
                // if user cleared type fields, make sure to store 0s instead of empty strings

                bool[] trueFalse = new bool[5] { pnlType1.Visible, pnlType2.Visible, pnlType3.Visible, pnlType4.Visible, pnlType5.Visible };

                // Counts for hidden types are stored as 0 whatever their boxes still hold. The
                // column totals and the grand total come straight from their boxes.
                clsEventSummary.EventID = ((SS_Data.SS_KeyValuePair)cboEventNames.SelectedItem).Key;
                clsEventSummary.Date = Convert.ToDateTime(ctlDatebox1.DateBoxText);
                clsEventSummary.TotalType1 = trueFalse[0] ? int.Parse(txtOptionalTotal1.Text) : 0;
                clsEventSummary.TotalType1NonV = trueFalse[0] ? int.Parse(txtOptionalNonV1.Text) : 0;
                clsEventSummary.TotalType1V = trueFalse[0] ? int.Parse(txtOptionalV1.Text) : 0;
                clsEventSummary.TotalType2 = trueFalse[1] ? int.Parse(txtOptionalTotal2.Text) : 0;
                clsEventSummary.TotalType2NonV = trueFalse[1] ? int.Parse(txtOptionalNonV2.Text) : 0;
                clsEventSummary.TotalType2V = trueFalse[1] ? int.Parse(txtOptionalV2.Text) : 0;
                clsEventSummary.TotalType3 = trueFalse[2] ? int.Parse(txtOptionalTotal3.Text) : 0;
                clsEventSummary.TotalType3NonV = trueFalse[2] ? int.Parse(txtOptionalNonV3.Text) : 0;
                clsEventSummary.TotalType3V = trueFalse[2] ? int.Parse(txtOptionalV3.Text) : 0;
                clsEventSummary.TotalType4 = trueFalse[3] ? int.Parse(txtOptionalTotal4.Text) : 0;
                clsEventSummary.TotalType4NonV = trueFalse[3] ? int.Parse(txtOptionalNonV4.Text) : 0;
                clsEventSummary.TotalType4V = trueFalse[3] ? int.Parse(txtOptionalV4.Text) : 0;
                clsEventSummary.TotalType5 = trueFalse[4] ? int.Parse(txtOptionalTotal5.Text) : 0;
                clsEventSummary.TotalType5NonV = trueFalse[4] ? int.Parse(txtOptionalNonV5.Text) : 0;
                clsEventSummary.TotalType5V = trueFalse[4] ? int.Parse(txtOptionalV5.Text) : 0;
                clsEventSummary.Total = int.Parse(txtGrandTotal.Text);
                clsEventSummary.RevisionDateTime = DateTime.Now;
                clsEventSummary.TotalNonV = int.Parse(txtNonVTotalTotal.Text);
                clsEventSummary.TotalV = int.Parse(txtVisitorTotalTotal.Text);

                // The audit text combines the mode's action word with the event name and the date,
                // and is written under the same transaction.
                SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Attendance, SS_Data.GetAuditLogAction(AddEditMode) + " an event summary for " + cboEventNames.Text + " for " + ctlDatebox1.DateBoxText, System.Reflection.MethodBase.GetCurrentMethod().Name, trans);

                if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                {
                    // The creation time is set only on insert; RevisionDateTime is set on every
                    // save.
                    clsEventSummary.CreationDateTime = DateTime.Now;

                    SS_Data.Perform_EventSummary_Add(cnn, clsEventSummary, trueFalse, trans);
                    trans.Commit();
                    trans.Dispose();
                    return true;
                }
                else if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                {
                    // An Edit also passes the snapshot, RecordID and the visibility flags to the
                    // data layer.
                    SS_Data.Perform_EventSummary_Edit(cnn, clsEventSummary, clsOLDEventSummary, RecordID, trueFalse, trans);
                    trans.Commit();
                    trans.Dispose();
                    return true;
                }
            }
            catch (Exception ex)
            {
                trans.Rollback();
                trans.Dispose();
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates first. If nothing differs from the snapshot, it writes nothing and closes with
        /// Cancel; otherwise it saves and closes with OK. A failed validation or save leaves the
        /// form open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    if (ValidateData(cnn))
                    {
                        if (AreObjectsDifferent_DisregardAutoID(clsOLDEventSummary))
                        {
                            if (SaveData(cnn))
                            {
                                // After an insert, the new ID is looked up by event and date, a
                                // pair ValidateData keeps unique, so the caller can read RecordID.
                                if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                                {
                                    // set new recordID
                                    RecordID = clsEventSummary.GetEventSummaryID(clsEventSummary.EventID, Convert.ToDateTime(clsEventSummary.Date), cnn);

                                    DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    DialogResult = DialogResult.OK;
                                }
                            }
                        }
                        else
                        {
                            DialogResult = DialogResult.Cancel;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Switching between Highest number and Add together recomputes the column totals.
        /// </summary>
        private void cboCalculationMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!SuspendDataSourceRefreshFlag)
            {
                CalculateVerticalTotals();
            }
        }

        #endregion

        #region extra things for saving, date, note etc

        /// <summary>
        /// Shows the save icon and marks the data as changed, unless loading is suspended or a
        /// programmatic selection is under way.
        /// </summary>
        public void TryShowSaveIcon()
        {
            if (!SuspendDataSourceRefreshFlag && !PreventSaveButton)
            {
                btnSave.Image = Properties.Resources.Save_16x;
                HasDataChanged = true;
            }
        }

        private void ctlDatebox1_DateBox_TextChanged(object sender, EventArgs e)
        {
            TryShowSaveIcon();
        }

        /// <summary>
        /// ShowNoteForm returns the note ID. Any change marks the form as changed, although the
        /// save icon is not switched here.
        /// </summary>
        private void btnNote_Click(object sender, EventArgs e)
        {
            int originalVal = clsEventSummary.NoteID;
            clsEventSummary.NoteID = SS_UI.ShowNoteForm(this, clsEventSummary.NoteID, ref btnNote, AddEditMode, "EventSummaryID", SS_DB.T_AttEventSummaryByDate, RecordID);

            if (clsEventSummary.NoteID != originalVal)
            {
                HasDataChanged = true;
            }
        }

        /// <summary>
        /// Works like the general note, but for the NoteIDV column under its own header.
        /// </summary>
        private void btnVisitorInfo_Click(object sender, EventArgs e)
        {
            int originalVal = clsEventSummary.NoteIDV;
            clsEventSummary.NoteIDV = SS_UI.ShowNoteForm(this, clsEventSummary.NoteIDV, ref btnVisitorInfo, AddEditMode, "EventSummaryID", SS_DB.T_AttEventSummaryByDate, RecordID, formHeader: "Visitor Info Notes", noteColumnName: "NoteIDV");

            if (clsEventSummary.NoteIDV != originalVal)
            {
                HasDataChanged = true;
            }
        }

        private void frmA_EventSummaryByDateAddEditCopy_Shown(object sender, EventArgs e)
        {
            // used to fix a wierd highlight issue with the context window on load, it focuses on the first child control

            lblEvent.Focus();
        }

        #endregion

        #endregion

        #region Help

        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_A_EventByDate);
        }

        #endregion
    }
}
