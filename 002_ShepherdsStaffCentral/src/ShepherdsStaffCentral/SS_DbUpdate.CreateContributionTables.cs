/*
 * Creates the contribution tables through OLE DB, one public method per table, each on its own
 * connection built from SS_Project.Cls_Project.DbConnString. Each method runs the same steps:
 * check for the table with SS_DB.DoesTableOrViewExist, drop it if required, and create it with its
 * key and indexes only when it is absent. It then either seeds fixed rows or hands lblCounter to
 * the matching ConvertData_ method, which runs after this method's connection has closed. The two
 * frequency lookup tables have no flag and are always dropped and reseeded. Any exception goes to
 * SS_ErrorHandling.ProcessError with the class and method name, and the method returns false.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using System.Text;


namespace ShepherdsStaffCentral
{
	public static partial class SS_DbUpdate
    {
        /// <summary>
        /// SQL expression for a person table aliased p that yields "Last Suffix, First M.
        /// (Preferred)". The leading '' and the &amp; operator treat a Null part as empty, and TRIM
        /// removes the trailing space when NameSuffix is Null. The two IIFs drop the initial and
        /// the parenthesised name when those columns are Null. Example: LastName Smith, NameSuffix
        /// Null, FirstName John, MiddleName Adam and PreferredName Jack give "Smith, John A.
        /// (Jack)". The trailing space lets the text be joined straight onto further SQL.
        /// </summary>
        const string SQL_PersonNameLF1 = "TRIM('' & p.LastName & ' ' & p.NameSuffix) & ', ' & p.FirstName & IIF(p.MiddleName IS NULL,'', ' ' & LEFT(p.MiddleName,1) & '.') & IIF(p.PreferredName IS NULL,'',' (' & p.PreferredName & ')') ";

        //=====================================================================================
        public static bool CreateTable_ContribPledgeFrequency()
        {
            // The drop, create and inserts all run inside this try but not inside a transaction.
            // If a statement fails part way, the steps already done stay in the database, the
            // catch reports the exception and the method returns false.
            try
            {
                // The using block closes the connection on every exit path, including the jump
                // into the catch when a statement throws.
                using (OleDbConnection OleDbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    // s is passed by ref to DoesTableOrViewExist, so the DROP, CREATE and INSERT
                    // texts below use whatever name that call leaves in s.
                    string s = SS_DB.T_ContribPledgeFrequency;
                    // The connection must be open before the existence check, because
                    // DoesTableOrViewExist is handed this same connection.
                    OleDbConn.Open();
                    OleDbCommand mycommand = new OleDbCommand();
                    mycommand.Connection = OleDbConn;

                    // There is no bDropTable flag here: the table is dropped whenever it exists,
                    // so every call rebuilds the list from the fixed rows below. Without the drop,
                    // a second run would break idxPrimaryKey at FrequencyID 10.
                    if (SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        mycommand.CommandText = "DROP TABLE [" + s + "];";
                        mycommand.ExecuteNonQuery();
                    }

                    // After the drop above the table is absent, so this branch is taken on every
                    // pass that gets this far.
                    if (!SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // The brackets let the table name contain spaces or reserved words.
                        // FrequencyID is the clustered primary key, so each ID seeded below may
                        // appear only once. Each row stores its own DateMask and Multiplier beside
                        // the display text.
                        StringBuilder sbDataStructure = new StringBuilder(
                             "CREATE TABLE [" + s + "] ("
                            + "FrequencyID INT, "
                            + "DisplayText TEXT(40), "
                            + "DateMask TEXT(50), "
                            + "Multiplier FLOAT, "

                            + "CONSTRAINT [idxPrimaryKey] PRIMARY KEY CLUSTERED([FrequencyID]));"
                            );

                        mycommand.CommandText = sbDataStructure.ToString();
                        mycommand.ExecuteNonQuery();
                    }

                    // One INSERT text serves every row, and only the parameters change between
                    // rows. The OLE DB provider binds parameters by position, not by name, so the
                    // AddWithValue calls must stay in the same order as the VALUES list.
                    mycommand.CommandText = "INSERT INTO [" + s + "] "
                        + "(FrequencyID, DisplayText, DateMask, Multiplier) "
                        + "VALUES (@FrequencyID, @DisplayText, @DateMask, @Multiplier);";

                    // The Clear is required because the command is reused. Without it, row 20
                    // would still carry row 10's four values in the first positions, so positional
                    // binding would insert FrequencyID 10 again and break the primary key.
                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 10);
                    // Weekly and Bi-weekly share DateMask "ww" and differ only in Multiplier, 1
                    // versus 2.
                    mycommand.Parameters.AddWithValue("@DisplayText", "Weekly"); mycommand.Parameters.AddWithValue("@DateMask", "ww"); mycommand.Parameters.AddWithValue("@Multiplier", 1);
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 20);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Bi-weekly"); mycommand.Parameters.AddWithValue("@DateMask", "ww"); mycommand.Parameters.AddWithValue("@Multiplier", 2);
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 30);
                    // 15.208333 is passed as a double, while the other multipliers are ints. It
                    // matches the "15.2 days" in the display text to six decimals and pairs with
                    // DateMask "d".
                    mycommand.Parameters.AddWithValue("@DisplayText", "Semi-monthly (15.2 days)"); mycommand.Parameters.AddWithValue("@DateMask", "d"); mycommand.Parameters.AddWithValue("@Multiplier", 15.208333);
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 40);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Monthly"); mycommand.Parameters.AddWithValue("@DateMask", "m"); mycommand.Parameters.AddWithValue("@Multiplier", 1);
                    mycommand.ExecuteNonQuery();

                    // The IDs step by 5 or 10 rather than by 1. Ordering the "m" rows by
                    // FrequencyID (40, 45, 50, 55, 60, 70) gives multipliers 1, 2, 3, 4, 6 and 12
                    // in increasing order.
                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 45);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Bi-monthly"); mycommand.Parameters.AddWithValue("@DateMask", "m"); mycommand.Parameters.AddWithValue("@Multiplier", 2);
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 50);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Every 3 months (quarterly)"); mycommand.Parameters.AddWithValue("@DateMask", "m"); mycommand.Parameters.AddWithValue("@Multiplier", 3);
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 55);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Every four months"); mycommand.Parameters.AddWithValue("@DateMask", "m"); mycommand.Parameters.AddWithValue("@Multiplier", 4);
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 60);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Every six months"); mycommand.Parameters.AddWithValue("@DateMask", "m"); mycommand.Parameters.AddWithValue("@Multiplier", 6);
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 70);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Annually"); mycommand.Parameters.AddWithValue("@DateMask", "m"); mycommand.Parameters.AddWithValue("@Multiplier", 12);
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 80);
                    // Full amount and Specific days of the month are the only rows with Multiplier
                    // 0. Full amount's mask is "xxxx".
                    mycommand.Parameters.AddWithValue("@DisplayText", "Full amount"); mycommand.Parameters.AddWithValue("@DateMask", "xxxx"); mycommand.Parameters.AddWithValue("@Multiplier", 0);
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 90);
                    // This row's DateMask is the digit string "15" rather than one of the letter
                    // masks used by the other rows.
                    mycommand.Parameters.AddWithValue("@DisplayText", "Specific days of the month"); mycommand.Parameters.AddWithValue("@DateMask", "15"); mycommand.Parameters.AddWithValue("@Multiplier", 0);
                    mycommand.ExecuteNonQuery();
                }

                // Reached only when the optional drop, the create and all eleven inserts have
                // succeeded.
                return true;
            }
            catch (System.Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, ""); return false; }
        }

        //=====================================================================================
        public static bool CreateTable_ContribROFrequency()
        {
            // Same rebuild pattern as the pledge frequency table: the table is always dropped if
            // present, then recreated and seeded with seven fixed rows. The method returns true,
            // or false after ProcessError.
            try
            {
                using (OleDbConnection OleDbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    string s = SS_DB.T_ContribROFrequency;
                    OleDbConn.Open();
                    OleDbCommand mycommand = new OleDbCommand();
                    mycommand.Connection = OleDbConn;

                    // The table below has no primary key, so this unconditional drop is the only
                    // thing that stops repeated runs from adding a second copy of every row.
                    if (SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        mycommand.CommandText = "DROP TABLE [" + s + "];";
                        mycommand.ExecuteNonQuery();
                    }

                    if (!SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // Two columns with no key and no index, so the schema allows duplicate
                        // FrequencyIDs and Null values.
                        StringBuilder sbDataStructure = new StringBuilder(
                             "CREATE TABLE [" + s + "] ("
                            + "FrequencyID INT, "
                            + "DisplayText TEXT(40));"
                            );

                        mycommand.CommandText = sbDataStructure.ToString();
                        mycommand.ExecuteNonQuery();
                    }

                    // Parameters bind by position, FrequencyID first and then DisplayText,
                    // matching the column list.
                    mycommand.CommandText = "INSERT INTO [" + s + "] "
                        + "(FrequencyID, DisplayText) "
                        + "VALUES (@FrequencyID, @DisplayText);";

                    // The IDs group by kind: 0–1 weekly, 10 semi-monthly, 15–16 bi-weekly, 20–21
                    // monthly, so ordering by ID lists the groups in that order. 0 is a real
                    // FrequencyID in this table.
                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 0);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Weekly on Monday");
                    mycommand.ExecuteNonQuery();

                    // The Clear before each row keeps the command at exactly two parameters;
                    // without it the first row's values would be bound again.
                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 1);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Weekly on Friday");
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 10);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Semi-monthly (1st and 15th)");
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 15);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Bi-weekly on Monday");
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 16);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Bi-weekly on Friday");
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 20);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Monthly on the 1st");
                    mycommand.ExecuteNonQuery();

                    mycommand.Parameters.Clear(); mycommand.Parameters.AddWithValue("@FrequencyID", 21);
                    mycommand.Parameters.AddWithValue("@DisplayText", "Monthly on the 15th");
                    mycommand.ExecuteNonQuery();
                }

                // Reached only after all seven rows are inserted.
                return true;
            }
            catch (System.Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, ""); return false; }
        }

        //=====================================================================================
        public static bool CreateTable_ContributionFunds(ref Label lblCounter, bool bDropTable)
        {
            // From this method on, a table is dropped only when bDropTable is true. With false, an
            // existing table and its rows are kept and passed straight to the conversion step.
            try
            {
                using (OleDbConnection OleDbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    string s = SS_DB.T_ContributionFunds;
                    OleDbConn.Open();
                    OleDbCommand mycommand = new OleDbCommand();
                    mycommand.Connection = OleDbConn;

                    // && short-circuits, so with bDropTable false the existence check here is
                    // skipped and nothing is dropped.
                    if (bDropTable && SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        mycommand.CommandText = "DROP TABLE [" + s + "];";
                        mycommand.ExecuteNonQuery();
                    }

                    // Creation runs when the table was just dropped or never existed. An existing
                    // table is left with its current columns and is not altered to match the
                    // layout below.
                    if (!SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // FundID is a COUNTER (autonumber) primary key. FundNumber has a UNIQUE
                        // constraint, so two funds cannot share a number, and an insert that
                        // repeats one fails. UseFASB116 and FASB116AccountID are separate columns,
                        // and the schema does not require the account ID when the flag is set.
                        StringBuilder sbDataStructure = new StringBuilder(
                             "CREATE TABLE [" + s + "] ("
                            + "FundID COUNTER, "
                            + "FundNumber INT, "
                            + "FundName TEXT(50), "
                            + "IncomeAccountID INT, "
                            + "BankAccountID INT, "
                            + "AllowPledgeRenewal BIT, "        // TRUE if donors can renew open-ended pledges
                            + "UseFASB116 BIT, "                // TRUE if fund uses FASB116 tracking   v2012.27
                            + "FASB116AccountID INT, "          // holds account id that FASB116 trx should be posted to
                            + "IsInactive BIT, "
                            + "IsWebSyncRequired BIT, "
                            + "NoteID INT, "
                            + "CreationDateTime DATETIME, "
                            + "RevisionDateTime DATETIME, "

                            + "CONSTRAINT [idxPrimaryKey] PRIMARY KEY CLUSTERED([FundID]), "
                            + "CONSTRAINT [idxFundNumber] UNIQUE ([FundNumber]));"
                            );

                        mycommand.CommandText = sbDataStructure.ToString();
                        mycommand.ExecuteNonQuery();
                    }
                }

                // Called after the using block has closed this connection, so the conversion does
                // not share it. lblCounter is passed on by ref, the second argument is false, and
                // the conversion's bool result becomes this method's result.
                return ConvertData_ContributionFunds(ref lblCounter, false);
            }
            catch (System.Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, ""); return false; }
        }

        //=====================================================================================
        public static bool CreateTable_Contributors(ref Label lblCounter, bool bDropTable)
        {
            // Same flag-controlled pattern as the funds table. This table also gets person and
            // giving-ID indexes, which are created only in the branch that creates the table.
            try
            {
                using (OleDbConnection OleDbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    string s = SS_DB.T_Contributors;
                    OleDbConn.Open();
                    OleDbCommand mycommand = new OleDbCommand();
                    mycommand.Connection = OleDbConn;

                    // With bDropTable false an existing contributor table keeps its rows, and the
                    // conversion below runs against them.
                    if (bDropTable && SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        mycommand.CommandText = "DROP TABLE [" + s + "];";
                        mycommand.ExecuteNonQuery();
                    }

                    if (!SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // ContributorID is the autonumber key, and EnvelopeNumber is UNIQUE.
                        // NextYearEnvNumber and PriorYearEnvNumber carry no constraint, so one
                        // contributor's next-year number may equal another's current number.
                        // PreferredStatementMethod is a BYTE, which holds 0 to 255.
                        StringBuilder sbDataStructure = new StringBuilder(
                             "CREATE TABLE [" + s + "] ("
                            + "ContributorID COUNTER, "
                            + "EnvelopeNumber INT, "
                            + "NextYearEnvNumber INT, "         // optional envelope number to be applied on 1/1 next year
                            + "PriorYearEnvNumber INT, "        // optional envelope number to be applied on 12/31 this year
                            + "Person1ID INT, "
                            + "Person2ID INT, "
                            + "DoNotRenumber BIT, "
                            + "EnvelopeName TEXT(255), "
                            + "StatementNameOverride TEXT(255), "

                            // holds a unique ID string that the contributor uses on-line to access a personalized
                            // view of the contribution database, and optionally to make contributions  2012.26
                            + "GivingID1 TEXT(50), "            // the primary givingID once issued        
                            + "GivingID2 TEXT(50), "            // holds old givingIDs should generation of a new one be required
                            + "GivingID3 TEXT(50), "            // history is kept of all old givingIDs
                            + "GivingID4 TEXT(50), "
                            + "GivingID5 TEXT(50), "

                            + "PreferredStatementMethod BYTE, "
                            + "LastStatementEmailDate DATETIME, "
                            + "NoteID INT, "
                            + "CreationDateTime DATETIME, "
                            + "RevisionDateTime DATETIME, "

                            + "CONSTRAINT [idxPrimaryKey] PRIMARY KEY CLUSTERED([ContributorID]), "
                            + "CONSTRAINT [idxEnvelopeNumber] UNIQUE ([EnvelopeNumber]));"
                            );

                        // The table must exist before the CREATE INDEX statements below can run,
                        // so they follow this call inside the same branch.
                        mycommand.CommandText = sbDataStructure.ToString();
                        mycommand.ExecuteNonQuery();

                        // Person1ID and Person2ID get plain non-unique indexes, so the same person
                        // ID may appear on several contributor rows.
                        mycommand.CommandText = "CREATE INDEX idxPerson1ID ON [" + s + "] (Person1ID);";
                        mycommand.ExecuteNonQuery();

                        mycommand.CommandText = "CREATE INDEX idxPerson2ID ON [" + s + "] (Person2ID);";
                        mycommand.ExecuteNonQuery();

                        // Each giving ID column has its own unique index WITH IGNORE NULL. Any
                        // number of rows can leave a slot empty, but no two rows can hold the same
                        // non-null value in the same column. Uniqueness is checked per column
                        // only, so a value in one row's GivingID1 is not compared with another
                        // row's GivingID2.
                        mycommand.CommandText = "CREATE UNIQUE INDEX idxGivingID1 ON [" + s + "] (GivingID1) WITH IGNORE NULL;";
                        mycommand.ExecuteNonQuery();
                        mycommand.CommandText = "CREATE UNIQUE INDEX idxGivingID2 ON [" + s + "] (GivingID2) WITH IGNORE NULL;";
                        mycommand.ExecuteNonQuery();
                        mycommand.CommandText = "CREATE UNIQUE INDEX idxGivingID3 ON [" + s + "] (GivingID3) WITH IGNORE NULL;";
                        mycommand.ExecuteNonQuery();
                        mycommand.CommandText = "CREATE UNIQUE INDEX idxGivingID4 ON [" + s + "] (GivingID4) WITH IGNORE NULL;";
                        mycommand.ExecuteNonQuery();
                        mycommand.CommandText = "CREATE UNIQUE INDEX idxGivingID5 ON [" + s + "] (GivingID5) WITH IGNORE NULL;";
                        mycommand.ExecuteNonQuery();
                    }
                }

                // As with funds, lblCounter passes through by ref and the conversion's result is
                // returned.
                return ConvertData_Contributors(ref lblCounter, false);
            }
            catch (System.Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, ""); return false; }
        }

        //=====================================================================================
        public static bool CreateTable_ContribPledges(ref Label lblCounter, bool bDropTable)
        {
            // Creates the pledge table under the bDropTable rule and then runs its conversion; it
            // has no fixed rows.
            try
            {
                using (OleDbConnection OleDbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    string s = SS_DB.T_ContribPledges;
                    OleDbConn.Open();
                    OleDbCommand mycommand = new OleDbCommand();
                    mycommand.Connection = OleDbConn;

                    // The drop happens only when requested and the table exists; pledges already
                    // stored survive a false flag.
                    if (bDropTable && SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        mycommand.CommandText = "DROP TABLE [" + s + "];";
                        mycommand.ExecuteNonQuery();
                    }

                    if (!SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // PledgeID is the autonumber key. ContributorID, FundID and FrequencyID
                        // are plain INT columns with no foreign-key constraints, so the database
                        // does not check them against the contributor, fund or frequency tables.
                        // PledgeAmount is FLOAT, a binary floating-point type.
                        StringBuilder sbDataStructure = new StringBuilder(
                             "CREATE TABLE [" + s + "] ("
                            + "PledgeID COUNTER, "
                            + "ContributorID INT, "
                            + "FundID INT, "
                            + "PledgeAmount FLOAT, "
                            + "FrequencyID INT, "
                            + "BeginDate DATETIME, "
                            + "EndDate DATETIME, "
                            + "NoteID INT, "
                            + "CreationDateTime DATETIME, "
                            + "RevisionDateTime DATETIME, "

                            + "CONSTRAINT [idxPrimaryKey] PRIMARY KEY CLUSTERED([PledgeID]));"
                            );

                        mycommand.CommandText = sbDataStructure.ToString();
                        mycommand.ExecuteNonQuery();

                        // Both secondary indexes are non-unique, so one contributor may hold
                        // several pledges, including several to the same fund.
                        mycommand.CommandText = "CREATE INDEX idxContributorID ON [" + s + "] (ContributorID);";
                        mycommand.ExecuteNonQuery();

                        mycommand.CommandText = "CREATE INDEX idxFundID ON [" + s + "] (FundID);";
                        mycommand.ExecuteNonQuery();
                    }
                }

                // The conversion runs whether the table was just created or already existed.
                return ConvertData_ContribPledges(ref lblCounter, false);
            }
            catch (System.Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, ""); return false; }
        }

        //=====================================================================================
        public static bool CreateTable_Contributions(ref Label lblCounter, bool bDropTable)
        {
            // Creates the contributions table under the same flag rule, with five secondary
            // indexes.
            try
            {
                using (OleDbConnection OleDbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    string s = SS_DB.T_Contributions;
                    OleDbConn.Open();
                    OleDbCommand mycommand = new OleDbCommand();
                    mycommand.Connection = OleDbConn;

                    if (bDropTable && SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        mycommand.CommandText = "DROP TABLE [" + s + "];";
                        mycommand.ExecuteNonQuery();
                    }

                    // ContributionMonth and ContributionYear are stored as separate INT columns
                    // beside ContributionDate, and the schema does not keep them consistent with
                    // it.
                    if (!SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // TransactionType added in v2010.11
                        //  TransactionType -1: the actual contribution amounts coming into the system as posted to the general ledger
                        //  TransactionType 0: a pledge related to the contribution
                        //  TransactionType 1: the transaction fees associated with the contribution posted through the transaction gateway
                        //  note: TransactionFundFee is only set on non-deductibles and refers to a proportional fee ascribed to the given fund

                        StringBuilder sbDataStructure = new StringBuilder(
                             "CREATE TABLE [" + s + "] ("
                            + "ContributionID COUNTER, "
                            + "ContributorID INT, "
                            + "FundID INT, "
                            + "PledgeID INT, "
                            + "ContributionDate DATETIME, "
                            + "ContributionMonth INT, "
                            + "ContributionYear INT, "
                            + "ContributionAmount FLOAT, "              // holds the base amount before cost sharing (is like pledge amount)
                            + "IsNonDeductible BYTE, "
                            + "NonDeductibleAmount FLOAT, "
                            + "DocumentNumber TEXT(25), "
                            + "SpecialDescription TEXT(100), "

                            // fields below set once posted to the general ledger
                            + "BatchID INT, "
                            + "SourceType BYTE, "
                            + "SourceID INT, "
                            + "TransactionRef INT, "
                            + "TransactionFundFee FLOAT, "              // the proportional transaction fee by fund  v2010.12
                            + "TransactionType SMALLINT, "

                            + "EnteredByUserID TEXT(8), "
                            + "PostedByUserID TEXT(8), "
                            + "PostDateTime DATETIME, "
                            + "NoteID INT, "
                            + "CreationDateTime DATETIME, "
                            + "RevisionDateTime DATETIME, "

                            + "CONSTRAINT [idxPrimaryKey] PRIMARY KEY CLUSTERED([ContributionID]));"
                            );

                        // Create the table first; the five indexes below depend on it and run only
                        // in this branch.
                        mycommand.CommandText = sbDataStructure.ToString();
                        mycommand.ExecuteNonQuery();

                        // Five non-unique indexes follow: BatchID, ContributorID, FundID, PledgeID
                        // and ContributionDate. An existing table that is kept is not re-indexed.
                        mycommand.CommandText = "CREATE INDEX idxBatchID ON [" + s + "] (BatchID);";
                        mycommand.ExecuteNonQuery();

                        mycommand.CommandText = "CREATE INDEX idxContributorID ON [" + s + "] (ContributorID);";
                        mycommand.ExecuteNonQuery();

                        mycommand.CommandText = "CREATE INDEX idxFundID ON [" + s + "] (FundID);";
                        mycommand.ExecuteNonQuery();

                        mycommand.CommandText = "CREATE INDEX idxPledgeID ON [" + s + "] (PledgeID);";
                        mycommand.ExecuteNonQuery();

                        mycommand.CommandText = "CREATE INDEX idxContributionDate ON [" + s + "] (ContributionDate);";
                        mycommand.ExecuteNonQuery();
                    }
                }

                // The result comes from the conversion, after this connection has closed.
                return ConvertData_Contributions(ref lblCounter, false);
            }
            catch (System.Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, ""); return false; }
        }

        //=====================================================================================
        public static bool CreateTable_ContribGiftInKind(ref Label lblCounter, bool bDropTable)
        {
            // Gift-in-kind table. Unlike the earlier tables, its drop step first deletes the note
            // rows that it references.
            try
            {
                using (OleDbConnection OleDbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    string s = SS_DB.T_ContribGiftInKind;
                    OleDbConn.Open();
                    OleDbCommand mycommand = new OleDbCommand();
                    mycommand.Connection = OleDbConn;

                    if (bDropTable && SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // Deletes every T_Note row whose NoteID appears in this table, before the
                        // DROP. The order matters: once the table is gone the subquery has nothing
                        // to match, and those notes would stay in T_Note. Any other table that
                        // uses the same NoteID loses that note as well.
                        mycommand.CommandText = "DELETE * FROM " + SS_DB.T_Note + " AS n WHERE EXISTS (SELECT 1 FROM " + SS_DB.T_ContribGiftInKind + " AS g WHERE g.NoteID = n.NoteID);";
                        mycommand.ExecuteNonQuery();

                        // The DROP runs only after the note cleanup has succeeded; if the DELETE
                        // throws, the table is kept.
                        mycommand.CommandText = "DROP TABLE [" + s + "];";
                        mycommand.ExecuteNonQuery();
                    }

                    if (!SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // GIK_ID is the autonumber key. PledgeID is a plain INT and is indexed
                        // below together with ContributorID. PledgeValue is stored as FLOAT.
                        StringBuilder sbDataStructure = new StringBuilder(
                             "CREATE TABLE [" + s + "] ("
                            + "GIK_ID COUNTER, "
                            + "ContributorID INT, "
                            + "GIK_Date DATETIME, "
                            + "GIK_Description TEXT(100), "
                            + "PledgeID INT, "
                            + "PledgeValue FLOAT, "

                            + "NoteID INT, "
                            + "CreationDateTime DATETIME, "
                            + "RevisionDateTime DATETIME, "

                            + "CONSTRAINT [idxPrimaryKey] PRIMARY KEY CLUSTERED([GIK_ID]));"
                            );

                        mycommand.CommandText = sbDataStructure.ToString();
                        mycommand.ExecuteNonQuery();

                        mycommand.CommandText = "CREATE INDEX idxContributorID ON [" + s + "] (ContributorID);";
                        mycommand.ExecuteNonQuery();

                        mycommand.CommandText = "CREATE INDEX idxPledgeID ON [" + s + "] (PledgeID);";
                        mycommand.ExecuteNonQuery();
                    }
                }

                // The conversion runs with false as its second argument, as for the other tables.
                return ConvertData_ContribGiftInKind(ref lblCounter, false);
            }
            catch (System.Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, ""); return false; }
        }

        //=====================================================================================
        public static bool CreateTable_ContribRecurrentOfferings(ref Label lblCounter, bool bDropTable)
        {
            // This table keeps track of donors who give additional regular amounts.
            // The donor requests that a certain amount be applied to the fund regularly.

            try
            {
                // Same note-then-drop order as the gift-in-kind table, for the recurrent offerings
                // table.
                using (OleDbConnection OleDbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    string s = SS_DB.T_ContribRecurrentOfferings;
                    OleDbConn.Open();
                    OleDbCommand mycommand = new OleDbCommand();
                    mycommand.Connection = OleDbConn;

                    if (bDropTable && SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // The notes linked through NoteID must be deleted while the table still
                        // exists; after the DROP the subquery could no longer find them.
                        mycommand.CommandText = "DELETE * FROM " + SS_DB.T_Note + " AS n WHERE EXISTS (SELECT 1 FROM " + SS_DB.T_ContribRecurrentOfferings + " AS r WHERE r.NoteID = n.NoteID);";
                        mycommand.ExecuteNonQuery();

                        mycommand.CommandText = "DROP TABLE [" + s + "];";
                        mycommand.ExecuteNonQuery();
                    }

                    if (!SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // FrequencyID is a BYTE here, unlike the INT in the pledge table, so only
                        // values 0 to 255 fit. Ten fixed FundID and FundAmount pairs allow one
                        // offering to be split across at most ten funds. Nothing in the schema
                        // ties TotalAmount to the sum of FundAmount1–10.
                        StringBuilder sbDataStructure = new StringBuilder(
                             "CREATE TABLE [" + s + "] ("
                            + "RecurrentOfferingID COUNTER, "
                            + "ContributorID INT, "
                            + "TotalAmount FLOAT, "
                            + "FrequencyID BYTE, "
                            + "BeginDate DATETIME, "
                            + "EndDate DATETIME, "
                            + "LastDateApplied DATETIME, "

                            + "FundID1 INT, "
                            + "FundAmount1 FLOAT, "
                            + "FundID2 INT, "
                            + "FundAmount2 FLOAT, "
                            + "FundID3 INT, "
                            + "FundAmount3 FLOAT, "
                            + "FundID4 INT, "
                            + "FundAmount4 FLOAT, "
                            + "FundID5 INT, "
                            + "FundAmount5 FLOAT, "
                            + "FundID6 INT, "
                            + "FundAmount6 FLOAT, "
                            + "FundID7 INT, "
                            + "FundAmount7 FLOAT, "
                            + "FundID8 INT, "
                            + "FundAmount8 FLOAT, "
                            + "FundID9 INT, "
                            + "FundAmount9 FLOAT, "
                            + "FundID10 INT, "
                            + "FundAmount10 FLOAT, "

                            + "NoteID INT, "
                            + "CreationDateTime DATETIME, "
                            + "RevisionDateTime DATETIME, "

                            + "CONSTRAINT [idxPrimaryKey] PRIMARY KEY CLUSTERED([RecurrentOfferingID]));"
                            );

                        mycommand.CommandText = sbDataStructure.ToString();
                        mycommand.ExecuteNonQuery();

                        // Only ContributorID is indexed; the ten fund columns have no index.
                        mycommand.CommandText = "CREATE INDEX idxContributorID ON [" + s + "] (ContributorID);";
                        mycommand.ExecuteNonQuery();
                    }
                }

                // The conversion's bool result is returned unchanged.
                return ConvertData_ContribRecurrentOfferings(ref lblCounter, false);
            }
            catch (System.Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, ""); return false; }
        }

        //=====================================================================================
        public static bool CreateTable_ContributionFundSummary(ref Label lblCounter, bool bDropTable)
        {
            // Fund summary table, built under the same flag rule. Unlike most methods here, its
            // return value ignores the conversion result.
            try
            {
                using (OleDbConnection OleDbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    string s = SS_DB.T_ContributionFundSummary;
                    OleDbConn.Open();
                    OleDbCommand mycommand = new OleDbCommand();
                    mycommand.Connection = OleDbConn;

                    if (bDropTable && SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        mycommand.CommandText = "DROP TABLE [" + s + "];";
                        mycommand.ExecuteNonQuery();
                    }

                    if (!SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // SummaryID is the autonumber key. No unique constraint covers FundID with
                        // SummaryDate, so one fund can have several rows for the same date.
                        StringBuilder sbDataStructure = new StringBuilder(
                             "CREATE TABLE [" + s + "] ("
                            + "SummaryID COUNTER, "
                            + "FundID INT, "
                            + "SummaryDate DATETIME, "
                            + "AmountGiven FLOAT, "
                            + "AmountPledged FLOAT, "
                            + "NoteID INT, "
                            + "CreationDateTime DATETIME, "
                            + "RevisionDateTime DATETIME, "

                            + "CONSTRAINT [idxPrimaryKey] PRIMARY KEY CLUSTERED([SummaryID]));"
                            );

                        mycommand.CommandText = sbDataStructure.ToString();
                        mycommand.ExecuteNonQuery();

                        // FundID and SummaryDate each get their own non-unique index rather than
                        // one combined index.
                        mycommand.CommandText = "CREATE INDEX idxFundID ON [" + s + "] (FundID);";
                        mycommand.ExecuteNonQuery();

                        mycommand.CommandText = "CREATE INDEX idxSummaryDate ON [" + s + "] (SummaryDate);";
                        mycommand.ExecuteNonQuery();
                    }
                }

                // The conversion's result is discarded, so the method returns true whenever the
                // schema step succeeds, even if the conversion reports false. Only an exception
                // thrown out of the conversion leads to false.
                ConvertData_ContributionFundSummary(ref lblCounter, false);
                return true;
            }
            catch (System.Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, ""); return false; }
        }

        //=====================================================================================
        public static bool CreateTable_ContributorYearlyFundSummary(ref Label lblCounter, 
            bool bDropTable)
        {
            // Per-contributor, per-fund yearly totals table, built under the same flag rule. Like
            // the fund summary, it returns true whatever the conversion reports.
            try
            {
                using (OleDbConnection OleDbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    string s = SS_DB.T_ContributorYearlyFundSummary;
                    OleDbConn.Open();
                    OleDbCommand mycommand = new OleDbCommand();
                    mycommand.Connection = OleDbConn;

                    if (bDropTable && SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        mycommand.CommandText = "DROP TABLE [" + s + "];";
                        mycommand.ExecuteNonQuery();
                    }

                    if (!SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // SummaryYear is a SMALLINT, which holds up to 32767. No unique constraint
                        // covers ContributorID, FundID and SummaryYear, so the schema allows
                        // duplicate yearly rows.
                        StringBuilder sbDataStructure = new StringBuilder(
                             "CREATE TABLE [" + s + "] ("
                            + "SummaryID COUNTER, "
                            + "ContributorID INT, "
                            + "FundID INT, "
                            + "SummaryYear SMALLINT, "
                            + "TotalAmountGiven FLOAT, "
                            + "NoteID INT, "
                            + "CreationDateTime DATETIME, "
                            + "RevisionDateTime DATETIME, "

                            + "CONSTRAINT [idxPrimaryKey] PRIMARY KEY CLUSTERED([SummaryID]));"
                            );

                        mycommand.CommandText = sbDataStructure.ToString();
                        mycommand.ExecuteNonQuery();

                        mycommand.CommandText = "CREATE INDEX idxContributorID ON [" + s + "] (ContributorID);";
                        mycommand.ExecuteNonQuery();

                        mycommand.CommandText = "CREATE INDEX idxFundID ON [" + s + "] (FundID);";
                        mycommand.ExecuteNonQuery();
                    }
                }

                // The result is discarded here too, so the method's true depends only on the
                // schema step and on no exception being thrown.
                ConvertData_ContributorYearlyFundSummary(ref lblCounter, false);
                return true;
            }
            catch (System.Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, ""); return false; }
        }

        //=====================================================================================
        public static bool CreateTable_ContribBatchHeader(ref Label lblCounter, bool bDropTable)
        {
            // Batch header table, built under the same flag rule, then converted.
            try
            {
                using (OleDbConnection OleDbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    string s = SS_DB.T_ContribBatchHeader;
                    OleDbConn.Open();
                    OleDbCommand mycommand = new OleDbCommand();
                    mycommand.Connection = OleDbConn;

                    if (bDropTable && SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        mycommand.CommandText = "DROP TABLE [" + s + "];";
                        mycommand.ExecuteNonQuery();
                    }

                    if (!SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // BatchID is the autonumber key. The four user ID columns are TEXT(8), so
                        // stored user IDs can be at most eight characters. BeingEditedByUserID is
                        // a plain column; the schema does not enforce any lock on it.
                        StringBuilder sbDataStructure = new StringBuilder(
                             "CREATE TABLE [" + s + "] ("
                            + "BatchID COUNTER, "
                            + "BatchReference TEXT(40), "
                            + "BatchDate DATETIME, "
                            + "EnteredByUserID TEXT(8), "
                            + "LastUpdateByUserID TEXT(8), "
                            + "PostedByUserID TEXT(8), "
                            + "PostedDateTime DATETIME, "
                            + "BeingEditedByUserID TEXT(8), "
                            + "SourceType BYTE, "
                            + "SourceID INT, "
                            + "NoteID INT, "
                            + "CreationDateTime DATETIME, "
                            + "RevisionDateTime DATETIME, "

                            + "CONSTRAINT [idxPrimaryKey] PRIMARY KEY CLUSTERED([BatchID]));"
                            );

                        mycommand.CommandText = sbDataStructure.ToString();
                        mycommand.ExecuteNonQuery();

                        // Batches get two non-unique indexes, on BatchDate and on EnteredByUserID.
                        mycommand.CommandText = "CREATE INDEX idxBatchDate ON [" + s + "] (BatchDate);";
                        mycommand.ExecuteNonQuery();

                        mycommand.CommandText = "CREATE INDEX idxEnteredByUserID ON [" + s + "] (EnteredByUserID);";
                        mycommand.ExecuteNonQuery();
                    }
                }

                // Returns the conversion result, as the other flag-controlled methods do except
                // the two summary tables.
                return ConvertData_ContribBatchHeader(ref lblCounter, false);
            }
            catch (System.Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, ""); return false; }
        }

        //=====================================================================================
        public static bool CreateTable_ContribBatchDetail(ref Label lblCounter, bool bDropTable)
        {
            // Batch detail table, the last in the file, built under the same flag rule.
            try
            {
                using (OleDbConnection OleDbConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    string s = SS_DB.T_ContribBatchDetail;
                    OleDbConn.Open();
                    OleDbCommand mycommand = new OleDbCommand();
                    mycommand.Connection = OleDbConn;

                    if (bDropTable && SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        mycommand.CommandText = "DROP TABLE [" + s + "];";
                        mycommand.ExecuteNonQuery();
                    }

                    if (!SS_DB.DoesTableOrViewExist(in OleDbConn, ref s))
                    {
                        // DetailID is the autonumber key. SourceType, SourceID, TransactionRef,
                        // TransactionFundFee and TransactionType have the same names and types as
                        // the posting columns in the contributions table. GivingAmount and
                        // TotalAmount are separate FLOAT columns, and the schema does not relate
                        // them.
                        StringBuilder sbDataStructure = new StringBuilder(
                             "CREATE TABLE [" + s + "] ("
                            + "DetailID COUNTER, "
                            + "BatchID INT, "
                            + "ContributorID INT, "
                            + "FundID INT, "
                            + "GivingAmount FLOAT, "
                            + "DocumentNumber TEXT(25), "
                            + "TotalAmount FLOAT, "
                            + "SpecialDescription TEXT(100), "
                            + "LastUpdateDateTime DATETIME, "

                            + "PostedByUserID TEXT(8), "
                            + "PostedDateTime DATETIME, "
                            + "SourceType BYTE, "
                            + "SourceID INT, "
                            + "TransactionRef INT, "
                            + "TransactionFundFee FLOAT, "
                            + "TransactionType SMALLINT, "

                            + "CONSTRAINT [idxPrimaryKey] PRIMARY KEY CLUSTERED([DetailID]));"
                            );

                        mycommand.CommandText = sbDataStructure.ToString();
                        mycommand.ExecuteNonQuery();

                        // Only BatchID is indexed, so lookups of the detail rows by batch use the
                        // index, while ContributorID and FundID have none.
                        mycommand.CommandText = "CREATE INDEX idxBatchID ON [" + s + "] (BatchID);";
                        mycommand.ExecuteNonQuery();
                    }
                }

                // The conversion runs after the connection is closed, and its result is returned.
                return ConvertData_ContribBatchDetail(ref lblCounter, false);
            }
            catch (System.Exception ex) { SS_ErrorHandling.ProcessError(ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, ""); return false; }
        }
    }
}
