/*
 * Maps a question control's name to its display settings on a membership statistics form. The
 * settings are the caption text, which parts of the control are visible (caption, prefix, value,
 * suffix, help and info buttons), the colour of the value area and an optional header font. The
 * nested class's fields start with defaults, and its constructor overrides only what a named
 * control needs, picking a branch by a byte that separates sub-questions (0) from main questions
 * (1). The enum that follows gives fixed integer numbers to sixteen question topics. Nothing here
 * reads the settings back; each instance is plain data once constructed.
 */
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Linq;
using Microsoft.VisualBasic;
using CrystalDecisions;

namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationPCUSA : System.Windows.Forms.Form
    {

        public partial class CustomQuestionControlsClass
        {
            /// <summary>
            /// Caption text. It stays empty for names the main-question switch does not list, but
            /// becomes null for names the sub-question switch does not list, so the two unmatched
            /// cases end in different values.
            /// </summary>
            public string sText = "";
            /// <summary>
            /// Copy of sText taken right after it is assigned, only for the age bands and the
            /// year-bearing main questions, and null everywhere else. If sText is later altered
            /// through this public field, this still holds the caption as first set.
            /// </summary>
            public string sTextInitialValue;
            /// <summary>
            /// Starting value, held as text; the constructor never changes it, so every control
            /// starts at "0".
            /// </summary>
            public string sValue = "0";
            /// <summary>
            /// Starts false because it has no initialiser, and every branch that touches it sets it
            /// false again, so the suffix is hidden for every control this constructor builds.
            /// </summary>
            public bool bSuffixVisible;
            /// <summary>
            /// Right alignment is the default and no branch changes it.
            /// </summary>
            public System.Windows.Forms.HorizontalAlignment haAlignmentValue = System.Windows.Forms.HorizontalAlignment.Right;
            /// <summary>
            /// The visibility flags below default to true so each case lists only what it hides;
            /// question 6 is the one case that turns a flag (info) back on after its branch hid it.
            /// </summary>
            public bool bButtonHelpVisible = true;
            public bool bButtonInfoVisible = true;
            public bool bTextVisible = true;
            public bool bPrefixValueVisible = true;
            public bool bValueVisible = true;
            /// <summary>
            /// Zero unless a main question sets it: 2 for question 1 and 1 for the other
            /// year-bearing main questions. The constructor only stores it; nothing in this class
            /// reads it.
            /// </summary>
            public byte bytAddYearTosText;
            /// <summary>
            /// Light blue stays for sub-question values; the main-question branch swaps in light
            /// green, and questions 5 to 8 then switch to light gray.
            /// </summary>
            public Color cValueColor = Color.LightBlue;
            /// <summary>
            /// Null unless the control is one of the three section-header labels, each of which
            /// gets its own newly created Arial 9pt bold underlined font.
            /// </summary>
            public System.Drawing.Font fnt4sHeader;
            /// <summary>
            /// Created empty for every instance and never filled by the constructor.
            /// </summary>
            public System.Collections.Generic.List<string> lstPCA_USA_Issues = new System.Collections.Generic.List<string>();


            /// <summary>
            /// Field initialisers run first, then the case matching strControlName within the
            /// branch chosen by bMainOrSubQuestion is applied on top. Any value other than 0 or 1
            /// skips both branches and leaves every field at its initial value. Matching is exact
            /// and case-sensitive, as with any C# string switch, so a name differing only in case
            /// falls to the default (sub-questions) or matches nothing (main questions).
            /// </summary>
            public CustomQuestionControlsClass(string strControlName, byte bMainOrSubQuestion = 0)
            {
                // Sub-question branch: nothing is set across the whole branch, so each case starts
                // from the field defaults of a light blue value with help and info buttons shown.
                if (bMainOrSubQuestion == 0)
                {
                    switch (strControlName)
                    {
                        // Items 2a and 2b hide caption, suffix and help button, yet still store
                        // their text in sText, so the caption exists even though its visibility
                        // flag is off.
                        case "ctlSSDenomSubQuestion_txt02a":
                            {
                                bTextVisible = false;
                                bSuffixVisible = false;
                                bButtonHelpVisible = false;
                                sText = "a. By Baptism: children (15 yrs. and younger)";
                                break;
                            }

                        case "ctlSSDenomSubQuestion_txt02b":
                            {
                                bTextVisible = false;
                                bSuffixVisible = false;
                                bButtonHelpVisible = false;
                                sText = "b. By Baptism: adults (16 yrs. and older)";
                                break;
                            }

                        // From 2c onward the caption stays visible and only the help button is
                        // hidden.
                        case "ctlSSDenomSubQuestion_txt02c":
                            {
                                bButtonHelpVisible = false;
                                sText = "c. By affirmation of faith";
                                break;
                            }

                        case "ctlSSDenomSubQuestion_txt02d":
                            {
                                bButtonHelpVisible = false;
                                sText = "d. By transfer";
                                break;
                            }

                        case "ctlSSDenomSubQuestion_txt02e":
                            {
                                bButtonHelpVisible = false;
                                sText = "e. From other sources and statistical adjustment";
                                break;
                            }

                        case "ctlSSDenomSubQuestion_txt03a":
                            {
                                sText = "a. By death";
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_txt03b":
                            {
                                sText = "b. By transfer";
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_txt03c":
                            {
                                sText = "c. For other reasons and statistical adjustment";
                                bButtonHelpVisible = false;
                                break;
                            }

                        // Items d to m keep the help button and all other defaults; only the
                        // caption is set.
                        case "ctlQ04d_ProfessionOfFaith":
                            {
                                sText = "d. Profession of Faith";
                                break;
                            }

                        case "ctlQ04e_TransferFromOtherVELNOTRA":
                            {
                                sText = "e. Transfer from Other VELNOTRA";
                                break;
                            }

                        case "ctlQ04f_ReceivedFromOtherLutheran":
                            {
                                sText = "f. Received from Other Lutheran";
                                break;
                            }

                        // Hides caption, suffix, help button and prefix and assigns no text, so
                        // sText stays the empty string from its initialiser. Only the value and
                        // the info button remain visible.
                        case "ctlQ04_ReceivedFromUnknown":
                            {
                                bButtonHelpVisible = false;
                                bSuffixVisible = false;
                                bTextVisible = false;
                                bPrefixValueVisible = false;
                                break;
                            }

                        case "ctlQ04g_Deaths":
                            {
                                sText = "g. Deaths";
                                break;
                            }

                        case "ctlQ04h_Transfer2OtherLutheran":
                            {
                                sText = "h. Transfer to Other VELNOTRA";
                                break;
                            }

                        case "ctlQ04i_Release2OtherLutheran":
                            {
                                sText = "i. Release to Other Lutheran";
                                break;
                            }

                        case "ctlQ04j_JoinedNonLutheran":
                            {
                                sText = "j. Joined Non-Lutheran";
                                break;
                            }

                        case "ctlQ04k_MovedWOTransfer":
                            {
                                sText = "k. Moved without Transfer";
                                break;
                            }

                        case "ctlQ04l_Excommunicated":
                            {
                                sText = "l. Excommunicated";
                                break;
                            }

                        case "ctlQ04m_Other":
                            {
                                sText = "m. Other";
                                break;
                            }

                        // Unlike items d to m above it, this follow-up line to item m hides its
                        // help button.
                        case "ctlQ04_ErrorsInLosses":
                            {
                                bButtonHelpVisible = false;
                                sText = "m-1. (other value)";
                                break;
                            }

                        // The seven age bands copy their caption into sTextInitialValue, which
                        // none of the gain and loss items above them do.
                        case "ctlSSDenomSubQuestion_Under15":
                            {
                                sText = "a. Under 15";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_15_18":
                            {
                                sText = "b. 15 to 18";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_19_34":
                            {
                                sText = "c. 19 to 34";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_35_49":
                            {
                                sText = "d. 35 to 49";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_50_64":
                            {
                                sText = "e. 50 to 64";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_65AndUp":
                            {
                                sText = "f. 65 and up";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                break;
                            }

                        case "ctlSSDenomSubQuestion_Unk":
                            {
                                sText = "g. Unknown";
                                sTextInitialValue = sText;
                                bButtonHelpVisible = false;
                                break;
                            }

                        // Blank caption with both buttons hidden, leaving only the prefix and
                        // value shown.
                        case "ctlSSDenomSubQuestion_TotalPercent":
                            {
                                sText = "";
                                bButtonHelpVisible = false;
                                bButtonInfoVisible = false;
                                break;
                            }

                        // Unknown sub-question names set sText to null rather than leaving the
                        // empty string from the initialiser.
                        default:
                            {
                                sText = null;
                                break;
                            }
                    }
                }
                else if (bMainOrSubQuestion == 1)
                {
                    // Branch-wide settings come before the switch: info button and suffix off,
                    // value green. Cases then override them, so this order matters. Run after the
                    // switch, these lines would undo question 6's info button and the gray of
                    // questions 5 to 8.
                    bButtonInfoVisible = false;
                    bSuffixVisible = false;
                    cValueColor = Color.LightGreen;
                    // This switch has no default, so an unlisted name keeps an empty caption but
                    // still gets the green value, the hidden info button and the hidden suffix set
                    // just above.
                    switch (strControlName)
                    {
                        // Question 1 is the only case whose year offset is 2. Its caption, like
                        // most in this branch, ends with a space, so text appended to it reads as
                        // a separate word.
                        case "ctlSSDenomQuestion_txt01":
                            {
                                sText = "1. Baptized Membership at end of ";
                                bytAddYearTosText = 2;
                                sTextInitialValue = sText;
                                break;
                            }

                        case "ctlSSDenomQuestion_txt02Total":
                            {
                                sText = "2. Baptized Membership received during ";
                                bytAddYearTosText = 1;
                                sTextInitialValue = sText;
                                break;
                            }

                        case "ctlSSDenomQuestion_txt03Total":
                            {
                                sText = "3. Baptized Members removed during ";
                                bButtonInfoVisible = false;
                                bytAddYearTosText = 1;
                                sTextInitialValue = sText;
                                break;
                            }

                        case "ctlSSDenomQuestion_txt04":
                            {
                                sText = "4. Baptized Membership, end of ";
                                bytAddYearTosText = 1;
                                sTextInitialValue = sText;
                                break;
                            }

                        // Questions 5 to 8 switch the value colour to light gray, overriding the
                        // green set for the whole branch.
                        case "ctlSSDenomQuestion_txt05":
                            {
                                sText = "5. Total Confirmed Membership, end of ";
                                bytAddYearTosText = 1;
                                sTextInitialValue = sText;
                                cValueColor = Color.LightGray;
                                break;
                            }

                        // The only main question that turns the info button back on after the
                        // branch hid it.
                        case "ctlSSDenomQuestion_txt06":
                            {
                                sText = "6. Number of baptized youth confirmed in ";
                                bytAddYearTosText = 1;
                                sTextInitialValue = sText;
                                bButtonInfoVisible = true;
                                cValueColor = Color.LightGray;
                                break;
                            }

                        case "ctlSSDenomQuestion_txt07":
                            {
                                sText = "7.  Average weekly worship attendance in ";
                                bytAddYearTosText = 1;
                                sTextInitialValue = sText;
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;
                                cValueColor = Color.LightGray;
                                break;
                            }

                        // The caption contains a line break, so it spans two lines wherever the
                        // displaying control honours line breaks.
                        case "ctlSSDenomQuestion_txt08":
                            {
                                sText = "8.  Total number of people (including children)\n participating in the life of the congregation in  ";
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;
                                bytAddYearTosText = 1;
                                sTextInitialValue = sText;
                                cValueColor = Color.LightGray;
                                break;
                            }

                        // These two captions reuse the numbers 6 and 5 of the numbered questions
                        // but set no year offset and no sTextInitialValue.
                        case "ctlSSDenomQuestion_VacationBibleSchool":
                            {
                                sText = "6. Vacation Bible School (average across events)";
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;
                                break;
                            }

                        case "ctlSSDenomQuestion_AverageWeekendAttendance":
                            {
                                sText = "5. Average weekend worship attendance";
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;

                                break;
                            }

                        // The three header labels show only caption text in their own font: value
                        // and prefix are hidden, and the help button stays shown because no case
                        // here turns it off.
                        case "ctlSSDenomQuestionLabelConfirmationTrainingBySSGrade":
                            {
                                sText = "Confirmation Training by SS Grade";
                                fnt4sHeader = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                                bPrefixValueVisible = false;
                                bValueVisible = false;
                                break;
                            }

                        case "ctlSSDenomQuestionLabelWeekdayTrainingBySSGrade":
                            {
                                sText = "Weekday Training by SS Grade";
                                fnt4sHeader = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                                bPrefixValueVisible = false;
                                bValueVisible = false;
                                break;
                            }

                        case "ctlSSDenomQuestionLabelSundaySchoolEnrollment":
                            {
                                sText = "Sunday School Enrollment";
                                fnt4sHeader = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                                bPrefixValueVisible = false;
                                bValueVisible = false;
                                break;
                            }

                        // Total Receipts and questions 9 and 11 hide both buttons and the prefix,
                        // leaving caption and value; only 9 and 11 carry a year offset and a saved
                        // initial caption.
                        case "ctlSSDenomQuestion_txtTotalReceipts":
                            {
                                sText = "Total Receipts";
                                bButtonHelpVisible = false;
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;
                                break;
                            }

                        case "ctlSSDenomQuestion_txt09":
                            {
                                sText = "9. Receipts during";
                                bButtonHelpVisible = false;
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;
                                bytAddYearTosText = 1;
                                sTextInitialValue = sText;
                                break;
                            }

                        case "ctlSSDenomQuestion_txt11":
                            {
                                sText = "11. Disbursements during ";
                                bButtonHelpVisible = false;
                                bButtonInfoVisible = false;
                                bPrefixValueVisible = false;
                                bytAddYearTosText = 1;
                                sTextInitialValue = sText;
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Question topics with explicit values 1 to 16, so each member keeps its integer value if
        /// members are reordered or new ones inserted between them.
        /// </summary>
        public enum eQuestions
        {
            MembershipGains = 1,
            MembershipLosses = 2,
            MembersByAge = 3,
            AffiliateMembers = 4,
            InactiveMembers = 5,
            SundaySchoolGrades = 6,
            Baptisms = 7,
            NumberOfElders = 8,
            NumberOfDeacons = 9,
            EthnicGroup = 10,
            PotentialGivingUnits = 11,
            GivingUnitGave = 12,
            GivingUnitDidNotGive = 13,
            BaptizedMembership = 14,
            SuspendedMembership = 15,
            ActiveOfficers = 16
        }
    }
}
