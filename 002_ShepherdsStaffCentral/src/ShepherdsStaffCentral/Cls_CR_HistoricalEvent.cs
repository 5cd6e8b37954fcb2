/*
 * Maps one row of the SS_DB.T_CR_HistoricalEvent table, keyed by RegisterID, to an object and
 * hands each insert, update, read and delete to the generic SS_Data helpers along with the table
 * name and key column. No column list is written here, because the helpers get the object itself,
 * so its public properties are what they work from and adding or renaming one may change the SQL
 * they build. DB_Read resets the members before setting the key, so values from an earlier record
 * are not carried into a new read.
 */
namespace ShepherdsStaffCentral
{
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;

    public class Cls_CR_HistoricalEvent : IDisposable
    {
        /// <summary>
        /// RegisterID is the key column named in every DB_ method, but Update, Read and Delete take
        /// the key as the intRecordID argument rather than reading this property.
        /// </summary>
        public int RegisterID { get; set; }
        public string EventName { get; set; }
        public DateTime? EventDate { get; set; }
        public string EventType { get; set; }
        public string Location { get; set; }
        public int NonVisitorCount { get; set; }
        public int VisitorCount { get; set; }
        public int TotalCount { get; set; }
        public string Officiant { get; set; }
        public string EventNotes { get; set; }

        public void InitializeClassMembers()
        {
            string[] columns = SS_Data.GetClassProperties(this);

            SS_Data.FillClassWithNullTypes(ref columns, this);
        }

        /// <summary>
        /// The int result comes straight from SS_Data.DB_DoSQL_INSERT, and bReturnPrimaryKey is
        /// passed through to it unchanged.
        /// </summary>
        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            string[] primarykeys = new string[] { "RegisterID" };

            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_CR_HistoricalEvent, primarykeys, trx, bReturnPrimaryKey, "", "");
        }
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            string[] primarykeys = new string[] { "RegisterID" };
            string[] idvalues = new string[] { intRecordID.ToString() };

            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_CR_HistoricalEvent, primarykeys, idvalues, trx, false);
        }
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers();

            RegisterID = intRecordID;

            string[] primarykeys = new string[] { "RegisterID" };
            string[] idvalues = new string[] { intRecordID.ToString() };

            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_CR_HistoricalEvent, primarykeys, idvalues, trx);
        }
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            string[] primarykeys = new string[] { "RegisterID" };
            string[] idvalues = new string[] { intRecordID.ToString() };

            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_CR_HistoricalEvent, primarykeys, idvalues, trx, false);
        }
        #region "Dispose Methods"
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
