/*
 * Holds one scheduler event row, with its name, date, begin and end times, a room id, expected
 * attendance, type, notes and a source event id. Like the other scheduler classes, it sends itself
 * to the shared SS_Data helpers for insert, update, read and delete, using the
 * SS_DB.T_SchedulerEvent table and the "EventID" key. Each method repeats those two names
 * directly. The connection and optional transaction are supplied by the caller on every call and
 * are not stored.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Cls_SchedulerEvent class
    /// </summary>
    public class Cls_SchedulerEvent : IDisposable
    {
        /*
        
        Member Fields
        
        C# Data Types
        EventID                             int, PK          
        EventName                           nvarchar         
        EventDate                           DateTime?        
        EventBeginTime                      DateTime?        
        EventEndTime                        DateTime?        
        RoomID                              int              
        ExpectedAttendance                  int              
        EventType                           nvarchar         
        EventNotes                          nvarchar         
        source_event_id                     int              

        */

        #region FIELDS:
        #region --- int:

        public int EventID { get; set; }
        public int RoomID { get; set; }
        public int ExpectedAttendance { get; set; }
        /// <summary>
        /// An int, so an event without a source id holds 0 rather than an empty value.
        /// </summary>
        public int source_event_id { get; set; }

        #endregion --- int:

        #region --- double:


        #endregion --- double:

        #region --- bool:


        #endregion --- bool:

        #region --- string:

        public string EventName { get; set; }
        public string EventType { get; set; }
        public string EventNotes { get; set; }

        #endregion --- string:

        #region --- DateTime?:

        /// <summary>
        /// The date and the two times are separate nullable values; any of them can be empty
        /// without affecting the others.
        /// </summary>
        public DateTime? EventDate { get; set; }
        public DateTime? EventBeginTime { get; set; }
        public DateTime? EventEndTime { get; set; }

        #endregion --- DateTime?:


        #endregion FIELDS:

        // :::::::::::::::::::::::::::::::::::::::
        public void InitializeClassMembers()
        {
            // Reads this object's property names and passes them by reference with the object to
            // FillClassWithNullTypes.
            var arrPropertyNames = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref arrPropertyNames, this);
        }
        // :::::::::::::::::::::::::::::::::::::::

        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // The key is reserved inside the caller's transaction before the insert, so the
            // inserted object already carries its EventID.
            EventID = SS_Data.DB_GetNextPrimaryKey(cnn, SS_DB.T_SchedulerEvent, 
                "EventID", trx);
            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_SchedulerEvent, arrPrimaryKeyFieldNames: new[] { "", ""  },
                trx, bReturnPrimaryKey);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The target row comes from intRecordID, passed as a string; EventID on the object is
            // neither used for the match nor updated.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_SchedulerEvent, new[] { "EventID" }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers(); // init properties that SQL_READ won't fill (null types)

            // EventID is set to the requested id before the read starts.
            EventID = intRecordID;

            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_SchedulerEvent, new[] { "EventID" }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_SchedulerEvent, new[] { "EventID" }, new[] { intRecordID.ToString() }, trx);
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
