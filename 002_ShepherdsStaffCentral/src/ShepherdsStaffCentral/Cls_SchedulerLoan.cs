/*
 * Holds one loan row linking an InventoryID to a ContactID, with loan-out, due and return dates, a
 * quantity, a location and notes. The object is passed to the shared SS_Data helpers for insert,
 * update, read and delete. All four methods take the table and key column from the two private
 * fields. The connection and optional transaction come from the caller each time and are not kept.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Cls_SchedulerLoan class
    /// </summary>
    public class Cls_SchedulerLoan : IDisposable
    {
        /*
        
        Member Fields
        
        C# Data Types
        LoanID                              int, PK          
        InventoryID                         int              
        ContactID                           int              
        DateLoanedOut                       DateTime?        
        DateToBeReturned                    DateTime?        
        DateReturned                        DateTime?        
        LoanQuantity                        int              
        LoanLocation                        nvarchar         
        LoanNotes                           nvarchar         

        */
        public int LoanID { get; set; }
        public int InventoryID { get; set; }
        public int ContactID { get; set; }
        /// <summary>
        /// The three loan dates are independent nullable values, so a loan can be recorded with any
        /// of them empty.
        /// </summary>
        public DateTime? DateLoanedOut { get; set; }
        public DateTime? DateToBeReturned { get; set; }
        public DateTime? DateReturned { get; set; }
        public int LoanQuantity { get; set; }
        public string LoanLocation { get; set; }
        public string LoanNotes { get; set; }

        /// <summary>
        /// Table and key column used by every database method here.
        /// </summary>
        private string mstrTableName = SS_DB.T_SchedulerLoan;
        private string mstrPrimaryKeyField = "LoanID";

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
            // LoanID is taken from the next key in the table, within the caller's transaction, and
            // set before the insert writes the object.
            LoanID = SS_Data.DB_GetNextPrimaryKey(cnn, mstrTableName, mstrPrimaryKeyField, trx);
            return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, arrPrimaryKeyFieldNames: new[] { "", ""  },
                trx, bReturnPrimaryKey);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The match uses intRecordID as text; LoanID on the object is neither used nor
            // changed.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new[] { mstrPrimaryKeyField }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers(); // init properties that SQL_READ won't fill (null types)

            // LoanID is set to the requested id before the read starts.
            LoanID = intRecordID;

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
