/*
 * Holds the captions, prompt texts and tooltips the program shows, the numbers of anniversary
 * kinds, print options and grid IDs, and wrappers around MessageBox.Show. Each wrapper fixes the
 * buttons and the icon. DisplaySanityCheckMsg and DisplayYesNoMessage turn the user's answer into
 * a bool. The shortcut methods at the end call DisplayInfoMsg or DisplaySanityCheckMsg with set
 * texts. No state is kept between calls.
 */
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The program's message boxes and the texts and codes that go with them, in one place.
    /// </summary>
    public static class SS_Messaging
    {
        /// <summary>
        /// Captions for message box titles: Msg_Problem is DisplayMsg's default caption,
        /// Msg_AreYouSure is DisplaySanityCheckMsg's, and Msg_NoRowSelected is the title
        /// DisplayNoGridSelectionMsg uses.
        /// </summary>
        public const string Msg_CannotContinue = "Cannot continue...";
        public const string Msg_Problem = "A problem occurred...";
        public const string Msg_RequiredInfoMissing = "Required information is missing...";
        public const string Msg_AreYouSure = "Are you sure...?";
        public const string Msg_NoSelectionMade = "No selection made...";
        public const string Msg_NoRowSelected = "No row selected...";
        public const string Msg_Success = "Success!";
        public const string Msg_InvalidEntry = "Invalid entry...";

        public const string MsgText_SendEmail = "Send an e-mail to the selected person";
        public const string MsgText_CopyAddrToClipboard = "Copy the selected person's address to the clipboard";
        public const string MsgText_PersonValidation_Marriage = "A married person needs a spouse in the same household.";
        public const string MsgText_PersonValidation_Marriage2 = "This person is marked as married but no spouse is in the household.  Save anyway?";

        public const string Tooltip_CopyGraph = "Copy the graph to the clipboard";
        public const string Tooltip_FloatWindow = "Float this window outside the main window";
        public const string Tooltip_UnfloatWindow = "Put this window back inside the main window";

        /// <summary>Anniversary kinds, in the AnnivType column, numbered as the anniversary print's titles read them.</summary>
        public enum geAnnivType : byte
        {
            BirthDate = 1, DeathDate = 2, WeddingDate = 3, WidowedDate = 4, WidowedWeddingDate = 5,
            ReceivedDate = 10, BaptismDate = 11, SpecialDate1 = 12, SpecialDate2 = 13, SpecialDate3 = 14
        }

        /// <summary>The Anniversaries grid's print options, numbered as PrintReport_Anniversaries reads them.</summary>
        public enum geReports : byte
        {
            BulletinList = 103, BulletinListCombined = 104, Calendar = 10, CalendarYears = 13, ClipboardDob = 15, ClipboardYears = 16,
            ContactList = 100, ContactListByMinistryGroup = 101, ContactListByPersonAssigned = 102, MailingLabels = 11,
            QuickListNoContactInformation = 105
        }

        public enum geDataGridIDs : byte
        {
            /// <summary>
            /// Each ID takes its number from SS_Reporting.geGrids_Membership, so the two enums
            /// cannot drift apart. The byte cast needs that grid value to fit in 0 to 255.
            /// </summary>
            Activity_PersonIDVisibleSearchable = (byte)SS_Reporting.geGrids_Membership.Activity,
            Anniversaries_PersonIDVisibleSearchable = (byte)SS_Reporting.geGrids_Membership.Anniversaries
        }

        public static DialogResult DisplayMsg(string strMessage, string strCaption = Msg_Problem)
        {
            // A single OK button with a warning icon; with no caption given, the title reads
            // Msg_Problem.
            return MessageBox.Show(strMessage, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult DisplayInfoMsg(string strMessage, string strCaption = "")
        {
            return MessageBox.Show(strMessage, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Asks before doing something that can't be undone; true when the user says yes.</summary>
        public static bool DisplaySanityCheckMsg(string strMessage, string strCaption = Msg_AreYouSure,
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button2)
        {
            // Button2 (No) is the default unless the caller passes another button, so pressing
            // Enter declines. Any answer but Yes gives false.
            return MessageBox.Show(strMessage, strCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, defaultButton) == DialogResult.Yes;
        }

        public static bool DisplayYesNoMessage(string strMessage, string strCaption = "",
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            // Unlike DisplaySanityCheckMsg, the default button here is Yes, and the question icon
            // is used instead of the exclamation. Any answer but Yes still returns false.
            return MessageBox.Show(strMessage, strCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultButton) == DialogResult.Yes;
        }

        public static bool DoYouWantToDiscardChanges()
        {
            // True means the user agreed to throw the changes away. No stays the default button,
            // so pressing Enter keeps the changes.
            return DisplaySanityCheckMsg("You have made changes.  Do you want to discard them?", "Discard changes?");
        }

        public static void DisplayNoDataFoundMsg()
        {
            DisplayInfoMsg("No data was found for your selection.", "No data found...");
        }

        public static void DisplayNoGridSelectionMsg()
        {
            DisplayInfoMsg("Please select a row in the grid.", Msg_NoRowSelected);
        }

        public static void DisplayToDoMsg(string strWhat)
        {
            // The caller's text follows the fixed prefix, so DisplayToDoMsg("printing") shows "Not
            // done yet: printing".
            DisplayInfoMsg("Not done yet: " + strWhat, "To do");
        }

        public static void DisplayUnderDevelopmentMsg()
        {
            DisplayInfoMsg("This feature is under development.", "Under development");
        }
    }
}
