/*
 * Represents a link row that ties an EventID to an InventoryID, with the quantity used for that
 * event, under its own XRefID. The table is SS_DB.T_SchedulerEventInventoryXRef, and every
 * database method names it together with the "XRefID" key directly. Rows are read, updated and
 * deleted by XRefID only, and the caller owns the connection and transaction passed to each call.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Cls_SchedulerEventInventoryXRef class
    /// </summary>
    public class Cls_SchedulerEventInventoryXRef : IDisposable
    {
        /*
        
        Member Fields
        
        C# Data Types
        XRefID                              int, PK          
        EventID                             int              
        InventoryID                         int              
        QtyThisEvent                        int              

        */

        #region FIELDS:
        #region --- int:

        public int XRefID { get; set; }
        public int EventID { get; set; }
        public int InventoryID { get; set; }
        /// <summary>
        /// The quantity of the linked inventory item for this event; as an int it starts at 0 on a
        /// new object.
        /// </summary>
        public int QtyThisEvent { get; set; }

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
            // Collects this object's property names and passes them by reference with the object
            // to FillClassWithNullTypes.
            var arrPropertyNames = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref arrPropertyNames, this);
        }
        // :::::::::::::::::::::::::::::::::::::::

        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // The next XRefID is fetched inside the caller's transaction and assigned before the
            // insert runs.
            XRefID = SS_Data.DB_GetNextPrimaryKey(cnn, SS_DB.T_SchedulerEventInventoryXRef, 
                "XRefID", trx);
            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_SchedulerEventInventoryXRef, arrPrimaryKeyFieldNames: new[] { "", ""  },
                trx, bReturnPrimaryKey);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The match uses intRecordID converted to text, and XRefID on the object is left
            // unchanged.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_SchedulerEventInventoryXRef, new[] { "XRefID" }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers(); // init properties that SQL_READ won't fill (null types)

            // The key property is set before the read so the object names the requested link.
            XRefID = intRecordID;

            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_SchedulerEventInventoryXRef, new[] { "XRefID" }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_SchedulerEventInventoryXRef, new[] { "XRefID" }, new[] { intRecordID.ToString() }, trx);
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
