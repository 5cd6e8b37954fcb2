/*
 * Holds one scheduler contact row as an object whose properties are grouped into regions by C#
 * type: int, bool, string and nullable DateTime, with the double region empty. There are no
 * private table or key fields. Each database method names SS_DB.T_SchedulerContact and the
 * "ContactID" column itself, so renaming either means editing all four methods. Read, update and
 * delete pick the row by the id the caller passes in, while insert first asks SS_Data for a fresh
 * id. The caller supplies the connection and the optional transaction and keeps ownership of both.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Cls_SchedulerContact class
    /// </summary>
    public class Cls_SchedulerContact : IDisposable
    {
        /*
        
        Member Fields
        
        C# Data Types
        ContactID                           int, PK          
        ContactName                         nvarchar         
        ContactType                         nvarchar
        ContactAddress1                     nvarchar         
        ContactAddress2                     nvarchar         
        ContactCityStateZip                 nvarchar         
        ContactPhone1                       nvarchar         
        ContactPhone2                       nvarchar         
        ContactEmail                        nvarchar         
        ContactNotes                        nvarchar         
        PersonID                            int              
        ContactAddressDirections            nvarchar         
        ContactBirthdate                    DateTime?
        ContactSSGrade                      nvarchar         
        ContactGrade                        nvarchar         
        ContactHasCDL                       bool             
        ContactIsMember                     bool             
        ParentsGuardians                    nvarchar         
        UserCombo1                          nvarchar         
        UserCombo2                          nvarchar         
        UserCombo3                          nvarchar         
        UserText1                           nvarchar         
        UserText2                           nvarchar         
        UserText3                           nvarchar         
        UserCheckbox1                       bool             
        UserCheckbox2                       bool             
        UserCheckbox3                       bool             
        MinistryRouteStatus                 int              
        PhotoFilename                       nvarchar         
        PhotoDate                           DateTime?        
        ContactAddress3                     nvarchar         

        */

        #region FIELDS:
        #region --- int:

        public int ContactID { get; set; }
        /// <summary>
        /// PersonID and MinistryRouteStatus are plain ints with no empty state; on a new object
        /// they are 0 until something sets them.
        /// </summary>
        public int PersonID { get; set; }
        public int MinistryRouteStatus { get; set; }

        #endregion --- int:

        #region --- double:


        #endregion --- double:

        #region --- bool:

        /// <summary>
        /// The bool flags start as false on a new object and cannot represent a missing value.
        /// </summary>
        public bool ContactHasCDL { get; set; }
        public bool ContactIsMember { get; set; }
        public bool UserCheckbox1 { get; set; }
        public bool UserCheckbox2 { get; set; }
        public bool UserCheckbox3 { get; set; }

        #endregion --- bool:

        #region --- string:

        public string ContactName { get; set; }
        public string ContactType { get; set; }
        public string ContactAddress1 { get; set; }
        public string ContactAddress2 { get; set; }
        public string ContactCityStateZip { get; set; }
        public string ContactPhone1 { get; set; }
        public string ContactPhone2 { get; set; }
        public string ContactEmail { get; set; }
        public string ContactNotes { get; set; }
        public string ParentsGuardians { get; set; }
        public string UserCombo1 { get; set; }
        public string UserCombo2 { get; set; }
        public string UserCombo3 { get; set; }
        public string UserText1 { get; set; }
        public string UserText2 { get; set; }
        public string UserText3 { get; set; }
        public string PhotoFilename { get; set; }
        public string ContactAddressDirections { get; set; }
        public string ContactSSGrade { get; set; }
        public string ContactGrade { get; set; }
        public string ContactAddress3 { get; set; }

        #endregion --- string:

        #region --- DateTime?:

        /// <summary>
        /// Nullable, so a contact can have no birthdate or photo date; these are the only
        /// properties here that can hold an empty date.
        /// </summary>
        public DateTime? ContactBirthdate { get; set; }
        public DateTime? PhotoDate { get; set; }

        #endregion --- DateTime?:


        #endregion FIELDS:

        // :::::::::::::::::::::::::::::::::::::::
        public void InitializeClassMembers()
        {
            // Builds the list of this object's property names, then hands the list by reference
            // along with the object to FillClassWithNullTypes; DB_Read relies on this reset
            // running before the read.
            var arrPropertyNames = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref arrPropertyNames, this);
        }
        // :::::::::::::::::::::::::::::::::::::::

        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // The new ContactID is obtained inside the caller's transaction, if one is given, and
            // stored before the insert, so the object written already carries it.
            ContactID = SS_Data.DB_GetNextPrimaryKey(cnn, SS_DB.T_SchedulerContact, 
                "ContactID", trx);
            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_SchedulerContact, arrPrimaryKeyFieldNames: new[] { "", ""  },
                trx, bReturnPrimaryKey);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The WHERE match comes from intRecordID converted to text, for example 7 becomes "7".
            // The object's own ContactID is not consulted or changed, so a caller must pass the
            // intended id explicitly.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_SchedulerContact, new[] { "ContactID" }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers(); // init properties that SQL_READ won't fill (null types)

            // ContactID is overwritten with the requested id before the read call, so the object
            // names the row it was asked for.
            ContactID = intRecordID;

            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_SchedulerContact, new[] { "ContactID" }, new[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The whole object is passed, but the row to remove is chosen by the id in the value
            // array.
            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_SchedulerContact, new[] { "ContactID" }, new[] { intRecordID.ToString() }, trx);
        }

        public void Dispose()
        {
            // No resources are held here; the connection passed to each method stays with the
            // caller, so disposing does nothing to the database.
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
