/*
 * Keeps a person's yearly attendance summary for five attendance types: a running Total, per-type
 * totals, per-week digit strings and the last attended date of each type. IncrementTotalsByOne and
 * DecrementTotalsByOne apply one attendance detail record. They turn its date into a week number
 * and send each set type flag through UpdateTypeDetailString, which edits that week's digit.
 * GetLastAttendedDates recomputes the last dates from the detail table. GetAttendanceSummaryID
 * finds the row key, so the read, update and delete methods, which delegate to SS_Data with the
 * AttendanceSummaryID key, can load and save the changed record.
 */
using System;
using System.Data.OleDb;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Yearly totals for one person, found by PersonID and Year. Each TypeNDetail holds one digit
    /// per week of the year, with week n at index n - 1, counting that week's attendances of that
    /// type. A week past the end of the string is counted in the last digit.
    /// </summary>
    public class Cls_AttendanceSummary : IDisposable
    {
        public Int32 PersonID { get; set; } // PersonID
        public Int32 Year { get; set; } // Year
        public Int32 Total { get; set; } // Total
        public string Type1Detail { get; set; } // Type1Detail (length: 52)
        public string Type2Detail { get; set; } // Type2Detail (length: 52)
        public string Type3Detail { get; set; } // Type3Detail (length: 52)
        public string Type4Detail { get; set; } // Type4Detail (length: 52)
        public string Type5Detail { get; set; } // Type5Detail (length: 52)
        public Int32 TotalType1 { get; set; } // TotalType1
        public Int32 TotalType2 { get; set; } // TotalType2
        public Int32 TotalType3 { get; set; } // TotalType3
        public Int32 TotalType4 { get; set; } // TotalType4
        public Int32 TotalType5 { get; set; } // TotalType5
        public System.Nullable<DateTime> LastAttendedType1 { get; set; } // LastAttendedType1
        public System.Nullable<DateTime> LastAttendedType2 { get; set; } // LastAttendedType2
        public System.Nullable<DateTime> LastAttendedType3 { get; set; } // LastAttendedType3
        public System.Nullable<DateTime> LastAttendedType4 { get; set; } // LastAttendedType4
        public System.Nullable<DateTime> LastAttendedType5 { get; set; } // LastAttendedType5
        public Int32 NoteID { get; set; } // NoteID
        public System.Nullable<DateTime> CreationDateTime { get; set; } // CreationDateTime
        public System.Nullable<DateTime> RevisionDateTime { get; set; } // RevisionDateTime
        #region Global DB Methods
        public void InitializeClassMembers()
        {
            var names = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref names, this);
            // After the generic reset, each detail string is set to all zeros, so a new summary
            // has a digit to edit for every week. DB_Read runs this before the read, so a fresh
            // object starts with these zero strings.
            Type1Detail = "00000000000000000000000000000000000000000000000000000";
            Type2Detail = "00000000000000000000000000000000000000000000000000000";
            Type3Detail = "00000000000000000000000000000000000000000000000000000";
            Type4Detail = "00000000000000000000000000000000000000000000000000000";
            Type5Detail = "00000000000000000000000000000000000000000000000000000";
        }
        #endregion

        #region DataBase Functions

        public bool DB_Insert(OleDbConnection cnn, OleDbTransaction trx = null)
        {
            var success = SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_AttendanceSummary, trx);
            return success;
        }

        public bool DB_Update(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
        {
            var success = SS_Data.DB_PerformSQL_UPDATE(cnn, this, SS_DB.T_AttendanceSummary, "AttendanceSummaryID", intRecordID, trx);
            return success;
        }

        public bool DB_Read(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers();

            var success = SS_Data.DB_PerformSQL_READ(cnn, this, SS_DB.T_AttendanceSummary, "AttendanceSummaryID", intRecordID, trx);
            return success;
        }

        public bool DB_Delete(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
        {
            var success = SS_Data.DB_PerformSQL_DELETE(cnn, this, SS_DB.T_AttendanceSummary, "AttendanceSummaryID", intRecordID, trx);
            return success;
        }

        #endregion

        #region Functions
        /// <summary>
        /// Undoes one detail record. Each set type flag lowers its TotalTypeN and its week digit by
        /// one, and Total drops by one per record, no matter how many flags are set. Digits stop at
        /// 0, but the totals are not clamped and can go below zero.
        /// </summary>
        public void DecrementTotalsByOne(Cls_AttendanceDetail clsAttendanceDetail)
        {
            var myCal = CultureInfo.InvariantCulture.Calendar;
            // A null Date becomes DateTime.MinValue through Convert.ToDateTime. The time of day is
            // then dropped before the week is computed.
            var myDT = Convert.ToDateTime(clsAttendanceDetail.Date);
            var myDate = new DateTime(myDT.Year, myDT.Month, myDT.Day);
            // With FirstDay and Sunday, week 1 runs from January 1 to the first Saturday. For
            // example, if January 1 is a Wednesday, Sunday January 5 starts week 2, so its digit
            // is at index 1.
            var intWeekNumber = myCal.GetWeekOfYear(myDate, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
            // Scratch buffer shared by the calls below. UpdateTypeDetailString clears it before
            // and after each use.
            var strbTypeDetail = new StringBuilder();

            if (clsAttendanceDetail.Type1 == true)
            {
                TotalType1 -= 1;
                UpdateTypeDetailString(1, intWeekNumber, strbTypeDetail, 1);
            }

            if (clsAttendanceDetail.Type2 == true)
            {
                TotalType2 -= 1;
                UpdateTypeDetailString(2, intWeekNumber, strbTypeDetail, 1);
            }

            if (clsAttendanceDetail.Type3 == true)
            {
                TotalType3 -= 1;
                UpdateTypeDetailString(3, intWeekNumber, strbTypeDetail, 1);
            }

            if (clsAttendanceDetail.Type4 == true)
            {
                TotalType4 -= 1;
                UpdateTypeDetailString(4, intWeekNumber, strbTypeDetail, 1);
            }

            if (clsAttendanceDetail.Type5 == true)
            {
                TotalType5 -= 1;
                UpdateTypeDetailString(5, intWeekNumber, strbTypeDetail, 1);
            }

            Total -= 1;
        }

        /// <summary>
        /// Mirror of DecrementTotalsByOne: passing 0 adds one to each set type's week digit, capped
        /// at 9. For example, a detail with Type1 and Type3 set raises TotalType1, TotalType3 and
        /// Total by one each.
        /// </summary>
        public void IncrementTotalsByOne(Cls_AttendanceDetail clsAttendanceDetail)
        {
            var myCal = CultureInfo.InvariantCulture.Calendar;
            var myDT = Convert.ToDateTime(clsAttendanceDetail.Date);
            var myDate = new DateTime(myDT.Year, myDT.Month, myDT.Day);
            var intWeekNumber = myCal.GetWeekOfYear(myDate, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
            var strbTypeDetail = new StringBuilder();

            if (clsAttendanceDetail.Type1 == true)
            {
                TotalType1 += 1;
                UpdateTypeDetailString(1, intWeekNumber, strbTypeDetail, 0);
            }

            if (clsAttendanceDetail.Type2 == true)
            {
                TotalType2 += 1;
                UpdateTypeDetailString(2, intWeekNumber, strbTypeDetail, 0);
            }

            if (clsAttendanceDetail.Type3 == true)
            {
                TotalType3 += 1;
                UpdateTypeDetailString(3, intWeekNumber, strbTypeDetail, 0);
            }

            if (clsAttendanceDetail.Type4 == true)
            {
                TotalType4 += 1;
                UpdateTypeDetailString(4, intWeekNumber, strbTypeDetail, 0);
            }

            if (clsAttendanceDetail.Type5 == true)
            {
                TotalType5 += 1;
                UpdateTypeDetailString(5, intWeekNumber, strbTypeDetail, 0);
            }

            Total += 1;
        }

        /// <summary>
        /// Returns the key of the summary row for this person and year, or 0 when none exists; with
        /// several matches, the last one read is kept. The parameters are added in placeholder
        /// order because OleDb binds by position.
        /// </summary>
        public int GetAttendanceSummaryID(OleDbConnection cnn, int intYear, int intPersonID, OleDbTransaction trx = null)
        {
            var intAttendanceSummaryID = 0;

            var myCommand = new OleDbCommand("", cnn, trx)
            {
                CommandText = "SELECT AttendanceSummaryID FROM " + SS_DB.T_AttendanceSummary + " WHERE PersonID = @PersonID AND [Year] = @Year"
            };
            myCommand.Parameters.AddWithValue("@PersonID", intPersonID);
            myCommand.Parameters.AddWithValue("@Year", intYear);
            using (var myReader = myCommand.ExecuteReader())
            {
                while (myReader.Read())
                {
                    intAttendanceSummaryID = (int)myReader["AttendanceSummaryID"];
                }
            }

            return intAttendanceSummaryID;
        }

        /// <summary>
        /// Runs one MAX query per type over the detail table for the calendar year and stores the
        /// result in LastAttendedTypeN. A type with no matching rows gets null. The year bounds are
        /// passed as yyyy-01-01 and yyyy-12-31 strings, and BETWEEN includes both ends.
        /// </summary>
        public void GetLastAttendedDates(OleDbConnection cnn, int intPersonID, int intYear, OleDbTransaction trx = null)
        {
            try
            {
                var myCommand = new OleDbCommand("", cnn, trx);
                // The same command is reused for all five queries, so its parameters are cleared
                // each time. Without this, the old values would stay bound ahead of the new ones
                // and take their positions.
                myCommand.Parameters.Clear();
                myCommand.CommandText = "SELECT MAX([Date]) AS d FROM " + SS_DB.T_AttendanceDetail + " WHERE Type1 = true AND PersonID = @PersonID AND [Date] BETWEEN @DateLower AND @DateUpper";
                myCommand.Parameters.AddWithValue("@PersonID", intPersonID);
                myCommand.Parameters.AddWithValue("@DateLower", intYear.ToString() + "-01-01");
                myCommand.Parameters.AddWithValue("@DateUpper", intYear.ToString() + "-12-31");
                using (var myReader = myCommand.ExecuteReader())
                {
                    while (myReader.Read())
                    {
                        // MAX returns one row even when nothing matches, holding a null, which is
                        // why the null check is needed. Index 0 is the same column as d.
                        LastAttendedType1 = myReader.IsDBNull(myReader.GetOrdinal("d")) ? null : (DateTime?)myReader[0];
                    }
                }

                myCommand.Parameters.Clear();
                myCommand.CommandText = "SELECT MAX([Date]) AS d FROM " + SS_DB.T_AttendanceDetail + " WHERE Type2 = true AND PersonID = @PersonID AND [Date] BETWEEN @DateLower AND @DateUpper";
                myCommand.Parameters.AddWithValue("@PersonID", intPersonID);
                myCommand.Parameters.AddWithValue("@DateLower", intYear.ToString() + "-01-01");
                myCommand.Parameters.AddWithValue("@DateUpper", intYear.ToString() + "-12-31");
                using (var myReader = myCommand.ExecuteReader())
                {
                    while (myReader.Read())
                    {
                        LastAttendedType2 = myReader.IsDBNull(myReader.GetOrdinal("d")) ? null : (DateTime?)myReader[0];
                    }
                }

                myCommand.Parameters.Clear();
                myCommand.CommandText = "SELECT MAX([Date]) AS d FROM " + SS_DB.T_AttendanceDetail + " WHERE Type3 = true AND PersonID = @PersonID AND [Date] BETWEEN @DateLower AND @DateUpper";
                myCommand.Parameters.AddWithValue("@PersonID", intPersonID);
                myCommand.Parameters.AddWithValue("@DateLower", intYear.ToString() + "-01-01");
                myCommand.Parameters.AddWithValue("@DateUpper", intYear.ToString() + "-12-31");
                using (var myReader = myCommand.ExecuteReader())
                {
                    while (myReader.Read())
                    {
                        LastAttendedType3 = myReader.IsDBNull(myReader.GetOrdinal("d")) ? null : (DateTime?)myReader[0];
                    }
                }

                myCommand.Parameters.Clear();
                myCommand.CommandText = "SELECT MAX([Date]) AS d FROM " + SS_DB.T_AttendanceDetail + " WHERE Type4 = true AND PersonID = @PersonID AND [Date] BETWEEN @DateLower AND @DateUpper";
                myCommand.Parameters.AddWithValue("@PersonID", intPersonID);
                myCommand.Parameters.AddWithValue("@DateLower", intYear.ToString() + "-01-01");
                myCommand.Parameters.AddWithValue("@DateUpper", intYear.ToString() + "-12-31");
                using (var myReader = myCommand.ExecuteReader())
                {
                    while (myReader.Read())
                    {
                        LastAttendedType4 = myReader.IsDBNull(myReader.GetOrdinal("d")) ? null : (DateTime?)myReader[0];
                    }
                }

                myCommand.Parameters.Clear();
                myCommand.CommandText = "SELECT MAX([Date]) AS d FROM " + SS_DB.T_AttendanceDetail + " WHERE Type5 = true AND PersonID = @PersonID AND [Date] BETWEEN @DateLower AND @DateUpper";
                myCommand.Parameters.AddWithValue("@PersonID", intPersonID);
                myCommand.Parameters.AddWithValue("@DateLower", intYear.ToString() + "-01-01");
                myCommand.Parameters.AddWithValue("@DateUpper", intYear.ToString() + "-12-31");
                using (var myReader = myCommand.ExecuteReader())
                {
                    while (myReader.Read())
                    {
                        LastAttendedType5 = myReader.IsDBNull(myReader.GetOrdinal("d")) ? null : (DateTime?)myReader[0];
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure goes to SS_ErrorHandling.ProcessError and is not rethrown. Types
                // already queried keep their new dates, while later ones keep their old values.
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        public void GetLastAttendedDatesIndividualTypes(OleDbConnection cnn, Cls_AttendanceDetail clsAttendanceDetail, int intYear, OleDbTransaction trx = null)
        {
        }

        /// <summary>
        /// Adjusts one week's digit in TypeNDetail. A bytAddOrSubtract of 0 adds one, 1 removes
        /// one, and any other value leaves the digit as it is. intTypeNumber must be 1 to 5, and
        /// intNumberWeek must be 1-based; a week past the end of the string uses the last digit.
        /// </summary>
        public void UpdateTypeDetailString(int intTypeNumber, int intNumberWeek, StringBuilder strbTypeDetail, byte bytAddOrSubtract)
        {
            // Clears the builder first, so whatever the caller left in it is discarded.
            strbTypeDetail.Clear();

            // A type number outside 1 to 5 leaves the builder empty, which makes intIndex -1 and
            // the indexer below throw.
            switch (intTypeNumber)
            {
                case 1:
                    strbTypeDetail.Insert(0, Type1Detail);
                    break;
                case 2:
                    strbTypeDetail.Insert(0, Type2Detail);
                    break;
                case 3:
                    strbTypeDetail.Insert(0, Type3Detail);
                    break;
                case 4:
                    strbTypeDetail.Insert(0, Type4Detail);
                    break;
                case 5:
                    strbTypeDetail.Insert(0, Type5Detail);
                    break;
            }

            // Example: week 2 gives index 1. Under this week rule, a leap year starting on a
            // Saturday ends in week 54, and any week past the string length is clamped to the last
            // index.
            int intIndex = Math.Min(intNumberWeek, strbTypeDetail.Length) - 1;
            // int.Parse throws if the character at that position is not a digit.
            int intDigit = int.Parse(strbTypeDetail[intIndex].ToString());

            if (bytAddOrSubtract == 0)
            {
                intDigit += 1;
            }
            else if (bytAddOrSubtract == 1)
            {
                intDigit -= 1;
            }

            // Clamping keeps the value to one decimal digit, so it always fits back into a single
            // character. Adding to 9 leaves 9, and removing from 0 leaves 0.
            if (intDigit > 9)
            {
                intDigit = 9;
            }
            else if (intDigit < 0)
            {
                intDigit = 0;
            }

            strbTypeDetail[intIndex] = Convert.ToChar(intDigit.ToString());

            // Writes the edited string back to the same property it was copied from.
            switch (intTypeNumber)
            {
                case 1:
                    Type1Detail = strbTypeDetail.ToString();
                    break;
                case 2:
                    Type2Detail = strbTypeDetail.ToString();
                    break;
                case 3:
                    Type3Detail = strbTypeDetail.ToString();
                    break;
                case 4:
                    Type4Detail = strbTypeDetail.ToString();
                    break;
                case 5:
                    Type5Detail = strbTypeDetail.ToString();
                    break;
            }

            // Leaves the caller's builder empty on return.
            strbTypeDetail.Clear();
        }

        #endregion

        #region Dispose
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty hook for subclasses. The class holds no resources, so Dispose only suppresses
        /// finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion
    }
}
