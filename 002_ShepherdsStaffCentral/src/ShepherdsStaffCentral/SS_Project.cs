/*
 * Keeps the project-wide settings as static properties of Cls_Project, filled from the database by
 * DB_Read and read back through those properties. DB_Read needs an already open connection. It
 * reads the Version, General and church-information rows, then every UserDefinedField row, mapping
 * numeric FieldIDs onto user-defined captions and attendance type names. Four methods query the
 * same ComboOption rows and return the texts whose CodeText is "Y" in different shapes:
 * separator-joined, a SQL IN list, a quoted array and a delimiter-joined string. The save methods
 * write selected properties back, inverting the stored DoNotReq flags, and
 * UpdateAttendanceTypeName renames one attendance type in the database and the cache.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ShepherdsStaffCentral
{
    public static partial class SS_Project
    {
        //Developer Notes
        //
        //The AttendanceTypes are controlled through the UserDefinedField table. They basically are
        //a user-defined multi-column regular field.
        //

        /// <summary>
        /// This object contains all the project-level settings for Shepherd's Staff.
        /// </summary>
        public class Cls_Project : IDisposable
        {
            public enum ProgramModule : byte { Contribution = 130 } // the module IDs of saved form settings
            /// <summary>
            /// The four PrintReportID values number the events-grid report variants 1 to 4.
            /// Mod_Scheduler (140) is a plain byte constant kept beside ProgramModule.Contribution
            /// (130) rather than an enum member.
            /// </summary>
            public const byte Mod_Scheduler = 140, PrintReportID_S_EventsGrid_SelectedSortedGrid = 1, PrintReportID_S_EventsGrid_SortedByDate = 2, PrintReportID_S_EventsGrid_SortedByRoom = 3, PrintReportID_S_EventsGrid_SortedByType = 4; // scheduler module ID; events grid reports
            /// <summary>
            /// Starts as null because it has no initializer. DB_Read loads it from
            /// General.SupportID, and ValidateWebToolsCredentials accepts it only as exactly eight
            /// numeric characters.
            /// </summary>
            public static string WELVANIXSupportID { get; set; }
            /// <summary>
            /// Loaded by DB_Read from the church-information row and trimmed in place by
            /// ValidateWebToolsCredentials, which rejects it when shorter than 32 characters.
            /// </summary>
            public static string CustomerWebToken { get; set; } = string.Empty;
            /// <summary>
            /// Set by DB_Read from the DatabaseID column of the first row read from [Version].
            /// </summary>
            public static string DatabaseGuid { get; set; } = string.Empty;
            /// <summary>
            /// Follows the same path as CustomerWebToken: read from the church-information row,
            /// trimmed, and required to be at least 32 characters long.
            /// </summary>
            public static string DatabaseWebToken { get; set; } = string.Empty;
            public static string DefaultReportFontName { get; set; } = "Tahoma";

            /// <summary>
            /// Returns the fixed text "FULL" whatever value SoftwareEdition holds.
            /// </summary>
            public static string GetSoftwareEditionText()
            {
                byte eb = SoftwareEdition;
                return "FULL";

            }


            public const byte gbytMaxFamilyMembers = 25;              //Duplicated in the SP Website module.

            /// <summary>
            /// Not const: each of the four visitor readers below reads its current value when
            /// building the ComboOption WHERE clause. Changing it at run time therefore changes
            /// which option list all of them query.
            /// </summary>
            public static int gintFieldID_UserDefinedVisitors = 451000;            //This is a COMBO lookup ID. The use case of this value is to define the text items which
            //are considered to be not a visitor when calculating Visitors count on attendance.
            public static string gstrUserDefinedVisitorsSeparator = "(C)"; //Used to break up strings. This helps build comparisons or substitute user-defined terms like Guest, Returning Visitor, and Professional Contact. Case sensitive.
            //Implemented in version 2020.3.0.0

            public static string ReportDbLocation { get; set; }
            public static string ReportDbConnString { get; set; }

            //Software functionality options
            //Global settings
            public static byte SoftwareEdition { get; set; } = (byte)geSoftwareEdition.Standard;
            /// <summary>
            /// Edition codes that SoftwareEdition (General.Edition) holds beside geSoftwareEdition's:
            /// Basic, the edition whose non-members keep their membership code and its fields.
            /// </summary>
            public static class SymEditionType { public const byte Basic = 7; }
            public static string CodeBase { get; set; } = string.Empty;
            public static string CodeBaseVersion { get; set; } = string.Empty;
            /// <summary>
            /// Loaded from the CallerAccountID column of the church-information row.
            /// </summary>
            public static string MemberCallerAccountID { get; set; } = string.Empty;
            /// <summary>
            /// UniteToken and UniteSubdomain load from [General], not from the church-information
            /// row that holds the WebTools tokens.
            /// </summary>
            public static string UniteToken { get; set; } = string.Empty;
            public static string UniteSubdomain { get; set; } = string.Empty;
            /// <summary>
            /// Starts at 0. DB_Read sets it from the AuditLimit column through ConvertToInt32.
            /// </summary>
            public static int AuditLogLimit { get; set; } = 0;
            /// <summary>
            /// Trims the three WebTools values in place, then checks them in a fixed order and
            /// shows only the first failure's message. A user with several bad values therefore
            /// sees them one at a time across calls. Returns true only when all three pass. For
            /// example, a support ID of "1234567" fails the eight-character test, and the token
            /// checks are not reached.
            /// </summary>
            public static bool ValidateWebToolsCredentials()
            {
                bool returnValue = true;

                // Trim is called without a null check, so WELVANIXSupportID must already be set,
                // normally by DB_Read, before this runs.
                WELVANIXSupportID = WELVANIXSupportID.Trim();
                CustomerWebToken = CustomerWebToken.Trim();
                DatabaseWebToken = DatabaseWebToken.Trim();

                // Needs exactly eight characters that the IsNumeric extension accepts. Because of
                // the trim above, surrounding spaces do not count against the length.
                if (WELVANIXSupportID.Length != 8 || WELVANIXSupportID.IsNumeric() == false)
                {
                    returnValue = false;

                    SS_Messaging.DisplayInfoMsg("Your WELVANIX Support ID should be an 8-digit number.  Please register this database with WebTools, or contact Software Support for assistance at " + SS_Help.gucSupportPhoneNumber + ".", SS_Messaging.Msg_RequiredInfoMissing);
                }
                else if (CustomerWebToken.Length < 32)
                {
                    // Reached only once the support ID passes. The value 32 is a minimum length,
                    // so longer keys are accepted without any check of their content.
                    returnValue = false;

                    SS_Messaging.DisplayInfoMsg("Your WebTools account key is invalid.  Please register this database with WebTools, or contact Software Support for assistance at " + SS_Help.gucSupportPhoneNumber + ".", SS_Messaging.Msg_RequiredInfoMissing);
                }
                else if (DatabaseWebToken.Length < 32)
                {
                    returnValue = false;

                    SS_Messaging.DisplayInfoMsg("Your WebTools database key is invalid.  Please register this database with WebTools, or contact Software Support for assistance at " + SS_Help.gucSupportPhoneNumber + ".", SS_Messaging.Msg_RequiredInfoMissing);
                }

                return returnValue;
            }

            /// <summary>
            /// Both dates are loaded only by DB_Read, from LastRebuild and LastBackup. None of the
            /// save methods here writes them.
            /// </summary>
            public static DateTime? LastDatabaseRebuildDate { get; set; } = null;
            public static DateTime? LastDatabaseBackupDate { get; set; } = null;
            /// <summary>
            /// The default of 20 applies only until DB_Read replaces it from General.Y2KCutoff. A
            /// null there makes Convert.ToByte throw, and DB_Read returns false.
            /// </summary>
            public static byte Y2KCutoff { get; set; } = 20;   //Setting for handling 4-digit years with 2-digit year values.
            /// <summary>
            /// Computed once by the static initializer through SS_Data. UpdateAttendanceTypeName
            /// opens its own connection from this string; the other database methods use the
            /// connection passed in.
            /// </summary>
            public static string DbConnString { get; set; } = SS_Data.GetSSDatabaseConnectionString();

            //General Settings
            public static string ChurchName { get; set; } = string.Empty;
            public static string ChurchAddress1 { get; set; } = string.Empty;
            public static string ChurchAddress2 { get; set; } = string.Empty;
            /// <summary>
            /// Derived by DB_Read rather than stored: Address1 alone, or Address1 followed by a
            /// comma, a space and Address2 when Address2 is not empty. For example, "12 Main St"
            /// and "Suite 4" give "12 Main St, Suite 4".
            /// </summary>
            public static string ChurchAddress1And2 { get; set; } = string.Empty;
            /// <summary>
            /// Built by DB_Read as city, comma and space, state, two spaces, then postal code. For
            /// example: "Springfield, IL  62701". With all three parts empty it is still a comma
            /// followed by three spaces.
            /// </summary>
            public static string ChurchCityStateZip { get; set; } = string.Empty;
            public static string ChurchCity { get; set; } = string.Empty;
            public static string ChurchState { get; set; } = string.Empty;
            public static string ChurchPostalCode { get; set; } = string.Empty;
            public static string ChurchCountry { get; set; } = string.Empty;
            /// <summary>
            /// Compares the upper-cased country against three spellings without trimming. "Canada"
            /// and "can" both match, but " Canada" with a leading space does not. ChurchCountry
            /// must not be null for ToUpper to run.
            /// </summary>
            public static bool IsChurchInCanada()
            {
                string strCountry = ChurchCountry.ToUpper();

                if (strCountry == "CAN" || strCountry == "CANADA" || strCountry == "CANADIAN")
                    return true;
                else
                    return false;

            }
            /// <summary>
            /// An empty country counts as the USA, so a church with no country entered passes this
            /// test. The same untrimmed, case-insensitive comparison applies across the six
            /// accepted values.
            /// </summary>
            public static bool IsChurchInUSA()
            {
                string strCountry = ChurchCountry.ToUpper();

                if (strCountry == "" || strCountry == "USA" || strCountry == "U.S.A." || strCountry == "UNITED STATES" || strCountry == "US" || strCountry == "U.S.")
                    return true;
                else
                    return false;
            }
            /// <summary>
            /// Phone, email and website are plain copies of the church-information columns of the
            /// same names. None of them is saved back by the methods here.
            /// </summary>
            public static string ChurchPhone { get; set; } = string.Empty;
            public static string ChurchEmail { get; set; } = string.Empty;
            public static string ChurchWebsite { get; set; } = string.Empty;
            public static string ChurchDenomination { get; set; } = string.Empty;
            /// <summary>
            /// Loaded from the ChurchDenominationID column.
            /// </summary>
            public static string ChurchIDInDenomination { get; set; } = string.Empty;
            /// <summary>
            /// Unlike the other church fields, this one is read from General.ChurchIDNumber, not
            /// from the church-information row.
            /// </summary>
            public static string ChurchFederalIDNumber { get; set; } = string.Empty;


            /// <summary>
            /// The Visitor field value on a batch contains a value indicating how many people visited and were not already a church member. Often a Visitor card 
            ///is used. This function, using the database objector as an input, gets the text that is flagged as the visitors.
            /// </summary>
            /// <param name="cnn"></param>
            /// <returns></returns>
            public static string GetUserDefinedVisitorsDefinitionForWebTools(in OleDbConnection cnn)
            {
                // Reads every ComboOption row for the visitor option list over the caller's open
                // connection. It joins the display texts of rows whose CodeText is exactly "Y"
                // with the "(C)" separator. Example: flagged rows "Guest" and "Returning Visitor"
                // give "Guest(C)Returning Visitor". No flagged rows give an empty string, and so
                // does any exception, after ProcessError has reported it.
                try
                {
                    //C# code review complete

                    string returnValue = string.Empty;
                    // The option ID is an integer converted to text, so this concatenation adds no
                    // quoting. All four visitor readers run this same query and have no ORDER BY,
                    // so rows come back in whatever order the provider returns.
                    string strSql = "SELECT * FROM " + SS_DB.T_ComboOption
                                  + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + Cls_Project.gintFieldID_UserDefinedVisitors.ToString() + ";";

                    using (OleDbCommand cmd = new OleDbCommand(strSql, cnn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read() == true)
                            {

                                //Only get the items with a checkbox means NOT counted
                                if (TypeExtensions.ConvertNullToString(dr, SS_DB.F_ComboOption_CodeText) == "Y")
                                {
                                    // Apostrophes are left as they are here, whereas the
                                    // IN-clause, array and comparison readers double them.
                                    returnValue += TypeExtensions.ConvertNullToString(dr, SS_DB.F_ComboOption_DisplayText) + gstrUserDefinedVisitorsSeparator;
                                }
                            }
                        }
                    }

                    //Trim the extra separator
                    if (returnValue.EndsWith(gstrUserDefinedVisitorsSeparator))
                    {
                        // Removes the single trailing "(C)" left by the loop. Trim then also drops
                        // any spaces at either end of the joined text.
                        returnValue = returnValue.Substring(0, returnValue.Length - (gstrUserDefinedVisitorsSeparator.Length)).Trim();
                    }


                    return returnValue;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    // Because an error also yields an empty string, callers cannot tell a failure
                    // from a list with no flagged rows.
                    return string.Empty;
                }
            }

            /// <summary>
            /// The Visitor field value on a batch contains a value indicating how many people visited and were not already a church member. Often a Visitor card 
            ///is used. This function, using the database object as an input, gets the text that is flagged as the visitors. Returns as a SQL IN Clause.
            /// </summary>
            /// <param name="cnn"></param>
            /// <returns></returns>
            public static string GetUserDefinedVisitorsDefinitionINClause(in OleDbConnection cnn)
            {
                // Builds a parenthesised, comma-separated list of single-quoted display texts for
                // the flagged rows, ready to follow IN in a SQL statement. Example: "Guest" and
                // "Children's Guest" give "('Guest', 'Children''s Guest')". With no flagged rows,
                // or on error, the result is an empty string rather than "()".
                try
                {
                    //C# code review complete

                    string returnValue = "(";
                    string strSeparator = ", ";

                    string strSql = "SELECT * FROM " + SS_DB.T_ComboOption
                                  + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + Cls_Project.gintFieldID_UserDefinedVisitors.ToString() + ";";

                    using (OleDbCommand cmd = new OleDbCommand(strSql, cnn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read() == true)
                            {

                                //Only get the items with a checkbox means NOT counted
                                if (TypeExtensions.ConvertNullToString(dr, SS_DB.F_ComboOption_CodeText) == "Y")
                                {
                                    // Each text has its apostrophes doubled, the SQL escape for a
                                    // quote inside a quoted literal, before it is wrapped in
                                    // single quotes.
                                    returnValue += "'" + (TypeExtensions.ConvertNullToString(dr, SS_DB.F_ComboOption_DisplayText)).Replace("'", "''") + "'" + strSeparator;
                                }
                            }
                        }
                    }

                    //Trim the extra separator
                    if (returnValue.EndsWith(strSeparator))
                    {
                        // Drops the final ", " so that the closing parenthesis added next directly
                        // follows the last quoted text.
                        returnValue = returnValue.Substring(0, returnValue.Length - (strSeparator.Length)).Trim();
                    }

                    returnValue += ")";

                    // Only "()" remains when no row was flagged. Turning it into an empty string
                    // lets a caller test for empty before adding the clause to a query.
                    if (returnValue == "()")
                        returnValue = string.Empty;     //Clean up if none are checked as applicable to visitors

                    return returnValue;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    return string.Empty;
                }
            }

            /// <summary>
            /// The Visitor field value on a batch contains a value indicating how many people visited and were not already a church member. Often a Visitor card 
            ///is used. This function, using the database object as an input, gets the text that is flagged as the visitors. Returns as an array the text 
            ///that identified Visitor types.
            /// </summary>
            /// <param name="cnn"></param>
            /// <returns></returns>
            public static string[] GetUserDefinedVisitorsComparisonTextIntoArray(in OleDbConnection cnn)
            {
                // Returns the flagged display texts as separate array elements, each already
                // wrapped in single quotes with inner apostrophes doubled; for example, "Guest"
                // becomes "'Guest'". On error the method returns null rather than an empty array,
                // so callers must handle null.
                try
                {
                    //C# code review complete

                    List<string> returnValue = new List<string>();

                    string strSql = "SELECT * FROM " + SS_DB.T_ComboOption
                                  + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + Cls_Project.gintFieldID_UserDefinedVisitors.ToString() + ";";

                    using (OleDbCommand cmd = new OleDbCommand(strSql, cnn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read() == true)
                            {

                                //Only get the items with a checkbox means NOT counted
                                if (TypeExtensions.ConvertNullToString(dr, SS_DB.F_ComboOption_CodeText) == "Y")
                                {
                                    returnValue.Add("'" + (TypeExtensions.ConvertNullToString(dr, SS_DB.F_ComboOption_DisplayText).Replace("'", "''")) + "'");
                                }
                            }
                        }
                    }

                    // Because of this fallback, a successful call never returns an empty array; it
                    // holds at least the single element 'Visitor'.
                    if (returnValue.Count == 0)
                        returnValue.Add("'Visitor'");           //Handle upgraded databases

                    return returnValue.ToArray();
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    return null;
                }
            }


            /// <summary>
            /// The Visitor field value on a batch contains a value indicating how many people visited and were not already a church member. Often a Visitor card 
            ///is used. This function, using the database object as an input, gets the text that is flagged as the visitors. Returns the text strings separated
            ///by a delimiter.
            /// </summary>
            /// <param name="cnn"></param>
            /// <returns></returns>
            public static string GetUserDefinedVisitorsComparisonText(in OleDbConnection cnn)
            {
                // Appends each flagged display text, with apostrophes doubled but without
                // surrounding quotes, followed by "||". The trailing delimiter is kept: "Guest"
                // and "Returning Visitor" give "Guest||Returning Visitor||". No flagged rows, or
                // an error, give an empty string.
                try
                {
                    //C# code review complete

                    StringBuilder returnValue = new StringBuilder();

                    string strSql = "SELECT * FROM " + SS_DB.T_ComboOption
                                  + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + Cls_Project.gintFieldID_UserDefinedVisitors.ToString() + ";";

                    using (OleDbCommand cmd = new OleDbCommand(strSql, cnn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                //Only get the items with a checkbox means NOT counted
                                if (TypeExtensions.ConvertNullToString(dr, SS_DB.F_ComboOption_CodeText) == "Y")
                                {
                                    // Uses gucVisitorParticipationDelimiter rather than
                                    // gstrUserDefinedVisitorsSeparator, so this string cannot be
                                    // split on "(C)".
                                    returnValue.Append(TypeExtensions.ConvertNullToString(dr, SS_DB.F_ComboOption_DisplayText).Replace("'", "''") + Cls_Project.gucVisitorParticipationDelimiter);
                                }
                            }
                        }
                    }

                    return returnValue.ToString();


                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    return string.Empty;
                }
            }
            /// <summary>
            /// These five IDs are the UserDefinedField rows for attendance types 1 to 5. DB_Read
            /// matches the same numbers as literals, and UpdateAttendanceTypeName writes to them.
            /// </summary>
            public const int gintFieldID_AttendanceType1 = 499001;
            public const int gintFieldID_AttendanceType2 = 499002;
            public const int gintFieldID_AttendanceType3 = 499003;
            public const int gintFieldID_AttendanceType4 = 499004;
            public const int gintFieldID_AttendanceType5 = 499005;


            /// <summary>
            /// In this class it is used only by GetUserDefinedVisitorsComparisonText.
            /// </summary>
            public const string gucVisitorParticipationDelimiter = "||";

            /// <summary>
            /// Maps 1 to 5 onto the cached UDF_AttendanceType names, which hold the defaults until
            /// DB_Read loads the database values. Any other number yields a text instead of an
            /// exception, so a bad index shows up visibly; for example, 6 gives "Value out of
            /// bounds: 6".
            /// </summary>
            public static string GetAttendanceTypeName(int intWhichType, bool bUseAbbrev = false)
            {
                //C# code review complete

                if (bUseAbbrev == false)
                {
                    switch (intWhichType)
                    {
                        case 1:
                            return UDF_AttendanceType1;
                        case 2:
                            return UDF_AttendanceType2;
                        case 3:
                            return UDF_AttendanceType3;
                        case 4:
                            return UDF_AttendanceType4;
                        case 5:
                            return UDF_AttendanceType5;
                        default:
                            return "Value out of bounds: " + intWhichType.ToString();
                    }
                }
                else
                {
                    string ucReturn = string.Empty;

                    switch (intWhichType)
                    {
                        case 1:
                            ucReturn = UDF_AttendanceType1;
                            break;
                        case 2:
                            ucReturn = UDF_AttendanceType2;
                            break;
                        case 3:
                            ucReturn = UDF_AttendanceType3;
                            break;
                        case 4:
                            ucReturn = UDF_AttendanceType4;
                            break;
                        case 5:
                            ucReturn = UDF_AttendanceType5;
                            break;
                        default:
                            ucReturn = "Value out of bounds: " + intWhichType.ToString();
                            break;
                    }

                    // The out-of-bounds message is shortened by the same Left(3) call as a real
                    // name before the period is added.
                    return ucReturn.Left(3) + ".";  //The period is included as a safety isolation in case a user sets an option to start with a word like "Nor..." or "For..."
                }
            }

            /// <summary>
            /// Joins all five names as "n = name", with "; " between entries and nothing after the
            /// last. With the default names it yields "1 = Worship; 2 = Communion; 3 = Sunday
            /// School; 4 = Other 1; 5 = Other 2".
            /// </summary>
            public static string GetAttendanceTypeReportLegend()
            {
                //C# code review complete

                StringBuilder sb = new StringBuilder();

                for (int i = 1; i <= 5; i++)
                {
                    sb.Append(i.ToString() + " = " + GetAttendanceTypeName(i, false));

                    if (i < 5)
                        sb.Append("; ");
                }

                return sb.ToString();

            }

            /// <summary>
            /// Writes the new caption to the UserDefinedField row for the chosen type, then updates
            /// the cached property, then adds an audit entry. All of this runs on a connection the
            /// method opens itself from DbConnString. If the UPDATE throws, the cache stays
            /// unchanged and false is returned. If the audit insert throws, the database and cache
            /// already hold the new name, but false is still returned. The using block closes the
            /// connection on both paths.
            /// </summary>
            public static bool UpdateAttendanceTypeName(int intWhichAttType, string strNewName)
            {
                try
                {
                    //C# code review complete

                    using (OleDbConnection cnn = new OleDbConnection(DbConnString))
                    {
                        // For a number outside 1 to 5 no case matches and this stays 0. The UPDATE
                        // then targets FieldID 0, no cached name changes, and the audit entry is
                        // still written.
                        int intFieldID = 0;

                        switch (intWhichAttType)
                        {
                            case 1:
                                {
                                    intFieldID = gintFieldID_AttendanceType1;
                                    break;
                                }

                            case 2:
                                {
                                    intFieldID = gintFieldID_AttendanceType2;
                                    break;
                                }

                            case 3:
                                {
                                    intFieldID = gintFieldID_AttendanceType3;
                                    break;
                                }

                            case 4:
                                {
                                    intFieldID = gintFieldID_AttendanceType4;
                                    break;
                                }

                            case 5:
                                {
                                    intFieldID = gintFieldID_AttendanceType5;
                                    break;
                                }
                        }

                        cnn.Open();

                        // The field ID is an integer, so concatenating it needs no quoting. The
                        // user-entered name goes in as a parameter, and a null name is stored as
                        // DBNull.
                        OleDbCommand cmd = new OleDbCommand("UPDATE UserDefinedField SET DisplayText = @DisplayText WHERE FieldID = " + intFieldID.ToString() + ";", cnn);
                        cmd.Parameters.AddWithValue("@DisplayText", (object)strNewName ?? DBNull.Value);
                        cmd.ExecuteNonQuery();

                        // The name is cached exactly as given, whereas DB_Read trims DisplayText
                        // when it reloads attendance types. Leading or trailing spaces therefore
                        // disappear after the next load.
                        switch (intWhichAttType)
                        {
                            case 1:
                                {
                                    UDF_AttendanceType1 = strNewName;
                                    break;
                                }

                            case 2:
                                {
                                    UDF_AttendanceType2 = strNewName;
                                    break;
                                }

                            case 3:
                                {
                                    UDF_AttendanceType3 = strNewName;
                                    break;
                                }

                            case 4:
                                {
                                    UDF_AttendanceType4 = strNewName;
                                    break;
                                }

                            case 5:
                                {
                                    UDF_AttendanceType5 = strNewName;
                                    break;
                                }
                        }

                        // Runs on the same open connection before Close. Its description puts the
                        // new name between single quotes, for example "Renamed Attendance Type 2
                        // to 'Eucharist'".
                        SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Attendance, "Renamed Attendance Type " + intWhichAttType.ToString() + " to '" + strNewName + "'", (string)MethodBase.GetCurrentMethod().Name, null);

                        cnn.Close();
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                    return false;
                }
            }






            //User-defined fields

            //Household level fields
            /// <summary>
            /// Stores the string definition of the Household UDF text field. If it is empty, it has not been defined.
            /// </summary>
            public static string UDF_HouseholdText1 { get; set; } = string.Empty;
            /// <summary>
            /// Stores the string definition of the Household UDF text field. If it is empty, it has not been defined.
            /// </summary>
            public static string UDF_HouseholdText2 { get; set; } = string.Empty;
            /// <summary>
            /// With Text1 and Text2 above, these load from FieldIDs 201031, 201034 and 201037. Each
            /// household slot n uses three consecutive IDs for Option, Text and Date, starting at
            /// 201030 + 3(n−1).
            /// </summary>
            public static string UDF_HouseholdText3 { get; set; } = string.Empty;

            /// <summary>
            /// Household option captions load from 201030, 201033 and 201036.
            /// </summary>
            public static string UDF_HouseholdOption1 { get; set; } = string.Empty;
            public static string UDF_HouseholdOption2 { get; set; } = string.Empty;
            public static string UDF_HouseholdOption3 { get; set; } = string.Empty;

            /// <summary>
            /// Household date captions load from 201032, 201035 and 201038.
            /// </summary>
            public static string UDF_HouseholdDate1 { get; set; } = string.Empty;
            public static string UDF_HouseholdDate2 { get; set; } = string.Empty;
            public static string UDF_HouseholdDate3 { get; set; } = string.Empty;

            /// <summary>
            /// Household yes/no captions sit apart from the other three kinds, at 201039, 201040
            /// and 201041.
            /// </summary>
            public static string UDF_HouseholdYesNo1 { get; set; } = string.Empty;
            public static string UDF_HouseholdYesNo2 { get; set; } = string.Empty;
            public static string UDF_HouseholdYesNo3 { get; set; } = string.Empty;

            //Person level fields
            /// <summary>
            /// Stores the string definition of the Person UDF text field. If it is empty, it has not been defined.
            /// </summary>
            public static string UDF_PersonText1 { get; set; } = string.Empty;
            /// <summary>
            /// Person captions follow the household scheme with base 204060: Option, Text and Date
            /// for slot n start at 204060 + 3(n−1). So Text2 is 204064 and Text3 is 204067.
            /// </summary>
            public static string UDF_PersonText2 { get; set; } = string.Empty;
            public static string UDF_PersonText3 { get; set; } = string.Empty;

            /// <summary>
            /// Person option captions load from 204060, 204063 and 204066.
            /// </summary>
            public static string UDF_PersonOption1 { get; set; } = string.Empty;
            public static string UDF_PersonOption2 { get; set; } = string.Empty;
            public static string UDF_PersonOption3 { get; set; } = string.Empty;

            /// <summary>
            /// Person date captions load from 204062, 204065 and 204068.
            /// </summary>
            public static string UDF_PersonDate1 { get; set; } = string.Empty;
            public static string UDF_PersonDate2 { get; set; } = string.Empty;
            public static string UDF_PersonDate3 { get; set; } = string.Empty;

            /// <summary>
            /// Person yes/no captions load from 204069, 204070 and 204071.
            /// </summary>
            public static string UDF_PersonYesNo1 { get; set; } = string.Empty;
            public static string UDF_PersonYesNo2 { get; set; } = string.Empty;
            public static string UDF_PersonYesNo3 { get; set; } = string.Empty;

            //Attendance type names
            public static string UDF_AttendanceType1 { get; set; } = "Worship";
            /// <summary>
            /// These defaults, with "Worship" above, remain when UserDefinedField has no row for
            /// 499001 to 499005. Otherwise DB_Read replaces each one with its trimmed DisplayText.
            /// </summary>
            public static string UDF_AttendanceType2 { get; set; } = "Communion";
            public static string UDF_AttendanceType3 { get; set; } = "Sunday School";
            public static string UDF_AttendanceType4 { get; set; } = "Other 1";
            public static string UDF_AttendanceType5 { get; set; } = "Other 2";

            //Church Defined parish info fields
            public static string UDF_ChurchDefined1 { get; set; } = string.Empty;
            /// <summary>
            /// ChurchDefined captions are not in ID order: 1 loads from 204003, 2 from 204002 and 3
            /// from 204005.
            /// </summary>
            public static string UDF_ChurchDefined2 { get; set; } = string.Empty;
            public static string UDF_ChurchDefined3 { get; set; } = string.Empty;
            /// <summary>
            /// These four captions load from 204004, 204080, 204081 and 204082. Unlike the
            /// household and person captions, they are trimmed on load.
            /// </summary>
            public static string UDF_ChurchSchool { get; set; } = string.Empty;
            public static string UDF_BibleVerse { get; set; } = string.Empty;
            public static string UDF_PastoralCare { get; set; } = string.Empty;
            public static string UDF_ServicePlanning { get; set; } = string.Empty;





            //Membership options
            public static string MembershipCodeMemberText { get; set; } = string.Empty;
            public static string MembershipCodeNonMemberText { get; set; } = string.Empty;
            public static string MembershipCodeUnknownOtherText { get; set; } = string.Empty;
            /// <summary>
            /// Stored inverted as General.DefaultWebExportOff: DB_Read negates the column, and
            /// DB_SaveMembershipDefaults negates it back.
            /// </summary>
            public static bool DefaultIncludeInUnite { get; set; } = false;
            public static bool DefaultMemberStatusToNonMember { get; set; } = false;
            /// <summary>
            /// DB_Read leaves this at 0 when the column is null. Any other value is unboxed
            /// directly as a short, so the column must hold a 16-bit integer.
            /// </summary>
            public static short DefaultNewsletterMethod { get; set; } = 0;

            //Validation options
            public static bool RequireReceivedByAndDate { get; set; }
            /// <summary>
            /// Both Require flags are stored inverted, as DoNotReqMembCode and
            /// DoNotReqRecdByAndDate. DB_Read reads them, and DB_SaveMembershipDataEntrySettings
            /// writes them.
            /// </summary>
            public static bool RequireMembershipCode { get; set; }


            //Membership data entry defaults

            public static string DefaultCity { get; set; } = string.Empty;
            /// <summary>
            /// The default address values load from the church-information row, with DefaultZip
            /// supplying the postal code, and are saved by DB_SaveMembershipDefaults.
            /// </summary>
            public static string DefaultState { get; set; } = string.Empty;
            public static string DefaultPostalCode { get; set; } = string.Empty;
            public static string DefaultCountry { get; set; } = string.Empty;
            public static string DefaultCountyCode { get; set; } = string.Empty;
            /// <summary>
            /// Only the month and day of the CutoffDate column are kept. The September 1 default
            /// lasts only until DB_Read, which sets August 1 when the column is null.
            /// </summary>
            public static byte SchoolGradeCutoffMonth { get; set; } = 9;
            public static byte SchoolGradeCutoffDay { get; set; } = 1;

            /// <summary>
            /// Each AddPersonShow flag loads through ConvertNullToBool and is saved back by
            /// DB_SaveMembershipDefaults.
            /// </summary>
            public static bool AddPersonShowPreferredName { get; set; } = false;
            public static bool AddPersonShowNameSuffix { get; set; } = false;
            public static bool AddPersonShowBirthDate { get; set; } = false;
            public static bool AddPersonShowBaptized { get; set; } = false;
            public static bool AddPersonShowChurchDefined1 { get; set; } = false;
            public static bool AddPersonShowMembershipCode { get; set; } = false;

            /// <summary>
            /// Cast directly from General, so a null column makes DB_Read fail. None of the save
            /// methods here writes it.
            /// </summary>
            public static bool DoNotCreateAttBatchFromOffBatch { get; set; } = false;


            /// <summary>
            /// Contact captions load from 601270 to 601272 for Text, 601260 to 601262 for Option,
            /// and 601250 to 601252 for YesNo.
            /// </summary>
            public static string UDF_ContactText1 { get; set; } = string.Empty;
            public static string UDF_ContactText2 { get; set; } = string.Empty;
            public static string UDF_ContactText3 { get; set; } = string.Empty;

            public static string UDF_ContactOption1 { get; set; } = string.Empty;
            public static string UDF_ContactOption2 { get; set; } = string.Empty;
            public static string UDF_ContactOption3 { get; set; } = string.Empty;

            public static string UDF_ContactYesNo1 { get; set; } = string.Empty;
            public static string UDF_ContactYesNo2 { get; set; } = string.Empty;
            public static string UDF_ContactYesNo3 { get; set; } = string.Empty;


            /// <summary>
            /// Route summary captions have two Text, two Option and two YesNo slots plus three
            /// Totals: Text at 601680 and 601681, Option at 601670 and 601671, YesNo at 601660 and
            /// 601661, Total at 601650 to 601652.
            /// </summary>
            public static string UDF_RouteSummaryText1 { get; set; } = string.Empty;
            public static string UDF_RouteSummaryText2 { get; set; } = string.Empty;

            public static string UDF_RouteSummaryOption1 { get; set; } = string.Empty;
            public static string UDF_RouteSummaryOption2 { get; set; } = string.Empty;

            public static string UDF_RouteSummaryYesNo1 { get; set; } = string.Empty;
            public static string UDF_RouteSummaryYesNo2 { get; set; } = string.Empty;

            public static string UDF_RouteSummaryTotal1 { get; set; } = string.Empty;
            public static string UDF_RouteSummaryTotal2 { get; set; } = string.Empty;
            public static string UDF_RouteSummaryTotal3 { get; set; } = string.Empty;


            //End user-defined fields




            public static short TaskMonthsAhead { get; set; } = 0;        //When a metatask is created to automatically create multiple active tasks for a person, the active tasks can
                                                                       //be created any number of months ahead.  This sets the number of months ahead from zero.
            public static bool DB_Read(in OleDbConnection cnn)
            {
                // Loads every setting in four steps, using one command over the caller's
                // connection, which must already be open. It reads the first [Version] row, the
                // first [General] row, the first church-information row, then every
                // UserDefinedField row. Properties are assigned as each column is read. An
                // exception partway therefore leaves earlier values loaded and later ones at their
                // defaults or previous values; it is reported through ProcessError, and the method
                // returns false.
                try
                {
                    //C# code review complete

                    OleDbCommand cmd = new OleDbCommand
                    {
                        Connection = cnn,
                        CommandText = "SELECT * FROM [Version];"
                    };

                    // The table must contain a row. The result of Read is not tested, so with no
                    // row the column access throws and the method ends with false.
                    using (OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        dr.Read();
                        DatabaseGuid = TypeExtensions.ConvertNullToString(dr, "DatabaseID");
                    }


                    // Reuses the same command object. Each earlier reader is closed by its using
                    // block before the next ExecuteReader runs.
                    cmd.CommandText = "SELECT * FROM [General]";


                    using (OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        // Same one-row rule: [General] is treated as a single-row table. This
                        // matches the save methods, which update every row of it.
                        dr.Read();

                        WELVANIXSupportID = TypeExtensions.ConvertNullToString(dr, "SupportID");

                        // Convert.ToByte throws on a null Edition or on a value above 255, which
                        // ends the load with false.
                        SoftwareEdition = Convert.ToByte(dr["Edition"]);

                        UniteToken = TypeExtensions.ConvertNullToString(dr, "UniteToken");
                        UniteSubdomain = TypeExtensions.ConvertNullToString(dr, "UniteSubdomain");


                        Y2KCutoff = Convert.ToByte(dr["Y2KCutoff"]);

                        ChurchFederalIDNumber = TypeExtensions.ConvertNullToString(dr, "ChurchIDNumber");

                        // The stored flags are negative (DoNotReq…), so each is negated to give
                        // the positive Require property. These direct bool casts need non-null bit
                        // columns.
                        RequireReceivedByAndDate = !(bool)dr["DoNotReqRecdByAndDate"];
                        RequireMembershipCode = !(bool)dr["DoNotReqMembCode"];

                        DefaultIncludeInUnite = !(bool)dr["DefaultWebExportOff"];
                        DefaultNewsletterMethod = dr.IsDBNull(dr.GetOrdinal("DefaultNewsletterMethod")) ? (short)0 : (short)dr["DefaultNewsletterMethod"];



                        DoNotCreateAttBatchFromOffBatch = (bool)dr["DoNotCreateAttBatchFromOffBatch"];
                        // Direct unboxing: the column must be non-null and stored as a 16-bit
                        // integer, or the cast throws.
                        TaskMonthsAhead = (short)dr["TaskMonthsAhead"];
                    }

                    // The table name comes from SS_DB.T_ChurchInfo. Church identity, data-entry
                    // defaults, web tokens and housekeeping dates all come from its first row.
                    cmd.CommandText = "SELECT * FROM " + SS_DB.T_ChurchInfo;

                    using (OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        dr.Read();

                        ChurchName = TypeExtensions.ConvertNullToString(dr, "ChurchName");
                        ChurchAddress1 = TypeExtensions.ConvertNullToString(dr, "ChurchAddress1");
                        ChurchAddress2 = TypeExtensions.ConvertNullToString(dr, "ChurchAddress2");

                        ChurchAddress1And2 = ChurchAddress1;
                        if (ChurchAddress2.Length > 0)
                        {
                            ChurchAddress1And2 += ", " + ChurchAddress2;
                        }

                        ChurchCityStateZip = TypeExtensions.ConvertNullToString(dr, "ChurchCity") + ", " + TypeExtensions.ConvertNullToString(dr, "ChurchState") + "  " + TypeExtensions.ConvertNullToString(dr, "ChurchPostal");

                        ChurchCity = TypeExtensions.ConvertNullToString(dr, "ChurchCity");
                        ChurchState = TypeExtensions.ConvertNullToString(dr, "ChurchState");
                        ChurchPostalCode = TypeExtensions.ConvertNullToString(dr, "ChurchPostal");
                        ChurchCountry = TypeExtensions.ConvertNullToString(dr, "ChurchCountry");
                        ChurchPhone = TypeExtensions.ConvertNullToString(dr, "ChurchPhone");
                        ChurchEmail = TypeExtensions.ConvertNullToString(dr, "ChurchEmail");
                        ChurchWebsite = TypeExtensions.ConvertNullToString(dr, "ChurchWebsite");

                        ChurchDenomination = TypeExtensions.ConvertNullToString(dr, "ChurchDenomination");
                        ChurchIDInDenomination = TypeExtensions.ConvertNullToString(dr, "ChurchDenominationID");

                        DefaultCity = TypeExtensions.ConvertNullToString(dr, "DefaultCity");
                        DefaultState = TypeExtensions.ConvertNullToString(dr, "DefaultState");
                        DefaultPostalCode = TypeExtensions.ConvertNullToString(dr, "DefaultZip");
                        DefaultCountry = TypeExtensions.ConvertNullToString(dr, "DefaultCountry");
                        DefaultCountyCode = TypeExtensions.ConvertNullToString(dr, "DefaultCountyCode");

                        AddPersonShowPreferredName = TypeExtensions.ConvertNullToBool(dr, "AddPersonShowPreferredName");
                        AddPersonShowNameSuffix = TypeExtensions.ConvertNullToBool(dr, "AddPersonShowNameSuffix");
                        AddPersonShowBirthDate = TypeExtensions.ConvertNullToBool(dr, "AddPersonShowBirthDate");
                        AddPersonShowBaptized = TypeExtensions.ConvertNullToBool(dr, "AddPersonShowBaptized");
                        AddPersonShowChurchDefined1 = TypeExtensions.ConvertNullToBool(dr, "AddPersonShowChurchDefined1");
                        AddPersonShowMembershipCode = TypeExtensions.ConvertNullToBool(dr, "AddPersonShowMembershipCode");

                        // Only month and day are kept: a stored 15 September gives month 9 and day
                        // 15, whatever the year.
                        DateTime? nzdDate = TypeExtensions.ConvertToNullableDateTime(dr, "CutoffDate");
                        if (nzdDate.HasValue)
                        {
                            SchoolGradeCutoffMonth = (byte)nzdDate.Value.Month;
                            SchoolGradeCutoffDay = (byte)nzdDate.Value.Day;
                        }
                        else
                        {
                            SchoolGradeCutoffMonth = 8; //August 1
                            SchoolGradeCutoffDay = 1;
                        }

                        CustomerWebToken = TypeExtensions.ConvertNullToString(dr, "CustomerWebToken");
                        DatabaseWebToken = TypeExtensions.ConvertNullToString(dr, "DatabaseWebToken");

                        MemberCallerAccountID = TypeExtensions.ConvertNullToString(dr, "CallerAccountID");

                        AuditLogLimit = TypeExtensions.ConvertToInt32(dr, "AuditLimit");


                        LastDatabaseRebuildDate = TypeExtensions.ConvertToNullableDateTime(dr, "LastRebuild");
                        LastDatabaseBackupDate = TypeExtensions.ConvertToNullableDateTime(dr, "LastBackup");
                    }

                    // Reads every row, not just one. Rows whose FieldID matches no case are
                    // skipped, and any caption without a row keeps its previous or default value.
                    cmd.CommandText = "SELECT * FROM [UserDefinedField];";

                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {

                        while (dr.Read() == true)
                        {

                            // FieldID is unboxed straight to int, so the column must be a non-null
                            // 32-bit integer. If two rows share a FieldID, the later row read
                            // wins.
                            switch ((int)dr["FieldID"])
                            {
                                //Household UDF fields
                                case 201030:
                                    {
                                        UDF_HouseholdOption1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 201031:
                                    {
                                        UDF_HouseholdText1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 201032:
                                    {
                                        UDF_HouseholdDate1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 201039:
                                    {
                                        UDF_HouseholdYesNo1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 201033:
                                    {
                                        UDF_HouseholdOption2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 201034:
                                    {
                                        UDF_HouseholdText2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 201035:
                                    {
                                        UDF_HouseholdDate2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 201040:
                                    {
                                        UDF_HouseholdYesNo2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 201036:
                                    {
                                        UDF_HouseholdOption3 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 201037:
                                    {
                                        UDF_HouseholdText3 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 201038:
                                    {
                                        UDF_HouseholdDate3 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 201041:
                                    {
                                        UDF_HouseholdYesNo3 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }
                                //Person-level UDF fields
                                case 204060:
                                    {
                                        UDF_PersonOption1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204061:
                                    {
                                        UDF_PersonText1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204062:
                                    {
                                        UDF_PersonDate1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204069:
                                    {
                                        UDF_PersonYesNo1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204063:
                                    {
                                        UDF_PersonOption2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204064:
                                    {
                                        UDF_PersonText2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204065:
                                    {
                                        UDF_PersonDate2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204070:
                                    {
                                        UDF_PersonYesNo2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204066:
                                    {
                                        UDF_PersonOption3 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204067:
                                    {
                                        UDF_PersonText3 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204068:
                                    {
                                        UDF_PersonDate3 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204071:
                                    {
                                        UDF_PersonYesNo3 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204002:
                                    {
                                        UDF_ChurchDefined2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204003:
                                    {
                                        UDF_ChurchDefined1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204005:
                                    {
                                        UDF_ChurchDefined3 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 204004:
                                    {
                                        // From here through the attendance types, each caption is
                                        // trimmed on load. The household, person, ChurchDefined,
                                        // contact and route summary captions are stored exactly as
                                        // read.
                                        UDF_ChurchSchool = TypeExtensions.ConvertNullToString(dr, "DisplayText").Trim();
                                        break;
                                    }

                                case 204080:
                                    {
                                        UDF_BibleVerse = TypeExtensions.ConvertNullToString(dr, "DisplayText").Trim();
                                        break;
                                    }

                                case 204081:
                                    {
                                        UDF_PastoralCare = TypeExtensions.ConvertNullToString(dr, "DisplayText").Trim();
                                        break;
                                    }

                                case 204082:
                                    {
                                        UDF_ServicePlanning = TypeExtensions.ConvertNullToString(dr, "DisplayText").Trim();
                                        break;
                                    }

                                // These literal IDs equal gintFieldID_AttendanceType1 to 5. If
                                // those constants change, these cases must change with them.
                                case 499001:
                                    {
                                        UDF_AttendanceType1 = TypeExtensions.ConvertNullToString(dr, "DisplayText").Trim();
                                        break;
                                    }

                                case 499002:
                                    {
                                        UDF_AttendanceType2 = TypeExtensions.ConvertNullToString(dr, "DisplayText").Trim();
                                        break;
                                    }

                                case 499003:
                                    {
                                        UDF_AttendanceType3 = TypeExtensions.ConvertNullToString(dr, "DisplayText").Trim();
                                        break;
                                    }

                                case 499004:
                                    {
                                        UDF_AttendanceType4 = TypeExtensions.ConvertNullToString(dr, "DisplayText").Trim();
                                        break;
                                    }

                                case 499005:
                                    {
                                        UDF_AttendanceType5 = TypeExtensions.ConvertNullToString(dr, "DisplayText").Trim();
                                        break;
                                    }

                                // Contact and route summary IDs sit in the 6012xx and 6016xx
                                // ranges. Within each block of ten, the last digit selects the
                                // slot, starting at 0.
                                case 601250:
                                    {
                                        UDF_ContactYesNo1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }
                                case 601251:
                                    {
                                        UDF_ContactYesNo2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }
                                case 601252:
                                    {
                                        UDF_ContactYesNo3 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 601260:
                                    {
                                        UDF_ContactOption1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }
                                case 601261:
                                    {
                                        UDF_ContactOption2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }
                                case 601262:
                                    {
                                        UDF_ContactOption3 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 601270:
                                    {
                                        UDF_ContactText1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }
                                case 601271:
                                    {
                                        UDF_ContactText2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 601272:
                                    {
                                        UDF_ContactText3 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 601650:
                                    {
                                        UDF_RouteSummaryTotal1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }
                                case 601651:
                                    {
                                        UDF_RouteSummaryTotal2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }
                                case 601652:
                                    {
                                        UDF_RouteSummaryTotal3 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 601660:
                                    {
                                        UDF_RouteSummaryYesNo1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }
                                case 601661:
                                    {
                                        UDF_RouteSummaryYesNo2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 601670:
                                    {
                                        UDF_RouteSummaryOption1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }
                                case 601671:
                                    {
                                        UDF_RouteSummaryOption2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }

                                case 601680:
                                    {
                                        UDF_RouteSummaryText1 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }
                                case 601681:
                                    {
                                        UDF_RouteSummaryText2 = TypeExtensions.ConvertNullToString(dr, "DisplayText");
                                        break;
                                    }
                            }





                        }

                    }

                    return true;

                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    return false;
                }

            }

            
            /// <summary>
            /// Writes the two Require flags back to every row of [General], negated into the
            /// DoNotReq form that DB_Read inverts on load. The caller supplies an open connection.
            /// </summary>
            public static bool DB_SaveMembershipDataEntrySettings(in OleDbConnection cnn)
            {
                try
                {
                    //C# code review complete

                    OleDbCommand cmd = new OleDbCommand
                    {
                        Connection = cnn,
                        CommandText = "UPDATE [General] SET DoNotReqMembCode = @DoNotReqMembCode, DoNotReqRecdByAndDate = @DoNotReqReceByAndDate;"
                    };

                    cmd.Parameters.Clear();
                    // OleDb binds parameters by position, not by name. The AddWithValue order must
                    // therefore follow the placeholders in the SQL: membership code first, then
                    // received-by.
                    cmd.Parameters.AddWithValue("@DoNotReqMembCode", !RequireMembershipCode);
                    cmd.Parameters.AddWithValue("@DoNotReqRecdByAndDate", !RequireReceivedByAndDate);

                    cmd.ExecuteNonQuery();


                    return true;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    return false;
                }
            }


            /// <summary>
            /// Writes the Unite default to [General] and the data-entry defaults to [ParishInfo] as
            /// two separate statements with no transaction. If the second statement fails, the
            /// first is already saved. Neither UPDATE has a WHERE clause, so each changes every
            /// row.
            /// </summary>
            public static bool DB_SaveMembershipDefaults(in OleDbConnection cnn)
            {
                try
                {
                    //C# code review complete

                    OleDbCommand cmd = new OleDbCommand("UPDATE [General] SET DefaultWebExportOff = @Value;", cnn);                   
                    cmd.Parameters.Clear();
                    // Negated back into the DefaultWebExportOff form that DB_Read inverts.
                    cmd.Parameters.AddWithValue("@Value", !DefaultIncludeInUnite);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "UPDATE [ParishInfo] SET DefaultCity = @DefaultCity, DefaultState = @DefaultState, DefaultZip = @DefaultPostalCode, DefaultCountry = @DefaultCountry, DefaultCountyCode = @DefaultCountyCode, AddPersonShowPreferredName = @AddPersonShowPreferredName, AddPersonShowNameSuffix = @AddPersonShowNameSuffix, AddPersonShowBirthDate = @AddPersonShowBirthDate, AddPersonShowBaptized = @AddPersonShowBaptized, AddPersonShowChurchDefined1 = @AddPersonShowChurchDefined1, AddPersonShowMembershipCode = @AddPersonShowMembershipCode, CutOffDate = @CutoffDate;";
                    // Clear removes the earlier @Value so that the twelve parameters added next
                    // bind in placeholder order, which is how OleDb matches them.
                    cmd.Parameters.Clear();


                    cmd.Parameters.AddWithValue("@DefaultCity", DefaultCity);
                    cmd.Parameters.AddWithValue("@DefaultState", DefaultState);
                    cmd.Parameters.AddWithValue("@DefaultPostalCode", DefaultPostalCode);
                    cmd.Parameters.AddWithValue("@DefaultCountry", DefaultCountry);
                    cmd.Parameters.AddWithValue("@DefaultCountyCode", DefaultCountyCode);
                    cmd.Parameters.AddWithValue("@AddPersonShowPreferredName", AddPersonShowPreferredName);
                    cmd.Parameters.AddWithValue("@AddPersonShowNameSuffix", AddPersonShowNameSuffix);
                    cmd.Parameters.AddWithValue("@AddPersonShowBirthDate", AddPersonShowBirthDate);
                    cmd.Parameters.AddWithValue("@AddPersonShowBaptized", AddPersonShowBaptized);
                    cmd.Parameters.AddWithValue("@AddPersonShowChurchDefined1", AddPersonShowChurchDefined1);
                    cmd.Parameters.AddWithValue("@AddPersonShowMembershipCode", AddPersonShowMembershipCode);

                    // Only month and day matter, since DB_Read keeps just those; the current year
                    // fills the required year. The date is sent as text from ToString, so its
                    // format follows the current culture.
                    DateTime dt = new DateTime(DateTime.Now.Year, SchoolGradeCutoffMonth, SchoolGradeCutoffDay);
                    cmd.Parameters.AddWithValue("@CutOffDate", dt.ToString());


                    cmd.ExecuteNonQuery();

                    return true;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    return false;
                }
            }


            #region IDisposable Support
            /// <summary>
            /// Empty body: the class has no instance fields and every setting is static, so
            /// disposing an instance changes none of them.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
            }
            public void Dispose()
            {
                // Do not change this code.  Put cleanup code in Dispose(disposing) above.
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            #endregion


        }

        /// <summary>
        /// Numbered 0 to 6 in declaration order, so Standard is 0 and Presbyterian is 6.
        /// SoftwareEdition stores these as a byte, and SymEditionType.Basic uses 7, just past the
        /// last member.
        /// </summary>
        public enum geSoftwareEdition : int
        {
            Standard = 0,
            Lutheran,
            UnitedMethodist,
            Catholic,
            SouthernBaptist,
            AssemblyOfGod,
            Presbyterian
        }
    }
}
