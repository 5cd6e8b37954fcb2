/*
 * Keeps one year's attendance tallies in memory and moves them to and from the year-summary table
 * through the SS_Data helpers. For each of five types it holds a headcount, visitor and
 * non-visitor headcounts, and a count of events. Callers adjust these fields with the increment
 * and decrement methods, one attendee or one event at a time. GetNumberOfEventSummaries instead
 * recounts the event fields from the database. The record is found by year with
 * GetAttendanceYearID, and that ID then keys DB_Read, DB_Update and DB_Delete.
 */
namespace ShepherdsStaffCentral
{
    using System;
    using System.Data;
    using System.Data.OleDb;

    /// <summary>
    /// Implements IDisposable, but no resources are held, so Dispose does nothing beyond the
    /// standard pattern calls.
    /// </summary>
    public class Cls_AttendanceYearSummary : IDisposable
    {
        /// <summary>
        /// Year identifies the row. For each type N, TotalTypeN is a headcount and TotalTypeNV and
        /// TotalTypeNNonV split it into visitors and non-visitors. EventsTypeN counts events of
        /// that type. The per-attendee methods below move TotalTypeN together with exactly one of
        /// its two halves, so TotalTypeN equals V plus NonV as long as it did before.
        /// </summary>
        public Int32 Year { get; set; }
        public Int32 TotalType1 { get; set; }
        public Int32 TotalType2 { get; set; }
        public Int32 TotalType3 { get; set; }
        public Int32 TotalType4 { get; set; }
        public Int32 TotalType5 { get; set; }
        public Int32 EventsType1 { get; set; }
        public Int32 EventsType2 { get; set; }
        public Int32 EventsType3 { get; set; }
        public Int32 EventsType4 { get; set; }
        public Int32 EventsType5 { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }
        public Int32 TotalType1NonV { get; set; }
        public Int32 TotalType2NonV { get; set; }
        public Int32 TotalType3NonV { get; set; }
        public Int32 TotalType4NonV { get; set; }
        public Int32 TotalType5NonV { get; set; }
        public Int32 TotalType1V { get; set; }
        public Int32 TotalType2V { get; set; }
        public Int32 TotalType3V { get; set; }
        public Int32 TotalType4V { get; set; }
        public Int32 TotalType5V { get; set; }
        public Int32 NoteID { get; set; }

        /// <summary>
        /// Collects this object's property names through SS_Data and passes them back to
        /// SS_Data.FillClassWithNullTypes together with this instance. DB_Read calls it on every
        /// read.
        /// </summary>
        public void InitializeClassMembers()
        {
            string[] arrProps = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref arrProps, this);
        }

