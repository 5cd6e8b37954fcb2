using System;
using System.Data.OleDb; 

namespace ShepherdsStaffCentral
{
    // GENERAL CLASS INFORMATION ------------------------------------------------------------------------------------
	// Class:		Address
    // DB Table:	Address
    // Description:	Class to hold, populate, save, and read address data

    // NOTE: For Non-nullable Data Types, Set Default Values in constructors.
    // For Nullable Data Types. Set Default Values in \class\Shepherd\SS_DB.cs
    // ----------------------------------------------------------------------------------------------------------------

    public class Cls_Address : IDisposable
    {
        /// <summary>
        /// Value type: reads as 0 until assigned and can never be null. The record number given to
        /// update, read and delete is matched against the AddressID column, not this property.
        /// </summary>
        public int XRefID { get; set; } // Not Nullable Data Type
        /// <summary>
        /// Defaults to false; a bool cannot record "unknown".
        /// </summary>
        public bool IsPrimary { get; set; } // Not Nullable Data Type
        public string Address1 { get; set; } // Nullable Data Type
        public string Address2 { get; set; } // Nullable Data Type
        public string City { get; set; } // Nullable Data Type
        public string State { get; set; } // Nullable Data Type
        public string Zipcode { get; set; } // Nullable Data Type
        public string CountryID { get; set; } // Nullable Data Type
        public string CarrierRoute { get; set; } // Nullable Data Type
        public string CountyCode { get; set; } // Nullable Data Type
        public string Description { get; set; } // Nullable Data Type
        public string MapPage { get; set; } // Nullable Data Type
        public string MapCol { get; set; } // Nullable Data Type
        public string MapRow { get; set; } // Nullable Data Type
        /// <summary>
        /// Null means no date. BeginDate and EndDate may each be null on their own.
        /// </summary>
        public DateTime? BeginDate { get; set; } // Nullable Data Type
        public DateTime? EndDate { get; set; } // Nullable Data Type
        public bool IsRecurring { get; set; } // Not Nullable Data Type
        public DateTime? LastRoloChg { get; set; } // Nullable Data Type
        /// <summary>
        /// Defaults to 0; unlike the string and date fields, this cannot hold null.
        /// </summary>
        public int NoteID { get; set; } // Not Nullable Data Type
        public DateTime? CreationDateTime { get; set; } // Nullable Data Type
        public DateTime? RevisionDateTime { get; set; } // Nullable Data Type
        public string DeliveryPoint { get; set; } // Nullable Data Type
        public string CheckDigit { get; set; } // Nullable Data Type
        public string LOTNumber { get; set; } // Nullable Data Type
        public DateTime? LastCASS { get; set; } // Nullable Data Type

        // Class Initialization Method
        // 1) Stores all class properties in a string array
        // 2) Passes the string array and a reference to the class itself to the initialization method
        public void InitializeClassMembers()
        {
            String[] strClassProperties = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref strClassProperties, this);
        }

        // Database Insert Method
        public bool DB_Insert(OleDbConnection cnn, OleDbTransaction trx = null)
        {
            // Returns FALSE if Insert command fails
            return SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_Address, trx, false);
        }

        // Database Update Method
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Returns FALSE if Update command fails
            return SS_Data.DB_PerformSQL_UPDATE(cnn, this, SS_DB.T_Address, "AddressID", intRecordID, trx);
        }

        // Database Read Method
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Reset runs before the read, so a reused instance does not carry an earlier record's
            // values into any field the read leaves unset.
            InitializeClassMembers();

            // Returns FALSE if Read command fails
            return SS_Data.DB_PerformSQL_READ(cnn, this, SS_DB.T_Address, "AddressID", intRecordID, trx);
        }

        // Database Delete Method
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Returns FALSE if Delete command fails
            return SS_Data.DB_PerformSQL_DELETE(cnn, this, SS_DB.T_Address, "AddressID", intRecordID, trx);
        }

        #region IDisposable Members

        // Public class implementation of the IDisposable interface
        public void Dispose()
        {
            // Passing true tells an override of Dispose(bool) that this is an explicit call, not
            // finalization.
            Dispose(true);
            // No finalizer is declared here, so this call only has effect for a subclass that adds
            // one.
            GC.SuppressFinalize(this);
        }
        // Protected implementation instance method of Dispose method that does actual work of 
        // eliminating unmanaged resources.
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
