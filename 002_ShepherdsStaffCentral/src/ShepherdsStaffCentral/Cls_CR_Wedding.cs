/*
 * Holds one wedding register row and sends it through the SS_Data helpers against the
 * SS_DB.T_CR_Wedding table, with "RegisterID" as the only key field. The two parties are kept as
 * parallel properties ending in 1 and 2, each with its own name, birth name, residence, register
 * number, age, member flag and ID. Update, read and delete take an int record ID and pass it as a
 * one-element string array. DB_Read resets all properties, sets RegisterID, then loads.
 */
using System;
using System.Data.OleDb;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_DB;

namespace ShepherdsStaffCentral
{
    public class Cls_CR_Wedding : IDisposable
    {
        // Table fields as properties
        public Int32 RegisterID { get; set; }
        public string PersonName1 { get; set; }
        public string PersonName2 { get; set; }
        /// <summary>
        /// The birth names are separate from PersonName1 and PersonName2, so a name at birth and a
        /// current name can both be stored.
        /// </summary>
        public string PersonBirthName1 { get; set; }
        public string PersonBirthName2 { get; set; }
        public string PersonResidence1 { get; set; }
        public string PersonResidence2 { get; set; }
        public string PersonRegisterNumber1 { get; set; }
        public string PersonRegisterNumber2 { get; set; }
        /// <summary>
        /// The ages are non-nullable Int32 values, so an unknown age cannot be null and has to be
        /// stored as some number.
        /// </summary>
        public Int32 PersonAge1 { get; set; }
        public Int32 PersonAge2 { get; set; }
        /// <summary>
        /// Non-nullable bools, so each party's member flag is always true or false.
        /// </summary>
        public bool PersonIsMember1 { get; set; }
        public bool PersonIsMember2 { get; set; }
        /// <summary>
        /// EventDate and ReturnDate are nullable and may be left empty.
        /// </summary>
        public DateTime? EventDate { get; set; }
        public DateTime? ReturnDate { get; set; }
        public string Officiant { get; set; }
        public string Location { get; set; }
        public string License { get; set; }
        public string Witness1 { get; set; }
        public string Witness2 { get; set; }
        public string EventNotes { get; set; }
        /// <summary>
        /// One ID for each party, matching the 1 and 2 suffixes of the properties above.
        /// </summary>
        public int Person1ID { get; set; }
        public int Person2ID { get; set; }

        public void InitializeClassMembers()
        {
            string[] mstrClassProperties;

            // Call the function to fill the class properties with nulls
            mstrClassProperties = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref mstrClassProperties, this);
        }

        public Int32 DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // Forwards bReturnPrimaryKey (false unless given) and the transaction, and returns the
            // helper's Int32 result.
            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_CR_Wedding, new string[] { "RegisterID" }, trx, bReturnPrimaryKey, "", "");
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The primary key values are passed as a string array; only integer record IDs are handled
            string[] mastrPrimaryKeyValues = { intRecordID.ToString() };
            // The record ID goes as a string, for example 12 becomes {"12"}, lined up with
            // {"RegisterID"}.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_CR_Wedding, new string[] { "RegisterID" }, mastrPrimaryKeyValues, trx, false);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            string[] mastrPrimaryKeyValues = { intRecordID.ToString() };
            // Resets both parties' properties so that no value from an earlier record survives the
            // read.
            InitializeClassMembers();
            // After the reset, so the reset cannot clear the requested ID.
            RegisterID = intRecordID;
            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_CR_Wedding, new string[] { "RegisterID" }, mastrPrimaryKeyValues, trx);
        }

        public bool DB_Delete(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            string[] mastrPrimaryKeyValues = { intRecordID.ToString() };
            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_CR_Wedding, new string[] { "RegisterID" }, mastrPrimaryKeyValues, trx, false);
        }

        #region "Dispose"

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Nothing to release; a subclass can override this method.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion
    }
}
