/*
 * Checks sign-in against a real Staff database. CreateDatabaseWithUser runs the schema script to
 * build a fresh .mdb in the temp folder and inserts one UserSecurity row whose password is stored
 * through Cls_Login.EncodePassword. The test then calls SignIn over an open connection. A wrong
 * password and an unknown user are refused and leave the static Cls_UserDetail.UserID empty. The
 * right password fills the static Cls_UserDetail fields from that row.
 */
extern alias ssc;
using System;
using System.Diagnostics;
using System.IO;
using ssc::System.Data.OleDb;
using ssc::ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    public class SignInTests
    {
        // A fresh Staff database made from the schema, with one user in it.
        private static string CreateDatabaseWithUser()
        {
            // A GUID in the file name gives each run its own database, so repeated runs never
            // share a file.
            string strDb = Path.Combine(Path.GetTempPath(), "signin-" + Guid.NewGuid().ToString("N") + ".mdb");
            // The script path is relative to the test binary's folder, four levels up. bash runs
            // the script and is waited for, so the .mdb exists before it is opened.
            string strScript = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../002_ShepherdsStaffCentral/Database/create-database.sh");
            using (Process p = Process.Start(new ProcessStartInfo("bash", "\"" + strScript + "\" \"" + strDb + "\"") { UseShellExecute = false }))
                p.WaitForExit();
            using (var cnn = new OleDbConnection("Data Source=" + strDb))
            {
                cnn.Open();
                // OleDb parameters are positional: each ? is filled in the order of the
                // AddWithValue calls, not by the @ names. IsActive and three access columns are
                // given as literals in the SQL.
                var cmd = new OleDbCommand("INSERT INTO UserSecurity (UserID, LastName, FirstName, Password, IsActive, AccessMembership, AccessAttendance, AccessContributions, AccessFinance, AccessScheduler) VALUES (?, ?, ?, ?, True, ?, 0, ?, 0, 0)", cnn);
                cmd.Parameters.AddWithValue("@UserID", "MARY");
                cmd.Parameters.AddWithValue("@LastName", "Smith");
                cmd.Parameters.AddWithValue("@FirstName", "Mary");
                // The stored value is what EncodePassword gives for the last name and the
                // password, so SignIn has to encode the typed password the same way for it to
                // match.
                cmd.Parameters.AddWithValue("@Password", SS_UserInfo.Cls_Login.EncodePassword("Smith", "lamb7"));
                // The assertions below pin how these values are read: 32767 in AccessMembership as
                // membership super but not system administrator, and 3 in AccessContributions as
                // update access without see-names access.
                cmd.Parameters.AddWithValue("@AccessMembership", (short)32767);
                cmd.Parameters.AddWithValue("@AccessContributions", (short)3);
                cmd.ExecuteNonQuery();
            }
            return strDb;
        }

        [Fact]
        public void SignIn_RightPasswordFillsTheUserFromItsRow_WrongPasswordIsRefused()
        {
            string strDb = CreateDatabaseWithUser();
            using (var cnn = new OleDbConnection("Data Source=" + strDb))
            {
                cnn.Open();
                // UserID is static and shared by every test in the process, so it is cleared
                // first. That way the check after the two refusals shows that they did not fill
                // it.
                SS_UserInfo.Cls_UserDetail.UserID = string.Empty;

                Assert.False(SS_UserInfo.Cls_Login.SignIn(cnn, "mary", "lamb8"));
                Assert.False(SS_UserInfo.Cls_Login.SignIn(cnn, "NOBODY", "lamb7"));
                Assert.Equal(string.Empty, SS_UserInfo.Cls_UserDetail.UserID);

                // The user ID and the password both differ in case from what was stored ("MARY",
                // "lamb7"), yet sign-in succeeds. Both are therefore matched without regard to
                // case.
                Assert.True(SS_UserInfo.Cls_Login.SignIn(cnn, "mary", "LAMB7"));
                Assert.Equal("MARY", SS_UserInfo.Cls_UserDetail.UserID);
                Assert.False(SS_UserInfo.Cls_UserDetail.IsSysAdmin);
                Assert.True(SS_UserInfo.Cls_UserDetail.IsMembershipSuper);
                Assert.True(SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess);
                Assert.False(SS_UserInfo.Cls_UserDetail.HasContribSeeNamesAccess);
                Assert.False(SS_UserInfo.Cls_UserDetail.HasAttAccess);
            }
            File.Delete(strDb);
        }
    }
}
