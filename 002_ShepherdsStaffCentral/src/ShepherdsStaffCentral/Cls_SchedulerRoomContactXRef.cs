/*
 * Represents a link row that pairs a RoomID with a ContactID under its own XRefID. Update, read
 * and delete take the table and key from the private fields, while DB_Insert names them directly,
 * so those literals must match the fields. Links are addressed only by XRefID, and the caller owns
 * the connection and transaction.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Cls_SchedulerRoomContactXRef class
    /// </summary>
    public class Cls_SchedulerRoomContactXRef : IDisposable
    {
        /*
        
        Member Fields
        
        C# Data Types
        XRefID                              int, PK          
        RoomID                              int              
        ContactID                           int              

        */
        public int XRefID { get; set; }
        public int RoomID { get; set; }
        public int ContactID { get; set; }

        /// <summary>
        /// Table and key column used by update, read and delete; DB_Insert repeats them as
        /// literals.
        /// </summary>
        private string mstrTableName = SS_DB.T_SchedulerRoomContactXRef;
        private string mstrPrimaryKeyField = "XRefID";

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
            // A new XRefID is reserved before the insert, so the same room and contact pair can be
            // inserted more than once under different keys.
            XRefID = SS_Data.DB_GetNextPrimaryKey(cnn, SS_DB.T_SchedulerRoomContactXRef, 
                "XRefID", trx);
            return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, arrPrimaryKeyFieldNames: new[] { "", ""  },
                trx, bReturnPrimaryKey);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The row is chosen by intRecordID as text, not by the RoomID and ContactID pair.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new[] { mstrPrimaryKeyField }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers(); // init properties that SQL_READ won't fill (null types)

            // XRefID is set to the requested id before the read call.
            XRefID = intRecordID;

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
