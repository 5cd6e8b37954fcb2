/*
 * These are the button and change handlers for the person/household edit form, together with one
 * helper that creates tasks from templates. Most handlers open their own OleDbConnection from the
 * project connection string, do one read or write, and send any exception to
 * SS_ErrorHandling.ProcessError. The form-level state they share includes clsPerson, clsSpouse,
 * clsHousehold, the four address objects and CurrentAddressDisplayed. The DataLoading flag is
 * raised around programmatic control changes so the change handlers skip their checks.
 * GenerateTaskInstancesForActionID works differently: it takes the caller's open connection and
 * transaction, so its inserts belong to whatever transaction the caller commits or rolls back.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI_DataGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : System.Windows.Forms.Form
    {
        /// <summary>
        /// The grid dialog only opens when the register number text box has a non-blank value.
        /// Otherwise an informational message is shown instead. The finally block undims the form
        /// in both cases.
        /// </summary>
        private void btnPersonChurchViewChurchRegister_Click(object sender, EventArgs e)
        {
            // Shows church register entries for the displayed person

            try
            {
                // The number is trimmed first, so a value made only of spaces counts as no
                // register number and goes to the message branch.
                if (txtPersonChurchRegisterNumber.Text.Trim().Length > 0)
                {
                    // Dim form out for the search
                    SS_UI.DimAllFormControls(this, true);
                    // The panel background changes together with the form-wide dimming. The
                    // finally block sets it back to White.
                    pnlPersonChurch.BackColor = Color.WhiteSmoke;
                    Cursor.Current = Cursors.WaitCursor;

                    // Set up columns for church register

                    var objColumns = new List<Cls_DataGridViewColumnDefinition>();

                    // These column definitions describe the layout of the generic grid. Entries
                    // with IsVisible = false are defined for the grid but not shown to the user.
                    var col = new Cls_DataGridViewColumnDefinition() { Name = "RegisterID", HeaderText = "RegisterID", IsVisible = false, DatabaseFieldName = "RecgisterID", DataType = typeof(int) };
                    objColumns.Add(col);
                    // The person ID column is hidden and cannot be filtered. The query below can
                    // return rows for other person IDs, so this value can differ between rows.
                    col = new Cls_DataGridViewColumnDefinition() { Name = "CRPersonID", HeaderText = "Person ID", Width = 110, DatabaseFieldName = "CRPersonID", DataType = typeof(int), IsFilterable = false, IsVisible = false };
                    objColumns.Add(col);
                    // Only the event date and event type columns are filterable. The register
                    // number and the ID columns cannot be filtered.
                    col = new Cls_DataGridViewColumnDefinition() { Name = "PersonRegisterNumber", HeaderText = "Register #", Width = 110, DatabaseFieldName = "PersonRegisterNumber", DataType = typeof(string), IsFilterable = false };
                    objColumns.Add(col);
                    // Because the date column is typed as DateTime, the grid can handle it as a
                    // date rather than as text.
                    col = new Cls_DataGridViewColumnDefinition() { Name = "EventDate", HeaderText = "Date", Width = 95, DatabaseFieldName = "EventDate", DataType = typeof(DateTime), IsFilterable = true };
                    objColumns.Add(col);
                    col = new Cls_DataGridViewColumnDefinition() { Name = "EventType", HeaderText = "Event", Width = 140, DatabaseFieldName = "EventType", DataType = typeof(string), IsFilterable = true };
                    objColumns.Add(col);

                    // The view is matched on this person's ID OR the trimmed register number
                    // passed through SS_DB.QuoteIt. Entries filed under the same register number
                    // therefore appear even when they carry a different CRPersonID. The last
                    // argument sorts by EventDate DESC, so the newest events come first. The using
                    // block disposes the grid form once the dialog closes.
                    using (frmU_GenericGrid formGrid = new frmU_GenericGrid("Church register entries matching " + lblFormHeader.Text, ref objColumns, "SELECT * FROM ChurchRegisterCombined_vw WHERE CRPersonID = " + clsPerson.PersonID.ToString() + " OR PersonRegisterNumber = " + SS_DB.QuoteIt(txtPersonChurchRegisterNumber.Text.Trim()), "EventDate DESC"))
                    {
                        // The dialog is modal and owned by this form, so the form stays dimmed
                        // until the user closes the grid.
                        formGrid.ShowDialog(this);
                    }
                } // we have a register number
                else
                {
                    // This branch only shows a message; no query is run. The finally block still
                    // runs and undims the form, even though it was never dimmed.
                    SS_Messaging.DisplayInfoMsg("This person has no register number assigned (and therefore no way to cross-reference information to the permanent Church Register).", SS_Messaging.Msg_RequiredInfoMissing);
                }
            }
            catch (Exception ex)
            {
                // ProcessError receives this form and the names of the declaring type and method,
                // taken by reflection, so the report shows which handler failed.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                // Restore form application
                SS_UI.DimAllFormControls(this, false);
                // This restore runs after success, after an error and after the no-number branch.
                // It puts the panel back to White whichever way the try block ended.
                pnlPersonChurch.BackColor = Color.White;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The carrier editor runs first, then the cell carrier combo is rebuilt from the database.
        /// The user's current pick is kept if it still exists after the edit.
        /// </summary>
        private void btnPersonContactEditCarriers_Click(object sender, EventArgs e)
        {
            // Shows the phone carrier table editor
            string strSavedCarrierValue = null;

            try
            {
                // The carrier editor is shown without an owner. Disposal happens when the using
                // block ends, after the combo has been rebuilt.
                using (frmM_PhoneCarriers formPhoneCarrier = new frmM_PhoneCarriers())
                {
                    // ShowDialog blocks until the editor closes, so the combo is only refilled
                    // after any carrier edits have finished.
                    formPhoneCarrier.ShowDialog();
                    // The selection is captured as text before Items.Clear, because clearing the
                    // list drops the current selection.
                    strSavedCarrierValue = cboPersonContactCellCarrier.SelectedItem.ToString();
                    // repopulate the combo

                    cboPersonContactCellCarrier.Items.Clear();
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        // "(none)" is always the first item, ahead of the database rows, so index
                        // 0 is the no-carrier choice.
                        cboPersonContactCellCarrier.Items.Add("(none)");
                        // Only DisplayText is read from the combo option table, filtered to
                        // HelpContextID 1000. Rows are added in the order the reader returns them.
                        var cmd = new OleDbCommand("SELECT DisplayText FROM " + SS_DB.T_ComboOption + " WHERE HelpContextID = 1000", cnn);
                        {
                            using (var rdr = cmd.ExecuteReader())
                            {
                                while (rdr.Read())
                                    cboPersonContactCellCarrier.Items.Add(rdr[0].ToString());
                            }
                        }
                    }

                    // Because "(none)" was added above, the list is never empty here. Index 0,
                    // "(none)", becomes the default selection.
                    if (cboPersonContactCellCarrier.Items.Count > 0)
                        cboPersonContactCellCarrier.SelectedIndex = 0;
                    // A saved carrier that is still in the list is selected again. If it was
                    // renamed or deleted in the editor, the combo stays on "(none)".
                    if (cboPersonContactCellCarrier.Items.Contains(strSavedCarrierValue))
                        cboPersonContactCellCarrier.SelectedItem = strSavedCarrierValue;
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported here: opening the editor, reading the old selection, or
                // querying carriers. Depending on where it failed, the combo may be left cleared
                // or only partly filled.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// For each active template (IsInactive = 0) tied to intActionID, one task instance is
        /// inserted, using the caller's connection and transaction. Both objects are created once
        /// and reused for every row, so each row starts by resetting them. Exceptions are reported
        /// and then swallowed. The caller gets no signal of a failure, and any instances inserted
        /// before it stay in trx.
        /// </summary>
        private void GenerateTaskInstancesForActionID(OleDbConnection cnn, int intActionID, OleDbTransaction trx)
        {
            // Generates instances related to the passed ActionID
            Cls_TaskInstance clsTaskInstance = new Cls_TaskInstance();        // Class representing the TaskInstance to be created
            // This template object is only a holder for each row's full template record. It is
            // filled by DB_Read, and the reader row itself only supplies the TemplateID.
            Cls_TaskTemplate clsTaskTemplate = new Cls_TaskTemplate();        // Class with which we can work with existing templates

            try
            {
                // Retrieve the proper tasks associated with the template
                var cmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_TaskTemplate + " WHERE ActionID = " + intActionID.ToString() + " AND IsInactive = 0", cnn, trx);
                // Every command in this method is bound to trx, so template reads and instance
                // inserts see the same transactional view as the caller's other work.
                using (var rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        // Uses the ActionID
                        clsTaskTemplate.InitializeClassMembers();
                        // Resetting both objects for each row keeps values from the previous
                        // template or instance out of the next insert.
                        clsTaskInstance.InitializeClassMembers();
                        // The template is reloaded by its ID through DB_Read rather than read from
                        // the reader's columns. The instance copies its properties from this
                        // reloaded object.
                        clsTaskTemplate.DB_Read(cnn, int.Parse(rdr["TemplateID"].ToString()), trx);
                        clsTaskInstance.TemplateID = int.Parse(rdr["TemplateID"].ToString());
                        clsTaskInstance.ActionID = intActionID;
                        // The start is the current local time, formatted as a string and then
                        // parsed back into a nullable DateTime by ToNullableDateTime.
                        clsTaskInstance.DateStart = (DateTime.Now.ToString()).ToNullableDateTime();
                        // The due date is the start plus the template's DaysToComplete. For
                        // example, with DaysToComplete = 7 and a start at 10:00 on day 1, the due
                        // date is 10:00 on day 8, time of day included. It also goes through the
                        // string round trip.
                        clsTaskInstance.DateDue = System.Convert.ToDateTime(clsTaskInstance.DateStart.Value).AddDays(clsTaskTemplate.DaysToComplete).ToString().ToNullableDateTime();
                        clsTaskInstance.TaskName = clsTaskTemplate.TaskName;
                        clsTaskInstance.TaskDescription = clsTaskTemplate.TaskDescription;
                        clsTaskInstance.TaskCategory = clsTaskTemplate.TaskCategory;
                        clsTaskInstance.Responsibility1 = clsTaskTemplate.Responsibility1;
                        clsTaskInstance.Responsibility2 = clsTaskTemplate.Responsibility2;
                        clsTaskInstance.Responsibility3 = clsTaskTemplate.Responsibility3;
                        // RecordID 0 and the two false flags are set explicitly rather than left
                        // to the reset, per the existing note, so every generated instance starts
                        // unlinked, public and open.
                        clsTaskInstance.RecordID = 0;      // This is not intuitive, so we have to force correct initialization
                        clsTaskInstance.IsPrivate = false; // This is not intuitive, so we have to force correct initialization
                        clsTaskInstance.IsCompleted = false; // This is not intuitive, so we have to force correct initialization
                        // Each of the fifty step fields is copied one by one from the template, in
                        // the same order, Step1 through Step50.
                        clsTaskInstance.Step1 = clsTaskTemplate.Step1;
                        clsTaskInstance.Step2 = clsTaskTemplate.Step2;
                        clsTaskInstance.Step3 = clsTaskTemplate.Step3;
                        clsTaskInstance.Step4 = clsTaskTemplate.Step4;
                        clsTaskInstance.Step5 = clsTaskTemplate.Step5;
                        clsTaskInstance.Step6 = clsTaskTemplate.Step6;
                        clsTaskInstance.Step7 = clsTaskTemplate.Step7;
                        clsTaskInstance.Step8 = clsTaskTemplate.Step8;
                        clsTaskInstance.Step9 = clsTaskTemplate.Step9;
                        clsTaskInstance.Step10 = clsTaskTemplate.Step10;
                        clsTaskInstance.Step11 = clsTaskTemplate.Step11;
                        clsTaskInstance.Step12 = clsTaskTemplate.Step12;
                        clsTaskInstance.Step13 = clsTaskTemplate.Step13;
                        clsTaskInstance.Step14 = clsTaskTemplate.Step14;
                        clsTaskInstance.Step15 = clsTaskTemplate.Step15;
                        clsTaskInstance.Step16 = clsTaskTemplate.Step16;
                        clsTaskInstance.Step17 = clsTaskTemplate.Step17;
                        clsTaskInstance.Step18 = clsTaskTemplate.Step18;
                        clsTaskInstance.Step19 = clsTaskTemplate.Step19;
                        clsTaskInstance.Step20 = clsTaskTemplate.Step20;
                        clsTaskInstance.Step21 = clsTaskTemplate.Step21;
                        clsTaskInstance.Step22 = clsTaskTemplate.Step22;
                        clsTaskInstance.Step23 = clsTaskTemplate.Step23;
                        clsTaskInstance.Step24 = clsTaskTemplate.Step24;
                        clsTaskInstance.Step25 = clsTaskTemplate.Step25;
                        clsTaskInstance.Step26 = clsTaskTemplate.Step26;
                        clsTaskInstance.Step27 = clsTaskTemplate.Step27;
                        clsTaskInstance.Step28 = clsTaskTemplate.Step28;
                        clsTaskInstance.Step29 = clsTaskTemplate.Step29;
                        clsTaskInstance.Step30 = clsTaskTemplate.Step30;
                        clsTaskInstance.Step31 = clsTaskTemplate.Step31;
                        clsTaskInstance.Step32 = clsTaskTemplate.Step32;
                        clsTaskInstance.Step33 = clsTaskTemplate.Step33;
                        clsTaskInstance.Step34 = clsTaskTemplate.Step34;
                        clsTaskInstance.Step35 = clsTaskTemplate.Step35;
                        clsTaskInstance.Step36 = clsTaskTemplate.Step36;
                        clsTaskInstance.Step37 = clsTaskTemplate.Step37;
                        clsTaskInstance.Step38 = clsTaskTemplate.Step38;
                        clsTaskInstance.Step39 = clsTaskTemplate.Step39;
                        clsTaskInstance.Step40 = clsTaskTemplate.Step40;
                        clsTaskInstance.Step41 = clsTaskTemplate.Step41;
                        clsTaskInstance.Step42 = clsTaskTemplate.Step42;
                        clsTaskInstance.Step43 = clsTaskTemplate.Step43;
                        clsTaskInstance.Step44 = clsTaskTemplate.Step44;
                        clsTaskInstance.Step45 = clsTaskTemplate.Step45;
                        clsTaskInstance.Step46 = clsTaskTemplate.Step46;
                        clsTaskInstance.Step47 = clsTaskTemplate.Step47;
                        clsTaskInstance.Step48 = clsTaskTemplate.Step48;
                        clsTaskInstance.Step49 = clsTaskTemplate.Step49;
                        clsTaskInstance.Step50 = clsTaskTemplate.Step50;
                        // Save the instance to the DB
                        clsTaskInstance.DB_Insert(cnn, trx);
                        // The flag is set after each successful insert and never cleared here.
                        // Once any task has been created it stays true, even if a later row fails.
                        TaskByEventAdded = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reporting the error here instead of rethrowing means the caller's transaction
                // logic never sees this exception.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Every phone number linked to the household's HouseID is shown in a modal grid, with the
        /// same dimming and finally-based restore as the church register view.
        /// </summary>
        private void btnHouseholdContactAllPhoneNumbers_Click(object sender, EventArgs e)
        {
            // Shows all phone numbers and types in a generic grid, including whose number it is

            try
            {
                // Dim form out for the search
                SS_UI.DimAllFormControls(this, true);
                pnlHouseholdContact.BackColor = Color.WhiteSmoke;
                Cursor.Current = Cursors.WaitCursor;

                // Set up columns for phone numbers

                var objColumns = new List<Cls_DataGridViewColumnDefinition>();
                // The household and person IDs are hidden columns. The visible columns start at
                // the number.
                var col = new Cls_DataGridViewColumnDefinition() { Name = "HouseID", HeaderText = "HouseID", IsVisible = false, DatabaseFieldName = "HouseID", DataType = typeof(int) };
                objColumns.Add(col);
                col = new Cls_DataGridViewColumnDefinition() { Name = "PersonID", HeaderText = "PersonID", IsVisible = false, DatabaseFieldName = "PersonID", DataType = typeof(int) };
                objColumns.Add(col);
                col = new Cls_DataGridViewColumnDefinition() { Name = "PhNumber", HeaderText = "Number", Width = 140, DatabaseFieldName = "PhNumber", DataType = typeof(string), IsFilterable = true };
                objColumns.Add(col);
                // The private flag is typed as bool and is not marked filterable, unlike the text
                // columns around it.
                col = new Cls_DataGridViewColumnDefinition() { Name = "IsPrivate", HeaderText = "Private?", Width = 80, IsVisible = true, DatabaseFieldName = "IsPrivate", DataType = typeof(bool) };
                objColumns.Add(col);
                col = new Cls_DataGridViewColumnDefinition() { Name = "PhType", HeaderText = "Type", Width = 110, DatabaseFieldName = "PhType", DataType = typeof(string), IsFilterable = true };
                objColumns.Add(col);
                // "Whose?" shows PersonName from the view, which tells the user which household
                // member owns each number.
                col = new Cls_DataGridViewColumnDefinition() { Name = "PersonName", HeaderText = "Whose?", Width = 140, DatabaseFieldName = "PersonName", DataType = typeof(string), IsFilterable = true };
                objColumns.Add(col);
                col = new Cls_DataGridViewColumnDefinition() { Name = "PhDesc", HeaderText = "Description", Width = 400, DatabaseFieldName = "PhDesc", DataType = typeof(string), IsFilterable = true };
                objColumns.Add(col);

                // Rows are filtered by clsHousehold.HouseID and sorted first by the view's
                // SortOrder, then by number, both ascending.
                using (frmU_GenericGrid formGrid = new frmU_GenericGrid("Phone numbers for " + lblFormHeader.Text, ref objColumns, "SELECT * FROM AllPhoneNumbersSource_vw WHERE HouseID = " + clsHousehold.HouseID.ToString(), "SortOrder ASC, PhNumber ASC"))
                {
                    formGrid.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                // Restore form application
                SS_UI.DimAllFormControls(this, false);
                // Only pnlHouseholdContact is recoloured. The person panels are untouched by this
                // handler.
                pnlHouseholdContact.BackColor = Color.White;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// When the sex chosen for this person equals the spouse's stored sex, and either person is
        /// a member, the user is asked to confirm. If they decline, the combo is set back to
        /// clsPerson.Sex.
        /// </summary>
        private void cboPersonPersonalInformationSex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ensures that the sex of the chosen person does not conflict with the sex of the spouse)

            try
            {
                // While DataLoading is true, changes come from code (loading, or the revert
                // below), so the check is skipped.
                if (!DataLoading)
                {
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        // The spouse is reloaded from the database on every user change, using
                        // GetSpouseID for this person's HouseID. It does not rely on a cached
                        // value.
                        clsSpouse.DB_Read(cnn, clsPerson.GetSpouseID(cnn, clsPerson.HouseID), null);
                    }
                    // Only the first character of the combo text is compared with the spouse's Sex
                    // code. For example, text beginning with "M" matches a stored "M".
                    if (cboPersonPersonalInformationSex.Text.Substring(0, 1) == clsSpouse.Sex)
                    {
                        // The membership test uses this form's unsaved radio state for the person,
                        // together with the spouse's stored IsMember.
                        if (rdoPersonChurchIsMember.Checked || clsSpouse.IsMember) // both people are members
                        {                                                           // for marriage purposes, common sense needs to rule
                            // Button2 is the default button, so pressing Enter on the prompt
                            // counts as declining and the change is undone.
                            if (!SS_Messaging.DisplaySanityCheckMsg(SS_Messaging.MsgText_PersonValidation_Marriage2, "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                // the user needs to undo the change
                                DataLoading = true;
                                // The revert is based on the saved clsPerson.Sex, not on the
                                // previous combo index: "M" maps to 0, "F" to 1, and any other
                                // value to 3.
                                if (clsPerson.Sex == "M")
                                    cboPersonPersonalInformationSex.SelectedIndex = 0;
                                else if (clsPerson.Sex == "F")
                                    cboPersonPersonalInformationSex.SelectedIndex = 1;
                                else
                                    cboPersonPersonalInformationSex.SelectedIndex = 3;
                                // DataLoading is cleared once the revert is done, so later user
                                // changes are checked again.
                                DataLoading = false;
                            }
                        }  // member check
                    }  // same-sex check
                }  // we are not loading data from the DB)
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// This handler mirrors the sex check, but from the membership side. It acts only when the
        /// member option becomes checked, because unchecking it cannot create the conflict.
        /// </summary>
        private void rdoPersonChurchIsMember_CheckedChanged(object sender, EventArgs e)
        {
            // ensures that the member status does not conflict with the sex of the spouse

            try
            {
                if (!DataLoading)
                {
                    // Within this branch the member option is already checked, so the membership
                    // test below is always true. The prompt therefore appears whenever the two
                    // sexes match.
                    if (rdoPersonChurchIsMember.Checked)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            // As in the sex handler, the spouse record is read fresh from the
                            // database before the comparison.
                            clsSpouse.DB_Read(cnn, clsPerson.GetSpouseID(cnn, clsPerson.HouseID), null);
                        }
                        if (cboPersonPersonalInformationSex.Text.Substring(0, 1) == clsSpouse.Sex)
                        {
                            if (rdoPersonChurchIsMember.Checked || clsSpouse.IsMember) // both people are members
                            {                                                           // for marriage purposes, common sense needs to rule
                                if (!SS_Messaging.DisplaySanityCheckMsg(SS_Messaging.MsgText_PersonValidation_Marriage2, "Are you sure...?", MessageBoxDefaultButton.Button2))
                                {
                                    // the user needs to undo the change
                                    DataLoading = true;
                                    // The revert checks the non-member option, while DataLoading
                                    // is raised so that any CheckedChanged it triggers skips the
                                    // check.
                                    rdoPersonChurchIsNonMember.Checked = true;
                                    DataLoading = false;
                                }
                            }  // member check
                        }  // same-sex check
                    } // this is a change that we need to check
                }  // we are not loading data from the DB)
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        private void chkHouseholdMailingReceivesNewsletter_CheckedChanged(object sender, EventArgs e)
        {
            // The newsletter method combo is shown exactly when the receives-newsletter box is
            // checked, and hidden otherwise.
            cboHouseholdMailingNewsletterMethod.Visible = chkHouseholdMailingReceivesNewsletter.Checked;
        }

        /// <summary>
        /// The attachment dialog is opened for the person's ID in mode 0 and the household's ID in
        /// any other mode. The mode itself is passed along too. This handler has no try/catch.
        /// </summary>
        private void btnFormAttachment_Click(object sender, EventArgs e)
        {
            // Shows attachments associated with the person (mode 0) or household (mode 1).
            using (frmM_PersonHouseholdAttachments formPersonHouseholdAttachments = new frmM_PersonHouseholdAttachments(lblFormHeader.Text, (PersonHouseholdMode == 0) ? clsPerson.PersonID : clsHousehold.HouseID, PersonHouseholdMode))
            {
                formPersonHouseholdAttachments.ShowDialog();
                // After the dialog closes, the button icon is refreshed from the dialog's
                // attachment count: a count of 0 shows the plain attach icon, and anything else
                // shows the attachments-present icon.
                btnFormAttachment.Image = (formPersonHouseholdAttachments.NumberOfAttachments == 0) ? Properties.Resources.Attach_16x : Properties.Resources.AttachPresent_16x;
            }
        }

        /// <summary>
        /// The delivery point is cleared on whichever address is on view, that record is saved, and
        /// then the person-side delivery point controls are hidden.
        /// </summary>
        private void btnPersonAddressDeleteDPCode_Click(object sender, EventArgs e)
        {
            // Deletes the delivery point on view that is currently displayed. (Only callable with appropriate perms)

            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // CurrentAddressDisplayed selects the record: 0 is the current household or
                    // primary address, 1 and 2 are the alternates, and any other value falls
                    // through to the mailing address.
                    if (CurrentAddressDisplayed == 0)
                    {
                        // DeliveryPoint is set to null in memory first, so the DB_Update on the
                        // next line writes it out for this AddressID.
                        clsCurrentHHOrPrimaryAddress.DeliveryPoint = null;
                        clsCurrentHHOrPrimaryAddress.DB_Update(cnn, clsCurrentHHOrPrimaryAddress.AddressID);
                    }
                    else if (CurrentAddressDisplayed == 1)
                    {
                        clsAlternate1Address.DeliveryPoint = null;
                        clsAlternate1Address.DB_Update(cnn, clsAlternate1Address.AddressID);
                    }
                    else if (CurrentAddressDisplayed == 2)
                    {
                        clsAlternate2Address.DeliveryPoint = null;
                        clsAlternate2Address.DB_Update(cnn, clsAlternate2Address.AddressID);
                    }
                    else
                    {
                        clsMailingAddress.DeliveryPoint = null;
                        clsMailingAddress.DB_Update(cnn, clsMailingAddress.AddressID);
                    }
                }
                // The controls are hidden only after the update succeeds. On an exception, these
                // lines are skipped and the button stays visible.
                btnPersonAddressDeleteDPCode.Visible = false;
                lblPersonAddressDeliveryPoint.Visible = false;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// The logic matches the person-side handler, including the CurrentAddressDisplayed
        /// mapping. Only the household button and label are hidden afterwards.
        /// </summary>
        private void btnHouseholdAddressDeleteDPCode_Click(object sender, EventArgs e)
        {
            // Deletes the delivery point on view that is currently displayed. (Only callable with appropriate perms)
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // The same 0/1/2/other mapping picks the address record, with the mailing
                    // address used for any value other than 0, 1 or 2.
                    if (CurrentAddressDisplayed == 0)
                    {
                        clsCurrentHHOrPrimaryAddress.DeliveryPoint = null;
                        clsCurrentHHOrPrimaryAddress.DB_Update(cnn, clsCurrentHHOrPrimaryAddress.AddressID);
                    }
                    else if (CurrentAddressDisplayed == 1)
                    {
                        clsAlternate1Address.DeliveryPoint = null;
                        clsAlternate1Address.DB_Update(cnn, clsAlternate1Address.AddressID);
                    }
                    else if (CurrentAddressDisplayed == 2)
                    {
                        clsAlternate2Address.DeliveryPoint = null;
                        clsAlternate2Address.DB_Update(cnn, clsAlternate2Address.AddressID);
                    }
                    else
                    {
                        clsMailingAddress.DeliveryPoint = null;
                        clsMailingAddress.DB_Update(cnn, clsMailingAddress.AddressID);
                    }
                }
                // As on the person side, hiding happens only after a successful update, so a
                // failed save leaves the delete button available.
                btnHouseholdAddressDeleteDPCode.Visible = false;
                lblHouseholdAddressDeliveryPoint.Visible = false;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// This is the standard WinForms dispose pattern for the form and its designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only during explicit disposal (disposing true),
            // and only when the designer created it.
            if (disposing && components != null)
                components.Dispose();
            // The base Form dispose always runs, whether or not components existed, so the form's
            // own resources are released.
            base.Dispose(disposing);
        }
    }
}
