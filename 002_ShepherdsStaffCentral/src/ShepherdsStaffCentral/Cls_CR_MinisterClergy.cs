/*
 * Represents one row of SS_DB.T_CR_MinisterClergy, keyed by RegisterID, and routes insert, update,
 * read and delete through the generic SS_Data helpers with that table and key. The helpers receive
 * the object itself rather than a column list, so its public properties are what they work from,
 * including the nullable birth, wedding and ministry dates and PersonID. DB_Read has to clear the
 * members before assigning the key, which is why InitializeClassMembers runs first there.
 */
namespace ShepherdsStaffCentral
{
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;

    public class Cls_CR_MinisterClergy : IDisposable
    {
        public int RegisterID { get; set; }
        public string PersonName { get; set; }
        public DateTime? PersonBirthDate { get; set; }
        public DateTime? PersonWeddingDate { get; set; }
        public string SpouseName { get; set; }
        public string CurrentResidence { get; set; }
        public string CurrentPhone { get; set; }
        public string CurrentEmail { get; set; }
        public string ReasonForLeaving { get; set; }
        public string OfficeTitle { get; set; }
        public string PersonRegisterNumber { get; set; }
        public DateTime? MinistryBeginDate { get; set; }
        public string LastMinistryLocation { get; set; }
        public DateTime? MinistryEndDate { get; set; }
        public string NextMinistryLocation { get; set; }
        public string EventNotes { get; set; }
        /// <summary>
        /// PersonID is an ordinary column here and not part of the key; only RegisterID is passed
        /// to the helpers as a primary key.
        /// </summary>
        public int PersonID { get; set; }

        public void InitializeClassMembers()
        {
            string[] columns = SS_Data.GetClassProperties(this);

            SS_Data.FillClassWithNullTypes(ref columns, this);
        }

        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            string[] primarykeys = new string[] { "RegisterID" };

            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_CR_MinisterClergy, primarykeys, trx, bReturnPrimaryKey, "", "");
        }
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            string[] primarykeys = new string[] { "RegisterID" };
            string[] idvalues = new string[] { intRecordID.ToString() };

            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_CR_MinisterClergy, primarykeys, idvalues, trx, false);
        }
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Resetting first means nothing from a record loaded earlier into this object survives
            // into this read, and RegisterID is assigned afterwards so the reset cannot clear the
            // requested key.
            InitializeClassMembers();

            RegisterID = intRecordID;

            string[] primarykeys = new string[] { "RegisterID" };
            string[] idvalues = new string[] { intRecordID.ToString() };

            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_CR_MinisterClergy, primarykeys, idvalues, trx);
        }
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            string[] primarykeys = new string[] { "RegisterID" };
            string[] idvalues = new string[] { intRecordID.ToString() };

            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_CR_MinisterClergy, primarykeys, idvalues, trx, false);
        }
        #region "Dispose Methods"
        /// <summary>
        /// Dispose(bool) is empty, so Dispose only calls it and suppresses finalization; a subclass
        /// can override Dispose(bool) to release anything it holds.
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
