// frmU_UserSecurityAddEdit: adds, edits or copies one user of the Program settings' Security grid (a UserSecurity
// row, its password encoded with the last name as Cls_Login encodes it), a code-only form.
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Built entirely in code: labelled boxes for the user's ID, names and password, an Active box
    /// and one access spinner per module of mstrModules. In Edit and Copy mode it fills them from
    /// the stored row. Save checks the input, runs an UPDATE or INSERT and writes an audit entry,
    /// and the dialog returns OK only when all of that succeeds.
    /// </summary>
    public class frmU_UserSecurityAddEdit : Form
    {
        /// <summary>
        /// The order matters: it sets the spinner rows, the "Access" + name columns that are read,
        /// and the order of the access parameters, which must match the SQL's column lists.
        /// </summary>
        private static readonly string[] mstrModules = { "Membership", "Attendance", "Contributions", "Finance", "Scheduler" };

        /// <summary>
        /// Typed letters are upper-cased here, and Save upper-cases the ID again before using it.
        /// </summary>
        private readonly TextBox txtUserID = new TextBox { Left = 130, Top = 12, Width = 200, MaxLength = 20, CharacterCasing = CharacterCasing.Upper };
        private readonly TextBox txtFirstName = new TextBox { Left = 130, Top = 42, Width = 200, MaxLength = 255 };
        private readonly TextBox txtLastName = new TextBox { Left = 130, Top = 72, Width = 200, MaxLength = 50 };
        /// <summary>
        /// The password box is never filled from the stored row, so a password must be typed on
        /// every save.
        /// </summary>
        private readonly TextBox txtPassword = new TextBox { Left = 130, Top = 102, Width = 200, MaxLength = 20, PasswordChar = '*' };
        private readonly CheckBox chkIsActive = new CheckBox { Text = "Active", Left = 130, Top = 130, Checked = true };
        private readonly NumericUpDown[] nudAccess = new NumericUpDown[5];

        /// <param name="bytAddEditMode">SS_UI.AddEditMode: add a user, edit strUserID, or copy strUserID's settings to a new user.</param>
        public frmU_UserSecurityAddEdit(byte bytAddEditMode, string strUserID)
        {
            // Any mode other than Edit or Copy is captioned Add.
            Text = (bytAddEditMode == (byte)SS_UI.AddEditMode.Edit ? "Edit" : bytAddEditMode == (byte)SS_UI.AddEditMode.Copy ? "Copy" : "Add") + " user";
            ClientSize = new System.Drawing.Size(350, 360);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { new Label { Text = "User ID:", Left = 10, Top = 15, Width = 115 }, txtUserID,
                new Label { Text = "First name:", Left = 10, Top = 45, Width = 115 }, txtFirstName,
                new Label { Text = "Last name:", Left = 10, Top = 75, Width = 115 }, txtLastName,
                new Label { Text = "Password:", Left = 10, Top = 105, Width = 115 }, txtPassword, chkIsActive,
                new Label { Text = "Access (0 none, " + SS_UserInfo.Cls_UserDetail.SuperAccess + " supervisor):", Left = 10, Top = 160, Width = 330 } });
            // A module's access is shown, as in the grid, to its supervisors only.
            bool[] bolSuper = { SS_UserInfo.Cls_UserDetail.IsMembershipSuper, SS_UserInfo.Cls_UserDetail.IsAttendanceSuper, SS_UserInfo.Cls_UserDetail.IsContributionsSuper,
                                SS_UserInfo.Cls_UserDetail.IsFinanceSuper, SS_UserInfo.Cls_UserDetail.IsSchedulerSuper };
            for (int i = 0; i < nudAccess.Length; i++)
            {
                // The upper bound is SuperAccess, the supervisor level named in the label above.
                nudAccess[i] = new NumericUpDown { Left = 130, Top = 185 + 28 * i, Width = 90, Maximum = SS_UserInfo.Cls_UserDetail.SuperAccess, Enabled = bolSuper[i] };
                Controls.AddRange(new Control[] { new Label { Text = mstrModules[i] + ":", Left = 10, Top = 188 + 28 * i, Width = 115 }, nudAccess[i] });
            }
            var btnSave = new Button { Text = "&Save", Left = 160, Top = 325, Width = 80 };
            var btnCancel = new Button { Text = "&Cancel", Left = 250, Top = 325, Width = 80, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { btnSave, btnCancel });
            AcceptButton = btnSave;
            CancelButton = btnCancel;

            // Add starts from blank boxes, with Active checked and every access level at zero.
            if (bytAddEditMode != (byte)SS_UI.AddEditMode.Add)
                using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // The user ID goes in as a parameter; only the table name is joined into the
                    // text.
                    var cmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_UserSecurity + " WHERE UserID = ?", cnn);
                    cmd.Parameters.AddWithValue("@UserID", strUserID);
                    using (OleDbDataReader rdr = cmd.ExecuteReader())
                        if (rdr.Read())
                        {
                            // Copy keeps the names, the Active flag and the access levels but
                            // clears the ID, so a new one must be entered.
                            txtUserID.Text = bytAddEditMode == (byte)SS_UI.AddEditMode.Edit ? rdr["UserID"].ToString() : string.Empty;
                            txtFirstName.Text = rdr["FirstName"].ToString();
                            txtLastName.Text = rdr["LastName"].ToString();
                            chkIsActive.Checked = Convert.ToBoolean(rdr["IsActive"]);
                            for (int i = 0; i < nudAccess.Length; i++)
                                nudAccess[i].Value = Convert.ToInt32(rdr["Access" + mstrModules[i]]);
                        }
                }
            // In Edit the ID cannot change, because it is the key the UPDATE matches on.
            txtUserID.ReadOnly = bytAddEditMode == (byte)SS_UI.AddEditMode.Edit;

            btnSave.Click += (s, e) =>
            {
                string strNewUserID = txtUserID.Text.Trim().ToUpper();
                // Only the ID and the password are required, and the names may be empty. When a
                // value is missing the dialog stays open, because Save has no DialogResult.
                if (strNewUserID.Length == 0 || txtPassword.Text.Trim().Length == 0)
                {
                    SS_Messaging.DisplayInfoMsg("Please enter a user ID and a password.", SS_Messaging.Msg_RequiredInfoMissing);
                    return;
                }
                try
                {
                    using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        // OleDb binds ? markers by position, not by name, so the parameters below
                        // are added in exactly the column order of both statements, with UserID
                        // last in each.
                        var cmd = new OleDbCommand(bytAddEditMode == (byte)SS_UI.AddEditMode.Edit
                            ? "UPDATE " + SS_DB.T_UserSecurity + " SET FirstName = ?, LastName = ?, [Password] = ?, IsActive = ?, AccessMembership = ?, AccessAttendance = ?, AccessContributions = ?, AccessFinance = ?, AccessScheduler = ? WHERE UserID = ?"
                            : "INSERT INTO " + SS_DB.T_UserSecurity + " (FirstName, LastName, [Password], IsActive, AccessMembership, AccessAttendance, AccessContributions, AccessFinance, AccessScheduler, UserID) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", cnn);
                        // Add and Copy both insert, so both first check that the ID is free; a
                        // taken ID shows a message and leaves the dialog open with nothing
                        // written.
                        if (bytAddEditMode != (byte)SS_UI.AddEditMode.Edit)
                        {
                            var cmdExists = new OleDbCommand("SELECT COUNT(*) FROM " + SS_DB.T_UserSecurity + " WHERE UserID = ?", cnn);
                            cmdExists.Parameters.AddWithValue("@UserID", strNewUserID);
                            if (Convert.ToInt32(cmdExists.ExecuteScalar()) > 0)
                            {
                                SS_Messaging.DisplayInfoMsg("The user ID " + strNewUserID + " is already in use.", Text);
                                return;
                            }
                        }
                        cmd.Parameters.AddWithValue("@FirstName", txtFirstName.Text.Trim());
                        cmd.Parameters.AddWithValue("@LastName", txtLastName.Text.Trim());
                        // Encoded from the trimmed last name and the password as typed; only the
                        // encoded value is passed to the statement.
                        cmd.Parameters.AddWithValue("@Password", SS_UserInfo.Cls_Login.EncodePassword(txtLastName.Text.Trim(), txtPassword.Text));
                        cmd.Parameters.AddWithValue("@IsActive", chkIsActive.Checked);
                        // The text typed (Mono's box does not take it into Value), else the arrows' value.
                        foreach (NumericUpDown nud in nudAccess)
                            cmd.Parameters.AddWithValue("@Access", short.TryParse(nud.Text, out short shtAccess) && shtAccess >= 0 ? shtAccess : (short)nud.Value);
                        // UserID goes last, matching WHERE UserID = ? in the UPDATE and the last
                        // column of the INSERT.
                        cmd.Parameters.AddWithValue("@UserID", strNewUserID);
                        cmd.ExecuteNonQuery();
                        // Logged on the same connection after the write succeeds, with the action
                        // word taken from the mode.
                        SS_Security.InsertAuditLogEntry(in cnn, SS_Security.gAuditLog_SystemMaintenance, SS_Data.GetAuditLogAction(bytAddEditMode) + " the user " + strNewUserID, MethodBase.GetCurrentMethod().Name);
                    }
                    // Reached only after the write and the audit entry; any exception goes to
                    // ProcessError and keeps the dialog open.
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                }
            };
        }
    }
}
