/*
 * Loads the contribution grids, the report list and its filter panels, and the contribution
 * reports for the contributions form, and posts offering batches. Each grid loader blocks input
 * and runs an Access SQL query against the main database. Some loaders instead empty or create a
 * work table in the report database, fill it and read it back. Each then passes the SQL text to
 * LoadSSDataGrid with a sort order and a row to return to, sets the grid's right-click menu, and
 * restores input and focus in finally. Reports are chosen in lboReports by numeric key: LoadReport
 * shows the panels a report needs, PrintReport_Contributions builds its SQL with positional ?
 * parameters, and PrintReport_FromSQL copies the rows into the Rpt_Contributions work table before
 * the modal preview. The report Who choice lives in form fields that ProcessWho_Reports sets and
 * PrintReport_Contributions reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
            // The control that had focus is kept so the finally block can give focus back to it
            // after the grid reloads, whether the load worked or threw.
            Control pControl = ActiveControl;

            try
            {
                // Input stays blocked from here until Form_AllowUserInput in finally, which runs
                // both on success and after a reported error.
                Form_PreventUserInput();

                // A connection to the main database is opened for this load only and disposed at
                // the end of the using block, before the right-click menu is set up.
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    StringBuilder sSQL = new StringBuilder();

                    // One row per contributor and year: the INNER JOIN drops contributors with no
                    // contributions, and every non-aggregated column is repeated in the GROUP BY,
                    // as Access requires.
                    sSQL.Append("SELECT c1.ContributorID, c1.EnvelopeNumber, c1.EnvelopeName, c2.ContributionYear, SUM(c2.ContributionAmount) AS TotalAmount, ");
                    // A gift counts as pledged when its PledgeID is above zero and as unpledged
                    // when it is exactly zero. Gifts of 100 on pledge 7 and 40 with PledgeID 0
                    // give TotalAmount 140, PledgedAmount 100 and UnPledgedAmount 40. A PledgeID
                    // that is negative or Null adds to TotalAmount but to neither split.
                    sSQL.Append("SUM(IIF(c2.PledgeID > 0, c2.ContributionAmount, 0)) AS PledgedAmount, ");
                    sSQL.Append("SUM(IIF(c2.PledgeID = 0, c2.ContributionAmount, 0)) AS UnPledgedAmount ");
                    sSQL.Append("FROM Contributors AS c1 ");
                    sSQL.Append("INNER JOIN Contributions AS c2 ON c1.ContributorID = c2.ContributorID ");
                    sSQL.Append("GROUP BY c1.ContributorID, c1.EnvelopeNumber, c1.EnvelopeName, c2.ContributionYear;");

                    // The SQL carries no ORDER BY; the sort order goes separately as the fourth
                    // argument, envelope number ascending and then newest year first, along with
                    // the ID and displayed row position the caller passed in.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sSQL, "EnvelopeNumber ASC, ContributionYear DESC", intIDToReturnTo, intDisplayedRowPosition);
                }

                //-------------------------------------------
                //  SET THE RIGHT-CLICK MENU FOR THE GRID
                grd.SetupRightClickMenu(false);

                // true tells the caller the grid was loaded; the catch path returns false after
                // the error is reported.
                return true;

            }
            catch (Exception ex)
            {

                // The error is reported with this class's and this method's names, taken by
                // reflection, and the method returns false instead of throwing.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

                return false;

            }

            finally
            {
                // Runs on every exit, so input is re-enabled and focus restored even when the
                // query or grid load threw.
                Form_AllowUserInput();
                this.ActiveControl = pControl;
            }

        }

        /// <summary>
        /// Loads the fund-by-day grid from the main database: one row per fund and contribution
        /// date, with month and weekday names and the total, pledged and unpledged sums. Arguments
        /// and the true or false result work as in LoadGrid_ByContributorYear.
        /// </summary>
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

                    // ContributionDate is grouped as a whole value, so gifts to one fund share a
                    // row only when their stored dates are equal.
                    sSQL.Append("SELECT f.FundID, f.FundNumber, f.FundName, c.ContributionDate, ");
                    sSQL.Append("FORMAT(c.ContributionDate,'MMMM') AS MonthName, c.ContributionYear, ");
                    sSQL.Append("FORMAT(c.ContributionDate, 'DDDD') AS WeekDayName, ");
                    sSQL.Append("SUM(c.ContributionAmount) AS TotalAmount, ");
                    sSQL.Append("SUM(IIF(c.PledgeID > 0, c.ContributionAmount, 0)) AS PledgedAmount, ");
                    sSQL.Append("SUM(IIF(c.PledgeID = 0, c.ContributionAmount, 0)) AS UnPledgedAmount ");
                    sSQL.Append("FROM ContributionFunds AS f ");
                    sSQL.Append("INNER JOIN Contributions AS c ON f.FundID = c.FundID ");
                    // The two FORMAT expressions are repeated word for word in the GROUP BY
                    // because Access refuses a selected expression that is neither aggregated nor
                    // grouped.
                    sSQL.Append("GROUP BY f.FundID, f.FundNumber, f.FundName, c.ContributionDate, ");
                    sSQL.Append("FORMAT(c.ContributionDate,'MMMM'), c.ContributionYear, FORMAT(c.ContributionDate, 'DDDD');");

                    // Only the fund number is passed as the sort order; no date order is given.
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
            // Same focus, input-blocking and error pattern as the direct-query loaders, but the
            // rows come from a work table in the report database.
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                // The work table's columns come from the grdByFundYear grid itself, with the
                // report database as location.
                SS_DB.Cls_DatabaseTableDefinition lTableDef = grdByFundYear.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation, false);

                // The table created below is named from the form field
                // mstrTempTable_Grid_ByFundYear, while the delete, fill and select use
                // strTableName.
                lTableDef.TableName = mstrTempTable_Grid_ByFundYear;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.ReportDbConnString))
                {

                    // An existing work table is emptied so the fill starts from no rows; a missing
                    // one is created from the table definition. Either way the table is there
                    // before FillGridWorkTable_ByFundYear runs.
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

                // The fill gets only the table name and runs outside any connection opened in this
                // method.
                FillGridWorkTable_ByFundYear(ref strTableName);

                // A second connection reads the filled work table back, so the grid shows the work
                // table's rows rather than a live query of the contributions.
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {

                    cnn.Open();

                    StringBuilder sSQL = new StringBuilder();

                    sSQL.Append("SELECT * FROM " + strTableName + ";");

                    // Sort: fund number ascending, then ContribYear newest first.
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
            // Same work-table sequence as LoadGrid_ByFundYear: empty or create, fill, then read
            // back into the grid.
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                // The column layout comes from grdByFundYearAcross, and the created table takes
                // its name from mstrTempTable_Grid_ByFundYearAcross.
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

                // FillGridWorkTable_ByFundYearAcross fills the emptied or newly created table
                // before it is read back.
                FillGridWorkTable_ByFundYearAcross(ref strTableName);

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {

                    cnn.Open();

                    StringBuilder sSQL = new StringBuilder();

                    sSQL.Append("SELECT * FROM " + strTableName + ";");

                    // Sorted by fund number only.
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
        /// Loads the fund-by-year-and-month grid through a report-database work table, in the same
        /// empty-or-create, fill and read-back order as LoadGrid_ByFundYear.
        /// </summary>
        private bool LoadGrid_ByFundYearMonth(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd, string strTableName)
        {
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                // Here the table definition is built with true as its second argument and named
                // with strTableName itself, so the created table, the filled one and the one read
                // back share one name.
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

                // FillGridWorkTable_ByFundYearMonth gets the same name that the existence check
                // used.
                FillGridWorkTable_ByFundYearMonth(ref strTableName);

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {

                    cnn.Open();

                    StringBuilder sSQL = new StringBuilder("SELECT * FROM " + strTableName + ";");

                    // Sort: fund number, then year newest first, then SummaryType descending.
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

        /// <summary>
        /// Loads the year-and-month grid; the work table is handled as in LoadGrid_ByFundYearMonth,
        /// and no fund column appears in the sort.
        /// </summary>
        private bool LoadGrid_ByYearMonth(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd, string strTableName)
        {
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                // The layout comes from grdByYearMonth with true as second argument, and the table
                // is named with strTableName.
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

                    // Sorted by ContribYear newest first, then SummaryType descending.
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

        /// <summary>
        /// Loads every gift-in-kind row with its contributor's envelope name and number, sorted by
        /// GIK_Date.
        /// </summary>
        private bool LoadGrid_GiftInKind(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // g.* brings every gift-in-kind column. NoteFlag is True only when NoteID is
                    // above zero, so zero or Null both show False. The INNER JOIN leaves out gifts
                    // whose contributor row is missing.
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

        /// <summary>
        /// Loads the offerings grid: each contribution with its contributor, fund, and pledge and
        /// note flags, optionally limited to recent dates by the grid's limit setting.
        /// </summary>
        private bool LoadGrid_Offerings(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control pControl = ActiveControl;

            try
            {

                Form_PreventUserInput();

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // PledgeFlag and NoteFlag are True only for IDs above zero, in the same way as
                    // the other grids' NoteFlag.
                    StringBuilder sSQL = new StringBuilder("SELECT c.EnvelopeName, c.EnvelopeNumber, o.*, f.FundNumber, f.FundName, IIF(o.PledgeID > 0, True, False) AS PledgeFlag, IIF(o.NoteID > 0, True, False) AS NoteFlag FROM ");
                    // Nested INNER JOINs in parentheses, the form Access needs for more than two
                    // tables. A contribution is left out when its contributor or fund row is
                    // missing.
                    sSQL.Append(SS_DB.T_ContributionFunds + " AS f INNER JOIN (" + SS_DB.T_Contributions + " AS o INNER JOIN " + SS_DB.T_Contributors + " AS c ON o.ContributorID = c.ContributorID) ON o.FundID = f.FundID ");

                    if (grd.LimitIsEnabled == true)
                    {
                        // WHERE or AND is chosen by whether the text built so far already holds a
                        // WHERE, so the date clause joins any earlier condition.
                        if (sSQL.ToString().Contains("WHERE ") == false)
                        {
                            sSQL.Append("WHERE ");
                        }
                        else
                        {
                            sSQL.Append("AND ");
                        }

                        // The cut-off is now shifted by LimitValue months: with LimitValue -3 it
                        // is three months ago, and only contributions dated after it show. The
                        // date goes into the SQL as short-date text for CDATE to parse.
                        sSQL.Append("(o.ContributionDate > CDATE('" + DateTime.Now.AddMonths(grd.LimitValue).ToShortDateString() + "')) ");
                    }

                    // The statement is closed here, after the optional date condition.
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

        /// <summary>
        /// Loads every pledge with its contributor, fund, frequency text and the amounts given
        /// against it in money and in gifts in kind, newest end date first.
        /// </summary>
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
                    // Frequency text comes from a correlated subquery rather than a join, so a
                    // pledge with no matching frequency row still shows, with Null text.
                    sSQL.Append("(SELECT DisplayText FROM " + SS_DB.T_ContribPledgeFrequency + " AS pf WHERE pf.FrequencyID = p.FrequencyID) AS FrequencyDisplayText, f.FundNumber, f.FundName, ");
                    sSQL.Append("IIF(p.NoteID > 0, True, False) AS NoteFlag, f.AllowPledgeRenewal, ");
                    // AmountGiven and GiftInKindValue sum the contributions and gifts in kind that
                    // carry this PledgeID; a pledge with none gets Null, not zero.
                    sSQL.Append("(SELECT SUM(o.ContributionAmount) FROM " + SS_DB.T_Contributions + " AS o WHERE o.PledgeID = p.PledgeID) AS AmountGiven, ");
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

        /// <summary>
        /// Loads every recurrent offering template with its contributor, frequency text and note
        /// flag, sorted by envelope name.
        /// </summary>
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
                    // The frequency text is a correlated subquery on the recurrent-offering
                    // frequency table, so a template with no matching frequency still shows.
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
        /// Loads the offering batch headers with their distinct contributor count, line count and
        /// line total. It uses the caller's connection, which must already be open, and does not
        /// close it.
        /// </summary>
        private bool LoadGrid_OffBatch(in OleDbConnection cnn, int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control pControl = ActiveControl;

            try
            {
                Form_PreventUserInput();

                // BatchIDForDisplay repeats BatchID under a second column name.
                StringBuilder sSQL = new StringBuilder("SELECT b.*, b.BatchID AS BatchIDForDisplay, IIF(b.NoteID > 0, True, False) AS NoteFlag, ");
                // Each subquery is correlated on b.BatchID; a batch with no lines gets counts of 0
                // and a Null OfferingTotal. The contributor count is taken from the
                // distinct-contributors-per-batch view.
                sSQL.Append("(SELECT DISTINCT COUNT(ContributorID) FROM " + SS_DB.V_DistinctContributorsInBatch_vw + " WHERE BatchID = b.BatchID) AS ContributorCount, ");
                sSQL.Append("(SELECT COUNT(DetailID) FROM " + SS_DB.T_ContribBatchDetail + " WHERE BatchID = b.BatchID) AS OfferingCount, ");
                sSQL.Append("(SELECT SUM(GivingAmount) FROM " + SS_DB.T_ContribBatchDetail + " WHERE BatchID = b.BatchID) AS OfferingTotal ");
                sSQL.Append("FROM " + SS_DB.T_ContribBatchHeader + " AS b ");

                // Users who are neither system administrators nor contributions supervisors see
                // only the batches they entered; the user ID goes through QuoteIt before it is put
                // into the SQL.
                if (Cls_UserDetail.IsSysAdmin == false && Cls_UserDetail.IsContributionsSuper == false)
                {
                    sSQL.Append("WHERE b.EnteredByUserID = " + SS_DB.QuoteIt(Cls_UserDetail.UserID));
                }

                sSQL.Append(";");

                // Sorted by BatchDate.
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

            lbo.ValueMember = SS_Data.SS_KeyFieldName; lbo.DisplayMember = SS_Data.SS_ValueFieldName;

        }
        #endregion

        #region Load Reports

        /// <summary>
        /// Fills the report list with each contributions report under a fixed numeric key, which
        /// LoadReport and PrintReport_Contributions switch on.
        /// </summary>
        private void LoadReportsForContributions()
        {

            // Sorted is turned off before the adds so the items keep the order added, leaving the
            // blank spacer and the starred items at the end.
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
            // Key 0 with blank text separates the two groups; LoadReport does nothing for keys of
            // 0 or less, and PrintReport_Contributions has no case for it.
            lboReports.Items.Add(new SS_KeyValuePair(0, "         "));
            lboReports.Items.Add(new SS_KeyValuePair(307, "** Fund list"));
            lboReports.Items.Add(new SS_KeyValuePair(309, "** Fund summary"));
            lboReports.Items.Add(new SS_KeyValuePair(313, "** Recurrent offering templates"));

            // Selecting index 0 makes the first report current when the list is filled.
            if (lboReports.Items.Count > 0)
            {
                lboReports.SelectedIndex = 0;
            }

        }

        #endregion

        #region Routines for Reports Tab
        /// <summary>
        /// Fills the search-by list either with the five attendance types or with attendance events
        /// from the database, by which radio button is checked. With neither checked the list is
        /// left empty.
        /// </summary>
        private void LoadList_ReportSearchBy()
        {

            try
            {

                lboReportSearchBy.Items.Clear();

                // ValueMember and DisplayMember are set to the SS_Data key and value field names
                // before items are added.
                lboReportSearchBy.ValueMember = SS_Data.SS_KeyFieldName; lboReportSearchBy.DisplayMember = SS_Data.SS_ValueFieldName;

                if (rdoReportSearchByType.Checked == true)
                {

                    // Keys 1 to 5 pair with the five project-defined attendance type names.
                    lboReportSearchBy.Items.Add(new SS_KeyValuePair(1, Cls_Project.UDF_AttendanceType1));
                    lboReportSearchBy.Items.Add(new SS_KeyValuePair(2, Cls_Project.UDF_AttendanceType2));
                    lboReportSearchBy.Items.Add(new SS_KeyValuePair(3, Cls_Project.UDF_AttendanceType3));
                    lboReportSearchBy.Items.Add(new SS_KeyValuePair(4, Cls_Project.UDF_AttendanceType4));
                    lboReportSearchBy.Items.Add(new SS_KeyValuePair(5, Cls_Project.UDF_AttendanceType5));

                    // PerformClick runs the All button's Click handler on the items just added.
                    btnReportSearchByAll.PerformClick();

                }
                else if (rdoReportSearchByEvent.Checked == true)
                {

                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {

                        cnn.Open();

                        StringBuilder sSQL = new StringBuilder("SELECT EventID, EventName FROM " + SS_DB.T_AttendanceEvent + " ");
                        // With the hide-inactive box checked, only events with IsActive = True are
                        // read; the list is ordered by event name in the SQL.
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

                                    // A Null EventID or EventName makes its cast throw; the catch
                                    // reports it, and the list keeps the items read so far.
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

                // Errors are reported here and not rethrown.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);

            }

        }

        #endregion

        #region Preview / Print Routines

        /// <summary>
        /// Sets up the report tab for the chosen report key: title, Who controls, visible filter
        /// panels, default dates and sort choices. Keys of 0 or less, such as the spacer, leave the
        /// tab as it is.
        /// </summary>
        private void LoadReport(int intReportID)
        {

            if (intReportID > 0)
            {

                // Earlier Who selections are cleared first, so a newly chosen report starts with
                // none.
                ResetAllReportVars();

                lblReportName.Text = lboReports.Text;

                lblReportWho.Visible = true;
                lblReportWhoDisplayText.Visible = true;
                cboReportWho.Visible = true;

                // Each report but the fund list is for the chosen givers; the lists, the fund summary
                // (a range of years) and the templates take no dates; the reports that list givers sort.
                bool bWho = intReportID != 307, bDates = !new[] { 304, 307, 309, 313 }.Contains(intReportID);
                // The Who and sort combos are refilled for each report, so their items can differ
                // between reports.
                LoadCombo_Who(ref cboReportWho, intReportID);
                pnlReportFilters.Visible = pnlReportWho.Visible = bWho;
                // Panels that no contributions report uses are hidden every time, whatever an
                // earlier report showed.
                pnlReportFilter1.Visible = pnlReportAttRoster.Visible = pnlReportSearchBy.Visible = pnlReportInclude.Visible = pnlReportLayout.Visible = btnReportCreateSubgroup.Visible = false;
                lblReportDateFrom.Text = "Given from";
                lblReportDate1To.Text = "to";
                // Default dates are set only when the report takes dates and one of the two boxes
                // is not a valid date; the range then runs from the first of January of the
                // current year through today. Valid dates the user entered are kept.
                if (bDates && !(txtReportDateFrom.DateBoxText.IsDate() && txtReportDateTo.DateBoxText.IsDate()))
                {
                    txtReportDateFrom.DateBoxText = new DateTime(DateTime.Today.Year, 1, 1).ToShortDateString();
                    txtReportDateTo.DateBoxText = DateTime.Today.ToShortDateString();
                }
                pnlReportDate.Visible = bDates;
                // Only the fund summary uses the year spinners; the outer panel shows whenever
                // either the date panel or the year panel does.
                pnlReportYear.Visible = intReportID == 309;
                pnlReportDateOrYearRange.Visible = bDates || intReportID == 309;
                LoadCombo_ReportSortBy(ref cboReportSortBy, intReportID);
                // The sorting section is hidden for a report whose sort combo got no items.
                pnlReportSortingGrouping.Visible = cboReportSortBy.Items.Count > 0;
                pnlReportSortingAndFormatting.Visible = true;
            }

        }

        /// <summary>
        /// Runs the report of the list: the rows its name, dates (or years) and Who choice select from the
        /// contribution tables, in the report preview. c is the contributor in each query, so the Who choice
        /// (anyone of a contributor's one or two people) and the sort apply to it.
        /// </summary>
        private void PrintReport_Contributions(int intReportID)
        {
            // A From or To box without a valid date falls back to today.
            DateTime dteFrom = txtReportDateFrom.GetDate() ?? DateTime.Today, dteTo = txtReportDateTo.GetDate() ?? DateTime.Today;
            // When the Who panel is hidden, as for the fund list, or the selected item is not an
            // SS_KeyValuePair, all contributors are used.
            int intWho = pnlReportWho.Visible && cboReportWho.SelectedItem is SS_KeyValuePair kvpWho ? kvpWho.Key : (int)geDataFilterType.AllContributors;
            // The Who source is refreshed for the chosen filter before BuildSQL_WhoFilter turns
            // the stored Who fields into a condition.
            RefreshReportWhoSource(intWho);
            string strWho = BuildSQL_WhoFilter(intWho, ref mstrReport_SubgroupTempTable, mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory, ref mstrVisitorDefINClause, mintReport_PersonID, mintReport_HouseholdID, new StringBuilder());
            // A non-empty condition is wrapped in EXISTS over the person source, matching either
            // person of contributor c, so every query below that appends strWho must alias the
            // contributor as c. An empty condition leaves the queries unfiltered by Who.
            if (strWho.Length > 0) strWho = " AND EXISTS (SELECT 1 FROM " + V_PersonAndContactSource + " AS p WHERE (p.PersonID = c.Person1ID OR p.PersonID = c.Person2ID) AND " + strWho + ")";
            // The sort combo holds KeyValuePair<int, string> items; when nothing of that type is
            // selected, key 1 is used.
            int intSort = cboReportSortBy.SelectedItem is KeyValuePair<int, string> kvpSort ? kvpSort.Key : 1;
            // Key 2 sorts by envelope name, key 3 by total given descending (an aggregate, so it
            // belongs after a GROUP BY), and any other key by envelope number.
            string strSort = intSort == 2 ? "c.EnvelopeName" : intSort == 3 ? "SUM(o.ContributionAmount) DESC" : "c.EnvelopeNumber";
            // The fund is LEFT JOINed, so a gift whose fund row is missing still counts, with Null
            // fund columns; the contributor is INNER JOINed.
            string strGifts = "((" + T_Contributions + " AS o INNER JOIN " + T_Contributors + " AS c ON o.ContributorID = c.ContributorID) LEFT JOIN " + T_ContributionFunds + " AS f ON o.FundID = f.FundID)";
            // Pledge queries take contributors from the contributors grid view, still aliased c,
            // so the mailing columns and the Who filter apply to them.
            string strPledges = "((" + T_ContribPledges + " AS l INNER JOIN " + V_ContributorsGrid_vw + " AS c ON l.ContributorID = c.ContributorID) LEFT JOIN " + T_ContributionFunds + " AS f ON l.FundID = f.FundID)";
            string strPledgeColumns = "c.EnvelopeNumber, c.EnvelopeName, f.FundName, l.PledgeAmount, (SELECT pf.DisplayText FROM " + T_ContribPledgeFrequency + " AS pf WHERE pf.FrequencyID = l.FrequencyID) AS Frequency, l.BeginDate, l.EndDate";
            // OleDb fills ? placeholders by position, not by name, so each values array must list
            // its values in the order the ? appear in the final SQL text.
            string strGiven = " WHERE o.ContributionDate BETWEEN ? AND ?" + strWho;
            // A pledge counts as in effect when it began on or before the To date and either has
            // no end or ends on or after the From date. A pledge begun before the range with no
            // end date therefore qualifies.
            string strInEffect = " WHERE l.BeginDate <= ? AND (l.EndDate IS NULL OR l.EndDate >= ?)" + strWho;
            // aobjInEffect lists To before From because the in-effect condition tests BeginDate
            // against To first.
            object[] aobjGiven = { dteFrom, dteTo }, aobjInEffect = { dteTo, dteFrom };
            string strSQL = null;
            // Gift queries whose only placeholders are strGiven's keep this default of From, To.
            object[] aobjValues = aobjGiven;
            switch (intReportID)
            {
                case 300: // analysis and top givers
                    strSQL = "SELECT c.EnvelopeNumber, c.EnvelopeName, COUNT(*) AS GiftCount, SUM(o.ContributionAmount) AS TotalGiven, MAX(o.ContributionAmount) AS LargestGift, MAX(o.ContributionDate) AS LastGift FROM " + strGifts +
                        strGiven + " GROUP BY c.ContributorID, c.EnvelopeNumber, c.EnvelopeName ORDER BY " + strSort;
                    break;
                case 301: // given against pledged, by giver and fund
                    strSQL = "SELECT c.EnvelopeNumber, c.EnvelopeName, f.FundName, SUM(o.ContributionAmount) AS TotalGiven, SUM(IIF(o.PledgeID > 0, o.ContributionAmount, 0)) AS GivenOnPledges, (SELECT SUM(l.PledgeAmount) FROM " + T_ContribPledges +
                        " AS l WHERE l.ContributorID = c.ContributorID AND l.FundID = o.FundID AND l.BeginDate <= ? AND (l.EndDate IS NULL OR l.EndDate >= ?)) AS Pledged FROM " + strGifts + strGiven +
                        " GROUP BY c.ContributorID, c.EnvelopeNumber, c.EnvelopeName, o.FundID, f.FundName ORDER BY " + strSort + ", f.FundName";
                    // The Pledged subquery's two ? come before strGiven's two in the SQL text, so
                    // the values become To, From, From, To.
                    aobjValues = aobjInEffect.Concat(aobjGiven).ToArray();
                    break;
                case 302: // by giver, fund and household
                    // The household comes only through the contributor's first person; a
                    // contributor without one still appears, with a Null household.
                    strSQL = "SELECT h.HouseholdName, c.EnvelopeNumber, c.EnvelopeName, f.FundNumber, f.FundName, o.ContributionDate, o.ContributionAmount, o.DocumentNumber, o.SpecialDescription FROM " + strGifts + " LEFT JOIN (" + T_People +
                        " AS pe INNER JOIN " + T_Households + " AS h ON pe.HouseID = h.HouseID) ON c.Person1ID = pe.PersonID" + strGiven + " ORDER BY " + strSort + ", f.FundNumber, o.ContributionDate";
                    break;
                case 303: // by week and fund
                    // Weeks are numbered by DatePart('ww') within each ContributionYear; ORDER BY
                    // 2 refers to the second selected column, the week.
                    strSQL = "SELECT o.ContributionYear, DatePart('ww', o.ContributionDate) AS WeekOfYear, MIN(o.ContributionDate) AS FirstDate, f.FundNumber, f.FundName, COUNT(*) AS GiftCount, SUM(o.ContributionAmount) AS TotalGiven FROM " + strGifts +
                        strGiven + " GROUP BY o.ContributionYear, DatePart('ww', o.ContributionDate), f.FundNumber, f.FundName ORDER BY o.ContributionYear, 2, f.FundNumber";
                    break;
                case 304: // contributor list / envelope box labels
                    // The contributor list has no date placeholders, so its values array is
                    // emptied; WHERE 1 = 1 gives the optional Who condition a WHERE to follow.
                    strSQL = "SELECT c.EnvelopeNumber, c.EnvelopeName, c.StatementNameOverride, c.MailingAddress, c.MailingCityStatePostal, c.MailingCountry, c.PreferredStatementMethodText FROM " + V_ContributorsGrid_vw + " AS c WHERE 1 = 1" + strWho + " ORDER BY " + strSort;
                    aobjValues = new object[0];
                    break;
                case 305: // contributors who gave nothing in the dates
                    // NOT EXISTS keeps contributors with no gift in the range; LastGift is their
                    // latest gift at any time, Null if they never gave. The two range ? come first
                    // in the text, so the default From, To values fit.
                    strSQL = "SELECT c.EnvelopeNumber, c.EnvelopeName, (SELECT MAX(o.ContributionDate) FROM " + T_Contributions + " AS o WHERE o.ContributorID = c.ContributorID) AS LastGift FROM " + T_Contributors +
                        " AS c WHERE NOT EXISTS (SELECT 1 FROM " + T_Contributions + " AS o WHERE o.ContributorID = c.ContributorID AND o.ContributionDate BETWEEN ? AND ?)" + strWho + " ORDER BY " + strSort;
                    break;
                case 306: // daily giving
                    strSQL = "SELECT o.ContributionDate, c.EnvelopeNumber, c.EnvelopeName, f.FundName, o.ContributionAmount, o.DocumentNumber FROM " + strGifts + strGiven + " ORDER BY o.ContributionDate, " + strSort;
                    break;
                case 307: // fund list
                    // The fund list uses neither the Who filter nor placeholders; inactive funds
                    // are labelled by IIF rather than left out.
                    strSQL = "SELECT f.FundNumber, f.FundName, IIF(f.IsInactive, 'Inactive', 'Active') AS Status, f.AllowPledgeRenewal, a.[Name] AS IncomeAccount FROM " + T_ContributionFunds + " AS f LEFT JOIN " + T_FinanceAccounts +
                        " AS a ON f.IncomeAccountID = a.AccountID ORDER BY f.FundNumber";
                    aobjValues = new object[0];
                    break;
                case 308: // fund statements
                    strSQL = "SELECT f.FundNumber, f.FundName, COUNT(*) AS GiftCount, SUM(o.ContributionAmount) AS TotalGiven, SUM(IIF(o.PledgeID > 0, o.ContributionAmount, 0)) AS PledgedAmount, SUM(IIF(o.PledgeID = 0, o.ContributionAmount, 0)) AS UnPledgedAmount FROM " +
                        strGifts + strGiven + " GROUP BY f.FundNumber, f.FundName ORDER BY f.FundNumber";
                    break;
                case 309: // fund summary by year
                    // The fund summary filters on the stored ContributionYear, taking the two year
                    // spinners as its values instead of dates.
                    strSQL = "SELECT f.FundNumber, f.FundName, o.ContributionYear, COUNT(*) AS GiftCount, SUM(o.ContributionAmount) AS TotalGiven, SUM(IIF(o.PledgeID > 0, o.ContributionAmount, 0)) AS PledgedAmount FROM " + strGifts +
                        " WHERE o.ContributionYear BETWEEN ? AND ?" + strWho + " GROUP BY f.FundNumber, f.FundName, o.ContributionYear ORDER BY f.FundNumber, o.ContributionYear";
                    aobjValues = new object[] { (int)updnReportYearFrom.Value, (int)updnReportYearTo.Value };
                    break;
                case 310: // pledge analysis: given on each pledge in effect
                    // Pledge analysis adds the money and the gift-in-kind value recorded against
                    // each pledge in effect.
                    strSQL = "SELECT " + strPledgeColumns + ", (SELECT SUM(o.ContributionAmount) FROM " + T_Contributions + " AS o WHERE o.PledgeID = l.PledgeID) AS AmountGiven, (SELECT SUM(g.PledgeValue) FROM " +
                        T_ContribGiftInKind + " AS g WHERE g.PledgeID = l.PledgeID) AS GiftInKindValue FROM " + strPledges + strInEffect + " ORDER BY " + strSort + ", f.FundName";
                    aobjValues = aobjInEffect;
                    break;
                case 311: // pledge listing
                case 312: // pledge mail merge: with the giver's mailing address
                    // 311 and 312 share one query; 312 adds the mailing columns from the grid
                    // view.
                    strSQL = "SELECT " + strPledgeColumns + (intReportID == 312 ? ", c.StatementNameOverride, c.MailingAddress, c.MailingCityStatePostal, c.MailingCountry" : "") + " FROM " + strPledges + strInEffect + " ORDER BY " + strSort + ", f.FundName";
                    aobjValues = aobjInEffect;
                    break;
                case 313: // recurrent offering templates
                    // Only the template's first fund and amount are shown, through FundID1 and
                    // FundAmount1.
                    strSQL = "SELECT c.EnvelopeNumber, c.EnvelopeName, r.TotalAmount, (SELECT q.DisplayText FROM " + T_ContribROFrequency + " AS q WHERE q.FrequencyID = r.FrequencyID) AS Frequency, r.BeginDate, r.EndDate, r.LastDateApplied, " +
                        "f.FundName AS Fund1, r.FundAmount1 FROM (" + T_ContribRecurrentOfferings + " AS r INNER JOIN " + T_Contributors + " AS c ON r.ContributorID = c.ContributorID) LEFT JOIN " + T_ContributionFunds +
                        " AS f ON r.FundID1 = f.FundID WHERE 1 = 1" + strWho + " ORDER BY " + strSort;
                    aobjValues = new object[0];
                    break;
                case 314: // statements: each giver's gifts with the mailing address
                    // Statements join the contributor grid view again as v for the mailing
                    // address, giving one row per gift.
                    strSQL = "SELECT c.EnvelopeNumber, c.EnvelopeName, v.StatementNameOverride, v.MailingAddress, v.MailingCityStatePostal, v.MailingCountry, o.ContributionDate, f.FundName, o.ContributionAmount, o.NonDeductibleAmount, o.DocumentNumber FROM " +
                        strGifts + " INNER JOIN " + V_ContributorsGrid_vw + " AS v ON c.ContributorID = v.ContributorID" + strGiven + " ORDER BY " + strSort + ", o.ContributionDate";
                    break;
            }
            // A key with no case, such as the spacer's 0, ends here without a report.
            if (strSQL == null) return;
            // The title is the report-name label when it has text, otherwise the list's text.
            string strTitle = lblReportName.Text.Trim().Length > 0 ? lblReportName.Text.Trim() : lboReports.Text;
            // The subtitle holds the Who choice and its caption when the Who panel shows, then the
            // year range for the fund summary or the date range when dates show. For the fund list
            // both parts are empty.
            string strSubtitle = (pnlReportWho.Visible ? cboReportWho.Text + (lblReportWhoDisplayText.Text.Length > 0 ? ": " + lblReportWhoDisplayText.Text : "") + "; " : "")
                + (intReportID == 309 ? updnReportYearFrom.Value + " - " + updnReportYearTo.Value : pnlReportDate.Visible ? dteFrom.ToShortDateString() + " - " + dteTo.ToShortDateString() : "");
            // The report file name is C- plus the letters and digits of the list text, so "Pledge
            // listing" gives C-Pledgelisting.rpt and "** Fund list" gives C-Fundlist.rpt.
            PrintReport_FromSQL(strTitle, strSubtitle, "C-" + new string(lboReports.Text.Where(char.IsLetterOrDigit).ToArray()) + ".rpt", strSQL, aobjValues);
        }

        #endregion



        /// <summary>
        /// Posts the batch's lines not yet posted, in one transaction: each becomes a gift in Contributions
        /// (dated the batch's date, on the contributor's pledge for that fund and date, if any), is added to
        /// the fund's day and the contributor's year summaries, and is marked posted. A line whose contributor
        /// or fund is no longer there is refused and stays in the batch; the batch is marked posted once all its
        /// lines are. Returns true after commit, false after the error has been reported.
        /// </summary>
        private bool PostOfferingBatch(in OleDbConnection cnn, int intBatchID)
        {
            try
            {
                // The wait cursor is set back to the default in finally on every exit.
                Cursor.Current = Cursors.WaitCursor;
                DataTable tblLines = new DataTable();
                // The LEFT JOINs keep lines whose contributor or fund row is gone, with
                // ContributorFound or FundFound Null, and the loop refuses those lines. Only lines
                // with no PostedDateTime are read, so a repeat post skips lines already posted.
                using (var da = new OleDbDataAdapter(new OleDbCommand("SELECT d.*, c.EnvelopeNumber, c.ContributorID AS ContributorFound, f.FundID AS FundFound FROM (" + T_ContribBatchDetail + " AS d LEFT JOIN " + T_Contributors +
                    " AS c ON d.ContributorID = c.ContributorID) LEFT JOIN " + T_ContributionFunds + " AS f ON d.FundID = f.FundID WHERE d.BatchID = ? AND d.PostedDateTime IS NULL ORDER BY d.DetailID", cnn)))
                {
                    da.SelectCommand.Parameters.AddWithValue("@BatchID", intBatchID);
                    // Fill opens and closes the connection itself only when it is closed; here it
                    // is the caller's connection.
                    da.Fill(tblLines);
                }
                if (tblLines.Rows.Count == 0)
                {
                    DisplayInfoMsg("There are no offerings in this batch to post.", Msg_CannotContinue);
                    // Nothing to post is shown as a message but still counts as success.
                    return true;
                }

                // BeginTransaction needs cnn to be open. Every insert and update below runs in
                // trx, and nothing is committed until trx.Commit after the loop.
                OleDbTransaction trx = cnn.BeginTransaction();
                var clsHeader = new Cls_GivingBatchHeader();
                clsHeader.DB_Read(cnn, intBatchID, trx);
                // Every gift gets the batch date, or today when the header has none; all
                // timestamps of this post share dteNow.
                DateTime dteGiven = clsHeader.BatchDate ?? DateTime.Today, dteNow = DateTime.Now;
                var sbRefused = new StringBuilder();
                InitProgressBar(tblLines.Rows.Count, false);
                foreach (DataRow row in tblLines.Rows)
                {
                    ctlSSProgressBarWpf1.ProgressBarValue++;
                    // A refused line is only listed and not marked posted. A line of 25 for
                    // envelope 12 whose fund is gone is listed as envelope 12, no fund, then 25 in
                    // the local currency format and its description.
                    if (row["ContributorFound"] == DBNull.Value || row["FundFound"] == DBNull.Value)
                    {
                        sbRefused.AppendLine((row["ContributorFound"] == DBNull.Value ? "no contributor" : "envelope " + row["EnvelopeNumber"]) + (row["FundFound"] == DBNull.Value ? ", no fund" : "") + ": " +
                            Convert.ToDouble(row["GivingAmount"]).ToString("c") + " " + row["SpecialDescription"]);
                        continue;
                    }
                    // The line's SourceType is kept when above zero; otherwise the gift is marked
                    // as batch entry. EnteredByUserID comes from the batch header and
                    // PostedByUserID from the current user.
                    var clsGift = new Cls_Contribution { ContributorID = (int)row["ContributorID"], FundID = (int)row["FundID"], ContributionDate = dteGiven, ContributionMonth = dteGiven.Month, ContributionYear = dteGiven.Year,
                        ContributionAmount = Convert.ToDouble(row["GivingAmount"]), DocumentNumber = row["DocumentNumber"] as string, SpecialDescription = row["SpecialDescription"] as string, BatchID = intBatchID,
                        SourceType = Convert.ToByte(row["SourceType"]) > 0 ? Convert.ToByte(row["SourceType"]) : (byte)geOfferingEntrySource.BatchEntry, SourceID = Convert.ToInt32(row["SourceID"]),
                        TransactionRef = Convert.ToInt32(row["TransactionRef"]), TransactionFundFee = Convert.ToDouble(row["TransactionFundFee"]), TransactionType = Convert.ToInt16(row["TransactionType"]),
                        EnteredByUserID = clsHeader.EnteredByUserID, PostedByUserID = Cls_UserDetail.UserID, PostDateTime = dteNow, CreationDateTime = dteNow, RevisionDateTime = dteNow };
                    // The pledge is the contributor's pledge for the same fund in effect on the
                    // gift date; when several are, the one begun latest wins. With none,
                    // ExecuteScalar returns null and PledgeID becomes 0, which counts as
                    // unpledged.
                    using (var cmd = new OleDbCommand("SELECT TOP 1 PledgeID FROM " + T_ContribPledges + " WHERE ContributorID = ? AND FundID = ? AND BeginDate <= ? AND (EndDate IS NULL OR EndDate >= ?) ORDER BY BeginDate DESC", cnn, trx))
                    {
                        // Values are added in the order of the ? in the SQL: contributor, fund,
                        // then the gift date twice, for BeginDate and EndDate.
                        foreach (object v in new object[] { clsGift.ContributorID, clsGift.FundID, dteGiven, dteGiven }) cmd.Parameters.AddWithValue("@p", v);
                        clsGift.PledgeID = Convert.ToInt32(cmd.ExecuteScalar() ?? 0);
                    }
                    // The insert, the summary updates and the line's posted mark all go through
                    // trx, so they are committed together.
                    clsGift.DB_Insert(cnn, false, trx);
                    AddToContributionSummaries(cnn, trx, clsGift);
                    using (var cmd = new OleDbCommand("UPDATE " + T_ContribBatchDetail + " SET PostedByUserID = ?, PostedDateTime = ? WHERE DetailID = ?", cnn, trx))
                    {
                        foreach (object v in new object[] { Cls_UserDetail.UserID, dteNow, row["DetailID"] }) cmd.Parameters.AddWithValue("@p", v);
                        cmd.ExecuteNonQuery();
                    }
                }
                // While any line was refused, the header keeps its posted user and time unchanged,
                // so the batch can be posted again for the lines left.
                if (sbRefused.Length == 0)
                {
                    clsHeader.PostedByUserID = Cls_UserDetail.UserID;
                    clsHeader.PostedDateTime = clsHeader.RevisionDateTime = dteNow;
                    clsHeader.DB_Update(cnn, intBatchID, trx);
                }
                trx.Commit();

                // The audit entry is written after the commit, outside the transaction.
                SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Contributions, "Posted offering batch " + clsHeader.BatchNumber + " for " + dteGiven.ToShortDateString(), MethodBase.GetCurrentMethod().Name);
                if (sbRefused.Length > 0)
                    DisplayInfoMsg("These offerings were not posted and stay in the batch:" + Environment.NewLine + Environment.NewLine + sbRefused, Msg_CannotContinue);
                return true;
            }
            catch (Exception ex)
            {
                // When an error comes before Commit, nothing of this call is committed; the error
                // is reported and false returned.
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                ResetProgressBar();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds a posted gift to the summaries the contribution tables keep: its fund's total for the day
        /// (ContributionFundSummary, given and pledged) and its contributor's total for the fund and year
        /// (ContributorYearlyFundSummary). A missing summary row is made.
        /// </summary>
        private static void AddToContributionSummaries(OleDbConnection cnn, OleDbTransaction trx, Cls_Contribution clsGift)
        {
            // Only a gift on a pledge (PledgeID above zero) adds to the fund's pledged amount.
            // ContributionDate must have a value, since .Value is read below; PostOfferingBatch
            // sets it.
            double dblPledged = clsGift.PledgeID > 0 ? clsGift.ContributionAmount : 0;
            // Each entry pairs an UPDATE and an INSERT that take the same values in the same
            // order, so one parameter list serves both. For a gift of 50 on a pledge to fund 3,
            // the fund's row for that date gains 50 given and 50 pledged, and the contributor's
            // row for fund 3 and that year gains 50.
            foreach (var sql in new[] {
                new { Update = "UPDATE " + T_ContributionFundSummary + " SET AmountGiven = AmountGiven + ?, AmountPledged = AmountPledged + ?, RevisionDateTime = ? WHERE FundID = ? AND SummaryDate = ?",
                      Insert = "INSERT INTO " + T_ContributionFundSummary + " (AmountGiven, AmountPledged, RevisionDateTime, FundID, SummaryDate, CreationDateTime) VALUES (?, ?, ?, ?, ?, ?)",
                      Values = new object[] { clsGift.ContributionAmount, dblPledged, DateTime.Now, clsGift.FundID, clsGift.ContributionDate.Value } },
                new { Update = "UPDATE " + T_ContributorYearlyFundSummary + " SET TotalAmountGiven = TotalAmountGiven + ?, RevisionDateTime = ? WHERE ContributorID = ? AND FundID = ? AND SummaryYear = ?",
                      Insert = "INSERT INTO " + T_ContributorYearlyFundSummary + " (TotalAmountGiven, RevisionDateTime, ContributorID, FundID, SummaryYear, CreationDateTime) VALUES (?, ?, ?, ?, ?, ?)",
                      Values = new object[] { clsGift.ContributionAmount, DateTime.Now, clsGift.ContributorID, clsGift.FundID, (short)clsGift.ContributionYear } } })
            {
                // The UPDATE runs first; when it changes a row, the loop moves on to the next
                // summary.
                using (var cmd = new OleDbCommand(sql.Update, cnn, trx))
                {
                    foreach (object v in sql.Values) cmd.Parameters.AddWithValue("@p", v);
                    if (cmd.ExecuteNonQuery() > 0) continue;
                    // No row matched, so the same command is reused as the INSERT. Its column list
                    // is ordered to match the values already added, and one more value,
                    // CreationDateTime, fills the last ?.
                    cmd.CommandText = sql.Insert;
                    cmd.Parameters.AddWithValue("@Creation", DateTime.Now);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>The batch's lines (posted or not) with their contributors and funds, in the report preview.</summary>
        private void PrintReport_OfferingBatch(int intBatchID)
        {
            // Contributor and fund are LEFT JOINed, so lines whose contributor or fund is gone
            // print with blanks. The subtitle uses the batch grid's current row text, while the
            // rows come from intBatchID.
            PrintReport_FromSQL("Offering Batch", "Batch of " + grdOffBatch.GetCurrentRowDisplayText(), "C-OfferingBatch.rpt", "SELECT h.BatchNumber, h.BatchDate, h.EnteredByUserID, h.PostedByUserID, h.PostedDateTime, c.EnvelopeNumber, c.EnvelopeName, f.FundNumber, f.FundName, " +
                "d.GivingAmount, d.DocumentNumber, d.SpecialDescription, d.PostedDateTime AS LinePostedDateTime FROM ((" + T_ContribBatchHeader + " AS h INNER JOIN " + T_ContribBatchDetail + " AS d ON h.BatchID = d.BatchID) LEFT JOIN " +
                T_Contributors + " AS c ON d.ContributorID = c.ContributorID) LEFT JOIN " + T_ContributionFunds + " AS f ON d.FundID = f.FundID WHERE h.BatchID = ? ORDER BY d.DetailID", intBatchID);
        }

        /// <summary>
        /// Copies the rows a query of the Staff database gives into the report work table Rpt_Contributions (made
        /// anew) and shows them in the report preview under the title and report file given; the work table is
        /// cleared when the preview closes. No rows: the user is told and nothing is shown.
        /// </summary>
        private void PrintReport_FromSQL(string strTitle, string strSubtitle, string strRPTFileName, string strSQL, params object[] aobjValues)
        {
            // The work table name is fixed, so every report run through here reuses
            // Rpt_Contributions. No exception is caught in this method; errors reach the caller.
            string strTable = "Rpt_Contributions";
            DataTable tbl = new DataTable();
            using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
            using (var da = new OleDbDataAdapter(new OleDbCommand(strSQL, cnn)))
            {
                // Values are added in order for the positional ? in strSQL.
                foreach (object v in aobjValues) da.SelectCommand.Parameters.AddWithValue("@p", v);
                // Fill opens this new connection for the read and closes it again.
                da.Fill(tbl);
            }
            // With no rows, the work table and the preview are skipped.
            if (tbl.Rows.Count == 0)
            {
                DisplayNoDataFoundMsg();
                return;
            }
            using (var cnn = new OleDbConnection(Cls_Project.ReportDbConnString))
            {
                cnn.Open();
                // The table is dropped and created again on each run, so its columns always match
                // the current query.
                if (DoesTableOrViewExist(in cnn, ref strTable)) new OleDbCommand("DROP TABLE [" + strTable + "]", cnn).ExecuteNonQuery();
                var columns = tbl.Columns.Cast<DataColumn>();
                // Column types follow the .NET type: string to MEMO, DateTime to DATETIME, double
                // or decimal to DOUBLE, bool to YESNO, and anything else to LONG, so a short year
                // column becomes LONG.
                new OleDbCommand("CREATE TABLE [" + strTable + "] (" + string.Join(", ", columns.Select(c => "[" + c.ColumnName + "] " + (c.DataType == typeof(string) ? "MEMO" : c.DataType == typeof(DateTime) ? "DATETIME" :
                    c.DataType == typeof(double) || c.DataType == typeof(decimal) ? "DOUBLE" : c.DataType == typeof(bool) ? "YESNO" : "LONG"))) + ")", cnn).ExecuteNonQuery();
                // VALUES lists one ? per column and names no columns, so row values go in by
                // column position.
                using (var cmd = new OleDbCommand("INSERT INTO [" + strTable + "] VALUES (" + string.Join(", ", columns.Select(c => "?")) + ")", cnn))
                {
                    foreach (DataRow row in tbl.Rows)
                    {
                        // Parameters are cleared for each row because the one command is reused.
                        cmd.Parameters.Clear();
                        foreach (object v in row.ItemArray) cmd.Parameters.AddWithValue("@p", v);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            using (var clsSettings = new Cls_CrystalReportViewerSettings())
            {
                // The settings point at the report database and file and pass church name, title
                // and subtitle as report parameters, with the font chosen on the form.
                clsSettings.ReportDBLocation = Cls_Project.ReportDbLocation;
                clsSettings.ReportDefaultTitle = strTitle;
                clsSettings.ReportFileName = strRPTFileName;
                clsSettings.ReportFontName = cboReportFont.Text;
                clsSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                clsSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(string), strTitle));
                clsSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), strSubtitle));
                Screen scr = Screen.FromControl(this);
                using (var frmPreview = new frmReportPreview(clsSettings, ref scr))
                {
                    CenterFormToParent(frmPreview, this);
                    // ShowDialog blocks until the preview closes, so the work table is cleared
                    // only after it is no longer shown.
                    frmPreview.ShowDialog();
                }
            }
            using (var cnn = new OleDbConnection(Cls_Project.ReportDbConnString))
            {
                cnn.Open();
                // ClearWorkTable runs on the work table after the preview; the next run drops and
                // recreates the table anyway.
                ClearWorkTable(cnn, strTable);
            }
        }

        /// <summary>
        /// Handles the general grid report printing.
        /// </summary>
        private bool PrintReportForGrid(ref CtlSSDataGrid grd, string strReportTitle, string strRPTFileName, string strReportLegend, in List<Cls_CrystalReportsParameter> lstAdditionalParams)
        {

            try
            {

                // An empty grid prints nothing and returns false.
                if (grd.DataGridViewControl.Rows.Count == 0)
                {

                    SS_Messaging.DisplayInfoMsg("There is no data in the grid.", "Nothing to print...");
                    return false;

                }

                // Over 5000 rows asks first, with No as the default button; declining returns
                // false before anything is disabled.
                if (grd.DataGridViewControl.Rows.Count > 5000 && SS_Messaging.DisplaySanityCheckMsg("You are about to print over 5000 rows of information.  Continue?", "Are you sure...?", MessageBoxDefaultButton.Button2) == false)
                {
                    return false;
                }

                // The grid and the form are disabled here and re-enabled in finally on every later
                // exit.
                grd.Enabled = false;

                Form_PreventUserInput();

                // DoEvents lets the form repaint in its disabled state before the long work
                // starts.
                Application.DoEvents();

                Cursor.Current = Cursors.WaitCursor;

                //Get the table def using the data grid and the data report.
                using (SS_DB.Cls_DatabaseTableDefinition oTableDef = grd.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation, true))
                {

                    // The work table's layout comes from the grid's columns. It is created in the
                    // report database and filled from the grid's current selection; if that fill
                    // reports failure, no preview is shown but the method still returns true.
                    SS_Reporting.CreateWorkTableFromTableDef(oTableDef, false, false);

                    //STEP 1A: FILL THE REPORT TABLE FROM THE CURRENT GRID SELECTION
                    if (FillReportWorkTableFromGrid(ref grd, oTableDef) == true)
                    {

                        Cursor.Current = Cursors.WaitCursor;

                        // The subtitle is the grid's search and filter caption; any grouping text
                        // also goes into the title.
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

                            // The group tree shows only when grouping text is present.
                            ReportSettings.ShowTree = (strGroupingText.Length == 0 ? false : true);

                            ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                            // A report title of Offerings with grouping text Fund becomes
                            // Offerings (by Fund).
                            ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(string), strReportTitle + (strGroupingText.Length == 0 ? "" : " (by " + strGroupingText + ")")));

                            ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), strSubtitle));
                            ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), ""));

                            if (grd.HasReportGrouping() == true)
                            {

                                // Group1Field gets the grid's selected print option only when the
                                // grid reports a grouping.
                                ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("Group1Field", typeof(string), grd.SelectedPrintOption));

                            }

                            if (strReportLegend.Length > 0)
                            {

                                ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportLegend", typeof(string), strReportLegend));

                            }

                            // Caller parameters are added after the standard ones, one new
                            // parameter per entry with the same name, type and value.
                            if( lstAdditionalParams.Count > 0)
                            {
                                for( int intIdx = 0; intIdx < lstAdditionalParams.Count; intIdx++)
                                {
                                    ReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter(lstAdditionalParams[intIdx].ParameterName, lstAdditionalParams[intIdx].ParameterDataType, lstAdditionalParams[intIdx].ParameterValue));
                                }
                            }

                            // SHOW THE REPORT IN THE PREVIEW FORM...
                            Screen whichScreen = Screen.FromControl(this);

                            using (frmReportPreview frmPreview = new frmReportPreview(ReportSettings, ref whichScreen, false))
                            {

                                SS_UI.CenterFormToParent(frmPreview, this);

                                // The preview is modal; the work table is cleared only after it
                                // closes.
                                frmPreview.ShowDialog();

                            }

                        }

                        using (OleDbConnection cnn = new OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            cnn.Open();

                            SS_Reporting.ClearWorkTable(cnn, oTableDef.TableName);

                        }


                    }

                }

                // The progress bar is reset on the success path; the finally block restores the
                // cursor, the grid and form input.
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

                Cursor.Current = Cursors.Default;

                grd.Enabled = true;

                Form_AllowUserInput();

            }

        }

        #region Process Who routines

        /// <summary>
        /// Opens the chooser that matches the selected Who type and stores the result in the report
        /// fields that PrintReport_Contributions reads.
        /// </summary>
        private void ProcessWho_Reports()
        {
            try
            {
                // A selected item that is not an SS_KeyValuePair makes the cast throw, and a null
                // item gives a null reference; either goes to the catch.
                int intWho = ((SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                string strCaption = string.Empty;
                bool bSelected;

                // The form is dimmed while a chooser is open and undimmed on each path that
                // finishes normally.
                DimTheForm(true);
                switch (intWho)
                {
                    case (int)geDataFilterType.Subgroup:
                        bSelected = ShowSubgroupSelectionWindow(this, ref mintReport_SubgroupID, ref strCaption, ref mstrReport_SubgroupTempTable);
                        break;
                    case (int)geDataFilterType.List:
                        bSelected = ShowListSelectionWindow(this, ref mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory);
                        // The list caption is built from the list fields whether or not the user
                        // confirmed.
                        strCaption = CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory);
                        break;
                    case (int)geDataFilterType.OnePerson:
                        bSelected = ShowRecordSelectionWindow(this, frmSelectARecord.RecordType_Person, ref mintReport_PersonID, ref strCaption, mintReport_PersonID);
                        break;
                    case (int)geDataFilterType.OneHousehold:
                        bSelected = ShowRecordSelectionWindow(this, frmSelectARecord.RecordType_Household, ref mintReport_HouseholdID, ref strCaption, mintReport_HouseholdID);
                        break;
                    default:
                        // a Who that needs no choice: what was chosen before goes
                        ResetAllReportVars();
                        DimTheForm(false);
                        return;
                }

                // A confirmed choice clears the fields of the other Who types, so
                // BuildSQL_WhoFilter sees only the new one.
                if (bSelected)
                {
                    // only the new choice stays
                    if (intWho != (int)geDataFilterType.Subgroup) { mintReport_SubgroupID = 0; mstrReport_SubgroupTempTable = string.Empty; }
                    if (intWho != (int)geDataFilterType.List) mstrReport_ListName = string.Empty;
                    if (intWho != (int)geDataFilterType.OnePerson) mintReport_PersonID = 0;
                    if (intWho != (int)geDataFilterType.OneHousehold) mintReport_HouseholdID = 0;
                    lblReportWhoDisplayText.Text = strCaption;
                }
                else if (lblReportWhoDisplayText.Text.Length == 0)
                {
                    // Cancelled with nothing chosen before: the combo goes back to its first
                    // entry.
                    cboReportWho.SelectedIndex = 0;
                }
                else
                {
                    // cancelled: back to the choice that was there
                    mbIsFavoriteLoading = true;
                    // mbIsFavoriteLoading is true only while the combo is set back to the earlier
                    // choice from the stored fields.
                    SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                    mbIsFavoriteLoading = false;
                }
                DimTheForm(false);
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
    #endregion
}
