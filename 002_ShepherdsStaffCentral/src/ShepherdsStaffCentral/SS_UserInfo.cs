/*
 * Holds the signed-in user's identity and per-module access masks in shared static properties, and
 * answers permission questions from them. SignIn looks up the UserSecurity row by the trimmed,
 * upper-cased ID and compares its Password with EncodePassword of the row's last name and the
 * typed password. On a match it copies the ID and the five Access columns, then stamps
 * LastLoginDate. Every permission property reads whatever SignIn last stored, so before any
 * successful sign-in each mask is 0 and each Has check is false.
 */
using System;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The signed-in user: who it is and what it may do, read from its UserSecurity row at sign-in.
    /// </summary>
    public static class SS_UserInfo
    {
        /// <summary>
        /// Each Access... column of UserSecurity holds bit flags; 0 is no access, 32767 (all bits) a
        /// supervisor of that module.
        /// </summary>
        public class Cls_UserDetail
        {
            /// <summary>
            /// Supervisor tests compare with ==, so a mask with any of the low 15 bits clear, or
            /// any higher bit set, is not a supervisor even though it can pass every Has check
            /// below.
            /// </summary>
            public const int SuperAccess = 32767;

            /// <summary>
            /// Static, so one user per process; each successful SignIn overwrites these values.
            /// </summary>
            public static string UserID { get; set; } = string.Empty;
            public static bool IsSysAdmin { get; set; }
            public static int PreferredMapProvider { get; set; }

            public static int AccessMembership { get; set; }
            public static int AccessAttendance { get; set; }
            public static int AccessContributions { get; set; }
            public static int AccessFinance { get; set; }
            public static int AccessScheduler { get; set; }

            /// <summary>
            /// All bits of the flag must be set: Has(7, 5) gives 7 &amp; 5 = 5, true, while Has(4,
            /// 5) gives 4, false.
            /// </summary>
            private static bool Has(int intAccess, int intFlag) => (intAccess & intFlag) == intFlag;

            public static bool IsMembershipSuper => AccessMembership == SuperAccess;
            public static bool IsAttendanceSuper => AccessAttendance == SuperAccess;
            public static bool IsContributionsSuper => AccessContributions == SuperAccess;
            public static bool IsFinanceSuper => AccessFinance == SuperAccess;
            public static bool IsSchedulerSuper => AccessScheduler == SuperAccess;
            public static bool IsAnySupervisor => IsSysAdmin || IsMembershipSuper || IsAttendanceSuper || IsContributionsSuper || IsFinanceSuper || IsSchedulerSuper;

            public static bool HasMembAccess => Has(AccessMembership, 1);
            /// <summary>
            /// Each flag includes bit 0, the base access, plus a feature bit, so a feature needs
            /// base access too: a mask of 3 passes this (3 &amp; 3 = 3) but fails subgroups (3
            /// &amp; 5 = 1).
            /// </summary>
            public static bool HasMembUpdateAccess => Has(AccessMembership, 3);
            public static bool HasMembSubgroupsAccess => Has(AccessMembership, 5);
            public static bool HasPersonNoteAccess => Has(AccessMembership, 9);
            public static bool HasTouchpointsAccess => Has(AccessMembership, 17);
            /// <summary>
            /// 49 = 1 + 16 + 32, so every mask that passes this also passes the touchpoints check
            /// (17).
            /// </summary>
            public static bool HasTouchpointsNoteAccess => Has(AccessMembership, 49);

            public static bool HasAttAccess => Has(AccessAttendance, 1);
            public static bool HasAttSubgroupsAccess => Has(AccessAttendance, 5);
            public static bool HasAttBatchPostingAccess => Has(AccessAttendance, 1);
            public static bool HasAttEventsAccess => Has(AccessAttendance, 3);

            // Web tools read AccessContributions the same way: batch = bits 0 and 1, names = bit 4.
            public static bool HasContribAccess => Has(AccessContributions, 1);
            public static bool HasContribUpdateAccess => Has(AccessContributions, 3);
            public static bool HasContribSubgroupsAccess => Has(AccessContributions, 5);
            /// <summary>
            /// 11 = 1 + 2 + 8, so batch posting also requires the update bit of 3.
            /// </summary>
            public static bool HasContribBatchPostingAccess => Has(AccessContributions, 11);
            public static bool HasContribSeeNamesAccess => Has(AccessContributions, 17);

            public static bool HasSchedRoomAccess => Has(AccessScheduler, 3);
            public static bool HasSchedInventoryAccess => Has(AccessScheduler, 5);
            public static bool HasSchedContactAccess => Has(AccessScheduler, 9);
            public static bool HasSchedRouteAccess => Has(AccessScheduler, 17);
            public static bool HasSchedEventAccess => Has(AccessScheduler, 33);
            /// <summary>
            /// 97 = 1 + 32 + 64, so repeat-event access implies event access (33).
            /// </summary>
            public static bool HasSchedRepeatEventAccess => Has(AccessScheduler, 97);

            /// <summary>True when the user lacks one of Membership, Attendance, Contributions or Touchpoints.</summary>
            public static bool HasM_A_C_T_Restriction => !(HasMembAccess && HasAttAccess && HasContribAccess && HasTouchpointsAccess);
        }

        public class Cls_Login
        {
            /// <summary>
            /// Signs the user in against its UserSecurity row and fills Cls_UserDetail from it.
            /// The Password column holds the password encoded with the user's last name (the same
            /// encoding Church360Importer checks). Returns false for an unknown user or a wrong password.
            /// </summary>
            public static bool SignIn(OleDbConnection cnn, string strUserID, string strPassword)
            {
                // OleDb parameters are positional: each ? is filled by the parameters in the order
                // they are added, and the names are not used for matching.
                using (OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_UserSecurity + " WHERE UserID = ?", cnn))
                {
                    cmd.Parameters.AddWithValue("@UserID", strUserID.Trim().ToUpper());
                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                    {
                        // No row, or a stored value that differs from the encoding, returns false
                        // before any Cls_UserDetail property is set, so the previous values stay
                        // in place.
                        if (!rdr.Read() || rdr["Password"].ToString() != EncodePassword(rdr["LastName"].ToString().Trim(), strPassword))
                            return false;

                        Cls_UserDetail.UserID = rdr["UserID"].ToString().Trim().ToUpper();
                        // Sysadmin rights come only from this exact ID, not from any Access
                        // column.
                        Cls_UserDetail.IsSysAdmin = Cls_UserDetail.UserID == "SYSADMIN";
                        // Convert.ToInt32 throws on a DBNull column, and the exception reaches the
                        // caller after the earlier properties have already been set.
                        Cls_UserDetail.AccessMembership = Convert.ToInt32(rdr["AccessMembership"]);
                        Cls_UserDetail.AccessAttendance = Convert.ToInt32(rdr["AccessAttendance"]);
                        Cls_UserDetail.AccessContributions = Convert.ToInt32(rdr["AccessContributions"]);
                        Cls_UserDetail.AccessFinance = Convert.ToInt32(rdr["AccessFinance"]);
                        Cls_UserDetail.AccessScheduler = Convert.ToInt32(rdr["AccessScheduler"]);
                    }
                }

                // Runs only after the reader above has been disposed, and only on a successful
                // match.
                using (OleDbCommand cmd = new OleDbCommand("UPDATE " + SS_DB.T_UserSecurity + " SET LastLoginDate = ? WHERE UserID = ?", cnn))
                {
                    cmd.Parameters.AddWithValue("@LastLoginDate", DateTime.Now);
                    // Added after the date to match the order of the two ? marks.
                    cmd.Parameters.AddWithValue("@UserID", Cls_UserDetail.UserID);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }

            /// <summary>XORs the upper-cased password, padded to 20, with a key made from the upper-cased last name.</summary>
            public static string EncodePassword(string strLastName, string strPassword)
            {
                // Fixed offsets, one for each of the 20 character positions.
                int[] intMSB = new int[20] { 4, 8, 17, 5, 18, 20, 20, 1, 1, 2, 7, 5, 17, 18, 18, 7, 16, 11, 9, 19 };
                // Encoding.ASCII turns any non-ASCII character into '?'.
                byte[] bytLName = System.Text.Encoding.ASCII.GetBytes(strLastName.ToUpper());
                string strP = strPassword.ToUpper();
                // PadRight does not truncate, and the loop reads only 20 bytes, so characters past
                // the twentieth make no difference to the result. An empty password becomes 20
                // spaces.
                byte[] bytPassword = System.Text.Encoding.ASCII.GetBytes((strP.Length == 0 ? " " : strP).PadRight(20, ' '));

                var sb = new System.Text.StringBuilder();
                for (int i = 0; i < 20; i++)
                    sb.Append(Convert.ToChar((intMSB[i] + (bytLName.Length > i ? bytLName[i] : 32)) ^ bytPassword[i]));
                return sb.ToString();
            }
        }
    }
}
