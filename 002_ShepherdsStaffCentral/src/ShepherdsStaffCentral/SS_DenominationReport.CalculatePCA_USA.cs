/*
 * Fills the denomination statistics form with calculated values and returns whether the whole pass
 * finished. CalculateReportPCA_USA opens one OleDb connection and calls a chain of query helpers,
 * each returning a dictionary of text-box name to count. It merges every result into one running
 * dictionary, then copies the matching entries into the form's text boxes, selection boxes and
 * buttons. Christian-education counts share mlstPeopleInEducation, so a person already counted in
 * one category is skipped by later ones. Those counts also share the txtChristianEdTotal entry, so
 * the order of the education calls matters. HandleFinancials fills the account-total boxes
 * directly and returns nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public static partial class SS_DenominationReport
    {
        public partial class AnniversaryPCA_USA
        {
            /// <summary>
            /// Returns true only if every step inside the outer try finished; any uncaught
            /// exception is reported under code 7141 and the method returns false. Apart from the
            /// caught block for the beginning membership, a failure midway leaves the form partly
            /// filled.
            /// </summary>
            public bool CalculateReportPCA_USA(frmR_DenominationPCUSA frmR_DenominationPCAUSA)
            {
                bool bolSuccess = false;
                try
                {
                    // Reset on each run, so people counted in an earlier run do not block them
                    // from being counted in the education categories of this one.
                    mlstPeopleInEducation = new List<int>();

                    var tabPage1 = (TabPage)frmR_DenominationPCAUSA.Controls["tabDenom"].Controls["pgMembership"];
                    var tabPage2 =
                        (TabPage)frmR_DenominationPCAUSA.Controls["tabDenom"].Controls["pgMembership2"];

                    //STEP 2: Get query from report library.
                    GetBeginAndEndDates(frmR_DenominationPCAUSA);
                    // One connection is opened here and passed to every query helper, including
                    // HandleFinancials, so all of them must run inside this using block.
                    using (var cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                    {
                        cnn.Open();
                        var dctAllTextBoxes = new Dictionary<string, int>();
                        var dctFilledInTextboxes = new Dictionary<string, int>();
                        dctFilledInTextboxes =
                            GetPreviouslyFilledInValuesFromReportLibrary(frmR_DenominationPCAUSA);

                        var dctTextBoxQueries = new Dictionary<byte, Dictionary<string, int>>();
                        // Copies the previously entered values into the running dictionary first.
                        // Every later merge uses Concat followed by ToDictionary, which throws
                        // ArgumentException on a repeated key. Each key must therefore appear in
                        // only one source dictionary, or the outer catch ends the run with false.
                        dctAllTextBoxes = dctAllTextBoxes.Concat(dctFilledInTextboxes).ToDictionary(x => x.Key, x => x.Value);
                        //STEP 3: Get values for first set of queries

                        //Get adds
                        var dctActivitySummary = GetMembershipGains(cnn, frmR_DenominationPCAUSA);

                        dctAllTextBoxes = dctAllTextBoxes.Concat(dctActivitySummary).ToDictionary(x => x.Key, x => x.Value);
                        // Each result set is also kept under a byte key (0, 1, 100, 101) in
                        // dctTextBoxQueries, alongside the flat merge.
                        dctTextBoxQueries.Add(0, dctActivitySummary);

                        //Get losses
                        var dctLosses = GetMembershipLosses(cnn, frmR_DenominationPCAUSA);

                        dctAllTextBoxes = dctAllTextBoxes.Concat(dctLosses).ToDictionary(x => x.Key, x => x.Value);
                        dctTextBoxQueries.Add(1, dctLosses);

                        //Get active membership
                        var dctActiveMembership = GetActiveMembership(cnn, frmR_DenominationPCAUSA);
                        dctTextBoxQueries.Add(100, dctActiveMembership);

                        dctAllTextBoxes = dctAllTextBoxes.Concat(dctActiveMembership).ToDictionary(x => x.Key, x => x.Value);

                        //Get total baptized membership
                        var dctTotalBaptizedNbrPerSS =
                            GetBaptizedMembership(cnn, frmR_DenominationPCAUSA, dctAllTextBoxes);
                        dctTextBoxQueries.Add(101, dctTotalBaptizedNbrPerSS);

                        dctAllTextBoxes =
                            dctAllTextBoxes.Concat(dctTotalBaptizedNbrPerSS).ToDictionary(x => x.Key, x => x.Value);


                        // Runs after the membership figures are merged and before any value
                        // reaches the form.
                        SetUpValuesForMiscTextBoxes(dctAllTextBoxes, dctFilledInTextboxes, frmR_DenominationPCAUSA);

                        //Set beginning active membership
                        try
                        {
                            TextBox txtBegActiveMembPerSS = null;
                            // Writes every known value to the form except txtBegActiveMembPerSS.
                            // That entry is only captured here, because its value comes from
                            // CalculateBeginningMembership, which runs after the other entries are
                            // written.
                            foreach (var ssTextBox in frmR_DenominationPCAUSA.dctSS_TextBoxes)
                            {
                                var strTextBoxName = ssTextBox.Key.Name;
                                if (dctAllTextBoxes.ContainsKey(strTextBoxName))
                                {
                                    if (ssTextBox.Key.Name == "txtBegActiveMembPerSS")
                                    {
                                        txtBegActiveMembPerSS = ssTextBox.Key;
                                    }
                                    else
                                    {
                                        frmR_DenominationPCAUSA.dctSS_TextBoxes[ssTextBox.Key].sValue =
                                            dctAllTextBoxes[strTextBoxName].ToString();
                                    }
                                }
                            }

                            // If the loop did not capture the txtBegActiveMembPerSS box, it stays
                            // null. Indexing the form dictionary with it then throws, which this
                            // inner catch reports under 7142 before the report continues.
                            var intBegMembershipPerSS =
                                Convert.ToInt32(frmR_DenominationPCAUSA.CalculateBeginningMembership(true));
                            if (dctAllTextBoxes.ContainsKey("txtBegActiveMembPerSS"))
                            {
                                dctAllTextBoxes["txtBegActiveMembPerSS"] = intBegMembershipPerSS;
                            }
                            else
                            {
                                dctAllTextBoxes.Add("txtBegActiveMembPerSS", intBegMembershipPerSS);
                            }

                            frmR_DenominationPCAUSA.dctSS_TextBoxes[txtBegActiveMembPerSS].sValue =
                                dctAllTextBoxes["txtBegActiveMembPerSS"].ToString();

                            var txtBeginningActiveMembership =
                                (TextBox)tabPage1.Controls["txtBeginningActiveMembership"];
                            var intBeginningActiveMembership = 0;
                            // Parses the user's entry with the current culture and thousands
                            // separators, so "1,234" gives 1234 under a comma-grouping culture. An
                            // empty or unparsable entry leaves 0.
                            int.TryParse(txtBeginningActiveMembership.Text,
                                System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands,
                                System.Globalization.CultureInfo.CurrentCulture, out intBeginningActiveMembership);
                            if (!dctAllTextBoxes.ContainsKey("txtBeginningActiveMembership"))
                            {
                                dctAllTextBoxes.Add("txtBeginningActiveMembership", intBeginningActiveMembership);
                            }
                            else
                            {
                                dctAllTextBoxes["txtBeginningActiveMembership"] = intBeginningActiveMembership;
                            }

                            // A nonzero entry from the user wins. Only 0, which also covers empty
                            // or unparsable input, falls back to the calculated beginning
                            // membership. For example, empty text with a calculated 250 stores
                            // 250, while a typed 240 stays 240.
                            if (dctAllTextBoxes["txtBeginningActiveMembership"] == 0)
                            {
                                dctAllTextBoxes["txtBeginningActiveMembership"] =
                                    dctAllTextBoxes["txtBegActiveMembPerSS"];
                            }
                        }
                        catch (Exception ex)
                        {
                            var strProcedure = "7142";
                            SS_ErrorHandling.ProcessError(null, ex, strProcedure,
                                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                System.Reflection.MethodBase.GetCurrentMethod().Name);
                        }

                        //Get average attendance and other activity summary
                        var bAttendanceReportedOnGenBuilder = default(byte);
                        var dctAvgAttByEventSummary = GetAvgAttByEventSummary(cnn, frmR_DenominationPCAUSA,
                            bAttendanceReportedOnGenBuilder);
                        dctAllTextBoxes =
                            dctAllTextBoxes.Concat(dctAvgAttByEventSummary).ToDictionary(x => x.Key, x => x.Value);

                        var dctActivities = GetAffiliateAndInactiveMembers(cnn, frmR_DenominationPCAUSA);
                        dctAllTextBoxes = dctAllTextBoxes.Concat(dctActivities).ToDictionary(x => x.Key, x => x.Value);

                        //Get Sundayschool
                        var dctSSchool = GetSundaySchoolCounts(cnn, frmR_DenominationPCAUSA);
                        dctAllTextBoxes = dctAllTextBoxes.Concat(dctSSchool).ToDictionary(x => x.Key, x => x.Value);

                        //Get Baptism
                        var dctBaptism = GetBaptismCounts(cnn, frmR_DenominationPCAUSA);
                        dctAllTextBoxes = dctAllTextBoxes.Concat(dctBaptism).ToDictionary(x => x.Key, x => x.Value);

                        //Get teachers and officers
                        var dctTeachers = GetTeachersAndOfficersTotal(cnn, frmR_DenominationPCAUSA, dctAllTextBoxes);
                        dctAllTextBoxes = dctAllTextBoxes.Concat(dctTeachers).ToDictionary(x => x.Key, x => x.Value);


                        var ctlYoungAdults = (ctlSSDenomSelectionBox)tabPage2.Controls["ctlSSDenomSelectionBox_lstCEYoungAdults"];
                        var dctEducation_YoungAdults = GetActivityAndSunSchoolTotal(cnn, frmR_DenominationPCAUSA,
                            dctAllTextBoxes, "Young Adults", ctlYoungAdults.chklbxItemsChosen);
                        dctAllTextBoxes = dctAllTextBoxes.Concat(dctEducation_YoungAdults).ToDictionary(x => x.Key, x => x.Value);

                        var ctlOver25 = (ctlSSDenomSelectionBox)tabPage2.Controls["ctlSSDenomSelectionBox_lstCEOver25"];
                        var dctEducation_Over25 = GetActivityAndSunSchoolTotal(cnn, frmR_DenominationPCAUSA,
                            dctAllTextBoxes, "Over 25", ctlOver25.chklbxItemsChosen);
                        dctAllTextBoxes = dctAllTextBoxes.Concat(dctEducation_Over25).ToDictionary(x => x.Key,
                            x => x.Value);

                        var ctlActOffs = (ctlSSDenomSelectionBox)tabPage2.Controls["ctlSSDenomSelectionBox_lstSessionActivities"];
                        var dctActiveMembershipStats =
                            GetActiveOfficerCounts(cnn, frmR_DenominationPCAUSA, ctlActOffs.chklbxItemsChosen);
                        dctAllTextBoxes = dctAllTextBoxes.Concat(dctActiveMembershipStats).ToDictionary(x => x.Key,
                            x => x.Value);

                        var dctFamilyMemberships = GetFamilyUnits(cnn, frmR_DenominationPCAUSA);
                        dctAllTextBoxes = dctAllTextBoxes.Concat(dctFamilyMemberships).ToDictionary(x => x.Key,
                            x => x.Value);

                        //Handle financials
                        HandleFinancials(frmR_DenominationPCAUSA, cnn);

                        // These are the same controls used for the education queries, fetched
                        // again to key the selection-box entries below.
                        var ctl_OV25 = (ctlSSDenomSelectionBox)tabPage2.Controls["ctlSSDenomSelectionBox_lstCEOver25"];
                        var ctl_YGA = (ctlSSDenomSelectionBox)tabPage2.Controls["ctlSSDenomSelectionBox_lstCEYoungAdults"];
                        var ctl_TOF = (ctlSSDenomSelectionBox)tabPage2.Controls["ctlSSDenomSelectionBox_lstCETeachersOfficers"];
                        //STEP 4: Put values in textboxes and buttons.
                        //Process textboxes
                        foreach (var ssTxt in frmR_DenominationPCAUSA.dctSS_TextBoxes)
                        {
                            // Only form boxes whose name has a value are overwritten; others keep
                            // what they held. Values are grouped by thousands, so 12345 becomes
                            // "12,345" under a comma-grouping culture and 0 stays "0".
                            if (dctAllTextBoxes.ContainsKey(ssTxt.Key.Name))
                            {
                                frmR_DenominationPCAUSA.dctSS_TextBoxes[ssTxt.Key].sValue =
                                    string.Format("{0:#,##0}", dctAllTextBoxes[ssTxt.Key.Name]);
                            }
                        }

                        //Process buttons
                        foreach (var ssButton in frmR_DenominationPCAUSA.dctSS_ControlButtons)
                        {
                            // A button receives an issue list only when its iQID has an entry;
                            // other buttons keep their current list.
                            if (dctPCAUSA_RptIssues.ContainsKey(ssButton.Value.iQID))
                            {
                                ssButton.Value.lstOfIssues = dctPCAUSA_RptIssues[ssButton.Value.iQID];
                            }
                        }

                        // These three keys are always added by the education helpers above. Unlike
                        // the text boxes, they are written without thousands grouping.
                        frmR_DenominationPCAUSA.dctSS_SelectionBoxes[ctl_OV25].sValueTop =
                            dctAllTextBoxes["txtCEOver25"].ToString();
                        frmR_DenominationPCAUSA.dctSS_SelectionBoxes[ctl_TOF].sValueTop =
                            dctAllTextBoxes["txtCETeachersOfficers"].ToString();
                        frmR_DenominationPCAUSA.dctSS_SelectionBoxes[ctl_YGA].sValueTop =
                            dctAllTextBoxes["txtCEYoungAdults"].ToString();

                        bolSuccess = true;
                        cnn.Close();
                    }
                }
                catch (Exception ex)
                {
                    var strProcedure = "7141";
                    SS_ErrorHandling.ProcessError(null, ex, strProcedure,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name);
                }

                return bolSuccess;
            }

            /// <summary>
            /// Routes each listed financial selection box by its processing code. Below 100, the
            /// control is taken from the first financial page, and the total is actuals when the
            /// code is 50 or more, otherwise budget. At 100 and above, it uses the second page and
            /// always budget. For example, 30 gives page one budget, 75 page one actuals, and 120
            /// page two budget. There is no local catch, so an exception here reaches the caller's
            /// outer catch.
            /// </summary>
            void HandleFinancials(frmR_DenominationPCUSA frmR_DenominationPCAUSA, OleDbConnection cnn)
            {
                var tpFin1 = (TabPage)frmR_DenominationPCAUSA.Controls["tabDenom"].Controls["pgFinancials1"];
                var tpFin2 = (TabPage)frmR_DenominationPCAUSA.Controls["tabDenom"].Controls["pgFinancials2"];
                var bolGetActuals = false;
                // Only selection boxes whose control name is in this list of sixteen are treated
                // as financial; all other selection boxes are ignored.
                var lstFinancialSelectionBoxes = new List<string>
                {
                    "ctlSSDenomSelectionBox_lstReceipts_1",
                    "ctlSSDenomSelectionBox_lstReceipts_2",
                    "ctlSSDenomSelectionBox_lstReceipts_3",
                    "ctlSSDenomSelectionBox_lstReceipts_4",
                    "ctlSSDenomSelectionBox_lstReceipts_5",
                    "ctlSSDenomSelectionBox_lstReceipts_6",
                    "ctlSSDenomSelectionBox_lstBudgetedIncome",
                    "ctlSSDenomSelectionBox_lstBudgetedExpense",
                    "ctlSSDenomSelectionBox_lstExpense01",
                    "ctlSSDenomSelectionBox_lstExpense02",
                    "ctlSSDenomSelectionBox_lstExpense03",
                    "ctlSSDenomSelectionBox_lstExpense04",
                    "ctlSSDenomSelectionBox_lstExpense05",
                    "ctlSSDenomSelectionBox_lstExpense06",
                    "ctlSSDenomSelectionBox_lstExpense07",
                    "ctlSSDenomSelectionBox_lstExpense08"
                };

                foreach (var ssAcctBox in frmR_DenominationPCAUSA.dctSS_SelectionBoxes)
                {
                    if (lstFinancialSelectionBoxes.Contains(ssAcctBox.Key.Name.ToString()))
                    {
                        ctlSSDenomSelectionBox tempFinBox;
                        if (ssAcctBox.Value.bytProcessingCode < 100)
                        {
                            bolGetActuals = ssAcctBox.Value.bytProcessingCode >= 50;
                            // The control is looked up by name on the page chosen by the code. If
                            // it is not on that page, the lookup returns null and the next lines
                            // throw.
                            tempFinBox = (ctlSSDenomSelectionBox)tpFin1.Controls[ssAcctBox.Key.Name.ToString()];
                        }
                        else
                        {
                            bolGetActuals = false;
                            tempFinBox = (ctlSSDenomSelectionBox)tpFin2.Controls[ssAcctBox.Key.Name.ToString()];
                        }

                        var dblFinTotal = GetAcctBudgetTotal(cnn, frmR_DenominationPCAUSA, tempFinBox.chklbxItemsChosen,
                            bolGetActuals);
                        // Assigning a property on the entry's value changes that object in place,
                        // not the dictionary, so the enumeration above is not disturbed.
                        // Math.Round uses round-half-to-even by default: 2.5 becomes "2" and
                        // 1234567.6 becomes "1,234,568".
                        frmR_DenominationPCAUSA.dctSS_SelectionBoxes[tempFinBox].sValueTop =
                            Math.Round(dblFinTotal, 0).ToString("#,##0");
                    }
                }
            }

            /// <summary>
            /// Counts distinct people present at any checked activity who are not already in
            /// mlstPeopleInEducation. Each new person is added to that list, logged as an issue
            /// with code 6 and strCategory, and the count is added to txtChristianEdTotal. The
            /// result key depends on strCategory: exactly "Over 25" gives txtCEOver25, and any
            /// other value gives txtCEYoungAdults.
            /// </summary>
            Dictionary<string, int> GetActivityAndSunSchoolTotal(OleDbConnection cnn,
                frmR_DenominationPCUSA frmR_DenominationPCAUSA, Dictionary<string, int> dctAllTextBoxes,
                string strCategory, CheckedListBox chklb_Lst)
            {
                var dctResults = new Dictionary<string, int>();
                var intChristianEd = 0;
                try
                {
                    var strActivity = SS_DenominationReport.CreateINClauseFromListbox(chklb_Lst, true, true, "", "L", 4);

                    // With nothing usable checked, no query runs and the method returns 0 for its
                    // key, leaving the total unchanged.
                    if (strActivity.Trim().Length > 0)
                    {
                        // Includes people with a positive HouseholdPosition who have not been
                        // removed, or were removed in a year after the begin year. With begin year
                        // Y, someone removed in Y is excluded, while someone removed in Y+1 is
                        // still counted.
                        var strSQL =
                            "SELECT DISTINCT " +
                            "p.PersonID, " +
                            "p.LastName + ', ' + p.FirstName AS PersonName " +
                            "FROM People AS p INNER JOIN " +
                            "Activity AS a ON p.PersonID = a.PersonID WHERE " +
                            "(p.HouseholdPosition > 0) AND " +
                            "((p.RemovedDate IS NULL) OR (YEAR(p.RemovedDate) > " + gdteBegin.Year + ")) AND " +
                            "(a.Participation = 'Present') AND " +
                            "(a.Activity IN (" + strActivity + "))";

                        var bolHasRows = false;
                        using (var dtrDataReader = SS_Email.GetData(strSQL, cnn, ref bolHasRows))
                        {
                            if (bolHasRows)
                            {
                                while (dtrDataReader.Read())
                                {
                                    var iPersonID = Convert.ToInt32(dtrDataReader["PersonID"].ToString());
                                    var strPersonName = dtrDataReader["PersonName"].ToString();
                                    // DISTINCT only removes duplicates within this query. This
                                    // list check stops a person counted by teachers/officers or by
                                    // an earlier category from being counted twice.
                                    if (!mlstPeopleInEducation.Contains(iPersonID))
                                    {
                                        intChristianEd += 1;
                                        AddIssue2Dictionary(strPersonName, 6, strCategory);
                                        mlstPeopleInEducation.Add(iPersonID);
                                    }
                                }
                            }
                        }

                        // The txtChristianEdTotal entry must already exist, or the indexer throws
                        // KeyNotFoundException and the catch below reports it. On any exception,
                        // the count reached so far is still returned under the category key.
                        dctAllTextBoxes["txtChristianEdTotal"] += intChristianEd;
                    }
                }
                catch (Exception ex)
                {
                    string strProcedure = "7153";
                    SS_ErrorHandling.ProcessError(null, ex, strProcedure,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name);
                }

                if (strCategory == "Over 25")
                {
                    dctResults.Add("txtCEOver25", intChristianEd);
                }
                else
                {
                    dctResults.Add("txtCEYoungAdults", intChristianEd);
                }


                return dctResults;
            }

            /// <summary>
            /// Counts distinct people present at any activity checked in the teachers/officers box,
            /// which it fetches from the second membership page itself. Unlike the other education
            /// counts, it never checks mlstPeopleInEducation and only adds to it, so these people
            /// have priority when it runs first.
            /// </summary>
            Dictionary<string, int> GetTeachersAndOfficersTotal(OleDbConnection cnn,
                frmR_DenominationPCUSA frmR_DenominationPCAUSA, Dictionary<string, int> dctAllTextBoxes)
            {
                var dctResults = new Dictionary<string, int>();
                var intChristianEd = 0;
                try
                {
                    var tpMem2 =
                        (TabPage)frmR_DenominationPCAUSA.Controls["tabDenom"].Controls["pgMembership2"];
                    var ctlSSDenomSelectionBox_lstCETeachersOfficers =
                        (ctlSSDenomSelectionBox)tpMem2.Controls["ctlSSDenomSelectionBox_lstCETeachersOfficers"];

                    var chklb_Lst = ctlSSDenomSelectionBox_lstCETeachersOfficers.chklbxItemsChosen;

                    // With no items in the box, no query runs. The method still adds 0 to the
                    // total and returns 0 under txtCETeachersOfficers.
                    if (chklb_Lst.Items.Count > 0)
                    {
                        var strActivity = SS_DenominationReport.CreateINClauseFromListbox(chklb_Lst, true, false, "|");
                        if (strActivity.Trim().Length > 0)
                        {
                            // The checked names arrive as one parameter joined with "|". An
                            // activity matches only when its trimmed name appears in that string
                            // with a "|" on each side. For a parameter "|Choir|Elders|", "Elders"
                            // matches, but a partial name such as "Elder" does not.
                            var strSQLt =
                                "SELECT DISTINCT " +
                                "p.PersonID, " +
                                "p.LastName + ', ' + p.FirstName AS PersonName " +
                                "FROM People AS p INNER JOIN " +
                                "Activity AS a ON p.PersonID = a.PersonID " +
                                "WHERE(p.HouseholdPosition > 0) AND " +
                                "((p.RemovedDate IS NULL) OR (YEAR(p.RemovedDate) > " + gdteBegin.Year + ")) AND " +
                                "(a.Participation = 'Present') AND " +
                                "((@sIC) LIKE ('%|' + TRIM(a.Activity) + '|%'))";
                            using (var cmdParam = new OleDbCommand(strSQLt, cnn))
                            {
                                // OleDb binds parameters by position, not by name. The single
                                // placeholder is filled by this one value whatever it is called.
                                cmdParam.Parameters.Add("@sIC", strActivity);
                                using (var dtrDataReader = cmdParam.ExecuteReader())
                                {
                                    if (dtrDataReader.HasRows)
                                    {
                                        while (dtrDataReader.Read())
                                        {
                                            intChristianEd += 1;
                                            AddIssue2Dictionary(dtrDataReader["PersonName"].ToString(), 6,
                                                "Teachers / Officers");
                                            var iPersonID =
                                                Convert.ToInt32(dtrDataReader["PersonID".ToString()]);
                                            mlstPeopleInEducation.Add(iPersonID);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string strProcedure = "7152";
                    SS_ErrorHandling.ProcessError(null, ex, strProcedure,
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name);
                }

                // This is outside the try, so a missing txtChristianEdTotal key throws to the
                // caller's outer catch and ends the report with false. An exception inside the try
                // still reaches this line, with the count gathered so far.
                dctAllTextBoxes["txtChristianEdTotal"] += intChristianEd;

                dctResults.Add("txtCETeachersOfficers", intChristianEd);

                return dctResults;
            }
        }
    }
}
