using System;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Lists are keyed by these numbers, and the fields are static and writable, so any assignment
    /// at run time changes the list every caller reads or writes.
    /// </summary>
    public class SS_Combo
    {
        /// <summary>The state a designer gives a CtlSSComboList (ComboState); nothing reads it.</summary>
        public enum CtlSS_ComboStates : byte { None = 0, One = 1 }
        /// <summary>
        /// Special IDs for person
        /// </summary>
        public static int M_PhoneCarriers = 1000;
        public static int M_NewsletterMethod = 1001;

        /// <summary>
        /// Special IDs for Activity Manager
        /// </summary>
        public static int AST_Activity = 214999;
        public static int AST_ActivityOffice = 242003;
        public static int AST_Skill = 213999;
        public static int AST_SkillCategory = 213998;
        public static int AST_Training = 215999;
        public static int AST_TrainingCategory = 215998;

        /// <summary>
        /// Special IDs for 'Misclelaneous Combo Fields'
        /// </summary>
        public static int M_NonHouseholdType = 201009;
        public static int M_HouseholdType = 201010;
        public static int M_HouseholdCombo1 = 201012;
        public static int M_HouseholdCombo2 = 201013;
        public static int M_HouseholdCombo3 = 201014;
        public static int M_MinistryGroup_H = 201011;
        public static int M_MinistryGroup_P = 201012;
        public static int M_PersonAssigned_H = 201005;
        public static int M_PersonAssigned_P = 201006;

        /// <summary>
        /// Special IDs for 'Person Names and Titles' menu item
        /// </summary>
        public static int M_Title = 204001;
        public static int M_NameSuffix = 204005;
        
        /// <summary>
        /// Special IDs for 'Misclelaneous Combo Fields'
        /// </summary>
        public static int M_EthnicOrigin = 204010;
        public static int M_ReceivedBy = 204020;
        public static int M_RemovedBy = 204021;
        public static int M_ChurchBackground = 204028;
        public static int M_FamilyRelationship = 204031;
        public static int M_MaritalStatus = 204034;
        public static int M_OccupationTitle = 204043;
        public static int M_WorkShift = 204044;
	    public static int M_EducationLevel = 204045;
        public static int M_MilitaryStatus = 204046;
        public static int M_SchoolGrade = 204048;
        public static int M_SchoolName = 204047;
        public static int M_ChurchSchoolGrade = 204049;
        public static int M_ChurchSchoolSection = 204050;
        public static int M_PersonCombo1 = 204051;
        public static int M_PersonCombo2 = 204054;
        public static int M_PersonCombo3 = 204057;

        /// <summary>
        /// Combos Ids for Contact Info: General
        /// </summary>
        public static int Addr_City = 207003;
        public static int Addr_CountyCode = 207006;

        /// <summary>
        /// Combos Ids for Register: Clergy, Officer, and Title Menu Item
        /// </summary>
        public static int M_ChRegClergyOfficerTitle = 249502;
        /// <summary>
        /// These seven-digit numbers are compared as whole values, so a list here shares no rows
        /// with any six-digit list.
        /// </summary>
        public static int M_ChParticipationMember = 2040191;
        public static int M_ChParticipationNonMember = 2040192;
        public static int M_MembershipCode = 2040193;
        public static int M_ChurchDirFlags = 2040194;

        /// <summary>
        /// Combos Ids for Contact Info: Touchpoints Tab
        /// </summary>
        public static int M_TouchpointType = 209003;
        public static int M_TouchpointMadeBy = 209004;

        public static int M_CR_HistoricalEventCategory = 249500;
        public static int M_CR_Officiant = 249501;

        public static int Subgroups_Category = 9000;
        public static int ReportWriter_Category = 9001;
        /// <summary>
        /// Same value as Addr_City, so both names address one list.
        /// </summary>
        public static int City_UserDefined = 207003;
        public static int TaskManager_Category = 602000;

        /// <summary>
        /// MembershipCode, M_MembershipCode and Symbols_MembershipCode hold the same number and so
        /// address one list; changing one alone splits them.
        /// </summary>
        public static int MembershipCode = 2040193;
        /// <summary>
        /// Same numbers as M_ChParticipationMember and M_ChParticipationNonMember.
        /// </summary>
        public static int Symbols_ParticipationMember = 2040191;
        public static int Symbols_ParticipationNonMember = 2040192;
        public static int Symbols_MembershipCode = 2040193;
        /// <summary>
        /// Same number as M_ChurchDirFlags.
        /// </summary>
        public static int Symbols_Membership = 2040194;

        /// <summary>
        /// Combos Ids for Ministry Position Manager
        /// </summary>
        public static int MinistryPositionManagerType = 260000;
        public static int MinistryPositionManagerCompensationPer = 260001;

        /// <summary>
        /// Special IDs for 'Church Directory: Contacts'
        /// </summary>
        public static int S_ContactType = 601200;
        public static int S_ContactUserDef1 = 601201;
        public static int S_ContactUserDef2 = 601202;
        public static int S_ContactUserDef3 = 601203;

        /// <summary>
        /// Special IDs for 'Church Directory: Church Keys'
        /// </summary>
        public static int S_InventoryType = 601300;
        public static int S_ChurchKeyType = 601350;

        /// <summary>
        /// Special IDs for 'Plant Maintenance'
        /// </summary>
        public static int S_MaintenanceType = 601400;

         /// <summary>
        /// Special IDs for 'Route Manager
        /// </summary>
        public static int S_RouteType = 601500;
        public static int S_RouteLocation = 601501;
        public static int S_RouteWorkerType = 601502;
        public static int S_RouteSummaryType = 601600;
        public static int S_RouteSummaryUserDef1 = 601601;
        public static int S_RouteSummaryUserDef2 = 601602;
        public static int S_RoomLocation = 601101;
        public static int S_RoomType = 601100;

        public static int S_EventType = 601000;

        /// <summary>
        /// One option row of a dropdown list, identified by its list number (HelpContextID)
        /// together with its DisplayText.
        /// </summary>
        public class Cls_ComboOption : IDisposable
        {
            // HelpContextID: Combo Id number
            public int HelpContextID { get; set; } = 0;
            public int CodeNumber { get; set; } = 0;
            public string DisplayText { get; set; } = string.Empty;
            public string CodeText { get; set; } = string.Empty;
            public DateTime? CreationDateTime { get; set; } = null;
            public DateTime? RevisionDateTime { get; set; } = null;

            public void InitializeClassMembers()
            {
                // sets properties to empty string or zero
                string[] strNull = SS_Data.GetClassProperties(this);
                SS_Data.FillClassWithNullTypes(ref strNull, this);
            }   // end of InitializeClassMembers() method
        
            /// <summary>
            /// HelpContextID and DisplayText are passed as the key columns; both must be set before
            /// inserting.
            /// </summary>
            public int DB_Insert(OleDbConnection cnn, bool bReturnPrimaryKey = false, OleDbTransaction trx = null)
            {
                return SS_Data.DB_DoSQL_INSERT(cnn, (object)this, SS_DB.T_ComboOption, new string[2] { "HelpContextID", "DisplayText"}, trx, bReturnPrimaryKey, "", "");
            }   // end of .DB_Insert() method

            /// <summary>
            /// The row to remove comes from the arguments, not from this object's properties, so
            /// the object need not be read first.
            /// </summary>
            public bool DB_Delete(OleDbConnection cnn, int intHelpContextID, string strDisplayText, OleDbTransaction trx = null)
            {
                return SS_Data.DB_DoSQL_DELETE(cnn, (object)this, SS_DB.T_ComboOption, new string[2] { "HelpContextID", "DisplayText" }, new string[2] { intHelpContextID.ToString(), strDisplayText }, trx, true);
            }   // end of .DB_Delete() method

            /// <summary>
            /// Clears every property before filling, so values from an earlier read on the same
            /// object do not survive one that finds no row.
            /// </summary>
            public bool DB_Read(OleDbConnection cnn, int intHelpContextID, string strDisplayText, OleDbTransaction trx = null)
            {
                InitializeClassMembers();
                // The key fields hold the requested values before the read starts, whatever the
                // read returns.
                HelpContextID = intHelpContextID;
                DisplayText = strDisplayText;
                return SS_Data.DB_DoSQL_READ(cnn, (object)this, SS_DB.T_ComboOption, new string[2] { "HelpContextID", "DisplayText" }, new string[2] { intHelpContextID.ToString(), strDisplayText }, trx);
            }   // end of .DB_Read() method
        
            /// <summary>
            /// Standard dispose pattern; this class holds no resources of its own, so disposing
            /// does no work beyond suppressing finalization.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }   // end of Dispose() method

            /// <summary>
            /// Override point for derived classes that hold resources.
            /// </summary>
            protected virtual void Dispose(bool disposing) { }
        }   // end of Cls_ComboOption class
        
    }   // end of Class
}   // end of Namespace
