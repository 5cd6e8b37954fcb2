/*
 * Holds one inventory row, covering general item details, vehicle-only details, acquisition and
 * value data, and a photo reference. The object is passed to the shared SS_Data helpers for
 * insert, update, read and delete. Update, read and delete take the table and key column from the
 * two private fields, while DB_Insert names SS_DB.T_SchedulerInventory and "InventoryID" directly,
 * so those literals must be kept matching the fields. The caller owns the connection and optional
 * transaction used by each call.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Cls_SchedulerInventory class
    /// </summary>
    public class Cls_SchedulerInventory : IDisposable
    {
        /*
        
        Member Fields
        
        C# Data Types
        InventoryID                         int, PK          
        InventoryName                       nvarchar         
        InventoryType                       nvarchar         
        InventoryQuantity                   int              
        InventoryLocation                   nvarchar         
        InventoryNotes                      nvarchar         
        NotActive                           bool             
        IsVehicle                           bool             
        VehicleBusNumber                    nvarchar         
        VehicleLicensePlate                 nvarchar         
        VehicleMaxOccupancy                 int              
        VehicleInsuranceInfo                nvarchar         
        VehicleMakeModelYear                nvarchar         
        VehicleVIN                          nvarchar         
        VehicleWheelchair                   bool             
        VehicleCDLRequired                  bool             
        InvManufacturerModel                nvarchar         
        InvAcquisitionDate                  DateTime?        
        InvReceiptNum                       nvarchar         
        InvSerialNum                        nvarchar         
        InvVendor                           nvarchar         
        InvOrigValuePerItem                 float            
        InvCurrValuePerItem                 float            
        InvCurrValueAsOf                    DateTime?        
        PhotoFilename                       nvarchar         
        PhotoDate                           DateTime?        

        */
        public int InventoryID { get; set; }
        public string InventoryName { get; set; }
        public string InventoryType { get; set; }
        public int InventoryQuantity { get; set; }
        public string InventoryLocation { get; set; }
        public string InventoryNotes { get; set; }
        public bool NotActive { get; set; }
        /// <summary>
        /// IsVehicle is a plain flag next to the vehicle columns; nothing in this class ties the
        /// vehicle properties to it.
        /// </summary>
        public bool IsVehicle { get; set; }
        public string VehicleBusNumber { get; set; }
        public string VehicleLicensePlate { get; set; }
        public int VehicleMaxOccupancy { get; set; }
        public string VehicleInsuranceInfo { get; set; }
        public string VehicleMakeModelYear { get; set; }
        public string VehicleVIN { get; set; }
        public bool VehicleWheelchair { get; set; }
        public bool VehicleCDLRequired { get; set; }
        public string InvManufacturerModel { get; set; }
        public DateTime? InvAcquisitionDate { get; set; }
        public string InvReceiptNum { get; set; }
        public string InvSerialNum { get; set; }
        public string InvVendor { get; set; }
        /// <summary>
        /// The header lists these columns as float, and they are held as double here; the two
        /// values are independent of each other.
        /// </summary>
        public double InvOrigValuePerItem { get; set; }
        public double InvCurrValuePerItem { get; set; }
        public DateTime? InvCurrValueAsOf { get; set; }
        public string PhotoFilename { get; set; }
        public DateTime? PhotoDate { get; set; }

        /// <summary>
        /// Table and key column read by update, read and delete; DB_Insert repeats the same values
        /// as literals.
        /// </summary>
        private string mstrTableName = SS_DB.T_SchedulerInventory;
        private string mstrPrimaryKeyField = "InventoryID";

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
            // The key lookup names the table and column directly, while the insert that follows
            // uses mstrTableName; both must point at the same table.
            InventoryID = SS_Data.DB_GetNextPrimaryKey(cnn, SS_DB.T_SchedulerInventory, 
                "InventoryID", trx);
            return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, arrPrimaryKeyFieldNames: new[] { "", ""  },
                trx, bReturnPrimaryKey);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The row to change comes from intRecordID, converted to text; InventoryID on the
            // object is not updated.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new[] { mstrPrimaryKeyField, "" }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers(); // init properties that SQL_READ won't fill (null types)

            // InventoryID is overwritten with the requested id before the read call.
            InventoryID = intRecordID;

            return SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new[] { mstrPrimaryKeyField }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The whole object is passed, but the row removed is the one whose key matches
            // intRecordID.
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
