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
                /// The DataGridID of the person, household, list and certificate grids that share the Membership
                /// grid buttons (the Membership screen's Individuals and Households grids under their geGrids_Membership IDs).
                /// </summary>
                public enum GridListID : short
                {
                    Member_MemberInformation = (short)SS_Reporting.geGrids_Membership.People, Member_FamilyMemberList = 1002, Member_CheckInContactList = 1003, Member_HouseholdList = (short)SS_Reporting.geGrids_Membership.Households,
                    Member_TouchpointsList = 1005, Member_TouchpointPlannedList = 1006, Member_TouchpointCompleteList = 1007,
                    Member_Discipleship_PeopleFollowing = 1008, Member_Discipleship_PeopleBeingFollowedBy = 1009,
                    Mailings_HouseList = 1010, List_ListSummaryList = 1011, Leader_PastorList = 1012,
                    Reports_CertificatePreviousAttendedList = 1020, Reports_CertificateProfessionAList = 1021, Reports_CertificatePreviousBaptizedList = 1022,
                    Reports_CertificateCurrentBirthdayList = 1023, Reports_CertificateServedBeforeList = 1024, Reports_CertificateProfessionBList = 1025,
                    Reports_CertificateProfessionCList = 1026, Reports_CertificateVisitorList = 1027, Reports_CertificateIdealNewConvertList = 1028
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
