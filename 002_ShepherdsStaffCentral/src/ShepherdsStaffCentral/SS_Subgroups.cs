using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Members of this class should be used to create and work with subgroups of people.  These
    /// subgroups can be used for reporting and for creating mailing lists.
    /// </summary>
    internal class SS_Subgroups
    {
        /// <summary>
        /// Stored UserIDs lists end every ID with this delimiter, so "ann+bob+" holds two users.
        /// Matching on the ID plus "+" keeps "bo" from matching inside "bob+". The LIKE pattern in
        /// LoadCombo_Subgroups and the check in LoadCheckedListBoxWithUserNames both depend on this
        /// trailing delimiter.
        /// </summary>
        public static string gucSubgroupsUserIDDelimiter = "+";

        /// <summary>
        /// Allowed values for SubgroupType fields.
        /// </summary>
        public static string gSubgroupType_Dynamic = "Dynamic";
        /// <summary>
        /// These strings are compared exactly against Subgroup.SubgroupType. Changing one without
        /// changing the stored data makes those subgroups match no branch in AddAndRemoveSubgroups,
        /// DB_Insert, DB_Update, DB_Delete or DB_Read.
        /// </summary>
        public static string gSubgroupType_Static = "Static";
        public static string gSubgroupType_Combined = "Combined";
        /// <summary>
        /// This value is only a filter for LoadCombo_Subgroups, which expands it to Dynamic OR
        /// Static. It is never written to SubgroupType.
        /// </summary>
        public static string gSubgroupType_DynamicOrStatic = "DynamicStatic";

        /// <summary>
        /// Prefix values for table and view names.
        /// </summary>
        public static string DbTable_StaticSubgroupPrefix = "StaticList_";
        /// <summary>
        /// A temp table name is this prefix plus the ID from SubgroupTempTableID, for example
        /// SubgroupTemp_12.
        /// </summary>
        public static string DbTable_SubgroupTempTablePrefix = "SubgroupTemp_";
        public static string DbView_DynamicSubgroupQueryPrefix = "SubgroupQuery_";

        /// <summary>
        /// Allowed operator values for combo boxes letting users search in string columns.
        /// </summary>
        public static string gucSubgroupOpTextEqualTo = "Equal to";
        public static string gucSubgroupOpTextStartingWith = "Starting with";
        public static string gucSubgroupOpTextEndingWith = "Ending with";
        public static string gucSubgroupOpTextContaining = "Containing";
        public static string gucSubgroupOpTextGreaterThan = "Greater than";
        public static string gucSubgroupOpTextLessThan = "Less than";
        public static string gucSubgroupOpTextBetween = "Between";
        public static string gucSubgroupOpTextNotEqualTo = "Not equal to";
        public static string gucSubgroupOpTextNotStartingWith = "Not starting with";
        public static string gucSubgroupOpTextNotEndingWith = "Not ending with";
        public static string gucSubgroupOpTextNotContaining = "Not containing";
        public static string gucSubgroupOpTextNotBetween = "Not between";
        public static string gucSubgroupOpTextIsBlank = "Is blank";
        public static string gucSubgroupOpTextIsNotBlank = "Is not blank";
        // The above text must match the display text in the SubgroupOperator table, otherwise
        // it has to be derived via a query of that table rather than hard coded.

        /// <summary>
        /// Member constants.
        /// </summary>
        private static string mucContributorPersonIDPlaceHolder = "<replace_this>";

        /// <summary>Allowed values for SubgroupField.FieldID.</summary>
        /// <remarks>If more fields are added to SS_EDITION then the values in this list have to be
        /// entered into that edition of the table SubgroupField.</remarks>
        public enum geSubgroupField : int
        {
            HHUserDate1 = 1130,
            HHUserDate2 = 1131,
            HHUserDate3 = 1132,
            HHUserOption1 = 1133,
            HHUserOption2 = 1134,
            HHUserOption3 = 1135,
            HHUserText1 = 1136,
            HHUserText2 = 1137,
            HHUserText3 = 1138,
            Sex = 1207,
            HouseholdPosition = 1209,
            BirthDate = 1216,
            PUserDate1 = 1270,
            PUserDate2 = 1271,
            PUserDate3 = 1272,
            PUserOption1 = 1273,
            PUserOption2 = 1274,
            PUserOption3 = 1275,
            PUserText1 = 1276,
            PUserText2 = 1277,
            PUserText3 = 1278,
            ChurchSchoolGrade = 1902,
            ChurchSchoolSection = 1903,
            MembershipCode = 1911,
            ChurchParticipation = 1912,
            RemovedBy = 1920,
            DateRemoved = 1921,
            MonthRemoved = 1922,
            YearRemoved = 1923,
            Confirmed = 1940,
            ConfirmationDate = 1941,
            ConfirmationMonth = 1942,
            YearsConfirmed = 1943,
            FirstCommunion = 1950,
            FirstCommunionDate = 1951,
            FirstCommunionMonth = 1952,
            ChurchUserDef3 = 1960,
            ChurchUserDef3Date = 1961,
            ChurchUserDef3Month = 1962,
            ActivityPresent = 2001,
            ActivityExperience = 2002,
            ActivityInterest = 2003,
            PreferredStatementMethod = 3504,
            OfferingDate = 3512,
            OfferingFund = 3513,
        }

        /// <summary>Allowed values for SubgroupField.Category1ID.</summary>
        public enum geSubgroupFieldCategory : int
        {
            /// <summary>This is the Category1ID for the seven Visitation fields.</summary>
            Visitation = 160,
            /// <summary>This is the Category1ID for the Attendance.ActivityType field.</summary>
            Attendance = 200,
            /// <summary>This is the Category1ID for the Contributions.FundraisingPeriodCode field.</summary>
            Contributions = 300,
        }

        /// <summary>Allowed values for SubgroupField.SpecialInstructionsCode.</summary>
        public enum geSubgroupSpecialInstructions : int
        {
            /// <summary>
            /// The SearchValue1 and SearchValue2 columns contain the begin and end years configured
            /// in SS as the preliminary and final activity participation years.  BeginYear contains
            /// the first SearchValue found that is less than 1900.  EndYear contains the second
            /// SearchValue found that is less than 1900.
            /// </summary>
            ActivityParticipation = 10,
            /// <summary>
            /// The Month value in the Birthdate field contains 100 if the birth date is unknown.
            /// This means the Year value in the birth date field contains the person's age and not
            /// the year of their birth.  When an age (the value of Date(""YYYY"")) in the
            /// SearchValue column contains a 100 make sure the value is never rolled back an extra
            /// year.  If the birth year value is a valid date, for example 1918, instead of the
            /// person's age then SS would lose track of which people's date are 100 month ages and
            /// it would incorrectly rollback their ages an extra year during April and August.
            /// </summary>
            IgnoreYear100 = 100,
        }

        /// <summary>Allowed values for SubgroupOperator.OperatorID.</summary>
        public enum geSubgroupOperator : int
        {
            /// <summary>
            /// These values are stored in SubgroupDynamicDetail.OperatorID and read back as a byte,
            /// so every value must stay at or below 255.
            /// </summary>
            EqualTo = 10,
            StartingWith = 11,
            EndingWith = 12,
            Containing = 13,
            GreaterThan = 15,
            LessThan = 20,
            Between = 25,
            NotEqualTo = 30,
            NotStartingWith = 31,
            NotEndingWith = 32,
            NotContaining = 33,
            NotBetween = 35,
            IsBlank = 40,
            IsNotBlank = 45,
        }

        /// <summary>
        /// Allowed values for SubgroupRange.DataTypeID and SubgroupField.DataTypeID.
        /// </summary>
        public enum geSubgroupDataType : int
        {
            Text = 0,
            Numeric = 1,
            Date = 2,
            Boolean = 3,
            Money = 4,
        }

        /// <summary>
        /// Allowed values for SubgroupCombinedDetail.Subgroup1Action, Subgroup2Action,
        /// Subgroup3Action, and Subgroup4Action.
        /// </summary>
        public enum geCombinedSubgroupAction : int
        {
            /// <summary>
            /// Subgroup1 through Subgroup4 are added only when their action equals AddSubgroup. Any
            /// other value, NoAction included, is treated as a subtraction by IsAdd. A slot with ID
            /// 0 is skipped, whatever its action.
            /// </summary>
            NoAction = 0,
            AddSubgroup = 1,
            SubtractSubgroup = 2,
        }

        #region "Constants for Date() Operator Values"

        /// <summary>
        /// Constants used to convert date() operator values in a subgroup search into a date
        /// and time using SQL.
        /// </summary>
        public static string gucDateCalcToday = "TODAY";
        public static string gucDateCalcTodayDisplay = "Today";
        public static string gucDateCalcFirstOfMonth = "F. O. M.";
        public static string gucDateCalcFirstOfYear = "F. O. Y.";
        public static string gucDateCalcLastOfMonth = "L. O. M.";
        public static string gucDateCalcLastOfYear = "L. O. Y.";
        public static string gucDateCalc3MthsAgo = "3 MTHS. AGO";
        public static string gucDateCalc3MthsAgoDisplay = "3 Mths. Ago";
        public static string gucDateCalc6MthsAgo = "6 MTHS. AGO";
        public static string gucDateCalc6MthsAgoDisplay = "6 Mths. Ago";
        public static string gucDateCalc1YrAgo = "1 YR. AGO";
        public static string gucDateCalc1YrAgoDisplay = "1 Yr. Ago";
        /// <summary>The shortcut numbers held in the Tag of the dynamic subgroup editor's date buttons.</summary>
        public const byte gDateCalc_Today = 0, gDateCalc_FirstOfMonth = 1, gDateCalc_LastOfMonth = 2, gDateCalc_FirstOfYear = 3,
            gDateCalc_LastOfYear = 4, gDateCalc_3MthsAgo = 5, gDateCalc_6MthsAgo = 6, gDateCalc_1YrAgo = 7;

        #endregion

        #region "Constants for Storing Search Operators for Searches (and their Text Equivalents)"

        /// <summary>
        /// Member constants.
        /// </summary>
        private static string mucBETWEEN = " BETWEEN ";
        /// <summary>
        /// The spaces around each operator are part of the value. GetOperatorSQLText returns these
        /// exact strings, and BuildWHEREClause and CompileDynamicSubgroupSQL compare against them,
        /// so padding must stay the same everywhere.
        /// </summary>
        private static string mucNOTBETWEEN = " NOT BETWEEN ";
        private static string mucEQUALTO = " = ";
        private static string mucNOTEQUALTO = " <> ";
        private static string mucGREATERTHAN = " > ";
        private static string mucLESSTHAN = " < ";
        /// <summary>
        /// These are markers, not SQL. The WHERE and HAVING builders test for them and replace them
        /// with a NULL or blank test.
        /// </summary>
        private static string mucIsBlank = "Is Blank";
        private static string mucIsNotBlank = "Is Not Blank";

        #endregion

        #region "Publicly Used Misc Routines"

        /// <summary>
        /// Given a subgroup data type ID, this routine returns True if that type is Text; False
        /// otherwise.
        /// </summary>
        /// <param name="bytDataTypeID">One of the allowable SS data type ID values.</param>
        /// <returns>True if Text; otherwise, False.</returns>
        public static bool IsSubgroupDataTypeText(byte bytDataTypeID)
        {
            return (bytDataTypeID == (byte)geSubgroupDataType.Text);
        }

        /// <summary>
        /// Given a subgroup data type ID, this routine returns True if that type is Boolean;
        /// False otherwise.
        /// </summary>
        /// <param name="bytDataTypeID">One of the allowable SS data type ID values.</param>
        /// <returns>True if Boolean; otherwise, False.</returns>
        public static bool IsSubgroupDataTypeBoolean(byte bytDataTypeID)
        {
            return (bytDataTypeID == (byte)geSubgroupDataType.Boolean);
        }

        /// <summary>
        /// Given a subgroup data type ID, this routine returns True if that type is Date; False
        /// otherwise.
        /// </summary>
        /// <param name="bytDataTypeID">One of the allowable SS data type ID values.</param>
        /// <returns>True if Date; otherwise, False.</returns>
        public static bool IsSubgroupDataTypeDate(byte bytDataTypeID)
        {
            return (bytDataTypeID == (byte)geSubgroupDataType.Date);
        }

        /// <summary>
        /// Loads all subgroups of a specified type into a specified combo box.  The caller can
        /// also specify a category of subgroups.  The Subgroup class is used to contain the
        /// information stored in the combo box.  The combo box will be cleared of any
        /// pre-existing items before the new ones are added.
        /// </summary>
        /// <param name="cbo">The combo box to load with subgroups.</param>
        /// <param name="strUserID">The UserID of the current user.</param>
        /// <param name="bIsSysAdmin">Indicates whether or not the current user is a system
        /// administrator.</param>
        /// <param name="bIsMembershipSuper">Indicates whether or not the current user has
        /// "membership supervisor" privileges.</param>
        /// <param name="bIsAttendanceSuper">Indicates whether or not the current user has
        /// "attendance supervisor" privileges.</param>
        /// <param name="bIsContributionsSuper">Indicates whether or not the current user has
        /// "contributions supervisor" privileges.</param>
        /// <param name="strSubgroupType">The type of subgroup to load into the combo box.  This
        /// must the value of any one of the gSubgroupType_Dynamic, gSubgroupType_Static, or
        /// gSubgroupType_Combined constants defined above.  A special value of
        /// gSubgroupType_DynamicOrStatic can also be passed in that
        /// will include both Dynamic and Static subgroups.</param>
        /// <param name="strSubgroupCategory">The subgroup category name passed in here will restrict
        /// the subgroups shown in the combo box to only those set up with that category.  For
        /// example, when subgroups are being selected for a mail-merge letter those subgroups
        /// specified for the Membership modules will appear with a certain category as specified
        /// in code for this module.</param>
        /// <param name="bExtendedName">If passed in as True, the subgroup type is added to the end
        /// of each item's display name in the combo box.</param>
        /// <returns>Boolean.</returns>
        public static bool LoadCombo_Subgroups(ref ComboBox cbo, string strUserID, bool bIsSysAdmin,
            bool bIsMembershipSuper, bool bIsAttendanceSuper, bool bIsContributionsSuper,
            string strSubgroupType, string strSubgroupCategory = "", bool bExtendedName = false)
        {
            // Returns false after the error has been reported. In that case the combo box may
            // already be cleared or partly filled.
            try
            {
                string strSQL = "SELECT * FROM Subgroup ";
                string strWHERE = string.Empty;

                // Determine if the caller specified a type of subgroup.  If the user is a system
                // administrator then this value is all that is checked.  If the user is not a system
                // administrator then that subgroup may then also be checked for restrictions.
                if (strSubgroupType != SS_UI.Combo_AllItems)
                {
                    if (strSubgroupType == gSubgroupType_DynamicOrStatic)
                    {
                        strWHERE += "(SubgroupType = " + SS_DB.QuoteIt(SS_Subgroups.gSubgroupType_Dynamic) + 
                            " OR SubgroupType = " + SS_DB.QuoteIt(SS_Subgroups.gSubgroupType_Static) + ") ";
                    }
                    else // Type is Dynamic, Static, or Combined
                    {
                        strWHERE += "(SubgroupType = " + SS_DB.QuoteIt(strSubgroupType) + ") ";
                    }
                }

                // Determine if a subgroup category was specified and, if so, then include that
                // in the WHERE clause.
                if (strSubgroupCategory != SS_UI.Combo_AllItems && strSubgroupCategory.Length > 0)
                {
                    if (strWHERE.Length > 0)
                        strWHERE += "AND ";

                    strWHERE += "(SubgroupCategory = " + SS_DB.QuoteIt(strSubgroupCategory) + ") ";
                }

                // Before non sysadmin users are allowed to see subgroups they have to meet 3
                // tests.  One, only those subgroups of the types they have permission to access
                // should be displayed.  Two, only those subgroups of the type currently being
                // loaded they have permission to access should be displayed.  And finally, if
                // the subgroup is protected, then only those users with permission to access
                // the subgroup should be displayed.
                if (!bIsSysAdmin)
                {
                    // Only the first clause added needs no leading "AND "; each later clause
                    // checks whether text is already there.
                    if (strWHERE.Length > 0)
                        strWHERE += "AND ";

                    // bool.ToString gives "True" or "False". A supervisor gets "IsMembership =
                    // False OR IsMembership = True", which accepts every row. Anyone else gets
                    // only rows where the flag is False.
                    strWHERE += "(IsMembership = False OR IsMembership = " + bIsMembershipSuper.ToString() + ") ";
                    strWHERE += "AND (IsAttendance = False OR IsAttendance = " + bIsAttendanceSuper.ToString() + ") ";
                    strWHERE += "AND (IsContributions = False OR IsContributions = " + bIsContributionsSuper.ToString() + ") ";
                    // The one "?" placeholder is filled positionally by the single parameter added
                    // below. OLE DB ignores the "@UserIDs" name and binds by order.
                    strWHERE += "AND (IsRestrictedByUserID = False OR ('+' & UserIDs) LIKE ?) ";
                }

                // If a subgroup category and type were specified, or permissions limit the
                // subgroups that can be displayed, then add a WHERE clause to the end of the
                // SQL Query.
                if (strWHERE.Length > 0)
                    strSQL += "WHERE " + strWHERE + " ";

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                    // The parameter is added only when the placeholder was put into the SQL. The
                    // two checks of bIsSysAdmin must stay in step.
                    if (!bIsSysAdmin)
                        cmd.Parameters.AddWithValue("@UserIDs", "%" + gucSubgroupsUserIDDelimiter + strUserID + gucSubgroupsUserIDDelimiter + "%");
                    OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default);
                    
                    // The list is cleared only after the query has opened, so a failed connection
                    // leaves the old items in place.
                    cbo.Items.Clear();
                    cbo.Text = string.Empty;
                    cbo.ValueMember = "SubgroupID";
                    cbo.DisplayMember = "SubgroupDisplayName";
                    // Sorted ordering applies to the display name. With bExtendedName the type
                    // suffix is part of that name, for example "Youth  (Static)".
                    cbo.Sorted = true;

                    while (dr.Read())
                    {
                        SS_Subgroups.Cls_SubgroupHeader cls_sub = new SS_Subgroups.Cls_SubgroupHeader();

                        cls_sub.SubgroupID = (int)dr["SubgroupID"];
                        cls_sub.SubgroupName = SS_DB.NullToString(dr["SubgroupName"]);
                        cls_sub.SubgroupDisplayName = bExtendedName ? (SS_DB.NullToString(dr["SubgroupName"]) + 
                            "  (" + SS_DB.NullToString(dr["SubgroupType"]) + ")") :
                            SS_DB.NullToString(dr["SubgroupName"]);
                        cls_sub.SubgroupType = SS_DB.NullToString(dr["SubgroupType"]);
                        cls_sub.SubgroupCategory = SS_DB.NullToString(dr["SubgroupCategory"]);
                        cls_sub.SubgroupDescription = SS_DB.NullToString(dr["SubgroupDescription"]);
                        // A NULL DateLastUsed becomes an empty DateTime? rather than failing the
                        // cast.
                        cls_sub.DateLastUsed = System.DBNull.Value.Equals(dr["DateLastUsed"]) ?
                            new DateTime?() : (DateTime?)dr["DateLastUsed"];
                        cls_sub.LastUsedBy = SS_DB.NullToString(dr["LastUsedBy"]);
                        cbo.Items.Add(cls_sub);
                    }
                    dr.Close();
                }
                return true;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Selects the item whose SubgroupID matches. If no item matches, the current selection is
        /// left unchanged. Every item must be a Cls_SubgroupHeader, or the foreach cast throws and
        /// the error handler reports it.
        /// </summary>
        public static void FindSubgroupInComboBox(ref ComboBox cbo, int intSubgroupID)
        {
            try
            {
                if (cbo.Items.Count > 0)
                {
                    foreach (Cls_SubgroupHeader cls_sub in cbo.Items)
                    {
                        if (cls_sub.SubgroupID == intSubgroupID)
                        {
                            cbo.SelectedItem = cls_sub;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// This routine uses the specified subgroup ID to run the code used to add and/or subtract
        /// people from that subgroup.  The routine returns a list of people in the subgroup via
        /// the lstPersonIDs argument.  This is a low level routine and all parameters must be
        /// correct before running.
        /// </summary>
        /// <param name="cnn">The database connection.</param>
        /// <param name="strSubgroupType">The value from either the Subgroup.SubgroupType or the
        /// SubgroupCombinedDetail.StartWithType columns that indicates whether or not the subgroup
        /// is Dynamic or Static.  Combined subgroups should not be passed in here.  However,
        /// subgroups derived from the StartWith subgroup, or the Subgroup1 subgroup, the Subgroup2
        /// subgroup, the Subgroup3 subgroup, or the Subgroup4 subgroup in a Combined subgroup may
        /// be passed in here.</param>
        /// <param name="intSubgroupID">The SubgroupID of the subgroup to use.  This ID can
        /// be either the SubgroupID of the main subgroup record, or it can be an ID of an embedded
        /// StartWith subgroup or a subgroup in the Subgroup1 through the Subgroup4 columns
        /// belonging to a Combined subgroup.</param>
        /// <param name="lstPersonIDs">A list of PersonIDs of people in the specified subgroup.</param>
        /// <param name="bIncludeSecondContributor">Whether or not people who are second
        /// contributors on a check should be included in the subgroup of people.  This value only
        /// applies when a subgroup is dynamic or when the Combined subgroup uses one or more
        /// dynamic subgroups.</param>
        private static bool AddAndRemoveSubgroups(in OleDbConnection cnn, in string strSubgroupType, int intSubgroupID,
            ref List<int> lstPersonIDs, bool bIncludeSecondContributor)
        {
            // The caller's list is added to and removed from in place. It is not cleared here, so
            // the list must start empty to hold only this subgroup. Any type other than the three
            // constants, an empty string included, leaves the list untouched and still returns
            // true.
            try
            {
                if (strSubgroupType == gSubgroupType_Dynamic)
                {
                    AddOrSubtractDynamicSubgroup(cnn, intSubgroupID, true, ref lstPersonIDs, bIncludeSecondContributor);
                }
                else if (strSubgroupType == gSubgroupType_Static)
                {
                    AddOrSubtractStaticSubgroup(cnn, intSubgroupID, true, ref lstPersonIDs);
                }
                else if (strSubgroupType == gSubgroupType_Combined) // This one call the routines above.
                {
                    StringBuilder strSQL = new StringBuilder();

                    // This SQL string pulls the SubgroupCombinedDetail header for the specified
                    // subgroup ID (from the SubgroupHeader table) from the SubgroupCombinedDetail
                    // table.  It also retrieves the type of subgroup being used in each of the
                    // fields StartWithSubgroupID, Subgroup1ID, Subgroup2ID, Subgroup3ID, and
                    // Subgroup4ID by running a second query that returns the Type column's "Dynamic"
                    // or "Static" value in a field named StartWithType, Subgroup1Type,
                    // Subgroup2Type, Subgroup3Type, or Subgroup4Type, respectively.  Note that
                    // if a subgroup does not exist then NULL is converted to an empty string.
                    strSQL.Append("SELECT d.*, TRIM('' & (SELECT SubgroupType FROM Subgroup WHERE SubgroupID = d.StartWithSubgroupID)) AS StartWithType, ");
                    strSQL.Append("TRIM('' & (SELECT SubgroupType FROM Subgroup WHERE SubgroupID = d.Subgroup1ID)) AS Subgroup1Type, ");
                    strSQL.Append("TRIM('' & (SELECT SubgroupType FROM Subgroup WHERE SubgroupID = d.Subgroup2ID)) AS Subgroup2Type, ");
                    strSQL.Append("TRIM('' & (SELECT SubgroupType FROM Subgroup WHERE SubgroupID = d.Subgroup3ID)) AS Subgroup3Type, ");
                    strSQL.Append("TRIM('' & (SELECT SubgroupType FROM Subgroup WHERE SubgroupID = d.Subgroup4ID)) AS Subgroup4Type ");
                    // The subgroup ID is an int, so concatenating it cannot alter the SQL text.
                    strSQL.Append("FROM SubgroupCombinedDetail AS d WHERE d.SubgroupID = " + intSubgroupID.ToString() + ";");

                    using (OleDbCommand cmd = new OleDbCommand(strSQL.ToString(), cnn))
                    {
                        SS_Subgroups.Cls_SubgroupCombinedDetail cls_combo = new SS_Subgroups.Cls_SubgroupCombinedDetail();
                        using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                        {
                            // With no detail row, cls_combo keeps all IDs at 0, and the loop below
                            // adds nothing.
                            if (dr.HasRows)
                            {
                                dr.Read();

                                // These casts require the ID and action columns to be non-NULL. A
                                // NULL throws, and the whole Combined calculation returns false.
                                cls_combo.StartWithSubgroupID = (int)dr["StartWithSubgroupID"];
                                cls_combo.StartWithType = (string)dr["StartWithType"];
                                cls_combo.Subgroup1ID = (int)dr["Subgroup1ID"];
                                cls_combo.Subgroup1Type = (string)dr["Subgroup1Type"];
                                cls_combo.Subgroup1Action = (byte)dr["Subgroup1Action"];
                                cls_combo.Subgroup2ID = (int)dr["Subgroup2ID"];
                                cls_combo.Subgroup2Type = (string)dr["Subgroup2Type"];
                                cls_combo.Subgroup2Action = (byte)dr["Subgroup2Action"];
                                cls_combo.Subgroup3ID = (int)dr["Subgroup3ID"];
                                cls_combo.Subgroup3Type = (string)dr["Subgroup3Type"];
                                cls_combo.Subgroup3Action = (byte)dr["Subgroup3Action"];
                                cls_combo.Subgroup4ID = (int)dr["Subgroup4ID"];
                                cls_combo.Subgroup4Type = (string)dr["Subgroup4Type"];
                                cls_combo.Subgroup4Action = (byte)dr["Subgroup4Action"];
                            }
                        }

                        // Clear the string builder now that the query has been run.
                        strSQL.Clear();

                        // Use the values read into the class just above to process each
                        // subgroup and add and/or subtract people from the people list.
                        for (int i = 0; i <= 4; i++)
                        {
                            int intSGID = cls_combo.GetSubgroupID(i);
                            // An ID of 0 marks an unused slot and is skipped.
                            if (intSGID > 0)
                            {
                                // Anything not exactly "Dynamic" is read as a static table. That
                                // includes the empty string produced for a deleted subgroup, and
                                // reading its StaticList_ table then fails.
                                if (cls_combo.GetSubgroupType(i) == gSubgroupType_Dynamic)
                                {
                                    AddOrSubtractDynamicSubgroup(cnn, intSGID, cls_combo.IsAdd(i), ref lstPersonIDs,
                                        bIncludeSecondContributor);
                                }
                                else
                                {
                                    AddOrSubtractStaticSubgroup(cnn, intSGID, cls_combo.IsAdd(i), ref lstPersonIDs);
                                }
                            }
                        }
                        // Release the resources associated with the combo subgroup info class now
                        // that we are done with it.
                        cls_combo.Dispose();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "Subgroup ID = " + intSubgroupID.ToString());
                return false;
            }
        }

        /// <summary>
        /// This routine adds or subtracts a specified dynamic (regular) subgroup into a list of
        /// people.  It is called by the routine AddAndRemoveSubgroups above when that subroutine
        /// is building a list of people within a specified subgroup.
        /// </summary>
        /// <param name="cnn">The database connection.</param>
        /// <param name="intSubgroupID">The SubgroupID of the subgroup to use.  This ID can
        /// be either the SubgroupID of the main subgroup record, or it can be an ID of an embedded
        /// StartWith subgroup or a subgroup in the Subgroup1 through the Subgroup4 columns
        /// belonging to a Combined subgroup.</param>
        /// <param name="bIsAdd">Indicates whether the subgroup is to be added or subtracted from
        /// the people list.  A combined subgroup has four possible values for this, but all Static
        /// and Dynamic subgroups (used inside a combined subgroup) use just this one Boolean value.</param>
        /// <param name="lstPersonIDs">A list of PersonIDs of people in the specified subgroup.</param>
        /// <param name="bIncludeSecondContributor">Whether or not people who are second
        /// contributors on a check should be included in this subgroup of people.</param>
        /// <returns>Boolean.</returns>
        private static bool AddOrSubtractDynamicSubgroup(in OleDbConnection cnn, int intSubgroupID, bool bIsAdd,
            ref List<int> lstPersonIDs, bool bIncludeSecondContributor)
        {
            // Returns false after reporting an error. If the error comes after some rows were
            // read, lstPersonIDs may already be partly changed.
            try
            {
                bool bFalse = false;
                // An error inside CompileDynamicSubgroupSQL returns "", and running that empty
                // command throws into the catch below.
                string strDynSubgroupSQL = CompileDynamicSubgroupSQL(cnn, intSubgroupID);
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = cnn;

                // The SQL string built above uses a place holder for when a subgroup uses the
                // ContributorList.ContributionPersonID or the 
                // ContributionList.ContributionPledgePersonID column.  In order to run the SQL
                // we have to know which one of these two columns should be used.  The following
                // code replaces the place holder text with the "Person1ID" column name.
                if (strDynSubgroupSQL.Contains(mucContributorPersonIDPlaceHolder))
                {
                    cmd.CommandText = strDynSubgroupSQL.Replace(mucContributorPersonIDPlaceHolder, "Person1ID");
                }
                else
                {
                    cmd.CommandText = strDynSubgroupSQL;
                }

                using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    while (dr.Read())
                    {
                        if (bIsAdd)
                        {
                            // Duplicates are kept on purpose. A person found through several rows
                            // or subgroups appears more than once until the caller applies
                            // Distinct.
                            lstPersonIDs.Add((int)dr["PersonID"]);
                        }
                        else
                        {
                            // This while loop is added because it is possible for a person to
                            // appear in a list twice or even three of four times.  By removing
                            // them while they are in the list we make sure calculations are
                            // correct.
                            bFalse = true;
                            // List.Remove deletes one copy and returns false when none is left, so
                            // this loop removes every copy. For example, [5,5,7] minus 5 becomes
                            // [7].
                            while (bFalse == true)
                            { bFalse = lstPersonIDs.Remove((int)dr["PersonID"]); }
                        }
                    }
                }

                // This code only runs when the user has specified that they want to include
                // second contributors in their list.  The dynamic SQL string built above
                // uses a place holder for when a subgroup uses the ContributorList.ContributionPersonID
                // or the ContributionList.ContributionPledgePersonID column.  Recall that above we
                // added a "Person1ID" column name to the query.  Now we do the same for Person2ID.
                // Also, recall that the SQL is processed after it is created based on parameters
                // the user chose for the search (so if the user only wants certain pledges or
                // attendance records then those things are accounted for in the search).  So this
                // means running the dynamic subgroup query twice with the two different places
                // holder values.
                if (bIncludeSecondContributor)
                {
                    // The SQL is rebuilt from the unreplaced string, because CommandText from the
                    // first pass no longer holds the placeholder. When no placeholder exists this
                    // second pass runs the same query again. Additions then come in twice, which
                    // Distinct later removes, and subtractions are repeated with no further
                    // effect.
                    cmd.CommandText = strDynSubgroupSQL.Replace(mucContributorPersonIDPlaceHolder, "Person2ID");
                    using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        while (dr.Read())
                        {
                            if (bIsAdd)
                            {
                                lstPersonIDs.Add((int)dr["PersonID"]);
                            }
                            else
                            {
                                // This while loop is added because it is possible for a person to
                                // appear in a list twice or even three of four times.  By removing
                                // them while they are in the list we make sure calculations are
                                // correct.
                                bFalse = true;
                                while (bFalse == true)
                                { bFalse = lstPersonIDs.Remove((int)dr["PersonID"]); }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "Subgroup ID = " + intSubgroupID.ToString());
                return false;
            }
        }

        /// <summary>
        /// This routine adds or subtracts a specified static subgroup into a list of people.
        /// It is called by the routine AddAndRemoveSubgroups above when that subroutine
        /// is building a list of people within a specified subgroup.
        /// </summary>
        /// <param name="cnn">The database connection.</param>
        /// <param name="intSubgroupID">The SubgroupID of the subgroup to use.  This ID can
        /// be either the SubgroupID of the main subgroup record, or it can be an ID of an embedded
        /// StartWith subgroup or a subgroup in the Subgroup1 through the Subgroup4 columns
        /// belonging to a Combined subgroup.</param>
        /// <param name="bIsAdd">Indicates whether the subgroup is to be added or subtracted from
        /// the people list.  A combined subgroup has four possible values for this, but all Static
        /// and Dynamic subgroups (used inside a combined subgroup) use just this one Boolean value.</param>
        /// <param name="lstPersonIDs">A list of PersonIDs of people in the specified subgroup.</param>
        /// <returns>Boolean.</returns>
        private static bool AddOrSubtractStaticSubgroup(in OleDbConnection cnn, int intSubgroupID, bool bIsAdd,
            ref List<int> lstPersonIDs)
        {
            try
            {
                // A static subgroup's members live in a table named for its ID, for example
                // StaticList_235. If that table is missing, the error is reported and false is
                // returned.
                OleDbCommand cmd = new OleDbCommand("SELECT PersonID FROM " + DbTable_StaticSubgroupPrefix + intSubgroupID.ToString(), cnn);

                using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    // Unlike the dynamic case there is one pass only. Second contributors have no
                    // meaning for a fixed list.
                    bool bFalse = false;

                    while (dr.Read())
                    {
                        if (bIsAdd)
                        {
                            lstPersonIDs.Add((int)dr["PersonID"]);
                        }
                        else
                        {
                            // This while loop is added because it is possible for a person to
                            // appear in a list twice or even three of four times.  By removing
                            // them while they are in the list we make sure calculations are
                            // correct.
                            bFalse = true;
                            while (bFalse == true)
                            { bFalse = lstPersonIDs.Remove((int)dr["PersonID"]); }
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "Subgroup ID = " + intSubgroupID.ToString());
                return false;
            }
        }

        /// <summary>
        /// Private library routine used with Dynamic subgroup queries, which are assembled via
        /// the CompileDynamicSubgroupSQL subroutine and can require the use of LEFT JOIN syntax
        /// to string those assembled pieces together.
        /// </summary>
        /// <param name="strSQLJoin">The SQL string being created.</param>
        /// <param name="strMasterTable">The table to always be included in the JOIN.  Note
        /// that this is not the same thing as a "parent" in a SQL JOIN but refers to a table
        /// that would turn the JOIN into a LEFT JOIN.</param>
        /// <param name="strJOIN">Two keywords LEFT or INNER that determine which type of JOIN
        /// to use.</param>
        /// <param name="strTable2Name">The second table to use during the JOIN.  A third table
        /// that is a parent to the second table is not used by this routine.  It is also presumed
        /// that the foreign key in the second table points to the PersonID field or the HouseID
        /// field in the first table (more on that below).</param>
        /// <param name="bWrapInParens">If True then the table or view added to the string in
        /// strSQLJoin is wrapped in parenteses, which is necessary when a left join is being
        /// built on top of a left join.  If False then the wrapping doesn't occur, which is
        /// necessary for most database servers.</param>
        /// <remarks>This routine is very specialized in that it always colors the left table as
        /// the one containing the primary key so that the JOIN is to find the corresponding and
        /// presumed foreign keys in the right table.  It also colors the primary key in the left
        /// table containing either the PersonID field or the HouseID field and colors the foreign
        /// key in the right table containing either the PersonID field or the HouseID field.</remarks>
        private static void BuildJOINClause(ref string strSQLJoin, string strMasterTable, string strJOIN,
            string strTable2Name, bool bWrapInParens)
        {
            // PersonID is the default key on both sides. Only Households joins on HouseID, and the
            // three contribution views use the placeholder column on the detail side.
            string strMasterTableKeyName = ".PersonID";
            string strDetailTableKeyName = ".PersonID";

            if (strTable2Name == "Households")
            {
                strMasterTableKeyName = ".HouseID";
                strDetailTableKeyName = ".HouseID";
            }
            else if (strTable2Name == "Contributors" || strTable2Name == "ContributionListQ" ||
                strTable2Name == "PledgeListQ")
            {
                // These three tables use two different field name prefixes (depending on the
                // version of SS) so they must use a placed holder until the true value is
                // determined.
                strDetailTableKeyName = "." + mucContributorPersonIDPlaceHolder;
            }

            // Access requires nested joins to be parenthesised. The second and later joins wrap
            // the text built so far, for example "(A INNER JOIN B ON ...) LEFT JOIN C ON
            // A.PersonID = C.PersonID". The first join writes the master table name itself. Later
            // joins rely on it already being inside strSQLJoin.
            if (bWrapInParens)
            {
                strSQLJoin = "(" + strSQLJoin.Trim() + ") ";
                strSQLJoin = strSQLJoin + strJOIN + " JOIN " + strTable2Name + " ON " + strMasterTable +
                    strMasterTableKeyName + " = " + strTable2Name + strDetailTableKeyName + " ";
            }
            else
            {
                strSQLJoin = strSQLJoin + strMasterTable + " " + strJOIN + " JOIN " + strTable2Name +
                    " ON " + strMasterTable + strMasterTableKeyName + " = " + strTable2Name +
                    strDetailTableKeyName + " ";
            }
        
            return;
        }

        /// <summary>
        /// This routine creates the conditional part of a subgroup WHERE clause for a given
        /// field and based on parameters passed into a subgroup line.
        /// </summary>
        /// <param name="intFieldID">The row ID of the field that the WHERE clause is to check.</param>
        /// <param name="strFieldSQL">The specific SQL to perform the operation - this is the FieldSQL
        /// column from the SubgroupDynamicDetail table (or modified field name for reports).</param>
        private static string BuildWHEREClause(int intFieldID, ref string strFieldSQL,
            ref string strOperatorText, ref string strValue1, ref string strValue2,
            byte bytDataType)
        {
            // Returns "" on error. The caller then appends an empty criterion after "AND ".
            try
            {
                StringBuilder strSQL = new StringBuilder();
                bool bCanExitEarly = false;

                #region "Set up search columns for activity participation"

                // This code provides a special case for searching on a activity participation.  When
                // we see the fields that correspond to these columns we have to add an extra tests
                // to the SQL we are building.  The people that are marked as present are the ones we
                // want to search on.
                switch (intFieldID)
                {
                    case (int)geSubgroupField.ActivityPresent:
                        strSQL.Append("(" + SS_DB.T_Activity + "." + SS_DB.F_Activity_Category + " = '" +
                            SS_Data.Membership_Activity_Present + "') AND ");
                        break;
                    case (int)geSubgroupField.ActivityExperience:
                        strSQL.Append("(" + SS_DB.T_Activity + "." + SS_DB.F_Activity_Category + " = '" +
                            SS_Data.Membership_Activity_Experience + "') AND ");
                        break;
                    case (int)geSubgroupField.ActivityInterest:
                        strSQL.Append("(" + SS_DB.T_Activity + "." + SS_DB.F_Activity_Category + " = '" +
                            SS_Data.Membership_Activity_Interest + "') AND ");
                        break;
                }

                #endregion

                #region "Set up search criteria based on operator and data type"

                // This code creates a WHERE clause based on an operator value and a source data type.
                // We actually do this twice when the activity participation columns are involved - the
                // first time for a criteria that we use to ensure we have a person marked as present,
                // and the second time to actually use the operator to check the main column within such
                // records.  These two criteria get combined together into a single WHERE clause.

                // This first "if" checks for the blank operators.  Text columns are trimmed and
                // compared to an empty string; date, numeric and money columns are checked for NULL.
                if (strOperatorText == SS_Subgroups.mucIsBlank)
                {
                    if (bytDataType == (byte)geSubgroupDataType.Text)
                    {
                        // The expression '' & x turns NULL into an empty string, so a NULL and a
                        // value of only spaces both count as blank.
                        strSQL.Append("(TRIM('' & " + strFieldSQL + ") = '') ");
                    }
                    else if (bytDataType == (byte)geSubgroupDataType.Date ||
                        bytDataType == (byte)geSubgroupDataType.Numeric ||
                        bytDataType == (byte)geSubgroupDataType.Money)
                    {
                        strSQL.Append("(ISNULL(" + strFieldSQL + ") = True) ");
                    }
                }
                else if (strOperatorText == SS_Subgroups.mucIsNotBlank)
                {
                    if (bytDataType == (byte)geSubgroupDataType.Text)
                    {
                        strSQL.Append("(TRIM('' & " + strFieldSQL + ") <> '') ");
                    }
                    else if (bytDataType == (byte)geSubgroupDataType.Date ||
                        bytDataType == (byte)geSubgroupDataType.Numeric ||
                        bytDataType == (byte)geSubgroupDataType.Money)
                    {
                        strSQL.Append("(ISNULL(" + strFieldSQL + ") = False) ");
                    }
                }
                else
                {
                    // Not "Is Blank" or "Is Not Blank", so more processing to do.
                    strSQL.Append("(");
                    // For Not equal to, a text column is compared trimmed and NULL-safe, so NULL
                    // is treated as ''.
                    if (strOperatorText == mucNOTEQUALTO)
                    {
                        if (bytDataType == (byte)geSubgroupDataType.Text)
                        {
                            strSQL.Append("TRIM('' & " + strFieldSQL + ") ");
                        }
                        else if (bytDataType == (byte)geSubgroupDataType.Date)
                        {
                            strSQL.Append("(ISNULL(" + strFieldSQL + ") = True) OR " + strFieldSQL + " ");
                        }
                        else
                        {
                            strSQL.Append(strFieldSQL + " ");
                        }
                    }
                    else
                    {
                        strSQL.Append(strFieldSQL + " ");
                    }

                    // Check to see if there is a plus sign in the value besides at the beginning.
                    // If so, then it is a delimited list of values instead of just one value.
                    if (strOperatorText == mucEQUALTO || strOperatorText == mucNOTEQUALTO)
                    {
                        if (strValue1.Contains("+"))
                        {
                            if (strOperatorText == mucEQUALTO)
                                strSQL.Append("IN (");
                            else if (strOperatorText == mucNOTEQUALTO)
                                strSQL.Append("NOT IN (");

                            int i = 1;
                            string strValuesRemaining = strValue1;
                            string strValues = string.Empty;
                            string strValue = string.Empty;
                            // Each pass takes the text before the next "+". When no "+" is left,
                            // IndexOf returns -1, Right keeps the whole remainder, and the loop
                            // ends. A "+" at position 0 is not treated as a separator: the
                            // remaining text is taken as one value.
                            while (i > 0)
                            {
                                i = strValuesRemaining.IndexOf("+");
                                if (i > 0)
                                {
                                    strValue = strValuesRemaining.Substring(0, i);
                                }
                                else
                                {
                                    strValue = strValuesRemaining;
                                }
                                strValues += DelimitSubgroupSearchValue(strValue, bytDataType, string.Empty) + ",";
                                strValuesRemaining = TypeExtensions.Right(strValuesRemaining, strValuesRemaining.Length - i - 1);
                            }
                            // The trailing comma from the last value is removed, so "'A','B',"
                            // becomes "'A','B'".
                            strValues = strValues.Trim();
                            if (strValues.EndsWith(","))
                                strValues = TypeExtensions.Left(strValues, strValues.Length - 1);

                            strSQL.Append(strValues);
                            strSQL.Append(")) ");

                            // The list form has already closed both parentheses, so the
                            // single-value tail below must be skipped.
                            bCanExitEarly = true;
                        }
                    }

                    if (bCanExitEarly == false)
                    {
                        strSQL.Append(strOperatorText + " " + DelimitSubgroupSearchValue(strValue1, bytDataType, string.Empty));

                        // Only the range operators use the second value. For example, Between 1
                        // and 5 becomes "x BETWEEN 1 AND 5".
                        if (strOperatorText == mucBETWEEN || strOperatorText == mucNOTBETWEEN)
                        {
                            strSQL.Append(" AND " + DelimitSubgroupSearchValue(strValue2, bytDataType, string.Empty));
                        }
                        strSQL.Append(") ");
                    }
                }

                #endregion

                return strSQL.ToString();
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return "";
            }
        }

        /// <summary>
        /// This routine creates a temporary table (if one wasn't already passed in) and populates
        /// that table with the results of a search for a specified subgroup.  It is the caller's
        /// responsibility to DROP the table when they are done using it.  The SubgroupTempQuery
        /// table exists for this purpose, and can be cleaned out through SS when that system starts
        /// up.
        /// </summary>
        /// <param name="intSubgroupID">The subgroup to search on and use to fill the temp table.</param>
        /// <param name="strSubgroupType">The subgroup type.</param>
        /// <param name="strSubgroupName">The subgroup name.</param>
        /// <param name="strTempTableName">The name of the temporary table created for the results of
        /// the search and its size.  If the table already exists this parameter will contain its name
        /// upon entry into the routine.</param>
        /// <param name="bIncludeSecondContributor">Whether or not people who are second
        /// contributors on a check should be included in this subgroup of people.  This value only
        /// applies when the subgroup is dynamic or when it uses one or more dynamic subgroups.</param>
        /// <param name="bUpdateDateLastUsed">Indicates whether or not the SubgroupHeader.DateLastUsed
        /// and the SubgroupHeader.LastUsedBy fields should be updated to the current time and current
        /// UserID.</param>
        public static bool CreateAndFillSubgroupTempTable(int intSubgroupID, ref string strSubgroupType, 
            ref string strSubgroupName, ref string strTempTableName, bool bIncludeSecondContributor,
                bool bUpdateDateLastUsed = true)
        {
            // Returns false after reporting an error. A temp table may already have been created,
            // and its name may already be in strTempTableName, so the caller still owns dropping
            // it.
            try
            {
                List<int> lstPersonIDs = new List<int>();

                // This code is wrapped in a using block so that the connection is closed ASAP.
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // This section of code retrieves the name of the subgroup and its type before
                    // beginning so error messages will be more meaningful to the user in case a
                    // subgroup creation issue arises.  But it isn't done if the subgroup's name and
                    // its type are not needed, i.e. if they were passed in as a large enough
                    // strings.
                    if (strSubgroupType.Length == 0 || strSubgroupName.Length == 0)
                    {
                        string strSQL = "SELECT s.SubgroupName, s.SubgroupType FROM Subgroup AS s WHERE s.SubgroupID = " +
                            intSubgroupID.ToString() + ";";

                        using (OleDbCommand cmd = new OleDbCommand(strSQL, cnn))
                        {
                            using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                            {
                                if (dr.HasRows)
                                {
                                    dr.Read();
                                    strSubgroupName = TypeExtensions.ConvertNullToString(dr, "SubgroupName");
                                    strSubgroupType = TypeExtensions.ConvertNullToString(dr, "SubgroupType");
                                }
                            }
                        }
                    }

                    // Get a list of PersonIDs from the specified subgroup.
                    AddAndRemoveSubgroups(cnn, strSubgroupType, intSubgroupID, ref lstPersonIDs, bIncludeSecondContributor);

                    // Create a distinct list of the people in the specified subgroup.  This step
                    // is necessary because a person might be subtracted from a list more than
                    // once and end up with a negative person in the list.  By createing a distinct
                    // list only real persons are in the final list.
                    List<int> distinctIDs = lstPersonIDs.Distinct().ToList();

                    // See if a temp table name was passed in and if not create one.  If a temp table
                    // was passed in then just clear it out.
                    if (strTempTableName.Length == 0)
                    {
                        CreateSubgroupTemporaryTable(cnn, ref strTempTableName);
                    }
                    else
                    {
                        string strSQL = "DELETE * FROM " + strTempTableName + ";";
                        using (OleDbCommand cmd = new OleDbCommand(strSQL, cnn))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // The temporary table is only populated when a temp table name is available.
                    if (strTempTableName.Length > 0)
                    {
                        // Populate the temporary table.
                        int intNewPersonelID;
                        int intDistinctCount = distinctIDs.Count;
                        // "<x>" is replaced by each PersonID, giving one INSERT per person, for
                        // example "INSERT INTO SubgroupTemp_12 VALUES (57);".
                        string strSQLBase = "INSERT INTO " + strTempTableName + " VALUES (<x>);";
                        using (OleDbCommand cmd2 = new OleDbCommand())
                        {
                            cmd2.Connection = cnn;

                            for (int i = 0; i < intDistinctCount; i++)
                            {
                                intNewPersonelID = distinctIDs[i];
                                cmd2.CommandText = strSQLBase.Replace("<x>", intNewPersonelID.ToString());
                                cmd2.ExecuteNonQuery();
                            }
                        }
                    }

                    // The value of having or setting a date last used is so that cleanup
                    // of temp tables is easy.  This can be called without setting the date
                    // last used to clean up old temp tables.
                    if (bUpdateDateLastUsed)
                    {
                        // NOW() records the database time and the current user. This marks the
                        // subgroup as used whether or not a temp table was filled.
                        string strSQL = "UPDATE Subgroup SET DateLastUsed = NOW(), LastUsedBy = " +
                            SS_DB.QuoteIt(SS_UserInfo.Cls_UserDetail.UserID) + " WHERE SubgroupID = " +
                            intSubgroupID.ToString() + ";";
                        using (OleDbCommand cmd = new OleDbCommand(strSQL, cnn))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// This routine calculates the content of a subgroup and uses it to populate a temporary
        /// table that is later used to create a final list of people or to make subgroup comparisons
        /// to the second subgroup.
        /// </summary>
        /// <param name="cnn">The SQL connection to the database.</param>
        /// <param name="intSubgroupID">The intSubgroupID of the subgroup to calculate.</param>
        /// <param name="strSubgroupType">The type of subgroup - Dynamic, Static, Combined, etc.</param>
        /// <param name="strTempTableName">The name of the temporary table used to populate with the
        /// PersonID's of the people in the subject subgroup.</param>
        /// <param name="bIncludeSecondContributor">Whether or not to include a second contributor
        /// in recurring gifts.  This value applies only in certain circumstances when a Dynamic
        /// or Combined subgroup (containing one or more Dynamic subgroups) is calculated.</param>
        /// <returns>Boolean.</returns>
        public static bool CreateAndFillSubgroupTempTable(in OleDbConnection cnn, int intSubgroupID, 
            in string strSubgroupType, ref string strTempTableName, bool bIncludeSecondContributor,
            bool bUpdateDateLastUsed)
        {
            // This overload works on the caller's open connection and does no name or type lookup,
            // so strSubgroupType must already be Dynamic, Static or Combined.
            try
            {
                List<int> lstPersonIDs = new List<int>();

                // Get a list of PersonIDs from the specified subgroup.
                AddAndRemoveSubgroups(cnn, strSubgroupType, intSubgroupID, ref lstPersonIDs, bIncludeSecondContributor);

                // Create a distinct list of the people in the specified subgroup.  This step
                // is necessary because a person might be subtracted from a list more than
                // once and end up with a negative person in the list.  By createing a distinct
                // list only real persons are in the final list.
                List<int> distinctIDs = lstPersonIDs.Distinct().ToList();

                // See if a temp table name was passed in and if not create one.  If a temp table
                // was passed in then just clear it out.
                if (strTempTableName.Length == 0)
                {
                    CreateSubgroupTemporaryTable(cnn, ref strTempTableName);
                }
                else
                {
                    // A reused temp table is emptied before it is filled again.
                    string strSQL = "DELETE * FROM " + strTempTableName + ";";
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cnn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }

                // The temporary table is only populated when a temp table name is available.
                if (strTempTableName.Length > 0)
                {
                    // Populate the temporary table.
                    int intNewPersonelID;
                    int intDistinctCount = distinctIDs.Count;
                    string strSQLBase = "INSERT INTO " + strTempTableName + " VALUES (<x>);";
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = cnn;

                        for (int i = 0; i < intDistinctCount; i++)
                        {
                            intNewPersonelID = distinctIDs[i];
                            cmd.CommandText = strSQLBase.Replace("<x>", intNewPersonelID.ToString());
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                // The value of having or setting a date last used is so that Cleanup of
                // temp tables is easy.  This can be called without setting the date
                // last used to clean up old temp tables.
                if (bUpdateDateLastUsed)
                {
                    string strSQL = "UPDATE Subgroup SET DateLastUsed = NOW(), LastUsedBy = " +
                        SS_DB.QuoteIt(SS_UserInfo.Cls_UserDetail.UserID) + " WHERE SubgroupID = " +
                        intSubgroupID.ToString() + ";";
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cnn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// This routine creates a table to hold the PersonID numbers in a static subgroup thereby
        /// making them into real subgroups that always have the same content.  (The old way of
        /// saving a list of PersonIDs didn't work for lists such as attendance records that can
        /// be deleted and the people in a subgroup changed as a result.)
        /// </summary>
        /// <param name="intStaticSubgroupID">The SubgroupID corresponding to this static subgroup.</param>
        /// <param name="strTableName">The name of the static subgroup table, for example
        /// StaticList_235.</param>
        /// <returns>Boolean</returns>
        private static bool CreateStaticSubgroupTable(in OleDbConnection cnn, int intStaticSubgroupID, ref string strTableName)
        {
            try
            {
                // The table name is always derived from the subgroup ID. It is set before the
                // existence check, so the caller gets the name even when the table already exists.
                strTableName = DbTable_StaticSubgroupPrefix + intStaticSubgroupID.ToString();

                // An existing table is kept as it is. Callers empty it before filling it.
                if (SS_DB.DoesTableOrViewExist(cnn, ref strTableName) == false)
                {
                    // Unlike temp tables there is no primary key here, only a non-unique index.
                    // Duplicate PersonIDs are therefore accepted.
                    using (OleDbCommand cmd = new OleDbCommand("CREATE TABLE " + strTableName + "([PersonID] INT NOT NULL);", cnn))
                    {
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "CREATE INDEX idxPersonID ON " + strTableName + "([PersonID]);";
                        cmd.ExecuteNonQuery();
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                // On failure the name is cleared, so callers testing the return value skip the
                // insert step.
                strTableName = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Allocates a new numbered temp table and returns its name through the ref argument, or an
        /// empty name on failure.
        /// </summary>
        private static bool CreateSubgroupTemporaryTable(in OleDbConnection cnn, ref string strNewTempTableName)
        {
            try
            {
                int intNewTempTableID;
                // Inserting a default row makes the autonumber issue a new ID, and MAX reads it
                // back. Both steps must run on the same connection, and in this order.
                // ExecuteScalar returns DBNull if the table is empty, and the int cast then throws
                // into the catch.
                string strSQLInsertComponent = "INSERT INTO SubgroupTempTableID DEFAULT VALUES";
                string strSQLMaxComponent = "SELECT MAX(TempTableID) FROM SubgroupTempTableID;";
                
                using (OleDbCommand cmd4 = new OleDbCommand(strSQLInsertComponent, cnn))
                {
                    cmd4.ExecuteNonQuery();

                    cmd4.CommandText = strSQLMaxComponent;
                    intNewTempTableID = (int)cmd4.ExecuteScalar();
                }

                // An ID of 0 or less produces no table and leaves the name empty.
                if (intNewTempTableID > 0)
                {
                    strNewTempTableName = DbTable_SubgroupTempTablePrefix + intNewTempTableID.ToString();
                    using (OleDbCommand cmd5 = new OleDbCommand("CREATE TABLE " + strNewTempTableName +
                        "([PersonID] INT NOT NULL CONSTRAINT idxPrimaryKey PRIMARY KEY)", cnn))
                    {
                        cmd5.ExecuteNonQuery();
                    }
                }
                else
                {
                  strNewTempTableName = string.Empty;
                }

                return true;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                strNewTempTableName = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Private routine used to compile the SQL for a dynamic subgroup.  I.e., a subgroup that
        /// is created and calculated on the fly by running an SQL query.  Dynamic subgroups provide
        /// the user a wide range of flexibility in how the search process is constructed.
        /// </summary>
        /// <param name="cnn">The database connection.</param>
        /// <param name="intSubgroupID">The ID of the subgroup to search on.</param>
        /// <returns> A string of the SQL to run to search for the specified subgroup.</returns>
        private static string CompileDynamicSubgroupSQL(in OleDbConnection cnn, int intSubgroupID)
        {
            // Returns the full SELECT, or "" after an error has been reported. The text may still
            // contain the contributor placeholder, which AddOrSubtractDynamicSubgroup replaces
            // before running it.
            try
            {
                // Build the SQL query.
                string strSQLSelect = "SELECT " + SS_DB.V_PersonAndContactSource + ".PersonID ";
                // By default only household positions 1 to 4 are searched. Position 5 is added
                // only when a criterion asks for deceased people; see bIsDeceasedRequired below.
                string strSQLWhere = "WHERE (" + SS_DB.V_PersonAndContactSource + ".HouseholdPosition BETWEEN 1 AND 4) ";
                string strSQLWhereCriterion = string.Empty;
                string strSQLHaving = "";
                string strSQLRightMostAge = string.Empty;
                string strSQLJoin = string.Empty;
                bool bIsDeceasedRequired = false;

                // Start building a list of source tables for the eventual JOIN clauses.
                List<string> lstSourceTablesOrViews = new List<string>();
                List<string> lstSourceTablesOrViewsJoin = new List<string>();
                lstSourceTablesOrViews.Add(SS_DB.V_PersonAndContactSource);
                // The two lists are parallel. Entry n of the join list is the join type for entry
                // n of the table list, and entry 0 has no join.
                lstSourceTablesOrViewsJoin.Add(string.Empty); // There is no JOIN for the 
                                                              // first table so add an
                                                              // empty string.

                // Run a query to get information about all the subgroup criteria, whether or
                // not they are associated with an aggregate or non-aggregate, and build the SQL
                // components.
                using (OleDbCommand cmd = new OleDbCommand("SELECT d.*, f.DataTypeID, f.IsAggregate, f.FieldSQL " +
                    "FROM SubgroupDynamicDetail AS d INNER JOIN SubgroupField AS f ON d.FieldID = f.FieldID " +
                    "WHERE d.SubgroupID = " + intSubgroupID.ToString() + ";", cnn))
                {
                    using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        string strSearchValue1 = string.Empty;
                        string strSearchValue2 = string.Empty;
                        byte bytDataType;
                        int intFieldID;
                        byte bytOperator;
                        string strSQLOperator = string.Empty;
                        bool bIsAggregate;
                        string strFieldNameSQL = string.Empty;
                        string strFromTableName = string.Empty;

                        while (dr.Read())
                        {
                            strSearchValue1 = SS_DB.NullToString(dr["SearchValue1"]);
                            strSearchValue2 = SS_DB.NullToString(dr["SearchValue2"]);
                            // The casts require DataTypeID, FieldID, OperatorID and IsAggregate to
                            // be non-NULL. A NULL throws, and the method returns "".
                            bytDataType = (byte)dr["DataTypeID"];
                            intFieldID = (int)dr["FieldID"];
                            bytOperator = (byte)dr["OperatorID"];
                            bIsAggregate = (bool)dr["IsAggregate"];
                            strFieldNameSQL = SS_DB.NullToString(dr["FieldSQL"]);

                            // This only applies to the Gender column which needs to be changed from the
                            // allowable values in the database (M & F) to the allowable values in SS
                            // (Male & Female).
                            switch (intFieldID)
                            {
                                case (int)SS_Subgroups.geSubgroupField.Sex:
                                    // The database stores sex as M or F, while searches are saved
                                    // with the words shown to users. Only exact "Male" and
                                    // "Female" are mapped.
                                    if (strSearchValue1 == "Male") { strSearchValue1 = "M"; }
                                    if (strSearchValue2 == "Male") { strSearchValue2 = "M"; }
                                    if (strSearchValue1 == "Female") { strSearchValue1 = "F"; }
                                    if (strSearchValue2 == "Female") { strSearchValue2 = "F"; }
                                    break;
                                case (int)SS_Subgroups.geSubgroupField.BirthDate:
                                    switch (bytOperator)
                                    {
                                        case (byte)geSubgroupOperator.IsBlank:
                                        case (byte)geSubgroupOperator.IsNotBlank:
                                            // Blank checks don't use the age limit.
                                            break;
                                        default:
                                            // Any birth-date comparison other than the blank tests
                                            // also requires PersonAge below 151. This is appended
                                            // once, however many birth-date lines exist.
                                            strSQLRightMostAge = "AND (" + SS_DB.V_PersonAndContactSource + ".PersonAge < 151) ";
                                            break;
                                    }
                                    break;
                            }

                            // Add the single quote delimeters to the users'
                            // search values, and then parse the search value to put SQL wildcards on the
                            // correct side of the string.  Don't delimit a value if a user is going to
                            // search against a column that is a boolean data type.
                            strSQLOperator = SS_Subgroups.GetOperatorSQLText(bytOperator);
                            // LIKE wildcards are added here, and DelimitSubgroupSearchValue quotes
                            // the value later. For example, Containing "son" becomes LIKE '%son%'.
                            // The Not forms use the same patterns with NOT LIKE.
                            switch (bytOperator)
                            {
                                case (byte)SS_Subgroups.geSubgroupOperator.StartingWith:
                                    strSearchValue1 += "%";
                                    break;
                                case (byte)SS_Subgroups.geSubgroupOperator.EndingWith:
                                    strSearchValue1 = "%" + strSearchValue1;
                                    break;
                                case (byte)SS_Subgroups.geSubgroupOperator.Containing:
                                    strSearchValue1 = "%" + strSearchValue1 + "%";
                                    break;
                                case (byte)SS_Subgroups.geSubgroupOperator.NotStartingWith:
                                    strSearchValue1 += "%";
                                    break;
                                case (byte)SS_Subgroups.geSubgroupOperator.NotEndingWith:
                                    strSearchValue1 = "%" + strSearchValue1;
                                    break;
                                case (byte)SS_Subgroups.geSubgroupOperator.NotContaining:
                                    strSearchValue1 = "%" + strSearchValue1 + "%";
                                    break;
                                    // No default needed if we don't change the strSearchValue.
                            }

                            // Allow the use of tables not dynamically added to the view yet, i.e. for
                            // months since we have to convert the domain value into a month number.
                            if (bIsAggregate == true || strFieldNameSQL.Contains("MONTH(") || strFieldNameSQL.Contains("YEAR("))
                            {
                                strFromTableName = ParseTableNameFromFieldSQL(ref strFieldNameSQL, true);
                            }
                            else
                            {
                                strFromTableName = ParseTableNameFromFieldSQL(ref strFieldNameSQL, false);
                            }

                            // Record the name of the table or view associated with every field that
                            // we see.  Not to be confused with a FROM clause that only gets the PersonID
                            // of source table, this routine is getting a totally different FROM clause
                            // that is to add additional tables into the JOIN with the source table to
                            // get at other details for searching.  These extra toables end up in the
                            // "outer most" FROM clause at the end of this routine.
                            if (lstSourceTablesOrViews.Contains(strFromTableName) == false)
                            {
                                lstSourceTablesOrViews.Add(strFromTableName);

                                // The join type is chosen from that line's operator. See
                                // IsLeftJOINRequired for when LEFT is used.
                                if (IsLeftJOINRequired(ref strFromTableName, ref strSQLOperator) == true)
                                {
                                    lstSourceTablesOrViewsJoin.Add("LEFT");
                                }
                                else
                                {
                                    lstSourceTablesOrViewsJoin.Add("INNER");
                                }
                            }

                            if (bIsAggregate)
                            {
                                // Every aggregate line goes into a single GROUP BY PersonID HAVING
                                // clause. Lines after the first are joined with AND.
                                if (strSQLHaving.Length == 0)
                                { strSQLHaving = "GROUP BY " + SS_DB.V_PersonAndContactSource + ".PersonID HAVING "; }
                                if (strSQLHaving.Trim().EndsWith("HAVING") == false)
                                { strSQLHaving += "AND "; }
                                strSQLHaving = strSQLHaving + " (" + strFieldNameSQL + " ";
                                // Handle the 4 conditional statements: Between, Not Between, Is Blank, Is Not Blank.
                                if (strSQLOperator == SS_Subgroups.mucBETWEEN || strSQLOperator == SS_Subgroups.mucNOTBETWEEN)
                                {
                                    strSQLHaving = strSQLHaving + strSQLOperator +
                                        SS_Subgroups.DelimitSubgroupSearchValue(strSearchValue1, bytDataType, string.Empty) +
                                        " AND " + SS_Subgroups.DelimitSubgroupSearchValue(strSearchValue2, bytDataType, strSearchValue1);
                                }
                                else if (strSQLOperator == SS_Subgroups.mucIsBlank)
                                {
                                    // A blank test on an aggregate always compares against NULL,
                                    // whatever the data type.
                                    strSQLHaving = strSQLHaving + "IS NULL";
                                }
                                else if (strSQLOperator == SS_Subgroups.mucIsNotBlank)
                                {
                                    strSQLHaving = strSQLHaving + "IS NOT NULL";
                                }
                                else
                                {
                                    strSQLHaving = strSQLHaving + strSQLOperator + SS_Subgroups.DelimitSubgroupSearchValue(strSearchValue1, bytDataType, string.Empty);
                                }

                                strSQLHaving += ") ";
                            }
                            else
                            {
                                // It is not an aggregate, so use a WHERE clause.  Only add the
                                // "AND" conditional if we are adding a second search expression.
                                // Unfortunately, the way the conditionals are assembled having
                                // the "AND" at the beginning of the string is much easier.

                                if (intFieldID == (int)geSubgroupField.ChurchParticipation && strSearchValue1.ToUpper() == "DECEASED")
                                {
                                    bIsDeceasedRequired = true;
                                }
                                else if (intFieldID == (int)geSubgroupField.HouseholdPosition && strSearchValue1 == "5")
                                {
                                    bIsDeceasedRequired = true;
                                }
                                else if (intFieldID == (int)geSubgroupField.RemovedBy && strSearchValue1.ToUpper() == "DEATH")
                                {
                                    bIsDeceasedRequired = true;
                                }

                                // Criteria are joined with a leading "AND " except the first. A
                                // second "AND " is added in front of the whole set when it is
                                // attached to the base WHERE.
                                if (strSQLWhereCriterion.Length > 0)
                                    strSQLWhereCriterion += "AND ";
                                strSQLWhereCriterion += BuildWHEREClause(intFieldID, ref strFieldNameSQL, ref strSQLOperator,
                                        ref strSearchValue1, ref strSearchValue2, bytDataType);
                            }
                        }
                    }
                }

                // The join list will never be empty thanks to adding an empty string into
                // the above list for the first table, which doesn't require a JOIN clause.
                // So if the source list and join list are ever different in size something
                // has gone horribly wrong.
                int intTablesOrViewsListCount = lstSourceTablesOrViews.Count;
                strSQLJoin = string.Empty;

                // With more than one table, each detail table is joined to table 0, the person
                // source view. Every join after the first wraps the text so far in parentheses, as
                // Access needs.
                if (intTablesOrViewsListCount > 1)
                {
                    string strLeftTableName = lstSourceTablesOrViews[0];
                    int intMasterTable = 0;
                    int intDetailTable = 1;
                    bool bWrapInParens = false;

                    while (intMasterTable <= intTablesOrViewsListCount)
                    {
                        SS_Subgroups.BuildJOINClause(ref strSQLJoin, strLeftTableName, lstSourceTablesOrViewsJoin[intDetailTable], lstSourceTablesOrViews[intDetailTable], bWrapInParens);

                        intMasterTable += 1;
                        intDetailTable += 1;
                        if (intDetailTable >= intTablesOrViewsListCount)
                            break;

                        if (intMasterTable < intTablesOrViewsListCount)
                        {
                            bWrapInParens = true;
                        }
                        else
                        {
                            bWrapInParens = false;
                        }
                    }
                }
                else
                {
                    // With only the source view, the FROM clause is just its name.
                    strSQLJoin = strSQLJoin + lstSourceTablesOrViews[0] + " ";
                }

                strSQLJoin = "FROM " + strSQLJoin;

                // Test to make sure the strSQLWhereCriterion not just empty string, i.e. no
                // criteria to build into a string so no ANDs are needed.
                if (strSQLWhereCriterion.Length > 0)
                {
                    strSQLWhereCriterion = "AND " + strSQLWhereCriterion;
                }

                if (bIsDeceasedRequired == true)
                {
                    // This relies on the base WHERE text containing exactly "BETWEEN 1 AND 4".
                    strSQLWhere = strSQLWhere.Replace("BETWEEN 1 AND 4", "BETWEEN 1 AND 5");
                }

                // The parts must stay in this order: SELECT, FROM with joins, WHERE, criteria, age
                // limit, then GROUP BY and HAVING.
                return (strSQLSelect + strSQLJoin + strSQLWhere + strSQLWhereCriterion + strSQLRightMostAge + strSQLHaving);
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return "";
            }
        }

        /// <summary>
        /// Turns a search value into a SQL literal for its data type, for example 'Smith', 12.5,
        /// CDATE('...') or a FORMAT(...) date expression. strSourceDate is the first value of a
        /// range and is used by the relative-date keywords. An unknown data type returns an empty
        /// string.
        /// </summary>
        private static string DelimitSubgroupSearchValue(string strValue, byte bytDataType, string strSourceDate)
        {
            try
            {
                string strSearchValue1 = string.Empty;

                switch (bytDataType)
                {
                    case (byte)SS_Subgroups.geSubgroupDataType.Numeric:
                    case (byte)SS_Subgroups.geSubgroupDataType.Boolean:
                    case (byte)SS_Subgroups.geSubgroupDataType.Money:
                        // Boolean types have already been set to 1 and -1, so no need to reevaluate
                        // them again here.
                        strSearchValue1 = FormatSubgroupNumericValue(strValue);
                        break;
                    case (byte)SS_Subgroups.geSubgroupDataType.Text:
                        strSearchValue1 = SS_DB.QuoteIt(strValue);
                        break;
                    case (byte)SS_Subgroups.geSubgroupDataType.Date:
                        // "Date()" is the SS specified way to indicate a comparison between a
                        // db field and either a generic SS concept of today, the first of the
                        // current month or year.  This routine will try to convert those SS
                        // terms into something that a database server can properly compare
                        // against.  This is the one data type that has back-end processing.
                        // The don't try format strValue for an empty string because that
                        // would turn the SQL into a crash.
                        if (TypeExtensions.IsDate(strValue))  // if in proper date format already
                        {
                            strSearchValue1 = strSearchValue1 = "CDATE('" + System.Convert.ToDateTime(strValue).ToShortDateString() + "')";
                        }
                        else if (strValue == String.Empty)
                        {
                            // An empty date becomes NULL, so the generated SQL stays valid.
                            strSearchValue1 = "NULL";
                        }
                        else if (strValue.ToUpper() == gucDateCalcToday.ToUpper()) // "TODAY"
                        {
                            // The keyword dates are built in SQL at query time and formatted with
                            // the Windows short-date pattern, so saved subgroups follow the
                            // current date. An unrecognised date string leaves the result empty.
                            strSearchValue1 = "FORMAT(NOW,'" + SS_UI.GetWindowsShortDatePattern() + "')";
                        }
                        else if (strValue == gucDateCalcFirstOfMonth) // "F. O. M."
                        {
                            strSearchValue1 = "FORMAT(DATESERIAL(YEAR(NOW), MONTH(NOW), 1), '" + SS_UI.GetWindowsShortDatePattern() + "')";
                        }
                        else if (strValue == gucDateCalcLastOfMonth) // "L. O. M."
                        {
                            // The last day of the month is one day before the first of next month.
                            // For example, now in January gives 2/1 minus one day, which is 1/31.
                            // The '/1/' literal builds the first of next month as month/day/year
                            // text.
                            strSearchValue1 = "FORMAT(DATEADD('d',-1,MONTH(DATEADD('m',1,NOW)) & '/1/' & YEAR(DATEADD('m',1,NOW)))," +
                                "'" + SS_UI.GetWindowsShortDatePattern() + "')";
                        }
                        else if (strValue == gucDateCalcFirstOfYear) // "F. O. Y."
                        {
                            strSearchValue1 = "FORMAT(DATESERIAL(YEAR(NOW),1,1),'" + SS_UI.GetWindowsShortDatePattern() + "')";
                        }
                        else if (strValue == gucDateCalcLastOfYear) // "L. O. Y."
                        {
                            strSearchValue1 = "FORMAT(DATESERIAL(YEAR(NOW),12,31),'" + SS_UI.GetWindowsShortDatePattern() + "')";
                        }
                        else if (strValue.ToUpper() == gucDateCalc3MthsAgo.ToUpper()) // "3 MTHS. AGO"
                        {
                            // A valid source date anchors the offset. Otherwise the offset is
                            // counted from NOW.
                            if (TypeExtensions.IsDate(strSourceDate))
                                strSearchValue1 = "FORMAT(DATEADD('m',-3,CDATE('" + strSourceDate + "')),'" + SS_UI.GetWindowsShortDatePattern() + "')";
                            else
                                strSearchValue1 = "FORMAT(DATEADD('m',-3,NOW),'" + SS_UI.GetWindowsShortDatePattern() + "')";
                        }
                        else if (strValue.ToUpper() == gucDateCalc6MthsAgo.ToUpper()) // "6 MTHS. AGO"
                        {
                            if (TypeExtensions.IsDate(strSourceDate))
                                strSearchValue1 = "FORMAT(DATEADD('m',-6,CDATE('" + strSourceDate + "')),'" + SS_UI.GetWindowsShortDatePattern() + "')";
                            else
                                strSearchValue1 = "FORMAT(DATEADD('m',-6,NOW),'" + SS_UI.GetWindowsShortDatePattern() + "')";
                        }
                        else if (strValue.ToUpper() == gucDateCalc1YrAgo.ToUpper()) // "1 YR. AGO"
                        {
                            if (TypeExtensions.IsDate(strSourceDate))
                                strSearchValue1 = "FORMAT(DATEADD('yyyy',-1,CDATE('" + strSourceDate + "')),'" + SS_UI.GetWindowsShortDatePattern() + "')";
                            else
                                strSearchValue1 = "FORMAT(DATEADD('yyyy',-1,NOW),'" + SS_UI.GetWindowsShortDatePattern() + "')";
                        }
                        break;
                }

                return strSearchValue1;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return string.Empty;
            }
        }

        /// <summary>
        /// Formats a numeric, money or boolean search value as a SQL literal.  Values that are
        /// not numbers or booleans are passed on as quoted text.
        /// </summary>
        /// <param name="strValue">The search value entered for the subgroup.</param>
        /// <returns>String.</returns>
        private static string FormatSubgroupNumericValue(string strValue)
        {
            // A null value is treated as empty, and surrounding spaces are ignored when parsing.
            string strTrimmed = (strValue ?? string.Empty).Trim();
            decimal decValue;
            bool bValue;

            // An empty value gives an empty string, so the comparison ends in nothing after the
            // operator.
            if (strTrimmed.Length == 0)
                return string.Empty;
            if (string.Equals(strTrimmed, "NULL", StringComparison.OrdinalIgnoreCase))
                return "NULL";
            // The invariant culture is tried first so that "12.5" always parses. The current
            // culture is the fallback for local forms such as thousands separators. The result is
            // always written with a dot, for example "1,250.50" becomes "1250.50".
            if (decimal.TryParse(strTrimmed, NumberStyles.Float, CultureInfo.InvariantCulture, out decValue) ||
                decimal.TryParse(strTrimmed, NumberStyles.Any, CultureInfo.CurrentCulture, out decValue))
                return decValue.ToString(CultureInfo.InvariantCulture);
            // "true" or "false" in any case becomes True or False for Access Boolean columns.
            if (bool.TryParse(strTrimmed, out bValue))
                return bValue ? "True" : "False";

            // Anything else is quoted as text, using the original untrimmed value.
            return SS_DB.QuoteIt(strValue);
        }

        /// <summary>
        /// This is a convenience routine for returning a combined subgroup's action in a
        /// text format.
        /// </summary>
        /// <param name="bytAction">The SS numeric value of the action to be performed on
        /// one element in a combined subgroup.</param>
        /// <returns>String.</returns>
        public static string GetCombinedSubgroupActionText(byte bytAction)
        {
            // Any value outside the three actions displays as "ERROR".
            switch (bytAction)
            {
                case (byte)SS_Subgroups.geCombinedSubgroupAction.AddSubgroup:
                    return "Add";

                case (byte)SS_Subgroups.geCombinedSubgroupAction.SubtractSubgroup:
                    return "Subtract";

                case (byte)SS_Subgroups.geCombinedSubgroupAction.NoAction:
                    return "None";

                default:
                    return "ERROR";
            }
        }

        /// <summary>
        /// This is a convenience routine for returning a subgroup's operator value in a text
        /// format.
        /// </summary>
        /// <param name="bytOperator">The SS numeric value of the operator.</param>
        /// <returns>String.</returns>
        public static string GetOperatorSQLText(byte bytOperator)
        {
            switch (bytOperator)
            {
                case (byte)SS_Subgroups.geSubgroupOperator.EqualTo:
                    return mucEQUALTO;
                case (byte)SS_Subgroups.geSubgroupOperator.NotEqualTo:
                    return mucNOTEQUALTO;
                case (byte)SS_Subgroups.geSubgroupOperator.GreaterThan:
                    return mucGREATERTHAN;
                case (byte)SS_Subgroups.geSubgroupOperator.LessThan:
                    return mucLESSTHAN;
                case (byte)SS_Subgroups.geSubgroupOperator.Between:
                    return mucBETWEEN;
                case (byte)SS_Subgroups.geSubgroupOperator.NotBetween:
                    return mucNOTBETWEEN;
                case (byte)SS_Subgroups.geSubgroupOperator.Containing:
                    return " LIKE ";
                case (byte)SS_Subgroups.geSubgroupOperator.NotContaining:
                    return " NOT LIKE ";
                case (byte)SS_Subgroups.geSubgroupOperator.StartingWith:
                    return " LIKE ";
                case (byte)SS_Subgroups.geSubgroupOperator.NotStartingWith:
                    return " NOT LIKE ";
                case (byte)SS_Subgroups.geSubgroupOperator.EndingWith:
                    return " LIKE ";
                case (byte)SS_Subgroups.geSubgroupOperator.NotEndingWith:
                    return " NOT LIKE ";
                case (byte)SS_Subgroups.geSubgroupOperator.IsBlank:
                    return mucIsBlank;
                case (byte)SS_Subgroups.geSubgroupOperator.IsNotBlank:
                    return mucIsNotBlank;
                default:
                    // An unknown operator ID falls back to equality rather than failing.
                    return mucEQUALTO;
            }
        }

        /// <summary>
        /// This is a convenience routine for returning a subgroup's operator value in a text
        /// format, but in a different format to display to the user.
        /// </summary>
        /// <param name="bytOperator">The SS numeric value of the operator.</param>
        /// <returns>String.</returns>
        public static string GetOperatorDisplayText(byte bytOperator)
        {
            // Containing and Not containing display here as "Like" and "Not like". This differs
            // from the gucSubgroupOpText constants, which say "Containing".
            switch (bytOperator)
            {
                case (byte)SS_Subgroups.geSubgroupOperator.EqualTo:
                    return "Equal to";
                case (byte)SS_Subgroups.geSubgroupOperator.NotEqualTo:
                    return "Not equal to";
                case (byte)SS_Subgroups.geSubgroupOperator.GreaterThan:
                    return "Greater than";
                case (byte)SS_Subgroups.geSubgroupOperator.LessThan:
                    return "Less than";
                case (byte)SS_Subgroups.geSubgroupOperator.Between:
                    return "Between";
                case (byte)SS_Subgroups.geSubgroupOperator.NotBetween:
                    return "Not between";
                case (byte)SS_Subgroups.geSubgroupOperator.Containing:
                    return "Like";
                case (byte)SS_Subgroups.geSubgroupOperator.NotContaining:
                    return "Not like";
                case (byte)SS_Subgroups.geSubgroupOperator.StartingWith:
                    return "Starting with";
                case (byte)SS_Subgroups.geSubgroupOperator.NotStartingWith:
                    return "Not starting with";
                case (byte)SS_Subgroups.geSubgroupOperator.EndingWith:
                    return "Ending with";
                case (byte)SS_Subgroups.geSubgroupOperator.NotEndingWith:
                    return "Not ending with";
                case (byte)SS_Subgroups.geSubgroupOperator.IsBlank:
                    return "Is blank";
                case (byte)SS_Subgroups.geSubgroupOperator.IsNotBlank:
                    return "Is not blank";
                default:
                    return "ERROR";
            }
        }

        /// <summary>
        /// This mini library is used to find the type and name fields of a specified subgroup
        /// given only its source subgroup ID.
        /// </summary>
        /// <param name="intSubgroupID">The ID of the subgroup whose name and type are requested.</param>
        /// <param name="strSubgroupType">The type of subgroup, returned to the caller.</param>
        /// <returns>The name of the subgroup if found, otherwise an empty string.</returns>
        public static string GetSubgroupNameAndType(int intSubgroupID, ref string strSubgroupType)
        {
            // Returns "" when no row matches, and "ERROR" after an exception. In both cases
            // strSubgroupType keeps its old value.
            try
            {
                string strSubgroupName = string.Empty;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    string strSQL = "SELECT s.SubgroupName, s.SubgroupType FROM Subgroup AS s WHERE s.SubgroupID = " +
                        intSubgroupID.ToString() + ";";

                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cnn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                        {
                            if (dr.HasRows)
                            {
                                dr.Read();
                                strSubgroupName = TypeExtensions.ConvertNullToString(dr, "SubgroupName");
                                strSubgroupType = TypeExtensions.ConvertNullToString(dr, "SubgroupType");
                            }
                        }
                    }
                }
                
                return strSubgroupName;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return "ERROR";
            }
        }

        /// <summary>
        /// This routine returns a count of the persons in a specified subgroup.  It is useful
        /// for checking on custom reports.
        /// </summary>
        /// <param name="intSubgroupID">The source subgroup id.</param>
        /// <param name="strSubgroupType">The type of subgroup.</param>
        /// <param name="bIncludeSecondContributor">Whether or not to include a second contributor
        /// in a subgroup calculation that uses Dynamic subgroups, such as a Combined subgroup
        /// with one or more Dynamic subgroups in it or a Dynamic subgroup containg certain
        /// pledge/gift calculations.</param>
        /// <returns>Integer.</returns>
        public static int GetSubgroupPersonCount(in OleDbConnection cnn, int intSubgroupID,
            string strSubgroupType, bool bIncludeSecondContributor)
        {
            // Counts distinct people, so a person found several times counts once. An error in the
            // calculation is reported inside and may give a partial count rather than 0.
            try
            {
                List<int> lstPersonIDs = new List<int>();

                // Get a list of PersonIDs from the specified subgroup.
                AddAndRemoveSubgroups(cnn, strSubgroupType, intSubgroupID, ref lstPersonIDs, bIncludeSecondContributor);

                // Create a distinct list of the people in the specified subgroup.  This step
                // is necessary because a person might be subtracted from a list more than
                // once and end up with a negative person in the list.  By createing a distinct
                // list only real persons are in the final list.
                List<int> distinctIDs = lstPersonIDs.Distinct().ToList();

                return distinctIDs.Count;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return 0;
            }
        }
        
        /// <summary>
        /// This routine examines an aggregate table or view name and pre-determined SQL operator
        /// and returns True if a LEFT JOIN is needed to form the string together into a SQL query;
        /// otherwise, this routine returns False and presumes an INNER JOIN is needed.  This
        /// routine must be used whenever two tables will be joined together such as when
        /// people have attendance records for one attendance type, but not for other attendance types.
        /// </summary>
        /// <param name="strSourceTableOrView">The table or view name being checked for the need
        /// for a LEFT JOIN.</param>
        /// <param name="strOperator">The pre-determined SQL operator to pass along.</param>
        /// <returns>Boolean.</returns>
        private static bool IsLeftJOINRequired(ref string strSourceTableOrView, ref string strOperator)
        {
            // LEFT JOIN is used only for "less than" on the times-attended views. A person with no
            // row in the view has attended zero times, and an INNER JOIN would drop them from the
            // result.
            if (strOperator == mucLESSTHAN)
            {
                if (strSourceTableOrView == SS_DB.V_TimesAttendedTY1 ||
                    strSourceTableOrView == SS_DB.V_TimesAttendedTY2 ||
                    strSourceTableOrView == SS_DB.V_TimesAttendedTY3 ||
                    strSourceTableOrView == SS_DB.V_TimesAttendedTY4 ||
                    strSourceTableOrView == SS_DB.V_TimesAttendedTY5 ||
                    strSourceTableOrView == SS_DB.V_TimesAttendedLY1 ||
                    strSourceTableOrView == SS_DB.V_TimesAttendedLY2 ||
                    strSourceTableOrView == SS_DB.V_TimesAttendedLY3 ||
                    strSourceTableOrView == SS_DB.V_TimesAttendedLY4 ||
                    strSourceTableOrView == SS_DB.V_TimesAttendedLY5)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This routine checks to see if the specified static or dynamic subgroup is used in any Combined
        /// subgroups.  If it is then the name of the combined subgroup which uses it is returned.
        /// </summary>
        /// <param name="cnn">The database connection.</param>
        /// <param name="intSubgroupID">The ID of the static or dynamic subgroup that is to be checked
        /// for usage in a Combined subgroup.</param>
        /// <returns>A string with the name of the first Combined subgroup that uses the specified
        /// subgroup if found, otherwise an empty string is returned.</returns>
        public static string IsSubgroupInUseCombinedSubgroup(in OleDbConnection cnn, int intSubgroupID)
        {
            // Returns the first Combined subgroup found that uses the ID in any slot. An empty
            // string means it is not used.
            string strSubgroupName = string.Empty;

            try
            {
                // Build the SQL query.
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    StringBuilder strSQL = new StringBuilder("SELECT s.SubgroupName FROM SubgroupCombinedDetail AS d INNER JOIN Subgroup " +
                        "AS s ON d.SubgroupID = s.SubgroupID WHERE d.StartWithSubgroupID = " + intSubgroupID.ToString());

                    strSQL.Append(" OR d.Subgroup1ID = " + intSubgroupID.ToString());
                    strSQL.Append(" OR d.Subgroup2ID = " + intSubgroupID.ToString());
                    strSQL.Append(" OR d.Subgroup3ID = " + intSubgroupID.ToString());
                    strSQL.Append(" OR d.Subgroup4ID = " + intSubgroupID.ToString() + ";");

                    cmd.Connection = cnn;
                    cmd.CommandText = strSQL.ToString();

                    // Only one name is needed, so SingleRow reads just the first match.
                    using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (dr.HasRows)
                        {
                            dr.Read();
                            strSubgroupName = (string)dr["SubgroupName"];
                        }
                    }
                }

                return strSubgroupName;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return "";
            }
        }

        /// <summary>
        /// Returns the text before the first dot, or between the first "(" and the first dot when
        /// bTableIsInsideParentheses is set. If there is no dot, Substring throws and "" is
        /// returned after the error is reported.
        /// </summary>
        private static string ParseTableNameFromFieldSQL(ref string strFieldSQL, bool bTableIsInsideParentheses)
        {
            try
            {
                string strParsedTableName = string.Empty;

                if (bTableIsInsideParentheses == true)
                {
                    // For example, "SUM(Gifts.Amount)" gives start 4 and a length up to the dot,
                    // which is "Gifts".
                    int lngBeginPos = strFieldSQL.IndexOf("(") + 1;
                    int lngLength = strFieldSQL.IndexOf(".") - lngBeginPos;
                    strParsedTableName = strFieldSQL.Substring(lngBeginPos, lngLength);
                }
                else
                {
                    int lngLength = strFieldSQL.IndexOf(".");
                    strParsedTableName = strFieldSQL.Substring(0, lngLength);
                }

                return strParsedTableName;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return string.Empty;
            }
        }

        /// <summary>
        /// This routine fills a checked list box with all the SS users whose accounts have been
        /// setup in the UserSecurity table.
        /// </summary>
        /// <param name="lbo">The check list box to fill.</param>
        /// <param name="strUserIDsToSelect">The string of UserIDs with delimiters that need
        /// to be selected in the list.  If this is passed in as an empty string then no
        /// users will be selected.</param>
        /// <param name="bActiveOnly">This parameter, if passed in as True, indicates that
        /// only users with active accounts should be loaded.</param>
        /// <param name="bDisplayLastFirst">This parameter, if passed in as True, indicates
        /// that the names of the users should be formatted as last name first name; otherwise,
        /// first name last name is used.</param>
        /// <returns>Boolean</returns>
        public static bool LoadCheckedListBoxWithUserNames(ref CheckedListBox lbo,
            ref string strUserIDsToSelect, bool bActiveOnly = false, bool bDisplayLastFirst = false)
        {
            try
            {
                lbo.Items.Clear();

                string strSQL = "SELECT [UserID], [FirstName], [LastName], [IsActive] FROM [UserSecurity] ";
                if (bActiveOnly == true)
                {
                    strSQL += "WHERE [IsActive] = True ";
                }
                strSQL += ";";

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    OleDbCommand cmd = new OleDbCommand(strSQL, cnn);

                    using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        lbo.Items.Clear();
                        lbo.Text = string.Empty;
                        lbo.ValueMember = "UserID";
                        lbo.DisplayMember = bDisplayLastFirst == true ? "UserNameLastFirst" : "UserNameFirstLast";
                        lbo.Sorted = true;

                        while (dr.Read())
                        {
                            SS_Subgroups.Cls_SubgroupUserInfo cls_usr = new SS_Subgroups.Cls_SubgroupUserInfo();

                            cls_usr.UserID = SS_DB.NullToString(dr["UserID"]);
                            cls_usr.FirstName = SS_DB.NullToString(dr["FirstName"]);
                            cls_usr.LastName = SS_DB.NullToString(dr["LastName"]);
                            cls_usr.IsActive = (bool)dr["IsActive"];
                            lbo.Items.Add(cls_usr);
                        }
                    }
                }
                
                // If users had been previously selected in a list, then reselect the
                // users requested.  This must be done after all the users have been loaded
                // into the list.  Use of the TypeExtenstions library is not used here because
                // it does more than just find a string - it finds the matching case-insensitive
                // string.  Apparently that is not what we need here, since it fails in this
                // circumstance.
                if (strUserIDsToSelect.Contains(gucSubgroupsUserIDDelimiter) == true && lbo.Items.Count > 0)
                {
                    SS_Subgroups.Cls_SubgroupUserInfo cls_usr;

                    for (int i = 0; i < lbo.Items.Count; i++)
                    {
                        cls_usr = (Cls_SubgroupUserInfo)lbo.Items[i];
                        
                        // Matching on the ID with "+" on each side is case-sensitive and avoids a
                        // partial match, for example "bo" inside "bob+" or "ob" inside "bob+".
                        if ((SS_Subgroups.gucSubgroupsUserIDDelimiter + strUserIDsToSelect).Contains(SS_Subgroups.gucSubgroupsUserIDDelimiter + cls_usr.UserID + SS_Subgroups.gucSubgroupsUserIDDelimiter) == true)
                        {
                            // Items are sorted, so the position is looked up from the item rather
                            // than reusing i.
                            lbo.SetItemChecked(lbo.Items.IndexOf(cls_usr), true);
                        }
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// One row for a subgroup list or combo box. Dispose holds nothing to release.
        /// </summary>
        public class Cls_SubgroupHeader : System.IDisposable
        {
            public int SubgroupID { get; set; }
            public string SubgroupName { get; set; } = string.Empty;
            public string SubgroupDisplayName { get; set; } = string.Empty;
            public string SubgroupCategory { get; set; } = string.Empty;
            public string SubgroupType { get; set; } = string.Empty;
            public string SubgroupDescription { get; set; } = string.Empty;
            public string LastUsedBy { get; set; } = string.Empty;
            public DateTime? DateLastUsed { get; set; }

            /// <summary>
            /// Copies into the argument, not from it, so the target must already be constructed.
            /// </summary>
            public void CreateDeepCopy(in Cls_SubgroupHeader cls)
            {
                cls.SubgroupID = this.SubgroupID;
                cls.SubgroupName = this.SubgroupName;
                cls.SubgroupDisplayName = this.SubgroupDisplayName;
                cls.SubgroupCategory = this.SubgroupCategory;
                cls.SubgroupType = this.SubgroupType;
                cls.SubgroupDescription = this.SubgroupDescription;
                cls.DateLastUsed = this.DateLastUsed;
                cls.LastUsedBy = this.LastUsedBy;
            }

            #region "IDisposable Support"

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
            }
            #endregion
        }

        /// <summary>
        /// A full subgroup with its header and the detail list that matches its type: dynamic
        /// criteria, static people or combined rows. Only the list for SubgroupType is saved or
        /// loaded.
        /// </summary>
        public class Cls_Subgroup : System.IDisposable
        {
            public int SubgroupID { get; set; }
            public string SubgroupName { get; set; } = string.Empty;
            public string SubgroupDescription { get; set; } = string.Empty;
            public string SubgroupType { get; set; } = string.Empty;
            public string SubgroupCategory { get; set; } = string.Empty;
            public bool IsMembership { get; set; }
            public bool IsAttendance { get; set; }
            public bool IsContributions { get; set; }
            public bool IsRestrictedByUserID { get; set; }
            public string UserIDs { get; set; } = string.Empty;
            public DateTime? DateLastUsed { get; set; }
            public string LastUsedBy { get; set; } = string.Empty;
            public DateTime? CreationDateTime { get; set; }
            public DateTime? RevisionDateTime { get; set; }
            public List<Cls_SubgroupDynamicDetail> mlstDynamicSubgroupDetail = new List<SS_Subgroups.Cls_SubgroupDynamicDetail>();
            public List<SS_Data.SS_KeyValuePair> mlstStaticSubgroupPeople = new List<SS_Data.SS_KeyValuePair>();
            public List<Cls_SubgroupCombinedDetail> mlstCombinedSubgroupDetail = new List<SS_Subgroups.Cls_SubgroupCombinedDetail>();

            public void InitializeClassMembers()
            {
                this.SubgroupID = 0;
                this.SubgroupName = string.Empty;
                this.SubgroupDescription = string.Empty;
                this.SubgroupType = string.Empty;
                this.SubgroupCategory = string.Empty;
                this.IsMembership = false;
                this.IsAttendance = false;
                this.IsContributions = false;
                this.IsRestrictedByUserID = false;
                this.UserIDs = string.Empty;
                this.DateLastUsed = new DateTime?();
                this.LastUsedBy = string.Empty;
                this.CreationDateTime = new DateTime?();
                this.RevisionDateTime = new DateTime?();
                this.mlstDynamicSubgroupDetail.Clear();
                this.mlstStaticSubgroupPeople.Clear();
                this.mlstCombinedSubgroupDetail.Clear();
            }

            /// <summary>
            /// A copy is stored, so later changes to the caller's object do not alter the saved
            /// line.
            /// </summary>
            public bool AddDynamicSubgroupDetailLine(ref SS_Subgroups.Cls_SubgroupDynamicDetail cls)
            {
                try
                {
                    SS_Subgroups.Cls_SubgroupDynamicDetail clsNew = new SS_Subgroups.Cls_SubgroupDynamicDetail();
                    cls.CreateDeepCopy(clsNew);
                    this.mlstDynamicSubgroupDetail.Add(clsNew);

                    return true;
                }
                catch (Exception e)
                {
                    SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    return false;
                }
            }

            /// <summary>
            /// Removal is by reference. Only the object actually held in the list is removed, not
            /// an equal-looking copy.
            /// </summary>
            public bool RemoveDynamicSubgroupDetailLine(SS_Subgroups.Cls_SubgroupDynamicDetail cls)
            {
                try
                {
                    bool bRemoved = false;

                    if (cls != null)
                    {
                        bRemoved = this.mlstDynamicSubgroupDetail.Remove(cls);
                    }

                    return bRemoved;
                }
                catch (Exception e)
                {
                    SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    return false;
                }
            }

            /// <summary>
            /// This routine accepts an ID of an existing dynamic or combined subgroup, using that
            /// subgroup's information to compute a list of people, and creates a static subgroup
            /// list from those names.  Normally the calling routine will then call
            /// DB_Insert() to actually insert the new subgroup.
            /// </summary>
            /// <param name="intSourceSubgroupID">The dynamic or combined subgroup ID to examine.</param>
            /// <param name="strSourceSubgroupType">The subgroup type, which must be either
            /// Dynamic or Combined.</param>
            /// <returns>Boolean.</returns>
            public bool DB_CreateStaticFromDynamicOrCombined(in OleDbConnection cnn, int intSourceSubgroupID, string strSourceSubgroupType)
            {
                // The error number marks which step failed, and is passed to the error report.
                int lngErrorNum = 100;
                try
                {
                    this.InitializeClassMembers();
                    string strSQL = "SELECT * FROM Subgroup WHERE SubgroupID = " + intSourceSubgroupID.ToString() + ";";
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cnn))
                    {
                        lngErrorNum = 110;
                        using (OleDbDataReader dr1 = cmd.ExecuteReader(CommandBehavior.SingleResult))
                        {
                            if (dr1.HasRows == true)
                            {                 
                                dr1.Read();

                                // An ID of 0 marks this as a new subgroup for DB_Insert.
                                this.SubgroupID = 0;
                                this.SubgroupName = TypeExtensions.ConvertNullToString(dr1, "SubgroupName");
                                // A "-" plus today's date is appended only if the result stays
                                // within 40 characters. Otherwise the source name is kept as it
                                // is.
                                if (this.SubgroupName.Length + ("-" + System.DateTime.Now.ToShortDateString()).Length <= 40)
                                  this.SubgroupName = this.SubgroupName + "-" + System.DateTime.Now.ToShortDateString();
                                this.SubgroupDescription = TypeExtensions.ConvertNullToString(dr1, "SubgroupDescription");
                                this.SubgroupType = SS_Subgroups.gSubgroupType_Static;
                                this.SubgroupCategory = TypeExtensions.ConvertNullToString(dr1, "SubgroupCategory");
                                this.IsMembership = (bool)dr1["IsMembership"];
                                this.IsAttendance = (bool)dr1["IsAttendance"];
                                this.IsContributions = (bool)dr1["IsContributions"];
                                this.IsRestrictedByUserID = (bool)dr1["IsRestrictedByUserID"];
                                this.UserIDs = TypeExtensions.ConvertNullToString(dr1, "UserIDs");
                                this.DateLastUsed = TypeExtensions.ConvertToNullableDateTime(dr1, "DateLastUsed");
                                this.LastUsedBy = TypeExtensions.ConvertNullToString(dr1, "LastUsedBy");
                                this.CreationDateTime = TypeExtensions.ConvertToNullableDateTime(dr1, "CreationDateTime");
                                this.RevisionDateTime = TypeExtensions.ConvertToNullableDateTime(dr1, "RevisionDateTime");
                            }
                        }

                        StringBuilder strSQLBuilder = new StringBuilder();

                        lngErrorNum = 150;
                        // Don't need to modify the ContributionSplit for second contributors
                        // because this routine is getting a distinct list of people in the
                        // subgroup.
                        string strTempTableName = string.Empty;
                        // Second contributors are included (true), and last-used is not updated
                        // (false). The temp table created here is not dropped in this method.
                        SS_Subgroups.CreateAndFillSubgroupTempTable(cnn, intSourceSubgroupID, strSourceSubgroupType,
                            ref strTempTableName, true, false);

                        // The INNER JOIN to People drops any PersonID with no People row, so the
                        // static list can be shorter than the computed list.
                        strSQLBuilder.Append("SELECT t.PersonID, " + SS_DB.SQL_PersonNameLastFirstMI +
                            " AS PersonName FROM " + strTempTableName + " AS t ");
                        strSQLBuilder.Append("INNER JOIN " + SS_DB.T_People + " AS p ON t.PersonID = p.PersonID;");

                        cmd.CommandText = strSQLBuilder.ToString();
                        strSQLBuilder.Clear();

                        lngErrorNum = 200;
                        using (OleDbDataReader dr1 = cmd.ExecuteReader(CommandBehavior.Default))
                        {
                            if (dr1.HasRows == true)
                            {
                                while (dr1.Read())
                                {
                                    SS_Data.SS_KeyValuePair clsKV = new SS_Data.SS_KeyValuePair();
                                    clsKV.Key = (int)dr1["PersonID"];
                                    clsKV.Value = TypeExtensions.ConvertNullToString(dr1, "PersonName");
                                    this.mlstStaticSubgroupPeople.Add(clsKV);
                                }
                            }
                        }
                    }

                    return true;
                }
                catch (Exception e)
                {
                    SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, lngErrorNum, string.Empty);
                    return false;
                }
            }

            /// <summary>
            /// Inserts a new subgroup into the SubgroupHeader table and subsequently adds detail 
            /// lines into the subgroup detail tables, depending on type and what's in the data
            /// structure.  This routine uses the passed in connection to the database and
            /// retrieves a new identity value after the first INSERT.
            /// </summary>
            /// <returns>Boolean</returns>
            public bool DB_Insert(in OleDbConnection cnn)
            {
                // Inserts the header first, then the detail rows for its type. Nothing runs in a
                // transaction, so a failure partway leaves the header saved without all its
                // details.
                try
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        StringBuilder strSQL = new StringBuilder();
                        strSQL.Append("INSERT INTO Subgroup (SubgroupType, SubgroupName, SubgroupDescription, SubgroupCategory, IsMembership, IsAttendance, IsContributions, IsRestrictedByUserID, UserIDs, ");
                        strSQL.Append("CreationDateTime, RevisionDateTime) ");
                        strSQL.Append("VALUES (@SubgroupType, @SubgroupName, @SubgroupDescription, @SubgroupCategory, @IsMembership, @IsAttendance, @IsContributions, @IsRestrictedByUserID, @UserIDs, ");
                        strSQL.Append("@CreationDateTime, @RevisionDateTime);");

                        cmd.CommandText = strSQL.ToString();
                        cmd.Connection = cnn;
                        cmd.Parameters.AddWithValue("@SubgroupType", SubgroupType);
                        cmd.Parameters.AddWithValue("@SubgroupName", SubgroupName);
                        cmd.Parameters.AddWithValue("@SubgroupDescription", SubgroupDescription);
                        cmd.Parameters.AddWithValue("@SubgroupCategory", SubgroupCategory);
                        cmd.Parameters.AddWithValue("@IsMembership", IsMembership);
                        cmd.Parameters.AddWithValue("@IsAttendance", IsAttendance);
                        cmd.Parameters.AddWithValue("@IsContributions", IsContributions);
                        cmd.Parameters.AddWithValue("@IsRestrictedByUserID", IsRestrictedByUserID);
                        cmd.Parameters.AddWithValue("@UserIDs", UserIDs);
                        // The dates are sent as text from DateTime.Now in the current culture.
                        cmd.Parameters.AddWithValue("@CreationDateTime", DateTime.Now.ToString());
                        cmd.Parameters.AddWithValue("@RevisionDateTime", DateTime.Now.ToString());
                        cmd.ExecuteNonQuery();

                        // This must run after the first INSERT above.
                        this.SubgroupID = SS_Data.GetNewIdentityValue(cnn, "Subgroup", "SubgroupID", null,
                            "SubgroupName", SubgroupName, string.Empty, string.Empty);

                        // If an SubgroupID was retrieved then there are two more INSERTs needed if
                        // either a Dynamic or Combined subgroup type was selected.  If a Static
                        // subgroup type was select the static detail table must be created and
                        // populated.
                        if (this.SubgroupID > 0)
                        {
                            if (this.SubgroupType == SS_Subgroups.gSubgroupType_Dynamic)
                            { // First delete all detail lines just in case some matching ones got left behind.
                                // Earlier detail rows for this ID are removed first, so that rows
                                // kept from an earlier use of the ID are not duplicated.
                                cmd.CommandText = "DELETE FROM SubgroupDynamicDetail WHERE SubgroupID = " + this.SubgroupID.ToString() + ";";
                                cmd.ExecuteNonQuery();

                                // Now add the detail lines to the SubgroupDynamicDetail table.
                                strSQL.Clear();
                                strSQL.Append("INSERT INTO SubgroupDynamicDetail (SubgroupID, LineNumber, FieldID, OperatorID, SearchValue1, SearchValue2) ");
                                strSQL.Append("VALUES (@SubgroupID, @LineNumber, @FieldID, @OperatorID, @SearchValue1, @SearchValue2);");
                                cmd.CommandText = strSQL.ToString();
                                foreach (SS_Subgroups.Cls_SubgroupDynamicDetail cls in this.mlstDynamicSubgroupDetail)
                                {
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@SubgroupID", this.SubgroupID);
                                    cmd.Parameters.AddWithValue("@LineNumber", cls.LineNumber);
                                    cmd.Parameters.AddWithValue("@FieldID", cls.FieldID);
                                    cmd.Parameters.AddWithValue("@OperatorID", cls.OperatorID);
                                    cmd.Parameters.AddWithValue("@SearchValue1", cls.SearchValue1);
                                    cmd.Parameters.AddWithValue("@SearchValue2", cls.SearchValue2);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else if (this.SubgroupType == SS_Subgroups.gSubgroupType_Static)
                            {
                                string strStaticTableName = string.Empty;
                                // The static table is created if needed, then emptied and refilled
                                // from mlstStaticSubgroupPeople. Keys are ints, so building each
                                // INSERT by concatenation cannot alter its text.
                                if (SS_Subgroups.CreateStaticSubgroupTable(cnn, this.SubgroupID, ref strStaticTableName) == true)
                                {
                                    cmd.Parameters.Clear();

                                    // First delete all detail lines just in case some matching ones got left behind.
                                    cmd.CommandText = "DELETE FROM [" + strStaticTableName + "];";
                                    cmd.ExecuteNonQuery();

                                    // Now add the detail lines to the static table.
                                    foreach (SS_Data.SS_KeyValuePair clsKV in this.mlstStaticSubgroupPeople)
                                    {
                                        cmd.CommandText = "INSERT INTO [" + strStaticTableName + "] VALUES (" +
                                            clsKV.Key.ToString() + ");";
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                            else if (this.SubgroupType == SS_Subgroups.gSubgroupType_Combined)
                            {
                                // Each combined detail object becomes one row.
                                foreach (SS_Subgroups.Cls_SubgroupCombinedDetail cls in this.mlstCombinedSubgroupDetail)
                                {
                                    strSQL.Clear();
                                    strSQL.Append("INSERT INTO SubgroupCombinedDetail (SubgroupID, StartWithSubgroupID, Subgroup1ID, Subgroup1Action, Subgroup2ID, Subgroup2Action, Subgroup3ID, Subgroup3Action, Subgroup4ID, Subgroup4Action) ");
                                    strSQL.Append("VALUES (@SubgroupID, @StartWithSubgroupID, @Subgroup1ID, @Subgroup1Action, @Subgroup2ID, @Subgroup2Action, @Subgroup3ID, @Subgroup3Action, @Subgroup4ID, @Subgroup4Action);");

                                    cmd.CommandText = strSQL.ToString();
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@SubgroupID", this.SubgroupID); 

                                    cmd.Parameters.AddWithValue("@StartWithSubgroupID", cls.StartWithSubgroupID); 
                                    cmd.Parameters.AddWithValue("@Subgroup1ID", cls.Subgroup1ID); 
                                    cmd.Parameters.AddWithValue("@Subgroup1Action", cls.Subgroup1Action);
                                    cmd.Parameters.AddWithValue("@Subgroup2ID", cls.Subgroup2ID); 
                                    cmd.Parameters.AddWithValue("@Subgroup2Action", cls.Subgroup2Action);
                                    cmd.Parameters.AddWithValue("@Subgroup3ID", cls.Subgroup3ID);
                                    cmd.Parameters.AddWithValue("@Subgroup3Action", cls.Subgroup3Action);
                                    cmd.Parameters.AddWithValue("@Subgroup4ID", cls.Subgroup4ID);
                                    cmd.Parameters.AddWithValue("@Subgroup4Action", cls.Subgroup4Action);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    return true;
                }
                catch (Exception e)
                {
                    SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    return false;
                }
            }

            /// <summary>
            /// Updates the header by SubgroupID, then rewrites the type's details. Dynamic lines
            /// and static people are deleted and reinserted. The combined row is updated in place,
            /// so it must already exist.
            /// </summary>
            public bool DB_Update(in OleDbConnection cnn)
            {
                try
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = cnn;
                        StringBuilder strSQL = new StringBuilder();
                        strSQL.Append("UPDATE Subgroup SET SubgroupType = @SubgroupType, SubgroupName = @SubgroupName, SubgroupDescription = @SubgroupDescription, SubgroupCategory = @SubgroupCategory, ");
                        strSQL.Append("IsMembership = @IsMembership, IsAttendance =  @IsAttendance, IsContributions = @IsContributions, IsRestrictedByUserID = @IsRestrictedByUserID, ");
                        strSQL.Append("UserIDs = @UserIDs, RevisionDateTime = @RevisionDateTime WHERE SubgroupID = " + this.SubgroupID.ToString() + ";");

                        cmd.CommandText = strSQL.ToString();
                        cmd.Parameters.AddWithValue("@SubgroupType", this.SubgroupType);
                        cmd.Parameters.AddWithValue("@SubgroupName", this.SubgroupName);
                        cmd.Parameters.AddWithValue("@SubgroupDescription", this.SubgroupDescription);
                        cmd.Parameters.AddWithValue("@SubgroupCategory", this.SubgroupCategory);
                        cmd.Parameters.AddWithValue("@IsMembership", this.IsMembership);
                        cmd.Parameters.AddWithValue("@IsAttendance", this.IsAttendance);
                        cmd.Parameters.AddWithValue("@IsContributions", this.IsContributions);
                        cmd.Parameters.AddWithValue("@IsRestrictedByUserID", this.IsRestrictedByUserID);
                        cmd.Parameters.AddWithValue("@UserIDs", this.UserIDs);
                        cmd.Parameters.AddWithValue("@RevisionDateTime", DateTime.Now.ToString());
                        cmd.ExecuteNonQuery();

                        if (this.SubgroupType == SS_Subgroups.gSubgroupType_Dynamic)
                        {
                            // First delete all detail lines just in case some matching ones got left behind.
                            cmd.CommandText = "DELETE FROM SubgroupDynamicDetail WHERE SubgroupID = " + this.SubgroupID.ToString() + ";";
                            cmd.ExecuteNonQuery();

                            // Now add the detail lines to the SubgroupDynamicDetail table.
                            strSQL.Clear();

                            strSQL.Append("INSERT INTO SubgroupDynamicDetail (SubgroupID, LineNumber, FieldID, OperatorID, SearchValue1, SearchValue2) ");
                            strSQL.Append("VALUES (@SubgroupID, @LineNumber, @FieldID, @OperatorID, @SearchValue1, @SearchValue2);");

                            cmd.CommandText = strSQL.ToString();
                            foreach (SS_Subgroups.Cls_SubgroupDynamicDetail cls in this.mlstDynamicSubgroupDetail)
                            {
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@SubgroupID", this.SubgroupID); 
                                cmd.Parameters.AddWithValue("@LineNumber", cls.LineNumber);
                                cmd.Parameters.AddWithValue("@FieldID", cls.FieldID);
                                cmd.Parameters.AddWithValue("@OperatorID", cls.OperatorID);
                                cmd.Parameters.AddWithValue("@SearchValue1", cls.SearchValue1);
                                cmd.Parameters.AddWithValue("@SearchValue2", cls.SearchValue2);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        else if (this.SubgroupType == SS_Subgroups.gSubgroupType_Static)
                        {
                            string strStaticTableName = string.Empty;
                            if (SS_Subgroups.CreateStaticSubgroupTable(cnn, this.SubgroupID, ref strStaticTableName) == true)
                            {
                                cmd.Parameters.Clear();

                                // First delete all detail lines just in case some matching ones got left behind.
                                cmd.CommandText = "DELETE FROM [" + strStaticTableName + "];";
                                cmd.ExecuteNonQuery();

                                // Now add the detail lines to the static table.
                                foreach (SS_Data.SS_KeyValuePair clsKV in this.mlstStaticSubgroupPeople)
                                {
                                    cmd.CommandText = "INSERT INTO [" + strStaticTableName + "] VALUES (" +
                                        clsKV.Key.ToString() + ");";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        else if (this.SubgroupType == SS_Subgroups.gSubgroupType_Combined)
                        {
                            // Note that this updates the existing detail line of a combined subgroup
                            // rather than deleting and reinserting it.

                            strSQL.Clear();
                            strSQL.Append("UPDATE SubgroupCombinedDetail SET SubgroupID = @SubgroupID, StartWithSubgroupID = @StartWithSubgroupID, ");
                            strSQL.Append("Subgroup1ID = @Subgroup1ID, Subgroup1Action = @Subgroup1Action, Subgroup2ID = @Subgroup2ID, Subgroup2Action = @Subgroup2Action, ");
                            strSQL.Append("Subgroup3ID = @Subgroup3ID, Subgroup3Action = @Subgroup3Action, Subgroup4ID = @Subgroup4ID, Subgroup4Action = @Subgroup4Action ");
                            // Every object in the list writes to the same single row, so only the
                            // last one is kept.
                            strSQL.Append("WHERE SubgroupID = " + this.SubgroupID.ToString() + ";");

                            cmd.CommandText = strSQL.ToString();
                            foreach (SS_Subgroups.Cls_SubgroupCombinedDetail cls in this.mlstCombinedSubgroupDetail)
                            {
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@SubgroupID", this.SubgroupID);
                                cmd.Parameters.AddWithValue("@StartWithSubgroupID", cls.StartWithSubgroupID);
                                cmd.Parameters.AddWithValue("@Subgroup1ID", cls.Subgroup1ID);
                                cmd.Parameters.AddWithValue("@Subgroup1Action", cls.Subgroup1Action);
                                cmd.Parameters.AddWithValue("@Subgroup2ID", cls.Subgroup2ID);
                                cmd.Parameters.AddWithValue("@Subgroup2Action", cls.Subgroup2Action);
                                cmd.Parameters.AddWithValue("@Subgroup3ID", cls.Subgroup3ID);
                                cmd.Parameters.AddWithValue("@Subgroup3Action", cls.Subgroup3Action);
                                cmd.Parameters.AddWithValue("@Subgroup4ID", cls.Subgroup4ID);
                                cmd.Parameters.AddWithValue("@Subgroup4Action", cls.Subgroup4Action);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }

                    return true;
                }
                catch (Exception e)
                {
                    SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    return false;
                }
            }

            /// <summary>
            /// ID 0 means the subgroup was never saved, so there is nothing to delete. Details,
            /// views and tables go before the header row.
            /// </summary>
            public bool DB_Delete(in OleDbConnection cnn)
            {
                try
                {
                    if (this.SubgroupID == 0)
                        return true;

                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = cnn;

                        if (this.SubgroupType == SS_Subgroups.gSubgroupType_Dynamic)
                        {
                            cmd.CommandText = "DELETE FROM SubgroupDynamicDetail WHERE SubgroupID = " + this.SubgroupID.ToString() + ";";
                            cmd.ExecuteNonQuery();

                            string strSQL = SS_Subgroups.DbView_DynamicSubgroupQueryPrefix + this.SubgroupID.ToString();
                            if (SS_DB.DoesTableOrViewExist(cnn, ref strSQL) == true)
                            {
                                cmd.CommandText = "DROP VIEW " + strSQL + ";";
                                cmd.ExecuteNonQuery();
                            }

                            // The "C" name is built from the name above, for example
                            // SubgroupQuery_7C.
                            strSQL = strSQL + "C"; // This view is no longer in use.
                            if (SS_DB.DoesTableOrViewExist(cnn, ref strSQL) == true)
                            {
                                cmd.CommandText = "DROP VIEW " + strSQL + ";";
                                cmd.ExecuteNonQuery();
                            }
                        }
                        else if (this.SubgroupType == SS_Subgroups.gSubgroupType_Static)
                        {
                            string strSQL = SS_Subgroups.DbTable_StaticSubgroupPrefix + this.SubgroupID.ToString();
                            if (SS_DB.DoesTableOrViewExist(cnn, ref strSQL) == true)
                            {
                                cmd.CommandText = "DROP TABLE " + strSQL + ";";
                                cmd.ExecuteNonQuery();
                            }
                        }
                        else if (this.SubgroupType == SS_Subgroups.gSubgroupType_Combined)
                        {
                            cmd.CommandText = "DELETE FROM SubgroupCombinedDetail WHERE SubgroupID = " + this.SubgroupID.ToString() + ";";
                            cmd.ExecuteNonQuery();
                        }

                        cmd.CommandText = "DELETE FROM Subgroup WHERE SubgroupID = " + this.SubgroupID.ToString() + ";";
                        cmd.ExecuteNonQuery();
                    }

                    return true;
                }
                catch (Exception e)
                {
                    SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    return false;
                }
            }

            public bool DB_Read(in OleDbConnection cnn, int intSubgroupID)
            {
                try
                {
                    // Resetting first means a missing row leaves an empty object, with SubgroupID
                    // 0 and no details, yet still returns true.
                    this.InitializeClassMembers();
                    // This first query pulls the header information from the database.
                    string strSQL = "SELECT * FROM Subgroup WHERE SubgroupID = " + intSubgroupID.ToString() + ";";
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cnn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleResult))
                        {
                            if (dr.HasRows == true)
                            {
                                dr.Read();

                                this.SubgroupID = intSubgroupID;
                                this.SubgroupName = TypeExtensions.ConvertNullToString(dr, "SubgroupName");
                                this.SubgroupDescription = TypeExtensions.ConvertNullToString(dr, "SubgroupDescription");
                                this.SubgroupType = TypeExtensions.ConvertNullToString(dr, "SubgroupType");
                                this.SubgroupCategory = TypeExtensions.ConvertNullToString(dr, "SubgroupCategory");
                                this.IsMembership = (bool)dr["IsMembership"];
                                this.IsAttendance = (bool)dr["IsAttendance"];
                                this.IsContributions = (bool)dr["IsContributions"];
                                this.IsRestrictedByUserID = (bool)dr["IsRestrictedByUserID"];
                                this.UserIDs = TypeExtensions.ConvertNullToString(dr, "UserIDs");
                                this.DateLastUsed = TypeExtensions.ConvertToNullableDateTime(dr, "DateLastUsed");
                                this.LastUsedBy = TypeExtensions.ConvertNullToString(dr, "LastUsedBy");
                                this.CreationDateTime = TypeExtensions.ConvertToNullableDateTime(dr, "CreationDateTime");
                                this.RevisionDateTime = TypeExtensions.ConvertToNullableDateTime(dr, "RevisionDateTime");
                            }
                        }

                        // This second query pulls the detail information from the database.
                        StringBuilder strSQLDetail = new StringBuilder();
                        // The type read from the header picks which detail query runs.
                        if (this.SubgroupType == SS_Subgroups.gSubgroupType_Dynamic)
                        {
                            strSQLDetail.Append("SELECT d.SubgroupID, d.LineNumber, d.FieldID, d.OperatorID, d.SearchValue1, d.SearchValue2, ");
                            strSQLDetail.Append("f.DisplayText AS FieldDisplayText, f.DataTypeID AS FieldDataTypeID, f.IsAggregate AS FieldIsAggregate, f.Category1ID AS FieldCategory1ID, o.OperatorName ");
                            // These comma joins act as inner joins. A line whose field or operator
                            // row is missing is left out.
                            strSQLDetail.Append("FROM SubgroupDynamicDetail AS d, SubgroupField AS f, SubgroupOperator AS o WHERE d.SubgroupID = " + intSubgroupID.ToString() + " AND d.FieldID = f.FieldID AND d.OperatorID = o.OperatorID;");
                            cmd.CommandText = strSQLDetail.ToString();
                            strSQLDetail.Clear();
                            
                            using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                            {
                                if (dr.HasRows == true)
                                {
                                    while (dr.Read())
                                    {
                                        SS_Subgroups.Cls_SubgroupDynamicDetail cls = new SS_Subgroups.Cls_SubgroupDynamicDetail();

                                        cls.SubgroupID = this.SubgroupID;
                                        cls.LineNumber = (byte)dr["LineNumber"];
                                        cls.FieldID = (int)dr["FieldID"];
                                        cls.FieldDisplayText = TypeExtensions.ConvertNullToString(dr, "FieldDisplayText");
                                        cls.FieldDataTypeID = (byte)dr["FieldDataTypeID"];
                                        cls.FieldIsAggregate = (bool)dr["FieldIsAggregate"];
                                        // Category1ID is read as a short and widened to int, so
                                        // the column must be a short integer type.
                                        cls.FieldCategory1ID = (short)dr["FieldCategory1ID"];
                                        // FieldSQL is not selected by the query above, so it is
                                        // always read as empty here.
                                        cls.FieldSQL = TypeExtensions.ConvertNullToString(dr, "FieldSQL");
                                        cls.OperatorID = (byte)dr["OperatorID"];
                                        cls.OperatorName = TypeExtensions.ConvertNullToString(dr, "OperatorName");
                                        cls.SearchValue1 = TypeExtensions.ConvertNullToString(dr, "SearchValue1");
                                        cls.SearchValue2 = TypeExtensions.ConvertNullToString(dr, "SearchValue2");

                                        this.mlstDynamicSubgroupDetail.Add(cls);
                                    }
                                }
                            }
                        }
                        else if (this.SubgroupType == SS_Subgroups.gSubgroupType_Static)
                        {
                            strSQLDetail.Append("SELECT t.PersonID, " + SS_DB.SQL_PersonNameLastFirstMI + " AS PersonName FROM " +
                                DbTable_StaticSubgroupPrefix + intSubgroupID.ToString() + " AS t ");
                            strSQLDetail.Append("INNER JOIN " + SS_DB.T_People + " AS p ON t.PersonID = p.PersonID;");
                            cmd.CommandText = strSQLDetail.ToString();
                            strSQLDetail.Clear();
                            
                            using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                            {
                                if (dr.HasRows == true)
                                {
                                    while (dr.Read())
                                    {
                                        SS_Data.SS_KeyValuePair cls = new SS_Data.SS_KeyValuePair();
                                        cls.Key = (int)dr["PersonID"];
                                        cls.Value = TypeExtensions.ConvertNullToString(dr, "PersonName");

                                        this.mlstStaticSubgroupPeople.Add(cls);
                                    }
                                }
                            }
                        }
                        else if (this.SubgroupType == SS_Subgroups.gSubgroupType_Combined)
                        {
                            cmd.CommandText = "SELECT d.* FROM SubgroupCombinedDetail AS d WHERE d.SubgroupID = " + this.SubgroupID.ToString() + ";";
                            // SingleRow reads only the first combined row. A subgroup therefore
                            // has at most one combined line in memory.
                            using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                            {
                                if (dr.HasRows == true)
                                {
                                    while (dr.Read())
                                    {
                                        SS_Subgroups.Cls_SubgroupCombinedDetail cls = new SS_Subgroups.Cls_SubgroupCombinedDetail();

                                        cls.SubgroupID = this.SubgroupID;
                                        cls.StartWithSubgroupID = (int)dr["StartWithSubgroupID"];
                                        cls.Subgroup1ID = (int)dr["Subgroup1ID"];
                                        cls.Subgroup1Action = (byte)dr["Subgroup1Action"];
                                        cls.Subgroup2ID = (int)dr["Subgroup2ID"];
                                        cls.Subgroup2Action = (byte)dr["Subgroup2Action"];
                                        cls.Subgroup3ID = (int)dr["Subgroup3ID"];
                                        cls.Subgroup3Action = (byte)dr["Subgroup3Action"];
                                        cls.Subgroup4ID = (int)dr["Subgroup4ID"];
                                        cls.Subgroup4Action = (byte)dr["Subgroup4Action"];

                                        this.mlstCombinedSubgroupDetail.Add(cls);
                                    }
                                }
                            }
                        }
                    }

                    return true;
                }
                catch (Exception e)
                {
                    SS_ErrorHandling.ProcessError(e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    return false;
                }
            }

            #region "IDisposable Support"
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
                // The lists are cleared only on an explicit Dispose call.
                if (disposing == true)
                {
                    this.mlstDynamicSubgroupDetail.Clear();
                    this.mlstCombinedSubgroupDetail.Clear();
                    this.mlstStaticSubgroupPeople.Clear();
                }
            }
            #endregion
        }

        /// <summary>
        /// Holds one detail line (one search criterion) of a dynamic subgroup.
        /// </summary>
        public class Cls_SubgroupDynamicDetail : System.IDisposable
        {
            public string FieldDisplayText { get; set; } = string.Empty;
            public string FieldSQL { get; set; } = string.Empty;
            public string OperatorName { get; set; } = string.Empty;
            public string SearchValue1 { get; set; } = string.Empty;
            public string SearchValue2 { get; set; } = string.Empty;
            public int SubgroupID { get; set; }
            public byte LineNumber { get; set; }
            public int FieldID { get; set; }
            public byte FieldDataTypeID { get; set; }
            public bool FieldIsAggregate { get; set; }
            public int FieldCategory1ID { get; set; }
            public bool FieldIsMonthNumber
            {
                get
                {
                    // True when FieldSQL starts with "MONTH(", ignoring case; such a field holds a
                    // month number.
                    if (FieldSQL.ToUpper().StartsWith("MONTH(") == false)
                        return false;
                    else
                        return true;
                }
            }

            /// <summary>
            /// These three fields are stored as codes that have display names, so they are shown
            /// from a list of pairs rather than entered as free text.
            /// </summary>
            public bool IsFieldAKeyValuePair()
            {
                switch (this.FieldID)
                {
                    case (int)SS_Subgroups.geSubgroupField.HouseholdPosition:
                    case (int)SS_Subgroups.geSubgroupField.MembershipCode:
                    case (int)SS_Subgroups.geSubgroupField.PreferredStatementMethod:
                        return true;
                    default:
                        return false;
                }
            }
            public byte OperatorID { get; set; }
            public bool OperatorIsARange
            {
                get {
                    if (this.OperatorID == (byte)SS_Subgroups.geSubgroupOperator.Between ||
                        this.OperatorID == (byte)SS_Subgroups.geSubgroupOperator.NotBetween)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                        
                }
            }

            public void InitializeClassMembers()
            {
                this.SubgroupID = 0;
                this.LineNumber = 0;
                this.FieldID = 0;
                this.FieldDisplayText = string.Empty;
                this.FieldDataTypeID = 0;
                this.FieldIsAggregate = false;
                this.FieldCategory1ID = 0;
                this.FieldSQL = string.Empty;
                this.OperatorID = 0;
                this.OperatorName = string.Empty;
                this.SearchValue1 = string.Empty;
                this.SearchValue2 = string.Empty;
            }

            #region "IDisposable Support"

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
            }
            #endregion

            public void CreateDeepCopy(in Cls_SubgroupDynamicDetail cls)
            {
                cls.SubgroupID = this.SubgroupID;
                cls.LineNumber = this.LineNumber;
                cls.FieldID = this.FieldID;
                cls.FieldDisplayText = this.FieldDisplayText;
                cls.FieldDataTypeID = this.FieldDataTypeID;
                cls.FieldIsAggregate = this.FieldIsAggregate;
                cls.FieldCategory1ID = this.FieldCategory1ID;
                cls.FieldSQL = this.FieldSQL;
                cls.OperatorID = this.OperatorID;
                cls.OperatorName = this.OperatorName;
                cls.SearchValue1 = this.SearchValue1;
                cls.SearchValue2 = this.SearchValue2;
            }
        }

        public class Cls_SubgroupField : System.IDisposable
        {
            public string DisplayText { get; set; } = string.Empty;
            public string FieldSQL { get; set; } = string.Empty;
            public int FieldID { get; set; }
            public byte DataTypeID { get; set; }
            public bool IsAggregate { get; set; }
            public byte SpecialInstructionsCode { get; set; }
            public int Category1ID { get; set; }
            public int Category1DisplayOrder { get; set; }
            public int Category2ID { get; set; }
            public int Category2DisplayOrder { get; set; }
            public int Category3ID { get; set; }
            public int Category3DisplayOrder { get; set; }
            
            public string ParseTableName()
            {
                string strParsedTableNAme = string.Empty;

                int lngPosition = this.FieldSQL.IndexOf(".");
                // A dot at position 0 or 1 counts as no table name, so the result is empty. The
                // table name must be at least two characters long.
                if (lngPosition > 1)
                {
                    strParsedTableNAme = this.FieldSQL.Substring(0, lngPosition);
                }

                return strParsedTableNAme;
            }

            public string ParseFieldName()
            {
                string strParsedFieldName = string.Empty;

                int lngPosition = this.FieldSQL.IndexOf(".");
                if (lngPosition > 1)
                {
                    // The field name is everything after the first dot, for example "People.City"
                    // gives "City".
                    strParsedFieldName = this.FieldSQL.Substring(lngPosition + 1, this.FieldSQL.Length - lngPosition - 1);
                }

                return strParsedFieldName;
            }

            public bool IsFieldAMonthNumber()
            {
                if (this.FieldSQL.ToUpper().StartsWith("MONTH(") == false)
                    return false;
                else
                    return true;
            }

            public bool IsFieldAKeyValuePair()
            {
                switch (this.FieldID)
                {
                    case (int)SS_Subgroups.geSubgroupField.HouseholdPosition:
                    case (int)SS_Subgroups.geSubgroupField.MembershipCode:
                    case (int)SS_Subgroups.geSubgroupField.PreferredStatementMethod:
                        return true;
                    default:
                        return false;
                }
            }

            public void InitializeClassMembers()
            {
                this.FieldID = 0;
                this.DisplayText = string.Empty;
                this.DataTypeID = 0;
                this.FieldSQL = string.Empty;
                this.IsAggregate = false;
                this.SpecialInstructionsCode = 0;
                this.Category1ID = 0;
                this.Category1DisplayOrder = 0;
                this.Category2ID = 0;
                this.Category2DisplayOrder = 0;
                this.Category3ID = 0;
                this.Category3DisplayOrder = 0;
            }

            #region "IDisposable Support"

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
            }
            #endregion
        }

        /// <summary>
        /// Holds one row of the SubgroupCombinedDetail table together with the type of each
        /// subgroup it uses.
        /// </summary>
        public class Cls_SubgroupCombinedDetail : System.IDisposable
        {
            public string StartWithType { get; set; } = string.Empty;
            public string Subgroup1Type { get; set; } = string.Empty;
            public string Subgroup2Type { get; set; } = string.Empty;
            public string Subgroup3Type { get; set; } = string.Empty;
            public string Subgroup4Type { get; set; } = string.Empty;
            public int SubgroupID { get; set; }
            public int StartWithSubgroupID { get; set; }
            public int Subgroup1ID { get; set; }
            public byte Subgroup1Action { get; set; }
            public int Subgroup2ID { get; set; }
            public byte Subgroup2Action { get; set; }
            public int Subgroup3ID { get; set; }
            public byte Subgroup3Action { get; set; }
            public int Subgroup4ID { get; set; }
            public byte Subgroup4Action { get; set; }

            /// <summary>
            /// Slot 0 (StartWith) is always an addition. Slots 1 to 4 add only for AddSubgroup, and
            /// any other value counts as a subtraction. Indexes outside 0 to 4 return false.
            /// </summary>
            public bool IsAdd(int intWhichSubgroup)
            {
                switch (intWhichSubgroup)
                {
                    case 0:
                        return true;
                    case 1:
                        if (this.Subgroup1Action == (byte)SS_Subgroups.geCombinedSubgroupAction.AddSubgroup)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case 2:
                        if (this.Subgroup2Action == (byte)SS_Subgroups.geCombinedSubgroupAction.AddSubgroup)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case 3:
                        if (this.Subgroup3Action == (byte)SS_Subgroups.geCombinedSubgroupAction.AddSubgroup)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case 4:
                        if (this.Subgroup4Action == (byte)SS_Subgroups.geCombinedSubgroupAction.AddSubgroup)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Indexes outside 0 to 4 return 0, which the caller treats as an unused slot.
            /// </summary>
            public int GetSubgroupID(int intWhichSubgroup)
            {
                switch (intWhichSubgroup)
                {
                    case 0:
                        return this.StartWithSubgroupID;
                    case 1:
                        return this.Subgroup1ID;
                    case 2:
                        return this.Subgroup2ID;
                    case 3:
                        return this.Subgroup3ID;
                    case 4:
                        return this.Subgroup4ID;
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Indexes outside 0 to 4 return an empty string.
            /// </summary>
            public string GetSubgroupType(int intWhichSubgroup)
            {
                switch (intWhichSubgroup)
                {
                    case 0:
                        return this.StartWithType;
                    case 1:
                        return this.Subgroup1Type;
                    case 2:
                        return this.Subgroup2Type;
                    case 3:
                        return this.Subgroup3Type;
                    case 4:
                        return this.Subgroup4Type;
                    default:
                        return "";
                }
            }

            public void InitializeClassMembers()
            {
                this.SubgroupID = 0;
                this.StartWithSubgroupID = 0;
                this.StartWithType = string.Empty;
                this.Subgroup1ID = 0;
                this.Subgroup1Type = string.Empty;
                this.Subgroup1Action = (byte)SS_Subgroups.geCombinedSubgroupAction.NoAction;
                this.Subgroup2ID = 0;
                this.Subgroup2Type = string.Empty;
                this.Subgroup2Action = (byte)SS_Subgroups.geCombinedSubgroupAction.NoAction;
                this.Subgroup3ID = 0;
                this.Subgroup3Type = string.Empty;
                this.Subgroup3Action = (byte)SS_Subgroups.geCombinedSubgroupAction.NoAction;
                this.Subgroup4ID = 0;
                this.Subgroup4Type = string.Empty;
                this.Subgroup4Action = (byte)SS_Subgroups.geCombinedSubgroupAction.NoAction;
            }

            #region "IDisposable Support"

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
            }
            #endregion
        }

        /// <summary>
        /// A user entry for the checked list box. DisplayMember picks one of the two name
        /// properties.
        /// </summary>
        public class Cls_SubgroupUserInfo : System.IDisposable
        {
            public string UserID { get; set; } = string.Empty;
            public string Password { get; set; } = string.Empty;
            public string FirstName { get; set; } = string.Empty;
            public string LastName { get; set; } = string.Empty;
            public bool IsActive { get; set; }
            public string UserNameLastFirst
            {
                get { return this.LastName + ", " + this.FirstName; }
            }
            public string UserNameFirstLast
            {
                get { return this.FirstName + " " + this.LastName; }
            }

            #region "IDisposable Support"

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
            }
            #endregion
        }
    }
}
