/*
 * Opens an address editor for the household's home or mailing address and then redraws the header
 * mailing text, home phone and address radio buttons from the person view. It also keeps a
 * back/forward list of (mode, record id) pairs that reselects nodes in the households tree.
 * Finally, it compares the loaded person, household and address objects with the form controls and
 * stored address rows to set the web sync and Unite push flags. In the home-address path, the
 * household update and both view reads share one connection and transaction, and
 * SuspendDataResourceFlag holds off field validation until the commit. The history methods share
 * HistoryList and CurrentHistoryLocation. Navigation clears RecordHistoryFlag so AddHistory
 * ignores calls made while the tree selection changes.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        /// <summary>
        /// Handles the edit button for whichever household address is shown. When
        /// CurrentAddressDisplayed is 3 it edits clsMailingAddress; any other value edits the
        /// household address held in clsCurrentHHOrPrimaryAddress. After the editor closes it
        /// reloads the address fields and rereads the person view to rebuild the header.
        /// </summary>
        private void btnPersonAddressHomeAddressEdit_Click(object sender, EventArgs e)
        {
            String TmpString = String.Empty;
            String ModeString = String.Empty;
            // Values 0 to 2 reach this branch and work on the household slot in
            // CurrentHomeAddressLoaded; only 3 takes the mailing branch at the bottom.
            if (CurrentAddressDisplayed != 3)  // do not allow mailing address to add new in this window, if not a mailing address then
            {
                // The mode only prefixes the dialog title: an address object with every field and
                // phone cleared gives, for slot 0, "Add household primary address"; anything
                // filled in gives "Edit household primary address".
                ModeString = IsFullAddressClearedIncludePhones(clsCurrentHHOrPrimaryAddress) ? "Add" : "Edit";
                
                // Slot 0 is primary, 1 is away 1 and 2 is away 2; these match the values the view
                // reload later stores back into CurrentHomeAddressLoaded.
                switch (CurrentHomeAddressLoaded)
                {
                    case 0:
                        TmpString = ModeString + " household primary address";
                        break;
                    case 1:
                        TmpString = ModeString + " household away 1 address";
                        break;
                    case 2:
                        TmpString = ModeString + " household away 2 address";
                        break;
                }
                // The editor gets the same clsCurrentHHOrPrimaryAddress instance, the slot index
                // and the current mailing checkbox state. LoadAddressFields below reads that same
                // instance, so the fields show whatever the editor left in it. The using block
                // disposes the dialog after its results are read.
                using (frmU_PopUpAddressEditor frm = new frmU_PopUpAddressEditor(TmpString, clsCurrentHHOrPrimaryAddress, CurrentHomeAddressLoaded, chkPersonAddressUseAsMailingAddress.Checked, clsPerson.PersonID, clsHousehold.HouseID))
                {
                    frm.ShowDialog();
                    // On cancel this branch does nothing further: no reload, no database work and
                    // no validation.
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // we are in edit mode so we don't want the text box validation triggering on e.g. the selection of dates
                        SuspendDataResourceFlag = true;

                        // load current address fields using current address object
                        LoadAddressFields(clsCurrentHHOrPrimaryAddress);

                        // One connection carries the household update and both view reads, so the
                        // reads see the household row as just updated inside the open transaction.
                        using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            // Commit happens only after both reads. If anything throws before
                            // that, the transaction is left uncommitted when the connection is
                            // disposed, and SuspendDataResourceFlag stays set.
                            OleDbTransaction trx = cnn.BeginTransaction();

                            // if mailing field flipped to on, we must update the household primary address and remove the current mailing address
                            // if mailing field flipped to off, this step is treated as if it were simple address edit
                            if (frm.NeedToCreateMailingAddress)
                            {
                                // need to copy current to a separate mailing address
                                Int32 intQAID = clsCurrentHHOrPrimaryAddress.NoteID;   // keep to restore for next list member processed
                                clsCurrentHHOrPrimaryAddress.NoteID = 0;              // we cannot attach notes to more than one physical address entry
                                // DB_Insert returns the new row's id, which becomes the
                                // household's mailing address id. The mailing address is therefore
                                // a separate row from the home address the user edited.
                                clsHousehold.MailingAddressID = clsCurrentHHOrPrimaryAddress.DB_Insert(cnn, true, trx);
                                clsCurrentHHOrPrimaryAddress.NoteID = intQAID;  // restore note id

                                // read current mailing address
                                clsMailingAddress.DB_Read(cnn, clsHousehold.MailingAddressID, trx);
                            }
                            else if (!frm.NeedToCreateMailingAddress && frm.UseAsMailing)
                            {
                                // if clsCurrentHHOrPrimaryAddress.AddressID != frm.AddressID this indicates that we just added a new non mailing address but want to flip mailing - set HH.MailingID = new address
                                clsHousehold.MailingAddressID = frm.AddressID;  // must save this back later
                                // would have old mailing now free up that address no longer in use
                                if (clsMailingAddress.AddressID > 0 && clsCurrentHHOrPrimaryAddress.AddressID != clsMailingAddress.AddressID)
                                {
                                    // The old mailing row is deleted only when it exists (id above
                                    // 0) and is not the same row as the home address. For example,
                                    // with mailing 57 and home 42, row 57 is deleted and the
                                    // household points at frm.AddressID. With mailing and home
                                    // both 42, nothing is deleted.
                                    clsMailingAddress.DB_Delete(cnn, clsMailingAddress.AddressID, trx);
                                    // Resets the in-memory mailing object so it no longer carries
                                    // the deleted row's id or values.
                                    clsMailingAddress.InitializeClassMembers();     // get empty placeholder object in place
                                }
                            }

                            if (CurrentHomeAddressLoaded == 0)  // while displaying primary address save change to current primary address id in household
                            {
                                clsHousehold.PrimaryAddressID = clsCurrentHHOrPrimaryAddress.AddressID;
                            }
                            // Saves whichever of MailingAddressID and PrimaryAddressID changed
                            // above. For away slots only the mailing id can have changed.
                            clsHousehold.DB_Update(cnn, clsHousehold.HouseID, trx);


                            // refresh all 3 addresses in case any phone info changed as well as other data from person view object
                            StringBuilder HomeInfo = new StringBuilder();
                            // select from the new primary record
                            OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + SS_DB.V_PersonRecordSource + " WHERE PersonID = " + clsPerson.PersonID.ToString(), cnn, trx);
                            // First pass over the view: builds the header mailing block and home
                            // phone for this person.
                            using (OleDbDataReader rdr = cmd.ExecuteReader())
                            {
                                while (rdr.Read())
                                {
                                    // The mailing block is shown when the street is non-blank, or
                                    // when city/state/postal holds more than one character after
                                    // trimming. For example, a trimmed value of "," (length 1)
                                    // with a blank street shows "(none)".
                                    if (!rdr["MailingAddress"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() || (!rdr["MailingCityStatePostal"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() && rdr["MailingCityStatePostal"].ToStringOrEmptyStringIfNull().Trim().Length > 1))
                                    {
                                        if (!rdr["Title"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                        {
                                            HomeInfo.Append(rdr["Title"].ToString() + " ");
                                        }
                                        // The block reads Title First Last Suffix on the first
                                        // line, then the street and city/state/postal each on
                                        // their own line when present.
                                        HomeInfo.Append(rdr["FirstName"].ToString() + " ");
                                        HomeInfo.Append(rdr["LastName"].ToString());
                                        if (!rdr["NameSuffix"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                        {
                                            HomeInfo.Append(" " + rdr["NameSuffix"].ToString());
                                        }
                                        if (!rdr["MailingAddress"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                        {
                                            HomeInfo.Append(Environment.NewLine);
                                            HomeInfo.Append(rdr["MailingAddress"].ToStringOrEmptyStringIfNull());
                                        }
                                        if (!rdr["MailingCityStatePostal"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                        {
                                            HomeInfo.Append(Environment.NewLine);
                                            HomeInfo.Append(rdr["MailingCityStatePostal"].ToStringOrEmptyStringIfNull());
                                        }
                                        // HomeInfo is built once outside the loop, so the text
                                        // reflects every row read for this PersonID.
                                        txtPersonHeadMailingAddress.Text = HomeInfo.ToString();
                                    }
                                    else
                                    {
                                        txtPersonHeadMailingAddress.Text = "(none)";
                                    }
                                    // Home phone is refreshed in the same pass, with "(none)"
                                    // passed as the fallback text.
                                    FillHeaderLabelWithReaderValueOrNone(rdr, "HomePhone1", txtPersonHeadHomePhone, "(none)");
                                }
                            }

                            // Reuses cmd, which keeps its connection and transaction. The first
                            // reader's using block has closed it before this second reader opens
                            // on the same connection.
                            cmd.CommandText = "SELECT * FROM " + SS_DB.V_PersonRecordSource + " WHERE PersonID = " + clsPerson.PersonID.ToString();
                            using (OleDbDataReader rdr = cmd.ExecuteReader())
                            {
                                while (rdr.Read())
                                {
                                    //Load Approporiate Header Address based on outcome from last step.
                                    if (rdr.ConvertNullToBool("HouseAlt1IsActive"))
                                    {
                                        // An active household away 1 address takes precedence over
                                        // away 2, and away 2 over the primary. If none applies and
                                        // PrimaryAddressID is blank or 0, the address object and
                                        // CurrentHomeAddressLoaded keep their values.
                                        clsCurrentHHOrPrimaryAddress.DB_Read(cnn, rdr.ConvertToInt32("HouseAlt1AddressID"), trx);
                                        CurrentHomeAddressLoaded = 1;      // 0 = primary, 1 = away1, 2 = away2
                                        LoadAddressFields(clsCurrentHHOrPrimaryAddress);    // call without memberid and notid will not attempt to read HH table
                                    }
                                    else if (rdr.ConvertNullToBool("HouseAlt2IsActive"))
                                    {
                                        clsCurrentHHOrPrimaryAddress.DB_Read(cnn, rdr.ConvertToInt32("HouseAlt2AddressID"), trx);
                                        CurrentHomeAddressLoaded = 2;      // 0 = primary, 1 = away1, 2 = away2
                                        LoadAddressFields(clsCurrentHHOrPrimaryAddress);    // call without memberid and notid will not attempt to read HH table
                                    }
                                    else if (!rdr["PrimaryAddressID"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() && Int32.Parse(rdr["PrimaryAddressID"].ToString()) != 0)
                                    {
                                        // Reached only when PrimaryAddressID is non-blank and
                                        // parses to a non-zero value. A non-numeric value makes
                                        // Int32.Parse throw before this line.
                                        clsCurrentHHOrPrimaryAddress.DB_Read(cnn, rdr.ConvertToInt32("PrimaryAddressID"), trx);
                                        CurrentHomeAddressLoaded = 0;      // 0 = primary, 1 = away1, 2 = away2
                                        LoadAddressFields(clsCurrentHHOrPrimaryAddress);    // call without memberid and notid will not attempt to read HH table
                                    }

                                    // do all the buttons and displays
                                    // place all defaults
                                    rdoPersonAddressAlternate1Address.ForeColor = Color.Black;
                                    // All three radios are reset to black first, so only the one
                                    // chosen below ends up green.
                                    rdoPersonAddressAlternate2Address.ForeColor = Color.Black;
                                    rdoPersonAddressCurrentHHAddress.ForeColor = Color.Black;
                                    // When the editor reports the home address is also the mailing
                                    // address, the separate mailing radio is hidden.
                                    rdoPersonAddressMailingAddress.Visible = !frm.UseAsMailing;
                                    // Kept on the form so the household branch below can set the
                                    // mailing checkbox from it.
                                    PrimaryAddressIsMailing = frm.UseAsMailing;
                                    // get member type 1 = alt1, 2 = alt2
                                    if (rdr.ConvertNullToBool("PersonAlt1IsActive"))
                                    {
                                        // The person's own alternate addresses
                                        // (CurrentAddressDisplayed 1 or 2) take precedence over
                                        // the household address. They show the usage-time panel
                                        // and hide the use-as-mailing checkbox.
                                        CurrentAddressDisplayed = 1;
                                        rdoPersonAddressAlternate1Address.ForeColor = Color.ForestGreen;
                                        rdoPersonAddressAlternate1Address.Checked = true;
                                        pnlPersonAddressUsageTimes.Visible = true;
                                        chkPersonAddressUseAsMailingAddress.Visible = false;
                                        // Called with false here and with true in the household
                                        // cases below.
                                        MakeAddressControlsReadOnly(false);
                                    }
                                    else if (rdr.ConvertNullToBool("PersonAlt2IsActive"))
                                    {
                                        // Same display setup as alternate 1, used only when
                                        // alternate 1 is not active.
                                        CurrentAddressDisplayed = 2;
                                        rdoPersonAddressAlternate2Address.ForeColor = Color.ForestGreen;
                                        rdoPersonAddressAlternate2Address.Checked = true;
                                        pnlPersonAddressUsageTimes.Visible = true;
                                        chkPersonAddressUseAsMailingAddress.Visible = false;
                                        MakeAddressControlsReadOnly(false);
                                    }
                                    else
                                    {
                                        // if newly added populated current primary
                                        if (clsCurrentHHOrPrimaryAddress.AddressID != 0)
                                        {
                                            // The household address is displayed only when the
                                            // reload above left a non-zero address id in the
                                            // shared object.
                                            CurrentAddressDisplayed = 0;
                                            rdoPersonAddressCurrentHHAddress.ForeColor = Color.ForestGreen;

                                            // The checkbox follows the editor's UseAsMailing
                                            // result, stored just above.
                                            chkPersonAddressUseAsMailingAddress.Checked = PrimaryAddressIsMailing;

                                            rdoPersonAddressCurrentHHAddress.Checked = true;
                                            pnlPersonAddressUsageTimes.Visible = false;
                                            chkPersonAddressUseAsMailingAddress.Visible = true;
                                            MakeAddressControlsReadOnly(true);
                                        }
                                        else
                                        {
                                            // loaded a person with no primary id
                                            MakeAddressControlsReadOnly(true);
                                            // With no primary address id, the household radio is
                                            // still selected and the mailing checkbox is ticked.
                                            // The usage panel and checkbox visibility are left as
                                            // they were.
                                            CurrentAddressDisplayed = 0;
                                            rdoPersonAddressCurrentHHAddress.Checked = true;
                                            chkPersonAddressUseAsMailingAddress.Checked = true;
                                        }
                                    }
                                }
                            }
                            // Commits the household update only after both view reads have
                            // finished without throwing; the validation flag is reset after this.
                            trx.Commit();

                            // reset flag once all saves are completed
                            SuspendDataResourceFlag = false;

                            //it is possible that message should be cleared so it will fall  through here when dissimilar.
                            ValidatePersonAddresses(new StringBuilder(), true);
                        }
                    }
                }
            }
            else  // it is the mailing address
            {
                // Same Add/Edit choice as the home branch, applied to the mailing address object.
                ModeString = IsFullAddressClearedIncludePhones(clsMailingAddress) ? "Add" : "Edit";
                TmpString = ModeString + " household mailing address";
                // Slot 3 marks the mailing address. The use-as-mailing argument is true only when
                // the home and mailing objects carry the same address id.
                using (frmU_PopUpAddressEditor frm = new frmU_PopUpAddressEditor(TmpString, clsMailingAddress, 3, clsCurrentHHOrPrimaryAddress.AddressID == clsMailingAddress.AddressID, clsPerson.PersonID, clsHousehold.HouseID))
                {
                    // DialogResult is not checked here, so the fields reload and the header
                    // refreshes after OK and cancel alike.
                    frm.ShowDialog();

                    // we are in edit mode so we don't want the text box validation triggering on e.g. the selection of dates
                    SuspendDataResourceFlag = true;

                    // load current address fields using current address object
                    LoadAddressFields(clsMailingAddress);

                    // reset flag once all saves are completed
                    SuspendDataResourceFlag = false;

                    // This branch makes no household update, so it opens a plain connection
                    // without a transaction and only reads the view.
                    using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        // refresh all 3 addresses in case any phone info changed as well as other data from person view object
                        StringBuilder HomeInfo = new StringBuilder();
                        // select from the new primary record
                        OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + SS_DB.V_PersonRecordSource + " WHERE PersonID = " + clsPerson.PersonID.ToString(), cnn);
                        using (OleDbDataReader rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                // Same display rule as the home branch: a non-blank street, or
                                // city/state/postal longer than one trimmed character.
                                if (!rdr["MailingAddress"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() || (!rdr["MailingCityStatePostal"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() && rdr["MailingCityStatePostal"].ToStringOrEmptyStringIfNull().Trim().Length > 1))
                                {
                                    if (!rdr["Title"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                    {
                                        HomeInfo.Append(rdr["Title"].ToString() + " ");
                                    }
                                    HomeInfo.Append(rdr["FirstName"].ToString() + " ");
                                    HomeInfo.Append(rdr["LastName"].ToString());
                                    if (!rdr["NameSuffix"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                    {
                                        HomeInfo.Append(" " + rdr["NameSuffix"].ToString());
                                    }
                                    if (!rdr["MailingAddress"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                    {
                                        HomeInfo.Append(Environment.NewLine);
                                        HomeInfo.Append(rdr["MailingAddress"].ToStringOrEmptyStringIfNull());
                                    }
                                    if (!rdr["MailingCityStatePostal"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
                                    {
                                        HomeInfo.Append(Environment.NewLine);
                                        HomeInfo.Append(rdr["MailingCityStatePostal"].ToStringOrEmptyStringIfNull());
                                    }
                                    txtPersonHeadMailingAddress.Text = HomeInfo.ToString();
                                }
                                else
                                {
                                    txtPersonHeadMailingAddress.Text = "(none)";
                                }
                                // Home phone is refreshed from the same row, again with "(none)"
                                // as the fallback.
                                FillHeaderLabelWithReaderValueOrNone(rdr, "HomePhone1", txtPersonHeadHomePhone, "(none)");
                            }
                        }

                        //it is possible that message should be cleared so it will fall  through here when dissimilar.
                        ValidatePersonAddresses(new StringBuilder(), true);
                    }
                }
            }
        }

        /// <summary>
        /// Appends a (mode, record id) pair to the navigation history when RecordHistoryFlag is
        /// set. Mode 1 is looked up as a household in the tree; any other mode is looked up as a
        /// person.
        /// </summary>
        private void AddHistory(Int32 intPersonHouseholdMode, Int32 intRecordID)
        {
            try
            {
                if (RecordHistoryFlag)
                {
                    // Once startup loading is done, a new entry after going back discards the
                    // forward entries first. For example, at location 2 of 5 entries (indices 0 to
                    // 4), RemoveRange(3, 2) drops indices 3 and 4. The new entry lands at index 3
                    // and location becomes 3.
                    if (StartUpLoaded)
                    {
                        if (CurrentHistoryLocation != HistoryList.Count - 1)  // new history after scrolling back
                        {
                            HistoryList.RemoveRange((CurrentHistoryLocation + 1), HistoryList.Count - (CurrentHistoryLocation + 1));  // trim history array back down to current position
                            // After trimming there is nothing ahead, so forward is disabled.
                            btnFormHistoryGoForward.Enabled = false;
                        }
                        HistoryList.Add(new KeyValuePair<Int32, Int32>(intPersonHouseholdMode, intRecordID));  // add new history to top of list
                        btnFormHistoryGoBack.Enabled = true;                                                   // activate back arrow
                        // Location moves onto the entry just added, which is now the last index.
                        CurrentHistoryLocation++;
                    }
                    else
                    {
                        // Before StartUpLoaded is set, entries are appended but location stays 0
                        // and the back button is not enabled.
                        HistoryList.Add(new KeyValuePair<Int32, Int32>(intPersonHouseholdMode, intRecordID));  // add new history to top of list
                        CurrentHistoryLocation = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are passed to the shared handler with this class and method name instead
                // of propagating to the caller.
                SS_ErrorHandling.ProcessError(this, ex, "0", (MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().Name), 0, "");
            }

        }

        /// <summary>
        /// Steps one entry back and reselects its tree node. The decrement has no lower bound
        /// check; the back button is disabled when location reaches 0.
        /// </summary>
        private void btnFormHistoryGoBack_Click(Object sender, System.EventArgs e)
        {
            try
            {
                // Going back always leaves at least one entry ahead.
                btnFormHistoryGoForward.Enabled = true;
                CurrentHistoryLocation--;
                if (CurrentHistoryLocation == 0)
                {
                    btnFormHistoryGoBack.Enabled = false;
                }

                // With the flag cleared, AddHistory ignores any call made while the selection
                // changes, so navigating does not rewrite the list.
                // SelectFromTreeViewWithKeyValuePair catches its own exceptions, so the flag is
                // restored afterwards.
                RecordHistoryFlag = false;
                SelectFromTreeViewWithKeyValuePair();
                RecordHistoryFlag = true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", (MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().Name), 0, "");
            }
        }

        /// <summary>
        /// Mirror of the back handler: forward is disabled once location reaches the last index,
        /// HistoryList.Count - 1.
        /// </summary>
        private void btnFormHistoryGoForward_Click(Object sender, System.EventArgs e)
        {
            try
            {
                btnFormHistoryGoBack.Enabled = true;
                CurrentHistoryLocation++;
                if (CurrentHistoryLocation == HistoryList.Count - 1)
                {
                    btnFormHistoryGoForward.Enabled = false;
                }

                // Same suppression as going back, so the reselect does not append a history entry.
                RecordHistoryFlag = false;
                SelectFromTreeViewWithKeyValuePair();
                RecordHistoryFlag = true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", (MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().Name), 0, "");
            }
        }

        /// <summary>
        /// Selects the tree node for the entry at CurrentHistoryLocation. Households are searched
        /// among root nodes only and persons among their direct children only. When no tag matches,
        /// the selection is left unchanged.
        /// </summary>
        private void SelectFromTreeViewWithKeyValuePair()
        {
            try
            {
                KeyValuePair<Int32, Int32> kvp = HistoryList[CurrentHistoryLocation];
                if (kvp.Key == 1)  // search in root nodes for matching household id
                {
                    foreach (TreeNode n in trFormHouseholds.Nodes)
                    {
                        // Tags are cast straight to Int32; a node whose tag is not an Int32
                        // throws, and the catch below reports it.
                        if ((Int32)n.Tag == kvp.Value)
                        {
                            trFormHouseholds.SelectedNode = n;
                            break;
                        }
                    }
                }
                else  // search in child nodes for matching person id
                {
                    // Set on a match so the outer loop stops too; the first matching person node
                    // wins.
                    Boolean blnFound = false;

                    foreach (TreeNode n in trFormHouseholds.Nodes)
                    {
                        foreach (TreeNode c in n.Nodes)
                        {
                            if ((Int32)c.Tag == kvp.Value)
                            {
                                trFormHouseholds.SelectedNode = c;
                                blnFound = true;
                                break;
                            }
                        }
                        if (blnFound)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", (MethodBase.GetCurrentMethod().DeclaringType.Name), (MethodBase.GetCurrentMethod().Name), 0, "");
            }
        }

        /// <summary>
        /// Compares clsPerson and clsHousehold with the current controls to decide whether web sync
        /// and Unite push are needed. Each step ORs onto the existing flag, so a flag already true
        /// stays true. It only detects edits while clsPerson still holds the values loaded before
        /// the user changed the controls.
        /// </summary>
        private void SetUniteAndWebToolsPushRequiredForPerson(OleDbConnection cnn, OleDbTransaction trx)
        {
            // is web push required

            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (((KeyValuePair<Int32, String>)cboPersonPersonalInfoHouseholdNameSelection.SelectedItem).Key != clsPerson.HouseID);
            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (clsPerson.FirstName != txtPersonPersonalInfoFirstName.Text.TrimSpacesOrNull());
            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (clsPerson.MiddleName != txtPersonPersonalInfoMiddleName.Text.TrimSpacesOrNull());
            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (clsPerson.LastName != txtPersonPersonalInfoLastName.Text.TrimSpacesOrNull());
            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (clsPerson.NameSuffix != cboPersonPersonalInfoSuffix.ComboBoxText.TrimSpacesOrNull());
            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (clsPerson.PreferredName != txtPersonPersonalInfoPreferredName.Text.TrimSpacesOrNull());
            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (clsPerson.PriorSurname != txtPersonPersonalInfoMaidenName.Text.TrimSpacesOrNull());

            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (clsPerson.Title != cboPersonPersonalInfoTitle.ComboBoxText.TrimSpacesOrNull());
            // The sequence combo's key is cast to Byte to match HouseholdPosition's type before
            // comparing.
            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (clsPerson.HouseholdPosition != (Byte)((KeyValuePair<Int32, String>)cboPersonPersonalInfoSequence.SelectedItem).Key);  // indicate the sequential order of this person in household, used to help select which person is head
            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (clsPerson.RemovedBy != cboPersonChurchRemovedBy.ComboBoxText.TrimSpacesOrNull());
            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (clsPerson.ChurchSchoolGrade != cboPersonChurchSundaySchoolGrade.ComboBoxText.TrimSpacesOrNull());

            
            // Sex combo index 0, 1 and 2 map to the codes M, F and U. Any other index, such as -1
            // with nothing selected, leaves TmpSex empty for both comparisons below.
            String TmpSex = String.Empty;
            switch (cboPersonPersonalInformationSex.SelectedIndex)
            {
                case 0:
                    TmpSex = "M";
                    break;
                case 1:
                    TmpSex = "F";
                    break;
                case 2:
                    TmpSex = "U";
                    break;
            }
            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (clsPerson.Sex != TmpSex); 

            // Membership is compared with the radio button's checked state, not with text.
            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (clsPerson.IsMember != rdoPersonChurchIsMember.Checked);
            clsPerson.IsWebSyncRequired = clsPerson.IsWebSyncRequired || (clsPerson.ChurchParticipation != cboPersonChurchParticipation.ComboBoxText.TrimSpacesOrNull());  // actually is a business rule flag separate from person flags

            // is unite push required

            // personal info tab
            if (btnPersonOtherIncludeInNextUniteSync.ImageIndex == 15 || clsPerson.SSUnitePushRequired)  // if manually checked to go in unite cycle automatically required - pictures show a tick box is checked OR Unite push already flagged
            {
                clsPerson.SSUnitePushRequired = true;
            }
            else if (chkPersonOtherShowChurch360Unite.Checked)  // otherwise has the visible flag in unite been checked?
            {
                // household name
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (((KeyValuePair<Int32, String>)cboPersonPersonalInfoHouseholdNameSelection.SelectedItem).Key != clsPerson.HouseID);
                // Unite compares household, the name fields, title and sex. Household position,
                // removed-by, grade, membership and participation affect only web sync.
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.FirstName != txtPersonPersonalInfoFirstName.Text.TrimSpacesOrNull());
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.MiddleName != txtPersonPersonalInfoMiddleName.Text.TrimSpacesOrNull());
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.LastName != txtPersonPersonalInfoLastName.Text.TrimSpacesOrNull());
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.NameSuffix != cboPersonPersonalInfoSuffix.ComboBoxText.TrimSpacesOrNull());

                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.PreferredName != txtPersonPersonalInfoPreferredName.Text.TrimSpacesOrNull());
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.PriorSurname != txtPersonPersonalInfoMaidenName.Text.TrimSpacesOrNull());
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.Title != cboPersonPersonalInfoTitle.ComboBoxText.TrimSpacesOrNull());

                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.Sex != TmpSex);
            }
            else
            {
                // Neither manually included nor marked visible, and not already flagged, so
                // nothing is pushed to Unite for this person.
                clsPerson.SSUnitePushRequired = false;
            }

            // contact info tab
            if (btnPersonOtherIncludeInNextUniteSync.ImageIndex == 15 || clsPerson.SSUnitePushRequired)  // if manually checked to go in unite cycle automatically required - pictures show a tick box is checked
            {
                // If the personal-info block already set the flag, this block skips all contact
                // comparisons and the stored address reads.
                clsPerson.SSUnitePushRequired = true;
            }
            else if (chkPersonOtherShowChurch360Unite.Checked)  // otherwise has the visible flag in unite been checked?
            {
                //personal email
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.PersonalEmailAddress != txtPersonContactPersonalEmail.Text.TrimSpacesOrNull());
                // Each privacy flag is compared with whether its button currently shows image
                // index 8.
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.PersonalEmailIsPrivate != (btnPersonContactIsPersonalEmailPrivate.ImageIndex == 8));

                //work email
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.WorkEmailAddress != txtPersonContactWorkEmail.Text.TrimSpacesOrNull());
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.WorkEmailIsPrivate != (btnPersonContactIsWorkEmailPrivate.ImageIndex == 8));

                // household email
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHousehold.EmailAddress != txtPersonContactHouseholdEmail.Text.TrimSpacesOrNull());
                // Household email changes also set the person's Unite flag.
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHousehold.EmailAddressIsPrivate != (btnPersonContactIsHouseholdEmailPrivate.ImageIndex == 8));
                // read each stored address to compare with the address held in memory
                Cls_Addresses clsHH_Address = new Cls_Addresses();

                // cell phone 
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.CellPhone != txtPersonContactCellPhone.Text.TrimSpacesOrNull());
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.CellPhoneIsPrivate != (btnPersonContactIsCellPhonePrivate.ImageIndex == 8));

                // work phone
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.WorkPhone != txtPersonContactWorkPhone.Text.TrimSpacesOrNull());
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsPerson.WorkPhoneIsPrivate != (btnPersonContactIsWorkPhonePrivate.ImageIndex == 8));

                // address push use to copy address to website host for proper unite sync leveraging existing system
                // alt1
                clsHH_Address.DB_Read(cnn, clsPerson.AlternateAddress1ID, trx);
                // clsHH_Address is reused: each DB_Read loads the stored row for an id, which is
                // compared with the in-memory copy the form edits. Database reads happen only when
                // the flag is still false and the Unite visible box is checked.
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || !AreTwoAddressesTheSame(clsHH_Address, clsAlternate1Address);
                // Phone numbers and their privacy flags are compared one by one, apart from the
                // address body checked by AreTwoAddressesTheSame.
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone1 != clsAlternate1Address.Phone1);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone2 != clsAlternate1Address.Phone2);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone3 != clsAlternate1Address.Phone3);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone1IsPrivate != clsAlternate1Address.Phone1IsPrivate);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone2IsPrivate != clsAlternate1Address.Phone2IsPrivate);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone3IsPrivate != clsAlternate1Address.Phone3IsPrivate);

                // alt2
                clsHH_Address.DB_Read(cnn, clsPerson.AlternateAddress2ID, trx);
                // Same comparisons for the person's second alternate address.
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || !AreTwoAddressesTheSame(clsHH_Address, clsAlternate2Address);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone1 != clsAlternate2Address.Phone1);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone2 != clsAlternate2Address.Phone2);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone3 != clsAlternate2Address.Phone3);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone1IsPrivate != clsAlternate2Address.Phone1IsPrivate);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone2IsPrivate != clsAlternate2Address.Phone2IsPrivate);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone3IsPrivate != clsAlternate2Address.Phone3IsPrivate);

                // mailing
                clsHH_Address.DB_Read(cnn, clsHousehold.MailingAddressID, trx);
                // Household mailing address, read by the household's current mailing id.
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || !AreTwoAddressesTheSame(clsHH_Address, clsMailingAddress);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone1 != clsMailingAddress.Phone1);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone2 != clsMailingAddress.Phone2);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone3 != clsMailingAddress.Phone3);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone1IsPrivate != clsMailingAddress.Phone1IsPrivate);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone2IsPrivate != clsMailingAddress.Phone2IsPrivate);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone3IsPrivate != clsMailingAddress.Phone3IsPrivate);

                // primary HH address that is not replaced by either alt 1 or alt 2 should it be switched on
                clsHH_Address.DB_Read(cnn, clsHousehold.PrimaryAddressID, trx);
                // Compares the stored primary row with clsCurrentHHOrPrimaryAddress. That object
                // can hold an away address after the address editor reloads it, so this comparison
                // may cover an away address.
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || !AreTwoAddressesTheSame(clsHH_Address, clsCurrentHHOrPrimaryAddress);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone1 != clsCurrentHHOrPrimaryAddress.Phone1);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone2 != clsCurrentHHOrPrimaryAddress.Phone2);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone3 != clsCurrentHHOrPrimaryAddress.Phone3);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone1IsPrivate != clsCurrentHHOrPrimaryAddress.Phone1IsPrivate);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone2IsPrivate != clsCurrentHHOrPrimaryAddress.Phone2IsPrivate);
                clsPerson.SSUnitePushRequired = clsPerson.SSUnitePushRequired || (clsHH_Address.Phone3IsPrivate != clsCurrentHHOrPrimaryAddress.Phone3IsPrivate);
            }
            else
            {
                // Reached only when the flag is already false and the Unite visible box is
                // unchecked.
                clsPerson.SSUnitePushRequired = false;
            }
        }
    }
}