        public Int32 GetAttendanceYearID(OleDbConnection cnn, Int32 intYear, OleDbTransaction trx = null)
        {
            Int32 intRetVal = 0;
            OleDbCommand cmd = new OleDbCommand(@"", cnn, trx);
            cmd.CommandText = "SELECT AttendanceYearID FROM " + SS_DB.T_AttendanceYearSummary + " " +
                "WHERE [Year] = @Year";
            cmd.Parameters.AddWithValue("@Year", intYear);
            using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.SingleRow))
            {
                // SingleRow asks the provider for at most one row. The last value read wins, and
                // an empty result leaves intRetVal at 0.
                while (rdr.Read())
                {
                    intRetVal = (Int32)rdr["AttendanceYearID"];
                }
            }

            return intRetVal;
        }

        /// <summary>
        /// Adds a whole event's tallies to the year for each type flagged in arrTypes. The array is
        /// read at indexes 0 to 4, so it needs at least five elements. Example: if arrTypes is
        /// {true, false, true, false, false} and the event has TotalType1 = 12, then TotalType1
        /// grows by 12, TotalType3 grows by the event's TotalType3, and EventsType1 and EventsType3
        /// each grow by 1. The trx parameter is not used here.
        /// </summary>
        public void IncrementTotalsByAnEvent(Cls_EventSummary clsEventSummary, Boolean[] arrTypes, OleDbTransaction trx = null)
        {
            if (arrTypes[0])
            {
                TotalType1 += clsEventSummary.TotalType1;
                TotalType1NonV += clsEventSummary.TotalType1NonV;
                TotalType1V += clsEventSummary.TotalType1V;
            }
            if (arrTypes[1])
            {
                TotalType2 += clsEventSummary.TotalType2;
                TotalType2NonV += clsEventSummary.TotalType2NonV;
                TotalType2V += clsEventSummary.TotalType2V;
            }
            if (arrTypes[2])
            {
                TotalType3 += clsEventSummary.TotalType3;
                TotalType3NonV += clsEventSummary.TotalType3NonV;
                TotalType3V += clsEventSummary.TotalType3V;
            }
            if (arrTypes[3])
            {
                TotalType4 += clsEventSummary.TotalType4;
                TotalType4NonV += clsEventSummary.TotalType4NonV;
                TotalType4V += clsEventSummary.TotalType4V;
            }
            if (arrTypes[4])
            {
                TotalType5 += clsEventSummary.TotalType5;
                TotalType5NonV += clsEventSummary.TotalType5NonV;
                TotalType5V += clsEventSummary.TotalType5V;
            }
            // Each flagged type counts as one more event, whatever its headcount, including zero.
            EventsType1 += arrTypes[0] ? 1 : 0;
            EventsType2 += arrTypes[1] ? 1 : 0;
            EventsType3 += arrTypes[2] ? 1 : 0;
            EventsType4 += arrTypes[3] ? 1 : 0;
            EventsType5 += arrTypes[4] ? 1 : 0;
        }

        /// <summary>
        /// Reverses an event's contribution to the year's tallies. Unlike the increment method, it
        /// chooses types by whether the event's TotalTypeN is non-zero, not by a flag array. A type
        /// the event was flagged for but that has a zero total is therefore left untouched, and its
        /// event count is not reduced. No value is clamped, so totals can go negative.
        /// </summary>
        public void DecrementTotalsByAnEvent(Cls_EventSummary clsEventSummary, OleDbTransaction trx = null)
        {
            if (clsEventSummary.TotalType1 != 0)
            {
                TotalType1 -= clsEventSummary.TotalType1;
                TotalType1NonV -= clsEventSummary.TotalType1NonV;
                TotalType1V -= clsEventSummary.TotalType1V;
            }
            if (clsEventSummary.TotalType2 != 0)
            {
                TotalType2 -= clsEventSummary.TotalType2;
                TotalType2NonV -= clsEventSummary.TotalType2NonV;
                TotalType2V -= clsEventSummary.TotalType2V;
            }
            if (clsEventSummary.TotalType3 != 0)
            {
                TotalType3 -= clsEventSummary.TotalType3;
                TotalType3NonV -= clsEventSummary.TotalType3NonV;
                TotalType3V -= clsEventSummary.TotalType3V;
            }
            if (clsEventSummary.TotalType4 != 0)
            {
                TotalType4 -= clsEventSummary.TotalType4;
                TotalType4NonV -= clsEventSummary.TotalType4NonV;
                TotalType4V -= clsEventSummary.TotalType4V;
            }
            if (clsEventSummary.TotalType5 != 0)
            {
                TotalType5 -= clsEventSummary.TotalType5;
                TotalType5NonV -= clsEventSummary.TotalType5NonV;
                TotalType5V -= clsEventSummary.TotalType5V;
            }
            // Uses the same non-zero test as the blocks above, so an event lowers the event count
            // only for types it actually subtracted.
            EventsType1 -= clsEventSummary.TotalType1 != 0 ? 1 : 0;
            EventsType2 -= clsEventSummary.TotalType2 != 0 ? 1 : 0;
            EventsType3 -= clsEventSummary.TotalType3 != 0 ? 1 : 0;
            EventsType4 -= clsEventSummary.TotalType4 != 0 ? 1 : 0;
            EventsType5 -= clsEventSummary.TotalType5 != 0 ? 1 : 0;
        }

        /// <summary>
        /// Adds one attendee to every type that attendee's detail row is marked for. Only a Visitor
        /// value of exactly "V" counts as a visitor; any other value, null included, goes to NonV.
        /// Example: Visitor "V" with Type1 and Type3 set raises TotalType1, TotalType1V, TotalType3
        /// and TotalType3V by 1 each. Event counts are not touched; IncrementEventTypes handles
        /// those separately.
        /// </summary>
        public void IncrementTotalsByOne(Cls_AttendanceDetail clsAttendanceDetail)
        {
            string sVisitor = "";
            if (clsAttendanceDetail.Visitor == "V")
            {
                sVisitor = "V";
            }
            else
            {
                sVisitor = "NonV";
            }
            if (clsAttendanceDetail.Type1)
            {
                TotalType1 += 1;
                if (sVisitor == "V")
                {
                    TotalType1V += 1;
                }
                else
                {
                    TotalType1NonV += 1;
                }
            }
            if (clsAttendanceDetail.Type2)
            {
                TotalType2 += 1;
                if (sVisitor == "V")
                {
                    TotalType2V += 1;
                }
                else
                {
                    TotalType2NonV += 1;
                }
            }
            if (clsAttendanceDetail.Type3)
            {
                TotalType3 += 1;
                if (sVisitor == "V")
                {
                    TotalType3V += 1;
                }
                else
                {
                    TotalType3NonV += 1;
                }
            }
            if (clsAttendanceDetail.Type4)
            {
                TotalType4 += 1;
                if (sVisitor == "V")
                {
                    TotalType4V += 1;
                }
                else
                {
                    TotalType4NonV += 1;
                }
            }
            if (clsAttendanceDetail.Type5)
            {
                TotalType5 += 1;
                if (sVisitor == "V")
                {
                    TotalType5V += 1;
                }
                else
                {
                    TotalType5NonV += 1;
                }
            }
        }

        /// <summary>
        /// Mirror of IncrementTotalsByOne, with the same "V" test. It subtracts without checking
        /// for zero, so removing an attendee who was never added drives the counts negative.
        /// </summary>
        public void DecrementTotalsByOne(Cls_AttendanceDetail clsAttendanceDetail)
        {
            string sVisitor = "";
            if (clsAttendanceDetail.Visitor == "V")
            {
                sVisitor = "V";
            }
            else
            {
                sVisitor = "NonV";
            }
            if (clsAttendanceDetail.Type1)
            {
                TotalType1 -= 1;
                if (sVisitor == "V")
                {
                    TotalType1V -= 1;
                }
                else
                {
                    TotalType1NonV -= 1;
                }
            }
            if (clsAttendanceDetail.Type2)
            {
                TotalType2 -= 1;
                if (sVisitor == "V")
                {
                    TotalType2V -= 1;
                }
                else
                {
                    TotalType2NonV -= 1;
                }
            }
            if (clsAttendanceDetail.Type3)
            {
                TotalType3 -= 1;
                if (sVisitor == "V")
                {
                    TotalType3V -= 1;
                }
                else
                {
                    TotalType3NonV -= 1;
                }
            }
            if (clsAttendanceDetail.Type4)
            {
                TotalType4 -= 1;
                if (sVisitor == "V")
                {
                    TotalType4V -= 1;
                }
                else
                {
                    TotalType4NonV -= 1;
                }
            }
            if (clsAttendanceDetail.Type5)
            {
                TotalType5 -= 1;
                if (sVisitor == "V")
                {
                    TotalType5V -= 1;
                }
                else
                {
                    TotalType5NonV -= 1;
                }
            }
        }

        /// <summary>
        /// Adds 1 to EventsTypeN for each type set on the detail row and leaves the headcounts
        /// alone.
        /// </summary>
        public void IncrementEventTypes(Cls_AttendanceDetail clsAttendanceDetail)
        {
            EventsType1 += clsAttendanceDetail.Type1 ? 1 : 0;
            EventsType2 += clsAttendanceDetail.Type2 ? 1 : 0;
            EventsType3 += clsAttendanceDetail.Type3 ? 1 : 0;
            EventsType4 += clsAttendanceDetail.Type4 ? 1 : 0;
            EventsType5 += clsAttendanceDetail.Type5 ? 1 : 0;
        }

        /// <summary>
        /// Replaces, rather than adds to, all five EventsTypeN values with database counts. Each
        /// count covers event summaries from intYear-01-01 to intYear-12-31 whose joined event has
        /// its TypeN column equal to -1. The same command object is reused for each type, with only
        /// the text changed. If a query returns no row, that field keeps its previous value.
        /// </summary>
        public void GetNumberOfEventSummaries(OleDbConnection cnn, Int32 intYear, OleDbTransaction trx = null)
        {
            OleDbCommand cmd = new OleDbCommand(@"SELECT COUNT(*) FROM " + SS_DB.T_AttEventSummaryByDate + " AS es INNER JOIN " +
                SS_DB.T_AttendanceEvent + " AS e ON es.EventID = e.EventID WHERE [Date] BETWEEN @DateUpper AND " +
                "@DateLower AND e.Type1 = -1", cnn, trx);
            cmd.Parameters.AddWithValue("@DateUpper", intYear.ToString() + "-01-01");
            cmd.Parameters.AddWithValue("@DateLower", intYear.ToString() + "-12-31");
            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    // COUNT(*) comes back as a provider-specific numeric type, so it is converted
                    // through its string form instead of being cast.
                    EventsType1 = Int32.Parse(rdr[0].ToString());
                }
            }
            cmd.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_AttEventSummaryByDate + " AS es INNER JOIN " +
                SS_DB.T_AttendanceEvent + " AS e ON es.EventID = e.EventID WHERE [Date] BETWEEN @DateUpper AND " +
                "@DateLower AND e.Type2 = -1";
            cmd.Parameters.AddWithValue("@DateUpper", intYear.ToString() + "-01-01");
            cmd.Parameters.AddWithValue("@DateLower", intYear.ToString() + "-12-31");
            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    EventsType2 = Int32.Parse(rdr[0].ToString());
                }
            }
            cmd.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_AttEventSummaryByDate + " AS es INNER JOIN " +
                SS_DB.T_AttendanceEvent + " AS e ON es.EventID = e.EventID WHERE [Date] BETWEEN @DateUpper AND " +
                "@DateLower AND e.Type3 = -1";
            cmd.Parameters.AddWithValue("@DateUpper", intYear.ToString() + "-01-01");
            cmd.Parameters.AddWithValue("@DateLower", intYear.ToString() + "-12-31");
            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    EventsType3 = Int32.Parse(rdr[0].ToString());
                }
            }
            cmd.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_AttEventSummaryByDate + " AS es INNER JOIN " +
                SS_DB.T_AttendanceEvent + " AS e ON es.EventID = e.EventID WHERE [Date] BETWEEN @DateUpper AND " +
                "@DateLower AND e.Type4 = -1";
            cmd.Parameters.AddWithValue("@DateUpper", intYear.ToString() + "-01-01");
            cmd.Parameters.AddWithValue("@DateLower", intYear.ToString() + "-12-31");
            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    EventsType4 = Int32.Parse(rdr[0].ToString());
                }
            }
            cmd.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_AttEventSummaryByDate + " AS es INNER JOIN " +
                SS_DB.T_AttendanceEvent + " AS e ON es.EventID = e.EventID WHERE [Date] BETWEEN @DateUpper AND " +
                "@DateLower AND e.Type5 = -1";
            cmd.Parameters.AddWithValue("@DateUpper", intYear.ToString() + "-01-01");
            cmd.Parameters.AddWithValue("@DateLower", intYear.ToString() + "-12-31");
            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    EventsType5 = Int32.Parse(rdr[0].ToString());
                }
            }
        }

        /// <summary>
        /// Removes one event from each type set on the detail row. Each count is floored at zero,
        /// so a count that is already 0 stays 0 instead of going negative.
        /// </summary>
        public void DecrementEventTypes(Cls_AttendanceDetail clsAttendanceDetail)
        {
            EventsType1 = clsAttendanceDetail.Type1 && EventsType1 > 0 ? EventsType1 - 1 : EventsType1;
            EventsType2 = clsAttendanceDetail.Type2 && EventsType2 > 0 ? EventsType2 - 1 : EventsType2;
            EventsType3 = clsAttendanceDetail.Type3 && EventsType3 > 0 ? EventsType3 - 1 : EventsType3;
            EventsType4 = clsAttendanceDetail.Type4 && EventsType4 > 0 ? EventsType4 - 1 : EventsType4;
            EventsType5 = clsAttendanceDetail.Type5 && EventsType5 > 0 ? EventsType5 - 1 : EventsType5;
        }

        /// <summary>
        /// Inserts this object's properties as a new row in the year-summary table. The row's key
        /// is not passed in; GetAttendanceYearID can look it up by year afterwards.
        /// </summary>
        public Boolean DB_Insert(OleDbConnection cnn, OleDbTransaction trx = null)
        {
            return SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_AttendanceYearSummary, trx, false);
        }

        /// <summary>
        /// Writes this object's properties over the row whose AttendanceYearID equals intRecordID.
        /// Callers normally obtain that ID from GetAttendanceYearID.
        /// </summary>
        public Boolean DB_Update(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_PerformSQL_UPDATE(cnn, this, SS_DB.T_AttendanceYearSummary, "AttendanceYearID", intRecordID, trx, false);
        }

        /// <summary>
        /// InitializeClassMembers runs first on every call, and then SS_Data fills the properties
        /// from the row keyed by intRecordID.
        /// </summary>
        public Boolean DB_Read(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers();
            return SS_Data.DB_PerformSQL_READ(cnn, this, SS_DB.T_AttendanceYearSummary, "AttendanceYearID", intRecordID, trx);
        }

        /// <summary>
        /// Deletes the row keyed by intRecordID. The in-memory tallies on this object are left as
        /// they are.
        /// </summary>
        public Boolean DB_Delete(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_PerformSQL_DELETE(cnn, this, SS_DB.T_AttendanceYearSummary, "AttendanceYearID", intRecordID, trx);
        }

        protected virtual void Dispose(Boolean disposing)
        {
        }

        #region IDisposable Members

        /// <summary>
        /// Standard dispose pattern: calls the virtual overload with true, then suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
