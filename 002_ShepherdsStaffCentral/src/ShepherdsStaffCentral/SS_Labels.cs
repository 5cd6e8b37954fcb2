/*
 * Sets up label printing: it fills combo boxes with key/text pairs whose keys must equal the
 * values of the enums at the end of the class, because the selected key is later cast back to
 * those enums. BuildLabelInfoSQL turns the selected label-information key into a column expression
 * for an Access-style query, using IIF, FORMAT and & concatenation.
 * CreateWorkTableForMailingLabels defines and creates the table that holds each label's lines,
 * postal fields and sort keys. ConvertToBulkMailFormat rewrites text in place for bulk-mail style.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Text;

namespace ShepherdsStaffCentral
{
    public static class SS_Labels
    {
        /// <summary>
        /// Reads the Key of the selected SS_KeyValuePair, so the combo must hold a selected item of
        /// that type. It returns one SQL expression with a trailing space, ready to append to a
        /// column list; txt is read only for the user-text choice.
        /// </summary>
        public static string BuildLabelInfoSQL(ref ComboBox cbo, ref CtlSSTextBox txt)
        {
            var sb = new StringBuilder();
            switch (((SS_Data.SS_KeyValuePair)cbo.SelectedItem).Key)
            {
                case ((int)geLabelInfo.Blank):
                    // A literal NULL leaves that label line empty while the query still has a
                    // column in this position.
                    sb.Append("(NULL) ");
                    break;
                case ((int)geLabelInfo.BirthMonthDayAndAgeIfUnder18):
                    // Example: Birthdate 5 March and PersonAge 12 gives "Mar 5  (12)"; a null
                    // Birthdate gives an empty string instead of NULL.
                    sb.Append("(IIF(Birthdate IS NULL, '', FORMAT(Birthdate, 'MMM d') & IIF(PersonAge > 18, '', '  (' & CSTR(PersonAge) & ')'))) ");
                    break;
                case ((int)geLabelInfo.CellAndHomePhoneNumbers):
                    // TRIM drops the leading spaces when there is no cell phone, e.g. home
                    // "555-1234" only gives "h: 555-1234".
                    sb.Append("TRIM(IIF(VisibleCellPhone IS NULL, '', 'c: ' & VisibleCellPhone) & IIF(VisibleHomePhone1 IS NULL, '', '   h: ' & VisibleHomePhone1)) ");
                    break;
                case ((int)geLabelInfo.ChurchSchoolGradeAndSection):
                    sb.Append("(IIF(ChurchSchoolGrade IS NULL, '', ChurchSchoolGrade & IIF(ChurchSchoolSection IS NULL, '', '   section: ' & ChurchSchoolSection))) ");
                    break;
                case ((int)geLabelInfo.EmailAddress):
                    // Falls back to VisiblePersonalEmail when HomeEmail is missing or marked
                    // private.
                    sb.Append("(IIF(HomeEmail IS NULL OR HomeEmailIsPrivate, VisiblePersonalEmail, HomeEmail)) ");
                    break;
                case ((int)geLabelInfo.MailingAddressLines123):
                    sb.Append("MailingAddress ");
                    break;
                case ((int)geLabelInfo.MailingCityStateZipCountry):
                    sb.Append("(MailingCityStatePostal & '  ' & MailingCountry) ");
                    break;
                case ((int)geLabelInfo.MemberStatusAndParticipation):
                    sb.Append("(IIF(IsMember, 'Member', 'Non-member') & ', ' & ChurchParticipation) ");
                    break;
                case ((int)geLabelInfo.MinistryGroupAndPersonAssigned):
                    // Example: with neither value set the result is "MG: (none), PA: (none)".
                    sb.Append("(IIF(PrimaryMinistryGroup IS NULL, 'MG: (none)', 'MG: ' & PrimaryMinistryGroup) + ', ' + IIF(PrimaryPersonAssigned IS NULL, 'PA: (none)', 'PA:' & PrimaryPersonAssigned) ) ");
                    break;
                case ((int)geLabelInfo.ParentsOfFirstLast):
                    sb.Append("('Parents of ' & FirstName & ' ' & LastName) ");
                    break;
                case ((int)geLabelInfo.PersonFirstMILastSuffix):
                    // Example: Andrew, Robert, Smith, Jr gives "Andrew R. Smith Jr"; a missing
                    // middle name or suffix adds nothing.
                    sb.Append("(FirstName & ' ' & IIF(MiddleName IS NULL, '', LEFT(MiddleName,1) & '. ') & LastName & IIF(NameSuffix IS NULL, '', ' ' & NameSuffix)) ");
                    break;
                case ((int)geLabelInfo.PersonLastFirstMIPreferred):
                    // Example: the same person with PreferredName Andy gives "Smith Jr, Andrew R.
                    // (Andy)".
                    sb.Append("(LastName & IIF(NameSuffix IS NULL, '', ' ' & NameSuffix)  & ', ' & FirstName & IIF(MiddleName IS NULL, '', ' ' & LEFT(MiddleName,1) & '.') & IIF(PreferredName IS NULL, '', ' (' & PreferredName & ')')) ");
                    break;
                case ((int)geLabelInfo.UserText):
                    // The text is trimmed and each single quote doubled so it stays one SQL string
                    // literal, e.g. O'Neil becomes 'O''Neil'.
                    sb.Append("('" + txt.Text.Trim().Replace("'", "''") + "') ");
                    break;
            }
            // A key with no matching case returns an empty string.
            return sb.ToString();
        }
        /// <summary>
        /// Upper-cases the text and strips periods, apostrophes and commas, e.g. "St. John's, Apt
        /// 4" becomes "ST JOHNS APT 4".
        /// </summary>
        public static void ConvertToBulkMailFormat(ref StringBuilder strb)
        {
            var sb = new StringBuilder(strb.ToString().ToUpper().Replace(".", string.Empty).Replace("'", string.Empty).Replace(",", string.Empty));
            // The result is written back into the caller's builder, so the caller keeps using the
            // same object.
            strb.Clear();
            strb.Append(sb.ToString());
        }
        /// <summary>
        /// Builds the column list for a new table named strTableName in the report database,
        /// creates the table and returns the definition for later use.
        /// </summary>
        public static SS_DB.Cls_DatabaseTableDefinition CreateWorkTableForMailingLabels(string strTableName)
        {
            try
            {

                var defRptData = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);

                // One field object is reinitialized and added again for every column that follows.
                var defField = new SS_DB.Cls_DatabaseFieldDefinition
                {
                    FieldName = "HouseID",
                    DataType = typeof(int)
                };
                _ = defRptData.AddFieldDefinition(ref defField);

                defField.InitializeClassMembers("PersonID", typeof(int), 50);
                _ = defRptData.AddFieldDefinition(ref defField);

                // the actual data we want to use for labels
                for (var i = 1; i <= 6; i++)
                {
                    // Creates LabelLine1 to LabelLine6, each a 255-character string, one per
                    // printed line.
                    defField.InitializeClassMembers("LabelLine" + i, typeof(string), 255);
                    _ = defRptData.AddFieldDefinition(ref defField);
                }
                // mailing list fields                
                defField.InitializeClassMembers("CarrierRoute", typeof(string), 30);
                _ = defRptData.AddFieldDefinition(ref defField);

                defField.InitializeClassMembers("PostalCode", typeof(string), 20);
                _ = defRptData.AddFieldDefinition(ref defField);

                defField.InitializeClassMembers("Zip5", typeof(string), 10);
                _ = defRptData.AddFieldDefinition(ref defField);

                defField.InitializeClassMembers("Plus4", typeof(string), 10);
                _ = defRptData.AddFieldDefinition(ref defField);

                // SortingField1 to SortingField3 hold the values the labels are ordered by.
                for (var i = 1; i <= 3; i++)
                {
                    defField.InitializeClassMembers("SortingField" + i, typeof(string), 255);
                    _ = defRptData.AddFieldDefinition(ref defField);
                }

                // The table is created only after every field has been added to the definition.
                _ = SS_Reporting.CreateWorkTableFromTableDef(defRptData);
                return defRptData;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // Null tells the caller the work table could not be set up, after the error has
                // been reported.
                return null;
            }
        }
        /// <summary>
        /// Item order is not key order (20 comes before 10), so SelectedIndex is a list position,
        /// not a key.
        /// </summary>
        public static void LoadCombo_Addressee(ref ComboBox cbo, string strContext)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_Data.SS_KeyFieldName;
            cbo.DisplayMember = SS_Data.SS_ValueFieldName;
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(1, "Household - mailing name style 1"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(2, "Household - mailing name style 2"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(3, "Household - salutation"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(4, "Household - 'Smith (your text)'"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(20, "Person - salutation"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(10, "Person - 'Andrew Smith'"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(11, "Person - 'Andy Smith'"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(12, "Person - 'Andrew R. Smith Jr.'"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(14, "Person - 'Mr. Andrew R. Smith Jr.'"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(17, "Person - 'Smith Jr., Andrew R. (Andy)'"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(21, "Person - 'Parents of Andrew Smith'"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(22, "Person - '(your text) Andrew R. Smith Jr.'"));
            if (strContext == "P")
            {
                // The person context picks its default by display text, so this string must match
                // the item added above exactly, or FindStringExact returns -1 and nothing is
                // selected.
                cbo.SelectedIndex = cbo.FindStringExact("Person - 'Andy Smith'");
            }
            else if (strContext == "H")
            {
                cbo.SelectedIndex = 0;
            }
            else
            {
                // Any context other than "P", including "H", starts on the first household style,
                // key 1.
                cbo.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Every key added here has a matching case in BuildLabelInfoSQL.
        /// </summary>
        public static void LoadCombo_LabelInformation(ref ComboBox cbo)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_Data.SS_KeyFieldName;
            cbo.DisplayMember = SS_Data.SS_ValueFieldName;
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(0, "(blank)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(1, "Andrew R. Smith Jr."));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(2, "Smith Jr., Andrew R. (Andy)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(7, "Parents of Andrew Smith"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(10, "Mailing address lines 1, 2, 3"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(11, "Mailing address city, state, postal code"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(20, "Cell and home phone numbers"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(21, "E-mail address"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(30, "Birth month/day, and age if under 18"));
            // The display text for key 31 is built from a project setting, so it is not a fixed
            // string.
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(31, SS_Project.Cls_Project.UDF_ChurchSchool + " and section"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(32, "Member status, participation"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(33, "Ministry group, person assigned"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(99, "(user-supplied text)"));
            cbo.SelectedIndex = 0;
        }
        /// <summary>
        /// bytWhich 0 gives mailing-label sorts and 1 gives people-based line sorts; any other
        /// value leaves the list empty, and setting SelectedIndex 0 on an empty list throws.
        /// </summary>
        public static void LoadCombo_LabelsSortBy(ref ComboBox cbo, byte bytWhich, bool bIncludeUserDefinedSortOption = false)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_Data.SS_KeyFieldName;
            cbo.DisplayMember = SS_Data.SS_ValueFieldName;
            if (bytWhich == 0)
            { // sort in Mailing-based Labels
                cbo.Items.Add(new SS_Data.SS_KeyValuePair(1, "Name on the label"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair(2, "Household name"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair(10, "Zip or postal code, name"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair(11, "Zip code + carrier route + 4"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair(12, "Carrier route + Zip code"));
                if (bIncludeUserDefinedSortOption)
                {
                    // Key 30 (UserDefinedSort) is offered only when the caller asks for it.
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(30, "(user-defined as shown in the grid)"));
                }
            }
            else if (bytWhich == 1)
            { //  Sort in People-based (Info) labels
                cbo.Items.Add(new SS_Data.SS_KeyValuePair(20, "Line 1, line 2, line 3"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair(21, "Line 2, line 3, line 1"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair(22, "Line 5, line 1, line 2"));
                cbo.Items.Add(new SS_Data.SS_KeyValuePair(23, "Line 5, line 6, line 1"));
            }
            cbo.SelectedIndex = 0;
        }
        /// <summary>
        /// bytWhich 2 gives count reports; every other value gives sheet and envelope formats. Any
        /// exception is passed to the error handler and not rethrown.
        /// </summary>
        public static void LoadCombo_LabelType(ref ComboBox cbo, byte bytWhich)
        {
            try
            {
                cbo.Items.Clear();
                cbo.ValueMember = SS_Data.SS_KeyFieldName;
                cbo.DisplayMember = SS_Data.SS_ValueFieldName;
                if (bytWhich != 2)
                {
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(0, "Avery 5161 / 5261, 2 across, 10 down"));
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(1, "Avery 5160 / 5260, 3 across, 10 down"));
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(2, "Avery 5162 / 5262, 2 across, 7 down"));
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(10, "#9 commercial envelope, 3.875\" x 8.875\""));
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(11, "#10 standard envelope, 4.125\" x 9.5\""));
                }
                else if (bytWhich == 2)
                {
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(20, "Zip code count by 3-digit prefix"));
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(21, "Zip code count by 4-digit prefix"));
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(22, "Zip code count by 5-digit prefix"));
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(24, "Carrier route count"));
                    // Key 24 is listed before 23, so it appears first in the list.
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(23, "Carrier route count by 5-digit zip"));
                }
                cbo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        // Labels cbo enums        
        public enum geLabelAddressee : int
        {
            /// <summary>
            /// These values must stay equal to the keys in LoadCombo_Addressee.
            /// </summary>
            HHAddresseeStyle1 = 1,
            HHAddresseeStyle2 = 2,
            HHSalutation = 3,
            HHYourText = 4,
            PersonFirstLast = 10,
            PersonPreferredLast = 11,
            PersonFirstMILastSuffix = 12,
            PersonTitleFirstMILastSuffix = 14,
            PersonLastSuffixFirstMIPreferred = 17,
            PersonSalutation = 20,
            ParentsOfFirstLast = 21,
            PersonYourTextFirstMILastSuffix = 22
        }

        /// <summary>
        /// determines the label or count type the combo box was loaded with
        /// </summary>
        public enum geLabelOrReportType : int
        {
            /// <summary>
            /// Values 0 to 11 match the label and envelope keys in LoadCombo_LabelType.
            /// </summary>
            TwoByTen = 0,
            ThreeByTen = 1,
            TwoBySeven = 2,
            Envelope_Number9 = 10,
            Envelope_Number10 = 11,
            /// <summary>
            /// Values 20 to 24 match the count keys loaded when bytWhich is 2.
            /// </summary>
            ZipCount3DigitPrefix = 20,
            ZipCount4DigitPrefix = 21,
            ZipCount5DigitPrefix = 22,
            CarrierRouteCountBy5DigitPrefix = 23,
            CarrierRouteCount = 24,
        }
        public enum geLabelInfo : int
        {
            /// <summary>
            /// These values must stay equal to the LoadCombo_LabelInformation keys and the
            /// BuildLabelInfoSQL cases.
            /// </summary>
            Blank = 0,
            PersonFirstMILastSuffix = 1,
            PersonLastFirstMIPreferred = 2,
            ParentsOfFirstLast = 7,
            MailingAddressLines123 = 10,
            MailingCityStateZipCountry = 11,
            CellAndHomePhoneNumbers = 20,
            EmailAddress = 21,
            BirthMonthDayAndAgeIfUnder18 = 30,
            ChurchSchoolGradeAndSection = 31,
            MemberStatusAndParticipation = 32,
            MinistryGroupAndPersonAssigned = 33,
            UserText = 99
        }
        public enum geLabelSortBy : int
        {
            /// <summary>
            /// Values match the keys in LoadCombo_LabelsSortBy; 30 is present only when that option
            /// was added.
            /// </summary>
            NameOnTheLabel = 1,
            HouseholdName = 2,
            PostalCodeName = 10,
            ZipCarrierRoutePlus4 = 11,
            CarrierRouteZip = 12,
            Line1Then2Then3 = 20,
            Line2Then3Then1 = 21,
            Line5Then1Then2 = 22,
            Line5Then6Then1 = 23,
            UserDefinedSort = 30
        }
        public enum geLabelSource : int
        {
            /// <summary>
            /// Mailing 0, Info 1 and Counts 2 have the same values as the bytWhich choices in
            /// LoadCombo_LabelsSortBy and LoadCombo_LabelType.
            /// </summary>
            Mailing = 0,
            Info = 1,
            Counts = 2,
            Envelope = 3
        }
    }
}
