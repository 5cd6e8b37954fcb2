/*
 * Event handlers for the person/household edit form, covering the note button, the header and age
 * label, dialogs that add a new person or household, hotlink labels that jump to panels, arrow-key
 * stepping in numeric boxes, change flagging, closing with a save prompt, and switching between a
 * person's addresses. PersonHouseholdMode chooses the person or household branch in most handlers.
 * SuspendDataResourceFlag is shared state: while it is true, ChangesMade and AlterFormLabels do
 * nothing, so code that fills controls sets it first. btnFormSave.ImageIndex serves as the dirty
 * marker. ChangesMade sets it, and the closing handler reads it to decide whether to ask about
 * saving. When the form closes, it writes the panel order, which panels are expanded, and the
 * window bounds to mclsFormSettings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using System.Text;
using ShepherdsStaffCentral.Properties;
using InAndOutType = System.Int16;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        #region FORM CONTROLS EVENTS

        /// <summary>
        /// Opens the note editor for whichever record the form is showing, stores the returned note
        /// ID back on that record, and picks the button icon from that ID.
        /// </summary>
        private void btnFormNote_Click(object sender, EventArgs e)
        {
            try
            {
                bool bNoteHasValue = false;

                if (PersonHouseholdMode == (byte)SS_General.DatabaseHHInd.Person)
                {
                    // ShowNoteForm returns the note ID to keep, which replaces clsPerson.NoteID.
                    // It also takes the note button by ref and sets bNoteHasValue by ref, which
                    // this method checks afterwards.
                    clsPerson.NoteID = SS_UI.ShowNoteForm(this, clsPerson.NoteID, ref btnFormNote, ref bNoteHasValue, (byte)SS_General.DatabaseHHInd.Household, "PersonID", SS_DB.T_People, clsPerson.PersonID, "Notes for " + this.lblFormHeader.Text);
                    btnFormNote.ImageList = image16x16;
                    // A NoteID of 0 means the record has no note, so the empty-note icon is shown.
                    // Any other ID shows the note icon.
                    btnFormNote.Image = (clsPerson.NoteID == 0 ? Resources.NoNote_16x : Resources.Note_16x);   
                }
                else
                {
                    clsHousehold.NoteID = SS_UI.ShowNoteForm(this, clsHousehold.NoteID, ref btnFormNote, ref bNoteHasValue, (byte)SS_General.DatabaseHHInd.Household, "HouseID", SS_DB.T_Households, clsHousehold.HouseID, "Notes for " + this.lblFormHeader.Text);
                    btnFormNote.ImageList = image16x16;
                    btnFormNote.Image = (clsHousehold.NoteID == 0 ? Resources.NoNote_16x : Resources.Note_16x);
                }

                // ChangesMade ignores its sender and args, so placeholder objects are passed. It
                // only marks the form dirty when SuspendDataResourceFlag is false.
                if (bNoteHasValue)
                {
                    ChangesMade(new object(), new EventArgs());
                }
                
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Rebuilds the header and the secondary label from the person fields. It runs only in
        /// person mode and only while data is not being loaded.
        /// </summary>
        protected void AlterFormLabels(object sender, EventArgs e)
        {
            if (!SuspendDataResourceFlag && PersonHouseholdMode == (byte)SS_General.DatabaseHHInd.Person)
            {
                // The salutation is appended in parentheses only when it is non-blank and differs
                // from the first name. For example, first "F", last "L", salutation "S" gives "F L
                // (S)". A salutation equal to "F" gives just "F L".
                lblFormHeader.Text = (!txtPersonPersonalInfoPersonalSalutation.Text.IsBlankEmptyOrWhiteSpace() && txtPersonPersonalInfoPersonalSalutation.Text != txtPersonPersonalInfoFirstName.Text ? txtPersonPersonalInfoFirstName.Text + " " + txtPersonPersonalInfoLastName.Text + " (" + txtPersonPersonalInfoPersonalSalutation.Text + ")" : txtPersonPersonalInfoFirstName.Text + " " + txtPersonPersonalInfoLastName.Text);

                StringBuilder sbExtraID = new StringBuilder();
                // The sequence combo must have a selected item that unboxes to KeyValuePair<Int32,
                // string>. Its Value, which may be empty, starts the extra-info line.
                sbExtraID.Append(((System.Collections.Generic.KeyValuePair<Int32, string>)cboPersonPersonalInfoSequence.SelectedItem).Value);
                string strSex = string.Empty;
                // Sex indexes 0, 1 and 2 map to "M", "F" and "U". Any other index, such as -1 when
                // nothing is selected, leaves strSex empty.
                switch (cboPersonPersonalInformationSex.SelectedIndex)
                {
                    case 0:
                        strSex = "M";
                        break;
                    case 1:
                        strSex = "F";
                        break;
                    case 2:
                        strSex = "U";
                        break;
                }
                // The ", " separator is added only when the builder already holds text, so an
                // empty sequence value does not leave a leading comma.
                sbExtraID.Append(sbExtraID.Length > 0 ? ", " + strSex : strSex);

                if (dtePersonPersonalInfoBirthDate.DateBoxText.IsDate())
                {
                    // Years of 999 or less and dates not before now are skipped. This keeps partly
                    // typed years and future dates from producing an age.
                    if (DateTime.Parse(dtePersonPersonalInfoBirthDate.DateBoxText).Year > 999 && DateTime.Parse(dtePersonPersonalInfoBirthDate.DateBoxText) < DateTime.Now)
                    {
                        // If GetAgeFromDate returns 5 and the line already holds "Jr, F", the
                        // result is "Jr, F, 5". The "Age: " prefix is used only when nothing
                        // precedes the number.
                        int nAgeInYrs = GetAgeFromDate(DateTime.Parse(dtePersonPersonalInfoBirthDate.DateBoxText));
                        if (nAgeInYrs > 0)
                        {
                            sbExtraID.Append(sbExtraID.Length > 0 ? ", " + nAgeInYrs.ToString() : "Age: " + nAgeInYrs.ToString());
                        }
                        else
                        {
                            // Under one year, the age falls back to months, and 1 takes the
                            // singular "month". If the month count is also 0, no age is appended.
                            nAgeInYrs = GetAgeinMonthsFromDate(DateTime.Parse(dtePersonPersonalInfoBirthDate.DateBoxText));
                            if (nAgeInYrs > 0)
                            {
                                string strMonth = (nAgeInYrs == 1 ? " month" : " months");
                                sbExtraID.Append(sbExtraID.Length > 0 ? ", " + nAgeInYrs.ToString() + strMonth : "Age: " + nAgeInYrs.ToString() + strMonth);
                            }
                        }
                    }
                }
                lblFormAgeOrMemberCount.Text = sbExtraID.ToString();
                // BringToFront keeps the label drawn above any control that overlaps it.
                lblFormAgeOrMemberCount.BringToFront();
            }
        }

        /// <summary>
        /// Opens the add dialog for a new person in the household currently shown. On OK, it
        /// rebuilds the household picker, loads the new person into this form, and notifies
        /// subscribers that both person and household data changed.
        /// </summary>
        private void btnFormAddNewPerson_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int nHouseID = 0;
                // In person mode the household comes from clsPerson, otherwise from clsHousehold.
                // The new person is created against that HouseID.
                nHouseID = (this.PersonHouseholdMode == (byte)SS_General.DatabaseHHInd.Person ? this.clsPerson.HouseID : this.clsHousehold.HouseID);
                using (frmM_PersonHouseholdAdd frmForm = new frmM_PersonHouseholdAdd((int)SS_General.DatabaseHHInd.Person, nHouseID, false, true, true))
                {
                    Form f = frmForm;
                    Form p = this;
                    // CenterFormToParent takes its forms as in parameters, so they are first
                    // copied into Form-typed locals.
                    SS_UI.CenterFormToParent(in f, in p, 0, 0);
                    // ShowDialog blocks until the add dialog closes. Its DialogResult then decides
                    // whether anything is reloaded.
                    frmForm.ShowDialog();

                    if (frmForm.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // The list is cleared before reading so the view's rows replace the
                            // old items instead of being appended to them.
                            this.cboPersonPersonalInfoHouseholdNameSelection.Items.Clear();
                            conn.Open();
                            OleDbCommand com = new OleDbCommand("SELECT * FROM HouseholdWithHeadOfHousehold_vw", conn);
                            using (OleDbDataReader rdr = com.ExecuteReader())
                            {
                                while (rdr.Read())
                                {
                                    // Column 0 must be an int key, column 1 is the household name
                                    // and column 2 the head of household. A row (12, "X", null)
                                    // becomes key 12 with text "X  -  [No head]". A blank head
                                    // shows the same placeholder.
                                    this.cboPersonPersonalInfoHouseholdNameSelection.Items.Add(new KeyValuePair<int, string>((int)rdr[0], rdr[1].ToString() + "  -  " + (rdr[2].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() ? "[No head]" : rdr[2].ToString())));
                                }
                            }
                        }

                        // The picker is rebuilt before LoadPerson, so the new person's household
                        // is already in the list when the person is loaded.
                        LoadPerson(frmForm.PersonID, false);
                        // Both events are raised with a null sender. The null checks skip raising
                        // when nothing has subscribed.
                        if (PersonData_HasChanged != null) { PersonData_HasChanged(null, new EventArgs()); }
                        if (HouseholdData_HasChanged != null) { HouseholdData_HasChanged(null, new EventArgs()); }
                    }
                }
                
            }
            catch (Exception ex) { SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, ""); }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Same flow as adding a person, but the dialog creates a household. The form then loads
        /// that household by the HouseID the dialog returns.
        /// </summary>
        private void btnFormAddNewHousehold_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // clsHousehold.HouseID is passed here in either mode, unlike the person handler,
                // which picks the ID by mode.
                using (frmM_PersonHouseholdAdd frmForm = new frmM_PersonHouseholdAdd((int)SS_General.DatabaseHHInd.Household, this.clsHousehold.HouseID, false, true, true))
                {
                    Form f = frmForm;
                    Form p = this;
                    SS_UI.CenterFormToParent(in f, in p, 0, 0);
                    frmForm.ShowDialog();

                    if (frmForm.DialogResult == DialogResult.OK)
                    {
                        //First, reload the combobox
                        using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            this.cboPersonPersonalInfoHouseholdNameSelection.Items.Clear();
                            conn.Open();
                            OleDbCommand com = new OleDbCommand("SELECT * FROM HouseholdWithHeadOfHousehold_vw", conn);
                            using (OleDbDataReader rdr = com.ExecuteReader())
                            {
                                // The view's rows fill the picker as "name  -  head", with "[No
                                // head]" when the head column is null or blank.
                                Cursor.Current = Cursors.WaitCursor;
                                while (rdr.Read())
                                {
                                    this.cboPersonPersonalInfoHouseholdNameSelection.Items.Add(new KeyValuePair<int, string>((int)rdr[0], rdr[1].ToString() + "  -  " + (rdr[2].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() ? "[No head]" : rdr[2].ToString())));
                                }
                            }
                        }

                        //Then load up the records.
                        LoadHousehold(frmForm.HouseID, false);
                        // Subscribers are told of both kinds of change, since the new household
                        // affects the person and household lists.
                        if (PersonData_HasChanged != null) { PersonData_HasChanged(null, new EventArgs()); }
                        if (HouseholdData_HasChanged != null) { HouseholdData_HasChanged(null, new EventArgs()); }
                    }
                }
                
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Opens the email form modally, addressed only to the head's personal email text. The
        /// other three arguments are null.
        /// </summary>
        private void btnFormEmail_Click(object sender, EventArgs e)
        {
            frmU_Email_Main frmForm = new frmU_Email_Main(txtPersonHeadPersonalEmail.Text, null, null, null);
            frmForm.ShowDialog();
        }

        /// <summary>
        /// Runs once the form is first displayed. It marks startup as finished, restores the normal
        /// cursor and stops timer t.
        /// </summary>
        private void frmM_PersonAddEdit_Shown(object sender, EventArgs e)
        {
            // Focusing the header label keeps initial focus off the input controls. The next lines
            // clear any highlighted text in the household picker.
            lblFormHeader.Focus();
            StartUpLoaded = true;
            Cursor.Current = Cursors.Default;
            cboPersonPersonalInfoHouseholdNameSelection.SelectionLength = 0;
            this.t.Stop();
        }

        /// <summary>
        /// Flips a lock button's icon between Unlocked and Locked. Any other starting index becomes
        /// Locked only if it was Unlocked, and otherwise becomes Unlocked.
        /// </summary>
        protected void LockOrUnlockOnClick(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.ImageIndex = (btn.ImageIndex == (int)PictureBoxIcons.Unlocked ? (int)PictureBoxIcons.Locked : (int)PictureBoxIcons.Unlocked);
        }

        /// <summary>
        /// Toggles a bold hotlink label's look on each call. Blue turns into black bold, and
        /// anything else turns into blue bold underlined, so two calls restore the original look.
        /// </summary>
        protected void HotLinkLabelBolded(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.Cursor = Cursors.Hand;
            if (lbl.ForeColor == Color.Blue)
            {
                lbl.ForeColor = Color.Black;
                // The replacement font keeps the family and size, so only the style and color
                // change.
                lbl.Font = new Font(lbl.Font.FontFamily, lbl.Font.Size, FontStyle.Bold);
            }
            else
            {
                lbl.ForeColor = Color.Blue;
                lbl.Font = new Font(lbl.Font.FontFamily, lbl.Font.Size, FontStyle.Bold | FontStyle.Underline);
            }
        }

        /// <summary>
        /// Same toggle for regular-weight hotlinks, but the font is replaced only when its style is
        /// not exactly Strikeout. A label styled only Strikeout keeps that style while its color
        /// still flips.
        /// </summary>
        protected void HotLinkLabelRegular(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.Cursor = Cursors.Hand;
            if (lbl.ForeColor == Color.Blue)
            {
                lbl.ForeColor = Color.Black;
                // The check is exact equality, so combined styles such as Strikeout with Bold are
                // not matched and do get replaced.
                if (lbl.Font.Style != FontStyle.Strikeout)
                {
                    lbl.Font = new Font(lbl.Font.FontFamily, lbl.Font.Size, FontStyle.Regular);
                }
            }
            else
            {
                lbl.ForeColor = Color.Blue;
                if (lbl.Font.Style != FontStyle.Strikeout)
                {
                    lbl.Font = new Font(lbl.Font.FontFamily, lbl.Font.Size, FontStyle.Underline);
                }
            }
        }

        /// <summary>
        /// Jumps to the panel a hotlink label points at. The label's Tag must hold a boxed int
        /// panel index. That index is matched against the current panel order, and the
        /// corresponding section is scrolled to or expanded.
        /// </summary>
        protected void ClickHotlinkedLabel(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            if (this.PersonHouseholdMode == (byte)SS_General.DatabaseHHInd.Person)
            {
                // Walking the order list and switching on the match works as a lookup. A Tag not
                // in the order list, or one with no case below, does nothing.
                foreach (int n in this.PersonPanelOrder)
                {
                    // Unboxing with (int) throws if Tag is null or not an int, and no try/catch
                    // surrounds this handler.
                    if ((int)lbl.Tag == n)
                    {
                        switch (n)
                        {
                            case (int)PersonPanelIndex.Church:
                                // Each call passes the section's expand/collapse button, the
                                // scrolling container for person data, and the section panel
                                // itself.
                                ScrollToOrExpandPanel(this.btnPersonChurchExpandCollapse, this.pnlScrollingPersonData, this.pnlPersonChurch);
                                break;
                            case (int)PersonPanelIndex.Address:
                                ScrollToOrExpandPanel(btnPersonAddressExpandCollapse, pnlScrollingPersonData, pnlPersonAddress);
                                break;
                            case (int)PersonPanelIndex.PersonalInfo:
                                ScrollToOrExpandPanel(btnPersonPersonalInfoHeaderExpandCollapse, pnlScrollingPersonData, pnlPersonPersonalInfo);
                                break;
                            case (int)PersonPanelIndex.Family:
                                ScrollToOrExpandPanel(btnPersonFamilyHeaderExpandCollapse, pnlScrollingPersonData, pnlPersonFamily);
                                break;
                            case (int)PersonPanelIndex.Contact:
                                ScrollToOrExpandPanel(btnPersonContactHeaderExpandCollapse, pnlScrollingPersonData, pnlPersonContact);
                                break;
                            case (int)PersonPanelIndex.WorkSchool:
                                ScrollToOrExpandPanel(btnPersonWorkSchoolHeaderExpandCollapse, pnlScrollingPersonData, pnlPersonWorkSchool);
                                break;
                            case (int)PersonPanelIndex.Touchpoints:
                                ScrollToOrExpandPanel(btnPersonTouchpointsHeaderExpandCollapse, pnlScrollingPersonData, pnlPersonTouchpoints);
                                break;
                            case (int)PersonPanelIndex.Other:
                                ScrollToOrExpandPanel(btnPersonOtherHeaderExpandCollapse, pnlScrollingPersonData, pnlPersonOther);
                                break;
                        }
                    }
                }
            }
            else
            {
                foreach (int n in this.HouseholdPanelOrder)
                {
                    if ((int)lbl.Tag == n)
                    {
                        switch (n)
                        {
                            case (int)HouseholdPanelIndex.Address:
                                // Household sections live in pnlScrollingHouseholdData, so that
                                // container is passed instead of the person one.
                                ScrollToOrExpandPanel(btnHouseholdAddressesExpandCollapse, pnlScrollingHouseholdData, pnlHouseholdAddress);
                                break;
                            case (int)HouseholdPanelIndex.Family:
                                ScrollToOrExpandPanel(btnHouseholdFamilyExpandCollapse, pnlScrollingHouseholdData, pnlHouseholdFamily);
                                break;
                            case (int)HouseholdPanelIndex.HouseholdInfo:
                                ScrollToOrExpandPanel(btnHouseholdHouseholdInfoExpandCollapse, pnlScrollingHouseholdData, pnlHouseholdHouseholdInfo);
                                break;
                            case (int)HouseholdPanelIndex.MailingAddress:
                                ScrollToOrExpandPanel(btnHouseholdMailingExpandCollapse, pnlScrollingHouseholdData, pnlHouseholdMailing);
                                break;
                            case (int)HouseholdPanelIndex.Other:
                                ScrollToOrExpandPanel(btnHouseholdOtherExpandCollapse, pnlScrollingHouseholdData, pnlHouseholdOther);
                                break;
                            case (int)HouseholdPanelIndex.Contact:
                                ScrollToOrExpandPanel(btnHouseholdContactExpandCollapse, pnlScrollingHouseholdData, pnlHouseholdContact);
                                break;
                        }
                    }
                }
            }
        }
        #region Key events

        /// <summary>
        /// Lets Up and Down step a numeric text box's value when no text is selected. Pressing Up
        /// on "41" gives "42". The value stops at 99999 going up and at 0 going down.
        /// </summary>
        protected void OnUporDownKeyDownEvent(object sender, KeyEventArgs e)
        {
            //Called on the textbox KeyDown events
            try
            {
                TextBox txt = (TextBox)sender;
                if (txt.SelectionLength < 1)
                {
                    if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                    {
                        // Marking the key handled keeps the box from also moving the caret as the
                        // arrow key normally would.
                        e.Handled = true;
                        if (txt.TextLength == 0)
                        {
                            // An empty box becomes "0" on either arrow key, without being stepped
                            // further.
                            txt.Text = "0";
                        }
                        else
                        {
                            // Non-numeric text makes int.Parse throw FormatException, which the
                            // catch passes to ProcessError, leaving the text unchanged.
                            int nV = int.Parse(txt.Text);
                            if (e.KeyCode == Keys.Up && int.Parse(txt.Text) != 99999)
                            {
                                nV += 1;
                                txt.Text = nV.ToString();
                            }
                            else if (e.KeyCode == Keys.Down && nV != 0)
                            {
                                nV -= 1;
                                txt.Text = nV.ToString();
                            }
                            // The caret moves to the end after each step, which keeps the
                            // selection length at 0 so the next arrow press still steps.
                            txt.Select(txt.Text.Length, 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
        #endregion

        #endregion


        #region UPDATE CHECKLIST CONTROLS EVENTS

        /// <summary>
        /// Reloads the membership code data over a fresh connection, then marks the date-received
        /// and received-by labels with a leading "* " when the member option is checked, removing
        /// the mark otherwise.
        /// </summary>
        protected void ClickMemberOrNonMemberRadioButtons(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection connChurchCode = new OleDbConnection(Cls_Project.DbConnString))
                {
                    // The connection is opened here and closed by the using block once
                    // LoadMembershipCodeData returns.
                    connChurchCode.Open();
                    LoadMembershipCodeData(connChurchCode);
                }

                if (rdoPersonChurchIsMember.Checked)
                {
                    lblPersonChurchDateReceived.Text = "* Date received";
                    lblPersonChurchReceivedBy.Text = "* Received by";
                }
                else
                {
                    lblPersonChurchDateReceived.Text = "Date received";
                    lblPersonChurchReceivedBy.Text = "Received by";
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Marks the record as having unsaved changes by setting HaveChangesBeenMade and showing
        /// the ChangesMade icon on the save button.
        /// </summary>
        protected void ChangesMade(object sender, EventArgs e)
        {
            //If we are loading the record the first time or reloading after a save, don't mark changes as made.
            if (!SuspendDataResourceFlag)
            {
                // This only happens when the save button has no image (a negative index). Any
                // existing icon index, including ChangesMade itself, is left alone, so repeated
                // edits do not reassign it.
                if (btnFormSave.ImageIndex < 0) //if it already doesn't have changesMade, flag the savebutton.
                {
                    HaveChangesBeenMade = true;
                    btnFormSave.ImageIndex = (int)PictureBoxIcons.ChangesMade;
                }
            }
        }

        /// <summary>
        /// Meant for MouseWheel handlers. The args must actually be HandledMouseEventArgs or the
        /// cast throws. Setting Handled to true stops the control's default wheel behavior, such as
        /// changing a combo's selection.
        /// </summary>
        protected void DisableScroll(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        #endregion

        /// <summary>
        /// Once the pointer leaves the save button, its Saved icon is replaced by NoSelection, so
        /// the save confirmation shows only until the pointer moves away.
        /// </summary>
        private void btnFormSave_MouseLeave(object sender, EventArgs e)
        {
            if (btnFormSave.ImageIndex == (int)PictureBoxIcons.Saved)
            {
                btnFormSave.ImageIndex = (int)PictureBoxIcons.NoSelection;
            }
        }

        #region SAVING AND INITIALIZING

        /// <summary>
        /// Asks about unsaved changes before closing, then writes the form's layout to
        /// mclsFormSettings.
        /// </summary>
        private void frmM_PersonHouseholdAddEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //------------------------------------------------------------
                //Check and see if user has made any changes that need saving
                //------------------------------------------------------------
                bool bSaveInfo = true;
                // Any save-button index above 0 is treated as pending changes and triggers the
                // prompt.
                if (btnFormSave.ImageIndex > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("You have made changes to ");
                    if (PersonHouseholdMode == (byte)SS_General.DatabaseHHInd.Person)
                    {
                        // A last name ending in 's' gets only an apostrophe, so "Xs" becomes
                        // "Xs'", while "X" becomes "X's".
                        sb.Append(clsPerson.FirstName + " " + clsPerson.LastName + (clsPerson.LastName[clsPerson.LastName.Length - 1] == 's' ? "'" : "'s"));
                        sb.Append(" person record! Do you wish to save these changes?");
                    }
                    else
                    {
                        sb.Append("the " + lblFormHeader.Text + " household record! Do you wish to save these changes?");
                    }
                    // Button3, Cancel, is the default, so pressing Enter keeps the form open.
                    DialogResult result1 = MessageBox.Show(sb.ToString(), "Save changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                    if (result1 == DialogResult.Yes)
                    {
                        // PerformClick runs the save button's click handler synchronously.
                        // Afterwards, an icon still showing ChangesMade is reset to NoSelection
                        // and the close goes ahead. Any other icon cancels the close.
                        btnFormSave.PerformClick();
                        if (btnFormSave.ImageIndex == (int)PictureBoxIcons.ChangesMade) { btnFormSave.ImageIndex = (int)PictureBoxIcons.NoSelection; }
                        else { e.Cancel = true; }
                    }
                    else if (result1 == DialogResult.No)
                    {
                        // Choosing No skips writing the settings below and lets the form close.
                        // Choosing Cancel keeps the form open but leaves bSaveInfo true, so the
                        // settings are still written.
                        bSaveInfo = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }

                //---------------------------------------------
                //The user doesn't want to cancel... save
                //---------------------------------------------
                if (bSaveInfo)
                {
                    using (OleDbConnection conn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        conn.Open();

                        //Save off the form's attributes for next time

                        //Build panel order strings
                        StringBuilder sbHH = new StringBuilder();
                        // The panel orders are stored as dash-joined lists. An order of 3, 1 and 2
                        // becomes "3-1-2" once the trailing dash is removed below.
                        StringBuilder sbPerson = new StringBuilder();
                        foreach (int n in this.HouseholdPanelOrder) { sbHH.Append(n.ToString() + "-"); }
                        foreach (int n in this.PersonPanelOrder) { sbPerson.Append(n.ToString() + "-"); }
                        //Trim last character from string
                        sbHH.Remove(sbHH.Length - 1, 1); sbPerson.Remove(sbPerson.Length - 1, 1);
                        
                        // LargeSetting1 holds the household panel order and LargeSetting2 the
                        // person panel order.
                        mclsFormSettings.LargeSetting1 = sbHH.ToString();
                        mclsFormSettings.LargeSetting2 = sbPerson.ToString();

                        //Panels that had to be altered need to be defaulted back to size, and this overrides the user's save
                        mclsFormSettings.Setting1 = (pnlHouseholdFamily.Height != HeaderLabelHeight).ToString();    //Household Altered
                        // Each setting is "True" when that panel's height differs from
                        // HeaderLabelHeight, meaning it is expanded past its header. It is "False"
                        // when the panel is collapsed to just its header.
                        mclsFormSettings.Setting2 = (pnlHouseholdAddress.Height != HeaderLabelHeight).ToString();
                        mclsFormSettings.Setting3 = (pnlHouseholdMailing.Height != HeaderLabelHeight).ToString();
                        mclsFormSettings.Setting4 = (pnlHouseholdOther.Height != HeaderLabelHeight).ToString();
                        mclsFormSettings.Setting5 = (pnlHouseholdHouseholdInfo.Height != HeaderLabelHeight).ToString();
                        mclsFormSettings.Setting6 = (pnlHouseholdContact.Height != HeaderLabelHeight).ToString();
                        mclsFormSettings.Setting7 = (pnlHouseholdTouchpoints.Height != HeaderLabelHeight).ToString();

                        mclsFormSettings.Setting10 = (pnlPersonChurch.Height != HeaderLabelHeight).ToString();     //Person Altered
                        mclsFormSettings.Setting11 = (pnlPersonAddress.Height != HeaderLabelHeight).ToString();
                        mclsFormSettings.Setting12 = (pnlPersonPersonalInfo.Height != HeaderLabelHeight).ToString();
                        mclsFormSettings.Setting13 = (pnlPersonFamily.Height != HeaderLabelHeight).ToString();
                        mclsFormSettings.Setting14 = (pnlPersonContact.Height != HeaderLabelHeight).ToString();
                        mclsFormSettings.Setting15 = (pnlPersonWorkSchool.Height != HeaderLabelHeight).ToString();
                        mclsFormSettings.Setting16 = (pnlPersonTouchpoints.Height != HeaderLabelHeight).ToString();
                        mclsFormSettings.Setting17 = (pnlPersonOther.Height != HeaderLabelHeight).ToString();

                        // Settings 20 to 23 record the window's left, top, width and height in
                        // that order.
                        mclsFormSettings.Setting20 = this.Left.ToString();
                        mclsFormSettings.Setting21 = this.Top.ToString();
                        mclsFormSettings.Setting22 = this.Width.ToString();
                        mclsFormSettings.Setting23 = this.Height.ToString();

                        // DB_Update writes all of these under the settings object's own module,
                        // form and user IDs, using the connection opened above.
                        mclsFormSettings.DB_Update(conn, mclsFormSettings.ModuleID, mclsFormSettings.FormID, mclsFormSettings.UserID, null);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Raises FormHasClosed with this form as sender after the close completes. Any exception
        /// from a subscriber goes to ProcessError.
        /// </summary>
        private void frmM_PersonHouseholdEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            try {
            if (FormHasClosed != null) { FormHasClosed(this, new EventArgs()); }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Returns true only when a full address is required, at least one street line is
        /// non-blank, and city, state and postal code are all non-blank. Passing false always
        /// returns false. For example, only Line2 filled plus city, state and postal gives true,
        /// while a missing postal code gives false.
        /// </summary>
        private bool AddressHasAllNecessaryFields(bool bNeedsToBeFullAddress, Cls_Addresses cls)
        {
            if (bNeedsToBeFullAddress)
            {
                if (!cls.Line1.IsBlankEmptyOrWhiteSpace() || !cls.Line2.IsBlankEmptyOrWhiteSpace() || !cls.Line3.IsBlankEmptyOrWhiteSpace())
                {
                    if (!cls.City.IsBlankEmptyOrWhiteSpace() && !cls.State.IsBlankEmptyOrWhiteSpace() && !cls.PostalCode.IsBlankEmptyOrWhiteSpace())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Switches the person address panel to the address for the checked radio button. It does
        /// nothing while DataLoading is true.
        /// </summary>
        private void ClickOnPersonAddressRadioButtons()
        {
            try
            {
                if (!DataLoading)
                {
                    // Raising the flag first stops the field updates below from calling
                    // ChangesMade or AlterFormLabels. It is lowered again after LoadAddressFields.
                    SuspendDataResourceFlag = true;
                    // SavePersonAddressObject runs before CurrentAddressDisplayed is changed, so
                    // it runs while the previously displayed address's value is still set.
                    SavePersonAddressObject();
                    // The warning colors and tooltips are cleared up front, so a warning shown for
                    // one address does not carry over to another.
                    lblPersonAddressBeginUseOn.ForeColor = Color.Black;
                    lblPersonAddressEndUseOn.ForeColor = Color.Black;
                    toolTip1.SetToolTip(lblPersonAddressBeginUseOn, string.Empty);
                    toolTip1.SetToolTip(lblPersonAddressEndUseOn, string.Empty);

                    Cls_Addresses cls = new Cls_Addresses();
                    if (rdoPersonAddressAlternate1Address.Checked)
                    {
                        // Alternate addresses are editable and show phones.
                        // CurrentAddressDisplayed takes 1 for alternate 1, 2 for alternate 2, 0
                        // for the household or primary address, and 3 for the mailing address.
                        MakeAddressControlsReadOnly(false);
                        ShowPhones(true, true);
                        cls = clsAlternate1Address;
                        CurrentAddressDisplayed = 1;
                        //Highlight missing Begin/End Dates on Person's Away reports
                        if (picPersonAddressPersonAlternate1.Visible && picPersonAddressPersonAlternate1.Tag != null && (int)picPersonAddressPersonAlternate1.Tag == 2)
                        {
                            // Date checks are skipped when IsFullAddressClearedIncludePhones
                            // reports the address as cleared.
                            if ( !IsFullAddressClearedIncludePhones(clsAlternate1Address))
                            {
                                // The checks run in order: both dates missing, then begin missing,
                                // then end missing, then begin after end. Only the first failing
                                // case is reported.
                                if (!clsAlternate1Address.BeginDate.HasValue && !clsAlternate1Address.EndDate.HasValue)
                                {
                                    toolTip1.SetToolTip(lblPersonAddressBeginUseOn, "The Person Away 1 address is missing both a \"Begin use on\" and an \"End use on\" date.");
                                    toolTip1.SetToolTip(lblPersonAddressEndUseOn, "The Person Away 1 address is missing both a \"Begin use on\" and an \"End use on\" date.");
                                    lblPersonAddressBeginUseOn.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                    lblPersonAddressEndUseOn.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                }
                                else if (!clsAlternate1Address.BeginDate.HasValue)
                                {
                                    toolTip1.SetToolTip(lblPersonAddressBeginUseOn, "The Person Away 1 address is missing a \"Begin use on\" date.");
                                    lblPersonAddressBeginUseOn.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                }
                                else if (!clsAlternate1Address.EndDate.HasValue)
                                {
                                    toolTip1.SetToolTip(lblPersonAddressEndUseOn, "The Person Away 1 address is missing an \"End use on\" date.");
                                    lblPersonAddressEndUseOn.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                }
                                else if (!this.BeginDateIsBeforeEndDate(clsAlternate1Address.BeginDate, clsAlternate1Address.EndDate, true))
                                {
                                    toolTip1.SetToolTip(lblPersonAddressBeginUseOn, "The \"Begin use on\" date cannot be after the \"End use on\" date.");
                                    lblPersonAddressBeginUseOn.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                }
                            }
                        }
                    }
                    else if (rdoPersonAddressAlternate2Address.Checked)
                    {
                        MakeAddressControlsReadOnly(false);
                        ShowPhones(true, true);
                        cls = clsAlternate2Address;
                        CurrentAddressDisplayed = 2;
                        //Highlight missing Begin/End Dates on Person's Away reports
                        if (picPersonAddressPersonAlternate2.Visible && picPersonAddressPersonAlternate2.Tag != null && (int)picPersonAddressPersonAlternate2.Tag == 2)
                        {
                            // Alternate 2 gets the same checks as alternate 1, with "Person Away
                            // 2" in the tooltips.
                            if (!IsFullAddressClearedIncludePhones(clsAlternate2Address) )
                            {
                                if (!clsAlternate2Address.BeginDate.HasValue && !clsAlternate2Address.EndDate.HasValue)
                                {
                                    toolTip1.SetToolTip(lblPersonAddressBeginUseOn, "The Person Away 2 address is missing both a \"Begin use on\" and an \"End use on\" date.");
                                    toolTip1.SetToolTip(lblPersonAddressEndUseOn, "The Person Away 2 address is missing both a \"Begin use on\" and an \"End use on\" date.");
                                    lblPersonAddressBeginUseOn.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                    lblPersonAddressEndUseOn.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                }
                                else if (!clsAlternate2Address.BeginDate.HasValue)
                                {
                                    toolTip1.SetToolTip(lblPersonAddressBeginUseOn, "The Person Away 2 address is missing a \"Begin use on\" date.");
                                    lblPersonAddressBeginUseOn.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                }
                                else if (!clsAlternate2Address.EndDate.HasValue)
                                {
                                    toolTip1.SetToolTip(lblPersonAddressEndUseOn, "The Person Away 2 address is missing an \"End use on\" date.");
                                    lblPersonAddressEndUseOn.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                }
                                else if (!this.BeginDateIsBeforeEndDate(clsAlternate2Address.BeginDate, clsAlternate2Address.EndDate, true))
                                {
                                    toolTip1.SetToolTip(lblPersonAddressBeginUseOn, "The \"Begin use on\" date cannot be after the \"End use on\" date.");
                                    lblPersonAddressBeginUseOn.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                }
                            }
                        }
                    }
                    else if (rdoPersonAddressCurrentHHAddress.Checked)
                    {
                        // The household or primary address is shown read-only on the person form,
                        // with phones.
                        MakeAddressControlsReadOnly(true);
                        ShowPhones(true, true);
                        cls = clsCurrentHHOrPrimaryAddress;
                        CurrentAddressDisplayed = 0;
                    }
                    else
                    {
                        // The mailing address is also read-only. It takes display index 3.
                        MakeAddressControlsReadOnly(true);
                        CurrentAddressDisplayed = 3;
                        cls = clsMailingAddress;
                        ShowPhones(false, true); //You don't need to show the phones for a mailing address
                    }
                    // The chosen address object fills the fields while the suspend flag is still
                    // raised, so loading it does not mark the record as changed.
                    LoadAddressFields(cls);
                    SuspendDataResourceFlag = false;
                }

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
    }
}
