/*
 * Writes the household edit form back to the database inside one OleDb transaction. It flags push
 * requirements, may generate address-change tasks, copies the form's controls into clsHousehold,
 * and then reconciles the two alternate addresses, the primary address and the mailing address by
 * inserting, updating or deleting each record. The household row is updated last and the
 * transaction is committed. After that it raises NewTask_Created when a task was added, writes an
 * audit entry, marks the form unchanged and reloads the data and tree view. On an exception the
 * uncommitted work is rolled back, the error is reported with the stage reached, and the method
 * returns false.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        #region ************   Core Data Routines ***********************************
        //HOUSEHOLD EDIT
        private bool SaveHouseholdData(OleDbConnection cnn)
        {
            // CodeLocationMarker
            int theCode = 10;
            // Starts as null so the catch block skips the rollback if BeginTransaction itself
            // fails. It is set back to null after the commit, so a failure in the audit or reload
            // steps does not try to roll back work that is already committed.
            OleDbTransaction cmdTransaction = null;
            try
            {
                //Are there any special update issues?
                cmdTransaction = cnn.BeginTransaction();
                // Runs inside the transaction, so whatever it writes is rolled back together with
                // the rest of the save.
                SetUniteAndWebToolsPushRequiredForHousehold(cnn, cmdTransaction);
                if (HomeHouseholdAddressChanged)
                {
                    HomeHouseholdAddressChanged = false;
                    // Tasks for action 1022 are generated in the same transaction. The flag is
                    // cleared first, so they are only generated once per address change.
                    GenerateTaskInstancesForActionID(cnn, 1022, cmdTransaction);
                }

                // theCode marks the stage reached and is passed to the error handler, so a
                // reported failure can be placed within the save.
                theCode = 20;
                //InfoHouseholdInfo_tabpage
                clsHousehold.HouseholdName = txtHouseholdHouseholdInfoName.Text.TrimSpacesOrNull();
                clsHousehold.HouseholdType = cboHouseholdHouseholdInfoType.ComboBoxText.TrimSpacesOrNull();
                // A checked non-household box stores IDType 1; unchecked stores 0.
                clsHousehold.IDType = chkHouseholdHouseholdInfoIsNonHousehold.Checked ? (byte)1 : (byte)0;
                clsHousehold.PersonAssigned = cboHouseholdHouseholdInfoPersonAssigned.ComboBoxText.TrimSpacesOrNull();
                clsHousehold.MinistryGroup = cboHouseholdHouseholdInfoMinistryGroup.ComboBoxText.TrimSpacesOrNull();

                theCode = 30;
                // Address Tab Page
                if (clsAlternate1Address.AddressID != 0)
                {
                    // An existing record that is now fully blank (phones included) is deleted, and
                    // its ID is reset to 0 so the household no longer points at it. Otherwise the
                    // record is updated.
                    if (IsFullAddressClearedIncludePhones(clsAlternate1Address))
                    {
                        clsAlternate1Address.DB_Delete(cnn, clsAlternate1Address.AddressID, cmdTransaction);
                        clsAlternate1Address.AddressID = 0;
                    }
                    else
                    {
                        clsAlternate1Address.DB_Update(cnn, clsAlternate1Address.AddressID, cmdTransaction);
                    }
                }
                else
                {
                    // A new address row is inserted only when some field has content. The
                    // household then takes whatever AddressID the object holds afterwards, so a
                    // deleted or never-inserted address yields 0.
                    if (!IsFullAddressClearedIncludePhones(clsAlternate1Address))
                    {
                        clsAlternate1Address.DB_Insert(cnn, true, cmdTransaction);
                    }
                }
                clsHousehold.AlternateAddress1ID = clsAlternate1Address.AddressID;

                // Second alternate address follows the same delete, update or insert rule as the
                // first.
                if (clsAlternate2Address.AddressID != 0)
                {
                    if (IsFullAddressClearedIncludePhones(clsAlternate2Address))
                    {
                        clsAlternate2Address.DB_Delete(cnn, clsAlternate2Address.AddressID, cmdTransaction);
                        clsAlternate2Address.AddressID = 0;
                    }
                    else
                    {
                        clsAlternate2Address.DB_Update(cnn, clsAlternate2Address.AddressID, cmdTransaction);
                    }
                }
                else
                {
                    if (!IsFullAddressClearedIncludePhones(clsAlternate2Address))
                    {
                        clsAlternate2Address.DB_Insert(cnn, true, cmdTransaction);
                    }
                }
                clsHousehold.AlternateAddress2ID = clsAlternate2Address.AddressID;

                // Primary address follows the same rule; its resulting ID is also used below for
                // the mailing address and the phone sources.
                if (clsCurrentHHOrPrimaryAddress.AddressID != 0)
                {
                    if (IsFullAddressClearedIncludePhones(clsCurrentHHOrPrimaryAddress))
                    {
                        clsCurrentHHOrPrimaryAddress.DB_Delete(cnn, clsCurrentHHOrPrimaryAddress.AddressID, cmdTransaction);
                        clsCurrentHHOrPrimaryAddress.AddressID = 0;
                    }
                    else
                    {
                        clsCurrentHHOrPrimaryAddress.DB_Update(cnn, clsCurrentHHOrPrimaryAddress.AddressID, cmdTransaction);
                    }
                }
                else
                {
                    if (!IsFullAddressClearedIncludePhones(clsCurrentHHOrPrimaryAddress))
                    {
                        clsCurrentHHOrPrimaryAddress.DB_Insert(cnn, true, cmdTransaction);
                    }
                }
                clsHousehold.PrimaryAddressID = clsCurrentHHOrPrimaryAddress.AddressID;

                // A visible mailing radio button means the mailing address may differ from the
                // primary. If it is blank, its own record is deleted only when it exists and is
                // not the primary's row, and the household's mailing address falls back to the
                // primary.
                if (rdoHouseholdAddressMailing.Visible)
                {
                    //Signifies the mailing address is not the same as this HouseholdAddress.
                    if (IsFullAddressClearedIncludePhones(clsMailingAddress))
                    {
                        //delete the currently mailing address record
                        if (clsMailingAddress.AddressID != 0 && clsMailingAddress.AddressID != clsCurrentHHOrPrimaryAddress.AddressID)
                        {
                            clsMailingAddress.DB_Delete(cnn, clsMailingAddress.AddressID, cmdTransaction);
                        }
                        clsHousehold.MailingAddressID = clsCurrentHHOrPrimaryAddress.AddressID;
                    }
                    else
                    {
                        // A mailing ID equal to the primary's, or 0, means there is no separate
                        // mailing row yet, so one is inserted. For example, with primary 57 and
                        // mailing 57, a new row such as 58 is inserted and MailingAddressID
                        // becomes 58.
                        if (clsMailingAddress.AddressID == clsCurrentHHOrPrimaryAddress.AddressID || clsMailingAddress.AddressID == 0)
                        {
                            clsMailingAddress.DB_Insert(cnn, true, cmdTransaction);
                            clsHousehold.MailingAddressID = clsMailingAddress.AddressID;
                        }
                        else
                        {
                            if (clsMailingAddress.AddressID != clsCurrentHHOrPrimaryAddress.AddressID)
                            {
                                // Mailing already has its own row, so that row is updated and kept
                                // as the household's mailing address.
                                clsMailingAddress.DB_Update(cnn, clsMailingAddress.AddressID, cmdTransaction);
                                clsHousehold.MailingAddressID = clsMailingAddress.AddressID;
                            }
                        }
                    }
                }
                else
                {
                    // Without a separate mailing address, mailing points at the primary. Any
                    // leftover separate mailing row is deleted; for example, with primary 57 and
                    // mailing 60, row 60 is deleted and MailingAddressID becomes 57.
                    clsHousehold.MailingAddressID = clsCurrentHHOrPrimaryAddress.AddressID;
                    if ((clsMailingAddress.AddressID > 0) && ((clsCurrentHHOrPrimaryAddress.AddressID != clsMailingAddress.AddressID)))
                    {
                        clsMailingAddress.DB_Delete(cnn, clsMailingAddress.AddressID, cmdTransaction);
                        //just delete the mailing address because it is the same
                    }
                }

                theCode = 40;
                //Household Contacts tab
                clsHousehold.PrimaryPhoneSource = txtHouseholdContactPrimaryAddressPhone1.Visible ? (byte)0 : (cboHouseholdContactPrimaryPhone.SelectedIndex <= 0 ? (byte)0 : (byte)1);
                clsHousehold.SecondaryPhoneSource = txtHouseholdContactPrimaryAddressPhone2.Visible ? (byte)0 : (cboHouseholdContactSecondaryPhone.SelectedIndex <= 0 ? (byte)0 : (byte)1);

                // Visible phone boxes write into the primary address after the reconciliation
                // above. The primary is then saved again: it is updated if it has an ID, or
                // inserted and linked to the household if it has none.
                if (txtHouseholdContactPrimaryAddressPhone1.Visible)
                {
                    clsCurrentHHOrPrimaryAddress.Phone1 = txtHouseholdContactPrimaryAddressPhone1.Text.TrimSpacesOrNull();
                }
                if (txtHouseholdContactPrimaryAddressPhone2.Visible)
                {
                    clsCurrentHHOrPrimaryAddress.Phone2 = txtHouseholdContactPrimaryAddressPhone2.Text.TrimSpacesOrNull();
                }
                if (txtHouseholdContactPrimaryAddressPhone1.Visible || txtHouseholdContactPrimaryAddressPhone2.Visible)
                {
                    if (clsCurrentHHOrPrimaryAddress.AddressID != 0)
                    {
                        clsCurrentHHOrPrimaryAddress.DB_Update(cnn, clsCurrentHHOrPrimaryAddress.AddressID, cmdTransaction);
                    }
                    else
                    {
                        clsCurrentHHOrPrimaryAddress.DB_Insert(cnn, true, cmdTransaction);
                        clsHousehold.PrimaryAddressID = clsCurrentHHOrPrimaryAddress.AddressID;
                    }
                }
                // Source 0 uses the primary address ID. Otherwise the ID is the int Key of the
                // selected combo item, which is cast to KeyValuePair<int, string>.
                clsHousehold.PrimaryPhoneSourceID = clsHousehold.PrimaryPhoneSource == 0 ? clsCurrentHHOrPrimaryAddress.AddressID : ((KeyValuePair<int, string>)cboHouseholdContactPrimaryPhone.SelectedItem).Key;
                clsHousehold.SecondaryPhoneSourceID = clsHousehold.SecondaryPhoneSource == 0 ? clsCurrentHHOrPrimaryAddress.AddressID : ((KeyValuePair<int, string>)cboHouseholdContactSecondaryPhone.SelectedItem).Key;
                clsHousehold.EmailAddress = txtHouseholdContactEmail.Text.TrimSpacesOrNull();
                // The privacy flag is read from the toggle button's image: ImageIndex 8 means
                // private.
                clsHousehold.EmailAddressIsPrivate = btnHouseholdContactIsHouseholdEmailPrivate.ImageIndex == 8;

                theCode = 50;
                //Mailing, Labels & Newsletters tab
                clsHousehold.AddresseeStyle1 = txtHouseholdMailingLabelNameStyle1.Text.TrimSpacesOrNull();
                clsHousehold.AddresseeStyle2 = txtHouseholdMailingLabelNameStyle2.Text.TrimSpacesOrNull();
                clsHousehold.Salutation = txtHouseholdMailingSalutation.Text.TrimSpacesOrNull();
                clsHousehold.SendNewsletter = chkHouseholdMailingReceivesNewsletter.Checked;
                // A newsletter method is stored only when the newsletter box is checked; otherwise
                // it is saved as null.
                clsHousehold.NewsletterMethod = chkHouseholdMailingReceivesNewsletter.Checked ? cboHouseholdMailingNewsletterMethod.Text : null;

                theCode = 60;
                //Other stuff tab
                clsHousehold.UserOption1 = cboHouseholdOtherOption1.ComboBoxText.TrimSpacesOrNull();
                clsHousehold.UserOption2 = cboHouseholdOtherOption2.ComboBoxText.TrimSpacesOrNull();
                clsHousehold.UserOption3 = cboHouseholdOtherOption3.ComboBoxText.TrimSpacesOrNull();
                clsHousehold.UserText1 = txtHouseholdOtherText1.Text.TrimSpacesOrNull();
                clsHousehold.UserText2 = txtHouseholdOtherText2.Text.TrimSpacesOrNull();
                clsHousehold.UserText3 = txtHouseholdOtherText3.Text.TrimSpacesOrNull();
                // Date box text is converted with ToNullableDateTime, so the date can be stored as
                // null.
                clsHousehold.UserDate1 = dteHouseholdOtherDate1.DateBoxText.ToNullableDateTime();
                clsHousehold.UserDate2 = dteHouseholdOtherDate2.DateBoxText.ToNullableDateTime();
                clsHousehold.UserDate3 = dteHouseholdOtherDate3.DateBoxText.ToNullableDateTime();
                clsHousehold.UserYesNo1 = chkHouseholdOtherYesNo1.Checked;
                clsHousehold.UserYesNo2 = chkHouseholdOtherYesNo2.Checked;
                clsHousehold.UserYesNo3 = chkHouseholdOtherYesNo3.Checked;

                theCode = 65;
                // The household row is updated after every address step, so it stores the final
                // address IDs produced above.
                clsHousehold.DB_Update(cnn, clsHousehold.HouseID, cmdTransaction);

                theCode = 70;
                // Commit makes all address, task and household changes permanent together.
                cmdTransaction.Commit();
                cmdTransaction = null;

                // The new-task event fires only after a successful commit, then the flag is
                // cleared so it is not raised again.
                if (TaskByEventAdded)
                {
                    if (NewTask_Created != null) NewTask_Created(this, new EventArgs());
                    TaskByEventAdded = false;
                }

                theCode = 75;
                // The audit entry is written after the commit and outside the transaction. The
                // household name is passed through QuoteIt, and the checkbox decides whether the
                // text says non-household or household.
                SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Membership, "Edited the " + SS_DB.QuoteIt(clsHousehold.HouseholdName) + (chkHouseholdHouseholdInfoIsNonHousehold.Checked ? " non-household record." : " household record."),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, null);

                theCode = 80;

                theCode = 85;
                // Save button image 11 and a cleared HaveChangesBeenMade show the form as having
                // nothing left to save.
                btnFormSave.ImageIndex = 11;
                HaveChangesBeenMade = false;

                SuspendDataResourceFlag = true;                         //reload the data to make sure add/surrogate keys are correct for any newly added records.
                // Both flags stay set while the household is reloaded and the tree view refreshed,
                // and are cleared afterwards.
                DataLoading = true;
                LoadHouseholdData(cnn);
                UpdateHouseholdInTreeView(cnn);
                SuspendDataResourceFlag = false;
                DataLoading = false;

                return true;
            }
            catch (Exception ex)
            {
                // A transaction that was not committed is rolled back.
                cmdTransaction?.Rollback();
                // The error is reported with the code "0", the class and method names and the
                // stage number reached.
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, theCode, "");
                // False tells the caller the save did not complete.
                return false;
            }

        }
        #endregion
    }
}
