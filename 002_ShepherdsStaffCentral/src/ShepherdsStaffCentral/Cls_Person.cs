/*
 * Holds one row of the People table as plain properties and hands its reads, inserts, updates and
 * deletes to SS_Data helpers. Each helper is given the object itself, the SS_DB.T_People table and
 * PersonID as the sole key field. DB_Read resets the properties through InitializeClassMembers
 * before the helper fills them from the row. GetSpouseID builds and runs its own query to find the
 * other member of a household's head/spouse pair. Disposal holds no resources and only suppresses
 * finalization.
 */
using System;

namespace ShepherdsStaffCentral
{
    internal class Cls_Person : IDisposable
    {
        private const string mucTableName = "People";
        /// <summary>
        /// Key column name, wrapped in a one-element array for every SS_Data call, so the helpers
        /// always match rows on PersonID alone.
        /// </summary>
        private const string mucKeyField = "PersonID";

        /// <summary>
        /// Numeric codes stored in HouseholdPosition; GetSpouseID compares against Head (1) and
        /// Spouse (2) only, so the other codes never yield a spouse.
        /// </summary>
        internal enum emSequenceChoice
        {
            Head = 1,
            Spouse = 2,
            Child = 3,
            Other = 4,
            Deceased = 5
        }

        /// <summary>
        /// The longest text each field's combo takes: the TEXT(255) of its column.
        /// </summary>
        public enum LengthRestrictions
        {
            Suffix = 255,
            Title = 255,
            EthnicOrigin = 255,
            ReligiousBackground = 255,
            MaritalStatus = 255,
            PreferredContactMethod = 255,
            HouseholdPosition = 255,
            NameDefined1 = 255,
            NameDefined2 = 255,
            NameDefined3 = 255,
            Occupation = 255,
            WorkShift = 255,
            EducationLevel = 255,
            MilitaryStatus = 255,
            SchoolName = 255,
            GradeInSchool = 255,
            SundaySchoolClass = 255,
            ChurchParticipation = 255,
            ChurchSection = 255,
            MembershipType = 255,
            ReceivedBy = 255,
            RemovedBy = 255,
            PersonAssigned = 255,
            MinistryPlacement = 255,
            City = 255,
            County = 255
        }

