using System;
using System.Data.OleDb;


namespace ShepherdsStaffCentral
{
    /// <summary>
    /// One gift line of a contribution batch, stored in the table named by
    /// SS_DB.T_ContribBatchDetail and keyed by GivingID. Each DB_ method uses the caller's
    /// connection and optional transaction.
    /// </summary>
    public class Cls_GivingBatchDetail : IDisposable
    {
        /* class properties */
        private string mstrTableName = SS_DB.T_ContribBatchDetail;

        /// <summary>
        /// This is the key column used by all four DB_ methods; its text matches the GivingID
        /// property.
        /// </summary>
        private const string mucPrimaryKeyFieldName = "GivingID";

        public int GivingID { get; set; }
        public int BatchID { get; set; }
        public int ContributorID { get; set; }
        public int FundID { get; set; }
        public double GivingAmount { get; set; }
        public string DocumentNumber { get; set; }
        public double TotalAmount { get; set; }
        public string SpecialDescription { get; set; }
        public DateTime? LastUpdateDateTime { get; set; }
        public string PostedByUserID { get; set; }
        public DateTime? PostedDateTime { get; set; }

        public byte SourceType { get; set; }
        public int SourceID { get; set; }
        public int TransactionRef { get; set; }

        public double TransactionFundFee { get; set; }

        public short TransactionType { get; set; }



        public void InitializeClassMembers()
        {
            /* initialize each field of the class to a sensible starting value. this is done to 
               avoid getting a NULL value returned by a datareader, which DOESNT like to return 
               a NULL when the datatype is numeric... */

            /* get a list of the properties of this class */
            string[] lstFields = SS_Data.GetClassProperties(this);

            /* fill the class members with null types */
            SS_Data.FillClassWithNullTypes(ref lstFields, this);
        }
        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, trx, bReturnPrimaryKey, "", "");
        }
        /// <summary>
        /// The row to change is chosen by intRecordID, not by the GivingID property, so the two can
        /// differ.
        /// </summary>
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx, false);
        }
        /// <summary>
        /// Members are reset first so values from an earlier read don't remain. GivingID is set
        /// before the read, so it holds intRecordID even when the read returns false.
        /// </summary>
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            /* initialize class members */
            InitializeClassMembers();

            /* set this record's primary key */
            this.GivingID = intRecordID;

            return SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
        }
        /// <summary>
        /// The row to delete is chosen by intRecordID alone.
        /// </summary>
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_DELETE(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx, false);
        }



        /* deterministing the garbage can must be done BEFORE you get old! */
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                /* free other state (managed objects). */

            }
        }
    }
}
