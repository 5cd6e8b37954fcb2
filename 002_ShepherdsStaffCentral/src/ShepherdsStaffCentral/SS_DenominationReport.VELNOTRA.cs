using System.Collections.Generic;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public static partial class SS_DenominationReport
    {
        /// <summary>Slots of intAgeBreakout: members by age at the report's end (ResetVariable code 0 clears them).</summary>
        public enum enumAgeBreakout { Under15, Under19, Under35, Under50, Under65, OverAndEq65, Missing }

        /// <summary>Slots of mintByAge: baptisms of the year up to the age cutoff, above it, and without a usable birth date.</summary>
        public enum enumsByAge { under15, AgeOver15, missingOrIncompleteBirthday }

        /// <summary>
        /// The intValue slots the attendance steps leave their averages in (non-visitors, visitors, number of events),
        /// and the ResetVariable code of each counting step (0 the age breakout, RESET_intByAge the baptisms by age).
        /// </summary>
        public enum enumIssueSummaryArrayPosition
        {
            WeekendNonVisitor = 0, WeekendVisitor = 1, Event2 = 2,
            MemberAge = 0, BaptismMissing = 0, BaptizedAgeBreakout = RESET_intByAge
        }

        public partial class AnnivesaryVELNOTRA
        {
            private void AddIssue2Dictionary(string strPersonName, int lngQID, string strIssue)
            {
                AddIssue(dctVELNOTRA_RptIssues, strPersonName, lngQID, strIssue);
            }

            /// <summary>
            /// Hands a sub-question its figure and the people behind it; a count text, when given, is added to its label.
            /// </summary>
            private void PopulateDictionaryWithNewValues(Form frmCallingForm, frmR_DenominationVELNOTRA frmCaller, string strCount,
                string strValue, List<string> lstIssues, string strControlName, string strTabName)
            {
                var ctlSubQ = (CtlSSDenomSubQuestion)frmCallingForm.Controls["tabDenom"].Controls[strTabName].Controls[strControlName];
                var objSubQ = frmCaller.dctSS_DenomSubQuestions[ctlSubQ];
                if (strCount != null)
                    objSubQ.sText += strCount;
                objSubQ.sValue = strValue;
                objSubQ.lstVELNOTRA_Issues = lstIssues ?? new List<string>();
            }

            /// <summary>
            /// Lists the grades just counted (strGrades, with their counts in intValue) in the selection box as
            /// "grade = count", as FillReportWorkTable reads them, and returns an empty list for the next count.
            /// </summary>
            private string[] PopulateDictionaryList(frmR_DenominationVELNOTRA frmCaller, string[] strGrades, ctlSSDenomSelectionBox ctlBox)
            {
                var dctList = frmCaller.dctSS_SelectionBoxes[ctlBox].dctListFromSelectItemsForm;
                dctList.Clear();
                ctlBox.chklbxItemsChosen.Items.Clear();
                for (int intI = 0; intI < strGrades.Length && strGrades[intI] != null; intI++)
                {
                    dctList.Add(intI, strGrades[intI] + " = " + intValue[intI].ToString());
                }
                return new string[strGrades.Length];
            }
        }
    }
}
