/*
 * Shows a borderless dialog that lets the user tick items from a list loaded from the OLE DB
 * database, and returns the ticked items through the dictionary the caller passes in. The
 * constructor keeps a reference to the caller's dictionary and a private backup copy of it. On
 * load, the form builds a map from each SS_Data.geItemSelectionType to a TypeClass holding that
 * type's SELECT text and captions. It then runs the query for the chosen type, ticking each row
 * whose ListValue is already a key in the dictionary. Select and Close rewrite the dictionary from
 * the ticked rows, and Cancel restores it from the backup.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// A modal picker whose input and output both travel through the shared dictionary. The same
    /// instance is read when loading, grown while loading and rewritten when the form closes.
    /// </summary>
    public class frmU_SelectItems : Form
    {
        #region Constructor

        /// <summary>
        /// The dictionary is a reference type, so storing it makes every later change visible to
        /// the caller. The ref on the parameter is not needed for that. The sort option arguments
        /// only matter for the F_ selection types, whose TypeClass carries an alternate-order
        /// query.
        /// </summary>
        public frmU_SelectItems(ref Dictionary<int, string> dctListContents, SS_Data.geItemSelectionType geItemSelect, string strNotes = null, 
            bool bolSelectAll = false, string mstrFinFundFilter = null, string mstrSelect = null, string mstrOrderBy = null, 
            string mstrSortOptionText = null, bool mbolDisplaySortOption = false)
        {
            InitializeComponent();
            this.geItemSelect = geItemSelect;
            mstrNotes = strNotes;
            this.bolSelectAll = bolSelectAll;
            dctListCollection = dctListContents;
            // The backup is a separate dictionary filled entry by entry, so changes made to
            // dctListCollection by loading or closing never touch it. Cancel relies on this to
            // hand the caller back exactly what came in.
            foreach (KeyValuePair<int, string> kvPair in dctListContents)
            {
                dctListCollectionBackup.Add(kvPair.Key, kvPair.Value);
            }
            this.mbolDisplaySortOption = mbolDisplaySortOption;
            // Each single quote is doubled because the value is pasted inside a quoted SQL literal
            // in SetUpDictionary4Types. For example, AB'1 becomes AB''1. A null filter stays null,
            // and the fund condition is then left out.
            this.mstrFinFundFilter = mstrFinFundFilter?.Replace("'", "''");
            this.mstrSelect = mstrSelect;
            this.mstrSortOptionText = mstrSortOptionText;
        }
        #endregion

        #region variables

        /// <summary>
        /// Drag state for moving the borderless form by its header. It is set by MouseDown and
        /// cleared by MouseUp.
        /// </summary>
        bool mbMouseIsDown = false;
        /// <summary>
        /// Cursor position, relative to the control, at the moment the button went down. MouseMove
        /// measures the drag from this point.
        /// </summary>
        Point mptLastLocation;
        private string mstrFinFundFilter;
        private string mstrSelect;
        private string mstrSortOptionText;
        private bool mbolDisplaySortOption;
        #endregion

        /// <summary>
        /// Holds the query texts and captions for one selection type. GetSQL_Command picks which
        /// query to run. The first caption goes to the description label.
        /// </summary>
        public class TypeClass
        {
            private string SQL;
            private string SQL2;
            private string sCaption;
            private string sCaption2;
            private string SQL_AltOrder;
            private string sOrderUnCheckedSort;
            private string sOrderCheckedSort;
            private string sOrderSentIn;
            /// <summary>
            /// Optional arguments left null leave the matching fields null. For an F_ type with no
            /// alternate query, SQL_AltOrder is null.
            /// </summary>
            public TypeClass(string sSQL, string sCp, string sSQL2 = null, string sCp2 = null, string sSQL_Alt = null)
            {
                this.SQL = sSQL;
                this.sCaption = sCp;
                if (sCp2 != null)
                {
                    this.sCaption2 = sCp2;
                }
                if (sSQL2 != null)
                {
                    this.SQL2 = sSQL2;
                }
                if (sSQL_Alt != null)
                {
                    this.SQL_AltOrder = sSQL_Alt;
                }
            }

            /// <summary>
            /// Returns the main SELECT unless the type's enum name starts with "F_" and the sort
            /// box is ticked, in which case it returns SQL_AltOrder. For example, F_AssetAccounts
            /// with the box ticked gets the query that puts the account number first. Both captions
            /// come back through the ref parameters whichever query is chosen.
            /// </summary>
            public string GetSQL_Command(SS_Data.geItemSelectionType geiChoice, ref string sC1, ref string sC2, bool bolChkBoxChecked = false)
            {
                string sSQL = this.SQL;
                // Enum ToString gives the member name, so the first two characters act as a family
                // marker. M_, A_, C_ and UserIDs types always get the main query.
                if (geiChoice.ToString().Substring(0, 2) == "F_")
                {
                    if (bolChkBoxChecked)
                    {
                        sSQL = this.SQL_AltOrder;
                    }
                }
                sC1 = this.sCaption;
                sC2 = this.sCaption2;
                return sSQL;
            }
            /// <summary>
            /// Copies every stored field out through ref parameters in one call. The three order
            /// fields are returned as they stand, since only the constructor sets fields and it
            /// does not touch them.
            /// </summary>
            public void GetDataFromTypeClass(ref string SQL, ref string SQL2, ref string SQL_Alt,
                ref string sCap1, ref string sCap2, ref string sOrderChk, ref string sOrderUnChk, ref string sOrder3)
            {
                SQL = this.SQL;
                SQL2 = this.SQL2;
                SQL_Alt = this.SQL_AltOrder;
                sCap1 = this.sCaption;
                sCap2 = this.sCaption2;
                sOrderChk = this.sOrderCheckedSort;
                sOrderUnChk = this.sOrderUnCheckedSort;
                sOrder3 = this.sOrderSentIn;
            }
        }

        /// <summary>
        /// Filled once per load by SetUpDictionary4Types. Dictionary.Add throws on a repeated key,
        /// so each selection type may be registered only once.
        /// </summary>
        private Dictionary<SS_Data.geItemSelectionType, TypeClass> dctTypesWithInfo4Them = new Dictionary<SS_Data.geItemSelectionType, TypeClass>();
        /// <summary>
        /// The caller's own dictionary, keyed by ListValue, with the display text as the value. It
        /// is the source of the pre-ticked rows and also receives the result.
        /// </summary>
        private Dictionary<int, string> dctListCollection = new Dictionary<int, string>();
        /// <summary>
        /// A snapshot of the caller's entries taken in the constructor. Only Cancel reads it.
        /// </summary>
        private Dictionary<int, string> dctListCollectionBackup = new Dictionary<int, string>();

        //<summary>
        // This routine sets up the dictionary that maps each selection type to its query and captions.
        //
        // The first string value of a TypeClass is the SELECT command.
        // The second string value is the caption shown in the description label.
        // </summary>
        private void SetUpDictionary4Types()
        {
            // These local constants have the same names and values as the class-level ones and
            // hide them inside this method.
            const string gucASTPrefixA = "A - ";
            const string gucASTPrefixT = "T - ";
            const string gucSundaySchoolPrefix = "SS - ";
            try
            {
                // Each ComboOption query below derives ListValue as the number of ComboOption rows
                // whose DisplayText sorts before this row's. Texts Art, Bible and Choir would get
                // 0, 1 and 2. The subquery has no HelpContextID filter, so the count runs over the
                // whole table, not just the listed group. ListValue2 carries the group's
                // HelpContextID.
                string sSQL = "";
                string sSQL2 = "";

                //  Order of SELECT Clause:           1  2 , 3
                sSQL = "SELECT DISTINCT DisplayText AS ListItem, (SELECT COUNT(C1.DisplayText) FROM ComboOption C1 " +
                    "WHERE C1.DisplayText < C2.DisplayText) AS ListValue," + SS_Combo.AST_Activity.ToString() + " AS ListValue2 " +
                    "FROM ComboOption AS C2 " +
                    "WHERE HelpContextID = " + SS_Combo.AST_Activity.ToString() + " ORDER BY DisplayText;";
                // Caption "Activities" becomes the description label text. No second query or
                // alternate order is stored for this type.
                TypeClass tcThis = new TypeClass(sSQL, "Activities");
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.M_Activity, tcThis);

                //  Order of SELECT Clause:     1  2 , 3
                sSQL = "SELECT DISTINCT DisplayText AS ListItem, (SELECT COUNT(C1.DisplayText) FROM ComboOption C1 " +
                    "WHERE C1.DisplayText < C2.DisplayText) AS ListValue," + SS_Combo.AST_Skill.ToString() + " AS ListValue2 " +
                    "FROM ComboOption AS C2 " +
                    "WHERE HelpContextID = " + SS_Combo.AST_Skill.ToString() + " ORDER BY DisplayText;";
                tcThis = new TypeClass(sSQL, "Skills/Spiritual Gifts");
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.M_Skill, tcThis);

                //  Order of SELECT Clause:     1  2 , 3
                sSQL = "SELECT DISTINCT DisplayText AS ListItem, (SELECT COUNT(C1.DisplayText) FROM ComboOption C1 " +
                    "WHERE C1.DisplayText < C2.DisplayText) AS ListValue," + SS_Combo.AST_Training.ToString() + " AS ListValue2 " +
                    "FROM ComboOption AS C2 " +
                    "WHERE HelpContextID = " + SS_Combo.AST_Training.ToString() +
                    " ORDER BY DisplayText;";
                tcThis = new TypeClass(sSQL, "Training Classes");
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.M_Training, tcThis);

                //  Order of SELECT Clause:     1  2 , 3
                sSQL = "SELECT DISTINCT " + "'" + gucASTPrefixA + "'" + " & DisplayText AS ListItem, (SELECT COUNT(C1.DisplayText) FROM ComboOption C1 " +
                    "WHERE C1.DisplayText < C2.DisplayText) AS ListValue," + SS_Combo.AST_Activity.ToString() + " AS ListValue2 " +
                    "FROM ComboOption AS C2 " +
                    "WHERE HelpContextID = " + SS_Combo.AST_Activity.ToString() + " ORDER BY " + "'" + gucASTPrefixA + "'" + " & DisplayText;";
                // Same shape as the activity query, but for training rows with a "T - " prefix.
                // The Access & operator joins the prefix to the text.
                sSQL2 = "SELECT DISTINCT " + "'" + gucASTPrefixT + "'" + " & DisplayText AS ListItem, (SELECT COUNT(C1.DisplayText) FROM ComboOption C1 " +
                    "WHERE C1.DisplayText < C2.DisplayText) AS ListValue," + SS_Combo.AST_Training.ToString() + " AS ListValue2 " +
                    "FROM ComboOption AS C2 " +
                    "WHERE HelpContextID = " + SS_Combo.AST_Training.ToString() +
                    " ORDER BY " + "'" + gucASTPrefixT + "'" + " & DisplayText;";
                // Both queries are stored, but GetSQL_Command returns only the first, so loading
                // this type lists the "A - " activity rows.
                tcThis = new TypeClass(sSQL, "Activities and Training Classes", sSQL2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.M_ActivityTraining, tcThis);

                //  Order of SELECT Clause:     1  2 , 3
                sSQL = "SELECT DisplayText AS ListItem, (SELECT COUNT(C1.DisplayText) FROM ComboOption C1 " +
                    "WHERE C1.DisplayText < C2.DisplayText) AS ListValue," + SS_Combo.M_SchoolName.ToString() + " AS ListValue2 " +
                    "FROM ComboOption AS C2 " +
                    "WHERE HelpContextID = " + SS_Combo.M_SchoolName.ToString() + " ORDER BY DisplayText;";
                // Unlike the activity queries, this one has no DISTINCT, so repeated school names
                // each produce a row with the same ListValue.
                tcThis = new TypeClass(sSQL, "Schools");
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.M_CurrentSchool, tcThis);

                //  Order of SELECT Clause:     1  2 , 3
                sSQL = "SELECT DisplayText AS ListItem, (SELECT COUNT(C1.DisplayText) FROM ComboOption C1 " +
                    "WHERE C1.DisplayText < C2.DisplayText) AS ListValue," +
                    SS_Combo.M_ChurchSchoolGrade.ToString() + " AS ListValue2 " +
                    "FROM ComboOption AS C2 " +
                    "WHERE HelpContextID = " + SS_Combo.M_ChurchSchoolGrade.ToString() +
                " AND (CodeNumber IS NULL OR CodeNumber = 0 or CodeNumber > 18) ORDER BY DisplayText;";
                // Keeps only grade rows whose CodeNumber is empty, zero or above 18. Numbered
                // grades at or below 18 are left out.
                tcThis = new TypeClass(sSQL, "Sunday School (after 12th grade)");
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.M_ChurchSchoolUserDef, tcThis);

                //  Order of SELECT Clause:     1      2 , 3
                sSQL = "(SELECT " + "'" + gucSundaySchoolPrefix + "'" + " + DisplayText AS ListItem, (SELECT COUNT(C1.DisplayText) FROM ComboOption C1 " +
                    "WHERE C1.DisplayText < C2.DisplayText) AS ListValue," + SS_Combo.M_ChurchSchoolGrade.ToString() + " AS ListValue2 " +
                    "FROM ComboOption AS C2 " +
                    "WHERE HelpContextID = " + SS_Combo.M_ChurchSchoolGrade.ToString() +
                    " AND (CodeNumber IS NULL OR CodeNumber = 0 or CodeNumber > 18) ORDER BY DisplayText) ";
                // The two halves are joined with UNION and prefixed "SS - " and "A - " using +, so
                // both groups appear in one list. Each half computes its ListValue against the
                // whole ComboOption table.
                sSQL = sSQL + "UNION ";
                sSQL = sSQL + "(SELECT " + "'" + gucASTPrefixA + "'" + " + DisplayText AS ListItem, (SELECT COUNT(C1.DisplayText) FROM ComboOption C1 " +
                    "WHERE C1.DisplayText < C2.DisplayText) AS ListValue," + SS_Combo.AST_Activity.ToString() + " AS ListValue2 " +
                    "FROM ComboOption AS C2 " +
                    "WHERE HelpContextID = " + SS_Combo.AST_Activity.ToString() + " ORDER BY DisplayText)";
                tcThis = new TypeClass(sSQL, "Activities and Sunday School grades (after 12th grade)");
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.M_ChurchSchoolUserDefPlusActivity, tcThis);

                //--------------------------------------------------------------------------
                sSQL = "SELECT UserID AS ListItem, (SELECT COUNT(C1.UserID) FROM UserSecurity C1 WHERE C1.UserID < C2.UserID) AS ListValue," +
                    "9999 AS ListValue2 FROM UserSecurity AS C2 WHERE (UserID <> 'SYSADMIN') ORDER BY UserID ASC;";
                // ListValue is the count of UserIDs sorting before this one, excluding none, while
                // the list itself leaves out SYSADMIN. ListValue2 is fixed at 9999. The first
                // caption argument goes to the label, and "User Security" is stored as the second
                // caption.
                tcThis = new TypeClass(sSQL, "Excludes System Administrators", null, "User Security");
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.UserIDs, tcThis);

                //--------------------------------------------------------------------------
                sSQL = "SELECT EventName AS ListItem, EventID AS ListValue, 0 AS ListValue2 FROM Event WHERE IsActive = True ORDER BY EventName;";
                // Event queries use the real EventID as ListValue, so dictionary keys here are
                // table IDs rather than ranks. Only active events are listed.
                tcThis = new TypeClass(sSQL, "Active Attendance Events");
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.A_Events, tcThis);

                //--------------------------------------------------------------------------
                sSQL = "SELECT EventName AS ListItem, EventID AS ListValue, 0 AS ListValue2 FROM Event ORDER BY EventName;";
                // Same query without the IsActive filter, so inactive events are listed too.
                tcThis = new TypeClass(sSQL, "All Attendance Events");
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.A_EventsIncludingInactive, tcThis);

                //--------------------------------------------------------------------------
                sSQL = "SELECT FundName & ' (' & FundNumber & ')' AS ListItem, FundID AS ListValue, 0 AS ListValue2 " +
                    "FROM ContributionFunds ORDER BY FundName;";
                // Displays each fund as FundName (FundNumber), keyed by FundID.
                tcThis = new TypeClass(sSQL, "Contribution Funds");
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.C_Funds, tcThis);

                //--------------------------------------------------------------------------

                // this series is the general formula for ordering
                // first the displayed field then the value
                string sSQLBefore = "SELECT Account.Name + ' -- ' + FundNumber + AccountType + '-' + MajorGroup + '-' + MinorGroup + '-' + Sequence " +
                   "AS ListItem, AccountID AS ListValue, 0 AS ListValue2 FROM Account ";
                // sSQLBefore lists an account as its name first and its number second, and
                // sSQLAfter reverses that. Each F_ type below stores a Before query ordered by
                // name as the main SQL. It stores the After text with the same WHERE as
                // SQL_AltOrder, which is used when the sort box is ticked.
                string sSQLAfter = "SELECT FundNumber + AccountType + '-' + MajorGroup + '-' + MinorGroup + '-' + Sequence + ' -- ' + Account.Name " +
                    "AS ListItem, AccountID AS ListValue, 0 AS ListValue2 FROM Account ";

                // When the caller supplies a select list, it is wrapped as a second SELECT command
                // and attached to each filtered F_ type. Otherwise those types get null.
                if (mstrSelect != null)
                {
                    sSQL2 = "SELECT " + mstrSelect + " ";
                }
                else
                {
                    sSQL2 = null;
                }


                // All Accounts
                sSQL = sSQLBefore + "ORDER BY Account.Name";
                // The only F_ type with an empty caption and no filter. Its alternate query is
                // sSQLAfter with no WHERE.
                tcThis = new TypeClass(sSQL, "", null, null, sSQLAfter);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_AllAccounts, tcThis);

                //--------------------------------------------------------------------------
                sSQL = sSQLBefore + "WHERE AccountType = '1'  ORDER BY Account.Name";
                string sSQLAfter2 = sSQLAfter + "WHERE AccountType = '1' ";
                tcThis = new TypeClass(sSQL, "Asset Accounts", sSQL2, null, sSQLAfter2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_AssetAccounts, tcThis);

                sSQL = sSQLBefore + "WHERE AccountType = '1' AND IsBankAccount  ORDER BY Account.Name";
                sSQLAfter2 = sSQLAfter + "WHERE AccountType = '1' AND IsBankAccount ";
                tcThis = new TypeClass(sSQL, "Bank Accounts", sSQL2, null, sSQLAfter2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_AssetBankAccounts, tcThis);

                sSQL = sSQLBefore + "WHERE AccountType = '1' AND NOT IsBankAccount  ORDER BY Account.Name";
                sSQLAfter2 = sSQLAfter + "WHERE AccountType = '1' AND NOT IsBankAccount ";
                tcThis = new TypeClass(sSQL, "Non-bank Asset Accounts", sSQL2, null, sSQLAfter2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_AssetNonBankAccounts, tcThis);

                sSQL = sSQLBefore + "WHERE AccountType = '2'  ORDER BY Account.Name";
                sSQLAfter2 = sSQLAfter + "WHERE AccountType = '2' ";
                tcThis = new TypeClass(sSQL, "Liability Accounts", sSQL2, null, sSQLAfter2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_LiabilityAccount, tcThis);

                sSQL = sSQLBefore + "WHERE AccountType = '3'   ORDER BY Account.Name";
                sSQLAfter2 = sSQLAfter + "WHERE AccountType = '3'  ";
                tcThis = new TypeClass(sSQL, "Equity Accounts", sSQL2, null, sSQLAfter2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_EquityAccounts, tcThis);

                sSQL = sSQLBefore + "WHERE AccountType = '5'  ORDER BY Account.Name";
                sSQLAfter2 = sSQLAfter + "WHERE AccountType = '5' ";
                tcThis = new TypeClass(sSQL, "Income Accounts", sSQL2, null, sSQLAfter2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_IncomeAccounts, tcThis);

                sSQL = sSQLBefore + "WHERE AccountType = '6'  ORDER BY Account.Name";
                sSQLAfter2 = sSQLAfter + "WHERE AccountType = '6' ";
                tcThis = new TypeClass(sSQL, "Expense Accounts", sSQL2, null, sSQLAfter2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_ExpenseAccounts, tcThis);

                sSQL = sSQLBefore + "WHERE AccountType = '7'  ORDER BY Account.Name";
                sSQLAfter2 = sSQLAfter + "WHERE AccountType = '7' ";
                tcThis = new TypeClass(sSQL, "Dedicated Accounts", sSQL2, null, sSQLAfter2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_DedicatedAccounts, tcThis);

                // AccountType 6 and 7 rows are ordered by type first, so all of one group comes
                // before the other, each sorted by name.
                sSQL = sSQLBefore + "WHERE AccountType IN ('6','7')  ORDER BY AccountType, Account.Name";
                sSQLAfter2 = sSQLAfter + "WHERE AccountType IN ('6','7')";
                tcThis = new TypeClass(sSQL, "Expense and Dedicated Accounts", sSQL2, null, sSQLAfter2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_ExpenseAndDedicatedAccounts, tcThis);

                sSQL = sSQLBefore + "WHERE AccountType IN ('5','7')  ORDER BY AccountType, Account.Name";
                sSQLAfter2 = sSQLAfter + "WHERE AccountType IN ('5','7') ";
                tcThis = new TypeClass(sSQL, "Income and Dedicated Accounts", sSQL2, null, sSQLAfter2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_IncomeAndDedicatedAccounts, tcThis);

                // list all active
                sSQL = sSQLBefore + "WHERE (";
                sSQLAfter2 = sSQLAfter + "WHERE (";

                // The fund condition is added only when a filter was given. The escaped value from
                // the constructor is placed between quotes, and the AND joins it to the fixed
                // conditions that follow.
                if (mstrFinFundFilter != null)
                {
                    sSQL = sSQL + "FundNumber = '" + mstrFinFundFilter + "' AND ";
                    sSQLAfter2 = sSQLAfter2 + "FundNumber = '" + mstrFinFundFilter + "' AND ";
                }

                // Keeps active, non-bank accounts whose type is not 3 or 5. The parenthesis opened
                // after WHERE closes here.
                sSQL = sSQL + "AccountType NOT IN ('3','5') AND IsActive = True AND NOT IsBankAccount)  ORDER BY Account.Name";
                sSQLAfter2 = sSQLAfter2 + "AccountType NOT IN ('3','5') AND IsActive = True AND NOT IsBankAccount) ";
                tcThis = new TypeClass(sSQL, "Active Accounts (no Equity, Income or Bank Accounts)", sSQL2, "Accounts",
                    sSQLAfter2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_CheckRegister, tcThis);

                //__________________
                sSQL = sSQLBefore + "WHERE (";
                sSQLAfter2 = sSQLAfter + "WHERE (";

                if (mstrFinFundFilter != null)
                {
                    sSQL = sSQL + "FundNumber = '" + mstrFinFundFilter + "' AND ";
                    sSQLAfter2 = sSQLAfter2 + "FundNumber = '" + mstrFinFundFilter + "' AND  ";
                }

                // Keeps active, non-bank accounts whose type is not 2, 3 or 6.
                sSQL = sSQL + "AccountType NOT IN ('2','3','6') AND IsActive = True AND NOT IsBankAccount)  ORDER BY Account.Name";
                sSQLAfter2 = sSQLAfter2 + "AccountType NOT IN ('2','3','6') AND IsActive = True AND NOT IsBankAccount) ";
                tcThis = new TypeClass(sSQL, "Active Accounts (no Liability, Equity, Expense or Bank Accounts)", sSQL2, "Accounts",
                    sSQLAfter2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_DepositRegister, tcThis);

                //__________________
                sSQL = sSQLBefore + "WHERE (";
                sSQLAfter2 = sSQLAfter + "WHERE (";

                if (mstrFinFundFilter != null)
                {
                    sSQL = sSQL + "FundNumber = '" + mstrFinFundFilter + "' AND ";
                    sSQLAfter2 = sSQLAfter2 + "FundNumber = '" + mstrFinFundFilter + "' AND  ";
                }

                // Keeps only the fund filter, if any, and IsActive, so every active account of any
                // type is listed.
                sSQL = sSQL + "IsActive)  ORDER BY Account.Name";
                sSQLAfter2 = sSQLAfter2 + "IsActive) ";
                tcThis = new TypeClass(sSQL, "Active Accounts", sSQL2, "Accounts",
                    sSQLAfter2);
                dctTypesWithInfo4Them.Add(SS_Data.geItemSelectionType.F_JournalEntryRegister, tcThis);
            }
            catch (Exception ex)  /// Use first Catch
            {
                string sLineNbr = "100";   // To help the programmer determine where the error (exception) took place
                SS_ErrorHandling.ProcessError(ex, sLineNbr, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name),
             System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        #region Event Handlers
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The dictionary is rebuilt from scratch, so only rows ticked now are returned to
                // the caller. Entries added while loading unticked rows are dropped here.
                dctListCollection.Clear();

                // Each ticked item is an SS_KeyValuePair added by LoadUpCheckListBox. Its Key is
                // the row's ListValue.
                foreach (SS_Data.SS_KeyValuePair item in lboItems2Select.CheckedItems)
                {
                    // We put a try/catch in so that we could find out what record was the bad one
                    try
                    {
                        // A repeated key makes Add throw. The inner catch reports that key and
                        // value and carries on with the next item, so one bad row does not lose
                        // the rest.
                        dctListCollection.Add(item.Key, item.Value);
                    }
                    catch (Exception ex)   /// Use first Catch
                    {
                        string sLineNbr = "101";   // To help the programmer determine where the error (exception) took place
                        SS_ErrorHandling.ProcessError(ex, sLineNbr, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name),
                     System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "Key: " + item.Key.ToString() + " value: " + item.Value.ToString());
                    }
                }
            }
            catch (Exception ex)  /// Use first Catch
            {
                string sLineNbr = "102";   // To help the programmer determine where the error (exception) took place
                SS_ErrorHandling.ProcessError(ex, sLineNbr, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name),
             System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
            // Runs after both catches, so the form closes even when building the result failed.
            this.Close();
        }

        private void ctlSSbtnOK_Click(object sender, EventArgs e)
        {
            // Select shares the Close path, so both return the ticked items.
            btnClose_Click(null, null);
        }

        private void lblHeader_MouseDown(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = true;
            // MouseEventArgs.Location is relative to the control that raised the event.
            mptLastLocation = e.Location;
        }

        private void lblHeader_MouseUp(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = false;
        }

        private void lblHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (mbMouseIsDown)
            {
                // Shifts the form by the cursor's travel since the button went down. If the button
                // went down at (10,5) and the cursor is now at (15,8), the form moves 5 right and
                // 3 down.
                Location = new Point((Location.X - mptLastLocation.X) + e.X, (Location.Y - mptLastLocation.Y) + e.Y);
                // Repaints right away so the form follows the cursor smoothly while it is dragged.
                this.Update();
            }
        }

        private void CheckOrUncheckAll(object sender, EventArgs e)
        {
            try
            {
                bool bTrueorFalse;
                // Both header buttons share this handler. Only a Tag of "UNCHECK" clears the
                // ticks; any other Tag, including "CHECK", sets them.
                if (Convert.ToString(((Button)sender).Tag) == "UNCHECK")
                {
                    bTrueorFalse = false;
                }
                else
                {
                    bTrueorFalse = true;
                }
                // Walks every row by index, whatever it currently shows, so the whole list changes
                // state in one pass.
                for (int iLBO_TwoSelect_Count = 0; iLBO_TwoSelect_Count < lboItems2Select.Items.Count; iLBO_TwoSelect_Count++)
                {
                    this.lboItems2Select.SetItemChecked(iLBO_TwoSelect_Count, bTrueorFalse);
                }
            }
            catch (Exception ex)  /// Use first Catch
            {
                string sLineNbr = "103";   // To help the programmer determine where the error (exception) took place
                SS_ErrorHandling.ProcessError(ex, sLineNbr, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name),
             System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        private void ctlSSbtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Puts back exactly what the caller passed in, discarding anything loading or the
                // sort box changed.
                dctListCollection.Clear();
                foreach (KeyValuePair<int, string> pairBackup in dctListCollectionBackup)
                {
                    dctListCollection.Add(pairBackup.Key, pairBackup.Value);
                }
            }
            catch (Exception ex)  /// Use first Catch
            {
                string sLineNbr = "104";   // To help the programmer determine where the error (exception) took place
                SS_ErrorHandling.ProcessError(ex, sLineNbr, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name),
             System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
            this.Close();
        }
        #endregion


        #region Loading the auto complete textbox       
        /// <summary>
        /// Feeds every value in dctListCollection to the search box as suggestions. After a load,
        /// that covers every row the query returned, not only the ticked ones. The list box
        /// parameter is not read.
        /// </summary>
        public void LoadAutoCompleteData(CheckedListBox chkLBO_Temp, ref CtlSSTextBox txt)
        {
            try
            {
                // Create a list of strings from the list collection.
                List<string> items = new List<string>();

                foreach (KeyValuePair<int, string> CheckedItemsTemp in dctListCollection)
                {
                    items.Add(CheckedItemsTemp.Value);
                }

                /// Initialize the existing textbox autocomplete settings. ACS AutoCompleteSource.None
                txt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
                // The previous suggestion source is dropped before the current values are added,
                // so suggestions from an earlier load or sort do not linger.
                txt.AutoCompleteCustomSource = null;

                // Run through the list of items and add them to the text box.
                foreach (string CheckedItemsTemp in items)
                {
                    txt.AutoCompleteCustomSource.Add(CheckedItemsTemp);
                }
                // Apply our controls.
                txt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                // The source is switched to CustomSource only after the entries are in place.
                txt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            }
            catch (Exception ex)  /// Use first Catch
            {
                string sLineNbr = "105";   // To help the programmer determine where the error (exception) took place
                SS_ErrorHandling.ProcessError(ex, sLineNbr, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name),
             System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        #endregion

        private void txtListItemSearchText_Leave(object sender, EventArgs e)
        {
            // Tracks the position of the item being compared, so a match can be selected by index.
            int iCt = 0;

            try
            {

                foreach (SS_Data.SS_KeyValuePair item in this.lboItems2Select.Items)
                {
                    // The search text is trimmed and both sides are upper-cased, so the match
                    // ignores case and outer spaces in the typed text but must otherwise be exact.
                    // Only the first match is selected.
                    if (this.txtListItemSearchText.Text.Trim().ToUpper() == item.Value.ToString().ToUpper())
                    {
                        this.lboItems2Select.SelectedIndex = iCt;
                        break;
                    }
                    iCt = iCt + 1;
                }


                // Focus moves to the list whether or not a match was found. With no match, the
                // current selection is left as it was.
                this.lboItems2Select.Select();
            }
            catch (Exception ex)  // Use first Catch on inner routine
            {
                string sLineNbr = "106";   // To help the programmer determine where the error (exception) took place
                SS_ErrorHandling.ProcessError(ex, sLineNbr, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name),
             System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }

        }

        /// <summary>
        /// Tick state given to rows whose ListValue is not already in the caller's dictionary.
        /// </summary>
        private bool bolSelectAll = false;
        /// <summary>
        /// Stored from the constructor. No other method in this form reads it.
        /// </summary>
        private string mstrNotes = null;
        
        private void frmU_SelectItems_Load(object sender, EventArgs e)
        {
            // The type map must exist before LoadUpCheckListBox looks up the chosen type. Setting
            // the sort box visibility first matters because a hidden box is forced unticked during
            // the load.
            SetUpDictionary4Types();
            chkSortOption.Visible = mbolDisplaySortOption;
            if (mbolDisplaySortOption)
            {
                chkSortOption.Text = mstrSortOptionText;
            }
            LoadUpCheckListBox();
        }

        private void LoadUpCheckListBox()
        {
            try
            {
                // A type with no entry in the map gets an error message, and the list stays empty.
                if (dctTypesWithInfo4Them.ContainsKey(geItemSelect))
                {
                    string sSelectCommand = "";
                    string sCap1 = "";
                    string sCap2 = "";

                    if (chkSortOption.Visible == false)
                    {
                        // Keeps a hidden sort box from choosing the alternate-order query.
                        chkSortOption.Checked = false;
                    }

                    sSelectCommand = dctTypesWithInfo4Them[geItemSelect].GetSQL_Command(geItemSelect,
                        ref sCap1, ref sCap2, chkSortOption.Checked);

                    lblDescription.Text = sCap1;

                    lboItems2Select.Items.Clear();
                    using (OleDbConnection cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                    {
                        bool bTestThis = false;
                        // SS_Email.GetData sets bTestThis. When it stays false, no rows are read
                        // and the "No records found!" message is shown instead.
                        using (OleDbDataReader reader = SS_Email.GetData(sSelectCommand, cnn, ref bTestThis))
                        {
                            if (bTestThis)
                            {
                                lboItems2Select.ValueMember = SS_Data.SS_KeyFieldName;
                                lboItems2Select.DisplayMember = SS_Data.SS_ValueFieldName;

                                int iIndex = 0;

                                while (reader.Read())
                                {
                                    // ListValue is read as text and converted to int, so the rank
                                    // counts and the ID columns from the different queries all
                                    // produce int keys.
                                    int iListValue = Convert.ToInt32(reader["ListValue"].ToString());
                                    if (dctListCollection.ContainsKey(iListValue))
                                    {
                                        string sListItem = TypeExtensions.ConvertNullToString(reader, "ListItem");
                                        // A row already in the dictionary is ticked, and its
                                        // stored text is replaced by the text just read. This also
                                        // fills in the empty values left by
                                        // chkSortOption_CheckedChanged.
                                        dctListCollection[iListValue] = sListItem;
                                        lboItems2Select.Items.Add(new SS_Data.SS_KeyValuePair(iListValue,
                                                    sListItem), true);
                                    }
                                    else
                                    {
                                        string sListItem = TypeExtensions.ConvertNullToString(reader, "ListItem");
                                        lboItems2Select.Items.Add(new SS_Data.SS_KeyValuePair(iListValue,
                                                    sListItem), bolSelectAll);
                                        // Unknown rows are added to the dictionary as well, so
                                        // after a load it holds every listed row until Select,
                                        // Close or Cancel rewrites it.
                                        dctListCollection.Add(iListValue, sListItem);
                                    }
                                    iIndex++;
                                }
                            }
                            else
                            {
                                MessageBox.Show("No records found!");
                            }
                        }
                    }

                    lboItems2Select.Refresh();
                    // Suggestions are rebuilt after every load, so they match the current list.
                    LoadAutoCompleteData(lboItems2Select, ref txtListItemSearchText);
                }
                else
                {
                    MessageBox.Show(geItemSelect.ToString() +
                        " is not a legal option.  Internal error (107)");
                }
            }
            catch (Exception ex)  /// Use first Catch
            {
                string sLineNbr = "108";   // To help the programmer determine where the error (exception) took place
                SS_ErrorHandling.ProcessError(ex, sLineNbr, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name),
             System.Reflection.MethodBase.GetCurrentMethod().Name, 0);
            }
        }

        private void chkSortOption_CheckedChanged(object sender, EventArgs e)
        {
            // Before reloading, the dictionary is reduced to the keys that are ticked now, each
            // with an empty value. The reload then finds those keys, ticks their rows again and
            // restores their text, so ticks survive the change of order.
            dctListCollection.Clear();
            foreach (SS_Data.SS_KeyValuePair item in lboItems2Select.CheckedItems)
            {
                dctListCollection.Add(item.Key, "");
            }

            LoadUpCheckListBox();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctlSSbtnCancel = new ShepherdsStaffCentral.CtlSSButton();
            this.ctlSSbtnOK = new ShepherdsStaffCentral.CtlSSButton();
            this.chkSortOption = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnClose = new ShepherdsStaffCentral.CtlSSButton();
            this.lboItems2Select = new System.Windows.Forms.CheckedListBox();
            this.btnHelp = new CtlSSButton();
            this.txtListItemSearchText = new CtlSSTextBox();
            this.btnUncheckAll = new CtlSSButton();
            this.btnCheckAll = new CtlSSButton();
            this.lblDescription = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ctlSSbtnCancel
            // 
            this.ctlSSbtnCancel.AlternateImage = null;
            this.ctlSSbtnCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.ctlSSbtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ctlSSbtnCancel.DisplayFocusCues = false;
            this.ctlSSbtnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctlSSbtnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlSSbtnCancel.Location = new System.Drawing.Point(438, 594);
            this.ctlSSbtnCancel.Name = "ctlSSbtnCancel";
            this.ctlSSbtnCancel.OriginalImage = null;
            this.ctlSSbtnCancel.Size = new System.Drawing.Size(116, 36);
            this.ctlSSbtnCancel.TabIndex = 2;
            this.ctlSSbtnCancel.Text = "Cancel";
            this.ctlSSbtnCancel.UseMouseOverBackColorAsSet = false;
            this.ctlSSbtnCancel.UseVisualStyleBackColor = true;
            this.ctlSSbtnCancel.Click += new System.EventHandler(this.ctlSSbtnCancel_Click);
            // 
            // ctlSSbtnOK
            // 
            this.ctlSSbtnOK.AlternateImage = null;
            this.ctlSSbtnOK.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.ctlSSbtnOK.DisplayFocusCues = false;
            this.ctlSSbtnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctlSSbtnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlSSbtnOK.Location = new System.Drawing.Point(597, 594);
            this.ctlSSbtnOK.Name = "ctlSSbtnOK";
            this.ctlSSbtnOK.OriginalImage = null;
            this.ctlSSbtnOK.Size = new System.Drawing.Size(116, 36);
            this.ctlSSbtnOK.TabIndex = 3;
            this.ctlSSbtnOK.Text = "&Select";
            this.ctlSSbtnOK.UseMouseOverBackColorAsSet = false;
            this.ctlSSbtnOK.UseVisualStyleBackColor = true;
            this.ctlSSbtnOK.Click += new System.EventHandler(this.ctlSSbtnOK_Click);
            // 
            // chkSortOption
            // 
            this.chkSortOption.AutoSize = true;
            this.chkSortOption.ForeColor = System.Drawing.Color.Black;
            this.chkSortOption.Location = new System.Drawing.Point(16, 594);
            this.chkSortOption.Name = "chkSortOption";
            this.chkSortOption.Size = new System.Drawing.Size(119, 17);
            this.chkSortOption.TabIndex = 4;
            this.chkSortOption.Text = "(sort text goes here)";
            this.chkSortOption.UseVisualStyleBackColor = true;
            this.chkSortOption.Visible = false;
            this.chkSortOption.Click += new System.EventHandler(this.chkSortOption_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Search for this text";
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Gold;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(1126, 26);
            this.lblHeader.TabIndex = 9;
            this.lblHeader.Text = "Select Funds";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseDown);
            this.lblHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseMove);
            this.lblHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseUp);
            // 
            // btnClose
            // 
            this.btnClose.AlternateImage = null;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Gold;
            this.btnClose.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.DisplayFocusCues = false;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.btnClose.ForeColor = System.Drawing.Color.DarkRed;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(1037, -2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(5);
            this.btnClose.Name = "btnClose";
            this.btnClose.OriginalImage = null;
            this.btnClose.Size = new System.Drawing.Size(89, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.UseMouseOverBackColorAsSet = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lboItems2Select
            // 
            this.lboItems2Select.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lboItems2Select.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lboItems2Select.CheckOnClick = true;
            this.lboItems2Select.ColumnWidth = 280;
            this.lboItems2Select.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lboItems2Select.FormattingEnabled = true;
            this.lboItems2Select.IntegralHeight = false;
            this.lboItems2Select.Location = new System.Drawing.Point(16, 95);
            this.lboItems2Select.MultiColumn = true;
            this.lboItems2Select.Name = "lboItems2Select";
            this.lboItems2Select.Size = new System.Drawing.Size(1098, 493);
            this.lboItems2Select.TabIndex = 11;
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.DefaultBorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp.Location = new System.Drawing.Point(1057, 594);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(41, 34);
            this.btnHelp.TabIndex = 12;
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            // 
            // txtListItemSearchText
            // 
            this.txtListItemSearchText.AcceptsReturn = true;
            this.txtListItemSearchText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtListItemSearchText.Location = new System.Drawing.Point(16, 49);
            this.txtListItemSearchText.MaxLength = 255;
            this.txtListItemSearchText.Name = "txtListItemSearchText";
            this.txtListItemSearchText.Size = new System.Drawing.Size(254, 22);
            this.txtListItemSearchText.TabIndex = 13;
            this.txtListItemSearchText.TextboxMode = ShepherdsStaffCentral.CtlSSTextBox.eTextboxMode.Normal;
            this.txtListItemSearchText.Leave += new System.EventHandler(this.txtListItemSearchText_Leave);
            // 
            // btnUncheckAll
            // 
            this.btnUncheckAll.AlternateImage = null;
            this.btnUncheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUncheckAll.BackColor = System.Drawing.Color.Transparent;
            this.btnUncheckAll.DefaultBorderColor = System.Drawing.Color.White;
            this.btnUncheckAll.DisplayFocusCues = false;
            this.btnUncheckAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnUncheckAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUncheckAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUncheckAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUncheckAll.Image = global::ShepherdsStaffCentral.Properties.Resources.SelectNone_2;
            this.btnUncheckAll.Location = new System.Drawing.Point(1078, 72);
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.btnUncheckAll.OriginalImage = null;
            this.btnUncheckAll.Size = new System.Drawing.Size(20, 20);
            this.btnUncheckAll.TabIndex = 15;
            this.btnUncheckAll.Tag = "UNCHECK";
            this.btnUncheckAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnUncheckAll.UseMouseOverBackColorAsSet = false;
            this.btnUncheckAll.UseVisualStyleBackColor = false;
            this.btnUncheckAll.Click += new System.EventHandler(this.CheckOrUncheckAll);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.AlternateImage = null;
            this.btnCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckAll.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckAll.DefaultBorderColor = System.Drawing.Color.White;
            this.btnCheckAll.DisplayFocusCues = false;
            this.btnCheckAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCheckAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCheckAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckAll.Image = global::ShepherdsStaffCentral.Properties.Resources.SelectAll_2;
            this.btnCheckAll.Location = new System.Drawing.Point(1052, 72);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.OriginalImage = null;
            this.btnCheckAll.Size = new System.Drawing.Size(20, 20);
            this.btnCheckAll.TabIndex = 14;
            this.btnCheckAll.Tag = "CHECK";
            this.btnCheckAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCheckAll.UseMouseOverBackColorAsSet = false;
            this.btnCheckAll.UseVisualStyleBackColor = false;
            this.btnCheckAll.Click += new System.EventHandler(this.CheckOrUncheckAll);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(13, 78);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 14);
            this.lblDescription.TabIndex = 16;
            this.lblDescription.Text = "Description";
            // 
            // frmU_SelectItems
            // 
            this.AcceptButton = this.ctlSSbtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.ctlSSbtnCancel;
            this.ClientSize = new System.Drawing.Size(1126, 646);
            this.ControlBox = false;
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnUncheckAll);
            this.Controls.Add(this.btnCheckAll);
            this.Controls.Add(this.txtListItemSearchText);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lboItems2Select);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkSortOption);
            this.Controls.Add(this.ctlSSbtnOK);
            this.Controls.Add(this.ctlSSbtnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmU_SelectItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmU_SelectItems_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseUp);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeader_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container for designer-created components. It is null until one is added, which the
        /// check in Dispose allows for.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CtlSSButton ctlSSbtnCancel;
        private CtlSSButton ctlSSbtnOK;
        private CheckBox chkSortOption;
        private Label label1;
        public CheckedListBox chklboSelectList;
        public Label lblHeader;
        private CtlSSButton btnClose;
        private const string gucASTPrefixA = "A - ";
        private const string gucASTPrefixS = "S - ";
        private const string gucASTPrefixT = "T - ";
        private const string gucSundaySchoolPrefix = "SS - ";
        /// <summary>
        /// The selection type chosen by the caller. It is the key into dctTypesWithInfo4Them and
        /// also drives the "F_" check in GetSQL_Command.
        /// </summary>
        private SS_Data.geItemSelectionType geItemSelect;
        /// <summary>
        /// Holds SS_KeyValuePair items. The designer sets CheckOnClick, so a single click toggles a
        /// tick.
        /// </summary>
        private CheckedListBox lboItems2Select;
        private CtlSSButton btnHelp;
        /// <summary>
        /// Gets its suggestions from LoadAutoCompleteData. Leaving it runs the match in
        /// txtListItemSearchText_Leave.
        /// </summary>
        private CtlSSTextBox txtListItemSearchText;
        private CtlSSButton btnUncheckAll;
        private CtlSSButton btnCheckAll;
        /// <summary>
        /// Shows the first caption of the chosen TypeClass after each load.
        /// </summary>
        private Label lblDescription;
    }
}
