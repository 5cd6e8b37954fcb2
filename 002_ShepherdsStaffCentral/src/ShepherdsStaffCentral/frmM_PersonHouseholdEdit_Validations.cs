/*
 * Validates the sections of the person and household edit form and keeps their warning icons,
 * label colors, tooltips and the save button image in step with the result. Each validator defined
 * here collects its messages in a local StringBuilder, appends them to the caller's buffer, and
 * returns false when any message was produced or an exception was caught, true otherwise. While
 * SuspendDataResourceFlag is set each of them returns true without touching the form. The event
 * handlers at the end pass a throwaway buffer to the matching validator and pick its mode from the
 * sender type: a Button means a save click, a RadioButton means an address view switch, anything
 * else a plain change. After a passing check, each validator scans the scrolling person panel for
 * visible warning pictures and sets the save button image to index 10 only if none is found and
 * changes have been made.
 */
using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {

        #region "Form Validation Functions/Events"

        /// <summary>
        /// Checks the person's two alternate addresses and the current household or primary
        /// address. ValidatePersonAddressesEvent passes true for bOnRadioButtonSwitch when its
        /// sender is a RadioButton; in that mode the current-address icon and the section header
        /// are shown, while a text-change pass only refreshes messages and tooltips. Returns false
        /// if either alternate address yields a message or an exception is thrown; an incomplete
        /// current address alone never makes it fail.
        /// </summary>
        private bool ValidatePersonAddresses( StringBuilder strbGlobalMessage, bool bOnRadioButtonSwitch )
        {
            // Kept separate from strbGlobalMessage so that its length alone tells whether this
            // section failed, and so its text can become the section header's tooltip.
            StringBuilder strbPersonAddressesMessages;
            bool bReturn;

            try
            {
                // With the flag set the whole check is skipped and success is reported, leaving
                // every icon, label and tooltip as it was.
                if ( !SuspendDataResourceFlag )
                {
                    strbPersonAddressesMessages = new StringBuilder();

                    // Runs before any check, so the checks below read clsAlternate1Address,
                    // clsAlternate2Address and clsCurrentHHOrPrimaryAddress as this call leaves
                    // them.
                    SavePersonAddressObject();

                    // ValidateAlternateAddress gets the buffer and its result is assigned back, so
                    // both calls chain their messages into one buffer. Both alternates pass the
                    // same Begin Use On and End Use On labels and differ only in index, address
                    // object, warning picture and radio button.
                    strbPersonAddressesMessages = ValidateAlternateAddress( strbPersonAddressesMessages, 1, "Person", bOnRadioButtonSwitch, clsAlternate1Address, picPersonAddressPersonAlternate1, lblPersonAddressBeginUseOn, lblPersonAddressEndUseOn, rdoPersonAddressAlternate1Address );
                    strbPersonAddressesMessages = ValidateAlternateAddress( strbPersonAddressesMessages, 2, "Person", bOnRadioButtonSwitch, clsAlternate2Address, picPersonAddressPersonAlternate2, lblPersonAddressBeginUseOn, lblPersonAddressEndUseOn, rdoPersonAddressAlternate2Address );

                    // current HH doesn't have picWarningCurrentHHAddress, so it must be checked separately
                    if ( bOnRadioButtonSwitch )
                    {
                        // Checked only on a radio switch. An address that IsAddressCleared reports
                        // as empty is accepted and hides the icon; nothing here is added to the
                        // message buffer.
                        if ( !IsAddressCleared( clsCurrentHHOrPrimaryAddress ) )
                        {
                            if ( !AddressHasAllNecessaryFields( true, clsCurrentHHOrPrimaryAddress ) )
                            {
                                // Tag 1 is set along with the warning image; the tooltip says only
                                // that the address is incomplete and does not list the missing
                                // fields.
                                picPersonAddressCurrentHHAddress.Tag = 1;
                                picPersonAddressCurrentHHAddress.Visible = true;
                                picPersonAddressCurrentHHAddress.Image = Properties.Resources.StatusWarning_exp_16x;
                                toolTip1.SetToolTip( picPersonAddressCurrentHHAddress, "This address is incomplete." );
                            }
                            else
                                picPersonAddressCurrentHHAddress.Visible = false;
                        }
                        else
                            picPersonAddressCurrentHHAddress.Visible = false;
                    }

                    // The Begin/End Use On labels are shared by both alternates, so they go back
                    // to black only when neither alternate produced a message; a message from
                    // either leaves their color as it is.
                    if ( strbPersonAddressesMessages.Length == 0 )
                    {
                        lblPersonAddressBeginUseOn.ForeColor = System.Drawing.Color.Black;
                        lblPersonAddressEndUseOn.ForeColor = System.Drawing.Color.Black;
                    }

                    // Show error messages.
                    if ( strbPersonAddressesMessages.ToString().Length > 0 )
                    {
                        // Added to the caller's buffer in both modes. The event handlers discard
                        // their buffer, so there only the form state changed below has any effect.
                        strbGlobalMessage.Append( strbPersonAddressesMessages.ToString() );

                        // Make warning header visible only on radio button switch events, not on text change events; no need to show warning triangle otherwise.
                        if ( bOnRadioButtonSwitch )
                        {
                            picWarningHeaderPersonAddresses.Visible = true;
                            // The save button gets image index 13 only together with showing the
                            // header, never on a text-change pass.
                            btnFormSave.ImageIndex = 13;
                        }

                        // Image and tooltip are refreshed even on a text-change pass, so a header
                        // already visible from an earlier radio switch gets the current message
                        // list without being shown again.
                        picWarningHeaderPersonAddresses.Image = Properties.Resources.StatusInvalid_16x;
                        toolTip1.SetToolTip( picWarningHeaderPersonAddresses, strbPersonAddressesMessages.ToString() );
                        bReturn = false;
                    }
                    else
                    {
                        // With no messages the header is hidden in both modes.
                        picWarningHeaderPersonAddresses.Visible = false;

                        // Scans each panel of pnlScrollingPersonData for a visible PictureBox
                        // whose name starts with mucWarningPicPrefix. Only the first such picture
                        // in each panel is looked at: an invisible one ends that panel's inner
                        // loop, a visible one sets the flag and ends the whole scan. The foreach
                        // takes every child of pnlScrollingPersonData as a Panel, so a child of
                        // another type would throw into the catch below.
                        bool bChangesStillNeeded = false;

                        foreach ( Panel pnl in pnlScrollingPersonData.Controls )
                        {
                            foreach ( Control ctl in pnl.Controls )
                            {
                                if ( ctl is PictureBox pic && ctl.Name.StartsWith( mucWarningPicPrefix ) )
                                {
                                    if ( !pic.Visible )
                                        break;
                                    else
                                    {
                                        bChangesStillNeeded = true;
                                        break;
                                    }
                                }
                            }
                            if ( bChangesStillNeeded )
                                break;
                        }

                        // The image moves to index 10 only when no visible warning picture was
                        // found and HaveChangesBeenMade is true; otherwise it is left alone, so an
                        // earlier 13 stays. Example: edits made and all first warning pictures
                        // hidden gives 10; no edits leaves the image unchanged.
                        if ( !bChangesStillNeeded && HaveChangesBeenMade )
                            btnFormSave.ImageIndex = 10;

                        bReturn = true;
                    }
                }
                else
                    bReturn = true;
            }
            catch ( Exception ex )
            {
                // Any exception, such as one from SavePersonAddressObject or
                // ValidateAlternateAddress, goes to SS_ErrorHandling.ProcessError with this form
                // and the class and method names read by reflection, and the section is reported
                // as failed.
                SS_ErrorHandling.ProcessError( this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty );
                bReturn = false;
            }

            return bReturn;
        }
        
        /// <summary>
        /// Checks that a graduation year, when entered, lies from 1500 to 3500 inclusive.
        /// ValidatePersonWorkSchoolEvent passes true for bOnSaveClick when its sender is a Button;
        /// only then does an out-of-range year color the label with SS_UI.MISSING_INFO_COLOR and
        /// show the section header, while a change pass records the message without marking
        /// anything.
        /// </summary>
        private bool ValidatePersonWorkSchool( StringBuilder strbGlobalMessage, bool bOnSaveClick )
        {
            // Local buffer for this section; its length decides failure and its text becomes the
            // header tooltip.
            StringBuilder strbWorkSchoolMessages;
            bool bReturn;

            try
            {
                // Skipped entirely with success reported while SuspendDataResourceFlag is set.
                if ( !SuspendDataResourceFlag )
                {
                    strbWorkSchoolMessages = new StringBuilder();

                    // An empty box is accepted and clears any earlier marking. Text int.Parse
                    // cannot read, or a number beyond int range, throws and ends in the catch
                    // below with a false result.
                    if ( txtPersonWorkSchoolGraduationYear.TextLength > 0 )
                    {
                        // Example: 1499 or 3501 fails, 1500 and 3500 pass. The range test is
                        // repeated in the else-if so a change pass still records the message but
                        // leaves the label color and tooltip untouched, keeping any mark set by an
                        // earlier save click.
                        if ( bOnSaveClick && ( ( int.Parse( txtPersonWorkSchoolGraduationYear.Text ) < 1500 ) || ( int.Parse( txtPersonWorkSchoolGraduationYear.Text ) > 3500 ) ) )
                        {
                            strbWorkSchoolMessages.Append( "This person's graduation year is not valid." + Environment.NewLine );
                            lblPersonWorkSchoolGraduationYear.ForeColor = SS_UI.MISSING_INFO_COLOR;
                            toolTip1.SetToolTip( lblPersonWorkSchoolGraduationYear, "This person's graduation year is not valid." );
                        }
                        else if ( ( int.Parse( txtPersonWorkSchoolGraduationYear.Text ) < 1500 ) || ( int.Parse( txtPersonWorkSchoolGraduationYear.Text ) > 3500 ) )
                            strbWorkSchoolMessages.Append( "This person's graduation year is not valid." + Environment.NewLine );
                        else
                        {
                            // Only a year in range resets the label, so the color set on a save
                            // click stays until the value is corrected.
                            lblPersonWorkSchoolGraduationYear.ForeColor = System.Drawing.Color.Black;
                            toolTip1.SetToolTip( lblPersonWorkSchoolGraduationYear, "" );
                        }
                    }
                    else
                    {
                        lblPersonWorkSchoolGraduationYear.ForeColor = System.Drawing.Color.Black;
                        toolTip1.SetToolTip( lblPersonWorkSchoolGraduationYear, "" );
                    }


                    // Show error messages.
                    // When the warning checker calls this function it is always false, when save event is clicked it is always true.
                    if ( strbWorkSchoolMessages.ToString().Length > 0 )
                    {
                        // Passed on in both modes; only the on-screen marking depends on
                        // bOnSaveClick.
                        strbGlobalMessage.Append( strbWorkSchoolMessages.ToString() );

                        // Make warning header visible only on save event, not on change event.
                        if ( bOnSaveClick )
                        {
                            picWarningHeaderPersonWorkSchool.Visible = true;
                            picWarningHeaderPersonWorkSchool.Image = Properties.Resources.StatusInvalid_16x;
                            // Image index 13 is set only on a save click, together with the
                            // visible header.
                            btnFormSave.ImageIndex = 13;
                            // The header tooltip carries this section's full message text.
                            toolTip1.SetToolTip( picWarningHeaderPersonWorkSchool, strbWorkSchoolMessages.ToString() );
                        }
                        // Any message fails the section, in both modes.
                        bReturn = false;
                    }
                    else
                    {
                        // A passing check hides the header whichever mode called it, while only a
                        // save click can show it.
                        picWarningHeaderPersonWorkSchool.Visible = false;

                        // Check all other boxes to see if the last warning icon just disappeared, if so change save button to active.
                        bool bChangesStillNeeded = false;

                        // Same scan as in ValidatePersonAddresses: only the first warning picture
                        // of each panel is looked at, and the first visible one stops the scan.
                        foreach ( Panel pnl in pnlScrollingPersonData.Controls )
                        {
                            foreach ( Control ctl in pnl.Controls )
                            {
                                if ( ctl is PictureBox pic && ctl.Name.StartsWith( mucWarningPicPrefix ) )
                                {
                                    if ( !pic.Visible )
                                        break;
                                    else
                                    {
                                        bChangesStillNeeded = true;
                                        break;
                                    }
                                }
                            }
                            if ( bChangesStillNeeded )
                                break;
                        }

                        // Index 10 only when no visible warning picture was found and
                        // HaveChangesBeenMade is true; otherwise the image is left as it was.
                        if ( !bChangesStillNeeded && HaveChangesBeenMade )
                            btnFormSave.ImageIndex = 10;

                        bReturn = true;
                    }
                }
                else
                    bReturn = true;
            }
            catch ( Exception ex )
            {
                // A FormatException or OverflowException from int.Parse on the graduation year
                // lands here, is passed to SS_ErrorHandling.ProcessError, and the section reports
                // failure.
                SS_ErrorHandling.ProcessError( this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty );
                bReturn = false;
            }

            return bReturn;
        }

        /// <summary>
        /// Checks the two child counts: each, when entered, may be at most 250, and Children Living
        /// may not exceed Number of Children. As in ValidatePersonWorkSchool, bOnSaveClick decides
        /// whether label colors, tooltips and the section header change; the message text and the
        /// return value are the same in both modes.
        /// </summary>
        private bool ValidatePersonFamily( StringBuilder strbGlobalMessage, bool bOnSaveClick )
        {
            StringBuilder strbFamilyMessages;
            bool bReturn;

            try
            {
                if ( !SuspendDataResourceFlag )
                {
                    strbFamilyMessages = new StringBuilder();

                    // Example: 250 passes, 251 adds the limit message. An empty box resets the
                    // label. Text int.Parse cannot read throws into the catch and fails the
                    // section.
                    if ( txtPersonFamilyNumberOfChildren.TextLength > 0 )
                    {
                        // On a save click the label is colored and given a tooltip; the else-if
                        // records the same message on a change pass without touching the label.
                        if ( bOnSaveClick && int.Parse( txtPersonFamilyNumberOfChildren.Text ) > 250 )
                        {
                            strbFamilyMessages.Append( "The maximum amount of children allowed is 250." + Environment.NewLine );
                            lblPersonFamilyNumberOfChildren.ForeColor = SS_UI.MISSING_INFO_COLOR;
                            toolTip1.SetToolTip( lblPersonFamilyNumberOfChildren, "The maximum amount of children allowed is 250." );
                        }
                        else if ( int.Parse( txtPersonFamilyNumberOfChildren.Text ) > 250 )
                            strbFamilyMessages.Append( "The maximum amount of children allowed is 250." + Environment.NewLine );
                        else
                        {
                            lblPersonFamilyNumberOfChildren.ForeColor = System.Drawing.Color.Black;
                            toolTip1.SetToolTip( lblPersonFamilyNumberOfChildren, "" );
                        }
                    }
                    else
                    {
                        lblPersonFamilyNumberOfChildren.ForeColor = System.Drawing.Color.Black;
                        toolTip1.SetToolTip( lblPersonFamilyNumberOfChildren, "" );
                    }

                    // Same limit for Children Living; each count over 250 adds its own copy of the
                    // message, so both over the limit gives it twice.
                    if ( txtPersonFamilyChildrenLiving.TextLength > 0 )
                    {
                        if ( bOnSaveClick && int.Parse( txtPersonFamilyChildrenLiving.Text ) > 250 )
                        {
                            strbFamilyMessages.Append( "The maximum amount of children allowed is 250." + Environment.NewLine );
                            lblPersonFamilyChildrenLiving.ForeColor = SS_UI.MISSING_INFO_COLOR;
                            toolTip1.SetToolTip( lblPersonFamilyChildrenLiving, "The maximum amount of children allowed is 250." );
                        }
                        else if ( int.Parse( txtPersonFamilyChildrenLiving.Text ) > 250 )
                            strbFamilyMessages.Append( "The maximum amount of children allowed is 250." + Environment.NewLine );
                        else
                        {
                            lblPersonFamilyChildrenLiving.ForeColor = System.Drawing.Color.Black;
                            toolTip1.SetToolTip( lblPersonFamilyChildrenLiving, "" );
                        }
                    }
                    else
                    {
                        lblPersonFamilyChildrenLiving.ForeColor = System.Drawing.Color.Black;
                        toolTip1.SetToolTip( lblPersonFamilyChildrenLiving, "" );
                    }

                    // Children Living should never be greater than the Number of Children 
                    if ( bOnSaveClick && !txtPersonFamilyNumberOfChildren.Text.IsBlankEmptyOrWhiteSpace() && !txtPersonFamilyChildrenLiving.Text.IsBlankEmptyOrWhiteSpace() && int.Parse( txtPersonFamilyNumberOfChildren.Text ) < int.Parse( txtPersonFamilyChildrenLiving.Text ) )
                    {
                        // Runs only when both boxes are non-blank per IsBlankEmptyOrWhiteSpace.
                        // Example: Number of Children 2 with Children Living 3 gives this message;
                        // 3 and 3 passes. On a save click this recolors the Children Living label
                        // even if the 250 check above had just set it back to black, so the order
                        // of the checks decides the final color.
                        strbFamilyMessages.Append( "'Children Living' cannot be a higher number than 'Number of Children.'" + Environment.NewLine );
                        lblPersonFamilyChildrenLiving.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        toolTip1.SetToolTip( lblPersonFamilyChildrenLiving, "'Children Living' cannot be a higher number than 'Number of Children.'" );
                    }
                    else if ( !txtPersonFamilyNumberOfChildren.Text.IsBlankEmptyOrWhiteSpace() && !txtPersonFamilyChildrenLiving.Text.IsBlankEmptyOrWhiteSpace() && int.Parse( txtPersonFamilyNumberOfChildren.Text ) < int.Parse( txtPersonFamilyChildrenLiving.Text ) )
                        strbFamilyMessages.Append( "'Children Living' cannot be a higher number than 'Number of Children.'" + Environment.NewLine );

                    // Show error messages.
                    // When the warning checker calls this function it is always false, when save event is clicked it is always true.
                    if ( strbFamilyMessages.ToString().Length > 0 )
                    {
                        // Messages from all three checks are passed on together.
                        strbGlobalMessage.Append( strbFamilyMessages.ToString() );

                        // Make warning header visible only on save event, not on change event.
                        if ( bOnSaveClick )
                        {
                            picWarningHeaderPersonFamilyHousehold.Visible = true;
                            picWarningHeaderPersonFamilyHousehold.Image = Properties.Resources.StatusInvalid_16x;
                            // Image index 13 and the visible family header are set only on a save
                            // click.
                            btnFormSave.ImageIndex = 13;
                            // The header tooltip lists every family message found in this pass.
                            toolTip1.SetToolTip( picWarningHeaderPersonFamilyHousehold, strbFamilyMessages.ToString() );
                        }
                        bReturn = false;
                    }
                    else
                    {
                        // A passing check hides the header in either mode.
                        picWarningHeaderPersonFamilyHousehold.Visible = false;

                        // Check all other boxes to see if the last warning icon just disappeared, if so change save button to active.
                        bool bChangesStillNeeded = false;

                        // Same scan for a visible warning picture as in the other validators:
                        // first matching picture per panel only.
                        foreach ( Panel pnl in pnlScrollingPersonData.Controls )
                        {
                            foreach ( Control ctl in pnl.Controls )
                            {
                                if ( ctl is PictureBox pic && ctl.Name.StartsWith( mucWarningPicPrefix ) )
                                {
                                    if ( !pic.Visible )
                                        break;
                                    else
                                    {
                                        bChangesStillNeeded = true;
                                        break;
                                    }
                                }
                            }
                            if ( bChangesStillNeeded )
                                break;
                        }

                        // Index 10 only when no visible warning picture was found and
                        // HaveChangesBeenMade is true.
                        if ( !bChangesStillNeeded && HaveChangesBeenMade )
                            btnFormSave.ImageIndex = 10;

                        bReturn = true;
                    }
                }
                else
                    bReturn = true;
            }
            catch ( Exception ex )
            {
                // Unreadable or out-of-range child counts throw from int.Parse and end here, and
                // the section reports failure.
                SS_ErrorHandling.ProcessError( this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty );
                bReturn = false;
            }

            return bReturn;
        }

        /// <summary>
        /// Checks that the household name box is not empty. Only TextLength is tested, so a name
        /// made only of spaces passes. ValidateHouseholdInfoEvent passes true for bOnSaveClick when
        /// its sender is a Button, and only then are the name label, its tooltip and
        /// picWarningHeaderHHInfo changed for a failure.
        /// </summary>
        private bool ValidateHouseholdHouseholdInfo( StringBuilder strbGlobalMessage, bool bOnSaveClick )
        {
            StringBuilder strbHouseholdInfoMessages;
            bool bReturn;

            try
            {
                if ( !SuspendDataResourceFlag )
                {
                    strbHouseholdInfoMessages = new StringBuilder();

                    // On a save click an empty name colors the label; the else-if records the same
                    // message on a change pass without touching it, and any non-empty name resets
                    // the label and clears its tooltip.
                    if ( bOnSaveClick && txtHouseholdHouseholdInfoName.TextLength == 0 )
                    {
                        strbHouseholdInfoMessages.Append( "This household has no name." + Environment.NewLine );
                        lblHouseholdHouseholdInfoName.ForeColor = SS_UI.MISSING_INFO_COLOR;
                        toolTip1.SetToolTip( lblHouseholdHouseholdInfoName, "This household has no name." );
                    }
                    else if ( txtHouseholdHouseholdInfoName.TextLength == 0 )
                        strbHouseholdInfoMessages.Append( "This household has no name." + Environment.NewLine );
                    else
                    {
                        lblHouseholdHouseholdInfoName.ForeColor = System.Drawing.Color.Black;
                        toolTip1.SetToolTip( lblHouseholdHouseholdInfoName, "" );
                    }


                    // Show error messages.
                    // When the warning checker calls this function it is always false, when save event is clicked it is always true.
                    if ( strbHouseholdInfoMessages.ToString().Length > 0 )
                    {
                        // Passed on in both modes; only the header marking depends on
                        // bOnSaveClick.
                        strbGlobalMessage.Append( strbHouseholdInfoMessages.ToString() );

                        // Make warning header visible only on save event, not on change event.
                        if ( bOnSaveClick )
                        {
                            picWarningHeaderHHInfo.Visible = true;
                            picWarningHeaderHHInfo.Image = Properties.Resources.StatusInvalid_16x;
                            // Image index 13 and the visible header are set only on a save click.
                            btnFormSave.ImageIndex = 13;
                            toolTip1.SetToolTip( picWarningHeaderHHInfo, strbHouseholdInfoMessages.ToString() );
                        }
                        bReturn = false;
                    }
                    else
                    {
                        // A named household hides the header whichever mode called it.
                        picWarningHeaderHHInfo.Visible = false;

                        // Check all other boxes to see if the last warning icon just disappeared, if so change save button to active.
                        bool bChangesStillNeeded = false;

                        // Same scan for a visible warning picture as in the other validators:
                        // first matching picture per panel only.
                        foreach ( Panel pnl in pnlScrollingPersonData.Controls )
                        {
                            foreach ( Control ctl in pnl.Controls )
                            {
                                if ( ctl is PictureBox pic && ctl.Name.StartsWith( mucWarningPicPrefix ) )
                                {
                                    if ( !pic.Visible )
                                        break;
                                    else
                                    {
                                        bChangesStillNeeded = true;
                                        break;
                                    }
                                }
                            }
                            if ( bChangesStillNeeded )
                                break;
                        }

                        // Index 10 only when no visible warning picture was found and
                        // HaveChangesBeenMade is true.
                        if ( !bChangesStillNeeded && HaveChangesBeenMade )
                            btnFormSave.ImageIndex = 10;

                        bReturn = true;
                    }
                }
                else
                    bReturn = true;
            }
            catch ( Exception ex )
            {
                // Any exception is passed to SS_ErrorHandling.ProcessError and the section reports
                // failure.
                SS_ErrorHandling.ProcessError( this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty );
                bReturn = false;
            }

            return bReturn;
        }
        
        /// <summary>
        /// Checks the household's two alternate addresses, its mailing address and its primary
        /// address. ValidateHouseholdAddressesEvent passes true for bOnRadioButtonSwitch when its
        /// sender is a RadioButton. An incomplete mailing address adds a message and fails the
        /// section, while an incomplete primary address only shows a warning icon. The header used
        /// is picWarningHeaderPersonAddresses, the one ValidatePersonAddresses also sets, so
        /// whichever of the two ran last decides its state.
        /// </summary>
        private bool ValidateHouseholdAddresses( StringBuilder strbGlobalMessage, bool bOnRadioButtonSwitch )
        {
            StringBuilder strbAddressesMessages;
            bool bReturn;

            try
            {
                if ( !SuspendDataResourceFlag )
                {
                    strbAddressesMessages = new StringBuilder();

                    // Runs before the checks, so the address objects read below, clsMailingAddress
                    // included, are as this call leaves them.
                    SaveHouseholdAddressObject();

                    // Same chaining as in ValidatePersonAddresses, with the household pictures,
                    // labels and radio buttons but the same clsAlternate1Address and
                    // clsAlternate2Address fields.
                    strbAddressesMessages = ValidateAlternateAddress( strbAddressesMessages, 1, "Household", bOnRadioButtonSwitch, clsAlternate1Address, picWarningHHAddressAlternate1, lblHouseholdAddressBeginUseOn, lblHouseholdAddressEndUseOn, rdoHouseholdAddressAlternate1 );
                    strbAddressesMessages = ValidateAlternateAddress( strbAddressesMessages, 2, "Household", bOnRadioButtonSwitch, clsAlternate2Address, picWarningHHAddressAlternate2, lblHouseholdAddressBeginUseOn, lblHouseholdAddressEndUseOn, rdoHouseholdAddressAlternate2 );

                    // The Begin/End Use On labels are shared by both alternates, so they go back
                    // to black only when neither produced a message.
                    if ( strbAddressesMessages.Length == 0 )
                    {
                        lblHouseholdAddressBeginUseOn.ForeColor = System.Drawing.Color.Black;
                        lblHouseholdAddressEndUseOn.ForeColor = System.Drawing.Color.Black;
                    }

                    // Current/Mailing are not the same
                    if ( bOnRadioButtonSwitch && !chkHouseholdAddressUseAsMailingAddress.Checked )
                    {
                        // Using Address Mailing, not the same as HOUSEHOLD Primary
                        if ( !IsFullAddressClearedIncludePhones( clsMailingAddress ) )
                        {
                            // Reached only on a radio switch while the use-as-mailing box is
                            // clear, and only for a mailing address that is not entirely empty,
                            // phones included.
                            if ( !AddressHasAllNecessaryFields( true, clsMailingAddress ) )
                            {
                                // Tag 2 and StatusInvalid_16x are used here, where the primary
                                // address below uses Tag 1 and StatusWarning_exp_16x.
                                picWarningHHAddressMailing.Tag = 2;
                                picWarningHHAddressMailing.Visible = true;
                                picWarningHHAddressMailing.Image = Properties.Resources.StatusInvalid_16x;

                                // Builds the tooltip listing what is missing. Address lines are
                                // listed only when all three lines are blank. Example: Line1
                                // filled, State filled, City and PostalCode blank gives a list of
                                // City and Zip code.
                                StringBuilder sbAddressMsgsMailing = new StringBuilder();
                                sbAddressMsgsMailing.Append( "The mailing address is incomplete! Please fill in the information for:" + Environment.NewLine + Environment.NewLine );
                                if ( clsMailingAddress.Line1.IsBlankEmptyOrWhiteSpace() && clsMailingAddress.Line2.IsBlankEmptyOrWhiteSpace() && clsMailingAddress.Line3.IsBlankEmptyOrWhiteSpace() )
                                    sbAddressMsgsMailing.Append( "Address lines" + Environment.NewLine );
                                if ( clsMailingAddress.City.IsBlankEmptyOrWhiteSpace() )
                                    sbAddressMsgsMailing.Append( "City" + Environment.NewLine );
                                if ( clsMailingAddress.State.IsBlankEmptyOrWhiteSpace() )
                                    sbAddressMsgsMailing.Append( "State" + Environment.NewLine );
                                if ( clsMailingAddress.PostalCode.IsBlankEmptyOrWhiteSpace() )
                                    sbAddressMsgsMailing.Append( "Zip code" + Environment.NewLine );

                                toolTip1.SetToolTip( picWarningHHAddressMailing, sbAddressMsgsMailing.ToString() );

                                // The tooltip text is read back and added to the section's
                                // messages, so this failure makes the method return false and
                                // appears in the header tooltip.
                                strbAddressesMessages.Append( toolTip1.GetToolTip( picWarningHHAddressMailing ) + Environment.NewLine );
                            }
                            else
                                picWarningHHAddressMailing.Visible = false;
                        }
                        else
                        {
                            // An empty mailing address is accepted: icon hidden and the four
                            // address labels reset to black.
                            picWarningHHAddressMailing.Visible = false;
                            lblHouseholdAddressAddress.ForeColor = System.Drawing.Color.Black;
                            lblHouseholdAddressCity.ForeColor = System.Drawing.Color.Black;
                            lblHouseholdAddressZipCode.ForeColor = System.Drawing.Color.Black;
                            lblHouseholdAddressState.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else if ( rdoHouseholdAddressMailing.Checked )
                    {
                        // View address Mailing, same as HOUSEHOLD Primary, which is the text boxes
                        if ( AddressHasAllNecessaryFields( true, clsMailingAddress ) )
                        {
                            // This branch runs whenever the first test failed, that is on a
                            // text-change pass or when the use-as-mailing box is checked, and only
                            // while the mailing view is selected. It never adds a message; a
                            // complete mailing address hides the icon and resets the labels.
                            picWarningHHAddressMailing.Visible = false;
                            lblHouseholdAddressAddress.ForeColor = System.Drawing.Color.Black;
                            lblHouseholdAddressCity.ForeColor = System.Drawing.Color.Black;
                            lblHouseholdAddressZipCode.ForeColor = System.Drawing.Color.Black;
                            lblHouseholdAddressState.ForeColor = System.Drawing.Color.Black;
                        }

                        // Each label's tooltip is cleared once its own field is filled, even while
                        // others are missing; address lines count as filled when any of the three
                        // has text.
                        if ( ( !clsMailingAddress.Line1.IsBlankEmptyOrWhiteSpace() || !clsMailingAddress.Line2.IsBlankEmptyOrWhiteSpace() || !clsMailingAddress.Line3.IsBlankEmptyOrWhiteSpace() ) )
                            toolTip1.SetToolTip( lblHouseholdAddressAddress, "" );
                        if ( !clsMailingAddress.City.IsBlankEmptyOrWhiteSpace() )
                            toolTip1.SetToolTip( lblHouseholdAddressCity, "" );
                        if ( !clsMailingAddress.State.IsBlankEmptyOrWhiteSpace() )
                            toolTip1.SetToolTip( lblHouseholdAddressState, "" );
                        if ( !clsMailingAddress.PostalCode.IsBlankEmptyOrWhiteSpace() )
                            toolTip1.SetToolTip( lblHouseholdAddressZipCode, "" );
                    }

                    if ( bOnRadioButtonSwitch)
                    {
                        // Primary address, checked only on a radio switch: an empty address is
                        // accepted, and an incomplete one shows a warning icon without adding a
                        // message.
                        if ( !IsAddressCleared( clsCurrentHHOrPrimaryAddress ) )
                        {
                            if ( !AddressHasAllNecessaryFields( true, clsCurrentHHOrPrimaryAddress ) )
                            {
                                // Tag 1 with the warning image, matching the person form's
                                // current-address icon.
                                picWarningHHAddressPrimary.Tag = 1;
                                picWarningHHAddressPrimary.Visible = true;
                                picWarningHHAddressPrimary.Image = Properties.Resources.StatusWarning_exp_16x;
                                toolTip1.SetToolTip( picWarningHHAddressPrimary, "This address is incomplete." );
                            }
                            else
                                picWarningHHAddressPrimary.Visible = false;
                        }
                        else
                            picWarningHHAddressPrimary.Visible = false;
                    }

                    // Show error messages.
                    if ( strbAddressesMessages.ToString().Length > 0 )
                    {
                        // Passed on in both modes, including any mailing-address message added
                        // above.
                        strbGlobalMessage.Append( strbAddressesMessages.ToString() );

                        // Make warning header visible only on radio button switch events, not on text change events; no need to show warning triangle otherwise.
                        if ( bOnRadioButtonSwitch )
                        {
                            // Header shown and image index 13 set only on a radio switch.
                            picWarningHeaderPersonAddresses.Visible = true;
                            btnFormSave.ImageIndex = 13;
                        }

                        // Image and tooltip are refreshed even on a text-change pass, so an
                        // already visible header shows the current messages.
                        picWarningHeaderPersonAddresses.Image = Properties.Resources.StatusInvalid_16x;
                        toolTip1.SetToolTip( picWarningHeaderPersonAddresses, strbAddressesMessages.ToString() );
                        bReturn = false;
                    }
                    else
                    {
                        // With no messages the shared header is hidden, also undoing a header
                        // shown by ValidatePersonAddresses.
                        picWarningHeaderPersonAddresses.Visible = false;

                        // Check all other boxes to see if the last warning icon just disappeared, if so change save button to active.
                        bool bChangesStillNeeded = false;

                        // Same scan for a visible warning picture as in the other validators:
                        // first matching picture per panel only.
                        foreach ( Panel pnl in pnlScrollingPersonData.Controls )
                        {
                            foreach ( Control ctl in pnl.Controls )
                            {
                                if ( ctl is PictureBox pic && ctl.Name.StartsWith( mucWarningPicPrefix ) )
                                {
                                    if ( !pic.Visible )
                                        break;
                                    else
                                    {
                                        bChangesStillNeeded = true;
                                        break;
                                    }
                                }
                            }
                            if ( bChangesStillNeeded )
                                break;
                        }

                        // Index 10 only when no visible warning picture was found and
                        // HaveChangesBeenMade is true.
                        if ( !bChangesStillNeeded && HaveChangesBeenMade )
                            btnFormSave.ImageIndex = 10;

                        bReturn = true;
                    }
                }
                else
                    bReturn = true;
            }
            catch ( Exception ex )
            {
                // Any exception, including one from SaveHouseholdAddressObject or
                // ValidateAlternateAddress, is passed to SS_ErrorHandling.ProcessError and the
                // section reports failure.
                SS_ErrorHandling.ProcessError( this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty );
                bReturn = false;
            }

            return bReturn;
        }

        /// <summary>
        /// Runs ValidatePersonChurch as a warning check: the buffer and return value are discarded,
        /// so only the form state it changes matters, and save-click mode is chosen only for a
        /// Button sender.
        /// </summary>
        protected void ValidatePersonChurchEvent( object sender, EventArgs e )
        {
            StringBuilder strbDummyForWarningChecker = new StringBuilder();
            ValidatePersonChurch( strbDummyForWarningChecker, sender is Button ? true : false );
        }

        /// <summary>
        /// Same pattern for ValidatePersonPersonalInfo, passing null as its third argument.
        /// </summary>
        protected void ValidatePersonPersonalInfoEvent( object sender, EventArgs e )
        {
            StringBuilder strbDummyForWarningChecker = new StringBuilder();
            ValidatePersonPersonalInfo( strbDummyForWarningChecker, sender is Button ? true : false, null );
        }

        /// <summary>
        /// Address handlers pick the mode by RadioButton, not Button: a radio switch shows icons
        /// and headers, and any other sender runs the text-change pass.
        /// </summary>
        protected void ValidatePersonAddressesEvent( object sender, EventArgs e )
        {
            StringBuilder strbDummyForWarningChecker = new StringBuilder();
            if ( sender is RadioButton )
                ValidatePersonAddresses( strbDummyForWarningChecker, true );
            else
                ValidatePersonAddresses( strbDummyForWarningChecker, false );
        }

        /// <summary>
        /// Button sender means save-click mode for the work and school check; any other sender is a
        /// change pass.
        /// </summary>
        protected void ValidatePersonWorkSchoolEvent( object sender, EventArgs e )
        {
            StringBuilder strbDummyForWarningChecker = new StringBuilder();
            ValidatePersonWorkSchool( strbDummyForWarningChecker, sender is Button ? true : false );
        }

        /// <summary>
        /// Button sender means save-click mode for the family check; any other sender is a change
        /// pass.
        /// </summary>
        protected void ValidatePersonFamilyEvent( object sender, EventArgs e )
        {
            StringBuilder strbDummyForWarningChecker = new StringBuilder();
            ValidatePersonFamily( strbDummyForWarningChecker, sender is Button ? true : false );
        }

        /// <summary>
        /// Button sender means save-click mode for the household name check; any other sender is a
        /// change pass.
        /// </summary>
        protected void ValidateHouseholdInfoEvent( object sender, EventArgs e )
        {
            StringBuilder strbDummyForWarningChecker = new StringBuilder();
            ValidateHouseholdHouseholdInfo( strbDummyForWarningChecker, sender is Button ? true : false );
        }

        /// <summary>
        /// RadioButton sender runs the household address check in switch mode, showing the mailing
        /// and primary icons; any other sender runs the text-change pass.
        /// </summary>
        protected void ValidateHouseholdAddressesEvent( object sender, EventArgs e )
        {
            StringBuilder strbDummyForWarningChecker = new StringBuilder();
            if ( sender is RadioButton )
                ValidateHouseholdAddresses( strbDummyForWarningChecker, true );
            else
                ValidateHouseholdAddresses( strbDummyForWarningChecker, false );
        }

        #endregion
    }
}
