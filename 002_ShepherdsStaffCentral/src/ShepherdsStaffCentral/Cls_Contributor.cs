namespace ShepherdsStaffCentral
{
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;

    /// <summary>
    /// One offering contributor, keyed by envelope number, with two person slots, Person1ID and
    /// Person2ID.
    /// </summary>
    public class Cls_Contributor : IDisposable
    {
        public int Envelope { get; set; }
        public int NextYearEnvelope { get; set; }
        public int Person1ID { get; set; }
        public int Person2ID { get; set; }
        public bool IsShared {  get; set; }
        public int NoteID { get; set; }
        public bool DoNotRenumber { get; set; }
        public string EnvelopeName { get; set; }
        public string P1FirstOrNickname { get; set; }
        public string P1LastName { get; set; }
        public string P1Suffix { get; set; }
        public string P2FirstOrNickname { get; set; }
        public string P2LastName { get; set; }
        public string P2Suffix { get; set; }
        public string StatementName { get; set; }
        public string eoi_id {  get; set; }
        public short PreferredStatementMethod { get; set; }
        public DateTime? LastStatementEmailDate { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }

        public void InitializeClassMembers()
        {
            string[] columns = SS_Data.GetClassProperties(this);

            SS_Data.FillClassWithNullTypes(ref columns, this);
        }

        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // No key column is named for the insert. Update, read and delete all locate the row by
            // Envelope.
            string[] primarykeys = new string[] { "", "" };

            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_Contributor_OLD, primarykeys, trx, bReturnPrimaryKey, "", "");
        }
        /// <summary>
        /// intRecordID here is the envelope number, and it alone selects the row.
        /// </summary>
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            string[] primarykeys = new string[] { "Envelope" };
            string[] idvalues = new string[] { intRecordID.ToString() };

            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_Contributor_OLD, primarykeys, idvalues, trx, false);
        }
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers();

            // This is set after InitializeClassMembers, so that reset cannot clear the requested
            // envelope.
            Envelope = intRecordID;

            string[] primarykeys = new string[] { "Envelope" };
            string[] idvalues = new string[] { intRecordID.ToString() };

            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_Contributor_OLD, primarykeys, idvalues, trx);
        }
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            string[] primarykeys = new string[] { "Envelope" };
            string[] idvalues = new string[] { intRecordID.ToString() };

            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_Contributor_OLD, primarykeys, idvalues, trx, false);
        }
        #region "Dispose Methods"
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// There are no resources to release; this is kept as the override point for derived
        /// classes.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
