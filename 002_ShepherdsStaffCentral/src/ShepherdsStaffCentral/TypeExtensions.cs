/*
 * Extension methods that turn booleans into text, clean up, test and convert strings, read
 * OleDbDataReader fields with DBNull and read errors mapped to defaults, find week numbers and
 * week starts for dates, and format amounts as money. The methods share no state and each call
 * stands alone. Several build on each other: ToTime only parses after IsTime accepts the text, and
 * the date helpers call IsDate before DateTime.Parse. The reader helpers ConvertToInt32 and the
 * reader overload of ToShortDate4DigitYear go through ConvertNullToString first. Many methods
 * catch every exception and return a fallback such as -1, "ERROR", null, false or an empty string
 * instead of throwing.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Globalization;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Holds no fields; every member is a static extension method, so each works only on its
    /// arguments.
    /// </summary>
    public static class TypeExtensions
    {
        /***************************
         * BOOLEAN EXTENSIONS      *
         ***************************/

        public static string ToYesNoText(this bool bValue, bool bOneLetter = false)
        {
            // bOneLetter picks the short form, so true gives "Y" when it is set and "Yes" when it
            // is not.
            if (!bOneLetter)
            {
                return bValue ? "Yes" : "No";
            }
            else
            {
                return bValue ? "Y" : "N";
            }
        }

        /// <summary>
        /// Same shape as ToYesNoText with True/False wording; false with bOneLetter gives "F".
        /// </summary>
        public static string ToTrueFalseText(this bool bValue, bool bOneLetter = false)
        {
            if (!bOneLetter)
            {
                return bValue ? "True" : "False";
            }
            else
            {
                return bValue ? "T" : "F";
            }
        }


        /***************************
         * STRING EXTENSIONS       *
         ***************************/

        public static object TrimSpacesOrDBNull(this string strText)
        {
            // Null, empty and whitespace-only text all become DBNull.Value, the ADO.NET marker for
            // a database NULL, which is why the return type is object; other text comes back
            // trimmed, e.g. "  Ann " gives "Ann".
            if (string.IsNullOrWhiteSpace(strText))
            {
                return DBNull.Value;
            }
            else
            {
                return strText.Trim();
            }
        }

        /// <summary>SS_DB.QuoteIt in the extension form some callers use.</summary>
        public static string QuoteIt(this string strText) => SS_DB.QuoteIt(strText);

        /// <summary>
        /// Like TrimSpacesOrDBNull but gives a C# null for null, empty or whitespace-only text, so
        /// "   " and "" both give null.
        /// </summary>
        public static string TrimSpacesOrNull(this string strText)
        {
            if (string.IsNullOrWhiteSpace(strText))
            {
                return null;
            }
            else
            {
                return strText.Trim();
            }
        }

        /// <summary>
        /// Gives "" for null, empty or whitespace-only text, so the result is never null; "  x "
        /// gives "x".
        /// </summary>
        public static string TrimSpacesOrEmptyString(this string strText)
        {
            if (string.IsNullOrWhiteSpace(strText))
            {
                return "";
            }
            else
            {
                return strText.Trim();
            }
        }

        /// <summary>
        /// strText must not be null because its Length is read directly; "abcdef" with 3 gives
        /// "abc", and text no longer than intLength comes back as it is.
        /// </summary>
        public static string TruncateText(this string strText, int intLength)
        {
            if (strText.Length > intLength)
            {
                return strText.Substring(0, intLength);
            }
            else
            {
                return strText;
            }
        }

        /// <summary>
        /// Uses the invariant culture with NumberStyles.Any, so the result does not depend on the
        /// machine's culture and accepts thousands separators, a sign, parentheses and an exponent,
        /// e.g. "1,234.5" and "1e3" both pass; a null string gives false.
        /// </summary>
        public static bool IsNumeric(this string strText)
        {
            return double.TryParse(Convert.ToString(strText), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out double _
            ); //I don't need the >>Out Double<< value, I just need to know if it 
               //  can be converted to a double value.
        }



        /// <summary>
        /// Returns a time of day for loose user input such as "9:30 PM", "13:45" or "9pm", or null
        /// when the text is not a time. Parsing a time-only string with DateTimeStyles.None fills
        /// in the current date, so the date part of the result is today.
        /// </summary>
        public static DateTime? ToTime(this string strText)
        {
            try
            {
                DateTime dtSampleTime;
                var sbText = new StringBuilder();
                // Builds a normalized copy: digits and colons are kept and spaces dropped until
                // the first other character; an A or P (any case) appends " AM" or " PM" and ends
                // the scan, so "9:30pm" becomes "9:30 PM" and "9a" becomes "9 AM".
                foreach (var ch in strText)
                {
                    if (!char.IsDigit(ch) && ch != ':' && ch != ' ')
                    {
                        if (ch.ToString().ToUpper() == "A")
                        {
                            sbText.Append(" AM");
                            break;  //if so, this is the letter 'A', let's stop adding more letters
                        }
                        else if (ch.ToString().ToUpper() == "P")
                        {
                            //, the user asked for AM or PM.
                            sbText.Append(" PM");
                            break; // no need to keep adding more letters.
                        }
                        // Any other character, such as the dot in "9.30", ends the scan without
                        // being added, so "9.30" normalizes to "9".
                        break;
                    }
                    // Spaces are skipped here so "9 : 30" is collected as "9:30"; the AM/PM suffix
                    // brings its own leading space.
                    if (!char.IsWhiteSpace(ch))
                    {
                        sbText.Append(ch);
                    }
                }
                // IsTime runs the same normalization and format list, so this gate passes only
                // when one of the formats below can match either the trimmed original or the
                // normalized text.
                if (strText.IsTime() || sbText.ToString().IsTime())
                {
                    // Formats are tried in order, first on the trimmed original, then on the
                    // normalized text. "13:45" fails "h:mm tt", "h:mm" (h only takes 1 to 12),
                    // "h:mm  tt" and "HH:mm tt", then matches "HH:mm". "9pm" fails every format on
                    // the original, then its normalized form "9 PM" matches "h tt", giving 21:00
                    // today.
                    if (DateTime.TryParseExact(strText.Trim(), "h:mm tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                        return dtSampleTime;
                    else if (DateTime.TryParseExact(strText.Trim(), "h:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                        return dtSampleTime;
                    else if (DateTime.TryParseExact(strText.Trim(), "h:mm  tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                        return dtSampleTime;
                    else if (DateTime.TryParseExact(strText.Trim(), "HH:mm tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                        return dtSampleTime;
                    else if (DateTime.TryParseExact(strText.Trim(), "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                        return dtSampleTime;
                    else if (DateTime.TryParseExact(strText.Trim(), "h tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                        return dtSampleTime;
                    else if (DateTime.TryParseExact(strText.Trim(), "HH tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                        return dtSampleTime;
                    else if (DateTime.TryParseExact(strText.Trim(), "HH:mm  tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                        return dtSampleTime;
                    else if (DateTime.TryParseExact(sbText.ToString(), "h:mm tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                        return dtSampleTime;
                    else if (DateTime.TryParseExact(sbText.ToString(), "HH:mm tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                        return dtSampleTime;
                    else if (DateTime.TryParseExact(sbText.ToString(), "h tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                        return dtSampleTime;
                    else
                    {
                        DateTime.TryParseExact(sbText.ToString(), "HH tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime);
                        return dtSampleTime;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                // A null strText throws as soon as the loop enumerates it and ends here, so null
                // input gives null.
                return null;
            }
        }

        /// <summary>
        /// Same normalization as ToTime, with the same twelve formats tried in the same order on
        /// the trimmed original and then on the normalized text, returning only whether any of them
        /// matched.
        /// </summary>
        public static bool IsTime(this string strText)
        {
            try
            {
                DateTime dtSampleTime;
                var sbText = new StringBuilder();
                foreach (var ch in strText)
                {
                    if (!char.IsDigit(ch) && ch != ':' && ch != ' ')
                    {
                        if (ch.ToString().ToUpper() == "A")
                        {
                            sbText.Append(" AM");
                            break;  //if so, this is the letter 'A', let's stop adding more letters
                        }
                        else if (ch.ToString().ToUpper() == "P")
                        {
                            //, the user asked for AM or PM.
                            sbText.Append(" PM");
                            break; // no need to keep adding more letters.
                        }
                        break;
                    }
                    if (!char.IsWhiteSpace(ch))
                    {
                        sbText.Append(ch);
                    }
                }
                // The formats with two spaces before "tt" accept input like "9:30  PM" that keeps
                // a double space after Trim; each TryParseExact uses the invariant culture, so
                // "AM" and "PM" are the only designators.
                if (DateTime.TryParseExact(strText.Trim(), "h:mm tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                    return true;
                else if (DateTime.TryParseExact(strText.Trim(), "h:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                    return true;
                else if (DateTime.TryParseExact(strText.Trim(), "h:mm  tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                    return true;
                else if (DateTime.TryParseExact(strText.Trim(), "HH:mm tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                    return true;
                else if (DateTime.TryParseExact(strText.Trim(), "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                    return true;
                else if (DateTime.TryParseExact(strText.Trim(), "h tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                    return true;
                else if (DateTime.TryParseExact(strText.Trim(), "HH tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                    return true;
                else if (DateTime.TryParseExact(strText.Trim(), "HH:mm  tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                    return true;
                else if (DateTime.TryParseExact(sbText.ToString(), "h:mm tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                    return true;
                else if (DateTime.TryParseExact(sbText.ToString(), "HH:mm tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                    return true;
                else if (DateTime.TryParseExact(sbText.ToString(), "h tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime))
                    return true;
                else
                    return DateTime.TryParseExact(sbText.ToString(), "HH tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSampleTime);
            }
            catch
            {
                // A null strText throws in the loop and lands here, so IsTime(null) is false.
                return false;
            }
        }

        /// <summary>
        /// DateTime.Parse uses the current culture, so what counts as a date depends on the
        /// machine's settings.
        /// </summary>
        public static bool IsDate(this string strText)
        {
            try
            {
                // Text of five characters or fewer is rejected before any parse, so "1/1" or
                // "3/15" are false here even if the culture could read them.
                if (strText.Length > 5)
                {
                    DateTime dt = DateTime.Parse(strText);
                    return true;
                }
                return false;
            }
            catch
            {
                // Parse failures and a null strText (whose Length throws) both end here as false.
                return false;
            }
        }

        /// <summary>
        /// Like IsDate for text longer than five characters, but also accepts three to five
        /// characters as a month and day without a year.
        /// </summary>
        public static bool IsBirthDate(this string strText)
        {
            try
            {
                if (strText.Length > 5)
                {
                    DateTime dt = DateTime.Parse(strText);
                    return true;
                }
                else if (strText.Length > 2)
                {
                    // A fixed year is appended so a short entry like "3/15" is tested as
                    // "3/15/0100"; it must still parse in the current culture, and one or two
                    // characters are always rejected.
                    strText = strText + "/0100";
                    DateTime dt = DateTime.Parse(strText);
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// double.Parse here uses the current culture and its default number styles, unlike
        /// IsNumeric, which uses the invariant culture with NumberStyles.Any; null or unparsable
        /// text gives false through the catch.
        /// </summary>
        public static bool IsDouble(this string strText)
        {
            try
            {
                double dValue = double.Parse(strText);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Enumerable.All is true for an empty sequence, so "" counts as digits only; a null
        /// strText throws instead of returning false.
        /// </summary>
        public static bool IsDigitsOnly(this string strText)
        {
            return strText.All(char.IsDigit);
        }

        /// <summary>
        /// Case and surrounding spaces are ignored, so " yes " and "t" are true; null text throws
        /// in ToUpper and gives false through the catch.
        /// </summary>
        public static bool IsBooleanTrue(this string strText)
        {
            try
            {
                //This function checks for various 
                //possible ways of specifying "True" for a boolean result
                string strValue = strText.ToUpper().Trim();

                // Both "1" and "-1" count as true; any value not listed, including "2", is false
                // here.
                if (strValue == "YES" ||
                        strValue == "Y" ||
                        strValue == "T" ||
                        strValue == "TRUE" ||
                        strValue == "1" ||
                        strValue == "-1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Not the inverse of IsBooleanTrue: text like "maybe" or null is false from both methods,
        /// and "-1" is true only for IsBooleanTrue.
        /// </summary>
        public static bool IsBooleanFalse(this string strText)
        {
            try
            {
                //This function checks for various 
                //possible ways of specifying "False" for a boolean result
                string strValue = strText.ToUpper().Trim();

                if (strValue == "NO" ||
                        strValue == "N" ||
                        strValue == "F" ||
                        strValue == "FALSE" ||
                        strValue == "0")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gives the same result as string.IsNullOrWhiteSpace: true for null, "" and text made only
        /// of whitespace.
        /// </summary>
        public static bool IsBlankEmptyOrWhiteSpace(this string strText)
        {
            try
            {
                if (string.IsNullOrEmpty(strText))
                {
                    return true;
                }
                else if (string.IsNullOrWhiteSpace(strText))
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Replaces every non-overlapping match of strOldText, scanning left to right with the
        /// given comparison, e.g. "aaaa" with "aa" replaced by "b" gives "bb", and with
        /// StringComparison.OrdinalIgnoreCase "Hello HELLO" with "hello" replaced by "x" gives "x
        /// x". Null arguments are treated as empty strings.
        /// </summary>
        public static string ReplaceString(this string strOriginalText, string strOldText, string strNewText,
            StringComparison CompType = StringComparison.Ordinal)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                if (strOriginalText == null)
                {
                    strOriginalText = string.Empty;
                }
                if (strOldText == null)
                {
                    strOldText = string.Empty;
                }
                if (strNewText == null)
                {
                    strNewText = string.Empty;
                }
                // An empty search string would be found at the same index again and again without
                // the position moving, so the original text is returned unchanged instead.
                if (strOldText.Length == 0)
                {
                    return strOriginalText;
                }

                int intPos,
                    intPrevPos = 0;
                // Each pass copies the text between the previous match end and this match, then
                // the replacement; the next search starts after the match, so text just inserted
                // is never searched again.
                for (intPos = strOriginalText.IndexOf(strOldText, CompType); intPos != -1;
                    intPos = strOriginalText.IndexOf(strOldText, intPos, CompType))
                {
                    sb.Append(strOriginalText.Substring(intPrevPos, intPos - intPrevPos));
                    sb.Append(strNewText);
                    intPos += strOldText.Length;
                    intPrevPos = intPos;
                }

                // Copies whatever follows the last match, or the whole text when there were no
                // matches.
                sb.Append(strOriginalText.Substring(intPrevPos));

                return sb.ToString();
            }
            catch
            {
                // Any exception from the search or copying gives an empty string rather than the
                // original text.
                return string.Empty;
            }
        }

        /// <summary>
        /// Null becomes "" and the length is capped at the string's length, so "abcdef".Left(3)
        /// gives "abc" and "ab".Left(5) gives "ab".
        /// </summary>
        public static string Left(this string strSource, int intLength)
        {
            strSource = strSource ?? string.Empty;

            return strSource.Substring(0, Math.Min(intLength, strSource.Length));
        }

        /// <summary>
        /// "abcdef".Right(2) takes Substring(4, 2) and gives "ef"; a string shorter than intLength
        /// comes back whole, and null gives "".
        /// </summary>
        public static string Right(this string strSource, int intLength)
        {
            strSource = strSource ?? string.Empty;

            if (strSource.Length < intLength)
            {
                return strSource;
            }
            else
            {
                return strSource.Substring(strSource.Length - intLength, intLength);
            }
        }


        /**********************
         * OleDbDataReader EXTENSIONS TO ASSIST IN SIMPLIFYING READING `NULL` VALUES
         ***************************/

        public static double ConvertToDouble(this OleDbDataReader rdr, string strFieldName)
        {
            // A DBNull field gives 0; other values go through ToString and double.Parse in the
            // current culture, so a numeric column and numeric text both work.
            try
            {
                return !rdr.IsDBNull(rdr.GetOrdinal(strFieldName)) ? double.Parse(rdr[strFieldName].ToString()) : 0;
            }
            catch (Exception ex)
            {
                string st = ex.Message;
                // Reached when the field name is not in the reader (GetOrdinal throws) or its text
                // does not parse, so -1 is returned in both cases.
                return -1; //Got an error converting the string to a  double value
            }
        }

        public static string ConvertNullToString(this OleDbDataReader rdr, string strFieldName)
        {
            try
            {
                // DBNull gives ""; any other value, numbers and dates included, comes back as its
                // ToString text in the current culture.
                return !rdr.IsDBNull(rdr.GetOrdinal(strFieldName)) ? rdr[strFieldName].ToString() : string.Empty;
            }
            catch (Exception ex)
            {
                string st = ex.Message;
                // A missing field or read failure gives the literal text "ERROR", which callers
                // such as ConvertToInt32 then test as a value.
                return @"ERROR";
            }
        }

        /// <summary>
        /// Returns 0 for DBNull, the field value as an int when its runtime type can be converted,
        /// and -1 when reading or converting throws.
        /// </summary>
        public static int ConvertToInt32(this OleDbDataReader rdr, string strFieldName)
        {
            try
            {
                if (rdr.IsDBNull(rdr.GetOrdinal(strFieldName)))
                {
                    return 0;
                }
                else
                {
                    // The checks compare the exact boxed runtime type because unboxing in C# needs
                    // that exact type, e.g. (int) on a boxed short throws.
                    if (rdr[strFieldName].GetType() == typeof(int)) // it's an integer, return the integer value
                    {
                        return (int) rdr[strFieldName];
                    }
                    else if (rdr[strFieldName].GetType() == typeof(Int16)) //It's a short, Convert it to  an Integer
                    {
                        return Convert.ToInt32((short) rdr[strFieldName]);
                    }
                    else if (rdr[strFieldName].GetType() == typeof(byte)) // It's a byte, convert it to an Integer.
                    {
                        return Convert.ToInt32((byte) rdr[strFieldName]);
                    }
                    else if (rdr[strFieldName].GetType() == typeof(double)) // It's a double, convert it to an Integer
                    {
                        // Convert.ToInt32 rounds a double to the nearest integer, with halves
                        // going to the even number, so 2.5 gives 2 and 3.5 gives 4; values beyond
                        // the Int32 range throw and give -1. The decimal branch below rounds the
                        // same way.
                        return Convert.ToInt32((double) rdr[strFieldName]);
                    }
                    else if (rdr[strFieldName].GetType() == typeof(decimal))
                    {
                        return Convert.ToInt32((decimal) rdr[strFieldName]); //It's a decimal, convert it to an  Integer
                    }
                    else if (rdr[strFieldName].GetType() == typeof(string)) //It's a string, see if it's numeric & convert it.
                    {
                        // The text is first checked with IsNumeric; non-numeric text gives 0,
                        // while numeric text with a fraction such as "12.5" passes this check but
                        // Convert.ToInt32(string) accepts only whole numbers, so it throws and the
                        // method returns -1.
                        if (ConvertNullToString(rdr, strFieldName).IsNumeric())
                        {
                            return Convert.ToInt32((string) rdr[strFieldName]);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        // Any other boxed type, such as a long or float, cannot be unboxed as int,
                        // so this throws and the method returns -1.
                        return (int) rdr[strFieldName]; // if none of the above checks were successful,
                        // just try to return it as an Int32
                    }
                }
            }
            catch (Exception ex)
            {
                string strError = ex.Message;
                return -1; //Error converting the value to an Integer.
            }
        }

        /// <summary>
        /// Gives null both for DBNull and when the field is missing or its value cannot be
        /// converted; string values are read by Convert.ToDateTime in the current culture.
        /// </summary>
        public static DateTime? ConvertToNullableDateTime(this System.Data.OleDb.OleDbDataReader rdr, string strFieldName)
        {
            try
            {
                if (rdr.IsDBNull(rdr.GetOrdinal(strFieldName)))
                {
                    DateTime? dt = null;
                    return dt;
                }
                else
                {
                    return Convert.ToDateTime(rdr[strFieldName]);
                }
            }
            catch (Exception)
            {
                DateTime? dt = null;
                return dt;
            }
        }

        /// <summary>
        /// Converts a DateTime? into a string in  mm/dd/yyyy format.
        /// </summary>
        /// <param name="rdr"></param>
        /// <param name="strFieldName"></param>
        /// <returns>mm/dd/yyyy string, or null, or String.Empty</returns>
        public static string ToShortDate4DigitYear(this System.Data.OleDb.OleDbDataReader rdr, string strFieldName)
        {
            try
            {
                // The value's text must pass IsDate (longer than five characters and parsable), so
                // DBNull, which reads as "", and the "ERROR" text both give string.Empty.
                if (ConvertNullToString(rdr, strFieldName).IsDate())
                {
                    // The field is unboxed as DateTime, so a text column holding a date passes
                    // IsDate but throws here and the method returns null.
                    DateTime dt = (DateTime) rdr[strFieldName];
                    // The text layout comes from SS_UI.WindowsShortDateFormat4DigitYear.
                    return dt.ToString(SS_UI.WindowsShortDateFormat4DigitYear);
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static bool ConvertNullToBool(this System.Data.OleDb.OleDbDataReader rdr, string strFieldName)
        {
            try
            {
                if (!rdr.IsDBNull(rdr.GetOrdinal(strFieldName)))
                {
                    bool boolResult;

                    // bool.TryParse handles "True" and "False" in any case, so a boolean column,
                    // or text in either of those forms, returns here.
                    if (bool.TryParse(rdr[strFieldName].ToString(),
                        out boolResult)) //check for a "true" or "false" boolean type result.
                    {
                        return boolResult;
                    }

                    // if just normal boolean check failed, let's look for alternatives, like
                    // "Yes/No", "y/n", "-1/1/0", etc.

                    string strVal = rdr[strFieldName].ToString().ToUpper();

                    if (strVal == @"0")
                    {
                        return false;
                    }
                    else if ((strVal == "-1") || (strVal == "1"))
                    {
                        return true;
                    }
                    else if ((strVal == @"Y") || (strVal == @"YES"))
                    {
                        return true;
                    }
                    else if ((strVal == @"N") || (strVal == @"NO"))
                    {
                        return false;
                    }

                    // Unrecognised text, including "T" and "TRUE " with a trailing space, gives
                    // false; DBNull and read errors also give false, so false cannot be told apart
                    // from a missing value.
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                string st = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// There is no catch here, so an unknown field name lets GetOrdinal's exception reach the
        /// caller; DBNull stays DBNull.Value and anything else becomes its ToString text.
        /// </summary>
        public static object ToStringOrDBNull(this OleDbDataReader rdr, string strFieldName)
        {
            if (rdr.IsDBNull(rdr.GetOrdinal(strFieldName)))
            {
                return DBNull.Value;
            }
            else
            {
                return rdr[strFieldName].ToString();
            }
        }


        /**********************
     * DateTime EXTENSIONS
     ***************************/

        public static int GetWeek(this DateTime dt)
        {
            // The invariant calendar is used so the result does not depend on the machine's
            // culture.
            DayOfWeek day = CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(dt);
            // Monday to Wednesday are moved three days later, to Thursday to Saturday of the same
            // Sunday-to-Saturday week, so the shift changes the week number only when those days
            // cross into the next year and the week is then counted in that later year. Other days
            // are used as they are.
            if (day >= DayOfWeek.Monday && day <= DayOfWeek.Wednesday)
            {
                dt = dt.AddDays(3);
            }

            // Return the week of our adjusted day
            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(dt, CalendarWeekRule.FirstFourDayWeek,
                DayOfWeek.Sunday);
        }

        public static DateTime GetStartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            // Adding 7 keeps the difference positive before %, since C# % keeps the sign of the
            // left side. A Wednesday with a Monday start gives (7 + 2) % 7 = 2, so two days back;
            // a Sunday with a Monday start gives (7 - 1) % 7 = 6, so six days back to the previous
            // Monday.
            int diff = (7 + (dt.DayOfWeek - startOfWeek)) % 7;
            // Date drops the time of day, so the result is midnight on the start day.
            return dt.AddDays(-1 * diff).Date;
        }


        /**********************
     * GENERAL EXTENSION METHODS
     **************************/

        public static string ToStringOrEmptyStringIfNull(this object obj)
        {
            // DBNull.Value is not null, so it goes through ToString and gives "" as well.
            return obj == null ? string.Empty : obj.ToString();
        }

        public static string ToStringOrNull(this object obj)
        {
            // Only a true null gives null; DBNull.Value gives "" from its ToString.
            return obj == null ? null : obj.ToString();
        }

        /// <summary>
        /// Converts the string to a DateTime? type, if a valid date is given.
        /// </summary>
        /// <param name="str"></param>
        /// <returns>DateTime? type.</returns>
        public static DateTime? ToDateTimeOrNull(this string str)
        {
            // str must not be null: str.ToString() is called on it directly and throws; otherwise
            // the IsDate rules (more than five characters, current culture) decide between a
            // DateTime and null.
            if (str.ToString().IsDate())
            {
                return DateTime.Parse(str.ToString());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts a string which should contain a DateTime value into a string with just the date portions mm/dd/yyyy
        /// </summary>
        /// <param name="str"></param>
        /// <returns>string in mm/dd/yyyy format, or if invalid, string.Empty</returns>
        public static string ToShortDate4DigitYear(this string str)
        {
            // A null str is allowed here because IsDate catches the failure and returns false,
            // giving string.Empty.
            if (str.IsDate())
            {
                return DateTime.Parse(str.ToString()).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
            }
            else
            {
                return string.Empty;
            }
        }

        public static DateTime? ToNullableDateTime(this string str)
        {
            if (str.IsDate())
            {
                // The value is rebuilt by parsing the text made by ToShortDate4DigitYear, so it
                // keeps only what the SS_UI.WindowsShortDateFormat4DigitYear format writes, and
                // that text must read back under the current culture.
                return DateTime.Parse(str.ToShortDate4DigitYear());
            }
            else
            {
                return null;
            }
        }

        public static string ToShortDate4DigitYearOrEmpty(this DateTime? dt)
        {
            // A DateTime? with no value prints as "", which fails IsDate, so null gives
            // string.Empty without touching .Value.
            if (dt.ToString().IsDate())
            {
                return dt.Value.ToString(SS_UI.WindowsShortDateFormat4DigitYear);
            }
            return string.Empty;
        }

        public static string ToMoneyString(this decimal dec, bool AllowNegativeAmounts)
        {
            double dbl = 0;
            string str = string.Empty;
            // The value is turned into text and read back in the current culture before
            // formatting.
            if(double.TryParse(dec.ToString().Trim().Replace("$", ""), out dbl))
            {
                // The "n" format adds group separators and the culture's default decimal places,
                // so in a culture like en-US -1234.5 becomes "-1,234.50".
                str = String.Format("{0:n}", dbl);
                // With negatives allowed, "$" goes after the minus sign, giving "-$1,234.50";
                // otherwise the minus is removed and "$" goes first, giving "$1,234.50".
                if (AllowNegativeAmounts && str.Contains("-"))
                {
                    str = str.Insert(1, "$");
                }
                else
                {
                    str = str.Replace("-", "");
                    str = str.Insert(0, "$");
                }
                return str;
            }
            // Returned only when the value's text cannot be read back as a double.
            return "$0.00";
        }

        /// <summary>
        /// Same steps as the decimal overload, applied to a double; with negatives not allowed,
        /// -0.5 gives "$0.50".
        /// </summary>
        public static string ToMoneyString(this double dec, bool AllowNegativeAmounts)
        {
            double dbl = 0;
            string str = string.Empty;
            if (double.TryParse(dec.ToString().Trim().Replace("$", ""), out dbl))
            {
                str = String.Format("{0:n}", dbl);
                if (AllowNegativeAmounts && str.Contains("-"))
                {
                    str = str.Insert(1, "$");
                }
                else 
                {
                    str = str.Replace("-", "");
                    str = str.Insert(0, "$");
                }
                return str;
            }
            return "$0.00";
        }
    }
}