        // --- Data table fields (properties) ---
        public int PersonID { get; set; }
        public int HouseID { get; set; }
        public int AlternateHouseID { get; set; }
        /// <summary>
        /// Kept as a byte holding an emSequenceChoice code; comparisons cast the enum to int rather
        /// than converting this value to the enum.
        /// </summary>
        public byte HouseholdPosition { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string NameSuffix { get; set; }
        public string PreferredName { get; set; }
        public string Salutation { get; set; }
        public string PriorSurname { get; set; }
        public string Title { get; set; }
        public string Sex { get; set; }
        public DateTime? BirthDate { get; set; }
        public string Birthplace { get; set; }
        public DateTime? DeathDate { get; set; }
        public string DeathPlace { get; set; }
        public string EthnicOrigin { get; set; }
        public string FathersName { get; set; }
        public string MothersName { get; set; }
        public string PersonalEmailAddress { get; set; }
        public bool PersonalEmailIsPrivate { get; set; }
        public string CellPhone { get; set; }
        public bool CellPhoneIsPrivate { get; set; }
        public string CellPhoneCarrier { get; set; }
        public string CellPhoneDescription { get; set; }
        public int AlternateAddress1ID { get; set; }
        public int AlternateAddress2ID { get; set; }
        public string ContactMethod { get; set; }
        public bool IsMember { get; set; }
        public byte MembershipCode { get; set; }
        public string ChurchParticipation { get; set; }
        public string MinistryGroup { get; set; }
        public string PersonAssigned { get; set; }
        public string ReceivedBy { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public string RemovedBy { get; set; }
        public DateTime? RemovedDate { get; set; }
        public bool IsBaptized { get; set; }
        public DateTime? BaptismDate { get; set; }
        public string BaptismNotes { get; set; }
        public bool IsChurchDefined1 { get; set; }
        public DateTime? ChurchDefined1Date { get; set; }
        public string ChurchDefined1Notes { get; set; }
        public bool IsChurchDefined2 { get; set; }
        public DateTime? ChurchDefined2Date { get; set; }
        public string ChurchDefined2Notes { get; set; }
        public bool IsChurchDefined3 { get; set; }
        public DateTime? ChurchDefined3Date { get; set; }
        public string ChurchDefined3Notes { get; set; }
        public string BibleVerse { get; set; }
        public string RegisterNumber { get; set; }
        public string ChurchBackground { get; set; }
        public string SchoolName { get; set; }
        public string SchoolGrade { get; set; }
        public byte GradeNumber { get; set; }
        public string ChurchSchoolGrade { get; set; }
        public string ChurchSchoolSection { get; set; }
        public Int16 ChurchSchoolGradeNumber { get; set; }
        public string EducationLevel { get; set; }
        public Int16 GraduationYear { get; set; }
        public string MilitaryStatus { get; set; }
        public string EmployerInformation { get; set; }
        public string OccupationTitle { get; set; }
        public string WorkShift { get; set; }
        public string WorkPhone { get; set; }
        public bool WorkPhoneIsPrivate { get; set; }
        public string WorkPhoneDescription { get; set; }
        public string WorkEmailAddress { get; set; }
        public bool WorkEmailIsPrivate { get; set; }
        public string FamilyRelationship { get; set; }
        public string MaritalStatus { get; set; }
        public DateTime? WeddingDate { get; set; }
        public string SpouseName { get; set; }
        public DateTime? WidowedDate { get; set; }
        public DateTime? DivorcedDate { get; set; }
        public byte NumberOfChildren { get; set; }
        public byte ChildrenLiving { get; set; }
        public int MedicalAllergyNoteID { get; set; }
        public string EmergencyPhone1 { get; set; }
        public string EmergencyPhone1Description { get; set; }
        public string EmergencyPhone2 { get; set; }
        public string EmergencyPhone2Description { get; set; }
        public string UserOption1 { get; set; }
        public string UserOption2 { get; set; }
        public string UserOption3 { get; set; }
        public string UserText1 { get; set; }
        public string UserText2 { get; set; }
        public string UserText3 { get; set; }
        public DateTime? UserDate1 { get; set; }
        public DateTime? UserDate2 { get; set; }
        public DateTime? UserDate3 { get; set; }
        public bool UserYesNo1 { get; set; }
        public bool UserYesNo2 { get; set; }
        public bool UserYesNo3 { get; set; }
        public bool ShowInUnite { get; set; }
        public bool SSUnitePushRequired { get; set; }
        public DateTime? LastSSUnitePush { get; set; }
        public bool IsWebSyncRequired { get; set; }
        public DateTime? LastWebSync { get; set; }
        public int PastoralCareID { get; set; }
        public int ServicePlanningID { get; set; }
        public int NoteID { get; set; }
        public bool HasAttachment { get; set; }
        public string PhotoFilename { get; set; }
        public string PhotoDescription { get; set; }
        public DateTime? PhotoDate { get; set; }
        public byte DefaultImageSize { get; set; }
        public DateTime? CreationDateTime { get; set; }
        public DateTime? RevisionDateTime { get; set; }
        public DateTime? ArchivalDateTime { get; set; }

        // --- General support routines ---
        public void InitializeClassMembers()
        {
            // SS_Data derives the member list from this instance, and that same list is passed by
            // reference with the instance to set the members to their null-type defaults.
            string[] sArgs = SS_Data.GetClassProperties(this);
            SS_Data.FillClassWithNullTypes(ref sArgs, this);
        }

        // --- Database use methods ---
        public int DB_Insert(System.Data.OleDb.OleDbConnection cnn, bool bReturnPrimaryKey = false, System.Data.OleDb.OleDbTransaction trx = null)
        {
            // PersonID is named as the key field, and bReturnPrimaryKey asks the helper to return
            // the new key rather than the default result. "FirstName" and "LastName" go through to
            // the helper as extra field arguments.
            return SS_Data.DB_DoSQL_INSERT(cnn, this, SS_DB.T_People, new string[] { mucKeyField }, trx, bReturnPrimaryKey, "FirstName", "LastName");
        }

        public bool DB_Update(System.Data.OleDb.OleDbConnection cnn, int intRecordID, System.Data.OleDb.OleDbTransaction trx = null)
        {
            // The row is matched on the intRecordID argument, turned to text, not on the PersonID
            // property, so the two can differ and the argument wins.
            return SS_Data.DB_DoSQL_UPDATE(cnn, this, SS_DB.T_People, new string[] { mucKeyField }, new string[] { intRecordID.ToString() }, trx, false);
        }

        public bool DB_Read(System.Data.OleDb.OleDbConnection cnn, int intRecordID, System.Data.OleDb.OleDbTransaction trx = null)
        {
            // The reset comes first so nothing left from an earlier use of this object is carried
            // into the new read.
            InitializeClassMembers();
            // PersonID is set before the read is tried, so the object carries the requested ID
            // even when DB_DoSQL_READ reports false.
            PersonID = intRecordID;
            return SS_Data.DB_DoSQL_READ(cnn, this, SS_DB.T_People, new string[] { mucKeyField }, new string[] { intRecordID.ToString() }, trx);
        }

        public bool DB_Delete(System.Data.OleDb.OleDbConnection cnn, int intRecordID, System.Data.OleDb.OleDbTransaction trx = null)
        {
            // Deletes by intRecordID alone; none of this object's property values are used to pick
            // the row.
            return SS_Data.DB_DoSQL_DELETE(cnn, this, SS_DB.T_People, new string[] { mucKeyField }, new string[] { intRecordID.ToString() }, trx, false);
        }

        // --- Other data query routines ---
        public int GetSpouseID(System.Data.OleDb.OleDbConnection cnn, int intHouseID, System.Data.OleDb.OleDbTransaction trx = null)
        {
            // If current person is the head or spouse, find the "other" member of that pair.
            if (HouseholdPosition == (int)emSequenceChoice.Head || HouseholdPosition == (int)emSequenceChoice.Spouse)
            {
                // The query takes intHouseID as given, not the HouseID property, and skips
                // archived rows. For position 1 in house 42 it reads "WHERE HouseID = 42 AND
                // ArchivalDateTime IS NULL AND ((HouseholdPosition = 1 OR HouseholdPosition = 2)
                // AND NOT HouseholdPosition = 1)", which leaves only the spouse row (position 2).
                string strSQL = "SELECT PersonID FROM " + SS_DB.T_People
                                + " WHERE HouseID = " + intHouseID.ToString()
                                + " AND ArchivalDateTime IS NULL AND ((HouseholdPosition = " + (int)emSequenceChoice.Head + " OR HouseholdPosition = " + (int)emSequenceChoice.Spouse + ")"
                                + " AND NOT HouseholdPosition = " + HouseholdPosition.ToString() + ")";
                // Passing trx runs the lookup inside the caller's transaction, so rows changed
                // earlier in that transaction are visible to it.
                var cmd = new System.Data.OleDb.OleDbCommand(strSQL, cnn, trx);
                using (var dr = cmd.ExecuteReader())
                {
                    // If several rows match, only the first one read is used; 0 stands for no
                    // partner found, as it does for people who are neither head nor spouse.
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // The ID is read back as text and parsed, so the first column must render
                        // as a whole number.
                        return int.Parse(dr[0].ToString());
                    }
                    else
                        return 0;
                }
            }
            else
                return 0;
        }

        // --- Dispose resources ---
        public void Dispose()
        {
            // Standard dispose pattern: run the shared cleanup with disposing true, then keep the
            // runtime from calling a finalizer.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Has nothing to release; a subclass may override it to free its own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
