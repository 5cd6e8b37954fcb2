/*
 * Maps one row of the SS_DB.T_CR_ChurchDef1 table onto public properties and sends it through the
 * SS_Data insert, update, read and delete helpers. Every call passes this object, the table name,
 * a single "RegisterID" key field and an optional transaction. Update, read and delete take the
 * record ID as an int and turn it into a one-element string array for the helper. Reading resets
 * all properties before the row is fetched.
 */
using System;
using System.Data.OleDb;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_DB;

namespace ShepherdsStaffCentral
{
    public class Cls_CR_ChurchDef1 : IDisposable
    {
        // Table fields as properties
        public Int32 RegisterID { get; set; }
        public string PersonName { get; set; }
        public string PersonRegisterNumber { get; set; }
        /// <summary>
        /// PersonBirthDate, PersonBaptismDate and EventDate are nullable, so a missing date is kept
        /// as null rather than a default value.
        /// </summary>
        public DateTime? PersonBirthDate { get; set; }
        public DateTime? PersonBaptismDate { get; set; }
        public DateTime? EventDate { get; set; }
        public string Officiant { get; set; }
        public string Location { get; set; }
        public string FatherName { get; set; }
        /// <summary>
        /// The member flags are plain bools, so they are always true or false, never unknown.
        /// </summary>
        public bool FatherIsMember { get; set; }
        public string MotherMaidenName { get; set; }
        public bool MotherIsMember { get; set; }
        public string EventNotes { get; set; }
        public int PersonID { get; set; }

        public void InitializeClassMembers()
        {
            string[] mstrClassProperties;

            // Call the function to fill the class properties with nulls
            mstrClassProperties = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref mstrClassProperties, this);
        }

        public Int32 DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // Returns the Int32 that DB_DoSQL_INSERT gives back; asking for the primary key is off
            // unless bReturnPrimaryKey is true.
            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_CR_ChurchDef1, new string[] { "RegisterID" }, trx, bReturnPrimaryKey, "", "");
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The primary key values are passed as a string array; only integer record IDs are handled
            string[] mastrPrimaryKeyValues = { intRecordID.ToString() };
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_CR_ChurchDef1, new string[] { "RegisterID" }, mastrPrimaryKeyValues, trx, false);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            string[] mastrPrimaryKeyValues = { intRecordID.ToString() };
            // Resetting first means no value left over from an earlier read on this instance can
            // survive into the new one.
            InitializeClassMembers();
            // Set only after the reset so that the reset cannot wipe the requested ID.
            RegisterID = intRecordID;
            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_CR_ChurchDef1, new string[] { "RegisterID" }, mastrPrimaryKeyValues, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            string[] mastrPrimaryKeyValues = { intRecordID.ToString() };
            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_CR_ChurchDef1, new string[] { "RegisterID" }, mastrPrimaryKeyValues, trx, false);
        }

        #region "Dispose"

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Nothing here needs releasing; a derived class can override this method to free its own
        /// resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion
    }
}
