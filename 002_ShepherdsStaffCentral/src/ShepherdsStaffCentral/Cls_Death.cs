/*
 * Maps one row of the table named by SS_DB.T_Death onto public properties and hands the object to
 * the SS_Data insert, update, read and delete helpers. Unlike the register classes, the table name
 * and key field name are held in members, so every call takes both from one place. Each call
 * passes a single key field, "DeathID", and an optional transaction; DB_Read resets the properties
 * before it loads the row.
 */
using System;
using System.Data.OleDb;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_DB;

namespace ShepherdsStaffCentral
{
    public class Cls_Death : IDisposable
    {
        /// <summary>
        /// Read once from SS_DB.T_Death when the object is created and used by all four DB_
        /// methods.
        /// </summary>
        private string mstrTableName = SS_DB.T_Death;
        /// <summary>
        /// The only key field name; a record ID of 9 is sent as {"9"} against {"DeathID"}.
        /// </summary>
        private const string mucPrimaryKeyFieldName = "DeathID";

        // Table fields as properties
        public int DeathID { get; set; }
        public string IDType { get; set; }
        public int ID { get; set; }
        /// <summary>
        /// DateOfDeath and the creation and revision timestamps are nullable, so they can stay
        /// null.
        /// </summary>
        public DateTime? DateOfDeath { get; set; }
        public string NameOfDeceased { get; set; }
        public string Relationship { get; set; }
        public int NoteID { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }


        public void InitializeClassMembers()
        {
            string[] mstrClassProperties;

            // Call the function to fill the class properties with nulls
            mstrClassProperties = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref mstrClassProperties, this);
        }

        public Int32 DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // Returns the Int32 from DB_DoSQL_INSERT, with bReturnPrimaryKey false unless the
            // caller asks.
            return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, trx, bReturnPrimaryKey, "", "");
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The primary key values are passed as a string array; only integer record IDs are handled
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx, false);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // Clears earlier values so that a read cannot mix two records on one instance.
            InitializeClassMembers();
            // Set after the reset, since the reset could otherwise overwrite the requested key.
            DeathID = intRecordID;
            return SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_DELETE(cnn, this, mstrTableName, new string[] { mucPrimaryKeyFieldName }, new string[] { intRecordID.ToString() }, trx, false);
        }

        #region "Dispose"

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The class holds nothing to release; derived classes may override this.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion
    }
}
