/*
 * Provides the shared data layer for an Access database reached through OLE DB. It holds constants
 * and enumerations used across the program, and reflection helpers that turn an object's public
 * properties into column lists and command parameters. Generic INSERT, UPDATE, READ and DELETE
 * routines are built on those helpers: the DB_PerformSQL_* ones address a row by one integer key,
 * and the DB_DoSQL_* ones take parallel arrays of key names and values. The attendance routines
 * keep three summary tables (per event occurrence, per person and year, and per year) in step with
 * each added or edited attendance detail. The rest covers name, age and note helpers, the cached
 * connection string, maintenance updates and repair passes that an audit log entry guards; many
 * routines report exceptions to SS_ErrorHandling.ProcessError and return a failure value, while
 * the SQL builders and summary updaters let them reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Reflection;
using System.Data;
using System.Data.OleDb;

using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public static partial class SS_Data
    {
        // **************************************************************************
        //          Local Variables and Public Member Functions
        // **************************************************************************
        static string mstrDatabasePathAndName = String.Empty;
        /// <summary>
        /// These string fields start empty, and GetSSDatabaseConnectionString treats empty as not
        /// yet set. It fills the path and the connection string on first use and returns the cached
        /// text on every later call.
        /// </summary>
        static string mstrSSDatabaseConnectionString = String.Empty;
        static string mstrSSReadOnlyDatabaseConnectionString = String.Empty;

        /// <summary>
        /// Fixed label texts for contribution total lines. Because they are const, their values are
        /// compiled into every place that uses them, so changing one means rebuilding that code
        /// too.
        /// </summary>
        public const string gucContribTotalGiven = "Total given";
        public const string gucContribTotalPledged = "From pledges";
        public const string gucContribTotalNotPledged = "Not from pledges";

        /// <summary>
        /// Unlike the constants above, these are mutable static fields. Any code can reassign them,
        /// and every later reader then sees the new text.
        /// </summary>
        public static string Membership_Activity_Present = "Present";
        public static string Membership_Activity_Experience = "Experience";
        public static string Membership_Activity_Interest = "Interest";

        /// <summary>
        /// Texts that pair by name with members of geNewsletterMethod. That enumeration also has a
        /// Download member, which has no text here.
        /// </summary>
        public static string NewsletterMethod_Print = "Print";
        public static string NewsletterMethod_Digital = "Digital";
        public static string NewsletterMethod_All = "(Both)";
        public static string NewsletterMethod_None = "(none)";

        // This is actually an index in an List<>
        public static string SS_KeyFieldName = "Key";
        /// <summary>
        /// Both names match the Key and Value property names of SS_KeyValuePair below. Code that
        /// looks up a property by a name string therefore finds those two properties through these
        /// fields.
        /// </summary>
        public static string SS_ValueFieldName = "Value";
        #region Enumerations

        /// <summary>
        /// The attendance routines below pass these values around as a byte, for example
        /// (byte)geDataAddEditMode.Edit. GetAuditLogAction maps 0, 1 and 2 to audit texts, and
        /// Complete and Planned fall outside that mapping.
        /// </summary>
        public enum geDataAddEditMode : int
        {
            Add = 0,
            Edit = 1,
            Copy = 2,
            // Offering Batch Contribution funds only
            Complete = 8,
            Planned = 9
        }

        /// <summary>
        /// The values are spaced so that each name prefix has its own block of numbers: 10 to 16,
        /// 20 and 21, 30, 50 to 82, and 90.
        /// </summary>
        public enum geItemSelectionType : int
        {
            M_Activity = 10,
            M_Skill = 11,
            M_Training = 12,
            M_ActivityTraining = 13,
            M_CurrentSchool = 14,
            M_ChurchSchoolUserDef = 15,
            M_ChurchSchoolUserDefPlusActivity = 16,
            A_Events = 20,
            A_EventsIncludingInactive = 21,
            C_Funds = 30,
            F_AllAccounts = 50,
            F_AssetAccounts = 51,
            F_AssetBankAccounts = 52,
            F_AssetNonBankAccounts = 53,
            F_LiabilityAccount = 60,
            F_EquityAccounts = 61,
            F_IncomeAccounts = 70,
            F_ExpenseAccounts = 71,
            F_DedicatedAccounts = 72,
            F_IncomeAndDedicatedAccounts = 73,
            F_ExpenseAndDedicatedAccounts = 74,
            F_CheckRegister = 80,
            F_DepositRegister = 81,
            F_JournalEntryRegister = 82,
            UserIDs = 90,
        }

        /// <summary>
        /// Stored as int. A cast to or from int sees only these numbers, so changing a value
        /// changes which member a stored number maps back to.
        /// </summary>
        public enum geNewsletterMethod : int
        {
            Print = 0,
            Digital = 1,
            Download = 2,
            All = 9,
            None = 9999
        }

        /// <summary>
        /// ManualEntry and RecurrentOfering both equal 2. They therefore compare equal, a stored 2
        /// cannot tell them apart, and converting 2 to text yields only one of the two names.
        /// </summary>
        public enum geOfferingEntrySource : int
        {
            Unknown = 0,
            BatchEntry = 1,
            ManualEntry = 2,
            RecurrentOfering = 2,
            WebTools = 3,
            EOI = 4,
            Vanco = 5,
        }

        /// <summary>
        /// The values rise in tens in the listed order, with 45 and 55 fitted between their
        /// neighbours. Comparing the numbers therefore orders the frequencies the same way as the
        /// list does.
        /// </summary>
        public enum gePledgeFrequency : int
        {
            Weekly = 10,
            BiWeekly = 20,
            SemiMonthly = 30,
            Monthly = 40,
            BiMonthly = 45,
            Every3Months = 50,
            Every4Months = 55,
            Every6Months = 60,
            Annually = 70,
            FullAmount = 80,
            DayOfMonth = 90
        }

        public enum geSchedulerContactMinistryRouteStatus : int
        {
            NotInMinistryRoutes = 0,
            InMinistryRoutes = 1,
            OnlyInMinistryRoutes = 2
        }

        public enum geRecordType : int
        {
            Household = 10,
            Person = 11,
            AttEvents = 20,
            TaskAction = 21,
            ContribFunds = 22,
        }

        /// <summary>
        /// The values group by tens: the weekly choices are 0 and 1, semi-monthly is 10, the
        /// biweekly choices are 15 and 16, and the monthly choices are 20 and 21.
        /// </summary>
        public enum geRecurrentOfferingFrequency : int
        {
            WeeklyOnMonday = 0,
            WeeklyOnFriday = 1,
            SemiMonthly1stAnd15th = 10,
            BiweeklyOnMonday = 15,
            BiweeklyOnFriday = 16,
            MonthlyOn1st = 20,
            MonthlyOn15th = 21
        }

        /// <summary>
        /// The codes start at 1000 and fall into blocks: 1000 to 1003, 1010 to 1013, 1020 to 1024,
        /// and 1100 on its own.
        /// </summary>
        public enum geTaskActions : int
        {
            // Scheduler Task Actions
            ReceivedMemberThisYear = 1000,
            MarkedInactive = 1001,
            ParticipationChange = 1002,
            RemovedMemberThisYear = 1003,
            BaptizedThisYear = 1010,
            ConfirmedThisYear = 1011,
            FirstCommunionThisYear = 1012,
            UserDef3ThisYear = 1013,
            NameChange = 1020,
            MaritalStatusChange = 1021,
            HomeAddressChange = 1022,
            PhoneChange = 1023,
            EmailAddressChange = 1024,
            VisitorAdded = 1100,
        }

        #endregion

        #region Cls_Selection, SS_KeyValuePair, and SS_ItemSelectedObject

        /// <summary>
        /// Pairs an integer key with display text. Equality and hashing use Key alone, so two pairs
        /// with the same Key but different Value count as one item in a HashSet, as one Dictionary
        /// key, or in List.Contains.
        /// </summary>
        public class SS_KeyValuePair : IDisposable
        {
            public SS_KeyValuePair()
            {
            }

            public SS_KeyValuePair(int intKey, string strText)
            {
                this.Key = intKey;
                this.Value = strText;
            }

            public int Key { get; set; }

            public string Value { get; set; } = "";

            /// <summary>
            /// Hashing only Key keeps GetHashCode consistent with Equals below, which also compares
            /// Key alone.
            /// </summary>
            public override int GetHashCode()
            {
                return this.Key.GetHashCode();
            }

            /// <summary>
            /// Passing any object that is not an SS_KeyValuePair throws ArgumentException instead
            /// of returning false. A collection holding mixed types must therefore never compare
            /// one of these pairs with another kind of object.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (!(obj is SS_KeyValuePair))
                    throw new ArgumentException("unknown type: " + obj.GetType().ToString());

                SS_KeyValuePair kvpother = obj as SS_KeyValuePair;
                if (kvpother == null)
                    return false;
                return this.Key.Equals(kvpother.Key);
            }

            /// <summary>
            /// The class holds no resources, so Dispose does nothing beyond suppressing
            /// finalization. It allows the pair to sit in a using block, and a derived class can
            /// override Dispose(bool) to release its own resources.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
            }
        }
        #endregion

        #region Functions to perform on a table

        public static void DB_PerformNote_UPDATE(OleDbConnection cnn, string strTableName, int intNoteID, int intRecordID, 
            string strPrimaryKeyFieldName, string strUniqueNoteKeyFieldName)
        {
            // If the note key field was not given, use the default note ID that we have been using
            if (strUniqueNoteKeyFieldName.IsBlankEmptyOrWhiteSpace()) { strUniqueNoteKeyFieldName = "NoteID"; }
            // Table and column names are joined into the text as given; only the two values travel
            // as parameters.
            OleDbCommand cmd = new OleDbCommand("UPDATE " + strTableName + 
                " SET " + strUniqueNoteKeyFieldName + " = @" + strUniqueNoteKeyFieldName + 
                " WHERE " + strPrimaryKeyFieldName + " = @" + strPrimaryKeyFieldName, cnn);
            cmd.Parameters.AddWithValue("@" + strUniqueNoteKeyFieldName, intNoteID);
            cmd.Parameters.AddWithValue("@" + strPrimaryKeyFieldName, intRecordID);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets each named property of obj to null through reflection. It returns true, or false
        /// after the error has been reported. The loop stops at the first failure, so properties
        /// earlier in the array stay nulled and later ones keep their values.
        /// </summary>
        public static bool FillClassWithNullTypes(ref string[] strFieldNames, object obj)
        {
            try
            {
                for (int i = 0; i < strFieldNames.Length; i++)
                {
                    // A null entry makes this call throw NullReferenceException, which the catch
                    // turns into a false result.
                    strFieldNames[i].GetType();
                    obj.GetType().GetProperty(strFieldNames[i]).SetValue(obj, null, null);
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Returns the names of every public property of obj's runtime type. Reflection does not
        /// promise any particular order, but callers use the same array for both the SQL text and
        /// the parameters, so the two stay matched within one call.
        /// </summary>
        public static string[] GetClassProperties(object obj)
        {
            PropertyInfo[] pif = obj.GetType().GetProperties();
            string[] str = new string[pif.Length];
            for (int i = 0; i < pif.Length; i++)
            {
                str[i] = pif[i].Name;
            }

            return str;
        }

        /// <summary>
        /// Builds the column list for the DB_DoSQL_* routines. intIgnoreCount predicts how many
        /// properties will be skipped: 2 for the timestamps, plus 1 for the key when
        /// bReadPrimaryKey is false. The array is sized to the property count minus that number, so
        /// exactly that many properties must be skipped. For example, 8 properties with one key to
        /// ignore give 7 slots, and the key property must exist for all 7 to be filled.
        /// </summary>
        static string[] GetClassFieldNames(object obj, bool bExcludeDateTimeStamps = false, bool bReadPrimaryKey = false,
            string strPrimaryKeyToIgnore = "")
        {
            int intIgnoreCount = 0;
            if (bExcludeDateTimeStamps) { intIgnoreCount = intIgnoreCount + 2; }
            // The 'True' means we already are reading the primary key, so we don't need to make it in the object
            if (!bReadPrimaryKey) { intIgnoreCount = intIgnoreCount + 1; }

            PropertyInfo[] pif = obj.GetType().GetProperties();
            string[] str = new string[pif.Length - intIgnoreCount];

            // Setting bDoInclude to true means the property is left out of the result, not put
            // into it.
            bool bDoInclude = false;
            int intLocation = 0;

            for (int i = 0; i < pif.Length; i++)
            {
                bDoInclude = false;

                if (bExcludeDateTimeStamps)
                {
                    if (pif[i].Name == "CreationDateTime" || pif[i].Name == "RevisionDateTime")
                    {
                        bDoInclude = true;
                    }
                }

                // The key is skipped only when strPrimaryKeyToIgnore is not empty. That is how the
                // callers with more than one key keep every property, including the keys.
                if (strPrimaryKeyToIgnore.Length > 0 && pif[i].Name == strPrimaryKeyToIgnore)
                {
                    bDoInclude = true;
                }

                if (!bDoInclude)
                {
                    str[intLocation] = pif[i].Name;
                    intLocation = intLocation + 1;
                }
            }

            return str;
        }

        /// <summary>
        /// Returns property names, always leaving out CreationDateTime and RevisionDateTime. With
        /// bIgnoreDateTimes false the array is two shorter than the property count, which assumes
        /// the object has both timestamp properties. With true it is full length, which fits an
        /// object with neither. For example, 10 properties including both timestamps, with false,
        /// give exactly 8 names.
        /// </summary>
        public static string[] GetClassPropertiesInArrayDateTimesIncluded(object obj, bool bIgnoreDateTimes = false)
        {
            PropertyInfo[] pif = obj.GetType().GetProperties();
            string[] str = null;

            if (bIgnoreDateTimes)
            {
                str = new string[pif.Length];
            }
            else
            {
                str = new string[pif.Length - 2];
            }

            int intLocation = 0;

            for (int i = 0; i < pif.Length; i++)
            {
                if (pif[i].Name != "CreationDateTime" && pif[i].Name != "RevisionDateTime")
                {
                    str[intLocation] = pif[i].Name;
                    intLocation = intLocation + 1;
                }
            }

            return str;
        }

        /// <summary>
        /// Appends a formatted name to strbName without clearing it, so callers can add to text
        /// they already hold. Last name and suffix are joined and trimmed, so an empty suffix
        /// leaves no stray space. For example, LAST, JR, FIRST, MIDDLE and NICK give "LAST JR,
        /// FIRST M. (NICK)" in last-first form and "FIRST M. LAST JR (NICK)" in first-last form.
        /// strMiddleName and strPreferredName must not be null, since their Length is read.
        /// </summary>
        public static void BuildPersonName(ref StringBuilder strbName, ref string strLastName, ref string strSuffix,
            ref string strFirstName, ref string strMiddleName, ref string strPreferredName, bool bFirstLastFormat = false,
            bool bAbbreviateMiddle = true)
        {
            if (bFirstLastFormat)
            {
                strbName.Append(strFirstName);

                if (strMiddleName.Length > 0)
                {
                    if (bAbbreviateMiddle)
                    {
                        // Abbreviating keeps only the first character followed by a period. The
                        // Length check above keeps Substring(0, 1) from failing on an empty middle
                        // name.
                        strbName.Append(" " + strMiddleName.Substring(0, 1) + ".");
                    }
                    else
                    {
                        strbName.Append(" " + strMiddleName);
                    }
                }

                strbName.Append(" " + (strLastName + " " + strSuffix).Trim());

                if (strPreferredName.Length > 0)
                {
                    strbName.Append(" (" + strPreferredName + ")");
                }
            }
            else
            {
                strbName.Append((strLastName + " " + strSuffix).Trim() + ", " + strFirstName);

                if (strMiddleName.Length > 0)
                {
                    if (bAbbreviateMiddle)
                    {
                        strbName.Append(" " + strMiddleName.Substring(0, 1) + ".");
                    }
                    else
                    {
                        strbName.Append(" " + strMiddleName);
                    }
                }

                if (strPreferredName.Length > 0)
                {
                    strbName.Append(" (" + strPreferredName + ")");
                }
            }
        }

        /// <summary>
        /// Adds one parameter per name, in array order, to match the placeholder order the SQL
        /// builders wrote from the same array; OLE DB binds by position, not by the @ names. A null
        /// property value becomes DBNull.Value. A non-null value is converted to the property's
        /// type with any Nullable wrapper removed, so an int? holding 7 is added as Int32 7. A
        /// missing property or a failed conversion returns false, and the parameters added so far
        /// stay on the command.
        /// </summary>
        public static bool DB_CreateCommandParameters(OleDbCommand cmd, ref string[] strFieldNames, in object obj)
        {
            try
            {
                Type typToConvert;
                PropertyInfo pif;

                for (int i = 0; i < strFieldNames.Length; i++)
                {
                    pif = obj.GetType().GetProperty(strFieldNames[i]);
                    if (pif.GetValue(obj, null) != null)
                    {
                        typToConvert = Nullable.GetUnderlyingType(pif.PropertyType) ?? pif.PropertyType;
                        cmd.Parameters.AddWithValue("@" + strFieldNames[i], Convert.ChangeType(pif.GetValue(obj, null), typToConvert));
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@" + strFieldNames[i], DBNull.Value);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Copies the reader's current row into the named properties of obj, and a DBNull column
        /// sets its property to null. Any other value is converted to its own runtime type, which
        /// leaves it unchanged, so each property must accept the column's value exactly as the
        /// provider returns it. A name with no matching column or property ends the loop and
        /// returns false after reporting.
        /// </summary>
        public static bool DB_FillClassFromDataReader(in OleDbDataReader rdr, ref string[] strFieldNames, object obj)
        {
            try
            {
                Type typToConvert;

                for (int i = 0; i < strFieldNames.Length; i++)
                {
                    typToConvert = rdr[strFieldNames[i]].GetType();
                    if (typToConvert == typeof(DBNull))
                    {
                        obj.GetType().GetProperty(strFieldNames[i]).SetValue(obj, null, null);
                    }
                    else
                    {
                        obj.GetType().GetProperty(strFieldNames[i]).SetValue(obj, Convert.ChangeType(rdr[strFieldNames[i]], typToConvert), null);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        public static void DB_BuildSQL_UPDATE(ref StringBuilder strbSQL, string strTableName, 
            string strPrimaryKeyFieldName, int intPrimaryKeyValue, ref string[] strFieldNames, bool bIgnoreDateTimes = false)
        {
            strbSQL.Clear();

            if (bIgnoreDateTimes == false)
            {
                strbSQL.Append("UPDATE " + strTableName + " SET ");

                for (int i = 0; i < strFieldNames.Length; i++)
                {
                    // When timestamps are kept, RevisionDateTime is written with the text [NOW()]
                    // instead of a placeholder; every other name gets a placeholder.
                    if (strFieldNames[i] != "RevisionDateTime")
                    {
                        strbSQL.Append("[" + strFieldNames[i] + "] = @" + strFieldNames[i]);
                    }
                    else
                    {
                        strbSQL.Append("RevisionDateTime = [NOW()]");
                    }

                    // Puts a comma between items and a single space after the last one, so the
                    // WHERE that follows needs no trimming.
                    strbSQL.Append((i < strFieldNames.Length - 1 ? ", " : " "));
                }

                // Just in case we are calling this from a weird spot where the primary key
                // field has no name (such as the batched table in contribution), pass a 
                // blank or null primary key and it won't be added to the IIF statement
                if (!strPrimaryKeyFieldName.IsBlankEmptyOrWhiteSpace())
                {
                    strbSQL.Append("WHERE " + strPrimaryKeyFieldName + " = " + intPrimaryKeyValue.ToString() + ";");
                }
            }
            else  // ignore date time since they are just being set by us within this project
            {
                strbSQL.Append("UPDATE " + strTableName + " SET ");

                for (int i = 0; i < strFieldNames.Length; i++)
                {
                    strbSQL.Append("[" + strFieldNames[i] + "] = @" + strFieldNames[i] + ", ");
                }
                // Drops the trailing comma and space left by the loop. This needs at least one
                // field name; with none, the removal would cut into the SET keyword instead.
                strbSQL.Remove(strbSQL.Length - 2, 2);
                strbSQL.Append(" ");

                if (!strPrimaryKeyFieldName.IsBlankEmptyOrWhiteSpace())
                {
                    strbSQL.Append("WHERE " + strPrimaryKeyFieldName + " = " + intPrimaryKeyValue.ToString() + ";");
                }
            }
        }

        /// <summary>
        /// Builds SELECT * for one row with the key as a literal integer, for example SELECT * FROM
        /// T WHERE TID = 42.
        /// </summary>
        static void DB_BuildSQL_READ(ref StringBuilder strbSQL, string strTableName, string strPrimaryKeyFieldName,
            int intPrimaryKeyValue)
        {
            strbSQL.Clear();
            strbSQL.Append("SELECT * FROM " + strTableName);
            strbSQL.Append(" WHERE " + strPrimaryKeyFieldName + " = " + intPrimaryKeyValue.ToString());
        }

        /// <summary>
        /// DELETE * FROM is the Access form of DELETE. The key goes in as a literal integer, so
        /// only rows whose key equals that value are removed.
        /// </summary>
        static void DB_BuildSQL_DELETE(ref StringBuilder strbSQL, string strTableName, string strPrimaryKeyFieldName,
            int intPrimaryKeyValue)
        {
            strbSQL.Clear();
            strbSQL.Append("DELETE * FROM " + strTableName);
            strbSQL.Append(" WHERE " + strPrimaryKeyFieldName + " = " + intPrimaryKeyValue.ToString());
        }

        public static void DB_BuildSQL_INSERT(ref StringBuilder strbSQL, string strTableName, ref string[] strFieldNames,
            bool bIgnoreDateTimes = false)
        {
            strbSQL.Append("INSERT INTO " + strTableName + " (");

            for (int i = 0; i < strFieldNames.Length; i++)
            {
                strbSQL.Append("[" + strFieldNames[i] + "], ");
            }
            // Removes the last comma and space after the column list. Like the second removal
            // below, this needs at least one name.
            strbSQL.Remove(strbSQL.Length - 2, 2);

            strbSQL.Append(") VALUES (");

            for (int i = 0; i < strFieldNames.Length; i++)
            {
                if (strFieldNames[i] == "CreationDateTime" || strFieldNames[i] == "RevisionDateTime")
                {
                    strbSQL.Append("NOW(), ");
                }
                else
                {
                    strbSQL.Append("@" + strFieldNames[i] + ", ");
                }
            }
            strbSQL.Remove(strbSQL.Length - 2, 2);

            strbSQL.Append(");");
        }

        /// <summary>
        /// Gets the column list without timestamps, writes the INSERT, binds one parameter per name
        /// from obj, and runs the statement on cnn, inside trx when one is given. Timestamp columns
        /// are therefore left out of the column list here. The method returns true once the
        /// statement has run; any exception is reported and gives false.
        /// </summary>
        public static bool DB_PerformSQL_INSERT(OleDbConnection cnn, object obj, string strTableName, 
            OleDbTransaction trx = null, bool bNoDateTimesInTable = false)
        {
            // Add the sent in object into database - regardless of given primary key value
            // in the object prior
            try
            {
                StringBuilder strbSQL = new StringBuilder();
                string[] arrSQLParams = GetClassPropertiesInArrayDateTimesIncluded(obj, bNoDateTimesInTable);
                OleDbCommand cmd = new OleDbCommand("", cnn, trx);

                cmd.Parameters.Clear();

                DB_BuildSQL_INSERT(ref strbSQL, strTableName, ref arrSQLParams, bNoDateTimesInTable);
                cmd.CommandText = strbSQL.ToString();

                // The same arrSQLParams array drives both the SQL text and the parameters, which
                // keeps their order matched.
                DB_CreateCommandParameters(cmd, ref arrSQLParams, obj);
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Same flow as the insert above, but the row is chosen by the literal intPrimaryKeyValue
        /// in the WHERE clause. Every listed property is written from obj, including a key property
        /// if the object has one. Timestamp properties never reach the SET list here, because the
        /// name list already leaves them out.
        /// </summary>
        public static bool DB_PerformSQL_UPDATE(OleDbConnection cnn, object obj, string strTableName, 
            string strPrimaryKeyName, int intPrimaryKeyValue, OleDbTransaction trx = null, bool bNoDateTimesInTable = false)
        {
            try
            {
                StringBuilder strbSQL = new StringBuilder();
                string[] arrSQLParams = GetClassPropertiesInArrayDateTimesIncluded(obj, bNoDateTimesInTable);
                OleDbCommand cmd = new OleDbCommand("", cnn, trx);

                cmd.Parameters.Clear();

                DB_BuildSQL_UPDATE(ref strbSQL, strTableName, strPrimaryKeyName, intPrimaryKeyValue, ref arrSQLParams, bNoDateTimesInTable);

                cmd.CommandText = strbSQL.ToString();

                DB_CreateCommandParameters(cmd, ref arrSQLParams, obj);
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Loads one row into obj using every public property name, so each property needs a column
        /// of the same name. If no row matches, the loop never runs, obj keeps its earlier values,
        /// and true is still returned; the result reports only that no exception escaped.
        /// </summary>
        public static bool DB_PerformSQL_READ(OleDbConnection cnn, object obj, string strTableName, 
            string strPrimaryKeyFieldName, int intPrimaryKeyValue, OleDbTransaction trx = null)
        {
            try
            {
                StringBuilder strbSQL = new StringBuilder();
                string[] arrSQLParams_Select = GetClassProperties(obj);

                DB_BuildSQL_READ(ref strbSQL, strTableName, strPrimaryKeyFieldName, intPrimaryKeyValue);

                OleDbCommand cmd = new OleDbCommand(strbSQL.ToString(), cnn, trx);
                // SingleRow lets the provider return at most one row, so the while loop runs at
                // most once.
                using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                {
                    while (rdr.Read())
                    {
                        DB_FillClassFromDataReader(in rdr, ref arrSQLParams_Select, obj);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Deletes the row whose key equals intPrimaryKeyValue; obj is not read. True means the
        /// statement ran without error, including when no row matched.
        /// </summary>
        public static bool DB_PerformSQL_DELETE(OleDbConnection cnn, object obj, string strTableName, 
            string strPrimaryKeyFieldName, int intPrimaryKeyValue, OleDbTransaction trx = null)
        {
            try
            {
                StringBuilder strbSQL = new StringBuilder();
                DB_BuildSQL_DELETE(ref strbSQL, strTableName, strPrimaryKeyFieldName, intPrimaryKeyValue);

                OleDbCommand cmd = new OleDbCommand(strbSQL.ToString(), cnn, trx);
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Builds SELECT * with one equality test per key, joined by AND in array order.
        /// arrPrimaryKeyFieldValues must have at least as many entries as there are names. Each
        /// value goes through SS_UI.SingleQuoteIfNotDigit and is placed in the text as a literal.
        /// For example, names EventID and PersonID give WHERE EventID = … AND PersonID = ….
        /// </summary>
        private static void DB_Build_DoSQL_READ(ref StringBuilder strbSQL, string strTableName, 
            string[] arrPrimaryKeyFieldNames, string[] arrPrimaryKeyFieldValues)
        {
            strbSQL.Clear();
            strbSQL.Append("SELECT * FROM " + strTableName);

            for (int i = 0; i < arrPrimaryKeyFieldNames.Length; i++)
            {
                if (i == 0)
                {
                    strbSQL.Append(" WHERE " + arrPrimaryKeyFieldNames[i] + 
                        " = " + SS_UI.SingleQuoteIfNotDigit(arrPrimaryKeyFieldValues[i], false));
                }
                else
                {
                    strbSQL.Append(" AND " + arrPrimaryKeyFieldNames[i] + 
                        " = " + SS_UI.SingleQuoteIfNotDigit(arrPrimaryKeyFieldValues[i], false));
                }
            }
        }

        /// <summary>
        /// Uses the same SET clause rules as DB_BuildSQL_UPDATE, but the WHERE comes from parallel
        /// arrays of key names and text values instead of one integer key. A key with a blank name
        /// is left out of the WHERE. The builder is cleared first.
        /// </summary>
        private static void DB_Build_DoSQL_UPDATE(ref StringBuilder strbSQL, string strTableName, 
            string[] arrPrimaryKeyFieldNames, string[] arrPrimaryKeyFieldValues, ref string[] strFieldNames, 
            bool bIgnoreDateTimes)
        {
            strbSQL.Clear();

            if (bIgnoreDateTimes == false)
            {
                strbSQL.Append("UPDATE " + strTableName + " SET ");

                for (int i = 0; i < strFieldNames.Length; i++)
                {
                    if (strFieldNames[i] != "RevisionDateTime")
                    {
                        strbSQL.Append("[" + strFieldNames[i] + "] = @" + strFieldNames[i]);
                    }
                    else
                    {
                        strbSQL.Append("RevisionDateTime = [NOW()]");
                    }

                    strbSQL.Append((i < strFieldNames.Length - 1 ? ", " : " "));
                }
            }
            else  // ignore date time since they are just being set by us within this project
            {
                strbSQL.Append("UPDATE " + strTableName + " SET ");

                for (int i = 0; i < strFieldNames.Length; i++)
                {
                    strbSQL.Append("[" + strFieldNames[i] + "] = @" + strFieldNames[i] + ", ");
                }
                strbSQL.Remove(strbSQL.Length - 2, 2);
                strbSQL.Append(" ");
            }

            if (arrPrimaryKeyFieldNames.Length > 0)
            {
                for (int i = 0; i < arrPrimaryKeyFieldNames.Length; i++)
                {
                    // Just in case we are calling this from a weird spot where the primary key
                    // field has no name (such as the batched table in contribution), pass a 
                    // blank or null primary key and it won't be added to the IIF statement
                    if (!arrPrimaryKeyFieldNames[i].IsBlankEmptyOrWhiteSpace())
                    {
                        // Index 0 writes WHERE with no leading space, because the SET clause
                        // already ends in one; later keys add " AND".
                        if (i == 0)
                        {
                            strbSQL.Append("WHERE " + arrPrimaryKeyFieldNames[i] +
                                " = " + SS_UI.SingleQuoteIfNotDigit(arrPrimaryKeyFieldValues[i], false));
                        }
                        else
                        {
                            strbSQL.Append(" AND " + arrPrimaryKeyFieldNames[i] +
                                " = " + SS_UI.SingleQuoteIfNotDigit(arrPrimaryKeyFieldValues[i], false));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes by a multi-column key. The first key value always goes through
        /// SS_UI.SingleQuoteIfNotDigit with false, and bIsAlwaysString is passed on only for the
        /// later keys. The flag therefore affects only how the second and following values are
        /// written.
        /// </summary>
        private static void DB_Build_DoSQL_DELETE(ref StringBuilder strbSQL, string strTableName, 
            string[] arrPrimaryKeyFieldNames, string[] arrPrimaryKeyFieldValues, bool bIsAlwaysString = false)
        {
            strbSQL.Clear();
            strbSQL.Append("DELETE * FROM " + strTableName);

            for (int i = 0; i < arrPrimaryKeyFieldNames.Length; i++)
            {
                if (i == 0)
                {
                    strbSQL.Append(" WHERE " + arrPrimaryKeyFieldNames[i] +
                        " = " + SS_UI.SingleQuoteIfNotDigit(arrPrimaryKeyFieldValues[i], false));
                }
                else
                {
                    strbSQL.Append(" AND " + arrPrimaryKeyFieldNames[i] +
                        " = " + SS_UI.SingleQuoteIfNotDigit(arrPrimaryKeyFieldValues[i], bIsAlwaysString));
                }
            }
        }

        /// <summary>
        /// Produces the same text as DB_BuildSQL_INSERT and likewise appends to strbSQL without
        /// clearing it, so the caller must pass an empty builder. The names here may include the
        /// timestamps, which become NOW() in the VALUES list.
        /// </summary>
        public static void DB_Build_DoSQL_INSERT(ref StringBuilder strbSQL, string strTableName, ref string[] strFieldNames)
        {
            strbSQL.Append("INSERT INTO " + strTableName + " (");

            for (int i = 0; i < strFieldNames.Length; i++)
            {
                strbSQL.Append("[" + strFieldNames[i] + "], ");
            }
            strbSQL.Remove(strbSQL.Length - 2, 2);

            strbSQL.Append(") VALUES (");

            for (int i = 0; i < strFieldNames.Length; i++)
            {
                if (strFieldNames[i] == "CreationDateTime" || strFieldNames[i] == "RevisionDateTime")
                {
                    strbSQL.Append("NOW(), ");
                }
                else
                {
                    strbSQL.Append("@" + strFieldNames[i] + ", ");
                }
            }
            strbSQL.Remove(strbSQL.Length - 2, 2);

            strbSQL.Append(");");
        }

        /// <summary>
        /// Loads the first row that matches all the key name and value pairs into obj, and returns
        /// whether any row matched. With a single key, the key property is left out of the read, so
        /// obj keeps its current key value. A failure also returns false, so a false result alone
        /// cannot tell a missing record from an error; the error has already gone to ProcessError.
        /// </summary>
        public static bool DB_DoSQL_READ(OleDbConnection cnn, object obj, string strTableName, 
            string[] arrPrimaryKeyFieldNames, string[] arrPrimaryKeyFieldValues, OleDbTransaction trx = null)
        {
            try
            {
                StringBuilder strbSQL = new StringBuilder();
                string[] arrSQLParams_Select;

                // If only one primary key field was sent in, get all fields and the ignore flag because
                // the local field's primary key has not been set yet. Otherwise, if another key was used
                // because the local key in the object is already set, then we can ignore the field that
                // is set so we don't get that issue of applying two records with the same primary key
                // unless we know it's okay to do that, such as an atomic number in a membership event link
                if (arrPrimaryKeyFieldNames.Length > 1)
                {
                    arrSQLParams_Select = GetClassFieldNames(obj, false, true);
                }
                else
                {
                    arrSQLParams_Select = GetClassFieldNames(obj, false, false, arrPrimaryKeyFieldNames[0]);
                }

                DB_Build_DoSQL_READ(ref strbSQL, strTableName, arrPrimaryKeyFieldNames, arrPrimaryKeyFieldValues);

                OleDbCommand cmd = new OleDbCommand(strbSQL.ToString(), cnn, trx);
                bool doesRecordExist = false;
                using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                {
                    // HasRows is taken before reading, so the result reflects the query and not
                    // whether the fill below succeeded; a failed fill still leaves this true.
                    doesRecordExist = rdr.HasRows;

                    while (rdr.Read())
                    {
                        DB_FillClassFromDataReader(in rdr, ref arrSQLParams_Select, obj);
                    }
                }

                return doesRecordExist;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Updates the rows that match the key arrays, using the values held in obj. With a single
        /// key name, that key property is left out of the SET list, so the key column is not
        /// rewritten. With several key names, every property is written, including the keys. The
        /// method returns true when the statement ran, whether or not a row matched.
        /// </summary>
        public static bool DB_DoSQL_UPDATE(OleDbConnection cnn, object obj, string strTableName, 
            string[] arrPrimaryKeyFieldNames, string[] arrPrimaryKeyFieldValues, 
            OleDbTransaction trx = null, bool bExcludeDateTimeStamps = false)
        {
            try
            {
                StringBuilder strbSQL = new StringBuilder();
                string[] arrSQLParams_AddEdit;

                // If only one primary key field was sent in, get all fields and the ignore flag because
                // the local field's primary key has not been set yet. Otherwise, if another key was used
                // because the local key in the object is already set, then we can ignore the field that
                // is set so we don't get that issue of applying two records with the same primary key
                // unless we know it's okay to do that, such as an atomic number in a membership event link
                if (arrPrimaryKeyFieldNames.Length > 1)
                {
                    arrSQLParams_AddEdit = GetClassFieldNames(obj, false, true);
                }
                else
                {
                    arrSQLParams_AddEdit = GetClassFieldNames(obj, false, false, arrPrimaryKeyFieldNames[0]);
                }

                OleDbCommand cmd = new OleDbCommand("", cnn, trx);

                cmd.Parameters.Clear();

                DB_Build_DoSQL_UPDATE(ref strbSQL, strTableName, arrPrimaryKeyFieldNames, arrPrimaryKeyFieldValues,
                    ref arrSQLParams_AddEdit, bExcludeDateTimeStamps);

                cmd.CommandText = strbSQL.ToString();

                DB_CreateCommandParameters(cmd, ref arrSQLParams_AddEdit, obj);
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Deletes all rows that match every key pair; obj is not used. bSecondKeyIsAlwaysString is
        /// passed on and affects how key values after the first are written into the text.
        /// </summary>
        public static bool DB_DoSQL_DELETE(OleDbConnection cnn, object obj, string strTableName, 
            string[] arrPrimaryKeyFieldNames, string[] arrPrimaryKeyFieldValues, 
            OleDbTransaction trx = null, bool bSecondKeyIsAlwaysString = false)
        {
            try
            {
                StringBuilder strbSQL = new StringBuilder();
                DB_Build_DoSQL_DELETE(ref strbSQL, strTableName, arrPrimaryKeyFieldNames, arrPrimaryKeyFieldValues, bSecondKeyIsAlwaysString);

                OleDbCommand cmd = new OleDbCommand(strbSQL.ToString(), cnn, trx);
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Inserts obj and, when bReturnPrimaryKey is true, looks up the new key and stores it back
        /// into obj. -1 is returned both after a plain insert and on any failure, so only the
        /// key-returning form gives a result that can tell success from failure.
        /// </summary>
        public static int DB_DoSQL_INSERT(OleDbConnection cnn, object obj, string strTableName, 
            string[] arrPrimaryKeyFieldNames, OleDbTransaction trx = null, bool bReturnPrimaryKey = false,
            string strCheckField1 = "", string strCheckField2 = "")
        {
            try
            {
                StringBuilder strbSQL = new StringBuilder();
                string[] arrSQLParams_AddEdit;

                // If only one primary key field was sent in, get all fields and the ignore flag because
                // the local field's primary key has not been set yet. Otherwise, if another key was used
                // because the local key in the object is already set, then we can ignore the field that
                // is set so we don't get that issue of applying two records with the same primary key
                // unless we know it's okay to do that, such as an atomic number in a membership event link
                if (arrPrimaryKeyFieldNames.Length > 1)
                {
                    arrSQLParams_AddEdit = GetClassFieldNames(obj, false, true);
                }
                else
                {
                    arrSQLParams_AddEdit = GetClassFieldNames(obj, false, false, arrPrimaryKeyFieldNames[0]);
                }

                OleDbCommand cmd = new OleDbCommand("", cnn, trx);

                cmd.Parameters.Clear();

                DB_Build_DoSQL_INSERT(ref strbSQL, strTableName, ref arrSQLParams_AddEdit);

                cmd.CommandText = strbSQL.ToString();

                DB_CreateCommandParameters(cmd, ref arrSQLParams_AddEdit, obj);
                cmd.ExecuteNonQuery();

                // ************************************
                // This was added just for contribution
                // ************************************
                if (bReturnPrimaryKey)
                {
                    // The new key is taken as the highest key value in the table, optionally
                    // limited to rows whose check fields equal obj's current values. For example,
                    // a check field holding 12 limits the MAX to rows where that field is 12. The
                    // key property must be an int, because the value is unboxed with (int) when it
                    // is returned.
                    Type objType = obj.GetType();
                    PropertyInfo objField1 = objType.GetProperty(strCheckField1);
                    PropertyInfo objField2 = objType.GetProperty(strCheckField2);
                    PropertyInfo objPrimaryKey = objType.GetProperty(arrPrimaryKeyFieldNames[0]);

                    // An empty check field name gives an empty check value without reading its
                    // property, and GetNewIdentityValue then leaves that filter out.
                    string strCheckValue1 = strCheckField1.Length > 0 ? objField1.GetValue(obj).ToStringOrEmptyStringIfNull() : string.Empty;
                    string strCheckValue2 = strCheckField2.Length > 0 ? objField2.GetValue(obj).ToStringOrEmptyStringIfNull() : string.Empty;

                    objPrimaryKey.SetValue(obj, SS_Data.GetNewIdentityValue(in cnn, strTableName, arrPrimaryKeyFieldNames[0],
                        trx, strCheckField1, strCheckValue1, strCheckField2, strCheckValue2));
                    return (int)objPrimaryKey.GetValue(obj);
                }
                
                return -1;
            }
            catch (Exception ex)
            {
                // The catch adds obj's type name to the reported class name, so the report shows
                // which record type failed to insert.
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name +
                    " " + obj.GetType().ToStringOrEmptyStringIfNull(),
                    MethodBase.GetCurrentMethod().Name, 0, "");
                return -1;
            }
        }

        /// <summary>
        /// Returns one more than the largest key in the table; for example, a maximum of 57 gives
        /// 58. When ConvertToInt32 yields -1, the result is 1. On an error -1 is returned, which a
        /// caller must not use as a key.
        /// </summary>
        public static int DB_GetNextPrimaryKey(OleDbConnection cnn, string strTableName, string strPrimaryKeyName, OleDbTransaction trx = null)
        {
            try
            {
                int intNextIndex = 0;
                OleDbCommand cmd = new OleDbCommand("SELECT MAX(" + strPrimaryKeyName + ") AS [PrimaryKey] FROM " 
                    + strTableName, cnn, trx);

                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    if (rdr.Read())
                    {
                        intNextIndex = rdr.ConvertToInt32("PrimaryKey");
                    }
                }

                return (intNextIndex == -1 ? 1 : intNextIndex + 1);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
                return -1;
            }
        }
        #endregion

        #region Specific Table Functions

        /// <summary>
        /// Adds one attendance detail, then updates the three summaries in a fixed order: the event
        /// summary, the person's yearly attendance summary, then the yearly totals. The year step
        /// runs last, so its count of event summaries reads the table after the first step may have
        /// added a row. All the calls share trx, so a caller using a transaction can roll back the
        /// whole set when false comes back.
        /// </summary>
        public static bool Perform_AttendanceDetail_Add(OleDbConnection cnn, Cls_AttendanceDetail clsAttendanceDetail,
            OleDbTransaction trx = null)
        {
            // Add mode leaves each summary call's old-detail argument at its null default. The
            // summary routines read that argument only in Edit mode.
            try
            {
                // ADD THE RECORD INTO AttendanceDetail
                clsAttendanceDetail.DB_Insert(cnn, trx);

                // EVENT SUMMARY UPDATING...
                int intEventSummaryID = DB_UpdateEventSummary(cnn, (byte)SS_Data.geDataAddEditMode.Add, clsAttendanceDetail, trx);

                // ATTENDANCE SUMMARY UPDATING
                DB_UpdateAttendanceSummary(cnn, 0, clsAttendanceDetail, trx);

                // ATTENDANCE YEAR SUMMARY UPDATING...
                DB_UpdateAttendanceYearSummary(cnn, 0, clsAttendanceDetail, intEventSummaryID, trx);

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        // Needed to have the clsOLDAttendanceDetail so we could get differences when comparing back to the old data
        // when the fields were changed. Only certain fields are allowed to be changed hence we don't need all fields.
        public static bool Perform_AttendanceDetail_Edit(OleDbConnection cnn, int intAttendanceDetailRecordID, 
            Cls_AttendanceDetail clsAttendanceDetail, Cls_AttendanceDetail clsOLDAttendanceDetail, 
            OleDbTransaction trx = null)
        {
            try
            {
                // The detail row is rewritten first. Each summary is then corrected by taking the
                // old detail's counts out and putting the new detail's counts in, and in Edit mode
                // each routine compares the old and new keys to decide whether one row or two must
                // change.
                clsAttendanceDetail.DB_Update(cnn, intAttendanceDetailRecordID, trx);

                // ************************************************************************************
                // This event summary table update is going to be needed so that we have both the old
                // and the new event summary ids which can only be done by learning what the previously
                // inserted/updated event summary id had been and what the one is now. This is needed
                // because for attendance summary and even year summary functions, the values must be
                // adjusted for this attendance record addition.
                // ************************************************************************************
                int intEventSummaryID = DB_UpdateEventSummary(cnn, (byte)SS_Data.geDataAddEditMode.Edit, clsAttendanceDetail, trx, clsOLDAttendanceDetail);

                // The attendance summary need to be updated now
                DB_UpdateAttendanceSummary(cnn, (byte)SS_Data.geDataAddEditMode.Edit, clsAttendanceDetail, trx, clsOLDAttendanceDetail);

                // The year summary also receives the old detail, so it can tell whether the
                // attendance moved to another year.
                DB_UpdateAttendanceYearSummary(cnn, (byte)SS_Data.geDataAddEditMode.Edit, clsAttendanceDetail, intEventSummaryID, trx, clsOLDAttendanceDetail);

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Keeps the event summary row for the detail's event and date in step. In Add mode that
        /// row is incremented, or created with EventID and Date when the lookup returns 0. In Edit
        /// mode the old detail's counts are taken out of its row. If old and new resolve to the
        /// same row, the new counts go straight back in; otherwise the Add logic runs for the new
        /// row. The returned ID is the one found before any insert, so it is 0 when a row was
        /// created.
        /// </summary>
        public static int DB_UpdateEventSummary(OleDbConnection cnn, byte AddEditMode, Cls_AttendanceDetail clsAttendanceDetail,
            OleDbTransaction trx = null, Cls_AttendanceDetail clsOLDAttendanceDetail = null)
        {
            // ********************************************************************************
            // This procedure adds or edits a record in event summary for the date of the event
            // and that event's ID type...
            // ********************************************************************************
            Cls_EventSummary clsEventSummary = new Cls_EventSummary();
            clsEventSummary.InitializeClassMembers();

            int intEventSummaryID = clsEventSummary.GetEventSummaryID(clsAttendanceDetail.EventID, 
                clsAttendanceDetail.Date, cnn, trx);

            // When we edit a record that moves it from one event occurrence to another, we need to make a note
            // of the difference since we need to know when to subtract the old total and add the new total.
            bool bolHasEventOccurrenceChanged = false;

            if (AddEditMode == (byte)SS_Data.geDataAddEditMode.Edit)
            {
                Cls_EventSummary clsOLD_EventSummary = new Cls_EventSummary();
                clsOLD_EventSummary.InitializeClassMembers();

                // The old event ID is paired with the old date, so a change of either the event
                // or the date is detected here.
                int intOLD_EventSummaryID = clsOLD_EventSummary.GetEventSummaryID(clsOLDAttendanceDetail.EventID,
                    clsOLDAttendanceDetail.Date, cnn, trx);

                // Same row: when only fields other than event and date changed, one read,
                // decrement, increment and update on that row settles it.
                if (intEventSummaryID == intOLD_EventSummaryID)
                {
                    clsEventSummary.DB_Read(cnn, intEventSummaryID, trx);
                    clsEventSummary.DecrementTotalsByOne(clsOLDAttendanceDetail);
                    clsEventSummary.IncrementTotalsByOne(clsAttendanceDetail);
                    clsEventSummary.DB_Update(cnn, intEventSummaryID, trx);
                }
                else
                {
                    // Different row: for example, a detail moved from one date to another has its
                    // counts removed here, and the flag set below sends the new date through the
                    // add branch.
                    clsOLD_EventSummary.DB_Read(cnn, intOLD_EventSummaryID, trx);
                    clsOLD_EventSummary.DecrementTotalsByOne(clsOLDAttendanceDetail);
                    clsOLD_EventSummary.DB_Update(cnn, intOLD_EventSummaryID, trx);

                    bolHasEventOccurrenceChanged = true;
                }

                clsOLD_EventSummary?.Dispose();
                clsOLD_EventSummary = null;
            }

            // When we add a new attendance detail record or if we edit a change where it hops from
            // one event occurrence to another, we have to either make a new event summary row or
            // increment the totals inside of the existing one not counting this new person edited
            // into it.
            if (AddEditMode == (byte)SS_Data.geDataAddEditMode.Add || bolHasEventOccurrenceChanged)
            {
                // A found row is read and incremented. A lookup result of 0 means no row exists
                // yet for this event and date, so a new one is built below.
                if (intEventSummaryID != 0)
                {
                    clsEventSummary.DB_Read(cnn, intEventSummaryID, trx);
                    clsEventSummary.IncrementTotalsByOne(clsAttendanceDetail);
                    clsEventSummary.DB_Update(cnn, intEventSummaryID, trx);
                }
                else
                {
                    clsEventSummary.EventID = clsAttendanceDetail.EventID;
                    clsEventSummary.Date = clsAttendanceDetail.Date;

                    clsEventSummary.IncrementTotalsByOne(clsAttendanceDetail);
                    clsEventSummary.DB_Insert(cnn, trx);
                }
            }

            clsEventSummary?.Dispose();
            clsEventSummary = null;

            // Return back the event summary ID so we can use this later to adjust the attendance year summary
            return intEventSummaryID;
        }

        /// <summary>
        /// Inserts a whole event summary, then adds its totals to the year summary for the year of
        /// its Date, creating that year's row when the lookup returns 0. arrVisibleTypes is passed
        /// to IncrementTotalsByAnEvent unchanged.
        /// </summary>
        public static bool Perform_EventSummary_Add(OleDbConnection cnn, Cls_EventSummary clsEventSummary,
            bool[] arrVisibleTypes, OleDbTransaction trx = null)
        {
            try
            {
                Cls_AttendanceYearSummary clsAttYr = new Cls_AttendanceYearSummary();
                clsAttYr.InitializeClassMembers();

                clsEventSummary.DB_Insert(cnn, trx);

                int intLookupResult = clsAttYr.GetAttendanceYearID(cnn, Convert.ToDateTime(clsEventSummary.Date).Year, trx);

                if (intLookupResult != 0)
                {
                    clsAttYr.DB_Read(cnn, intLookupResult, trx);
                    clsAttYr.IncrementTotalsByAnEvent(clsEventSummary, arrVisibleTypes, trx);
                    clsAttYr.DB_Update(cnn, intLookupResult, trx);
                }
                else
                {
                    // A new row gets its Year set here, because only the totals come from the
                    // event summary.
                    clsAttYr.IncrementTotalsByAnEvent(clsEventSummary, arrVisibleTypes, trx);
                    // SHOULDN'T NEED TO SET 'CreationDateTime or Revision date
                    clsAttYr.Year = Convert.ToDateTime(clsEventSummary.Date).Year;
                    clsAttYr.DB_Insert(cnn, trx);
                }

                clsAttYr?.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Rewrites an event summary and moves its totals between year summaries. If the old and
        /// new dates fall in the same year's row, the old totals come out and the new ones go in on
        /// that row. Otherwise the old year's row is reduced and the new year's row is increased or
        /// created. There is no try block, so a failure throws to the caller; otherwise the method
        /// always returns true.
        /// </summary>
        public static bool Perform_EventSummary_Edit(OleDbConnection cnn, Cls_EventSummary clsEventSummary, 
            Cls_EventSummary clsOLDEventSummary, int intRecordID, bool[] arrVisibleTypes, OleDbTransaction trx = null)
        {
            Cls_AttendanceYearSummary clsAttYr = new Cls_AttendanceYearSummary();
            Cls_AttendanceYearSummary clsAttYrOld = new Cls_AttendanceYearSummary();

            clsAttYr.InitializeClassMembers();
            clsAttYrOld.InitializeClassMembers();

            clsEventSummary.DB_Update(cnn, intRecordID, trx);

            // Example: an event moved from the last day of one year to the first day of the next
            // gives two different IDs, so the else branch runs.
            int intLookupOldResult = clsAttYr.GetAttendanceYearID(cnn, Convert.ToDateTime(clsOLDEventSummary.Date).Year, trx);
            int intLookupNewResult = clsAttYr.GetAttendanceYearID(cnn, Convert.ToDateTime(clsEventSummary.Date).Year, trx);

            if (intLookupOldResult == intLookupNewResult)
            {
                clsAttYr.DB_Read(cnn, intLookupNewResult, trx);
                clsAttYr.DecrementTotalsByAnEvent(clsOLDEventSummary, trx);
                clsAttYr.IncrementTotalsByAnEvent(clsEventSummary, arrVisibleTypes, trx);
                clsAttYr.RevisionDateTime = DateTime.Now;
                clsAttYr.DB_Update(cnn, intLookupNewResult, trx);
            }
            else
            {
                // FIRST DECREMENT THE OLD SUMMARY
                clsAttYrOld.DB_Read(cnn, intLookupOldResult, trx);
                clsAttYrOld.DecrementTotalsByAnEvent(clsOLDEventSummary, trx);
                clsAttYrOld.RevisionDateTime = DateTime.Now;
                clsAttYrOld.DB_Update(cnn, intLookupOldResult, trx);

                if (intLookupNewResult != 0)
                {
                    // INCREASE THE NEW BECAUSE THE YEAR FOR IT HAS BEEN FOUND
                    clsAttYr.DB_Read(cnn, intLookupNewResult, trx);
                    clsAttYr.IncrementTotalsByAnEvent(clsEventSummary, arrVisibleTypes, trx);
                    clsAttYr.RevisionDateTime = DateTime.Now;
                    clsAttYr.DB_Update(cnn, intLookupNewResult, trx);
                }
                else
                {
                    clsAttYr.IncrementTotalsByAnEvent(clsEventSummary, arrVisibleTypes, trx);
                    clsAttYr.Year = Convert.ToDateTime(clsEventSummary.Date).Year;
                    // A newly created row gets both timestamps set here, which the add path above
                    // does not do.
                    clsAttYr.CreationDateTime = DateTime.Now;
                    clsAttYr.RevisionDateTime = DateTime.Now;
                    clsAttYr.DB_Insert(cnn, trx);
                }
            }

            return true;
        }

        /// <summary>
        /// Keeps the per-person, per-year attendance summary in step with one detail, keyed on
        /// PersonID and the year of Date. The flow mirrors DB_UpdateEventSummary. In Edit mode, the
        /// same row means one in-place adjustment; a different row means the old row is decremented
        /// and the add branch runs for the new one. Every row that changes has its last attended
        /// dates recomputed before it is written. The returned ID is the one found before any
        /// insert, so 0 means a row was created.
        /// </summary>
        public static int DB_UpdateAttendanceSummary(OleDbConnection cnn, byte AddEditMode, Cls_AttendanceDetail clsAttendanceDetail,
            OleDbTransaction trx = null, Cls_AttendanceDetail clsOLDAttendanceDetail = null, bool isFixAttendanceUtility = false)
        {
            // ********************************************************************************
            // This procedure adds or edits a record in attendance summary for a person's ID and
            // the year of the attendance detail...
            // ********************************************************************************
            Cls_AttendanceSummary clsAttSume = new Cls_AttendanceSummary();
            clsAttSume.InitializeClassMembers();

            int intAttSumYear = Convert.ToDateTime(clsAttendanceDetail.Date).Year;

            int intAttSumID = clsAttSume.GetAttendanceSummaryID(cnn, intAttSumYear, clsAttendanceDetail.PersonID, trx);

            // When we edit a record that moves it from one event occurrence to another, we need to make a note
            // of the difference since we need to know when to subtract the old total and add the new total.
            bool bolHasEventOccurrenceChanged = false;

            if (AddEditMode == (byte)SS_Data.geDataAddEditMode.Edit)
            {
                // Example: a detail for the same person moved across a year end gives a different
                // old year and so a different summary row, and the counts move between the two
                // rows.
                int intOLDAttSumYear = Convert.ToDateTime(clsOLDAttendanceDetail.Date).Year;

                // Create a new table for lookup of old values for objects and data
                Cls_AttendanceSummary clsOLD_AttSume = new Cls_AttendanceSummary();
                clsOLD_AttSume.InitializeClassMembers();

                int intOLD_AttSumID = clsOLD_AttSume.GetAttendanceSummaryID(cnn, intOLDAttSumYear,
                    clsOLDAttendanceDetail.PersonID, trx);

                if (intOLD_AttSumID == intAttSumID)
                {
                    clsAttSume.DB_Read(cnn, intAttSumID, trx);
                    clsAttSume.DecrementTotalsByOne(clsOLDAttendanceDetail);
                    clsAttSume.IncrementTotalsByOne(clsAttendanceDetail);
                    // Runs after the totals change and before DB_Update, so the row written
                    // carries the last attended dates computed for this person and year.
                    clsAttSume.GetLastAttendedDates(cnn, clsAttendanceDetail.PersonID, intAttSumYear, trx);
                    clsAttSume.DB_Update(cnn, intAttSumID, trx);
                }
                else
                {
                    clsOLD_AttSume.DB_Read(cnn, intOLD_AttSumID, trx);
                    clsOLD_AttSume.DecrementTotalsByOne(clsOLDAttendanceDetail);
                    clsOLD_AttSume.GetLastAttendedDates(cnn, clsOLDAttendanceDetail.PersonID, intOLDAttSumYear, trx);
                    clsOLD_AttSume.DB_Update(cnn, intOLD_AttSumID, trx);

                    bolHasEventOccurrenceChanged = true;
                }

                clsOLD_AttSume?.Dispose();
                clsOLD_AttSume = null;
            }

            if (AddEditMode == (byte)SS_Data.geDataAddEditMode.Add || bolHasEventOccurrenceChanged)
            {
                // ************************************************************************************
                // When we add a new attendance detail record or if we edit a change where it hops from
                // one event occurrence to another, we have to either make a new attendance summary
                // record or increment the totals inside of the existing one not counting this new
                // person edited into it.
                // ************************************************************************************
                if (intAttSumID != 0)
                {
                    clsAttSume.DB_Read(cnn, intAttSumID, trx);
                    clsAttSume.IncrementTotalsByOne(clsAttendanceDetail);
                    clsAttSume.GetLastAttendedDates(cnn, clsAttendanceDetail.PersonID, intAttSumYear, trx);
                    clsAttSume.DB_Update(cnn, intAttSumID, trx);
                }
                else
                {
                    clsAttSume.Year = intAttSumYear;
                    clsAttSume.PersonID = clsAttendanceDetail.PersonID;

                    clsAttSume.IncrementTotalsByOne(clsAttendanceDetail);
                    clsAttSume.GetLastAttendedDates(cnn, clsAttendanceDetail.PersonID, intAttSumYear, trx);
                    clsAttSume.DB_Insert(cnn, trx);
                }
            }

            clsAttSume?.Dispose();
            clsAttSume = null;

            // We return back the attendance summary id that was found before any insert
            return intAttSumID;
        }

        /// <summary>
        /// Keeps the yearly attendance totals in step with one detail, keyed only on the year of
        /// Date. For example, moving a detail between two dates in the same year touches only that
        /// year's row. When the year changes, the old year's row is reduced and its event summaries
        /// recounted, and the new year's row is incremented or created. The returned ID is the one
        /// found before any insert, so 0 means a new row was written.
        /// </summary>
        public static int DB_UpdateAttendanceYearSummary(OleDbConnection cnn, byte AddEditMode, Cls_AttendanceDetail clsAttendanceDetail, 
            int intEventSummaryID, OleDbTransaction trx = null, Cls_AttendanceDetail clsOLDAttendanceDetail = null)
        {
            // ******************************************************************************
            // This procedure adds or edits a record in attendance year summary for the year.
            // ******************************************************************************
            Cls_AttendanceYearSummary clsAttYear = new Cls_AttendanceYearSummary();
            clsAttYear.InitializeClassMembers();

            int intAttendanceYear = Convert.ToDateTime(clsAttendanceDetail.Date).Year;

            // We need this ID to check to see if the year has been updated since we need to provide the ID in
            // the below find and update.
            int intAttendanceYearID = clsAttYear.GetAttendanceYearID(cnn, intAttendanceYear, trx);

            // When we edit a record that moves it from one event occurrence to another, we need to make a note
            // of the difference since we need to know when to subtract the old total and add the new total.
            bool bolHasEventOccurrenceChanged = false;

            if (AddEditMode == (byte)SS_Data.geDataAddEditMode.Edit)
            {
                Cls_AttendanceYearSummary clsOLD_AttYear = new Cls_AttendanceYearSummary();
                clsOLD_AttYear.InitializeClassMembers();

                int intOldAttendanceYear = Convert.ToDateTime(clsOLDAttendanceDetail.Date).Year;

                // We need this ID to check to see if the year has been updated since we need to provide the ID in
                // the below find and update.
                int intOLD_AttendanceYearID = clsOLD_AttYear.GetAttendanceYearID(cnn, intOldAttendanceYear, trx);

                // On the same-year path the event summary count is left as stored; only the two
                // paths below recount it.
                if (intAttendanceYearID == intOLD_AttendanceYearID)
                {
                    // Need to adjust the existing record since ours matches
                    clsAttYear.DB_Read(cnn, intAttendanceYearID, trx);
                    clsAttYear.DecrementTotalsByOne(clsOLDAttendanceDetail);
                    clsAttYear.IncrementTotalsByOne(clsAttendanceDetail);
                    clsAttYear.DB_Update(cnn, intAttendanceYearID, trx);
                }
                else
                {
                    // We need to reduce the old record's totals, and then either update a record or add one
                    // to the year in which the attendance detail is now in.
                    clsOLD_AttYear.DB_Read(cnn, intOLD_AttendanceYearID, trx);
                    clsOLD_AttYear.DecrementTotalsByOne(clsOLDAttendanceDetail);

                    // We need to calculate this in order to get the number of event occurrences imported
                    // so we can track/show that to the user
                    clsOLD_AttYear.GetNumberOfEventSummaries(cnn, intOldAttendanceYear, trx);

                    clsOLD_AttYear.DB_Update(cnn, intOLD_AttendanceYearID, trx);

                    bolHasEventOccurrenceChanged = true;
                }

                clsOLD_AttYear?.Dispose();
                clsOLD_AttYear = null;
            }

            // When we add a new attendance detail record or if we edit a change where it hops from
            // one event occurrence to another, we have to either make a new attendance year summary
            // record or increment the totals inside of the existing one not counting this new
            // person edited into it.
            if (AddEditMode == (byte)SS_Data.geDataAddEditMode.Add || bolHasEventOccurrenceChanged)
            {
                if (intAttendanceYearID != 0)
                {
                    // We do need to deal with the attendance year id from the lookup or we will
                    // end up with a new block every time we would attempt to recalculate things.
                    clsAttYear.DB_Read(cnn, intAttendanceYearID, trx);
                    clsAttYear.IncrementTotalsByOne(clsAttendanceDetail);

                    // We need to calculate this in order to get the number of event occurrences imported
                    // so we can track/show that to the user
                    clsAttYear.GetNumberOfEventSummaries(cnn, intAttendanceYear, trx);

                    clsAttYear.DB_Update(cnn, intAttendanceYearID, trx);
                }
                else
                {
                    clsAttYear.Year = intAttendanceYear;

                    clsAttYear.IncrementTotalsByOne(clsAttendanceDetail);

                    // We need to calculate this in order to get the number of event occurrences imported
                    // so we can track/show that to the user
                    clsAttYear.GetNumberOfEventSummaries(cnn, intAttendanceYear, trx);

                    // SHOULD NOT NEED TO SET 'CreationDateTime or 'Revision date' since it gets set automatically
                    clsAttYear.DB_Insert(cnn, trx);
                }
            }

            clsAttYear?.Dispose();
            clsAttYear = null;

            // So long as we return back a valid attendance year id which is also greater than
            // zero, then the code above will work for replacing information into the table
            return intAttendanceYearID;
        }
        #endregion

        #region Securty, Date Math, Helpers, Etc.

        /// <summary>
        /// Builds a Jet 4.0 OLE DB connection string for an Access database file. Only Data Source
        /// depends on the argument; every other setting is fixed text. The path is concatenated as
        /// given, so it appears unquoted after Data Source=.
        /// </summary>
        public static string BuildAccessMDBConnectionString(string strDBPathAndName)
        {
            return "Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:Engine Type=5;" +
                "Mode=Share Deny None;Jet OLEDB:Database Locking Mode=1;" +
                "Jet OLEDB:System database=;Jet OLEDB:Global Partial Bulk Ops=2;" +
                "Jet OLEDB:Registry Path=;Jet OLEDB:Database Password=;Data Source=" + strDBPathAndName +
                ";User ID = Admin;Password =;Jet OLEDB:Global Bulk Transactions=1;" +
                "Jet OLEDB:SFP=False;Extended Properties=;Jet OLEDB:New Database Password=;" +
                "Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;" +
                "Jet OLEDB:Compact Without Replica Repair=False;Jet OLEDB:Encrypt Database=False";
        }

        /// <summary>
        /// Sorts the list, then takes the middle: 4 items average indices 1 and 2, and 5 items
        /// take index 2. An empty list gives 0.
        /// </summary>
        public static double CalculateMedianForList(ref List<double> lst)
        {
            try
            {
                double dblMedian;
                const int divide1_Indexing = 1;
                const int divide2_Middle = 2;


                // List.Sort reorders the caller's own list, so the caller sees it sorted
                // afterwards. Example: 7, 1, 4, 10 becomes 1, 4, 7, 10, and the median is (4 + 7)
                // / 2 = 5.5.
                lst.Sort();
                int numberCount = lst.Count;
                int halfIndex;

                double dblLoMidpoint, dblHiMidpoint;

                // Do less division during the middle point calculation on even sets
                if (numberCount > 0)
                {
                    if (numberCount % divide2_Middle == 0)
                    {
                        halfIndex = (numberCount / divide2_Middle) - divide1_Indexing;
                        dblLoMidpoint = lst[halfIndex];
                        dblHiMidpoint = lst[halfIndex + divide1_Indexing];
                        dblMedian = (dblLoMidpoint + dblHiMidpoint) / divide2_Middle;
                    }
                    else
                    {
                        // For an odd count, integer division picks the middle index; for example,
                        // 7 items give index 3.
                        dblMedian = lst[numberCount / divide2_Middle];
                    }
                }
                else
                {
                    dblMedian = 0;
                }

                return dblMedian;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return 0;
            }
        }

        /// <summary>
        /// Maps 0, 1 and 2, the Add, Edit and Copy values of geDataAddEditMode, to audit texts. Any
        /// other number, including Complete (8) and Planned (9), gives an empty string.
        /// </summary>
        public static string GetAuditLogAction(Int16 siAddEditMode)
        {
            switch (siAddEditMode)
            {
                case 0:
                    return "Added";
                case 1:
                    return "Edited";
                case 2:
                    return "Copied";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Places an age in a labelled band and writes a sort code through strGroupByValue, which
        /// is overwritten on every path. The codes AA to CD rise in the same order as the ages, so
        /// sorting by code lists the bands youngest first, and ZZ sorts last. Ages below 0 or above
        /// 150 get ZZ and the no-age text.
        /// </summary>
        public static string GetAgeGroupFromAge(int intAge, ref string strGroupByValue)
        {
            // The constant values here are for our determining criteria of age sets
            if (intAge >= 0 && intAge <= 5)
            {
                strGroupByValue = "AA";
                return "Ages 0 to 5";
            }
            else
            {
                if (intAge >= 6 && intAge <= 12)
                {
                    strGroupByValue = "AB";
                    return "Ages 6 to 12";
                }
                else
                {
                    if (intAge >= 13 && intAge <= 17)
                    {
                        strGroupByValue = "AC";
                        return "Ages 13 to 17";
                    }
                    else
                    {
                        if (intAge >= 18 && intAge <= 24)
                        {
                            strGroupByValue = "BA";
                            return "Ages 18 to 24";
                        }
                        else
                        {
                            if (intAge >= 25 && intAge <= 39)
                            {
                                strGroupByValue = "BB";
                                return "Ages 25 to 39";
                            }
                            else
                            {
                                if (intAge >= 40 && intAge <= 49)
                                {
                                    strGroupByValue = "BC";
                                    return "Ages 40 to 49";
                                }
                                else
                                {
                                    if (intAge >= 50 && intAge <= 65)
                                    {
                                        strGroupByValue = "CA";
                                        return "Ages 50 to 65";
                                    }
                                    else
                                    {
                                        if (intAge >= 65 && intAge <= 79)
                                        {
                                            strGroupByValue = "CB";
                                            return "Ages 65 to 79";
                                        }
                                        else
                                        {
                                            if (intAge >= 80 && intAge <= 99)
                                            {
                                                strGroupByValue = "CC";
                                                return "Ages 80 to 99";
                                            }
                                            else
                                            {
                                                if (intAge >= 100 && intAge <= 150)
                                                {
                                                    strGroupByValue = "CD";
                                                    return "Age 100+";
                                                }
                                                else
                                                {
                                                    // A ZZ at the end of the report returns a message of "xx inactive or no age"
                                                    strGroupByValue = "ZZ";
                                                    return "(no age specified)";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts whole years between dt and today: the year difference, less one when today has
        /// not yet reached dt's month and day this year. For example, a birthday later in the year
        /// than today gives the difference minus one. A future dt gives a negative age, which
        /// GetAgeGroupFromAge puts in ZZ.
        /// </summary>
        public static int GetAgeFromDate(DateTime dt)
        {
            DateTime today = DateTime.Today;
            int age = today.Year - dt.Year;
            if (dt.Date > today.AddYears(-age)) age--;
            return age;
        }

        /// <summary>
        /// Maps household positions 1 to 5 to text; any other number is unknown. With
        /// bUseLongVersion true, the second, shorter text of each case is returned. For example, 1
        /// then gives Head instead of Head of Household, and 5 and unknown come back in upper case.
        /// </summary>
        public static string GetHouseholdPositionToText(byte bytHHPos, bool bUseLongVersion = false)
        {
            switch (bytHHPos)
            {
                case 1:
                    if (!bUseLongVersion) { return "Head of Household"; }
                    else { return "Head"; }
                case 2:
                    if (!bUseLongVersion) { return "Spouse"; }
                    else { return "Spouse"; }
                case 3:
                    if (!bUseLongVersion) { return "Child"; }
                    else { return "Child"; }
                case 4:
                    if (!bUseLongVersion) { return "Other Person"; }
                    else { return "Other"; }
                case 5:
                    if (!bUseLongVersion) { return "Deceased"; }
                    else { return "DECEASED"; }
                default:
                    if (!bUseLongVersion) { return "(unknown)"; }
                    else { return "UNKNOWN"; }
            }
        }

        /// <summary>
        /// Reads the note text for intNoteID. IDs of 0 or less, or a missing row, give an empty
        /// string. Text that starts with the marker checked below is decrypted with the database
        /// GUID. A positive intTruncate cuts the result to that length; for example, 200 characters
        /// with intTruncate 50 give the first 50. On an error the literal text ERROR is returned,
        /// so a caller showing it displays that word.
        /// </summary>
        public static string GetNoteText(in OleDbConnection cnn, int intNoteID, int intTruncate = 0)
        {
            try
            {
                string str = string.Empty;

                if (intNoteID > 0)
                {
                    OleDbCommand cmd = new OleDbCommand("SELECT " + SS_DB.F_Note_Note + " FROM " + SS_DB.T_Note 
                        + " WHERE NoteID = " + intNoteID.ToString() + ";", cnn);
                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.SingleResult))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            str = SS_DB.NullToString(rdr[0].ToString());
                            // Substring(6) drops exactly the marker's six characters before the
                            // rest goes to EncryptDecryptText. strDummy receives an output that
                            // this method does not use.
                            if (str.StartsWith("*1869*"))
                            {
                                // String contains an encrypted note...
                                string strDummy = string.Empty;
                                str = SS_Security.EncryptDecryptText(Cls_Project.DatabaseGuid, 68, str.Substring(6), ref strDummy);
                            }
                        }
                    }

                    return (intTruncate > 0 && str.Length > intTruncate ? str.Substring(0, intTruncate) : str);
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return "ERROR";
            }
        }

        /// <summary>
        /// Resolves the database path and builds the connection string once, then returns the
        /// cached text. Neither field is reset here, so within one process a later change of
        /// database location is not picked up by this method.
        /// </summary>
        public static string GetSSDatabaseConnectionString()
        {
            if (mstrDatabasePathAndName.Length == 0)
            {
                String strDummy = string.Empty;
                mstrDatabasePathAndName = SS_System.GetDatabasePathAndName(ref strDummy);
            }

            if (mstrSSDatabaseConnectionString.Length == 0)
            {
                mstrSSDatabaseConnectionString = BuildAccessMDBConnectionString(mstrDatabasePathAndName);
            }

            return mstrSSDatabaseConnectionString;
        }

        /// <summary>
        /// Returns the highest existing value of the identity field in the table,
        /// optionally limited to rows matching up to two check fields.
        /// </summary>
        /// <returns></returns>
        public static int GetNewIdentityValue(in OleDbConnection cnn, string strTableName, string strIdentityFieldName,
            OleDbTransaction trx = null, string strCheckField1 = "", string strCheckValue1 = "", 
            string strCheckField2 = "", string strCheckValue2 = "")
        {
            try
            {
                int intReturnValue = 0;
                StringBuilder strbSQL = new StringBuilder();

                strbSQL.Append("SELECT MAX(" + strIdentityFieldName + ") AS NewIdentity FROM " + strTableName);

                // The second filter is added only inside the first, so it applies only when the
                // first field and value are both non-empty. Both values go through SS_DB.QuoteIt,
                // while the field and table names are joined as given.
                if (strCheckField1.Length > 0 && strCheckValue1.Length > 0)
                {
                    strbSQL.Append(" WHERE " + strCheckField1 + " = " + SS_DB.QuoteIt(strCheckValue1));

                    if (strCheckField2.Length > 0 && strCheckValue2.Length > 0)
                    {
                        strbSQL.Append(" AND " + strCheckField2 + " = " + SS_DB.QuoteIt(strCheckValue2));
                    }
                }

                strbSQL.Append(";");

                using (OleDbCommand cmd = new OleDbCommand(strbSQL.ToString(), cnn, trx))
                {
                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            // MAX over no matching rows gives one row holding NULL, which leaves
                            // the result at 0. The cast needs the column to come back as a 32-bit
                            // integer.
                            if (rdr[0] != DBNull.Value)
                            {
                                intReturnValue = (Int32)rdr["NewIdentity"];
                            }
                        }
                    }
                }
                strbSQL.Clear();

                return intReturnValue;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return 0;
            }
        }

        /// <summary>
        /// Copies each user-defined field's current display text into the report writer and
        /// subgroup field tables, then tidies two patterns in the results. intErrorSpot is set
        /// before each statement, so ProcessError is told which step failed. The statements run in
        /// order, and a failure skips the rest.
        /// </summary>
        public static void UpdateUserDefinedFields(in OleDbConnection cnn)
        {
            int intErrorSpot = 10;

            try
            {
                OleDbCommand cmd = new OleDbCommand() { Connection = cnn };
                StringBuilder strbDef = new StringBuilder();

                intErrorSpot = 20;
                strbDef.Append("UPDATE ReportWriterField AS r INNER JOIN UserDefinedField AS u");
                strbDef.Append(" ON r.UserDefinedFieldID = u.FieldID");
                // The new DisplayText is the user-defined text plus the suffix, if there is one,
                // cut to 50 characters. The two are joined by a space unless the suffix starts
                // with ':' or '?'. For example, display text Color with suffix ": code" gives
                // "Color: code", and with suffix "name" gives "Color name".
                strbDef.Append(" SET r.DisplayText = LEFT(u.DisplayText & IIF(r.FieldSuffix IS NULL, ''");
                strbDef.Append(", IIF(LEFT(r.FieldSuffix, 1) = ':'");
                strbDef.Append(" OR LEFT(r.FieldSuffix, 1) = '?', '', ' ') & r.FieldSuffix), 50),");
                // Column headings shorten display texts longer than 10 characters to their first
                // 10 plus a period, add the suffix, and cap the result at 25. A 14-character text
                // thus starts with 10 characters and a period.
                strbDef.Append(" r.DefaultColumnHeading = LEFT(IIF(LEN(u.DisplayText) > 10,");
                strbDef.Append(" LEFT(u.DisplayText, 10) & '.', u.DisplayText) & IIF(r.FieldSuffix IS NULL, ''");
                strbDef.Append(", IIF(LEFT(r.FieldSuffix, 1) = ':'");
                strbDef.Append(" OR LEFT(r.FieldSuffix, 1) = '?', '', ' ') & r.FieldSuffix), 25);");
                cmd.CommandText = strbDef.ToString();
                cmd.ExecuteNonQuery();

                intErrorSpot = 30;
                strbDef.Clear();
                // When the user text already ended in the word grade and the suffix adds it again,
                // removing 6 characters drops the second word and its space, so "Age grade grade"
                // becomes "Age grade".
                strbDef.Append("UPDATE ReportWriterField AS r SET r.DisplayText");
                strbDef.Append(" = LEFT(r.DisplayText, LEN(r.DisplayText) - 6) WHERE r.DisplayText LIKE '%grade grade';");
                cmd.CommandText = strbDef.ToString();
                cmd.ExecuteNonQuery();


                intErrorSpot = 40;
                strbDef.Clear();
                // A text ending in two question marks loses its last one. This happens when a user
                // text ending in ? meets a suffix starting with ?, which is joined without a
                // space.
                strbDef.Append("UPDATE ReportWriterField AS r SET r.DisplayText");
                strbDef.Append(" = LEFT(r.DisplayText, LEN(r.DisplayText) - 1) WHERE r.DisplayText LIKE '%??';");
                cmd.CommandText = strbDef.ToString();
                cmd.ExecuteNonQuery();

                intErrorSpot = 50;
                strbDef.Clear();
                strbDef.Append("UPDATE SubgroupField AS s INNER JOIN UserDefinedField AS u");
                strbDef.Append(" ON s.UserDefinedFieldID = u.FieldID");
                // The same rules apply to subgroup fields, but capped at 40 characters and with no
                // column heading to set.
                strbDef.Append(" SET s.DisplayText = LEFT(u.DisplayText & IIF(s.FieldSuffix IS NULL, ''");
                strbDef.Append(", IIF(LEFT(s.FieldSuffix, 1) = ':'");
                strbDef.Append(" OR LEFT(s.FieldSuffix, 1) = '?', '', ' ') & s.FieldSuffix), 40);");
                cmd.CommandText = strbDef.ToString();
                cmd.ExecuteNonQuery();

                intErrorSpot = 60;
                strbDef.Clear();
                strbDef.Append("UPDATE SubgroupField AS s SET s.DisplayText");
                strbDef.Append(" = LEFT(s.DisplayText, LEN(s.DisplayText) - 6) WHERE s.DisplayText LIKE '%grade grade';");
                cmd.CommandText = strbDef.ToString();
                cmd.ExecuteNonQuery();

                intErrorSpot = 70;
                strbDef.Clear();
                strbDef.Append("UPDATE SubgroupField AS s SET s.DisplayText");
                strbDef.Append(" = LEFT(s.DisplayText, LEN(s.DisplayText) - 1) WHERE s.DisplayText LIKE '%??';");
                cmd.CommandText = strbDef.ToString();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, intErrorSpot, string.Empty);
            }
        }

        /// <summary>
        /// Moves recurring addresses whose EndDate has passed forward by one year, changing both
        /// BeginDate and EndDate. Each run adds one year, so an address that ended more than a year
        /// ago is still in the past afterwards and is picked up again next run. A failure on one
        /// row is reported and the loop carries on. The audit entry with the count is written
        /// whenever the query succeeded, even when the count is 0.
        /// </summary>
        public static void RenewExpiredAlternateAddresses(in OleDbConnection cnn)
        {
            // IsRecurring on its own in the WHERE selects rows where that column is true. Today's
            // date goes into the text as a Jet date literal between # signs.
            string strSQL = "SELECT AddressID,BeginDate, EndDate, IsRecurring FROM Addresses WHERE IsRecurring" +
                " AND EndDate < #" + DateTime.Now.ToShortDateString() + "#";
            bool bSuccess = false;

            try
            {
                using (OleDbDataReader rdr = SS_Email.GetData(strSQL, cnn, ref bSuccess))
                {
                    if (bSuccess)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        int intCount = 0;
                        while (rdr.Read())
                        {
                            // Record was found.
                            int intID = Convert.ToInt32(rdr["AddressID"].ToString());
                            DateTime dtgBegin = Convert.ToDateTime(rdr["BeginDate"].ToString());
                            DateTime dtgEnd = Convert.ToDateTime(rdr["EndDate"].ToString());
                            int intYearsRecurring = 1;
                            bool bolFlag = false;
                            bool bolFlag2 = false;

                            DateTime dtgUpdateBegin = GetNewDate(dtgBegin, intYearsRecurring, ref bolFlag);
                            DateTime dtgUpdateEnd = GetNewDate(dtgEnd, intYearsRecurring, ref bolFlag2);
                            // The update runs only when both new dates were computed, so a row
                            // never ends up with only one of its dates moved.
                            if (bolFlag && bolFlag2)
                            {
                                try
                                {
                                    // The two dates travel as parameters in the order they appear
                                    // in the text, because OLE DB binds by position. The ID is an
                                    // integer placed directly in the text.
                                    strSQL = "UPDATE Addresses SET BeginDate = @BD, EndDate = @ED WHERE AddressID = " + intID.ToString();

                                    using (OleDbCommand cmd = new OleDbCommand(strSQL, cnn))
                                    {
                                        cmd.Parameters.AddRange(new OleDbParameter[] {
                                        new OleDbParameter("@BD", dtgUpdateBegin),
                                        new OleDbParameter("@ED", dtgUpdateEnd)
                                        });

                                        cmd.ExecuteNonQuery();
                                        intCount++;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    SS_ErrorHandling.ProcessError(ex, string.Empty,
                                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                                        MethodBase.GetCurrentMethod().Name, 0, "");
                                }
                            }
                        }

                        string strLogEntry = "Advanced recurring " + intCount.ToString() + " address date(s) by one year";
                        // Logged under the membership module with the number of rows whose update
                        // ran without error.
                        SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Membership, strLogEntry, MethodBase.GetCurrentMethod().Name);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds years to a date and reports through bolSuccessFlag whether that worked. AddYears
        /// throws ArgumentOutOfRangeException when the result would fall outside the DateTime
        /// range. The fallback date, ten years before now, is then returned, and the caller above
        /// ignores it because the flag is false.
        /// </summary>
        static DateTime GetNewDate(DateTime dtgDate2Process, int intYears2Add2Date, ref bool bolSuccessFlag)
        {
            DateTime dtgReturn;

            try
            {
                dtgReturn = dtgDate2Process.AddYears(intYears2Add2Date);
                bolSuccessFlag = true;
            }
            catch (Exception ex)
            {
                bolSuccessFlag = false;
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, "");
                dtgReturn = DateTime.Now.AddYears(-10);
            }

            return dtgReturn;
        }

        /// <summary>
        /// Opens cnn when it is closed. A null connection gives false, a failed Open gives false
        /// after reporting, and any state other than Closed returns true without touching the
        /// connection.
        /// </summary>
        public static bool TestAndOpenDatabaseConnection(ref OleDbConnection cnn)
        {
            try
            {
                if (cnn == null) { return false; }

                if (cnn.State == ConnectionState.Closed)
                {
                    cnn.Open();
                    return true;
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Moves event summary rows back onto the dates that their attendance details use. It runs
        /// only when the audit log holds an attendance entry matching both LIKE phrases below;
        /// otherwise it logs that nothing was required. Rows are matched by event, by creation
        /// after strFixDate, and by the summary Total equalling the number of detail rows, and each
        /// change gets its own audit entry. Returns true when no exception occurred, whether or not
        /// anything changed.
        /// </summary>
        public static bool RepairData_BadEventSummaryDateBug(in OleDbConnection cnn)
        {
            // 09/11/2018 - 'BUG'
            try
            {
                Boolean bolDoesExist = false;
                string strFixDate = new DateTime(year: 2018, month: 09, day: 10).ToShortDateString();
                StringBuilder strbSQL = new StringBuilder();

                // The module name is placed in the text as a literal between single quotes. Both
                // LIKE tests must hold, so only entries containing both phrases count.
                strbSQL.Append("SELECT TOP 1 AuditID FROM AuditLog WHERE ([Module] = '" + SS_Security.gAuditLog_Attendance + "') ");
                strbSQL.Append("AND ([Description] LIKE '%Fix Posting Attendance Mistakes utility%') ");
                strbSQL.Append("AND ([Description] LIKE '%date changed to%');");

                OleDbCommand AuditLogRecordWasFoundCmd = new OleDbCommand(strbSQL.ToString(), cnn);
                using (OleDbDataReader AuditLogRecordWasFoundRdr = AuditLogRecordWasFoundCmd.ExecuteReader(CommandBehavior.SingleRow))
                {
                    if (AuditLogRecordWasFoundRdr.HasRows) { bolDoesExist = AuditLogRecordWasFoundRdr.HasRows; }
                }

                if (bolDoesExist)
                {
                    bolDoesExist = false;

                    strbSQL.Clear();
                    // Groups recent detail rows by event and date, keeps only groups with no event
                    // summary for that same pair, and counts the people in each. For example,
                    // three details for event 4 on one date with no summary row give EventID 4 and
                    // PCount 3.
                    strbSQL.Append("SELECT ad.EventID, ad.[Date], COUNT(ad.PersonID) AS PCount FROM AttendanceDetail AS ad ");
                    strbSQL.Append("WHERE ad.EventID NOT IN (SELECT EventID FROM EventSummary AS es WHERE es.EventID = ad.EventID AND es.[Date] = ad.[Date]) ");
                    strbSQL.Append("AND (ad.[CreationDateTime] > CDATE('" + strFixDate + "')) ");
                    strbSQL.Append("GROUP BY ad.EventID, ad.[Date];");

                    // These are parallel lists. Index i of the first three describes one group
                    // with no summary, and index i of the last three describes one matched
                    // summary, so each set of three must grow together.
                    List<int> intEventIDs = new List<int>();
                    List<int> intDetailCountsForBadEvent = new List<int>();
                    List<DateTime> dtBeforeDates = new List<System.DateTime>();

                    List<int> intEventSummaryIDs = new List<int>();
                    List<DateTime> dtPickUpSummaryDates = new List<System.DateTime>();
                    List<DateTime> dtInsertAfterDates = new List<System.DateTime>();

                    AuditLogRecordWasFoundCmd.CommandText = strbSQL.ToString();
                    using (OleDbDataReader AuditLogRecordWasFoundRdr = AuditLogRecordWasFoundCmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (AuditLogRecordWasFoundRdr.HasRows)
                        {
                            bolDoesExist = true;

                            while (AuditLogRecordWasFoundRdr.Read())
                            {
                                intEventIDs.Add(int.Parse(AuditLogRecordWasFoundRdr["EventID"].ToString()));
                                intDetailCountsForBadEvent.Add(int.Parse(AuditLogRecordWasFoundRdr["PCount"].ToString()));
                                dtBeforeDates.Add(Convert.ToDateTime(AuditLogRecordWasFoundRdr["Date"].ToString()));
                            }
                        }
                    }

                    if (bolDoesExist && dtBeforeDates.Count > 0)
                    {
                        for (int i = 0; i < intEventIDs.Count; i++)
                        {
                            // One command object is reused for every query, so its parameters are
                            // cleared before each new text is set.
                            AuditLogRecordWasFoundCmd.Parameters.Clear();

                            strbSQL.Clear();
                            // Looks for a recent summary of the same event whose Total equals the
                            // group's head count and whose date has no details at all. The update
                            // below replaces that summary's date.
                            strbSQL.Append("SELECT es.EventSummaryID, es.[Date] AS ESDate FROM EventSummary AS es ");
                            strbSQL.Append("WHERE (es.EventID = @EventID) AND (es.CreationDateTime > CDATE('" + strFixDate + "')) ");
                            strbSQL.Append("AND (es.[Total] = @EventTotal) ");
                            strbSQL.Append("AND es.[Date] NOT IN (SELECT ad.[Date] FROM AttendanceDetail AS ad WHERE ad.EventID = es.EventID);");

                            AuditLogRecordWasFoundCmd.CommandText = strbSQL.ToString();

                            // We do this so we can be certain we are pulling a duplicate set and to be sure that we 
                            // are going to set the intended date
                            AuditLogRecordWasFoundCmd.Parameters.AddWithValue("@EventID", intEventIDs[i]);
                            // We also need this filter so that we can fix the detail in cases where only a single
                            // event detail was bad for a given date
                            AuditLogRecordWasFoundCmd.Parameters.AddWithValue("@EventTotal", intDetailCountsForBadEvent[i]);

                            // For each event ID, return back the dates that it is assigned to in event summary
                            using (OleDbDataReader AuditLog2RecordWasFoundRdr = AuditLogRecordWasFoundCmd.ExecuteReader(CommandBehavior.SingleRow))
                            {
                                // SingleRow limits this to the first match, so at most one summary
                                // is moved for each group.
                                if (AuditLog2RecordWasFoundRdr.HasRows)
                                {
                                    AuditLog2RecordWasFoundRdr.Read();

                                    intEventSummaryIDs.Add((int)AuditLog2RecordWasFoundRdr["EventSummaryID"]);
                                    dtPickUpSummaryDates.Add(Convert.ToDateTime(AuditLog2RecordWasFoundRdr["ESDate"].ToString()));
                                    dtInsertAfterDates.Add(dtBeforeDates[i]);
                                }
                            }
                        }

                        StringBuilder strbAudit = new StringBuilder();
                        // Go through and make the update to all records found
                        for (int i = 0; i < intEventSummaryIDs.Count; i++)
                        {
                            strbSQL.Clear();
                            // The new date is written as a Jet date literal and the ID as an
                            // integer, both directly into the text.
                            strbSQL.Append("UPDATE EventSummary SET [Date] = #" + dtInsertAfterDates[i].ToShortDateString() + "# ");
                            strbSQL.Append("WHERE EventSummaryID = " + intEventSummaryIDs[i].ToString() + ";");

                            AuditLogRecordWasFoundCmd.CommandText = strbSQL.ToString();
                            AuditLogRecordWasFoundCmd.ExecuteNonQuery();

                            strbAudit.Clear();
                            strbAudit.Append("Changed the date for event summary ID " + intEventSummaryIDs[i].ToString() + " from ");
                            strbAudit.Append(dtPickUpSummaryDates[i].ToShortDateString() + " to " +
                                dtInsertAfterDates[i].ToShortDateString());

                            SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_SystemMaintenance,
                                strbAudit.ToString(), MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
                else
                {
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_SystemMaintenance, "No event summary date fix required", 
                        MethodBase.GetCurrentMethod().Name);
                }
                
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Recomputes the last attended dates on every attendance summary revised after the date in
        /// strDateOfLastAttentedDatesBug. One Cls_AttendanceSummary is reused, and
        /// InitializeClassMembers runs for each row so values from the previous person cannot carry
        /// over. A single audit entry is written afterwards, and the method returns true unless an
        /// exception occurred.
        /// </summary>
        public static bool RepairData_AttendanceSummaryLastAttendedDates(in OleDbConnection cnn)
        {
            try
            {
                // Refresh all records that came about due to problem cases or other reasons starting atthis date given
                // (Last time database summary was updated)
                string strDateOfLastAttentedDatesBug = "09/01/2018";

                Cls_AttendanceSummary clsAttSum = new Cls_AttendanceSummary();

                OleDbCommand cmd = new OleDbCommand("SELECT AttendanceSummaryID, PersonID, [Year] FROM " + SS_DB.T_AttendanceSummary +
                    " WHERE RevisionDateTime > @RevisionDateTime;", cnn);
                // The cutoff is passed as a parameter, so the comparison is made on a DateTime
                // rather than on text.
                cmd.Parameters.AddWithValue("@RevisionDateTime", DateTime.Parse(strDateOfLastAttentedDatesBug));
                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        clsAttSum.InitializeClassMembers();
                        clsAttSum.DB_Read(cnn, int.Parse(rdr["AttendanceSummaryID"].ToString()), null);
                        clsAttSum.GetLastAttendedDates(cnn, int.Parse(rdr["PersonID"].ToString()),
                            int.Parse(rdr["Year"].ToString()), null);
                        clsAttSum.DB_Update(cnn, int.Parse(rdr["AttendanceSummaryID"].ToString()), null);
                    }
                }

                SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_SystemMaintenance, 
                    "Refreshed Last Attended dates for all AttendanceSummary records revised after " 
                    + strDateOfLastAttentedDatesBug, MethodBase.GetCurrentMethod().Name);
                
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the stored yearly totals for the fixed year range in the query, from the
        /// per-date event summary rows. The rows come ordered by date, so each year's rows are
        /// contiguous. When the year changes, the finished year is recounted and written, and the
        /// next year's row is loaded with its totals zeroed. For example, TotalType1 values 12,
        /// NULL and 8 within one year give 20. The last year is saved after the loop.
        /// </summary>
        public static bool RepairData_RecalculateAttendanceYearSummaries(in OleDbConnection cnn)
        {
            try
            {
                Cls_AttendanceYearSummary clsAttYears = new Cls_AttendanceYearSummary();

                // ************************************************************************************
                // First, recalculate totals for the year (only 2018 and 2019 are recalculated)
                // ************************************************************************************
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_AttEventSummaryByDate + " WHERE YEAR([Date]) BETWEEN 2018 AND 2019 ORDER BY [Date] ASC", cnn);
                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    int intYear = 0;

                    while (rdr.Read())
                    {
                        intYear = DateTime.Parse(rdr["Date"].ToString()).Year;
                        // When the year changes, the totals gathered so far are written to that
                        // year's row before the next year is loaded. A Year of 0 is treated as
                        // nothing to write.
                        if (intYear != clsAttYears.Year)
                        {
                            // Year has changed, close one and start another
                            if (clsAttYears.Year != 0)
                            {
                                // The do not replace the year count of the days that events occurred
                                clsAttYears.GetNumberOfEventSummaries(cnn, clsAttYears.Year, null);
                                clsAttYears.DB_Update(cnn, clsAttYears.GetAttendanceYearID(cnn, clsAttYears.Year, null), null);
                            }
                            clsAttYears.InitializeClassMembers();
                            clsAttYears.DB_Read(cnn, clsAttYears.GetAttendanceYearID(cnn, intYear, null), null);

                            // The totals and EventsType counts are zeroed after DB_Read, so the
                            // loop rebuilds the totals from scratch instead of adding to the
                            // stored values. The EventsType counts are not added to in this loop.
                            clsAttYears.TotalType1 = 0; clsAttYears.TotalType1NonV = 0; clsAttYears.TotalType1V = 0; clsAttYears.EventsType1 = 0;
                            clsAttYears.TotalType2 = 0; clsAttYears.TotalType2NonV = 0; clsAttYears.TotalType2V = 0; clsAttYears.EventsType2 = 0;
                            clsAttYears.TotalType3 = 0; clsAttYears.TotalType3NonV = 0; clsAttYears.TotalType3V = 0; clsAttYears.EventsType3 = 0;
                            clsAttYears.TotalType4 = 0; clsAttYears.TotalType4NonV = 0; clsAttYears.TotalType4V = 0; clsAttYears.EventsType4 = 0;
                            clsAttYears.TotalType5 = 0; clsAttYears.TotalType5NonV = 0; clsAttYears.TotalType5V = 0; clsAttYears.EventsType5 = 0;
                        }

                        // NULL or blank cells count as 0. Any other text must parse as an int, or
                        // the whole pass ends in the catch.
                        clsAttYears.TotalType1 = clsAttYears.TotalType1 + (rdr.IsDBNull(rdr.GetOrdinal("TotalType1"))
                            || rdr["TotalType1"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType1"].ToString()));
                        clsAttYears.TotalType2 = clsAttYears.TotalType2 + (rdr.IsDBNull(rdr.GetOrdinal("TotalType2"))
                            || rdr["TotalType2"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType2"].ToString()));
                        clsAttYears.TotalType3 = clsAttYears.TotalType3 + (rdr.IsDBNull(rdr.GetOrdinal("TotalType3"))
                            || rdr["TotalType3"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType3"].ToString()));
                        clsAttYears.TotalType4 = clsAttYears.TotalType4 + (rdr.IsDBNull(rdr.GetOrdinal("TotalType4"))
                            || rdr["TotalType4"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType4"].ToString()));
                        clsAttYears.TotalType5 = clsAttYears.TotalType5 + (rdr.IsDBNull(rdr.GetOrdinal("TotalType5"))
                            || rdr["TotalType5"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType5"].ToString()));

                        clsAttYears.TotalType1NonV = clsAttYears.TotalType1NonV + (rdr.IsDBNull(rdr.GetOrdinal("TotalType1NonV"))
                            || rdr["TotalType1NonV"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType1NonV"].ToString()));
                        clsAttYears.TotalType2NonV = clsAttYears.TotalType2NonV + (rdr.IsDBNull(rdr.GetOrdinal("TotalType2NonV"))
                            || rdr["TotalType2NonV"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType2NonV"].ToString()));
                        clsAttYears.TotalType3NonV = clsAttYears.TotalType3NonV + (rdr.IsDBNull(rdr.GetOrdinal("TotalType3NonV"))
                            || rdr["TotalType3NonV"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType3NonV"].ToString()));
                        clsAttYears.TotalType4NonV = clsAttYears.TotalType4NonV + (rdr.IsDBNull(rdr.GetOrdinal("TotalType4NonV"))
                            || rdr["TotalType4NonV"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType4NonV"].ToString()));
                        clsAttYears.TotalType5NonV = clsAttYears.TotalType5NonV + (rdr.IsDBNull(rdr.GetOrdinal("TotalType5NonV"))
                            || rdr["TotalType5NonV"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType5NonV"].ToString()));

                        clsAttYears.TotalType1V = clsAttYears.TotalType1V + (rdr.IsDBNull(rdr.GetOrdinal("TotalType1V"))
                            || rdr["TotalType1V"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType1V"].ToString()));
                        clsAttYears.TotalType2V = clsAttYears.TotalType2V + (rdr.IsDBNull(rdr.GetOrdinal("TotalType2V"))
                            || rdr["TotalType2V"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType2V"].ToString()));
                        clsAttYears.TotalType3V = clsAttYears.TotalType3V + (rdr.IsDBNull(rdr.GetOrdinal("TotalType3V"))
                            || rdr["TotalType3V"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType3V"].ToString()));
                        clsAttYears.TotalType4V = clsAttYears.TotalType4V + (rdr.IsDBNull(rdr.GetOrdinal("TotalType4V"))
                            || rdr["TotalType4V"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType4V"].ToString()));
                        clsAttYears.TotalType5V = clsAttYears.TotalType5V + (rdr.IsDBNull(rdr.GetOrdinal("TotalType5V"))
                            || rdr["TotalType5V"].ToString().IsBlankEmptyOrWhiteSpace() ? 0 : int.Parse(rdr["TotalType5V"].ToString()));
                    }
                }

                // Save the last year that was being totaled
                if (clsAttYears.Year != 0)
                {
                    clsAttYears.GetNumberOfEventSummaries(cnn, clsAttYears.Year, null);
                    clsAttYears.DB_Update(cnn, clsAttYears.GetAttendanceYearID(cnn, clsAttYears.Year, null), null);
                }

                SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_SystemMaintenance, 
                    "Refreshed all Year Summary totals and event occurrence totals",
                    MethodBase.GetCurrentMethod().Name);
                
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Runs the three repair passes once per database. An audit entry starting with "Applied "
        /// plus strVerification marks the work as done. A failed run logs the tag followed by
        /// FAILED, which does not match that prefix, so the passes run again next time. The passes
        /// run in order and stop at the first one that returns false. When the work was due, all
        /// saved form positions and settings are also deleted, whether or not the passes succeeded.
        /// </summary>
        public static bool CheckAndRepairData(in OleDbConnection cnn)
        {
            try
            {
                bool bolIsFixNeeded = false;
                bool bSuccess = false;
                string strVerification = string.Empty;

                // **************************************************************************
                // On 10/26/2018, the attendance summary record creation had a bug in it that
                // only occurred sometimes for the last attended date not being set. At the
                // same time, there was a stored procedure bug of last attended dates not
                // showing up in label reports. We needed to fix that one and update the user's
                // files without the need for them to fix the data themselves
                // **************************************************************************

                string strTextPostError = "Applied ";
                StringBuilder strbSpot = new StringBuilder();

                OleDbCommand AuditLogRecordWasFoundCmd = new OleDbCommand();
                AuditLogRecordWasFoundCmd.Connection = cnn;

                bolIsFixNeeded = false;
                strVerification = "DBSP-20181026";
                // The module and search text are joined in as literals, and the trailing % makes
                // this a prefix match on the description.
                AuditLogRecordWasFoundCmd.CommandText = "SELECT TOP 1 AuditID FROM AuditLog WHERE [Module] = '" +
                    SS_Security.gAuditLog_SystemMaintenance + "' AND [Description] LIKE '" + strTextPostError +
                    strVerification + "%';";

                using (OleDbDataReader AuditLogRecordWasFoundRdr = AuditLogRecordWasFoundCmd.ExecuteReader(CommandBehavior.SingleRow))
                {
                    bolIsFixNeeded = !AuditLogRecordWasFoundRdr.HasRows;
                }

                if (bolIsFixNeeded)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // bSuccess starts true so the first pass runs; each later pass runs only if
                    // every earlier one returned true.
                    bSuccess = true;

                    if (bSuccess) { bSuccess = RepairData_BadEventSummaryDateBug(in cnn); }
                    if (bSuccess) { bSuccess = RepairData_AttendanceSummaryLastAttendedDates(in cnn); }
                    if (bSuccess) { bSuccess = RepairData_RecalculateAttendanceYearSummaries(in cnn); }

                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_SystemMaintenance,
                        bSuccess ? strTextPostError + strVerification : strVerification + " FAILED",
                        MethodBase.GetCurrentMethod().Name);
                }

                if (bolIsFixNeeded)
                {
                    AuditLogRecordWasFoundCmd.CommandText = "DELETE * FROM FormPositionAndSettings;";
                    AuditLogRecordWasFoundCmd.ExecuteNonQuery();
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                // The wait cursor set above is reset here even when an exception reaches the
                // catch.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
