/*
 * Dims or restores the contributions form, handles forced release of batch locks, and fills
 * report-database work tables with summary rows for the summary grids. Each fill method reads
 * aggregates from the main database on one connection and writes rows one at a time into the table
 * named by strTableName on a second, report connection. Later passes in the same method update
 * rows that the first pass inserted, so the insert pass must run first. Every method here that can
 * fail catches the exception, hands it to SS_ErrorHandling.ProcessError, and either returns false
 * or, for void methods, simply returns.
 */
using ShepherdsStaffCentral.Properties;
using static ShepherdsStaffCentral.SS_Project;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Contributions : Form
    {
        #region _Methods ---------------------------------------------------------------------------

        //---Methods specific to the Contributions module--------------------

        private void DimTheForm(bool bDimIt)
        {
            // Dims (true) or restores (false) the grid on the currently selected sub-tab of
            // whichever top tab is showing, plus the form's direct child controls and the
            // favorites lists. Exceptions are passed to ProcessError and are not rethrown.
            try
            {
                // Captured at the start of this call so that, on an undim, focus can be put back
                // on it once layout resumes.
                Control ctlContainer = this.ActiveControl;

                this.SuspendLayout();   // I'm getting strange errors when dimming grids, which seem to be related to relayouts being fired.

                //---The transactions-------------------------
                if (this.tabSS_Contributions.SelectedIndex == 0)
                {
                    // Top tab 0 holds the transaction grids, and each sub-tab index maps to a grid
                    // by position, so reordering the tab pages means changing these cases. An
                    // index with no case dims no grid.
                    switch (this.tabGiving.SelectedIndex)
                    {
                        case 0:
                            this.grdOffBatch.DimControl(bDimIt);
                            break;
                        case 1:
                            this.grdFunds.DimControl(bDimIt);
                            break;
                        case 2:
                            this.grdContributors.DimControl(bDimIt);
                            break;
                        case 3:
                            this.grdPledges.DimControl(bDimIt);
                            break;
                        case 4:
                            this.grdOffBatch.DimControl(bDimIt);
                            break;
                        case 5:
                            this.grdGiftsInKind.DimControl(bDimIt);
                            break;
                        case 6:
                            this.grdRecurrentOfferings.DimControl(bDimIt);
                            break;
                    }
                }

                //---The summaries----------------------------
                if (this.tabSS_Contributions.SelectedIndex == 1)
                {
                    // Summary sub-tab indexes are listed out of order. For example, index 4 dims
                    // grdByYearMonth and index 2 dims grdByFundYearMonth.
                    switch (this.tabSummaries.SelectedIndex)
                    {
                        case 4:
                            this.grdByYearMonth.DimControl(bDimIt);
                            break;
                        case 0:
                            this.grdByFundYear.DimControl(bDimIt);
                            break;
                        case 1:
                            this.grdByFundYearAcross.DimControl(bDimIt);
                            break;
                        case 3:
                            this.grdByFundDay.DimControl(bDimIt);
                            break;
                        case 2:
                            this.grdByFundYearMonth.DimControl(bDimIt);
                            break;
                        case 5:
                            this.grdByContributorYear.DimControl(bDimIt);
                            break;
                        case 6:
                            this.grdByContributorFundYear.DimControl(bDimIt);
                            break;
                    }
                }

                //---Controls directly on the form------------

                foreach (Control ctl in this.Controls)
                {
                    // Each control in the form's own Controls collection is passed to
                    // SS_UI.DimControl with the same flag.
                    SS_UI.DimControl(ctl, bDimIt);
                }

                // Set straight from the flag, so undimming always enables this button whatever its
                // state was before dimming.
                this.btnAddActionToFavorites.Enabled = !bDimIt;
                this.lboMyActions.DimControl(bDimIt);
                this.lboMyViews.DimControl(bDimIt);
                this.lboMyReports.DimControl(bDimIt);

                // The background colour is the visual cue for the dimmed state: WhiteSmoke when
                // dimmed, White otherwise.
                this.BackColor = bDimIt ? Color.WhiteSmoke : Color.White;

                this.ResumeLayout();   // I'm getting strange errors when dimming grids, which seem to be related to relayouts being fired.

                // Focus is restored only when undimming, and only after ResumeLayout, so the
                // control is laid out again before it receives focus.
                if (!bDimIt) { this.ActiveControl = ctlContainer; }
            }
            catch (Exception ex)
            {
                // ProcessError receives the form, the exception, and the class and method names
                // found through reflection. The zero and empty strings fill its remaining
                // arguments.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void DisplayBatchInUseMessage(string strInUseBy, string strAction)
        {
            // Informational only, nothing is changed. With strAction "deleted", the text ends "and
            // cannot be deleted."
            SS_Messaging.DisplayInfoMsg("This batch is currently in use by " + strInUseBy + ", and cannot be " + strAction + ".", SS_Messaging.Msg_CannotContinue);
        }

        /// <summary>
        /// Asks whether to force the lock off. On yes, it clears the batch's lock column, writes an
        /// audit entry and reports success. cnn is used as passed and never opened here, so the
        /// caller must supply an open connection. Returns true only if the user said yes and the
        /// update and audit steps did not throw.
        /// </summary>
        private bool DisplayBatchUnlockMessage(in OleDbConnection cnn, int intBatchID, string strInUseBy, string strAction)
        {
            try
            {
                var bUnlocked = false;
                // Button2 (No) is the default, so pressing Enter does not force the unlock.
                if (SS_Messaging.DisplayYesNoMessage("This batch is in use by " + strInUseBy + ".  If you are positive that " + strInUseBy + " is not currently in this batch, you can force it to unlock." + Environment.NewLine + Environment.NewLine + "However, if " + strInUseBy + " is still in this batch, on this or another PC, one of you may lose your work." + Environment.NewLine + Environment.NewLine + "Would you like to force this batch to unlock, anyway?", "Force batch to unlock...?", MessageBoxDefaultButton.Button2))
                {
                    // Set before the UPDATE runs. If the update or the audit insert throws, the
                    // catch returns false instead.
                    bUnlocked = true;
                    var sbSql = new StringBuilder();
                    // This clears the lock by setting BeingEditedByUserID to NULL for this batch id
                    // only. The id is an int, so concatenating it cannot change the shape of the
                    // statement.
                    sbSql.Append("UPDATE " + SS_DB.T_ContribBatchHeader + " SET BeingEditedByUserID = NULL WHERE BatchID = " + intBatchID + ";");

                    var cmd = new OleDbCommand(sbSql.ToString(), cnn);
                    // ExecuteNonQuery needs cnn to be open already, because this method does not
                    // open it.
                    cmd.ExecuteNonQuery();

                    // The audit entry records the batch id and the method name, so forced unlocks
                    // can be traced later.
                    SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_Contributions, "Forced batch " + intBatchID + " to unlock", MethodBase.GetCurrentMethod().Name, null);
                    // When strAction is empty, only "The batch has been unlocked." is shown, with
                    // no retry hint.
                    SS_Messaging.DisplayInfoMsg("The batch has been unlocked.  " + (strAction.Length > 0 ? "Please try " + strAction + " it again." : ""), SS_Messaging.Msg_Success);
                }
                // Reset on both the yes and the no paths. It is not reset when an exception
                // occurs, because the catch skips this line.
                this.msiBatchInUseMessageCounter = 0;
                return bUnlocked;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Enables or disables the nickname checkbox and the save button together. The button's
        /// background follows the same White/WhiteSmoke convention used for dimming.
        /// </summary>
        private void EnableSetting_Other(bool bValue)
        {
            this.chkSettingDoNotUseNicknames.Enabled = bValue;
            this.btnSettingOtherSave.Enabled = bValue;
            this.btnSettingOtherSave.BackColor = bValue ? Color.White : Color.WhiteSmoke;
        }

        /// <summary>
        /// Writes one row per fund and contribution year into strTableName on the report database,
        /// then a second pass fills ContributorCount. strTableName is used only to build SQL text.
        /// The table must already exist with matching columns, and rows are appended without
        /// clearing it first. Returns true on success, false after ProcessError.
        /// </summary>
        private bool FillGridWorkTable_ByFundYear(ref string strTableName)
        {
            try
            {
                //---SQL statement pieces.
                var sbSql = new StringBuilder();

                // cnn reads from the main database and cnnReports writes the work table. Both are
                // disposed when the using block ends, even on an exception.
                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                using (OleDbConnection cnnReports = new OleDbConnection(Cls_Project.ReportDbConnString))
                {
                    cnnReports.Open();

                    //---Allow for an insert.
                    OleDbCommand cmdInsert = new OleDbCommand();
                    // One command object on the report connection is reused for every insert and
                    // update. Its text and parameters are reset before each use.
                    cmdInsert.Connection = cnnReports;

                    //---Now fill the table.
                    sbSql.Clear();
                    // Grouping by fund and year gives one row per fund-year that has
                    // contributions. Rows with PledgeID > 0 count as pledged and rows with
                    // PledgeID = 0 as unpledged. For example, a fund-year totalling 100, of which
                    // 30 came through pledges, gives PledgedAmount 30 and UnPledgedAmount 70.
                    sbSql.Append("SELECT c.FundID, f.FundNumber, f.FundName, c.ContributionYear AS ContribYear, " +
                                    "SUM(c.ContributionAmount) AS TotalAmount, " +
                                    "SUM(iif(c.PledgeID > 0, c.ContributionAmount, 0)) AS PledgedAmount, " +
                                    "SUM(iif(c.PledgeID = 0, c.ContributionAmount, 0)) AS UnPledgedAmount " +
                                 "FROM Contributions AS c INNER JOIN ContributionFunds AS f ON c.FundID = f.FundID " +
                                 "GROUP BY c.FundID, f.FundNumber, f.FundName, c.ContributionYear;");

                    // The main connection is opened only now, after cnnReports is already open, so
                    // both are open while the reader streams rows.
                    cnn.Open();
                    var cmd = new OleDbCommand(sbSql.ToString(), cnn);

                    using (OleDbDataReader sdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        // If the query returns no rows, nothing is inserted, the update pass below
                        // finds nothing to match, and the method still returns true.
                        if (sdr.HasRows)
                        {
                            // OleDb binds parameters by position, not by name, so values must be
                            // added in exactly the order of the placeholders in this text.
                            cmdInsert.CommandText = "INSERT INTO " + strTableName + " (" +
                                "FundID, FundNumber, FundName, ContribYear, TotalAmount, PledgedAmount, UnPledgedAmount) " +
                                "VALUES (@FundID, @FundNumber, @FundName, @ContribYear, @TotalAmount, @PledgedAmount, " +
                                "@UnPledgedAmount);";

                            while (sdr.Read())
                            {
                                cmdInsert.Parameters.Clear();
                                // These direct int casts throw on DBNull or a non-int value. That
                                // lands in the catch, returns false, and may leave a partly filled
                                // table.
                                cmdInsert.Parameters.AddWithValue("@FundID", (int)(sdr["FundID"]));
                                cmdInsert.Parameters.AddWithValue("@FundNumber", (int)(sdr["FundNumber"]));
                                cmdInsert.Parameters.AddWithValue("@FundName", (sdr.ConvertNullToString("FundName")));
                                cmdInsert.Parameters.AddWithValue("@ContribYear", (sdr.ConvertToInt32("ContribYear")));
                                cmdInsert.Parameters.AddWithValue("@TotalAmount", (sdr.ConvertToDouble("TotalAmount")));
                                cmdInsert.Parameters.AddWithValue("@PledgedAmount", (sdr.ConvertToDouble("PledgedAmount")));
                                cmdInsert.Parameters.AddWithValue("@UnPledgedAmount", (sdr.ConvertToDouble("UnPledgedAmount")));
                                // One insert round-trip is made per source row. Rows already
                                // written stay written if a later row fails.
                                cmdInsert.ExecuteNonQuery();
                            }
                        }
                    }

                    //---Count of distinct contributors.
                    cmd.CommandText = "SELECT FundID, ContribYear, COUNT(d.ContributorID) AS ContributorCount " +
                                        "FROM DistinctContributorFundYear_vw AS d " +
                                        "GROUP BY FundID, ContribYear;";

                    // Reuses cmd on the same connection. This works only because the first
                    // reader's using block has already closed it, since an OleDb connection allows
                    // only one open reader at a time.
                    using (OleDbDataReader sdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (sdr.HasRows)
                        {
                            // Matches on FundID and ContribYear against rows from the first pass.
                            // A view row with no matching table row updates nothing, and table
                            // rows with no view row keep their existing ContributorCount.
                            cmdInsert.CommandText = "UPDATE " + strTableName + " SET " +
                                "ContributorCount = @ContributorCount " +
                                "WHERE FundID = @FundID AND ContribYear = @ContribYear;";
                            while (sdr.Read())
                            {
                                cmdInsert.Parameters.Clear();
                                // Added in the order ContributorCount, FundID, ContribYear, which
                                // matches the placeholder order in the UPDATE text because binding
                                // is positional.
                                cmdInsert.Parameters.AddWithValue("@ContributorCount", sdr.ConvertToInt32("ContributorCount"));
                                cmdInsert.Parameters.AddWithValue("@FundID", (int)(sdr["FundID"]));
                                cmdInsert.Parameters.AddWithValue("@ContribYear", (sdr.ConvertToInt32("ContribYear")));
                                cmdInsert.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // Reaching here means every insert and update ran without throwing.
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Writes one row per fund, with groups of year columns numbered 1 to iMaxYears, where
        /// suffix 1 is the current year. Then it computes the not-pledged amounts and fills
        /// EnvCount per year. Every fund appears, including funds with no contributions, because
        /// the outer FROM is the funds table alone. Returns false after ProcessError on any
        /// exception.
        /// </summary>
        private bool FillGridWorkTable_ByFundYearAcross(ref string strTableName)
        {
            try
            {
                //---SQL statement pieces.
                var sbSql = new StringBuilder();

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                using (OleDbConnection cnnReports = new OleDbConnection(Cls_Project.ReportDbConnString))
                {
                    cnnReports.Open();

                    //---Allow for an insert.
                    OleDbCommand cmdInsert = new OleDbCommand();
                    cmdInsert.Connection = cnnReports;

                    //---Now fill the table.
                    sbSql.Clear();
                    sbSql.Append("SELECT f.FundID, f.FundNumber, f.FundName, ");
                    // Sets how many year groups are built. The work table must have YearTotal,
                    // PledgedAmount, NotPledgedAmount and EnvCount columns for suffixes 1 through
                    // this value.
                    var iMaxYears = 8;
                    var iYear = 0;

                    for (var i = 1; i <= iMaxYears; i++)
                    {
                        // If the current year is Y, then i = 1 gives Y, i = 3 gives Y-2 and i = 8
                        // gives Y-7.
                        iYear = DateTime.Today.Year - (i - 1);
                        // Correlated subqueries run once per fund per year. The year is an int
                        // from DateTime, so concatenating it only adds a number to the statement.
                        sbSql.Append("(SELECT SUM(c.ContributionAmount) FROM " + SS_DB.T_Contributions + " AS c " +
                                        "WHERE c.FundID = f.FundID AND c.ContributionYear = " + iYear + ") AS YearTotal" + i + ", ");
                        sbSql.Append("(SELECT SUM(c.ContributionAmount) FROM " + SS_DB.T_Contributions + " AS c " +
                                        "WHERE c.FundID = f.FundID AND c.PledgeID > 0 AND c.ContributionYear = " + iYear + ") AS PledgedAmount" + i + ", ");
                    }
                    // IsActive is stored as the negation of the fund's inactive flag.
                    sbSql.Append("NOT f.IsInactive AS IsActive " +
                                 "FROM " + SS_DB.T_ContributionFunds + " AS f;");

                    cnn.Open();
                    var cmd = new OleDbCommand(sbSql.ToString(), cnn);

                    using (OleDbDataReader sdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (sdr.HasRows)
                        {
                            sbSql.Clear();
                            // The column list is built with the same loop as the SELECT, so
                            // YearTotal and PledgedAmount alternate per suffix in matching order.
                            sbSql.Append("INSERT INTO " + strTableName + " (" +
                                "FundID, FundNumber, FundName, ");
                            for (var i = 1; i <= iMaxYears; i++)
                            {
                                sbSql.Append("YearTotal" + i + ", ");
                                sbSql.Append("PledgedAmount" + i + ", ");
                            }
                            sbSql.Append("IsActive) VALUES (@FundID, @FundNumber, @FundName,");

                            for (var i = 1; i <= iMaxYears; i++)
                            {
                                sbSql.Append("@YearTotal" + i + ", ");
                                sbSql.Append("@PledgedAmount" + i + ", ");
                            }
                            sbSql.Append("@IsActive);");
                            // The insert text is built once per call and reused for every fund
                            // row.
                            cmdInsert.CommandText = sbSql.ToString();

                            while (sdr.Read())
                            {
                                cmdInsert.Parameters.Clear();
                                cmdInsert.Parameters.AddWithValue("@FundID", (int)(sdr["FundID"]));
                                cmdInsert.Parameters.AddWithValue("@FundNumber", (int)(sdr["FundNumber"]));
                                cmdInsert.Parameters.AddWithValue("@FundName", (sdr.ConvertNullToString("FundName")));
                                // Parameters are added in the loop order YearTotal i, then
                                // PledgedAmount i, to match the alternating column and placeholder
                                // order, since OleDb binds by position.
                                for (var i = 1; i <= iMaxYears; i++)
                                {
                                    cmdInsert.Parameters.AddWithValue("@YearTotal" + i, (sdr.ConvertToDouble("YearTotal" + i)));
                                    cmdInsert.Parameters.AddWithValue("@PledgedAmount" + i, (sdr.ConvertToDouble("PledgedAmount" + i)));
                                }
                                cmdInsert.Parameters.AddWithValue("@IsActive", sdr.ConvertNullToBool("IsActive"));
                                cmdInsert.ExecuteNonQuery();
                            }
                        }
                    }

                    //---Now the non-pledged amounts.
                    for (var i = 1; i <= iMaxYears; i++)
                    {
                        // One set-based UPDATE per suffix across the whole table. For example,
                        // YearTotal2 = 500 and PledgedAmount2 = 120 give NotPledgedAmount2 = 380.
                        cmdInsert.CommandText = "UPDATE " + strTableName + " " +
                                                "SET NotPledgedAmount" + i + " = (YearTotal" + i + " - PledgedAmount" + i + ");";
                        // Runs even when no fund rows were read, in which case it updates zero
                        // rows.
                        cmdInsert.ExecuteNonQuery();
                    }

                    //---Count of distinct contributors.
                    cmd.CommandText = "SELECT FundID, ContribYear, COUNT(d.ContributorID) AS ContributorCount " +
                                    "FROM DistinctContributorFundYear_vw AS d " +
                                    "WHERE d.ContribYear > " + (DateTime.Now.Year - (iMaxYears + 1)) + " " +
                                    "GROUP BY FundID, ContribYear;";

                    // The filter keeps years greater than Y-9, that is Y-8 through Y. The inner
                    // loop matches only Y through Y-7, so rows for Y-8 are read but never written.
                    using (OleDbDataReader sdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (sdr.HasRows)
                        {
                            while (sdr.Read())
                            {
                                for (var i = 1; i <= iMaxYears; i++)
                                {
                                    // A reader row is written only when its year equals the
                                    // current year minus (i - 1), as suffix 1 is the current
                                    // year. Rows for other years are skipped.
                                    if (sdr.ConvertToInt32("ContribYear") == (DateTime.Today.Year - (i - 1)))
                                    {
                                        // The column is chosen by suffix, and the WHERE uses
                                        // FundID alone because this table holds one row per fund.
                                        // At most one suffix matches a given reader row.
                                        cmdInsert.CommandText = "UPDATE " + strTableName + " SET EnvCount" + i + " = @ContributorCount WHERE FundID = @FundID;";
                                        cmdInsert.Parameters.Clear();
                                        // Added in the order ContributorCount, then FundID,
                                        // matching the placeholders.
                                        cmdInsert.Parameters.AddWithValue("@ContributorCount", sdr.ConvertToInt32("ContributorCount"));
                                        cmdInsert.Parameters.AddWithValue("@FundID", sdr.ConvertToInt32("FundID"));
                                        cmdInsert.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                }

                // Reaching here means all three passes ran without throwing.
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Writes three rows per fund-year, labelled "Total given", "From pledges" and "Not from
        /// pledges". Each holds twelve month columns and a YearTotal that is summed here in code.
        /// Returns false after ProcessError on any exception.
        /// </summary>
        private bool FillGridWorkTable_ByFundYearMonth(ref string strTableName)
        {
            try
            {
                //---SQL statement pieces.
                string strRestOfSelect = string.Empty;

                using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                using (OleDbConnection cnnReports = new OleDbConnection(Cls_Project.ReportDbConnString))
                {
                    cnnReports.Open();

                    //---Allow for an insert.
                    OleDbCommand cmdInsert = new OleDbCommand();
                    cmdInsert.Connection = cnnReports;

                    //---Now fill the table.
                    strRestOfSelect = "SELECT f.FundID, f.FundNumber, f.FundName, c.ContributionYear AS ContribYear, " +
                                      "SUM(iif(c.ContributionMonth=1, c.ContributionAmount, 0)) AS Month1T, " +
                                      "SUM(iif(c.ContributionMonth=2, c.ContributionAmount, 0)) AS Month2T, " +
                                      "SUM(iif(c.ContributionMonth=3, c.ContributionAmount, 0)) AS Month3T, " +
                                      "SUM(iif(c.ContributionMonth=4, c.ContributionAmount, 0)) AS Month4T, " +
                                      "SUM(iif(c.ContributionMonth=5, c.ContributionAmount, 0)) AS Month5T, " +
                                      "SUM(iif(c.ContributionMonth=6, c.ContributionAmount, 0)) AS Month6T, " +
                                      "SUM(iif(c.ContributionMonth=7, c.ContributionAmount, 0)) AS Month7T, " +
                                      "SUM(iif(c.ContributionMonth=8, c.ContributionAmount, 0)) AS Month8T, " +
                                      "SUM(iif(c.ContributionMonth=9, c.ContributionAmount, 0)) AS Month9T, " +
                                      "SUM(iif(c.ContributionMonth=10, c.ContributionAmount, 0)) AS Month10T, " +
                                      "SUM(iif(c.ContributionMonth=11, c.ContributionAmount, 0)) AS Month11T, " +
                                      "SUM(iif(c.ContributionMonth=12, c.ContributionAmount, 0)) AS Month12T, " +
                                      "SUM(iif(c.PledgeID>0 AND MONTH(c.ContributionDate)=1, c.ContributionAmount, 0)) AS Month1P, " +
                                      "SUM(iif(c.PledgeID>0 AND c.ContributionMonth=2, c.ContributionAmount, 0)) AS Month2P, " +
                                      "SUM(iif(c.PledgeID>0 AND c.ContributionMonth=3, c.ContributionAmount, 0)) AS Month3P, " +
                                      "SUM(iif(c.PledgeID>0 AND c.ContributionMonth=4, c.ContributionAmount, 0)) AS Month4P, " +
                                      "SUM(iif(c.PledgeID>0 AND c.ContributionMonth=5, c.ContributionAmount, 0)) AS Month5P, " +
                                      "SUM(iif(c.PledgeID>0 AND c.ContributionMonth=6, c.ContributionAmount, 0)) AS Month6P, " +
                                      "SUM(iif(c.PledgeID>0 AND c.ContributionMonth=7, c.ContributionAmount, 0)) AS Month7P, " +
                                      "SUM(iif(c.PledgeID>0 AND c.ContributionMonth=8, c.ContributionAmount, 0)) AS Month8P, " +
                                      "SUM(iif(c.PledgeID>0 AND c.ContributionMonth=9, c.ContributionAmount, 0)) AS Month9P, " +
                                      "SUM(iif(c.PledgeID>0 AND c.ContributionMonth=10, c.ContributionAmount, 0)) AS Month10P, " +
                                      "SUM(iif(c.PledgeID>0 AND c.ContributionMonth=11, c.ContributionAmount, 0)) AS Month11P, " +
                                      "SUM(iif(c.PledgeID>0 AND c.ContributionMonth=12, c.ContributionAmount, 0)) AS Month12P " +
                                      "FROM " + SS_DB.T_ContributionFunds + " AS f INNER JOIN " + SS_DB.T_Contributions + " AS c ON f.FundID = c.FundID " +
                                      "GROUP BY f.FundID, f.FundNumber, f.FundName, c.ContributionYear;";

                    cnn.Open();
                    var cmd = new OleDbCommand(strRestOfSelect, cnn);

                    // The inner join and grouping mean only fund-years that have contributions
                    // produce rows, so funds with no giving get no rows in this table.
                    using (OleDbDataReader sdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (sdr.HasRows)
                        {
                            // The same insert text is used for all three rows of each reader row.
                            // Only the SummaryType and the amounts differ.
                            cmdInsert.CommandText = "INSERT INTO " + strTableName + " (" +
                                                    "FundID, FundNumber, FundName, ContribYear, SummaryType, YearTotal, " +
                                                    "Month1, Month2, Month3, Month4, Month5, Month6, Month7, Month8, Month9, Month10, Month11, Month12" +
                                                    ") VALUES (" +
                                                    "@FundID, @FundNumber, @FundName, @ContribYear, @SummaryType, @YearTotal, @Month1, @Month2, @Month3, @Month4, " +
                                                    "@Month5, @Month6, @Month7, @Month8, @Month9, @Month10, @Month11, @Month12);";

                            // Reset before each of the three row types, so one type's total never
                            // carries into the next.
                            double dlYearTotal = 0.0;

                            while (sdr.Read())
                            {
                                //---Total amounts.
                                dlYearTotal = 0.0;
                                // YearTotal is the sum of the twelve month columns. For example,
                                // Month1T 50 plus Month2T 25, with the other months 0, gives 75.
                                for (var i = 1; i <= 12; i++)
                                {
                                    dlYearTotal = dlYearTotal + sdr.ConvertToDouble("Month" + i + "T");
                                }
                                cmdInsert.Parameters.Clear();
                                cmdInsert.Parameters.AddWithValue("@FundID", (int)(sdr["FundID"]));
                                cmdInsert.Parameters.AddWithValue("@FundNumber", (sdr.ConvertToInt32("FundNumber")));
                                cmdInsert.Parameters.AddWithValue("@FundName", (sdr.ConvertNullToString("FundName")));
                                cmdInsert.Parameters.AddWithValue("@ContribYear", (sdr.ConvertToInt32("ContribYear")));
                                // SummaryType is the only column that tells apart the three rows
                                // sharing a fund and year.
                                cmdInsert.Parameters.AddWithValue("@SummaryType", "Total given");
                                cmdInsert.Parameters.AddWithValue("@YearTotal", dlYearTotal);
                                for (var i = 1; i <= 12; i++)
                                {
                                    cmdInsert.Parameters.AddWithValue("@Month" + i, (sdr.ConvertToDouble("Month" + i + "T")));
                                }
                                // The total row is inserted first, then the pledged row, then the
                                // not-pledged row, for each fund-year.
                                cmdInsert.ExecuteNonQuery();

                                //---From pledges.
                                dlYearTotal = 0.0;
                                for (var i = 1; i <= 12; i++)
                                {
                                    // The pledged YearTotal is summed the same way from the P
                                    // columns.
                                    dlYearTotal = dlYearTotal + sdr.ConvertToDouble("Month" + i + "P");
                                }
                                cmdInsert.Parameters.Clear();
                                cmdInsert.Parameters.AddWithValue("@FundID", (int)(sdr["FundID"]));
                                cmdInsert.Parameters.AddWithValue("@FundNumber", (sdr.ConvertToInt32("FundNumber")));
                                cmdInsert.Parameters.AddWithValue("@FundName", (sdr.ConvertNullToString("FundName")));
                                cmdInsert.Parameters.AddWithValue("@ContribYear", (sdr.ConvertToInt32("ContribYear")));
                                cmdInsert.Parameters.AddWithValue("@SummaryType", "From pledges");
                                cmdInsert.Parameters.AddWithValue("@YearTotal", dlYearTotal);
                                for (var i = 1; i <= 12; i++)
                                {
                                    cmdInsert.Parameters.AddWithValue("@Month" + i, (sdr.ConvertToDouble("Month" + i + "P")));
                                }
                                cmdInsert.ExecuteNonQuery();

                                //---Not from pledges.
                                dlYearTotal = 0.0;
                                for (var i = 1; i <= 12; i++)
                                {
                                    // The not-pledged amount is derived per month as T minus P.
                                    // For example, Month3T 200 and Month3P 80 give 120, so this
                                    // YearTotal equals the total row's YearTotal minus the pledged
                                    // row's.
                                    dlYearTotal = dlYearTotal + (sdr.ConvertToDouble("Month" + i + "T") - sdr.ConvertToDouble("Month" + i + "P"));
                                }
                                cmdInsert.Parameters.Clear();
                                cmdInsert.Parameters.AddWithValue("@FundID", (int)(sdr["FundID"]));
                                cmdInsert.Parameters.AddWithValue("@FundNumber", (sdr.ConvertToInt32("FundNumber")));
                                cmdInsert.Parameters.AddWithValue("@FundName", (sdr.ConvertNullToString("FundName")));
                                cmdInsert.Parameters.AddWithValue("@ContribYear", (sdr.ConvertToInt32("ContribYear")));
                                cmdInsert.Parameters.AddWithValue("@SummaryType", "Not from pledges");
                                cmdInsert.Parameters.AddWithValue("@YearTotal", dlYearTotal);
                                for (var i = 1; i <= 12; i++)
                                {
                                    // The month values repeat the same T minus P subtraction, so
                                    // each month matches the amount added into YearTotal above.
                                    cmdInsert.Parameters.AddWithValue("@Month" + i, (sdr.ConvertToDouble("Month" + i + "T") - sdr.ConvertToDouble("Month" + i + "P")));
                                }
                                // The third insert for this fund-year. If it throws, the first two
                                // rows stay in the table and the method returns false.
                                cmdInsert.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // Reaching here means every fund-year produced its three rows without an
                // exception.
                return true;
            }
            catch (Exception ex)
            {
                // Same error routing as the other fill methods. The caller sees only the false
                // return.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }
        #endregion
    }
}
