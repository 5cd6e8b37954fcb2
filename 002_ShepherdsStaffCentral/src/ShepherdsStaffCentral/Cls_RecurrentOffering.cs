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

        private const string mucPrimaryKeyFieldName = "ro_id"; //  Class Table's Primary Key Field
        // set table name for db methods...
        private string mstrTableName = SS_DB.T_recurrent_offering_OLD;

        /// <summary>
        /// ro_id is overwritten by DB_Insert with the next key taken from the table, so any value
        /// set beforehand is lost. DB_Update and DB_Delete match the row by their intRecordID
        /// argument, never by this property, so the two can differ.
        /// </summary>
        public int ro_id { get; set; }
        public int Person1ID { get; set; }
        public int Person2ID { get; set; }
        public double ro_total_amt { get; set; }
        public DateTime? ro_begin_date { get; set; }
        public DateTime? ro_end_date { get; set; }
        public short frequency_id { get; set; }
        public DateTime? last_date_applied { get; set; }
        public int fund_id_1 { get; set; }
        public double fund_amt_1 { get; set; }
        public int fund_id_2 { get; set; }
        public double fund_amt_2 { get; set; }
        public int fund_id_3 { get; set; }
        public double fund_amt_3 { get; set; }
        public int fund_id_4 { get; set; }
        public double fund_amt_4 { get; set; }
        public int fund_id_5 { get; set; }
        public double fund_amt_5 { get; set; }
        public int fund_id_6 { get; set; }
        public double fund_amt_6 { get; set; }
        public int fund_id_7 { get; set; }
        public double fund_amt_7 { get; set; }
        public int fund_id_8 { get; set; }
        public double fund_amt_8 { get; set; }
        public int fund_id_9 { get; set; }
        public double fund_amt_9 { get; set; }
        public int fund_id_10 { get; set; }
        public double fund_amt_10 { get; set; }
        public string ro_notes { get; set; }
        public DateTime? creation_date_time { get; set; }
        public DateTime? revision_date_time { get; set; }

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
            this.creation_date_time = DateTime.Now.ToString().ToDateTimeOrNull();
            // ---------------------------------------------
            // Set fields that get set to same value for both insert and update here: ------------
            this.revision_date_time = DateTime.Now.ToString().ToDateTimeOrNull();

            //============
            // before doing the insert, get the next primary key ID
            this.ro_id = SS_Data.DB_GetNextPrimaryKey(cnn, mstrTableName, mucPrimaryKeyFieldName, trx);
            // ro_id and both timestamps are assigned above before this call, and the same trx
            // serves the key lookup and the insert. A pair of empty names is passed here where
            // Cls_Pledge and Cls_Contribution pass their key field name. DateTime.Now goes through
            // its default string form, which carries no fractional seconds.
            return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, (new string[2] { "", "" }), trx, bReturnPrimaryKey);
        }
        //-----
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Set fields that get set to same value for both insert and update here: ------------
            this.revision_date_time = DateTime.Now.ToString().ToDateTimeOrNull();
            // -----------------------------------------------------------------------------------

            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[1] { mucPrimaryKeyFieldName }, new string[1] { intRecordID.ToString() }, trx);
        }
        //-----
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Initialize all properties first...
            InitializeClassMembers();

            // The reset above stops values from an earlier use of this instance from surviving the
            // read. ro_id takes the requested ID before the read, whatever the read returns.
            ro_id = intRecordID;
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
