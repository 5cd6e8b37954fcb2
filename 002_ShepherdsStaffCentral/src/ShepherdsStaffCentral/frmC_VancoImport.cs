/*
 * Imports online offerings into a new batch, with Import as the save callback given to
 * BuildFields. It chains three SS_Vanco calls: a session, the fund history for the date range, and
 * the parsed offerings. A result starting "ERROR: " skips the later calls and ends in a message.
 * Offerings whose TransactionRef already appears under the Vanco source are dropped. The rest are
 * written in one transaction as a header and one detail row per offering. Number and Scalar are
 * small helpers for numeric keys and single-value queries.
 */
using System;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The Batches grid's Import: signs in to Vanco (SS_Vanco) with the church's Vanco user ID, password and
    /// client ID, asks for the offerings given between two dates, and loads them into a new offering batch,
    /// one line a fund of each transaction. A transaction's customer is the contributor whose online giving
    /// number (GivingID1-5) it is, its fund the fund of that number or name; a line with neither stays in the
    /// batch, unposted, until it is mended. Transactions a batch already holds are not taken again. On OK,
    /// BatchID, BatchNumber and OfferingCount tell of the new batch.
    /// </summary>
    public class frmC_VancoImport : Form
    {
        public int BatchID { get; private set; }
        public string BatchNumber { get; private set; }
        public int OfferingCount { get; private set; }

        private readonly TextBox txtUserID = new TextBox();
        private readonly TextBox txtPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox txtClientID = new TextBox();
        private readonly CtlSSDateBox dteFrom = new CtlSSDateBox { DateBoxText = DateTime.Today.AddDays(-7).ToShortDateString() };
        private readonly CtlSSDateBox dteTo = new CtlSSDateBox { DateBoxText = DateTime.Today.ToShortDateString() };

        public frmC_VancoImport()
        {
            Text = "Import offerings from Vanco";
            frmC_DialogLayout.BuildFields(this, new[] { "Vanco user ID:", "Password:", "Client ID:", "Given from:", "to:" },
                new Control[] { txtUserID, txtPassword, txtClientID, dteFrom, dteTo }, Import);
            // The button BuildFields labels "Save" is relabelled, but it still calls Import.
            Controls.OfType<Button>().First(b => b.Text == "Save").Text = "Import";
        }

        private bool Import()
        {
            // The user ID and password are not checked here; an empty one fails at the session
            // call.
            if (!dteFrom.GetDate().HasValue || !dteTo.GetDate().HasValue || txtClientID.Text.Trim().Length == 0)
            {
                SS_Messaging.DisplayInfoMsg("Please enter the client ID and the dates to import.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            var clsVanco = new SS_Vanco();
            string strErrorMsg;
            string strSessionID = clsVanco.VancoGetSessionID(txtUserID.Text.Trim(), txtPassword.Text, out strErrorMsg, false);
            // If the session call returned an error text, that text is passed along as strXML so
            // the next line also skips parsing.
            string strXML = strSessionID.StartsWith("ERROR: ") ? strSessionID
                : clsVanco.VancoGetFundHistory(txtClientID.Text.Trim(), strSessionID, dteFrom.GetDate().Value.ToString("yyyy-MM-dd"), dteTo.GetDate().Value.ToString("yyyy-MM-dd"), out strErrorMsg, false);
            // colOfferings is null when any step failed, and strErrorMsg holds the last step's
            // message.
            SS_Vanco.VancoOfferingCollection colOfferings = strXML.StartsWith("ERROR: ") ? null : clsVanco.VancoLoadOfferingsFromXML(strXML, out strErrorMsg);
            if (colOfferings == null)
            {
                SS_Messaging.DisplayInfoMsg("Vanco did not hand over the offerings:" + Environment.NewLine + strErrorMsg, SS_Messaging.Msg_CannotContinue);
                return false;
            }

            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                // Each offering is checked with its own COUNT query before the transaction starts.
                // A non-numeric TransactionRef is matched as -1. Several lines of one transaction
                // share a TransactionRef, and since none is stored yet, all of them pass.
                var lstNew = colOfferings.GetEnumerator().Cast<SS_Vanco.VancoOffering>().Where(o => Convert.ToInt32(Scalar(cnn, null, "SELECT COUNT(*) FROM " + SS_DB.T_ContribBatchDetail +
                    " WHERE SourceType = ? AND TransactionRef = ?", (byte)SS_Data.geOfferingEntrySource.Vanco, Number(o.TransactionRef))) == 0).ToList();
                if (lstNew.Count == 0)
                {
                    SS_Messaging.DisplayInfoMsg("Vanco holds no offerings given in these dates that are not in a batch already.", SS_Messaging.Msg_CannotContinue);
                    return false;
                }
                using (OleDbTransaction trx = cnn.BeginTransaction())
                {
                    var clsHeader = new Cls_GivingBatchHeader();
                    clsHeader.InitializeClassMembers();
                    // The number is "Vanco " followed by the current time to the second, and it is
                    // also kept for the caller.
                    clsHeader.BatchNumber = BatchNumber = "Vanco " + DateTime.Now.ToString("yyyyMMdd-HHmmss");
                    // The batch is dated at the end of the import range.
                    clsHeader.BatchDate = dteTo.GetDate().Value;
                    clsHeader.EnteredByUserID = SS_UserInfo.Cls_UserDetail.UserID;
                    clsHeader.SourceType = (byte)SS_BF_Enums.ContributionSourceType.EmailOrImportFile;
                    clsHeader.CreationDateTime = clsHeader.RevisionDateTime = DateTime.Now;
                    // The header's new id comes back from DB_Insert and ties every detail row to
                    // it.
                    BatchID = clsHeader.DB_Insert(cnn, true, trx);
                    foreach (SS_Vanco.VancoOffering clsOffering in lstNew)
                    {
                        var clsDetail = new Cls_GivingBatchDetail();
                        clsDetail.InitializeClassMembers();
                        clsDetail.BatchID = BatchID;
                        // CustomerID is tried before CustomerRef. The second is looked up only
                        // while no contributor is found and when it is not blank.
                        foreach (string strCustomer in new[] { clsOffering.CustomerID, clsOffering.CustomerRef })
                            if (clsDetail.ContributorID == 0 && strCustomer.Trim().Length > 0)
                                clsDetail.ContributorID = Convert.ToInt32(Scalar(cnn, trx, "SELECT TOP 1 ContributorID FROM " + SS_DB.T_Contributors + " WHERE GivingID1 = ? OR GivingID2 = ? OR GivingID3 = ? OR GivingID4 = ? OR GivingID5 = ?",
                                    Enumerable.Repeat((object)strCustomer.Trim(), 5).ToArray()) ?? 0);
                        // The Vanco fund id is matched as a number against FundNumber, or the name
                        // against FundName. No match gives fund 0.
                        clsDetail.FundID = Convert.ToInt32(Scalar(cnn, trx, "SELECT TOP 1 FundID FROM " + SS_DB.T_ContributionFunds + " WHERE FundNumber = ? OR FundName = ?", Number(clsOffering.FundID), clsOffering.FundName.Trim()) ?? 0);
                        // The invariant culture reads a '.' decimal whatever the user's settings,
                        // so "25.50" becomes 25.5.
                        clsDetail.GivingAmount = clsDetail.TotalAmount = double.Parse(clsOffering.FundAmount, CultureInfo.InvariantCulture);
                        // An empty fee is stored as 0.
                        clsDetail.TransactionFundFee = clsOffering.FundTransactionFee.Length > 0 ? double.Parse(clsOffering.FundTransactionFee, CultureInfo.InvariantCulture) : 0;
                        clsDetail.TransactionRef = Number(clsOffering.TransactionRef);
                        // The reference's text, cut to 25 characters, is kept as the document
                        // number next to its numeric form.
                        clsDetail.DocumentNumber = clsOffering.TransactionRef.TruncateText(25);
                        // When no contributor matched, the description names the Vanco customer so
                        // the line can be assigned later. Otherwise it carries the fund note.
                        clsDetail.SpecialDescription = (clsDetail.ContributorID == 0 ? "Vanco customer " + clsOffering.CustomerID : clsOffering.FundNote).TruncateText(100);
                        clsDetail.SourceType = (byte)SS_Data.geOfferingEntrySource.Vanco;
                        clsDetail.LastUpdateDateTime = DateTime.Now;
                        clsDetail.DB_Insert(cnn, false, trx);
                    }
                    trx.Commit();
                }
                // Counts the lines written, which can be more than the number of transactions.
                OfferingCount = lstNew.Count;
            }
            return true;
        }

        /// <summary>
        /// Returns -1 for text that is not a whole number, so "A12" gives -1 and "12" gives 12.
        /// </summary>
        private static int Number(string strValue) => int.TryParse(strValue, out int intValue) ? intValue : -1;

        /// <summary>
        /// Values are bound in the order given, all under the same name, since OleDb matches ? by
        /// position. trx is null for queries run before the transaction starts.
        /// </summary>
        private static object Scalar(OleDbConnection cnn, OleDbTransaction trx, string strSQL, params object[] aobjValues)
        {
            using (var cmd = new OleDbCommand(strSQL, cnn, trx))
            {
                foreach (object v in aobjValues) cmd.Parameters.AddWithValue("@p", v);
                return cmd.ExecuteScalar();
            }
        }
    }
}
