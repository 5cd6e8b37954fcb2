/*
 * Maps one row of the church key table onto a plain object whose public properties mirror the
 * columns listed above. The object is handed to the shared SS_Data helpers for insert, update,
 * read and delete. Every database method takes its connection and optional transaction from the
 * caller and keeps neither, so opening, committing and closing stay with the caller. The two
 * private fields name the table and key column, and all four database methods read them.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Cls_SchedulerChurchKey class
    /// </summary>
    public class Cls_SchedulerChurchKey : IDisposable
    {
        /*
        
        Member Fields
        
        C# Data Types
        church_key_id                       int, PK          
        church_key_number                   nvarchar         
        church_key_desc                     nvarchar         
        church_key_type                     nvarchar         
        church_key_notes                    nvarchar         
        is_assigned                         bool             
        contact_id                          int              
        DateAssigned                        DateTime?        
        DateReturned                        DateTime?        
        RoomID                              int              
        PhotoFilename                       nvarchar         
        PhotoDate                           DateTime?        

        */
        public int church_key_id { get; set; }
        public string church_key_number { get; set; }
        public string church_key_desc { get; set; }
        public string church_key_type { get; set; }
        public string church_key_notes { get; set; }
        public bool is_assigned { get; set; }
        public int contact_id { get; set; }
        /// <summary>
        /// Nullable, so a key record can hold no assigned or returned date at all. The int columns
        /// such as contact_id and RoomID have no empty state and start at 0 on a new object.
        /// </summary>
        public DateTime? DateAssigned { get; set; }
        public DateTime? DateReturned { get; set; }
        public int RoomID { get; set; }
        public string PhotoFilename { get; set; }
        public DateTime? PhotoDate { get; set; }

        /// <summary>
        /// Table name and key column used by every query in this class; changing either one
        /// redirects all four database methods at once.
        /// </summary>
        private string mstrTableName = SS_DB.T_ChurchKeys;
        private string mstrPrimaryKeyField = "church_key_id";

        // :::::::::::::::::::::::::::::::::::::::
        public void InitializeClassMembers()
        {
            // Gets this object's property names, then passes that list by reference together with
            // the object to FillClassWithNullTypes.
            var arrPropertyNames = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref arrPropertyNames, this);
        }
        // :::::::::::::::::::::::::::::::::::::::

        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // The next key is fetched within the same transaction as the insert and is stored on
            // the object first, so the object passed to the insert already carries its new id.
            church_key_id = SS_Data.DB_GetNextPrimaryKey(cnn, mstrTableName, mstrPrimaryKeyField, trx);
            return SS_Data.DB_DoSQL_INSERT(cnn, this, mstrTableName, arrPrimaryKeyFieldNames: new[] { "", ""  },
                trx, bReturnPrimaryKey);
        }

        /// <summary>
        /// The row is chosen by intRecordID, not by church_key_id, and the key property is left
        /// unchanged. The id is passed as a string, so 42 becomes "42".
        /// </summary>
        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, mstrTableName, new[] { mstrPrimaryKeyField }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers(); // init properties that SQL_READ won't fill (null types)

            // The key property is set before the read call, so the object holds the requested id
            // before any column is filled.
            church_key_id = intRecordID;

            return SS_Data.DB_DoSQL_READ(cnn, this, mstrTableName, new[] { mstrPrimaryKeyField }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_DELETE(cnn, this, mstrTableName, new[] { mstrPrimaryKeyField }, new[] { intRecordID.ToString() }, trx);
        }

        public void Dispose()
        {
            Dispose(true);
            // get rid of garbage to ready class for release
            GC.SuppressFinalize(this);
        }

        // Called to release unmanaged resources
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
