using System;
using System.Linq;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Maps one row of the current fund layout in SS_DB.T_ContributionFunds. FundNumber is an int
    /// here, while the legacy class declares it Int16, so values copied into that class must be
    /// narrowed.
    /// </summary>
    public class Cls_ContributionFunds : IDisposable
    {
        #region Properties
        /// <summary>
        /// All four DB calls use this single key column. Cls_ContributionFund uses the same name,
        /// so a FundID alone does not say which layout it belongs to.
        /// </summary>
        const string mucPrimaryKeyFieldName = "FundID"; // This may need to be modified when the DB table has a differnt name.
        string mstrTableName = SS_DB.T_ContributionFunds; // Modify this value if the DB table is different from the table name corresponding to this class.
        public int FundID { get; set; }
        public int FundNumber { get; set; }
        public string FundName { get; set; }
        public int IncomeAccountID { get; set; }
        public int BankAccountID { get; set; }
        public bool AllowPledgeRenewal { get; set; }
        public bool UseFASB116 { get; set; }
        public int FASB116AccountID { get; set; }
        public bool IsInactive { get; set; }
        public bool IsWebSyncRequired { get; set; }
        public int NoteID { get; set; }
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
            // The row to change is matched on intRecordID, not on FundID. Pass the ID of the row
            // that was read, or a different fund gets the new values.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
        }
        /// <summary>
        /// Reads a record from the DB table and return the filled class.
        /// </summary>
        /// <param name="intRecordID">The value of the primary key field.</param>
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // This is done before FundID is assigned, so the initialization cannot replace the key
            // being read.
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
            // The delete matches on intRecordID alone, so whatever the instance's other properties
            // hold has no effect on which row goes.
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
        /// This holds no resources. It is kept only so subclasses can override it and callers can
        /// wrap instances in using.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion IDisposable implementation

    }
}
