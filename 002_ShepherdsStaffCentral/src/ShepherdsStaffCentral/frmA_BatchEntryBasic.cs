using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmA_BatchEntryBasic : Form
    {
        #region CLASS-LEVEL DECLARATIONS

        private bool mbIsLoading;                       // true while form is being initialized
        /// <summary>
        /// This drives the discard prompt in FormClosing and is set only through
        /// SetDataChangeFlags.
        /// </summary>
        private bool mbChangesHaveBeenMade;             // set to true only if data are added, modified or deleted

        /// <summary>
        /// Set by LoadData and never above 25. The filter, hide and save loops use it as their
        /// highest slot.
        /// </summary>
        private int mintActualMaxFamilyMembers;         // = 4 if max total family members = 4
        private DataView mdvDataGridViewSource;           // a view into DT (used for searching and filtering)

        /// <summary>
        /// Slots are always two digits (01 to 25), which the column-name parsing relies on.
        /// </summary>
        private const string mucNumFormat = "00";             // for all numeric literal constructs
        private const string mucCheckMark = "✔";              // marks a checked attendance type
        private const string mucTagged = "X";             // marks a person who attends
        private static readonly Font mfntCheckMark = new Font("Arial", 12, FontStyle.Bold);     // shows a checked attendance type
        private static readonly bool mbIsMono = Type.GetType("Mono.Runtime") != null;

        private int mintEventID;                        // selected event ID
        /// <summary>
        /// Kept in step by hand. LoadData counts people with stored records. Each select or
        /// deselect method adds 1 when a person gains a first checked type, and subtracts 1 when a
        /// person loses the last one.
        /// </summary>
        private int mintTotalAttendees;                 // total count of unique people who chose at least 1 attendance type

        // person column prefix constants - lead with the DATA GRID COLUMN prefix then the reader exact match
        private const string mucField_HHName = "HHName";
        /// <summary>
        /// PersonID, PersonFirstName, IsMember and HHName are also read from the query under these
        /// exact names, so renaming one means changing the SQL alias too.
        /// </summary>
        private const string mucPrefix_PersonID = "PersonID";
        private const string mucPrefix_FirstName = "PersonFirstName";
        private const string mucPrefix_PersonMeta = "PersonMeta";
        private const string mucPrefix_HasType = "PersonHasType";
        private const string mucPrefix_IsMember = "IsMember";
        private const string mucPrefix_IsCurrentMember = "IsCurrentMember";
        private const string mucPrefix_IsVisitor = "IsVisitor";
        private const string mucPrefix_Enrolled = "Enrolled";
        private const string mucPrefix_IsInSundaySchool = "IsSundaySchool";
        /// <summary>
        /// Matches Type1..Type5 in the event, the header query and the detail record; index 0 of
        /// mbEventHasAttType is Type1.
        /// </summary>
        private const byte mucMaxAttTypes = 5;                // maximum number of attendance types for a single event
        private byte mbytAttTypesInUseByThisEvent = 0;        // number of attendance types this event uses

        #endregion

        #region CONSTRUCTORS AND LOAD FUNCTIONS

        public int BatchID { get; set; }
        private string mstrVisitorParticipations = String.Empty;   // all current user-definable participation values; e.g., E||A||S||V||P||
        private string mstrEventName = String.Empty;
        private string mstrEventDate = String.Empty;
        private string mstrEnteredByUserID = String.Empty;
        private bool[] mbEventHasAttType = new bool[mucMaxAttTypes];   // indexed: 0 = Type1, 1 = Type2, etc.

        public frmA_BatchEntryBasic(int intBatchID)
        {
            BatchID = intBatchID;
            InitializeComponent();

            // double-buffering - better quality display
            typeof(DataGridView).InvokeMember("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null, grdBatchEntry, new object[] { true });

            // Mono's AutoResizeRows and AutoResizeColumn size a cell by its text alone (rows 20 px), without the cells'
            // padding and divider, and Mono draws no text line that does not fit whole, so the names and check marks did
            // not show: there a row keeps room for its tallest font, the padding and 6 px (the divider, the cell's border
            // and the line's spacing), and a column gets its padding back (LoadData).
            if (mbIsMono)
                grdBatchEntry.RowHeightChanged += (s, e) => e.Row.Height = Math.Max(e.Row.Height, Math.Max(grdBatchEntry.RowsDefaultCellStyle.Font.Height, mfntCheckMark.Height) + grdBatchEntry.RowsDefaultCellStyle.Padding.Vertical + 6);
        }

        private void frmA_BatchEntry_Load(object sender, EventArgs e)
        {
            // The flag stays true through SetupUI, so combo events and SetDataChangeFlags ignore
            // the changes made while filling the form.
            mbIsLoading = true;
            // The grid is disabled during load, and DoEvents lets the form paint before the data
            // load starts.
            grdBatchEntry.Enabled = false;                  // disable for faster loading
            Application.DoEvents();

            SetupUI();                                      // ensure the combo boxes are properly filled

            Application.DoEvents();
            grdBatchEntry.Enabled = true;
            mbIsLoading = false;
        }

        #endregion

        #region GENERAL METHODS

        private void ApplyRowFilter()
        /* apply WHO search first, then RECORD search (if any);
            */
        {
            try
            {
                // first apply WHO row filter
                StringBuilder sbFilterStatement = new StringBuilder();
                int intWho = ((SS_Data.SS_KeyValuePair)cboWho.SelectedItem).Key;
                // Keys match the items added in LoadCombo_Who. A household row passes when any of
                // its slots matches; for example, key 10 with two slots gives "(IsCurrentMember01
                // = True OR IsCurrentMember02 = True ) ".
                switch (intWho)
                {
                    case 17:
                        sbFilterStatement.Append("((");
                        // The loops stop at the largest slot in use rather than at 25.
                        for (int i = 1; i <= mintActualMaxFamilyMembers; i++)
                        {
                            sbFilterStatement.Append(mucPrefix_IsCurrentMember + i.ToString(mucNumFormat) + " = True ");
                            if (i < mintActualMaxFamilyMembers)
                                sbFilterStatement.Append("OR ");
                        }
                        sbFilterStatement.Append(") ");

                        // add visitors filter too
                        sbFilterStatement.Append("OR ");
                        sbFilterStatement.Append("(");
                        for (int i = 1; i <= mintActualMaxFamilyMembers; i++)
                        {
                            sbFilterStatement.Append(mucPrefix_IsVisitor + i.ToString(mucNumFormat) + " = True ");
                            if (i < mintActualMaxFamilyMembers)
                                sbFilterStatement.Append("OR ");
                        }
                        sbFilterStatement.Append(")) ");
                        // A household passes when any slot holds either a current member or a
                        // visitor.
                        break;							// ALL CURRENT MEMBERS, VISITORS

                    case 24:
                        sbFilterStatement.Append("(");
                        for (int i = 1; i <= mintActualMaxFamilyMembers; i++)
                        {
                            sbFilterStatement.Append(mucPrefix_IsInSundaySchool + i.ToString(mucNumFormat) + " = True ");
                            if (i < mintActualMaxFamilyMembers)
                                sbFilterStatement.Append("OR ");
                        }
                        sbFilterStatement.Append(") ");
                        break;							// all kiddos

                    case 10:
                        sbFilterStatement.Append("(");
                        for (int i = 1; i <= mintActualMaxFamilyMembers; i++)
                        {
                            sbFilterStatement.Append(mucPrefix_IsCurrentMember + i.ToString(mucNumFormat) + " = True ");
                            if (i < mintActualMaxFamilyMembers)
                                sbFilterStatement.Append("OR ");
                        }
                        sbFilterStatement.Append(") ");
                        break;							// ALL CURRENT MEMBERS

                    case 13:
                        sbFilterStatement.Append("(");
                        for (int i = 1; i <= mintActualMaxFamilyMembers; i++)
                        {
                            sbFilterStatement.Append(mucPrefix_IsMember + i.ToString(mucNumFormat) + " = True ");
                            if (i < mintActualMaxFamilyMembers)
                                sbFilterStatement.Append("OR ");
                        }
                        sbFilterStatement.Append(") ");
                        break;							// ALL MEMBERS

                    case 14:
                        sbFilterStatement.Append("(");
                        for (int i = 1; i <= mintActualMaxFamilyMembers; i++)
                        {
                            sbFilterStatement.Append(mucPrefix_IsVisitor + i.ToString(mucNumFormat) + " = True ");
                            if (i < mintActualMaxFamilyMembers)
                                sbFilterStatement.Append("OR ");
                        }
                        sbFilterStatement.Append(") ");
                        break;							// ALL VISITORS

                    case 15:
                        sbFilterStatement.Append("(");
                        for (int i = 1; i <= mintActualMaxFamilyMembers; i++)
                        {
                            // Empty slots hold DBNull, which does not equal False, so a household
                            // qualifies here only through an actual non-member.
                            sbFilterStatement.Append(mucPrefix_IsMember + i.ToString(mucNumFormat) + " = False ");
                            if (i < mintActualMaxFamilyMembers)
                                sbFilterStatement.Append("OR ");
                        }
                        sbFilterStatement.Append(") ");
                        break;							// ALL non-members

                    case 23:
                        sbFilterStatement.Append("(");
                        for (int i = 1; i <= mintActualMaxFamilyMembers; i++)
                        {
                            // Enrolled holds an integer, so it is compared with 1 rather than
                            // True.
                            sbFilterStatement.Append(mucPrefix_Enrolled + i.ToString(mucNumFormat) + " = 1 ");
                            if (i < mintActualMaxFamilyMembers)
                                sbFilterStatement.Append("OR ");
                        }
                        sbFilterStatement.Append(") ");
                        break;

                    // Keys without a case, including 0 for everyone, add no condition.
                    case 11:
                    case 12:
                    case 16:
                    default:
                        // no filters
                        break;
                }

                // now the search parm
                string strSearch = txtSearch.Text.Trim();
                if (strSearch.Length > 0)
                {
                    if (sbFilterStatement.Length > 0)
                        sbFilterStatement.Append("AND ");

                    // first search the HH name
                    sbFilterStatement.Append("((" + mucField_HHName + " LIKE '%" + strSearch.Replace("'", "''") + "%') ");

                    // then search the person meta column
                    for (int i = 1; i <= mintActualMaxFamilyMembers; i++)
                    {
                        sbFilterStatement.Append("OR (" + mucPrefix_PersonMeta + i.ToString(mucNumFormat) + " LIKE '%" + strSearch.Replace("'", "''") + "%') ");
                    }
                    sbFilterStatement.Append(")");
                }

                // build the RowFilter.
                if (sbFilterStatement.Length > 0)
                    mdvDataGridViewSource.RowFilter = sbFilterStatement.ToString();
                else
                    mdvDataGridViewSource.RowFilter = null;

                // give the grid the new table
                grdBatchEntry.DataSource = mdvDataGridViewSource;
                grdBatchEntry.AutoResizeRows();

                // Focus moves to the grid only when at least one household is shown, so keyboard
                // toggling works at once.
                if (grdBatchEntry.Rows.Count > 0)
                    grdBatchEntry.Focus();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        private DataTable CreateBatchEntryTable(string strTableName)
        // create a data table to hold all of the necessary batch entry data (i.e., 25 members of all families)
        {
            try
            {
                DataTable dtBatchEntry = new DataTable(strTableName);
                dtBatchEntry.Columns.Add(new DataColumn("HouseID", typeof(int)));
                dtBatchEntry.Columns.Add(new DataColumn(mucField_HHName, typeof(string)));

                // There are always 25 slots. Each slot has 8 person columns plus one per type the
                // event uses; with 3 types that is 11 per slot, and 2 + 25 × 11 = 277 columns.
                for (int i = 1; i <= 25; i++)
                {
                    dtBatchEntry.Columns.Add(new DataColumn(mucPrefix_PersonID + i.ToString(mucNumFormat), typeof(int)));
                    dtBatchEntry.Columns.Add(new DataColumn(mucPrefix_FirstName + i.ToString(mucNumFormat), typeof(string)));
                    dtBatchEntry.Columns.Add(new DataColumn(mucPrefix_PersonMeta + i.ToString(mucNumFormat), typeof(string)));      // sex, age, grade, full name
                    dtBatchEntry.Columns.Add(new DataColumn(mucPrefix_IsMember + i.ToString(mucNumFormat), typeof(bool)));         // is member flag
                    dtBatchEntry.Columns.Add(new DataColumn(mucPrefix_IsCurrentMember + i.ToString(mucNumFormat), typeof(bool)));  // is current member flag
                    dtBatchEntry.Columns.Add(new DataColumn(mucPrefix_IsVisitor + i.ToString(mucNumFormat), typeof(string)));      // is visitor flag, determined during reader pass
                    dtBatchEntry.Columns.Add(new DataColumn(mucPrefix_Enrolled + i.ToString(mucNumFormat), typeof(int)));          // enrolled flag
                    dtBatchEntry.Columns.Add(new DataColumn(mucPrefix_IsInSundaySchool + i.ToString(mucNumFormat), typeof(bool))); // participating in Sunday School flag

                    // add the event's attendance TYPE fields
                    for (int j = 0; j < mucMaxAttTypes; j++)
                    {
                        // mbEventHasAttType must already hold the event's types, so the header
                        // query in LoadData has to run before this method.
                        if (mbEventHasAttType[j])
                        {
                            // The name is prefix + type number + two-digit slot, for example type
                            // 2 for slot 3 gives "PersonHasType203". The slot must stay last and
                            // two digits wide, because the click and key handlers take the last
                            // two characters as the slot.
                            dtBatchEntry.Columns.Add(new DataColumn(mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat), typeof(string)));
                        }
                    }
                }

                return dtBatchEntry;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Only first-name and type columns need hiding, since every other per-person column is
        /// always hidden. For example, with at most 4 people in any household, slots 05 to 25 are
        /// hidden.
        /// </summary>
        private void HideUnusedGridColumns(int intActualMaxFamilyMembers)
        // controls visibility of columns that will not be used in this grid
        {
            try
            {
                for (int i = intActualMaxFamilyMembers + 1; i <= 25; i++)
                {
                    grdBatchEntry.Columns[mucPrefix_FirstName + i.ToString(mucNumFormat)].Visible = false;
                    for (int j = 0; j < mucMaxAttTypes; j++)
                    {
                        if (mbEventHasAttType[j])
                        {
                            grdBatchEntry.Columns[mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat)].Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        private void InitDataGrid()
        // set column widths and build the grid
        {
            try
            {
                // The clear ensures that rebuilding the grid does not add a second set of columns.
                grdBatchEntry.Columns.Clear();
                grdBatchEntry.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                grdBatchEntry.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                grdBatchEntry.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                grdBatchEntry.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                grdBatchEntry.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
                grdBatchEntry.RowsDefaultCellStyle.SelectionBackColor = grdBatchEntry.BackgroundColor;

                // first, count how many attendance types this event can use
                mbytAttTypesInUseByThisEvent = 0;                     // start out with none
                for (int i = 0; i < mucMaxAttTypes; i++)
                {
                    if (mbEventHasAttType[i])
                        mbytAttTypesInUseByThisEvent++;
                }

                // add a HouseID column and the person columns for each of the 25 people.  Create headings.
                DataGridViewTextBoxColumn col;
                col = new DataGridViewTextBoxColumn();
                col.Name = "HouseID";
                // DataPropertyName equals the column name for every column, so the grid and
                // CreateBatchEntryTable must use the same names.
                col.DataPropertyName = col.Name;
                col.ValueType = typeof(int);
                col.Visible = false;            // hide this column always
                grdBatchEntry.Columns.Add(col);

                col = new DataGridViewTextBoxColumn();
                col.Name = mucField_HHName;
                col.HeaderText = "Household";
                col.DataPropertyName = col.Name;
                col.ValueType = typeof(string);
                col.ReadOnly = true;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                grdBatchEntry.Columns.Add(col);

                for (int i = 1; i <= 25; i++)
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = mucPrefix_PersonID + i.ToString(mucNumFormat);
                    col.DataPropertyName = col.Name;
                    col.ValueType = typeof(int);
                    col.Visible = false;          // hide this column always
                    grdBatchEntry.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = mucPrefix_FirstName + i.ToString(mucNumFormat);
                    col.HeaderText = string.Empty;
                    col.DataPropertyName = col.Name;
                    col.ValueType = typeof(string);
                    col.ReadOnly = true;
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    grdBatchEntry.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = mucPrefix_PersonMeta + i.ToString(mucNumFormat);
                    col.DataPropertyName = col.Name;
                    col.ValueType = typeof(string);
                    col.Visible = false;
                    grdBatchEntry.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = mucPrefix_IsMember + i.ToString(mucNumFormat);
                    col.DataPropertyName = col.Name;
                    col.ValueType = typeof(bool);
                    col.Visible = false;
                    grdBatchEntry.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = mucPrefix_IsCurrentMember + i.ToString(mucNumFormat);
                    col.DataPropertyName = col.Name;
                    col.ValueType = typeof(bool);
                    col.Visible = false;
                    grdBatchEntry.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = mucPrefix_IsVisitor + i.ToString(mucNumFormat);
                    col.DataPropertyName = col.Name;
                    col.ValueType = typeof(bool);
                    col.Visible = false;
                    grdBatchEntry.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = mucPrefix_Enrolled + i.ToString(mucNumFormat);
                    col.DataPropertyName = col.Name;
                    col.ValueType = typeof(int);
                    col.Visible = false;
                    grdBatchEntry.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = mucPrefix_IsInSundaySchool + i.ToString(mucNumFormat);
                    col.DataPropertyName = col.Name;
                    col.ValueType = typeof(bool);
                    col.Visible = false;
                    grdBatchEntry.Columns.Add(col);

                    // if the event uses any attendance types, add columns to show them
                    for (int j = 0; j < mucMaxAttTypes; j++)
                    {
                        if (mbEventHasAttType[j])
                        {
                            DataGridViewTextBoxColumn colAtt = new DataGridViewTextBoxColumn();
                            colAtt.Name = mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat);
                            colAtt.HeaderText = SS_Project.Cls_Project.GetAttendanceTypeName(j + 1, true);
                            colAtt.DataPropertyName = colAtt.Name;
                            colAtt.ValueType = typeof(string);
                            colAtt.ReadOnly = true;
                            colAtt.DefaultCellStyle.NullValue = String.Empty;
                            colAtt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            colAtt.HeaderCell.ToolTipText = SS_Project.Cls_Project.GetAttendanceTypeName(j + 1, false);
                            // With only one type, clicking the first name ticks it, so its column
                            // stays hidden.
                            colAtt.Visible = (mbytAttTypesInUseByThisEvent > 1 ? true : false);       // only visible if more than 1 type exists
                            grdBatchEntry.Columns.Add(colAtt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        private void LoadCombo_Who(ref ComboBox cbo, int intDefault = 0)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_Data.SS_KeyFieldName;
            cbo.DisplayMember = SS_Data.SS_ValueFieldName;

            // first add the default option
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(0, "(everyone)"));

            // now add the other options
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(17, "Current members, visitors"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(23, "Enrollees"));
            // The school label drops "Grade" from the user-defined school name.
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(24, "All in " + SS_Project.Cls_Project.UDF_ChurchSchool.Replace("Grade", "")));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(10, "Current members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(13, "All members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(14, "Visitors"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(15, "All non-members"));

            // set up the default shown
            cbo.SelectedIndex = intDefault;
        }

        private void LoadData(int intBatchID)
        // put up wait cursor
        // query EVENT data first (for event name, date and attendance types)
        // query all member data in 1 query for all people - onscreen attendance records, too
        // if more than 25 members: tell user and skip the remaining members of that household
        // after loading entire table, hide the unused person columns
        // auto resize all visible columns based on their content
        // resize all row heights based on resulting column widths
        // restore mouse cursor
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                StringBuilder sb = new StringBuilder();
                // Both values are rebuilt from the database on every load.
                mintActualMaxFamilyMembers = 0;
                mintTotalAttendees = 0;

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // ===== query for the header data
                    sb.Append("SELECT b.EventID, b.EventDate, b.UserID, e.EventName, e.Type1, e.Type2, e.Type3, e.Type4, e.Type5 FROM " +
                        SS_DB.T_AttendanceBatchHeader + " AS b INNER JOIN " + SS_DB.T_AttendanceEvent +
                        " AS e ON b.EventID = e.EventID ");
                    sb.Append("WHERE BatchID = " + intBatchID.ToString() + "; ");
                    OleDbCommand cmd = new OleDbCommand(sb.ToString(), cnn);
                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        rdr.Read();
                        mintEventID = rdr.ConvertToInt32("EventID");
                        mstrEventName = rdr.ConvertNullToString("EventName");
                        mstrEventDate = rdr.ConvertToNullableDateTime("EventDate").Value.ToShortDateString();
                        mstrEnteredByUserID = rdr.ConvertNullToString("UserID");
                        for (int i = 0; i < mucMaxAttTypes; i++)
                        {
                            // Each TypeN flag of the event decides whether its columns and check
                            // marks exist for this batch.
                            mbEventHasAttType[i] = (bool)rdr["Type" + (i + 1).ToString()];
                        }
                    }

                    // update the display
                    lblEventName.Text = mstrEventName;
                    lblEventDate.Text = "on " + Convert.ToDateTime(mstrEventDate).ToLongDateString();
                    pnlTop.Refresh();

                    // ===== create the batch table and init the data grid
                    DataTable dt = CreateBatchEntryTable("BatchEntry");
                    // Both the table and the grid columns are built from mbEventHasAttType, so
                    // they come after the header read. InitDataGrid clears any earlier grid
                    // columns before adding its own.
                    InitDataGrid();

                    // get the list of user-defined visitor participation values
                    mstrVisitorParticipations = SS_Project.Cls_Project.GetUserDefinedVisitorsComparisonText(cnn);

                    // do a pre-read of number of people in household positions 1-4
                    int intNumPeople = 0;                   // progress bar counter
                    int intNumPeopleTotal = 0;              // people scanned
                    sb.Clear();
                    // This uses the same join and position filter as the main query, so the count
                    // equals the number of records read below and serves as the progress bar
                    // maximum.
                    sb.Append("SELECT p.PersonID FROM " + SS_DB.T_Households + " AS h INNER JOIN " + SS_DB.T_People +
                        " AS p ON h.HouseID = p.HouseID WHERE (p.HouseholdPosition BETWEEN 1 AND 4);");
                    cmd.CommandText = sb.ToString();
                    using (OleDbDataReader rdrPeople = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        if (rdrPeople.HasRows)
                        {
                            while (rdrPeople.Read())
                            {
                                intNumPeopleTotal++;
                            }
                        }
                    }

                    // update progress bar
                    prgProgressBar.Maximum = intNumPeopleTotal;

                    // ===== execute the select statement to populate a table - get all records at once; then sort client-side
                    sb.Clear();
                    sb.Append("SELECT h.HouseID, h.HouseholdName AS HHName, p.PersonID, p.FirstName & IIF(TRIM('' & p.PreferredName) = '', '', ' (' & p.PreferredName & ')') AS PersonFirstName, ");
                    sb.Append("p.FirstName & IIF(TRIM('' & p.MiddleName)='','', ' ' & p.MiddleName) & ' ' & TRIM('' & p.LastName & ' ' & p.NameSuffix) AS PersonFullName, p.Sex, ");
                    sb.Append("p.IsMember, p.ChurchParticipation, IIF(TRIM('' & p.RemovedBy) = '', False, True) AS IsRemoved, ");
                    // Age in whole years is the year difference, minus 1 when this year's birthday
                    // is still ahead. Month*100+day turns a month and day into one comparable
                    // number; month 8 day 15 gives 815, and if today gives 301, then 815 > 301 and
                    // 1 is subtracted.
                    sb.Append("p.ChurchSchoolGrade, YEAR(DATE())-YEAR(p.Birthdate)+IIF(MONTH(p.Birthdate)*100+DAY(Birthdate)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS PersonAge, ");
                    for (int i = 1; i <= mucMaxAttTypes; i++)
                    {
                        sb.Append("(SELECT b.Type" + i.ToString() + " FROM " + SS_DB.T_AttendanceBatchDetail + " AS b WHERE b.BatchID = @BatchID AND b.PersonID = p.PersonID) AS HasType" + i.ToString() + ", ");
                    }
                    // mintEventID comes from the header read above, which must run first.
                    sb.Append("(SELECT 1 FROM " + SS_DB.T_EventEnrollee + " AS ee WHERE ee.EventID = " + mintEventID.ToString() + " AND ee.EnrolleeID = p.PersonID) AS EnrollmentFlag ");
                    sb.Append("FROM " + SS_DB.T_Households + " AS h INNER JOIN " + SS_DB.T_People + " AS p ON h.HouseID = p.HouseID ");
                    // Rows must arrive grouped by household, because the reader loop below starts
                    // a new grid row whenever HouseID changes. Sorting by HouseID right after
                    // HouseholdName keeps two households with the same name from interleaving.
                    // Within a household, position, then age descending, then first name decide
                    // which slot (01, 02, ...) each person gets.
                    sb.Append("WHERE (p.HouseholdPosition BETWEEN 1 AND 4) ORDER BY h.HouseholdName ASC, h.HouseID, p.HouseholdPosition, (YEAR(DATE())-YEAR(p.Birthdate)+IIF(MONTH(p.Birthdate)*100+DAY(Birthdate)>(MONTH(DATE())*100+DAY(DATE())),-1,0)) DESC, p.FirstName;");
                    cmd.CommandText = sb.ToString();
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BatchID", intBatchID);
                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        int intHouseID = 0;                         // HouseID
                        int intPersonCounter = 0;                   // position of the person within the household
                        DataRow row = dt.NewRow();
                        int intAge = 0;
                        bool bIsMember = false;                     // true if member
                        bool bIsRemoved = false;                    // true if removed from the roll
                        bool bIsCurrentMember = false;              // true if member and NOT removed and NOT inactive member
                        bool bIsVisitor = false;                    // true if not member and the person's participation matches a user-defined visitor value
                        bool bIsInSundaySchool = false;             // grade level shows in church school
                        bool bChecked = false;
                        StringBuilder sbMeta = new StringBuilder();       // for assembling search string for one person
                        List<string> lstSearchMAE = new List<string>();    // for storing names, so we can build MAE later
                        AutoCompleteStringCollection collSearchMAE;        // create the MAE collection holder
                        while (rdr.Read())
                        {
                            intNumPeople++;             // progress bar counter

                            // if the household ID changes, start a new table row
                            if (rdr.ConvertToInt32("HouseID") != intHouseID)
                            {
                                // add the row to the datatable - iff a member has already been added to it
                                if (intHouseID != 0)
                                    dt.Rows.Add(row);

                                // restart for next HH ID
                                intHouseID = rdr.ConvertToInt32("HouseID");
                                row = dt.NewRow();
                                row["HouseID"] = intHouseID;
                                row[mucField_HHName] = rdr.ConvertNullToString(mucField_HHName);
                                // Only household names go into the search box's suggestion list.
                                lstSearchMAE.Add(rdr.ConvertNullToString(mucField_HHName));

                                // reset counters
                                intPersonCounter = 1;           // start each family with a new person count

                                // load the columns for the first family member
                                intAge = (rdr.IsDBNull(rdr.GetOrdinal("PersonAge")) ? -1 : rdr.ConvertToInt32("PersonAge"));
                                bIsMember = (bool)rdr[mucPrefix_IsMember];
                                // The IIF result is read as Int16 and then converted to bool.
                                bIsRemoved = Convert.ToBoolean((Int16)rdr["IsRemoved"]);
                                // A current member is a member who is not removed and whose
                                // participation is not INACTIVE, compared in upper case.
                                bIsCurrentMember = (bIsMember && !bIsRemoved && rdr.ConvertNullToString("ChurchParticipation").ToUpper() != "INACTIVE");
                                // A non-member is a visitor when their participation value,
                                // with the separator on both sides, appears in the user-defined
                                // list. For example, participation "V" looks for "||V||" in
                                // "||E||A||S||V||P||", so a blank one matches no entry.
                                bIsVisitor = (!bIsMember && ("||" + mstrVisitorParticipations).Contains("||" + rdr.ConvertNullToString("ChurchParticipation") + "||"));
                                // Any non-blank school grade puts the person in the school filter.
                                bIsInSundaySchool = (rdr.ConvertNullToString("ChurchSchoolGrade").Length > 0 ? true : false);
                                row[mucPrefix_PersonID + intPersonCounter.ToString(mucNumFormat)] = rdr.ConvertToInt32(mucPrefix_PersonID);
                                row[mucPrefix_FirstName + intPersonCounter.ToString(mucNumFormat)] = rdr.ConvertNullToString(mucPrefix_FirstName);
                                sbMeta.Clear();
                                sbMeta.Append(rdr.ConvertNullToString("Sex"));
                                // Meta reads "sex, age, grade, full name". Age is left out when
                                // unknown (-1) or 150 and over, and grade is left out when blank.
                                // This text feeds the name tooltip and the search filter.
                                sbMeta.Append((intAge >= 0 && intAge < 150 ? ", " + intAge.ToString() : ""));
                                sbMeta.Append((rdr.ConvertNullToString("ChurchSchoolGrade").Length > 0 ? ", " + rdr.ConvertNullToString("ChurchSchoolGrade") : ""));
                                sbMeta.Append(", " + rdr.ConvertNullToString("PersonFullName"));
                                row[mucPrefix_PersonMeta + intPersonCounter.ToString(mucNumFormat)] = sbMeta.ToString();
                                row[mucPrefix_IsMember + intPersonCounter.ToString(mucNumFormat)] = bIsMember;
                                row[mucPrefix_IsCurrentMember + intPersonCounter.ToString(mucNumFormat)] = bIsCurrentMember;
                                row[mucPrefix_IsVisitor + intPersonCounter.ToString(mucNumFormat)] = bIsVisitor;
                                // EnrollmentFlag is 1 when the person is enrolled in this event;
                                // the "Enrollees" filter tests for 1.
                                row[mucPrefix_Enrolled + intPersonCounter.ToString(mucNumFormat)] = rdr.ConvertToInt32("EnrollmentFlag");
                                row[mucPrefix_IsInSundaySchool + intPersonCounter.ToString(mucNumFormat)] = bIsInSundaySchool;

                                // set the attendance type field = 1 if they've already got an attendance record this time
                                bChecked = false;
                                for (int i = 0; i < mucMaxAttTypes; i++)
                                {
                                    if (mbEventHasAttType[i])
                                    {
                                        // A check mark goes into each type in use that has a
                                        // stored detail record. bChecked turns true on the first
                                        // such type and stays true, so a person with several types
                                        // is counted once.
                                        row[mucPrefix_HasType + (i + 1).ToString() + intPersonCounter.ToString(mucNumFormat)] = (rdr["HasType" + (i + 1).ToString()] is true ? mucCheckMark : null);
                                        if (!bChecked)          // make sure you stay checked
                                            bChecked = (rdr["HasType" + (i + 1).ToString()] is true);
                                    }
                                }

                                // if they're in this event, count them
                                if (bChecked)
                                    mintTotalAttendees++;           // count the person in this event

                                // record the biggest number of people so that HIDEUNUSED can work
                                if (mintActualMaxFamilyMembers < intPersonCounter)
                                    mintActualMaxFamilyMembers = intPersonCounter;
                            }
                            else        // starting a new person in the SAME family
                            {
                                intPersonCounter++;

                                // skip everyone after the limit is hit
                                if (intPersonCounter > 25)
                                {
                                    SS_Messaging.DisplayMsg("The " + SS_DB.QuoteIt(rdr.ConvertNullToString(mucField_HHName)) + " household has exceeded the maximum number of 25 family members.  The remaining family members will be deleted from this batch.  To include more than 25 family members, please use the Advanced batch entry method, instead.", "Too many family members...");
                                }
                                else    // set all fields of this person in the record
                                {
                                    // load the columns for the second (3rd, ...) family member
                                    intAge = (rdr.IsDBNull(rdr.GetOrdinal("PersonAge")) ? -1 : rdr.ConvertToInt32("PersonAge"));
                                    bIsMember = (bool)rdr[mucPrefix_IsMember];
                                    bIsRemoved = Convert.ToBoolean((Int16)rdr["IsRemoved"]);
                                    bIsCurrentMember = (bIsMember && !bIsRemoved && rdr.ConvertNullToString("ChurchParticipation").ToUpper() != "INACTIVE");
                                    bIsVisitor = (!bIsMember && ("||" + mstrVisitorParticipations).Contains("||" + rdr.ConvertNullToString("ChurchParticipation") + "||"));
                                    bIsInSundaySchool = (rdr.ConvertNullToString("ChurchSchoolGrade").Length > 0 ? true : false);

                                    row[mucPrefix_PersonID + intPersonCounter.ToString(mucNumFormat)] = rdr.ConvertToInt32(mucPrefix_PersonID);
                                    row[mucPrefix_FirstName + intPersonCounter.ToString(mucNumFormat)] = rdr.ConvertNullToString(mucPrefix_FirstName);
                                    sbMeta.Clear();
                                    sbMeta.Append(rdr.ConvertNullToString("Sex"));
                                    sbMeta.Append(intAge >= 0 && intAge < 150 ? ", " + intAge.ToString() : "");
                                    sbMeta.Append(rdr.ConvertNullToString("ChurchSchoolGrade").Length > 0 ? ", " + rdr.ConvertNullToString("ChurchSchoolGrade") : "");
                                    sbMeta.Append(", " + rdr.ConvertNullToString("PersonFullName"));
                                    row[mucPrefix_PersonMeta + intPersonCounter.ToString(mucNumFormat)] = sbMeta.ToString();
                                    row[mucPrefix_IsMember + intPersonCounter.ToString(mucNumFormat)] = bIsMember;
                                    row[mucPrefix_IsCurrentMember + intPersonCounter.ToString(mucNumFormat)] = bIsCurrentMember;
                                    row[mucPrefix_IsVisitor + intPersonCounter.ToString(mucNumFormat)] = bIsVisitor;
                                    row[mucPrefix_Enrolled + intPersonCounter.ToString(mucNumFormat)] = rdr.ConvertToInt32("EnrollmentFlag");
                                    row[mucPrefix_IsInSundaySchool + intPersonCounter.ToString(mucNumFormat)] = bIsInSundaySchool;

                                    // set the attendance type field = 1 if they've already got an attendance record this time
                                    bChecked = false;
                                    for (int i = 0; i < mucMaxAttTypes; i++)
                                    {
                                        if (mbEventHasAttType[i])
                                        {
                                            row[mucPrefix_HasType + (i + 1).ToString() + intPersonCounter.ToString(mucNumFormat)] = (rdr["HasType" + (i + 1).ToString()] is true ? mucCheckMark : null);
                                            if (!bChecked)          // make sure you stay checked
                                                bChecked = (rdr["HasType" + (i + 1).ToString()] is true);
                                        }
                                    }

                                    // if they're in this event, count them
                                    if (bChecked)
                                        mintTotalAttendees++;           // count the person in this event

                                    // record the biggest number of people so that HIDEUNUSED can work
                                    if (mintActualMaxFamilyMembers < intPersonCounter)
                                        mintActualMaxFamilyMembers = intPersonCounter;
                                }

                                // The bar is updated on every 10th person only, and only in this
                                // branch; it is set to the total after the loop.
                                if (intNumPeople % 10 == 0)
                                    prgProgressBar.Value = intNumPeople;
                            }
                        }
                        // The last household has no following HouseID change, so it is added here.
                        dt.Rows.Add(row);           // add the last one

                        // update the progress bar to its final value
                        prgProgressBar.Value = intNumPeopleTotal;

                        // add the names to the MAE collection and use it in the search box
                        collSearchMAE = new AutoCompleteStringCollection();
                        collSearchMAE.AddRange(lstSearchMAE.ToArray());
                        txtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        txtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
                        txtSearch.AutoCompleteCustomSource = collSearchMAE;
                    }

                    // set the grid's source table - this needs to be done AFTER it is filled.
                    mdvDataGridViewSource = dt.DefaultView;
                    grdBatchEntry.DataSource = mdvDataGridViewSource;

                    // hide unused grid columns
                    HideUnusedGridColumns(mintActualMaxFamilyMembers);
                }

                // apply row filter
                ApplyRowFilter();

                // now perform auto width on all visible columns
                for (int i = 0; i < grdBatchEntry.Columns.Count; i++)
                {
                    if (grdBatchEntry.Columns[i].Visible)
                    {
                        grdBatchEntry.AutoResizeColumn(i);
                        if (mbIsMono) grdBatchEntry.Columns[i].Width += grdBatchEntry.RowsDefaultCellStyle.Padding.Horizontal;
                    }
                }

                // auto height on the entire grid
                grdBatchEntry.AutoResizeRows();

                // set the count field (# of unique people selecting >=1 att types)
                lblAttendeeesCount.Text = mintTotalAttendees.ToString("#,##0");

                prgProgressBar.Visible = false;
                return;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Toggles one attendance-type cell for one person. The person is counted when their first
        /// type is ticked and uncounted when their last is cleared. Ticking or clearing any further
        /// type leaves the count alone.
        /// </summary>
        private void SelectDeselectAttendanceType(ref string strParentColName, ref string strPersonColNum, int intRowIndex)
        {
            try
            {
                // don't allow attendance for people who don't even exist
                if (grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_PersonID + strPersonColNum].Value != System.DBNull.Value)
                {
                    // get the record in the dataview to make the save quicker
                    DataRowView theRow = (DataRowView)grdBatchEntry.Rows[grdBatchEntry.CurrentCell.RowIndex].DataBoundItem;

                    // if the current action is toggling a box from NOT checked to CHECKED
                    if (theRow[strParentColName].ToString() == String.Empty)
                    {
                        // does this person have an attendance record for ANY of the 5 types?
                        bool bAlreadyHasAnAttendanceRecord = false;
                        for (int i = 0; i < mucMaxAttTypes; i++)
                        {
                            if (mbEventHasAttType[i])
                            {
                                // Each type in use overwrites the flag, and the break stops at the
                                // first ticked one. Types the event does not use are skipped and
                                // leave the flag as it was.
                                bAlreadyHasAnAttendanceRecord = (theRow[mucPrefix_HasType + (i + 1).ToString() + strPersonColNum].ToString() == String.Empty ? false : true);
                            }

                            if (bAlreadyHasAnAttendanceRecord)
                                break;          // jump out -- no need to check any more
                        }

                        // do NOT recheck everyone, just the current cell
                        theRow[strParentColName] = mucCheckMark;

                        // celebrate her
                        grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_FirstName + strPersonColNum].Tag = mucTagged;

                        // increment the #people in this event counter if this person doesn't already have an attendance record
                        if (!bAlreadyHasAnAttendanceRecord)
                        {
                            mintTotalAttendees++;
                            lblAttendeeesCount.Text = mintTotalAttendees.ToString("#,##0");
                        }
                    }
                    else            // UNCHECK the clicked person alone and uncelebrate her
                    {
                        // The clicked cell is cleared first, so the scan below looks only at the
                        // remaining types and the person is uncounted only when none is left.
                        theRow[strParentColName] = String.Empty;

                        bool bHasOtherAttendanceTypes = false;
                        for (int i = 0; i < mucMaxAttTypes; i++)
                        {
                            if (mbEventHasAttType[i])
                            {
                                bHasOtherAttendanceTypes = (theRow[mucPrefix_HasType + (i + 1).ToString() + strPersonColNum].ToString() == String.Empty ? false : true);
                            }

                            if (bHasOtherAttendanceTypes)
                                break;          // jump out -- no need to check any more
                        }

                        if (!bHasOtherAttendanceTypes)          // must see if checked in any of the 5 spots
                        {
                            grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_FirstName + strPersonColNum].Tag = null;

                            // decrement the #people in this event counter
                            mintTotalAttendees--;
                            lblAttendeeesCount.Text = mintTotalAttendees.ToString("#,##0");
                        }
                    }

                    // The repaint reruns RowPrePaint, which rebuilds the colors and the Tag for
                    // this row.
                    grdBatchEntry.InvalidateRow(intRowIndex);           // forces repaint of that row in grid, only
                    SetDataChangeFlags();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Ticks only the first type the event uses for each existing person, and types already
        /// ticked stay as they are. A person is counted only when untagged, so clicking the
        /// household name again does not count anyone twice.
        /// </summary>
        private void SelectHousehold(int intRowIndex)
        {
            try
            {
                // look at each of the 25 people in the household
                for (int i = 1; i <= 25; i++)
                {
                    // don't allow checkin for anonymous people
                    if (grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_PersonID + i.ToString(mucNumFormat)].Value != System.DBNull.Value)
                    {
                        if (grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_FirstName + i.ToString(mucNumFormat)].Tag == null)
                        {
                            mintTotalAttendees++;
                        }

                        grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_FirstName + i.ToString(mucNumFormat)].Tag = mucTagged;

                        for (int j = 0; j < mucMaxAttTypes; j++)
                        {
                            if (mbEventHasAttType[j])
                            {
                                grdBatchEntry.BeginEdit(true);
                                grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat)].Value = mucCheckMark;
                                grdBatchEntry.EndEdit();
                                break;          // jump out -- no need to check any more
                            }
                        }
                    }

                    grdBatchEntry.InvalidateRow(intRowIndex);           // forces repaint of that row in grid, only
                    lblAttendeeesCount.Text = mintTotalAttendees.ToString("#,##0");
                    SetDataChangeFlags();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Toggles a whole person. If untagged, it ticks every type the event uses and counts the
        /// person once. If tagged, it clears every type and uncounts the person.
        /// </summary>
        private void SelectDeselectPerson(ref string strParentColName, ref string strPersonColNum, int intRowIndex)
        {
            try
            {
                // don't allow attendance for people who don't even exist
                if (grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_PersonID + strPersonColNum].Value != System.DBNull.Value)
                {
                    // if the person's FIRST NAME CELL is untagged, tag it, then check off all attendance types
                    if (grdBatchEntry.Rows[intRowIndex].Cells[strParentColName].Tag == null)
                    {
                        // first check all attendance types
                        for (int i = 0; i < mucMaxAttTypes; i++)
                        {
                            if (mbEventHasAttType[i])
                            {
                                grdBatchEntry.BeginEdit(true);
                                grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_HasType + (i + 1).ToString() + strPersonColNum].Value = mucCheckMark;
                                grdBatchEntry.EndEdit();
                            }
                        }

                        // now celebrate her
                        grdBatchEntry.Rows[intRowIndex].Cells[strParentColName].Tag = mucTagged;

                        // increment the #people in this event counter
                        mintTotalAttendees++;
                        lblAttendeeesCount.Text = mintTotalAttendees.ToString("#,##0");
                    }
                    else            // untag and uncheck all applicable attandence fields
                    {
                        // first uncheck all attendance types
                        for (int i = 0; i < mucMaxAttTypes; i++)
                        {
                            if (mbEventHasAttType[i])
                            {
                                grdBatchEntry.BeginEdit(true);
                                grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_HasType + (i + 1).ToString() + strPersonColNum].Value = null;
                                grdBatchEntry.EndEdit();
                            }
                        }

                        // now un-celebrate her
                        grdBatchEntry.Rows[intRowIndex].Cells[strParentColName].Tag = null;

                        // decrement the #people in this event counter
                        mintTotalAttendees--;
                        lblAttendeeesCount.Text = mintTotalAttendees.ToString("#,##0");
                    }

                    grdBatchEntry.InvalidateRow(intRowIndex);           // forces repaint of that row in grid, only
                    SetDataChangeFlags();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        private void SetupUI()
        // load the combo box, then the data
        {
            try
            {
                LoadCombo_Who(ref cboWho);
                LoadData(BatchID);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        #endregion

        #region GRID CONTROL EVENTS

        private void grdBatchEntry_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // -1 on row or column is for header cell clicks, ignore it
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    string strColName = grdBatchEntry.CurrentCell.OwningColumn.Name;
                    // Every per-person column name ends in its two-digit slot; for example
                    // PersonHasType203 is type 2 of slot 03. The last two characters therefore
                    // give the slot for whichever person column was clicked.
                    string strPersonColNum = strColName.Right(2);

                    if (grdBatchEntry.CurrentCell.OwningColumn.Name == mucField_HHName)
                        SelectHousehold(e.RowIndex);
                    else if (strColName.Contains(mucPrefix_FirstName))
                        SelectDeselectPerson(ref strColName, ref strPersonColNum, e.RowIndex);
                    else if (strColName.Contains(mucPrefix_HasType))
                        SelectDeselectAttendanceType(ref strColName, ref strPersonColNum, e.RowIndex);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        private void grdBatchEntry_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Empty slots are painted with the grid background in RowPrePaint. Entering one sends
            // Home, so the current cell moves to the start of the row.
            if (grdBatchEntry.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor == grdBatchEntry.BackgroundColor)
            {
                SendKeys.Send("{HOME}");
            }
        }

        private void grdBatchEntry_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The branches below use CurrentCell, which needs at least one row.
                if (grdBatchEntry.Rows.Count > 0)
                {
                    if (e.KeyChar == ' ')
                    {
                        string strColName = grdBatchEntry.CurrentCell.OwningColumn.Name;
                        string strPersonColNum = strColName.Right(2);

                        if (strColName.StartsWith(mucPrefix_FirstName))
                            SelectDeselectPerson(ref strColName, ref strPersonColNum, grdBatchEntry.CurrentCell.RowIndex);
                        else if (strColName == mucField_HHName)
                            SelectHousehold(grdBatchEntry.CurrentCell.RowIndex);
                        else if (strColName.StartsWith(mucPrefix_HasType))
                            SelectDeselectAttendanceType(ref strColName, ref strPersonColNum, grdBatchEntry.CurrentCell.RowIndex);
                    }
                    else if (Char.IsLetter(e.KeyChar))
                    {
                        // A letter typed in the grid starts a new search with that letter and
                        // moves focus to the search box; the filter applies on Enter.
                        txtSearch.Clear();
                        txtSearch.Text = e.KeyChar.ToString();
                        txtSearch.SelectionStart = txtSearch.Text.Length;
                        txtSearch.Focus();
                    }
                    else if (e.KeyChar == (char)8)  // backspace
                    {
                        txtSearch.Clear();
                        // Only the search text is cleared; the Who filter stays.
                        ApplyRowFilter();               // remove filter
                    }
                    else if (Char.IsDigit(e.KeyChar))
                    {
                        // A digit key toggles the person in slot "0" + digit of the current row;
                        // for example, key 3 gives PersonFirstName03. Keyboard toggling by digit
                        // therefore reaches only slots 01 to 09.
                        string strPersonColNum = "0" + e.KeyChar.ToString();
                        string strColName = mucPrefix_FirstName + strPersonColNum;
                        SelectDeselectPerson(ref strColName, ref strPersonColNum, grdBatchEntry.CurrentRow.Index);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        private void grdBatchEntry_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // as rows are loaded (before they are painted), this event sets the cell colors
            // based on who exists in the household and which attendance types are checked
            try
            {
                bool bHasOtherAttendanceTypes = false;

                // set the family names to a GRAY background
                grdBatchEntry.Rows[e.RowIndex].Cells[mucField_HHName].Style.BackColor = Color.WhiteSmoke;
                grdBatchEntry.Rows[e.RowIndex].Cells[mucField_HHName].Style.SelectionBackColor = Color.FromArgb(190, 235, 250);

                for (int i = 1; i <= 25; i++)
                {
                    bHasOtherAttendanceTypes = false;

                    // process the person specific columns
                    // no PersonID means no person
                    if (grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_PersonID + i.ToString(mucNumFormat)].Value == System.DBNull.Value)
                    {
                        // no person, so blend the square into the grid background
                        grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_FirstName + i.ToString(mucNumFormat)].Style.BackColor = grdBatchEntry.BackgroundColor;

                        // kill the attendance fields, too
                        for (int j = 0; j < mucMaxAttTypes; j++)
                        {
                            if (mbEventHasAttType[j])
                            {
                                grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat)].Style.BackColor = grdBatchEntry.BackgroundColor;
                                // A fore color equal to the back color hides any text in an empty
                                // slot.
                                grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat)].Style.ForeColor = grdBatchEntry.BackgroundColor;
                            }
                        }
                    }
                    else
                    {
                        // set the tooltip
                        grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_FirstName + i.ToString(mucNumFormat)].ToolTipText = grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_PersonMeta + i.ToString(mucNumFormat)].Value.ToString();

                        // set the backcolor for the attendance fields
                        for (int j = 0; j < mucMaxAttTypes; j++)
                        {
                            if (mbEventHasAttType[j])
                            {
                                // A type cell counts as ticked only when it holds exactly the
                                // check mark.
                                if (grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat)].Value.ToString() == mucCheckMark)
                                {
                                    grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat)].Style.BackColor = Color.FloralWhite;
                                    grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat)].Style.SelectionBackColor = Color.OldLace;
                                    grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat)].Style.Font = mfntCheckMark;

                                    bHasOtherAttendanceTypes = true;
                                }
                                else    // no check mark in this attendance type field
                                {
                                    grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat)].Style.BackColor = Color.WhiteSmoke;
                                    grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat)].Style.SelectionBackColor = Color.Gainsboro;
                                }
                            }
                        }

                        // set the back color for the person's name display
                        grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_FirstName + i.ToString(mucNumFormat)].Tag = (bHasOtherAttendanceTypes ? mucTagged : null);
                        // Tag is rebuilt on every paint from the check marks. It is "X" when at
                        // least one type cell of the person holds the check mark, and null
                        // otherwise. The select and deselect methods read Tag to decide whether a
                        // person is already counted in mintTotalAttendees, so the count stays
                        // right only while this rule holds.
                        if (grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_FirstName + i.ToString(mucNumFormat)].Tag == null)
                        {
                            grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_FirstName + i.ToString(mucNumFormat)].Style.BackColor = Color.White;
                            grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_FirstName + i.ToString(mucNumFormat)].Style.SelectionBackColor = Color.Gainsboro;
                        }
                        else
                        {
                            grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_FirstName + i.ToString(mucNumFormat)].Style.BackColor = Color.PaleGreen;
                            grdBatchEntry.Rows[e.RowIndex].Cells[mucPrefix_FirstName + i.ToString(mucNumFormat)].Style.SelectionBackColor = Color.LightGreen;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        private void grdBatchEntry_Sorted(object sender, EventArgs e)
        // auto size the grid rows if a click causes a sort
        {
            grdBatchEntry.AutoResizeRows();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void cboWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // While loading, LoadCombo_Who sets SelectedIndex and raises this event before the
                // DataView exists. The flag keeps ApplyRowFilter from running then; LoadData
                // applies the filter itself once the view is bound.
                if (!mbIsLoading)
                    ApplyRowFilter();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // The filter is rebuilt only on Enter, not while typing.
            if (e.KeyCode == Keys.Return)
                ApplyRowFilter();
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = SS_UI.IgnoreKeystroke(e);
        }

        /// <summary>
        /// Reached by double-clicking the household name. It clears every type for each existing
        /// person and uncounts only those who were tagged.
        /// </summary>
        private void DeselectHousehold(int intRowIndex)
        // uncheck and UNcelebrate everyone in the household
        {
            try
            {
                // look at each of the 25 people in the household
                for (int i = 1; i <= 25; i++)
                {
                    // don't allow checkin for anonymous people
                    if (grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_PersonID + i.ToString(mucNumFormat)].Value != System.DBNull.Value)
                    {
                        if (grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_FirstName + i.ToString(mucNumFormat)].Tag != null)
                        {
                            mintTotalAttendees--;
                        }

                        grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_FirstName + i.ToString(mucNumFormat)].Tag = null;
                        SetDataChangeFlags();

                        for (int j = 0; j < mucMaxAttTypes; j++)
                        {
                            if (mbEventHasAttType[j])
                            {
                                grdBatchEntry.BeginEdit(true);
                                grdBatchEntry.Rows[intRowIndex].Cells[mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat)].Value = null;
                                grdBatchEntry.EndEdit();
                            }
                        }
                    }

                    grdBatchEntry.InvalidateRow(intRowIndex);           // forces repaint of that row in grid, only
                    lblAttendeeesCount.Text = mintTotalAttendees.ToString("#,##0");
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        private void DimTheForm(bool bDimIt)
        {
            try
            {
                this.SuspendLayout();
                foreach (Control ctrl in this.Controls)
                {
                    SS_UI.DimControl(ctrl, bDimIt);
                }

                this.BackColor = (bDimIt ? Color.WhiteSmoke : Color.White);       // bDimIt=TRUE, backcolor = whitesmoke; bDimIt=FALSE, backcolor = white
                this.ResumeLayout();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        #endregion

        #region FRAME EVENTS AND SAVE FUNCTIONS

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ValidateData())
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // DialogResult is set to OK only after SaveData reports success. OK also lets
                    // FormClosing close the form without the discard prompt.
                    if (SaveData(cnn))
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        private bool ValidateEventAndDate(int intEventID, string strEventDate)
        {
            SS_Messaging.DisplayToDoMsg("validate that the event has compatible types; if not, query, and do necessary changes; also validate the date");
            return true;
        }

        public bool SaveData(OleDbConnection cnn)
        // replace all detail records of the batch in a single transaction linked to the connection
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // create the transaction
                OleDbTransaction trans = cnn.BeginTransaction();

                // perform a delete -- start with a brute force delete of all detail records if they are re-saving
                using (OleDbCommand cmq = new OleDbCommand("DELETE * FROM " + SS_DB.T_AttendanceBatchDetail + " WHERE BatchID = @BatchID;", cnn, trans))
                {
                    // Every detail row of the batch is deleted, and only people with at least one
                    // ticked type are written back, so a person with nothing ticked ends up with
                    // no record. The delete and all inserts share one transaction, which is
                    // committed only after the last insert.
                    cmq.Parameters.AddWithValue("@BatchID", BatchID);
                    cmq.ExecuteNonQuery();
                }

                // one detail object is reused for every insert
                Cls_AttendanceBatchDetail DET = new Cls_AttendanceBatchDetail();
                DET.InitializeClassMembers();

                // clear the filter so that every household is saved
                mdvDataGridViewSource.RowFilter = string.Empty;
                DataTable dt = mdvDataGridViewSource.ToTable();

                bool bHasOneOrMoreTypesChecked = false;
                int intPersonID = 0;
                bool[] bChecked = new bool[mucMaxAttTypes];
                bool bIsVisitor = false;

                foreach (DataRow row in dt.Rows)
                {
                    // Slots above mintActualMaxFamilyMembers are never filled, so the loop stops
                    // there.
                    for (int i = 1; i <= mintActualMaxFamilyMembers; i++)
                    {
                        // an actually-present person
                        if (row[mucPrefix_PersonID + i.ToString(mucNumFormat)].ToString().IsNumeric())
                        {
                            intPersonID = row.Field<int>(mucPrefix_PersonID + i.ToString(mucNumFormat));
                            // The table holds the visitor flag as text, so it is parsed back to
                            // bool here; it expects "True" or "False".
                            bIsVisitor = Boolean.Parse(row.Field<string>(mucPrefix_IsVisitor + i.ToString(mucNumFormat)));

                            // clear this
                            bHasOneOrMoreTypesChecked = false;          // mark false until you find otherwise
                            for (int j = 0; j < mucMaxAttTypes; j++)
                            {
                                bChecked[j] = false;
                            }

                            // flag each checked attendance type
                            for (int j = 0; j < mucMaxAttTypes; j++)
                            {
                                if (mbEventHasAttType[j])
                                {
                                    if (row.Field<string>(mucPrefix_HasType + (j + 1).ToString() + i.ToString(mucNumFormat)) == mucCheckMark)
                                    {
                                        bChecked[j] = true;
                                        bHasOneOrMoreTypesChecked = true;
                                    }
                                }
                            }

                            // insert the detail record iff one or more att types is checked
                            if (bHasOneOrMoreTypesChecked)
                            {
                                // DET is reused for every insert, so it is reset first; types the
                                // event does not use stay false.
                                DET.InitializeClassMembers();
                                DET.BatchID = BatchID;
                                DET.PersonID = intPersonID;
                                DET.Type1 = bChecked[0];
                                DET.Type2 = bChecked[1];
                                DET.Type3 = bChecked[2];
                                DET.Type4 = bChecked[3];
                                DET.Type5 = bChecked[4];
                                // The visitor value is written as "V" or as empty text.
                                DET.Visitor = (bIsVisitor ? "V" : string.Empty);

                                // write the new batch detail to the database
                                DET.DB_Insert(cnn, trans);
                            }
                        }
                    }          // i - family members loop
                }             //drw row loop

                // commit the transaction
                trans.Commit();
                trans.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                // On failure the form stays open, because btnOK_Click sets DialogResult only on
                // success.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private bool ValidateData()
        {
            // A batch must have a positive ID before saving.
            if (BatchID > 0)
                return true;
            else
                return false;
        }

        private void SetDataChangeFlags()
        // flag save buttons appropriately
        {
            // Changes made while loading do not count as edits.
            if (!mbIsLoading)
            {
                btnOK.Image = Properties.Resources.Save_16x;
                mbChangesHaveBeenMade = true;
            }
        }

        #endregion

        #region FORM EVENTS

        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_A_BatchEntryBasic, false);
        }

        private void frmA_BatchEntryNew_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 't')           // clear the textbox and cbo - easier to discover the keystroke shortcut.
            {
                txtSearch.Text = string.Empty;
                cboWho.SelectedIndex = 0;       // defaults to everyone
            }
        }

        private void frmA_BatchEntryNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 does the same as the Show everyone button.
                btnShowEveryone.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (grdBatchEntry.Focused)
                    e.Handled = true;
            }
        }

        private void btnShowEveryone_Click(object sender, EventArgs e)
        {
            txtSearch.Clear();
            cboWho.SelectedIndex = 0;       // defaults to everyone
            ApplyRowFilter();
        }

        private void btnFontIncreaseDecrease_Click(object sender, EventArgs e)
        {
            // increase the font size in the grid and the search box, only
            if (txtSearch.Font.Size < 12)
            {
                Font fnt = new Font(txtSearch.Font.FontFamily, 12, FontStyle.Regular);
                grdBatchEntry.RowsDefaultCellStyle.Font = fnt;
                txtSearch.Font = fnt;
                cboWho.Font = fnt;
                btnOK.Font = fnt;
                btnCancel.Font = fnt;
            }
            else if (txtSearch.Font.Size == 12)
            {
                Font fnt = new Font(txtSearch.Font.FontFamily, 14, FontStyle.Regular);
                grdBatchEntry.RowsDefaultCellStyle.Font = fnt;
                txtSearch.Font = fnt;
                cboWho.Font = fnt;
                btnOK.Font = fnt;
                btnCancel.Font = fnt;
            }
            else
            {
                Font fnt = new Font(txtSearch.Font.FontFamily, Convert.ToSingle(9.75), FontStyle.Regular);
                grdBatchEntry.RowsDefaultCellStyle.Font = fnt;
                txtSearch.Font = fnt;
                cboWho.Font = fnt;
                btnOK.Font = fnt;
                btnCancel.Font = fnt;
            }

            grdBatchEntry.AutoResizeRows();
        }

        private void grdBatchEntry_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // -1 on row or column is for header cell clicks, ignore it
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    string strColName = grdBatchEntry.CurrentCell.OwningColumn.Name;
                    string strPersonColNum = strColName.Right(2);

                    // A double-click acts only on the household name cell.
                    if (grdBatchEntry.CurrentCell.OwningColumn.Name == mucField_HHName)
                        DeselectHousehold(e.RowIndex);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {

            }
        }

        private void frmA_BatchEntryNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            // be sure that the user wants to discard unsaved changes if declining the return value
            if (mbChangesHaveBeenMade && DialogResult != DialogResult.OK)
            {
                if (!SS_Messaging.DoYouWantToDiscardChanges())
                {
                    e.Cancel = true;

                    // keep the form open
                    DialogResult = DialogResult.None;
                }
            }
        }

        #endregion
    }
}
