/*
 * Stores one year's membership counts and copies them to and from a table keyed by that year over
 * OLE DB. Inserting builds its own parameterized SQL. Update, read and delete hand the object, the
 * table name and the year key to shared SS_Data helpers. Reading resets the members first, then
 * sets Year, before the helper fills the object.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    public class Cls_MembershipSummary : IDisposable
    {
        #region Properties

        public Int16 Year { get; set; }
        public Boolean IsPermanent { get; set; }
        public Int32 BaptizedMemberCount { get; set; }
        public Int32 ConfirmedMemberCount { get; set; }
        public Int32 BaptizedReceivedCount { get; set; }
        public Int32 ConfirmedReceivedCount { get; set; }
        public Int32 ExistingMembersBaptized { get; set; }
        public Int32 ExistingMembersConfirmed { get; set; }
        public Int32 BaptizedRemovedCount { get; set; }
        public Int32 ConfirmedRemovedCount { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }

        #endregion

        public void InitializeClassMembers()
        {
            // The array from GetClassProperties is passed by ref into FillClassWithNullTypes, so
            // it must be fetched first.
            String[] strErrMsg = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref strErrMsg, this);
        }

        #region Database

        public int DB_Insert(OleDbConnection cnn, Boolean bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // OLE DB binds parameters by position, not by name, so the AddWithValue calls below
            // must keep this column order.
            OleDbCommand cmd = new OleDbCommand("INSERT INTO " + SS_DB.T_MembershipSummary + " ([Year], [IsPermanent], [BaptizedMemberCount], [ConfirmedMemberCount], [BaptizedReceivedCount], [ConfirmedReceivedCount], [ExistingMembersBaptized], [ExistingMembersConfirmed], [BaptizedRemovedCount], [ConfirmedRemovedCount], [CreationDateTime], [RevisionDateTime]) VALUES (@Year, @IsPermanent, @BaptizedMemberCount, @ConfirmedMemberCount, @BaptizedReceivedCount, @ConfirmedReceivedCount, @ExistingMembersBaptized, @ExistingMembersConfirmed, @BaptizedRemovedCount, @ConfirmedRemovedCount, @CreationDateTime, @RevisionDateTime)", cnn);
            cmd.Transaction = trx;

            cmd.Parameters.AddWithValue("@Year", this.Year);
            cmd.Parameters.AddWithValue("@IsPermanent", this.IsPermanent);
            cmd.Parameters.AddWithValue("@BaptizedMemberCount", this.BaptizedMemberCount);
            cmd.Parameters.AddWithValue("@ConfirmedMemberCount", this.ConfirmedMemberCount);
            cmd.Parameters.AddWithValue("@BaptizedReceivedCount", this.BaptizedReceivedCount);
            cmd.Parameters.AddWithValue("@ConfirmedReceivedCount", this.ConfirmedReceivedCount);
            cmd.Parameters.AddWithValue("@ExistingMembersBaptized", this.ExistingMembersBaptized);
            cmd.Parameters.AddWithValue("@ExistingMembersConfirmed", this.ExistingMembersConfirmed);
            cmd.Parameters.AddWithValue("@BaptizedRemovedCount", this.BaptizedRemovedCount);
            cmd.Parameters.AddWithValue("@ConfirmedRemovedCount", this.ConfirmedRemovedCount);
            // Both timestamps take the current local time as a string, so the CreationDateTime and
            // RevisionDateTime property values are never written here.
            cmd.Parameters.AddWithValue("@CreationDateTime", DateTime.Now.ToString());
            cmd.Parameters.AddWithValue("@RevisionDateTime", DateTime.Now.ToString());
            //execute query
            cmd.ExecuteNonQuery();

            // The year is returned whatever bReturnPrimaryKey says, widened from Int16 to int.
            return this.Year;
        }

        public Boolean DB_Update(OleDbConnection cnn, Int32 intYear, OleDbTransaction trx = null)
        {
            // The key goes as text in parallel name and value arrays, so year 2023 is matched as
            // "2023".
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_MembershipSummary, new String[] { "Year" }, new String[] { intYear.ToString() }, trx, false);
        }

        public Boolean DB_Read(OleDbConnection cnn, Int32 intYear, OleDbTransaction trx = null)
        {
            // The reset runs before Year is assigned so that the assignment below is not
            // overwritten by it.
            InitializeClassMembers();
            // This cast is unchecked by default, so a year above 32767 wraps; for example, 40000
            // becomes -25536.
            this.Year = (Int16)intYear;
            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_MembershipSummary, new String[] { "Year" }, new String[] { intYear.ToString() }, trx);
        }


        public Boolean DB_Delete(OleDbConnection cnn, Int32 intYear, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_MembershipSummary, new String[] { "Year" }, new String[] { intYear.ToString() }, trx, false);
        }

        #endregion

        #region Dispose

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Holds no resources, so there is nothing to release; subclasses can override this.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion
    }

}
