/*
 * Fills the household and person edit form from an OLE DB database: a combo of households with
 * their heads, the household header, the household, address, contact, mailing and user-defined
 * fields, and the people and touchpoint grids. LoadHouseholdData does most of the work: it reads
 * the view row for clsHousehold.HouseID, then reads four address objects and the head and spouse
 * person records over the caller's open connection, and calls LoadPeopleGrid and
 * LoadHouseholdTouchpointsGrid, which filter on the same HouseID. LoadPerson and LoadHousehold can
 * rebuild the tree view on their own connection, reset its filter to index 0, and then select the
 * node whose Tag matches the ID. The methods share form state such as clsHousehold, clsPerson, the
 * address objects and SuspendDataResourceFlag, which is set false only around validation calls and
 * then set back to true. Each method catches its own exceptions and passes them to
 * SS_ErrorHandling.ProcessError.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Collections.Generic;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Project.Cls_Project;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Combo;
using static ShepherdsStaffCentral.TypeExtensions;

//////////////////////////////////////////////////////////////////////////////////////////////////////////////
namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit
    {
        /// <summary>
        /// Rebuilds the household selection combo using the caller's command object, whose
        /// CommandText is overwritten here. Each item is a KeyValuePair whose key is column 0
        /// unboxed straight to int, so column 0 must hold an int; any other value throws and goes
        /// to the catch.
        /// </summary>
        private void LoadHouseholdCombo(OleDbCommand cmd)
        {
            try
            {
                // Layout is suspended while items are added and resumed in the finally block, so
                // the combo is not left suspended if the query throws.
                cboPersonPersonalInfoHouseholdNameSelection.SuspendLayout();
                // The list is cleared first so that repeated calls replace the entries rather than
                // appending duplicates.
                cboPersonPersonalInfoHouseholdNameSelection.Items.Clear();
                cmd.CommandText = "SELECT * FROM HouseholdWithHeadOfHousehold_vw;";
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The display text is column 1, then "  -  ", then column 2, or "[No
                        // head]" when column 2 is null, empty or whitespace; for example a row
                        // (12, "Smith", null) becomes key 12 with the text "Smith  -  [No head]".
                        cboPersonPersonalInfoHouseholdNameSelection.Items.Add(new KeyValuePair<int, string>((int)reader[0], reader[1].ToString() + "  -  " + (TypeExtensions.IsBlankEmptyOrWhiteSpace(reader[2].ToStringOrEmptyStringIfNull()) ? "[No head]" : reader[2].ToString())));
                    }
                }
                return;
            }
            // try...
            catch (Exception ex)
            {
                // Process this exception.
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
            finally
            {
                // Runs on both success and failure, so it pairs with the SuspendLayout call above.
                cboPersonPersonalInfoHouseholdNameSelection.ResumeLayout();
            }
        }
        //--------------------------------------------------------------------------------------
        // Load data for selected household.
        //--------------------------------------------------------------------------------------
        private void LoadHouseholdData(OleDbConnection cnn)
        {
            // Every control filled below comes from one household row plus the records it points
            // to, and control must reach the end of the row loop for the validation and grid steps
            // to run; an exception part way through leaves the later controls holding their
            // previous values.
            try
            {
                // A single command on the caller's connection serves both queries; the first
                // reader is closed by its using block before the CommandText is changed and the
                // second reader is opened.
                OleDbCommand cmdLocal = new OleDbCommand("", cnn);
                {
                    var withBlock = cmdLocal;
                    // Only existence matters, so TOP 1 is enough; rows match when TableName is
                    // either the T_Households constant or the literal 'Household' and RecordID
                    // equals the current HouseID.
                    withBlock.CommandText = "SELECT TOP 1 AttachmentID FROM " + SS_DB.T_Attachment + " WHERE (TableName = '" + SS_DB.T_Households + "' OR TableName = 'Household') AND RecordID = " + clsHousehold.HouseID.ToString();
                    using (OleDbDataReader findReader = withBlock.ExecuteReader())
                    {
                        // HasRows picks the icon: one image when at least one attachment row
                        // matched, the other when none did.
                        btnFormAttachment.Image = (System.Drawing.Image)(findReader.HasRows ? Properties.Resources.AttachPresent_16x : Properties.Resources.Attach_16x);
                    }
                    // The loop body runs once per returned row, so if no row matches the HouseID
                    // every control below keeps its previous value, and if several rows matched,
                    // the last one would win.
                    withBlock.CommandText = "SELECT * FROM " + SS_DB.V_HouseholdRecordSource + " WHERE HouseID = " + clsHousehold.HouseID.ToString();
                    using (OleDbDataReader myReader2 = withBlock.ExecuteReader())
                    {
                        while (myReader2.Read())
                        {
                            // HEADER FIELDS
                            lblFormAgeOrMemberCount.Text = myReader2["NumberOfPeople"] + " members";
                            // The header font is set back to Regular.
                            lblFormHeader.Font = new Font(lblFormHeader.Font, FontStyle.Regular);
                            // Equal red, green and blue components give a gray, drawn at alpha 100
                            // out of 255 behind the header label.
                            pnlFormHeaderLabel.BackColor = Color.FromArgb(100, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR, PANEL_HEADER_HIGHLIGHT_COLOR);
                            lblFormHeader.Text = myReader2["HouseholdName"].ToStringOrEmptyStringIfNull();
                            // A NoteID of 0 selects the no-note icon; any other value selects the
                            // note icon.
                            btnFormNote.Image = (System.Drawing.Image)(clsHousehold.NoteID == 0 ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x);
                            // Both tooltips read lblFormHeader.Text, so they must be set after the
                            // header text assignment above.
                            toolTip1.SetToolTip(btnFormNote, "Notes for " + lblFormHeader.Text);
                            toolTip1.SetToolTip(btnFormAttachment, "Attachments for " + lblFormHeader.Text);
                            StringBuilder addressLine = new StringBuilder();
                            // The address block is built when MailingAddress is non-blank, or when
                            // MailingCityStatePostal is non-blank and longer than one character
                            // after trimming; for example, a blank address with a city line of ","
                            // trims to length 1 and falls through to "(none)".
                            if (!TypeExtensions.IsBlankEmptyOrWhiteSpace(myReader2["MailingAddress"].ToStringOrEmptyStringIfNull()) || (!TypeExtensions.IsBlankEmptyOrWhiteSpace(myReader2["MailingCityStatePostal"].ToStringOrEmptyStringIfNull()) && myReader2["MailingCityStatePostal"].ToStringOrEmptyStringIfNull().Trim().Length > 1))
                            {
                                // AddresseeStyle1 always forms the first line of the block, and
                                // each non-blank address part is added below it on its own line.
                                addressLine.Append(myReader2["AddresseeStyle1"].ToString());
                                if (!TypeExtensions.IsBlankEmptyOrWhiteSpace(myReader2["MailingAddress"].ToStringOrEmptyStringIfNull()))
                                {
                                    addressLine.Append(Environment.NewLine);
                                    addressLine.Append(myReader2["MailingAddress"].ToStringOrEmptyStringIfNull());
                                }
                                // This inner test checks only for non-blank, so once
                                // MailingAddress has caused the block to be built, even a
                                // one-character city line is appended.
                                if (!TypeExtensions.IsBlankEmptyOrWhiteSpace(myReader2["MailingCityStatePostal"].ToStringOrEmptyStringIfNull()))
                                {
                                    addressLine.Append(Environment.NewLine);
                                    addressLine.Append(myReader2["MailingCityStatePostal"].ToStringOrEmptyStringIfNull());
                                }
                                txtHouseholdHeadMailingAddress.Text = addressLine.ToString();
                            }
                            else
                            {
                                txtHouseholdHeadMailingAddress.Text = "(none)";
                            }
                            // Each privacy icon is shown only when its column's flag reads true.
                            picHouseholdHeadEmailIsPrivate.Visible = myReader2.ConvertNullToBool("EmailAddressIsPrivate");
                            picHouseholdHeadHomePhone1IsPrivate.Visible = myReader2.ConvertNullToBool("HomePhone1IsPrivate");
                            picHouseholdHeadHomePhone2IsPrivate.Visible = myReader2.ConvertNullToBool("HomePhone2IsPrivate");
                            // Each header field is filled from the named column, with "(none)"
                            // passed as the text to use when there is no value.
                            FillHeaderLabelWithReaderValueOrNone(myReader2, "HomePhone1", txtHouseholdHeadPhone1, "(none)");
                            FillHeaderLabelWithReaderValueOrNone(myReader2, "HomePhone2", txtHouseholdHeadPhone2, "(none)");
                            FillHeaderLabelWithReaderValueOrNone(myReader2, "EmailAddress", txtHouseholdHeadEmail, "(none)");
                            FillHeaderLabelWithReaderValueOrNone(myReader2, "HouseholdType", txtHouseholdHeadType, "(none)");
                            FillHeaderLabelWithReaderValueOrNone(myReader2, "PersonAssigned", txtHouseholdHeadPersonAssigned, "(none)");
                            FillHeaderLabelWithReaderValueOrNone(myReader2, "MinistryGroup", txtHouseholdHeadMinistryGroup, "(none)");
                            // Household tab
                            if (myReader2.ConvertToInt32("IDType") == 1)
                            {
                                // An IDType of 1 picks the non-household type list and any other
                                // value picks the household type list; ComboID has to be set
                                // before PopulateComboOptions so that the options are loaded from
                                // the chosen list.
                                cboHouseholdHouseholdInfoType.ComboID = (int)SS_Combo.M_NonHouseholdType;
                                cboHouseholdHouseholdInfoType.PopulateComboOptions(cnn, true);
                            }
                            else
                            {
                                cboHouseholdHouseholdInfoType.ComboID = (int)SS_Combo.M_HouseholdType;
                                cboHouseholdHouseholdInfoType.PopulateComboOptions(cnn, true);
                            }
                            // The household info tab gets its own copy of the name, separate from
                            // the header label.
                            txtHouseholdHouseholdInfoName.Text = myReader2["HouseholdName"].ToStringOrEmptyStringIfNull();
                            cboHouseholdHouseholdInfoPersonAssigned.ComboBoxText = myReader2["PersonAssigned"].ToStringOrEmptyStringIfNull();
                            cboHouseholdHouseholdInfoMinistryGroup.ComboBoxText = myReader2["MinistryGroup"].ToStringOrEmptyStringIfNull();
                            // The same IDType test drives the checkbox, so the checkbox and the
                            // type list always agree.
                            chkHouseholdHouseholdInfoIsNonHousehold.Checked = myReader2.ConvertToInt32("IDType") == 1;
                            // The type text is set only after the combo has been repopulated, so
                            // the value is applied against the freshly loaded list.
                            cboHouseholdHouseholdInfoType.ComboBoxText = myReader2["HouseholdType"].ToStringOrEmptyStringIfNull();
                            ShowPhones(true, false);
                            // Populate location class members.
                            clsCurrentHHOrPrimaryAddress.InitializeClassMembers();
                            // All four address objects are reset before reading, so fields from a
                            // previously loaded household are cleared before the new IDs are read.
                            clsAlternate1Address.InitializeClassMembers();
                            clsAlternate2Address.InitializeClassMembers();
                            clsMailingAddress.InitializeClassMembers();
                            // Each address object is read by its own ID column from the household
                            // row.
                            clsCurrentHHOrPrimaryAddress.DB_Read(cnn, myReader2.ConvertToInt32("PrimaryAddressID"));
                            clsAlternate1Address.DB_Read(cnn, myReader2.ConvertToInt32("AlternateAddress1ID"));
                            clsAlternate2Address.DB_Read(cnn, myReader2.ConvertToInt32("AlternateAddress2ID"));
                            clsMailingAddress.DB_Read(cnn, myReader2.ConvertToInt32("MailingAddressID"));
                            // objAddress starts as a new, empty Cls_Addresses; in the final branch
                            // below it stays empty, so LoadAddressFields receives a blank address.
                            var objAddress = new Cls_Addresses();
                            // All three radio buttons are reset to black so that only the branch
                            // chosen below turns one of them green.
                            rdoHouseholdAddressPrimary.ForeColor = Color.Black;
                            rdoHouseholdAddressAlternate1.ForeColor = Color.Black;
                            rdoHouseholdAddressAlternate2.ForeColor = Color.Black;
                            // The mailing radio button is shown only when the mailing and primary
                            // address IDs differ, and PrimaryAddressIsMailing is the opposite; for
                            // example, if both IDs are 40 the radio is hidden and the flag is
                            // true.
                            rdoPersonAddressMailingAddress.Visible = clsMailingAddress.AddressID != clsCurrentHHOrPrimaryAddress.AddressID;
                            PrimaryAddressIsMailing = clsMailingAddress.AddressID == clsCurrentHHOrPrimaryAddress.AddressID;
                            // The displayed address is chosen in priority order: active alternate
                            // 1, then active alternate 2, then a primary address with a nonzero
                            // ID, then none. CurrentAddressDisplayed records the choice as 1, 2 or
                            // 0.
                            if (myReader2.ConvertNullToBool("HouseAlt1IsActive"))
                            {
                                objAddress = clsAlternate1Address;
                                CurrentAddressDisplayed = 1;
                                rdoHouseholdAddressAlternate1.ForeColor = Color.ForestGreen;
                                rdoHouseholdAddressAlternate1.Checked = true;
                                // For an alternate address the usage-times panel is shown and the
                                // use-as-mailing checkbox is hidden; the primary branch does the
                                // reverse.
                                pnlHouseholdAddressUsageTimes.Visible = true;
                                chkHouseholdAddressUseAsMailingAddress.Visible = false;
                                MakeAddressControlsReadOnly(false);
                            }
                            else if (myReader2.ConvertNullToBool("HouseAlt2IsActive"))
                            {
                                objAddress = clsAlternate2Address;
                                CurrentAddressDisplayed = 2;
                                rdoHouseholdAddressAlternate2.ForeColor = Color.ForestGreen;
                                rdoHouseholdAddressAlternate2.Checked = true;
                                pnlHouseholdAddressUsageTimes.Visible = true;
                                chkHouseholdAddressUseAsMailingAddress.Visible = false;
                                MakeAddressControlsReadOnly(false);
                            }
                            else if (clsCurrentHHOrPrimaryAddress.AddressID != 0)
                            {
                                objAddress = clsCurrentHHOrPrimaryAddress;
                                CurrentAddressDisplayed = 0;
                                rdoHouseholdAddressPrimary.ForeColor = Color.ForestGreen;
                                // In the primary branch, the checkbox shows whether the mailing
                                // address is the same record as the primary address.
                                chkHouseholdAddressUseAsMailingAddress.Checked = PrimaryAddressIsMailing;
                                rdoHouseholdAddressPrimary.Checked = true;
                                pnlHouseholdAddressUsageTimes.Visible = false;
                                chkHouseholdAddressUseAsMailingAddress.Visible = true;
                                MakeAddressControlsReadOnly(false);
                            }
                            else
                            {
                                // With no primary address, the primary radio is selected but stays
                                // black, and the mailing checkbox defaults to checked.
                                CurrentAddressDisplayed = 0;
                                rdoHouseholdAddressPrimary.Checked = true;
                                chkHouseholdAddressUseAsMailingAddress.Checked = true;
                                MakeAddressControlsReadOnly(false);
                            }
                            // Load data into address control.
                            LoadAddressFields(objAddress);
                            // The flag is cleared only while the address validation runs and is
                            // then set back to true; the StringBuilder passed in is not kept after
                            // the call.
                            SuspendDataResourceFlag = false;
                            ValidateHouseholdAddresses(new StringBuilder(), true);
                            SuspendDataResourceFlag = true;
                            // Household contact info.
                            cboHouseholdContactPrimaryPhone.Items.Clear();
                            // Both phone lists are cleared before rebuilding so that items from a
                            // previous household do not remain.
                            cboHouseholdContactSecondaryPhone.Items.Clear();
                            // One Cls_Person object is used first for the head of household and
                            // then for the spouse.
                            Cls_Person objPerson = new Cls_Person();
                            // The head is read only for a positive HeadPersonID; otherwise
                            // objPerson stays newly constructed and its cell phone check below
                            // decides whether anything is added.
                            if (myReader2.ConvertToInt32("HeadPersonID") > 0)
                            {
                                objPerson.DB_Read(cnn, myReader2.ConvertToInt32("HeadPersonID"));
                            }
                            if (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsCurrentHHOrPrimaryAddress.Phone1))
                            {
                                // Index 0 of each list is always filled, either with the primary
                                // address phone or with "(none)". Both use key 0, while cell phone
                                // entries use the person's PersonID as the key.
                                cboHouseholdContactPrimaryPhone.Items.Add(new KeyValuePair<int, string>(0, clsCurrentHHOrPrimaryAddress.Phone1 + " (Primary address phone 1)"));
                            }
                            else
                            {
                                cboHouseholdContactPrimaryPhone.Items.Add(new KeyValuePair<int, string>(0, "(none)"));
                            }
                            if (!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsCurrentHHOrPrimaryAddress.Phone2))
                            {
                                cboHouseholdContactSecondaryPhone.Items.Add(new KeyValuePair<int, string>(0, clsCurrentHHOrPrimaryAddress.Phone2 + " (Primary address phone 2)"));
                            }
                            else
                            {
                                cboHouseholdContactSecondaryPhone.Items.Add(new KeyValuePair<int, string>(0, "(none)"));
                            }
                            if (!TypeExtensions.IsBlankEmptyOrWhiteSpace(objPerson.CellPhone))
                            {
                                // The head's cell phone, labelled with the first and last name, is
                                // offered in both the primary and the secondary lists.
                                cboHouseholdContactPrimaryPhone.Items.Add(new KeyValuePair<int, string>(objPerson.PersonID, objPerson.CellPhone + " (" + objPerson.FirstName + " " + objPerson.LastName + "'s cell)"));
                                cboHouseholdContactSecondaryPhone.Items.Add(new KeyValuePair<int, string>(objPerson.PersonID, objPerson.CellPhone + " (" + objPerson.FirstName + " " + objPerson.LastName + "'s cell)"));
                            }
                            // The head's data is cleared here, so when there is no spouse the
                            // head's cell phone is not added a second time.
                            objPerson.InitializeClassMembers();
                            if (myReader2.ConvertToInt32("SpousePersonID") > 0)
                            {
                                // The spouse is read only for a positive SpousePersonID.
                                objPerson.DB_Read(cnn, int.Parse(myReader2["SpousePersonID"].ToString()));
                            }
                            if (!TypeExtensions.IsBlankEmptyOrWhiteSpace(objPerson.CellPhone))
                            {
                                cboHouseholdContactPrimaryPhone.Items.Add(new KeyValuePair<int, string>(objPerson.PersonID, objPerson.CellPhone + " (" + objPerson.FirstName + " " + objPerson.LastName + "'s cell)"));
                                cboHouseholdContactSecondaryPhone.Items.Add(new KeyValuePair<int, string>(objPerson.PersonID, objPerson.CellPhone + " (" + objPerson.FirstName + " " + objPerson.LastName + "'s cell)"));
                            }
                            // The plain text boxes always receive the primary address phones; they
                            // are shown instead of the combos when there is nothing else to choose
                            // from.
                            txtHouseholdContactPrimaryAddressPhone1.Text = clsCurrentHHOrPrimaryAddress.Phone1;
                            txtHouseholdContactPrimaryAddressPhone2.Text = clsCurrentHHOrPrimaryAddress.Phone2;
                            // When the list holds only the "(none)" placeholder (no address phone
                            // 1 and no cell phones), the combo and its edit button are hidden and
                            // the text box is shown with its label changed; otherwise the combo is
                            // shown.
                            if (cboHouseholdContactPrimaryPhone.Items.Count == 1 && ((KeyValuePair<int, string>)cboHouseholdContactPrimaryPhone.Items[0]).Value == "(none)")
                            {
                                cboHouseholdContactPrimaryPhone.Visible = false;
                                btnHouseholdContactPrimaryPhoneEdit.Visible = false;
                                lblHouseholdContactPrimaryPhone.Text = "Primary address phone 1";
                                txtHouseholdContactPrimaryAddressPhone1.Visible = true;
                            }
                            else
                            {
                                cboHouseholdContactPrimaryPhone.Visible = true;
                                btnHouseholdContactPrimaryPhoneEdit.Visible = true;
                                lblHouseholdContactPrimaryPhone.Text = "Primary phone";
                                txtHouseholdContactPrimaryAddressPhone1.Visible = false;
                            }
                            // This applies the same rule to the secondary list, based on address
                            // phone 2.
                            if (cboHouseholdContactSecondaryPhone.Items.Count == 1 && ((KeyValuePair<int, string>)cboHouseholdContactSecondaryPhone.Items[0]).Value == "(none)")
                            {
                                cboHouseholdContactSecondaryPhone.Visible = false;
                                btnHouseholdContactSecondaryPhoneEdit.Visible = false;
                                lblHouseholdContactSecondaryPhone.Text = "Primary address phone 2";
                                txtHouseholdContactPrimaryAddressPhone2.Visible = true;
                            }
                            else
                            {
                                cboHouseholdContactSecondaryPhone.Visible = true;
                                btnHouseholdContactSecondaryPhoneEdit.Visible = true;
                                lblHouseholdContactSecondaryPhone.Text = "Secondary phone";
                                txtHouseholdContactPrimaryAddressPhone2.Visible = false;
                            }
                            // The combos display the pair's Value text and report its Key, which
                            // is 0 for address phones or a PersonID for cell phones.
                            cboHouseholdContactPrimaryPhone.DisplayMember = "Value";
                            cboHouseholdContactSecondaryPhone.DisplayMember = "Value";
                            cboHouseholdContactPrimaryPhone.ValueMember = "Key";
                            cboHouseholdContactSecondaryPhone.ValueMember = "Key";
                            // A null column gives empty text from ToString and skips the search.
                            // Otherwise the first item whose display text contains HomePhone1 is
                            // selected; for example, a value X matches "X (Primary address phone
                            // 1)".
                            if (myReader2["HomePhone1"].ToString().Length > 0)
                            {
                                foreach (KeyValuePair<int, string> item in cboHouseholdContactPrimaryPhone.Items)
                                {
                                    if (item.Value.Contains(myReader2["HomePhone1"].ToStringOrEmptyStringIfNull()))
                                    {
                                        cboHouseholdContactPrimaryPhone.SelectedItem = item;
                                        break;
                                    }
                                }
                            }
                            // If no item matched, index 0 is selected, which always exists because
                            // index 0 is filled unconditionally above.
                            if (cboHouseholdContactPrimaryPhone.SelectedIndex < 0)
                            {
                                cboHouseholdContactPrimaryPhone.SelectedIndex = 0;
                            }
                            if (myReader2["HomePhone2"].ToString().Length > 0)
                            {
                                foreach (KeyValuePair<int, string> item in cboHouseholdContactSecondaryPhone.Items)
                                {
                                    // The secondary list is matched against HomePhone2 in the same
                                    // way, by substring, taking the first match.
                                    if (item.Value.Contains(myReader2["HomePhone2"].ToStringOrEmptyStringIfNull()))
                                    {
                                        cboHouseholdContactSecondaryPhone.SelectedItem = item;
                                        break;
                                    }
                                }
                            }
                            // If the list is populated and nothing is selected, select primary address phone 2 (index 0).
                            if (cboHouseholdContactSecondaryPhone.SelectedIndex < 0)
                            {
                                cboHouseholdContactSecondaryPhone.SelectedIndex = 0;
                            }
                            // The email text comes from the view row.
                            txtHouseholdContactEmail.Text = myReader2["EmailAddress"].ToStringOrEmptyStringIfNull();
                            // Picks one of two image-list entries based on the private-email flag,
                            // which is read from clsHousehold rather than from the reader row.
                            btnHouseholdContactIsHouseholdEmailPrivate.ImageIndex = clsHousehold.EmailAddressIsPrivate ? 8 : 9;
                            // An OtherContactInfo value of 0 selects the no-note icon; any other
                            // value selects the note icon.
                            btnHouseholdContactOtherContactInfo.Image = (System.Drawing.Image)(clsHousehold.OtherContactInfo == 0 ? Properties.Resources.NoNote_16x : Properties.Resources.Note_16x);
                            // People grid...
                            LoadPeopleGrid(cnn);
                            // Mailing tab...
                            txtHouseholdMailingSalutation.Text = myReader2["Salutation"].ToStringOrEmptyStringIfNull();
                            // Both addressee styles fill the mailing label fields; style 1 is also
                            // used as the first line of the header address block.
                            txtHouseholdMailingLabelNameStyle1.Text = myReader2["AddresseeStyle1"].ToStringOrEmptyStringIfNull();
                            txtHouseholdMailingLabelNameStyle2.Text = myReader2["AddresseeStyle2"].ToStringOrEmptyStringIfNull();
                            // bool.Parse needs the column text to be "True" or "False" in any
                            // letter case. Any other text, including the empty text of a null
                            // value, throws, and the catch ends the load with the remaining
                            // controls unset.
                            chkHouseholdMailingReceivesNewsletter.Checked = bool.Parse(myReader2["SendNewsletter"].ToString());
                            cboHouseholdMailingNewsletterMethod.Text = myReader2.ConvertNullToString("NewsletterMethod");
                            // The newsletter method combo is shown only while the newsletter
                            // checkbox is checked.
                            if (chkHouseholdMailingReceivesNewsletter.Checked)
                            {
                                cboHouseholdMailingNewsletterMethod.Visible = true;
                            }
                            else
                            {
                                cboHouseholdMailingNewsletterMethod.Visible = false;
                            }
                            // Household user-defined fields.
                            cboHouseholdOtherOption1.ComboBoxText = myReader2["UserOption1"].ToStringOrEmptyStringIfNull();
                            // The user-defined option, text and date fields are copied from the
                            // row as text, with null values becoming empty strings.
                            cboHouseholdOtherOption2.ComboBoxText = myReader2["UserOption2"].ToStringOrEmptyStringIfNull();
                            cboHouseholdOtherOption3.ComboBoxText = myReader2["UserOption3"].ToStringOrEmptyStringIfNull();
                            txtHouseholdOtherText1.Text = myReader2["UserText1"].ToStringOrEmptyStringIfNull();
                            txtHouseholdOtherText2.Text = myReader2["UserText2"].ToStringOrEmptyStringIfNull();
                            txtHouseholdOtherText3.Text = myReader2["UserText3"].ToStringOrEmptyStringIfNull();
                            dteHouseholdOtherDate1.DateBoxText = myReader2["UserDate1"].ToStringOrEmptyStringIfNull();
                            dteHouseholdOtherDate2.DateBoxText = myReader2["UserDate2"].ToStringOrEmptyStringIfNull();
                            dteHouseholdOtherDate3.DateBoxText = myReader2["UserDate3"].ToStringOrEmptyStringIfNull();
                            // The same bool.Parse rule applies to each user yes/no column.
                            chkHouseholdOtherYesNo1.Checked = bool.Parse(myReader2["UserYesNo1"].ToString());
                            chkHouseholdOtherYesNo2.Checked = bool.Parse(myReader2["UserYesNo2"].ToString());
                            chkHouseholdOtherYesNo3.Checked = bool.Parse(myReader2["UserYesNo3"].ToString());
                            // Touchpoints grid...
                            LoadHouseholdTouchpointsGrid(cnn);
                            // Full validation runs only once StartUpLoaded is true, and the same
                            // flag toggling is used as for the address validation.
                            if (StartUpLoaded)
                            {
                                SuspendDataResourceFlag = false;
                                ValidateAllHouseholdData(cnn);
                                SuspendDataResourceFlag = true;
                            }
                            // Get rid of the save button accent.
                            btnFormSave.ImageIndex = -1;
                        }
                    }
                }
                // With...
            }
            // try...
            catch (Exception ex)
            {
                // Process this exception.
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
        }
        //--------------------------------------------------------------------------------------

        public bool LoadPerson(int intPersonID, bool bBypassTreeViewLoad = false)
        {
            // Returns true only when a second-level tree node whose Tag equals intPersonID is
            // found and selected. It returns false when no such node exists or when an exception
            // is caught.
            try
            {
                // Unless bypassed, the tree is rebuilt on a new connection with the filter at
                // index 0 and an empty filter string. When bypassed, only the filter index is
                // reset, and only if it is not already 0.
                if (!bBypassTreeViewLoad)
                {
                    using (OleDbConnection cnn = new OleDbConnection(DbConnString))
                    {
                        cnn.Open();
                        cboFormTreeViewFilters.SelectedIndex = 0;
                        LoadTreeView(cnn, "");
                    }
                }
                else if (cboFormTreeViewFilters.SelectedIndex != 0)
                {
                    cboFormTreeViewFilters.SelectedIndex = 0;
                }
                bool bFound = false;
                // Person nodes are looked for only as children of the top-level household nodes,
                // and every Tag visited must hold a boxed int; any other Tag makes the cast throw,
                // and the method returns false.
                foreach (TreeNode node in trFormHouseholds.Nodes)
                {
                    if (bFound)
                    {
                        break;
                    }
                    foreach (TreeNode subNode in node.Nodes)
                    {
                        if ((int)subNode.Tag == intPersonID)
                        {
                            // The tree's ForeColor is set to white while the selection changes,
                            // and the finally block sets it back to black.
                            trFormHouseholds.ForeColor = Color.White;
                            trFormHouseholds.SelectedNode = subNode;
                            bFound = true;
                            break;
                        }
                    }

                }
                if (!bFound)
                {
                    return false;
                }
                return true;
            }
            // try...
            catch (Exception ex)
            {
                // Process this exception.
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
                return false;
            }
            finally
            {
                // The cursor and tree color are reset whether the person was found, not found, or
                // an exception occurred.
                Cursor.Current = Cursors.Default;
                trFormHouseholds.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Returns true only when a top-level tree node whose Tag equals intHouseID is found and
        /// selected; child nodes are not searched. The tree rebuild and filter reset steps are the
        /// same as in LoadPerson, and an exception returns false.
        /// </summary>
        public bool LoadHousehold(int intHouseID, bool bBypassTreeViewLoad = false)
        {
            try
            {
                if (!bBypassTreeViewLoad)
                {
                    using (OleDbConnection cnn = new OleDbConnection(DbConnString))
                    {
                        cnn.Open();
                        cboFormTreeViewFilters.SelectedIndex = 0;
                        LoadTreeView(cnn, "");
                    }
                }
                else if (cboFormTreeViewFilters.SelectedIndex != 0)
                {
                    cboFormTreeViewFilters.SelectedIndex = 0;
                }
                bool bFound = false;
                foreach (TreeNode node in trFormHouseholds.Nodes)
                {
                    if (bFound)
                    {
                        break;
                    }
                    if ((int)node.Tag == intHouseID)
                    {
                        trFormHouseholds.SelectedNode = node;
                        bFound = true;
                        break;
                    }
                }
                if (!bFound)
                {
                    return false;
                }
                return true;
            }
            // try...
            catch (Exception ex)
            {
                // Process this exception.
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
                return false;
            }
            finally
            {
                // The cursor is reset on every exit path.
                Cursor.Current = Cursors.Default;
            }
        }
        //--------------------------------------------------------------------------------------
        private void LoadPeopleGrid(OleDbConnection cnn)
        {
            try
            {
                // Sets the wait cursor; nothing in this method sets it back.
                Cursor.Current = Cursors.WaitCursor;
                // Format/position grid width, sorting, etc.
                OleDbCommand cmd = new OleDbCommand("", cnn);
                // Loads the people for the current HouseID, ordered by household position
                // ascending and then by age descending, so that within the same position the
                // oldest person comes first.
                cmd.CommandText = "SELECT PersonID, HouseID, HouseholdPosition, PersonName, IsMember, HouseholdPositionText, PersonAge,  ChurchParticipation, VisibleCellPhone, IsBaptized, IsChurchDefined1, RemovedBy, BirthDate FROM " + SS_DB.V_PersonAndContactSource + " WHERE HouseID = " + clsHousehold.HouseID.ToString() + " ORDER BY HouseholdPosition ASC, PersonAge DESC";
                using (var dr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    // The reader is loaded fully into a DataTable, which is passed by reference to
                    // the grid while the reader is still inside its using block.
                    var dt = new DataTable("BatchGrid");
                    dt.Load(dr);
                    grdHouseholdPeopleInfo.SetGridDataSource(ref dt);
                }
                // After the data source is set, the grid sort is set to HouseholdPosition
                // ascending and the row filter is applied.
                grdHouseholdPeopleInfo.SetGridSortOrder("HouseholdPosition", ListSortDirection.Ascending);
                grdHouseholdPeopleInfo.ApplyRowFilter();
            }
            // try...
            catch (Exception ex)
            {
                // Process this exception.
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
        }
        //--------------------------------------------------------------------------------------
        // Load Person TOUCHOINT grid.
        //--------------------------------------------------------------------------------------
        private void LoadPersonTouchpointsGrid(OleDbConnection cnn)
        {
            // Fills the person touchpoint grid for clsPerson.PersonID, so clsPerson must already
            // hold the person to show.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The search bar is hidden before the data is loaded.
                grdPersonTouchpoints.ShowSearchBar = false;
                // Format/position grid width, sorting, etc.
                OleDbCommand cmd = new OleDbCommand("", cnn);
                // A touchpoint with no CompletedDateTime is labelled 'Planned' and shows its
                // PlannedDateTime; otherwise it is 'Completed' with its CompletedDateTime. The
                // contact name is PreferredName, or FirstName when that is null, followed by
                // LastName. Every row is tagged 'P' and 'Individual'.
                cmd.CommandText = "SELECT t.TouchpointID, p.HouseID, p.PersonID, " + "t.PersonID AS RecordID, 'P' AS IDType, " + "IIF(t.CompletedDateTime IS NULL, 'Planned', 'Completed') AS TouchpointStatus, " + "IIF(t.CompletedDateTime IS NULL, PlannedDateTime, CompletedDateTime) AS TouchpointDateTime, " + "'Individual' AS TouchpointScope, " + "IIF(p.PreferredName IS NULL, p.FirstName, p.PreferredName) & ' ' & p.LastName AS ContactName, " + "t.TouchpointCategory, t.TouchpointBy, t.TouchpointMethod " + "FROM Touchpoints AS t INNER JOIN People AS p ON t.PersonID = p.PersonID " + "WHERE p.PersonID = " + clsPerson.PersonID.ToString();
                using (var dr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    var dt = new DataTable("BatchGrid");
                    dt.Load(dr);
                    grdPersonTouchpoints.SetGridDataSource(ref dt);
                }
                // Sorting status descending places 'Planned' rows before 'Completed' rows, because
                // "P" sorts after "C".
                grdPersonTouchpoints.SetGridSortOrder("TouchpointStatus", ListSortDirection.Descending);
                grdPersonTouchpoints.ApplyRowFilter();
            }
            // try...
            catch (Exception ex)
            {
                // Process this exception.
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
        }
        //--------------------------------------------------------------------------------------
        // Load Household TOUCHOINT grid.
        //--------------------------------------------------------------------------------------
        private void LoadHouseholdTouchpointsGrid(OleDbConnection cnn)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // As with the person grid, the search bar is hidden before loading.
                grdHouseholdTouchpoints.ShowSearchBar = false;
                // Format/position grid width, sorting, etc.
                OleDbCommand cmd = new OleDbCommand("", cnn);
                // Every column of the combined touchpoint view is loaded for the current HouseID.
                cmd.CommandText = "SELECT * FROM " + SS_DB.V_TouchpointCombinedSource + " WHERE HouseID = " + clsHousehold.HouseID.ToString();
                using (var dr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    var dt = new DataTable("BatchGrid");
                    dt.Load(dr);
                    grdHouseholdTouchpoints.SetGridDataSource(ref dt);
                }
                // Two sort settings are applied in this order, status descending and then IDType
                // ascending, before the row filter.
                grdHouseholdTouchpoints.SetGridSortOrder("TouchpointStatus", ListSortDirection.Descending);
                grdHouseholdTouchpoints.SetGridSortOrder("IDType", ListSortDirection.Ascending);
                grdHouseholdTouchpoints.ApplyRowFilter();
            }
            // try...
            catch (Exception ex)
            {
                // Process this exception.
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
        }
        //--------------------------------------------------------------------------------------
        private void LoadTouchpointGrid(OleDbConnection cnn)
        {
        }
    }
}
