using System;
using System.Data.OleDb;


namespace ShepherdsStaffCentral
{
    //-----------------
    public class Cls_RecurrentOffering : IDisposable
    {
        #region Constructors and Overridden Methods

        //--------------------------------------
        public Cls_RecurrentOffering()        //  Constructor  
        {
        }
        //--------------------------------------

        #endregion


        #region Database Functions

        private const string mucPrimaryKeyFieldName = "RecurrentOfferingID"; //  Class Table's Primary Key Field
        // set table name for db methods...
        private string mstrTableName = SS_DB.T_ContribRecurrentOfferings;

        /// <summary>
        /// RecurrentOfferingID is overwritten by DB_Insert with the next key taken from the table, so
        /// any value set beforehand is lost. DB_Update and DB_Delete match the row by their
        /// intRecordID argument, never by this property, so the two can differ.
        /// </summary>
        public int RecurrentOfferingID { get; set; }
        public int ContributorID { get; set; }
        public double TotalAmount { get; set; }
        /// <summary>The key of SS_DB.T_ContribROFrequency.</summary>
        public byte FrequencyID { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? LastDateApplied { get; set; }
        public int FundID1 { get; set; }
        public double FundAmount1 { get; set; }
        public int FundID2 { get; set; }
        public double FundAmount2 { get; set; }
        public int FundID3 { get; set; }
        public double FundAmount3 { get; set; }
        public int FundID4 { get; set; }
        public double FundAmount4 { get; set; }
        public int FundID5 { get; set; }
        public double FundAmount5 { get; set; }
        public int FundID6 { get; set; }
        public double FundAmount6 { get; set; }
        public int FundID7 { get; set; }
        public double FundAmount7 { get; set; }
        public int FundID8 { get; set; }
        public double FundAmount8 { get; set; }
        public int FundID9 { get; set; }
        public double FundAmount9 { get; set; }
        public int FundID10 { get; set; }
        public double FundAmount10 { get; set; }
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
            // Set Insert-specific fields here: ------------
            this.CreationDateTime = DateTime.Now.ToString().ToDateTimeOrNull();
            // ---------------------------------------------
            // Set fields that get set to same value for both insert and update here: ------------
            this.RevisionDateTime = DateTime.Now.ToString().ToDateTimeOrNull();

            //============
            // before doing the insert, get the next primary key ID
            this.RecurrentOfferingID = SS_Data.DB_GetNextPrimaryKey(cnn, mstrTableName, mucPrimaryKeyFieldName, trx);
            // RecurrentOfferingID and both timestamps are assigned above before this call, and the same trx
            // serves the key lookup and the insert. A pair of empty names is passed here where
            // Cls_Pledge and Cls_Contribution pass their key field name. DateTime.Now goes through
            // its default string form, which carries no fractional seconds.
            return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, (new string[2] { "", "" }), trx, bReturnPrimaryKey);
        }
        //-----
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Set fields that get set to same value for both insert and update here: ------------
            this.RevisionDateTime = DateTime.Now.ToString().ToDateTimeOrNull();
            // -----------------------------------------------------------------------------------

            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[1] { mucPrimaryKeyFieldName }, new string[1] { intRecordID.ToString() }, trx);
        }
        //-----
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Initialize all properties first...
            InitializeClassMembers();

            // The reset above stops values from an earlier use of this instance from surviving the
            // read. RecurrentOfferingID takes the requested ID before the read, whatever the read returns.
            RecurrentOfferingID = intRecordID;
            return SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new string[1] { mucPrimaryKeyFieldName }, new string[1] { intRecordID.ToString() }, trx);
        }
        //-----
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_DELETE(cnn, this, mstrTableName, new string[1] { mucPrimaryKeyFieldName }, new string[1] { intRecordID.ToString() }, trx);
        }

        #endregion



        #region IDisposable Members

        public void Dispose()
        {
            // This class holds nothing to release, so disposing it frees no resources. The empty
            // Dispose(bool) is the hook a subclass overrides.
            Dispose(true);
            // No finalizer is declared here, so this matters only for a subclass that adds one.
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion

    }
    //-----------------
}
