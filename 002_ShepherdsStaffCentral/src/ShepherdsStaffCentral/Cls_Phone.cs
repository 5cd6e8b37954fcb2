using System;
using System.Data.OleDb; 

namespace ShepherdsStaffCentral
{
    // GENERAL CLASS INFORMATION ------------------------------------------------------------------------------------
	// Class:		Phone
    // DB Table:	Phone
    // Description:	Class to hold, populate, save, and read phone data

    // NOTE: For Non-nullable Data Types, Set Default Values in constructors.
    // For Nullable Data Types. Set Default Values in \class\Shepherd\SS_DB.cs
    // ----------------------------------------------------------------------------------------------------------------

    public class Cls_Phone : IDisposable
    {
        /// <summary>
        /// Value type, 0 until set. The record number passed to update, read and delete is matched
        /// against the PhoneID column, not this property.
        /// </summary>
        public int XRefID { get; set; } // Not Nullable Data Type
        public string Type { get; set; } // Nullable Data Type
        public string AreaCode { get; set; } // Nullable Data Type
        public string Number { get; set; } // Nullable Data Type
        public string Extension { get; set; } // Nullable Data Type
        /// <summary>
        /// Defaults to false, so a new phone reads as unlisted until this is set.
        /// </summary>
        public bool IsListed { get; set; } // Not Nullable Data Type
        public string Description { get; set; } // Nullable Data Type
        /// <summary>
        /// Defaults to 0; unlike the string fields, this cannot hold null.
        /// </summary>
        public int NoteID { get; set; } // Not Nullable Data Type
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
            return SS_Data.DB_PerformSQL_INSERT(cnn, this, SS_DB.T_Phone, trx, false);
        }

        // Database Update Method
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Returns FALSE if Update command fails
            return SS_Data.DB_PerformSQL_UPDATE(cnn, this, SS_DB.T_Phone, "PhoneID", intRecordID, trx);
        }

        // Database Read Method
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Reset runs first, so a reused instance does not keep an earlier record's values in
            // any field the read leaves unset.
            InitializeClassMembers();

            // Returns FALSE if Read command fails
            return SS_Data.DB_PerformSQL_READ(cnn, this, SS_DB.T_Phone, "PhoneID", intRecordID, trx);
        }

        // Database Delete Method
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Returns FALSE if Delete command fails
            return SS_Data.DB_PerformSQL_DELETE(cnn, this, SS_DB.T_Phone, "PhoneID", intRecordID, trx);
        }

        #region IDisposable Members

        // Public class implementation of the IDisposable interface
        public void Dispose()
        {
            // Passing true tells an override of Dispose(bool) that this is an explicit call, not
            // finalization.
            Dispose(true);
            // No finalizer is declared here; this call matters only if a subclass declares one.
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
