/*
 * Copies rows from older contribution tables into their newer counterparts: funds, contributors,
 * pledges, contributions and gifts in kind, one method per table. Each method opens its own OleDb
 * connection and empties the target table unless it is only appending. It then selects the source
 * rows, keeping only rows whose key is not yet in the target when appending. The rows are read
 * twice: once to count them for the progress label, then again to insert each one through a single
 * reused parameterized INSERT command. The pledge, contribution and gift-in-kind conversions look
 * up ContributorID in the new contributors table by matching Person1ID and Person2ID, so they
 * depend on the contributor conversion having run first. Any exception is passed to
 * SS_ErrorHandling.ProcessError and reported to the caller as a false return.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    public static partial class SS_DbUpdate
    {
        #region ConvertData Contributions Routines

        /// <summary>
        /// Converts fund rows keyed by FundID and renames several source columns on the way: Name
        /// becomes FundName, IncomeAccount and BankAccount become the ID columns, and
        /// IsPledgeRenewed becomes AllowPledgeRenewal. It returns true on success, including when
        /// the source has no rows to copy, and false after an error has been handled.
        /// </summary>
        private static bool ConvertData_ContributionFunds(ref Label lblCounter, bool bOnlyAppendNewData = false)
        {
            int iCounter = 0;
            int iTotalRowCount = 0;

            try
            {
                StringBuilder sb = new StringBuilder();

                string SourceTable = SS_DB.T_ContributionFund_OLD;
                string TargetTable = SS_DB.T_ContributionFunds;

                // Every command below shares this one connection, and it closes when the using
                // block ends, including when an exception is thrown.
                using (OleDbConnection cn0 = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cn0.Open();
                    OleDbCommand cmdIn = new OleDbCommand();
                    cmdIn.Connection = cn0;

                    // This command first runs the optional DELETE and is later given the INSERT
                    // text, so one command object serves both steps.
                    OleDbCommand cmdExisting = new OleDbCommand();
                    cmdExisting.Connection = cn0;

                    // A full conversion starts from an empty target, so running it twice does not
                    // leave duplicate rows behind.
                    if (bOnlyAppendNewData == false)
                    {
                        cmdExisting.CommandText = "DELETE * FROM " + TargetTable + ";";
                        cmdExisting.ExecuteNonQuery();
                    }

                    sb.Append("SELECT * FROM " + SourceTable + " AS s");

                    // In append mode, source funds whose FundID already exists in the target are
                    // skipped, so only new funds are inserted.
                    if (bOnlyAppendNewData == true)
                    {
                        sb.Append(" WHERE NOT EXISTS (SELECT 1 FROM " + TargetTable + " AS d WHERE d.FundID = s.FundID)");
                    }

                    sb.Append(";");

                    cmdIn.CommandText = sb.ToString();
                    iTotalRowCount = 0;
                    iCounter = 0;

                    // The first pass over the result only counts rows, so the progress label can
                    // show a total such as "3 of 40" while inserting.
                    using (OleDbDataReader rsCount = cmdIn.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rsCount.HasRows)
                        {
                            while (rsCount.Read())
                            {
                                iTotalRowCount++;
                            }
                        }
                    }

                    // The same SELECT runs a second time to get a fresh reader for the insert
                    // pass, because the counting pass used up the first reader.
                    using (OleDbDataReader rsIn = cmdIn.ExecuteReader(CommandBehavior.Default))
                    {
                        // When the source yields no rows, the INSERT is never built and the method
                        // still returns true.
                        if (rsIn.HasRows)
                        {
                            // The builder that held the SELECT is cleared and reused to assemble
                            // the INSERT statement.
                            sb.Clear();
                            sb.Append("INSERT INTO " + TargetTable + " (FundID, FundNumber, FundName, IncomeAccountID, BankAccountID, AllowPledgeRenewal, UseFASB116, FASB116AccountID, IsInactive, NoteID, CreationDateTime, RevisionDateTime)");
                            sb.Append(" VALUES (@FundID, @FundNumber, @FundName, @IncomeAccountID, @BankAccountID, @AllowPledgeRenewal, @UseFASB116, @FASB116AccountID, @IsInactive, @NoteID, @CreationDateTime, @RevisionDateTime);");

                            cmdExisting.CommandText = sb.ToString();

                            while (rsIn.Read())
                            {
                                iCounter++;
                                // The label is updated on every row here, and Application.DoEvents
                                // lets the form repaint while this loop holds the UI thread.
                                lblCounter.Text = iCounter.ToString() + " of " + iTotalRowCount.ToString();
                                Application.DoEvents();
                                // The wait cursor is set again after DoEvents, so it keeps showing
                                // while the form handles its pending messages.
                                Cursor.Current = Cursors.WaitCursor;

                                // Parameters are cleared on each row because the command is
                                // reused, and without this each row's values would pile up behind
                                // the previous row's.
                                cmdExisting.Parameters.Clear();

                                // OleDb binds parameters by position, not by name, so these Add
                                // calls must follow the same order as the column list in the
                                // INSERT text.
                                cmdExisting.Parameters.AddWithValue("@FundID", rsIn.ConvertToInt32("FundID"));
                                cmdExisting.Parameters.AddWithValue("@FundNumber", rsIn.ConvertToInt32("FundNumber"));
                                cmdExisting.Parameters.AddWithValue("@FundName", rsIn.ConvertNullToString("Name"));
                                cmdExisting.Parameters.AddWithValue("@IncomeAccountID", rsIn.ConvertToInt32("IncomeAccount"));
                                cmdExisting.Parameters.AddWithValue("@BankAccountID", rsIn.ConvertToInt32("BankAccount"));

                                cmdExisting.Parameters.AddWithValue("@AllowPledgeRenewal", rsIn.ConvertNullToBool("IsPledgeRenewed"));
                                cmdExisting.Parameters.AddWithValue("@UseFASB116", rsIn.ConvertNullToBool("UseFASB116"));
                                cmdExisting.Parameters.AddWithValue("@FASB116AccountID", rsIn.ConvertToInt32("FASB116AccountID"));
                                cmdExisting.Parameters.AddWithValue("@IsInactive", rsIn.ConvertNullToBool("IsInactive"));
                                cmdExisting.Parameters.AddWithValue("@NoteID", rsIn.ConvertToInt32("NoteID"));


                                // A missing creation or revision time in the source is replaced by
                                // the current time, and the parameter is typed explicitly as
                                // OleDbType.Date.
                                DateTime? aDate = rsIn.ConvertToNullableDateTime("CreationDateTime");
                                OleDbParameter prm = new OleDbParameter("@CreationDateTime", OleDbType.Date);
                                prm.Value = (aDate == null ? DateTime.Now : aDate.Value);
                                cmdExisting.Parameters.Add(prm);

                                aDate = rsIn.ConvertToNullableDateTime("RevisionDateTime");
                                prm = new OleDbParameter("@RevisionDateTime", OleDbType.Date);
                                prm.Value = (aDate == null ? DateTime.Now : aDate.Value);
                                cmdExisting.Parameters.Add(prm);

                                cmdExisting.ExecuteNonQuery();
                            }

                        }
                    }
                }
                // This point is reached only if every insert succeeded.
                return true;

            }
            catch (Exception ex)
            {
                // Rows inserted before a failure remain in the target, because no transaction
                // wraps the loop. The error is reported with this class and method name, and the
                // caller is told through the false return.
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }
        /// <summary>
        /// Converts contributor rows, mapping source Envelope to EnvelopeNumber and
        /// NextYearEnvelope to NextYearEnvNumber. The pledge, contribution and gift-in-kind
        /// conversions read the target table filled here to resolve their ContributorID values.
        /// </summary>
        private static bool ConvertData_Contributors(ref Label lblCounter, bool bOnlyAppendNewData = false)
        {
            int iCounter = 0;
            int iTotalRowCount = 0;

            try
            {
                StringBuilder sb = new StringBuilder();

                string SourceTable = SS_DB.T_Contributor_OLD;
                string TargetTable = SS_DB.T_Contributors;

                using (OleDbConnection cn0 = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cn0.Open();
                    OleDbCommand cmdIn = new OleDbCommand();
                    cmdIn.Connection = cn0;

                    OleDbCommand cmdExisting = new OleDbCommand();
                    cmdExisting.Connection = cn0;

                    if (bOnlyAppendNewData == false)
                    {
                        cmdExisting.CommandText = "DELETE * FROM " + TargetTable + ";";
                        cmdExisting.ExecuteNonQuery();
                    }

                    sb.Append("SELECT * FROM " + SourceTable + " AS s");

                    if (bOnlyAppendNewData == true)
                    {
                        // In append mode, a source row counts as new when no target row has an
                        // EnvelopeNumber equal to its Envelope value.
                        sb.Append(" WHERE NOT EXISTS (SELECT 1 FROM " + TargetTable + " AS d WHERE d.EnvelopeNumber = s.Envelope)");
                    }

                    sb.Append(";");

                    cmdIn.CommandText = sb.ToString();
                    iTotalRowCount = 0;
                    iCounter = 0;

                    using (OleDbDataReader rsCount = cmdIn.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rsCount.HasRows)
                        {
                            while (rsCount.Read())
                            {
                                iTotalRowCount++;
                            }
                        }
                    }

                    using (OleDbDataReader rsIn = cmdIn.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rsIn.HasRows)
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO " + TargetTable + " (EnvelopeNumber, NextYearEnvNumber, PriorYearEnvNumber, Person1ID, Person2ID,");
                            sb.Append(" DoNotRenumber, EnvelopeName, StatementNameOverride, GivingID1, GivingID2, GivingID3, GivingID4, GivingID5,");
                            sb.Append(" PreferredStatementMethod, LastStatementEmailDate, NoteID, CreationDateTime, RevisionDateTime)");
                            sb.Append(" VALUES (@EnvelopeNumber, @NextYearEnvNumber, @PriorYearEnvNumber, @Person1ID, @Person2ID,");
                            sb.Append(" @DoNotRenumber, @EnvelopeName, @StatementNameOverride, @GivingID1, @GivingID2, @GivingID3, @GivingID4, @GivingID5,");
                            sb.Append(" @PreferredStatementMethod, @LastStatementEmailDate, @NoteID, @CreationDateTime, @RevisionDateTime);");

                            cmdExisting.CommandText = sb.ToString();

                            while (rsIn.Read())
                            {
                                iCounter++;
                                // Progress is shown for every contributor row, in the same way as
                                // for funds.
                                lblCounter.Text = iCounter.ToString() + " of " + iTotalRowCount.ToString();
                                Application.DoEvents();
                                Cursor.Current = Cursors.WaitCursor;

                                cmdExisting.Parameters.Clear();

                                cmdExisting.Parameters.AddWithValue("@EnvelopeNumber", rsIn.ConvertToInt32("Envelope"));
                                cmdExisting.Parameters.AddWithValue("@NextYearEnvNumber", rsIn.ConvertToInt32("NextYearEnvelope"));
                                // The source supplies no prior-year envelope, so every converted
                                // contributor gets 0.
                                cmdExisting.Parameters.AddWithValue("@PriorYearEnvNumber", 0);
                                cmdExisting.Parameters.AddWithValue("@Person1ID", rsIn.ConvertToInt32("Person1ID"));
                                cmdExisting.Parameters.AddWithValue("@Person2ID", rsIn.ConvertToInt32("Person2ID"));

                                cmdExisting.Parameters.AddWithValue("@DoNotRenumber", rsIn.ConvertNullToBool("DoNotRenumber"));
                                // The name fields and the first giving ID are passed through
                                // TrimSpacesOrDBNull before insertion.
                                cmdExisting.Parameters.AddWithValue("@EnvelopeName", rsIn.ConvertNullToString("EnvelopeName").TrimSpacesOrDBNull());
                                cmdExisting.Parameters.AddWithValue("@StatementNameOverride", rsIn.ConvertNullToString("StatementName").TrimSpacesOrDBNull());
                                // Only the first giving ID is filled, from the source eoi_id
                                // column.
                                cmdExisting.Parameters.AddWithValue("@GivingID1", rsIn.ConvertNullToString("eoi_id").TrimSpacesOrDBNull());
                                // GivingID2 to GivingID5 are always inserted as database nulls,
                                // because the source has no matching columns.
                                cmdExisting.Parameters.AddWithValue("@GivingID2", System.DBNull.Value);
                                cmdExisting.Parameters.AddWithValue("@GivingID3", System.DBNull.Value);
                                cmdExisting.Parameters.AddWithValue("@GivingID4", System.DBNull.Value);
                                cmdExisting.Parameters.AddWithValue("@GivingID5", System.DBNull.Value);

                                // The cast makes AddWithValue infer a one-byte parameter type for
                                // the statement method.
                                cmdExisting.Parameters.AddWithValue("@PreferredStatementMethod", (byte)rsIn.ConvertToInt32("PreferredStatementMethod"));
                                // The raw reader value is passed through unchanged, so a null
                                // email date in the source stays DBNull in the target.
                                cmdExisting.Parameters.AddWithValue("@LastStatementEmailDate", rsIn["LastStatementEmailDate"]);
                                cmdExisting.Parameters.AddWithValue("@NoteID", rsIn.ConvertToInt32("NoteID"));

                                DateTime? aDate = rsIn.ConvertToNullableDateTime("CreationDateTime");
                                OleDbParameter prm = new OleDbParameter("@CreationDateTime", OleDbType.Date);
                                prm.Value = (aDate == null ? DateTime.Now : aDate.Value);
                                cmdExisting.Parameters.Add(prm);

                                aDate = rsIn.ConvertToNullableDateTime("RevisionDateTime");
                                prm = new OleDbParameter("@RevisionDateTime", OleDbType.Date);
                                prm.Value = (aDate == null ? DateTime.Now : aDate.Value);
                                cmdExisting.Parameters.Add(prm);

                                cmdExisting.ExecuteNonQuery();
                            }

                        }
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }
        /// <summary>
        /// Converts pledges keyed by PledgeID. It resolves ContributorID through a correlated
        /// subquery and translates the source's text frequency into a numeric FrequencyID.
        /// </summary>
        private static bool ConvertData_ContribPledges(ref Label lblCounter, bool bOnlyAppendNewData = false)
        {
            int iCounter = 0;
            int iTotalRowCount = 0;

            try
            {
                StringBuilder sb = new StringBuilder();

                string SourceTable = SS_DB.T_Pledge_OLD;
                string TargetTable = SS_DB.T_ContribPledges;

                using (OleDbConnection cn0 = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cn0.Open();
                    OleDbCommand cmdIn = new OleDbCommand();
                    cmdIn.Connection = cn0;

                    OleDbCommand cmdExisting = new OleDbCommand();
                    cmdExisting.Connection = cn0;

                    if (bOnlyAppendNewData == false)
                    {
                        cmdExisting.CommandText = "DELETE * FROM " + TargetTable + ";";
                        cmdExisting.ExecuteNonQuery();
                    }

                    // The subquery finds the contributor whose Person1ID and Person2ID pair
                    // matches the pledge, and returns it as an extra ContributorID column beside
                    // the source columns.
                    sb.Append("SELECT *, ");
                    sb.Append("(SELECT ContributorID FROM " + SS_DB.T_Contributors + " AS c WHERE s.Person1ID = c.Person1ID AND s.Person2ID = c.Person2ID) AS ContributorID ");
                    sb.Append("FROM " + SourceTable + " AS s");

                    if (bOnlyAppendNewData == true)
                    {
                        // In append mode, pledges already present by PledgeID are skipped.
                        sb.Append(" WHERE NOT EXISTS (SELECT 1 FROM " + TargetTable + " AS d WHERE d.PledgeID = s.PledgeID)");
                    }

                    sb.Append(";");

                    cmdIn.CommandText = sb.ToString();
                    iTotalRowCount = 0;
                    iCounter = 0;

                    using (OleDbDataReader rsCount = cmdIn.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rsCount.HasRows)
                        {
                            while (rsCount.Read())
                            {
                                iTotalRowCount++;
                            }
                        }
                    }

                    using (OleDbDataReader rsIn = cmdIn.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rsIn.HasRows)
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO " + TargetTable + " (PledgeID, ContributorID, FundID, PledgeAmount,");
                            sb.Append(" FrequencyID, BeginDate, EndDate, NoteID, CreationDateTime, RevisionDateTime)");
                            sb.Append(" VALUES (@PledgeID, @ContributorID, @FundID, @PledgeAmount,");
                            sb.Append(" @FrequencyID, @BeginDate, @EndDate, @NoteID, @CreationDateTime, @RevisionDateTime);");

                            cmdExisting.CommandText = sb.ToString();

                            string sFrequency = String.Empty;
                            int iFrequencyID = 0;

                            while (rsIn.Read())
                            {
                                iCounter++;

                                // The label refreshes only every 100 rows to reduce UI work. For
                                // 250 rows it shows "100 of 250" and then "200 of 250", and the
                                // last 50 rows produce no further update.
                                if (iCounter % 100 == 0)
                {
                                    lblCounter.Text = iCounter.ToString() + " of " + iTotalRowCount.ToString();
                                    Application.DoEvents();
                                    Cursor.Current = Cursors.WaitCursor;
                                }

                                cmdExisting.Parameters.Clear();

                                cmdExisting.Parameters.AddWithValue("@PledgeID", rsIn.ConvertToInt32("PledgeID"));
                                cmdExisting.Parameters.AddWithValue("@ContributorID", rsIn.ConvertToInt32("ContributorID"));
                                cmdExisting.Parameters.AddWithValue("@FundID", rsIn.ConvertToInt32("FundID"));
                                // The source Amount column is read as a double for PledgeAmount.
                                cmdExisting.Parameters.AddWithValue("@PledgeAmount", rsIn.ConvertToDouble("Amount"));
                                

                                // The frequency text is upper-cased before comparison, so "Month"
                                // and "month" both match "MONTH".
                                sFrequency = rsIn.ConvertNullToString("Frequency").ToUpper();

                                // Each recognised frequency text maps to a fixed ID. For example,
                                // "2 Weeks" becomes "2 WEEKS" and gets 20, while "1/2 Month" gets
                                // 30.
                                if (sFrequency == "WEEK")
                                {
                                    iFrequencyID = 10;
                                }
                                else if (sFrequency == "MONTH")
                                {
                                    iFrequencyID = 40;
                                }
                                else if (sFrequency == "1/2 MONTH")
                                {
                                    iFrequencyID = 30;
                                }
                                else if (sFrequency == "2 WEEKS")
                                {
                                    iFrequencyID = 20;
                                }
                                else if (sFrequency == "QUARTER")
                                {
                                    iFrequencyID = 50;
                                }
                                else if (sFrequency == "1/2 YEAR")
                                {
                                    iFrequencyID = 60;
                                }
                                else if (sFrequency == "ANNUAL")
                                {
                                    iFrequencyID = 70;
                                }
                                else if (sFrequency == "FULL AMOUNT")
                                {
                                    iFrequencyID = 80;
                                }
                                else
                                {
                                    // Any other text, including an empty or null frequency, is
                                    // stored as FrequencyID 0.
                                    iFrequencyID = 0;
                                }

                                cmdExisting.Parameters.AddWithValue("@FrequencyID", iFrequencyID);
                                // The begin and end dates are copied as raw reader values, so
                                // nulls pass through as DBNull.
                                cmdExisting.Parameters.AddWithValue("@BeginDate", rsIn["StartDate"]);
                                cmdExisting.Parameters.AddWithValue("@EndDate", rsIn["EndDate"]);
                                cmdExisting.Parameters.AddWithValue("@NoteID", rsIn.ConvertToInt32("NoteID"));



                                DateTime? aDate = rsIn.ConvertToNullableDateTime("CreationDateTime");
                                OleDbParameter prm = new OleDbParameter("@CreationDateTime", OleDbType.Date);
                                prm.Value = (aDate == null ? DateTime.Now : aDate.Value);
                                cmdExisting.Parameters.Add(prm);

                                aDate = rsIn.ConvertToNullableDateTime("RevisionDateTime");
                                prm = new OleDbParameter("@RevisionDateTime", OleDbType.Date);
                                prm.Value = (aDate == null ? DateTime.Now : aDate.Value);
                                cmdExisting.Parameters.Add(prm);

                                cmdExisting.ExecuteNonQuery();
                            }

                        }
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }
        /// <summary>
        /// Converts contributions keyed by ContributionID. It derives the month and year from the
        /// contribution date, resolves ContributorID, and classifies each row into a SourceType
        /// code.
        /// </summary>
        private static bool ConvertData_Contributions(ref Label lblCounter, bool bOnlyAppendNewData = false)
        {
            int iCounter = 0;
            int iTotalRowCount = 0;

            try
            {
                StringBuilder sb = new StringBuilder();

                string SourceTable = SS_DB.T_Contribution_OLD;
                string TargetTable = SS_DB.T_Contributions;

                using (OleDbConnection cn0 = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cn0.Open();
                    OleDbCommand cmdIn = new OleDbCommand();
                    cmdIn.Connection = cn0;

                    OleDbCommand cmdExisting = new OleDbCommand();
                    cmdExisting.Connection = cn0;

                    if (bOnlyAppendNewData == false)
                    {
                        cmdExisting.CommandText = "DELETE * FROM " + TargetTable + ";";
                        cmdExisting.ExecuteNonQuery();
                    }

                    // The database computes ContributionMonth and ContributionYear from s.Date, so
                    // they can be read back as ordinary columns. A date of 15 March 2020 yields 3
                    // and 2020.
                    sb.Append("SELECT *, MONTH(s.Date) AS ContributionMonth, YEAR(s.Date) AS ContributionYear, ");
                    sb.Append("(SELECT ContributorID FROM " + SS_DB.T_Contributors + " AS c WHERE s.Person1ID = c.Person1ID AND s.Person2ID = c.Person2ID) AS ContributorID ");
                    sb.Append("FROM " + SourceTable + " AS s");

                    if (bOnlyAppendNewData == true)
                    {
                        // In append mode, contributions already present by ContributionID are
                        // skipped.
                        sb.Append(" WHERE NOT EXISTS (SELECT 1 FROM " + TargetTable + " AS d WHERE d.ContributionID = s.ContributionID)");
                    }

                    sb.Append(";");

                    cmdIn.CommandText = sb.ToString();
                    iTotalRowCount = 0;
                    iCounter = 0;

                    using (OleDbDataReader rsCount = cmdIn.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rsCount.HasRows)
                        {
                            while (rsCount.Read())
                            {
                                iTotalRowCount++;
                            }
                        }
                    }

                    using (OleDbDataReader rsIn = cmdIn.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rsIn.HasRows)
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO " + TargetTable + " (ContributionID, ContributorID, FundID, PledgeID, ContributionDate, ContributionMonth, ContributionYear,");
                            sb.Append(" ContributionAmount, SpecialDescription, DocumentNumber, BatchID, SourceType, SourceID, TransactionRef, TransactionFundFee, TransactionType, EnteredByUserID, PostedByUserID,");
                            sb.Append(" NoteID, CreationDateTime, RevisionDateTime)");
                            sb.Append(" VALUES (@ContributionID, @ContributorID, @FundID, @PledgeID, @ContributionDate, @ContributionMonth, @ContributionYear,");
                            sb.Append(" @ContributionAmount, @SpecialDescription, @DocumentNumber, @BatchID, @SourceType, @SourceID, @TransactionRef, @TransactionFundFee, @TransactionType, @EnteredByUserID, @PostedByUserID,");
                            sb.Append(" @NoteID, @CreationDateTime, @RevisionDateTime);");

                            cmdExisting.CommandText = sb.ToString();

                            byte byteSourceType = 0;
                            int iSourceID = 0;

                            while (rsIn.Read())
                            {
                                iCounter++;

                                // Progress updates every 200 rows, which suits this table's larger
                                // row counts.
                                if (iCounter % 200 == 0)
                                {
                                    lblCounter.Text = iCounter.ToString() + " of " + iTotalRowCount.ToString();
                                    Application.DoEvents();
                                    Cursor.Current = Cursors.WaitCursor;
                                }

                                cmdExisting.Parameters.Clear();

                                cmdExisting.Parameters.AddWithValue("@ContributionID", rsIn.ConvertToInt32("ContributionID"));
                                cmdExisting.Parameters.AddWithValue("@ContributorID", rsIn.ConvertToInt32("ContributorID"));
                                cmdExisting.Parameters.AddWithValue("@FundID", rsIn.ConvertToInt32("FundID"));
                                cmdExisting.Parameters.AddWithValue("@PledgeID", rsIn.ConvertToInt32("PledgeID"));
                                // The contribution date comes from the source Date column as a raw
                                // value.
                                cmdExisting.Parameters.AddWithValue("@ContributionDate", rsIn["Date"]);
                                cmdExisting.Parameters.AddWithValue("@ContributionMonth", rsIn.ConvertToInt32("ContributionMonth"));
                                cmdExisting.Parameters.AddWithValue("@ContributionYear", rsIn.ConvertToInt32("ContributionYear"));

                                cmdExisting.Parameters.AddWithValue("@ContributionAmount", rsIn.ConvertToDouble("Amount"));
                                cmdExisting.Parameters.AddWithValue("@SpecialDescription", rsIn.ConvertNullToString("Description").TrimSpacesOrDBNull());
                                cmdExisting.Parameters.AddWithValue("@DocumentNumber", rsIn.ConvertNullToString("CheckNumber").TrimSpacesOrDBNull());
                                // BatchID is always inserted as 0. The source BatchID is read only
                                // to help choose SourceType below.
                                cmdExisting.Parameters.AddWithValue("@BatchID", 0);

                                // Both values are reset on each row, so one row's classification
                                // never carries over to the next.
                                byteSourceType = 0;
                                iSourceID = rsIn.ConvertToInt32("RecurrentOfferingID");

                                // The tests run in a fixed order, and the first one that matches
                                // wins. A row with RecurrentOfferingID 0, TransactionRef 17 and
                                // BatchID 3 gets 5, because TransactionRef is checked before
                                // BatchID.
                                if (iSourceID > 0)
                                {
                                    byteSourceType = 2;
                                }
                                else if (rsIn.ConvertToInt32("TransactionRef") > 0)
                                {
                                    byteSourceType = 5;
                                }
                                else if (rsIn.ConvertNullToBool("is_eoi_offering"))
                                {
                                    byteSourceType = 4;
                                }
                                else if (rsIn.ConvertToInt32("BatchID") > 0)
                                {
                                    byteSourceType = 1;
                                }
                                else
                                {
                                    // Rows that match none of the tests get the same code 2 as
                                    // recurrent rows, but their SourceID stays 0.
                                    byteSourceType = 2;
                                }


                                cmdExisting.Parameters.AddWithValue("@SourceType", byteSourceType);
                                // SourceID carries the RecurrentOfferingID and is nonzero only for
                                // rows classified by the first test.
                                cmdExisting.Parameters.AddWithValue("@SourceID", iSourceID);
                                cmdExisting.Parameters.AddWithValue("@TransactionRef", rsIn.ConvertToInt32("TransactionRef"));
                                cmdExisting.Parameters.AddWithValue("@TransactionFundFee", rsIn.ConvertToDouble("TransactionFundFee"));
                                // The cast makes AddWithValue infer a two-byte parameter type for
                                // TransactionType.
                                cmdExisting.Parameters.AddWithValue("@TransactionType", (short)rsIn.ConvertToInt32("TransactionType"));
                                // The batch entered-by and posted-by values are passed as strings
                                // into the user ID columns.
                                cmdExisting.Parameters.AddWithValue("@EnteredByUserID", rsIn.ConvertNullToString("BatchEnteredBy").TrimSpacesOrDBNull());
                                cmdExisting.Parameters.AddWithValue("@PostedByUserID", rsIn.ConvertNullToString("BatchPostedBy").TrimSpacesOrDBNull());
                                cmdExisting.Parameters.AddWithValue("@NoteID", rsIn.ConvertToInt32("NoteID"));


                                DateTime? aDate = rsIn.ConvertToNullableDateTime("CreationDateTime");
                                OleDbParameter prm = new OleDbParameter("@CreationDateTime", OleDbType.Date);
                                prm.Value = (aDate == null ? DateTime.Now : aDate.Value);
                                cmdExisting.Parameters.Add(prm);

                                aDate = rsIn.ConvertToNullableDateTime("RevisionDateTime");
                                prm = new OleDbParameter("@RevisionDateTime", OleDbType.Date);
                                prm.Value = (aDate == null ? DateTime.Now : aDate.Value);
                                cmdExisting.Parameters.Add(prm);

                                cmdExisting.ExecuteNonQuery();
                            }

                        }
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }
        /// <summary>
        /// Converts gifts in kind keyed by GIK_ID, resolving ContributorID as the pledge conversion
        /// does. A non-empty source note is moved into a new encrypted note record, and that note's
        /// ID is stored in its place.
        /// </summary>
        private static bool ConvertData_ContribGiftInKind(ref Label lblCounter, bool bOnlyAppendNewData = false)
        {
            int iCounter = 0;
            int iTotalRowCount = 0;

            try
            {
                StringBuilder sb = new StringBuilder();

                string SourceTable = SS_DB.T_GiftsInKind_OLD;
                string TargetTable = SS_DB.T_ContribGiftInKind;

                using (OleDbConnection cn0 = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cn0.Open();
                    OleDbCommand cmdIn = new OleDbCommand();
                    cmdIn.Connection = cn0;

                    OleDbCommand cmdExisting = new OleDbCommand();
                    cmdExisting.Connection = cn0;

                    if (bOnlyAppendNewData == false)
                    {
                        cmdExisting.CommandText = "DELETE * FROM " + TargetTable + ";";
                        cmdExisting.ExecuteNonQuery();
                    }

                    sb.Append("SELECT *, ");
                    sb.Append("(SELECT ContributorID FROM " + SS_DB.T_Contributors + " AS c WHERE s.Person1ID = c.Person1ID AND s.Person2ID = c.Person2ID) AS ContributorID ");
                    // The trailing space here, together with the leading space of the WHERE
                    // clause, gives a double space, which the SQL parser accepts.
                    sb.Append("FROM " + SourceTable + " AS s ");

                    if (bOnlyAppendNewData == true)
                    {
                        // In append mode, gifts already present by GIK_ID are skipped.
                        sb.Append(" WHERE NOT EXISTS (SELECT 1 FROM " + TargetTable + " AS d WHERE d.GIK_ID = s.GIK_ID)");
                    }

                    sb.Append(";");

                    cmdIn.CommandText = sb.ToString();
                    iTotalRowCount = 0;
                    iCounter = 0;

                    using (OleDbDataReader rsCount = cmdIn.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rsCount.HasRows)
                        {
                            while (rsCount.Read())
                            {
                                iTotalRowCount++;
                            }
                        }
                    }

                    using (OleDbDataReader rsIn = cmdIn.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rsIn.HasRows)
                        {
                            sb.Clear();
                            sb.Append("INSERT INTO " + TargetTable + " (GIK_ID, ContributorID, GIK_Date, GIK_Description,");
                            sb.Append(" PledgeID, PledgeValue, NoteID, CreationDateTime, RevisionDateTime)");
                            sb.Append(" VALUES (@GIK_ID, @ContributorID, @GIK_Date, @GIK_Description, ");
                            sb.Append(" @PledgeID, @PledgeValue, @NoteID, @CreationDateTime, @RevisionDateTime);");

                            cmdExisting.CommandText = sb.ToString();

                            int iNoteID = 0;
                            string s0 = String.Empty;
                            string s1 = String.Empty;
                            string s2 = string.Empty;


                            while (rsIn.Read())
                            {
                                iCounter++;
                                // Progress shows on every row for this table.
                                lblCounter.Text = iCounter.ToString() + " of " + iTotalRowCount.ToString();
                                Application.DoEvents();
                                Cursor.Current = Cursors.WaitCursor;

                                cmdExisting.Parameters.Clear();

                                cmdExisting.Parameters.AddWithValue("@GIK_ID", rsIn.ConvertToInt32("GIK_ID"));
                                cmdExisting.Parameters.AddWithValue("@ContributorID", rsIn.ConvertToInt32("ContributorID"));
                                // GIK_Date is copied as a raw reader value, so nulls pass through
                                // unchanged.
                                cmdExisting.Parameters.AddWithValue("@GIK_Date", rsIn["GIK_Date"]);
                                cmdExisting.Parameters.AddWithValue("@GIK_Description", rsIn.ConvertNullToString("GIK_Description").TrimSpacesOrDBNull());
                                cmdExisting.Parameters.AddWithValue("@PledgeID", rsIn.ConvertToInt32("PledgeID"));
                                cmdExisting.Parameters.AddWithValue("@PledgeValue", rsIn.ConvertToDouble("PledgeValue"));
                                    
                                // The note ID and working strings are reset on each row, so a row
                                // without a note never picks up the previous row's note.
                                iNoteID = 0;
                                s0 = String.Empty;
                                s1 = String.Empty;

                                // The note text is trimmed first, so a note of only spaces counts
                                // as empty and creates no note record.
                                s1 = rsIn.ConvertNullToString("GIK_Note").Trim();
                                if (s1.Length > 0)
                                {
                                    // The trimmed text is encrypted with the database GUID through
                                    // SS_Security.EncryptDecryptText and prefixed with
                                    // SS_Security.gEncryptedtextIndicator before it is stored.
                                    s0 = SS_Security.gEncryptedtextIndicator + SS_Security.EncryptDecryptText(SS_Project.Cls_Project.DatabaseGuid, 69, s1, ref s2);
                                    Cls_Note objNote = new Cls_Note();
                                    objNote.Note = s0;
                                    // The note is inserted over the same open connection, and the
                                    // ID returned by DB_Insert becomes this gift's NoteID.
                                    iNoteID = objNote.DB_Insert(cn0, true, null);
                                }

                                // NoteID is 0 when the source note was empty, or otherwise the ID
                                // of the note record just created.
                                cmdExisting.Parameters.AddWithValue("@NoteID", iNoteID);


                                DateTime? aDate = rsIn.ConvertToNullableDateTime("CreationDateTime");
                                OleDbParameter prm = new OleDbParameter("@CreationDateTime", OleDbType.Date);
                                prm.Value = (aDate == null ? DateTime.Now : aDate.Value);
                                cmdExisting.Parameters.Add(prm);

                                aDate = rsIn.ConvertToNullableDateTime("RevisionDateTime");
                                prm = new OleDbParameter("@RevisionDateTime", OleDbType.Date);
                                prm.Value = (aDate == null ? DateTime.Now : aDate.Value);
                                cmdExisting.Parameters.Add(prm);

                                cmdExisting.ExecuteNonQuery();
                            }
                        }
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        #endregion
}
}
