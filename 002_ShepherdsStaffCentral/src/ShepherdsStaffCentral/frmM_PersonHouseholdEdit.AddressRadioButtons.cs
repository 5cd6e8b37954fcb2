/*
 * Keeps the form's address editor in step with four address objects it holds: primary or
 * household, two alternates and mailing. When a household address radio button changes, the
 * handler first writes the controls' contents into the object named by CurrentAddressDisplayed. It
 * then picks the newly checked address, updates CurrentAddressDisplayed, marks missing data on
 * labels, and loads that object into the controls. LoadAddressFields fills either the household or
 * the person control set depending on PersonHouseholdMode, and the two save methods copy from the
 * controls back into an object. CurrentAddressDisplayed is the shared state that ties a save to
 * the object last loaded, so it must still hold the old choice whenever a save runs.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_UI;


namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {

        /// <summary>
        /// Handles a change among the household address radio buttons by saving the address shown
        /// so far, then showing and checking the chosen one.
        /// </summary>
        private void ClickOnHouseholdAddressRadioButtons()
        {
            try
            {
                // Skips all work while the form is being filled, so setting radio buttons during
                // loading neither saves half-filled controls into an address object nor reloads
                // the fields.
                if (DataLoading) return;

                // Held true from here until the fields are reloaded, covering every programmatic
                // change made to the address controls in between.
                SuspendDataResourceFlag = true;
                // Must run before CurrentAddressDisplayed is reassigned below, because the save
                // uses the old value to pick which address object receives the text still in the
                // controls. Swapping the order would write the previous address's text into the
                // newly chosen one.
                SaveHouseholdAddressObject();

                // Every branch below reassigns this, so the new instance only stands until the
                // selected address is picked.
                Cls_Addresses clsAddressCurrentlyInUse = new Cls_Addresses();

                // Resets all six labels and their tooltips to a neutral state so that highlights
                // from the previously shown address don't carry over; only the branch for the new
                // selection applies highlights again.
                lblHouseholdAddressBeginUseOn.ForeColor = Color.Black;
                lblHouseholdAddressEndUseOn.ForeColor = Color.Black;
                lblHouseholdAddressAddress.ForeColor = Color.Black;
                lblHouseholdAddressCity.ForeColor = Color.Black;
                lblHouseholdAddressState.ForeColor = Color.Black;
                lblHouseholdAddressZipCode.ForeColor = Color.Black;

                toolTip1.SetToolTip(lblHouseholdAddressAddress, "");
                toolTip1.SetToolTip(lblHouseholdAddressCity, "");
                toolTip1.SetToolTip(lblHouseholdAddressState, "");
                toolTip1.SetToolTip(lblHouseholdAddressZipCode, "");
                toolTip1.SetToolTip(lblHouseholdAddressBeginUseOn, "");
                toolTip1.SetToolTip(lblHouseholdAddressEndUseOn, "");

                // The branches store literal codes in CurrentAddressDisplayed: 1 for alternate 1,
                // 2 for alternate 2, 0 for primary and 3 for mailing. The save and load methods
                // compare this value with AddressChoice members, so these literals and that enum
                // must agree.
                if (rdoHouseholdAddressAlternate1.Checked)
                {
                    // Alternates keep the phone fields visible; the false second argument makes
                    // ShowPhones act on the household phone controls rather than the person ones.
                    MakeAddressControlsReadOnly(false);
                    ShowPhones(true, false);
                    clsAddressCurrentlyInUse = clsAlternate1Address;
                    CurrentAddressDisplayed = 1;

                    // Highlights are applied only when the alternate's warning icon is showing and
                    // its Tag holds the IncompleteCurrentAddress code; the null check guards the
                    // unboxing cast, which would throw on a null Tag.
                    if (picWarningHHAddressAlternate1.Visible)
                    {
                        if (picWarningHHAddressAlternate1.Tag != null && (int)picWarningHHAddressAlternate1.Tag == (int)Warnings.IncompleteCurrentAddress)
                        {
                            // An alternate whose whole content, phones included, is cleared gets
                            // no date warnings; only a partly filled alternate is marked.
                            if (!IsFullAddressClearedIncludePhones(clsAlternate1Address))
                            {
                                // The checks run in order and at most one applies: both dates
                                // missing, begin missing, end missing, then begin after end. For
                                // example, a begin date with an empty end date falls through to
                                // the third branch and colours only the End label.
                                if (!clsAlternate1Address.BeginDate.HasValue && !clsAlternate1Address.EndDate.HasValue)
                                {
                                    toolTip1.SetToolTip(lblHouseholdAddressBeginUseOn, "The Household Away 1 address is missing both a \"Begin use on\" and an \"End use on\" date.");
                                    toolTip1.SetToolTip(lblHouseholdAddressEndUseOn, "The Household Away 1 address is missing both a \"Begin use on\" and an \"End use on\" date.");
                                    lblHouseholdAddressBeginUseOn.ForeColor = MISSING_INFO_COLOR;
                                    lblHouseholdAddressEndUseOn.ForeColor = MISSING_INFO_COLOR;
                                }
                                else if (!clsAlternate1Address.BeginDate.HasValue)
                                {
                                    toolTip1.SetToolTip(lblHouseholdAddressBeginUseOn, "The Household Away 1 address is missing a \"Begin use on\" date.");
                                    lblHouseholdAddressBeginUseOn.ForeColor = MISSING_INFO_COLOR;
                                }
                                else if (!clsAlternate1Address.EndDate.HasValue)
                                {
                                    toolTip1.SetToolTip(lblHouseholdAddressEndUseOn, "The Household Away 1 address is missing an \"End use on\" date.");
                                    lblHouseholdAddressEndUseOn.ForeColor = MISSING_INFO_COLOR;
                                }
                                else if (!BeginDateIsBeforeEndDate(clsAlternate1Address.BeginDate, clsAlternate1Address.EndDate, true))
                                {
                                    toolTip1.SetToolTip(lblHouseholdAddressBeginUseOn, "The \"Begin use on\" date cannot be after the \"End use on\" date.");
                                    lblHouseholdAddressBeginUseOn.ForeColor = MISSING_INFO_COLOR;
                                }
                            }
                        }
                    }
                }
                else if (rdoHouseholdAddressAlternate2.Checked)
                {
                    // Same flow as alternate 1, checked against clsAlternate2Address and its own
                    // warning icon, with code 2 stored as the displayed address.
                    MakeAddressControlsReadOnly(false);
                    ShowPhones(true, false);
                    clsAddressCurrentlyInUse = clsAlternate2Address;
                    CurrentAddressDisplayed = 2;

                    if (picWarningHHAddressAlternate2.Visible)
                    {
                        if (picWarningHHAddressAlternate2.Tag != null && (int)picWarningHHAddressAlternate2.Tag == (int)Warnings.IncompleteCurrentAddress)
                        {
                            if (!IsFullAddressClearedIncludePhones(clsAlternate2Address))
                            {
                                if (!clsAlternate2Address.BeginDate.HasValue && !clsAlternate2Address.EndDate.HasValue)
                                {
                                    toolTip1.SetToolTip(lblHouseholdAddressBeginUseOn, "The Household Away 2 address is missing both a \"Begin use on\" and an \"End use on\" date.");
                                    toolTip1.SetToolTip(lblHouseholdAddressEndUseOn, "The Household Away 2 address is missing both a \"Begin use on\" and an \"End use on\" date.");
                                    lblHouseholdAddressBeginUseOn.ForeColor = MISSING_INFO_COLOR;
                                    lblHouseholdAddressEndUseOn.ForeColor = MISSING_INFO_COLOR;
                                }
                                else if (!clsAlternate2Address.BeginDate.HasValue)
                                {
                                    toolTip1.SetToolTip(lblHouseholdAddressBeginUseOn, "The Household Away 2 address is missing a \"Begin use on\" date.");
                                    lblHouseholdAddressBeginUseOn.ForeColor = MISSING_INFO_COLOR;
                                }
                                else if (!clsAlternate2Address.EndDate.HasValue)
                                {
                                    toolTip1.SetToolTip(lblHouseholdAddressEndUseOn, "The Household Away 2 address is missing an \"End use on\" date.");
                                    lblHouseholdAddressEndUseOn.ForeColor = MISSING_INFO_COLOR;
                                }
                                else if (!BeginDateIsBeforeEndDate(clsAlternate2Address.BeginDate, clsAlternate2Address.EndDate, true))
                                {
                                    toolTip1.SetToolTip(lblHouseholdAddressBeginUseOn, "The \"Begin use on\" date cannot be after the \"End use on\" date.");
                                    lblHouseholdAddressBeginUseOn.ForeColor = MISSING_INFO_COLOR;
                                }
                            }

                        }
                    }

                }
                else if (rdoHouseholdAddressPrimary.Checked)
                {
                    // The primary address gets no label highlights in this handler, so after the
                    // reset above its labels stay black.
                    MakeAddressControlsReadOnly(false);
                    ShowPhones(true, false);
                    clsAddressCurrentlyInUse = clsCurrentHHOrPrimaryAddress;
                    CurrentAddressDisplayed = 0;

                }
                else
                {
                    // Mailing is the fallback when none of the other three buttons is checked; its
                    // household phone controls are hidden, and the save later clears mailing
                    // phones anyway.
                    MakeAddressControlsReadOnly(false);
                    CurrentAddressDisplayed = 3;
                    clsAddressCurrentlyInUse = clsMailingAddress;
                    ShowPhones(false, false);

                    if (picWarningHHAddressMailing.Visible)
                    {
                        if (picWarningHHAddressMailing.Tag != null && (int)picWarningHHAddressMailing.Tag == (int)Warnings.IncompleteCurrentAddress)
                        {
                            // Unlike the alternates, these mailing checks are independent, so
                            // several labels can be marked at once; the address label is marked
                            // only when all three lines are blank.
                            if (clsMailingAddress.Line1.IsBlankEmptyOrWhiteSpace() && clsMailingAddress.Line2.IsBlankEmptyOrWhiteSpace() && clsMailingAddress.Line3.IsBlankEmptyOrWhiteSpace())
                            {
                                toolTip1.SetToolTip(lblHouseholdAddressAddress, "An address line is missing.");
                                lblHouseholdAddressAddress.ForeColor = MISSING_INFO_COLOR;                                    
                            }
                            if (clsMailingAddress.City.IsBlankEmptyOrWhiteSpace())
                            {
                                toolTip1.SetToolTip(lblHouseholdAddressCity, "A city is missing.");
                                lblHouseholdAddressCity.ForeColor = MISSING_INFO_COLOR;
                            }
                            if (clsMailingAddress.State.IsBlankEmptyOrWhiteSpace())
                            {
                                toolTip1.SetToolTip(lblHouseholdAddressState, "A state is missing.");
                                lblHouseholdAddressState.ForeColor = MISSING_INFO_COLOR;
                            }
                            if (clsMailingAddress.PostalCode.IsBlankEmptyOrWhiteSpace())
                            {
                                toolTip1.SetToolTip(lblHouseholdAddressZipCode, "A zip code is missing.");
                                lblHouseholdAddressZipCode.ForeColor = MISSING_INFO_COLOR;
                            }

                        }
                    }

                }

                // Loads whichever object was picked; LoadAddressFields reads
                // CurrentAddressDisplayed, which is why every branch sets it before this call.
                LoadAddressFields(clsAddressCurrentlyInUse);

                SuspendDataResourceFlag = false;
            }
            catch (Exception ex)
            {
                // Any exception is passed to the shared error handler together with this class and
                // method name, found through reflection.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Shows or hides the three phone numbers with their privacy buttons, description buttons
        /// and labels; IsPersonEdit selects the person tab's controls instead of the household's.
        /// </summary>
        private void ShowPhones(bool bShow, bool IsPersonEdit)
        {
            if (IsPersonEdit)
            {
                lblPersonAddressPhoneNumbers.Visible = bShow;
                txtPersonAddressPhoneNumber1.Visible = bShow;
                txtPersonAddressPhoneNumber2.Visible = bShow;
                txtPersonAddressPhoneNumber3.Visible = bShow;
                btnPersonAddressPhone1IsPrivate.Visible = bShow;
                btnPersonAddressPhone2IsPrivate.Visible = bShow;
                btnPersonAddressPhone3IsPrivate.Visible = bShow;
                btnPersonAddressPhoneDescription1.Visible = bShow;
                btnPersonAddressPhoneDescription2.Visible = bShow;
                btnPersonAddressPhoneDescription3.Visible = bShow;
                lblPersonAddressesPhoneNumber1.Visible = bShow;
                lblPersonAddressesPhoneNumber2.Visible = bShow;
                lblPersonAddressesPhoneNumber3.Visible = bShow;
            }
            else
            {
                lblHouseholdAddressPhoneNumbers.Visible = bShow;
                txtHouseholdAddressPhoneNumber1.Visible = bShow;
                txtHouseholdAddressPhoneNumber2.Visible = bShow;
                txtHouseholdAddressPhoneNumber3.Visible = bShow;
                btnHouseholdAddressPhone1IsPrivate.Visible = bShow;
                btnHouseholdAddressPhone2IsPrivate.Visible = bShow;
                btnHouseholdAddressPhone3IsPrivate.Visible = bShow;
                btnHouseholdAddressPhoneDescription1.Visible = bShow;
                btnHouseholdAddressPhoneDescription2.Visible = bShow;
                btnHouseholdAddressPhoneDescription3.Visible = bShow;
                lblHouseholdAddressPhoneNumber1.Visible = bShow;
                lblHouseholdAddressPhoneNumber2.Visible = bShow;
                lblHouseholdAddressPhoneNumber3.Visible = bShow;
            }
        }

        /// <summary>
        /// All four person radio buttons share one handler that receives no sender, so the choice
        /// has to come from the buttons' Checked state.
        /// </summary>
        private void rdoPersonAddressAlternate1Address_CheckedChanged(object sender, EventArgs e)
        {
            ClickOnPersonAddressRadioButtons();
        }

        private void rdoPersonAddresCurrentHHAddress_CheckedChanged(object sender, EventArgs e)
        {
            ClickOnPersonAddressRadioButtons();
        }

        private void rdoPersonAddressAlternate2Address_CheckedChanged(object sender, EventArgs e)
        {
            ClickOnPersonAddressRadioButtons();
        }

        private void rdoPersonAddressMailingAddress_CheckedChanged(object sender, EventArgs e)
        {
            ClickOnPersonAddressRadioButtons();
        }

        /// <summary>
        /// The household buttons likewise share one handler. WinForms raises CheckedChanged on the
        /// button losing its check as well as on the one gaining it, so one click can run the
        /// handler twice, each run being a save followed by a load.
        /// </summary>
        private void rdoHouseholdAddressPrimary_CheckedChanged(object sender, EventArgs e)
        {
            ClickOnHouseholdAddressRadioButtons();
        }

        private void rdoHouseholdAddressMailing_CheckedChanged(object sender, EventArgs e)
        {
            ClickOnHouseholdAddressRadioButtons();
        }

        private void rdoHouseholdAddressAlternate1_CheckedChanged(object sender, EventArgs e)
        {
            ClickOnHouseholdAddressRadioButtons();
        }

        private void rdoHouseholdAddressAlternate2_CheckedChanged(object sender, EventArgs e)
        {
            ClickOnHouseholdAddressRadioButtons();
        }

        /// <summary>
        /// Copies one address object into the visible controls, using the household set unless the
        /// form is in person mode. The caller must set CurrentAddressDisplayed first, since it
        /// decides which extra controls appear and whether dates are loaded.
        /// </summary>
        private void LoadAddressFields(Cls_Addresses clsAddressCurrentlyInUse)
        {
            if (PersonHouseholdMode != (int)SS_General.DatabaseHHInd.Person)
            {
                txtHouseholdAddressAddressLine1.Text = clsAddressCurrentlyInUse.Line1;
                txtHouseholdAddressAddressLine2.Text = clsAddressCurrentlyInUse.Line2;
                txtHouseholdAddressAddressLine3.Text = clsAddressCurrentlyInUse.Line3;
                cboHouseholdAddressCity.ComboBoxText = clsAddressCurrentlyInUse.City;
                txtHouseholdAddressState.Text = clsAddressCurrentlyInUse.State;
                txtHouseholdAddressZipCode.Text = clsAddressCurrentlyInUse.PostalCode;
                txtHouseholdAddressCountry.Text = clsAddressCurrentlyInUse.Country;
                txtHouseholdAddressCarrierRte.Text = clsAddressCurrentlyInUse.CarrierRoute;
                cboHouseholdAddressCountyCode.ComboBoxText = clsAddressCurrentlyInUse.NameOfCounty;
                txtHouseholdAddressPhoneNumber1.Text = clsAddressCurrentlyInUse.Phone1;
                txtHouseholdAddressPhoneNumber2.Text = clsAddressCurrentlyInUse.Phone2;
                txtHouseholdAddressPhoneNumber3.Text = clsAddressCurrentlyInUse.Phone3;
                // Description buttons show a Note icon when the trimmed description has text and a
                // NoNote icon otherwise, with a null description counting as empty; the note
                // button uses NoteID, where 0 shows NoNote.
                btnHouseholdAddressAddressDescription.Image = clsAddressCurrentlyInUse.AddressDescription.ToStringOrEmptyStringIfNull().Trim().Length == 0 ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;
                btnHouseholdAddressPhoneDescription1.Image = clsAddressCurrentlyInUse.Phone1Description.ToStringOrEmptyStringIfNull().Trim().Length == 0 ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;
                btnHouseholdAddressPhoneDescription2.Image = clsAddressCurrentlyInUse.Phone2Description.ToStringOrEmptyStringIfNull().Trim().Length == 0 ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;
                btnHouseholdAddressPhoneDescription3.Image = clsAddressCurrentlyInUse.Phone3Description.ToStringOrEmptyStringIfNull().Trim().Length == 0 ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;
                // Privacy is shown only through the image index, Locked or Unlocked; the save
                // methods rebuild each flag from this index, so the icon state is what gets saved.
                btnHouseholdAddressPhone1IsPrivate.ImageIndex = clsAddressCurrentlyInUse.Phone1IsPrivate ? (int)PictureBoxIcons.Locked : (int)PictureBoxIcons.Unlocked;
                btnHouseholdAddressPhone2IsPrivate.ImageIndex = clsAddressCurrentlyInUse.Phone2IsPrivate ? (int)PictureBoxIcons.Locked : (int)PictureBoxIcons.Unlocked;
                btnHouseholdAddressPhone3IsPrivate.ImageIndex = clsAddressCurrentlyInUse.Phone3IsPrivate ? (int)PictureBoxIcons.Locked : (int)PictureBoxIcons.Unlocked;
                btnHouseholdAddressNote.Image = clsAddressCurrentlyInUse.NoteID == 0 ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;


                // The delivery point label and its delete button appear together only when a
                // non-blank code exists; a blank code hides both.
                if (!clsAddressCurrentlyInUse.DeliveryPoint.IsBlankEmptyOrWhiteSpace())
                {
                    lblHouseholdAddressDeliveryPoint.Visible = true;
                    lblHouseholdAddressDeliveryPoint.Text = "Delivery Point: " + clsAddressCurrentlyInUse.DeliveryPoint;
                    btnHouseholdAddressDeleteDPCode.Visible = true;
                }
                else
                {
                    lblHouseholdAddressDeliveryPoint.Visible = false;
                    btnHouseholdAddressDeleteDPCode.Visible = false;
                }

                // For the household address the UseAsMailing checkbox is offered and the Mailing
                // radio button is hidden while that box is checked; the usage dates panel is
                // hidden.
                if (CurrentAddressDisplayed == (int)AddressChoice.HouseholdAddress)
                {
                    chkHouseholdAddressUseAsMailingAddress.Visible = true;
                    rdoHouseholdAddressMailing.Visible = chkHouseholdAddressUseAsMailingAddress.Checked ? false : true;
                    pnlHouseholdAddressUsageTimes.Visible = false;
                }
                else if(CurrentAddressDisplayed == (int)AddressChoice.MailingAddress)
                {
                    // The mailing address shows neither the checkbox nor the dates panel.
                    chkHouseholdAddressUseAsMailingAddress.Visible = false;
                    pnlHouseholdAddressUsageTimes.Visible = false;
                }
                else
                {
                    // Any other value, the alternates, shows the dates panel and fills it. Dates
                    // are loaded only here, so for household and mailing the hidden date boxes
                    // keep whatever text they last held.
                    chkHouseholdAddressUseAsMailingAddress.Visible = false;
                    pnlHouseholdAddressUsageTimes.Visible = true;
                    dteHouseholdAddressBeginUseOn.DateBoxText = clsAddressCurrentlyInUse.BeginDate.ToShortDate4DigitYearOrEmpty();
                    dteHouseholdAddressEndUseOn.DateBoxText = clsAddressCurrentlyInUse.EndDate.ToShortDate4DigitYearOrEmpty();
                    chkHouseholdAddressRepeatsAnnually.Checked = clsAddressCurrentlyInUse.IsRecurring;
                }
            }
            else
            {
                // Person mode fills the person controls the same way the household branch fills
                // its own.
                txtPersonAddressAddress1.Text = clsAddressCurrentlyInUse.Line1;
                txtPersonAddressAddress2.Text = clsAddressCurrentlyInUse.Line2;
                txtPersonAddressAddress3.Text = clsAddressCurrentlyInUse.Line3;
                cboPersonAddressCity.ComboBoxText = clsAddressCurrentlyInUse.City;
                txtPersonAddressState.Text = clsAddressCurrentlyInUse.State;
                txtPersonAddressZipCode.Text = clsAddressCurrentlyInUse.PostalCode;
                txtPersonAddressCountry.Text = clsAddressCurrentlyInUse.Country;
                txtPersonAddressCarrierRte.Text = clsAddressCurrentlyInUse.CarrierRoute;
                cboPersonAddressCountyCode.ComboBoxText = clsAddressCurrentlyInUse.NameOfCounty;
                txtPersonAddressPhoneNumber1.Text = clsAddressCurrentlyInUse.Phone1;
                txtPersonAddressPhoneNumber2.Text = clsAddressCurrentlyInUse.Phone2;
                txtPersonAddressPhoneNumber3.Text = clsAddressCurrentlyInUse.Phone3;
                btnPersonAddressAddressDescription.Image = clsAddressCurrentlyInUse.AddressDescription.ToStringOrEmptyStringIfNull().Trim().Length == 0 ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;
                btnPersonAddressPhoneDescription1.Image = clsAddressCurrentlyInUse.Phone1Description.ToStringOrEmptyStringIfNull().Trim().Length == 0 ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;
                btnPersonAddressPhoneDescription2.Image = clsAddressCurrentlyInUse.Phone2Description.ToStringOrEmptyStringIfNull().Trim().Length == 0 ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;
                btnPersonAddressPhoneDescription3.Image = clsAddressCurrentlyInUse.Phone3Description.ToStringOrEmptyStringIfNull().Trim().Length == 0 ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;
                btnPersonAddressPhone1IsPrivate.ImageIndex = clsAddressCurrentlyInUse.Phone1IsPrivate ? (int)PictureBoxIcons.Locked : (int)PictureBoxIcons.Unlocked;
                btnPersonAddressPhone2IsPrivate.ImageIndex = clsAddressCurrentlyInUse.Phone2IsPrivate ? (int)PictureBoxIcons.Locked : (int)PictureBoxIcons.Unlocked;
                btnPersonAddressPhone3IsPrivate.ImageIndex = clsAddressCurrentlyInUse.Phone3IsPrivate ? (int)PictureBoxIcons.Locked : (int)PictureBoxIcons.Unlocked;
                btnPersonAddressNote.Image = clsAddressCurrentlyInUse.NoteID == 0 ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x;


                if (!clsAddressCurrentlyInUse.DeliveryPoint.IsBlankEmptyOrWhiteSpace())
                {
                    lblPersonAddressDeliveryPoint.Visible = true;
                    lblPersonAddressDeliveryPoint.Text = "Delivery Point: " + clsAddressCurrentlyInUse.DeliveryPoint;
                    btnPersonAddressDeleteDPCode.Visible = true;
                }
                else
                {
                    lblPersonAddressDeliveryPoint.Visible = false;
                    btnPersonAddressDeleteDPCode.Visible = false;
                }

                if (CurrentAddressDisplayed == (int)AddressChoice.HouseholdAddress)
                {
                    // In person mode the household and mailing addresses also show an edit button
                    // whose tooltip says which household address it edits, and the Mailing radio
                    // button is hidden by PrimaryAddressIsMailing rather than by the checkbox.
                    chkPersonAddressUseAsMailingAddress.Visible = true;
                    btnPersonAddressHomeAddressEdit.Visible = true;
                    toolTip1.SetToolTip(btnPersonAddressHomeAddressEdit, "Edit household home address");
                    rdoPersonAddressMailingAddress.Visible = PrimaryAddressIsMailing ? false : true;
                    pnlPersonAddressUsageTimes.Visible = false;
                }
                else if (CurrentAddressDisplayed == (int)AddressChoice.MailingAddress)
                {
                    chkPersonAddressUseAsMailingAddress.Visible = false;
                    pnlPersonAddressUsageTimes.Visible = false;
                    btnPersonAddressHomeAddressEdit.Visible = true;
                    toolTip1.SetToolTip(btnPersonAddressHomeAddressEdit, "Edit household mailing address");
                }
                else
                {
                    chkPersonAddressUseAsMailingAddress.Visible = false;
                    pnlPersonAddressUsageTimes.Visible = true;
                    // The edit button is hidden for the alternates, which show the dates panel
                    // instead.
                    btnPersonAddressHomeAddressEdit.Visible = false;
                    dtePersonAddressBeginUseOn.DateBoxText = clsAddressCurrentlyInUse.BeginDate.ToShortDate4DigitYearOrEmpty();
                    dtePersonAddressEndUseOn.DateBoxText = clsAddressCurrentlyInUse.EndDate.ToShortDate4DigitYearOrEmpty();
                    chkPersonAddressRepeatsAnnually.Checked = clsAddressCurrentlyInUse.IsRecurring;
                }
            }
        }

        /// <summary>
        /// Writes the person tab controls into the address object picked by
        /// CurrentAddressDisplayed, then stores it back in its field. Must run while
        /// CurrentAddressDisplayed still names the address the controls were loaded from.
        /// </summary>
        private void SavePersonAddressObject()
        {
            // The new object is replaced by the switch whenever CurrentAddressDisplayed matches
            // one of the four cases; the address in use then carries its owners.
            Cls_Addresses clsAddressCurrentlyInUse = new Cls_Addresses();

            // A value matching none of the cases leaves the fresh object in place, so the edits
            // below go to it and are dropped when the method returns.
            switch (CurrentAddressDisplayed)
            {
                case (int)AddressChoice.HouseholdAddress:
                    {
                        clsAddressCurrentlyInUse = clsCurrentHHOrPrimaryAddress;
                        break;
                    }
                case (int)AddressChoice.Alternate1Address:
                    {
                        clsAddressCurrentlyInUse = clsAlternate1Address;
                        break;
                    }
                case (int)AddressChoice.Alternate2Address:
                    {
                        clsAddressCurrentlyInUse = clsAlternate2Address;
                        break;
                    }
                case (int)AddressChoice.MailingAddress:
                    {
                        clsAddressCurrentlyInUse = clsMailingAddress;
                        break;
                    }
            }

            // The household ID is stamped only when CurrentAddressDisplayed is 0, while the person
            // ID is stamped on every address saved here.
            if (CurrentAddressDisplayed == 0)
            {
                clsAddressCurrentlyInUse.SourceHouseID = clsHousehold.HouseID;
            }
            clsAddressCurrentlyInUse.SourcePersonID = clsPerson.PersonID;

            // Each text field passes through TrimSpacesOrNull before it is stored, so the object
            // gets that form of the control text rather than the raw text.
            clsAddressCurrentlyInUse.Line1 = txtPersonAddressAddress1.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Line2 = txtPersonAddressAddress2.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Line3 = txtPersonAddressAddress3.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.City = cboPersonAddressCity.ComboBoxText.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.State = txtPersonAddressState.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.PostalCode = txtPersonAddressZipCode.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Country = txtPersonAddressCountry.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.NameOfCounty = cboPersonAddressCountyCode.ComboBoxText.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.CarrierRoute = txtPersonAddressCarrierRte.Text.TrimSpacesOrNull();
            // Map column, page and row come from the Other tab's map block boxes rather than the
            // address panel, so they are saved with whichever address is displayed.
            clsAddressCurrentlyInUse.MapColumn = txtPersonOtherMapBlockColumn.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.MapPage = txtPersonOtherMapBlockPage.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.MapRow = txtPersonOtherMapBlockRow.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Phone1 = txtPersonAddressPhoneNumber1.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Phone2 = txtPersonAddressPhoneNumber2.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Phone3 = txtPersonAddressPhoneNumber3.Text.TrimSpacesOrNull();
            // Phone descriptions have no box in the address panel; they are trimmed in place from
            // the object's own values.
            clsAddressCurrentlyInUse.Phone1Description = clsAddressCurrentlyInUse.Phone1Description.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Phone2Description = clsAddressCurrentlyInUse.Phone2Description.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Phone3Description = clsAddressCurrentlyInUse.Phone3Description.TrimSpacesOrNull();
            // Each privacy flag is rebuilt from its button's icon: Locked means private, any other
            // index means not private.
            clsAddressCurrentlyInUse.Phone1IsPrivate = btnPersonAddressPhone1IsPrivate.ImageIndex == (int)PictureBoxIcons.Locked;
            clsAddressCurrentlyInUse.Phone2IsPrivate = btnPersonAddressPhone2IsPrivate.ImageIndex == (int)PictureBoxIcons.Locked;
            clsAddressCurrentlyInUse.Phone3IsPrivate = btnPersonAddressPhone3IsPrivate.ImageIndex == (int)PictureBoxIcons.Locked;
            clsAddressCurrentlyInUse.NoteID = clsAddressCurrentlyInUse.NoteID;

            // Household address or mailing address will never set "in use" dates or repeat annually
            if (CurrentAddressDisplayed == (int)AddressChoice.HouseholdAddress || CurrentAddressDisplayed == (int)AddressChoice.MailingAddress)
            {
                // Only the recurring flag is reset here; BeginDate and EndDate keep whatever the
                // object already held for these two kinds of address.
                clsAddressCurrentlyInUse.IsRecurring = false;
            }
            // "Alternate" addresses set "in use" dates and repeat annually
            else
            {
                clsAddressCurrentlyInUse.IsRecurring = chkPersonAddressRepeatsAnnually.Checked;
                clsAddressCurrentlyInUse.BeginDate = dtePersonAddressBeginUseOn.DateBoxText.ToNullableDateTime();
                clsAddressCurrentlyInUse.EndDate = dtePersonAddressEndUseOn.DateBoxText.ToNullableDateTime();
            }

            // Stores the result back into the field it was taken from, so that field holds the
            // edited address even if the local is a copy.
            switch (CurrentAddressDisplayed)
            {
                case (int)AddressChoice.HouseholdAddress:
                    {
                        clsCurrentHHOrPrimaryAddress = clsAddressCurrentlyInUse;
                        break;
                    }
                case (int)AddressChoice.Alternate1Address:
                    {
                        clsAlternate1Address = clsAddressCurrentlyInUse;
                        break;
                    }
                case (int)AddressChoice.Alternate2Address:
                    {
                        clsAlternate2Address = clsAddressCurrentlyInUse;
                        break;
                    }
                case (int)AddressChoice.MailingAddress:
                    {
                        clsMailingAddress = clsAddressCurrentlyInUse;
                        break;
                    }
            }
        }

        /// <summary>
        /// Household counterpart of the person save: copies the household controls into the object
        /// picked by CurrentAddressDisplayed, always stamps the household ID, and records whether
        /// the home address text changed.
        /// </summary>
        private void SaveHouseholdAddressObject()
        {
            // As in the person save, this new object is replaced whenever CurrentAddressDisplayed
            // matches one of the cases below; the address in use then carries its household.
            Cls_Addresses clsAddressCurrentlyInUse = new Cls_Addresses();

            switch (CurrentAddressDisplayed)
            {
                case (int)AddressChoice.HouseholdAddress:
                    {
                        clsAddressCurrentlyInUse = clsCurrentHHOrPrimaryAddress;
                        break;
                    }
                case (int)AddressChoice.Alternate1Address:
                    {
                        clsAddressCurrentlyInUse = clsAlternate1Address;
                        break;
                    }
                case (int)AddressChoice.Alternate2Address:
                    {
                        clsAddressCurrentlyInUse = clsAlternate2Address;
                        break;
                    }
                case (int)AddressChoice.MailingAddress:
                    {
                        clsAddressCurrentlyInUse = clsMailingAddress;
                        break;
                    }
            }

            clsAddressCurrentlyInUse.SourceHouseID = clsHousehold.HouseID;

            // The comparison must come before the copy below; once the fields are overwritten,
            // stored and entered values would always match and no change could be detected.
            if (CurrentAddressDisplayed == (int)AddressChoice.HouseholdAddress)
            {
                // Only these nine address fields count, so phones, map fields and notes never set
                // the flag. For example, a stored PostalCode that differs from the zip box's
                // trimmed text sets it even if every other field matches. The flag is only set
                // here, never cleared.
                if (clsAddressCurrentlyInUse.Line1 != txtHouseholdAddressAddressLine1.Text.TrimSpacesOrNull() ||
                    clsAddressCurrentlyInUse.Line2 != txtHouseholdAddressAddressLine2.Text.TrimSpacesOrNull() ||
                    clsAddressCurrentlyInUse.Line3 != txtHouseholdAddressAddressLine3.Text.TrimSpacesOrNull() ||
                    clsAddressCurrentlyInUse.City != cboHouseholdAddressCity.ComboBoxText.TrimSpacesOrNull() ||
                    clsAddressCurrentlyInUse.State != txtHouseholdAddressState.Text.TrimSpacesOrNull() ||
                    clsAddressCurrentlyInUse.PostalCode != txtHouseholdAddressZipCode.Text.TrimSpacesOrNull() ||
                    clsAddressCurrentlyInUse.Country != txtHouseholdAddressCountry.Text.TrimSpacesOrNull() ||
                    clsAddressCurrentlyInUse.NameOfCounty != cboHouseholdAddressCountyCode.ComboBoxText.TrimSpacesOrNull() ||
                    clsAddressCurrentlyInUse.CarrierRoute != txtHouseholdAddressCarrierRte.Text.TrimSpacesOrNull())
                {
                    HomeHouseholdAddressChanged = true;
                }
            }

            clsAddressCurrentlyInUse.Line1 = txtHouseholdAddressAddressLine1.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Line2 = txtHouseholdAddressAddressLine2.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Line3 = txtHouseholdAddressAddressLine3.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.City = cboHouseholdAddressCity.ComboBoxText.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.State = txtHouseholdAddressState.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.PostalCode = txtHouseholdAddressZipCode.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Country = txtHouseholdAddressCountry.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.NameOfCounty = cboHouseholdAddressCountyCode.ComboBoxText.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.CarrierRoute = txtHouseholdAddressCarrierRte.Text.TrimSpacesOrNull();
            // Map fields come from the household Other tab boxes, as in the person save.
            clsAddressCurrentlyInUse.MapColumn = txtHouseholdOtherMapBlockMapColumn.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.MapPage = txtHouseholdOtherMapBlockMapPage.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.MapRow= txtHouseholdOtherMapBlockMapRow.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Phone1 = txtHouseholdAddressPhoneNumber1.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Phone2 = txtHouseholdAddressPhoneNumber2.Text.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Phone3 = txtHouseholdAddressPhoneNumber3.Text.TrimSpacesOrNull();
            // Phone descriptions are trimmed from the object itself, since they have no box in
            // this panel.
            clsAddressCurrentlyInUse.Phone1Description = clsAddressCurrentlyInUse.Phone1Description.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Phone2Description = clsAddressCurrentlyInUse.Phone2Description.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Phone3Description = clsAddressCurrentlyInUse.Phone3Description.TrimSpacesOrNull();
            clsAddressCurrentlyInUse.Phone1IsPrivate = btnHouseholdAddressPhone1IsPrivate.ImageIndex == (int)PictureBoxIcons.Locked;
            clsAddressCurrentlyInUse.Phone2IsPrivate = btnHouseholdAddressPhone2IsPrivate.ImageIndex == (int)PictureBoxIcons.Locked;
            clsAddressCurrentlyInUse.Phone3IsPrivate = btnHouseholdAddressPhone3IsPrivate.ImageIndex == (int)PictureBoxIcons.Locked;
            clsAddressCurrentlyInUse.NoteID = clsAddressCurrentlyInUse.NoteID;

            // Household address or mailing address will never set "in use" dates or repeat annually
            if (CurrentAddressDisplayed == (int)AddressChoice.HouseholdAddress || CurrentAddressDisplayed == (int)AddressChoice.MailingAddress)
            {
                clsAddressCurrentlyInUse.IsRecurring = false;
            }
            // "Alternate" addresses set "in use" dates and repeat annually
            else
            {
                // Alternates take their recurring flag and both dates from the household usage
                // panel, which LoadAddressFields filled for them.
                clsAddressCurrentlyInUse.IsRecurring = chkHouseholdAddressRepeatsAnnually.Checked;
                clsAddressCurrentlyInUse.BeginDate = dteHouseholdAddressBeginUseOn.DateBoxText.ToNullableDateTime();
                clsAddressCurrentlyInUse.EndDate = dteHouseholdAddressEndUseOn.DateBoxText.ToNullableDateTime();
            }

            // Clearing after the copy means the phone boxes' contents, hidden while mailing is
            // shown, never reach the mailing address, and all three privacy flags drop to false.
            if (CurrentAddressDisplayed == (int)AddressChoice.MailingAddress)
            {
                // The mailing address doesn't use phone numbers
                clsAddressCurrentlyInUse.Phone1 = null;
                clsAddressCurrentlyInUse.Phone2 = null;
                clsAddressCurrentlyInUse.Phone3 = null;
                clsAddressCurrentlyInUse.Phone1Description = null;
                clsAddressCurrentlyInUse.Phone2Description = null;
                clsAddressCurrentlyInUse.Phone3Description = null;
                clsAddressCurrentlyInUse.Phone1IsPrivate = false;
                clsAddressCurrentlyInUse.Phone2IsPrivate = false;
                clsAddressCurrentlyInUse.Phone3IsPrivate = false;
            }

            // Stores the edited object back in the matching field, as the person save does.
            switch (CurrentAddressDisplayed)
            {
                case (int)AddressChoice.HouseholdAddress:
                    {
                        clsCurrentHHOrPrimaryAddress = clsAddressCurrentlyInUse;
                        break;
                    }
                case (int)AddressChoice.Alternate1Address:
                    {
                        clsAlternate1Address = clsAddressCurrentlyInUse;
                        break;
                    }
                case (int)AddressChoice.Alternate2Address:
                    {
                        clsAlternate2Address = clsAddressCurrentlyInUse;
                        break;
                    }
                case (int)AddressChoice.MailingAddress:
                    {
                        clsMailingAddress = clsAddressCurrentlyInUse;
                        break;
                    }
            }
        }

    }
}
