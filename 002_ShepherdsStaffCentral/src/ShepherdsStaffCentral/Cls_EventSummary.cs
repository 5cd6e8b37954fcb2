/*
 * Keeps one attendance summary per event and date in SS_DB.T_AttEventSummaryByDate. The summary
 * has five per-type counts and an overall total, each also split into visitor and non-visitor
 * counts. GetEventSummaryID finds an existing summary row from an event ID and a date.
 * IncrementTotalsByOne and DecrementTotalsByOne change the counts in memory from one attendance
 * detail, and they mirror each other step for step, so removing a detail undoes adding it. Nothing
 * reaches the database until DB_Insert or DB_Update is called, and storage goes through the shared
 * SS_Data helpers keyed on the EventSummaryID column.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Reflection;
namespace ShepherdsStaffCentral
{
    public class Cls_EventSummary : IDisposable
    {
        // PROPERTIES
        public int EventID { get; set; }
        public DateTime? Date { get; set; }
        public int TotalType1 { get; set; }
        public int TotalType2 { get; set; }
        public int TotalType3 { get; set; }
        public int TotalType4 { get; set; }
        public int TotalType5 { get; set; }
        public int Total { get; set; }
        public int NoteID { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }
        public int TotalType1NonV { get; set; }
        public int TotalType2NonV { get; set; }
        public int TotalType3NonV { get; set; }
        public int TotalType4NonV { get; set; }
        public int TotalType5NonV { get; set; }
        public int TotalNonV { get; set; }
        public int TotalType1V { get; set; }
        public int TotalType2V { get; set; }
        public int TotalType3V { get; set; }
        public int TotalType4V { get; set; }
        public int TotalType5V { get; set; }
        public int TotalV { get; set; }
        public int NoteIDV { get; set; }

        // INITIALIZE CLASS MEMBERS
        public void InitializeClassMembers()
        {
            // CREATE SAVED COPY OF CLASS DATA
            string[] strSavedRecord = SS_Data.GetClassProperties(this);

            // LOAD CLASS WITH NULLTYPE SO DEFAULT VALUES ARE SET OR NULL IF NECESSARY
            SS_Data.FillClassWithNullTypes(ref strSavedRecord, this);
        }

        /// <summary>
        /// Returns the EventSummaryID of the row that matches both the event and the date, or 0
        /// when none matches or the query fails. Failures go to SS_ErrorHandling.ProcessError
        /// rather than being thrown, so callers cannot tell a missing row from an error by the
        /// result alone.
        /// </summary>
        public int GetEventSummaryID(int intEventID, DateTime? dteDate, OleDbConnection cnn, OleDbTransaction trx = null)
        {
            // RETURN VALUES
            int intEventSummaryID = 0;

            try
            {
                // GET EVENT ID
                string sql = "SELECT EventSummaryID FROM " + SS_DB.T_AttEventSummaryByDate + " WHERE EventID = @EventID AND [Date] = @Date";

                OleDbCommand cmd = new OleDbCommand("", cnn, trx);
                cmd.CommandText = sql;
                // The parameters are added in the order their placeholders appear, which OleDb
                // needs because it binds parameters by position, not by name.
                cmd.Parameters.AddWithValue("@EventID", intEventID);
                cmd.Parameters.AddWithValue("@Date", dteDate);

                // SingleRow asks the provider for only the first matching row.
                using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                {
                    while (reader.Read())
                    {
                        intEventSummaryID = (int)reader["EventSummaryID"];
                    }
                }
            }
            catch (Exception ex)
            {
                // ERROR HANDLER
                SS_ErrorHandling.ProcessError(ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }

            // RETURN VALUE
            return intEventSummaryID;
        }

        /// <summary>
        /// Counts one attendance detail into the totals. Only a Visitor value of exactly "V" marks
        /// a visitor; null, "v" or any other value counts as non-visitor. Each set type flag adds
        /// one to that type's total and to its visitor or non-visitor split. Example: a visitor
        /// detail with Type1 and Type3 set raises TotalType1, TotalType1V, TotalType3, TotalType3V,
        /// Total and TotalV by one each, so the type totals can add up to more than Total.
        /// </summary>
        public void IncrementTotalsByOne(Cls_AttendanceDetail clsAttendanceDetail)
        {
            bool V = false;
            if (clsAttendanceDetail.Visitor == "V")
            {
                V = true;
            }

            if (clsAttendanceDetail.Type1)
            {
                TotalType1 = TotalType1 + 1;
                if (V)
                {
                    TotalType1V = TotalType1V + 1;
                }
                else
                {
                    TotalType1NonV = TotalType1NonV + 1;
                }
            }
            if (clsAttendanceDetail.Type2)
            {
                TotalType2 = TotalType2 + 1;
                if (V)
                {
                    TotalType2V = TotalType2V + 1;
                }
                else
                {
                    TotalType2NonV = TotalType2NonV + 1;
                }
            }
            if (clsAttendanceDetail.Type3)
            {
                TotalType3 = TotalType3 + 1;
                if (V)
                {
                    TotalType3V = TotalType3V + 1;
                }
                else
                {
                    TotalType3NonV = TotalType3NonV + 1;
                }
            }

            if (clsAttendanceDetail.Type4)
            {
                TotalType4 = TotalType4 + 1;
                if (V)
                {
                    TotalType4V = TotalType4V + 1;
                }
                else
                {
                    TotalType4NonV = TotalType4NonV + 1;
                }
            }

            if (clsAttendanceDetail.Type5)
            {
                TotalType5 = TotalType5 + 1;
                if (V)
                {
                    TotalType5V = TotalType5V + 1;
                }
                else
                {
                    TotalType5NonV = TotalType5NonV + 1;
                }
            }

            // Total counts details, not type flags, so it rises by one even when no type flag is
            // set.
            Total = Total + 1;

            // Exactly one of TotalV and TotalNonV moves, which keeps Total equal to TotalV plus
            // TotalNonV if they started that way.
            if (V)
            {
                TotalV = TotalV + 1;
            }
            else
            {
                TotalNonV = TotalNonV + 1;
            }
        }

        /// <summary>
        /// Undoes IncrementTotalsByOne for the same detail. The Visitor value and type flags must
        /// be the ones the detail had when it was counted, or the visitor and non-visitor splits
        /// drift apart. No count is held at zero, so removing a detail that was never counted can
        /// drive totals negative.
        /// </summary>
        public void DecrementTotalsByOne(Cls_AttendanceDetail clsAttendanceDetail)
        {
            bool V = false;
            if (clsAttendanceDetail.Visitor == "V")
            {
                V = true;
            }

            if (clsAttendanceDetail.Type1)
            {
                TotalType1 = TotalType1 - 1;
                if (V)
                {
                    TotalType1V = TotalType1V - 1;
                }
                else
                {
                    TotalType1NonV = TotalType1NonV - 1;
                }
            }
            if (clsAttendanceDetail.Type2)
            {
                TotalType2 = TotalType2 - 1;
                if (V)
                {
                    TotalType2V = TotalType2V - 1;
                }
                else
                {
                    TotalType2NonV = TotalType2NonV - 1;
                }
            }
            if (clsAttendanceDetail.Type3)
            {
                TotalType3 = TotalType3 - 1;
                if (V)
                {
                    TotalType3V = TotalType3V - 1;
                }
                else
                {
                    TotalType3NonV = TotalType3NonV - 1;
                }
            }

            if (clsAttendanceDetail.Type4)
            {
                TotalType4 = TotalType4 - 1;
                if (V)
                {
                    TotalType4V = TotalType4V - 1;
                }
                else
                {
                    TotalType4NonV = TotalType4NonV - 1;
                }
            }

            if (clsAttendanceDetail.Type5)
            {
                TotalType5 = TotalType5 - 1;
                if (V)
                {
                    TotalType5V = TotalType5V - 1;
                }
                else
                {
                    TotalType5NonV = TotalType5NonV - 1;
                }
            }

            // Total, TotalV and TotalNonV fall by exactly one per detail, however many type flags
            // are set.
            Total = Total - 1;

            if (V)
            {
                TotalV = TotalV - 1;
            }
            else
            {
                TotalNonV = TotalNonV - 1;
            }
        }

        public bool DB_Insert(OleDbConnection cnn, OleDbTransaction trx = null)
        {
            // Writes the in-memory totals as a new row through the shared insert helper. It does
            // not check GetEventSummaryID first, so choosing between insert and update is up to
            // the caller.
            return SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_AttEventSummaryByDate, trx);
        }

        // DB UPDATE
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Writes this object's current totals to the row whose EventSummaryID is intRecordID.
            return SS_Data.DB_PerformSQL_UPDATE(cnn, this, SS_DB.T_AttEventSummaryByDate, "EventSummaryID", intRecordID, trx);
        }

        /// <summary>
        /// InitializeClassMembers runs before the generic read, so the read starts from the values
        /// it sets and not from counts left by earlier increments on this instance.
        /// </summary>
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // INITIALIZE CLASS MEMBERS
            InitializeClassMembers();

            // RUN GENERIC READ
            return SS_Data.DB_PerformSQL_READ(cnn, this, SS_DB.T_AttEventSummaryByDate, "EventSummaryID", intRecordID, trx);
        }

        // DB DELETE
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Removes the summary row by EventSummaryID through the shared delete helper.
            return SS_Data.DB_PerformSQL_DELETE(cnn, this, SS_DB.T_AttEventSummaryByDate, "EventSummaryID", intRecordID, trx);
        }

        // DISPOSE
        #region IDisposable Support
        public void Dispose()
        {
            // Dispose(bool) has nothing to free; Dispose lets the class be used in a using block.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
