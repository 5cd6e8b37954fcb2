/*
 * Lets the user choose which task instances to print (whose, which completion state, what period,
 * and grouping, category and template filters) and shows them as a Crystal Reports to-do list. The
 * constructor passes the caller's current view, as text, to SetupUI, which loads people,
 * categories and templates from the main database and maps that text onto the controls. On
 * Preview, Print_Todolist creates a work table in the report database.
 * FillReportWorkTable_Todolist then turns the control states into a query on TaskInstance and
 * copies each row into that table with grouping, sort and caption columns, and the preview form
 * reads the table. The subtitle and column captions reach the report through shared fields, and
 * the work table is emptied once the preview closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_System;
using static ShepherdsStaffCentral.SS_Combo;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Help;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UserInfo;

namespace ShepherdsStaffCentral
{
    public partial class frmTaskPrint : Form
    {
        /// <summary>
        /// Values equal the positions of the Open, Past due and Completed items in cboTasksThatAre,
        /// so its SelectedIndex is compared against them directly; reordering those items means
        /// renumbering this enum.
        /// </summary>
        public enum emCompletionOptions
        {
            Open = 0,
            PastDue = 1,
            Completed = 2
        }

        /// <summary>
        /// Matches the item order of cboDueOrStartDate: index 0 picks the DateDue column and index
        /// 1 the DateStart column when open tasks are filtered and dated.
        /// </summary>
        public enum emDateStartOrDue
        {
            Due = 0,
            Start = 1
        }

        /// <summary>
        /// Matches the item order of cboGroupBy; FillReportWorkTable_Todolist switches on
        /// cboGroupBy.SelectedIndex to decide how each row's grouping, sort and caption columns are
        /// built.
        /// </summary>
        public enum emGroupBy
        {
            Date = 0,
            Person = 1,
            Week = 2,
            Category = 3,
            Template = 4
        }

        /// <summary>
        /// Identifies the task instance printed when the single-task option is chosen; the
        /// constructor defaults it to -1, and its value is written straight into the InstanceID
        /// filter of the query.
        /// </summary>
        public int TaskInstanceID { get; set; }

        /// <summary>
        /// Fixed labels shared by combo items and filters: (no category) is the first category item
        /// and becomes a blank-category test, (nobody) is the last person item and a group label,
        /// (none) labels blank-category groups, and (anyone) and (any) are only compared against
        /// constructor arguments.
        /// </summary>
        public string mstrNoCategory = "(no category)";
        public string mstrNobody = "(nobody)";
        public string mstrAnyone = "(anyone)";
        public string mstrAny = "(any)";
        public string mstrNone = "(none)";

        /// <summary>
        /// Built up while FillReportWorkTable_Todolist assembles the query and sent as the
        /// ReportSubtitle parameter; Print_Todolist clears it first, otherwise each preview would
        /// append to the previous text.
        /// </summary>
        public StringBuilder strRptSubtitle = new StringBuilder();
        /// <summary>
        /// Captions for the report's two free columns; they are reset per preview and overwritten
        /// for every copied row, so the report gets the values set for the last row, or empty text
        /// when no row is copied.
        /// </summary>
        public string strField1Caption = string.Empty;
        public string strField2Caption = string.Empty;

        #region Constructor

        /// <summary>
        /// Takes the caller's current to-do view as text: an empty task name means all tasks, and
        /// strCompletion, strDaysAhead and strGroupBy select an item only when they equal that
        /// item's text.
        /// </summary>
        public frmTaskPrint(string strTaskName, string strCompletion, string strDaysAhead, string strGroupBy, string strCategory, string strResponsibility, int InstanceID = -1)
        {
            // Must run first: SetupUI fills controls created here, and the event handlers wired
            // here fire while SetupUI sets selections.
            InitializeComponent();

            // Stored before SetupUI so the instance is known whenever single-task mode is chosen.
            TaskInstanceID = InstanceID;

            SetupUI(strTaskName, strCompletion, strDaysAhead, strGroupBy, strCategory, strResponsibility);
        }

        #endregion Constructor

        #region Event Handling

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The button is also the form's CancelButton with a Cancel dialog result, so Escape
            // closes the form the same way.
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            LaunchHelp(WebHelpID_TaskPrint, false);
        }

        /// <summary>
        /// KeyPreview is on for this form, so F1 arrives here even while a child control has focus;
        /// it is routed through the help button so both paths share btnHelp_Click.
        /// </summary>
        private void frmTaskPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                btnHelp.PerformClick();
            }
        }

        #endregion Event Handling

        /// <summary>
        /// Loads the pick lists, selects defaults, then maps the constructor's text onto radio
        /// buttons and combos. Setting Checked and SelectedIndex here raises the CheckedChanged and
        /// SelectedIndexChanged handlers, and those handlers enable the combos and panels to match.
        /// Any failure is reported through ProcessError, and the form keeps whatever was loaded up
        /// to that point.
        /// </summary>
        private void SetupUI(string strTaskName, string strCompletion, string strDaysAhead,
                             string strGroupBy, string strCategory, string strResponsibility)
        {
            try
            {
                // One connection serves all three reads, and the one command object is reused by
                // changing its text after each reader is disposed.
                using (OleDbConnection dbcon = new OleDbConnection(Cls_Project.DbConnString))
                {
                    dbcon.Open();

                    //Who
                    OleDbCommand dbcmd = new OleDbCommand("SELECT UserID, FirstName, LastName FROM " + T_UserSecurity, dbcon);
                    using (OleDbDataReader dr = dbcmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Each item is the UserID padded with spaces to at least 9 characters,
                            // then the first and last name, so the names line up and the ID can
                            // later be recovered by splitting at the first space. A 6-character ID
                            // is followed by 3 spaces and then the name.
                            StringBuilder strBldr = new StringBuilder(dr["UserID"].ToString());
                            while (strBldr.Length < 9)
                            {
                                strBldr.Append(" ");
                            }
                            strBldr.Append(dr["FirstName"].ToString() + " " + dr["LastName"].ToString());
                            cboPrintForOnePerson.Items.Add(strBldr.ToString());
                        }
                        // (nobody) is added after all users, so index 0, selected below, is the
                        // first user when any users exist.
                        cboPrintForOnePerson.Items.Add(mstrNobody);
                    }

                    //Category records
                    dbcmd.CommandText = "SELECT DISTINCT " + F_ComboOption_DisplayText + " AS ComboItem  FROM " + T_ComboOption + " WHERE " + F_ComboOption_OptionID + " = " + SS_Combo.TaskManager_Category.ToString()
                                        + " ORDER BY " + F_ComboOption_DisplayText + ";";
                    using (OleDbDataReader dr = dbcmd.ExecuteReader())
                    {
                        // (no category) goes in before the real categories, so index 0, selected
                        // below, always exists and stands for tasks with no category.
                        cboCategory.Items.Add(mstrNoCategory);
                        while (dr.Read())
                        {
                            cboCategory.Items.Add(dr["ComboItem"].ToString());
                        }
                    }

                    //Template records
                    cboTemplate.ValueMember = SS_Data.SS_KeyFieldName;
                    // The key and value property names of SS_KeyValuePair are set as ValueMember
                    // and DisplayMember, so the combo shows the task name.
                    cboTemplate.DisplayMember = SS_Data.SS_ValueFieldName;
                    // FillReportWorkTable_Todolist casts SelectedItem back to SS_KeyValuePair to
                    // read the TemplateID key.
                    dbcmd.CommandText = "SELECT DISTINCT TemplateID, TaskName FROM " + T_TaskTemplate;
                    using (OleDbDataReader dr = dbcmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // TemplateID is parsed from its text, so a null or non-numeric ID
                            // throws and sends SetupUI to its catch block.
                            cboTemplate.Items.Add(new SS_Data.SS_KeyValuePair(int.Parse(dr["TemplateID"].ToString()), dr["TaskName"].ToString()));
                        }
                    }
                } //end using

                //Select first option for each combobox
                cboDueOrStartDate.SelectedIndex = 0;
                // Selecting index 0 (Open) raises cboTasksThatAre_SelectedIndexChanged; the period
                // button still reads Next, so the date range is not moved.
                cboTasksThatAre.SelectedIndex = 0;
                // When the user table is empty, index 0 is the (nobody) item.
                cboPrintForOnePerson.SelectedIndex = 0;
                cboGroupBy.SelectedIndex = 0;
                // The default range runs from today to seven days ahead, the forward shape used
                // for open tasks; choosing Completed later shifts it so that it ends today.
                txtDateRangeFrom.DateBoxText = DateTime.Now.ToShortDateString();
                txtDateRangeTo.DateBoxText = DateTime.Now.AddDays(7).ToShortDateString();
                // The template list can be empty, unlike the person and category combos, which
                // always hold at least their fixed label.
                if (cboTemplate.Items.Count > 0)
                {
                    cboTemplate.SelectedIndex = 0;
                }
                cboCategory.SelectedIndex = 0;

                //Radiobuttons
                if (strResponsibility == Cls_UserDetail.UserID)
                {
                    rdoPrintForYou.Checked = true;
                }
                else if (strResponsibility == mstrAnyone)
                {
                    // (anyone) selects the everyone option, which the query turns into public
                    // tasks plus the current user's own tasks.
                    rdoPrintForEveryone.Checked = true;
                }
                else
                {
                    // Mine is the fallback and stays checked only when no person item matches.
                    // Passing (nobody) matches the (nobody) item, because that text has no space
                    // and splits into itself.
                    rdoPrintForYou.Checked = true;
                    // The item's text before the first space is the UserID, so only that
                    // user's item matches.
                    foreach (var item in cboPrintForOnePerson.Items)
                    {
                        if (item.ToString().Split(' ')[0] == strResponsibility)
                        {
                            rdoPrintForOnePerson.Checked = true;
                            cboPrintForOnePerson.SelectedItem = item;
                            break;
                        }
                    }
                }

                // An empty task name means all-tasks mode; the single-task option is disabled
                // because there is no task to name.
                if (strTaskName.Length < 1) //all tasks
                {
                    rdoForTasksThatAre.Checked = true;
                    // When strCompletion equals Open, Past due or Completed, that item is
                    // selected, and cboTasksThatAre_SelectedIndexChanged then sets up the period
                    // panel and date range for it.
                    cboTasksThatAre.SelectedItem = strCompletion;
                    cboDueOrStartDate.SelectedIndex = 0;
                    rdoForOneTask.Text = "Only the selected task";
                    rdoForOneTask.Enabled = false;
                }
                else //one task
                {
                    // Checking this option raises rdoForOneTask_CheckedChanged, which also
                    // disables these three panels; FillReportWorkTable_Todolist then skips the
                    // filters in them because it tests each panel's Enabled state.
                    rdoForOneTask.Checked = true;
                    rdoForOneTask.Text = "Only the selected task, " + QuoteIt(strTaskName);
                    pnlPeriod.Enabled = false;
                    pnlPrintTodoListFor.Enabled = false;
                    pnlOptions.Enabled = false;
                }

                // Expects a day-count text such as 7 or 30, or (all).
                cboForDays.SelectedItem = strDaysAhead;

                //Group By
                if (strGroupBy.Length > 0)
                {
                    // Checking the box enables the group combo and the page-break box through
                    // chkGroupBy_CheckedChanged; strGroupBy has to be Date, Person, Week, Category
                    // or Template to select an item.
                    chkGroupBy.Checked = true;
                    cboGroupBy.SelectedItem = strGroupBy;
                }

                //Category
                if (strCategory.Length > 0 && strCategory != mstrAny && strCategory != mstrNone)
                {
                    // (any) and (none) mean no category filter, so only a real category name
                    // checks the box and selects that category.
                    chkCategory.Checked = true;
                    cboCategory.SelectedItem = strCategory;
                }

                //Period
                if (strDaysAhead.Length > 0)
                {
                    // Any day count switches the period to the relative option; with an empty
                    // count, no period option is checked here.
                    rdoPeriodNext.Checked = true;
                    cboForDays.SelectedItem = strDaysAhead;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported rather than thrown, so the form still opens with whatever
                // was loaded.
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Restores the default cursor whether or not loading succeeded.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// These handlers each copy a check state onto the control it governs, so combos the
        /// designer creates disabled become usable only while their option is chosen; they also run
        /// when SetupUI sets the states.
        /// </summary>
        private void rdoPrintForOnePerson_CheckedChanged(object sender, EventArgs e)
        {
            cboPrintForOnePerson.Enabled = rdoPrintForOnePerson.Checked;
        }

        /// <summary>
        /// The completion combo is usable only with the all-tasks option.
        /// </summary>
        private void rdoForTasksThatAre_CheckedChanged(object sender, EventArgs e)
        {
            cboTasksThatAre.Enabled = rdoForTasksThatAre.Checked;
        }

        /// <summary>
        /// The day-count combo is usable only with the relative period option.
        /// </summary>
        private void rdoPeriodNext_CheckedChanged(object sender, EventArgs e)
        {
            cboForDays.Enabled = rdoPeriodNext.Checked;
        }

        /// <summary>
        /// The page-break box is enabled only while grouping is on, but Print_Todolist reads its
        /// Checked value regardless of Enabled.
        /// </summary>
        private void chkGroupBy_CheckedChanged(object sender, EventArgs e)
        {
            cboGroupBy.Enabled = chkGroupBy.Checked;
            chkPageBreakOnGroupChange.Enabled = chkGroupBy.Checked;
        }

        /// <summary>
        /// The category combo is usable only while its check box is on.
        /// </summary>
        private void chkCategory_CheckedChanged(object sender, EventArgs e)
        {
            cboCategory.Enabled = chkCategory.Checked;
        }

        /// <summary>
        /// The template combo is usable only while its check box is on.
        /// </summary>
        private void chkTemplate_CheckedChanged(object sender, EventArgs e)
        {
            cboTemplate.Enabled = chkTemplate.Checked;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // The boolean result is discarded; errors and the no-data case are reported to the
            // user further down the call chain.
            Print_Todolist();
        }

        private bool Print_Todolist()
        {
            try
            {
                // The wait cursor covers table creation, the query and the row copying; the
                // finally block restores it.
                Cursor.Current = Cursors.WaitCursor;

                string strWorkTableName = string.Empty;

                // Captions and subtitle are shared fields written by FillReportWorkTable_Todolist,
                // so they are reset here before it runs.
                strField1Caption = string.Empty;
                strField2Caption = string.Empty;
                strRptSubtitle.Clear();

                //Create work table and get table def
                Cls_DatabaseTableDefinition tbldef = null;
                // Returns null after reporting an error, in which case nothing else below runs.
                tbldef = CreateReportWorkTable_Todolist("ToDoList");

                if (tbldef != null)
                {
                    strWorkTableName = tbldef.TableName;
                    // False when the query found no rows (a message has already been shown) or
                    // when filling failed; either way the preview is skipped.
                    if (FillReportWorkTable_Todolist(strWorkTableName))
                    {
                        using (Cls_CrystalReportViewerSettings rptViewer = new Cls_CrystalReportViewerSettings())
                        {
                            rptViewer.ReportDBLocation = Cls_Project.ReportDbLocation;
                            rptViewer.ReportDefaultTitle = "To-do List";

                            //File name of report
                            if (cboTasksThatAre.SelectedIndex == (int)emCompletionOptions.Completed)
                            {
                                // Completed tasks use the closed layout; Open and Past due both
                                // use the open layout.
                                rptViewer.ReportFileName = "Tasks-ClosedGrouped.rpt";
                            }
                            else
                            {
                                rptViewer.ReportFileName = "Tasks-OpenGrouped.rpt";
                            }

                            rptViewer.ReportFontName = "Arial";
                            rptViewer.ReportFontScale = 0f;
                            rptViewer.ShowDrillDown = false;
                            rptViewer.ShowTree = false;

                            //Crystal report parameters
                            rptViewer.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(string), Global_ChurchName));
                            rptViewer.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(string), "To-do List"));
                            // Subtitle and captions reflect what the fill step left behind, such
                            // as "for" followed by the two range ends, or "PAST DUE tasks".
                            rptViewer.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle", typeof(string), strRptSubtitle.ToString()));
                            rptViewer.CrystalParameterList.Add(new Cls_CrystalReportsParameter("Field1Caption", typeof(string), strField1Caption.ToString()));
                            rptViewer.CrystalParameterList.Add(new Cls_CrystalReportsParameter("Field2Caption", typeof(string), strField2Caption.ToString()));

                            if (chkPageBreakOnGroupChange.Checked)
                            {
                                // The report receives Y to break pages between groups and an empty
                                // string otherwise.
                                rptViewer.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DoPageBreak", typeof(string), "Y"));
                            }
                            else
                            {
                                rptViewer.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DoPageBreak", typeof(string), ""));
                            }

                            Screen currentDefaultScreen = Screen.FromControl(this);

                            // The preview is centered over this form and shown modally, so the
                            // work table below is cleared only after the user closes the preview.
                            using (frmReportPreview frmRptPrevew = new frmReportPreview(rptViewer, ref currentDefaultScreen, false))
                            {
                                CenterFormToParent(frmRptPrevew, this);
                                frmRptPrevew.ShowDialog();
                            }
                        }
                    }

                    // The work table lives in the report database, so clearing it needs a
                    // connection of its own; this runs whether or not the fill produced rows.
                    using (OleDbConnection dbcon = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        dbcon.Open();
                        ClearWorkTable(dbcon, strWorkTableName);
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Defines the work table the report reads and creates it in the report database: 26 fixed
        /// columns, Step1 to Step50, Caption1 to Caption50 and two timestamps, 128 in all, with
        /// InstanceID as primary key. These column names must stay in step with the INSERT built in
        /// FillReportWorkTable_Todolist. Returns null after reporting an error.
        /// </summary>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_Todolist(string strTableName)
        {
            try
            {
                //Create class to hold work table definiation
                Cls_DatabaseTableDefinition tbldef = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);

                //Add field definitions

                //InstanceID
                Cls_DatabaseFieldDefinition flddef = new Cls_DatabaseFieldDefinition()
                {
                    FieldName = "InstanceID",
                    DataType = typeof(int),
                    IndexType = geFieldIndexType.PrimaryKey
                };
                // The same field definition object is re-initialized for each following column and
                // added again.
                tbldef.AddFieldDefinition(ref flddef);

                //TemplateID
                flddef.InitializeClassMembers("TemplateID", typeof(int), 50);
                tbldef.AddFieldDefinition(ref flddef);

                //ActionID
                flddef.InitializeClassMembers("ActionID", typeof(int), 50);
                tbldef.AddFieldDefinition(ref flddef);

                //RecordID
                flddef.InitializeClassMembers("RecordID", typeof(int), 50);
                tbldef.AddFieldDefinition(ref flddef);

                //RecordIDType
                flddef.InitializeClassMembers("RecordIDType", typeof(string), 2);
                tbldef.AddFieldDefinition(ref flddef);

                //GroupingText
                flddef.InitializeClassMembers("GroupingText", typeof(string), 65);
                tbldef.AddFieldDefinition(ref flddef);

                //GroupDisplayText
                flddef.InitializeClassMembers("GroupDisplayText", typeof(string), 65);
                tbldef.AddFieldDefinition(ref flddef);

                //Sort1
                flddef.InitializeClassMembers("Sort1", typeof(string), 75);
                tbldef.AddFieldDefinition(ref flddef);

                //Sort2
                flddef.InitializeClassMembers("Sort2", typeof(string), 75);
                tbldef.AddFieldDefinition(ref flddef);

                //TaskName
                flddef.InitializeClassMembers("TaskName", typeof(string), 75);
                tbldef.AddFieldDefinition(ref flddef);

                //TaskCategory
                flddef.InitializeClassMembers("TaskCategory", typeof(string), 20);
                tbldef.AddFieldDefinition(ref flddef);

                //Field1
                flddef.InitializeClassMembers("Field1", typeof(string), 50);
                tbldef.AddFieldDefinition(ref flddef);

                //Field2
                flddef.InitializeClassMembers("Field2", typeof(string), 50);
                tbldef.AddFieldDefinition(ref flddef);

                //TaskDescription
                flddef.InitializeClassMembers("TaskDescription", typeof(string), 255);
                tbldef.AddFieldDefinition(ref flddef);

                //DateStart
                flddef.InitializeClassMembers("DateStart", typeof(DateTime), 50);
                tbldef.AddFieldDefinition(ref flddef);

                //DateDue
                flddef.InitializeClassMembers("DateDue", typeof(DateTime), 50);
                tbldef.AddFieldDefinition(ref flddef);

                //DateToEvaluate
                flddef.InitializeClassMembers("DateToEvaluate", typeof(DateTime), 50);
                tbldef.AddFieldDefinition(ref flddef);

                //Responsibility1
                flddef.InitializeClassMembers("Responsibility1", typeof(string), 10);
                tbldef.AddFieldDefinition(ref flddef);

                //Responsibility2
                flddef.InitializeClassMembers("Responsibility2", typeof(string), 10);
                tbldef.AddFieldDefinition(ref flddef);

                //Responsibility3
                flddef.InitializeClassMembers("Responsibility3", typeof(string), 10);
                tbldef.AddFieldDefinition(ref flddef);

                //IsCompleted
                flddef.InitializeClassMembers("IsCompleted", typeof(bool), 50);
                tbldef.AddFieldDefinition(ref flddef);

                //DateCompleted
                flddef.InitializeClassMembers("DateCompleted", typeof(DateTime), 50);
                tbldef.AddFieldDefinition(ref flddef);

                //CompletedBy
                flddef.InitializeClassMembers("CompletedBy", typeof(string), 10);
                tbldef.AddFieldDefinition(ref flddef);

                //DateMarkedCompleted
                flddef.InitializeClassMembers("DateMarkedCompleted", typeof(DateTime), 50);
                tbldef.AddFieldDefinition(ref flddef);

                //MarkedCompletedBy
                flddef.InitializeClassMembers("MarkedCompletedBy", typeof(string), 10);
                tbldef.AddFieldDefinition(ref flddef);

                //Comments
                flddef.InitializeClassMembers("Comments", typeof(string), 255);
                tbldef.AddFieldDefinition(ref flddef);

                // Step1 to Step50 hold up to 255 characters of step text; they are filled only
                // when steps are included.
                for (int x = 1; x <= 50; x++)
                {
                    //Steps
                    flddef.InitializeClassMembers("Step" + x.ToString(), typeof(string), 255);
                    tbldef.AddFieldDefinition(ref flddef);
                }

                // Caption1 to Caption50 hold a step's number label, such as 50., which fits in the
                // 5-character size.
                for (int x = 1; x <= 50; x++)
                {
                    //Captions
                    flddef.InitializeClassMembers("Caption" + x.ToString(), typeof(string), 5);
                    tbldef.AddFieldDefinition(ref flddef);
                }

                //CreationDateTime
                flddef.InitializeClassMembers("CreationDateTime", typeof(DateTime), 50);
                tbldef.AddFieldDefinition(ref flddef);

                //RevisionDateTime
                flddef.InitializeClassMembers("RevisionDateTime", typeof(DateTime), 50);
                tbldef.AddFieldDefinition(ref flddef);

                // An exception while creating the table is caught below and makes the method
                // return null.
                CreateWorkTableFromTableDef(tbldef);

                return tbldef;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Builds a SELECT on TaskInstance from the enabled panels, runs it on the main database
        /// and copies each row into the work table with derived grouping, sort and field columns.
        /// Text criteria use ? placeholders whose values go into lstWhereValues in the order the
        /// placeholders appear, because OleDb binds by position. Returns true only when the work
        /// table ends up holding at least one row.
        /// </summary>
        private bool FillReportWorkTable_Todolist(string strTableName)
        {
            try
            {
                bool exists = false;
                StringBuilder strSQLFull = new StringBuilder();
                StringBuilder strSQLSelect = new StringBuilder();
                StringBuilder strSQLWhere = new StringBuilder();
                StringBuilder strDateType = new StringBuilder();
                // Values for the ? placeholders, appended in the same order in which the
                // placeholders are written into strSQLWhere.
                List<object> lstWhereValues = new List<object>();

                strSQLSelect.Append("SELECT * FROM TaskInstance");

                // The who-filter applies only while its panel is enabled, which is not the case in
                // single-task mode.
                if (pnlPrintTodoListFor.Enabled == true)
                {
                    if (rdoPrintForYou.Checked == true)
                    {
                        // Mine: only tasks whose first responsible person is the current user; a
                        // null UserID is sent as an empty string.
                        strSQLWhere.Append("(Responsibility1 = ?) ");
                        lstWhereValues.Add(Cls_UserDetail.UserID ?? string.Empty);
                    }
                    else if (rdoPrintForEveryone.Checked == true)
                    {
                        // Everyone: all public tasks, plus private tasks that belong to the
                        // current user.
                        strSQLWhere.Append("(IsPrivate = 0 OR Responsibility1 = ?) ");
                        lstWhereValues.Add(Cls_UserDetail.UserID ?? string.Empty);
                    }
                    else if (rdoPrintForOnePerson.Checked == true)
                    {
                        // (nobody) matches tasks whose Responsibility1 is an empty string.
                        if (cboPrintForOnePerson.SelectedItem.ToString() == mstrNobody)
                        {
                            strSQLWhere.Append("(Responsibility1 = '') ");
                        }
                        else
                        {
                            strSQLWhere.Append("(Responsibility1 = ?) ");
                            // The UserID is the item text before the first space, as built in
                            // SetupUI.
                            lstWhereValues.Add(cboPrintForOnePerson.SelectedItem.ToString().Split(new char[] { ' ' })[0]);
                        }
                        // Private tasks stay in only when the chosen person is the current user;
                        // for (nobody), the token compared is the text (nobody) itself.
                        if (cboPrintForOnePerson.SelectedItem.ToString().Split(new char[] { ' ' })[0] != Cls_UserDetail.UserID)
                        {
                            strSQLWhere.Append("AND (IsPrivate = 0) ");
                        }
                    }
                }

                // -1 when nothing is selected; 0, 1 and 2 follow emCompletionOptions. This index
                // is applied in single-task mode too, so a single task is also filtered by the
                // completion state currently selected.
                int intTasksThatAre = cboTasksThatAre.SelectedIndex;
                if (rdoForOneTask.Checked == true)
                {
                    if (strSQLWhere.Length > 0)
                    {
                        strSQLWhere.Append("AND ");
                    }

                    // The integer ID is written into the text, so it adds nothing to
                    // lstWhereValues.
                    strSQLWhere.Append("(InstanceID = " + TaskInstanceID.ToString() + ")");
                }
                // Joins the completion test that the switch appends; with no completion selected,
                // nothing is appended, so no AND is left dangling.
                if (strSQLWhere.Length > 0 && intTasksThatAre > -1)
                {
                    strSQLWhere.Append("AND ");
                }
                // With no completion selected, the date column comes from the due/start combo
                // alone.
                if (intTasksThatAre < 0)
                {
                    if (cboDueOrStartDate.SelectedIndex == (int)emDateStartOrDue.Due)
                    {
                        strDateType.Append("DateDue");
                    }
                    else if (cboDueOrStartDate.SelectedIndex == (int)emDateStartOrDue.Start)
                    {
                        strDateType.Append("DateStart");
                    }
                }

                // Each case picks the date column that the later date tests and DateToEvaluate
                // use, and adds the completion test.
                switch (intTasksThatAre)
                {
                    case (int)emCompletionOptions.Open:
                        // Open tasks are dated by the due or start date, as chosen.
                        if (cboDueOrStartDate.SelectedIndex == (int)emDateStartOrDue.Due)
                        {
                            strDateType.Append("DateDue");
                        }
                        else if (cboDueOrStartDate.SelectedIndex == (int)emDateStartOrDue.Start)
                        {
                            strDateType.Append("DateStart");
                        }
                        strSQLWhere.Append("(IsCompleted = 0) ");
                        break;

                    case (int)emCompletionOptions.PastDue:
                        // Past due always judges by DateDue, whatever the due/start combo says.
                        strDateType.Append("DateDue");
                        strSQLWhere.Append("(IsCompleted = 0) ");
                        break;

                    case (int)emCompletionOptions.Completed:
                        // Completed tasks are dated by DateCompleted.
                        strDateType.Append("DateCompleted");
                        strSQLWhere.Append("(IsCompleted = True) ");
                        break;
                }

                //Date range
                if (pnlPeriod.Enabled == true)
                {
                    // Joins the period test to the earlier criteria.
                    if (strSQLWhere.Length > 0)
                    {
                        strSQLWhere.Append("AND ");
                    }
                    // Past due gets its own cutoff further down instead of a range;
                    // cboTasksThatAre_SelectedIndexChanged also disables this panel for that
                    // state.
                    if (intTasksThatAre != (int)emCompletionOptions.PastDue) //don't add date range for PAST DUE
                    {
                        strRptSubtitle.Append("for ");
                        if (rdoPeriodToday.Checked == true)
                        {
                            // Only today: an exact match on today's date, written into the text as
                            // a literal inside CDATE.
                            strSQLWhere.Append("(" + strDateType.ToString() + " = CDATE('" + DateTime.Now.ToShortDateString() + "')) ");
                            strRptSubtitle.Append(DateTime.Now.ToShortDateString());
                        }
                        else if (rdoPeriodNext.Checked == true)
                        {
                            int intCnt = 0;
                            // Both ends start at today, with the time dropped by round-tripping
                            // through the short date text.
                            DateTime dtmFrom = DateTime.Parse(DateTime.Now.ToShortDateString());
                            DateTime dtmTo = DateTime.Parse(DateTime.Now.ToShortDateString());

                            // The last item is (all); it leaves intCnt at 0, which widens the
                            // range by 100 years. Any other item is parsed as a day count.
                            if (cboForDays.SelectedIndex != cboForDays.Items.Count - 1)
                            {
                                intCnt = int.Parse(cboForDays.SelectedItem.ToString());
                            }

                            // Open looks forward: with 14 days the range is today to today plus
                            // 14, and with (all) it runs to 100 years ahead.
                            if (intTasksThatAre == 0) //next
                            {
                                if (intCnt > 0)
                                {
                                    dtmTo = dtmTo.AddDays(intCnt);
                                }
                                else
                                {
                                    dtmTo = dtmTo.AddYears(100);
                                }
                            }
                            else //last
                            {
                                // Other states, Completed being the one whose label reads Last,
                                // look back: with 30 days the range is today minus 30 to today,
                                // and with (all) it starts 100 years back.
                                dtmTo = dtmFrom;
                                if (intCnt > 0)
                                {
                                    dtmFrom = dtmFrom.AddDays(intCnt * -1);
                                }
                                else
                                {
                                    dtmFrom = dtmFrom.AddYears(-100);
                                }
                            }

                            // BETWEEN includes both ends, so a task dated exactly on either
                            // boundary is listed.
                            strSQLWhere.Append("(" + strDateType.ToString() + "  BETWEEN CDATE('" + dtmFrom.ToShortDateString() + "') AND CDATE('" + dtmTo.ToShortDateString() + "')) ");
                            strRptSubtitle.Append(dtmFrom.ToShortDateString() + " to " + dtmTo.ToShortDateString());
                        }
                        else if (rdoPeriodDateRange.Checked == true)
                        {
                            // The range texts are passed as parameters and converted by CDATE in
                            // the query; they are added after any earlier values, matching their
                            // place in the WHERE text.
                            strSQLWhere.Append("(" + strDateType.ToString() + " BETWEEN CDATE(?) AND CDATE(?)) ");
                            lstWhereValues.Add(txtDateRangeFrom.DateBoxText ?? string.Empty);
                            lstWhereValues.Add(txtDateRangeTo.DateBoxText ?? string.Empty);
                            strRptSubtitle.Append(txtDateRangeFrom.DateBoxText + " to " + txtDateRangeTo.DateBoxText);
                        }
                    }
                }

                //Limit records returned to past due tasks
                if (cboTasksThatAre.SelectedIndex == (int)emCompletionOptions.PastDue)
                {
                    if (strSQLWhere.Length > 0)
                    {
                        // Past due: DateDue earlier than today, joined with AND when other
                        // criteria already exist.
                        strSQLWhere.Append(" AND (" + strDateType.ToString() + " < CDATE('" + DateTime.Now.ToShortDateString() + "')) ");
                    }
                    else
                    {
                        strSQLWhere.Append("(" + strDateType.ToString() + " < CDATE('" + DateTime.Now.ToShortDateString() + "')) ");
                    }
                    // The subtitle reads PAST DUE tasks; the "for" prefix is skipped in this
                    // state.
                    strRptSubtitle.Append("PAST DUE tasks");
                }

                //Options
                if (pnlOptions.Enabled == true)
                {
                    //Category
                    if (chkCategory.Checked == true)
                    {
                        if (strSQLWhere.Length > 0)
                        {
                            strSQLWhere.Append("AND ");
                        }
                        // Compared by displayed text; (no category) turns into a test for an empty
                        // category.
                        if (cboCategory.Text != mstrNoCategory)
                        {
                            strSQLWhere.Append("(TaskCategory = ?) ");
                            lstWhereValues.Add(cboCategory.Text);
                        }
                        else
                        {
                            // Concatenating with '' turns a null TaskCategory into an empty
                            // string, so the test matches null, empty and space-only categories.
                            strSQLWhere.Append("(TRIM('' & TaskCategory) = '') ");
                        }
                    }

                    //Template
                    if (chkTemplate.Checked == true && cboTemplate.SelectedIndex > -1)
                    {
                        if (strSQLWhere.Length > 0)
                        {
                            strSQLWhere.Append("AND ");
                        }
                        // Applied only when the box is checked and a template is selected; the key
                        // is read from the SS_KeyValuePair item and written into the text.
                        strSQLWhere.Append("(TemplateID = " + ((SS_Data.SS_KeyValuePair)cboTemplate.SelectedItem).Key.ToString() + ") ");
                    }
                }

                // With no criteria at all, every TaskInstance row is selected.
                if (strSQLWhere.Length > 0)
                {
                    strSQLFull.Append(strSQLSelect.ToString() + " WHERE " + strSQLWhere.ToString());
                }
                else
                {
                    strSQLFull.Append(strSQLSelect.ToString());
                }

                using (OleDbConnection dbcon = new OleDbConnection(Cls_Project.DbConnString))
                using (OleDbConnection destCon = new OleDbConnection(Cls_Project.ReportDbConnString))
                {
                    // The report database is opened and the work table emptied first, so rows from
                    // an earlier run never mix with this one.
                    destCon.Open();

                    //Clear the table
                    OleDbCommand dctCmd = new OleDbCommand("DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName + "];", destCon);
                    // The [;Database=path].[table] form names the table inside the report database
                    // file explicitly.
                    dctCmd.ExecuteNonQuery();

                    dbcon.Open();

                    OleDbCommand dbcmd = new OleDbCommand(strSQLFull.ToString(), dbcon);
                    // Values are added in list order because OleDb binds ? placeholders by
                    // position, not by name.
                    foreach (object objWhereValue in lstWhereValues)
                    {
                        dbcmd.Parameters.AddWithValue("?", objWhereValue);
                    }
                    using (OleDbDataReader dr = dbcmd.ExecuteReader(CommandBehavior.Default))
                    {
                        // No rows means no inserts; the final check below then shows the no-data
                        // message.
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                // The INSERT text is rebuilt for every row in strSQLFull, whose
                                // SELECT text has already been passed to the command.
                                strSQLFull.Clear();
                                strSQLFull.Append("INSERT INTO " + strTableName + " (InstanceID, TemplateID, ActionID, "
                                                  + "RecordID, RecordIDType, GroupingText, GroupDisplayText, Sort1, Sort2, TaskName, TaskCategory, "
                                                  + "Field1, Field2, TaskDescription, DateStart, DateDue, DateToEvaluate, Responsibility1, "
                                                  + "Responsibility2, Responsibility3, IsCompleted, DateCompleted, "
                                                  + "CompletedBy, DateMarkedCompleted, MarkedCompletedBy, Comments, ");
                                // With steps included, the columns run Step1, Caption1, Step2,
                                // Caption2 and so on; the parameters are added further down in
                                // that same interleaved order, which is the order the binding
                                // follows.
                                if (chkIncludeSteps.Checked == true)
                                {
                                    for (int x = 1; x <= 50; x++)
                                    {
                                        strSQLFull.Append("Step" + x.ToString() + ", ");

                                        strSQLFull.Append("Caption" + x.ToString() + ", ");
                                    }
                                }
                                strSQLFull.Append("CreationDateTime, RevisionDateTime) ");
                                // The @ names in VALUES only mark positions; binding follows the
                                // order of the AddWithValue calls, not these names.
                                strSQLFull.Append("VALUES (@InstanceID, @TemplateID, @ActionID, @RecordID, @RecordIDType, "
                                                  + "@GroupingText, @GroupDisplayText, @Sort1, @Sort2, @TaskName, @TaskCategory, @Field1, @Field2, @TaskDescription, @DateStart, @DateDue, "
                                                  + "@DateToEvaluate, @Responsibility1, @Responsibility2, @Responsibility3, @IsCompleted, @DateCompleted"
                                                  + ", @CompletedBy, @DateMarkedCompleted, @MarkedCompletedBy, @Comments, ");
                                if (chkIncludeSteps.Checked == true)
                                {
                                    for (int x = 1; x <= 50; x++)
                                    {
                                        strSQLFull.Append("@Step" + x.ToString() + ", ");
                                    }

                                    for (int x = 1; x <= 50; x++)
                                    {
                                        strSQLFull.Append("@Caption" + x.ToString() + ", ");
                                    }
                                }

                                strSQLFull.Append("@CreationDateTime, @RevisionDateTime)");

                                // dctCmd, first used for the DELETE, is reused for each INSERT on
                                // the report connection.
                                dctCmd.Connection = destCon;
                                dctCmd.CommandText = strSQLFull.ToString();
                                int intTemplateID = dr.ConvertToInt32("TemplateID");
                                string strTaskName = dr.ConvertNullToString("TaskName").ToString();
                                string strTaskCategory = dr.ConvertNullToString("TaskCategory").ToString();
                                // Comes from the column chosen by strDateType, such as
                                // DateCompleted for Completed tasks. Its text is parsed, so a null
                                // in that column throws and ends the fill through the catch block.
                                DateTime dteDateToEvaluate = DateTime.Parse(dr[strDateType.ToString()].ToString());
                                // The Person grouping tests this value against null to label
                                // unassigned tasks.
                                string Responsibility1 = dr["Responsibility1"].ToStringOrNull();
                                string strCompletedBy = dr["CompletedBy"].ToStringOrNull();

                                string strGrouping = string.Empty;
                                string strDisplayGroupText = string.Empty;
                                string strSort1 = string.Empty;
                                string strSort2 = string.Empty;
                                string strField1 = string.Empty;
                                string strField2 = string.Empty;

                                // Filled only when steps are included; otherwise its entries stay
                                // null and are never read.
                                string[] arrSteps = new string[50];

                                if (chkIncludeSteps.Checked == true)
                                {
                                    for (int x = 0; x < 50; x++)
                                    {
                                        arrSteps[x] = dr.ConvertNullToString("Step" + (x + 1).ToString()).ToString();
                                    }
                                }

                                // Every branch sets the grouping key and its display text, two
                                // sort keys, and the two free fields with their captions.
                                if (chkGroupBy.Checked == true) //Group by option
                                {
                                    switch (cboGroupBy.SelectedIndex)
                                    {
                                        case (int)emGroupBy.Date:
                                            // The yyyy-MM-dd key sorts in date order, while the
                                            // display text spells out the weekday and the month.
                                            strGrouping = dteDateToEvaluate.ToString("yyyy-MM-dd");
                                            strDisplayGroupText = dteDateToEvaluate.ToString("dddd, MMMM dd, yyyy");
                                            strSort1 = strTableName;
                                            strSort2 = null;
                                            strField1 = Responsibility1;
                                            strField1Caption = "Person";
                                            // Field2 shows the category for Open (index 0), and
                                            // who completed the task for the other states.
                                            if (intTasksThatAre == 0)
                                            {
                                                strField2 = strTaskCategory;
                                                strField2Caption = "Category";
                                            }
                                            else
                                            {
                                                strField2 = strCompletedBy;
                                                strField2Caption = "Completed by";
                                            }
                                            break;

                                        case (int)emGroupBy.Person:
                                            // When grouping by anything other than date, the task
                                            // name carries its date as a prefix, and Sort2 sorts
                                            // on that prefixed name.
                                            strTaskName = dteDateToEvaluate.ToShortDateString() + " - " + strTaskName;
                                            // Tasks with no first responsible person form the
                                            // (nobody) group.
                                            if (Responsibility1 == null)
                                            {
                                                strGrouping = mstrNobody;
                                                strDisplayGroupText = mstrNobody;
                                            }
                                            else
                                            {
                                                // Looks the person up on the same source connection
                                                // while the main reader is still open.
                                                OleDbCommand cmdUser = new OleDbCommand("SELECT * FROM " + T_UserSecurity + " WHERE UserID = ?", dbcon);
                                                cmdUser.Parameters.AddWithValue("?", Responsibility1);
                                                using (OleDbDataReader drUser = cmdUser.ExecuteReader())
                                                {
                                                    if (drUser.Read())
                                                    {
                                                        // The UserID is appended to the key, so two people
                                                        // with the same name stay in separate groups.
                                                        strGrouping = drUser.ConvertNullToString("FirstName") + " " + drUser.ConvertNullToString("LastName") + " - " + Responsibility1;
                                                        strDisplayGroupText = drUser.ConvertNullToString("FirstName") + " " + drUser.ConvertNullToString("LastName") + " - " + Responsibility1;
                                                    }
                                                    else
                                                    {
                                                        // A UserID with no user record still gets a group of
                                                        // its own, keyed by the ID.
                                                        strGrouping = "(User ID is missing) - " + Responsibility1;
                                                        strDisplayGroupText = "(User ID " + Responsibility1 + " is missing)";
                                                    }
                                                }
                                            }
                                            strSort1 = dteDateToEvaluate.ToString("yyyy-MM-dd");
                                            strSort2 = strTaskName;
                                            // Person grouping leaves Field1 empty and never sets
                                            // strField1Caption, which keeps the empty value set in
                                            // Print_Todolist.
                                            strField1 = string.Empty;
                                            if (intTasksThatAre == 0)
                                            {
                                                strField2 = strTaskCategory;
                                                strField2Caption = "Category";
                                            }
                                            else
                                            {
                                                strField2 = strCompletedBy;
                                                strField2Caption = "Completed by";
                                            }
                                            break;

                                        case (int)emGroupBy.Week:

                                            // GetWeek supplies the week number of the evaluated
                                            // date.
                                            int intWeek = dteDateToEvaluate.GetWeek();
                                            strTaskName = dteDateToEvaluate.ToShortDateString() + " - " + strTaskName;
                                            // The week is padded to two digits, so within a year
                                            // week 5 (05) sorts before week 12.
                                            strGrouping = dteDateToEvaluate.Year.ToString() + "-" + intWeek.ToString("00");
                                            // The heading gives the year, the week number and, as
                                            // MM/dd, the Sunday-based start of that week taken
                                            // from GetStartOfWeek.
                                            strDisplayGroupText = dteDateToEvaluate.Year.ToString() + " - Week " + intWeek.ToString() + " starting " + dteDateToEvaluate.GetStartOfWeek(DayOfWeek.Sunday).ToString("MM/dd");
                                            strSort1 = dteDateToEvaluate.ToString("yyyy-MM-dd");
                                            strSort2 = strTaskName;
                                            strField1 = Responsibility1;
                                            strField1Caption = "Person";
                                            if (intTasksThatAre == 0)
                                            {
                                                strField2 = strTaskCategory;
                                                strField2Caption = "Category";
                                            }
                                            else
                                            {
                                                strField2 = strCompletedBy;
                                                strField2Caption = "Completed by";
                                            }
                                            break;

                                        case (int)emGroupBy.Category:
                                            strTaskName = dteDateToEvaluate.ToShortDateString() + " - " + strTaskName;
                                            // Blank or whitespace-only categories are grouped
                                            // under (none).
                                            if (strTaskCategory.IsBlankEmptyOrWhiteSpace() == true)
                                            {
                                                strGrouping = mstrNone;
                                            }
                                            else
                                            {
                                                strGrouping = dr.ConvertNullToString("TaskCategory");
                                            }
                                            strDisplayGroupText = strGrouping;
                                            strSort1 = dteDateToEvaluate.ToString("yyyy-MM-dd");
                                            strSort2 = strTaskName;
                                            strField1 = Responsibility1;
                                            strField1Caption = "Person";
                                            // Open tasks leave Field2 empty here because the
                                            // category is already the group; the other states
                                            // still show who completed the task.
                                            if (intTasksThatAre == 0)
                                            {
                                                strField2 = string.Empty;
                                                strField2Caption = string.Empty;
                                            }
                                            else
                                            {
                                                strField2 = strCompletedBy;
                                                strField2Caption = "Completed by";
                                            }
                                            break;

                                        case (int)emGroupBy.Template:
                                            strTaskName = dteDateToEvaluate.ToShortDateString() + " - " + strTaskName;
                                            // A TemplateID of 0 or less means the task has no
                                            // template.
                                            if (intTemplateID > 0)
                                            {
                                                OleDbCommand cmdTemplate = new OleDbCommand("SELECT * FROM " + T_TaskTemplate + " WHERE TemplateID = " + intTemplateID.ToString(), dbcon);
                                                using (OleDbDataReader drTemplate = cmdTemplate.ExecuteReader())
                                                {
                                                    if (drTemplate.Read())
                                                    {
                                                        // The ID is appended to the key, so templates with
                                                        // the same name stay in separate groups.
                                                        strGrouping = drTemplate.ConvertNullToString("TaskName") + " - " + intTemplateID.ToString();
                                                        strDisplayGroupText = drTemplate.ConvertNullToString("TaskName");
                                                    }
                                                    else
                                                    {
                                                        strGrouping = "(template is missing)-" + intTemplateID.ToString();
                                                        strDisplayGroupText = "(template is missing)";
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Tasks without a template share a single group.
                                                strGrouping = "(no template)-0";
                                                strDisplayGroupText = "(no template)";
                                            }
                                            strSort1 = dteDateToEvaluate.ToString("yyyy-MM-dd");
                                            strSort2 = strTaskName;
                                            strField1 = Responsibility1;
                                            strField1Caption = "Person";
                                            if (intTasksThatAre == 0)
                                            {
                                                strField2 = strTaskCategory;
                                                strField2Caption = "Category";
                                            }
                                            else
                                            {
                                                strField2 = strCompletedBy;
                                                strField2Caption = "Completed by";
                                            }
                                            break;
                                    }
                                }
                                else //no Group by option
                                {
                                    strTaskName = dteDateToEvaluate.ToShortDateString() + " - " + strTaskName;
                                    // Without grouping, the grouping columns get no value, and
                                    // rows order by evaluated date and then by the date-prefixed
                                    // name.
                                    strGrouping = null;
                                    strDisplayGroupText = null;
                                    strSort1 = dteDateToEvaluate.ToString("yyyy-MM-dd");
                                    strSort2 = strTaskName;
                                    strField1 = Responsibility1;
                                    strField1Caption = "Person";
                                    if (intTasksThatAre == 0)
                                    {
                                        strField2 = strTaskCategory;
                                        strField2Caption = "Category";
                                    }
                                    else
                                    {
                                        strField2 = strCompletedBy;
                                        strField2Caption = "Completed by";
                                    }
                                }

                                // Parameters are cleared for each row and then added again in
                                // column order.
                                dctCmd.Parameters.Clear();
                                dctCmd.Parameters.AddWithValue("@InstanceID", dr.ConvertToInt32("InstanceID"));
                                dctCmd.Parameters.AddWithValue("@TemplateID", intTemplateID);
                                dctCmd.Parameters.AddWithValue("@ActionID", dr.ConvertToInt32("ActionID"));
                                dctCmd.Parameters.AddWithValue("@RecordID", dr.ConvertToInt32("RecordID"));
                                dctCmd.Parameters.AddWithValue("@RecordIDType", dr.ConvertNullToString("RecordIDType").ToString());
                                // Null texts left by the branches, such as the ungrouped key, pass
                                // through ToStringOrEmptyStringIfNull before binding.
                                dctCmd.Parameters.AddWithValue("@GroupingText", strGrouping.ToStringOrEmptyStringIfNull());
                                dctCmd.Parameters.AddWithValue("@GroupDisplayText", strDisplayGroupText.ToStringOrEmptyStringIfNull());
                                dctCmd.Parameters.AddWithValue("@Sort1", strSort1.ToStringOrEmptyStringIfNull());
                                dctCmd.Parameters.AddWithValue("@Sort2", strSort2.ToStringOrEmptyStringIfNull());
                                dctCmd.Parameters.AddWithValue("@TaskName", strTaskName.ToStringOrEmptyStringIfNull());
                                dctCmd.Parameters.AddWithValue("@TaskCategory", strTaskCategory.ToStringOrEmptyStringIfNull());
                                dctCmd.Parameters.AddWithValue("@Field1", strField1.ToStringOrEmptyStringIfNull());
                                dctCmd.Parameters.AddWithValue("@Field2", strField2.ToStringOrEmptyStringIfNull());
                                dctCmd.Parameters.AddWithValue("@TaskDescription", dr.ConvertNullToString("TaskDescription").ToString());
                                dctCmd.Parameters.AddWithValue("@DateStart", dr.ConvertNullToString("DateStart").ToString());
                                dctCmd.Parameters.AddWithValue("@DateDue", dr.ConvertNullToString("DateDue").ToString());
                                // Start and due dates are copied as their text, while
                                // DateToEvaluate is written as a short date.
                                dctCmd.Parameters.AddWithValue("@DateToEvaluate", dteDateToEvaluate.ToShortDateString());
                                dctCmd.Parameters.AddWithValue("@Responsibility1", Responsibility1.ToStringOrEmptyStringIfNull());
                                dctCmd.Parameters.AddWithValue("@Responsibility2", dr.ConvertNullToString("Responsibility2").ToString());
                                dctCmd.Parameters.AddWithValue("@Responsibility3", dr.ConvertNullToString("Responsibility3").ToString());
                                dctCmd.Parameters.AddWithValue("@IsCompleted", dr.ConvertNullToBool("IsCompleted"));
                                dctCmd.Parameters.AddWithValue("@DateCompleted", dr.ToStringOrDBNull("DateCompleted"));
                                dctCmd.Parameters.AddWithValue("@CompletedBy", strCompletedBy.ToStringOrEmptyStringIfNull());
                                dctCmd.Parameters.AddWithValue("@DateMarkedCompleted", dr.ToStringOrDBNull("DateMarkedCompleted"));
                                dctCmd.Parameters.AddWithValue("@MarkedCompletedBy", dr.ConvertNullToString("MarkedCompletedBy").ToString());
                                dctCmd.Parameters.AddWithValue("@Comments", dr.ConvertNullToString("Comments").ToString());

                                // Without steps, neither these columns nor their parameters are
                                // present, so the counts still match.
                                if (chkIncludeSteps.Checked == true)
                                {
                                    for (int x = 1; x <= 50; x++)
                                    {
                                        // A non-blank step gets its text and a number caption, so
                                        // step 3 gets 3.; a blank step stores null in both
                                        // columns.
                                        if (arrSteps[x - 1].IsBlankEmptyOrWhiteSpace() == false)
                                        {
                                            dctCmd.Parameters.AddWithValue("@Step" + x.ToString(), arrSteps[x - 1]);

                                            dctCmd.Parameters.AddWithValue("@Caption" + x.ToString(), x.ToString() + ".");
                                        }
                                        else
                                        {
                                            dctCmd.Parameters.AddWithValue("@Step" + x.ToString(), DBNull.Value);

                                            dctCmd.Parameters.AddWithValue("@Caption" + x.ToString(), DBNull.Value);
                                        }
                                    }
                                }

                                // Both timestamps are parsed from text, so a null in either column
                                // throws, and the catch block returns false.
                                dctCmd.Parameters.AddWithValue("@CreationDateTime", DateTime.Parse(dr.ConvertNullToString("CreationDateTime").ToString()));
                                dctCmd.Parameters.AddWithValue("@RevisionDateTime", DateTime.Parse(dr.ConvertNullToString("RevisionDateTime").ToString()));
                                dctCmd.ExecuteNonQuery();
                            }
                        }
                    }

                    //Return whether results exist in the work table
                    dctCmd.CommandText = "SELECT TOP 1 InstanceID FROM " + strTableName + ";";
                    // Checks the work table itself, so a run that inserted nothing reports no
                    // data.
                    using (OleDbDataReader dr = dctCmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (dr.HasRows == false)
                        {
                            // The user is told here, so callers only need the boolean result.
                            DisplayNoDataFoundMsg();
                            exists = false;
                        }
                        else
                        {
                            exists = true;
                        }
                    }
                }
                return exists;
            }
            catch (Exception ex)
            {
                // Rows copied before the failure stay in the work table until Print_Todolist
                // clears it.
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Single-task mode switches off the who, period and option panels, and
        /// FillReportWorkTable_Todolist skips every filter in a disabled panel; clearing the option
        /// switches all three back on.
        /// </summary>
        private void rdoForOneTask_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoForOneTask.Checked == true)
            {
                pnlPeriod.Enabled = false;
                pnlPrintTodoListFor.Enabled = false;
                pnlOptions.Enabled = false;
            }
            else
            {
                pnlPeriod.Enabled = true;
                pnlPrintTodoListFor.Enabled = true;
                pnlOptions.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the period panel for the completion state: Completed looks back (label Last), Open
        /// looks forward (label Next), and Past due disables the period. The button text records
        /// the current direction, so the range is moved only when the direction changes.
        /// </summary>
        private void cboTasksThatAre_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTasksThatAre.SelectedIndex == (int)emCompletionOptions.Completed)
            {
                pnlPeriod.Enabled = true;
                // Both texts have to be valid dates; otherwise only the label changes.
                if (txtDateRangeTo.DateBoxText.IsDate() && txtDateRangeFrom.DateBoxText.IsDate() && rdoPeriodNext.Text != "Last")
                {
                    //Get number of days from and to dates
                    int intDays = (int)(DateTime.Parse(txtDateRangeTo.DateBoxText) - DateTime.Parse(txtDateRangeFrom.DateBoxText)).TotalDays;
                    // Completed: the range is moved so that it ends where it used to start,
                    // keeping its length. A range from today to today plus 7 spans 7 days and
                    // becomes today minus 7 to today.
                    txtDateRangeTo.DateBoxText = txtDateRangeFrom.DateBoxText;
                    txtDateRangeFrom.DateBoxText = DateTime.Parse(txtDateRangeFrom.DateBoxText).AddDays(intDays * -1).ToShortDateString();
                }
                rdoPeriodNext.Text = "Last";
            }
            else if (cboTasksThatAre.SelectedIndex == (int)emCompletionOptions.Open)
            {
                pnlPeriod.Enabled = true;
                if (txtDateRangeTo.DateBoxText.IsDate() && txtDateRangeFrom.DateBoxText.IsDate() && rdoPeriodNext.Text != "Next")
                {
                    int intDays = (int)(DateTime.Parse(txtDateRangeTo.DateBoxText) - DateTime.Parse(txtDateRangeFrom.DateBoxText)).TotalDays;
                    // Open: the reverse move, starting where the range used to end. Today minus 7
                    // to today becomes today to today plus 7.
                    txtDateRangeFrom.DateBoxText = txtDateRangeTo.DateBoxText;
                    txtDateRangeTo.DateBoxText = DateTime.Parse(txtDateRangeFrom.DateBoxText).AddDays(intDays).ToShortDateString();
                }
                rdoPeriodNext.Text = "Next";
            }
            else // past due
            {
                // Past due disables the period panel so that no range is applied; the label and
                // the date boxes are left as they were.
                pnlPeriod.Enabled = false;
            }
        }
    }
}
