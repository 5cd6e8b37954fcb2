/*
 * Holds one household record in memory and moves it to and from the Households table through
 * SS_Data's generic helpers. Each DB_ method hands SS_Data the object, the table name
 * SS_DB.T_Households and HouseID as the key column. DB_Read first runs InitializeClassMembers and
 * only then reads, so the read starts from the values SS_Data fills in, not from whatever an
 * earlier record left in the object. Instances share no state.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// One row of the Households table; HouseID is its key. The property names are the column
    /// names, since SS_Data reads and writes the row through them.
    /// </summary>
    public class Cls_Household : IDisposable
    {
        /// <summary>
        /// The longest text each field's combo takes: the TEXT(255) of its column.
        /// </summary>
        public enum LengthRestrictions
        {
            /// <summary>
            /// All six members share the value 255. That works for reading a length, but a value
            /// cannot be turned back into one particular name: Enum.ToString on 255 may return any
            /// of the six.
            /// </summary>
            HouseholdNameDefined1 = 255,
            HouseholdNameDefined2 = 255,
            HouseholdNameDefined3 = 255,
            HouseholdType = 255,
            PersonAssigned = 255,
            MinistryPlacement = 255
        }

        /// <summary>
        /// A property added here is read and written by its name, so it needs a Households column
        /// spelled the same way, and it belongs above CreationDateTime.
        /// </summary>
        public int HouseID { get; set; }
        public string HouseholdName { get; set; }
        public DateTime? ArchivalDateTime { get; set; }
        public string PhotoFilename { get; set; }
        public int PrimaryAddressID { get; set; }
        public int NoteID { get; set; }
        public string EmailAddress { get; set; }
        public string MinistryGroup { get; set; }
        public string PersonAssigned { get; set; }
        public bool SendNewsletter { get; set; }
        public string NewsletterMethod { get; set; }
        public string HouseholdType { get; set; }
        public byte IDType { get; set; }
        public string ContactMethod { get; set; }
        public bool EmailAddressIsPrivate { get; set; }
        public string AddresseeStyle1 { get; set; }
        public string AddresseeStyle2 { get; set; }
        public string Salutation { get; set; }
        public DateTime? PhotoDate { get; set; }
        public string PhotoDescription { get; set; }
        public byte DefaultImageSize { get; set; }
        public string UserOption1 { get; set; }
        public string UserText1 { get; set; }
        public DateTime? UserDate1 { get; set; }
        public bool UserYesNo1 { get; set; }
        public string UserOption2 { get; set; }
        public string UserText2 { get; set; }
        public DateTime? UserDate2 { get; set; }
        public bool UserYesNo2 { get; set; }
        public string UserOption3 { get; set; }
        public string UserText3 { get; set; }
        public DateTime? UserDate3 { get; set; }
        public bool UserYesNo3 { get; set; }
        public int PrimaryPhoneSource { get; set; }
        public int PrimaryPhoneSourceID { get; set; }
        public int SecondaryPhoneSource { get; set; }
        public int SecondaryPhoneSourceID { get; set; }
        public int MailingAddressID { get; set; }
        public int AlternateAddress1ID { get; set; }
        public int AlternateAddress2ID { get; set; }
        public int OtherContactInfo { get; set; }
        // The date stamps come last, as in the other row classes: the INSERT writes NOW() for them, and the
        // parameters, bound by position, would otherwise shift the columns after them.
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }

        public void InitializeClassMembers()
        {
            string[] strClassProperties = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref strClassProperties, this);
        }

        public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
        {
            // Besides the object and the table, only the key column's name is passed. What the
            // returned int holds, with or without bReturnPrimaryKey, is decided by
            // SS_Data.DB_DoSQL_INSERT.
            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_Households, new string[] { "HouseID" }, trx, bReturnPrimaryKey);
        }

        public bool DB_Update(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            // The row is found by intRecordID, passed as text (42 becomes "42"). The object's own
            // HouseID is not used here, so the caller must keep the two in step.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_Households, new string[] { "HouseID" }, new string[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Read(OleDbConnection cnn, int intRecordID, OleDbTransaction trx = null)
        {
            InitializeClassMembers();
            // HouseID is set after the reset, so the object names the requested record whatever
            // the read then fills in.
            this.HouseID = intRecordID;
            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_Households, new string[] { "HouseID" }, new string[] { intRecordID.ToString() }, trx);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            // The virtual Dispose(bool) gives a subclass a place to release its own resources;
            // this class frees nothing itself.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
