/*
 * Fills the denomination PCA report form. CalculateReportPCA opens one OleDb connection and calls
 * a series of helpers, each returning a dictionary keyed by text-box name. It merges those
 * dictionaries into one report dictionary and copies the values into the form's text boxes. The
 * helpers shown here build Access SQL from SS_DenominationReport.gdteBegin and gdteEnd, and
 * several record per-row entries through AddIssue2Dictionary under an issue QID. At the end each
 * form button receives the dctPCA_RptIssues list matching its iQID. Most helpers log their own
 * exceptions and return what they have, so one failed section leaves its boxes unchanged rather
 * than stopping the run.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ShepherdsStaffCentral
{
    public static partial class SS_DenominationReport
    {
        public partial class AnniversaryPCA
        {
            /// <summary>
            /// Returns true only when the whole sequence finishes without an exception reaching the
            /// outer catch. Helper methods catch and log their own failures, so a true result does
            /// not mean every section produced values.
            /// </summary>
            public bool CalculateReportPCA(frmR_DenominationPCA frmR_DenominationPCA)
            {
                bool bResult = false;
                try
                {
                    // Called ahead of every query; the helpers below read the report period from
                    // SS_DenominationReport.gdteBegin and gdteEnd when building their SQL.
                    SS_DenominationReport.GetBeginAndEndDates(frmR_DenominationPCA);

                    // Every helper shares this one connection, and the using block disposes it
                    // even when an exception jumps to the outer catch.
                    using (var cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                    {
                        cnn.Open();

                        Dictionary<string, int> dctReportValues = new Dictionary<string, int>();
                        Dictionary<string, int> dctPreviouslyFilledInValues = new Dictionary<string, int>();
                        // This dictionary is handed only to SetUpValuesForMiscTextBoxes below.
                        dctPreviouslyFilledInValues = GetPreviouslyFilledInValuesFromReportLibrary(frmR_DenominationPCA);
                        // Holds each membership section's dictionary under a numeric key: 0 for
                        // gains, 1 for losses, 100 for active membership and 101 for the
                        // GetBaptAndSuspendedMembership result.
                        Dictionary<byte, Dictionary<string, int>> dctBaptismData = new Dictionary<byte, Dictionary<string, int>>();

                        Dictionary<string, int> dctMembershipGains = GetMembershipGains(cnn, frmR_DenominationPCA);
                        // Concat followed by ToDictionary builds a new dictionary at each merge.
                        // If two sections return the same key, ToDictionary throws
                        // ArgumentException, which ends the run in the outer catch with a false
                        // result.
                        dctReportValues = dctReportValues.Concat(dctMembershipGains).ToDictionary(x => x.Key, x => x.Value);
                        dctBaptismData.Add(0, dctMembershipGains);

                        Dictionary<string, int> dctMembershipLosses = GetMembershipLosses(cnn, frmR_DenominationPCA);
                        dctReportValues = dctReportValues.Concat(dctMembershipLosses).ToDictionary(x => x.Key, x => x.Value);
                        dctBaptismData.Add(1, dctMembershipLosses);

                        Dictionary<string, int> dctActiveMembership = GetActiveMembership(cnn, frmR_DenominationPCA);
                        dctBaptismData.Add(100, dctActiveMembership);
                        dctReportValues = dctReportValues.Concat(dctActiveMembership).ToDictionary(x => x.Key, x => x.Value);

                        // Receives the running dictionary, so it runs after gains, losses and
                        // active membership have been merged and can read their values.
                        Dictionary<string, int> dctBaptASMembership = GetBaptAndSuspendedMembership(cnn, frmR_DenominationPCA, dctReportValues);
                        dctBaptismData.Add(101, dctBaptASMembership);
                        dctReportValues = dctReportValues.Concat(dctBaptASMembership).ToDictionary(x => x.Key, x => x.Value);

                        // Gets both the computed values and the library values, and runs before
                        // this method writes any text box.
                        SetUpValuesForMiscTextBoxes(dctReportValues, dctPreviouslyFilledInValues, frmR_DenominationPCA);
                        try
                        {
                            // The beginning-membership box is held back from the first pass. It is
                            // written only after CalculateBeginningMembership(true) has run, which
                            // happens after every other matching box already has its value.
                            TextBox txtBegCommunicantMembPerSS = null;
                            // First pass writes plain ToString values; the final pass near the end
                            // rewrites every matching box with thousands separators.
                            foreach (KeyValuePair<TextBox, frmR_DenominationPCA.TextBoxControlsClass> item in frmR_DenominationPCA.dctSS_TextBoxes)
                            {
                                string sName = item.Key.Name;
                                if (dctReportValues.ContainsKey(sName))
                                {
                                    if (item.Key.Name == "txtBegCommunicantMembPerSS")
                                    {
                                        txtBegCommunicantMembPerSS = item.Key;
                                    }
                                    else
                                    {
                                        frmR_DenominationPCA.dctSS_TextBoxes[item.Key].sValue = dctReportValues[sName].ToString();
                                    }
                                }
                            }

                            // The computed figure replaces or adds the txtBegCommunicantMembPerSS
                            // entry, so the fallback below and the final formatting pass both use
                            // it.
                            int iBegMembershipPerSS = Convert.ToInt32(frmR_DenominationPCA.CalculateBeginningMembership(true));
                            if (dctReportValues.ContainsKey("txtBegCommunicantMembPerSS"))
                            {
                                dctReportValues["txtBegCommunicantMembPerSS"] = iBegMembershipPerSS;
                            }
                            else
                            {
                                dctReportValues.Add("txtBegCommunicantMembPerSS", iBegMembershipPerSS);
                            }
                            // If no box named txtBegCommunicantMembPerSS matched a key in the
                            // first pass, the variable is still null and this indexer throws. The
                            // inner catch then logs 7042 and the fallback below is skipped.
                            frmR_DenominationPCA.dctSS_TextBoxes[txtBegCommunicantMembPerSS].sValue = dctReportValues["txtBegCommunicantMembPerSS"].ToString();

                            // Reads the figure typed on the tabDenom/pgMembership page;
                            // int.TryParse leaves 0 when the text is empty or not a number.
                            TextBox txtBeginningCommunicantMembership = (TextBox)frmR_DenominationPCA.Controls["tabDenom"].Controls["pgMembership"].Controls["txtBeginningCommunicantMembership"];
                            int iBeginningMembership = 0;
                            int.TryParse(txtBeginningCommunicantMembership.Text, out iBeginningMembership);
                            if (!dctReportValues.ContainsKey("txtBeginningCommunicantMembership"))
                            {
                                dctReportValues.Add("txtBeginningCommunicantMembership", iBeginningMembership);
                            }
                            else
                            {
                                dctReportValues["txtBeginningCommunicantMembership"] = iBeginningMembership;
                            }
                            // A zero typed beginning membership falls back to the computed value.
                            // For example, an empty box with a computed 250 stores 250 under
                            // txtBeginningCommunicantMembership. Only the dictionary changes here;
                            // the box itself is rewritten by the final pass.
                            if (dctReportValues["txtBeginningCommunicantMembership"] == 0)
                            {
                                dctReportValues["txtBeginningCommunicantMembership"] = dctReportValues["txtBegCommunicantMembPerSS"];
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures in this block are logged under 7042, and the method carries
                            // on with the remaining sections.
                            string sProg = "7042";
                            SS_ErrorHandling.ProcessError(null, ex, sProg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                        }

                        byte bytMissingSchsl = 0;
                        // Called twice on the same connection, first with bytMissingSchsl 0 and
                        // then with 1. Each result is merged separately, so the two calls must
                        // return different keys.
                        Dictionary<string, int> dctBegMembershipSundaySchool = GetAvgAttByEventSummary(cnn, frmR_DenominationPCA, bytMissingSchsl);
                        dctReportValues = dctReportValues.Concat(dctBegMembershipSundaySchool).ToDictionary(x => x.Key, x => x.Value);
                        bytMissingSchsl = 1;
                        Dictionary<string, int> dctAvgAttendanceSchool = GetAvgAttByEventSummary(cnn, frmR_DenominationPCA, bytMissingSchsl);
                        dctReportValues = dctReportValues.Concat(dctAvgAttendanceSchool).ToDictionary(x => x.Key, x => x.Value);

                        // Each remaining section follows the same pattern: fetch a dictionary and
                        // merge it, with any duplicate key ending the run.
                        Dictionary<string, int> dctBaptism = GetBaptismCounts(cnn, frmR_DenominationPCA);
                        dctReportValues = dctReportValues.Concat(dctBaptism).ToDictionary(x => x.Key, x => x.Value);

                        Dictionary<string, int> dctAffilInactiveCounts = GetAffiliateAndInactiveMembers(cnn, frmR_DenominationPCA);
                        dctReportValues = dctReportValues.Concat(dctAffilInactiveCounts).ToDictionary(x => x.Key, x => x.Value);

                        Dictionary<string, int> dctElderDeaconCounts = GetEldersAndDeacons(cnn, frmR_DenominationPCA);
                        dctReportValues = dctReportValues.Concat(dctElderDeaconCounts).ToDictionary(x => x.Key, x => x.Value);

                        Dictionary<string, int> dctFamilyUnits = GetFamilyUnits(cnn, frmR_DenominationPCA);
                        dctReportValues = dctReportValues.Concat(dctFamilyUnits).ToDictionary(x => x.Key, x => x.Value);

                        Dictionary<string, int> dctFinancials = GetFinancials(cnn, frmR_DenominationPCA);
                        dctReportValues = dctReportValues.Concat(dctFinancials).ToDictionary(x => x.Key, x => x.Value);

                        // Final pass: every box whose name is a key gets its value with thousands
                        // separators, so 1234 becomes "1,234" and 0 stays "0". Boxes without a key
                        // keep what they held, which is how a section that returned an empty
                        // dictionary shows up.
                        foreach (KeyValuePair<TextBox, frmR_DenominationPCA.TextBoxControlsClass> item in frmR_DenominationPCA.dctSS_TextBoxes)
                        {
                            if (dctReportValues.ContainsKey(item.Key.Name))
                            {
                                frmR_DenominationPCA.dctSS_TextBoxes[item.Key].sValue = string.Format("{0:#,##0}", dctReportValues[item.Key.Name]);
                            }
                        }

                        // Each button takes the list stored in dctPCA_RptIssues under its iQID; a
                        // button whose QID has no entry keeps its current list. This runs after
                        // all the helpers, which record issues through AddIssue2Dictionary.
                        foreach (KeyValuePair<CtlSSButton, frmR_DenominationPCA.CtlSSButtonControlsClass> item in frmR_DenominationPCA.dctSS_ControlButtons)
                        {
                            if (dctPCA_RptIssues.ContainsKey(item.Value.iQID))
                            {
                                item.Value.lstOfIssues = dctPCA_RptIssues[item.Value.iQID];
                            }
                        }

                        // Reached only when nothing above threw past the inner catch or the
                        // helpers' own catches.
                        bResult = true;
                        cnn.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception not handled inside a helper lands here, and bResult stays
                    // false.
                    string sProg = "7041";
                    SS_ErrorHandling.ProcessError(null, ex, sProg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                    //if we get here, we already logged the error
                }
                return bResult;
            }

            /// <summary>
            /// Totals account amounts per selection box, groups them by each box's processing code,
            /// and writes each box's own rounded total into sValueTop. There is no catch here, so
            /// an exception reaches the caller's outer catch.
            /// </summary>
            private Dictionary<string, int> GetFinancials(OleDbConnection cnn, frmR_DenominationPCA frmR_DenominationPCA)
            {
                Dictionary<string, int> dctFinancials = new Dictionary<string, int>()
                {
                    { "txtTotalChurchIncome", 0},
                    { "txtTotalContributionsReceived", 0},
                    { "txtTotalGeneralAssemblyMinistries", 0},
                    { "txtTotalToPresbyteryMinistries", 0},
                    { "txtTotalForCongMinistries", 0},
                    { "txtGrandTotalBenevolentDisb", 0},
                    { "txtTotalOperationalDisb", 0},
                    { "txtGrandTotalOfAllDisb0", 0},
                };

                //!now go through the selection boxes to calculate the totals
                double dContributionInc = 0;
                double dGrandTotalInc = 0;
                double dGeneralAssemb = 0;
                double dPresbyMinistries = 0;
                double dForCongMinistries = 0;
                double dOtherDisb = 0;
                double dGrandTotalDisb = 0;

                // Boxes with processing code 0 are skipped entirely and keep their sValueTop.
                foreach (KeyValuePair<ctlSSDenomSelectionBox, frmR_DenominationPCA.CustomSelectionBoxClass> ssBoxA in frmR_DenominationPCA.dctSS_SelectionBoxes)
                {
                    // Ranges of iTempValue: 0-10 is income (0-3 also counts as contributions),
                    // 11-99 is ignored, 100-109 general assembly, 110-114 presbytery, 115-121
                    // congregational, and 122-123 operational. Anything above 123 goes only into
                    // the grand disbursement total.
                    byte bytCatagoryCutOff = 10;
                    byte bytAdminMinistries = 100;
                    if (ssBoxA.Value.bytProcessingCode != 0)
                    {
                        CheckedListBox lstTemp = ssBoxA.Key.chklbxItemsChosen;
                        int iTempValue = ssBoxA.Value.bytProcessingCode - 1; //!set to -1 becaes Process code starts off at 1 for Budget Account items
                        // Queried before the range test, so a box in the ignored 11-99 band still
                        // runs a query but skips the sValueTop update through continue.
                        double dResult = GetAcctBudgetTotal(cnn, frmR_DenominationPCA, lstTemp);
                        // Processing code 3 gives iTempValue 2, which counts toward both
                        // contributions and total income. Code 112 gives 111, which adds to
                        // presbytery ministries and to the grand disbursement total.
                        if (iTempValue <= bytCatagoryCutOff)
                        {
                            if (iTempValue <= 3)
                            {
                                dContributionInc = dContributionInc + dResult;
                            }
                            dGrandTotalInc = dGrandTotalInc + dResult;
                        }
                        else
                        {
                            if (iTempValue < bytAdminMinistries)
                            {
                                continue;
                            }
                            int iExpenseType = iTempValue;
                            if (iExpenseType <= 109)
                            {
                                dGeneralAssemb = dGeneralAssemb + dResult;
                            }
                            else if (iExpenseType <= 114)
                            {
                                dPresbyMinistries = dPresbyMinistries + dResult;
                            }
                            else if (iExpenseType <= 121)
                            {
                                dForCongMinistries = dForCongMinistries + dResult;
                            }
                            else if (iExpenseType <= 123)
                            {
                                dOtherDisb = dOtherDisb + dResult;
                            }
                            dGrandTotalDisb = dGrandTotalDisb + dResult;
                        }

                        // Math.Round rounds halves to even by default, so 1,234.5 shows as 1,234
                        // and 1,235.5 as 1,236.
                        ssBoxA.Value.sValueTop = string.Format("{0:#,0}", Math.Round(dResult, 0));
                    }
                }

                // Convert.ToInt32 throws OverflowException for a total outside the int range, and
                // with no local catch that ends the report run in the caller's outer catch.
                dctFinancials["txtTotalContributionsReceived"] = Convert.ToInt32(Math.Round(dContributionInc, 0));
                dctFinancials["txtTotalChurchIncome"] = Convert.ToInt32(Math.Round(dGrandTotalInc, 0));
                dctFinancials["txtTotalGeneralAssemblyMinistries"] = Convert.ToInt32(Math.Round(dGeneralAssemb, 0));
                dctFinancials["txtTotalToPresbyteryMinistries"] = Convert.ToInt32(Math.Round(dPresbyMinistries, 0));
                dctFinancials["txtTotalForCongMinistries"] = Convert.ToInt32(Math.Round(dForCongMinistries, 0));
                // Rounded from the summed doubles, not from the three rounded parts. Three parts
                // of 10.4 give 31 here, whereas adding the rounded parts would give 30.
                dctFinancials["txtGrandTotalBenevolentDisb"] = Convert.ToInt32(Math.Round((dGeneralAssemb + dPresbyMinistries + dForCongMinistries), 0));
                dctFinancials["txtTotalOperationalDisb"] = Convert.ToInt32(Math.Round(dOtherDisb, 0));
                dctFinancials["txtGrandTotalOfAllDisb"] = Convert.ToInt32(Math.Round(dGrandTotalDisb, 0));

                return dctFinancials;
            }

            /// <summary>
            /// Sums the Actual column, or Budget when bolSumBudget is true, of AccountBudget rows
            /// within the period. The accounts come from lstTemp1 as turned into an IN list by
            /// CreateINClauseFromListbox. The caller gets 0 for an empty list, a failed query, a
            /// NULL sum or a logged exception (7048).
            /// </summary>
            private double GetAcctBudgetTotal(OleDbConnection cnn, frmR_DenominationPCA frmR_DenominationPCA, CheckedListBox lstTemp1, bool bolSumBudget = false)
            {
                double dSum = 0;
                try
                {
                    if (lstTemp1.Items.Count > 0)
                    {
                        string sTempList = SS_DenominationReport.CreateINClauseFromListbox(lstTemp1, false);
                        string sql = "SELECT ";
                        bool boolGood = false;
                        if (bolSumBudget == false)
                        {
                            sql += "SUM(Actual) ";
                        }
                        else
                        {
                            sql += "SUM(Budget) ";
                        }
                        sql = sql + "AS SumAmt FROM AccountBudget ";
                        // Year * 100 + Month turns each row into a yyyymm number, so a range
                        // crossing a year boundary compares correctly. Month 12 of year Y gives
                        // Y*100+12, which lies between a start of Y*100+3 and an end of
                        // (Y+1)*100+2. Both bounds are inclusive.
                        sql = sql + "WHERE ((AccountBudget.Year * 100 + AccountBudget.Month) >= " + (SS_DenominationReport.gdteBegin.Year * 100 + SS_DenominationReport.gdteBegin.Month).ToString() + " AND ";
                        sql = sql + "(AccountBudget.Year * 100 + AccountBudget.Month) <= " + (SS_DenominationReport.gdteEnd.Year * 100 + SS_DenominationReport.gdteEnd.Month).ToString() + ") AND ";
                        sql = sql + "(AccountBudget.AccountID IN(" + sTempList + "));";

                        using (OleDbDataReader drBudget = SS_Email.GetData(sql, cnn, ref boolGood))
                        {
                            if (boolGood)
                            {
                                // An aggregate query returns one row even when nothing matches.
                                // SUM over no rows is NULL, which ToString turns into an empty
                                // string, and the failed TryParse leaves dSum at 0.
                                drBudget.Read();
                                double.TryParse(drBudget["SumAmt"].ToString(), out dSum);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string sProg = "7048";
                    SS_ErrorHandling.ProcessError(null, ex, sProg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }

                return dSum;
            }


            /// <summary>
            /// Counts qualifying households, how many of them gave in the period and how many did
            /// not. It records each household as an issue under three QIDs and sets the percentage
            /// labels on pgMembership2. On an exception it logs 7046 and returns an empty
            /// dictionary, because the keys are added only at the end.
            /// </summary>
            private Dictionary<string, int> GetFamilyUnits(OleDbConnection cnn, frmR_DenominationPCA frmR_DenominationPCA)
            {
                Dictionary<string, int> dctReport = new Dictionary<string, int>();

                int iFamilyUnits = 0;
                int iFamilyUnitsGave = 0;
                int iFamilyUnitsNotGive = 0;

                try
                {
                    //! Get list of all the possible households (most of which might not have gave)
                    string sqlHouseholds = "SELECT DISTINCT h.HouseID, h.HouseholdName "; //Household ID
                       // A household qualifies through any person with HouseholdPosition above 0
                       // who is a member with MembershipCode 0 and is not marked Inactive. That
                       // person must also not have been removed in or before the begin year, and
                       // must have been received in or before it. A NULL ReceivedDate fails the
                       // YEAR comparison, so such a person does not qualify the household.
                       sqlHouseholds += "FROM Households AS h INNER JOIN People AS p ON h.HouseID = p.HouseID ";
                       sqlHouseholds += "WHERE (p.HouseholdPosition > 0) ";
                       sqlHouseholds += "AND p.IsMember ";
                       sqlHouseholds += "AND (p.MembershipCode = 0) ";
                       sqlHouseholds += "AND (p.ChurchParticipation <> 'Inactive' OR p.ChurchParticipation IS NULL) ";
                       sqlHouseholds += "AND ((p.RemovedDate IS NULL) OR (YEAR(p.RemovedDate) > " + SS_DenominationReport.gdteBegin.Year.ToString() + ")) ";
                       sqlHouseholds += "AND (YEAR(p.ReceivedDate) <=  " + SS_DenominationReport.gdteBegin.Year.ToString() + ");";
                    
                    bool bGood = false;
                    Dictionary<int, FamilyGivingClass> dctHouseHolds = new Dictionary<int, FamilyGivingClass>();

                    using (OleDbDataReader drHouseholds = SS_Email.GetData(sqlHouseholds, cnn, ref bGood))
                    {
                        if (bGood)
                        {
                            while (drHouseholds.Read())
                            {
                                string sTempSource = drHouseholds["HouseholdName"].ToString();
                                string sIssueReport = "Potential Giving Unit";
                                // Every listed household is recorded as a potential giving unit,
                                // including one whose HouseID fails to parse.
                                int iQID = (int)RptPCA_IssueTypes.RptPCA_IssuesQIDs.dGIVING_UNIT;
                                AddIssue2Dictionary(sTempSource, iQID, sIssueReport);
                                int iHouseholdID = -1;
                                if (int.TryParse(drHouseholds["HouseID"].ToString(), out iHouseholdID))
                                {
                                    FamilyGivingClass oFamGiving = new FamilyGivingClass(sTempSource, false);
                                    dctHouseHolds.Add(iHouseholdID, oFamGiving);
                                }
                                else
                                {
                                    MessageBox.Show("ERROR!  Household " + sTempSource + " has an invalid Household ID number.  Please contact support with this error number (7047)");
                                }
                                // Counted for every row, including one whose HouseID did not
                                // parse. Such a household is not in dctHouseHolds and can never
                                // count as gave or did not give, so the two counts then add up to
                                // less than iFamilyUnits.
                                iFamilyUnits++;
                            }
                        }
                        drHouseholds.Close();
                    }

                    bGood = false;
                    // A household has given when any of its people appears as Person1ID or
                    // Person2ID of the contributor of a contribution dated within the period. CDATE reads the short
                    // date string in the current culture format.
                    using (OleDbDataReader drGiving = SS_Email.GetData(@"SELECT DISTINCT h.HouseID, h.HouseholdName 
                     FROM Households AS h INNER JOIN People AS p ON h.HouseID = p.HouseID 
                     WHERE p.PersonID IN (SELECT k.Person1ID FROM Contributions AS c INNER JOIN Contributors AS k ON c.ContributorID = k.ContributorID WHERE c.ContributionDate BETWEEN CDATE('" + SS_DenominationReport.gdteBegin.ToShortDateString() + "') AND CDATE('" + SS_DenominationReport.gdteEnd.ToShortDateString() + @"'))
                    OR p.PersonID IN (SELECT k.Person2ID FROM Contributions AS c INNER JOIN Contributors AS k ON c.ContributorID = k.ContributorID WHERE c.ContributionDate BETWEEN CDATE('" + SS_DenominationReport.gdteBegin.ToShortDateString() + "') AND CDATE('" + SS_DenominationReport.gdteEnd.ToShortDateString() + "'))", cnn, ref bGood))
                    {
                        if (bGood)
                        {
                            while (drGiving.Read())
                            {
                                int iHouseholdID = -1;
                                if (int.TryParse(drGiving["HouseID"].ToString(), out iHouseholdID))
                                {
                                    // The giving query has no membership filter, so households
                                    // outside the first list are ignored here. Because DISTINCT
                                    // covers HouseID and name, each household counts once however
                                    // many of its people gave.
                                    if (dctHouseHolds.ContainsKey(iHouseholdID))
                                    {
                                        iFamilyUnitsGave++;
                                        dctHouseHolds[iHouseholdID].bGave = true;
                                        AddIssue2Dictionary(dctHouseHolds[iHouseholdID].sName, (int)RptPCA_IssueTypes.RptPCA_IssuesQIDs.iGIVING_UNIT_GAVE, "Gave");
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("ERROR!  Household " + drGiving["HouseholdName"].ToString() + " has an invalid Household ID number.  Please contact support with this error number (7047)");
                                }
                            }
                        }
                    }

                    // Households never marked by the giving query are the non-givers, so gave plus
                    // did-not-give equals the number of parsed households.
                    foreach (KeyValuePair <int, FamilyGivingClass> item in dctHouseHolds)
                    {
                        if (item.Value.bGave == false)
                        {
                            iFamilyUnitsNotGive++;
                            AddIssue2Dictionary(item.Value.sName, (int)RptPCA_IssueTypes.RptPCA_IssuesQIDs.iGIVING_UNITS_NOT_GAVE, "Did Not Give");
                        }
                    }

                    Label lblFamilyUnitsPercentageGave = (Label)frmR_DenominationPCA.Controls["tabDenom"].Controls["pgMembership2"].Controls["lblPercentageFamilyUntisGave"];
                    Label lblFamilyUnitsPercentageDidNotGive = (Label)frmR_DenominationPCA.Controls["tabDenom"].Controls["pgMembership2"].Controls["lblPercentageFamilyUntisDidNotGive"];
                    // For example, 37 givers out of 120 units show 30.8% and 83 non-givers show
                    // 69.2%, each rounded to one decimal.
                    if (iFamilyUnits != 0)
                    {
                        double dTemp1 = Math.Round(Convert.ToDouble(iFamilyUnitsGave) / iFamilyUnits * 100, 1);
                        lblFamilyUnitsPercentageGave.Text = dTemp1.ToString() + "%";
                        lblFamilyUnitsPercentageDidNotGive.Text = Math.Round(Convert.ToDouble(iFamilyUnitsNotGive) / iFamilyUnits * 100, 1).ToString() + "%";
                    }
                    else
                    {
                        //Avoid dividing by zero
                        lblFamilyUnitsPercentageGave.Text = "";
                        lblFamilyUnitsPercentageDidNotGive.Text = "";
                    }
                    // Added only after the labels are set, so an exception anywhere above leaves
                    // all three keys out.
                    dctReport.Add("txtGivingUnitsGave", iFamilyUnitsGave);
                    dctReport.Add("txtTotalFamilyUnits", iFamilyUnits);
                    dctReport.Add("txtGivingUnitsDidNotGive", iFamilyUnitsNotGive);
                }
                catch (Exception ex)
                {
                    string sProg = "7046";
                    SS_ErrorHandling.ProcessError(null, ex, sProg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
                return dctReport;
            }

            /// <summary>
            /// Counts people with a Present deacon or elder activity. Ruling and teaching elders
            /// both go to txtRulingElders, and plain Elder or Elders to txtOtherActiveElders. The
            /// three keys are added only when the query succeeds; otherwise, or after an exception
            /// logged as 7045, the dictionary is empty.
            /// </summary>
            private Dictionary<string, int> GetEldersAndDeacons(OleDbConnection cnn, frmR_DenominationPCA frmR_DenominationPCA)
            {
                Dictionary<string, int> dctReport = new Dictionary<string, int>();

                try
                {
                    int iDeacon = 0;
                    int iElder = 0;
                    int iRulingElder = 0;

                    // Unlike the member queries, this has no IsMember or received-date filter.
                    // DISTINCT covers person, name and activity together, so someone listed under
                    // both Deacon and Elder is counted once in each.
                    string sql = @"SELECT DISTINCT p.PersonID, p.LastName + ', ' + p.FirstName AS PersonName, a.Activity FROM People AS p INNER JOIN Activity AS a ON p.PersonID = a.PersonID 
                   WHERE (p.HouseholdPosition > 0) AND ((p.RemovedDate IS NULL) OR (YEAR(p.RemovedDate) > " + SS_DenominationReport.gdteBegin.Year.ToString() + @")) 
                   AND (a.Participation = 'Present') AND (a.Activity IN ('Deacon','Deaconess','Deacons','Deaconesses','Elder','Elders','Ruling Elder','Ruling Elders','Teaching Elder','Teaching Elders'))";
                    
                    bool bGood = false;

                    using (OleDbDataReader drActivites = SS_Email.GetData(sql, cnn, ref bGood))
                    {
                        if (bGood)
                        {
                            while (drActivites.Read())
                            {
                                string sActivity = drActivites["Activity"].ToString();
                                string sPersonName = drActivites["PersonName"].ToString();
                                int iQID = -1;
                                // Wrapping the activity in pipes makes Contains a whole-entry
                                // match. "|RULING ELDER|" is not found in the plain elder list,
                                // and "|ELDER|" is not found in the other two lists. ToUpper and
                                // Trim let case and surrounding spaces differ from the lists.
                                string sTemp = "|" + sActivity.ToUpper().Trim() + "|";
                                if ("|DEACON|DEACONS|DEACONESS|DEACONESSES|".Contains(sTemp))
                                {
                                    iDeacon++;
                                    iQID = (int)RptPCA_IssueTypes.RptPCA_IssuesQIDs.iTOTAL_ACTIVE_DEACONS;
                                }
                                else if ("|RULING ELDER|RULING ELDERS|TEACHING ELDER|TEACHING ELDERS|".Contains(sTemp))
                                {
                                    iRulingElder++;
                                    iQID = (int)RptPCA_IssueTypes.RptPCA_IssuesQIDs.iTOTAL_ACTIVE_ELDERS;
                                }
                                else if ("|ELDER|ELDERS|".Contains(sTemp))
                                {
                                    iElder++;
                                    iQID = (int)RptPCA_IssueTypes.RptPCA_IssuesQIDs.iTOTAL_ACTIVE_ELDERS;
                                }
                                // Rows reach here only through the SQL IN filter, which names the
                                // same activities as the three tests.
                                AddIssue2Dictionary(sPersonName, iQID, sActivity);
                            }
                            dctReport.Add("txtRulingElders", iRulingElder);
                            dctReport.Add("txtOtherActiveElders", iElder);
                            dctReport.Add("txtDeacons", iDeacon);
                        }
                    }
                }
                catch (Exception ex)
                {
                    string sProg = "7045";
                    SS_ErrorHandling.ProcessError(null, ex, sProg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }

                return dctReport;
            }

            /// <summary>
            /// Counts members with MembershipCode 2 as affiliates, and code 1 or code 0 with
            /// ChurchParticipation 'Inactive' as inactive. It uses the same removed and received
            /// year filters as the household query in GetFamilyUnits and records each person as an
            /// issue. Keys are added only on a successful query; failures log 7044 and return an
            /// empty dictionary.
            /// </summary>
            private Dictionary<string, int> GetAffiliateAndInactiveMembers(OleDbConnection cnn, frmR_DenominationPCA frmR_DenominationPCA)
            {
                int iAffiliate = 0;
                int iInActive = 0;

                Dictionary<string, int> dctReport = new Dictionary<string, int>();
                try
                {
                    string sql = @"SELECT PersonID, LastName +', ' + FirstName AS PersonName, MembershipCode, ChurchBackground FROM People 
                            WHERE(HouseholdPosition > 0) AND IsMember AND ((MembershipCode = 2) OR (MembershipCode = 1) OR (MembershipCode = 0 AND ChurchParticipation = 'Inactive')) 
                            AND ((RemovedDate IS NULL) OR(YEAR(RemovedDate) > " + SS_DenominationReport.gdteBegin.Year.ToString() + ")) AND (YEAR(ReceivedDate) <= " + SS_DenominationReport.gdteBegin.Year.ToString() + ");";
                    
                    bool bGood = false;

                    using (OleDbDataReader drAffilMemb = SS_Email.GetData(sql, cnn, ref bGood))
                    {
                        if (bGood)
                        {
                            while (drAffilMemb.Read())
                            {
                                string sTemp1 = string.Empty;
                                int iQID1 = -1;
                                string sMembershipCode = drAffilMemb["MembershipCode"].ToString();
                                string sTempSource = drAffilMemb["PersonName"].ToString();
                                int iTempValue = -1;
                                // The SQL filter limits rows to codes 0, 1 and 2, each handled
                                // below. A code 0 row is here only because its participation is
                                // Inactive, the same rows the GetFamilyUnits household query
                                // leaves out.
                                int.TryParse(sMembershipCode, out iTempValue);
                                switch (iTempValue)
                                {
                                    case 2://Affiliate
                                        iAffiliate++;
                                        sTemp1 = "Affiliate Member";
                                        iQID1 = (int)RptPCA_IssueTypes.RptPCA_IssuesQIDs.iAFFILIATE_MEMBERS;
                                        break;
                                    case 1://Inactive
                                        iInActive++;
                                        sTemp1 = "Inactive Member";
                                        iQID1 = (int)RptPCA_IssueTypes.RptPCA_IssuesQIDs.iINACTIVE_MEMBERS;
                                        break;
                                    case 0://Member whose participation is Inactive
                                        iInActive++;
                                        iQID1 = (int)RptPCA_IssueTypes.RptPCA_IssuesQIDs.iINACTIVE_MEMBERS;
                                        sTemp1 = "Participation of Inactive";
                                        break;
                                }
                                AddIssue2Dictionary(sTempSource, iQID1, sTemp1);
                            }

                            dctReport.Add("txtAffiliateMembers", iAffiliate);
                            // Codes 1 and inactive code 0 both feed this one total.
                            dctReport.Add("txtInactiveMembers", iInActive);
                        }
                    }
                }
                catch (Exception ex)
                {
                    string sProg = "7044";
                    SS_ErrorHandling.ProcessError(null, ex, sProg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }


                return dctReport;
            }
        }
    }
}
