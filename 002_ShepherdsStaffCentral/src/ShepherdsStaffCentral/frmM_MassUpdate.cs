/*
 * Runs a two-step wizard that changes one column, from one value to another, for every matching
 * person or household row. Step 1 gathers a Who filter (`cboReportWho` plus the subgroup or list
 * chosen through `ProcessWhoSelection`), a field from `lboFields` and a From/To pair. Pressing
 * Next builds a WHERE clause with `BuildWHEREClause` and previews the affected rows in
 * `grdChanges`. Continue confirms, then `UpdateData` reuses the same WHERE clause inside a
 * transaction and writes an audit entry. The `mstrReport_*`, `mintReport_*` and `mbytReport_*`
 * fields carry the Who selection from the selection windows to the SQL builder, so the order is
 * Who, then field, then Next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmM_MassUpdate : Form
    {
        /// <summary>
        /// Static, so listeners subscribe without holding this form; raised with a null sender
        /// after every successful update.
        /// </summary>
        public static event EventHandler PersonData_HasChanged;
        /// <summary>
        /// Raised alongside `PersonData_HasChanged` after an update, whichever table the chosen
        /// field lives in.
        /// </summary>
        public static event EventHandler HouseholdData_HasChanged;

        /// <summary>
        /// Identifiers stored in `Cls_MassUpdateField.FieldID`. In the shown code only the two
        /// church participation values are compared, to add an IsMember condition. The date members
        /// are defined, but `LoadFieldList` builds no entries for them.
        /// </summary>
        private enum eFieldID
        {
            /// <summary>
            /// Household-level fields occupy the low range (10 to 31).
            /// </summary>
            HouseholdMinistryGroup = 10,
            HouseholdPersonAssigned = 11,
            NewsletterMethod = 12,
            HouseholdUserOption1 = 20,
            HouseholdUserOption2 = 21,
            HouseholdUserOption3 = 22,
            HouseholdUserText1 = 23,
            HouseholdUserText2 = 24,
            HouseholdUserText3 = 25,
            HouseholdUserDate1 = 26,
            HouseholdUserDate2 = 27,
            HouseholdUserDate3 = 28,
            HouseholdUserYesNo1 = 29,
            HouseholdUserYesNo2 = 30,
            HouseholdUserYesNo3 = 31,

            /// <summary>
            /// Person-level fields start at 50.
            /// </summary>
            PersonalMinistryGroup = 50,
            PersonalPersonAssigned = 51,
            ReceivedBy = 60,
            RemovedBy = 61,
            ChurchParticipationMembers = 62,
            ChurchParticipationNonMembers = 63,
            EthnicOrigin = 65,
            ChurchBackground = 66,
            MaritalStatus = 67,
            EducationLevel = 70,
            OccupationTitle = 71,
            MilitaryStatus = 72,
            SchoolName = 73,
            PersonUserOption1 = 100,
            PersonUserOption2 = 101,
            PersonUserOption3 = 102,
            PersonUserText1 = 103,
            PersonUserText2 = 104,
            PersonUserText3 = 105,
            PersonUserDate1 = 106,
            PersonUserDate2 = 107,
            PersonUserDate3 = 108,
            PersonUserYesNo1 = 109,
            PersonUserYesNo2 = 110,
            PersonUserYesNo3 = 101
        }

        /// <summary>
        /// Describes one updatable column, as an item shown in `lboFields` through its
        /// `FieldDisplayName`. Every SQL statement on this form is assembled from `FieldName` and
        /// `TableName`, and `FieldType` (string or bool) decides which input panel and which SQL
        /// branch are used.
        /// </summary>
        private class Cls_MassUpdateField
        {
            public int FieldID { get; set; }
            public string FieldName { get; set; }
            public string FieldDisplayName { get; set; }
            /// <summary>
            /// Only `typeof(string)` and `typeof(bool)` are handled; every branch in the form tests
            /// for one of the two.
            /// </summary>
            public Type FieldType { get; set; }
            /// <summary>
            /// Copied to `cboToThis.MaxLength`, so typed target values cannot exceed it; 0 for
            /// yes/no fields.
            /// </summary>
            public int FieldSize { get; set; }
            /// <summary>
            /// Must equal `SS_DB.T_People` or `SS_DB.T_Households`; other values match none of the
            /// SQL branches.
            /// </summary>
            public string TableName { get; set; }
            /// <summary>
            /// Identifies the picklist behind the field and also flags the special cases:
            /// newsletter method and members/non-members participation. It is 0 for free-text and
            /// yes/no fields.
            /// </summary>
            public int ComboContentsID { get; set; }
            /// <summary>
            /// When false, "(blank)" is neither offered in the combos nor accepted by `VerifyData`.
            /// </summary>
            public bool AllowNull { get; set; }
        }
        /// <summary>
        /// Subgroup chosen in the subgroup selection window; zeroed when a list is chosen or the
        /// Who filter is reset.
        /// </summary>
        private int mintReport_SubgroupID;
        private byte mbytReport_ListType;
        /// <summary>
        /// Filled by the subgroup selection window and passed by ref to
        /// `SS_Reporting.BuildSQL_WhoFilter`.
        /// </summary>
        private string mstrReport_SubgroupTempTable = string.Empty;
        /// <summary>
        /// List name, type and category come from the list selection window;
        /// `SetWhoFilterSelectedIndex` also uses the name to reselect the Who combo.
        /// </summary>
        private string mstrReport_ListName = string.Empty;
        private string mstrReport_ListCategory = string.Empty;
        /// <summary>
        /// Loaded once in `SetUpUI` and handed to the Who filter builder on each WHERE clause
        /// build.
        /// </summary>
        private string mstrVisitorDefINClause = string.Empty;
        /// <summary>
        /// Sentinel text that stands for a database NULL. It appears as a combo choice, as preview
        /// text through IIF(ISNULL(...)), as an IS NULL test in the WHERE clause, and as a DBNull
        /// parameter in the update.
        /// </summary>
        private const string mucBlank = "(blank)";

        /// <summary>
        /// Controls are created here; their contents are filled later in `Load` by `SetUpUI`.
        /// </summary>
        public frmM_MassUpdate()
        {
            InitializeComponent();

            WireUpEvents(); 
        }

        /// <summary>
        /// Handles `Load`; all data loading waits until here, so the grid, combos and field list
        /// are filled before the form is shown.
        /// </summary>
        private void frmU_MassUpdate_Load(object sender, EventArgs e)
        {
            SetUpUI();
        }

        /// <summary>
        /// Serves both wizard steps; which one runs depends on whether `pnlStep2` is visible. On
        /// Next it validates, previews and switches to step 2. On Continue it confirms, updates,
        /// raises the refresh events and returns to step 1.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast assumes a field is selected; `LoadFieldList` selects index 0 during
                // setup.
                Cls_MassUpdateField fld = (Cls_MassUpdateField)lboFields.SelectedItem;

                if (!pnlStep2.Visible) // They clicked "Next"
                {
                    // `VerifyData` may rewrite `cboToThis.Text` (trimmed, quotes removed, empty
                    // made "(blank)"), so the preview and the update both see the cleaned value.
                    if (!VerifyData(ref fld))
                        return;

                    // A false return means an error was already reported by `LoadChangesIntoGrid`,
                    // so the form stays on step 1.
                    if (LoadChangesIntoGrid(ref fld))
                    {
                        // Zero rows means nothing matches the From value and Who filter, so the
                        // form stays on step 1 instead of showing an empty preview.
                        if (grdChanges.DataGridViewControl.Rows.Count == 0) 
                        {
                            SS_Messaging.DisplayNoDataFoundMsg();
                        }
                        else
                        {
                            // Bring grid on screen to review and confirm changes to be made
                            pnlStep2.Visible = true;
                            // `pnlStep2` is moved by `SetUpUI` to overlay step 1, so it must be
                            // brought in front to hide the step-1 panels.
                            pnlStep2.BringToFront();
                            // The same button becomes Continue; `btnBack_Click` sets it back to
                            // Next.
                            btnSave.Text = "&Continue";
                            btnBack.Visible = true;
                        }
                    }
                }
                else // Go ahead and confirm and update data
                {
                    // Build confirmation message
                    int iNumOfRecords = grdChanges.DataGridViewControl.Rows.Count;
                    // The count is the number of preview rows, so for household fields it counts
                    // distinct households. For example, 1 row gives "1 individual:" and 3 rows
                    // give "3 individuals:".
                    StringBuilder sConfirmMsg = new StringBuilder("You are about to change the following for " + iNumOfRecords.ToString() +
                        " individual" + ((iNumOfRecords > 1) ? "s" : string.Empty) + ":");
                    sConfirmMsg.Append(Environment.NewLine + Environment.NewLine);

                    // Adds the subgroup or list caption in parentheses only when one was chosen.
                    sConfirmMsg.Append("Who: " + cboReportWho.Text.Replace(" *", "") + 
                        ((lblReportWhoDisplayText.Text.Length > 0) ? " (" + lblReportWhoDisplayText.Text + ")" : string.Empty) + 
                        Environment.NewLine + Environment.NewLine);
                    sConfirmMsg.Append("Field: " + fld.FieldDisplayName + Environment.NewLine + Environment.NewLine);

                    string sFrom = string.Empty;
                    string sTo = string.Empty;

                    // For a text field the message shows the combo texts as they stand after
                    // `VerifyData`, so a blank target reads "(blank)".
                    if (fld.FieldType == typeof(string))
                    {
                        sFrom = cboChangeThis.Text;
                        sTo = cboToThis.Text;
                    }
                    else if (fld.FieldType == typeof(bool))
                    {
                        // The To radios are disabled and always opposite to the From radios, so
                        // From alone decides both words.
                        if (rdoFromYes.Checked)
                        {
                            sFrom = "Yes"; sTo = "No";
                        }
                        else
                        {
                            sFrom = "No"; sTo = "Yes";
                        }
                    }

                    sConfirmMsg.Append("From: " + sFrom + Environment.NewLine + Environment.NewLine);
                    sConfirmMsg.Append("To: " + sTo + Environment.NewLine + Environment.NewLine);

                    // Passes Button2 as the default button for the Are-you-sure prompt; the update
                    // runs only on a true result.
                    if (SS_Messaging.DisplaySanityCheckMsg(sConfirmMsg.ToString(), "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {
                        // Perform update
                        if (UpdateData(ref fld))
                        {
                            // Shown only after `UpdateData` has committed; on failure it has
                            // already reported the error and nothing further happens.
                            SS_Messaging.DisplayInfoMsg("Finished!", "Mass update completed...");

                            // Refresh data
                            PersonData_HasChanged?.Invoke(null, System.EventArgs.Empty);
                            // Both events fire whichever table was changed.
                            HouseholdData_HasChanged?.Invoke(null, System.EventArgs.Empty);

                            // Goes back to step 1 through `btnBack_Click`, restoring the Next
                            // caption and hiding the grid.
                            btnBack.PerformClick();
                            // Reloads the From/To combos because the distinct values in the
                            // database have just changed.
                            LoadFieldValues();
                        }
                    }
                } // End if...output to display...else
            }
            catch (Exception ex) // All-purpose
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Fills the preview grid with one row per affected record: id, name, field label, the To
        /// value and the current value. The column aliases must match the definitions in
        /// `InitGrid_Changes`. It uses the same `BuildWHEREClause` as `UpdateData`, so the preview
        /// and the update select the same rows. Returns false after reporting any error.
        /// </summary>
        private bool LoadChangesIntoGrid(ref Cls_MassUpdateField fld)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    conn.Open();

                    StringBuilder strSQL = new StringBuilder();

                    // Person fields read directly from the people table, so no join is needed.
                    if (fld.TableName == SS_DB.T_People) // Efficiency
                    {
                        // The field's display label is sent as a quoted literal, so every row
                        // carries the same What text.
                        strSQL.Append("SELECT p.PersonID AS RecordID, " + SS_DB.SQL_PersonNameLastFirstMiddle + " AS RecordName, " + 
                            SS_DB.QuoteIt(fld.FieldDisplayName) + " AS FieldName, ");

                        if (fld.FieldType == typeof(string))
                        {
                            strSQL.Append(SS_DB.QuoteIt(cboToThis.Text) + " AS ChangeToThis, ");
                            // NULL values show as "(blank)", matching the sentinel the user chose
                            // in the From combo.
                            strSQL.Append("IIF(ISNULL(p." + fld.FieldName + "), '" + mucBlank + "', p." + fld.FieldName + ") ");
                        }
                        else if (fld.FieldType == typeof(bool))
                        {
                            // Bool targets are shown as the literal "Yes" or "No" from the
                            // disabled To radios.
                            strSQL.Append("'" + ((rdoToYes.Checked) ? "Yes" : "No") + "' AS ChangeToThis, ");
                            // FORMAT with 'Yes/No' turns the stored boolean into text so that it
                            // fits the string ChangeFromThis column.
                            strSQL.Append("FORMAT(p." + fld.FieldName + ", 'Yes/No') ");
                        }

                        strSQL.Append("AS ChangeFromThis FROM " + SS_DB.T_People + " AS p ");
                    }
                    else if (fld.TableName == SS_DB.T_Households) // Efficiency
                    {
                        // DISTINCT collapses several matching people in one household to one row
                        // per household.
                        strSQL.Append("SELECT DISTINCT h.HouseID AS RecordID, h.HouseholdName AS RecordName, " + 
                            SS_DB.QuoteIt(fld.FieldDisplayName) + " AS FieldName, ");

                        // Newsletter method is tested before the plain string case because it is
                        // also a string field but shows NULL differently.
                        if (fld.ComboContentsID == SS_Combo.M_NewsletterMethod) // Special handling
                        {
                            strSQL.Append(SS_DB.QuoteIt(cboToThis.Text) + " AS ChangeToThis, ");
                            // A NULL newsletter method is shown as `NewsletterMethod_None`;
                            // `BuildWHEREClause` matches that choice with IS NULL.
                            strSQL.Append("IIF(ISNULL(h." + fld.FieldName + "), '" + SS_Data.NewsletterMethod_None + "', h." + fld.FieldName + ") ");
                        }
                        else if (fld.FieldType == typeof(string))
                        {
                            strSQL.Append(SS_DB.QuoteIt(cboToThis.Text) + " AS ChangeToThis, ");
                            strSQL.Append("IIF(ISNULL(h." + fld.FieldName + "), '" + mucBlank + "', h." + fld.FieldName + ") ");
                        }
                        else if (fld.FieldType == typeof(bool))
                        {
                            strSQL.Append("'" + ((rdoToYes.Checked) ? "Yes" : "No") + "' AS ChangeToThis, ");
                            strSQL.Append("FORMAT(h." + fld.FieldName + ", 'Yes/No') ");
                        }

                        // The household query still joins people because the WHERE clause always
                        // tests `p.` columns (archival state, household position and the Who
                        // filter).
                        strSQL.Append("AS ChangeFromThis FROM " + SS_DB.T_People + " AS p INNER JOIN " + SS_DB.T_Households + " AS h ON " +
                            "p.HouseID = h.HouseID ");
                    }

                    // For example, Marital status changed from "(blank)" for everyone gives "WHERE
                    // (p.MaritalStatus IS NULL) AND (p.ArchivalDateTime IS NULL AND
                    // p.HouseholdPosition > 0) ;".
                    strSQL.Append("WHERE " + BuildWHEREClause(ref fld) + ";");

                    OleDbCommand cmd = new OleDbCommand(strSQL.ToString(), conn);

                    // The reader is closed before the connection leaves its using block.
                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        SS_UI_DataGrid.LoadSSDataGrid(ref grdChanges, rdr, "RecordName");
                    }
                } // End using conn

                return true;
            }
            catch (Exception ex) // All-purpose
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);

                // Callers treat false as "stay on step 1"; the error has already been shown.
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the To value to every row the preview selected. It builds an UPDATE whose key
        /// list is a subquery using the same `BuildWHEREClause`, then commits the transaction and
        /// writes an audit log entry. Newsletter method runs a second UPDATE for the SendNewsletter
        /// flag in the same transaction. Returns true only when the commit and the audit entry both
        /// succeed.
        /// </summary>
        private bool UpdateData(ref Cls_MassUpdateField fld)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    conn.Open();
                    // Every UPDATE command is created on this transaction so that the newsletter
                    // case's two statements commit together.
                    OleDbTransaction trans = conn.BeginTransaction();

                    // The target column and table come from the field definition; only the new
                    // value is a parameter.
                    StringBuilder strSQL = new StringBuilder("UPDATE " + fld.TableName + " SET " + fld.FieldName + " = @FieldValue WHERE ");

                    // Person updates are keyed by PersonID, selected with the same filter used for
                    // the preview.
                    if (fld.TableName == SS_DB.T_People)
                        strSQL.Append("PersonID IN (SELECT PersonID FROM " + SS_DB.T_People + " AS p WHERE " + BuildWHEREClause(ref fld) + ");");
                    else if (fld.TableName == SS_DB.T_Households)
                        strSQL.Append("HouseID IN (" +
                            "SELECT p.HouseID FROM " + SS_DB.T_People + " AS p INNER JOIN " + SS_DB.T_Households + " AS h ON " +
                            "p.HouseID = h.HouseID WHERE " + BuildWHEREClause(ref fld) + ");");

                    // The command is bound to the transaction; a command on a connection with a
                    // pending transaction has to be enlisted in it.
                    OleDbCommand cmd = new OleDbCommand(strSQL.ToString(), conn, trans);
                    cmd.Parameters.Clear();

                    if (fld.FieldType == typeof(string))
                    {
                        // "(blank)" stores NULL for any string field, and `NewsletterMethod_None`
                        // stores NULL for newsletter method, matching how both are read back as IS
                        // NULL.
                        if (cboToThis.Text.Trim() == mucBlank ||
                            (fld.ComboContentsID == SS_Combo.M_NewsletterMethod && cboToThis.Text.Trim() == SS_Data.NewsletterMethod_None))
                        {
                            cmd.Parameters.AddWithValue("@FieldValue", DBNull.Value);
                        }
                        else
                        {
                            // Any other text goes through the `TrimSpacesOrDBNull` extension on
                            // its way to the parameter.
                            cmd.Parameters.AddWithValue("@FieldValue", cboToThis.Text.TrimSpacesOrDBNull());
                        }

                        // Newsletter method needs a second statement, so the first one runs here
                        // and the command is then reused.
                        if (fld.ComboContentsID == SS_Combo.M_NewsletterMethod) // Special handling
                        {
                            // Runs the NewsletterMethod update before the command text and
                            // parameter are replaced.
                            cmd.ExecuteNonQuery();

                            strSQL.Clear();
                            // Second UPDATE, on the same command and therefore the same
                            // transaction, that sets the household SendNewsletter flag.
                            strSQL.Append("UPDATE Households SET SendNewsletter = @FieldValue WHERE HouseID IN " +
                                "(SELECT p.HouseID FROM " + SS_DB.T_People + " AS p INNER JOIN " + SS_DB.T_Households + " AS h ON " +
                                "p.HouseID = h.HouseID WHERE " + BuildWHEREClause(ref fld) + ");");
                            cmd.CommandText = strSQL.ToString();

                            // Convert newsletter method 'CAPTION' to bool (YES/NO)
                            bool bSendNewsletter = false;
                            // Every target other than `NewsletterMethod_None` sets SendNewsletter
                            // to true; for example, choosing the print method gives true and
                            // choosing None gives false.
                            if (cboToThis.Text.Trim() != SS_Data.NewsletterMethod_None)
                                bSendNewsletter = true;

                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@FieldValue", bSendNewsletter);
                        }
                    }
                    else if (fld.FieldType == typeof(bool))
                    {
                        // The To radio carries the new boolean; it is always the opposite of the
                        // From choice.
                        cmd.Parameters.AddWithValue("@FieldValue", rdoToYes.Checked);
                    }

                    // Runs the only statement for ordinary fields, or the SendNewsletter statement
                    // for newsletter method.
                    cmd.ExecuteNonQuery();
                    // The commit happens before the audit entry; a failure after this point still
                    // returns false even though the data is saved.
                    trans.Commit();

                    // The audit count is the preview row count, the same figure shown in the
                    // confirmation message.
                    int iNumOfRecords = grdChanges.DataGridViewControl.Rows.Count;
                    // Build audit log message
                    StringBuilder strMessage = new StringBuilder("Updated " + fld.FieldDisplayName + " for " + iNumOfRecords.ToString() +
                        " individual" + ((iNumOfRecords > 1) ? "s" : string.Empty));

                    // Text fields log both combo values; bool fields log the direction set by the
                    // From radio.
                    if (fld.FieldType == typeof(string))
                    {
                        strMessage.Append(" from " + SS_DB.QuoteIt(cboChangeThis.Text) + " to " + SS_DB.QuoteIt(cboToThis.Text));
                    }
                    else if (fld.FieldType == typeof(bool))
                    {
                        strMessage.Append(" from " + ((rdoFromYes.Checked) ? "Yes to No" : "No to Yes"));
                    }

                    // Records the Who choice and any subgroup or list caption, in the same shape
                    // as the confirmation message.
                    strMessage.Append("; Who: " + cboReportWho.Text.Replace(" *", "") + ((lblReportWhoDisplayText.Text.Length > 0) ?
                        " (" + lblReportWhoDisplayText.Text + ")" : string.Empty));

                    // Add entry to Audit Log
                    SS_Security.InsertAuditLogEntry(conn, SS_Security.gAuditLog_Membership, strMessage.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name);
                } // End using conn

                return true;
            }
            catch (Exception ex) // All-purpose
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);

                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Normalises `cboToThis.Text` before the preview and refuses a blank target for fields
        /// whose `AllowNull` is false. For example, "  " becomes "(blank)" and is then rejected for
        /// "Received by". It runs on Next only; the Continue step reuses the text it left behind.
        /// </summary>
        private bool VerifyData(ref Cls_MassUpdateField fld)
        {
            // The value is trimmed and written back to the combo, so the user sees what will be
            // saved.
            cboToThis.Text = cboToThis.Text.Trim();

            // Don't accept embedded quotes
            cboToThis.Text = cboToThis.Text.Replace("\"", string.Empty);

            // An empty target is turned into the NULL sentinel, so clearing the combo means "set
            // to blank".
            if (cboToThis.Text.Trim().Length == 0)
                cboToThis.Text = mucBlank;

            // Only a blank target is checked here; any other text is accepted, including values
            // not yet in the list.
            if (cboToThis.Text == mucBlank && !fld.AllowNull)
            {
                SS_Messaging.DisplayInfoMsg("For data integrity reasons, the field " + fld.FieldDisplayName + 
                    " cannot be blanked out.", SS_Messaging.Msg_CannotContinue);

                return false;
            }

            return true;
        }
        /// <summary>
        /// Acts only while the combo is visible; that condition gates whether a change of Who opens
        /// the subgroup or list windows.
        /// </summary>
        private void cboReportWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboReportWho.Visible)
                ProcessWhoSelection();
        }

        /// <summary>
        /// Opens the help topic for this screen.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_M_MassUpdate);
        }

        /// <summary>
        /// Each new field selection rebuilds the From/To inputs for that field's type.
        /// </summary>
        private void lboFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadFieldValues();
        }
        /// <summary>
        /// Clicking the green caption reopens the subgroup or list window for the current Who
        /// choice.
        /// </summary>
        private void lblReportWhoDisplayText_Click(object sender, EventArgs e)
        {
            // If the control is blank, don't go looking for a table/list!
            if (lblReportWhoDisplayText.Text.Length > 0)
                ProcessWhoSelection();
        }

        /// <summary>
        /// Builds the WHERE clause (without the WHERE keyword) shared by the preview and the
        /// update. It combines the From condition on `p.` or `h.` columns, a fixed rule that keeps
        /// only unarchived people with a household position above 0, and any Who filter from
        /// `SS_Reporting.BuildSQL_WhoFilter`. Callers must have `p` in scope, and `h` as well for
        /// household fields.
        /// </summary>
        private string BuildWHEREClause(ref Cls_MassUpdateField fld)
        {
            try
            {
                StringBuilder strWHERE = new StringBuilder();
                StringBuilder strWhoFilterForDisplayText = new StringBuilder();
                // The key of the selected Who item picks the filter; subgroup and list details
                // come from the fields `ProcessWhoSelection` filled.
                string sReport_ListGroup = SS_Reporting.BuildSQL_WhoFilter(((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key,
                    ref mstrReport_SubgroupTempTable, mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory,
                    ref mstrVisitorDefINClause, 0, 0, in strWhoFilterForDisplayText);

                // Person fields test `p.`; the household branch below tests `h.` from the joined
                // table.
                if (fld.TableName == SS_DB.T_People)
                {
                    // "From this" text
                    if (fld.FieldType == typeof(string))
                    {
                        // NOTE: we're only going by the text that is selected in the "changeThis" combo, not the "toThis",
                        //       because the combo for the field being changed is LIMITED to just what's in the database
                        if (cboChangeThis.Text == mucBlank)
                        {
                            // "(blank)" in From matches NULL columns, consistent with how the
                            // preview displays them.
                            strWHERE.Append("(p." + fld.FieldName + " IS NULL) ");
                        }
                        else
                        {
                            strWHERE.Append("(p." + fld.FieldName + " = " + SS_DB.QuoteIt(cboChangeThis.Text) + ") ");
                        }

                        // SPECIAL CASES: members AND non-members
                        if (fld.FieldID == (int)eFieldID.ChurchParticipationMembers)
                        {
                            // Both church participation entries share one column, so membership
                            // status decides which of the two pick lists applies.
                            strWHERE.Append("AND (p.IsMember = True) ");
                        }
                        else if (fld.FieldID == (int)eFieldID.ChurchParticipationNonMembers)
                        {
                            strWHERE.Append("AND (p.IsMember = False) ");
                        }
                    }
                    else if (fld.FieldType == typeof(bool))
                    {
                        // NOTE: Will NEVER be NULL
                        strWHERE.Append("(p." + fld.FieldName + " = " +
                            ((rdoFromYes.Checked) ? "True" : "False") + ") ");
                    }
                }
                else if (fld.TableName == SS_DB.T_Households)
                {
                    // "From this" text
                    if (fld.FieldType == typeof(string))
                    {
                        // NOTE: we're only going by the text that is selected in the "changeThis" combo, not the "toThis",
                        //       because the combo for the field being changed is LIMITED to just what's in the database
                        if (cboChangeThis.Text == mucBlank || cboChangeThis.Text == SS_Data.NewsletterMethod_None)
                        {
                            // Both "(blank)" and `NewsletterMethod_None` match NULL, since the
                            // update stores NULL for either.
                            strWHERE.Append("(h." + fld.FieldName + " IS NULL) ");
                        }
                        else
                        {
                            strWHERE.Append("(h." + fld.FieldName + " = " + SS_DB.QuoteIt(cboChangeThis.Text) + ") ");
                        }
                    }
                    else if (fld.FieldType == typeof(bool))
                    {
                        // NOTE: Will NEVER be NULL
                        strWHERE.Append("(h." + fld.FieldName + " = " +
                            ((rdoFromYes.Checked) ? "True" : "False") + ") ");
                    }
                }

                // Always applied, even for household fields, because the household join goes
                // through people.
                strWHERE.Append("AND (p.ArchivalDateTime IS NULL AND p.HouseholdPosition > 0) ");

                // "(everyone)" yields an empty filter string, so nothing more is appended.
                if (sReport_ListGroup.Length > 0) // Apply groups/lists
                    strWHERE.Append("AND " + sReport_ListGroup);

                // The clause ends with a trailing space; callers append ";" or ")" directly.
                return strWHERE.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);

                // On an exception the text "ERROR" is returned after the error is reported.
                return "ERROR";
            }
        }

        /// <summary>
        /// Greys or restores the form around a modal selection window. It dims each top-level
        /// control through `SS_UI.DimControl`, changes the back colour and resets the caption
        /// colour. Focus is restored only on the way back, to the control that was active before.
        /// </summary>
        private void DimTheForm(bool bDimIt)
        {
            try
            {
                // Captured before dimming so that focus can return to the same control afterwards.
                Control c = ActiveControl;

                SuspendLayout();

                // Only direct children are passed; anything nested is left to `DimControl`.
                foreach (Control control in Controls)
                {
                    SS_UI.DimControl(control, bDimIt);
                }

                // Undimming sets White, not the WhiteSmoke chosen in the designer.
                BackColor = (bDimIt) ? Color.WhiteSmoke : Color.White;

                ResumeLayout();

                // Focus is restored only when undimming, to the control captured earlier.
                if (bDimIt == false)
                    ActiveControl = c;

                // The caption is recoloured here too, so it returns to SeaGreen after the window
                // closes.
                lblReportWhoDisplayText.ForeColor = (bDimIt) ? Color.DimGray : Color.SeaGreen;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Defines the five preview columns, hides the grid's command buttons and search bar, and
        /// loads empty filter lists. The `DatabaseFieldName` values must equal the aliases in
        /// `LoadChangesIntoGrid`'s SELECT. Returns false after reporting any error.
        /// </summary>
        private bool InitGrid_Changes(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // Id 0 is given to this grid.
                grd.DataGridID = 0;

                // Document standard grid interface variables
                grd.GridDisplayName = "Changes";

                // Document the columns in the data grid
                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstGridColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // RecordID holds PersonID or HouseID depending on the field's table, and stays
                // hidden.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition colDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "RecordID",
                    HeaderText = "RecordID",
                    IsVisible = false,
                    DatabaseFieldName = "RecordID",
                    DataType = typeof(int)
                };
                lstGridColumns.Add(colDef);

                // Who column: the person's last-first-middle name or the household name.
                colDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "RecordName",
                    HeaderText = "Who",
                    Width = 290,
                    DatabaseFieldName = "RecordName",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                lstGridColumns.Add(colDef);

                colDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FieldName",
                    HeaderText = "What",
                    Width = 300,
                    DatabaseFieldName = "FieldName",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstGridColumns.Add(colDef);

                // Holds the current value as text ("(blank)", a picklist value, or Yes/No from
                // FORMAT).
                colDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ChangeFromThis",
                    HeaderText = "Change from this",
                    Width = 140,
                    DatabaseFieldName = "ChangeFromThis",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                lstGridColumns.Add(colDef);

                // Holds the target value as the same text shown in the confirmation message.
                colDef = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ChangeToThis",
                    HeaderText = "To this",
                    Width = 140,
                    DatabaseFieldName = "ChangeToThis",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                lstGridColumns.Add(colDef);

                // Set the column order
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstGridColumns);

                // Init grid
                grd.InitDataGrid(ref lstGridColumns, false);

                // Set which column to select when resetting the grid
                grd.ColumnNameForDisplayText = "RecordName";

                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = false;
                grd.ShowCommandButtonBar = true; // Turns command buttons on and off
                grd.ShowSearchBar = false;
                grd.ShowAddToFavoritesButton = false;
                grd.ShowRowCount = true;

                // NOTE: ID is hidden by default
                grd.DataGridViewControl.Columns[0].Visible = false;

                // No reports are offered from this grid.
                grd.ReportsList.Clear();

                // Load data grid filters and default to 'no filter selected'
                List<SS_Reporting.Cls_DataFilterDefinition> lstFilter1Definitions = new List<SS_Reporting.Cls_DataFilterDefinition>();
                List<SS_Reporting.Cls_DataFilterDefinition> lstFilter2Definitions = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // Both filter lists are empty, so each filter shows only "(no filter)".
                grd.LoadGridFilters(lstFilter1Definitions, lstFilter2Definitions, "Filter", "(no filter)", "Filter", "(no filter)", 0, 0);

                return true;
            }
            catch (Exception ex) // All-purpose
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);

                return false;
            }
        }
        /// <summary>
        /// Fills the Who combo with fixed key/value pairs. `ProcessWhoSelection` opens a window for
        /// keys 1 and 2 and resets the stored selection for the others; the key itself is passed to
        /// `BuildSQL_WhoFilter`.
        /// </summary>
        private void LoadCombo_Who(ref ComboBox cbo)
        {
            cbo.Items.Clear();
            // The member names come from `SS_Data`, so they match the properties of
            // `SS_KeyValuePair`.
            cbo.ValueMember = SS_Data.SS_KeyFieldName;
            cbo.DisplayMember = SS_Data.SS_ValueFieldName;

            // Keys 0, 13, 14 and 15 need no further choice from the user.
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(0, "(everyone)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(13, "All members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(14, "Visitors"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(15, "All non-members"));
            // Keys 1 and 2 open a follow-up selection window in `ProcessWhoSelection`.
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(1, "* For a subgroup"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(2, "* For a list or grade"));

            // Always default to no list filter
            cbo.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills `lboFields` with the updatable fields: fixed household and person columns plus
        /// three user-defined Option, Text and YesNo slots for each table. The list box is sorted,
        /// so the order on screen follows display names, not the order of the Add calls.
        /// </summary>
        private void LoadFieldList()
        {
            try
            {
                // Display comes from `FieldDisplayName` and the value from `FieldID`, matching the
                // member names above.
                lboFields.Items.Clear();
                lboFields.ValueMember = "FieldID";
                lboFields.DisplayMember = "FieldDisplayName";

                // HOUSEHOLDS
                Cls_MassUpdateField fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.HouseholdMinistryGroup,
                    FieldName = "MinistryGroup",
                    FieldDisplayName = "Household ministry group",
                    FieldType = typeof(string),
                    FieldSize = 20,
                    TableName = SS_DB.T_Households,
                    ComboContentsID = SS_Combo.M_MinistryGroup_H,
                    AllowNull = true
                };
                lboFields.Items.Add(fld);

                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.HouseholdPersonAssigned,
                    FieldName = "PersonAssigned",
                    FieldDisplayName = "Household person assigned",
                    FieldType = typeof(string),
                    FieldSize = 25,
                    TableName = SS_DB.T_Households,
                    ComboContentsID = SS_Combo.M_PersonAssigned_H,
                    AllowNull = true
                };
                lboFields.Items.Add(fld);

                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.NewsletterMethod,
                    FieldName = "NewsletterMethod",
                    FieldDisplayName = "Newsletter method",
                    FieldType = typeof(string),
                    FieldSize = 10,
                    TableName = SS_DB.T_Households,
                    ComboContentsID = SS_Combo.M_NewsletterMethod,
                    AllowNull = true
                };
                lboFields.Items.Add(fld);

                // Builds slots 1 to 3; column names follow the pattern UserOption1, UserText1,
                // UserYesNo1, and each label comes from the project's user-defined captions.
                for (int iLoop = 1; iLoop <= 3; iLoop++)
                {
                    // Option slots get a picklist id, so their combos behave like the other
                    // picklist fields.
                    fld = new Cls_MassUpdateField
                    {
                        FieldID = (iLoop == 1) ? (int)eFieldID.HouseholdUserOption1 : (iLoop == 2) ? (int)eFieldID.HouseholdUserOption2 : (int)eFieldID.HouseholdUserOption3,
                        FieldName = "UserOption" + iLoop.ToString(),
                        FieldDisplayName = "Household: " + ((iLoop == 1) ? SS_Project.Cls_Project.UDF_HouseholdOption1 : (iLoop == 2) ?
                            SS_Project.Cls_Project.UDF_HouseholdOption2 : SS_Project.Cls_Project.UDF_HouseholdOption3),
                        FieldType = typeof(string),
                        FieldSize = 25,
                        TableName = SS_DB.T_Households,
                        ComboContentsID = (iLoop == 1) ? SS_Combo.M_HouseholdCombo1 : (iLoop == 2) ?
                            SS_Combo.M_HouseholdCombo2 : SS_Combo.M_HouseholdCombo3,
                        AllowNull = true
                    };
                    lboFields.Items.Add(fld);

                    // Text slots have `ComboContentsID` 0; their From list still comes from
                    // distinct values in the table.
                    fld = new Cls_MassUpdateField
                    {
                        FieldID = (iLoop == 1) ? (int)eFieldID.HouseholdUserText1 : (iLoop == 2) ? (int)eFieldID.HouseholdUserText2 : (int)eFieldID.HouseholdUserText3,
                        FieldName = "UserText" + iLoop.ToString(),
                        FieldDisplayName = "Household: " + ((iLoop == 1) ? SS_Project.Cls_Project.UDF_HouseholdText1 : (iLoop == 2) ?
                            SS_Project.Cls_Project.UDF_HouseholdText2 : SS_Project.Cls_Project.UDF_HouseholdText3),
                        FieldType = typeof(string),
                        FieldSize = 25,
                        TableName = SS_DB.T_Households,
                        ComboContentsID = 0,
                        AllowNull = true
                    };
                    lboFields.Items.Add(fld);

                    // Skip setting up User Date fields

                    fld = new Cls_MassUpdateField
                    {
                        FieldID = (iLoop == 1) ? (int)eFieldID.HouseholdUserYesNo1 : (iLoop == 2) ? (int)eFieldID.HouseholdUserYesNo2 : (int)eFieldID.HouseholdUserYesNo3,
                        FieldName = "UserYesNo" + iLoop.ToString(),
                        FieldDisplayName = "Household: " + ((iLoop == 1) ? SS_Project.Cls_Project.UDF_HouseholdYesNo1 : (iLoop == 2) ?
                            SS_Project.Cls_Project.UDF_HouseholdYesNo2 : SS_Project.Cls_Project.UDF_HouseholdYesNo3),
                        FieldType = typeof(bool),
                        FieldSize = 0,
                        TableName = SS_DB.T_Households,
                        ComboContentsID = 0,
                        AllowNull = true
                    };
                    // Yes/no slots are `typeof(bool)`, so selecting one switches the form to the
                    // radio panel.
                    lboFields.Items.Add(fld);
                }

                // INDIVIDUALS
                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.PersonalMinistryGroup,
                    FieldName = "MinistryGroup",
                    FieldDisplayName = "Individual Ministry Group override",
                    FieldType = typeof(string),
                    FieldSize = 20,
                    TableName = SS_DB.T_People,
                    ComboContentsID = SS_Combo.M_MinistryGroup_P,
                    AllowNull = true
                };
                // Person-level overrides reuse the household column names on the people table;
                // `TableName` keeps them apart in the SQL.
                lboFields.Items.Add(fld);

                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.PersonalPersonAssigned,
                    FieldName = "PersonAssigned",
                    FieldDisplayName = "Individual Person Assigned override",
                    FieldType = typeof(string),
                    FieldSize = 25,
                    TableName = SS_DB.T_People,
                    ComboContentsID = SS_Combo.M_PersonAssigned_P,
                    AllowNull = true
                };
                lboFields.Items.Add(fld);

                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.EthnicOrigin,
                    FieldName = "EthnicOrigin",
                    FieldDisplayName = "Ethnic origin",
                    FieldType = typeof(string),
                    FieldSize = 20,
                    TableName = SS_DB.T_People,
                    ComboContentsID = SS_Combo.M_EthnicOrigin,
                    AllowNull = true
                };
                lboFields.Items.Add(fld);

                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.MaritalStatus,
                    FieldName = "MaritalStatus",
                    FieldDisplayName = "Marital status",
                    FieldType = typeof(string),
                    FieldSize = 20,
                    TableName = SS_DB.T_People,
                    ComboContentsID = SS_Combo.M_MaritalStatus,
                    AllowNull = true
                };
                lboFields.Items.Add(fld);

                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.ReceivedBy,
                    FieldName = "ReceivedBy",
                    FieldDisplayName = "Received by",
                    FieldType = typeof(string),
                    FieldSize = 20,
                    TableName = SS_DB.T_People,
                    ComboContentsID = SS_Combo.M_ReceivedBy,
                    AllowNull = false
                };
                // Received by, Removed by and both church participation entries forbid blanking.
                lboFields.Items.Add(fld);

                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.RemovedBy,
                    FieldName = "RemovedBy",
                    FieldDisplayName = "Removed by",
                    FieldType = typeof(string),
                    FieldSize = 20,
                    TableName = SS_DB.T_People,
                    ComboContentsID = SS_Combo.M_RemovedBy,
                    AllowNull = false
                };
                lboFields.Items.Add(fld);

                // Members and non-members share the ChurchParticipation column; `FieldID` and
                // `ComboContentsID` tell them apart.
                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.ChurchParticipationMembers,
                    FieldName = "ChurchParticipation",
                    FieldDisplayName = "Church participation (Members)",
                    FieldType = typeof(string),
                    FieldSize = 20,
                    TableName = SS_DB.T_People,
                    ComboContentsID = SS_Combo.M_ChParticipationMember,
                    AllowNull = false
                };
                lboFields.Items.Add(fld);

                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.ChurchParticipationNonMembers,
                    FieldName = "ChurchParticipation",
                    FieldDisplayName = "Church participation (non-Members)",
                    FieldType = typeof(string),
                    FieldSize = 20,
                    TableName = SS_DB.T_People,
                    ComboContentsID = SS_Combo.M_ChParticipationNonMember,
                    AllowNull = false
                };
                lboFields.Items.Add(fld);

                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.ChurchBackground,
                    FieldName = "ChurchBackground",
                    FieldDisplayName = "Church background",
                    FieldType = typeof(string),
                    FieldSize = 20,
                    TableName = SS_DB.T_People,
                    ComboContentsID = SS_Combo.M_ChurchBackground,
                    AllowNull = true
                };
                lboFields.Items.Add(fld);

                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.SchoolName,
                    FieldName = "SchoolName",
                    FieldDisplayName = "School name",
                    FieldType = typeof(string),
                    FieldSize = 35,
                    TableName = SS_DB.T_People,
                    ComboContentsID = 0,
                    AllowNull = true
                };
                lboFields.Items.Add(fld);

                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.EducationLevel,
                    FieldName = "EducationLevel",
                    FieldDisplayName = "Education level",
                    FieldType = typeof(string),
                    FieldSize = 20,
                    TableName = SS_DB.T_People,
                    ComboContentsID = SS_Combo.M_EducationLevel,
                    AllowNull = true
                };
                lboFields.Items.Add(fld);

                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.OccupationTitle,
                    FieldName = "OccupationTitle",
                    FieldDisplayName = "Occupation / title",
                    FieldType = typeof(string),
                    FieldSize = 40,
                    TableName = SS_DB.T_People,
                    ComboContentsID = SS_Combo.M_OccupationTitle,
                    AllowNull = true
                };
                lboFields.Items.Add(fld);

                fld = new Cls_MassUpdateField
                {
                    FieldID = (int)eFieldID.MilitaryStatus,
                    FieldName = "MilitaryStatus",
                    FieldDisplayName = "Military status",
                    FieldType = typeof(string),
                    FieldSize = 20,
                    TableName = SS_DB.T_People,
                    ComboContentsID = SS_Combo.M_MilitaryStatus,
                    AllowNull = true
                };
                lboFields.Items.Add(fld);

                // Same three user-defined slots as above, for people.
                for (int iLoop = 1; iLoop <= 3; iLoop++)
                {
                    fld = new Cls_MassUpdateField
                    {
                        FieldID = (iLoop == 1) ? (int)eFieldID.PersonUserOption1 : (iLoop == 2) ? (int)eFieldID.PersonUserOption2 : (int)eFieldID.PersonUserOption3,
                        FieldName = "UserOption" + iLoop.ToString(),
                        FieldDisplayName = "Person: " + ((iLoop == 1) ? SS_Project.Cls_Project.UDF_PersonOption1 : (iLoop == 2) ?
                            SS_Project.Cls_Project.UDF_PersonOption2 : SS_Project.Cls_Project.UDF_PersonOption3),
                        FieldType = typeof(string),
                        FieldSize = 25,
                        TableName = SS_DB.T_People,
                        ComboContentsID = (iLoop == 1) ? SS_Combo.M_PersonCombo1 : (iLoop == 2) ?
                            SS_Combo.M_PersonCombo2 : SS_Combo.M_PersonCombo3,
                        AllowNull = true
                    };
                    lboFields.Items.Add(fld);

                    fld = new Cls_MassUpdateField
                    {
                        FieldID = (iLoop == 1) ? (int)eFieldID.PersonUserText1 : (iLoop == 2) ? (int)eFieldID.PersonUserText2 : (int)eFieldID.PersonUserText3,
                        FieldName = "UserText" + iLoop.ToString(),
                        FieldDisplayName = "Person: " + ((iLoop == 1) ? SS_Project.Cls_Project.UDF_PersonText1 : (iLoop == 2) ?
                            SS_Project.Cls_Project.UDF_PersonText2 : SS_Project.Cls_Project.UDF_PersonText3),
                        FieldType = typeof(string),
                        FieldSize = 25,
                        TableName = SS_DB.T_People,
                        ComboContentsID = 0,
                        AllowNull = true
                    };
                    lboFields.Items.Add(fld);

                    // Skip setting up User Date fields

                    fld = new Cls_MassUpdateField
                    {
                        FieldID = (iLoop == 1) ? (int)eFieldID.PersonUserYesNo1 : (iLoop == 2) ? (int)eFieldID.PersonUserYesNo2 : (int)eFieldID.PersonUserYesNo3,
                        FieldName = "UserYesNo" + iLoop.ToString(),
                        FieldDisplayName = "Person: " + ((iLoop == 1) ? SS_Project.Cls_Project.UDF_PersonYesNo1 : (iLoop == 2) ?
                            SS_Project.Cls_Project.UDF_PersonYesNo2 : SS_Project.Cls_Project.UDF_PersonYesNo3),
                        FieldType = typeof(bool),
                        FieldSize = 0,
                        TableName = SS_DB.T_People,
                        ComboContentsID = 0,
                        AllowNull = true
                    };
                    lboFields.Items.Add(fld);

                    // Selecting this index will trigger loading initial values into grids, etc.
                    lboFields.SelectedIndex = 0;
                }
            }
            catch (Exception ex) // All-purpose
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Rebuilds the From/To inputs for the selected field. Plain string fields get From values
        /// from the database (with "(blank)" first when allowed) and an editable To combo.
        /// Newsletter method gets four fixed choices in two locked lists. Bool fields switch to the
        /// radio panel.
        /// </summary>
        private void LoadFieldValues()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Both combos are emptied first, so an error below leaves them empty rather than
                // stale.
                cboChangeThis.Items.Clear();
                cboToThis.Items.Clear();
                // Sorting is turned off here, though the designer enables it, so "(blank)" stays
                // first and the SQL ORDER BY order is kept.
                cboChangeThis.Sorted = false;
                cboToThis.Sorted = false;

                // Nothing is loaded unless exactly one field is selected.
                if (lboFields.SelectedIndices.Count == 1)
                {
                    Cls_MassUpdateField fld = (Cls_MassUpdateField)lboFields.SelectedItem;

                    // Handle string fields
                    if (fld.FieldType == typeof(string) && fld.ComboContentsID != SS_Combo.M_NewsletterMethod) // Special handling
                    {
                        // An editable To combo lets the user type a value not yet present in the
                        // database.
                        cboToThis.DropDownStyle = ComboBoxStyle.DropDown;

                        // Show string elements (hide bool elements)
                        pnlChangeFromToText.Visible = true;
                        pnlChangeFromToBool.Visible = false;

                        // Load in list items that exist in the profile, including {BLANK}.
                        // NOTE: Keep in mind that if there is no value, adding 'IS NOT NULL'
                        //       causes empty set to be returned, and thus nothing to be put
                        //       in the combo box
                        if (fld.AllowNull)
                            cboChangeThis.Items.Add(mucBlank);

                        // Limits typed targets to the column size, for example 20 characters for
                        // Marital status.
                        cboToThis.MaxLength = fld.FieldSize;

                        if (fld.AllowNull)
                            cboToThis.Items.Add(mucBlank);

                        // SPECIAL CASES - Members vs non-members
                        string sExtraWHERECriteria = string.Empty; 
                        
                        // Limits the value list to people with the matching membership, the same
                        // split `BuildWHEREClause` applies.
                        if (fld.ComboContentsID == SS_Combo.M_ChParticipationMember)
                        {
                            sExtraWHERECriteria = "(IsMember = True) AND ";
                        }
                        else if (fld.ComboContentsID == SS_Combo.M_ChParticipationNonMember)
                        {
                            sExtraWHERECriteria = "(IsMember = False) AND ";
                        }

                        // A new connection is opened on every field change to read that column's
                        // current values.
                        using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            conn.Open();

                            // The values come from the whole table, regardless of the Who filter,
                            // so a From value may have no matches for the chosen Who.
                            StringBuilder strSQL = new StringBuilder("SELECT DISTINCT " + fld.FieldName +
                                " FROM " + fld.TableName + " WHERE (" + sExtraWHERECriteria + fld.FieldName +
                                " IS NOT NULL) ORDER BY " + fld.FieldName + " ASC;");

                            OleDbCommand cmd = new OleDbCommand(strSQL.ToString(), conn);

                            using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                            {
                                if (rdr.HasRows)
                                {
                                    while (rdr.Read())
                                    {
                                        // Each distinct value is offered in both lists, so the To
                                        // list contains the same values and typing can add more.
                                        cboChangeThis.Items.Add(rdr.ConvertNullToString(fld.FieldName));
                                        cboToThis.Items.Add(rdr.ConvertNullToString(fld.FieldName));
                                    }
                                }
                            }
                        }

                        // If nothing was added (no nullable sentinel and no values), the combos
                        // stay unselected.
                        if (cboChangeThis.Items.Count > 0)
                            cboChangeThis.SelectedIndex = 0;
                        if (cboToThis.Items.Count > 0)
                            cboToThis.SelectedIndex = 0;
                    }
                    else if (fld.ComboContentsID == SS_Combo.M_NewsletterMethod) // Special handling
                    {
                        // Show string elements (hide bool elements)
                        pnlChangeFromToText.Visible = true;
                        // Newsletter method stays on the text panel even though it is not free
                        // text.
                        pnlChangeFromToBool.Visible = false;

                        // Drop downs for this in both 'change from' and 'change to' near
                        // identical in nature.
                        cboChangeThis.Items.Add(SS_Data.NewsletterMethod_None);
                        cboChangeThis.Items.Add(SS_Data.NewsletterMethod_Print);
                        cboChangeThis.Items.Add(SS_Data.NewsletterMethod_Digital);
                        cboChangeThis.Items.Add(SS_Data.NewsletterMethod_All);
                        // Defaults From to the first choice, `NewsletterMethod_None`.
                        cboChangeThis.SelectedIndex = 0;

                        cboToThis.MaxLength = fld.FieldSize;
                        // A DropDownList prevents typed values, so only the four methods can be
                        // saved.
                        cboToThis.DropDownStyle = ComboBoxStyle.DropDownList;
                        cboToThis.Items.Add(SS_Data.NewsletterMethod_None);
                        cboToThis.Items.Add(SS_Data.NewsletterMethod_Print);
                        cboToThis.Items.Add(SS_Data.NewsletterMethod_Digital);
                        cboToThis.Items.Add(SS_Data.NewsletterMethod_All);
                        cboToThis.SelectedIndex = 0;                        
                    }
                    // Handle Boolean fields
                    else if (fld.FieldType == typeof(Boolean))
                    {
                        // Hide string elements (show bool elements)
                        pnlChangeFromToText.Visible = false;
                        // The radios keep their last state; their CheckedChanged handlers keep To
                        // opposite to From.
                        pnlChangeFromToBool.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reacts to the Who choice. For key 1 or 2 it dims the form and opens the subgroup or list
        /// window, stores the selection in the report fields and shows a caption. For any other key
        /// it clears the stored selection.
        /// </summary>
        private void ProcessWhoSelection()
        {
            try
            {
                // Keys set in `LoadCombo_Who` all fit in a short.
                short iResult = (short)((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;

                // The caption is cleared before either window opens, so a cancelled window leaves
                // it empty.
                lblReportWhoDisplayText.Text = string.Empty;

                if (iResult == 1) // For a subgroup
                {
                    string sSelectedSubgroupDisplayText = string.Empty;

                    // Dimming wraps the modal window, and each branch undims when it returns.
                    DimTheForm(true);
                    // On success the window writes the subgroup id, its caption and the temp table
                    // name back through the ref arguments.
                    if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintReport_SubgroupID, ref sSelectedSubgroupDisplayText, ref mstrReport_SubgroupTempTable))
                    {
                        // Reset selection list
                        mstrReport_ListName = string.Empty;

                        // Choosing a subgroup clears any list name so `BuildSQL_WhoFilter` sees
                        // only one kind of selection.
                        lblReportWhoDisplayText.Text = sSelectedSubgroupDisplayText;
                    }
                    else
                    {
                        // If no past selection exists, reset the control back to 'WHOLE'
                        // If an existing selected item exists, reselect it in the filter control
                        if (lblReportWhoDisplayText.Text.Length == 0)
                        {
                            // Falls back to "(everyone)"; the index change raises
                            // `SelectedIndexChanged` again, and key 0 then resets the report
                            // fields.
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName);
                        }
                    }
                    // Undims whether the window was accepted or cancelled.
                    DimTheForm(false);
                }
                else if (iResult == 2) // For a list or grade
                {
                    DimTheForm(true);
                    // On success the window writes the list type, name and category back through
                    // the ref arguments.
                    if (SS_Reporting.ShowListSelectionWindow(this, ref mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory))
                    {
                        // Reset selection list
                        mintReport_SubgroupID = 0;
                        // Choosing a list clears the subgroup, mirroring the subgroup branch.
                        mstrReport_SubgroupTempTable = string.Empty;

                        // The caption is built from the list's type, name and category.
                        lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
                    }
                    else
                    {
                        // If no past selection exists, reset the control back to 'WHOLE'
                        // If an existing selected item exists, reselect it in the filter control
                        if (lblReportWhoDisplayText.Text.Length == 0) // Cheaper than .empty
                        {
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName);
                        }
                    }
                    DimTheForm(false);
                }
                else // Resets on '(everyone)', 'all members', 'visitors', or 'all non-members'
                {
                    // Keys 0, 13, 14 and 15 need no stored subgroup or list.
                    ResetAllReportVars();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Prepares the form on Load. It stacks the bool panel and the step-2 panel over their
        /// step-1 counterparts, sets up the grid, fills the Who combo and the field list, then
        /// reads the visitors IN clause once. The field list selection triggers `LoadFieldValues`,
        /// so the combos are filled before the form appears.
        /// </summary>
        private void SetUpUI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // DEFAULTS for form
                pnlChangeFromToBool.Location = new Point(0, 0);
                // Moving the bool panel to the origin places it in the same spot as the text
                // panel; `LoadFieldValues` shows one and hides the other.
                pnlChangeFromToBool.Visible = false;

                // Step 2 is moved to overlay step 1 and stays hidden until Next finds rows.
                pnlStep2.Location = new Point(1, 2);
                pnlStep2.Visible = false;

                btnBack.Visible = false;

                // The grid is defined before any preview query can load data into it.
                InitGrid_Changes(false, ref grdChanges);

                LoadCombo_Who(ref cboReportWho);

                // Selecting the first item inside `LoadFieldList` fires
                // `lboFields_SelectedIndexChanged`, which loads the combos.
                LoadFieldList();

                // Get Visitors Definition IN clause string - do it only once during population
                using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    conn.Open();

                    // Stored for `BuildWHEREClause`, which passes it to the Who filter builder on
                    // every call.
                    mstrVisitorDefINClause = SS_Project.Cls_Project.GetUserDefinedVisitorsDefinitionINClause(conn);
                }
            }
            catch (Exception ex) // All-purpose
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears every stored subgroup and list value and the caption, so `BuildSQL_WhoFilter`
        /// sees no earlier selection.
        /// </summary>
        private void ResetAllReportVars()
        {
            mintReport_SubgroupID = 0;
            mstrReport_SubgroupTempTable = string.Empty;

            mbytReport_ListType = 0;
            mstrReport_ListName = string.Empty;
            mstrReport_ListCategory = string.Empty;

            lblReportWhoDisplayText.Text = string.Empty;
        }

        private void WireUpEvents()
        {
        }

        /// <summary>
        /// Returns to step 1 without clearing any choices, so the user can adjust them and press
        /// Next again.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Hiding step 2 uncovers the step-1 panels beneath it.
            pnlStep2.Visible = false;
            btnSave.Text = "&Next";
            // Focus goes back to the Who combo, the first step-1 input.
            cboReportWho.Focus();
            btnBack.Visible = false;
        }

        /// <summary>
        /// The To radios are disabled, so these handlers set them: From Yes forces To No.
        /// </summary>
        private void rdoFromYes_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoFromYes.Checked)
                rdoToNo.Checked = true;
        }

        /// <summary>
        /// From No forces To Yes; with From No checked by default, the default change is No to Yes.
        /// </summary>
        private void rdoFromNo_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoFromNo.Checked)
                rdoToYes.Checked = true;
        }
    }
}
