using System;
using System.Linq;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Maps one row of the legacy fund layout in SS_DB.T_ContributionFund_OLD. FundNumber is Int16
    /// here, from -32768 to 32767, so an int FundNumber from Cls_ContributionFunds above 32767
    /// cannot be stored.
    /// </summary>
    public class Cls_ContributionFund : IDisposable
    {
        #region Properties
        const string mucPrimaryKeyFieldName = "FundID"; // This may need to be modified when the DB table has a differnt name.
        string mstrTableName = SS_DB.T_ContributionFund_OLD; // Modify this value if the DB table is different from the table name corresponding to this class.
        public int FundID { get; set; }
        public Int16 FundNumber { get; set; }
        public string Name { get; set; }
        public int IncomeAccount { get; set; }
        public int BankAccount { get; set; }
        public bool IsPledgeRenewed { get; set; }
        /// <summary>
        /// Posting and PostingPledged are decimal, so base-ten sums stay exact: 0.10 plus 0.20
        /// gives 0.30, not a binary approximation.
        /// </summary>
        public decimal Posting { get; set; }
        public int NoteID { get; set; }
        public bool UseFASB116 { get; set; }
        public int FASB116AccountID { get; set; }
        public decimal PostingPledged { get; set; }
        public bool IsInactive { get; set; }
        public bool IsWebSyncRequired { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }
        #endregion Properties

        #region DB Related functions
        public void InitializeClassMembers()
        {
            string[] strProps = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref strProps, this);
        }
        /// <summary>
        /// Inserts a new record into the DB table.
        /// </summary>
        /// <param name="bReturnPrimaryKey">Use this to return the PrimaryKeyID of the newly inserted record.</param>
        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, trx, bReturnPrimaryKey, "");
        }
        /// <summary>
        /// Updates a record in the DB table.
        /// </summary>
        /// <param name="intRecordID">The value of the Primary Key field in the DB table.</param>
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The update is matched on intRecordID, not FundID, so a stale or mismatched ID
            // changes a different row.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
        }
        /// <summary>
        /// Reads a record from the DB table and return the filled class.
        /// </summary>
        /// <param name="intRecordID">The value of the primary key field.</param>
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // This runs ahead of the FundID assignment, so the requested key survives the
            // initialization.
            InitializeClassMembers();
            this.FundID = intRecordID;
            return SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
        }
        /// <summary>
        /// DELETES a record in the table with this primary key.
        /// </summary>
        /// <param name="intRecordID">The value of the Primary Key field in the DB table.</param>
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The match value is intRecordID alone, and no other property of this instance limits
            // the delete.
            return SS_Data.DB_DoSQL_DELETE(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
        }
        #endregion DB Related functions

        #region IDisposable implementation
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);            
        }
        /// <summary>
        /// There are no resources to release. The override point exists so instances can be
        /// disposed in using blocks.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion IDisposable implementation

    }
}
