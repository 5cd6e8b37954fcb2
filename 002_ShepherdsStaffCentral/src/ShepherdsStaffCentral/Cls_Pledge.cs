/*
 * Maps one pledge row of SS_DB.T_ContribPledges onto public properties and passes each database
 * action to SS_Data with this instance, that table name and the key field PledgeID. Insert and
 * update set no creation or revision times. DB_Update and DB_Delete pick the row from their
 * intRecordID argument, not from the PledgeID property. DB_Read resets every property before
 * reading, so stale values from an earlier use of the instance are cleared first.
 */
using System;
using System.Data.OleDb;


namespace ShepherdsStaffCentral
{
    //-----------------
    public class Cls_Pledge : IDisposable
    {
        #region Constructors and Overridden Methods

        //--------------------------------------
        public Cls_Pledge()        //  Constructor  
        {
        }
        //--------------------------------------

 
        #endregion

        private const string mucPrimaryKeyFieldName = "PledgeID"; //  Class Table's Primary Key Field
        // set table name for db methods...
        private string mstrTableName = SS_DB.T_ContribPledges;

        public int PledgeID { get; set; }
        public int ContributorID { get; set; }
        public int FundID { get; set; }
        public double PledgeAmount { get; set; }
        public int FrequencyID { get; set; }
        /// <summary>
        /// BeginDate and EndDate are nullable, so a pledge may be stored without either bound.
        /// Nothing here checks that EndDate follows BeginDate.
        /// </summary>
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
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
            // PledgeID is not assigned here, and whether a new key comes back depends on
            // bReturnPrimaryKey and the helper.
            return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, (new string[1] { mucPrimaryKeyFieldName }), trx, bReturnPrimaryKey);
        }
        //-----
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[1] { mucPrimaryKeyFieldName }, new string[1] { intRecordID.ToString() }, trx);
        }
        //-----
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Initialize all properties first...
            InitializeClassMembers();

            // This is assigned after InitializeClassMembers so that the reset cannot wipe it.
            PledgeID = intRecordID;
            return SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new string[1] { mucPrimaryKeyFieldName }, new string[1] { intRecordID.ToString() }, trx);
        }
        //-----
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_DELETE(cnn, this, mstrTableName, new string[1] { mucPrimaryKeyFieldName }, new string[1] { intRecordID.ToString() }, trx);
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// No resources are held, so this overridable hook does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion

    }
    //-----------------
}
