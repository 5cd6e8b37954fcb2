/*
 * Maps one attendance detail row onto an object whose properties mirror the columns. The row
 * records a person's attendance at an event on a date, with five type flags and batch fields. The
 * read, insert, update and delete methods pass the object, the table name and the
 * AttendanceDetailID key column to the shared SS_Data routines. GetAttendanceDetailID finds a
 * row's key by person, event and date, and can narrow the search to one batch, so the key can then
 * be handed to the keyed methods. All calls run on a connection and optional transaction owned by
 * the caller.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public class Cls_AttendanceDetail : IDisposable
    {
        public Int32 PersonID { get; set; } // PersonID
        public Int32 EventID { get; set; } // EventID
        public System.Nullable<DateTime> Date { get; set; } // Date
        public Boolean Type1 { get; set; } // Type1
        public Boolean Type2 { get; set; } // Type2
        public Boolean Type3 { get; set; } // Type3
        public Boolean Type4 { get; set; } // Type4
        public Boolean Type5 { get; set; } // Type5
        public Int32 NoteID { get; set; } // NoteID
        public System.Nullable<DateTime> CreationDateTime { get; set; } // CreationDateTime
        public System.Nullable<DateTime> RevisionDateTime { get; set; } // RevisionDateTime
        public string Visitor { get; set; } // Visitor (length: 255)
        public Int32 BatchID { get; set; } // BatchID
        public string BatchEnteredBy { get; set; } // BatchEnteredBy (length: 50)
        public string BatchPostedBy { get; set; } // BatchPostedBy (length: 50)
        #region Global DB Methods
        /// <summary>
        /// Same reset pattern as the batch header class: the property list from
        /// SS_Data.GetClassProperties goes by ref to FillClassWithNullTypes.
        /// </summary>
        public void InitializeClassMembers()
        {
            var names = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref names, this);
        }
        #endregion

        #region Custom Functions

        /// <summary>
        /// Returns the key of the matching row, or 0 when there is none. A nonzero intBatchID adds
        /// a BatchID condition, so a row with the same person, event and date in another batch is
        /// not found.
        /// </summary>
        public Int32 GetAttendanceDetailID(OleDbConnection cnn, Int32 intPersonID, Int32 intEventID, System.Nullable<DateTime> dteDetailDate, OleDbTransaction trx = null, Int32 intBatchID = 0)
        {
            // If we're just saving individual records outside of a batch, then intBatchID will be 0
            Int32 intAttendanceDetailID = 0;

            var myCommand = new OleDbCommand("", cnn, trx);
            if (intBatchID == 0)
            {
                myCommand.CommandText = "SELECT AttendanceDetailID FROM " + SS_DB.T_AttendanceDetail + " WHERE PersonID = @PersonID AND EventID = @EventID AND [Date] = @Date";
                myCommand.Parameters.AddWithValue("@PersonID", intPersonID);
                myCommand.Parameters.AddWithValue("@EventID", intEventID);
                // The date is sent as the text from ToString on the nullable value, not as a
                // DateTime, so matching depends on the database converting that text.
                myCommand.Parameters.AddWithValue("@Date", dteDetailDate.ToString());
            }
            else
            {
                myCommand.CommandText = "SELECT AttendanceDetailID FROM " + SS_DB.T_AttendanceDetail + " WHERE PersonID = @PersonID AND EventID = @EventID AND [Date] = @Date AND BatchID = @BatchID";
                myCommand.Parameters.AddWithValue("@PersonID", intPersonID);
                myCommand.Parameters.AddWithValue("@EventID", intEventID);
                myCommand.Parameters.AddWithValue("@Date", dteDetailDate.ToString());
                // The parameters are added in placeholder order because OleDb binds by position;
                // BatchID must stay last to match the extra condition.
                myCommand.Parameters.AddWithValue("@BatchID", intBatchID);
            }

            // SingleRow returns at most one row, so the loop runs at most once and takes the first
            // match.
            using (var myReader = myCommand.ExecuteReader(System.Data.CommandBehavior.SingleRow))
            {
                while (myReader.Read())
                {
                    intAttendanceDetailID = (Int32)myReader["AttendanceDetailID"];
                }
            }

            return intAttendanceDetailID;
        }

        #endregion

        #region DataBase Functions

        public Boolean DB_Insert(OleDbConnection cnn, OleDbTransaction trx = null)
        {
            var success = SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_AttendanceDetail, trx);
            return success;
        }

        public Boolean DB_Update(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
        {
            var success = SS_Data.DB_PerformSQL_UPDATE(cnn, this, SS_DB.T_AttendanceDetail, "AttendanceDetailID", intRecordID, trx);
            return success;
        }

        public Boolean DB_Read(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
        {
            // Resets the properties first, so the read does not build on an earlier record's
            // values.
            InitializeClassMembers();

            var success = SS_Data.DB_PerformSQL_READ(cnn, this, SS_DB.T_AttendanceDetail, "AttendanceDetailID", intRecordID, trx);
            return success;
        }

        public Boolean DB_Delete(OleDbConnection cnn, Int32 intRecordID, OleDbTransaction trx = null)
        {
            var success = SS_Data.DB_PerformSQL_DELETE(cnn, this, SS_DB.T_AttendanceDetail, "AttendanceDetailID", intRecordID, trx);
            return success;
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
