// frmM_CR_RecordAddEdit: adds or edits one church register record whose form has no designer file
// (frmM_CR_Baptism, frmM_CR_UserDefined1, frmM_CR_UserDefined3): a code-only form laid out as its designed
// siblings (frmM_CR_UserDefined2, frmM_CR_Funeral): the person picked from the people (in Add, their register
// number, birth and baptism dates and membership filled in), a box for each field of the register's Cls_CR_
// class, the same date checks, and no record saved when every box is blank.
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Builds its rows at run time from a table of property names and labels, and reads and writes
    /// the record object through reflection. The derived register form passes in the record object
    /// and the delegates that initialize, read, update and insert it.
    /// </summary>
    public class frmM_CR_RecordAddEdit : Form
    {
        /// <summary>
        /// Compared with SS_UI.AddEditMode values. Load turns Copy into Add after reading, so Save
        /// inserts a copy as a new record.
        /// </summary>
        public byte AddEditMode { get; set; }

        /// <summary>The RegisterID of the record edited, or of the record added once it is saved.</summary>
        public int RecordID { get; set; }

        /// <summary>
        /// The register's Cls_CR_ object. Every box's property name must exist on it, since
        /// GetProperty returning null would fail on first use.
        /// </summary>
        private readonly object mclsRecord;
        private readonly ComboBox cboPeople = new ComboBox { AutoCompleteMode = AutoCompleteMode.SuggestAppend, AutoCompleteSource = AutoCompleteSource.ListItems };
        /// <summary>
        /// Maps property name to its input control; PersonName is kept out, because the people
        /// combo box is read and written separately.
        /// </summary>
        private readonly Dictionary<string, Control> mdctFields = new Dictionary<string, Control>();
        private readonly Dictionary<string, Label> mdctLabels = new Dictionary<string, Label>();
        private readonly ToolTip toolTip1 = new ToolTip();
        /// <summary>
        /// mbLoading is true until Load ends, so values filled in by Load do not count as changes.
        /// </summary>
        private bool mbChangesMade, mbLoading = true;

        /// <param name="astrFields">The register's fields after the person's name: property name and label.</param>
        protected frmM_CR_RecordAddEdit(byte bytAddEditMode, int intRecordID, string strRegisterName, object record, string[,] astrFields,
            Action initialize, Action<OleDbConnection, int> read, Action<OleDbConnection, int> update, Func<OleDbConnection, int> insert)
        {
            AddEditMode = bytAddEditMode;
            RecordID = intRecordID;
            mclsRecord = record;
            Text = (AddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit " : "Add ") + strRegisterName + " record";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.White;

            // Running top of the next row; AddRow moves it down, and it finally sets the form's
            // height.
            int intTop = 14;
            AddRow("PersonName", "Name", cboPeople, ref intTop);
            for (int i = 0; i < astrFields.GetLength(0); i++)
            {
                // The property's type picks the control: bool gets a check box, DateTime? gets a
                // date box, and anything else gets a text box of 255 characters at most. Only
                // EventNotes is a multiline box, 80 pixels high.
                Type type = record.GetType().GetProperty(astrFields[i, 0]).PropertyType;
                Control ctl = type == typeof(bool) ? new CheckBox { Text = astrFields[i, 1], AutoSize = true }
                    : type == typeof(DateTime?) ? new CtlSSDateBox()
                    : (Control)new TextBox { MaxLength = 255, Multiline = astrFields[i, 0] == "EventNotes", Height = astrFields[i, 0] == "EventNotes" ? 80 : 22 };
                // A check box carries its own text, so its bold label stays empty.
                AddRow(astrFields[i, 0], type == typeof(bool) ? string.Empty : astrFields[i, 1], ctl, ref intTop);
            }
            var btnSave = new CtlSSButton { Text = "&Save", Bounds = new Rectangle(500, 14, 100, 34) };
            var btnCancel = new CtlSSButton { Text = "&Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(500, 56, 100, 34) };
            Controls.AddRange(new Control[] { btnSave, btnCancel });
            CancelButton = btnCancel;
            // Ten pixels below the last row; for example, a last row ending at 400 gives a form
            // 410 high.
            ClientSize = new Size(620, intTop + 10);

            btnSave.Click += (s, e) => Save(update, insert);
            FormClosing += (s, e) =>
            {
                // Save sets DialogResult to OK, so a saved form closes without the question.
                // Cancel or the close box with changes asks first, and keeps the form open if the
                // user does not discard.
                if (DialogResult != DialogResult.OK && mbChangesMade && !SS_Messaging.DoYouWantToDiscardChanges()) e.Cancel = true;
            };
            cboPeople.SelectedIndexChanged += (s, e) => FillFromPerson();
            cboPeople.TextChanged += (s, e) =>
            {
                // The typed name that is a person's name selects that person.
                foreach (KeyValuePair<int, string> item in cboPeople.Items)
                    if (item.Value == cboPeople.Text && !Equals(cboPeople.SelectedItem, item)) { cboPeople.SelectedItem = item; return; }
            };
            // initialize runs first, so a record that is not read (Add) starts from cleared
            // members.
            Load += (s, e) =>
            {
                try
                {
                    initialize();
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        using (OleDbDataReader rdr = new OleDbCommand("SELECT PersonID, PersonName FROM " + SS_DB.V_PersonAndContactSource + " ORDER BY PersonName ASC", cnn).ExecuteReader())
                            while (rdr.Read()) cboPeople.Items.Add(new KeyValuePair<int, string>(rdr.ConvertToInt32("PersonID"), rdr["PersonName"].ToString()));
                        // Shows the name part of each KeyValuePair, while the Key carries the
                        // PersonID.
                        cboPeople.DisplayMember = "Value";
                        // Edit and Copy with a RecordID above 0 read the record; Add, or an ID of
                        // 0 or less, leaves the boxes blank.
                        if (AddEditMode != (byte)SS_UI.AddEditMode.Add && RecordID > 0)
                        {
                            read(cnn, RecordID);
                            // Setting Text selects the matching person through TextChanged.
                            // FillFromPerson then returns at once because the mode is not yet Add,
                            // so the stored values are not replaced by the person's.
                            cboPeople.Text = (string)Property("PersonName").GetValue(mclsRecord);
                            foreach (KeyValuePair<string, Control> fld in mdctFields)
                            {
                                object value = Property(fld.Key).GetValue(mclsRecord);
                                // A null or non-bool value leaves the box unchecked.
                                if (fld.Value is CheckBox chk) chk.Checked = value is bool b && b;
                                else if (fld.Value is CtlSSDateBox dte) dte.DateBoxText = ((DateTime?)value).ToShortDate4DigitYearOrEmpty();
                                else fld.Value.Text = value as string ?? string.Empty;
                            }
                            // A copy is saved as a new record.
                            if (AddEditMode == (byte)SS_UI.AddEditMode.Copy) { AddEditMode = (byte)SS_UI.AddEditMode.Add; mbChangesMade = true; }
                        }
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
                // Runs even after an error, so later edits still mark changes.
                mbLoading = false;
            };
        }

        private PropertyInfo Property(string strName) => mclsRecord.GetType().GetProperty(strName);

        private void AddRow(string strProperty, string strLabel, Control ctl, ref int intTop)
        {
            var lbl = new Label { Text = strLabel, AutoSize = false, Bounds = new Rectangle(10, intTop + 3, 150, 18), Font = new Font(Font, FontStyle.Bold) };
            ctl.Location = new Point(165, intTop);
            if (!(ctl is CheckBox) && !(ctl is CtlSSDateBox)) ctl.Width = 310;
            Controls.Add(lbl);
            Controls.Add(ctl);
            if (strProperty != "PersonName") mdctFields.Add(strProperty, ctl);
            mdctLabels.Add(strProperty, lbl);
            if (ctl is CtlSSDateBox dte) dte.DateBox_TextChanged += (s, e) => ChangesMade();
            else if (ctl is CheckBox chk) chk.CheckedChanged += (s, e) => ChangesMade();
            else ctl.TextChanged += (s, e) => ChangesMade();
            // Each row takes the control's height, 22 at least, plus 8. For example, a text box
            // takes 30 and the notes box 88.
            intTop += Math.Max(ctl.Height, 22) + 8;
        }

        private void ChangesMade()
        {
            // Edits made while loading are ignored, so only the user's edits trigger the discard
            // question.
            if (!mbLoading) mbChangesMade = true;
        }

        /// <summary>In Add, the person picked fills the person's register number, dates and membership.</summary>
        private void FillFromPerson()
        {
            // Only an Add picks up the person's data; in Edit and Copy the saved values stay.
            if (cboPeople.SelectedIndex < 0 || AddEditMode != (byte)SS_UI.AddEditMode.Add) return;
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    var person = new Cls_Person();
                    person.DB_Read(cnn, ((KeyValuePair<int, string>)cboPeople.SelectedItem).Key);
                    // PersonID has no box of its own and is written straight into the record.
                    Property("PersonID").SetValue(mclsRecord, person.PersonID);
                    // Each box is filled only if this register has that field; for example, the
                    // baptism form has a birth date but no baptism date or membership box.
                    if (mdctFields.TryGetValue("PersonRegisterNumber", out Control txt)) txt.Text = person.RegisterNumber;
                    if (mdctFields.TryGetValue("PersonBirthDate", out Control dte)) ((CtlSSDateBox)dte).DateBoxText = person.BirthDate.ToShortDate4DigitYearOrEmpty();
                    if (mdctFields.TryGetValue("PersonBaptismDate", out dte)) ((CtlSSDateBox)dte).DateBoxText = person.BaptismDate.ToShortDate4DigitYearOrEmpty();
                    if (mdctFields.TryGetValue("PersonIsMember", out Control chk)) ((CheckBox)chk).Checked = person.IsMember;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Null when the register has no such date field.
        /// </summary>
        private DateTime? DateOf(string strProperty) =>
            mdctFields.TryGetValue(strProperty, out Control ctl) ? ((CtlSSDateBox)ctl).DateBoxText.ToNullableDateTime() : null;

        /// <summary>The siblings' checks: the birth date may not be later than the event or the baptism date.</summary>
        private string ValidateData()
        {
            var sbError = new StringBuilder();
            DateTime? dtmBirth = DateOf("PersonBirthDate"), dtmEvent = DateOf("EventDate"), dtmBaptism = DateOf("PersonBaptismDate");
            // Both dates must be present: a birth date of 2001 with an event date in 2000 adds the
            // message, and a blank event date adds nothing.
            if (dtmBirth != null && dtmEvent != null && dtmEvent < dtmBirth) sbError.Append("The birth date cannot not be later than the event date!" + Environment.NewLine);
            if (dtmBirth != null && dtmBaptism != null && dtmBaptism < dtmBirth) sbError.Append("The birth date cannot not be later than the baptism date!" + Environment.NewLine);
            // The birth date label turns to the missing-info color and shows the messages as its
            // tooltip, and it goes back to black once the dates agree.
            if (mdctLabels.TryGetValue("PersonBirthDate", out Label lbl))
            {
                lbl.ForeColor = sbError.Length > 0 ? SS_UI.MISSING_INFO_COLOR : Color.Black;
                toolTip1.SetToolTip(lbl, sbError.ToString());
            }
            return sbError.ToString();
        }

        private void Save(Action<OleDbConnection, int> update, Func<OleDbConnection, int> insert)
        {
            try
            {
                string strError = ValidateData();
                if (strError.Length > 0)
                {
                    // On any date error nothing is written and the form stays open.
                    using (var dlg = new frmU_DataEntryError(strError)) dlg.ShowDialog(this);
                    return;
                }
                bool bAnyValue = cboPeople.Text.TrimSpacesOrNull() != null;
                Property("PersonName").SetValue(mclsRecord, cboPeople.Text.TrimSpacesOrNull());
                foreach (KeyValuePair<string, Control> fld in mdctFields)
                {
                    object value = fld.Value is CheckBox chk ? chk.Checked
                        : fld.Value is CtlSSDateBox dte ? dte.DateBoxText.ToNullableDateTime()
                        : (object)fld.Value.Text.TrimSpacesOrNull();
                    Property(fld.Key).SetValue(mclsRecord, value);
                    // An unchecked box gives false, which does not count as a value; a checked
                    // box, a date or any text does.
                    bAnyValue |= value != null && !false.Equals(value);
                }
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // Edit always updates, even when every box is blank. Add and Copy insert only
                    // when something was entered, and then take the new RegisterID.
                    if (AddEditMode == (byte)SS_UI.AddEditMode.Edit && RecordID > 0)
                        update(cnn, RecordID);
                    else if (bAnyValue)     // Don't save all blanks
                        RecordID = insert(cnn);
                }
                // Set also when a blank Add inserted nothing, so RecordID then keeps its earlier
                // value.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
