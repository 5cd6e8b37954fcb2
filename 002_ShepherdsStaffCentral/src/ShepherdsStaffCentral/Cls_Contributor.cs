/*
 * Loads and saves a contributor record through the generic SS_Data helpers, passing the table
 * constant SS_DB.T_Contributors and a one-element key array built from mucPrimaryKeyFieldName. The
 * helpers receive the object itself rather than a column list, so its public properties are what
 * they work from. Envelope numbers, giving IDs and statement settings are plain values here, with
 * no checks or rules applied by this class.
 */
namespace ShepherdsStaffCentral
{
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;

    /// <summary>
    /// One contributor (SS_DB.T_Contributors), keyed by ContributorID, with its envelope number and
    /// two person slots, Person1ID and Person2ID (a shared contributor has both).
    /// </summary>
    public class Cls_Contributor : IDisposable
    {
        public int ContributorID { get; set; }
        public int EnvelopeNumber { get; set; }
        public int NextYearEnvNumber { get; set; }
        public int PriorYearEnvNumber { get; set; }
        public int Person1ID { get; set; }
        public int Person2ID { get; set; }
        public bool DoNotRenumber { get; set; }
        public string EnvelopeName { get; set; }
        public string StatementNameOverride { get; set; }
        public string GivingID1 { get; set; }
        public string GivingID2 { get; set; }
        public string GivingID3 { get; set; }
        public string GivingID4 { get; set; }
        public string GivingID5 { get; set; }
        public byte PreferredStatementMethod { get; set; }
        public DateTime? LastStatementEmailDate { get; set; }
        public int NoteID { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }

        /// <summary>
        /// Every DB_ method builds its key array from this constant, so the key column name is
        /// changed in one place.
        /// </summary>
        private const string mucPrimaryKeyFieldName = "ContributorID";

        public void InitializeClassMembers()
        {
            string[] columns = SS_Data.GetClassProperties(this);

            SS_Data.FillClassWithNullTypes(ref columns, this);
        }

        /// <summary>
        /// The int result comes straight from SS_Data.DB_DoSQL_INSERT with bReturnPrimaryKey passed
        /// through; unlike the other methods, it takes no record ID.
        /// </summary>
        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_Contributors, new string[] { mucPrimaryKeyFieldName }, trx, bReturnPrimaryKey);
        }
        /// <summary>
        /// intRecordID here is the ContributorID, and it alone selects the row.
        /// </summary>
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_Contributors, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
        }
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers();

            // This is set after InitializeClassMembers, so that reset cannot clear the requested
            // contributor.
            ContributorID = intRecordID;

            // The key value is intRecordID converted to text, paired one-to-one with the single
            // key name in the array before it.
            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_Contributors, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
        }
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Delete, like update, acts on intRecordID and not on the ContributorID property, so
            // the object's own key need not match the row affected.
            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_Contributors, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
        }
        #region "Dispose Methods"
        /// <summary>
        /// Dispose(bool) is empty, so Dispose only suppresses finalization; a subclass can override
        /// Dispose(bool) to release its own resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
