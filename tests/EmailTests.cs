/*
 * A loopback listener plays an SMTP server for one session and records every line the client
 * sends. Meanwhile the test stores a default SMTP_Settings row through StaffDatabase and calls the
 * e-mail form's SendEmailUsingSMTP_Server by reflection. The listener task must start before the
 * send so that an accept is already waiting. The second test checks which recipients the
 * select-recipients form lists.
 */
extern alias ssc;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    public class EmailTests
    {
        // Answers one SMTP conversation on this machine and gives back what the client said.
        static Task<string> OneSmtpSession(TcpListener listener) => Task.Run(() =>
        {
            StringBuilder sb = new StringBuilder();
            // Blocks on a thread-pool thread until the client connects.
            using (TcpClient c = listener.AcceptTcpClient())
            using (StreamReader r = new StreamReader(c.GetStream()))
            using (StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                // An SMTP client waits for this 220 greeting before sending its first command.
                w.WriteLine("220 here");
                for (string s; (s = r.ReadLine()) != null;)
                {
                    sb.AppendLine(s);
                    // Message lines after DATA, headers included, are recorded until the lone dot
                    // that ends the message; the dot itself is not recorded.
                    if (s.StartsWith("DATA")) { w.WriteLine("354 go on"); while ((s = r.ReadLine()) != null && s != ".") sb.AppendLine(s); w.WriteLine("250 kept"); }
                    else if (s.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
                    else w.WriteLine("250 OK");
                }
            }
            return sb.ToString();
        });

        [Fact]
        public void SendEmail_GoesThroughTheDefaultSmtpServerFromTheAccountsAddress()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the settings row.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task<string> session = OneSmtpSession(listener);
            using (var db = new StaffDatabase())
            {
                string e = "";
                // The user ID and password are stored as EncryptDecryptText output; the asserts
                // below expect the decoded user ID to appear as the MAIL FROM address.
                db.Run("INSERT INTO SMTP_Settings (DefaultSMTP, EnableSSL, SMTP_Port, SMTP_Name, SMTP_Server, UserID, UserPW) VALUES (True, False, ?, 'Here', '127.0.0.1', ?, ?)",
                    ((IPEndPoint)listener.LocalEndpoint).Port,
                    SS_Security.EncryptDecryptText(StaffDatabase.Guid32, 69, "office@grace.example", ref e),
                    SS_Security.EncryptDecryptText(StaffDatabase.Guid32, 69, "secret", ref e));
                using (var frm = new frmU_Email_Main("pastor@grace.example", "Council meeting", "Tuesday at 7."))
                    Assert.True((bool)BackupRestoreTests.Call(frm, "SendEmailUsingSMTP_Server"));
            }
            // Fails if the session has not ended, by QUIT or a closed connection, within ten
            // seconds.
            Assert.True(session.Wait(10000));
            listener.Stop();
            Assert.True(session.Result.Contains("MAIL FROM:<office@grace.example>"), session.Result);
            Assert.True(session.Result.Contains("RCPT TO:<pastor@grace.example>"), session.Result);
            Assert.True(session.Result.Contains("Subject: Council meeting"), session.Result);
        }

        // E-mail > To: the people with an address are offered after the given entry, not an archived person.
        [Fact]
        public void SelectRecipients_OffersTheCurrentPeople()
        {
            using (var db = new StaffDatabase())
            {
                db.Run("INSERT INTO People (PersonID, FirstName, LastName, PersonalEmailAddress, ArchivalDateTime) VALUES (1, 'John', 'Smith', 'john@grace.example', NULL), (2, 'Ann', 'Smith', 'ann@grace.example', '2024-01-01 00:00:00')");
                // Each expected entry is a name padded to 35 characters, a tab and the upper-cased
                // address, listed after the given entry.
                using (var frm = new frmU_Email_SelectRecipients(new System.Collections.Generic.List<string> { "Pastor\tPASTOR@GRACE.EXAMPLE" }))
                    Assert.Equal(new[] { "Pastor\tPASTOR@GRACE.EXAMPLE", "John Smith".PadRight(35) + "\tJOHN@GRACE.EXAMPLE" },
                        frm.Controls.OfType<System.Windows.Forms.CheckedListBox>().Single().Items.Cast<string>());
            }
        }
    }
}
