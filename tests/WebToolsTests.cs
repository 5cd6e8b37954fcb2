/*
 * Exercises WebTools registration, sync and receive, the Vanco import and the main menu's WebTools
 * item. The server ones run StartStandIn, which launches stubs/Servers/standin.py on an HTTP port
 * picked by FreePort, and point WebToolsURL or VancoURL at it through the StaffDatabase INI. They
 * post batches or transactions to that server with WebClient, invoke private form handlers by
 * reflection, and read results from the database and from the server's ssws.json state. In every
 * test a timer closes message boxes, and the server tests' finally blocks kill the process.
 */
extern alias ssc;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    public class WebToolsTests
    {
        static int FreePort()
        {
            // Port 0 has the system pick a free loopback port. The listener is stopped at once so
            // that the server process can bind that number.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // The stand-in servers of stubs/Servers, started on this machine on ports of their own (HTTP on intPort) with their
        // state in strState; returns once the HTTP port answers.
        static Process StartStandIn(int intPort, string strState)
        {
            // python3 runs the script with the state folder as its argument. The ports come in
            // environment variables: HTTP is the one the tests call, and SMTP and FTP each get a
            // free port of their own.
            var psi = new ProcessStartInfo("/usr/bin/python3", "\"" + Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Servers/standin.py") + "\" \"" + strState + "\"") { UseShellExecute = false };
            psi.EnvironmentVariables["SS_STANDIN_HTTP"] = intPort.ToString();
            psi.EnvironmentVariables["SS_STANDIN_SMTP"] = FreePort().ToString();
            psi.EnvironmentVariables["SS_STANDIN_FTP"] = FreePort().ToString();
            Process server = Process.Start(psi);
            // Polls up to 50 times at 100 ms, about 5 seconds, for the HTTP port to accept a
            // connection. It returns the process either way.
            for (int i = 0; i < 50 && !Answers(intPort); i++) System.Threading.Thread.Sleep(100);
            return server;
        }

        static bool Answers(int intPort)
        {
            // A refused connection throws SocketException, which is read as 'not yet answering'.
            // Other exceptions are not caught.
            try { using (new TcpClient("127.0.0.1", intPort)) return true; }
            catch (SocketException) { return false; }
        }

        [Fact]
        public void Register_GivesTheDatabaseItsWebTokens_SyncUploadsThePeopleMarkedForIt_ReceiveImportsAWebBatch()
        {
            // The maker's web service as stubs/Servers runs it on this machine, on ports of its own.
            int intPort = FreePort();
            // The state folder is named after the port, so tests on different ports keep their
            // server state apart.
            string strState = Path.Combine(Path.GetTempPath(), "ssws-" + intPort);
            using (Process server = StartStandIn(intPort, strState))
            using (var db = new StaffDatabase("WebToolsURL=http://127.0.0.1:" + intPort + "/\r\n"))
            {
                try
                {
                    // Registration is made with a church name in ParishInfo. One person and one
                    // fund are flagged IsWebSyncRequired, so the sync has data to upload.
                    db.Run("UPDATE ParishInfo SET ChurchName = 'Grace Chapel'");
                    db.Run("INSERT INTO Households (HouseID, HouseholdName) VALUES (1, 'The Smith Family')");
                    db.Run("INSERT INTO People (PersonID, HouseID, FirstName, LastName, IsWebSyncRequired) VALUES (1, 1, 'Mary', 'Smith', True)");
                    db.Run("INSERT INTO Contributors (ContributorID, EnvelopeNumber, Person1ID, EnvelopeName) VALUES (1, 117, 1, 'Mary Smith')");
                    db.Run("INSERT INTO ContributionFunds (FundID, FundNumber, FundName, IsWebSyncRequired) VALUES (1, 10, 'Building Fund', True)");
                    using (var frm = new frmWebToolsManager())
                    using (var closer = new Timer { Interval = 100 })
                    {
                        // Message boxes are matched by the type name MessageBoxForm and closed
                        // every 100 ms, so the handlers called below do not wait on them.
                        closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.GetType().Name == "MessageBoxForm") f.Close(); };
                        closer.Start();
                        frm.Show();
                        frm.Controls.Find("txtRegisterCustomerNumber", true)[0].Text = "40712553";
                        frm.Controls.Find("txtRegisterOrderNumber", true)[0].Text = "INV-2291";
                        // Registering with the customer and order numbers must leave a
                        // 32-character DatabaseWebToken in ParishInfo.
                        frm.GetType().GetMethod("btnRegisterGo_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, System.EventArgs.Empty });
                        Assert.Equal(32, ((string)db.Run("SELECT DatabaseWebToken FROM ParishInfo")).Length);
                        // SyncWebToolsData is private and returns a bool, which must be true. The
                        // uploaded records and cleared flags are checked after the form closes.
                        Assert.True((bool)frm.GetType().GetMethod("SyncWebToolsData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null));
                        // An attendance batch entered on the WebTools site comes back through the Attendance screen's receive.
                        db.Run("INSERT INTO Event (EventID, EventName, Type1, IsActive) VALUES (4, 'Sunday Worship', True, True)");
                        using (var web = new WebClient())
                            web.UploadString("http://127.0.0.1:" + intPort + "/webtools/batch", "{\"db\": \"" + SS_Project.Cls_Project.DatabaseWebToken + "\", \"kind\": \"ATT\", \"EID\": 4, \"EName\": \"Sunday Worship\", \"UID\": \"SYSADMIN\", \"Msg\": \"\", \"EDate\": \"12/6/2026\", \"rows\": [{\"PID\": 1, \"T1\": \"true\", \"T2\": \"false\", \"T3\": \"false\", \"T4\": \"false\", \"T5\": \"false\", \"V\": \"false\"}]}");
                        // The receive dialog gets the token, the kind, the numbers 2 and 0, and
                        // the server's state folder. Processing the selected batches must write
                        // one Attendance row for person 1, with Type1 set, under a batch of event
                        // 4.
                        using (var dlg = new frmWebToolsReceive(SS_Project.Cls_Project.DatabaseWebToken, "ATT", 2, 0, strState))
                        {
                            dlg.Show();
                            dlg.GetType().GetMethod("btnProcessBatchesSelected_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { null, System.EventArgs.Empty });
                        }
                        Assert.Equal(1, System.Convert.ToInt32(db.Run("SELECT COUNT(*) FROM Attendance a INNER JOIN AttendanceBatch b ON a.BatchID = b.BatchID WHERE b.EventID = 4 AND a.PersonID = 1 AND a.Type1")));
                        // After the receive, the server's state contains an SDate entry.
                        Assert.True(File.ReadAllText(Path.Combine(strState, "ssws.json")).Contains("\"SDate\""));
                    }
                    string strStored = File.ReadAllText(Path.Combine(strState, "ssws.json"));
                    // The stored state must hold the database GUID set by StaffDatabase and the
                    // uploaded last name, envelope number and fund name. The file text is passed
                    // as the failure message so a mismatch shows what was stored.
                    Assert.True(strStored.Contains(StaffDatabase.Guid32) && strStored.Contains("\"LN\": \"Smith\""), strStored);
                    Assert.True(strStored.Contains("\"Env\": \"117\"") && strStored.Contains("\"Name\": \"Building Fund\""), strStored);
                    // The sum is zero only if sync cleared the flag on every person and every
                    // fund.
                    Assert.Equal(0, System.Convert.ToInt32(db.Run("SELECT COUNT(*) FROM People WHERE IsWebSyncRequired")) + System.Convert.ToInt32(db.Run("SELECT COUNT(*) FROM ContributionFunds WHERE IsWebSyncRequired")));
                }
                finally
                {
                    server.Kill();
                    server.WaitForExit();
                    Directory.Delete(strState, true);
                }
            }
        }

        [Fact]
        public void ReceiveOffering_WritesTheBatchTheBatchesGridReads_ContributorByEnvelopeFundByNumber()
        {
            int intPort = FreePort();
            string strState = Path.Combine(Path.GetTempPath(), "ssws-" + intPort);
            using (Process server = StartStandIn(intPort, strState))
            using (var db = new StaffDatabase("WebToolsURL=http://127.0.0.1:" + intPort + "/\r\n"))
            using (var closer = new Timer { Interval = 100 })
            {
                try
                {
                    closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.GetType().Name == "MessageBoxForm") f.Close(); };
                    closer.Start();
                    db.Run("UPDATE ParishInfo SET ChurchName = 'Grace Chapel'");
                    // Both static tokens are emptied before registering, so the DatabaseWebToken
                    // used below comes from this registration and not from an earlier test.
                    SS_Project.Cls_Project.CustomerWebToken = SS_Project.Cls_Project.DatabaseWebToken = "";
                    using (var frm = new frmWebToolsManager())
                    {
                        frm.Show();
                        frm.Controls.Find("txtRegisterCustomerNumber", true)[0].Text = "40712553";
                        frm.Controls.Find("txtRegisterOrderNumber", true)[0].Text = "INV-2291";
                        frm.GetType().GetMethod("btnRegisterGo_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, System.EventArgs.Empty });
                    }
                    // Contributor 7 has envelope 101 and fund 3 has number 1. The posted rows
                    // refer to them by envelope (EN) and fund number (FN), not by their IDs.
                    db.Run("INSERT INTO Contributors (ContributorID, EnvelopeNumber, EnvelopeName) VALUES (7, 101, 'Ruth Anderson')");
                    db.Run("INSERT INTO ContributionFunds (FundID, FundNumber, FundName) VALUES (3, 1, 'General Fund')");
                    // Two lines entered on the WebTools site: Ruth's envelope by check, and an envelope no contributor has.
                    using (var web = new WebClient())
                        web.UploadString("http://127.0.0.1:" + intPort + "/webtools/batch", "{\"db\": \"" + SS_Project.Cls_Project.DatabaseWebToken + "\", \"kind\": \"OFF\", \"UID\": \"USHER1\", \"Msg\": \"\", \"BDate\": \"12/6/2026\", \"rows\": [" +
                            "{\"RID\": 1, \"EN\": 101, \"FN\": 1, \"AMT\": \"25.50\", \"CHK\": \"1234\", \"D\": \"\"}, {\"RID\": 2, \"EN\": 555, \"FN\": 1, \"AMT\": \"10\", \"CHK\": \"\", \"D\": \"Loose plate\"}]}");
                    // Processing the selected OFF batch writes ContribBatchHeader and
                    // ContribBatchDetail rows into the Staff database.
                    using (var dlg = new frmWebToolsReceive(SS_Project.Cls_Project.DatabaseWebToken, "OFF", 2, 0, strState))
                    {
                        dlg.Show();
                        dlg.GetType().GetMethod("btnProcessBatchesSelected_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { null, System.EventArgs.Empty });
                    }
                    // The queries use SQLite's ||, date, group_concat and ifnull. The header keeps
                    // the posting user and the batch date, '12/6/2026' being read month first as
                    // 2026-12-06.
                    Assert.Equal("USHER1 2026-12-06", db.Run("SELECT EnteredByUserID || ' ' || date(BatchDate) FROM ContribBatchHeader"));
                    // Detail lines in DetailID order: envelope 101 becomes contributor 7, fund
                    // number 1 becomes fund 3, and 25.50 is stored as 25.5 with check 1234.
                    // Envelope 555 matches no contributor, so ContributorID is 0 and the amount 10
                    // reads 10.0 with its description.
                    Assert.Equal("7 3 25.5 1234  | 0 3 10.0  Loose plate", db.Run("SELECT group_concat(ContributorID || ' ' || FundID || ' ' || GivingAmount || ' ' || ifnull(DocumentNumber, '') || ' ' || ifnull(SpecialDescription, ''), ' | ') " +
                        "FROM (SELECT d.* FROM ContribBatchDetail d INNER JOIN ContribBatchHeader h ON d.BatchID = h.BatchID ORDER BY d.DetailID)"));
                    // Both lines are marked as WebTools giving, which the contributor window shows as Electronic.
                    Assert.Equal("3", db.Run("SELECT group_concat(DISTINCT SourceType) FROM ContribBatchDetail"));
                }
                finally
                {
                    // The server is killed and its state folder deleted even when an assertion
                    // fails.
                    server.Kill();
                    server.WaitForExit();
                    Directory.Delete(strState, true);
                }
            }
        }

        // The main window's Utilities > WebTools opens the manager modal, so its Close closes it; the menu no longer
        // holds the routes made for the other version's postal and caller-list classes, nor the denomination repeats.
        [Fact]
        public void MainMenu_WebToolsOpensModalAndClosesWithClose_RepeatedRoutesAreGone()
        {
            using (var db = new StaffDatabase())
            using (var frm = new frmMDI_Central("", "", 0))
            using (var closer = new Timer { Interval = 100 })
            {
                // menuMain is private and read by reflection. Every top item is cast to
                // ToolStripMenuItem, and only the texts one level down are collected.
                var menu = (MenuStrip)typeof(frmMDI_Central).GetField("menuMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                var lstItems = menu.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Select(i => i.Text).ToList();
                foreach (string strGone in new[] { "Member caller lists", "Postal import/export", "United Methodist report", "WELS report" })
                    Assert.False(lstItems.Contains(strGone), strGone);
                // The flag is set inside the tick while the manager is on screen, because the menu
                // click does not return until the manager is closed.
                bool bolWasModal = false;
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name == "MessageBoxForm") f.Close();
                        else if (f is frmWebToolsManager mgr && mgr.Visible)
                        {
                            bolWasModal = mgr.Modal;
                            // Modal is read first, while the manager is visible. Close is then
                            // clicked through BeginInvoke so that the manager's own message loop
                            // runs the click after this tick.
                            mgr.BeginInvoke(new System.Action(((Button)typeof(frmWebToolsManager).GetField("btnClose", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mgr)).PerformClick));
                        }
                };
                closer.Start();
                ((ToolStripMenuItem)menu.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "&Utilities").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "&WebTools")).PerformClick();
                // The manager was shown modally, and once the menu click returned no manager was
                // left open.
                Assert.True(bolWasModal);
                Assert.Empty(Application.OpenForms.OfType<frmWebToolsManager>());
            }
        }

        [Fact]
        public void VancoImport_LoadsTheTransactionsGivenOnlineIntoANewBatchOnce()
        {
            // Vanco as stubs/Servers runs it on this machine, on ports of its own, with two gifts given online.
            int intPort = FreePort();
            // The server keeps the posted Vanco transactions in its state folder, which is named
            // after the port.
            using (Process server = StartStandIn(intPort, Path.Combine(Path.GetTempPath(), "vanco-" + intPort)))
            using (var db = new StaffDatabase("VancoURL=http://127.0.0.1:" + intPort + "/\r\n"))
            {
                try
                {
                    // GivingID2 'G-101' equals the first transaction's CustomerID, which links
                    // that gift to contributor 1.
                    db.Run("INSERT INTO Contributors (ContributorID, EnvelopeNumber, EnvelopeName, GivingID2) VALUES (1, 101, 'Ruth Anderson', 'G-101')");
                    db.Run("INSERT INTO ContributionFunds (FundID, FundNumber, FundName) VALUES (1, 1, 'General Fund'), (2, 2, 'Building Fund')");
                    using (var web = new WebClient())
                    {
                        // Both gifts fall between 12/1 and 12/13/2026. G-101 gives 25.00 to FundID
                        // 2 with a 0.75 fee; G-999 is unknown and gives 10.00 to FundID 7, named
                        // General Fund.
                        web.UploadString("http://127.0.0.1:" + intPort + "/vanco/transaction", "{\"ClientID\": \"ES1\", \"CustomerID\": \"G-101\", \"ProcessDate\": \"2026-12-10\", \"Funds\": [{\"FundID\": \"2\", \"FundName\": \"Building Fund\", \"FundAmount\": \"25.00\", \"FundTransactionFee\": \"0.75\"}]}");
                        web.UploadString("http://127.0.0.1:" + intPort + "/vanco/transaction", "{\"ClientID\": \"ES1\", \"CustomerID\": \"G-999\", \"ProcessDate\": \"2026-12-11\", \"Funds\": [{\"FundID\": \"7\", \"FundName\": \"General Fund\", \"FundAmount\": \"10.00\"}]}");
                    }
                    using (var frm = new frmSS_Contributions(0))
                    using (var tmr = new Timer { Interval = 100 })
                    {
                        // The church's Vanco sign-in and the dates, as a user enters them in the import dialog.
                        var lstAnswered = new System.Collections.Generic.List<Form>();
                        // Each tick closes message boxes and fills each visible import dialog
                        // once, tracked in lstAnswered. It then clicks Import after the tick and
                        // closes the dialog unless its DialogResult became OK.
                        tmr.Tick += (s, e) =>
                        {
                            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                            {
                                if (f.GetType().Name == "MessageBoxForm") f.Close();
                                if (!(f is frmC_VancoImport) || !f.Visible || lstAnswered.Contains(f)) continue;
                                lstAnswered.Add(f);
                                // The text boxes are taken in Controls order, so a change to that
                                // order changes which box gets the sign-in name, the password and
                                // the client ID.
                                TextBox[] atxt = f.Controls.OfType<TextBox>().ToArray();
                                atxt[0].Text = "stmarks"; atxt[1].Text = "lamb7"; atxt[2].Text = "ES1";
                                f.Controls.OfType<CtlSSDateBox>().First().DateBoxText = "12/1/2026";
                                f.Controls.OfType<CtlSSDateBox>().Last().DateBoxText = "12/13/2026";
                                // Clicked once the tick is over, so the timer answers the message boxes the import shows.
                                f.BeginInvoke((System.Action)(() => { f.Controls.OfType<Button>().First(b => b.Text == "Import").PerformClick(); if (f.DialogResult != DialogResult.OK) f.Close(); }));
                            }
                        };
                        tmr.Start();
                        frm.Show();
                        Application.DoEvents();
                        // The Import button sits inside the batches grid control, at most one
                        // level down.
                        var grdBatches = (CtlSSDataGrid)frm.Controls.Find("grdOffBatch", true).Single();
                        Button btnImport = grdBatches.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).OfType<Button>().First(b => b.Text == "Import");
                        btnImport.PerformClick();

                        // Both transactions went into a single new batch header.
                        Assert.Equal(1, System.Convert.ToInt32(db.Run("SELECT COUNT(*) FROM ContribBatchHeader")));
                        // Ruth Anderson's online giving number and the fund's number; the unknown giver's line has no contributor.
                        foreach (string[] astr in new[] { new[] { "1", "ContributorID", "1" }, new[] { "1", "FundID", "2" }, new[] { "1", "GivingAmount", "25" }, new[] { "1", "TransactionFundFee", "0.75" },
                            new[] { "1", "SourceType", "5" }, new[] { "2", "ContributorID", "0" }, new[] { "2", "FundID", "1" }, new[] { "2", "SpecialDescription", "Vanco customer G-999" } })
                            Assert.Equal(astr[2], System.Convert.ToString(db.Run("SELECT " + astr[1] + " FROM ContribBatchDetail WHERE TransactionRef = " + astr[0]), System.Globalization.CultureInfo.InvariantCulture));
                        // After the import, the batches grid's current row is the new batch.
                        Assert.Equal(db.Run("SELECT BatchID FROM ContribBatchHeader"), grdBatches.DataGridViewControl.CurrentRow.Cells["BatchID"].Value);

                        // The same dates again: the transactions are in a batch already.
                        btnImport.PerformClick();
                        // A second import over the same dates adds no header, so transactions
                        // already in a batch are not imported again.
                        Assert.Equal(1, System.Convert.ToInt32(db.Run("SELECT COUNT(*) FROM ContribBatchHeader")));
                    }
                }
                finally
                {
                    // Killing and waiting for the server runs even when an assertion fails.
                    server.Kill();
                    server.WaitForExit();
                }
            }
        }
    }
}
