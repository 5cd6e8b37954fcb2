/*
 * Builds the member dashboard's behavior drill-down and age breakdown on frmR_Dashboard. It
 * queries the OleDb database named by Cls_Project.DbConnString and sends the results to
 * CtlSSDataGrid grids and the age chart. The behavior loader takes a person filter from the
 * checked radio button and adds EXISTS or NOT EXISTS subqueries over attendance, contributions and
 * gifts in kind for a window of months ending today. The age summary reads the sex and age of each
 * matching person, tallies them into eleven brackets plus totals, no-age counts and medians, then
 * fills the chart and grid from one DataTable. The age detail loader uses the same radio buttons
 * and turns a summary row's number into an age condition. Each loader shows a wait cursor, reports
 * exceptions through SS_ErrorHandling and returns false on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_Project;

namespace ShepherdsStaffCentral
{
    public partial class frmR_Dashboard : Form
    {
        #region Behavior
        /// <summary>
        /// Loads into grd the people who match the checked rdoM_Behavior filter and who did, or
        /// when bIsInactivity is true did not, attend or contribute within the last N months. N is
        /// the Key of the item chosen in cboM_BehaviorMonths. intBehavior 2 means any attendance, 3
        /// means attendance rows with Type2 true, 4 means any contribution or gift in kind, and 5
        /// means both 3 and 4. A value of 1, or any other value, adds no condition. intIDToReturnTo
        /// and intDisplayedRowPosition go to LoadSSDataGrid unchanged.
        /// </summary>
        private bool LoadData_M_BehaviorDetails(ref CtlSSDataGrid grd, int intBehavior, bool bIsInactivity = false,
          int intIDToReturnTo = 0, int intDisplayedRowPosition = 0)
        {
            try
            {
                // The finally block resets the cursor, so it is restored even when the query or
                // the grid load throws.
                Cursor.Current = Cursors.WaitCursor;

                string strType = string.Empty;
                string strWhere = string.Empty;
                // The radio buttons are tested in order and the first checked one sets the filter.
                // If none is checked, strWhere stays empty and the shared SELECT gets no WHERE
                // clause.
                if (rdoM_Behavior_CurrentMembers.Checked == true)
                {
                    strType = rdoM_Behavior_CurrentMembers.Text;
                    strWhere = WHERE_CurrentMember;
                }
                else if (rdoM_Behavior_ChurchDef1Members.Checked == true)
                {
                    strType = rdoM_Behavior_ChurchDef1Members.Text;
                    strWhere = WHERE_ChurchDefined1Member;
                }
                else if (rdoM_Behavior_InactiveMembers.Checked == true)
                {
                    strType = rdoM_Behavior_InactiveMembers.Text;
                    strWhere = WHERE_InactiveMember;
                }
                else if (rdoM_Behavior_RemovedMembers.Checked == true)
                {
                    strType = rdoM_Behavior_RemovedMembers.Text;
                    strWhere = WHERE_RemovedMember;
                }
                else if (rdoM_Behavior_AllMembers.Checked == true)
                {
                    strType = rdoM_Behavior_AllMembers.Text;
                    strWhere = WHERE_AllMembers;
                }
                else if (rdoM_Behavior_Visitors.Checked == true)
                {
                    strType = rdoM_Behavior_Visitors.Text;
                    strWhere = WHERE_Visitors;
                }
                else if (rdoM_Behavior_AllNonMembers.Checked == true)
                {
                    strType = rdoM_Behavior_AllNonMembers.Text;
                    strWhere = WHERE_AllNonMembers;
                }
                else if (rdoM_Behavior_Everyone.Checked == true)
                {
                    strType = rdoM_Behavior_Everyone.Text;
                    // This option has no shared WHERE constant. Its only condition is that the
                    // person has no archive date.
                    strWhere = "(p.ArchivaldateTime IS NULL) ";
                }
                else if (rdoM_Behavior_AllHouseholds.Checked == true)
                {
                    strType = rdoM_Behavior_AllHouseholds.Text;
                    strWhere = "TBD";
                }
                strType = strType.Trim();

                // The selected combo item's Key is the look-back length in months. For example, a
                // Key of 6 starts the window six calendar months before today.
                int intNumberOfmonths = ((SS_Data.SS_KeyValuePair)cboM_BehaviorMonths.SelectedItem).Key;

                // The connection is opened on each call and disposed by the using block, so no
                // connection state lasts between refreshes.
                using (OleDbConnection cn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cn.Open();

                    // The shared person-detail SELECT comes first, then the population filter.
                    // Every behavior condition added below starts with AND, so it extends that
                    // WHERE clause.
                    StringBuilder sb = new StringBuilder(
                      SELECT_PersonDetail + (strWhere.Length > 0 ? "WHERE " + strWhere : string.Empty) + " ");
                    OleDbCommand cmd = new OleDbCommand
                    {
                        Connection = cn
                    };

                    // Modify based on type if requested.
                    if (bIsInactivity == false)
                    {
                        // In activity mode a person meets behavior 4 if any of four subqueries
                        // finds a row in the window. The four are a contribution or a gift in kind
                        // whose contributor record names the person as Person1ID, and the same two
                        // where the person is Person2ID, so either person on a contributor record
                        // counts. Behavior 5 also requires a Type2 attendance row in the same
                        // window.
                        if (intBehavior == 1)
                        {
                            // baptized
                            sb.Append("");
                        }
                        else if (intBehavior == 2)
                        {
                            // attended anything
                            sb.Append("AND EXISTS (SELECT PersonID FROM AttendanceDetail AS a1 WHERE a1.PersonID = p.PersonID AND " +
                              "a1.[Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ");
                        }
                        else if (intBehavior == 3)
                        {
                            // attended service
                            sb.Append("AND EXISTS (SELECT PersonID FROM AttendanceDetail AS a1 WHERE a1.Type2 = True AND a1.PersonID = p.PersonID AND a1.[Date] BETWEEN " +
                              "CDATE(@FromDate) AND CDATE(@ToDate)) ");
                        }
                        else if (intBehavior == 4)
                        {
                            // contributed anything
                            sb.Append("AND (EXISTS (SELECT k1.Person1ID FROM " + SS_DB.T_Contributions + " AS c1 INNER JOIN " + SS_DB.T_Contributors + " AS k1 ON c1.ContributorID = k1.ContributorID WHERE k1.Person1ID = p.PersonID " +
                              "AND c1.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) OR EXISTS " +
                              "(SELECT k2.Person2ID FROM " + SS_DB.T_Contributions + " AS c2 INNER JOIN " + SS_DB.T_Contributors + " AS k2 ON c2.ContributorID = k2.ContributorID WHERE k2.Person2ID = p.PersonID AND " +
                              "c2.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) OR EXISTS " +
                              "(SELECT k3.Person1ID FROM " + SS_DB.T_ContribGiftInKind + " AS g1 INNER JOIN " + SS_DB.T_Contributors + " AS k3 ON g1.ContributorID = k3.ContributorID WHERE k3.Person1ID = p.PersonID AND " +
                              "g1.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) OR EXISTS " +
                              "(SELECT k4.Person2ID FROM " + SS_DB.T_ContribGiftInKind + " AS g2 INNER JOIN " + SS_DB.T_Contributors + " AS k4 ON g2.ContributorID = k4.ContributorID WHERE k4.Person2ID = p.PersonID AND " +
                              "g2.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ) ");
                        }
                        else if (intBehavior == 5)
                        {
                            // attended service and contributed
                            sb.Append("AND EXISTS (SELECT PersonID FROM AttendanceDetail AS a1 WHERE a1.Type2 = True AND a1.PersonID = p.PersonID AND " +
                              "a1.[Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) AND (" +
                              "EXISTS (SELECT k1.Person1ID FROM " + SS_DB.T_Contributions + " AS c1 INNER JOIN " + SS_DB.T_Contributors + " AS k1 ON c1.ContributorID = k1.ContributorID WHERE k1.Person1ID = p.PersonID " +
                              "AND c1.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) OR EXISTS " +
                              "(SELECT k2.Person2ID FROM " + SS_DB.T_Contributions + " AS c2 INNER JOIN " + SS_DB.T_Contributors + " AS k2 ON c2.ContributorID = k2.ContributorID WHERE k2.Person2ID = p.PersonID AND " +
                              "c2.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) OR EXISTS " +
                              "(SELECT k3.Person1ID FROM " + SS_DB.T_ContribGiftInKind + " AS g1 INNER JOIN " + SS_DB.T_Contributors + " AS k3 ON g1.ContributorID = k3.ContributorID WHERE k3.Person1ID = p.PersonID AND " +
                              "g1.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) OR EXISTS " +
                              "(SELECT k4.Person2ID FROM " + SS_DB.T_ContribGiftInKind + " AS g2 INNER JOIN " + SS_DB.T_Contributors + " AS k4 ON g2.ContributorID = k4.ContributorID WHERE k4.Person2ID = p.PersonID AND " +
                              "g2.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ) ");
                        }
                    }
                    else if (bIsInactivity == true)
                    {
                        // Inactivity mode negates each subquery. Behaviors 2 and 3 keep people
                        // with no matching attendance, and behavior 4 keeps people for whom all
                        // four contribution and gift checks find nothing. Behavior 5 keeps only
                        // people who have neither a Type2 attendance nor any contribution in the
                        // window.
                        if (intBehavior == 1)
                        {
                            // baptized
                            sb.Append("");
                        }
                        else if (intBehavior == 2)
                        {
                            // attended anything
                            sb.Append("AND NOT EXISTS (SELECT PersonID FROM AttendanceDetail AS a1 WHERE a1.PersonID = p.PersonID AND " +
                              "a1.[Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ");
                        }
                        else if (intBehavior == 3)
                        {
                            // attended service
                            sb.Append("AND NOT EXISTS (SELECT PersonID FROM AttendanceDetail AS a1 WHERE a1.Type2 = True AND a1.PersonID = p.PersonID AND a1.[Date] BETWEEN " +
                              "CDATE(@FromDate) AND CDATE(@ToDate)) ");
                        }
                        else if (intBehavior == 4)
                        {
                            // contributed anything
                            sb.Append("AND (NOT EXISTS (SELECT k1.Person1ID FROM " + SS_DB.T_Contributions + " AS c1 INNER JOIN " + SS_DB.T_Contributors + " AS k1 ON c1.ContributorID = k1.ContributorID WHERE k1.Person1ID = p.PersonID " +
                              "AND c1.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) AND NOT EXISTS " +
                              "(SELECT k2.Person2ID FROM " + SS_DB.T_Contributions + " AS c2 INNER JOIN " + SS_DB.T_Contributors + " AS k2 ON c2.ContributorID = k2.ContributorID WHERE k2.Person2ID = p.PersonID AND " +
                              "c2.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) AND NOT EXISTS " +
                              "(SELECT k3.Person1ID FROM " + SS_DB.T_ContribGiftInKind + " AS g1 INNER JOIN " + SS_DB.T_Contributors + " AS k3 ON g1.ContributorID = k3.ContributorID WHERE k3.Person1ID = p.PersonID AND " +
                              "g1.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) AND NOT EXISTS " +
                              "(SELECT k4.Person2ID FROM " + SS_DB.T_ContribGiftInKind + " AS g2 INNER JOIN " + SS_DB.T_Contributors + " AS k4 ON g2.ContributorID = k4.ContributorID WHERE k4.Person2ID = p.PersonID AND " +
                              "g2.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ) ");
                        }
                        else if (intBehavior == 5)
                        {
                            // attended service and contributed
                            sb.Append("AND NOT EXISTS (SELECT PersonID FROM AttendanceDetail AS a1 WHERE a1.Type2 = True AND a1.PersonID = p.PersonID AND " +
                              "a1.[Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) AND (" +
                              "NOT EXISTS (SELECT k1.Person1ID FROM " + SS_DB.T_Contributions + " AS c1 INNER JOIN " + SS_DB.T_Contributors + " AS k1 ON c1.ContributorID = k1.ContributorID WHERE k1.Person1ID = p.PersonID " +
                              "AND c1.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) AND NOT EXISTS " +
                              "(SELECT k2.Person2ID FROM " + SS_DB.T_Contributions + " AS c2 INNER JOIN " + SS_DB.T_Contributors + " AS k2 ON c2.ContributorID = k2.ContributorID WHERE k2.Person2ID = p.PersonID AND " +
                              "c2.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) AND NOT EXISTS " +
                              "(SELECT k3.Person1ID FROM " + SS_DB.T_ContribGiftInKind + " AS g1 INNER JOIN " + SS_DB.T_Contributors + " AS k3 ON g1.ContributorID = k3.ContributorID WHERE k3.Person1ID = p.PersonID AND " +
                              "g1.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) AND NOT EXISTS " +
                              "(SELECT k4.Person2ID FROM " + SS_DB.T_ContribGiftInKind + " AS g2 INNER JOIN " + SS_DB.T_Contributors + " AS k4 ON g2.ContributorID = k4.ContributorID WHERE k4.Person2ID = p.PersonID AND " +
                              "g2.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ) ");
                        }
                    }
                    // The SQL text is complete only at this point, so the parameters are added
                    // after every behavior branch has appended its subqueries.
                    cmd.CommandText = sb.ToString();
                    cmd.Parameters.Clear();
                    // Both bounds are passed as short date strings in the current culture and
                    // turned back into dates by CDATE inside the SQL. BETWEEN includes both ends,
                    // so the window runs from the same day N months ago through today.
                    cmd.Parameters.AddWithValue("@FromDate", DateTime.Now.AddMonths(-intNumberOfmonths).ToShortDateString());
                    cmd.Parameters.AddWithValue("@ToDate", DateTime.Now.ToShortDateString());

                    // InitGrid_M_Details prepares grd for person-detail rows, passing back its
                    // current DataGridID, before the reader is opened.
                    InitGrid_M_Details(ref grd, true, grd.DataGridID, false);
                    using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        // The reader is disposed at the end of this using block, so LoadSSDataGrid
                        // reads the rows inside it. "RecordName", the return-to ID and the row
                        // position are forwarded as given.
                        SS_UI_DataGrid.LoadSSDataGrid(ref grd, dr, "RecordName", intIDToReturnTo,
                          intDisplayedRowPosition);
                    }
                    // The right-click menu is set up only after the rows are loaded.
                    grd.SetupRightClickMenu(true);
                }

                return true;
            }
            catch (Exception ex)
            {
                // The error is reported with the class and method names from reflection. The
                // method then returns false instead of rethrowing, so callers learn of failure
                // only from the result.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                  MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Count By Age
        /// <summary>
        /// Builds the by-age summary for the checked rdoM_ByAge filter in one pass over the
        /// matching people, tallying sex and age brackets. Rows 1 to 11 of a DataTable hold the
        /// brackets and feed the chart's Total, Male and Female series. Rows 12 to 14 then add All,
        /// No age and Median age before the whole table goes to grdM_ByAge. Returns false after
        /// reporting any exception.
        /// </summary>
        private bool LoadData_M_ByAge()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Build type, and where clause
                string strWhere = string.Empty;
                string strType = string.Empty;
                // This filter has no Everyone or households option. If no button is checked, the
                // query has no WHERE clause and counts every row of the view.
                if (rdoM_ByAge_CurrentMbr.Checked == true)
                {
                    strWhere = WHERE_CurrentMember;
                    strType = rdoM_ByAge_CurrentMbr.Text;
                }
                else if (rdoM_ByAge_ChurchDef1Mbr.Checked == true)
                {
                    strWhere = WHERE_ChurchDefined1Member;
                    strType = rdoM_ByAge_ChurchDef1Mbr.Text;
                }
                else if (rdoM_ByAge_AllMbr.Checked == true)
                {
                    strWhere = WHERE_AllMembers;
                    strType = rdoM_ByAge_AllMbr.Text;
                }
                else if (rdoM_ByAge_Visitors.Checked == true)
                {
                    strWhere = WHERE_Visitors;
                    strType = rdoM_ByAge_Visitors.Text;
                }
                else if (rdoM_ByAge_AllNonMbr.Checked == true)
                {
                    strWhere = WHERE_AllNonMembers;
                    strType = rdoM_ByAge_AllNonMbr.Text;
                }
                else if (rdoM_ByAge_AllNonRemovedPeople.Checked == true)
                {
                    strWhere = WHERE_AllNonRemovedPeople;
                    strType = rdoM_ByAge_AllNonRemovedPeople.Text;
                }
                else if (rdoM_ByAge_AllRemovedPeople.Checked == true)
                {
                    strWhere = WHERE_AllRemovedPeople;
                    strType = rdoM_ByAge_AllRemovedPeople.Text;
                }


                // RecordID is the primary key, so each LoadDataRow call below finds a row by its
                // ID and overwrites it if one exists. IDs 1 to 14 are each loaded once here.
                DataTable dt = new DataTable();
                DataColumn[] keyColumns = new DataColumn[1];
                dt.Columns.Clear();
                DataColumn Col1 = new DataColumn("RecordID", typeof(int));
                keyColumns[0] = Col1;
                dt.Columns.Add(Col1);
                dt.Columns.Add("RecordName", typeof(string));
                dt.Columns.Add("RecordCount", typeof(int));
                dt.Columns.Add("Male", typeof(int));
                dt.Columns.Add("Female", typeof(int));
                dt.PrimaryKey = keyColumns;

                // intMale and intFemale count every person returned, including those with no age.
                // The bracket counters only see people whose age is recorded.
                int intMale = 0;
                int intFemale = 0;
                int intAge0to5Male = 0;
                int intAge0to5Female = 0;
                int intAge6to12Male = 0;
                int intAge6to12Female = 0;
                int intAge13to17Male = 0;
                int intAge13to17Female = 0;
                int intAge18to22Male = 0;
                int intAge18to22Female = 0;
                int intAge23to29Male = 0;
                int intAge23to29Female = 0;
                int intAge30to39Male = 0;
                int intAge30to39Female = 0;
                int intAge40to49Male = 0;
                int intAge40to49Female = 0;
                int intAge50to64Male = 0;
                int intAge50to64Female = 0;
                int intAge65to79Male = 0;
                int intAge65to79Female = 0;
                int intAge80to99Male = 0;
                int intAge80to99Female = 0;
                int intAge100upMale = 0;
                int intAge100upFemale = 0;
                int intAgeNoneMale = 0;
                int intAgeNoneFemale = 0;
                int intPersonAge = 0;
                string strSex = string.Empty;
                // Ages are also kept as doubles in three lists, so medians for everyone, males and
                // females can be computed after the read loop.
                List<double> lstAllAges = new List<double>();
                List<double> lstMaleAges = new List<double>();
                List<double> lstFemaleAges = new List<double>();

                using (OleDbConnection cn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cn.Open();

                    OleDbCommand cmd = new OleDbCommand
                    {
                        Connection = cn
                    };
                    // Only ID, sex and age are read from the view. It is aliased as p, as in the
                    // other queries here, so the population filters can refer to p columns.
                    cmd.CommandText = "SELECT p.PersonID, p.Sex, p.PersonAge FROM " + SS_DB.V_PersonAndContactSource + " AS p " +
                      (strWhere.Length > 0 ? "WHERE " + strWhere + ";" : ";");
                    cmd.Parameters.Clear();

                    using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        // The reader is walked once. Each row adds to exactly one of intMale or
                        // intFemale, and to the No age counters or to at most one age bracket.
                        while (dr.Read() == true)
                        {
                            // Count males and females
                            strSex = dr.ConvertNullToString("Sex");
                            // Any Sex value other than exactly "M", including a lowercase or blank
                            // value, is counted as female, both here and in every bracket below.
                            if (strSex == "M")
                            {
                                intMale += 1;
                            }
                            else
                            {
                                intFemale += 1;
                            }

                            // Count by age group
                            if (dr.IsDBNull(dr.GetOrdinal("PersonAge")) == true)
                            {
                                // A null PersonAge goes only to the No age counters and is left
                                // out of all three median lists.
                                if (strSex == "M")
                                {
                                    intAgeNoneMale += 1;
                                }
                                else
                                {
                                    intAgeNoneFemale += 1;
                                }
                            }
                            else
                            {
                                // Every non-null age enters the median lists before the bracket
                                // checks. An age below zero therefore still affects the medians,
                                // even though no bracket accepts it.
                                intPersonAge = dr.ConvertToInt32("PersonAge");
                                lstAllAges.Add(Convert.ToDouble(intPersonAge));
                                if (strSex == "M")
                                {
                                    lstMaleAges.Add(Convert.ToDouble(intPersonAge));
                                }
                                else
                                {
                                    lstFemaleAges.Add(Convert.ToDouble(intPersonAge));
                                }
                                // The brackets are inclusive and follow each other from 0 upward:
                                // an age of 17 lands in 13 to 17, an age of 18 in 18 to 22, and
                                // 100 or more has no upper limit.
                                if ((intPersonAge >= 0) && (intPersonAge <= 5))
                                {
                                    if (strSex == "M")
                                    {
                                        intAge0to5Male += 1;
                                    }
                                    else
                                    {
                                        intAge0to5Female += 1;
                                    }
                                }
                                else if ((intPersonAge >= 6) && (intPersonAge <= 12))
                                {
                                    if (strSex == "M")
                                    {
                                        intAge6to12Male += 1;
                                    }
                                    else
                                    {
                                        intAge6to12Female += 1;
                                    }
                                }
                                else if ((intPersonAge >= 13) && (intPersonAge <= 17))
                                {
                                    if (strSex == "M")
                                    {
                                        intAge13to17Male += 1;
                                    }
                                    else
                                    {
                                        intAge13to17Female += 1;
                                    }
                                }
                                else if ((intPersonAge >= 18) && (intPersonAge <= 22))
                                {
                                    if (strSex == "M")
                                    {
                                        intAge18to22Male += 1;
                                    }
                                    else
                                    {
                                        intAge18to22Female += 1;
                                    }
                                }
                                else if ((intPersonAge >= 23) && (intPersonAge <= 29))
                                {
                                    if (strSex == "M")
                                    {
                                        intAge23to29Male += 1;
                                    }
                                    else
                                    {
                                        intAge23to29Female += 1;
                                    }
                                }
                                else if ((intPersonAge >= 30) && (intPersonAge <= 39))
                                {
                                    if (strSex == "M")
                                    {
                                        intAge30to39Male += 1;
                                    }
                                    else
                                    {
                                        intAge30to39Female += 1;
                                    }
                                }
                                else if ((intPersonAge >= 40) && (intPersonAge <= 49))
                                {
                                    if (strSex == "M")
                                    {
                                        intAge40to49Male += 1;
                                    }
                                    else
                                    {
                                        intAge40to49Female += 1;
                                    }
                                }
                                else if ((intPersonAge >= 50) && (intPersonAge <= 64))
                                {
                                    if (strSex == "M")
                                    {
                                        intAge50to64Male += 1;
                                    }
                                    else
                                    {
                                        intAge50to64Female += 1;
                                    }
                                }
                                else if ((intPersonAge >= 65) && (intPersonAge <= 79))
                                {
                                    if (strSex == "M")
                                    {
                                        intAge65to79Male += 1;
                                    }
                                    else
                                    {
                                        intAge65to79Female += 1;
                                    }
                                }
                                else if ((intPersonAge >= 80) && (intPersonAge <= 99))
                                {
                                    if (strSex == "M")
                                    {
                                        intAge80to99Male += 1;
                                    }
                                    else
                                    {
                                        intAge80to99Female += 1;
                                    }
                                }
                                else if (intPersonAge >= 100)
                                {
                                    if (strSex == "M")
                                    {
                                        intAge100upMale += 1;
                                    }
                                    else
                                    {
                                        intAge100upFemale += 1;
                                    }
                                }
                            }
                        }
                    }

                    // The switch overwrites these three values on each pass, so every i from 1 to
                    // 11 needs a case or the previous bracket's values would be reused.
                    string strAgeGroupName = string.Empty;
                    int intMaleCount = 0;
                    int intFemaleCount = 0;
                    // The loop index is also the RecordID, so row i holds bracket i in rising age
                    // order: 1 is 0 to 5 and 11 is 100 up.
                    for (int i = 1; i <= 11; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                strAgeGroupName = "0 to 5";
                                intMaleCount = intAge0to5Male;
                                intFemaleCount = intAge0to5Female;
                                break;
                            case 2:
                                strAgeGroupName = "6 to 12";
                                intMaleCount = intAge6to12Male;
                                intFemaleCount = intAge6to12Female;
                                break;
                            case 3:
                                strAgeGroupName = "13 to 17";
                                intMaleCount = intAge13to17Male;
                                intFemaleCount = intAge13to17Female;
                                break;
                            case 4:
                                strAgeGroupName = "18 to 22";
                                intMaleCount = intAge18to22Male;
                                intFemaleCount = intAge18to22Female;
                                break;
                            case 5:
                                strAgeGroupName = "23 to 29";
                                intMaleCount = intAge23to29Male;
                                intFemaleCount = intAge23to29Female;
                                break;
                            case 6:
                                strAgeGroupName = "30 to 39";
                                intMaleCount = intAge30to39Male;
                                intFemaleCount = intAge30to39Female;
                                break;
                            case 7:
                                strAgeGroupName = "40 to 49";
                                intMaleCount = intAge40to49Male;
                                intFemaleCount = intAge40to49Female;
                                break;
                            case 8:
                                strAgeGroupName = "50 to 64";
                                intMaleCount = intAge50to64Male;
                                intFemaleCount = intAge50to64Female;
                                break;
                            case 9:
                                strAgeGroupName = "65 to 79";
                                intMaleCount = intAge65to79Male;
                                intFemaleCount = intAge65to79Female;
                                break;
                            case 10:
                                strAgeGroupName = "80 to 99";
                                intMaleCount = intAge80to99Male;
                                intFemaleCount = intAge80to99Female;
                                break;
                            case 11:
                                strAgeGroupName = "100 up";
                                intMaleCount = intAge100upMale;
                                intFemaleCount = intAge100upFemale;
                                break;
                        }
                        // RecordCount is the bracket's male count plus its female count. For
                        // example, 4 males and 6 females aged 6 to 12 give row 2 the values 10, 4
                        // and 6.
                        dt.LoadDataRow(new object[] { i, strAgeGroupName, (intMaleCount + intFemaleCount), intMaleCount, intFemaleCount },
                          LoadOption.OverwriteChanges);
                    }

                }

                // Charting data
                chtM_ByAge.Titles.Clear();
                // The chart title is the checked radio button's caption, so the chart names the
                // population it counts.
                chtM_ByAge.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title(strType, System.Windows.Forms.DataVisualization.Charting.Docking.Top));
                chtM_ByAge.Titles[0].Font = mfntTopTitle;
                // The axis titles are left blank; the bracket names on the X axis and the chart
                // title carry the meaning.
                chtM_ByAge.ChartAreas[0].AxisX.Title = string.Empty;
                chtM_ByAge.ChartAreas[0].AxisX.TitleFont = mfntXYLabels;
                chtM_ByAge.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gainsboro;
                chtM_ByAge.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                chtM_ByAge.ChartAreas[0].AxisX.LabelStyle.Font = mfntXYLabels;
                chtM_ByAge.ChartAreas[0].AxisY.Title = string.Empty;
                chtM_ByAge.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gainsboro;
                chtM_ByAge.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                chtM_ByAge.ChartAreas[0].AxisY.LabelStyle.Font = mfntXYLabels;
                // An interval of 1 gives a label for every one of the eleven brackets on the X
                // axis.
                chtM_ByAge.ChartAreas[0].AxisX.Interval = 1;
                chtM_ByAge.Legends[0].Enabled = true;
                chtM_ByAge.Legends[0].Font = mfntXYLabels;

                // All ages
                chtM_ByAge.Series.Clear();
                // The three series are bound while the table holds only rows 1 to 11. The All, No
                // age and Median age rows loaded afterward therefore show in the grid but not in
                // the chart. Loading those rows earlier would also chart them as bars.
                chtM_ByAge.Series.Add("Total");
                chtM_ByAge.Series[0].Font = mfntValueLabels;
                chtM_ByAge.Series[0].IsValueShownAsLabel = false;
                // Each series takes its X labels from RecordName and its Y values from one count
                // column of the same view: RecordCount, Male or Female.
                chtM_ByAge.Series[0].Points.DataBind(dt.DefaultView, "RecordName", "RecordCount", "");
                chtM_ByAge.Series[0].Color = Color.MediumSeaGreen;

                // Male
                chtM_ByAge.Series.Add("Male");
                chtM_ByAge.Series[1].Font = mfntValueLabels;
                chtM_ByAge.Series[1].IsValueShownAsLabel = false;
                chtM_ByAge.Series[1].Points.DataBind(dt.DefaultView, "RecordName", "Male", "");
                chtM_ByAge.Series[1].Color = Color.CornflowerBlue;

                // Female
                chtM_ByAge.Series.Add("Female");
                chtM_ByAge.Series[2].Font = mfntValueLabels;
                chtM_ByAge.Series[2].IsValueShownAsLabel = false;
                chtM_ByAge.Series[2].Points.DataBind(dt.DefaultView, "RecordName", "Female", "");
                chtM_ByAge.Series[2].Color = Color.LightCoral;

                // None and Calculations
                dt.LoadDataRow(new object[] { 12, "All", (intMale + intFemale), intMale, intFemale }, LoadOption.OverwriteChanges);
                // Row 12 just above totals everyone read, including people with no age, so its
                // count can exceed the sum of rows 1 to 11. For example, 50 people of whom 3 have
                // no age give All 50, No age 3 and a bracket sum of 47 when no age is negative.
                dt.LoadDataRow(new object[] { 13, "No age", (intAgeNoneMale + intAgeNoneFemale), intAgeNoneMale, intAgeNoneFemale }, LoadOption.OverwriteChanges);
                // The medians come from SS_Data.CalculateMedianForList over recorded ages only and
                // are stored as integers through Convert.ToInt32. A fractional median is rounded
                // with halves going to the even number, so 42.5 becomes 42.
                dt.LoadDataRow(new object[] { 14, "Median age",
                    (Convert.ToInt32(SS_Data.CalculateMedianForList(ref lstAllAges))),
                    (Convert.ToInt32(SS_Data.CalculateMedianForList(ref lstMaleAges))),
                    (Convert.ToInt32(SS_Data.CalculateMedianForList(ref lstFemaleAges)))
                  }, LoadOption.OverwriteChanges);

                // Setup grid and load.
                InitGrid_M_ByAge(ref grdM_ByAge, 115);

                // The table goes to the grid with "RecordID DESC". The RecordID values 1 to 13
                // match the intAgeGroup cases of LoadData_M_ByAgeDetails.
                SS_UI_DataGrid.LoadSSDataGrid(ref grdM_ByAge, dt, "RecordID DESC");
                grdM_ByAge.SetupRightClickMenu(true);

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                  MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces grdM_ByAge's summary with the people in one age group. It combines the same
        /// rdoM_ByAge population filter as the summary with an age condition chosen by intAgeGroup,
        /// whose cases 1 to 13 follow the summary's RecordID numbering. Returns true when the grid
        /// is loaded and false after the error is reported.
        /// </summary>
        private bool LoadData_M_ByAgeDetails(int intAgeGroup)
        {
            // The wait cursor is set before the try here, and the finally block still restores it.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string strWhere = string.Empty;
                // These radio tests match LoadData_M_ByAge, so a detail list covers the same
                // population as the count it came from.
                if (rdoM_ByAge_CurrentMbr.Checked == true)
                {
                    strWhere = WHERE_CurrentMember;
                }
                else if (rdoM_ByAge_ChurchDef1Mbr.Checked == true)
                {
                    strWhere = WHERE_ChurchDefined1Member;
                }
                else if (rdoM_ByAge_AllMbr.Checked == true)
                {
                    strWhere = WHERE_AllMembers;
                }
                else if (rdoM_ByAge_Visitors.Checked == true)
                {
                    strWhere = WHERE_Visitors;
                }
                else if (rdoM_ByAge_AllNonMbr.Checked == true)
                {
                    strWhere = WHERE_AllNonMembers;
                }
                else if (rdoM_ByAge_AllRemovedPeople.Checked == true)
                {
                    strWhere = WHERE_AllRemovedPeople;
                }
                else if (rdoM_ByAge_AllNonRemovedPeople.Checked == true)
                {
                    strWhere = WHERE_AllNonRemovedPeople;
                }

                // strWhereAge starts as an open parenthesis and the column name, and each bracket
                // case adds its BETWEEN range and the closing parenthesis. For example, case 3
                // gives (p.PersonAge BETWEEN 13 AND 17), which matches the inclusive 13 to 17
                // bracket of the summary.
                string strWhereAge = "(p.PersonAge ";
                switch (intAgeGroup)
                {
                    case 1:
                        strWhereAge += "BETWEEN 0 AND 5)";
                        break;
                    case 2:
                        strWhereAge += "BETWEEN 6 AND 12)";
                        break;
                    case 3:
                        strWhereAge += "BETWEEN 13 AND 17)";
                        break;
                    case 4:
                        strWhereAge += "BETWEEN 18 AND 22)";
                        break;
                    case 5:
                        strWhereAge += "BETWEEN 23 AND 29)";
                        break;
                    case 6:
                        strWhereAge += "BETWEEN 30 AND 39)";
                        break;
                    case 7:
                        strWhereAge += "BETWEEN 40 AND 49)";
                        break;
                    case 8:
                        strWhereAge += "BETWEEN 50 AND 64)";
                        break;
                    case 9:
                        strWhereAge += "BETWEEN 65 AND 79)";
                        break;
                    case 10:
                        strWhereAge += "BETWEEN 80 AND 99)";
                        break;
                    case 11:
                        strWhereAge += "BETWEEN 100 AND 150)";
                        break;
                    case 12:
                        // Case 12 replaces the whole string instead of appending, and it lets null
                        // ages through, so the All list includes the people counted under No age.
                        strWhereAge = "((p.PersonAge BETWEEN 0 AND 150) OR (p.PersonAge IS NULL))";
                        break;
                    case 13:
                        // Case 13 gives (p.PersonAge IS NULL), the same people tallied in the
                        // summary's No age row.
                        strWhereAge += "IS NULL)";
                        break;
                }

                // The population filter and the age condition are joined with AND. With no
                // population filter set, the age condition stands alone in the WHERE clause.
                if (strWhere.Length > 0)
                {
                    strWhere += "AND ";
                }
                strWhere += strWhereAge;

                using (OleDbConnection cn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cn.Open();

                    OleDbCommand cmd = new OleDbCommand
                    {
                        Connection = cn
                    };
                    // This uses the same person-detail SELECT as the behavior drill-down, so both
                    // detail lists share one column layout.
                    cmd.CommandText = SELECT_PersonDetail + (strWhere.Length > 0 ? "WHERE " + strWhere + ";" : ";");

                    // grdM_ByAge is re-initialized as a detail grid with the summary's ID 115, so
                    // this list replaces the summary in the same control.
                    InitGrid_M_Details(ref grdM_ByAge, true, 115, false);
                    using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        // Unlike the behavior loader, no ID or row position to return to is
                        // passed, so the grid loads without restoring a previous selection.
                        SS_UI_DataGrid.LoadSSDataGrid(ref grdM_ByAge, dr, "RecordName");
                    }
                    grdM_ByAge.SetupRightClickMenu(true);
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                  MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
