/*
 * Declares the enumerations nested in the contributor details form: three public ones that outside
 * code names through the form's type, and six private ones usable only inside the form class.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmC_ContributorDetails : Form
    {
        public enum emComboBoxStates
        {
            Normal,
            MemberCodeIsMember,
            MemberCodeIsNotMember,
            GradeNumbers
        }

        public enum emHouseholdTypes
        {
            Household,
            Non_Household
        }

        public enum emTreeViewFilters
        {
            All,
            Current_Member,
            Inactive_Member,
            Removed_Member,
            Visitor,
            Non_Households
        }

        private enum emAddressTypes
        {
            Current_Household,
            Alt1,
            Alt2,
            Mailing
        }
        #region Private enums
        private enum emImageIndices
        {
            Person,
            Household,
            Collapse,
            Expand,
            UpArrow,
            DownArrow,
            /// <summary>
            /// The explicit value breaks the run: members above are 0 to 5, no member is 6 or 7,
            /// and later members count on from 8, so Unlocked is 9 and Envelope is 16.
            /// </summary>
            Locked = 8,
            Unlocked,
            Save,
            Checked,
            Warning,
            Invalid,
            Sync,
            SyncFlag,
            Envelope
        }

        private enum emPanels
        {
            ContributorInfo,
            Pledges,
            Offerings,
            YearlySummary,
            Totals,
            GiftsInKind,
            Recurrent
        }

        private enum emSequenceChoice
        {
            /// <summary>
            /// Numbering starts at 1, so Deceased is 5, and the default value 0 matches no named
            /// member.
            /// </summary>
            Head = 1,
            Spouse,
            Child,
            Other,
            Deceased
        }

        private enum emSexChoice
        {
            Male,
            Female,
            Unknown
        }

        private enum emWarningFlags
        {
            /// <summary>
            /// Go is 0, so it is the default value of this type.
            /// </summary>
            Go,
            Warning,
            Stop
        }
        #endregion Private enums
    }
}
