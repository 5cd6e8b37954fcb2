using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using System.Reflection;

using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_System;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI_DataGrid;
using static ShepherdsStaffCentral.SS_UserInfo;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Contributions : Form
    {
        #region Load Data

        /// <summary>
        /// This loads the ByContributorYear grid.
        /// </summary>
        private bool LoadGrid_ByContributorYear(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            // The focused control is saved first, because locking the form can move focus. The
            // finally block puts it back.
            Control pControl = ActiveControl;

            try
            {
                // This lock is always paired with Form_AllowUserInput in the finally block, so an
                // error cannot leave the form frozen.
                Form_PreventUserInput();

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    StringBuilder sSQL = new StringBuilder();

                    sSQL.Append("SELECT c1.ContributorID, c1.EnvelopeNumber, c1.EnvelopeName, c2.ContributionYear, SUM(c2.ContributionAmount) AS TotalAmount, ");
                    // A gift counts as pledged when its PledgeID is above zero. For example, gifts
                    // of 50 on pledge 7 and 20 with PledgeID 0 give Total 70, Pledged 50 and
                    // UnPledged 20.
                    sSQL.Append("SUM(IIF(c2.PledgeID > 0, c2.ContributionAmount, 0)) AS PledgedAmount, ");
                    sSQL.Append("SUM(IIF(c2.PledgeID = 0, c2.ContributionAmount, 0)) AS UnPledgedAmount ");
                    sSQL.Append("FROM Contributors AS c1 ");
                    sSQL.Append("INNER JOIN Contributions AS c2 ON c1.ContributorID = c2.ContributorID ");
                    // This gives one row per contributor per year. The inner join leaves out
                    // contributors with no gifts at all.
                    sSQL.Append("GROUP BY c1.ContributorID, c1.EnvelopeNumber, c1.EnvelopeName, c2.ContributionYear;");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sSQL, "EnvelopeNumber ASC, ContributionYear DESC", intIDToReturnTo, intDisplayedRowPosition);
                }

                //-------------------------------------------
                //  SET THE RIGHT-CLICK MENU FOR THE GRID
                grd.SetupRightClickMenu(false);

                // The right-click menu is set up after the load, so a failed load skips it and
                // returns false.
                return true;

            }
            catch (Exception ex)
            {

                // Errors are reported here and turned into a false return, so callers check the
                // result instead of catching exceptions.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;

            }

            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = pControl;
            }

        }

        private bool LoadGrid_ByFundDay(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    StringBuilder sSQL = new StringBuilder();

                    sSQL.Append("SELECT f.FundID, f.FundNumber, f.FundName, c.ContributionDate, ");
                    // MMMM gives the full month name and DDDD the full weekday name of the same
                    // date.
                    sSQL.Append("FORMAT(c.ContributionDate,'MMMM') AS MonthName, c.ContributionYear, ");
                    sSQL.Append("FORMAT(c.ContributionDate, 'DDDD') AS WeekDayName, ");
                    sSQL.Append("SUM(c.ContributionAmount) AS TotalAmount, ");
                    sSQL.Append("SUM(IIF(c.PledgeID > 0, c.ContributionAmount, 0)) AS PledgedAmount, ");
                    sSQL.Append("SUM(IIF(c.PledgeID = 0, c.ContributionAmount, 0)) AS UnPledgedAmount ");
                    sSQL.Append("FROM ContributionFunds AS f ");
                    sSQL.Append("INNER JOIN Contributions AS c ON f.FundID = c.FundID ");
                    sSQL.Append("GROUP BY f.FundID, f.FundNumber, f.FundName, c.ContributionDate, ");
                    // Access needs every non-aggregate expression of the SELECT repeated here. The
                    // FORMAT columns come from ContributionDate, so repeating them does not split
                    // a day's group. The result is one row per fund per distinct date.
                    sSQL.Append("FORMAT(c.ContributionDate,'MMMM'), c.ContributionYear, FORMAT(c.ContributionDate, 'DDDD');");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sSQL, "FundNumber ASC", intIDToReturnTo, intDisplayedRowPosition);
                }

                //-------------------------------------------
                //  SET THE RIGHT-CLICK MENU FOR THE GRID
                grd.SetupRightClickMenu(false);

                return true;

            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;

            }

            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = pControl;
            }


        }

        /// <summary>
        /// This loads the ByFundYear grid.
        /// </summary>
        private bool LoadGrid_ByFundYear(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd, string strTableName)
        {
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                // The work table's columns are taken from the grid's columns, so changing the grid
                // changes the table that gets created.
                SS_DB.Cls_DatabaseTableDefinition lTableDef = grdByFundYear.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation, false);

                lTableDef.TableName = mstrTempTable_Grid_ByFundYear;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.ReportDbConnString))
                {

                    // An existing work table is only emptied, so it keeps its old column layout.
                    // Only a missing table is built from the grid's current definition.
                    if (SS_DB.DoesTableOrViewExist(cnn, ref strTableName))
                    {
                        OleDbCommand cmd = new OleDbCommand("DELETE * FROM " + strTableName + ";", cnn);
                        cmd.ExecuteNonQuery();

                    }
                    else
                    {

                        SS_Reporting.CreateWorkTableFromTableDef(lTableDef, false, false);

                    }

                }

                // The work table has to be filled before the SELECT below reads it. Otherwise the
                // grid shows empty or stale rows.
                FillGridWorkTable_ByFundYear(ref strTableName);

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {

                    cnn.Open();

                    StringBuilder sSQL = new StringBuilder();

                    sSQL.Append("SELECT * FROM " + strTableName + ";");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sSQL, "FundNumber ASC, ContribYear DESC", intIDToReturnTo, intDisplayedRowPosition);

                }

                //-------------------------------------------
                //  SET THE RIGHT-CLICK MENU FOR THE GRID
                grd.SetupRightClickMenu(false);

                return true;

            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;

            }

            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = pControl;
            }

        }

        /// <summary>
        /// This loads the ByFundYearAcross grid.
        /// </summary>
        private bool LoadGrid_ByFundYearAcross(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd, string strTableName)
        {
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                SS_DB.Cls_DatabaseTableDefinition lTableDef = grdByFundYearAcross.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation, false);

                lTableDef.TableName = mstrTempTable_Grid_ByFundYearAcross;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.ReportDbConnString))
                {

                    if (SS_DB.DoesTableOrViewExist(cnn, ref strTableName))
                    {
                        OleDbCommand cmd = new OleDbCommand("DELETE * FROM " + strTableName + ";", cnn);
                        cmd.ExecuteNonQuery();

                    }
                    else
                    {

                        SS_Reporting.CreateWorkTableFromTableDef(lTableDef, false, false);

                    }

                }

                FillGridWorkTable_ByFundYearAcross(ref strTableName);

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {

                    cnn.Open();

                    StringBuilder sSQL = new StringBuilder();

                    sSQL.Append("SELECT * FROM " + strTableName + ";");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sSQL, "FundNumber ASC", intIDToReturnTo, intDisplayedRowPosition);

                }

                //-------------------------------------------
                //  SET THE RIGHT-CLICK MENU FOR THE GRID
                grd.SetupRightClickMenu(false);

                return true;

            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;

            }

            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = pControl;
            }

        }

        private bool LoadGrid_ByFundYearMonth(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd, string strTableName)
        {
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                SS_DB.Cls_DatabaseTableDefinition lTableDef = grdByFundYearMonth.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation, true);

                lTableDef.TableName = strTableName;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.ReportDbConnString))
                {

                    if (SS_DB.DoesTableOrViewExist(cnn, ref strTableName))
                    {
                        OleDbCommand cmd = new OleDbCommand("DELETE * FROM " + strTableName + ";", cnn);
                        cmd.ExecuteNonQuery();

                    }
                    else
                    {

                        SS_Reporting.CreateWorkTableFromTableDef(lTableDef, false, false);

                    }

                }

                FillGridWorkTable_ByFundYearMonth(ref strTableName);

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {

                    cnn.Open();

                    StringBuilder sSQL = new StringBuilder("SELECT * FROM " + strTableName + ";");

                    // SummaryType DESC decides where summary rows sit among the detail rows of the
                    // same fund and year.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sSQL, "FundNumber ASC, ContribYear DESC, SummaryType DESC", intIDToReturnTo, intDisplayedRowPosition);

                }

                //-------------------------------------------
                //  SET THE RIGHT-CLICK MENU FOR THE GRID
                grd.SetupRightClickMenu(false);

                return true;

            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;

            }

            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = pControl;
            }

        }

        private bool LoadGrid_ByYearMonth(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd, string strTableName)
        {
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                SS_DB.Cls_DatabaseTableDefinition lTableDef = grdByYearMonth.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation, true);

                lTableDef.TableName = strTableName;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.ReportDbConnString))
                {

                    if (SS_DB.DoesTableOrViewExist(cnn, ref strTableName))
                    {
                        OleDbCommand cmd = new OleDbCommand("DELETE * FROM " + strTableName + ";", cnn);
                        cmd.ExecuteNonQuery();

                    }
                    else
                    {

                        SS_Reporting.CreateWorkTableFromTableDef(lTableDef, false, false);

                    }

                }

                FillGridWorkTable_ByYearMonth(ref strTableName);

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {

                    cnn.Open();

                    StringBuilder sSQL = new StringBuilder("SELECT * FROM " + strTableName + ";");

                    // Here the rows are ordered only by year and summary type, with no fund,
                    // because this summary is not split by fund.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sSQL, "ContribYear DESC, SummaryType DESC", intIDToReturnTo, intDisplayedRowPosition);
                }

                //-------------------------------------------
                //  SET THE RIGHT-CLICK MENU FOR THE GRID
                grd.SetupRightClickMenu(false);

                return true;

            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;

            }

            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = pControl;
            }

        }

        private bool LoadGrid_GiftInKind(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // NoteFlag is true when a note is attached, which means NoteID is above zero.
                    StringBuilder sSQL = new StringBuilder("SELECT c.EnvelopeName, c.EnvelopeNumber, g.*, IIF(g.NoteID > 0, True, False) AS NoteFlag FROM " + SS_DB.T_ContribGiftInKind + " AS g ");
                    sSQL.Append("INNER JOIN " + SS_DB.T_Contributors + " AS c ON g.ContributorID = c.ContributorID;");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sSQL, "GIK_Date", intIDToReturnTo, intDisplayedRowPosition);
                }

                //-------------------------------------------
                //  SET THE RIGHT-CLICK MENU FOR THE GRID
                grd.SetupRightClickMenu(false);

                return true;

            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;

            }

            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = pControl;
            }

        }

        private bool LoadGrid_Offerings(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control pControl = ActiveControl;

            try
            {

                Form_PreventUserInput();

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    StringBuilder sSQL = new StringBuilder("SELECT c.EnvelopeName, c.EnvelopeNumber, o.*, f.FundNumber, f.FundName, IIF(o.PledgeID > 0, True, False) AS PledgeFlag, IIF(o.NoteID > 0, True, False) AS NoteFlag FROM ");
                    // Access requires the extra join to be nested in parentheses when three tables
                    // are joined.
                    sSQL.Append(SS_DB.T_ContributionFunds + " AS f INNER JOIN (" + SS_DB.T_Contributions + " AS o INNER JOIN " + SS_DB.T_Contributors + " AS c ON o.ContributorID = c.ContributorID) ON o.FundID = f.FundID ");

                    // The limit window is counted back from today when the grid loads, not from a
                    // fixed date.
                    if (grd.LimitIsEnabled == true)
                    {
                        // The base query has no WHERE, so this branch always adds it here. The
                        // check lets more conditions be chained later without duplicating the
                        // keyword.
                        if (sSQL.ToString().Contains("WHERE ") == false)
                        {
                            sSQL.Append("WHERE ");
                        }
                        else
                        {
                            sSQL.Append("AND ");
                        }

                        // LimitValue is added as months, so it has to be negative to look back.
                        // For example, -6 on 15 March keeps only gifts dated after 15 September of
                        // the year before. The test is strictly after, so gifts on the boundary
                        // day are dropped. The date is written with the current culture's short
                        // format, and CDATE must read that format back.
                        sSQL.Append("(o.ContributionDate > CDATE('" + DateTime.Now.AddMonths(grd.LimitValue).ToShortDateString() + "')) ");
                    }

                    sSQL.Append(";");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sSQL, "EnvelopeName", intIDToReturnTo, intDisplayedRowPosition);
                }

                //-------------------------------------------
                //  SET THE RIGHT-CLICK MENU FOR THE GRID
                grd.SetupRightClickMenu(false);

                return true;

            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;

            }

            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = pControl;
            }

        }

        private bool LoadGrid_Pledges(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    StringBuilder sSQL = new StringBuilder("SELECT c.EnvelopeName, c.EnvelopeNumber, p.*, ");
                    // This subquery must find at most one frequency row per FrequencyID, or Access
                    // rejects the query.
                    sSQL.Append("(SELECT DisplayText FROM " + SS_DB.T_ContribPledgeFrequency + " AS pf WHERE pf.FrequencyID = p.FrequencyID) AS FrequencyDisplayText, f.FundNumber, f.FundName, ");
                    sSQL.Append("IIF(p.NoteID > 0, True, False) AS NoteFlag, f.AllowPledgeRenewal, ");
                    sSQL.Append("(SELECT SUM(o.ContributionAmount) FROM " + SS_DB.T_Contributions + " AS o WHERE o.PledgeID = p.PledgeID) AS AmountGiven, ");
                    // When a pledge has no gifts in kind, SUM returns null, so GiftInKindValue is
                    // empty rather than zero.
                    sSQL.Append("(SELECT SUM(g.PledgeValue) FROM " + SS_DB.T_ContribGiftInKind + " AS g WHERE p.PledgeID = g.PledgeID) AS GiftInKindValue ");
                    sSQL.Append("FROM " + SS_DB.T_ContributionFunds + " AS f INNER JOIN (" + SS_DB.T_ContribPledges + " AS p INNER JOIN " + SS_DB.T_Contributors + " AS c ON p.ContributorID = c.ContributorID) ON p.FundID = f.FundID;");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sSQL, "EndDate DESC", intIDToReturnTo, intDisplayedRowPosition);
                }

                //-------------------------------------------
                //  SET THE RIGHT-CLICK MENU FOR THE GRID
                grd.SetupRightClickMenu(false);

                return true;

            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;

            }

            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = pControl;
            }

        }

        private bool LoadGrid_RecurrentOfferings(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    StringBuilder sSQL = new StringBuilder("SELECT c.EnvelopeName, c.EnvelopeNumber, r.*, ");
                    sSQL.Append("(SELECT DisplayText FROM " + SS_DB.T_ContribROFrequency + " AS rf WHERE rf.FrequencyID = r.FrequencyID) AS FrequencyDisplayText, ");
                    sSQL.Append("IIF(r.NoteID > 0, True, False) AS NoteFlag ");
                    sSQL.Append("FROM " + SS_DB.T_ContribRecurrentOfferings + " AS r INNER JOIN " + SS_DB.T_Contributors + " AS c ON r.ContributorID = c.ContributorID;");

                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sSQL, "EnvelopeName", intIDToReturnTo, intDisplayedRowPosition);
                }

                //-------------------------------------------
                //  SET THE RIGHT-CLICK MENU FOR THE GRID
                grd.SetupRightClickMenu(false);

                return true;

            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;

            }

            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = pControl;
            }

        }

        /// <summary>
        /// The caller owns the connection and must open it before this call. This method does not
        /// close it.
        /// </summary>
        private bool LoadGrid_OffBatch(in OleDbConnection cnn, int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                // BatchID is repeated under a second name so the grid can show it as a column
                // while the key field stays unchanged.
                StringBuilder sSQL = new StringBuilder("SELECT b.*, b.BatchID AS BatchIDForDisplay, IIF(b.NoteID > 0, True, False) AS NoteFlag, ");
                sSQL.Append("(SELECT DISTINCT COUNT(ContributorID) FROM " + SS_DB.V_DistinctContributorsInBatch_vw + " WHERE BatchID = b.BatchID) AS ContributorCount, ");
                sSQL.Append("(SELECT COUNT(DetailID) FROM " + SS_DB.T_ContribBatchDetail + " WHERE BatchID = b.BatchID) AS OfferingCount, ");
                sSQL.Append("(SELECT SUM(GivingAmount) FROM " + SS_DB.T_ContribBatchDetail + " WHERE BatchID = b.BatchID) AS OfferingTotal ");
                sSQL.Append("FROM " + SS_DB.T_ContribBatchHeader + " AS b ");

                // Users who are neither system admins nor contributions supervisors see only the
                // batches they entered. Supervisors and admins see every batch.
                if (Cls_UserDetail.IsSysAdmin == false && Cls_UserDetail.IsContributionsSuper == false)
                {
                    sSQL.Append("WHERE b.EnteredByUserID = " + SS_DB.QuoteIt(Cls_UserDetail.UserID));
                }

                sSQL.Append(";");

                SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sSQL, "BatchDate", intIDToReturnTo, intDisplayedRowPosition);

                //-------------------------------------------
                //  SET THE RIGHT-CLICK MENU FOR THE GRID
                grd.SetupRightClickMenu(false);

                return true;

            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;

            }

            finally
            {
                Form_AllowUserInput();
                this.ActiveControl = pControl;
            }

        }

        #endregion

        #region List Building Routines

        private enum eRptSettings_Include { }

        private void LoadListBox_DataToInclude(ref CheckedListBox lbo, eRptSettings_Include e)
        {

            lbo.Items.Clear();

            // The list is cleared and bound to the shared key and value field names. The include
            // setting is not used in this method.
            lbo.ValueMember = SS_Data.SS_KeyFieldName; lbo.DisplayMember = SS_Data.SS_ValueFieldName;

        }
        #endregion

        #region Load Reports

        private void LoadReportsForContributions()
        {

            lboReports.Sorted = false;
            lboReports.Items.Clear();
            lboReports.ValueMember = "Key"; lboReports.DisplayMember = "Value";

            lboReports.Items.Add(new SS_KeyValuePair(300, "Contribution analysis and top givers"));
            lboReports.Items.Add(new SS_KeyValuePair(301, "Contribution / pledge comparison"));
            lboReports.Items.Add(new SS_KeyValuePair(302, "Contributions by giver / fund / household"));
            lboReports.Items.Add(new SS_KeyValuePair(303, "Contributions by week"));
            lboReports.Items.Add(new SS_KeyValuePair(304, "Contributor lists / Envelope box labels"));
            lboReports.Items.Add(new SS_KeyValuePair(305, "Contributor non-participation"));
            lboReports.Items.Add(new SS_KeyValuePair(306, "Daily giving receipts / report"));
            lboReports.Items.Add(new SS_KeyValuePair(308, "Fund statements / analysis"));
            lboReports.Items.Add(new SS_KeyValuePair(310, "Pledge analysis"));
            lboReports.Items.Add(new SS_KeyValuePair(311, "Pledge listing"));
            lboReports.Items.Add(new SS_KeyValuePair(312, "Pledge mail merge"));
            lboReports.Items.Add(new SS_KeyValuePair(314, "Statements and mailing labels"));
            // Key 0 is a blank spacer row. LoadReport ignores any id that is not above zero, so
            // selecting the spacer does nothing.
            lboReports.Items.Add(new SS_KeyValuePair(0, "         "));
            // The entries marked with asterisks are kept after the spacer, because Sorted is off
            // and the list keeps the order they are added in.
            lboReports.Items.Add(new SS_KeyValuePair(307, "** Fund list"));
            lboReports.Items.Add(new SS_KeyValuePair(309, "** Fund summary"));
            lboReports.Items.Add(new SS_KeyValuePair(313, "** Recurrent offering templates"));

            if (lboReports.Items.Count > 0)
            {
                // The first report is selected so the report panel always starts with an item
                // chosen.
                lboReports.SelectedIndex = 0;
            }

        }

        #endregion

        #region Routines for Reports Tab
        private void LoadList_ReportSearchBy()
        {

            try
            {

                lboReportSearchBy.Items.Clear();

                lboReportSearchBy.ValueMember = SS_Data.SS_KeyFieldName; lboReportSearchBy.DisplayMember = SS_Data.SS_ValueFieldName;

                if (rdoReportSearchByType.Checked == true)
                {

                    // Keys 1 to 5 match the five user-defined attendance type labels, in order.
                    lboReportSearchBy.Items.Add(new SS_KeyValuePair(1, Cls_Project.UDF_AttendanceType1));
                    lboReportSearchBy.Items.Add(new SS_KeyValuePair(2, Cls_Project.UDF_AttendanceType2));
                    lboReportSearchBy.Items.Add(new SS_KeyValuePair(3, Cls_Project.UDF_AttendanceType3));
                    lboReportSearchBy.Items.Add(new SS_KeyValuePair(4, Cls_Project.UDF_AttendanceType4));
                    lboReportSearchBy.Items.Add(new SS_KeyValuePair(5, Cls_Project.UDF_AttendanceType5));

                    // After each refill every entry is ticked, so a new search starts with nothing
                    // excluded.
                    btnReportSearchByAll.PerformClick();

                }
                else if (rdoReportSearchByEvent.Checked == true)
                {

                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {

                        cnn.Open();

                        StringBuilder sSQL = new StringBuilder("SELECT EventID, EventName FROM " + SS_DB.T_AttendanceEvent + " ");
                        if (chkReportSearchBy_HideInactive.Checked == true)
                        {
                            sSQL.Append("WHERE IsActive = True ");
                        }
                        sSQL.Append("ORDER BY EventName ASC;");

                        using (OleDbCommand cmd = new OleDbCommand(sSQL.ToString(), cnn))
                        {

                            using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                            {

                                while (dr.Read())
                                {

                                    // These direct casts throw if EventID or EventName is null.
                                    // The error then goes to the catch below, and the list stays
                                    // partly filled.
                                    lboReportSearchBy.Items.Add(new SS_KeyValuePair((int)dr["EventID"], (string)dr["EventName"]));

                                }

                                btnReportSearchByAll.PerformClick();

                            }

                        }
                    }

                }
            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

            }

        }

        #endregion

        #region Preview / Print Routines

        private void LoadReport(int intReportID)
        {

            if (intReportID > 0)
            {

                ResetAllReportVars();

                // lboReports.Text is the display text of the selected report, so the heading
                // matches the list entry.
                lblReportName.Text = lboReports.Text;

                lblReportWho.Visible = true;
                lblReportWhoDisplayText.Visible = true;
                cboReportWho.Visible = true;

            }

        }

        #endregion



        private bool PostOfferingBatch(in OleDbConnection cnn, int intBatchID)
        {

            return true;
        }

        private void PrintReport_OfferingBatch(int intBatchID)
        {



        }

        /// <summary>
        /// Handles the general grid report printing.
        /// </summary>
        private bool PrintReportForGrid(ref CtlSSDataGrid grd, string strReportTitle, string strRPTFileName, string strReportLegend, in List<Cls_CrystalReportsParameter> lstAdditionalParams)
        {

            try
            {

                // An empty grid returns false before the form is locked, so the finally block only
                // undoes state that was never changed.
                if (grd.DataGridViewControl.Rows.Count == 0)
                {

                    SS_Messaging.DisplayInfoMsg("There is no data in the grid.", "Nothing to print...");
                    return false;

                }

                // The second button is the default, so pressing Enter cancels a print of more than
                // 5000 rows.
                if (grd.DataGridViewControl.Rows.Count > 5000 && SS_Messaging.DisplaySanityCheckMsg("You are about to print over 5000 rows of information.  Continue?", "Are you sure...?", MessageBoxDefaultButton.Button2) == false)
                {
                    return false;
                }

                grd.Enabled = false;

                Form_PreventUserInput();

                // DoEvents lets the disabled grid and locked form repaint before the long fill
                // starts.
                Application.DoEvents();

                Cursor.Current = Cursors.WaitCursor;

                //Get the table def using the data grid and the data report.
                using (SS_DB.Cls_DatabaseTableDefinition oTableDef = grd.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation, true))
                {

                    // The report work table is created from the grid's columns, which must match
                    // the fields the report file expects.
                    SS_Reporting.CreateWorkTableFromTableDef(oTableDef, false, false);

                    //STEP 1A: FILL THE REPORT TABLE FROM THE CURRENT GRID SELECTION
                    if (FillReportWorkTableFromGrid(ref grd, oTableDef) == true)
                    {

                        // The wait cursor is set again because the fill can run message processing
                        // that resets it.
                        Cursor.Current = Cursors.WaitCursor;

                        string strSubtitle = grd.GetSearchAndFilterCaption();

                        string strGroupingText = grd.SelectedPrintOptionDisplayText;

                        using (Cls_CrystalReportViewerSettings ReportSettings = new Cls_CrystalReportViewerSettings())
                        {

                            ReportSettings.ReportDBLocation = Cls_Project.ReportDbLocation;
                            ReportSettings.ReportDefaultTitle = grd.GridDisplayName;

                            ReportSettings.ReportFileName = strRPTFileName;
                            ReportSettings.ReportFontName = Cls_Project.DefaultReportFontName;
                            ReportSettings.ReportFontScale = 0f;
                            ReportSettings.ShowDrillDown = false;

                            // The group tree is shown only when a print grouping is chosen.
                            ReportSettings.ShowTree = (strGroupingText.Length == 0 ? false : true);

                            ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                            // For example, the title "Pledges" with the grouping "Fund" becomes
                            // "Pledges (by Fund)". With no grouping, the title is left as it is.
                            ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(string), strReportTitle + (strGroupingText.Length == 0 ? "" : " (by " + strGroupingText + ")")));

                            ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), strSubtitle));
                            // The second subtitle is always passed as empty, because the report
                            // file expects the parameter to be present.
                            ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), ""));

                            if (grd.HasReportGrouping() == true)
                            {

                                // Group1Field holds the field name of the grouping, while the
                                // title uses its display text.
                                ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("Group1Field", typeof(string), grd.SelectedPrintOption));

                            }

                            if (strReportLegend.Length > 0)
                            {

                                ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportLegend", typeof(string), strReportLegend));

                            }

                            // Extra parameters are added after the standard ones, so a name
                            // already used above would appear twice in the list.
                            if( lstAdditionalParams.Count > 0)
                            {
                                for( int intIdx = 0; intIdx < lstAdditionalParams.Count; intIdx++)
                                {
                                    ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter(lstAdditionalParams[intIdx].ParameterName, lstAdditionalParams[intIdx].ParameterDataType, lstAdditionalParams[intIdx].ParameterValue));
                                }
                            }

                            // SHOW THE REPORT IN THE PREVIEW FORM...
                            Screen whichScreen = Screen.FromControl(this);

                            // The preview opens on the same screen as this form, so it shows on
                            // that monitor when several are in use.
                            using (frmReportPreview frmPreview = new frmReportPreview(ReportSettings, ref whichScreen, false))
                            {

                                SS_UI.CenterFormToParent(frmPreview, this);

                                // ShowDialog blocks until the preview closes, so the work table
                                // stays filled while the report reads it.
                                frmPreview.ShowDialog();

                            }

                        }

                        // The work table is cleared only after the preview closes, and only when
                        // the fill succeeded. If an exception is thrown first, its rows are left
                        // in place.
                        using (OleDbConnection cnn = new OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            cnn.Open();

                            SS_Reporting.ClearWorkTable(cnn, oTableDef.TableName);

                        }


                    }

                }

                // True is returned even when the fill returned false and nothing was shown.
                ResetProgressBar();

                return true;

            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;
            }

            finally
            {

                // The finally block restores the cursor, the grid and form input on every path
                // after the lock.
                Cursor.Current = Cursors.Default;

                grd.Enabled = true;

                Form_AllowUserInput();

            }

        }

        #region Process Who routines

        private void ProcessWho_Reports()
        {



        }
    }
    #endregion
}
