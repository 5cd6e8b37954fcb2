#region Using Statements

using System;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

#endregion

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// This form is the master data entry screen for household and person information. Both the
    /// u_frm frmM_PersonEdit form and the u_frm frmM_HouseholdEdit fonums call this one and set
    /// the mode accordingly.
    /// </summary>
    public partial class frmM_PersonHouseholdEdit : Form
    {
        #region Form Event Handling

        /// <summary>
        /// This is the click event for the checkbox indicating whether the person's address is
        /// the mailing address or not.
        /// </summary>
        /// <remarks></remarks>
        private void chkPersonAddressUseAsMailingAddress_CheckedChanged(object sender, EventArgs e)
        {
            // While SuspendDataResourceFlag is true the fields are being loaded in code, so this
            // handler changes nothing.
            if (SuspendDataResourceFlag == false)
            {
                rdoPersonAddressMailingAddress.Visible = !chkPersonAddressUseAsMailingAddress.Checked;
                // The mailing warning picture shows only when the primary address is not used as
                // the mailing address and clsMailingAddress lacks a required field, checked by
                // AddressHasAllNecessaryFields(true, ...).
                picPersonAddressMailing.Visible = !chkPersonAddressUseAsMailingAddress.Checked && !(AddressHasAllNecessaryFields(true, clsMailingAddress));
                PrimaryAddressIsMailing = chkPersonAddressUseAsMailingAddress.Checked;
            }
        }

        #endregion

        #region Misc. Address Stuff...

        /// <summary>
        /// This Function checks to see if the two addresses passed to are deeply identical.
        /// </summary>
        /// <remarks></remarks>
        private bool AreTwoAddressesTheSame(Cls_Addresses cls1, Cls_Addresses cls2)
        {
            bool AreTheSame = false;

            // Text fields are compared after ToStringOrEmptyStringIfNull, so a null field and an
            // empty one count as equal. Ids, dates, IsRecurring and NoteID must match exactly.
            // Phones and phone descriptions are not compared.
            if ((cls1.AddressDescription.ToStringOrEmptyStringIfNull() == cls2.AddressDescription.ToStringOrEmptyStringIfNull()) &&
                (cls1.AddressID == cls2.AddressID) &&
                (cls1.BeginDate == cls2.BeginDate) &&
                (cls1.City.ToStringOrEmptyStringIfNull() == cls2.City.ToStringOrEmptyStringIfNull()) &&
                (cls1.Country.ToStringOrEmptyStringIfNull() == cls2.Country.ToStringOrEmptyStringIfNull()) &&
                (cls1.DeliveryPoint.ToStringOrEmptyStringIfNull() == cls2.DeliveryPoint.ToStringOrEmptyStringIfNull()) &&
                (cls1.EndDate == cls2.EndDate) &&
                (cls1.IsRecurring == cls2.IsRecurring) &&
                (cls1.Line1.ToStringOrEmptyStringIfNull() == cls2.Line1.ToStringOrEmptyStringIfNull()) &&
                (cls1.Line2.ToStringOrEmptyStringIfNull() == cls2.Line2.ToStringOrEmptyStringIfNull()) &&
                (cls1.Line3.ToStringOrEmptyStringIfNull() == cls2.Line3.ToStringOrEmptyStringIfNull()) &&
                (cls1.MapColumn.ToStringOrEmptyStringIfNull() == cls2.MapColumn.ToStringOrEmptyStringIfNull()) &&
                (cls1.MapPage.ToStringOrEmptyStringIfNull() == cls2.MapPage.ToStringOrEmptyStringIfNull()) &&
                (cls1.MapRow.ToStringOrEmptyStringIfNull() == cls2.MapRow.ToStringOrEmptyStringIfNull()) &&
                (cls1.NameOfCounty.ToStringOrEmptyStringIfNull() == cls2.NameOfCounty.ToStringOrEmptyStringIfNull()) &&
                (cls1.CarrierRoute.ToStringOrEmptyStringIfNull() == cls2.CarrierRoute.ToStringOrEmptyStringIfNull()) &&
                (cls1.NoteID == cls2.NoteID) &&
                (cls1.PostalCode.ToStringOrEmptyStringIfNull() == cls2.PostalCode.ToStringOrEmptyStringIfNull()) &&
                (cls1.State.ToStringOrEmptyStringIfNull() == cls2.State.ToStringOrEmptyStringIfNull()))
            {
                AreTheSame = true;
            }

            return (AreTheSame);
        }


        /// <summary>
        /// This function checks to see if the class sent to it is empty WITH the
        /// phone stuff included.
        /// </summary>
        /// <remarks></remarks>
        private bool IsFullAddressClearedIncludePhones(Cls_Addresses cls)
        {
            bool bIsCleared = false;

            // Text counts as cleared when blank, empty or whitespace only, so "  " passes. Dates
            // must be null, IsRecurring false and NoteID 0. All three phones, their descriptions
            // and their private flags must also be empty or false.
            if (cls.AddressDescription.IsBlankEmptyOrWhiteSpace() &&
                (cls.BeginDate == null) &&
                cls.City.IsBlankEmptyOrWhiteSpace() &&
                cls.Country.IsBlankEmptyOrWhiteSpace() &&
                cls.DeliveryPoint.IsBlankEmptyOrWhiteSpace() &&
                (cls.EndDate == null) &&
                (cls.IsRecurring == false) &&
                cls.Line1.IsBlankEmptyOrWhiteSpace() &&
                cls.Line2.IsBlankEmptyOrWhiteSpace() &&
                cls.Line3.IsBlankEmptyOrWhiteSpace() &&
                cls.MapColumn.IsBlankEmptyOrWhiteSpace() &&
                cls.MapPage.IsBlankEmptyOrWhiteSpace() &&
                cls.MapRow.IsBlankEmptyOrWhiteSpace() &&
                cls.NameOfCounty.IsBlankEmptyOrWhiteSpace() &&
                cls.CarrierRoute.IsBlankEmptyOrWhiteSpace() &&
                (cls.NoteID == 0) &&
                cls.PostalCode.IsBlankEmptyOrWhiteSpace() &&
                cls.State.IsBlankEmptyOrWhiteSpace() &&
                cls.Phone1.IsBlankEmptyOrWhiteSpace() &&
                cls.Phone2.IsBlankEmptyOrWhiteSpace() &&
                cls.Phone3.IsBlankEmptyOrWhiteSpace() &&
                cls.Phone1Description.IsBlankEmptyOrWhiteSpace() &&
                cls.Phone2Description.IsBlankEmptyOrWhiteSpace() &&
                cls.Phone3Description.IsBlankEmptyOrWhiteSpace() &&
                (cls.Phone1IsPrivate == false) &&
                (cls.Phone2IsPrivate == false) &&
                (cls.Phone3IsPrivate == false))
            {
                bIsCleared = true;
            }

            return (bIsCleared);

        }

        /// <summary>
        /// This function checks to see if the class sent to it is empty WITHOUT the phone number
        /// stuff included.
        /// </summary>
        /// <remarks></remarks>
        private bool IsAddressCleared(Cls_Addresses cls)
        {
            bool bIsCleared = false;

            // Only the street lines, city, state and postal code are checked. A record holding
            // just a country, county, note or phones still counts as cleared here.
            if (cls.Line1.IsBlankEmptyOrWhiteSpace() &&
                cls.Line2.IsBlankEmptyOrWhiteSpace() &&
                cls.Line3.IsBlankEmptyOrWhiteSpace() &&
                cls.PostalCode.IsBlankEmptyOrWhiteSpace() &&
                cls.State.IsBlankEmptyOrWhiteSpace() &&
                cls.City.IsBlankEmptyOrWhiteSpace())
            {
                bIsCleared = true;
            }

            return (bIsCleared);
        }

        /// <summary>
        /// Gets rid of all the code I used to have to do this in the routine where it is called
        /// (and in a few other places).
        /// </summary>
        /// <remarks></remarks>
        private void MakeAddressControlsReadOnly(bool bReadOnly)
        {
            // Mode 0 toggles the person controls, and any other mode toggles the household ones.
            // The controls of the other mode are left untouched.
            if (PersonHouseholdMode == 0)
            {
                btnPersonAddressClear.Enabled = !bReadOnly;
                chkPersonAddressUseAsMailingAddress.Enabled = !bReadOnly;
                txtPersonAddressAddress1.ReadOnly = bReadOnly;
                txtPersonAddressAddress2.ReadOnly = bReadOnly;
                txtPersonAddressAddress3.ReadOnly = bReadOnly;
                txtPersonAddressPhoneNumber1.ReadOnly = bReadOnly;
                txtPersonAddressPhoneNumber2.ReadOnly = bReadOnly;
                txtPersonAddressPhoneNumber3.ReadOnly = bReadOnly;
                cboPersonAddressCity.ReadOnly = bReadOnly;
                // SetupUI is called after each combo's ReadOnly is set, so the combo redraws in
                // its new state.
                cboPersonAddressCity.SetupUI();
                txtPersonAddressState.ReadOnly = bReadOnly;
                txtPersonAddressZipCode.ReadOnly = bReadOnly;
                txtPersonAddressCountry.ReadOnly = bReadOnly;
                txtPersonAddressCarrierRte.ReadOnly = bReadOnly;
                cboPersonAddressCountyCode.ReadOnly = bReadOnly;
                cboPersonAddressCountyCode.SetupUI();
                txtPersonOtherMapBlockColumn.ReadOnly = bReadOnly;
                txtPersonOtherMapBlockPage.ReadOnly = bReadOnly;
                txtPersonOtherMapBlockRow.ReadOnly = bReadOnly;
            }
            else
            {
                btnHouseholdAddressClear.Enabled = !bReadOnly;
                chkHouseholdAddressUseAsMailingAddress.Enabled = !bReadOnly;
                txtHouseholdAddressAddressLine1.ReadOnly = bReadOnly;
                txtHouseholdAddressAddressLine2.ReadOnly = bReadOnly;
                txtHouseholdAddressAddressLine3.ReadOnly = bReadOnly;
                txtHouseholdAddressPhoneNumber1.ReadOnly = bReadOnly;
                txtHouseholdAddressPhoneNumber2.ReadOnly = bReadOnly;
                txtHouseholdAddressPhoneNumber3.ReadOnly = bReadOnly;
                cboHouseholdAddressCity.ReadOnly = bReadOnly;
                cboHouseholdAddressCity.SetupUI();
                txtHouseholdAddressState.ReadOnly = bReadOnly;
                txtHouseholdAddressZipCode.ReadOnly = bReadOnly;
                txtHouseholdAddressCountry.ReadOnly = bReadOnly;
                txtHouseholdAddressCarrierRte.ReadOnly = bReadOnly;
                cboHouseholdAddressCountyCode.ReadOnly = bReadOnly;
                cboHouseholdAddressCountyCode.SetupUI();
                txtHouseholdOtherMapBlockMapColumn.ReadOnly = bReadOnly;
                txtHouseholdOtherMapBlockMapPage.ReadOnly = bReadOnly;
                txtHouseholdOtherMapBlockMapRow.ReadOnly = bReadOnly;
            }
        }


        /// <summary>
        /// This Sub uses the user's preferred map provider to find a map of the passed address. You pass it the person address
        /// or the household address as indicated by the boolean flag bIsHouseholdAddress
        /// </summary>
        /// <param name="bIsHouseholdAddress"></param>
        /// <remarks></remarks>
        private void MapTheAddress(bool bIsHouseholdAddress)
        {
            try
            {
                string strLine1;
                string strLine2;
                string strLine3;
                string strCity;
                string strState;
                string strZip;
                string strCountry;
                StringBuilder sb = new StringBuilder();

                // PreferredMapProvider is compared as an int against the MapProvider enum. A
                // provider matching neither branch opens nothing.
                if (SS_UserInfo.Cls_UserDetail.PreferredMapProvider == (int)SS_WebAndFTP.geMapProviders.GoogleMaps)
                {
                    // Every part is trimmed and passed through PrepForGoogleMapSearch before it is
                    // added to the URL.
                    strLine1 = SS_WebAndFTP.PrepForGoogleMapSearch(bIsHouseholdAddress ? txtHouseholdAddressAddressLine1.Text.Trim() : txtPersonAddressAddress1.Text.Trim());
                    strLine2 = SS_WebAndFTP.PrepForGoogleMapSearch(bIsHouseholdAddress ? txtHouseholdAddressAddressLine2.Text.Trim() : txtPersonAddressAddress2.Text.Trim());
                    strLine3 = SS_WebAndFTP.PrepForGoogleMapSearch(bIsHouseholdAddress ? txtHouseholdAddressAddressLine3.Text.Trim() : txtPersonAddressAddress3.Text.Trim());
                    strCity = SS_WebAndFTP.PrepForGoogleMapSearch(bIsHouseholdAddress ? cboHouseholdAddressCity.ComboBoxText.Trim() : cboPersonAddressCity.ComboBoxText.Trim());
                    strState = SS_WebAndFTP.PrepForGoogleMapSearch(bIsHouseholdAddress ? txtHouseholdAddressState.Text.Trim() : txtPersonAddressState.Text.Trim());
                    strZip = SS_WebAndFTP.PrepForGoogleMapSearch(bIsHouseholdAddress ? txtHouseholdAddressZipCode.Text.Trim() : txtPersonAddressZipCode.Text.Trim());
                    strCountry = SS_WebAndFTP.PrepForGoogleMapSearch(bIsHouseholdAddress ? txtHouseholdAddressCountry.Text.Trim() : txtPersonAddressCountry.Text.Trim());

                    // Non-empty parts are joined with commas and empty ones are skipped, so no
                    // doubled or leading commas appear. For example, line1 "12 Oak St", city
                    // "Salem" and state "OR" with everything else blank give "12 Oak St,Salem,OR".
                    if (strLine1.Length > 0) { sb.Append(strLine1); }
                    if (strLine2.Length > 0)
                    {
                        if (sb.Length > 0) { sb.Append(","); }
                        sb.Append(strLine2);
                    }
                    if (strLine3.Length > 0)
                    {
                        if (sb.Length > 0) { sb.Append(","); }
                        sb.Append(strLine3);
                    }
                    if (strCity.Length > 0)
                    {
                        if (sb.Length > 0) { sb.Append(","); }
                        sb.Append(strCity);
                    }
                    if (strState.Length > 0)
                    {
                        if (sb.Length > 0) { sb.Append(","); }
                        sb.Append(strState);
                    }
                    if (strZip.Length > 0)
                    {
                        if (sb.Length > 0) { sb.Append(","); }
                        sb.Append(strZip);
                    }
                    if (strCountry.Length > 0)
                    {
                        if (sb.Length > 0) { sb.Append(","); }
                        sb.Append(strCountry);
                    }

                    // The Google URL is opened even when every part is empty.
                    SS_System.OpenFileUsingShell(SS_WebAndFTP.URL_GoogleMaps + sb.ToString(), "");
                }
                else if (SS_UserInfo.Cls_UserDetail.PreferredMapProvider == (int)SS_WebAndFTP.geMapProviders.MapQuest)
                {
                    // MapQuest uses only line 1 plus city, state, zip and country. Lines 2 and 3
                    // are ignored, and the parts are not passed through the Google prep routine.
                    strLine1 = bIsHouseholdAddress ? txtHouseholdAddressAddressLine1.Text.Trim() : txtPersonAddressAddress1.Text.Trim();
                    strCity = bIsHouseholdAddress ? cboHouseholdAddressCity.ComboBoxText.Trim() : cboPersonAddressCity.ComboBoxText.Trim();
                    strState = bIsHouseholdAddress ? txtHouseholdAddressState.Text.Trim() : txtPersonAddressState.Text.Trim();
                    strZip = bIsHouseholdAddress ? txtHouseholdAddressZipCode.Text.Trim() : txtPersonAddressZipCode.Text.Trim();
                    strCountry = bIsHouseholdAddress ? txtHouseholdAddressCountry.Text.Trim() : txtPersonAddressCountry.Text.Trim();

                    // The parts are joined with single spaces. For example, "12 Oak St", "Salem"
                    // and "OR" become "12 Oak St Salem OR&maptype=map".
                    if (strLine1.Length > 0) { sb.Append(strLine1); }
                    if (strCity.Length > 0)
                    {
                        if (sb.Length > 0) { sb.Append(" "); }
                        sb.Append(strCity);
                    }
                    if (strState.Length > 0)
                    {
                        if (sb.Length > 0) { sb.Append(" "); }
                        sb.Append(strState);
                    }
                    if (strZip.Length > 0)
                    {
                        if (sb.Length > 0) { sb.Append(" "); }
                        sb.Append(strZip);
                    }
                    if (strCountry.Length > 0)
                    {
                        if (sb.Length > 0) { sb.Append(" "); }
                        sb.Append(strCountry);
                    }
                    // The MapQuest link opens only when at least one part is present.
                    if (sb.Length > 0)
                    {
                        // # and % are percent-encoded, as PrepForGoogleMapSearch does for Google.
                        sb.Replace("%", "%25").Replace("#", "%23");
                        //this adds the default view (map) to the link...
                        sb.Append("&maptype=map");

                        SS_System.OpenFileUsingShell(SS_WebAndFTP.URL_MapQuest + sb.ToString(), "");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or opening the link is reported through ProcessError
                // instead of escaping the click handler.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, "");
            }
        }

        #endregion

        #region Address Clear Buttons

        /// <summary>
        /// Clears the area of the current alternate address that can be edited on the form. The
        /// rest of the text is invisible and will not be deleted until the alterate becomes the
        /// mailing address.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnPersonAddressClear_Click(object sender, EventArgs e)
        {
            try
            {
                //we don't want to trigger dirty routines while we're manipulating the fields.

                SuspendDataResourceFlag = true;

                // A flag is used instead of an early return so the flag reset, validation and
                // save-button steps below always run.
                bool bReturnValue = true;                               //the return value. We need it to be a variable as we don't want this routine to
                                                                        //'exit' wihtout going through the final assignments.
                Cls_Note clsNote = new Cls_Note();                      //the current note object.
                Cls_Addresses clsThisAddress = new Cls_Addresses();     //local working copy of the object we're dealing with.
                StringBuilder sb = new StringBuilder();

                //make a local addressable copy of the current address.

                if (CurrentAddressDisplayed == ADDRESS_ALTERNATE1)
                {
                    clsThisAddress = this.clsAlternate1Address;
                }
                else if (CurrentAddressDisplayed == ADDRESS_ALTERNATE2)
                {
                    clsThisAddress = this.clsAlternate2Address;
                }
                else
                {
                    clsThisAddress = this.clsMailingAddress;
                }

                //lets make sure that the user realizes that there may be stuff attached to this address. if it's a note, we notify them that the note will have to go as well.

                if (CurrentAddressDisplayed != ADDRESS_MAILING)
                {
                    // Alternate and physical addresses warn about a note, phone numbers, or both.
                    // The mailing address branch below warns only about a note, because its phones
                    // are not mentioned.
                    if ((clsThisAddress.NoteID != 0) && (clsThisAddress.Phone1.IsBlankEmptyOrWhiteSpace() == false || clsThisAddress.Phone2.IsBlankEmptyOrWhiteSpace() == false || clsThisAddress.Phone3.IsBlankEmptyOrWhiteSpace() == false))
                    {
                        sb.Append("There is a note and phone number(s) attached to this address. They will be deleted. Do you wish to continue?");
                    }
                    else if (clsThisAddress.NoteID != 0)
                    {
                        sb.Append("There is a note attached to this address. It will be deleted. Do you wish to continue?");
                    }
                    else if (clsThisAddress.Phone1.IsBlankEmptyOrWhiteSpace() == false || clsThisAddress.Phone2.IsBlankEmptyOrWhiteSpace() == false || clsThisAddress.Phone3.IsBlankEmptyOrWhiteSpace() == false)
                    {
                        sb.Append("There is/are phone number(s) attached to this address. They will be deleted. Do you wish to continue?");
                    }
                }
                else
                {
                    if (clsThisAddress.NoteID != 0)
                    {
                        sb.Append("There is a note attached to this address. It will be deleted. Do you wish to continue?");
                    }
                }

                // The prompt appears only when a note or phone is attached. With nothing attached,
                // the address clears without asking. Button2 makes the negative answer the
                // default.
                if ((sb.Length > 0) && (SS_Messaging.DisplaySanityCheckMsg(sb.ToString(), SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2) == false))
                {
                    bReturnValue = false;
                }

                if (bReturnValue)
                {
                    //time to clear the current address class members...

                    if (CurrentAddressDisplayed == ADDRESS_ALTERNATE1)
                    {
                        clsAlternate1Address.InitializeClassMembers();
                        LoadAddressFields(clsAlternate1Address);
                    }
                    else if (CurrentAddressDisplayed == ADDRESS_ALTERNATE2)
                    {
                        clsAlternate2Address.InitializeClassMembers();
                        LoadAddressFields(clsAlternate2Address);
                    }
                    else
                    {
                        clsMailingAddress.InitializeClassMembers();
                        LoadAddressFields(clsMailingAddress);
                    }
                }

                //time to resume being responsive...

                SuspendDataResourceFlag = false;                    //the clc check stuff uses this.
                // Validation runs only after SuspendDataResourceFlag is back to false. The clc
                // check code reads that flag, and while it is true the change checks stay quiet,
                // so this order lets the screen refresh its state from the cleared fields.
                ValidatePersonAddresses(new StringBuilder(), true); //order is important...
                // Changes made while the flag was suspended were never noticed by the dirty
                // routines. So the save button and HaveChangesBeenMade are set here by hand, and
                // only when the button has no image yet. These final steps run whether or not the
                // user confirmed the clear.
                if (btnFormSave.ImageIndex < 0)
                {
                    btnFormSave.ImageIndex = 10;
                    HaveChangesBeenMade = true; //as we won't check the status since SuspendDataResourceFlag will be False
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
            }

            finally
            {
                // The cursor is reset in finally, so it returns to default even after an error.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears the area of the current address that can be edited on the form. The rest of the
        /// text is invisible and will not be deleted until the alterate becomes the mailing
        /// address.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnHouseholdAddressClear_Click(object sender, EventArgs e)
        {
            try
            {
                //we don't want to trigger dirty routines while we're manipulating the fields.

                SuspendDataResourceFlag = true;

                bool bReturnValue = true;                               //the return value. We need it to be a variable as we don't want this routine to
                                                                        //'exit' wihtout going through the final assignments.
                Cls_Note clsNote = new Cls_Note();                      //the current note object.
                Cls_Addresses clsThisAddress = new Cls_Addresses();     //local working copy of the object we're dealing with.
                StringBuilder sb = new StringBuilder();

                //make a local addressable copy of the current address.

                if (CurrentAddressDisplayed == ADDRESS_ALTERNATE1)
                {
                    clsThisAddress = this.clsAlternate1Address;
                }
                else if (CurrentAddressDisplayed == ADDRESS_ALTERNATE2)
                {
                    clsThisAddress = this.clsAlternate2Address;
                }
                else if (CurrentAddressDisplayed == ADDRESS_PHISICAL_HOUSEHOLD ||
                               CurrentAddressDisplayed == ADDRESS_PHISICAL_FAMILY_MEMBER)
                {
                    clsThisAddress = this.clsCurrentHHOrPrimaryAddress;
                }
                else
                {
                    clsThisAddress = this.clsMailingAddress;
                }

                //lets make sure that the user realizes that there may be stuff attached to this address. if it's a note, we notify them that the note will have to go as well.

                if (CurrentAddressDisplayed != ADDRESS_MAILING)
                {
                    if ((clsThisAddress.NoteID != 0) && (clsThisAddress.Phone1.IsBlankEmptyOrWhiteSpace() == false || clsThisAddress.Phone2.IsBlankEmptyOrWhiteSpace() == false || clsThisAddress.Phone3.IsBlankEmptyOrWhiteSpace() == false))
                    {
                        sb.Append("There is a note and phone number(s) attached to this address. They will be deleted. Do you wish to continue?");
                    }
                    else if (clsThisAddress.NoteID != 0)
                    {
                        sb.Append("There is a note attached to this address. It will be deleted. Do you wish to continue?");
                    }
                    else if (clsThisAddress.Phone1.IsBlankEmptyOrWhiteSpace() == false || clsThisAddress.Phone2.IsBlankEmptyOrWhiteSpace() == false || clsThisAddress.Phone3.IsBlankEmptyOrWhiteSpace() == false)
                    {
                        sb.Append("There is/are phone number(s) attached to this address. They will be deleted. Do you wish to continue?");
                    }
                }
                else
                {
                    if (clsThisAddress.NoteID != 0)
                    {
                        sb.Append("There is a note attached to this address. It will be deleted. Do you wish to continue?");
                    }
                }

                if ((sb.Length > 0) && (SS_Messaging.DisplaySanityCheckMsg(sb.ToString(), SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2) == false))
                {
                    bReturnValue = false;
                }

                if (bReturnValue)
                {
                    // The stored note row is deleted from the database before the in-memory
                    // address is reset. Once InitializeClassMembers runs, NoteID would no longer
                    // point at it. The note button is switched to the no-note image to match.
                    if (clsThisAddress.NoteID != 0)
                    {
                        //time to get rid of the current object note id if it exists.

                        using (OleDbConnection cn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            // The connection lives only for this single delete and is disposed by
                            // the using block.
                            cn.Open();
                            clsNote.DB_Delete(cn, clsThisAddress.NoteID, null);
                            btnHouseholdAddressNote.Image = ShepherdsStaffCentral.Properties.Resources.NoNote_16x;
                        }
                    }

                    //time to clear the current address class members...

                    if (CurrentAddressDisplayed == ADDRESS_ALTERNATE1)
                    {
                        clsAlternate1Address.InitializeClassMembers();
                        LoadAddressFields(clsAlternate1Address);
                    }
                    else if (CurrentAddressDisplayed == ADDRESS_ALTERNATE2)
                    {
                        clsAlternate2Address.InitializeClassMembers();
                        LoadAddressFields(clsAlternate2Address);
                    }
                    else if (CurrentAddressDisplayed == ADDRESS_PHISICAL_HOUSEHOLD ||
                                 CurrentAddressDisplayed == ADDRESS_PHISICAL_FAMILY_MEMBER)
                    {
                        clsCurrentHHOrPrimaryAddress.InitializeClassMembers();
                        LoadAddressFields(clsCurrentHHOrPrimaryAddress);
                    }
                    else
                    {
                        clsMailingAddress.InitializeClassMembers();
                        LoadAddressFields(clsMailingAddress);
                    }
                }

                //time to resume being responsive...

                SuspendDataResourceFlag = false;                    //the clc check stuff uses this.
                // As in the person handler, validation comes after the suspend flag is reset, so
                // the asterisk and warning state reflect the cleared household fields.
                ValidateHouseholdAddresses(new StringBuilder(), true);
                // The dirty routines were suppressed during the clear, so the save button image
                // and HaveChangesBeenMade are set directly. This happens only when the button has
                // no image index yet.
                if (btnFormSave.ImageIndex < 0)
                {
                    btnFormSave.ImageIndex = 10;
                    HaveChangesBeenMade = true;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Address Notes

        /// <summary>
        /// This sub is for the person edit notes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnPersonAddressNote_Click(object sender, EventArgs e)
        {
            AddressNoteClick(btnPersonAddressNote);
        }

        /// <summary>
        /// This sub is for the household edit notes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnHouseholdAddressNote_Click(object sender, EventArgs e)
        {
            AddressNoteClick(btnHouseholdAddressNote);
        }

        /// <summary>
        /// This Sub is used to view and edit address notes.
        /// </summary>
        /// <param name="btn"></param>
        /// <remarks></remarks>
        private void AddressNoteClick(CtlSSButton btn)
        {
            int iNoteID = 0;
            bool bChangesMade = false;

            // send the 'to be' saved note id to the new procedure
            if (CurrentAddressDisplayed == ADDRESS_ALTERNATE1)
            {
                // ShowNoteForm returns the note id to keep, which may be new or 0, and the address
                // stores it back. bChangesMade comes out through the ref parameter.
                clsAlternate1Address.NoteID = SS_UI.ShowNoteForm(this, clsAlternate1Address.NoteID, ref btn, ref bChangesMade,
                                                                            1, "AddressID", SS_DB.T_Addresses, clsAlternate1Address.AddressID, "Address notes", null);

                iNoteID = this.clsAlternate1Address.NoteID;
            }
            else if (CurrentAddressDisplayed == ADDRESS_ALTERNATE2)
            {
                clsAlternate2Address.NoteID = SS_UI.ShowNoteForm(this, clsAlternate2Address.NoteID, ref btn, ref bChangesMade,
                                                                            1, "AddressID", SS_DB.T_Addresses, clsAlternate2Address.AddressID, "Address notes", null);

                iNoteID = this.clsAlternate2Address.NoteID;
            }
            else if (CurrentAddressDisplayed == ADDRESS_PHISICAL_HOUSEHOLD ||
                           CurrentAddressDisplayed == ADDRESS_PHISICAL_FAMILY_MEMBER)
            {
                clsCurrentHHOrPrimaryAddress.NoteID = SS_UI.ShowNoteForm(this, clsCurrentHHOrPrimaryAddress.NoteID,
                    ref btn, ref bChangesMade, 1, "AddressID", SS_DB.T_Addresses, clsCurrentHHOrPrimaryAddress.AddressID, "Address notes", null);

                iNoteID = this.clsCurrentHHOrPrimaryAddress.NoteID;
            }
            else if (CurrentAddressDisplayed == ADDRESS_MAILING)
            {
                clsMailingAddress.NoteID = SS_UI.ShowNoteForm(this, clsMailingAddress.NoteID, 
                                                                            ref btn, ref bChangesMade,
                                                                            1, "AddressID", SS_DB.T_Addresses, clsMailingAddress.AddressID, "Address notes", null);

                iNoteID = this.clsMailingAddress.NoteID;
            }

            // The button image is chosen from the id left after editing. An id of 0 shows the
            // no-note image.
            btn.Image = (iNoteID == 0 ? ShepherdsStaffCentral.Properties.Resources.NoNote_16x : ShepherdsStaffCentral.Properties.Resources.Note_16x);

            //everything past this point is optional but it means the user does not have to worry about saving changes at the end...
            //... i.e. the save button will be red to begin with.
            if (bChangesMade) { ChangesMade(new object(), EventArgs.Empty); }
        }

        #endregion

        #region Fat Button Functions

        /// <summary>
        /// This Function opens the mulline string editor and generates names for Phone and
        /// Addresses. which texbox I'm altering and whether it's for phones or addresses would be
        /// in the Sender.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        protected void OpenAddressStringEditor(object sender, EventArgs e)
        {
            SS_UI.DimAllFormControls(this, true);

            bool bChangesMade = false;
            Cls_Addresses clsAddressToEdit = new Cls_Addresses();

            // The integer cases 0 to 3 must match the values CurrentAddressDisplayed takes. For
            // any other value, the editor works on a fresh empty Cls_Addresses, and the write-back
            // switch below stores nothing.
            switch (CurrentAddressDisplayed)
            {
                case 0: { clsAddressToEdit = clsCurrentHHOrPrimaryAddress; break; }
                case 1: { clsAddressToEdit = clsAlternate1Address; break; }
                case 2: { clsAddressToEdit = clsAlternate2Address; break; }
                case 3: { clsAddressToEdit = clsMailingAddress; break; }
            }

            // The sender must be a Button. Its Name decides both which text is edited and which
            // property receives the result.
            Button btnTemp = (Button)sender;

            string strFormHeader = string.Empty;
            string strTextToBeAltered = string.Empty;

            //ok, we generate a different 'message' to the uner depending on which textbox we're altering.
            //we knoew which textbox uner is editing from the sender (btnTemp).

            if (btnTemp.Name.Contains("Phone") == true)
            {
                strFormHeader = "Address phone description";

                //make the appropriate text available in the control...

                if (btnTemp.Name.Contains("1")) { strTextToBeAltered = clsAddressToEdit.Phone1Description; }
                else if (btnTemp.Name.Contains("2")) { strTextToBeAltered = clsAddressToEdit.Phone2Description; }
                else { strTextToBeAltered = clsAddressToEdit.Phone3Description; }
            }
            else
            {
                strFormHeader = "Address description";
                strTextToBeAltered = clsAddressToEdit.AddressDescription;
            }

            using (frmU_PopUpStringEditor frmSE = new frmU_PopUpStringEditor(strTextToBeAltered.ToStringOrEmptyStringIfNull(), strFormHeader.ToStringOrEmptyStringIfNull(), 255))
            {
                SS_UI.CenterFormToParent(frmSE, this);
                frmSE.ShowDialog();
                // ChangesMade is read even when the dialog is not OK. The dirty notification at
                // the end follows the editor's own flag, not the dialog result.
                bChangesMade = frmSE.ChangesMade;

                if (frmSE.DialogResult == DialogResult.OK)
                {
                    // ToStringOrNull stores an empty result as null. That keeps a cleared
                    // description equal to one that was never set for the blank checks elsewhere.
                    strTextToBeAltered = frmSE.FormString.ToStringOrNull();

                    if (btnTemp.Name.Contains("Phone"))
                    {
                        if (btnTemp.Name.Contains("1")) { clsAddressToEdit.Phone1Description = strTextToBeAltered.ToStringOrNull(); }
                        else if (btnTemp.Name.Contains("2")) { clsAddressToEdit.Phone2Description = strTextToBeAltered.ToStringOrNull(); }
                        else { clsAddressToEdit.Phone3Description = strTextToBeAltered.ToStringOrNull(); }
                    }
                    else
                    {
                        clsAddressToEdit.AddressDescription = strTextToBeAltered.ToStringOrNull();
                    }

                    // The icon follows the stored value: null shows the no-note image, and any
                    // text shows the note image.
                    btnTemp.Image = (strTextToBeAltered == null ? ShepherdsStaffCentral.Properties.Resources.NoNote_16x : ShepherdsStaffCentral.Properties.Resources.Note_16x);

                    // The edited object is assigned back to the same member it was taken from,
                    // using the same case numbers as the first switch.
                    switch (CurrentAddressDisplayed)
                    {
                        case 0: { clsCurrentHHOrPrimaryAddress = clsAddressToEdit; break; }
                        case 1: { clsAlternate1Address = clsAddressToEdit; break; }
                        case 2: { clsAlternate2Address = clsAddressToEdit; break; }
                        case 3: { clsMailingAddress = clsAddressToEdit; break; }
                    }
                }
            }

            // Controls are dimmed before the dialog and restored here, after it closes.
            SS_UI.DimAllFormControls(this, false);

            if (bChangesMade) { ChangesMade(new object(), EventArgs.Empty); }
        }

        #endregion

        #region Copy Address to Clipboard Fields

        /// <summary>
        /// Copies the mailing address of the active person form (active alternate address) to the
        /// clipboard.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnPersonAddressCopy_Click(object sender, EventArgs e)
        {
            // The clipboard is cleared first, so an exception before SetText leaves it empty
            // rather than holding the previous text.
            Clipboard.Clear();

            StringBuilder sb = new StringBuilder();

            // The name line is always written, even when both names are blank; in that case it
            // holds a single space.
            sb.Append(clsPerson.FirstName + " " + clsPerson.LastName);

            if (!txtPersonAddressAddress1.Text.IsBlankEmptyOrWhiteSpace())
            {
                sb.Append(Environment.NewLine + txtPersonAddressAddress1.Text);
            }

            if (!txtPersonAddressAddress2.Text.IsBlankEmptyOrWhiteSpace())
            {
                sb.Append(Environment.NewLine + txtPersonAddressAddress2.Text);
            }

            if (!txtPersonAddressAddress3.Text.IsBlankEmptyOrWhiteSpace())
            {
                sb.Append(Environment.NewLine + txtPersonAddressAddress3.Text);
            }

            // The city line is added only when city, state and zip are all present. It has the
            // form "City, ST  zip" with two spaces before the zip, for example "Salem, OR  97301".
            if (!cboPersonAddressCity.ComboBoxText.IsBlankEmptyOrWhiteSpace() &&
                !txtPersonAddressState.Text.IsBlankEmptyOrWhiteSpace() &&
                !txtPersonAddressZipCode.Text.IsBlankEmptyOrWhiteSpace())
            {
                sb.Append(Environment.NewLine + cboPersonAddressCity.ComboBoxText +
                              ", " + txtPersonAddressState.Text + "  " + txtPersonAddressZipCode.Text);
            }

            Clipboard.SetText(sb.ToString());
        }

        /// <summary>
        /// Copies the mailing address of the Household form to the clipboard when the household
        /// form is active.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnHouseholdAddressCopy_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();

            StringBuilder sb = new StringBuilder();

            // The mailing label name may be blank. When it is, the text starts with a newline
            // before the first address line.
            if (!txtHouseholdMailingLabelNameStyle1.Text.IsBlankEmptyOrWhiteSpace())
            {
                sb.Append(txtHouseholdMailingLabelNameStyle1.Text);
            }

            if (!txtHouseholdAddressAddressLine1.Text.IsBlankEmptyOrWhiteSpace())
            {
                sb.Append(Environment.NewLine + txtHouseholdAddressAddressLine1.Text);
            }

            if (!txtHouseholdAddressAddressLine2.Text.IsBlankEmptyOrWhiteSpace())
            {
                sb.Append(Environment.NewLine + txtHouseholdAddressAddressLine2.Text);
            }

            if (!txtHouseholdAddressAddressLine3.Text.IsBlankEmptyOrWhiteSpace())
            {
                sb.Append(Environment.NewLine + txtHouseholdAddressAddressLine3.Text);
            }

            if (!cboHouseholdAddressCity.ComboBoxText.IsBlankEmptyOrWhiteSpace() &&
                !txtHouseholdAddressState.Text.IsBlankEmptyOrWhiteSpace() &&
                !txtHouseholdAddressZipCode.Text.IsBlankEmptyOrWhiteSpace())
            {
                sb.Append(Environment.NewLine + cboHouseholdAddressCity.ComboBoxText + ", " + txtHouseholdAddressState.Text + "  " + txtHouseholdAddressZipCode.Text);
            }

            Clipboard.SetText(sb.ToString());
        }

        #endregion

        #region Form Level Functions

        private void chkHouseholdAddressUseAsMailingAddress_CheckedChanged(object sender, EventArgs e)
        {
            // This handler does not check SuspendDataResourceFlag. The labels are reset to black
            // first, and the validation below then recolours them and sets the asterisks.
            rdoHouseholdAddressMailing.Visible = !chkHouseholdAddressUseAsMailingAddress.Checked;
            picWarningHHAddressMailing.Visible = !chkHouseholdAddressUseAsMailingAddress.Checked;
            lblHouseholdAddressAddress.ForeColor = Color.Black;
            lblHouseholdAddressCity.ForeColor = Color.Black;
            lblHouseholdAddressState.ForeColor = Color.Black;
            lblHouseholdAddressZipCode.ForeColor = Color.Black;

            //causes all controls to revalidate and get their asterisk or not state updated...

            ValidateHouseholdAddresses(new StringBuilder(), true);
        }

        #endregion

        #region Module-Level Functions

        private bool BeginDateIsBeforeEndDate(DateTime? dteBeginDate,
                                                        DateTime? dteEndDate,
                                                        bool bCheckForNulls)
        {
            // With bCheckForNulls, a missing date fails. Otherwise both dates must be present and
            // begin must be on or before end; equal dates pass.
            if (bCheckForNulls)
            {
                if (dteBeginDate == null || dteEndDate == null) { return (false); }
                else
                {
                    if (dteBeginDate <= dteEndDate)
                    {
                        return (true);
                    }
                    else
                    {
                        return (false);
                    }
                }
            }
            else
            {
                // A lifted <= comparison on nullable DateTime returns false when either side is
                // null, so a missing date gives false in this branch as well.
                if (dteBeginDate <= dteEndDate && dteBeginDate != null && dteEndDate != null)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
        }
        #endregion
    }

}
