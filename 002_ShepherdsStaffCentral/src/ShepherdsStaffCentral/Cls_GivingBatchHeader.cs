using System;
using System.Linq;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Maps one row of the table named by SS_DB.T_ContribBatchHeader. Every call hands the whole
    /// object to SS_Data, so adding or renaming a public property changes what SS_Data receives.
    /// </summary>
    public class Cls_GivingBatchHeader : IDisposable
    {
        #region Properties
        /// <summary>
        /// Insert, update, read and delete all pass this key as a one-element array, so changing it
        /// here changes all four statements at once.
        /// </summary>
        const string mucPrimaryKeyFieldName = "BatchID"; // This may need to be modified when the DB table has a differnt name.
        string mstrTableName = SS_DB.T_ContribBatchHeader; // Modify this value if the DB table is different from the table name corresponding to this class.
        public int BatchID { get; set; }
        public string BatchNumber { get; set; }
        public DateTime? BatchDate { get; set; }
        public string EnteredByUserID { get; set; }
        public string LastUpdateByUserID { get; set; }
        public string PostedByUserID { get; set; }
        public DateTime? PostedDateTime { get; set; }
        public string BeingEditedByUserID { get; set; }
        public Byte SourceType { get; set; }
        public int SourceID { get; set; }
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
            // The row is chosen by intRecordID, not by the BatchID property, so the two can
            // differ. Pass the ID of the row meant to be changed.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
        }
        /// <summary>
        /// Reads a record from the DB table and return the filled class.
        /// </summary>
        /// <param name="intRecordID">The value of the primary key field.</param>
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // This runs before BatchID is set, so the initialization cannot overwrite the
            // requested key.
            InitializeClassMembers();
            this.BatchID = intRecordID;
            return SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
        }
        /// <summary>
        /// DELETES a record in the table with this primary key.
        /// </summary>
        /// <param name="intRecordID">The value of the Primary Key field in the DB table.</param>
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Only intRecordID is passed as the match value, so the other property values of this
            // instance do not narrow which row is deleted.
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
        /// There is nothing to release. The method exists so derived classes can override it and
        /// instances can be used in a using block.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion IDisposable implementation

    }
}
