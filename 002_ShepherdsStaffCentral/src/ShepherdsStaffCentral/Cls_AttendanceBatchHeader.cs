/*
 * Maps one row of the attendance batch header table onto an object whose public properties mirror
 * its columns. The read, insert, update and delete methods hand the object and the table name to
 * the shared SS_Data routines; the keyed calls also pass the BatchID key column. GetBatchHeaderID
 * finds a header's key from its event and date. Every database call runs on a connection and
 * optional transaction that the caller owns.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public class Cls_AttendanceBatchHeader : IDisposable
    {
        public string UserID { get; set; } //50
        public Int32 EventID { get; set; }
        public DateTime? EventDate { get; set; }
        public string IsInUse { get; set; } //1
        public Int32 NoteID { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }
        public Int32 VisitorCountType1 { get; set; }
        public Int32 VisitorCountType2 { get; set; }
        public Int32 VisitorCountType3 { get; set; }
        public Int32 VisitorCountType4 { get; set; }
        public Int32 VisitorCountType5 { get; set; }
        public Int32 VisitorNoteID { get; set; }
        public Int32 InBatchVCount1 { get; set; }
        public Int32 InBatchVCount2 { get; set; }
        public Int32 InBatchVCount3 { get; set; }
        public Int32 InBatchVCount4 { get; set; }
        public Int32 InBatchVCount5 { get; set; }
        public Int32 SubgroupID { get; set; }
        public string InUseByUserID { get; set; } //50

        #region Global DB Methods
        public void InitializeClassMembers()
        {
            // Passes the property list from SS_Data.GetClassProperties straight to
            // FillClassWithNullTypes, which takes it by ref along with this object.
            var names = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref names, this);
        }
        #endregion

        #region DataBase Functions

        public bool DB_Insert(OleDbConnection cnn, OleDbTransaction trx = null)
        {
            var success = SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_AttendanceBatchHeader, trx);
            return success;
        }

        public bool DB_Update(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
        {
            // intRecordID is matched against the BatchID column.
            var success = SS_Data.DB_PerformSQL_UPDATE(cnn, this, SS_DB.T_AttendanceBatchHeader, "BatchID", intRecordID, trx);
            return success;
        }

        public bool DB_Read(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
        {
            // Runs InitializeClassMembers before every read, so the object starts from that state
            // rather than from whatever an earlier use left in it.
            InitializeClassMembers();

            var success = SS_Data.DB_PerformSQL_READ(cnn, this, SS_DB.T_AttendanceBatchHeader, "BatchID", intRecordID, trx);
            return success;
        }

        public bool DB_Delete(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
        {
            var success = SS_Data.DB_PerformSQL_DELETE(cnn, this, SS_DB.T_AttendanceBatchHeader, "BatchID", intRecordID, trx);
            return success;
        }

        #endregion

        #region Custom Functions

        /// <summary>
        /// Returns the BatchID of the header for this event and date, or 0 when no row matches. If
        /// several rows match, the loop keeps overwriting, so the last one read wins.
        /// </summary>
        public Int32 GetBatchHeaderID(OleDbConnection cnn, Int32 intEventID, DateTime dteEventDate, OleDbTransaction trx = null)
        {
            Int32 intBatchHeaderID = 0;
            var myCommand = new OleDbCommand("", cnn, trx)
            {
                CommandText = "SELECT BatchID FROM " + SS_DB.T_AttendanceBatchHeader + " WHERE EventID = @EventID AND EventDate = @EventDate"
            };
            // OleDb binds parameters by position, not by name, so these must be added in the order
            // the placeholders appear in the SQL.
            myCommand.Parameters.AddWithValue("@EventID", intEventID);
            myCommand.Parameters.AddWithValue("@EventDate", dteEventDate);
            using (var myReader = myCommand.ExecuteReader(System.Data.CommandBehavior.SingleResult))
            {
                while (myReader.Read())
                {
                    intBatchHeaderID = (Int32)myReader["BatchID"];
                }
            }

            return intBatchHeaderID;
        }
        #endregion

        #region Dispose

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty hook for subclasses. The class holds no resources of its own, so Dispose only
        /// suppresses finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion
    }
}
