/*
 * Represents a link row that joins an EventID to a RoomID, with a DisplayOrder, under its own
 * XRefID. Every database method goes through the shared SS_Data helpers using the
 * SS_DB.T_SchedulerEventRoomXRef table and the "XRefID" key, both written out in each method. A
 * link is addressed only by its XRefID, and the caller supplies and owns the connection and
 * optional transaction.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Cls_SchedulerEventRoomXRef class
    /// </summary>
    public class Cls_SchedulerEventRoomXRef : IDisposable
    {
        /*
        
        Member Fields
        
        C# Data Types
        XRefID                              int, PK          
        EventID                             int              
        RoomID                              int              
        DisplayOrder                        int              

        */

        #region FIELDS:
        #region --- int:

        public int XRefID { get; set; }
        public int EventID { get; set; }
        public int RoomID { get; set; }
        /// <summary>
        /// An int ordering value stored with the link; nothing in this class sorts by it or checks
        /// it.
        /// </summary>
        public int DisplayOrder { get; set; }

        #endregion --- int:

        #region --- double:


        #endregion --- double:

        #region --- bool:


        #endregion --- bool:

        #region --- string:


        #endregion --- string:

        #region --- DateTime?:


        #endregion --- DateTime?:


        #endregion FIELDS:

        // :::::::::::::::::::::::::::::::::::::::
        public void InitializeClassMembers()
        {
            // Gets this object's property names and passes them by reference along with the object
            // to FillClassWithNullTypes.
            var arrPropertyNames = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref arrPropertyNames, this);
        }
        // :::::::::::::::::::::::::::::::::::::::

        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // The key is reserved inside the caller's transaction and stored before the insert, so
            // the object written already carries it.
            XRefID = SS_Data.DB_GetNextPrimaryKey(cnn, SS_DB.T_SchedulerEventRoomXRef, 
                "XRefID", trx);
            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_SchedulerEventRoomXRef, arrPrimaryKeyFieldNames: new[] { "", ""  },
                trx, bReturnPrimaryKey);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The row is chosen by intRecordID as text, not by the EventID and RoomID pair.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_SchedulerEventRoomXRef, new[] { "XRefID" }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers(); // init properties that SQL_READ won't fill (null types)

            // XRefID is set to the requested id before the read call.
            XRefID = intRecordID;

            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_SchedulerEventRoomXRef, new[] { "XRefID" }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_SchedulerEventRoomXRef, new[] { "XRefID" }, new[] { intRecordID.ToString() }, trx);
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
