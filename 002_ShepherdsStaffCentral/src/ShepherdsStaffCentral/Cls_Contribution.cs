/*
 * Maps one row of the contributions table onto public properties and hands every database action
 * to SS_Data, passing this instance, the table name and the key field name ContributionID. Each
 * method takes an OleDbConnection and an optional OleDbTransaction and passes both through
 * unchanged, so several calls can share one transaction. DB_Read first resets every property and
 * then asks the helper to fill them from the stored row.
 */
using System;
using System.Data.OleDb;


namespace ShepherdsStaffCentral
{
    //-----------------
    public class Cls_Contribution : IDisposable
    {
        #region Constructors and Overridden Methods

        //--------------------------------------
        public Cls_Contribution()        //  Constructor  
        {
        }
        //--------------------------------------

        #endregion

        private const string mucPrimaryKeyFieldName = "ContributionID"; //  Class Table's Primary Key Field
        // set table name for db methods...
        private string mstrTableName = SS_DB.T_Contributions;

        /// <summary>
        /// One gift (SS_DB.T_Contributions) of a contributor to a fund. These methods set no
        /// timestamps, so CreationDateTime and RevisionDateTime are written as the caller left them.
        /// DB_Update and DB_Delete match the row by their intRecordID argument, not by ContributionID.
        /// </summary>
        public int ContributionID { get; set; }
        public int ContributorID { get; set; }
        public int FundID { get; set; }
        public int PledgeID { get; set; }
        public DateTime? ContributionDate { get; set; }
        /// <summary>
        /// Month and year are kept apart from ContributionDate, and no method here derives them
        /// from it, so the caller must keep the three in step.
        /// </summary>
        public int ContributionMonth { get; set; }
        public int ContributionYear { get; set; }
        public double ContributionAmount { get; set; }
        public byte IsNonDeductible { get; set; }
        public double NonDeductibleAmount { get; set; }
        public string DocumentNumber { get; set; }
        public string SpecialDescription { get; set; }
        public int BatchID { get; set; }
        /// <summary>Where the gift was entered: an SS_Data.geOfferingEntrySource value.</summary>
        public byte SourceType { get; set; }
        public int SourceID { get; set; }
        public int TransactionRef { get; set; }
        public double TransactionFundFee { get; set; }
        public short TransactionType { get; set; }
        public string EnteredByUserID { get; set; }
        public string PostedByUserID { get; set; }
        public DateTime? PostDateTime { get; set; }
        public int NoteID { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }

        //-----
        public void InitializeClassMembers()
        {
            // Initialize class properties by filling with nulls
            string[] astrKeyFieldNames = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref astrKeyFieldNames, this);
        }
        //-----
        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // The key field name goes in a one-element array and bReturnPrimaryKey is forwarded,
            // so the helper decides what the int result holds. This method does not assign
            // ContributionID on the instance.
            return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, (new string[1] { mucPrimaryKeyFieldName }), trx, bReturnPrimaryKey);
        }
        //-----
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Key names and key values travel as parallel arrays matched by position, so the ID is
            // turned into its string form to sit beside ContributionID.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[1] { mucPrimaryKeyFieldName }, new string[1] { intRecordID.ToString() }, trx);
        }
        //-----
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Initialize all properties first...
            InitializeClassMembers();

            // This is set after the reset so that the reset cannot clear it, and it holds the
            // requested ID before the helper runs.
            ContributionID = intRecordID;
            return SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new string[1] { mucPrimaryKeyFieldName }, new string[1] { intRecordID.ToString() }, trx);
        }
        //-----
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // This uses the same parallel key arrays as DB_Update, so the row chosen is the one
            // whose ContributionID equals intRecordID.
            return SS_Data.DB_DoSQL_DELETE(cnn, this, mstrTableName, new string[1] { mucPrimaryKeyFieldName }, new string[1] { intRecordID.ToString() }, trx);
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// This is empty because the class holds no disposable resources, so Dispose only
        /// suppresses finalization. A derived class may override this hook.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion

    }
    //-----------------
}
