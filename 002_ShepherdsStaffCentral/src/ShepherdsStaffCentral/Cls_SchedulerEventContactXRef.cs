/*
 * Represents a link row that pairs an EventID with a ContactID under its own XRefID key. All four
 * database methods work by XRefID alone, so finding or removing a link by its event and contact
 * pair has to happen outside this class. The connection and transaction come from the caller on
 * every call.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Cls_SchedulerEventContactXRef class
    /// </summary>
    public class Cls_SchedulerEventContactXRef : IDisposable
    {
        /*
        
        Member Fields
        
        C# Data Types
        XRefID                              int, PK          
        EventID                             int              
        ContactID                           int              

        */

        #region FIELDS:
        #region --- int:

        public int XRefID { get; set; }
        public int EventID { get; set; }
        /// <summary>
        /// The two ints hold the ids of the linked event and contact; neither is checked against
        /// any table here.
        /// </summary>
        public int ContactID { get; set; }

        #endregion --- int:

        #region --- double:


        #endregion --- double:

        #region --- bool:


        #endregion --- bool:

        #region --- string:


        #endregion --- string:

        #region --- DateTime?:


        #endregion --- DateTime?:


        #endregion FIELDS:

        // :::::::::::::::::::::::::::::::::::::::
        public void InitializeClassMembers()
        {
            // Gets this object's property names and passes them by reference with the object to
            // FillClassWithNullTypes.
            var arrPropertyNames = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref arrPropertyNames, this);
        }
        // :::::::::::::::::::::::::::::::::::::::

        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // A fresh XRefID is reserved before the insert and stored on the object, so each new
            // link gets its own key even when the same event and contact pair is inserted twice.
            XRefID = SS_Data.DB_GetNextPrimaryKey(cnn, SS_DB.T_SchedulerEventContactXRef, 
                "XRefID", trx);
            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_SchedulerEventContactXRef, arrPrimaryKeyFieldNames: new[] { "", ""  },
                trx, bReturnPrimaryKey);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The row is chosen by the XRefID passed in as text, not by the EventID and ContactID
            // pair.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_SchedulerEventContactXRef, new[] { "XRefID" }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers(); // init properties that SQL_READ won't fill (null types)

            // XRefID is set to the requested id before the read call.
            XRefID = intRecordID;

            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_SchedulerEventContactXRef, new[] { "XRefID" }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_SchedulerEventContactXRef, new[] { "XRefID" }, new[] { intRecordID.ToString() }, trx);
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
