/*
 * Writes the person side of the person/household edit form back to the database and refreshes the
 * form afterward. The Save button handler opens one connection, validates, and then calls either
 * SavePersonData or SaveHouseholdData. SavePersonData copies control values into the shared
 * clsPerson, clsHousehold and address objects inside one transaction. Before it overwrites a
 * tracked value, it compares the stored value with the control value and generates task instances
 * for the matching action ID. After the commit it raises the task event, writes an audit entry and
 * reloads the household list, tree view and person data. OrderHouseholdCollapsibleTabs stacks the
 * household panels in the order held by HouseholdPanelOrder.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        #region Form Methods

        /// <summary>
        /// Returns true only after the commit and the reload finish. Any exception goes to
        /// ProcessError with the current intProcedureID, and the method returns false. The caller
        /// opens and owns cnn; the transaction is begun here on that connection.
        /// </summary>
        private bool SavePersonData(OleDbConnection cnn)
        {
            // Advanced before each section, so an error report names the section that failed: a
            // failure while saving the alternate addresses reports 120, and one in the allergy
            // note reports 170.
            int intProcedureID = 100;

            try
            {
                KeyValuePair<int, string> PossibleListItem;
                // While this transaction is open, OleDb requires every command on cnn to carry it.
                // That is why tr is passed to every read, insert, update, delete and task call up
                // to the commit.
                OleDbTransaction tr = cnn.BeginTransaction();
                clsPerson.ShowInUnite = chkPersonOtherShowChurch360Unite.Checked;
                // Receives the ShowInUnite value just copied from the checkbox, along with the
                // same connection and transaction.
                SetUniteAndWebToolsPushRequiredForPerson(cnn, tr);
                intProcedureID = 110;
                // Records that action 1003 already fired for a loss of membership, so the
                // removed-by check further down does not fire 1003 a second time on the same save.
                bool UpdateMemberEvents = false;
                // Each comparison in this method reads the stored value from clsPerson before it
                // is overwritten from the control; assigning first would hide every change.
                // Gaining membership fires 1000, and losing it fires 1003.
                if (clsPerson.IsMember == false && rdoPersonChurchIsMember.Checked == true) GenerateTaskInstancesForActionID(cnn, 1000, tr);
                else if (clsPerson.IsMember == true && rdoPersonChurchIsMember.Checked == false)
                {
                    GenerateTaskInstancesForActionID(cnn, 1003, tr);
                    UpdateMemberEvents = true;
                }
                clsPerson.IsMember = rdoPersonChurchIsMember.Checked;
                // Any change in participation text fires 1002. When the new text is INACTIVE in
                // any letter case, the next line also fires 1001, so changing to "Inactive"
                // produces both actions.
                if (clsPerson.ChurchParticipation != cboPersonChurchParticipation.ComboBoxText) GenerateTaskInstancesForActionID(cnn, 1002, tr);
                if (clsPerson.ChurchParticipation != cboPersonChurchParticipation.ComboBoxText && cboPersonChurchParticipation.ComboBoxText.ToUpper() == "INACTIVE") GenerateTaskInstancesForActionID(cnn, 1001, tr);
                clsPerson.ChurchParticipation = cboPersonChurchParticipation.ComboBoxText.TrimSpacesOrNull();
                // The cast assumes SelectedItem holds a KeyValuePair<int, string>. Only the key is
                // stored, narrowed to a byte.
                PossibleListItem = (KeyValuePair<int, string>)cboPersonChurchMembershipCode.ComboBoxControl.SelectedItem;
                clsPerson.MembershipCode = (byte)PossibleListItem.Key;
                clsPerson.ReceivedBy = cboPersonChurchReceivedBy.ComboBoxText.TrimSpacesOrNull();
                clsPerson.ReceivedDate = dtePersonChurchDateReceived.DateBoxText.ToNullableDateTime();
                // A death record is only considered when RemovedBy changes to DEATH. The control
                // text is trimmed and upper-cased, but the stored value is compared exactly, so
                // re-saving a person whose RemovedBy is already DEATH skips this block.
                if (clsPerson.RemovedBy != "DEATH" && cboPersonChurchRemovedBy.ComboBoxText.Trim().ToUpper() == "DEATH")
                {
                    Cls_Death ClsCurrentDeath = new Cls_Death();
                    // A full name over 35 characters is shortened to an initial. For example,
                    // first name Christopher (11) plus a space plus a 24-character last name gives
                    // 36, which becomes "C. " followed by the last name.
                    if ((txtPersonPersonalInfoFirstName.Text.Trim() + " " + txtPersonPersonalInfoLastName.Text.Trim()).Length <= 35)
                        ClsCurrentDeath.NameOfDeceased = txtPersonPersonalInfoFirstName.Text.Trim() + " " + txtPersonPersonalInfoLastName.Text.Trim();
                    else ClsCurrentDeath.NameOfDeceased = txtPersonPersonalInfoFirstName.Text.Trim().Substring(0,1) + ". " + txtPersonPersonalInfoLastName.Text.Trim();
                    // The lookup by household ID, type 'H' and deceased name keeps a repeated save
                    // from inserting a second death row. OleDb parameters are positional, so the
                    // AddWithValue calls must follow the order of the ? markers.
                    OleDbCommand dcmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_Death + " WHERE [ID] = ? AND [IDType] = 'H' AND [NameOfDeceased] = ?", cnn, tr);
                    dcmd.Parameters.AddWithValue("@ID", clsPerson.HouseID);
                    dcmd.Parameters.AddWithValue("@NameOfDeceased", ClsCurrentDeath.NameOfDeceased);
                    using (OleDbDataReader drd = dcmd.ExecuteReader())
                    {
                        if (drd.HasRows == false)
                        {
                            // The relationship recorded for the death is the household position
                            // text shown in the sequence combo.
                            ClsCurrentDeath.Relationship = cboPersonPersonalInfoSequence.Text.TrimSpacesOrNull();
                            ClsCurrentDeath.ID = clsPerson.HouseID;
                            ClsCurrentDeath.IDType = "H";
                            ClsCurrentDeath.DateOfDeath = dtePersonChurchDateRemoved.DateBoxText.ToNullableDateTime();
                            ClsCurrentDeath.DB_Insert(cnn, false, tr);
                        }
                    }
                }
                // Fires 1003 when RemovedBy goes from blank to filled, unless the membership-loss
                // branch above already fired it.
                if (clsPerson.RemovedBy.IsBlankEmptyOrWhiteSpace() == true && cboPersonChurchRemovedBy.ComboBoxText.Trim().Length > 0 && UpdateMemberEvents == false) GenerateTaskInstancesForActionID(cnn, 1003, tr);
                clsPerson.RemovedBy = cboPersonChurchRemovedBy.ComboBoxText.TrimSpacesOrNull();
                clsPerson.RemovedDate = dtePersonChurchDateRemoved.DateBoxText.ToNullableDateTime();
                clsPerson.ChurchSchoolGrade = cboPersonChurchSundaySchoolGrade.ComboBoxText.TrimSpacesOrNull();
                // A grade number of 0 is stored when no grade item is selected.
                clsPerson.ChurchSchoolGradeNumber = cboPersonChurchSundaySchoolGrade.ComboBoxControl.SelectedItem == null ? (short)0 : (byte)((KeyValuePair<int, string>)cboPersonChurchSundaySchoolGrade.ComboBoxControl.SelectedItem).Key;
                clsPerson.ChurchSchoolSection = cboPersonChurchSection.ComboBoxText.TrimSpacesOrNull();
                clsPerson.PersonAssigned = cboPersonChurchPersonAssigned.ComboBoxText.TrimSpacesOrNull();
                clsPerson.MinistryGroup = cboPersonChurchMinistryGroup.ComboBoxText.TrimSpacesOrNull();
                // Task 1010 fires only when three things hold: the box was unchecked before and is
                // checked now, a date is entered, and that date falls in the current calendar
                // year. A date from last year creates no task. DateTime.Parse uses the current
                // culture. The next three lines apply the same rule to the user-defined dates with
                // 1011 to 1013.
                if (clsPerson.IsBaptized == false && chkPersonChurchIsBaptized.Checked == true && dtePersonChurchBaptized.DateBoxText.IsBlankEmptyOrWhiteSpace() == false) if (DateTime.Parse(dtePersonChurchBaptized.DateBoxText).Year == DateTime.Now.Year) GenerateTaskInstancesForActionID(cnn, 1010, tr);
                if (clsPerson.IsChurchDefined1 == false && chkPersonChurchIsUserDefined1.Checked == true && dtePersonChurchUserDefined1.DateBoxText.IsBlankEmptyOrWhiteSpace() == false) if (DateTime.Parse(dtePersonChurchUserDefined1.DateBoxText).Year == DateTime.Now.Year) GenerateTaskInstancesForActionID(cnn, 1011, tr);
                if (clsPerson.IsChurchDefined2 == false && chkPersonChurchIsUserDefined2.Checked == true && dtePersonChurchUserDefined2.DateBoxText.IsBlankEmptyOrWhiteSpace() == false) if (DateTime.Parse(dtePersonChurchUserDefined2.DateBoxText).Year == DateTime.Now.Year) GenerateTaskInstancesForActionID(cnn, 1012, tr);
                if (clsPerson.IsChurchDefined3 == false && chkPersonChurchIsUserDefined3.Checked == true && dtePersonChurchUserDefined3.DateBoxText.IsBlankEmptyOrWhiteSpace() == false) if (DateTime.Parse(dtePersonChurchUserDefined3.DateBoxText).Year == DateTime.Now.Year) GenerateTaskInstancesForActionID(cnn, 1013, tr);
                // These flags and dates are written only after the four checks above have read the
                // old values.
                clsPerson.IsBaptized = chkPersonChurchIsBaptized.Checked;
                clsPerson.IsChurchDefined1 = chkPersonChurchIsUserDefined1.Checked;
                clsPerson.IsChurchDefined2 = chkPersonChurchIsUserDefined2.Checked; 
                clsPerson.IsChurchDefined3 = chkPersonChurchIsUserDefined3.Checked;
                clsPerson.BaptismDate = dtePersonChurchBaptized.DateBoxText.ToNullableDateTime();
                clsPerson.ChurchDefined1Date = dtePersonChurchUserDefined1.DateBoxText.ToNullableDateTime();
                clsPerson.ChurchDefined2Date = dtePersonChurchUserDefined2.DateBoxText.ToNullableDateTime();
                clsPerson.ChurchDefined3Date = dtePersonChurchUserDefined3.DateBoxText.ToNullableDateTime();
                clsPerson.RegisterNumber = txtPersonChurchRegisterNumber.Text.TrimSpacesOrNull();
                intProcedureID = 120;
                // For an existing alternate address (ID not 0): if every field, phones included,
                // is cleared, the row is deleted and the ID reset to 0; otherwise it is updated. A
                // new address is inserted only if something was entered. The resulting ID, 0 when
                // there is no address, is then stored on the person.
                if (clsAlternate1Address.AddressID != 0)
                {
                    if (IsFullAddressClearedIncludePhones(clsAlternate1Address) == true)
                    {
                        clsAlternate1Address.DB_Delete(cnn, clsAlternate1Address.AddressID, tr);
                        clsAlternate1Address.AddressID = 0;
                    }
                    else clsAlternate1Address.DB_Update(cnn, clsAlternate1Address.AddressID, tr);
                }
                else
                {
                    if (IsFullAddressClearedIncludePhones(clsAlternate1Address) == false) clsAlternate1Address.DB_Insert(cnn, true, tr);
                }
                // Copies whatever AddressID the address object holds after the insert, update or
                // delete above.
                clsPerson.AlternateAddress1ID = clsAlternate1Address.AddressID;
                // Same delete, update or insert rule as the first alternate address.
                if (clsAlternate2Address.AddressID != 0)
                {
                    if (IsFullAddressClearedIncludePhones(clsAlternate2Address) == true)
                    {
                        clsAlternate2Address.DB_Delete(cnn, clsAlternate2Address.AddressID, tr);
                        clsAlternate2Address.AddressID = 0;
                    }
                    else clsAlternate2Address.DB_Update(cnn, clsAlternate2Address.AddressID, tr);
                }
                else
                {
                    if (IsFullAddressClearedIncludePhones(clsAlternate2Address) == false) clsAlternate2Address.DB_Insert(cnn, true, tr);
                }
                clsPerson.AlternateAddress2ID = clsAlternate2Address.AddressID;
                // The primary address is updated only when it already exists. The mailing address
                // is updated only when its option is visible and it is a different row from the
                // primary, so one row is not written twice.
                if (clsCurrentHHOrPrimaryAddress.AddressID != 0) clsCurrentHHOrPrimaryAddress.DB_Update(cnn, clsCurrentHHOrPrimaryAddress.AddressID, tr);
                if (rdoPersonAddressMailingAddress.Visible == true && clsMailingAddress.AddressID != clsCurrentHHOrPrimaryAddress.AddressID) clsMailingAddress.DB_Update(cnn, clsMailingAddress.AddressID, tr);
                intProcedureID = 130;
                // Fires 1020 when the first, last or preferred name changes. Middle name, suffix
                // and title are not compared.
                if (clsPerson.FirstName != txtPersonPersonalInfoFirstName.Text.TrimSpacesOrNull() || clsPerson.LastName != txtPersonPersonalInfoLastName.Text.TrimSpacesOrNull() || clsPerson.PreferredName != txtPersonPersonalInfoPreferredName.Text.TrimSpacesOrNull()) GenerateTaskInstancesForActionID(cnn, 1020, tr);
                clsPerson.FirstName = txtPersonPersonalInfoFirstName.Text.TrimSpacesOrNull();
                clsPerson.MiddleName = txtPersonPersonalInfoMiddleName.Text.TrimSpacesOrNull();
                clsPerson.LastName = txtPersonPersonalInfoLastName.Text.TrimSpacesOrNull();
                clsPerson.PreferredName = txtPersonPersonalInfoPreferredName.Text.TrimSpacesOrNull();
                clsPerson.NameSuffix = cboPersonPersonalInfoSuffix.ComboBoxText.TrimSpacesOrNull();
                clsPerson.Title = cboPersonPersonalInfoTitle.ComboBoxText.TrimSpacesOrNull();
                // Indexes 0, 1 and 2 map to M, F and U. Any other index, such as -1 when nothing
                // is selected, leaves Sex unchanged.
                switch (cboPersonPersonalInformationSex.SelectedIndex)
                {
                    case 0:
                    {
                        clsPerson.Sex = "M";
                        break;
                    }
                    case 1:
                    {
                        clsPerson.Sex = "F";
                        break;
                    }
                    case 2:
                    {
                        clsPerson.Sex = "U";
                        break;
                    }
                }
                PossibleListItem = (KeyValuePair<int, string>)cboPersonPersonalInfoHouseholdNameSelection.SelectedItem;
                int intOldHouseholdID = clsPerson.HouseID;
                clsPerson.HouseID = PossibleListItem.Key;
                // Decides further down whether the whole tree and person must be reloaded.
                PersonHouseholdChanged = clsPerson.HouseID != intOldHouseholdID;
                PossibleListItem = (KeyValuePair<int, string>)cboPersonPersonalInfoSequence.SelectedItem;
                byte OldHouseHoldPosition = clsPerson.HouseholdPosition;
                clsPerson.HouseholdPosition = (byte)PossibleListItem.Key;
                // True only when the position changes to or from 1: 1→2 and 3→1 count, but 2→3
                // does not. It is computed from the combo selection before the death override
                // below, so the forced position 5 is not considered.
                HouseholdHeadChanged = OldHouseHoldPosition != clsPerson.HouseholdPosition && (OldHouseHoldPosition == 1 || clsPerson.HouseholdPosition == 1);
                // A person removed by death is placed at position 5 whatever position was
                // selected.
                if (clsPerson.RemovedBy != null && clsPerson.RemovedBy.ToUpper() == "DEATH") clsPerson.HouseholdPosition = 5;
                clsPerson.BirthDate = PersonBirthDate;
                clsPerson.DeathDate = dtePersonPersonalInfoDeathDate.DateBoxText.ToNullableDateTime();
                clsPerson.EthnicOrigin = cboPersonPersonalInfoEthnicOrigin.ComboBoxText.TrimSpacesOrNull();
                clsPerson.ChurchBackground = cboPersonPersonalInfoChurchBackground.ComboBoxText.TrimSpacesOrNull();
                // A marital status change fires 1021.
                if (clsPerson.MaritalStatus != cboPersonPersonalInfoMaritalStatus.ComboBoxText.TrimSpacesOrNull()) GenerateTaskInstancesForActionID(cnn, 1021, tr);
                clsPerson.MaritalStatus = cboPersonPersonalInfoMaritalStatus.ComboBoxText.TrimSpacesOrNull();
                clsPerson.SpouseName = txtPersonPersonalInfoSpouseName.Text.TrimSpacesOrNull();
                clsPerson.PriorSurname = txtPersonPersonalInfoMaidenName.Text.TrimSpacesOrNull();
                clsPerson.Salutation = txtPersonPersonalInfoPersonalSalutation.Text.TrimSpacesOrNull();
                clsPerson.BibleVerse = txtPersonPersonalInfoBibleVerse.Text.TrimSpacesOrNull();
                clsPerson.WeddingDate = dtePersonPersonalInfoWeddingDate.DateBoxText.ToNullableDateTime();
                clsPerson.WidowedDate = dtePersonPersonalInfoWidowedDate.DateBoxText.ToNullableDateTime();
                clsPerson.DivorcedDate = dtePersonPersonalInfoDivorcedDate.DateBoxText.ToNullableDateTime();
                intProcedureID = 140;
                // Fires 1024 when any of the three addresses changes, including the household
                // email stored on clsHousehold.
                if (clsPerson.PersonalEmailAddress != txtPersonContactPersonalEmail.Text.TrimSpacesOrNull() || clsPerson.WorkEmailAddress != txtPersonContactWorkEmail.Text.TrimSpacesOrNull() || clsHousehold.EmailAddress != txtPersonContactHouseholdEmail.Text.TrimSpacesOrNull()) GenerateTaskInstancesForActionID(cnn, 1024, tr);
                clsPerson.PersonalEmailAddress = txtPersonContactPersonalEmail.Text.TrimSpacesOrNull();
                // Each privacy flag is true only when its button's ImageIndex is 8.
                clsPerson.PersonalEmailIsPrivate = btnPersonContactIsPersonalEmailPrivate.ImageIndex == 8;

                clsPerson.WorkEmailAddress = txtPersonContactWorkEmail.Text.TrimSpacesOrNull();
                clsPerson.WorkEmailIsPrivate = btnPersonContactIsWorkEmailPrivate.ImageIndex == 8;
                // A change to the cell or work phone fires 1023. The emergency phones are not
                // compared.
                if (clsPerson.CellPhone != txtPersonContactCellPhone.Text.TrimSpacesOrNull() || clsPerson.WorkPhone != txtPersonContactWorkPhone.Text.TrimSpacesOrNull()) GenerateTaskInstancesForActionID(cnn, 1023, tr);
                clsPerson.CellPhone = txtPersonContactCellPhone.Text.TrimSpacesOrNull();
                clsPerson.CellPhoneIsPrivate = btnPersonContactIsCellPhonePrivate.ImageIndex == 8;
                clsPerson.WorkPhone = txtPersonContactWorkPhone.Text.TrimSpacesOrNull();
                clsPerson.WorkPhoneIsPrivate = btnPersonContactIsWorkPhonePrivate.ImageIndex == 8;
                clsPerson.CellPhoneCarrier = cboPersonContactCellCarrier.SelectedItem.ToString().TrimSpacesOrNull();
                clsPerson.ContactMethod = cboPersonContactPreferredContactMethod.ComboBoxText.TrimSpacesOrNull();
                clsHousehold.EmailAddress = txtPersonContactHouseholdEmail.Text.TrimSpacesOrNull();
                clsHousehold.EmailAddressIsPrivate = btnPersonContactIsHouseholdEmailPrivate.ImageIndex == 8;
                clsPerson.EmergencyPhone1 = txtPersonContactEmergencyPh1.Text.TrimSpacesOrNull();
                clsPerson.EmergencyPhone2 = txtPersonContactEmergencyPh2.Text.TrimSpacesOrNull();
                // The primary phone box has two targets. If the number is flagged as a cell, it
                // goes to the CellPhone of its source person: either this person, replacing the
                // value set a few lines up, or another person who is read, updated and disposed
                // within tr. Otherwise it goes to Phone1 of the household's primary address.
                if (PersonHomePhoneNumber1IsCell == true)
                {
                    if (PersonHomeCellPhone1SourceID == clsPerson.PersonID) clsPerson.CellPhone = txtPersonContactPrimaryPhone.Text.TrimSpacesOrNull();
                    else
                    {
                        Cls_Person ClsContactPerson = new Cls_Person();
                        ClsContactPerson.DB_Read(cnn, PersonHomeCellPhone1SourceID, tr);
                        ClsContactPerson.CellPhone = txtPersonContactPrimaryPhone.Text.TrimSpacesOrNull();
                        ClsContactPerson.DB_Update(cnn, PersonHomeCellPhone1SourceID, tr);
                        ClsContactPerson.Dispose();
                    }
                }
                else
                {
                    Cls_Addresses ClsContactAddress = new Cls_Addresses();
                    // Reads a separate copy of the primary address, so only Phone1 is changed from
                    // what is stored.
                    ClsContactAddress.DB_Read(cnn, clsHousehold.PrimaryAddressID, tr);
                    ClsContactAddress.Phone1 = txtPersonContactPrimaryPhone.Text.TrimSpacesOrNull();
                    ClsContactAddress.DB_Update(cnn, clsHousehold.PrimaryAddressID, tr);
                    ClsContactAddress.Dispose();
                }
                // Same rule for the secondary phone, writing to Phone2. When both numbers are
                // cells sourced from this person, the secondary value is assigned last and is the
                // one kept.
                if (PersonHomePhoneNumber2IsCell == true)
                {
                    if (PersonHomeCellPhone2SourceID == clsPerson.PersonID) clsPerson.CellPhone = txtPersonContactSecondaryPhone.Text.TrimSpacesOrNull();
                    else
                    {
                        Cls_Person ClsContactPerson = new Cls_Person();
                        ClsContactPerson.DB_Read(cnn, PersonHomeCellPhone2SourceID, tr);
                        ClsContactPerson.CellPhone = txtPersonContactSecondaryPhone.Text.TrimSpacesOrNull();
                        ClsContactPerson.DB_Update(cnn, PersonHomeCellPhone2SourceID, tr);
                        ClsContactPerson.Dispose();
                    }
                }
                else
                {
                    Cls_Addresses ClsContactAddress = new Cls_Addresses();
                    ClsContactAddress.DB_Read(cnn, clsHousehold.PrimaryAddressID, tr);
                    ClsContactAddress.Phone2 = txtPersonContactSecondaryPhone.Text.TrimSpacesOrNull();
                    ClsContactAddress.DB_Update(cnn, clsHousehold.PrimaryAddressID, tr);
                    ClsContactAddress.Dispose();
                }
                intProcedureID = 150;
                clsPerson.EmployerInformation = txtPersonWorkSchoolEmployerInformation.Text.TrimSpacesOrNull();
                clsPerson.EducationLevel = cboPersonWorkSchoolEducationLevel.ComboBoxText.TrimSpacesOrNull();
                clsPerson.OccupationTitle = cboPersonWorkSchoolOccupationOrTitle.ComboBoxText.TrimSpacesOrNull();
                clsPerson.WorkShift = cboPersonWorkSchoolWorkShift.ComboBoxText.TrimSpacesOrNull();
                clsPerson.MilitaryStatus = cboPersonWorkSchoolMilitaryStatus.ComboBoxText.TrimSpacesOrNull();
                clsPerson.SchoolName = cboPersonWorkSchoolCurrentSchool.ComboBoxText.TrimSpacesOrNull();
                clsPerson.SchoolGrade = cboPersonWorkSchoolGrade.ComboBoxText.TrimSpacesOrNull();
                clsPerson.GradeNumber = cboPersonWorkSchoolGrade.ComboBoxControl.SelectedItem == null ? (byte)0 : (byte)((KeyValuePair<int, string>)cboPersonWorkSchoolGrade.ComboBoxControl.SelectedItem).Key;
                // Int16.Parse throws on non-numeric or out-of-range text. The catch then reports
                // 150, and the method returns false before the commit.
                if (txtPersonWorkSchoolGraduationYear.TextLength > 0) clsPerson.GraduationYear = Int16.Parse(txtPersonWorkSchoolGraduationYear.Text);
                else clsPerson.GraduationYear = 0;
                intProcedureID = 160;
                clsPerson.FamilyRelationship = cboPersonFamilyFamilyRelationship.ComboBoxText.TrimSpacesOrNull();
                clsPerson.FathersName = txtPersonFamilyFatherName.Text.TrimSpacesOrNull();
                clsPerson.MothersName = txtPersonFamilyMotherName.Text.TrimSpacesOrNull();
                // byte.Parse accepts only 0 to 255; text such as 300 throws and is reported as
                // 160. The same applies to ChildrenLiving.
                if (txtPersonFamilyNumberOfChildren.TextLength > 0) clsPerson.NumberOfChildren = byte.Parse(txtPersonFamilyNumberOfChildren.Text);
                else clsPerson.NumberOfChildren = 0;
                if (txtPersonFamilyChildrenLiving.TextLength > 0) clsPerson.ChildrenLiving = byte.Parse(txtPersonFamilyChildrenLiving.Text);
                else clsPerson.ChildrenLiving = 0;
                intProcedureID = 170;
                clsPerson.UserOption1 = cboPersonOtherOption1.ComboBoxText.TrimSpacesOrNull();
                clsPerson.UserOption2 = cboPersonOtherOption2.ComboBoxText.TrimSpacesOrNull();
                clsPerson.UserOption3 = cboPersonOtherOption3.ComboBoxText.TrimSpacesOrNull();
                clsPerson.UserDate1 = dtePersonOtherDate1.DateBoxText.ToNullableDateTime();
                clsPerson.UserDate2 = dtePersonOtherDate2.DateBoxText.ToNullableDateTime();
                clsPerson.UserDate3 = dtePersonOtherDate3.DateBoxText.ToNullableDateTime();
                clsPerson.UserText1 = txtPersonOtherText1.Text.TrimSpacesOrNull();
                clsPerson.UserText2 = txtPersonOtherText2.Text.TrimSpacesOrNull();
                clsPerson.UserText3 = txtPersonOtherText3.Text.TrimSpacesOrNull();
                clsPerson.UserYesNo1 = chkPersonOtherYesNo1.Checked;
                clsPerson.UserYesNo2 = chkPersonOtherYesNo2.Checked;
                clsPerson.UserYesNo3 = chkPersonOtherYesNo3.Checked;
                // The allergy note has three handled cases. Text with an existing note is
                // re-encrypted and updated. Empty text with an existing note deletes the note and
                // resets the ID. Text with no note inserts one and stores the returned ID. Empty
                // text with no note does nothing.
                Cls_Note ClsCurrentNote = new Cls_Note();
                string strNonHashedPassword = string.Empty;
                // The length checks use the untrimmed text, so text of only spaces takes the
                // non-empty branches.
                if (txtPersonOtherMedicalAllergies.Text.Length > 0 && clsPerson.MedicalAllergyNoteID != 0)
                {
                    ClsCurrentNote.DB_Read(cnn, clsPerson.MedicalAllergyNoteID, tr);
                    // The stored note is the indicator prefix followed by the text encrypted with
                    // the database GUID. strNonHashedPassword is filled by reference but not read
                    // afterward.
                    ClsCurrentNote.Note = SS_Security.gEncryptedtextIndicator +
                        SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 69, txtPersonOtherMedicalAllergies.Text.Trim(), ref strNonHashedPassword);
                    ClsCurrentNote.DB_Update(cnn, clsPerson.MedicalAllergyNoteID, tr);
                }
                else if (txtPersonOtherMedicalAllergies.Text.Length == 0 && clsPerson.MedicalAllergyNoteID != 0)
                {
                    ClsCurrentNote.DB_Delete(cnn, clsPerson.MedicalAllergyNoteID, tr);
                    clsPerson.MedicalAllergyNoteID = 0;
                }
                else if (txtPersonOtherMedicalAllergies.Text.Length > 0 && clsPerson.MedicalAllergyNoteID == 0)
                {
                    ClsCurrentNote.Note = SS_Security.gEncryptedtextIndicator +
                        SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 69, txtPersonOtherMedicalAllergies.Text.Trim(), ref strNonHashedPassword);
                    clsPerson.MedicalAllergyNoteID = ClsCurrentNote.DB_Insert(cnn, true, tr);
                }
                ClsCurrentNote.Dispose();
                intProcedureID = 180;
                // The person and household rows are written last, once the address and note IDs
                // they carry have been settled. Commit makes every write since BeginTransaction
                // permanent together.
                clsPerson.DB_Update(cnn, clsPerson.PersonID, tr);
                clsHousehold.DB_Update(cnn, clsHousehold.HouseID, tr);
                tr.Commit();
                // The task event is raised only after a successful commit. The flag is then
                // cleared so the next save starts fresh.
                if (TaskByEventAdded == true)
                {
                    if (NewTask_Created != null) NewTask_Created(this, new EventArgs());
                    TaskByEventAdded = false;
                }
                intProcedureID = 190;
                // Runs on cnn without tr because the transaction has ended. Possessive forms: with
                // a salutation, "Edited John Smith(Jack)'s record."; a last name ending in s gives
                // "Edited Ann Jones' record."; otherwise "'s record.".
                SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Membership, "Edited " + clsPerson.FirstName + " " + clsPerson.LastName + (clsPerson.Salutation.IsBlankEmptyOrWhiteSpace() == false ? "(" + clsPerson.Salutation + ")'s record." : clsPerson.LastName[clsPerson.LastName.Length - 1] == 's' ? "' record." : "'s record."), MethodBase.GetCurrentMethod().Name, null);
                btnFormSave.ImageIndex = 11;
                intProcedureID = PANEL_HEADER_HIGHLIGHT_COLOR;
                // The change flag is cleared and both loading flags stay set while the controls
                // are refilled below. The loading flags are cleared just before returning true.
                HaveChangesBeenMade = false;
                SuspendDataResourceFlag = true;
                DataLoading = true;
                intProcedureID = 210;
                // The household combo shows "name  -  head" from the view and is rebuilt only when
                // the head may have changed. A blank third column shows "[No head]".
                if (HouseholdHeadChanged == true)
                {
                    cboPersonPersonalInfoHouseholdNameSelection.Items.Clear();
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM HouseholdWithHeadOfHousehold_vw", cnn);
                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            cboPersonPersonalInfoHouseholdNameSelection.Items.Add(new KeyValuePair<int, string>(
                                (int)rdr[0],
                                rdr[1].ToString() + "  -  " + (rdr[2].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() ? "[No head]" : rdr[2].ToString())));
                        }
                    }
                }
                // A move to another household reloads the tree and the whole person. Otherwise
                // only the person's data and their tree node are refreshed.
                if (PersonHouseholdChanged == true)
                {
                    LoadTreeViewEventFunction(cnn);
                    LoadPerson(clsPerson.PersonID, false);
                }
                else
                {
                    LoadPersonData(cnn);
                    UpdatePersonInTreeView(cnn);
                }
                SuspendDataResourceFlag = false;
                DataLoading = false;
                return true;
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intProcedureID, "");
                return false;
            }
        }
        /// <summary>
        /// Opens a connection that is disposed when the using block ends. Mode 0 saves the person
        /// and any other mode saves the household, each only after its validation passes. The
        /// change events are raised after the connection closes, with a null sender, and the cursor
        /// is reset in finally.
        /// </summary>
        private void btnFormSave_Click(object sender, EventArgs e)
        {
            try
            {
                bool MemberChanged = false;
                bool HouseholdChanged = false;
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    if (PersonHouseholdMode == 0)
                    {
                        if (ValidateAllPersonData(cnn) == true) MemberChanged = SavePersonData(cnn);
                    }
                    else
                    {
                        if (ValidateAllHouseholdData(cnn) == true) HouseholdChanged = SaveHouseholdData(cnn);
                    }
                }
                // MemberChanged holds SavePersonData's success result, not a field comparison.
                // Failed validation leaves both flags false, so no event is raised.
                if (MemberChanged == true && PersonData_HasChanged != null) PersonData_HasChanged(null, EventArgs.Empty);
                if (HouseholdChanged == true) if (HouseholdData_HasChanged != null) HouseholdData_HasChanged(null, EventArgs.Empty);
            }
            catch (Exception Ex)
            {
                SS_ErrorHandling.ProcessError(this, Ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Walks HouseholdPanelOrder and maps each value 0 to 6 to a panel. For each, it passes the
        /// running top, its position k and the whole order to ResizePanelAndEditNavigationButtons,
        /// whose return value becomes the top for the next panel. A value outside 0 to 6 places
        /// nothing but still advances k. intTagToColor, -1 by default, is passed through unchanged.
        /// </summary>
        private void OrderHouseholdCollapsibleTabs(int intTagToColor = -1)
        {
            try
            {
                int TotalTop = 0;
                int k = 0;
                // Auto-scroll is off while the panels are repositioned and is turned back on once
                // all of them are placed.
                pnlScrollingHouseholdData.AutoScroll = false;
                foreach(int j in HouseholdPanelOrder)
                {
                    switch(j)
                    {
                        case 0:
                        {
                            TotalTop = ResizePanelAndEditNavigationButtons(pnlHouseholdFamily, TotalTop, k, HouseholdPanelOrder, intTagToColor);
                            break;
                        }
                        case 1:
                        {
                            TotalTop = ResizePanelAndEditNavigationButtons(pnlHouseholdAddress, TotalTop, k, HouseholdPanelOrder, intTagToColor);
                            break;
                        }
                        case 2:
                        {
                            TotalTop = ResizePanelAndEditNavigationButtons(pnlHouseholdHouseholdInfo, TotalTop, k, HouseholdPanelOrder, intTagToColor);
                            break;
                        }
                        case 3:
                        {
                            TotalTop = ResizePanelAndEditNavigationButtons(pnlHouseholdMailing, TotalTop, k, HouseholdPanelOrder, intTagToColor);
                            break;
                        }
                        case 4:
                        {
                            TotalTop = ResizePanelAndEditNavigationButtons(pnlHouseholdOther, TotalTop, k, HouseholdPanelOrder, intTagToColor);
                            break;
                        }
                        case 5:
                        {
                            TotalTop = ResizePanelAndEditNavigationButtons(pnlHouseholdContact, TotalTop, k, HouseholdPanelOrder, intTagToColor);
                            break;
                        }
                        case 6:
                        {
                            TotalTop = ResizePanelAndEditNavigationButtons(pnlHouseholdTouchpoints, TotalTop, k, HouseholdPanelOrder, intTagToColor);
                            break;
                        }
                    }
                    k++;
                }
                pnlScrollingHouseholdData.AutoScroll = true;
            }
            catch (Exception f)
            {
                SS_ErrorHandling.ProcessError(this, f, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        #endregion
    }
}
