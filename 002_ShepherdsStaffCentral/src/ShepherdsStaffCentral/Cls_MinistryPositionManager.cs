/*
 * Maps one row of SS_DB.T_MinistryPositionManager, keyed by MPID, to an object holding a
 * position's name, type, job description, compensation, pay period and fill state, and routes
 * every database action through the SS_Data helpers with that table and key. The helpers receive
 * the object itself rather than a column list, so its public properties are what they work from.
 * DB_Read resets all members before assigning MPID.
 */
namespace ShepherdsStaffCentral
{
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;

    public class Cls_MinistryPositionManager : IDisposable
    {
        public int MPID { get; set; }
        public string MPName { get; set; }
        public string MPType { get; set; }
        public string MPJobDesc { get; set; }
        public string MPTimeReq { get; set; }
        public string MPNotes { get; set; }
        /// <summary>
        /// MPCompensation is a decimal, so amounts keep exact cents instead of binary
        /// floating-point rounding.
        /// </summary>
        public decimal MPCompensation { get; set; }
        public string MPPayPeriod { get; set; }
        public string MPLists { get; set; }
        public bool IsMember {  get; set; }
        public bool IsNotRemoved { get; set; }
        public bool FilterBySubgroup { get; set; }
        public int SubgroupID { get; set; }
        public bool IsFilled { get; set; }
        public int PersonID {  get; set; }

        public void InitializeClassMembers()
        {
            string[] columns = SS_Data.GetClassProperties(this);

            SS_Data.FillClassWithNullTypes(ref columns, this);
        }

        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            string[] primarykeys = new string[] { "MPID", "" };

            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_MinistryPositionManager, primarykeys, trx, bReturnPrimaryKey, "", "");
        }
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            string[] primarykeys = new string[] { "MPID" };
            string[] idvalues = new string[] { intRecordID.ToString() };

            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_MinistryPositionManager, primarykeys, idvalues, trx, false);
        }
        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The reset comes before MPID is assigned so it cannot clear the requested key, and so
            // values from a position read earlier into this object are not carried into this one.
            InitializeClassMembers();

            MPID = intRecordID;

            string[] primarykeys = new string[] { "MPID" };
            string[] idvalues = new string[] { intRecordID.ToString() };

            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_MinistryPositionManager, primarykeys, idvalues, trx);
        }
        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            string[] primarykeys = new string[] { "MPID" };
            string[] idvalues = new string[] { intRecordID.ToString() };

            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_MinistryPositionManager, primarykeys, idvalues, trx, false);
        }
        #region "Dispose Methods"
        /// <summary>
        /// Dispose(bool) does nothing, so disposal only suppresses finalization; derived classes
        /// can override it for cleanup of their own.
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
