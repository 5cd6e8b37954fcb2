/*
 * Holds one room row with name, type, location, maximum occupancy, size, notes, an active flag and
 * a photo reference. The object is passed to the shared SS_Data helpers for insert, update, read
 * and delete. All four methods take the table and key column from the two private fields. The
 * connection and optional transaction belong to the caller and are not stored.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Cls_SchedulerRoom class
    /// </summary>
    public class Cls_SchedulerRoom : IDisposable
    {
        /*
        
        Member Fields
        
        C# Data Types
        RoomID                              int, PK          
        RoomName                            nvarchar         
        RoomType                            nvarchar         
        RoomLocation                        nvarchar         
        RoomMaxOccupancy                    int              
        RoomSize                            nvarchar         
        RoomNotes                           nvarchar         
        IsActive                            bool             
        PhotoFilename                       nvarchar         
        PhotoDate                           DateTime?        

        */
        public int RoomID { get; set; }
        public string RoomName { get; set; }
        public string RoomType { get; set; }
        public string RoomLocation { get; set; }
        /// <summary>
        /// An int capacity with no empty state; a new room object starts at 0.
        /// </summary>
        public int RoomMaxOccupancy { get; set; }
        public string RoomSize { get; set; }
        public string RoomNotes { get; set; }
        /// <summary>
        /// A bool, so a new object starts as false until something sets it.
        /// </summary>
        public bool IsActive { get; set; }
        public string PhotoFilename { get; set; }
        public DateTime? PhotoDate { get; set; }

        /// <summary>
        /// Table and key column shared by every database method in this class.
        /// </summary>
        private string mstrTableName = SS_DB.T_SchedulerRoom;
        private string mstrPrimaryKeyField = "RoomID";

        // :::::::::::::::::::::::::::::::::::::::
        public void InitializeClassMembers()
        {
            // Gets this object's property names and passes them by reference with the object to
            // FillClassWithNullTypes.
            var arrPropertyNames = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref arrPropertyNames, this);
        }
        // :::::::::::::::::::::::::::::::::::::::

        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // The next RoomID is fetched within the caller's transaction and assigned before the
            // insert.
            RoomID = SS_Data.DB_GetNextPrimaryKey(cnn, mstrTableName, mstrPrimaryKeyField, trx);
            return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, arrPrimaryKeyFieldNames: new[] { "", ""  },
                trx, bReturnPrimaryKey);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The match uses intRecordID converted to text, and RoomID on the object is left as it
            // is.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new[] { mstrPrimaryKeyField }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers(); // init properties that SQL_READ won't fill (null types)

            // RoomID is set to the requested id before the read call.
            RoomID = intRecordID;

            return SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new[] { mstrPrimaryKeyField }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_DELETE(cnn, this, mstrTableName, new[] { mstrPrimaryKeyField }, new[] { intRecordID.ToString() }, trx);
        }

        public void Dispose()
        {
            Dispose(true);
            // get rid of garbage to ready class for release
            GC.SuppressFinalize(this);
        }

        // Called to release unmanaged resources
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
