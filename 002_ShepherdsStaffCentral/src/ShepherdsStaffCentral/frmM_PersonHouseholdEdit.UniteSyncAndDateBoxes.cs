/*
 * Event handlers and helpers for the person and household edit form. They decide when household
 * edits must flag every member for a Unite push or web sync, keep mirrored phone and email boxes
 * in step, and turn the birth and church date boxes into values or ticked boxes. They also edit
 * the household's phone choices through pop-up editors that write straight to the database, switch
 * the household type list, work out ages, and add or edit touchpoints. The handlers share the
 * form's clsPerson, clsHousehold and address objects, and several of them return early while
 * SuspendDataResourceFlag is raised during loading. SetUniteAndWebToolsPushRequiredForHousehold
 * gives a meaningful answer only while clsHousehold still holds its loaded values and the stored
 * address rows have not yet been overwritten.
 */
using ShepherdsStaffCentral.Properties;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UserInfo;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TextBox = System.Windows.Forms.TextBox;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        #region Other events used on the form

        /// <summary>
        /// Builds two flags by comparing the form and in-memory address objects against stored
        /// values, then writes them to every member of the household. It uses the caller's
        /// connection and transaction, so its reads see earlier writes in that transaction and its
        /// updates commit or roll back with it. Only a household name change raises the web flag;
        /// every other comparison raises the Unite flag alone.
        /// </summary>
        void SetUniteAndWebToolsPushRequiredForHousehold(OleDbConnection cnn, OleDbTransaction trx)
        {
            // this subroutine will check to see if the household name, email, phone numbers or addresses are changed and if so,
            // it will set the needs to be updated status in the database for the records of every member of the household.

            bool doesUniteNeedToBeUpdatedForHousehold = false;
            // Set only from the household name comparison below, so email, phone and address
            // changes never trigger a web sync here.
            bool doesWebToolsNeedToBeUpdatedForHousehold = false;

            // Each step ORs onto the flag, so once it is true it stays true. The || short-circuit
            // skips the remaining comparisons after that, but the DB_Read calls are separate
            // statements and still run.
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || clsHousehold.HouseholdName != txtHouseholdHouseholdInfoName.Text.TrimSpacesOrNull();
            // The form text goes through TrimSpacesOrNull before being compared with the stored
            // name, in the same way as the Unite check above.
            doesWebToolsNeedToBeUpdatedForHousehold = clsHousehold.HouseholdName != txtHouseholdHouseholdInfoName.Text.TrimSpacesOrNull();

            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || clsHousehold.EmailAddress != txtHouseholdContactEmail.Text.TrimSpacesOrNull();

            // The stored private flag is compared with whether the button's ImageIndex is 8; any
            // other index counts as not private.
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || clsHousehold.EmailAddressIsPrivate != (btnHouseholdContactIsHouseholdEmailPrivate.ImageIndex == 8);

            // One address object is reused for all four comparisons and is read again before each
            // of them.
            Cls_Addresses originalAddress = new Cls_Addresses();

            // Reads the stored alternate address 1 row inside the caller's transaction and
            // compares it with the form's clsAlternate1Address.
            originalAddress.DB_Read(cnn, clsHousehold.AlternateAddress1ID, trx);
            // The phone numbers and their private flags are compared separately below, so a phone
            // edit is caught whatever AreTwoAddressesTheSame itself compares.
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || !AreTwoAddressesTheSame(originalAddress, clsAlternate1Address);

            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone1 != clsAlternate1Address.Phone1;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone2 != clsAlternate1Address.Phone2;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone3 != clsAlternate1Address.Phone3;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone1IsPrivate != clsAlternate1Address.Phone1IsPrivate;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone2IsPrivate != clsAlternate1Address.Phone2IsPrivate;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone3IsPrivate != clsAlternate1Address.Phone3IsPrivate;

            // Same pattern for alternate address 2.
            originalAddress.DB_Read(cnn, clsHousehold.AlternateAddress2ID, trx);
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || !AreTwoAddressesTheSame(originalAddress, clsAlternate2Address);

            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone1 != clsAlternate2Address.Phone1;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone2 != clsAlternate2Address.Phone2;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone3 != clsAlternate2Address.Phone3;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone1IsPrivate != clsAlternate2Address.Phone1IsPrivate;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone2IsPrivate != clsAlternate2Address.Phone2IsPrivate;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone3IsPrivate != clsAlternate2Address.Phone3IsPrivate;

            // Same pattern for the mailing address.
            originalAddress.DB_Read(cnn, clsHousehold.MailingAddressID, trx);
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || !AreTwoAddressesTheSame(originalAddress, clsMailingAddress);

            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone1 != clsMailingAddress.Phone1;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone2 != clsMailingAddress.Phone2;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone3 != clsMailingAddress.Phone3;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone1IsPrivate != clsMailingAddress.Phone1IsPrivate;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone2IsPrivate != clsMailingAddress.Phone2IsPrivate;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone3IsPrivate != clsMailingAddress.Phone3IsPrivate;

            // Same pattern for the primary address, which the form holds in
            // clsCurrentHHOrPrimaryAddress.
            originalAddress.DB_Read(cnn, clsHousehold.PrimaryAddressID, trx);
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || !AreTwoAddressesTheSame(originalAddress, clsCurrentHHOrPrimaryAddress);

            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone1 != clsCurrentHHOrPrimaryAddress.Phone1;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone2 != clsCurrentHHOrPrimaryAddress.Phone2;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone3 != clsCurrentHHOrPrimaryAddress.Phone3;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone1IsPrivate != clsCurrentHHOrPrimaryAddress.Phone1IsPrivate;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone2IsPrivate != clsCurrentHHOrPrimaryAddress.Phone2IsPrivate;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || originalAddress.Phone3IsPrivate != clsCurrentHHOrPrimaryAddress.Phone3IsPrivate;

            // Source 0 covers both the first combo entry (index 0) and no selection (index -1,
            // since -1 > 0 is false). Any later entry gives source 1.
            Byte newPrimaryPhoneSource = (Byte)(cboHouseholdContactPrimaryPhone.SelectedIndex > 0 ? 1 : 0);
            Byte newSecondaryPhoneSource = (Byte)(cboHouseholdContactSecondaryPhone.SelectedIndex > 0 ? 1 : 0);
            // With source 0 the ID is the primary address's AddressID. Otherwise it is the Key of
            // the selected pair, so selecting entry 2 with key 57 gives source 1 and ID 57. The
            // cast only runs when an item is selected.
            int newPrimaryID = newPrimaryPhoneSource == 0 ? clsCurrentHHOrPrimaryAddress.AddressID : ((KeyValuePair<int, string>)cboHouseholdContactPrimaryPhone.SelectedItem).Key;
            int newSecondaryID = newSecondaryPhoneSource == 0 ? clsCurrentHHOrPrimaryAddress.AddressID : ((KeyValuePair<int, string>)cboHouseholdContactSecondaryPhone.SelectedItem).Key;

            // A change of source type or of source ID for either phone counts as a Unite change,
            // even when the phone text itself stays the same.
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || clsHousehold.PrimaryPhoneSource != newPrimaryPhoneSource;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || clsHousehold.SecondaryPhoneSource != newSecondaryPhoneSource;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || clsHousehold.PrimaryPhoneSourceID != newPrimaryID;
            doesUniteNeedToBeUpdatedForHousehold = doesUniteNeedToBeUpdatedForHousehold || clsHousehold.SecondaryPhoneSourceID != newSecondaryID;

            // Member rows are touched only when at least one flag is set, so an unchanged
            // household costs just the reads above.
            if (doesUniteNeedToBeUpdatedForHousehold || doesWebToolsNeedToBeUpdatedForHousehold)
            {
                // it would be easier to just read all records for the current louid, but it could be a very large office,
                // so it is important to just get the person records for this household

                OleDbCommand cmd = new OleDbCommand("SELECT PersonID FROM " + SS_DB.T_People +
                                                    " WHERE HouseID = " + clsHousehold.HouseID.ToString(), cnn, trx);

                // The reader stays open while each member is read and updated on the same
                // connection and transaction.
                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        // Each member is read into its own object, so the form's person object
                        // keeps the person being edited.
                        Cls_Person memberPerson = new Cls_Person();
                        // The first column holds PersonID; it is parsed from its string form.
                        memberPerson.DB_Read(cnn, int.Parse(rdr[0].ToString()), trx);
                        // ORing keeps a push that was already pending; this method can set the
                        // flags but never clears them.
                        memberPerson.SSUnitePushRequired = memberPerson.SSUnitePushRequired ||
                                                        doesUniteNeedToBeUpdatedForHousehold;
                        memberPerson.IsWebSyncRequired = memberPerson.IsWebSyncRequired ||
                                                      doesWebToolsNeedToBeUpdatedForHousehold;

                        // Written inside the caller's transaction, so it is undone if that
                        // transaction rolls back.
                        memberPerson.DB_Update(cnn, memberPerson.PersonID, trx);

                        // The form's own clsPerson is a separate object from this freshly read
                        // copy.
                        if (memberPerson.PersonID == clsPerson.PersonID)
                        {
                            // Copies the flags just written so the form's person carries the same
                            // values; a later save of clsPerson would otherwise write its older
                            // flags back over the row.
                            clsPerson.SSUnitePushRequired = memberPerson.SSUnitePushRequired;
                            clsPerson.IsWebSyncRequired = memberPerson.IsWebSyncRequired;
                        }
                    }
                }
            }
        }        

        /// <summary>
        /// Shared handler for person controls whose edits matter to Unite; it only sets the flag
        /// and never clears it.
        /// </summary>
        protected void UniteSyncRequiredPerson(object sender, EventArgs e)
        {
            clsPerson.SSUnitePushRequired = true;
        }

        /// <summary>
        /// The sync button is shown only while the person is shown in Unite. Toggling the box
        /// either way also marks a Unite push, so hiding a person is pushed too.
        /// </summary>
        private void chkPersonOtherShowChurch360Unite_CheckedChanged(object sender, EventArgs e)
        {
            btnPersonOtherIncludeInNextUniteSync.Visible = chkPersonOtherShowChurch360Unite.Checked;

            clsPerson.ShowInUnite = chkPersonOtherShowChurch360Unite.Checked;
            clsPerson.SSUnitePushRequired = true;
        }
        /// <summary>
        /// Only changes the button's image index to 15; no person field is set here.
        /// </summary>
        private void btnPersonOtherIncludeInNextUniteSync_Click(object sender, EventArgs e)
        {
            btnPersonOtherIncludeInNextUniteSync.ImageIndex = 15;
        }
        /// <summary>
        /// Runs on every keystroke. Text that passes IsBirthDate becomes PersonBirthDate; anything
        /// else clears it to null.
        /// </summary>
        private void dtePersonPersonalInfoBirthDate_DateBox_TextChanged(object sender, EventArgs e)
        {
            if (dtePersonPersonalInfoBirthDate.DateBoxText.IsBirthDate())
            {
                // Counting slashes tells a month/day entry (one slash) from a full date (two).
                int slashCount = 0;
                string checkFormat = dtePersonPersonalInfoBirthDate.DateBoxText;
                for (int i = 0; i < checkFormat.Length; i++)
                {
                    if (checkFormat[i] == '/')
                        slashCount++;
                }
                // Parsed with the current culture. A month/day entry such as "3/14" is given a
                // year by DateTime.Parse.
                DateTime date = DateTime.Parse(dtePersonPersonalInfoBirthDate.DateBoxText);
                // For "3/14" the parsed year is thrown away and the value stored is year 100,
                // month 3, day 14. For "3/14/1980" the parsed date is stored as is.
                if (slashCount == 1)
                {
                    PersonBirthDate = new DateTime(100, date.Month, date.Day);
                }
                else
                {
                    PersonBirthDate = date;
                }
            }
            else
            {
                PersonBirthDate = null;
            }
        }
        /// <summary>
        /// Typing any text into the baptized date ticks the box. Clearing the text never unticks
        /// it, and nothing happens while data is being loaded.
        /// </summary>
        private void dtePersonChurchBaptized_DateBox_TextChanged(object sender, EventArgs e)
        {
            if (SuspendDataResourceFlag)
                return;
            bool isChecked = chkPersonChurchIsBaptized.Checked;

            if (!isChecked)
            {
                if (dtePersonChurchBaptized.DateBoxText.Length > 0)
                    chkPersonChurchIsBaptized.Checked = true;
            }
        }
        /// <summary>
        /// Same rule for user-defined date 1 and its check box.
        /// </summary>
        private void dtePersonChurchUserDefined1_DateBox_TextChanged(object sender, EventArgs e)
        {
            if (SuspendDataResourceFlag)
                return;

            if (!chkPersonChurchIsUserDefined1.Checked)
                if (dtePersonChurchUserDefined1.DateBoxText.Length > 0)
                    chkPersonChurchIsUserDefined1.Checked = true;
        }
        /// <summary>
        /// Same rule for user-defined date 2 and its check box.
        /// </summary>
        private void dtePersonChurchUserDefined2_DateBox_TextChanged(object sender, EventArgs e)
        {
            if (SuspendDataResourceFlag)
                return;

            if (!chkPersonChurchIsUserDefined2.Checked)
                if (dtePersonChurchUserDefined2.DateBoxText.Length > 0)
                    chkPersonChurchIsUserDefined2.Checked = true;
        }
        /// <summary>
        /// Same rule for user-defined date 3 and its check box.
        /// </summary>
        private void dtePersonChurchUserDefined3_DateBox_TextChanged(object sender, EventArgs e)
        {
            if (SuspendDataResourceFlag)
                return;

            if (!chkPersonChurchIsUserDefined3.Checked)
                if (dtePersonChurchUserDefined3.DateBoxText.Length > 0)
                    chkPersonChurchIsUserDefined3.Checked = true;
        }
        /// <summary>
        /// Opens the newest attendance summary for the person, or reports that there is none.
        /// </summary>
        private void btnPersonChurchAttendance_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 marks "none found"; only a row read from the table replaces it.
                int attendanceSummaryID = -1;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // Sorting by Year descending makes the first row read the latest year's
                    // summary.
                    OleDbCommand cmd = new OleDbCommand("SELECT AttendanceSummaryID, Year FROM "
                                                        + SS_DB.T_AttendanceSummary
                                                        + " WHERE PersonID = "
                                                        + this.clsPerson.PersonID.ToString()
                                                        + " ORDER BY Year DESC", cnn);

                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            attendanceSummaryID = int.Parse(rdr[0].ToString());
                        }
                        else
                        {
                            SS_Messaging.DisplayInfoMsg("There are no attendance summaries for this person!", SS_Messaging.Msg_CannotContinue);
                        }
                    }
                }
                // The viewer opens after the connection's using block has closed, so no connection
                // stays open while the modal dialog is up.
                if (attendanceSummaryID > -1)
                {
                    frmA_AttendanceSummaryView frmA_AttendanceSummaryView = new frmA_AttendanceSummaryView(attendanceSummaryID);
                    frmA_AttendanceSummaryView.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                // Restores the default cursor on every path, including after an error.
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// On leaving the box, selects the first item whose text starts with what was typed,
        /// ignoring case. Typing "smi" picks the first of "Smith Household" and "Smithers
        /// Household" in list order. Empty text matches the first item, because every string starts
        /// with "".
        /// </summary>
        private void cboPersonPersonalInfoHouseholdNameSelection_Leave(object sender, EventArgs e)
        {
            bool matchFound = false;
            foreach (KeyValuePair<int, string> kvp in cboPersonPersonalInfoHouseholdNameSelection.Items)
            {
                if (kvp.Value.StartsWith(cboPersonPersonalInfoHouseholdNameSelection.Text, StringComparison.InvariantCultureIgnoreCase))
                {
                    cboPersonPersonalInfoHouseholdNameSelection.SelectedItem = kvp;
                    matchFound = true;
                    break;
                }
            }
            // Nothing matched, so the box falls back to its first item; an empty list is left as
            // it is.
            if (!matchFound && cboPersonPersonalInfoHouseholdNameSelection.Items.Count > 0)
                cboPersonPersonalInfoHouseholdNameSelection.SelectedIndex = 0;
        }
        /// <summary>
        /// Copies the cell phone into a home phone box only when that home phone is marked as a
        /// cell and sourced from this person. Phone 1 is checked first, and the else-if means at
        /// most one box is updated.
        /// </summary>
        protected void MirrorCellPhoneAndHomePhone(object sender, EventArgs e)
        {
            if (PersonHomePhoneNumber1IsCell && clsPerson.PersonID == PersonHomeCellPhone1SourceID)
            {
                txtPersonContactPrimaryPhone.Text = txtPersonContactCellPhone.Text;
            }
            else if (PersonHomePhoneNumber2IsCell && clsPerson.PersonID == PersonHomeCellPhone2SourceID)
            {
                txtPersonContactSecondaryPhone.Text = txtPersonContactCellPhone.Text;
            }
        }
        /// <summary>
        /// Keeps the work-school panel's work phone equal to the contact panel's.
        /// </summary>
        private void txtPersonContactWorkPhone_TextChanged(object sender, EventArgs e)
        {
            txtPersonWorkSchoolWorkPhone.Text = txtPersonContactWorkPhone.Text;
        }
        /// <summary>
        /// Keeps the work-school panel's work email equal to the contact panel's.
        /// </summary>
        private void txtPersonContactWorkEmail_TextChanged(object sender, EventArgs e)
        {
            txtPersonWorkSchoolWorkEmail.Text = txtPersonContactWorkEmail.Text;
        }
        /// <summary>
        /// Edits the work phone description in a pop-up while the rest of the form is dimmed. The
        /// editor is given a 255-character limit.
        /// </summary>
        private void btnPersonContactShowWorkPhoneDescription_Click(object sender, EventArgs e)
        {
            SS_UI.DimAllFormControls(this, true);

            string caption = "Work phone description";
            string descriptionText = clsPerson.WorkPhoneDescription;
            bool changesMade = false;

            // A null description or caption is passed as an empty string.
            using (frmU_PopUpStringEditor frmU_PopUpStringEditor = new frmU_PopUpStringEditor(descriptionText.ToStringOrEmptyStringIfNull(), caption.ToStringOrEmptyStringIfNull(), 255))
            {
                Form child = frmU_PopUpStringEditor;
                Form parent = this;
                SS_UI.CenterFormToParent(in child, in parent);

                frmU_PopUpStringEditor.ShowDialog();
                // ChangesMade is read even when the dialog is cancelled, so it can still raise the
                // form's change notice below.
                changesMade = frmU_PopUpStringEditor.ChangesMade;

                if (frmU_PopUpStringEditor.DialogResult == DialogResult.OK)
                {
                    clsPerson.WorkPhoneDescription = frmU_PopUpStringEditor.FormString;
                    // The icon shows whether the saved description is blank or not.
                    btnPersonContactShowWorkPhoneDescription.Image = clsPerson.WorkPhoneDescription.IsBlankEmptyOrWhiteSpace()
                                                                                    ? Resources.NoNote_16x
                                                                                    : Resources.Note_16x;
                }
            }

            // Controls are undimmed before ChangesMade runs, so that handler sees the form in its
            // normal state.
            SS_UI.DimAllFormControls(this, false);
            if (changesMade)
            {
                ChangesMade(new object(), EventArgs.Empty);
            }
        }
        /// <summary>
        /// Reverse of MirrorCellPhoneAndHomePhone for phone 1. WinForms raises TextChanged only
        /// when the text actually differs, so the two handlers stop after one echo.
        /// </summary>
        private void txtPersonContactPrimaryPhone_TextChanged(object sender, EventArgs e)
        {
            if (PersonHomePhoneNumber1IsCell && clsPerson.PersonID == PersonHomeCellPhone1SourceID)
            {
                txtPersonContactCellPhone.Text = txtPersonContactPrimaryPhone.Text;
            }
        }
        /// <summary>
        /// Reverse mirror for phone 2, under the same rule.
        /// </summary>
        private void txtPersonContactSecondaryPhone_TextChanged(object sender, EventArgs e)
        {
            if (PersonHomePhoneNumber2IsCell && clsPerson.PersonID == PersonHomeCellPhone2SourceID)
            {
                txtPersonContactCellPhone.Text = txtPersonContactSecondaryPhone.Text;
            }
        }
        /// <summary>
        /// While the address panel shows the primary address, the contact panel's "Primary address phone" boxes
        /// follow the phones typed there, since the save writes those boxes over the primary address. Loading
        /// (the flag raised) fills both from the address itself.
        /// </summary>
        private void txtHouseholdAddressPhoneNumber_TextChanged(object sender, EventArgs e)
        {
            // A sender of phone box 1 updates contact phone 1; any other sender updates contact
            // phone 2.
            if (SuspendDataResourceFlag || CurrentAddressDisplayed != (int)AddressChoice.HouseholdAddress) return;
            (sender == txtHouseholdAddressPhoneNumber1 ? txtHouseholdContactPrimaryAddressPhone1 : txtHouseholdContactPrimaryAddressPhone2).Text = ((Control)sender).Text;
        }
        /// <summary>
        /// ShowNoteForm returns a value stored in OtherContactInfo. A result of 0 shows the NoNote
        /// icon and anything else shows the Note icon.
        /// </summary>
        private void btnHouseholdContactOtherContactInfo_Click(object sender, EventArgs e)
        {
            clsHousehold.OtherContactInfo = SS_UI.ShowNoteForm(this, clsHousehold.OtherContactInfo, ref btnHouseholdContactOtherContactInfo, 1, "HouseID", SS_DB.T_Households, clsHousehold.HouseID, "Other contact information", "OtherContactInfo");

            btnHouseholdContactOtherContactInfo.ImageList = image16x16;
            btnHouseholdContactOtherContactInfo.Image = (clsHousehold.OtherContactInfo == 0) ? Resources.NoNote_16x : Resources.Note_16x;
        }
        /// <summary>
        /// Edits the phone chosen in the primary phone combo and saves it straight to the database,
        /// outside the form's own save. Key 0 is primary address phone 1; any other key is the
        /// PersonID whose cell phone is edited.
        /// </summary>
        private void btnHouseholdContactPrimaryPhoneEdit_Click(object sender, EventArgs e)
        {
            try
            {
                KeyValuePair<int, string> selectedCombo = (KeyValuePair<int, string>)cboHouseholdContactPrimaryPhone.SelectedItem;

                if (selectedCombo.Key == 0)
                {
                    // primary home number is selected
                    using (frmU_PopUpPhoneNumberEditor frmU_PopUpPhoneNumberEditor =
                        new frmU_PopUpPhoneNumberEditor("Edit primary address phone 1", clsCurrentHHOrPrimaryAddress.Phone1))
                    {
                        frmU_PopUpPhoneNumberEditor.ShowDialog();

                        // Nothing is written unless the editor closes with OK.
                        if (frmU_PopUpPhoneNumberEditor.DialogResult == DialogResult.OK)
                        {
                            // update all the records
                            clsCurrentHHOrPrimaryAddress.Phone1 = frmU_PopUpPhoneNumberEditor.PhoneNumber;

                            using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                            {
                                cnn.Open();

                                // Saved on its own connection with no transaction, so the change
                                // stays even if the rest of the form is later abandoned.
                                clsCurrentHHOrPrimaryAddress.DB_Update(cnn, clsCurrentHHOrPrimaryAddress.AddressID);

                                // The address panel box is refreshed only while it is showing the
                                // primary address.
                                if (rdoHouseholdAddressPrimary.Checked)
                                {
                                    // if the display is currently showing the primary home address, update the address panel
                                    txtHouseholdAddressPhoneNumber1.Text = clsCurrentHHOrPrimaryAddress.Phone1;
                                }
                            }

                            // If the value is not empty, update the combo
                            if (!clsCurrentHHOrPrimaryAddress.Phone1.IsBlankEmptyOrWhiteSpace())
                            {
                                // KeyValuePair is immutable, so a new pair carrying the same key
                                // and new text replaces the entry at index 0.
                                selectedCombo = (KeyValuePair<int, string>)cboHouseholdContactPrimaryPhone.SelectedItem;

                                KeyValuePair<int, string> updatedItem = new KeyValuePair<int, string>(selectedCombo.Key, clsCurrentHHOrPrimaryAddress.Phone1 + " (Primary address phone 1)");
                                cboHouseholdContactPrimaryPhone.Items[0] = updatedItem;
                            }
                            else
                            {
                                // the phone number is now empty, so set it as such (unless there are other choices)
                                if (cboHouseholdContactPrimaryPhone.Items.Count == 1)
                                {
                                    // With no other choice left, the combo and edit button are
                                    // hidden, and the plain primary address phone box is shown in
                                    // their place.
                                    cboHouseholdContactPrimaryPhone.Visible = false;
                                    btnHouseholdContactPrimaryPhoneEdit.Visible = false;
                                    lblHouseholdContactPrimaryPhone.Text = "Primary address phone 1";
                                    txtHouseholdContactPrimaryAddressPhone1.Visible = true;
                                }
                                else
                                {
                                    selectedCombo = (KeyValuePair<int, string>)cboHouseholdContactPrimaryPhone.SelectedItem;

                                    // Other entries remain, so entry 0 keeps key 0 and its text
                                    // becomes the phone text followed by "(none)".
                                    KeyValuePair<int, string> updatedItem = new KeyValuePair<int, string>(selectedCombo.Key, clsCurrentHHOrPrimaryAddress.Phone1 + "(none)");
                                    cboHouseholdContactPrimaryPhone.Items[0] = updatedItem;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // we will be editing the cell phone
                    Cls_Person iPerson = new Cls_Person();
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        // The selected key is read as a PersonID to load that member.
                        iPerson.DB_Read(cnn, ((KeyValuePair<int, string>)cboHouseholdContactPrimaryPhone.SelectedItem).Key);
                    }

                    // The title adds only an apostrophe after a last name ending in 's': "Jones"
                    // gives "Jones' cell phone" and "Smith" gives "Smith's cell phone". An empty
                    // last name makes the index -1 and throws, and the catch below reports it.
                    using (frmU_PopUpPhoneNumberEditor frmU_PopUpPhoneNumberEditor =
                                           new frmU_PopUpPhoneNumberEditor("Edit " + iPerson.FirstName + " " + iPerson.LastName + (iPerson.LastName[iPerson.LastName.Length - 1] == 's' ? "' cell phone" : "'s cell phone"), iPerson.CellPhone))
                    {
                        frmU_PopUpPhoneNumberEditor.ShowDialog();

                        if (frmU_PopUpPhoneNumberEditor.DialogResult == DialogResult.OK)
                        {
                            iPerson.CellPhone = frmU_PopUpPhoneNumberEditor.PhoneNumber;

                            // update all the records
                            using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                            {
                                cnn.Open();

                                // Saved straight to the person's row on its own connection.
                                iPerson.DB_Update(cnn, iPerson.PersonID);
                            }

                            // If the value is not empty, update the combo
                            if (!iPerson.CellPhone.IsBlankEmptyOrWhiteSpace())
                            {
                                KeyValuePair<int, string> updatedItem = new KeyValuePair<int, string>(((KeyValuePair<int, string>)cboHouseholdContactPrimaryPhone.SelectedItem).Key, iPerson.CellPhone + " (" + iPerson.FirstName + " " + iPerson.LastName + (iPerson.LastName[iPerson.LastName.Length - 1] == 's' ? "' cell" : "'s cell") + ")");
                                // Replaces the selected entry in place with the new number and
                                // label, keeping its key.
                                cboHouseholdContactPrimaryPhone.Items[cboHouseholdContactPrimaryPhone.SelectedIndex] = updatedItem;
                            }
                            else
                            {
                                // the phone number is now empty, so set it as such (unless there are other choices)
                                if (cboHouseholdContactPrimaryPhone.Items.Count == 2)
                                {
                                    if (((KeyValuePair<int, string>)cboHouseholdContactPrimaryPhone.Items[0]).Value == "(none)")
                                    {
                                        cboHouseholdContactPrimaryPhone.Visible = false;
                                        btnHouseholdContactPrimaryPhoneEdit.Visible = false;
                                        lblHouseholdContactPrimaryPhone.Text = "Primary address phone 1";
                                        txtHouseholdContactPrimaryAddressPhone1.Visible = true;
                                    }
                                    else
                                    {
                                        // Otherwise the emptied cell entry is dropped and the
                                        // first entry is selected.
                                        cboHouseholdContactPrimaryPhone.Items.Remove(cboHouseholdContactPrimaryPhone.SelectedItem);
                                        cboHouseholdContactPrimaryPhone.SelectedIndex = 0;
                                    }
                                }
                                else
                                {
                                    // With three or more entries the emptied cell entry is always
                                    // dropped and entry 0 is selected.
                                    cboHouseholdContactPrimaryPhone.Items.Remove(cboHouseholdContactPrimaryPhone.SelectedItem);
                                    cboHouseholdContactPrimaryPhone.SelectedIndex = 0;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a failed cast of SelectedItem when nothing is selected,
                // is passed to the shared error handler.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
        /// <summary>
        /// Same flow as the primary phone editor, applied to the secondary combo and primary
        /// address phone 2.
        /// </summary>
        private void btnHouseholdContactSecondaryPhoneEdit_Click(object sender, EventArgs e)
        {
            try
            {
                KeyValuePair<int, string> selectedCombo = (KeyValuePair<int, string>)cboHouseholdContactSecondaryPhone.SelectedItem;

                if (selectedCombo.Key == 0)
                {
                    // primary home number is selected
                    using (frmU_PopUpPhoneNumberEditor frmU_PopUpPhoneNumberEditor =
                        new frmU_PopUpPhoneNumberEditor("Edit primary address phone 2", clsCurrentHHOrPrimaryAddress.Phone2))
                    {
                        frmU_PopUpPhoneNumberEditor.ShowDialog();

                        if (frmU_PopUpPhoneNumberEditor.DialogResult == DialogResult.OK)
                        {
                            // update all the records
                            clsCurrentHHOrPrimaryAddress.Phone2 = frmU_PopUpPhoneNumberEditor.PhoneNumber;

                            using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                            {
                                cnn.Open();

                                // Saves phone 2 straight to the primary address row, outside any
                                // transaction.
                                clsCurrentHHOrPrimaryAddress.DB_Update(cnn, clsCurrentHHOrPrimaryAddress.AddressID);

                                if (rdoHouseholdAddressPrimary.Checked)
                                {
                                    // if the display is currently showing the primary home address, update the address panel
                                    txtHouseholdAddressPhoneNumber2.Text = clsCurrentHHOrPrimaryAddress.Phone2;
                                }
                            }

                            // If the value is not empty, update the combo
                            if (!clsCurrentHHOrPrimaryAddress.Phone2.IsBlankEmptyOrWhiteSpace())
                            {
                                selectedCombo = (KeyValuePair<int, string>)cboHouseholdContactSecondaryPhone.SelectedItem;

                                KeyValuePair<int, string> updatedItem = new KeyValuePair<int, string>(selectedCombo.Key, clsCurrentHHOrPrimaryAddress.Phone2 + " (Primary address phone 2)");

                                cboHouseholdContactSecondaryPhone.Items[0] = updatedItem;
                            }
                            else
                            {
                                // the phone number is now empty, so set it as such (unless there are other choices)
                                if (cboHouseholdContactSecondaryPhone.Items.Count == 1)
                                {
                                    cboHouseholdContactSecondaryPhone.Visible = false;
                                    btnHouseholdContactSecondaryPhoneEdit.Visible = false;
                                    lblHouseholdContactSecondaryPhone.Text = "Primary address phone 2";
                                    txtHouseholdContactPrimaryAddressPhone2.Visible = true;
                                }
                                else
                                {
                                    selectedCombo = (KeyValuePair<int, string>)cboHouseholdContactSecondaryPhone.SelectedItem;

                                    KeyValuePair<int, string> updatedItem = new KeyValuePair<int, string>(selectedCombo.Key, clsCurrentHHOrPrimaryAddress.Phone2 + "(none)");
                                    // Entry 0 keeps key 0 and its text becomes the phone text
                                    // followed by "(none)".
                                    cboHouseholdContactSecondaryPhone.Items[0] = updatedItem;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // we will be editing the cell phone
                    Cls_Person iPerson = new Cls_Person();
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        iPerson.DB_Read(cnn, ((KeyValuePair<int, string>)cboHouseholdContactSecondaryPhone.SelectedItem).Key);
                    }

                    // Same possessive rule as the primary editor: a trailing 's' gets only an
                    // apostrophe.
                    using (frmU_PopUpPhoneNumberEditor frmU_PopUpPhoneNumberEditor =
                                           new frmU_PopUpPhoneNumberEditor("Edit " + iPerson.FirstName + " " + iPerson.LastName + (iPerson.LastName[iPerson.LastName.Length - 1] == 's' ? "' cell" : "'s cell"), iPerson.CellPhone))
                    {
                        frmU_PopUpPhoneNumberEditor.ShowDialog();

                        if (frmU_PopUpPhoneNumberEditor.DialogResult == DialogResult.OK)
                        {
                            iPerson.CellPhone = frmU_PopUpPhoneNumberEditor.PhoneNumber;

                            // update all the records
                            using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                            {
                                cnn.Open();
                                iPerson.DB_Update(cnn, iPerson.PersonID);
                            }

                            // If the value is not empty, update the combo
                            if (!iPerson.CellPhone.IsBlankEmptyOrWhiteSpace())
                            {
                                KeyValuePair<int, string> updatedItem = new KeyValuePair<int, string>(((KeyValuePair<int, string>)cboHouseholdContactSecondaryPhone.SelectedItem).Key, iPerson.CellPhone + " (" + iPerson.FirstName + " " + iPerson.LastName + (iPerson.LastName[iPerson.LastName.Length - 1] == 's' ? "' cell phone" : "'s cell phone") + ")");
                                cboHouseholdContactSecondaryPhone.Items[cboHouseholdContactSecondaryPhone.SelectedIndex] = updatedItem;
                            }
                            else
                            {
                                // the phone number is now empty, so set it as such (unless there are other choices)
                                if (cboHouseholdContactSecondaryPhone.Items.Count == 2)
                                {
                                    // Two entries with entry 0 reading exactly "(none)" mean no
                                    // usable phone remains, so the combo is swapped for the plain
                                    // phone 2 box.
                                    if (((KeyValuePair<int, string>)cboHouseholdContactSecondaryPhone.Items[0]).Value == "(none)")
                                    {
                                        cboHouseholdContactSecondaryPhone.Visible = false;
                                        btnHouseholdContactSecondaryPhoneEdit.Visible = false;
                                        lblHouseholdContactSecondaryPhone.Text = "Primary address phone 2";
                                        txtHouseholdContactPrimaryAddressPhone2.Visible = true;
                                    }
                                    else
                                    {
                                        cboHouseholdContactSecondaryPhone.Items.Remove(cboHouseholdContactSecondaryPhone.SelectedItem);
                                        cboHouseholdContactSecondaryPhone.SelectedIndex = 0;
                                    }
                                }
                                else
                                {
                                    cboHouseholdContactSecondaryPhone.Items.Remove(cboHouseholdContactSecondaryPhone.SelectedItem);
                                    cboHouseholdContactSecondaryPhone.SelectedIndex = 0;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
        /// <summary>
        /// Fills the type combo from the non-household list when the box is ticked and from the
        /// household list when it is not. The first option is then selected so the type always
        /// matches the list shown.
        /// </summary>
        private void chkHouseholdHouseholdInfoIsNonHousehold_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    if (chkHouseholdHouseholdInfoIsNonHousehold.Checked)
                    {
                        cboHouseholdHouseholdInfoType.ComboID = SS_Combo.M_NonHouseholdType;
                        // The combo must have its ComboID set before it is repopulated, because
                        // the ID decides which list is loaded.
                        cboHouseholdHouseholdInfoType.PopulateComboOptions(cnn);

                        if (cboHouseholdHouseholdInfoType.ComboBoxControl.Items.Count > 0)
                        {
                            cboHouseholdHouseholdInfoType.ComboBoxControl.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        cboHouseholdHouseholdInfoType.ComboID = SS_Combo.M_HouseholdType;
                        cboHouseholdHouseholdInfoType.PopulateComboOptions(cnn);

                        if (cboHouseholdHouseholdInfoType.ComboBoxControl.Items.Count > 0)
                        {
                            cboHouseholdHouseholdInfoType.ComboBoxControl.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// Loads the person whose record ID is on the double-clicked grid row.
        /// </summary>
        private void grdHouseholdPeopleInfo_GridRow_MouseDoubleClicked(object sender, EventArgs e)
        {
            LoadPerson(grdHouseholdPeopleInfo.GetCurrentRowRecordID(), false);
        }
        /// <summary>
        /// Whole years since dt. The year difference is reduced by one when this year's birthday is
        /// still ahead: born in June with today in May, the difference is 24, the birthday has not
        /// come yet, so 23.
        /// </summary>
        int GetAgeFromDate(DateTime dt)
        {
            DateTime today = DateTime.Today;
            int age = today.Year - dt.Year;
            if (dt.Date > today.AddYears(-age)) age--;

            return age;
        }
        /// <summary>
        /// Counts whole days since dt and divides by 30.4375, the average month length (365.25 /
        /// 12), truncating the result. Exactly 365 days gives 11.99, which becomes 11. DateTime.Now
        /// includes the time of day, unlike GetAgeFromDate, which uses Today.
        /// </summary>
        int GetAgeinMonthsFromDate(DateTime dt)
        {
            TimeSpan diff = DateTime.Now.Subtract(dt);
            int daysdiff = diff.Days; int months = (int)(daysdiff / 30.4375);
            return months;
        }
        /// <summary>
        /// Users with none of the three rights only see a message. Others first choose planned or
        /// completed in a type dialog, then add the touchpoint in the editor.
        /// </summary>
        private void PersonTouchpointGridAdd_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                bool isPlannedTP = false;

                if (Cls_UserDetail.IsSysAdmin || Cls_UserDetail.IsMembershipSuper || Cls_UserDetail.HasTouchpointsAccess)
                {
                    // get touchpoint type

                    DialogResult dlgRslt = DialogResult.None;

                    using (frmM_TouchpointSelectTypeV2 frmM_TouchpointSelectTypeV2 = new frmM_TouchpointSelectTypeV2())
                    {
                        frmM_TouchpointSelectTypeV2.ShowDialog(this);
                        isPlannedTP = frmM_TouchpointSelectTypeV2.IsPlannedTP;
                        // The result is captured inside the using block, before the dialog is
                        // disposed.
                        dlgRslt = frmM_TouchpointSelectTypeV2.DialogResult;
                    }
                    if (dlgRslt == DialogResult.OK)
                    {
                        bool dataChanged = false;
                        // The first argument is true for a completed touchpoint and false for a
                        // planned one, and the person's ID is passed as the last argument.
                        using (frmM_TouchpointAddEdit frmM_TouchpointAddEdit = new frmM_TouchpointAddEdit(!isPlannedTP, 0, 9, -1, clsPerson.PersonID))
                        {
                            frmM_TouchpointAddEdit.ShowDialog();
                            dataChanged = frmM_TouchpointAddEdit.DataChangesMade;
                            int parameter = frmM_TouchpointAddEdit.RecordID;
                        }
                        // The touchpoints grid is reloaded only when the editor reports saved
                        // changes.
                        if (dataChanged)
                        {
                            using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                            {
                                cnn.Open();
                                this.LoadPersonTouchpointsGrid(cnn);
                            }
                        }
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to add a touchpoint!", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }

        }
        /// <summary>
        /// Opens the selected grid row for editing, under the same rights check as adding.
        /// </summary>
        private void PersonTouchpointGridEdit_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                if (Cls_UserDetail.IsSysAdmin || Cls_UserDetail.IsMembershipSuper || Cls_UserDetail.HasTouchpointsAccess)
                {
                    bool dataChanged = false;
                    // The first argument is true only when the row's TouchpointStatus cell reads
                    // exactly "Completed". With no current row the access throws, and the catch
                    // below reports it.
                    using (frmM_TouchpointAddEdit frmM_TouchpointAddEdit = new frmM_TouchpointAddEdit(this.grdPersonTouchpoints.DataGridViewControl.CurrentRow.Cells["TouchpointStatus"].Value.ToString() == "Completed", 0, 1, this.grdPersonTouchpoints.GetCurrentRowRecordID(), -1))
                    {
                        frmM_TouchpointAddEdit.ShowDialog();
                        dataChanged = frmM_TouchpointAddEdit.DataChangesMade;
                        int parameter = frmM_TouchpointAddEdit.RecordID;
                    }
                    // The touchpoints grid is reloaded on a new connection only after the editor
                    // reports saved changes.
                    if (dataChanged)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            this.LoadPersonTouchpointsGrid(cnn);
                        }
                    }
                }
                else
                {
                    SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to edit a touchpoint!", SS_Messaging.Msg_CannotContinue);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
        #endregion


    }
}
