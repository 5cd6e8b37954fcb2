/*
 * Fills every section of the person/household edit form from one person's database row, taking the
 * ID, names and note IDs from clsPerson. It first queries the attachment table to pick the
 * attachment icon. It then reads the person's row from the person record-source view and, inside
 * that read loop, fills the header, church, address, personal, family, contact, work/school and
 * other sections in turn, running extra queries for address records, other household members and
 * the medical note over the same connection. Along the way it sets form fields for head/spouse
 * status, which address is current and which is shown, phone sources and birth date. A progStep
 * counter records the section reached, so any exception is reported by ProcessError together with
 * that step.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Text;

using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ShepherdsStaffCentral.Properties;


namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        /// <summary>
        /// Needs an open connection. Each section below raises progStep before it runs, and the
        /// catch block passes that step to the error report, so the step number shows which part of
        /// the load failed.
        /// </summary>
        private void LoadPersonData(OleDbConnection cnn)
        {
            // Holds the last section reached. A failure before the first query reports 10, and a
            // completed load ends at 300.
            int progStep = 10;
            try
            {
                // One command object is reused for the attachment check and then the person query
                // by swapping its CommandText. Other household members are queried later through a
                // separate command.
                OleDbCommand cmd = new OleDbCommand("", cnn);

                // TOP 1 turns this into an existence test: any attachment row whose TableName
                // matches either the people table name or the literal 'Person', with the person's
                // ID as RecordID, counts.
                cmd.CommandText = "SELECT TOP 1 AttachmentID FROM " + SS_DB.T_Attachment + " WHERE (TableName = '" + SS_DB.T_People + "' OR TableName = 'Person') AND RecordID = " + clsPerson.PersonID;
                progStep = 15;
                using (OleDbDataReader rd = cmd.ExecuteReader())
                {
                    // HasRows alone decides the icon, so no row is read. One matching attachment
                    // or many give the same "present" image.
                    if (rd.HasRows)
                    {
                        btnFormAttachment.Image = Resources.AttachPresent_16x;
                    }
                    else
                    {
                        btnFormAttachment.Image = Resources.Attach_16x;
                    }
                }

                progStep = 20;
                // Every control below is filled inside the read loop. If the view returns no row
                // for this PersonID, no control is touched. If it returned several rows, the last
                // one would win.
                cmd.CommandText = "SELECT * FROM " + SS_DB.V_PersonRecordSource + " WHERE PersonID = " + clsPerson.PersonID;
                using (OleDbDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        progStep = 50;
                        // The header uses clsPerson rather than the reader. The salutation is
                        // added in parentheses only when it is non-blank and differs from the
                        // first name, e.g. First "Ann", Last "Lee", Salutation "Annie" gives "Ann
                        // Lee (Annie)". A salutation of "Ann" gives just "Ann Lee".
                        if (!string.IsNullOrWhiteSpace(clsPerson.Salutation) && clsPerson.Salutation != clsPerson.FirstName)
                        {
                            lblFormHeader.Text = clsPerson.FirstName + " " + clsPerson.LastName + " (" + clsPerson.Salutation + ")";
                        }
                        else
                        {
                            lblFormHeader.Text = clsPerson.FirstName + " " + clsPerson.LastName;
                        }
                        // The subtitle label is shown when any of these four columns is non-blank.
                        // Marital status and age are filtered further below, so the label can be
                        // visible even though the text it receives is empty.
                        lblFormAgeOrMemberCount.Visible = (!string.IsNullOrWhiteSpace(rd["HouseholdPositionText"].ToStringOrEmptyStringIfNull()) ||
                                                           !string.IsNullOrWhiteSpace(rd["Sex"].ToStringOrEmptyStringIfNull()) ||
                                                           !string.IsNullOrWhiteSpace(rd["PersonAge"].ToStringOrEmptyStringIfNull()) ||
                                                           !string.IsNullOrWhiteSpace(rd["MaritalStatus"].ToStringOrEmptyStringIfNull())
                                                           );
                        // Builds a comma-separated subtitle in a fixed order: position, sex,
                        // marital status, age. For example "Head, M, Married", or "Child, F, 9"
                        // for a young child.
                        StringBuilder subTitle = new StringBuilder();
                        if (!string.IsNullOrWhiteSpace(rd["HouseholdPositionText"].ToStringOrEmptyStringIfNull()))
                        {
                            subTitle.Append(rd["HouseholdPositionText"].ToString());
                        }

                        if (!string.IsNullOrWhiteSpace(rd["Sex"].ToStringOrEmptyStringIfNull()))
                        {
                            if (subTitle.Length > 0)
                            {
                                subTitle.Append(", " + rd["Sex"].ToString());
                            }
                            else
                            {
                                subTitle.Append(rd["Sex"].ToString());
                            }
                        }

                        // Marital status is left out for a person whose HouseholdPosition equals
                        // the Spouse value of Cls_Person.emSequenceChoice.
                        if (!string.IsNullOrWhiteSpace(rd["MaritalStatus"].ToStringOrEmptyStringIfNull()) && rd.ConvertToInt32("HouseholdPosition") != (int)Cls_Person.emSequenceChoice.Spouse)
                        {
                            if (subTitle.Length > 0)
                            {
                                subTitle.Append(", " + rd["MaritalStatus"].ToString());
                            }
                            else
                            {
                                subTitle.Append(rd["MaritalStatus"].ToString());
                            }
                        }

                        // Age is added only when it parses below the PANEL_HEADER_HIGHLIGHT_COLOR
                        // constant. int.Parse throws on a non-numeric age, which ends the load in
                        // the catch block.
                        if (!string.IsNullOrWhiteSpace(rd["PersonAge"].ToStringOrEmptyStringIfNull()) && int.Parse(rd["PersonAge"].ToString()) < PANEL_HEADER_HIGHLIGHT_COLOR)
                        {
                            if (subTitle.Length > 0)
                            {
                                subTitle.Append(", " + rd["PersonAge"].ToString());
                            }
                            else
                            {
                                // The "Age: " prefix appears only when age is the first part.
                                // After other parts only the bare number is appended, as in
                                // "Child, F, 9".
                                subTitle.Append("Age: " + rd["PersonAge"].ToString());
                            }
                        }
                        lblFormAgeOrMemberCount.Text = subTitle.ToString();
                        lblFormAgeOrMemberCount.BringToFront();

                        // A NoteID of zero means there is no note, so the empty-note icon is
                        // shown. Any other ID shows the note icon.
                        btnFormNote.Image = (clsPerson.NoteID == 0 ? Resources.NoNote_16x : Resources.Note_16x);
                        // The tooltips embed lblFormHeader.Text, so they must be set after the
                        // header text has been built above.
                        this.toolTip1.SetToolTip(this.btnFormNote, "Notes for " + lblFormHeader.Text);
                        this.toolTip1.SetToolTip(this.btnFormAttachment, "Attachments for " + lblFormHeader.Text);


                        progStep = 60;
                        StringBuilder sb = new StringBuilder();
                        // A mailing block is built when there is a street address, or when the
                        // city/state/postal line still has more than one character after trimming.
                        // A lone one-character value on its own does not count, and the field then
                        // shows "(none)".
                        if (!string.IsNullOrWhiteSpace(rd["MailingAddress"].ToStringOrEmptyStringIfNull())
                            || (!string.IsNullOrWhiteSpace(rd["MailingCityStatePostal"].ToStringOrEmptyStringIfNull()) && rd["MailingCityStatePostal"].ToStringOrEmptyStringIfNull().Trim().Length > 1))
                        {
                            // The name line reads "Title First Last Suffix". Title and suffix are
                            // added only when present, and each adds its own separating space.
                            if (!string.IsNullOrWhiteSpace(rd["Title"].ToStringOrEmptyStringIfNull()))
                            {
                                sb.Append(rd["Title"].ToString() + " ");
                            }
                            sb.Append(rd["FirstName"].ToString() + " ");
                            sb.Append(rd["LastName"].ToString());

                            if (!string.IsNullOrWhiteSpace(rd["NameSuffix"].ToStringOrEmptyStringIfNull()))
                            {
                                sb.Append(" " + rd["NameSuffix"].ToString());
                            }
                            // Street and city lines each start on a new line. The inner city check
                            // only tests for blank, so once the block is built even a
                            // one-character city value is appended.
                            if (!string.IsNullOrWhiteSpace(rd["MailingAddress"].ToStringOrEmptyStringIfNull()))
                            {
                                sb.Append(Environment.NewLine);
                                sb.Append(rd["MailingAddress"].ToStringOrEmptyStringIfNull());
                            }
                            if (!string.IsNullOrWhiteSpace(rd["MailingCityStatePostal"].ToStringOrEmptyStringIfNull()))
                            {
                                sb.Append(Environment.NewLine);
                                sb.Append(rd["MailingCityStatePostal"].ToStringOrEmptyStringIfNull());
                            }
                            txtPersonHeadMailingAddress.Text = sb.ToString();
                        }
                        else
                        {
                            txtPersonHeadMailingAddress.Text = "(none)";
                        }

                        // bool.Parse needs IsMember to read as "True" or "False". Members show
                        // their membership code text and everyone else shows "Non-Member".
                        if (bool.Parse(rd["IsMember"].ToString()))
                        {
                            txtPersonHeadMembershipCode.Text = rd["MembershipCodeText"].ToString();
                        }
                        else
                        {
                            txtPersonHeadMembershipCode.Text = "Non-Member";
                        }
                        // The privacy icons follow the flag columns. ConvertNullToBool is used so
                        // that a null flag still produces a value.
                        picPersonHeadCellPhonePrivate.Visible = rd.ConvertNullToBool("CellPhoneIsPrivate");
                        picPersonHeadHomePhonePrivate.Visible = rd.ConvertNullToBool("HomePhone1IsPrivate");

                        // The helper fills a header text box from the named column. The same call
                        // pattern is used for phone, email, assigned person and ministry group.
                        FillHeaderLabelWithReaderValueOrNone(rd, "CellPhone", txtPersonHeadCellPhone);
                        FillHeaderLabelWithReaderValueOrNone(rd, "HomePhone1", txtPersonHeadHomePhone);
                        // The email privacy icon is hidden first. Each branch below then decides
                        // its visibility from the matching flag.
                        picPersonHeadEmailIsPrivate.Visible = false;

                        // The header email prefers the personal address, falls back to the home
                        // address, and otherwise shows the personal columns anyway. The label text
                        // and privacy flag always match the column being shown.
                        if (!string.IsNullOrWhiteSpace(rd["PersonalEmailAddress"].ToString()))
                        {
                            lblPersonHeadPersonalEmail.Text = "Personal e-mail:";
                            picPersonHeadEmailIsPrivate.Visible = rd.ConvertNullToBool("PersonalEmailIsPrivate");
                            FillHeaderLabelWithReaderValueOrNone(rd, "PersonalEmailAddress", txtPersonHeadPersonalEmail);
                            // The privacy icon is placed relative to the label's X position, 20
                            // pixels left for the "Personal e-mail:" label and 1 pixel left for
                            // "Home e-mail:". Its Y position is kept.
                            picPersonHeadEmailIsPrivate.Location = new Point(lblPersonHeadPersonalEmail.Location.X - 20, picPersonHeadEmailIsPrivate.Location.Y);
                        }
                        else if(!string.IsNullOrWhiteSpace(rd["HomeEmail"].ToString()))
                        {
                            lblPersonHeadPersonalEmail.Text = "Home e-mail:";
                            picPersonHeadEmailIsPrivate.Visible = rd.ConvertNullToBool("HomeEmailIsPrivate");
                            FillHeaderLabelWithReaderValueOrNone(rd, "HomeEmail", txtPersonHeadPersonalEmail);
                            picPersonHeadEmailIsPrivate.Location = new Point(lblPersonHeadPersonalEmail.Location.X - 1, picPersonHeadEmailIsPrivate.Location.Y);

                        }
                        else
                        {
                            lblPersonHeadPersonalEmail.Text = "Personal e-mail:";
                            picPersonHeadEmailIsPrivate.Visible = rd.ConvertNullToBool("PersonalEmailIsPrivate");
                            FillHeaderLabelWithReaderValueOrNone(rd, "PersonalEmailAddress", txtPersonHeadPersonalEmail);
                            picPersonHeadEmailIsPrivate.Location = new Point(lblPersonHeadPersonalEmail.Location.X - 20, picPersonHeadEmailIsPrivate.Location.Y);
                        }
                        FillHeaderLabelWithReaderValueOrNone(rd, "PrimaryPersonAssigned", txtPersonHeadPersonAssigned);
                        FillHeaderLabelWithReaderValueOrNone(rd, "PrimaryMinistryGroup", txtPersonHeadMinistryGroup);


                        progStep = 70;
                        // The two radio buttons are set as exact opposites from IsMember. The date
                        // and received-by labels gain a leading asterisk only for members.
                        rdoPersonChurchIsMember.Checked = bool.Parse(rd["IsMember"].ToString());
                        rdoPersonChurchIsNonMember.Checked = !rdoPersonChurchIsMember.Checked;
                        if (rdoPersonChurchIsMember.Checked)
                        {
                            lblPersonChurchDateReceived.Text = "* Date received";
                            lblPersonChurchReceivedBy.Text = "* Received by";
                        }
                        else
                        {
                            lblPersonChurchDateReceived.Text = "Date received";
                            lblPersonChurchReceivedBy.Text = "Received by";
                        }

                        // Membership code data is loaded before the membership code combo text is
                        // set just below.
                        LoadMembershipCodeData(cnn);

                        cboPersonChurchParticipation.ComboBoxText = rd["ChurchParticipation"].ToStringOrEmptyStringIfNull();
                        cboPersonChurchMembershipCode.ComboBoxText = rd["MembershipCodeText"].ToString();
                        cboPersonChurchReceivedBy.ComboBoxText = rd["ReceivedBy"].ToStringOrEmptyStringIfNull();
                        // Each date column is converted to text and then passed through
                        // ToShortDate4DigitYear before going into its date box. Null columns
                        // become an empty string first.
                        dtePersonChurchDateReceived.DateBoxText = rd["ReceivedDate"].ToStringOrEmptyStringIfNull().ToShortDate4DigitYear();
                        cboPersonChurchRemovedBy.ComboBoxText = rd["RemovedBy"].ToStringOrEmptyStringIfNull();
                        dtePersonChurchDateRemoved.DateBoxText = rd["RemovedDate"].ToStringOrEmptyStringIfNull().ToShortDate4DigitYear();
                        cboPersonChurchSundaySchoolGrade.ComboBoxText = rd["ChurchSchoolGrade"].ToStringOrEmptyStringIfNull();
                        cboPersonChurchSection.ComboBoxText = rd["ChurchSchoolSection"].ToStringOrEmptyStringIfNull();
                        cboPersonChurchPersonAssigned.ComboBoxText = rd["PersonAssigned"].ToStringOrEmptyStringIfNull();
                        cboPersonChurchMinistryGroup.ComboBoxText = rd["MinistryGroup"].ToStringOrEmptyStringIfNull();

                        // Each checkbox takes its flag through bool.Parse, so these columns must
                        // read as "True" or "False".
                        chkPersonChurchIsBaptized.Checked = bool.Parse(rd["IsBaptized"].ToString());
                        chkPersonChurchIsUserDefined1.Checked = bool.Parse(rd["IsChurchDefined1"].ToString());
                        chkPersonChurchIsUserDefined2.Checked = bool.Parse(rd["IsChurchDefined2"].ToString());
                        chkPersonChurchIsUserDefined3.Checked = bool.Parse(rd["IsChurchDefined3"].ToString());
                        dtePersonChurchBaptized.DateBoxText = rd["BaptismDate"].ToStringOrEmptyStringIfNull().ToShortDate4DigitYear();
                        dtePersonChurchUserDefined1.DateBoxText = rd["ChurchDefined1Date"].ToStringOrEmptyStringIfNull().ToShortDate4DigitYear();
                        dtePersonChurchUserDefined2.DateBoxText = rd["ChurchDefined2Date"].ToStringOrEmptyStringIfNull().ToShortDate4DigitYear();
                        dtePersonChurchUserDefined3.DateBoxText = rd["ChurchDefined3Date"].ToStringOrEmptyStringIfNull().ToShortDate4DigitYear();

                        // Each notes button shows the note icon only when its notes column has
                        // non-blank text. Null notes are turned into strings first by
                        // ConvertNullToString.
                        btnPersonChurchBaptismNotes.Image = (rd.ConvertNullToString("BaptismNotes").IsBlankEmptyOrWhiteSpace() ? Resources.NoNote_16x : Resources.Note_16x);
                        btnPersonChurchDefined1Notes.Image = (rd.ConvertNullToString("ChurchDefined1Notes").IsBlankEmptyOrWhiteSpace() ? Resources.NoNote_16x : Resources.Note_16x);
                        btnPersonChurchDefined2Notes.Image = (rd.ConvertNullToString("ChurchDefined2Notes").IsBlankEmptyOrWhiteSpace() ? Resources.NoNote_16x : Resources.Note_16x);
                        btnPersonChurchDefined3Notes.Image = (rd.ConvertNullToString("ChurchDefined3Notes").IsBlankEmptyOrWhiteSpace() ? Resources.NoNote_16x : Resources.Note_16x);

                        txtPersonChurchRegisterNumber.Text = rd["RegisterNumber"].ToStringOrEmptyStringIfNull();
                        // RemovedBy is compared without regard to case. "DEATH" overrides the
                        // participation text set above with "Deceased" and picks the header colour
                        // by membership.
                        if (rd["RemovedBy"].ToStringOrEmptyStringIfNull().ToUpper() == "DEATH")
                        {
                            cboPersonChurchParticipation.ComboBoxText = "Deceased";
                            if (rdoPersonChurchIsMember.Checked)
                            {
                                pnlFormHeaderLabel.BackColor = Color.FromArgb(100, 255, 176, 168);
                            }
                            else
                            {
                                pnlFormHeaderLabel.BackColor = Color.FromArgb(100, 255, 204, 198);
                            }
                        }
                        else if (rdoPersonChurchIsMember.Checked)
                        {
                            if (rd["ChurchParticipation"].ToString().ToUpper() == "INACTIVE")
                            {
                                pnlFormHeaderLabel.BackColor = Color.FromArgb(100, 255, 253, 163);
                            }
                            else
                            {
                                pnlFormHeaderLabel.BackColor = Color.FromArgb(100, 182, 213, 182);
                            }
                        }
                        else
                        {
                            pnlFormHeaderLabel.BackColor = Color.FromArgb(100, 168, 217, 255);
                        }
                        // Any non-empty RemovedBy, including "DEATH", strikes through the header
                        // name. The font is rebuilt with a single style, so Strikeout and Regular
                        // replace each other rather than combine.
                        if (rd["RemovedBy"].ToStringOrEmptyStringIfNull().Length > 0)
                        {
                            lblFormHeader.Font = new Font(lblFormHeader.Font, FontStyle.Strikeout);
                        }
                        else
                        {
                            lblFormHeader.Font = new Font(lblFormHeader.Font, FontStyle.Regular);
                        }

                        // Pastoral care and service planning icons come from clsPerson IDs, where
                        // zero means no record.
                        btnPersonPersonalInfoPastoralCare.Image = (clsPerson.PastoralCareID == 0 ? Resources.NoNote_16x : Resources.Note_16x);
                        btnPersonPersonalInfoServicePlanning.Image = (clsPerson.ServicePlanningID == 0 ? Resources.NoNote_16x : Resources.Note_16x);
                        txtPersonChurchEnvelope.Text = rd["EnvelopeNumber"].ToStringOrEmptyStringIfNull();



                        progStep = 80;
                        ShowPhones(true, true);

                        // All four address objects are reset before any read. The
                        // current-household object is not read at all when none of its three
                        // branches below applies, so this reset is what leaves it blank with an
                        // AddressID of zero.
                        clsCurrentHHOrPrimaryAddress.InitializeClassMembers();
                        clsAlternate1Address.InitializeClassMembers();
                        clsAlternate2Address.InitializeClassMembers();
                        clsMailingAddress.InitializeClassMembers();

                        // The person's two alternate addresses and the mailing address are always
                        // read by their ID columns, whether or not they are active.
                        clsAlternate1Address.DB_Read(cnn, rd.ConvertToInt32("PersonAlt1AddressID"));
                        clsAlternate2Address.DB_Read(cnn, rd.ConvertToInt32("PersonAlt2AddressID"));
                        clsMailingAddress.DB_Read(cnn, rd.ConvertToInt32("MailingAddressID"));

                        // The current household address is chosen by priority: household alternate
                        // 1 if active, then alternate 2, then the primary address if it is
                        // non-zero. CurrentHomeAddressLoaded records the choice as 1, 2 or 0 and
                        // is left unchanged when none applies.
                        if (rd.ConvertNullToBool("HouseAlt1IsActive"))
                        {
                            clsCurrentHHOrPrimaryAddress.DB_Read(cnn, rd.ConvertToInt32("HouseAlt1AddressID"));
                            CurrentHomeAddressLoaded = 1;
                        }
                        else if (rd.ConvertNullToBool("HouseAlt2IsActive"))
                        {
                            clsCurrentHHOrPrimaryAddress.DB_Read(cnn, rd.ConvertToInt32("HouseAlt2AddressID"));
                            CurrentHomeAddressLoaded = 2;
                        }
                        else if (!string.IsNullOrWhiteSpace(rd["PrimaryAddressID"].ToStringOrEmptyStringIfNull()) && int.Parse(rd["PrimaryAddressID"].ToString()) != 0)
                        {
                            clsCurrentHHOrPrimaryAddress.DB_Read(cnn, rd.ConvertToInt32("PrimaryAddressID"));
                            CurrentHomeAddressLoaded = 0;
                        }

                        // This fresh object is replaced in the first three display branches below.
                        // In the last branch it stays as created and is what gets loaded into the
                        // fields.
                        Cls_Addresses clsAddressToLoad = new Cls_Addresses();

                        rdoPersonAddressAlternate1Address.ForeColor = Color.Black;
                        rdoPersonAddressAlternate2Address.ForeColor = Color.Black;
                        rdoPersonAddressCurrentHHAddress.ForeColor = Color.Black;
                        // When the mailing and current household addresses share an ID, the
                        // separate mailing radio is hidden and PrimaryAddressIsMailing is true.
                        // Two zero IDs, where neither address exists, also count as equal.
                        rdoPersonAddressMailingAddress.Visible = !(clsMailingAddress.AddressID == clsCurrentHHOrPrimaryAddress.AddressID);
                        PrimaryAddressIsMailing = (clsMailingAddress.AddressID == clsCurrentHHOrPrimaryAddress.AddressID);

                        // The displayed address follows its own priority: the person's active
                        // alternate 1, then alternate 2, then the current household address if it
                        // exists, then a blank one. The chosen radio is checked and
                        // CurrentAddressDisplayed is set to 1, 2 or 0.
                        if (rd.ConvertNullToBool("PersonAlt1IsActive"))
                        {
                            clsAddressToLoad = clsAlternate1Address;
                            CurrentAddressDisplayed = 1;
                            rdoPersonAddressAlternate1Address.ForeColor = Color.ForestGreen;
                            rdoPersonAddressAlternate1Address.Checked = true;
                            pnlPersonAddressUsageTimes.Visible = true;
                            chkPersonAddressUseAsMailingAddress.Visible = false;
                            // An active alternate address gets a green radio, shows the
                            // usage-times panel, hides the use-as-mailing box and leaves the
                            // address controls editable. The household address is instead shown
                            // read-only.
                            MakeAddressControlsReadOnly(false);
                        }
                        else if (rd.ConvertNullToBool("PersonAlt2IsActive"))
                        {
                            clsAddressToLoad = clsAlternate2Address;
                            CurrentAddressDisplayed = 2;
                            rdoPersonAddressAlternate2Address.ForeColor = Color.ForestGreen;
                            rdoPersonAddressAlternate2Address.Checked = true;
                            pnlPersonAddressUsageTimes.Visible = true;
                            chkPersonAddressUseAsMailingAddress.Visible = false;
                            MakeAddressControlsReadOnly(false);
                        }
                        else if (clsCurrentHHOrPrimaryAddress.AddressID != 0)
                        {
                            clsAddressToLoad = clsCurrentHHOrPrimaryAddress;
                            CurrentAddressDisplayed = 0;
                            rdoPersonAddressCurrentHHAddress.ForeColor = Color.ForestGreen;
                            // For the household address the use-as-mailing box mirrors whether the
                            // mailing ID equals this address's ID.
                            chkPersonAddressUseAsMailingAddress.Checked = PrimaryAddressIsMailing;
                            rdoPersonAddressCurrentHHAddress.Checked = true;
                            pnlPersonAddressUsageTimes.Visible = false;
                            chkPersonAddressUseAsMailingAddress.Visible = true;
                            MakeAddressControlsReadOnly(true);
                        }
                        else
                        {
                            // use the blank "current HH" address just setup
                            MakeAddressControlsReadOnly(true);
                            CurrentAddressDisplayed = 0;
                            rdoPersonAddressCurrentHHAddress.Checked = true;
                            chkPersonAddressUseAsMailingAddress.Checked = true;

                        }

                        // The fields are filled first and then validated. SuspendDataResourceFlag
                        // is cleared only for the validation call and is set to true afterward,
                        // whatever its earlier value was.
                        LoadAddressFields(clsAddressToLoad);
                        SuspendDataResourceFlag = false;
                        ValidatePersonAddresses(new StringBuilder(), true);
                        SuspendDataResourceFlag = true;




                        progStep = 100;
                        // Items are int/string pairs. The first item whose key equals this row's
                        // HouseID is selected. If none matches, the selection stays as it was.
                        foreach (KeyValuePair<int, string> item in cboPersonPersonalInfoHouseholdNameSelection.Items)
                        {
                            if (item.Key == int.Parse(rd["HouseID"].ToString()))
                            {
                                cboPersonPersonalInfoHouseholdNameSelection.SelectedItem = item;
                                break;
                            }
                        }


                        progStep = 110;
                        // The head and spouse flags are cleared and then set by exact,
                        // case-sensitive comparison with "Head" and "Spouse". This keeps flags
                        // from a previously loaded person from carrying over.
                        cboPersonPersonalInfoSequence.Text = rd["HouseholdPositionText"].ToStringOrEmptyStringIfNull();
                        PersonIsHead = false;
                        PersonIsSpouse = false;
                        HouseholdHasAHeadNotCurrentPerson = false;
                        HouseholdHasASpouseNotCurrentPerson = false;
                        if (cboPersonPersonalInfoSequence.Text == "Head")
                        {
                            PersonIsHead = true;
                        }
                        if (cboPersonPersonalInfoSequence.Text == "Spouse")
                        {
                            PersonIsSpouse = true;
                        }

                        progStep = 120;
                        // Lists the household positions of everyone else in clsPerson's house. The
                        // two flags record whether another member already holds Head or Spouse.
                        OleDbCommand command = new OleDbCommand("SELECT HouseholdPositionText FROM " + SS_DB.V_PersonRecordSource
                            + " WHERE HouseID = " + clsPerson.HouseID.ToString() + " AND PersonID <> " + clsPerson.PersonID.ToString(), cnn);
                        using (OleDbDataReader rdr = command.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                if (rdr[0].ToString() == "Head")
                                {
                                    HouseholdHasAHeadNotCurrentPerson = true;
                                }
                                if (rdr[0].ToString() == "Spouse")
                                {
                                    HouseholdHasASpouseNotCurrentPerson = true;
                                }
                            }
                        }

                        progStep = 130;
                        // The combo order is M=0, F=1, U=2. A person with no sex stored (as the
                        // add dialog leaves a new one) shows Unknown, not the previous person's.
                        switch (rd["Sex"].ToStringOrEmptyStringIfNull())
                        {
                            case "U":
                                cboPersonPersonalInformationSex.SelectedIndex = 2;
                                break;
                            case "M":
                                cboPersonPersonalInformationSex.SelectedIndex = 0;
                                break;
                            case "F":
                                cboPersonPersonalInformationSex.SelectedIndex = 1;
                                break;
                            default:
                                cboPersonPersonalInformationSex.SelectedIndex = 2;
                                break;
                        }


                        progStep = 140;
                        txtPersonPersonalInfoFirstName.Text = rd["FirstName"].ToStringOrEmptyStringIfNull();
                        txtPersonPersonalInfoMiddleName.Text = rd["MiddleName"].ToStringOrEmptyStringIfNull();
                        txtPersonPersonalInfoLastName.Text = rd["LastName"].ToStringOrEmptyStringIfNull();
                        cboPersonPersonalInfoSuffix.ComboBoxText = rd["NameSuffix"].ToStringOrEmptyStringIfNull();
                        txtPersonPersonalInfoPreferredName.Text = rd["PreferredName"].ToStringOrEmptyStringIfNull();
                        cboPersonPersonalInfoTitle.ComboBoxText = rd["Title"].ToStringOrEmptyStringIfNull();


                        progStep = 150;
                        // A null or unparseable birth date leaves PersonBirthDate without a value,
                        // and the date box is then cleared.
                        PersonBirthDate = rd.ToShortDate4DigitYear("BirthDate").ToNullableDateTime();
                        if (PersonBirthDate.HasValue)
                        {
                            DateTime bd = DateTime.Parse(PersonBirthDate.ToShortDate4DigitYearOrEmpty());
                            // A stored year of 100 is treated as "year unknown", so only month/day
                            // is shown, e.g. 3/14/0100 becomes "3/14". Any other year uses the
                            // Windows short date with a four-digit year.
                            if (bd.Year == 100)
                            {
                                // do not display year
                                dtePersonPersonalInfoBirthDate.DateBoxText = bd.Month.ToString() + "/" + bd.Day.ToString();
                            }
                            else
                            {
                                dtePersonPersonalInfoBirthDate.DateBoxText = bd.ToString(SS_UI.WindowsShortDateFormat4DigitYear);
                            }
                        }
                        else
                        {
                            dtePersonPersonalInfoBirthDate.DateBoxText = string.Empty;
                        }

                        progStep = 160;
                        // Birth and death places show only as note-icon state here, not as text.
                        btnPersonPersonalInfoBirthPlace.Image = (rd.ConvertNullToString("BirthPlace").IsBlankEmptyOrWhiteSpace() ? Resources.NoNote_16x : Resources.Note_16x);
                        dtePersonPersonalInfoDeathDate.DateBoxText = rd["DeathDate"].ToStringOrEmptyStringIfNull().ToShortDate4DigitYear();
                        btnPersonPersonalInfoDeathPlace.Image = (rd.ConvertNullToString("DeathPlace").IsBlankEmptyOrWhiteSpace() ? Resources.NoNote_16x : Resources.Note_16x);
                        txtPersonPersonalInfoMaidenName.Text = rd["PriorSurname"].ToStringOrEmptyStringIfNull();
                        cboPersonPersonalInfoEthnicOrigin.ComboBoxText = rd["EthnicOrigin"].ToStringOrEmptyStringIfNull();
                        cboPersonPersonalInfoMaritalStatus.ComboBoxText = rd["MaritalStatus"].ToStringOrEmptyStringIfNull();
                        dtePersonPersonalInfoWeddingDate.DateBoxText = rd["WeddingDate"].ToStringOrEmptyStringIfNull().ToShortDate4DigitYear();
                        dtePersonPersonalInfoWidowedDate.DateBoxText = rd["WidowedDate"].ToStringOrEmptyStringIfNull().ToShortDate4DigitYear();
                        dtePersonPersonalInfoDivorcedDate.DateBoxText = rd["DivorcedDate"].ToStringOrEmptyStringIfNull().ToShortDate4DigitYear();
                        txtPersonPersonalInfoSpouseName.Text = rd["SpouseName"].ToStringOrEmptyStringIfNull();
                        cboPersonPersonalInfoChurchBackground.ComboBoxText = rd["ChurchBackground"].ToStringOrEmptyStringIfNull();
                        txtPersonPersonalInfoPersonalSalutation.Text = rd["Salutation"].ToStringOrEmptyStringIfNull();
                        txtPersonPersonalInfoBibleVerse.Text = rd.ConvertNullToString("BibleVerse");

                        progStep = PANEL_HEADER_HIGHLIGHT_COLOR;
                        cboPersonFamilyFamilyRelationship.ComboBoxText = rd["FamilyRelationship"].ToStringOrEmptyStringIfNull();
                        txtPersonFamilyFatherName.Text = rd["FathersName"].ToStringOrEmptyStringIfNull();
                        txtPersonFamilyMotherName.Text = rd["MothersName"].ToStringOrEmptyStringIfNull();
                        // Blank or null child counts are shown as "0" rather than left empty.
                        txtPersonFamilyNumberOfChildren.Text = rd["NumberOfChildren"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() ? "0" : rd["NumberOfChildren"].ToStringOrEmptyStringIfNull();
                        txtPersonFamilyChildrenLiving.Text = rd["ChildrenLiving"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() ? "0" : rd["ChildrenLiving"].ToStringOrEmptyStringIfNull();


                        progStep = 210;
                        txtPersonContactPersonalEmail.Text = rd["PersonalEmailAddress"].ToStringOrEmptyStringIfNull();
                        // Each privacy button picks image index 8 when its flag is true and 9 when
                        // it is false. The same pair is used for every email and phone privacy
                        // button below.
                        btnPersonContactIsPersonalEmailPrivate.ImageIndex = (bool.Parse(rd["PersonalEmailIsPrivate"].ToString()) ? 8 : 9);
                        // A non-zero phone source marks the household phone as a cell phone. The
                        // source IDs record whose cell it is.
                        PersonHomePhoneNumber1IsCell = (rd.ConvertToInt32("PrimaryPhoneSource") != 0);
                        PersonHomePhoneNumber2IsCell = (rd.ConvertToInt32("SecondaryPhoneSource") != 0);
                        PersonHomeCellPhone1SourceID = rd.ConvertToInt32("PrimaryPhoneSourceID");
                        PersonHomeCellPhone2SourceID = rd.ConvertToInt32("SecondaryPhoneSourceID");

                        // Labels are chosen per phone: "Home address phone" when it is not a cell,
                        // "head cell" when the cell's source ID equals this person's ID, and
                        // "spouse cell" for any other source. For example, source 1 with source ID
                        // 57 for person 57 gives "Home ph. 1 (head cell)".
                        if (!PersonHomePhoneNumber1IsCell)
                        {
                            lblPersonContactHouseholdPrimaryPhone.Text = "Home address phone 1";
                        }
                        else if(PersonHomePhoneNumber1IsCell && PersonHomeCellPhone1SourceID == clsPerson.PersonID)
                        {
                            lblPersonContactHouseholdPrimaryPhone.Text = "Home ph. 1 (head cell)";
                        }
                        else
                        {
                            lblPersonContactHouseholdPrimaryPhone.Text = "Home ph. 1 (spouse cell)";
                        }
                        if (!PersonHomePhoneNumber2IsCell)
                        {
                            lblPersonContactHouseholdSecondaryPhone.Text = "Home address phone 2";
                        }
                        else if (PersonHomePhoneNumber2IsCell && PersonHomeCellPhone2SourceID == clsPerson.PersonID)
                        {
                            lblPersonContactHouseholdSecondaryPhone.Text = "Home ph. 2 (head cell)";
                        }
                        else
                        {
                            lblPersonContactHouseholdSecondaryPhone.Text = "Home ph. 2 (spouse cell)";
                        }

                        txtPersonContactPrimaryPhone.Text = rd["HomePhone1"].ToStringOrEmptyStringIfNull();
                        txtPersonContactSecondaryPhone.Text = rd["HomePhone2"].ToStringOrEmptyStringIfNull();
                        txtPersonContactCellPhone.Text = rd["CellPhone"].ToStringOrEmptyStringIfNull();
                        btnPersonContactIsCellPhonePrivate.ImageIndex = (bool.Parse(rd["CellPhoneIsPrivate"].ToString()) ? 8 : 9);
                        cboPersonContactCellCarrier.Text = rd["CellPhoneCarrier"].ToStringOrEmptyStringIfNull();
                        txtPersonContactEmergencyPh1.Text = rd.ConvertNullToString("EmergencyPhone1");
                        txtPersonContactEmergencyPh2.Text = rd.ConvertNullToString("EmergencyPhone2");
                        btnPersonContactEmergencyPh1Desc.Image = (rd.ConvertNullToString("EmergencyPhone1Description").IsBlankEmptyOrWhiteSpace() ? Resources.NoNote_16x : Resources.Note_16x);
                        btnPersonContactEmergencyPh2Desc.Image = (rd.ConvertNullToString("EmergencyPhone2Description").IsBlankEmptyOrWhiteSpace() ? Resources.NoNote_16x : Resources.Note_16x);
                        txtPersonContactWorkPhone.Text = rd["WorkPhone"].ToStringOrEmptyStringIfNull();
                        btnPersonContactIsWorkPhonePrivate.ImageIndex = (bool.Parse(rd["WorkPhoneIsPrivate"].ToString()) ? 8 : 9);
                        btnPersonContactShowWorkPhoneDescription.Image = (rd.ConvertNullToString("WorkPhoneDescription").IsBlankEmptyOrWhiteSpace() ? Resources.NoNote_16x : Resources.Note_16x);

                        txtPersonContactHouseholdEmail.Text = rd["HomeEmail"].ToStringOrEmptyStringIfNull();
                        btnPersonContactIsHouseholdEmailPrivate.ImageIndex = (bool.Parse(rd["HomeEmailIsPrivate"].ToString()) ? 8 : 9);

                        // Index 0 is selected first as the fallback for a blank ContactMethod. A
                        // non-blank value is then selected by its text.
                        cboPersonContactPreferredContactMethod.ComboBoxControl.SelectedIndex = 0;
                        if (!string.IsNullOrWhiteSpace(rd["ContactMethod"].ToStringOrEmptyStringIfNull()))
                        {
                            cboPersonContactPreferredContactMethod.ComboBoxControl.SelectedItem = rd["ContactMethod"].ToString();
                        }


                        progStep = 220;
                        LoadPersonTouchpointsGrid(cnn);


                        progStep = 230;
                        txtPersonWorkSchoolEmployerInformation.Text = rd["EmployerInformation"].ToStringOrEmptyStringIfNull();
                        cboPersonWorkSchoolOccupationOrTitle.ComboBoxText = rd["OccupationTitle"].ToStringOrEmptyStringIfNull();
                        cboPersonWorkSchoolWorkShift.ComboBoxText = rd["WorkShift"].ToStringOrEmptyStringIfNull();
                        txtPersonWorkSchoolWorkPhone.Text = rd["WorkPhone"].ToStringOrEmptyStringIfNull();
                        txtPersonContactWorkEmail.Text = rd["WorkEmailAddress"].ToStringOrEmptyStringIfNull();
                        btnPersonContactIsWorkEmailPrivate.ImageIndex = (bool.Parse(rd["WorkEmailIsPrivate"].ToString()) ? 8 : 9);
                        cboPersonWorkSchoolEducationLevel.ComboBoxText = rd["EducationLevel"].ToStringOrEmptyStringIfNull();
                        cboPersonWorkSchoolMilitaryStatus.ComboBoxText = rd["MilitaryStatus"].ToStringOrEmptyStringIfNull();
                        cboPersonWorkSchoolCurrentSchool.ComboBoxText = rd["SchoolName"].ToStringOrEmptyStringIfNull();
                        cboPersonWorkSchoolGrade.ComboBoxText = rd["SchoolGrade"].ToStringOrEmptyStringIfNull();
                        // A graduation year of 0 is shown as blank. A blank column makes int.Parse
                        // throw, which ends the load in the catch block.
                        txtPersonWorkSchoolGraduationYear.Text = (int.Parse(rd["GraduationYear"].ToStringOrEmptyStringIfNull()) == 0 ? "" : rd["GraduationYear"].ToString());

                        progStep = 240;
                        cboPersonOtherOption1.ComboBoxText = rd["UserOption1"].ToStringOrEmptyStringIfNull();
                        cboPersonOtherOption2.ComboBoxText = rd["UserOption2"].ToStringOrEmptyStringIfNull();
                        cboPersonOtherOption3.ComboBoxText = rd["UserOption3"].ToStringOrEmptyStringIfNull();
                        txtPersonOtherText1.Text = rd["UserText1"].ToStringOrEmptyStringIfNull();
                        txtPersonOtherText2.Text = rd["UserText2"].ToStringOrEmptyStringIfNull();
                        txtPersonOtherText3.Text = rd["UserText3"].ToStringOrEmptyStringIfNull();
                        dtePersonOtherDate1.DateBoxText = rd["UserDate1"].ToStringOrEmptyStringIfNull().ToShortDate4DigitYear();
                        dtePersonOtherDate2.DateBoxText = rd["UserDate2"].ToStringOrEmptyStringIfNull().ToShortDate4DigitYear();
                        dtePersonOtherDate3.DateBoxText = rd["UserDate3"].ToStringOrEmptyStringIfNull().ToShortDate4DigitYear();
                        chkPersonOtherYesNo1.Checked = bool.Parse(rd["UserYesNo1"].ToString());
                        chkPersonOtherYesNo2.Checked = bool.Parse(rd["UserYesNo2"].ToString());
                        chkPersonOtherYesNo3.Checked = bool.Parse(rd["UserYesNo3"].ToString());
                        chkPersonOtherShowChurch360Unite.Checked = bool.Parse(rd["ShowInUnite"].ToStringOrEmptyStringIfNull());
                        // The next-sync button is visible only when the person is shown in Unite.
                        // Its image index is 15 when a push is required and 14 otherwise.
                        btnPersonOtherIncludeInNextUniteSync.Visible = (chkPersonOtherShowChurch360Unite.Checked);
                        btnPersonOtherIncludeInNextUniteSync.ImageIndex = (bool.Parse(rd["SSUnitePushRequired"].ToString()) ? 15 : 14);
                        // The last-sent label gets text and becomes visible only when
                        // LastSSUnitePush has a value.
                        lblPersonOtherLastSentToUnite.Text = (rd["LastSSUnitePush"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() ? "" : "Last sent to Unite: " + rd["LastSSUnitePush"].ToString());
                        lblPersonOtherLastSentToUnite.Visible = !(rd["LastSSUnitePush"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace());

                        txtPersonOtherMapBlockPage.Text = rd["PrimaryMapPage"].ToStringOrEmptyStringIfNull();
                        txtPersonOtherMapBlockRow.Text = rd["PrimaryMapRow"].ToStringOrEmptyStringIfNull();
                        txtPersonOtherMapBlockColumn.Text = rd["PrimaryMapColumn"].ToStringOrEmptyStringIfNull();

                        // The medical/allergy note is read by its ID through its own object, which
                        // is disposed once its text has been copied into the text box.
                        Cls_Note MedicalOrAl = new Cls_Note();
                        MedicalOrAl.DB_Read(cnn, int.Parse(rd["MedicalAllergyNoteID"].ToString()));
                        string cAuthInfo = string.Empty;
                        // A note that starts with the encrypted-text indicator has its first six
                        // characters dropped. The rest is decrypted using the project's database
                        // GUID, and any other note is shown as stored. A null note skips
                        // decryption and leaves the box set to null.
                        if (MedicalOrAl.Note != null && MedicalOrAl.Note.StartsWith(SS_Security.gEncryptedtextIndicator))
                        {
                            txtPersonOtherMedicalAllergies.Text = SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 0x44, MedicalOrAl.Note.Substring(6, MedicalOrAl.Note.Length - 6), ref cAuthInfo);
                        }
                        else
                        {
                            txtPersonOtherMedicalAllergies.Text = MedicalOrAl.Note;
                        }
                        MedicalOrAl.Dispose();

                        // Full validation runs only after startup has finished loading. It uses
                        // the same clear-then-set-true pattern on SuspendDataResourceFlag as the
                        // address validation above.
                        if (StartUpLoaded)
                        {
                            SuspendDataResourceFlag = false;
                            ValidateAllPersonData(cnn);
                            SuspendDataResourceFlag = true;
                        }
                        // The save button's image index is cleared after validation, so the
                        // freshly loaded record starts without whatever save image it had before.
                        btnFormSave.ImageIndex = -1;

                        // Clears any text highlight left in the household combo by selecting its
                        // item above.
                        cboPersonPersonalInfoHouseholdNameSelection.SelectionLength = 0;
                    }
                }


                // Marks a completed load, so a failure after the reader closes would report step
                // 300.
                progStep = 300;
            }
            catch (Exception ex)
            {
                // The report passes the class and method names found by reflection, along with the
                // last progStep. Any error is handled here and never rethrown, so a failed load
                // leaves the form partly filled.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, progStep, "");
            }
        }
    }
}
