namespace ShepherdsStaffCentral
{
    public static partial class SS_Project
    {
        /// <summary>
        /// Values the Membership screen's grid buttons compare and hand on.
        /// </summary>
        public static class Constants
        {
            public static class Enumerated
            {
                /// <summary>
                /// The DataGridID of each Membership grid that shares the grid buttons, under the name its button cases
                /// read it: the grid whose columns and buttons the case uses (Address, E-mail, Plan, Complete, Tools,
                /// View, E-mail all, Labels, Certificate), as the grid's setup assigns it.
                /// </summary>
                public enum GridListID : short
                {
                    Member_MemberInformation = (short)SS_Reporting.geGrids_Membership.People, Member_FamilyMemberList = (short)SS_Reporting.geGrids_Membership.Activity,
                    Member_CheckInContactList = (short)SS_Reporting.geGrids_Membership.Anniversaries, Member_HouseholdList = (short)SS_Reporting.geGrids_Membership.Households,
                    Member_TouchpointsList = (short)SS_Reporting.geGrids_Membership.Parents, Member_TouchpointPlannedList = (short)SS_Reporting.geGrids_Membership.Deaths,
                    Member_TouchpointCompleteList = (short)SS_Reporting.geGrids_Membership.TouchpointsPlanned,
                    Member_Discipleship_PeopleFollowing = (short)SS_Reporting.geGrids_Membership.FollowUp, Member_Discipleship_PeopleBeingFollowedBy = (short)SS_Reporting.geGrids_Membership.Inactivity,
                    Mailings_HouseList = (short)SS_Reporting.geGrids_Membership.NonHouseholds, List_ListSummaryList = (short)SS_Reporting.geGrids_Membership.Lists,
                    Leader_PastorList = (short)SS_Reporting.geGrids_Membership.VolunteerQualifiedPeople,
                    // The church register grids' Certificate button.
                    Reports_CertificatePreviousBaptizedList = (short)SS_Reporting.geGrids_Membership.CR_Baptism, Reports_CertificateProfessionAList = (short)SS_Reporting.geGrids_Membership.CR_ChurchDef1,
                    Reports_CertificateProfessionBList = (short)SS_Reporting.geGrids_Membership.CR_ChurchDef2, Reports_CertificateProfessionCList = (short)SS_Reporting.geGrids_Membership.CR_ChurchDef3,
                    Reports_CertificatePreviousAttendedList = (short)SS_Reporting.geGrids_Membership.CR_HistoricalEvents, Reports_CertificateCurrentBirthdayList = (short)SS_Reporting.geGrids_Membership.CR_Funeral,
                    Reports_CertificateServedBeforeList = (short)SS_Reporting.geGrids_Membership.CR_Officers, Reports_CertificateVisitorList = (short)SS_Reporting.geGrids_Membership.CR_MinistersClergy,
                    Reports_CertificateIdealNewConvertList = (short)SS_Reporting.geGrids_Membership.CR_Wedding
                }

                /// <summary>
                /// The touchpoint dialog's opening modes past add/edit/copy: 8 completes the given planned
                /// touchpoint, 9 adds one for the given person or household.
                /// </summary>
                public enum MembershipEditSources : byte { TouchpointsTabMainGrid = 8, TouchpointsTabPlannedGrid = 9 }

                /// <summary>The touchpoint dialog's person/household mode.</summary>
                public enum TouchpointScope : byte { Individual = 0, Family = 1 }
            }
        }
    }
}
