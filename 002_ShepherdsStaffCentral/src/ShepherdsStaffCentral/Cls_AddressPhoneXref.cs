using System;
using System.Data.OleDb; 

namespace ShepherdsStaffCentral
{
    // GENERAL CLASS INFORMATION ------------------------------------------------------------------------------------
	// Class:		AddressPhoneXref
    // DB Table:	AddressPhoneXref
    // Description:	Class to hold, populate, save, and read household address phone number xref data

    // NOTE: For Non-nullable Data Types, Set Default Values in constructors.
    // For Nullable Data Types. Set Default Values in \class\Shepherd\SS_DB.cs
    // ----------------------------------------------------------------------------------------------------------------

    public class Cls_AddressPhoneXref : IDisposable
    { 
        /// <summary>
        /// Null is allowed here, unlike ID, which is a value type and reads as 0 until set.
        /// </summary>
        public string IDType { get; set; } // Nullable Data Type
        /// <summary>
        /// A short holds only -32768 to 32767. This property is separate from the XRefID key column
        /// that update, read and delete match the record number against.
        /// </summary>
        public short ID { get; set; } // Not Nullable Data Type
        public DateTime? CreationDateTime { get; set; } // Nullable Data Type
        public DateTime? RevisionDateTime { get; set; } // Nullable Data Type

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
            return SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_AddressPhoneXref, trx, false);
        }

        // Database Update Method
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Returns FALSE if Update command fails
            return SS_Data.DB_PerformSQL_UPDATE(cnn, this, SS_DB.T_AddressPhoneXref, "XRefID", intRecordID, trx);
        }

        // Database Read Method
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Reset runs before the read, so values from a previous record do not remain in any
            // field the read leaves unset.
            InitializeClassMembers();

            // Returns FALSE if Read command fails
            return SS_Data.DB_PerformSQL_READ(cnn, this, SS_DB.T_AddressPhoneXref, "XRefID", intRecordID, trx);
        }

        // Database Delete Method
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Returns FALSE if Delete command fails
            return SS_Data.DB_PerformSQL_DELETE(cnn, this, SS_DB.T_AddressPhoneXref, "XRefID", intRecordID, trx);
        }

        #region IDisposable Members

        // Public class implementation of the IDisposable interface
        public void Dispose()
        {
            // Passing true tells an override of Dispose(bool) that this is an explicit call, not
            // finalization.
            Dispose(true);
            // No finalizer is declared, so this only has effect if a subclass adds one.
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
