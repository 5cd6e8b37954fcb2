/*
 * Holds one maintenance row tied to an InventoryID, with type, date, description, a performed-by
 * id, invoice, cost, mileage and notes. The object is passed to the shared SS_Data helpers for
 * insert, update, read and delete. Each method uses the two private fields for the table and key
 * column. The caller supplies the connection and optional transaction and keeps ownership of them.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Cls_SchedulerMaintenance class
    /// </summary>
    public class Cls_SchedulerMaintenance : IDisposable
    {
        /*
        
        Member Fields
        
        C# Data Types
        MaintenanceID                       int, PK          
        InventoryID                         int              
        MaintenanceType                     nvarchar         
        MaintenanceDate                     DateTime?        
        MaintenanceDescription              nvarchar         
        MaintenanceByID                     int              
        MaintenanceInvoice                  nvarchar         
        MaintenanceCost                     decimal          
        MaintenanceMileage                  int              
        MaintenanceNotes                    nvarchar         

        */
        public int MaintenanceID { get; set; }
        public int InventoryID { get; set; }
        public string MaintenanceType { get; set; }
        public DateTime? MaintenanceDate { get; set; }
        public string MaintenanceDescription { get; set; }
        /// <summary>
        /// An int id stored with the record; this class does not say or check which table it refers
        /// to.
        /// </summary>
        public int MaintenanceByID { get; set; }
        public string MaintenanceInvoice { get; set; }
        /// <summary>
        /// Held as decimal, matching the decimal column in the header, so cost amounts keep exact
        /// decimal digits.
        /// </summary>
        public decimal MaintenanceCost { get; set; }
        public int MaintenanceMileage { get; set; }
        public string MaintenanceNotes { get; set; }

        /// <summary>
        /// Table and key column read by all four database methods.
        /// </summary>
        private string mstrTableName = SS_DB.T_SchedulerMaintenance;
        private string mstrPrimaryKeyField = "MaintenanceID";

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
            // MaintenanceID is reserved inside the caller's transaction and stored before the
            // insert, so the object written carries its new key.
            MaintenanceID = SS_Data.DB_GetNextPrimaryKey(cnn, mstrTableName, mstrPrimaryKeyField, trx);
            return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, arrPrimaryKeyFieldNames: new[] { "", ""  },
                trx, bReturnPrimaryKey);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The row is selected by intRecordID, passed as a string such as "15"; the object's
            // own key is ignored.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new[] { mstrPrimaryKeyField }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers(); // init properties that SQL_READ won't fill (null types)

            // MaintenanceID is set to the requested id before the read call.
            MaintenanceID = intRecordID;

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
