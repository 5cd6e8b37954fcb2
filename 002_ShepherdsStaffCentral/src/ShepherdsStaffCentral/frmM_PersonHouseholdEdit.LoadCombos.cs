/*
 * Fills the drop-downs of the person and household edit form using the open OleDb connection it is
 * given. Most combos get a ComboID, and that id is appended to a comma-separated list. One query
 * over ComboOption then returns rows for all of those ids, and each row is routed into every combo
 * whose ComboID equals the row's HelpContextID. The household picker, the household position list
 * and the cell carrier list each come from their own query. The preferred contact method list is
 * fixed in code, and four combos are filled through PopulateComboOptions after the shared query. A
 * single OleDbCommand is reused for all the queries, and any exception ends the method and goes to
 * SS_ErrorHandling.ProcessError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        /// <summary>
        /// Needs cnn to be open already, because ExecuteReader on a closed OleDb connection throws.
        /// The method neither opens nor closes the connection, so the caller keeps owning it. It
        /// adds items to the lists it fills directly without clearing them first. Running it twice
        /// on the same form would therefore list those entries twice.
        /// </summary>
        private void LoadCombos ( OleDbConnection cnn )
        {
            // Every step sits in this one try. A failure at any point, such as a bad cast on a
            // reader column, skips all the later steps. Combos filled before the failure keep
            // their items, and combos after it stay empty.
            try
            {
                // The command starts with empty text, and its CommandText is replaced before each
                // ExecuteReader. An OleDbCommand will not start a new reader while one it opened
                // is still open. That is why each reader below sits in a using block that closes
                // it before the next query.
                OleDbCommand cmd = new OleDbCommand ( "", cnn );
                // Collects the HelpContextID values for the shared ComboOption query's IN list.
                // Every id is followed by ", " except the last one. After the first two appends it
                // holds "<participation id>, <received-by id>, ".
                StringBuilder sb = new StringBuilder ();

                // The ComboID set here is also what the routing loop compares each row against
                // later. So each ComboID must be assigned before the shared query runs. A combo
                // whose id is never appended to sb gets no rows from that query.
                cboPersonChurchParticipation.ComboID = SS_Combo.M_ChParticipationMember;
                sb.Append ( SS_Combo.M_ChParticipationMember.ToString () + ", " );
                cboPersonChurchReceivedBy.ComboID = SS_Combo.M_ReceivedBy;
                sb.Append ( SS_Combo.M_ReceivedBy.ToString () + ", " );
                // RemovedBy has no sb append. The same goes for SundaySchoolGrade, MaritalStatus
                // and WorkSchoolGrade. The shared query does not request their rows and the
                // routing loop has no branch for them. They are filled at the end through
                // PopulateComboOptions.
                cboPersonChurchRemovedBy.ComboID = SS_Combo.M_RemovedBy;
                cboPersonChurchSundaySchoolGrade.ComboID = SS_Combo.M_ChurchSchoolGrade;
                cboPersonChurchSection.ComboID = SS_Combo.M_ChurchSchoolSection;
                sb.Append ( SS_Combo.M_ChurchSchoolSection.ToString () + ", " );
                cboPersonChurchPersonAssigned.ComboID = SS_Combo.M_PersonAssigned_P;
                sb.Append ( SS_Combo.M_PersonAssigned_P.ToString () + ", " );
                cboPersonChurchMinistryGroup.ComboID = SS_Combo.M_MinistryGroup_P;
                sb.Append ( SS_Combo.M_MinistryGroup_P.ToString () + ", " );

                // The household address city combo appends this same id again further down.
                // Repeating a value inside IN still returns each matching row only once. The
                // routing loop then adds that row to both city combos.
                cboPersonAddressCity.ComboID = SS_Combo.City_UserDefined;
                sb.Append ( SS_Combo.City_UserDefined.ToString () + ", " );
                cboPersonAddressCountyCode.ComboID = SS_Combo.Addr_CountyCode;
                sb.Append ( SS_Combo.Addr_CountyCode.ToString () + ", " );

                cboPersonPersonalInfoSuffix.ComboID = SS_Combo.M_NameSuffix;
                sb.Append ( SS_Combo.M_NameSuffix.ToString () + ", " );
                cboPersonPersonalInfoTitle.ComboID = SS_Combo.M_Title;
                sb.Append ( SS_Combo.M_Title.ToString () + ", " );
                cboPersonPersonalInfoEthnicOrigin.ComboID = SS_Combo.M_EthnicOrigin;
                sb.Append ( SS_Combo.M_EthnicOrigin.ToString () + ", " );
                cboPersonPersonalInfoChurchBackground.ComboID = SS_Combo.M_ChurchBackground;
                sb.Append ( SS_Combo.M_ChurchBackground.ToString () + ", " );
                cboPersonPersonalInfoMaritalStatus.ComboID = SS_Combo.M_MaritalStatus;
                // Fills the household picker from a view. Column 0 is cast straight to int, so it
                // must come back as a 32-bit integer or the cast throws into the catch. Column 1
                // is the household text and column 2 the head of household.
                cmd.CommandText = "SELECT * FROM HouseholdWithHeadOfHousehold_vw";
                // The using closes this reader before the command is reused for the position
                // query.
                using ( OleDbDataReader rdr = cmd.ExecuteReader () )
                {
                    while ( rdr.Read () )
                    {
                        // Each item's key is the household id, and its text joins the two columns
                        // with "  -  ". A row (12, "Smith", "John") shows "Smith  -  John". If the
                        // helpers find column 2 blank, the text becomes "Smith  -  [No head]".
                        cboPersonPersonalInfoHouseholdNameSelection.Items.Add (
                            new KeyValuePair<int, string> (
                                ( int ) rdr [ 0 ],
                                rdr [ 1 ].ToString () + "  -  " +
                                ( rdr [ 2 ].ToStringOrEmptyStringIfNull ().IsBlankEmptyOrWhiteSpace () ? "[No head]" : rdr [ 2 ].ToString () ) ) );
                    }
                }
                // These lines are on the picker itself, not on a ComboBoxControl. Its items are
                // added through Items rather than a data source. Each item shows its Value text
                // while its Key keeps the household id.
                cboPersonPersonalInfoHouseholdNameSelection.DisplayMember = "Value";
                cboPersonPersonalInfoHouseholdNameSelection.ValueMember = "Key";
                // With ListItems as the source, typing suggests and completes from the text of the
                // items loaded above.
                cboPersonPersonalInfoHouseholdNameSelection.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cboPersonPersonalInfoHouseholdNameSelection.AutoCompleteSource = AutoCompleteSource.ListItems;

                // Position rows come back sorted by PositionNumber, so the list shows them in
                // ascending number order.
                cmd.CommandText = $"SELECT PositionNumber, PositionName FROM { SS_DB.T_HouseholdPosition } ORDER BY PositionNumber ASC";
                using ( OleDbDataReader rdr = cmd.ExecuteReader () )
                {
                    while ( rdr.Read () )
                    {
                        // The number goes through its text form and int.Parse, so any integer
                        // column type works. A null number becomes empty text, which makes
                        // int.Parse throw into the catch.
                        cboPersonPersonalInfoSequence.Items.Add ( new KeyValuePair<int, string> ( int.Parse ( rdr [ 0 ].ToString () ), rdr [ 1 ].ToString () ) );
                    }
                }
                cboPersonPersonalInfoSequence.DisplayMember = "Value";
                cboPersonPersonalInfoSequence.ValueMember = "Key";

                // "(none)" is added first so it stays at index 0, ahead of every carrier name.
                cboPersonContactCellCarrier.Items.Add ( "(none)" );
                // Carrier names come from the ComboOption table under the fixed HelpContextID
                // 1000. Only DisplayText is read, so these items are plain strings with no code
                // number attached.
                cmd.CommandText = $"SELECT DisplayText FROM { SS_DB.T_ComboOption } WHERE HelpContextID = 1000";
                using ( OleDbDataReader rdr = cmd.ExecuteReader () )
                {
                    while ( rdr.Read () )
                    {
                        cboPersonContactCellCarrier.Items.Add ( rdr [ 0 ].ToString () );
                    }
                }
                // Because "(none)" was added above, the count is at least 1. The check always
                // passes and "(none)" becomes the selection.
                if ( cboPersonContactCellCarrier.Items.Count > 0 ) cboPersonContactCellCarrier.SelectedIndex = 0;
                sb.Append ( SS_Combo.M_PhoneCarriers.ToString () + ", " );

                // Ten fixed entries, shown in the order they are added here. They are plain
                // strings without keys, unlike the ComboOption-backed combos.
                cboPersonContactPreferredContactMethod.ComboBoxControl.Items.Add ( "Any" );
                cboPersonContactPreferredContactMethod.ComboBoxControl.Items.Add ( "E-mail" );
                cboPersonContactPreferredContactMethod.ComboBoxControl.Items.Add ( "Cell phone" );
                cboPersonContactPreferredContactMethod.ComboBoxControl.Items.Add ( "Home phone" );
                cboPersonContactPreferredContactMethod.ComboBoxControl.Items.Add ( "Work phone" );
                cboPersonContactPreferredContactMethod.ComboBoxControl.Items.Add ( "Mail" );
                cboPersonContactPreferredContactMethod.ComboBoxControl.Items.Add ( "Text message" );
                cboPersonContactPreferredContactMethod.ComboBoxControl.Items.Add ( "Face-to-face" );
                cboPersonContactPreferredContactMethod.ComboBoxControl.Items.Add ( "Other" );
                cboPersonContactPreferredContactMethod.ComboBoxControl.Items.Add ( "Do not contact" );
                // The drop-down-list flag and all ten items are in place before SetupUI is called.
                cboPersonContactPreferredContactMethod.IsDropDownList = true;
                cboPersonContactPreferredContactMethod.SetupUI ();

                cboPersonWorkSchoolOccupationOrTitle.ComboID = SS_Combo.M_OccupationTitle;
                sb.Append ( SS_Combo.M_OccupationTitle.ToString () + ", " );
                cboPersonWorkSchoolWorkShift.ComboID = SS_Combo.M_WorkShift;
                sb.Append ( SS_Combo.M_WorkShift.ToString () + ", " );
                cboPersonWorkSchoolEducationLevel.ComboID = SS_Combo.M_EducationLevel;
                sb.Append ( SS_Combo.M_EducationLevel.ToString () + ", " );
                cboPersonWorkSchoolMilitaryStatus.ComboID = SS_Combo.M_MilitaryStatus;
                sb.Append ( SS_Combo.M_MilitaryStatus.ToString () + ", " );
                cboPersonWorkSchoolGrade.ComboID = SS_Combo.M_SchoolGrade;
                cboPersonWorkSchoolCurrentSchool.ComboID = SS_Combo.M_SchoolName;
                sb.Append ( SS_Combo.M_SchoolName.ToString () + ", " );

                cboPersonFamilyFamilyRelationship.ComboID = SS_Combo.M_FamilyRelationship;
                sb.Append ( SS_Combo.M_FamilyRelationship.ToString () + ", " );

                cboPersonOtherOption1.ComboID = SS_Combo.M_PersonCombo1;
                sb.Append ( SS_Combo.M_PersonCombo1.ToString () + ", " );
                cboPersonOtherOption2.ComboID = SS_Combo.M_PersonCombo2;
                sb.Append ( SS_Combo.M_PersonCombo2.ToString () + ", " );
                cboPersonOtherOption3.ComboID = SS_Combo.M_PersonCombo3;
                sb.Append ( SS_Combo.M_PersonCombo3.ToString () + ", " );

                cboHouseholdHouseholdInfoType.ComboID = SS_Combo.M_HouseholdType;
                sb.Append ( SS_Combo.M_HouseholdType.ToString () + ", " );

                cboHouseholdHouseholdInfoPersonAssigned.ComboID = SS_Combo.M_PersonAssigned_H;
                sb.Append ( SS_Combo.M_PersonAssigned_H.ToString () + ", " );
                cboHouseholdHouseholdInfoMinistryGroup.ComboID = SS_Combo.M_MinistryGroup_H;
                sb.Append ( SS_Combo.M_MinistryGroup_H.ToString () + ", " );

                // The newsletter method combo is loaded by SS_UI.LoadCombo_NewsletterMethod, which
                // takes the field by reference. It takes no part in the shared query or the
                // routing loop.
                SS_UI.LoadCombo_NewsletterMethod ( ref this.cboHouseholdMailingNewsletterMethod, false );

                // The household address combos reuse the same two ids as the person address
                // combos. See the note on the person city combo.
                cboHouseholdAddressCity.ComboID = SS_Combo.City_UserDefined;
                sb.Append ( SS_Combo.City_UserDefined.ToString () + ", " );
                cboHouseholdAddressCountyCode.ComboID = SS_Combo.Addr_CountyCode;
                sb.Append ( SS_Combo.Addr_CountyCode.ToString () + ", " );

                cboHouseholdOtherOption1.ComboID = SS_Combo.M_HouseholdCombo1;
                sb.Append ( SS_Combo.M_HouseholdCombo1.ToString () + ", " );
                cboHouseholdOtherOption2.ComboID = SS_Combo.M_HouseholdCombo2;
                sb.Append ( SS_Combo.M_HouseholdCombo2.ToString () + ", " );
                cboHouseholdOtherOption3.ComboID = SS_Combo.M_HouseholdCombo3;
                // The last id gets no trailing ", ", so the IN list closes cleanly as "...,
                // <household combo 3 id>". A trailing comma there would leave the SQL malformed.
                sb.Append ( SS_Combo.M_HouseholdCombo3 );

                // One round trip brings back the options for every id collected in sb. Ordering by
                // HelpContextID and then DisplayText groups each combo's rows together. It also
                // adds them to that combo in alphabetical order of their text.
                cmd.CommandText = $"SELECT * FROM ComboOption WHERE HelpContextID IN ({ sb.ToString () }) ORDER BY HelpContextID, DisplayText";
                // CommandBehavior.Default behaves the same as calling ExecuteReader with no
                // argument.
                using ( OleDbDataReader rdr = cmd.ExecuteReader ( CommandBehavior.Default ) )
                {
                    // Created once outside the loop and reused for every row.
                    StringBuilder comboText = new StringBuilder ();
                    while ( rdr.Read () )
                    {
                        // HelpContextID is cast directly, so the column must come back as a 32-bit
                        // integer or the cast throws into the catch.
                        int _helpContextId = ( int ) rdr [ "HelpContextID" ];
                        // Cleared on each row so the text does not carry over from the previous
                        // row.
                        comboText.Clear ();
                        comboText.Append ( rdr.ConvertNullToString ( "DisplayText" ) );
                        // The checks are separate ifs, not else-if, so one row goes into every
                        // combo whose ComboID matches. A city row is added to both the person and
                        // household city combos this way. A row that matches no combo is read and
                        // dropped.
                        if ( _helpContextId == ( int ) cboPersonChurchParticipation.ComboID )
                        {
                            // Each item pairs the row's CodeNumber as the key with its DisplayText
                            // as the text. The same shape is used in every branch below.
                            cboPersonChurchParticipation.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonChurchReceivedBy.ComboID )
                        {
                            cboPersonChurchReceivedBy.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonChurchSection.ComboID )
                        {
                            cboPersonChurchSection.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonChurchPersonAssigned.ComboID )
                        {
                            cboPersonChurchPersonAssigned.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonChurchMinistryGroup.ComboID )
                        {
                            cboPersonChurchMinistryGroup.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        // Person address city and county share their ids with the household
                        // address combos checked further down.
                        if ( _helpContextId == ( int ) cboPersonAddressCity.ComboID )
                        {
                            cboPersonAddressCity.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonAddressCountyCode.ComboID )
                        {
                            cboPersonAddressCountyCode.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        // Personal-info combos, all of whose ids were appended to sb above.
                        if ( _helpContextId == ( int ) cboPersonPersonalInfoSuffix.ComboID )
                        {
                            cboPersonPersonalInfoSuffix.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonPersonalInfoTitle.ComboID )
                        {
                            cboPersonPersonalInfoTitle.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonPersonalInfoEthnicOrigin.ComboID )
                        {
                            cboPersonPersonalInfoEthnicOrigin.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonPersonalInfoChurchBackground.ComboID )
                        {
                            cboPersonPersonalInfoChurchBackground.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        // Work and school combos. The school grade combo has no branch here
                        // because it is filled by PopulateComboOptions.
                        if ( _helpContextId == ( int ) cboPersonWorkSchoolOccupationOrTitle.ComboID )
                        {
                            cboPersonWorkSchoolOccupationOrTitle.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonWorkSchoolWorkShift.ComboID )
                        {
                            cboPersonWorkSchoolWorkShift.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonWorkSchoolEducationLevel.ComboID )
                        {
                            cboPersonWorkSchoolEducationLevel.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonWorkSchoolMilitaryStatus.ComboID )
                        {
                            cboPersonWorkSchoolMilitaryStatus.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonWorkSchoolCurrentSchool.ComboID )
                        {
                            cboPersonWorkSchoolCurrentSchool.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonFamilyFamilyRelationship.ComboID )
                        {
                            cboPersonFamilyFamilyRelationship.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        // Household info combos, each with its own id in the IN list.
                        if ( _helpContextId == ( int ) cboHouseholdHouseholdInfoType.ComboID )
                        {
                            cboHouseholdHouseholdInfoType.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboHouseholdHouseholdInfoPersonAssigned.ComboID )
                        {
                            cboHouseholdHouseholdInfoPersonAssigned.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboHouseholdHouseholdInfoMinistryGroup.ComboID )
                        {
                            cboHouseholdHouseholdInfoMinistryGroup.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        // Rows for this id were already added to the person city combo above. This
                        // branch adds the same rows again to the household combo.
                        if ( _helpContextId == ( int ) cboHouseholdAddressCity.ComboID )
                        {
                            cboHouseholdAddressCity.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboHouseholdAddressCountyCode.ComboID )
                        {
                            cboHouseholdAddressCountyCode.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        // The person and household option combos each use their own numbered id,
                        // so their rows never mix.
                        if ( _helpContextId == ( int ) cboPersonOtherOption1.ComboID )
                        {
                            cboPersonOtherOption1.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonOtherOption2.ComboID )
                        {
                            cboPersonOtherOption2.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboPersonOtherOption3.ComboID )
                        {
                            cboPersonOtherOption3.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboHouseholdOtherOption1.ComboID )
                        {
                            cboHouseholdOtherOption1.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboHouseholdOtherOption2.ComboID )
                        {
                            cboHouseholdOtherOption2.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                        if ( _helpContextId == ( int ) cboHouseholdOtherOption3.ComboID )
                        {
                            cboHouseholdOtherOption3.ComboBoxControl.Items.Add ( new KeyValuePair<int, string> ( rdr.ConvertToInt32 ( "CodeNumber" ), comboText.ToString () ) );
                        }
                    }
                }

                // Display and value members are set after the items are in place. Each item then
                // shows its DisplayText while its CodeNumber stays in the item's Key. The same
                // four settings repeat for every combo filled by the routing loop.
                cboPersonChurchParticipation.ComboBoxControl.DisplayMember = "Value";
                cboPersonChurchParticipation.ComboBoxControl.ValueMember = "Key";
                // ListItems completion matches typed text against the DisplayText entries added by
                // the loop.
                cboPersonChurchParticipation.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonChurchParticipation.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonChurchReceivedBy.ComboBoxControl.DisplayMember = "Value";
                cboPersonChurchReceivedBy.ComboBoxControl.ValueMember = "Key";
                cboPersonChurchReceivedBy.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonChurchReceivedBy.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonChurchSection.ComboBoxControl.DisplayMember = "Value";
                cboPersonChurchSection.ComboBoxControl.ValueMember = "Key";
                cboPersonChurchSection.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonChurchSection.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonChurchPersonAssigned.ComboBoxControl.DisplayMember = "Value";
                cboPersonChurchPersonAssigned.ComboBoxControl.ValueMember = "Key";
                cboPersonChurchPersonAssigned.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonChurchPersonAssigned.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonChurchMinistryGroup.ComboBoxControl.DisplayMember = "Value";
                cboPersonChurchMinistryGroup.ComboBoxControl.ValueMember = "Key";
                cboPersonChurchMinistryGroup.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonChurchMinistryGroup.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                // Person address city and county combos get the same settings as the church
                // combos.
                cboPersonAddressCity.ComboBoxControl.DisplayMember = "Value";
                cboPersonAddressCity.ComboBoxControl.ValueMember = "Key";
                cboPersonAddressCity.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonAddressCity.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonAddressCountyCode.ComboBoxControl.DisplayMember = "Value";
                cboPersonAddressCountyCode.ComboBoxControl.ValueMember = "Key";
                cboPersonAddressCountyCode.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonAddressCountyCode.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonPersonalInfoSuffix.ComboBoxControl.DisplayMember = "Value";
                cboPersonPersonalInfoSuffix.ComboBoxControl.ValueMember = "Key";
                cboPersonPersonalInfoSuffix.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonPersonalInfoSuffix.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonPersonalInfoTitle.ComboBoxControl.DisplayMember = "Value";
                cboPersonPersonalInfoTitle.ComboBoxControl.ValueMember = "Key";
                cboPersonPersonalInfoTitle.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonPersonalInfoTitle.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonPersonalInfoEthnicOrigin.ComboBoxControl.DisplayMember = "Value";
                cboPersonPersonalInfoEthnicOrigin.ComboBoxControl.ValueMember = "Key";
                cboPersonPersonalInfoEthnicOrigin.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonPersonalInfoEthnicOrigin.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonPersonalInfoChurchBackground.ComboBoxControl.DisplayMember = "Value";
                cboPersonPersonalInfoChurchBackground.ComboBoxControl.ValueMember = "Key";
                cboPersonPersonalInfoChurchBackground.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonPersonalInfoChurchBackground.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                // Work and school combos, set up the same way.
                cboPersonWorkSchoolOccupationOrTitle.ComboBoxControl.DisplayMember = "Value";
                cboPersonWorkSchoolOccupationOrTitle.ComboBoxControl.ValueMember = "Key";
                cboPersonWorkSchoolOccupationOrTitle.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonWorkSchoolOccupationOrTitle.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonWorkSchoolWorkShift.ComboBoxControl.DisplayMember = "Value";
                cboPersonWorkSchoolWorkShift.ComboBoxControl.ValueMember = "Key";
                cboPersonWorkSchoolWorkShift.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonWorkSchoolWorkShift.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonWorkSchoolEducationLevel.ComboBoxControl.DisplayMember = "Value";
                cboPersonWorkSchoolEducationLevel.ComboBoxControl.ValueMember = "Key";
                cboPersonWorkSchoolEducationLevel.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonWorkSchoolEducationLevel.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonWorkSchoolMilitaryStatus.ComboBoxControl.DisplayMember = "Value";
                cboPersonWorkSchoolMilitaryStatus.ComboBoxControl.ValueMember = "Key";
                cboPersonWorkSchoolMilitaryStatus.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonWorkSchoolMilitaryStatus.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonWorkSchoolCurrentSchool.ComboBoxControl.DisplayMember = "Value";
                cboPersonWorkSchoolCurrentSchool.ComboBoxControl.ValueMember = "Key";
                cboPersonWorkSchoolCurrentSchool.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonWorkSchoolCurrentSchool.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonFamilyFamilyRelationship.ComboBoxControl.DisplayMember = "Value";
                cboPersonFamilyFamilyRelationship.ComboBoxControl.ValueMember = "Key";
                cboPersonFamilyFamilyRelationship.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonFamilyFamilyRelationship.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                // Person option combos 1 to 3.
                cboPersonOtherOption1.ComboBoxControl.DisplayMember = "Value";
                cboPersonOtherOption1.ComboBoxControl.ValueMember = "Key";
                cboPersonOtherOption1.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonOtherOption1.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonOtherOption2.ComboBoxControl.DisplayMember = "Value";
                cboPersonOtherOption2.ComboBoxControl.ValueMember = "Key";
                cboPersonOtherOption2.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonOtherOption2.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboPersonOtherOption3.ComboBoxControl.DisplayMember = "Value";
                cboPersonOtherOption3.ComboBoxControl.ValueMember = "Key";
                cboPersonOtherOption3.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboPersonOtherOption3.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                // Household type gets the same display settings as the others.
                cboHouseholdHouseholdInfoType.ComboBoxControl.DisplayMember = "Value";
                cboHouseholdHouseholdInfoType.ComboBoxControl.ValueMember = "Key";
                cboHouseholdHouseholdInfoType.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboHouseholdHouseholdInfoType.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                // Household person-assigned and ministry group combos.
                cboHouseholdHouseholdInfoPersonAssigned.ComboBoxControl.DisplayMember = "Value";
                cboHouseholdHouseholdInfoPersonAssigned.ComboBoxControl.ValueMember = "Key";
                cboHouseholdHouseholdInfoPersonAssigned.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboHouseholdHouseholdInfoPersonAssigned.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboHouseholdHouseholdInfoMinistryGroup.ComboBoxControl.DisplayMember = "Value";
                cboHouseholdHouseholdInfoMinistryGroup.ComboBoxControl.ValueMember = "Key";
                cboHouseholdHouseholdInfoMinistryGroup.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboHouseholdHouseholdInfoMinistryGroup.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                // Household address city and county, which hold the same rows as the person
                // address combos.
                cboHouseholdAddressCity.ComboBoxControl.DisplayMember = "Value";
                cboHouseholdAddressCity.ComboBoxControl.ValueMember = "Key";
                cboHouseholdAddressCity.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboHouseholdAddressCity.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboHouseholdAddressCountyCode.ComboBoxControl.DisplayMember = "Value";
                cboHouseholdAddressCountyCode.ComboBoxControl.ValueMember = "Key";
                cboHouseholdAddressCountyCode.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboHouseholdAddressCountyCode.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                // Household option combos 1 to 3, the last of the combos filled by the routing
                // loop.
                cboHouseholdOtherOption1.ComboBoxControl.DisplayMember = "Value";
                cboHouseholdOtherOption1.ComboBoxControl.ValueMember = "Key";
                cboHouseholdOtherOption1.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboHouseholdOtherOption1.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboHouseholdOtherOption2.ComboBoxControl.DisplayMember = "Value";
                cboHouseholdOtherOption2.ComboBoxControl.ValueMember = "Key";
                cboHouseholdOtherOption2.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboHouseholdOtherOption2.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                cboHouseholdOtherOption3.ComboBoxControl.DisplayMember = "Value";
                cboHouseholdOtherOption3.ComboBoxControl.ValueMember = "Key";
                cboHouseholdOtherOption3.ComboBoxControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                cboHouseholdOtherOption3.ComboBoxControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                // The four combos left out of the IN list are filled here on the same connection,
                // passed by in. Their ComboIDs were set above. This call passes one string,
                // "Death", and 0.
                cboPersonChurchRemovedBy.PopulateComboOptions ( in cnn, true, new String [] { "Death" }, 0 );
                // Sunday school grade passes null for the string array and 3 as the last argument.
                cboPersonChurchSundaySchoolGrade.PopulateComboOptions ( in cnn, true, null, 3 );
                // Marital status passes five strings and 0.
                cboPersonPersonalInfoMaritalStatus.PopulateComboOptions ( in cnn, true, new String [] {
                        "Divorced",
                        "Married",
                        "Separated",
                        "Single",
                        "Widowed"
                    }, 0 );
                // School grade uses the same arguments as the Sunday school grade combo.
                cboPersonWorkSchoolGrade.PopulateComboOptions ( in cnn, true, null, 3 );

            }
            catch ( Exception ex )
            {
                // Hands over the form, the exception, the type name and the method name, both
                // taken by reflection. The type name resolves to frmM_PersonHouseholdEdit and the
                // method name to LoadCombos. The exception is not rethrown, so the form continues
                // with whatever combos were filled before the failure.
                SS_ErrorHandling.ProcessError ( this, ex, "0", MethodBase.GetCurrentMethod ().DeclaringType.Name, MethodBase.GetCurrentMethod ().Name, 0, "" );
            }
        }
    }
}
