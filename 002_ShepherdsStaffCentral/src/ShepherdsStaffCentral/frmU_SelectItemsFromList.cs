/*
 * Fills a checkable list from the database and pre-checks the entries the caller's list box
 * already holds. The constructor stores the caller's list box and a numeric content type, builds
 * the controls, sets the caption and then calls LoadListBox. LoadListBox turns the content type
 * into one SQL query, reads the rows into SS_KeyValuePair items, and checks each item whose key
 * and display text both match an item in the caller's list. The buttons check or clear every item
 * or close the dialog with OK or Cancel, and the caller reads the chosen items through
 * CheckListBoxControl.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Text;
using System.Data.OleDb;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_ErrorHandling;


namespace ShepherdsStaffCentral
{
    /// <summary>
    /// This form displays the list passed to the form in a CheckedListbox from
    /// which the user can select items.
    /// </summary>
    public partial class frmU_SelectItemsFromList : System.Windows.Forms.Form
    {
        #region Declarations
        /// <summary>
        /// Reference to the caller's list box. It is only read, in LoadListBox, to decide which
        /// loaded items start checked.
        /// </summary>
        System.Windows.Forms.ListBox mlstSource = new System.Windows.Forms.ListBox();
        /// <summary>
        /// Picks the query in LoadListBox. A value that matches no case leaves the list empty.
        /// </summary>
        int mintContentType;

        #endregion
        #region Constructor
        /// <summary>
        /// The stored fields must be set before LoadListBox runs, because it reads both of them.
        /// </summary>
        public frmU_SelectItemsFromList(ref ListBox lstSource, int intContentType, string strListItemCaption)
        {
            this.mintContentType = intContentType;
            this.mlstSource = lstSource;

            // Must run before the caption and the loading below, because it creates
            // lblListItemCaption and lboItems.
            InitializeComponent();
            
            // This form (U_SelectItemsFromList) is used by other forms and forms that do not have a label name for
            // the selectable list will pass the label name from the calling form as a parameter.
            this.lblListItemCaption.Text = strListItemCaption;

            LoadListBox();
        }

        /// <summary>
        /// Exposes the list so the caller can read the checked items after the dialog closes.
        /// </summary>
        public CheckedListBox CheckListBoxControl
        {
            get 
            {
                return this.lboItems;
            }
        }
        #endregion

        #region Form Level Methods
        /// <summary>
        /// Builds the query for mintContentType, then adds one item per returned row. If the query
        /// fails, the error goes to ProcessError and the list keeps whatever rows were added before
        /// the failure.
        /// </summary>
        private void LoadListBox()
        {   // This method loads the CheckListBox
            try
            {
                // Clearing first means a repeated call does not leave duplicate items.
                this.lboItems.Items.Clear();

                // Uses the shared key and value field-name constants, so items are shown and
                // valued through SS_KeyValuePair members.
                this.lboItems.ValueMember = SS_KeyFieldName;
                this.lboItems.DisplayMember = SS_ValueFieldName;

                // Shared SELECT for all account cases. It joins the account name, fund number,
                // type, groups and sequence into one ListText, for example Name --
                // FundNumberAccountType-MajorGroup-MinorGroup-Sequence. The trailing space lets
                // the FROM clause be appended directly.
                string strBasicALLAccountText = "SELECT a.[AccountID] AS ListKey, a.[Name] & ' -- ' + a.[FundNumber] & a.[AccountType] "
                                                + "+ '-' + a.[MajorGroup] & '-' & a.[MinorGroup] & '-' & a.[Sequence] AS ListText ";
                StringBuilder strbldListString = new StringBuilder();
                switch (mintContentType)
                {   // The type of items to load.
                    // The ComboOption cases select HelpContextID as the key, so every row of a
                    // case has the same key, equal to the SS_Combo constant in its WHERE clause.
                    case 100:
                        strbldListString.Append("SELECT HelpContextID AS ListKey, DisplayText " +
                                                  "AS ListText FROM ComboOption WHERE HelpContextID = " + SS_Combo.AST_Activity + " " +
                                                  "ORDER BY DisplayText;");
                        break;
                    case 101:
                        strbldListString.Append("SELECT HelpContextID AS ListKey, DisplayText " +
                                                "AS ListText FROM ComboOption WHERE HelpContextID = " + SS_Combo.AST_Skill + " " +
                                                "ORDER BY DisplayText;");
                        break;
                    case 102:
                        strbldListString.Append("SELECT HelpContextID AS ListKey, DisplayText " +
                                                 "AS ListText FROM ComboOption WHERE HelpContextID = " + SS_Combo.AST_Training + " " +
                                                 "ORDER BY DisplayText;");
                        break;
                    // Combines the activity and training options in one list, sorted together by
                    // text.
                    case 103:
                        strbldListString.Append("SELECT HelpContextID AS ListKey, DisplayText " +
                                                 "AS ListText FROM ComboOption WHERE HelpContextID IN (" + SS_Combo.AST_Activity + ", "
                                                 + SS_Combo.AST_Training + ") ORDER BY DisplayText;");
                        break;
                    // Case 200 returns only active events, while 201 returns all events.
                    case 200:
                        strbldListString.Append("SELECT EventID AS ListKey, EventName AS ListText " +
                                                  "FROM [Event] WHERE IsActive = True ORDER BY EventName;");
                        break;
                    case 201:
                        strbldListString.Append("SELECT EventID AS ListKey, EventName AS ListText " +
                                                  "FROM [Event] ORDER BY EventName;");
                        break;
                    // Each account case filters on the text value of AccountType. Cases 11 and 12
                    // split type '1' by IsBankAccount, and cases 15 and 16 add type '7' to types
                    // '5' and '6'.
                    case 1:
                        strbldListString.Append(strBasicALLAccountText);
                        strbldListString.Append("FROM [Account] AS a WHERE a.[AccountType] = '1' ORDER BY a.[Name];");
                        break;
                    case 11:
                        strbldListString.Append(strBasicALLAccountText);
                        strbldListString.Append("FROM [Account] AS a WHERE a.[AccountType] = '1' AND a.IsBankAccount = True ORDER BY a.[Name];");
                        break;
                    case 12:
                        strbldListString.Append(strBasicALLAccountText);
                        strbldListString.Append("FROM [Account] AS a WHERE a.[AccountType] = '1' AND a.IsBankAccount = False ORDER BY a.[Name];");
                        break;
                    case 2:
                        strbldListString.Append(strBasicALLAccountText);
                        strbldListString.Append("FROM [Account] AS a WHERE a.[AccountType] = '2' ORDER BY a.[Name];");
                        break;
                    case 5:
                        strbldListString.Append(strBasicALLAccountText);
                        strbldListString.Append("FROM [Account] AS a WHERE a.[AccountType] = '5' ORDER BY a.[Name];");
                        break;
                    case 6:
                        strbldListString.Append(strBasicALLAccountText);
                        strbldListString.Append("FROM [Account] AS a WHERE a.[AccountType] = '6' ORDER BY a.[Name];");
                        break;
                    case 15:
                        strbldListString.Append(strBasicALLAccountText);
                        strbldListString.Append("FROM [Account] AS a WHERE (a.[AccountType] = '5' OR a.[AccountType] = '7') ORDER BY a.[Name];");
                        break;
                    case 16:
                        strbldListString.Append(strBasicALLAccountText);
                        strbldListString.Append("FROM [Account] AS a WHERE (a.[AccountType] = '6' OR a.[AccountType] = '7') ORDER BY a.[Name];");
                        break;

                }
                // An empty builder means the content type matched no case, so no connection is
                // opened.
                if (strbldListString.Length > 0)
                {
                    using (OleDbConnection cn = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cn.Open();

                        OleDbCommand cmd = new OleDbCommand(strbldListString.ToString(), cn);
                        using (OleDbDataReader odr = cmd.ExecuteReader())
                        {
                            if (odr.HasRows)
                            {
                                // These are declared outside the loop, but blnChecked is reset for
                                // each row so a match cannot carry over to the next row.
                                bool blnChecked = false;            // default
                                int intItemKey = 0;
                                int intListBoxKey = 0;
                                string strItemValue = string.Empty;
                                string strListBoxValue = string.Empty;

                                while (odr.Read())
                                {
                                    blnChecked = false;
                                    // Rows are read through the reader's conversion helpers by
                                    // their ListKey and ListText aliases, so every query above
                                    // must use those two column names.
                                    intItemKey = odr.ConvertToInt32("ListKey");
                                    strItemValue = odr.ConvertNullToString("ListText");
                                    // SS_Combo activity items should display immediately as (A) xxxxxx,
                                    // SS_Combo skills items should display immediately as (S) xxxxxx,
                                    // SS_Combo training canned text items should display immediately as (T) xxxxxx.
                                    if (intItemKey == SS_Combo.AST_Activity)
                                    {
                                        // The prefix is added before the match test below, so the
                                        // caller's items must hold the prefixed text. For example,
                                        // a skill row "Welding" with key AST_Skill becomes "(S)
                                        // Welding" and only matches a source item with that exact
                                        // text.
                                        strItemValue = "(A) " + strItemValue;
                                    }
                                    else if (intItemKey == SS_Combo.AST_Skill)
                                    {
                                        strItemValue = "(S) " + strItemValue;
                                    }
                                    else if (intItemKey == SS_Combo.AST_Training)
                                    {
                                        strItemValue = "(T) " + strItemValue;
                                    }

                                    // Linear search of the caller's items. Every item there must
                                    // be an SS_KeyValuePair, or the cast throws and loading stops
                                    // in the catch block.
                                    for (int idx = 0; idx < this.mlstSource.Items.Count; ++idx)
                                    {
                                        intListBoxKey = ((SS_KeyValuePair)this.mlstSource.Items[idx]).Key;
                                        strListBoxValue = ((SS_KeyValuePair)this.mlstSource.Items[idx]).Value;
                                        // Both parts must match. For the ComboOption cases all
                                        // keys in the list are equal, so the text decides.
                                        if (intListBoxKey == intItemKey && strItemValue == strListBoxValue)
                                        {
                                            blnChecked = true;
                                            break;
                                        }
                                    }

                                    // Adds the item already checked or unchecked, so no separate
                                    // pass is needed to set the initial state.
                                    this.lboItems.Items.Add(new SS_KeyValuePair(intItemKey, strItemValue), blnChecked);

                                }

                            }
                        }

                    }
                }
            }

            catch (Exception ex)
            {
                // Reports the failure with this form and the current class and method names. The
                // dialog stays open with whatever was loaded.
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                   MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }


        }

        #endregion

        #region Form Level Events
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting the form's DialogResult closes it when it is shown modally, and the caller
            // sees Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Also closes a modal form, but with OK, which tells the caller to read the checked
            // items.
            this.DialogResult = DialogResult.OK;
        }

        private void btnIncludeAll_Click(object sender, EventArgs e)
        {
            // Checks every loaded item. With an empty list the loop does nothing.
            for (int idx = 0; idx < this.lboItems.Items.Count; ++idx)
            {
                this.lboItems.SetItemChecked(idx, true);
            }
        }

        private void btnIncludeNone_Click(object sender, EventArgs e)
        {
            // Clears the check on every item, whatever state it started in.
            for (int idx = 0; idx < this.lboItems.Items.Count; ++idx)
            {
                this.lboItems.SetItemChecked(idx, false);
            }
        }
        #endregion

    }
}
