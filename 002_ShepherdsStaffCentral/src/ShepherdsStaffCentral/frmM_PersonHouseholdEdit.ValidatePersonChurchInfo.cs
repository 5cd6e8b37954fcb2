/*
 * Validates two sections of the person-and-household edit form, church information and personal
 * information, and shows the result on the form itself. Each method gathers the problems for its
 * own section, appends them to the StringBuilder the caller passes in, and returns false when any
 * were found. The bOnSaveClick flag chooses between a save attempt, which turns labels red, sets
 * tooltips, shows the section's warning icon and marks the save button as required, and a live
 * check, which only reports messages and clears labels that have become valid. When no problem is
 * found, each method scans every section's warning icons to decide whether the save button can
 * show a pending state. Both methods skip all checks and return true while SuspendDataResourceFlag
 * is set, and any exception is passed to SS_ErrorHandling.ProcessError and treated as invalid.
 */
#define HANDLEEXCEPTIONS
#define FUNCTIONTRACE

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        /// <summary>
        /// Checks the church section: participation, membership code, received-by and its date, and
        /// the removed-by reason paired with its date, then compares every church date with
        /// PersonBirthDate. It returns true when nothing was found, false when a message was added
        /// to strbGlobalMessage or an exception was caught, and true without any checks while
        /// SuspendDataResourceFlag is set. A save attempt also highlights the labels involved and
        /// updates the section warning icon and the save button image.
        /// </summary>
        private bool ValidatePersonChurch(StringBuilder strbGlobalMessage,
            bool bOnSaveClick)
        {
            // Starts as false, so any path that does not reach an explicit success assignment,
            // including the catch block, reports the section as invalid.
            bool Results = false;
            try
            {
                // While the flag is set, nothing below runs: no label, tooltip, icon or button
                // changes, and control falls through to the true result after this block.
                if (!SuspendDataResourceFlag)
                {
                    // Holds only this section's messages. Its length decides the return value, and
                    // its full text becomes the section icon's tooltip on save.
                    StringBuilder strbSpecificMessage = new StringBuilder();

                    // Each field uses the same three branches. On save a missing value adds a
                    // message, turns the label red and sets the tooltip. In a live check the
                    // message is still added so the return value is correct, but the label is left
                    // alone. A valid value resets the label to black in either mode, so a live
                    // check can clear a highlight but never set one.
                    if (bOnSaveClick && cboPersonChurchParticipation.ComboBoxControl.Text.Length == 0)
                    {
                        strbSpecificMessage.Append("This person has no valid church participation selected." + Environment.NewLine);
                        lblPersonChurchParticipation.ForeColor = SS_UI.MISSING_INFO_COLOR;

                        toolTip1.SetToolTip(lblPersonChurchParticipation, "This person has no valid church participation selected.");
                    }
                    else if (cboPersonChurchParticipation.ComboBoxControl.Text.Length == 0)
                    {
                        strbSpecificMessage.Append("This person has no valid church participation selected." + Environment.NewLine);
                    }
                    else
                    {
                        // Black with an empty tooltip is the "valid" look that every reset branch
                        // in this file restores.
                        lblPersonChurchParticipation.ForeColor = System.Drawing.Color.Black;

                        toolTip1.SetToolTip(lblPersonChurchParticipation, "");
                    }

                    // The membership code is only checked for members, and only when the project
                    // setting requires it. When either is false, this label is not touched at all,
                    // so a highlight from an earlier save remains until the block runs again with
                    // a filled combo.
                    if (rdoPersonChurchIsMember.Checked && SS_Project.Cls_Project.RequireMembershipCode)
                    {
                        if (bOnSaveClick && cboPersonChurchMembershipCode.ComboBoxControl.Text.Length == 0 &&
                            SS_Project.Cls_Project.RequireMembershipCode)
                        {
                            strbSpecificMessage.Append("This person has no valid church membership code selected." + Environment.NewLine);
                            lblPersonChurchMembershipCode.ForeColor = SS_UI.MISSING_INFO_COLOR;

                            toolTip1.SetToolTip(lblPersonChurchMembershipCode, "This person has no valid church membership code selected.");
                        }
                        else if (cboPersonChurchMembershipCode.ComboBoxControl.Text.Length == 0 &&
                            SS_Project.Cls_Project.RequireMembershipCode)
                        {
                            strbSpecificMessage.Append("This person has no valid church membership code selected." + Environment.NewLine);
                        }
                        else
                        {
                            lblPersonChurchMembershipCode.ForeColor = System.Drawing.Color.Black;

                            toolTip1.SetToolTip(lblPersonChurchMembershipCode, "");
                        }
                    }

                    // Received-by and date-received are checked together under the same
                    // member-and-setting gate. The else branch further down clears both labels at
                    // once when the gate is closed.
                    if (rdoPersonChurchIsMember.Checked && SS_Project.Cls_Project.RequireReceivedByAndDate)
                    {
                        if (bOnSaveClick && cboPersonChurchReceivedBy.ComboBoxControl.Text.Length == 0 &&
                            SS_Project.Cls_Project.RequireReceivedByAndDate)
                        {
                            strbSpecificMessage.Append("This person has no valid church received by option selected." + Environment.NewLine);
                            lblPersonChurchReceivedBy.ForeColor = SS_UI.MISSING_INFO_COLOR;

                            toolTip1.SetToolTip(lblPersonChurchReceivedBy, "This person has no valid church received by option selected.");
                        }
                        else if (cboPersonChurchReceivedBy.ComboBoxControl.Text.Length == 0 &&
                            SS_Project.Cls_Project.RequireReceivedByAndDate)
                        {
                            strbSpecificMessage.Append("This person has no valid church received by option selected." + Environment.NewLine);
                        }
                        else
                        {
                            lblPersonChurchReceivedBy.ForeColor = System.Drawing.Color.Black;

                            toolTip1.SetToolTip(lblPersonChurchReceivedBy, "");
                        }

                        // The date must pass IsDate, so text that is present but fails that test
                        // counts as missing, the same as an empty box.
                        if (bOnSaveClick && !dtePersonChurchDateReceived.DateBoxText.IsDate() &&
                            SS_Project.Cls_Project.RequireReceivedByAndDate)
                        {
                            strbSpecificMessage.Append("This person has no valid received by date entered." + Environment.NewLine);
                            lblPersonChurchDateReceived.ForeColor = SS_UI.MISSING_INFO_COLOR;

                            toolTip1.SetToolTip(lblPersonChurchDateReceived, "This person has no valid received by date entered.");
                        }
                        else if (!dtePersonChurchDateReceived.DateBoxText.IsDate() &&
                            SS_Project.Cls_Project.RequireReceivedByAndDate)
                        {
                            strbSpecificMessage.Append("This person has no valid received by date entered." + Environment.NewLine);
                        }
                        else
                        {
                            // When the received date is valid this resets its label. That lets the
                            // birth-date comparison below turn it red again without first having
                            // to clear it.
                            lblPersonChurchDateReceived.ForeColor = System.Drawing.Color.Black;

                            toolTip1.SetToolTip(lblPersonChurchDateReceived, "");
                        }
                    }
                    else
                    {
                        // Not a member, or the setting is off: both received labels are reset so
                        // that a highlight left over from a member state does not linger.
                        lblPersonChurchDateReceived.ForeColor = System.Drawing.Color.Black;

                        toolTip1.SetToolTip(lblPersonChurchDateReceived, "");

                        lblPersonChurchReceivedBy.ForeColor = System.Drawing.Color.Black;

                        toolTip1.SetToolTip(lblPersonChurchReceivedBy, "");
                    }

                    // The removed date and the removed-by reason must be supplied as a pair. This
                    // block catches a date without a reason and the next block catches the
                    // reverse. Here the date only needs to be non-empty; it is not tested with
                    // IsDate. For example, a date of "3/1/2020" with no reason gives the first
                    // message, and a reason with an empty date box gives the second.
                    if (bOnSaveClick && dtePersonChurchDateRemoved.DateBoxText.Length > 0 &&
                        cboPersonChurchRemovedBy.ComboBoxControl.Text.Length == 0)
                    {
                        strbSpecificMessage.Append("This person has a date removed but no removed by reason." + Environment.NewLine);
                        lblPersonChurchRemovedBy.ForeColor = SS_UI.MISSING_INFO_COLOR;

                        toolTip1.SetToolTip(lblPersonChurchRemovedBy, "This person has a date removed but no removed by reason.");
                    }
                    else if (dtePersonChurchDateRemoved.DateBoxText.Length > 0 &&
                        cboPersonChurchRemovedBy.ComboBoxControl.Text.Length == 0)
                    {
                        strbSpecificMessage.Append("This person has a date removed but no removed by reason." + Environment.NewLine);
                    }
                    else
                    {
                        lblPersonChurchRemovedBy.ForeColor = System.Drawing.Color.Black;

                        toolTip1.SetToolTip(lblPersonChurchRemovedBy, "");
                    }

                    // This is the reverse of the pairing check: a removed-by reason is chosen but
                    // the date box is empty.
                    if (bOnSaveClick && cboPersonChurchRemovedBy.ComboBoxControl.Text.Length > 0 &&
                        dtePersonChurchDateRemoved.DateBoxText.Length == 0)
                    {
                        strbSpecificMessage.Append("You must supply a date removed for removed members." + Environment.NewLine);
                        lblPersonChurchDateRemoved.ForeColor = SS_UI.MISSING_INFO_COLOR;

                        toolTip1.SetToolTip(lblPersonChurchDateRemoved, "You must supply a date removed for removed members.");
                    }
                    else if (cboPersonChurchRemovedBy.ComboBoxControl.Text.Length > 0 &&
                        dtePersonChurchDateRemoved.DateBoxText.Length == 0)
                    {
                        strbSpecificMessage.Append("You must supply a date removed for removed members." + Environment.NewLine);
                    }
                    else
                    {
                        // This reset can be overridden by the birth-date comparison further down,
                        // which runs later and may turn the same label red again.
                        lblPersonChurchDateRemoved.ForeColor = System.Drawing.Color.Black;

                        toolTip1.SetToolTip(lblPersonChurchDateRemoved, "");
                    }

                    // Church dates are compared with the birth date only when PersonBirthDate has
                    // a value whose year is above 1000. Otherwise none of the comparisons run and
                    // the date header label is not touched.
                    if (PersonBirthDate != null && PersonBirthDate.Value.Year > 1000)
                    {
                        // Only text that passes IsDate reaches DateTime.Parse, so an empty box is
                        // never parsed. Parse reads the text using the current culture.
                        if (dtePersonChurchDateReceived.DateBoxText.IsDate())
                        {
                            if (bOnSaveClick)
                            {
                                // Example: with a birth date of 1980-05-01, a received date of
                                // 1975-03-10 is earlier and its year 1975 is above 1500, so it is
                                // reported. A received date of 1400-01-01 is also earlier but its
                                // year is 1500 or below, so it passes. There is no else branch
                                // because the label was already reset above whenever this date is
                                // valid.
                                if (DateTime.Parse(dtePersonChurchDateReceived.DateBoxText) < PersonBirthDate)
                                {
                                    if (DateTime.Parse(dtePersonChurchDateReceived.DateBoxText).Year > 1500)
                                    {
                                        strbSpecificMessage.Append("The person's received date cannot be earlier than the person's birth date." + Environment.NewLine);
                                        lblPersonChurchDateReceived.ForeColor = SS_UI.MISSING_INFO_COLOR;
                                        toolTip1.SetToolTip(lblPersonChurchDateReceived, "The person's received date cannot be earlier than the person's birth date.");
                                    }
                                }
                            }
                            else
                            {
                                // A live check uses the same two-step test but only adds the
                                // message, without changing the label.
                                if (DateTime.Parse(dtePersonChurchDateReceived.DateBoxText) < PersonBirthDate)
                                {
                                    if (DateTime.Parse(dtePersonChurchDateReceived.DateBoxText).Year > 1500)
                                    {
                                        strbSpecificMessage.Append("The person's received date cannot be earlier than the person's birth date." + Environment.NewLine);
                                    }
                                }
                            }
                        }

                        // The removed date combines both conditions into one test. Unlike the
                        // received date, its else branch resets the label in both modes.
                        if (dtePersonChurchDateRemoved.DateBoxText.IsDate())
                        {
                            if (bOnSaveClick)
                            {
                                // Example: with a birth date of 1980-05-01, a removed date of
                                // 1979-01-01 is reported, while 1450-06-01 passes because its year
                                // is not above 1500.
                                if (DateTime.Parse(dtePersonChurchDateRemoved.DateBoxText) < PersonBirthDate &&
                                    DateTime.Parse(dtePersonChurchDateRemoved.DateBoxText).Year > 1500)
                                {
                                    strbSpecificMessage.Append("The person's removed date cannot be earlier than the person's birth date." + Environment.NewLine);
                                    lblPersonChurchDateRemoved.ForeColor = SS_UI.MISSING_INFO_COLOR;

                                    toolTip1.SetToolTip(lblPersonChurchDateRemoved, "The person's removed date cannot be earlier than the person's birth date.");
                                }
                                else
                                {
                                    lblPersonChurchDateRemoved.ForeColor = System.Drawing.Color.Black;

                                    toolTip1.SetToolTip(lblPersonChurchDateRemoved, "");
                                }
                            }
                            else
                            {
                                if (DateTime.Parse(dtePersonChurchDateRemoved.DateBoxText) < PersonBirthDate &&
                                    DateTime.Parse(dtePersonChurchDateRemoved.DateBoxText).Year > 1500)
                                {
                                    strbSpecificMessage.Append("The person's removed date cannot be earlier than the person's birth date." + Environment.NewLine);
                                }
                                else
                                {
                                    lblPersonChurchDateRemoved.ForeColor = System.Drawing.Color.Black;

                                    toolTip1.SetToolTip(lblPersonChurchDateRemoved, "");
                                }
                            }
                        }

                        // Collects only the baptism date and the three user-defined dates. These
                        // have no labels of their own and share lblPersonChurchDateHeader. Each
                        // message also goes into the section message, so this builder only feeds
                        // the header tooltip.
                        StringBuilder sbDateMessage = new StringBuilder();

                        // Uses the same rule as the received date: earlier than the birth date and
                        // a year above 1500. The text is parsed twice, once for each test.
                        if (dtePersonChurchBaptized.DateBoxText.IsDate())
                        {
                            if (DateTime.Parse(dtePersonChurchBaptized.DateBoxText) < PersonBirthDate)
                            {
                                if (DateTime.Parse(dtePersonChurchBaptized.DateBoxText).Year > 1500)
                                {
                                    sbDateMessage.Append("The person's baptism date cannot be earlier than the person's birth date." + Environment.NewLine);

                                    strbSpecificMessage.Append("The person's baptism date cannot be earlier than the person's birth date." + Environment.NewLine);
                                }
                            }
                        }

                        // The configured name is lowercased and placed into the message. For
                        // example, a name of "Confirmation" produces "The person's confirmation
                        // date cannot be earlier…".
                        if (dtePersonChurchUserDefined1.DateBoxText.IsDate())
                        {
                            if (DateTime.Parse(dtePersonChurchUserDefined1.DateBoxText) < PersonBirthDate)
                            {
                                if (DateTime.Parse(dtePersonChurchUserDefined1.DateBoxText).Year > 1500)
                                {
                                    sbDateMessage.Append("The person's " + SS_Project.Cls_Project.UDF_ChurchDefined1.ToLower() + " date cannot be earlier than the person's birth date." + Environment.NewLine);

                                    strbSpecificMessage.Append("The person's " + SS_Project.Cls_Project.UDF_ChurchDefined1.ToLower() + " date cannot be earlier than the person's birth date." + Environment.NewLine);
                                }
                            }
                        }

                        if (dtePersonChurchUserDefined2.DateBoxText.IsDate())
                        {
                            if (DateTime.Parse(dtePersonChurchUserDefined2.DateBoxText) < PersonBirthDate)
                            {
                                if (DateTime.Parse(dtePersonChurchUserDefined2.DateBoxText).Year > 1500)
                                {
                                    sbDateMessage.Append("The person's " + SS_Project.Cls_Project.UDF_ChurchDefined2.ToLower() + " date cannot be earlier than the person's birth date." + Environment.NewLine);

                                    strbSpecificMessage.Append("The person's " + SS_Project.Cls_Project.UDF_ChurchDefined2.ToLower() + " date cannot be earlier than the person's birth date." + Environment.NewLine);
                                }
                            }
                        }

                        if (dtePersonChurchUserDefined3.DateBoxText.IsDate())
                        {
                            if (DateTime.Parse(dtePersonChurchUserDefined3.DateBoxText) < PersonBirthDate)
                            {
                                if (DateTime.Parse(dtePersonChurchUserDefined3.DateBoxText).Year > 1500)
                                {
                                    sbDateMessage.Append("The person's " + SS_Project.Cls_Project.UDF_ChurchDefined3.ToLower() + " date cannot be earlier than the person's birth date." + Environment.NewLine);

                                    strbSpecificMessage.Append("The person's " + SS_Project.Cls_Project.UDF_ChurchDefined3.ToLower() + " date cannot be earlier than the person's birth date." + Environment.NewLine);
                                }
                            }
                        }

                        // The header turns red only on save when at least one of the four dates
                        // failed, and is reset when none did. A live check that finds problems
                        // leaves the header as it was. In the reset branch the tooltip is set from
                        // the empty builder, which clears it.
                        if (bOnSaveClick && sbDateMessage.Length > 0)
                        {
                            lblPersonChurchDateHeader.ForeColor = SS_UI.MISSING_INFO_COLOR;

                            toolTip1.SetToolTip(lblPersonChurchDateHeader, sbDateMessage.ToString());
                        }
                        else if (sbDateMessage.Length <= 0)
                        {
                            lblPersonChurchDateHeader.ForeColor = System.Drawing.Color.Black;

                            toolTip1.SetToolTip(lblPersonChurchDateHeader, sbDateMessage.ToString());
                        }
                    }

                    // Any message makes the section invalid. The text is copied into the caller's
                    // builder, which collects messages from every section. On save, the section
                    // icon is shown with all of this section's messages as its tooltip and the
                    // save button is switched to the required image. The method returns before the
                    // warning scan below.
                    if (strbSpecificMessage.ToString().Length > 0)
                    {
                        strbGlobalMessage.Append(strbSpecificMessage.ToString());

                        if (bOnSaveClick)
                        {
                            picWarningHeaderPersonChurch.Visible = true;
                            picWarningHeaderPersonChurch.Image = ShepherdsStaffCentral.Properties.Resources.StatusInvalid_16x;
                            btnFormSave.ImageIndex = (int)SS_UI.toolbarSaveImageIndex.saverequired;

                            toolTip1.SetToolTip(picWarningHeaderPersonChurch, strbSpecificMessage.ToString());
                        }

                        Results = false;
                        return Results;
                    }
                    else
                    {
                        // The section's own icon is hidden before the scan, so the scan sees this
                        // section's current state rather than a warning left from an earlier save.
                        picWarningHeaderPersonChurch.Visible = false;
                    }

                    // Looks at each panel directly inside pnlScrollingPersonData. In each panel
                    // only the first PictureBox whose name starts with mucWarningPicPrefix is
                    // examined. If that one is hidden the scan moves to the next panel, and if it
                    // is visible the whole scan stops.
                    bool bExistingWarningVisible = false;
                    foreach (Panel p in pnlScrollingPersonData.Controls)
                    {
                        foreach (Control c in p.Controls)
                        {
                            if (c is PictureBox && c.Name.StartsWith(mucWarningPicPrefix))
                            {
                                if (!c.Visible)
                                {
                                    break;
                                }

                                bExistingWarningVisible = true;
                                break;
                            }
                        }
                        if (bExistingWarningVisible)
                        {
                            break;
                        }
                    }

                    // The save button becomes "pending" only when no section warning is showing
                    // and HaveChangesBeenMade is true. Otherwise its image is left alone, so a
                    // "required" image set by another section stays.
                    if (!bExistingWarningVisible)
                    {
                        if (HaveChangesBeenMade)
                        {
                            btnFormSave.ImageIndex = (int)SS_UI.toolbarSaveImageIndex.savepending;
                        }
                    }

                    Results = true;
                    return Results;
                }

                // Reached only while SuspendDataResourceFlag is set, which counts as valid.
                Results = true;
            }
            catch (Exception ex)
            {
                // The error handler receives the form, the exception, and the class and method
                // names read through reflection. The method then reports invalid so the caller
                // does not proceed as if validation had passed.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                Results = false;
            }

            return Results;
        }

        /// <summary>
        /// Checks the personal section: first and last name, head and spouse conflicts within the
        /// current household or the household the person is moving to, and the wedding, death,
        /// widowed and divorced dates against the birth date. On save it also queries the database
        /// through cnn and calls clsSpouse.DB_Read. The return value and the label, icon and
        /// save-button handling follow the same pattern as ValidatePersonChurch.
        /// </summary>
        private bool ValidatePersonPersonalInfo(StringBuilder strbGlobalMessage, bool bOnSaveClick, OleDbConnection cnn = null)
        {
            // A progress marker updated before each risky step and passed to ProcessError, so an
            // error report shows the last step reached. It starts at 10.
            int iDbgMethodStep = 10;
            bool Results = false;
            try
            {
                if (!SuspendDataResourceFlag)
                {
                    StringBuilder strbSpecificMessage = new StringBuilder();

                    // Only a zero length counts as missing, so a name made only of spaces passes.
                    if (bOnSaveClick && txtPersonPersonalInfoFirstName.Text.Length == 0)
                    {
                        strbSpecificMessage.Append("This person has no first name." + Environment.NewLine);
                        lblPersonHeadFirstName.ForeColor = SS_UI.MISSING_INFO_COLOR;

                        toolTip1.SetToolTip(lblPersonHeadFirstName, "This person has no first name.");
                    }
                    else if (txtPersonPersonalInfoFirstName.Text.Length == 0)
                    {
                        strbSpecificMessage.Append("This person has no first name." + Environment.NewLine);
                    }
                    else
                    {
                        lblPersonHeadFirstName.ForeColor = System.Drawing.Color.Black;

                        toolTip1.SetToolTip(lblPersonHeadFirstName, "");
                    }

                    if (bOnSaveClick && txtPersonPersonalInfoLastName.Text.Length == 0)
                    {
                        strbSpecificMessage.Append("This person has no last name." + Environment.NewLine);
                        lblPersonHeadLastName.ForeColor = SS_UI.MISSING_INFO_COLOR;

                        toolTip1.SetToolTip(lblPersonHeadLastName, "This person has no last name.");
                    }
                    else if (txtPersonPersonalInfoLastName.Text.Length == 0)
                    {
                        strbSpecificMessage.Append("This person has no last name." + Environment.NewLine);
                    }
                    else
                    {
                        lblPersonHeadLastName.ForeColor = System.Drawing.Color.Black;

                        toolTip1.SetToolTip(lblPersonHeadLastName, "");
                    }

                    iDbgMethodStep = 50;
                    // The selected household item is unboxed to a KeyValuePair whose Key is the
                    // household ID. A null SelectedItem makes the unboxing throw, which lands in
                    // the catch and returns false.
                    KeyValuePair<int, string> SelectedHouseholdName = new KeyValuePair<int, string>();
                    SelectedHouseholdName = (KeyValuePair<int, string>)cboPersonPersonalInfoHouseholdNameSelection.SelectedItem;

                    iDbgMethodStep = 55;
                    // The person stays in the current household, which already has a different
                    // head, and the sequence text is exactly "Head". The comparison is
                    // case-sensitive text, not the selected index.
                    if (bOnSaveClick && HouseholdHasAHeadNotCurrentPerson &&
                        SelectedHouseholdName.Key == clsPerson.HouseID && cboPersonPersonalInfoSequence.Text == "Head")
                    {
                        strbSpecificMessage.Append("This household already has a head!" + Environment.NewLine);
                        lblPersonHeadSequenceInHousehold.ForeColor = SS_UI.MISSING_INFO_COLOR;

                        toolTip1.SetToolTip(lblPersonHeadSequenceInHousehold, "This household already has a head!");
                    }
                    else if (HouseholdHasAHeadNotCurrentPerson &&
                        SelectedHouseholdName.Key == clsPerson.HouseID && cboPersonPersonalInfoSequence.Text == "Head")
                    {
                        strbSpecificMessage.Append("This household already has a head!" + Environment.NewLine);
                    }

                    iDbgMethodStep = 60;
                    // The same check for the spouse position, using
                    // HouseholdHasASpouseNotCurrentPerson and the exact text "Spouse".
                    if (bOnSaveClick && HouseholdHasASpouseNotCurrentPerson &&
                            SelectedHouseholdName.Key == clsPerson.HouseID && cboPersonPersonalInfoSequence.Text == "Spouse")
                    {
                        strbSpecificMessage.Append("This household already has a spouse!" + Environment.NewLine);
                        lblPersonHeadSequenceInHousehold.ForeColor = SS_UI.MISSING_INFO_COLOR;

                        toolTip1.SetToolTip(lblPersonHeadSequenceInHousehold, "This household already has a spouse!");
                    }
                    else if (HouseholdHasASpouseNotCurrentPerson &&
                        SelectedHouseholdName.Key == clsPerson.HouseID && cboPersonPersonalInfoSequence.Text == "Spouse")
                    {
                        strbSpecificMessage.Append("This household already has a spouse!" + Environment.NewLine);
                    }

                    iDbgMethodStep = 65;
                    // A different household is selected, meaning a move, and the database is only
                    // queried on save. The caller must supply an open cnn here; a null or closed
                    // connection makes ExecuteReader throw, which ends in the catch with a false
                    // result.
                    if (bOnSaveClick &&
                        SelectedHouseholdName.Key != clsPerson.HouseID)
                    {
                        // Were moving the person. OK, but if this is the head or spouse and the destination household already has a head or spouse, then we have a problem.

                        OleDbCommand cmd = new OleDbCommand(string.Empty, cnn);

                        // Combo index 0 is checked against HouseholdPosition 1 and index 1 against
                        // position 2. For example, moving a head into household 42 runs a query on
                        // the people table for HouseID = 42 AND HouseholdPosition = 1, and any row
                        // found makes it an error.
                        if (cboPersonPersonalInfoSequence.SelectedIndex == 0)
                        {
                            // It's a head. Moving to a household. If there's already a head in the household they are moving to, that's a problem.
                            iDbgMethodStep = 70;
                            cmd.CommandText = "SELECT * FROM " + SS_DB.T_People + " WHERE HouseID = " + SelectedHouseholdName.Key + " AND HouseholdPosition = " + 1;

                            using (OleDbDataReader dr = cmd.ExecuteReader())
                            {
                                iDbgMethodStep = 75;
                                // Only whether a row exists matters; no row is read. The using
                                // block disposes the reader before the next step.
                                if (dr.HasRows)
                                {
                                    strbSpecificMessage.Append("The household you want to move this person into already has a head!" + Environment.NewLine);
                                    lblPersonHouseholdHeadNameSelection.ForeColor = SS_UI.MISSING_INFO_COLOR;

                                    toolTip1.SetToolTip(lblPersonHouseholdHeadNameSelection, "The household you want to move this person into already has a head!");
                                }
                            }
                        }
                        else if (cboPersonPersonalInfoSequence.SelectedIndex == 1)
                        {
                            // It's a spouse. Moving to a household. If there's already a spouse in the household they are moving to, that's a problem.
                            cmd.CommandText = "SELECT * FROM " + SS_DB.T_People + " WHERE HouseID = " + SelectedHouseholdName.Key + " AND HouseholdPosition = " + 2;

                            // Spouse counterpart of the head query, looking for an existing
                            // position-2 row in the target household.
                            using (OleDbDataReader dr = cmd.ExecuteReader())
                            {
                                iDbgMethodStep = 80;
                                if (dr.HasRows)
                                {
                                    strbSpecificMessage.Append("The household you want to move this person into already has a spouse!" + Environment.NewLine);
                                    lblPersonHouseholdHeadNameSelection.ForeColor = SS_UI.MISSING_INFO_COLOR;

                                    toolTip1.SetToolTip(lblPersonHouseholdHeadNameSelection, "The household you want to move this person into already has a spouse!");
                                }
                            }
                        }
                        else
                        {
                            // Any other sequence can move freely, so the household label is reset.
                            // In the head and spouse branches, finding no row leaves the label as
                            // it was.
                            lblPersonHouseholdHeadNameSelection.ForeColor = System.Drawing.Color.Black;

                            toolTip1.SetToolTip(lblPersonHouseholdHeadNameSelection, "");
                        }
                    }
                    else
                    {
                        // Runs when not saving or when the household is unchanged, so a live check
                        // clears a highlight left by an earlier failed move.
                        lblPersonHouseholdHeadNameSelection.ForeColor = System.Drawing.Color.Black;

                        toolTip1.SetToolTip(lblPersonHouseholdHeadNameSelection, "");
                    }

                    iDbgMethodStep = 100;
                    // The sequence label is cleared unless the spouse flag is set with the text
                    // "Spouse", or the head flag is set with the text "Head". The selected
                    // household is not considered here, so during a move a label already red for
                    // one of those combinations stays red.
                    if (!HouseholdHasASpouseNotCurrentPerson || cboPersonPersonalInfoSequence.Text != "Spouse")
                    {
                        if (!HouseholdHasAHeadNotCurrentPerson || cboPersonPersonalInfoSequence.Text != "Head")
                        {
                            lblPersonHeadSequenceInHousehold.ForeColor = System.Drawing.Color.Black;

                            toolTip1.SetToolTip(lblPersonHeadSequenceInHousehold, "");
                        }
                    }

                    // The same birth-date gate as the church section. These four dates have no
                    // lower year cutoff, so any parsed date earlier than the birth date is
                    // reported. For example, a birth date of 1980-05-01 with a wedding date of
                    // 1979-12-31 fails.
                    if (PersonBirthDate != null && PersonBirthDate.Value.Year > 1000)
                    {
                        if (dtePersonPersonalInfoWeddingDate.DateBoxText.IsDate())
                        {
                            iDbgMethodStep = 110;
                            if (bOnSaveClick)
                            {
                                if (DateTime.Parse(dtePersonPersonalInfoWeddingDate.DateBoxText) < PersonBirthDate)
                                {
                                    strbSpecificMessage.Append("The person's wedding date cannot be earlier than the person's birth date." + Environment.NewLine);
                                    lblPersonPersonalInfoWeddingDate.ForeColor = SS_UI.MISSING_INFO_COLOR;

                                    toolTip1.SetToolTip(lblPersonPersonalInfoWeddingDate, "The person's wedding date cannot be earlier than the person's birth date.");
                                }
                                else
                                {
                                    lblPersonPersonalInfoWeddingDate.ForeColor = System.Drawing.Color.Black;

                                    toolTip1.SetToolTip(lblPersonPersonalInfoWeddingDate, "");
                                }
                            }
                            else
                            {
                                if (DateTime.Parse(dtePersonPersonalInfoWeddingDate.DateBoxText) < PersonBirthDate)
                                {
                                    strbSpecificMessage.Append("The person's wedding date cannot be earlier than the person's birth date." + Environment.NewLine);
                                }
                                else
                                {
                                    lblPersonPersonalInfoWeddingDate.ForeColor = System.Drawing.Color.Black;

                                    toolTip1.SetToolTip(lblPersonPersonalInfoWeddingDate, "");
                                }
                            }
                        }

                        // The death date is only checked while its control is visible. When it is
                        // hidden, the date is neither validated nor is its label changed by this
                        // block.
                        if (dtePersonPersonalInfoDeathDate.Visible && dtePersonPersonalInfoDeathDate.DateBoxText.IsDate())
                        {
                            iDbgMethodStep = 120;
                            if (bOnSaveClick)
                            {
                                if (DateTime.Parse(dtePersonPersonalInfoDeathDate.DateBoxText) < PersonBirthDate)
                                {
                                    strbSpecificMessage.Append("This person's death date cannot be earlier than the birth date." + Environment.NewLine);
                                    lblPersonPersonalInfoDeathDate.ForeColor = SS_UI.MISSING_INFO_COLOR;

                                    toolTip1.SetToolTip(lblPersonPersonalInfoDeathDate, "This person's death date cannot be earlier than the birth date.");
                                }
                                else
                                {
                                    lblPersonPersonalInfoDeathDate.ForeColor = System.Drawing.Color.Black;

                                    toolTip1.SetToolTip(lblPersonPersonalInfoDeathDate, "");
                                }
                            }
                            else
                            {
                                if (DateTime.Parse(dtePersonPersonalInfoDeathDate.DateBoxText) < PersonBirthDate)
                                {
                                    strbSpecificMessage.Append("This person's death date cannot be earlier than the birth date." + Environment.NewLine);
                                }
                                else
                                {
                                    lblPersonPersonalInfoDeathDate.ForeColor = System.Drawing.Color.Black;

                                    toolTip1.SetToolTip(lblPersonPersonalInfoDeathDate, "");
                                }
                            }
                        }

                        // The widowed date follows the same pattern as the wedding date. The label
                        // tooltip and the message text are worded slightly differently from each
                        // other.
                        if (dtePersonPersonalInfoWidowedDate.DateBoxText.IsDate())
                        {
                            iDbgMethodStep = 130;
                            if (bOnSaveClick)
                            {
                                if (DateTime.Parse(dtePersonPersonalInfoWidowedDate.DateBoxText) < PersonBirthDate)
                                {
                                    strbSpecificMessage.Append("This person's widowed date cannot be earlier than the person's birth date." + Environment.NewLine);
                                    lblPersonPersonalInfoWidowedDate.ForeColor = SS_UI.MISSING_INFO_COLOR;

                                    toolTip1.SetToolTip(lblPersonPersonalInfoWidowedDate, "This person's widowed cannot be earlier than the person's birth date.");
                                }
                                else
                                {
                                    lblPersonPersonalInfoWidowedDate.ForeColor = System.Drawing.Color.Black;

                                    toolTip1.SetToolTip(lblPersonPersonalInfoWidowedDate, "");
                                }
                            }
                            else
                            {
                                if (DateTime.Parse(dtePersonPersonalInfoWidowedDate.DateBoxText) < PersonBirthDate)
                                {
                                    strbSpecificMessage.Append("This person's widowed cannot be earlier than the person's birth date." + Environment.NewLine);
                                }
                                else
                                {
                                    lblPersonPersonalInfoWidowedDate.ForeColor = System.Drawing.Color.Black;

                                    toolTip1.SetToolTip(lblPersonPersonalInfoWidowedDate, "");
                                }
                            }
                        }

                        // The divorced date follows the same pattern as the wedding date.
                        if (dtePersonPersonalInfoDivorcedDate.DateBoxText.IsDate())
                        {
                            iDbgMethodStep = 140;
                            if (bOnSaveClick)
                            {
                                if (DateTime.Parse(dtePersonPersonalInfoDivorcedDate.DateBoxText) < PersonBirthDate)
                                {
                                    strbSpecificMessage.Append("This person's divorced date cannot be earlier than the person's birth date." + Environment.NewLine);
                                    lblPersonPersonalInfoDivorcedDate.ForeColor = SS_UI.MISSING_INFO_COLOR;

                                    toolTip1.SetToolTip(lblPersonPersonalInfoDivorcedDate, "This person's divorced cannot be earlier than the person's birth date.");
                                }
                                else
                                {
                                    lblPersonPersonalInfoDivorcedDate.ForeColor = System.Drawing.Color.Black;

                                    toolTip1.SetToolTip(lblPersonPersonalInfoDivorcedDate, "");
                                }
                            }
                            else
                            {
                                if (DateTime.Parse(dtePersonPersonalInfoDivorcedDate.DateBoxText) < PersonBirthDate)
                                {
                                    strbSpecificMessage.Append("This person's divorced cannot be earlier than the person's birth date." + Environment.NewLine);
                                }
                                else
                                {
                                    lblPersonPersonalInfoDivorcedDate.ForeColor = System.Drawing.Color.Black;

                                    toolTip1.SetToolTip(lblPersonPersonalInfoDivorcedDate, "");
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without a usable birth date none of the four dates can be compared, so
                        // all four labels are reset here.
                        lblPersonPersonalInfoDeathDate.ForeColor = System.Drawing.Color.Black;
                        toolTip1.SetToolTip(lblPersonPersonalInfoDeathDate, "");
                        lblPersonPersonalInfoWeddingDate.ForeColor = System.Drawing.Color.Black;
                        toolTip1.SetToolTip(lblPersonPersonalInfoWeddingDate, "");
                        lblPersonPersonalInfoWidowedDate.ForeColor = System.Drawing.Color.Black;
                        toolTip1.SetToolTip(lblPersonPersonalInfoWidowedDate, "");
                        lblPersonPersonalInfoDivorcedDate.ForeColor = System.Drawing.Color.Black;
                        toolTip1.SetToolTip(lblPersonPersonalInfoDivorcedDate, "");
                    }

                    iDbgMethodStep = 170;

                    if (bOnSaveClick)
                    {
                        // On save only, the spouse object is read from the database using the ID
                        // returned by clsPerson.GetSpouseID for the person's current HouseID. This
                        // happens before the result is decided, so it runs whether or not problems
                        // were found, and it needs cnn.
                        clsSpouse.DB_Read(cnn, clsPerson.GetSpouseID(cnn, clsPerson.HouseID));
                    }

                    iDbgMethodStep = PANEL_HEADER_HIGHLIGHT_COLOR;

                    // Any message makes the section invalid. The text goes to the caller's
                    // builder, and on save the personal-information icon and the "required" save
                    // image are shown before returning false.
                    if (strbSpecificMessage.ToString().Length > 0)
                    {
                        strbGlobalMessage.Append(strbSpecificMessage.ToString());

                        if (bOnSaveClick)
                        {
                            picWarningHeaderPersonalInformation.Visible = true;
                            picWarningHeaderPersonalInformation.Image = ShepherdsStaffCentral.Properties.Resources.StatusInvalid_16x;
                            btnFormSave.ImageIndex = (int)SS_UI.toolbarSaveImageIndex.saverequired;

                            toolTip1.SetToolTip(picWarningHeaderPersonalInformation, strbSpecificMessage.ToString());
                        }

                        Results = false;
                        return Results;
                    }
                    else
                    {
                        // The section's own icon is hidden first so the scan below reflects the
                        // current state. The scan then follows the same first-match-per-panel rule
                        // as the church section.
                        picWarningHeaderPersonalInformation.Visible = false;

                        bool bExistingWarningVisible = false;
                        foreach (Panel p in pnlScrollingPersonData.Controls)
                        {
                            foreach (Control c in p.Controls)
                            {
                                if (c is PictureBox && c.Name.StartsWith(mucWarningPicPrefix))
                                {
                                    if (!c.Visible)
                                    {
                                        break;
                                    }

                                    bExistingWarningVisible = true;
                                    break;
                                }
                            }
                            if (bExistingWarningVisible)
                            {
                                break;
                            }
                        }

                        // The save button becomes "pending" only when no warning icon is visible
                        // and HaveChangesBeenMade is true. Otherwise its image is left unchanged.
                        if (!bExistingWarningVisible)
                        {
                            if (HaveChangesBeenMade)
                            {
                                btnFormSave.ImageIndex = (int)SS_UI.toolbarSaveImageIndex.savepending;
                            }
                        }

                        Results = true;
                        return Results;
                    }
                }

                // Reached only while SuspendDataResourceFlag is set, which counts as valid.
                Results = true;
            }
            catch (Exception ex)
            {
                // Same as the church handler, but the step marker is also passed so the report
                // shows how far validation got.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, iDbgMethodStep);
                Results = false;
            }

            return Results;
        }
    }
}
