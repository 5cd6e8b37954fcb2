using System;
using System.Linq;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Maps one yearly per-fund total row of a contributor in SS_DB.T_ContributorYearlyFundSummary,
    /// keyed by SummaryID rather than by fund and year.
    /// </summary>
    public class Cls_ContributionSummary : IDisposable
    {
        #region Properties
        const string mucPrimaryKeyFieldName = "SummaryID"; // This may need to be modified when the DB table has a differnt name.
        string mstrTableName = SS_DB.T_ContributorYearlyFundSummary; // Modify this value if the DB table is different from the table name corresponding to this class.
        public int SummaryID { get; set; }
        public int ContributorID { get; set; }
        public int FundID { get; set; }
        /// <summary>
        /// SummaryYear is a short, which holds any four-digit year. Assigning an int year needs an
        /// explicit cast.
        /// </summary>
        public short SummaryYear { get; set; }
        public double TotalAmountGiven { get; set; }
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
            // The row is picked by intRecordID, not by SummaryID. Pass the ID of the row that was
            // read.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
        }
        /// <summary>
        /// Reads a record from the DB table and return the filled class.
        /// </summary>
        /// <param name="intRecordID">The value of the primary key field.</param>
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // This is done before SummaryID is assigned, so the initialization cannot replace the
            // requested key.
            InitializeClassMembers();
            this.SummaryID = intRecordID;
            return SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
        }
        /// <summary>
        /// DELETES a record in the table with this primary key.
        /// </summary>
        /// <param name="intRecordID">The value of the Primary Key field in the DB table.</param>
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Only intRecordID selects the row. FundID, SummaryYear and the ContributorID of this instance
            // play no part in the match.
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
        /// This holds no resources. It exists so subclasses can override it and instances fit a
        /// using block.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion IDisposable implementation

    }
}
