/*
 * Holds one attendance event row as properties and moves it between the program and the
 * SS_DB.T_AttendanceEvent table. Insert, update, read and delete are each a single call into the
 * shared SS_Data helpers, given this object, the table name and, for the keyed calls, the EventID
 * column and its value. GetEventID is the only method that builds its own SQL, and it finds an
 * EventID from an event name. Every method takes an open connection and an optional transaction
 * and hands both on, so several calls can share one transaction. DB_Read runs
 * InitializeClassMembers before the generic read.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    public class Cls_Event : IDisposable
    {
        public bool Type1 { get; set; }
        public bool Type2 { get; set; }
        public bool Type3 { get; set; }
        public bool Type4 { get; set; }
        public bool Type5 { get; set; }
        public string EventName { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public int NoteID { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }
        public bool IncludeInStats { get; set; }
        public bool IncludeInWeeklyAvg { get; set; }
        public int EnrolleeCount { get; set; }
        public string AssignedKiosks { get; set; }
        public short PeriodType { get; set; }
        public bool PeriodMonth1 { get; set; }
        public bool PeriodMonth2 { get; set; }
        public bool PeriodMonth3 { get; set; }
        public bool PeriodMonth4 { get; set; }
        public bool PeriodMonth5 { get; set; }
        public bool PeriodMonth6 { get; set; }
        public bool PeriodMonth7 { get; set; }
        public bool PeriodMonth8 { get; set; }
        public bool PeriodMonth9 { get; set; }
        public bool PeriodMonth10 { get; set; }
        public bool PeriodMonth11 { get; set; }
        public bool PeriodMonth12 { get; set; }
        public bool PeriodWeekday1 { get; set; }
        public bool PeriodWeekday2 { get; set; }
        public bool PeriodWeekday3 { get; set; }
        public bool PeriodWeekday4 { get; set; }
        public bool PeriodWeekday5 { get; set; }
        public bool PeriodWeekday6 { get; set; }
        public bool PeriodWeekday7 { get; set; }
        public DateTime? PeriodDate { get; set; }
        public short TimeType { get; set; }
        public string EventStartTime { get; set; }
        public short MinutesBeforeStart { get; set; }
        public short MinutesAfterStart { get; set; }
        public short AttendeeType { get; set; }
        public string ListNameOrSubgroupID { get; set; }
        public short ListType { get; set; }
        public bool PrintNameBadge { get; set; }
        public short NameBadgeFormat { get; set; }
        public bool IsSecureCheckIn { get; set; }
        public bool AllowSelfRegistration { get; set; }
        public bool UseBarcodeOnNameBadge { get; set; }
        public bool IsWebSyncRequired { get; set; }
        public bool IsEnrolleeWebSyncRequired { get; set; }

        // INITIALIZE CLASS MEMBERS
        public void InitializeClassMembers()
        {
            // CREATE SAVED COPY OF CLASS DATA
            string[] strSavedRecord = SS_Data.GetClassProperties(this);

            // LOAD CLASS WITH NULLTYPE SO DEFAULT VALUES ARE SET OR NULL IF NECESSARY
            SS_Data.FillClassWithNullTypes(ref strSavedRecord, this);
        }

        /// <summary>
        /// Looks up the EventID whose EventName equals strEventName and returns 0 when no row
        /// matches. Exceptions from the query are not caught here and reach the caller.
        /// </summary>
        public int GetEventID(OleDbConnection cnn, string strEventName, OleDbTransaction trx = null)
        {
            // RETURN VALUES
            int intEventID = 0;

            // GET DATA
            string sql = "SELECT EventID FROM " + SS_DB.T_AttendanceEvent + " WHERE EventName = @EventName";
            OleDbCommand cmd = new OleDbCommand("", cnn, trx);
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@EventName", strEventName);

            using (OleDbDataReader reader = cmd.ExecuteReader())
            {
                // The loop overwrites the result on each row, so if several events share a name,
                // the last row returned wins.
                while (reader.Read())
                {
                    // The cast expects EventID to come back as a 32-bit integer; a DBNull or any
                    // other type throws InvalidCastException.
                    intEventID = (int)reader["EventID"];
                }
            }

            // RETURN VALUE
            return intEventID;
        }

        // DB INSERT                                                                                               
        public bool DB_Insert(OleDbConnection cnn, OleDbTransaction trx = null)
        {
            // Hands the whole object to the shared insert helper. Only success or failure comes
            // back, not the new key, so a caller that needs the key can look it up with GetEventID
            // when names are unique.
            return SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_AttendanceEvent, trx);
        }

        // DB UPDATE
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // intRecordID picks the row by its EventID column, and this object is passed as the
            // source of the values to write.
            return SS_Data.DB_PerformSQL_UPDATE(cnn, this, SS_DB.T_AttendanceEvent, "EventID", intRecordID, trx);
        }

        /// <summary>
        /// InitializeClassMembers runs first, so the read starts from the values it sets and not
        /// from values left by earlier use of this instance.
        /// </summary>
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // INITIALIZE CLASS MEMBERS
            InitializeClassMembers();

            // RUN GENERIC READ
            return SS_Data.DB_PerformSQL_READ(cnn, this, SS_DB.T_AttendanceEvent, "EventID", intRecordID, trx);
        }

        // DB DELETE
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Deletes the row whose EventID equals intRecordID through the shared delete helper.
            return SS_Data.DB_PerformSQL_DELETE(cnn, this, SS_DB.T_AttendanceEvent, "EventID", intRecordID, trx);
        }

        // DISPOSE
        #region IDisposable Support
        public void Dispose()
        {
            // Dispose(bool) is empty because nothing here needs releasing; Dispose lets the class
            // be used in a using block.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
