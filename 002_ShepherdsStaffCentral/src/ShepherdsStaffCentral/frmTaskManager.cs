/*
 * Runs a three-tab task screen: an editor for task templates kept in Cls_TaskTemplate, a to-do
 * grid of open task instances, and a grid of completed instances. Setup_UI loads everything once
 * while SuspendDataSourceRefreshFlag is set. After that, selecting a template row calls LoadData,
 * which reads the template into clsTaskTemplate and pushes its values into the controls;
 * btnSave_Click runs ValidateData and then SaveData to copy the controls back and write them.
 * Field edits reach OnDataChange, which compares the controls with clsTaskTemplate and sets
 * btnSave.Tag to "Edit". The selection, inactive-toggle and closing handlers check that tag before
 * they discard work. btnGenerateTasks_Click expands each active template's repeat rule into dated
 * TaskInstance rows inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;			// for Process.Start
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmTaskManager : Form
    {
        #region "Class level support"

        /// <summary>
        /// While true, OnDataChange, TryShowSaveIcon, CheckIfChangesHaveBeenMade, the template
        /// selection handler and both task-grid value handlers do nothing. Code that fills controls
        /// itself sets the flag first, so its assignments are not taken as user edits or as new row
        /// selections, and clears it afterwards.
        /// </summary>
        public bool SuspendDataSourceRefreshFlag { get; set; }
        /// <summary>
        /// TemplateID of the template shown in the editor. LoadData sets it from the selected grid
        /// row. LoadTaskTemplateFields, LoadAttachmentGrid, SaveData and the delete handler all act
        /// on this value rather than reading the grid again, so it must be updated before any of
        /// them run for a new row.
        /// </summary>
        public int RecordID { get; set; }
        /// <summary>
        /// Kept for the life of the form and refilled in place by LoadTasksToDoGrid. Because the
        /// table is reused, the RowFilter that cboResponsibilityFilter sets on its DefaultView
        /// still applies after each reload.
        /// </summary>
        public DataTable dtTasksToDo = new DataTable();
        /// <summary>
        /// Reused in the same way as dtTasksToDo, so the RowFilter set by FilterCompletedTaskGrid
        /// survives each LoadCompletedTasksGrid reload.
        /// </summary>
        public DataTable dtTasksCompleted = new DataTable();
        /// <summary>
        /// Holds the template as last read or written. CheckIfChangesHaveBeenMade compares the
        /// controls against it, and SaveTaskTemplate and SaveData copy the controls into it before
        /// DB_Update. The add handler reuses it to insert a new row, so at any moment its contents
        /// belong to whichever operation last touched it.
        /// </summary>
        Cls_TaskTemplate clsTaskTemplate = new Cls_TaskTemplate();

        #endregion

        #region "Form"

        public frmTaskManager()
        {
            InitializeComponent();
            ctlStepsToCompleteList1.ShowButtons = true;
        }

        /// <summary>
        /// The flag stays set for the whole of Setup_UI. That covers the SelectedIndex and text
        /// assignments made there and the LoadData call for the first row, so none of them mark the
        /// template as edited.
        /// </summary>
        private void frmU_TaskManager_Load(object sender, EventArgs e)
        {
            //Enable the datasouce refresh suspender flag to allow the form to load without causing datasource refreshes
            //on the individual controls.  We will turn it off at the end of the form's loading.
            SuspendDataSourceRefreshFlag = true;

            //Let's setup the screen
            Setup_UI();

            //Turn off the refresh flag
            SuspendDataSourceRefreshFlag = false;
        }

        /// <summary>
        /// Builds the screen in a fixed order. Grid columns are defined before any data is bound
        /// and change handlers are attached next. One connection then loads templates, users,
        /// actions, task lists, attachments and categories. Combo selections are made only after
        /// every item list is filled, and the first template row is selected and loaded last,
        /// because LoadData reads the combos that the earlier steps populate.
        /// </summary>
        public void Setup_UI()
        {
            try
            {
                //Change the cursor to a waitcursor 
                Cursor.Current = Cursors.WaitCursor;

				//Initialize the grids
                InitTaskTemplateGrid(ref grdTaskTemplates);
                InitAttachmentGrid(ref grdAttachments);

                //Wire up event handlers on all fields that are saved
                WireUpEventHandlers();

				//Load data
				using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    // ReactivateTemplates runs before the template list is read, so the IsInactive
                    // flags that the list query filters on match today's reactivation dates.
                    cnn.Open();

                    //Reactivate any inactive templates
                    ReactivateTemplates(cnn);

					//Load the grids
					LoadTaskTemplateDataGrid(cnn, "SELECT TemplateID, TaskName, TaskCategory, IsInactive FROM " + SS_DB.T_TaskTemplate + " WHERE IsInactive <> -1 AND (DateToReactivate IS NULL OR DateToReactivate < DATE())", ref grdTaskTemplates);

					//Get the users
					OleDbCommand cmd = new OleDbCommand("SELECT UserID, FirstName, LastName FROM " + SS_DB.T_UserSecurity, cnn);
                    // "(anyone)" goes first in both filter combos, and the filter handlers treat
                    // index 0 as no filter. The three editor combos get no such entry here: their
                    // index 0 is the "(nobody)" item added in InitializeComponent, which
                    // SaveTaskTemplate stores as an empty responsibility.
                    cboResponsibilityFilter.Items.Add("(anyone)");
                    cboCompletedTaskFilter.Items.Add("(anyone)");
                    using (OleDbDataReader dr = cmd.ExecuteReader())
					{
                        while (dr.Read())
                        {
                            // Each person's item is the UserID padded with spaces to nine
                            // characters, followed by the first and last name. For example, UserID
                            // "ABC" gets six spaces and then "First Last". Everything that maps an
                            // item back to a person takes the text before the first space.
                            StringBuilder sb = new StringBuilder(dr["UserID"].ToString());
                            while (sb.Length < 9)
                            {
                                sb.Append(" ");
                            }
                            sb.Append(dr["FirstName"].ToString() + " " + dr["LastName"].ToString());
                            cboResponsibility1.Items.Add(sb.ToString());
                            cboResponsibility2.Items.Add(sb.ToString());
                            cboResponsibility3.Items.Add(sb.ToString());
                            cboResponsibilityFilter.Items.Add(sb.ToString());
                            cboCompletedTaskFilter.Items.Add(sb.ToString());
                        }
                    }
                    // "(nobody)" goes last. The filter handlers recognise it as the item at
                    // Items.Count - 1 and keep only rows whose responsibility columns are blank.
                    cboResponsibilityFilter.Items.Add("(nobody)");
                    cboCompletedTaskFilter.Items.Add("(nobody)");

                    //Get the actions
                    cmd.CommandText = "SELECT ActionID, ActionName FROM " + SS_DB.T_TaskAction;
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                        while (dr.Read())
                        {
                            // A few ActionIDs take their display text from this code instead of
                            // the ActionName column. 1023 gets a fixed phrase, and 1012 and 1013
                            // are built from the UDF_ChurchDefined2 and UDF_ChurchDefined3 names.
                            // 1011 uses UDF_ChurchDefined1 only when its stored name does not
                            // contain "CONFIRMED" in any case. Any other row, including a 1011 row
                            // with that word, shows its ActionName unchanged.
                            if (int.Parse(dr[0].ToString()) == 1023)
                            { 
                                cboEvents.Items.Add(new KeyValuePair<int, string>(int.Parse(dr[0].ToString()), "has a work or cell phone change"));
                            }
                            else if (int.Parse(dr[0].ToString()) == 1011 && !dr[1].ToString().ToUpper().Contains("CONFIRMED"))
                            {
                                cboEvents.Items.Add(new KeyValuePair<int, string>(int.Parse(dr[0].ToString()), "has " + SS_Project.Cls_Project.UDF_ChurchDefined1 + " this year"));
                            }
                            else if (int.Parse(dr[0].ToString()) == 1012)
                            {
                                cboEvents.Items.Add(new KeyValuePair<int, string>(int.Parse(dr[0].ToString()), "has " + SS_Project.Cls_Project.UDF_ChurchDefined2 + " this year"));
                            }
                            else if (int.Parse(dr[0].ToString()) == 1013)
                            {
                                cboEvents.Items.Add(new KeyValuePair<int, string>(int.Parse(dr[0].ToString()), "has " + SS_Project.Cls_Project.UDF_ChurchDefined3 + " this year"));
                            }
                            else
                            {
                                cboEvents.Items.Add(new KeyValuePair<int, string>(int.Parse(dr[0].ToString()), dr[1].ToString()));
                            }
                        }
                    }
                    // Items are KeyValuePair<int,string>, so DisplayMember and ValueMember point
                    // at Value and Key. The load and save code casts SelectedItem back to that
                    // type to read the ActionID.
                    cboEvents.DisplayMember = "Value";
                    cboEvents.ValueMember = "Key";


                    //Load the tasks to do
                    LoadTasksToDoGrid(cnn);

                    //Load the attachment grid
                    LoadAttachmentGrid(cnn, ref grdAttachments);

                    //Load completed tasks
                    LoadCompletedTasksGrid(cnn);


                    //Setup the steps to complete list
                    ctlStepsToCompleteList1.Setup_UI(tabControlTaskTemplatesSetup.Width - 177);

                    //Populate the category combo
                    cboCategory.ComboID = SS_Combo.TaskManager_Category;
                    cboCategory.PopulateComboOptions(in cnn, true, null, 0);

                    //Select the first entries of the people combos and filters
                    cboResponsibility1.SelectedIndex = 0;
                    cboResponsibility2.SelectedIndex = 0;
                    cboResponsibility3.SelectedIndex = 0;
                    cboResponsibilityFilter.SelectedIndex = 0;
                    cboCompletedTaskFilter.SelectedIndex = 0;
                    cboDateTimePeriod.SelectedIndex = 0;

					// Custom1 on the template grid becomes the show/hide-inactive toggle. Its Text
					// doubles as state: "Show inactive" means inactive templates are currently
					// hidden. Both the toggle handler and btnSave_Click read this text to choose
					// which template query to run again.
					grdTaskTemplates.Button_Custom1.Text = "Show inactive";
                    grdTaskTemplates.Button_Custom1.TextAlign = ContentAlignment.BottomCenter;
					grdTaskTemplates.Button_Custom1.Image = Properties.Resources.View_16x;
					grdTaskTemplates.Button_Custom1.Width = 85;
                    grdTaskTemplates.Button_Custom1.ImageAlign = ContentAlignment.TopCenter;
					// Custom2 on the attachment grid is relabelled as Delete, and
					// grdAttachments_GridCustom2_ButtonClicked performs the removal.
					grdAttachments.Button_Custom2.Text = "Delete";
					grdAttachments.Button_Custom2.TextAlign = ContentAlignment.BottomCenter;
					grdAttachments.Button_Custom2.Image = Properties.Resources.Delete_16x;
					grdAttachments.Button_Custom2.ImageAlign = ContentAlignment.TopCenter;

					// The selection is cleared and then row 0 is selected explicitly, so LoadData
					// has exactly one selected row to take RecordID from. With no templates, the
					// editor controls are disabled instead.
					grdTaskTemplates.DataGridViewControl.ClearSelection();

					if (grdTaskTemplates.DataGridViewControl.Rows.Count > 0)
					{
						grdTaskTemplates.DataGridViewControl.Rows[0].Selected = true;
						LoadData();
					}
					else
					{
						ActivateControls(false);
					}

					// The command bars are switched on only after the data and the first selection
					// are in place.
					grdTaskTemplates.ShowCommandButtonBar = true;
					grdTaskTemplates.ShowCustom1Button = true;
					grdTaskTemplates.ShowDeleteButton = true;
					grdTaskTemplates.ShowAddButton = true;
                    // The attachment grid's Edit button is relabelled View, and
                    // grdAttachments_GridEdit_ButtonClicked opens the file or URL rather than
                    // editing it.
                    grdAttachments.SetupEditButton("View",Properties.Resources.View_16x, "View the summary");
                    grdAttachments.ShowEditButton = true;

					grdAttachments.ShowCommandButtonBar = true;
                    grdAttachments.ShowAddButton = true;
					grdAttachments.ShowCustom2Button = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported through SS_ErrorHandling and the form stays open with
                // whatever had loaded; the finally restores the cursor.
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                //Restore the default cursor
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region "Form utilities"

        /// <summary>
        /// Loads the selected template into the editor. With no rows it does nothing; with rows but
        /// none selected, it reloads the template RecordID already holds. LoadTaskTemplateFields
        /// reads clsTaskTemplate from the database and LoadTaskTemplateSteps copies its Step
        /// values, so the steps must come after the fields. Setup_UI and the selection handler call
        /// this with SuspendDataSourceRefreshFlag set, so filling the controls does not set the
        /// unsaved tag.
        /// </summary>
        public void LoadData()
        {
            try
            {
                if (grdTaskTemplates.DataGridViewControl.Rows.Count > 0)
                {
                    //Initialize the class to reset everything to default values in preparation for loading data
                    clsTaskTemplate.InitializeClassMembers();

                    //Determine the primary record ID
					if (grdTaskTemplates.DataGridViewControl.SelectedRows.Count > 0)
					{
                        // TemplateID is read by column name, so the template grid must keep a
                        // column named TemplateID even though it is hidden.
                        RecordID = int.Parse(grdTaskTemplates.DataGridViewControl.SelectedRows[0].Cells["TemplateID"].Value.ToString());
                    }

                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

						//Set the primary record
						LoadTaskTemplateFields(cnn);
                        LoadAttachmentGrid(cnn, ref grdAttachments);
                        LoadTaskTemplateSteps();
					}
				}
			}
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Every control whose value is saved gets OnDataChange, in addition to any handler
        /// InitializeComponent attached. Setup_UI calls this once; a second call would add each
        /// subscription again. A new saved control must be added here, or edits to it will not show
        /// the save icon.
        /// </summary>
        public void WireUpEventHandlers()
        {
            rdoOnDate.CheckedChanged += OnDataChange;
            rdoOnDayofWeek.CheckedChanged += OnDataChange;
            rdoOnEvent.CheckedChanged += OnDataChange;
            txtTaskName.TextChanged += OnDataChange;
            cboCategory.ComboBoxControl.SelectedIndexChanged += OnDataChange;
            txtDescription.TextChanged += OnDataChange;
            dteTaskStartDate.DateBox_TextChanged += OnDataChange;
            cboDaysToComplete.SelectedIndexChanged += OnDataChange;
            cboResponsibility1.SelectedIndexChanged += OnDataChange;
            cboResponsibility2.SelectedIndexChanged += OnDataChange;
            cboResponsibility3.SelectedIndexChanged += OnDataChange;
            chkRepeatTask.CheckedChanged += OnDataChange;
            rdoSameWeekday.CheckedChanged += OnDataChange;
            cboNumberOfWeeks.SelectedIndexChanged += OnDataChange;
            rdoOnDateEachTimePeriod.CheckedChanged += OnDataChange;
            cboDateTimePeriod.SelectedIndexChanged += OnDataChange;
            rdoOnSameDateEachYear.CheckedChanged += OnDataChange;
            rdoOnCertainNumberDayOfWeekEachMonth.CheckedChanged += OnDataChange;
            cboWhichNumberWeekdayOftheMonth.SelectedIndexChanged += OnDataChange;
            rdoOnEvent.CheckedChanged += OnDataChange;
            cboEvents.SelectedIndexChanged += OnDataChange;
            chkMakeInactiveUntilAfterDate.CheckedChanged += OnDataChange;
            dteStopRepeatingOn.DateBox_TextChanged += OnDataChange;
            dteMakeInactive.DateBox_TextChanged += OnDataChange;
            cboDate1.SelectedIndexChanged += OnDataChange;
            cboDate2.SelectedIndexChanged += OnDataChange;
        }

        /// <summary>
        /// Marks the template as having unsaved work. Tag "Edit" is the value the selection,
        /// inactive-toggle and FormClosing handlers look for before asking the user to confirm.
        /// btnSave_Click later replaces it with "Check" and the checkmark image. Nothing happens
        /// while SuspendDataSourceRefreshFlag is set.
        /// </summary>
        public void TryShowSaveIcon()
        {
            if (!SuspendDataSourceRefreshFlag)
            {
                btnSave.Tag = "Edit";
                btnSave.Image = Properties.Resources.Save_16x;
            }
        }

        /// <summary>
        /// Compares the controls with clsTaskTemplate and returns true at the first difference. It
        /// returns false if no difference is found or if SuspendDataSourceRefreshFlag is set. It
        /// runs on every change event through OnDataChange, so a field added to the template needs
        /// a matching check here before edits to it alone show the save icon.
        /// </summary>
        public bool CheckIfChangesHaveBeenMade()
        {
            if (!SuspendDataSourceRefreshFlag)
            {
                if (clsTaskTemplate.TaskName != txtTaskName.Text ||
                    clsTaskTemplate.TaskCategory != cboCategory.ComboBoxText.ToString() ||
                    clsTaskTemplate.TaskDescription != txtDescription.Text) {
                    return true;
                }

                // A start date that does not parse counts as a change, so an emptied date box
                // shows the save icon; ValidateData then blocks the save.
                if (dteTaskStartDate.DateBoxText.IsDate())
                {
                    if (clsTaskTemplate.DateStart != DateTime.Parse(dteTaskStartDate.DateBoxText))
                    {
                        return true;
                    }
                }
                else {
                    return true;
                }

                // DaysToComplete is compared with the index rules LoadTaskTemplateFields uses. 7,
                // 14, 21 and 28 sit at the "1 week" to "4 weeks" indexes of the same number. Other
                // values are matched by the item text containing the number, for example 10
                // against "10 days". Zero also passes the % 7 test and, having no case, adds no
                // check.
                if (clsTaskTemplate.DaysToComplete % 7 == 0)
                {
                    switch (clsTaskTemplate.DaysToComplete)
                    {
                        case 7:
                            if (cboDaysToComplete.SelectedIndex != 7)
                            {
                                return true;
                            }
                            break;
                        case 14:
                            if (cboDaysToComplete.SelectedIndex != 14)
                            {
                                return true;
                            }
                            break;
                        case 21:
                            if (cboDaysToComplete.SelectedIndex != 21)
                            {
                                return true;
                            }
                            break;
                        case 28:
                            if (cboDaysToComplete.SelectedIndex != 28)
                            {
                                return true;
                            }
                            break;

                    }
                }
                else if (!cboDaysToComplete.SelectedItem.ToString().Contains(clsTaskTemplate.DaysToComplete.ToString()))
                {
                    return true;
                }

                if (cboResponsibility1.SelectedItem.ToString() != clsTaskTemplate.Responsibility1 && cboResponsibility1.SelectedIndex != 0 && clsTaskTemplate.Responsibility1 != null)
                {
                    return true;
                }
                if (cboResponsibility2.SelectedItem.ToString() != clsTaskTemplate.Responsibility2 && cboResponsibility2.SelectedIndex != 0 && clsTaskTemplate.Responsibility2 != null)
                {
                    return true;
                }
                if (cboResponsibility3.SelectedItem.ToString() != clsTaskTemplate.Responsibility3 && cboResponsibility3.SelectedIndex != 0 && clsTaskTemplate.Responsibility3 != null)
                {
                    return true;
                }

                // Only the option ticked inside each panel is checked here; a template saved as
                // Never matches no case.
                switch (clsTaskTemplate.WhenToRepeat)
                {
                    case (int)RepeatTaskWhen.SameWeekDay:
                        if (!rdoSameWeekday.Checked)
                        {
                            return true;
                        }
                        break;
                    case (int)RepeatTaskWhen.OnDayNumberOfMonth:
                        if (!rdoOnDateEachTimePeriod.Checked)
                        {
                            return true;
                        }
                        break;
                    case (int)RepeatTaskWhen.OnDayOfYear:
                        if (!rdoOnSameDateEachYear.Checked)
                        {
                            return true;
                        }
                        break;
                    case (int)RepeatTaskWhen.OnCertainNumberDayOfWeekEachMonth:
                        if (!rdoOnCertainNumberDayOfWeekEachMonth.Checked)
                        {
                            return true;
                        }
                        break;
                }

                // The enabled state of each period combo stands for the chosen repeat option,
                // because the radio handlers enable one combo per option. For weeks, RepeatPeriod
                // 1 pairs with index 0 ("week") and 2 pairs with index 1 ("2 weeks").
                if (cboNumberOfWeeks.Enabled)
                {
                    if (clsTaskTemplate.RepeatPeriod == 2)
                    {
                        if (cboNumberOfWeeks.SelectedIndex == 0)
                        {
                            return true;
                        }
                    }
                    else if (clsTaskTemplate.RepeatPeriod == 1)
                    {
                        if (cboNumberOfWeeks.SelectedIndex == 1)
                        {
                            return true;
                        }
                    }
                }
                else if (cboWhichNumberWeekdayOftheMonth.Enabled)
                {
                    // For the nth-weekday option the stored value equals the index for "first" to
                    // "fourth" (0 to 3), but "last" at index 4 is stored as 5. The generator adds
                    // 1 and asks for a 6th weekday, which no month has, so
                    // FindDateOfCertainDayOfWeekEachMonth falls back to the last one.
                    switch (clsTaskTemplate.RepeatPeriod)
                    {
                        case 0:
                            if (cboWhichNumberWeekdayOftheMonth.SelectedIndex != 0)
                            {
                                return true;
                            }
                            break;
                        case 1:
                            if (cboWhichNumberWeekdayOftheMonth.SelectedIndex != 1)
                            {
                                return true;
                            }
                            break;
                        case 2:
                            if (cboWhichNumberWeekdayOftheMonth.SelectedIndex != 2)
                            {
                                return true;
                            }
                            break;
                        case 3:
                            if (cboWhichNumberWeekdayOftheMonth.SelectedIndex != 3)
                            {
                                return true;
                            }
                            break;
                        case 5:
                            if (cboWhichNumberWeekdayOftheMonth.SelectedIndex != 4)
                            {
                                return true;
                            }
                            break;
                    }
                }
                if (cboEvents.Enabled)
                {
                    if (clsTaskTemplate.ActionID != ((KeyValuePair<int, string>)cboEvents.SelectedItem).Key)
                    {
                        return true;
                    }
                }

                if (!dteStopRepeatingOn.DateBoxText.IsDate())
                {
                    return true;
                }
                if (clsTaskTemplate.DateToStopRepeating != DateTime.Parse(dteStopRepeatingOn.DateBoxText.ToString()))
                {
                    return true;
                }

                // The pause checkbox is compared with IsInactive. When it is ticked, its date must
                // also parse and equal DateToReactivate.
                if (chkMakeInactiveUntilAfterDate.Checked != clsTaskTemplate.IsInactive)
                {
                    return true;
                }
                if (chkMakeInactiveUntilAfterDate.Checked && !dteMakeInactive.DateBoxText.IsDate())
                {
                    return true;
                }
                if (chkMakeInactiveUntilAfterDate.Checked && dteMakeInactive.DateBoxText.IsDate())
                {
                    if (clsTaskTemplate.DateToReactivate != DateTime.Parse(dteMakeInactive.DateBoxText.ToString()))
                    {
                        return true;
                    }
                }
            }

                //If you made it to here, no changes were detected
                return false;
        }

		/// <summary>
		/// Pushes one template into the editor. The four combos are set to index 0 first, so a
		/// stored value that matches no item leaves a defined selection instead of the previous
		/// template's. It then reads the row for RecordID into clsTaskTemplate and maps each stored
		/// value to control state. The radio and checkbox assignments fire the handlers that show
		/// panels and enable period combos, and the later period mapping depends on which combos
		/// those handlers left enabled.
		/// </summary>
		public void LoadTaskTemplateFields(OleDbConnection cnn)
        {
            cboDaysToComplete.SelectedIndex = 0;
            cboEvents.SelectedIndex = 0;
            cboNumberOfWeeks.SelectedIndex = 0;
            cboWhichNumberWeekdayOftheMonth.SelectedIndex = 0;

			//Load the template using the clsTaskTemplate object
			clsTaskTemplate.DB_Read(cnn, RecordID);

            //Populate the individual fields
            txtTaskName.Text = clsTaskTemplate.TaskName;
            cboCategory.ComboBoxText = clsTaskTemplate.TaskCategory;
            txtDescription.Text = clsTaskTemplate.TaskDescription;

            // ToShortDateString formats in the current culture, the same culture DateTime.Parse
            // uses when ValidateData and SaveTaskTemplate read the box back.
            DateTime dt = Convert.ToDateTime(clsTaskTemplate.DateStart);
            _ = System.Globalization.CultureInfo.InvariantCulture.Calendar;
            dteTaskStartDate.DateBoxText = dt.ToShortDateString();

			// Maps stored days to a list index. 0 is "(same day)", and multiples of 7 up to 28 go
			// to the week entries (7 becomes index 7, "1 week"). Other values select the first
			// item whose text contains the number, so 45 selects "45 days".
			if(clsTaskTemplate.DaysToComplete == 0)
            {
                cboDaysToComplete.SelectedIndex = 0;
            }
            else if(clsTaskTemplate.DaysToComplete % 7 == 0)
            {
                switch(clsTaskTemplate.DaysToComplete)
                {
                    case 7:
                        cboDaysToComplete.SelectedIndex = 7;
                        break;
                    case 14:
                        cboDaysToComplete.SelectedIndex = 14;
                        break;
                    case 21:
                        cboDaysToComplete.SelectedIndex = 21;
                        break;
                    case 28:
                        cboDaysToComplete.SelectedIndex = 28;
                        break;
                }
            }
            else
            {
                foreach(string item in cboDaysToComplete.Items)
                {
                    if (item.Contains(clsTaskTemplate.DaysToComplete.ToString()))
                    {
                        cboDaysToComplete.SelectedItem = item;
                        break;
                    }
                }
            }
            // The responsibility fields hold bare UserIDs, which Combo_SelectResponsiblePerson
            // matches against the text before the first space of each item.
            Combo_SelectResponsiblePerson(ref cboResponsibility1, clsTaskTemplate.Responsibility1);
            Combo_SelectResponsiblePerson(ref cboResponsibility2, clsTaskTemplate.Responsibility2);
            Combo_SelectResponsiblePerson(ref cboResponsibility3, clsTaskTemplate.Responsibility3);

            // Each repeat mode ticks a top-level radio (rdoOnDate, rdoOnDayofWeek or rdoOnEvent)
            // and one radio in its panel. The radios in pnlRepeatOneDate and pnlRepeatOnDayOfWeek
            // form separate groups, so each mode also ticks a default in the panel it does not use
            // (rdoSameWeekday or rdoOnSameDateEachYear). That keeps the other panel in a known
            // state if the user switches mode.
            switch(clsTaskTemplate.WhenToRepeat)
            {
                case (int)RepeatTaskWhen.Never:
                    chkRepeatTask.Checked = false;
                    break;
                case (int)RepeatTaskWhen.OnDayOfYear:
                    chkRepeatTask.Checked = true;
                    rdoOnDate.Checked = true;
                    rdoOnSameDateEachYear.Checked = true;
                    rdoSameWeekday.Checked = true;
                    break;
                case (int)RepeatTaskWhen.OnDayNumberOfMonth:
                    chkRepeatTask.Checked = true;
                    rdoOnDate.Checked = true;
                    rdoOnDateEachTimePeriod.Checked = true;
                    rdoSameWeekday.Checked = true;
                    break;
                case (int)RepeatTaskWhen.SameWeekDay:
                    chkRepeatTask.Checked = true;
                    rdoOnDayofWeek.Checked = true;
                    rdoSameWeekday.Checked = true;
                    rdoOnSameDateEachYear.Checked = true;
                    break;
                case (int)RepeatTaskWhen.OnCertainNumberDayOfWeekEachMonth:
                    chkRepeatTask.Checked = true;
                    rdoOnDayofWeek.Checked = true;
                    rdoOnCertainNumberDayOfWeekEachMonth.Checked = true;
                    rdoOnSameDateEachYear.Checked = true;
                    break;
                case (int)RepeatTaskWhen.OnEvent:
                    chkRepeatTask.Checked = true;
                    rdoOnEvent.Checked = true;
                    rdoOnSameDateEachYear.Checked = true;
                    rdoSameWeekday.Checked = true;
                    // The combo holds KeyValuePairs, so the stored ActionID is found by comparing
                    // keys rather than through SelectedValue.
                    foreach (KeyValuePair<int, string> kvp in cboEvents.Items)
                    {
						if (kvp.Key == clsTaskTemplate.ActionID)
						{
							cboEvents.SelectedItem = kvp;
							break;
						}
					}
                    break;
            }

            // cboDate1 lists "1st" to "30th" and then "last day", so day n selects index n - 1.
            // Day 31 lands on "last day" at index 30.
            cboDate1.SelectedIndex = DateTime.Parse(clsTaskTemplate.DateStart.ToString()).Day - 1;

            // Which period combo to read is decided by enabled state. rdoSameWeekday is ticked as
            // a default in several modes, so cboNumberOfWeeks is often enabled. The extra
            // WhenToRepeat test stops an OnDayNumberOfMonth template from reaching that branch and
            // lets it fall through to cboDateTimePeriod.
            if (cboNumberOfWeeks.Enabled && clsTaskTemplate.WhenToRepeat != (int)RepeatTaskWhen.OnDayNumberOfMonth)
            {
                cboNumberOfWeeks.SelectedIndex = (clsTaskTemplate.RepeatPeriod == 2 ? 1 : 0);
            }
            else if (cboDateTimePeriod.Enabled)
            {
                // For this mode RepeatPeriod is the step in months. Values 1, 2, 3, 4 and 6 map to
                // the "month" to "six months" items at indexes 0 to 4, and any other value shows
                // "month".
                switch (clsTaskTemplate.RepeatPeriod)
                {
                    case 1:
                        cboDateTimePeriod.SelectedIndex = 0;
                        break;
                    case 2:
                        cboDateTimePeriod.SelectedIndex = 1;
                        break;
                    case 3:
                        cboDateTimePeriod.SelectedIndex = 2;
                        break;
                    case 4:
                        cboDateTimePeriod.SelectedIndex = 3;
                        break;
                    case 6:
                        cboDateTimePeriod.SelectedIndex = 4;
                        break;
                    default:
                        cboDateTimePeriod.SelectedIndex = 0;
                        break;
                }
            }
            else if (cboWhichNumberWeekdayOftheMonth.Enabled)
            {
                switch (clsTaskTemplate.RepeatPeriod)
                {
                    case 0:
                        cboWhichNumberWeekdayOftheMonth.SelectedIndex = 0;
                        break;
                    case 1:
                        cboWhichNumberWeekdayOftheMonth.SelectedIndex = 1;
                        break;
                    case 2:
                        cboWhichNumberWeekdayOftheMonth.SelectedIndex = 2;
                        break;
                    case 3:
                        cboWhichNumberWeekdayOftheMonth.SelectedIndex = 3;
                        break;
                    case 5:
                        cboWhichNumberWeekdayOftheMonth.SelectedIndex = 4;
                        break;
                }
            }
            else if (cboEvents.Enabled)
            {
                foreach (KeyValuePair<int, string> kvp in cboEvents.Items)
                {
                    if (kvp.Key == clsTaskTemplate.ActionID)
                    {
                        cboEvents.SelectedItem = kvp;
                        break;
                    }
                }
            }

            // The stop date is shown only for repeating templates and only when it holds a date.
            // Otherwise the box keeps its earlier text, which ResetTemplate clears when the
            // selection handler moves to another template.
            if (chkRepeatTask.Checked)
            {
				if (clsTaskTemplate.DateToStopRepeating.ToString().IsDate())
				{
					dteStopRepeatingOn.DateBoxText = Convert.ToDateTime(clsTaskTemplate.DateToStopRepeating).ToShortDateString();
				}
			}

			// The pause date is shown only while the template is inactive. Setting the checkbox
			// last makes its CheckedChanged enable or disable the date box after the date is
			// already in it.
			dteMakeInactive.DateBoxText = clsTaskTemplate.IsInactive ? DateTime.Parse(clsTaskTemplate.DateToReactivate.ToString()).ToShortDateString() : null;
			chkMakeInactiveUntilAfterDate.Checked = clsTaskTemplate.IsInactive;
		}


        /// <summary>
        /// Copies Step1 to Step50 into the step controls in the order of
        /// pnlStepsToComplete.Controls. SaveData writes them back in that same order as Step1,
        /// Step2 and so on, so control order is the step number. A panel with more than 50 step
        /// controls would index past the array.
        /// </summary>
        public void LoadTaskTemplateSteps()
        {
            string[] strLoadStrings = new string[50] {
                clsTaskTemplate.Step1,
                clsTaskTemplate.Step2,
                clsTaskTemplate.Step3,
                clsTaskTemplate.Step4,
                clsTaskTemplate.Step5,
                clsTaskTemplate.Step6,
                clsTaskTemplate.Step7,
                clsTaskTemplate.Step8,
                clsTaskTemplate.Step9,
                clsTaskTemplate.Step10,
                clsTaskTemplate.Step11,
                clsTaskTemplate.Step12,
                clsTaskTemplate.Step13,
                clsTaskTemplate.Step14,
                clsTaskTemplate.Step15,
                clsTaskTemplate.Step16,
                clsTaskTemplate.Step17,
                clsTaskTemplate.Step18,
                clsTaskTemplate.Step19,
                clsTaskTemplate.Step20,
                clsTaskTemplate.Step21,
                clsTaskTemplate.Step22,
                clsTaskTemplate.Step23,
                clsTaskTemplate.Step24,
                clsTaskTemplate.Step25,
                clsTaskTemplate.Step26,
                clsTaskTemplate.Step27,
                clsTaskTemplate.Step28,
                clsTaskTemplate.Step29,
                clsTaskTemplate.Step30,
                clsTaskTemplate.Step31,
                clsTaskTemplate.Step32,
                clsTaskTemplate.Step33,
                clsTaskTemplate.Step34,
                clsTaskTemplate.Step35,
                clsTaskTemplate.Step36,
                clsTaskTemplate.Step37,
                clsTaskTemplate.Step38,
                clsTaskTemplate.Step39,
                clsTaskTemplate.Step40,
                clsTaskTemplate.Step41,
                clsTaskTemplate.Step42,
                clsTaskTemplate.Step43,
                clsTaskTemplate.Step44,
                clsTaskTemplate.Step45,
                clsTaskTemplate.Step46,
                clsTaskTemplate.Step47,
                clsTaskTemplate.Step48,
                clsTaskTemplate.Step49,
                clsTaskTemplate.Step50
            };
            int intIndexer = 0;
            foreach (ctlSSTaskManagerStep ctl in ctlStepsToCompleteList1.pnlStepsToComplete.Controls)
            {
                ctl.txtStep.Text = strLoadStrings[intIndexer];
                intIndexer++;
            }
        }

        /// <summary>
        /// Fills the to-do grid with every instance whose IsCompleted is not -1, the value Access
        /// SQL uses for true, oldest start first. The trx parameter lets the query run inside a
        /// transaction already open on cnn.
        /// </summary>
        public void LoadTasksToDoGrid(OleDbConnection cnn, OleDbTransaction trx = null)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT TaskName AS [Task], InstanceID AS [ID], DateStart AS [Begin], DateDue AS [Due], Responsibility1 AS [Responsibility 1], Responsibility2 AS [Responsibility 2], Responsibility3 AS [Responsibility 3], IsCompleted AS [Completed] FROM " + SS_DB.T_TaskInstance + " WHERE IsCompleted <> -1 ORDER BY DateStart ASC", cnn, trx);
            using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
            {
                dtTasksToDo.Clear();//this won't wipe out the structure of the table, just the data within the table.  This is necessary to avoid a crash when you try
                                    //to reload the grid after it's already been loaded (even if it's only morphed into the pivot table of some sort
                dtTasksToDo.Load(dr);
                grdTasksToDo.DataSource = dtTasksToDo;
            }

            // ID stays in the table but hidden, because the completion handler reads it from the
            // selected row. Columns 0 to 6 are read-only, which leaves only column 7, "Completed",
            // editable as the tick box that grdTasksToDo_CellValueChanged acts on.
            grdTasksToDo.Columns["ID"].Visible = false;
            grdTasksToDo.Columns[0].ReadOnly = true;
            grdTasksToDo.Columns[1].ReadOnly = true;
            grdTasksToDo.Columns[2].ReadOnly = true;
            grdTasksToDo.Columns[3].ReadOnly = true;
            grdTasksToDo.Columns[4].ReadOnly = true;
            grdTasksToDo.Columns[5].ReadOnly = true;
            grdTasksToDo.Columns[6].ReadOnly = true;

            // Widths and alignments are looked up by the AS aliases in the SELECT above, so
            // renaming an alias means renaming it here too.
            grdTasksToDo.Columns["Task"].Width = 315;

            grdTasksToDo.Columns["Begin"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdTasksToDo.Columns["Due"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdTasksToDo.Columns["Responsibility 1"].Width = 130;
            grdTasksToDo.Columns["Responsibility 1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdTasksToDo.Columns["Responsibility 2"].Width = 130;
            grdTasksToDo.Columns["Responsibility 2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdTasksToDo.Columns["Responsibility 3"].Width = 130;
            grdTasksToDo.Columns["Responsibility 3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        /// <summary>
        /// Fills the completed grid with every instance whose IsCompleted is not 0, newest start
        /// first. The [Completed] column is DateCompleted. The raw IsCompleted column, at index 5,
        /// is headed "Re-open?" and is the one editable cell, watched by
        /// grdTasksCompleted_CellValueChanged.
        /// </summary>
        public void LoadCompletedTasksGrid(OleDbConnection cnn, OleDbTransaction trx = null)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT TaskName AS [Task], InstanceID AS [ID], DateStart AS [Begin], DateDue AS [Due], DateCompleted AS [Completed], IsCompleted, CompletedBy AS [Completed By], Responsibility1 AS [Responsibility 1], Responsibility2 AS [Responsibility 2], Responsibility3 AS [Responsibility 3], [Comments] FROM " + SS_DB.T_TaskInstance + " WHERE IsCompleted <> 0 ORDER BY DateStart DESC", cnn, trx);
            using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
            {
                dtTasksCompleted.Clear();//this won't wipe out the structure of the table, just the data within the table.  This is necessary to avoid a crash when you try
                                        //to reload the grid after it's already been loaded (even if it's only morphed into the pivot table of some sort
                dtTasksCompleted.Load(dr);
                grdTasksCompleted.DataSource = dtTasksCompleted;
            }

            grdTasksCompleted.Columns["ID"].Visible = false;
            grdTasksCompleted.Columns[0].ReadOnly = true;
            grdTasksCompleted.Columns[1].ReadOnly = true;
            grdTasksCompleted.Columns[2].ReadOnly = true;
            grdTasksCompleted.Columns[3].ReadOnly = true;
            grdTasksCompleted.Columns[4].ReadOnly = true;
            grdTasksCompleted.Columns[5].ReadOnly = false;
            grdTasksCompleted.Columns[6].ReadOnly = true;
            grdTasksCompleted.Columns[7].ReadOnly = true;
            grdTasksCompleted.Columns[8].ReadOnly = true;
            grdTasksCompleted.Columns[9].ReadOnly = true;
            grdTasksCompleted.Columns[10].ReadOnly = true;

            grdTasksCompleted.Columns["Task"].Width = 250;
            grdTasksCompleted.Columns["IsCompleted"].HeaderText = "Re-open?";
            grdTasksCompleted.Columns["IsCompleted"].Width = 100;
            grdTasksCompleted.Columns["Completed By"].Width = 130;

            grdTasksCompleted.Columns["Begin"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdTasksCompleted.Columns["Due"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdTasksCompleted.Columns["Completed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdTasksCompleted.Columns["Responsibility 1"].Width = 130;
            grdTasksCompleted.Columns["Responsibility 1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdTasksCompleted.Columns["Responsibility 2"].Width = 130;
            grdTasksCompleted.Columns["Responsibility 2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdTasksCompleted.Columns["Responsibility 3"].Width = 130;
            grdTasksCompleted.Columns["Responsibility 3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        /// <summary>
        /// Copies the controls into clsTaskTemplate without touching the database; SaveData calls
        /// DB_Update afterwards. The start date is parsed directly, so ValidateData must have
        /// accepted it first. Any exception is reported here and does not reach the caller.
        /// </summary>
        public void SaveTaskTemplate(OleDbConnection cnn)
        {
            try
            {
                clsTaskTemplate.TaskName = txtTaskName.Text;
                clsTaskTemplate.TaskCategory = cboCategory.ComboBoxText.ToString();
                clsTaskTemplate.TaskDescription = txtDescription.Text;
                clsTaskTemplate.DateStart = DateTime.Parse(dteTaskStartDate.DateBoxText);

                // Inverse of the mapping in LoadTaskTemplateFields. Index 0 is 0 days, and indexes
                // 1 to 30 are that many days (index 7, "1 week", is 7; index 14, "2 weeks", is
                // 14). The four extra entries at indexes 31 to 34 become 45, 60, 90 and 120, so
                // index 33 stores 90.
                if(cboDaysToComplete.SelectedIndex % 7 == 0 && cboDaysToComplete.SelectedIndex > 0)
                {
                    switch(cboDaysToComplete.SelectedIndex)
                    {
                        case 7:
                            clsTaskTemplate.DaysToComplete = 7;
                            break;
                        case 14:
                            clsTaskTemplate.DaysToComplete = 14;
                            break;
                        case 21:
                            clsTaskTemplate.DaysToComplete = 21;
                            break;
                        case 28:
                            clsTaskTemplate.DaysToComplete = 28;
                            break;
                    }
                }
                else if(cboDaysToComplete.SelectedIndex == 0)
                {
                    clsTaskTemplate.DaysToComplete = 0;
                }
                else if(cboDaysToComplete.SelectedIndex == 31)
                {
                    clsTaskTemplate.DaysToComplete = 45;
                }
                else if (cboDaysToComplete.SelectedIndex == 32)
                {
                    clsTaskTemplate.DaysToComplete = 60;
                }
                else if (cboDaysToComplete.SelectedIndex == 33)
                {
                    clsTaskTemplate.DaysToComplete = 90;
                }
                else if (cboDaysToComplete.SelectedIndex == 34)
                {
                    clsTaskTemplate.DaysToComplete = 120;
                }
                else
                {
                    clsTaskTemplate.DaysToComplete = (short)cboDaysToComplete.SelectedIndex;
                }

                // Index 0 is "(nobody)" and becomes an empty string; any other item is reduced to
                // the UserID before its first space.
                if (cboResponsibility1.SelectedIndex != 0)
                {
                    clsTaskTemplate.Responsibility1 = cboResponsibility1.SelectedItem.ToString().Split(' ')[0];
                }
                else
                {
                    clsTaskTemplate.Responsibility1 = string.Empty; 
                }

                if (cboResponsibility2.SelectedIndex != 0)
                {
                    clsTaskTemplate.Responsibility2 = cboResponsibility2.SelectedItem.ToString().Split(' ')[0];
                }
                else
                {
                    clsTaskTemplate.Responsibility2 = string.Empty; 
                }

                if (cboResponsibility3.SelectedIndex != 0)
                {
                    clsTaskTemplate.Responsibility3 = cboResponsibility3.SelectedItem.ToString().Split(' ')[0];
                }
                else
                {
                    clsTaskTemplate.Responsibility3 = string.Empty; 
                }

                // These steps drop duplicates and then close gaps, so people fill the slots from 1
                // upward. Example: slot 1 empty and slots 2 and 3 both "ABC". Slot 3 is cleared as
                // equal to slot 2, then slot 2 moves up, leaving "ABC", "", "". Example: "ABC",
                // empty, "XYZ". There is no duplicate, so slot 3 moves to slot 2. Two empty slots
                // compare equal, which only clears a value that is already empty.
                if (clsTaskTemplate.Responsibility3 == clsTaskTemplate.Responsibility2)
                {
                    clsTaskTemplate.Responsibility3 = string.Empty;
                }
                if (clsTaskTemplate.Responsibility2 == clsTaskTemplate.Responsibility1)
                {
                    clsTaskTemplate.Responsibility2 = string.Empty;
                }
                if (clsTaskTemplate.Responsibility3 == clsTaskTemplate.Responsibility1)
                {
                    clsTaskTemplate.Responsibility3 = string.Empty;
                }
                if (clsTaskTemplate.Responsibility2 == string.Empty && clsTaskTemplate.Responsibility3 != string.Empty)
                {
                    clsTaskTemplate.Responsibility2 = clsTaskTemplate.Responsibility3;
                    clsTaskTemplate.Responsibility3 = string.Empty;
                }
                if (clsTaskTemplate.Responsibility1 == string.Empty && clsTaskTemplate.Responsibility2 != string.Empty)
                {
                    clsTaskTemplate.Responsibility1 = clsTaskTemplate.Responsibility2;
                    clsTaskTemplate.Responsibility2 = string.Empty;
                }

                // The repeat mode comes from the top-level radio plus the ticked radio in its
                // panel. If repeating is on but no pair matches, WhenToRepeat keeps the value
                // already in clsTaskTemplate. Only the OnEvent branch stores an ActionID.
                if (!chkRepeatTask.Checked)
                {
                    clsTaskTemplate.WhenToRepeat = (short)RepeatTaskWhen.Never;
                }
                else if (chkRepeatTask.Checked && rdoOnDate.Checked && rdoOnSameDateEachYear.Checked)
                {
                    clsTaskTemplate.WhenToRepeat = (short)RepeatTaskWhen.OnDayOfYear;
                }
                else if (chkRepeatTask.Checked && rdoOnDate.Checked && rdoOnDateEachTimePeriod.Checked)
                {
                    clsTaskTemplate.WhenToRepeat = (short)RepeatTaskWhen.OnDayNumberOfMonth;
                }
                else if (chkRepeatTask.Checked && rdoOnDayofWeek.Checked && rdoOnCertainNumberDayOfWeekEachMonth.Checked)
                {
                    clsTaskTemplate.WhenToRepeat = (short)RepeatTaskWhen.OnCertainNumberDayOfWeekEachMonth;
                }
                else if (chkRepeatTask.Checked && rdoOnDayofWeek.Checked && rdoSameWeekday.Checked)
                {
                    clsTaskTemplate.WhenToRepeat = (short)RepeatTaskWhen.SameWeekDay;
                }
                else if (chkRepeatTask.Checked && rdoOnEvent.Checked)
                {
                    clsTaskTemplate.WhenToRepeat = (short)RepeatTaskWhen.OnEvent;
                    clsTaskTemplate.ActionID = ((KeyValuePair<int, string>)cboEvents.SelectedItem).Key;
                }

                // RepeatPeriod means different things by mode: weeks between repeats (1 or 2),
                // months between repeats (1, 2, 3, 4 or 6), or which weekday of the month (0 to 3
                // for first to fourth, 5 for last). As in loading, the enabled combo decides which
                // mapping applies.
                if (cboNumberOfWeeks.Enabled && clsTaskTemplate.WhenToRepeat != (int)RepeatTaskWhen.OnDayNumberOfMonth)
                {
                    clsTaskTemplate.RepeatPeriod = (cboNumberOfWeeks.SelectedIndex == 1 ? (short)2 : (short)1);
                }
                else if (cboDateTimePeriod.Enabled)
                {
                    if (cboDateTimePeriod.SelectedIndex == 0)
                    {
                        clsTaskTemplate.RepeatPeriod = 1;
                    }
                    else if (cboDateTimePeriod.SelectedIndex == 1)
                    {
                        clsTaskTemplate.RepeatPeriod = 2;
                    }
                    else if (cboDateTimePeriod.SelectedIndex == 2)
                    {
                        clsTaskTemplate.RepeatPeriod = 3;
                    }
                    else if (cboDateTimePeriod.SelectedIndex == 3)
                    {
                        clsTaskTemplate.RepeatPeriod = 4;
                    }
                    else if (cboDateTimePeriod.SelectedIndex == 4)
                    {
                        clsTaskTemplate.RepeatPeriod = 6;
                    }
                    else
                    {
                        clsTaskTemplate.RepeatPeriod = 1;
                    }
                }
                else if (cboWhichNumberWeekdayOftheMonth.Enabled)
                {
                    if (cboWhichNumberWeekdayOftheMonth.SelectedIndex == 0)
                    {
                        clsTaskTemplate.RepeatPeriod = 0;
                    }
                    else if (cboWhichNumberWeekdayOftheMonth.SelectedIndex == 1)
                    {
                        clsTaskTemplate.RepeatPeriod = 1;
                    }
                    else if (cboWhichNumberWeekdayOftheMonth.SelectedIndex == 2)
                    {
                        clsTaskTemplate.RepeatPeriod = 2;
                    }
                    else if (cboWhichNumberWeekdayOftheMonth.SelectedIndex == 3)
                    {
                        clsTaskTemplate.RepeatPeriod = 3;
                    }
                    else if (cboWhichNumberWeekdayOftheMonth.SelectedIndex == 4)
                    {
                        clsTaskTemplate.RepeatPeriod = 5;
                    }
                    else
                    {
                        clsTaskTemplate.RepeatPeriod = 0;
                    }
                }
                else if (cboEvents.Enabled)
                {
                    clsTaskTemplate.RepeatPeriod = (short)RepeatTaskWhen.OnEvent;
                }
                else
                {
                    clsTaskTemplate.RepeatPeriod = (short)RepeatTaskWhen.Never;
                }

                // A stop date is kept only for modes strictly between Never (0) and OnEvent (9),
                // which are the four date-based modes, and only if it parses. Every other case
                // stores null.
                if (clsTaskTemplate.WhenToRepeat > (short)RepeatTaskWhen.Never && clsTaskTemplate.WhenToRepeat < (short)RepeatTaskWhen.OnEvent && dteStopRepeatingOn.DateBoxText.IsDate())
                {
                    clsTaskTemplate.DateToStopRepeating = DateTime.Parse(dteStopRepeatingOn.DateBoxText);
                }
                else
                {
                    clsTaskTemplate.DateToStopRepeating = null;
                }

                clsTaskTemplate.IsInactive = chkMakeInactiveUntilAfterDate.Checked;
                if (chkMakeInactiveUntilAfterDate.Checked)
                {
                    // Parsing the short date string back drops any time part, so DateToReactivate
                    // is midnight of the chosen day. ReactivateTemplates compares it with today's
                    // midnight.
                    clsTaskTemplate.DateToReactivate = DateTime.Parse(DateTime.Parse(dteMakeInactive.DateBoxText).ToShortDateString());
                }
                else
                {
                    clsTaskTemplate.DateToReactivate = null;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Reloads the attachment grid with the Attachment rows whose RecordID is the current
        /// template and whose TableName is 'TaskTemplate', in DisplayOrder. It always returns true;
        /// failures are reported inside LoadTaskTemplateDataGrid.
        /// </summary>
        public bool LoadAttachmentGrid(OleDbConnection cnn, ref CtlSSDataGrid grd)
        {
            LoadTaskTemplateDataGrid(cnn, "SELECT * FROM " + SS_DB.T_Attachment + " WHERE RecordID = " + RecordID + " AND TableName = 'TaskTemplate' ORDER BY DisplayOrder", ref grd);
            return true;
        }

        /// <summary>
        /// Shared loader for both CtlSSDataGrid grids. It runs the given SQL on cnn, loads the rows
        /// into a new DataTable and hands it to SetGridDataSource. If the query or the binding
        /// throws, it reports the error and returns false.
        /// </summary>
        private bool LoadTaskTemplateDataGrid(OleDbConnection cnn, string strCommand, ref CtlSSDataGrid grd)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //Populate the grid
                OleDbCommand cmd = new OleDbCommand(strCommand, cnn);
                using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
                {
                    DataTable dt = new DataTable("BatchGrid");
                    dt.Load(dr);
                    grd.SetGridDataSource(ref dt, 0, 0, false);
                }
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Defines the four template-grid columns. TemplateID must stay column 0, because the
        /// selection handler reads row.Cells[0] as the TemplateID when it looks for the row of
        /// RecordID. The Task column's width of 200 in its definition is replaced by 271 once the
        /// grid is built.
        /// </summary>
        private bool InitTaskTemplateGrid(ref CtlSSDataGrid grd)
        {
            try
            {
                //Since this strategy setup grid is always display sorted by name, no need for a header button.
                grd.DataGridID = 0;

                //Define columns and populate column definition classes
                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstCols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition objCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TemplateID",
                    HeaderText = "TemplateID",
                    IsVisible = false,
                    DatabaseFieldName = "TemplateID",
                    DataType = typeof(int),
                    IsFilterable = true,
                };
                lstCols.Add(objCol);

                objCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TaskName",
                    HeaderText = "Task",
                    IsVisible = true,
                    Width = 200,
                    DatabaseFieldName = "TaskName",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstCols.Add(objCol);

                objCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TaskCategory",
                    HeaderText = "Category",
                    IsVisible = true,
                    Width = 110,
                    DatabaseFieldName = "TaskCategory",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstCols.Add(objCol);

                objCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "IsInactive",
                    HeaderText = "Inactive?",
                    IsVisible = true,
                    Width = 70,
                    DatabaseFieldName = "IsInactive",
                    DataType = typeof(bool),
                    IsFilterable = true,
                };
                lstCols.Add(objCol);

                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstCols);

                grd.InitDataGrid(ref lstCols, false);

                //Hide columns
                grd.DataGridViewControl.Columns[0].Visible = false;
                grd.DataGridViewControl.Columns[1].Width = 271;

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

        /// <summary>
        /// Defines the attachment grid's columns; only FileName and FileDescription are visible.
        /// The handlers read FileName and AttachmentID from the selected row by name, so these
        /// names must match the columns returned by the SELECT * on the Attachment table.
        /// </summary>
        private bool InitAttachmentGrid(ref CtlSSDataGrid grd)
        {
            try
            {
                //Since this strategy setup grid is always display sorted by name, no need for a header button.
                grd.DataGridID = 0;

                //Define columns and populate column definition classes
                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstCols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition objCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "AttachmentID",
                    HeaderText = "AttachmentID",
                    IsVisible = false,
                    DatabaseFieldName = "AttachmentID",
                    DataType = typeof(int),
                    IsFilterable = true,
                };
                lstCols.Add(objCol);

                objCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "RecordID",
                    HeaderText = "RecordID",
                    IsVisible = false,
                    DatabaseFieldName = "RecordID",
                    DataType = typeof(int),
                    IsFilterable = true,
                };
                lstCols.Add(objCol);

                //Specifies the table (if any) related to the document. For example, if "Household" is the value
                //of this field, the RelatedID is assumed to refer to the HouseID of the Household table.
                objCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TableName",
                    HeaderText = "TableName",
                    IsVisible = false,
                    DatabaseFieldName = "TableName",
                    DataType = typeof(string),
                    IsFilterable = true,

                };
                lstCols.Add(objCol);

                //Specifies the source module making the request for an attachment
                objCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ModuleID",
                    HeaderText = "ModuleID",
                    IsVisible = false,
                    DatabaseFieldName = "ModuleID",
                    DataType = typeof(string),
                    IsFilterable = true,

                };
                lstCols.Add(objCol);

                objCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "DisplayOrder",
                    HeaderText = "DisplayOrder",
                    IsVisible = false,
                    DatabaseFieldName = "DisplayOrder",
                    DataType = typeof(Int16),
                    IsFilterable = true,
                };
                lstCols.Add(objCol);

                objCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FileName",
                    HeaderText = "File",
                    IsVisible = true,
                    Width = 200,
                    DatabaseFieldName = "FileName",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstCols.Add(objCol);

                objCol = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FileDescription",
                    HeaderText = "Description",
                    IsVisible = true,
                    Width = 350,
                    DatabaseFieldName = "FileDescription",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                lstCols.Add(objCol);

                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstCols);

                grd.InitDataGrid(ref lstCols, false);
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }

		/// <summary>
		/// Toggles between all templates and active ones only. Unsaved work is confirmed first,
		/// because the reload loses it. The button's Text records which list is showing and is
		/// flipped before the reload. Afterwards the save tag is cleared and the editor enabled or,
		/// with no rows, reset and disabled.
		/// </summary>
		private void grdTaskTemplates_GridCustom1_ButtonClicked(object sender, EventArgs e)
        {
			try
			{
				Cursor.Current = Cursors.WaitCursor;

                bool blnProceed = true;

                //If the user has made changes to data, allow them to undo the changes using their current ID
                if (btnSave.Tag != null && btnSave.Tag.ToString() == "Edit")
                {
                    if (!SS_Messaging.DisplaySanityCheckMsg("You currently have unsaved work. If you exit this task template this work will be lost! Are you sure you want to continue?", "Are you sure...?"))
                    {
                        blnProceed = false;
                    }
                    else
                    {
                        btnSave.Tag = "";
                    }
                }

                if (blnProceed)
                {
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        // Hiding inactive templates again runs ReactivateTemplates first, so a
                        // template whose pause date has passed is back in the active list.
                        if (grdTaskTemplates.Button_Custom1.Text == "Show inactive")
                        {
                            grdTaskTemplates.Button_Custom1.Text = "Hide inactive";
                            grdTaskTemplates.Button_Custom1.Image = Properties.Resources.DeleteWatch_16x;
                            LoadTaskTemplateDataGrid(cnn, "SELECT TemplateID, TaskName, TaskCategory, IsInactive FROM " + SS_DB.T_TaskTemplate, ref grdTaskTemplates);
                        }
                        else
                        {
                            grdTaskTemplates.Button_Custom1.Text = "Show inactive";
                            grdTaskTemplates.Button_Custom1.Image = Properties.Resources.View_16x;
                            ReactivateTemplates(cnn);
                            LoadTaskTemplateDataGrid(cnn, "SELECT TemplateID, TaskName, TaskCategory, IsInactive FROM " + SS_DB.T_TaskTemplate + " WHERE IsInactive <> -1 AND (DateToReactivate IS NULL OR DateToReactivate < DATE())", ref grdTaskTemplates);
                        }

                        if (grdTaskTemplates.DataGridViewControl.RowCount > 0)
                        {
                            btnSave.Tag = "";
                            btnSave.Image = null;
                            ActivateControls(true);
                        } else
                        {
                            ResetTemplate();
                            ActivateControls(false);
                        }
                    }
                }
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

        /// <summary>
        /// Selects the first item whose text before the first space equals strPerson, the UserID. A blank value selects
        /// index 0, "(nobody)". If no item matches, the current selection stays.
        /// </summary>
        public void Combo_SelectResponsiblePerson(ref ComboBox cbo, string strPerson)
        {
            if (strPerson.IsBlankEmptyOrWhiteSpace())
            {
                cbo.SelectedIndex = 0;
                return;
            }
            foreach (string item in cbo.Items)
            {
                if (item.Split(' ')[0] == strPerson)
                {
                    cbo.SelectedItem = item;
                    return;
                }
            }
        }

		/// <summary>
		/// Runs when the selected template row changes. With unsaved work (Tag "Edit") the user is
		/// asked; refusing puts the selection back on the row of RecordID. In every other case the
		/// editor is reset and LoadData reads the new row under SuspendDataSourceRefreshFlag, so
		/// filling the controls does not set Tag back to "Edit".
		/// </summary>
		private void grdTaskTemplates_GridSelection_Changed(object sender, EventArgs e)
		{
			if (!SuspendDataSourceRefreshFlag)
			{
				if (btnSave.Tag != null)
				{
					if (btnSave.Tag.ToString() == "Edit")
					{
						//Determine the current row
						int intIndex = -1;
						// RecordID still holds the template shown in the editor, so its row is
						// found by comparing the TemplateID in column 0.
						foreach (DataGridViewRow row in grdTaskTemplates.DataGridViewControl.Rows)
						{
							if (int.Parse(row.Cells[0].Value.ToString()) == RecordID)
							{
								intIndex = row.Index;
								break;
							}
						}

						if (!SS_Messaging.DisplaySanityCheckMsg("You currently have unsaved work. If you exit this task template this work will be lost! Are you sure you want to continue?", "Are you sure...?"))
						{
							SuspendDataSourceRefreshFlag = true; //Turn off the datasource refresh flag to avoid a loop from calling the grid selection changed event
							grdTaskTemplates.DataGridViewControl.Rows[intIndex].Selected = true;
							grdTaskTemplates.DataGridViewControl.CurrentCell = grdTaskTemplates.DataGridViewControl.SelectedRows[0].Cells[1];
							SuspendDataSourceRefreshFlag = false;
							return;
						}
						else
						{
							btnSave.Tag = "";
							btnSave.Image = null;
							SuspendDataSourceRefreshFlag = true;
							ResetTemplate();
                            LoadData();
							SuspendDataSourceRefreshFlag = false;
						}
					}
					else
					{
						btnSave.Tag = "";
						btnSave.Image = null;
						SuspendDataSourceRefreshFlag = true;
						ResetTemplate();
						LoadData();
						SuspendDataSourceRefreshFlag = false;
					}
				}
				else
				{
					SuspendDataSourceRefreshFlag = true;
					ResetTemplate();
					LoadData();
					SuspendDataSourceRefreshFlag = false;
				}
			}
		}

        /// <summary>
        /// Rewrites the option labels from the start date's weekday, month and day, and keeps
        /// cboDate1 on the start day. Example: a start on a Tuesday the 15th shows "On Tuesday
        /// every" and "Tuesday each month", and selects cboDate1 index 14 ("15th"). cboDate2 has
        /// "--" at index 0, so its index equals the day number; if it already names the start day,
        /// it is reset to "--".
        /// </summary>
        private void dteTaskStartDate_DateBox_TextChanged(object sender, EventArgs e)
        {
            if (dteTaskStartDate.DateBoxText.ToString().IsDate())
            {
                DateTime dt = DateTime.Parse(dteTaskStartDate.DateBoxText.ToString());
                lblFullDate.Text = dt.ToLongDateString();
                rdoSameWeekday.Text = "On " + dt.DayOfWeek.ToString() + " every";
                rdoOnSameDateEachYear.Text = "On same date each year (" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(dt.Month) + " " + SS_UI.GetDateSuffix(dt.Day) + ")";
                lblWeekdayEachMonth.Text = dt.DayOfWeek.ToString() + " each month";
                cboDate1.SelectedIndex = dt.Day - 1;
                if (dt.Day == cboDate2.SelectedIndex)
                {
                    cboDate2.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure with a message. They require a task
        /// name, a start date that parses, and a stop date when repeating on dates or weekdays
        /// (event repeats need none). They also require a reactivation date when paused, and any
        /// stop date entered must be later than the start. Each check reads the controls, not
        /// clsTaskTemplate.
        /// </summary>
        public bool ValidateData()
        {
            if (txtTaskName.Text.IsBlankEmptyOrWhiteSpace())
            {
				SS_Messaging.DisplayInfoMsg("Please enter a task name.", SS_Messaging.Msg_CannotContinue);
				return false;
            }
            if (!dteTaskStartDate.DateBoxText.IsDate())
            {
				SS_Messaging.DisplayInfoMsg("Please enter a valid start date.", SS_Messaging.Msg_CannotContinue);
				return false;
            }
            if (chkRepeatTask.Checked && !rdoOnEvent.Checked && !dteStopRepeatingOn.DateBoxText.IsDate())
            {
                SS_Messaging.DisplayInfoMsg("Please enter a valid date for the task to stop repeating.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            if (chkMakeInactiveUntilAfterDate.Checked && !dteMakeInactive.DateBoxText.IsDate())
            {
                SS_Messaging.DisplayInfoMsg("Please enter a valid date to reactivate the task.", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            if (dteStopRepeatingOn.DateBoxText.IsDate() && (DateTime.Parse(dteStopRepeatingOn.DateBoxText) <= DateTime.Parse(dteTaskStartDate.DateBoxText)))
            {
                SS_Messaging.DisplayInfoMsg("The date to stop repeating an event must occur after the start date!", SS_Messaging.Msg_CannotContinue);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the editor to the database. SaveTaskTemplate fills the fixed fields, then each
        /// step control's text is set by reflection on Step1, Step2 and so on in panel order,
        /// matching LoadTaskTemplateSteps. A template paused until after today gets an information
        /// message before the write. Returns the result of DB_Update.
        /// </summary>
        public bool SaveData(OleDbConnection cnn)
        {
            SaveTaskTemplate(cnn);
            int intStep = 1;
            foreach (ctlSSTaskManagerStep ctl in ctlStepsToCompleteList1.pnlStepsToComplete.Controls)
            {
                // GetProperty returns null for a name that does not exist, so more step controls
                // than Step properties would throw here.
                clsTaskTemplate.GetType().GetProperty("Step" + intStep.ToString()).SetValue(clsTaskTemplate, ctl.txtStep.Text, null);
                intStep++;
            }
            if (clsTaskTemplate.DateToReactivate.ToString().IsDate())
            {
                if (DateTime.Parse(clsTaskTemplate.DateToReactivate.ToString()) > DateTime.Parse(DateTime.Now.ToShortDateString()))
                {
                    SS_Messaging.DisplayInfoMsg("Your template will be marked as " + SS_DB.QuoteIt("inactive") + " until the date specified for reactivation. If you would like to change the template before that date, click " + SS_DB.QuoteIt("Show inactive") + " on the template grid.", "Inactive template");
                }
            }
            return clsTaskTemplate.DB_Update(cnn, RecordID);
        }

        /// <summary>
        /// Where the record is accepted the data is saved to the the DB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                //Start off by Records updates 
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // ValidateData runs first, and && skips SaveData when it fails, so nothing is
                    // written for invalid input.
                    if(ValidateData() && SaveData(cnn))
                    {
						btnSave.Tag = "Check";

                        // The selected index is taken before the list is reloaded, so the same
                        // position can be selected again afterwards.
                        int itemToSelect = grdTaskTemplates.DataGridViewControl.SelectedRows[0].Index;

                        // Templates whose pause date has passed are reactivated before the list is
                        // read again, so the list reflects the saved template's new pause
                        // settings.
                        ReactivateTemplates(cnn);
						// Button text "Show inactive" means inactive rows are hidden, so the
						// active-only query runs; otherwise the full list is reloaded.
						if (grdTaskTemplates.Button_Custom1.Text == "Show inactive")
						{
							ReactivateTemplates(cnn);
							LoadTaskTemplateDataGrid(cnn, "SELECT TemplateID, TaskName, TaskCategory, IsInactive FROM " + SS_DB.T_TaskTemplate + " WHERE IsInactive <> -1 AND (DateToReactivate IS NULL OR DateToReactivate < DATE())", ref grdTaskTemplates);
						}
						else
						{
							LoadTaskTemplateDataGrid(cnn, "SELECT TemplateID, TaskName, TaskCategory, IsInactive FROM " + SS_DB.T_TaskTemplate, ref grdTaskTemplates);
						}

						if (grdTaskTemplates.DataGridViewControl.RowCount > 0)
						{
							btnSave.Tag = "";
							btnSave.Image = null;
							ActivateControls(true);
						}
						else
						{
							ResetTemplate();
							ActivateControls(false);
						}

						if (grdTaskTemplates.DataGridViewControl.RowCount > 0)
						{
							// A position past the end of a shorter list counts down to the last
							// row; for example, 5 with only 4 rows left becomes 3.
							if (itemToSelect >= grdTaskTemplates.DataGridViewControl.RowCount)
							{
								for (; itemToSelect >= grdTaskTemplates.DataGridViewControl.RowCount; itemToSelect--)
									;
							}

							grdTaskTemplates.DataGridViewControl.Rows[itemToSelect].Selected = true;
							grdTaskTemplates.DataGridViewControl.CurrentCell = grdTaskTemplates.DataGridViewControl.SelectedRows[0].Cells[1];
							// LoadData reads the row at that position again, which need not be the
							// template just saved if the list changed.
							LoadData();
						}
						else
						{
							ResetTemplate();
							ActivateControls(false);
						}

						// The save button ends with the checkmark and Tag "Check", which no
						// discard prompt treats as unsaved work. The next real edit turns it back
						// to "Edit".
						btnSave.Image = Properties.Resources.Checkmark_16x;
                        btnSave.Tag = "Check";
                    }
                }

            }
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion

		#region "Event Handling"

		/// <summary>
		/// All fields on the screen call this one event handler to trigger an update of the save icon.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void OnDataChange(object sender, EventArgs e)
        {
            // Every wired control lands here. The icon is set only when the flag is off and the
            // controls really differ from clsTaskTemplate, so typing a field back to its saved
            // value does not set it.
            if (!SuspendDataSourceRefreshFlag && CheckIfChangesHaveBeenMade())
            {
                TryShowSaveIcon(); //The save icon is not displayed if the SuspendDataSourceRefreshFlag is True.
			}
		}

        /// <summary>
        /// The pause date box is editable only while the pause checkbox is ticked.
        /// </summary>
        private void chkMakeInactiveUntilAfterDate_CheckedChanged(object sender, EventArgs e)
        {
            dteMakeInactive.Enabled = chkMakeInactiveUntilAfterDate.Checked;
        }

        /// <summary>
        /// Step edits skip the comparison in CheckIfChangesHaveBeenMade and mark the template as
        /// changed directly.
        /// </summary>
        private void ctlStepsToCompleteList1_Text_Changed(object sender, EventArgs e)
        {
            TryShowSaveIcon();
        }

		/// <summary>
		/// Marks unsaved work only when the sender is the control named cboCategory. A sender that
		/// is not a CtlSSComboBox makes the cast throw, and the error is reported.
		/// </summary>
		public void DoComboBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (((CtlSSComboBox)sender).Name == "cboCategory")
				{
					TryShowSaveIcon();
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		#endregion

		#region "Attachments"
		/// <summary>
		/// Dims the form while frmTaskAttachmentEditor is open. The attachment list for RecordID is
		/// reloaded only when the dialog returns OK.
		/// </summary>
		private void grdAttachments_GridAdd_ButtonClicked(object sender, EventArgs e)
        {
            //Open a file attachment window in DocumentLocationType Attach
            try
            {
				SS_UI.DimAllFormControls(this, true);
				using (frmTaskAttachmentEditor frm = new frmTaskAttachmentEditor(0, RecordID))
				{
					frm.ShowDialog();

					if (frm.DialogResult == DialogResult.OK)
					{
						using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
						{
							cnn.Open();
							LoadAttachmentGrid(cnn, ref grdAttachments);
						}
					}
				}

				SS_UI.DimAllFormControls(this, false);
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
			}
		}

        private void grdAttachments_GridEdit_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                if (grdAttachments.DataGridViewControl.SelectedRows.Count > 0)
                {
                    string strAttachmentSubFolder = string.Empty;
                    string strAttachmentPath = SS_System.ReadINIKeyAndValue(SS_System.SysINIKey_DatabasePath, ref strAttachmentSubFolder) + "\\SS-Attachments" + @"\" + grdAttachments.DataGridViewControl.SelectedRows[0].Cells["FileName"].Value.ToString();
                    if (File.Exists(strAttachmentPath))
                    {
                        Process.Start(strAttachmentPath);
                    }
                    else
                    {
                        try
                        {
                            if (grdAttachments.DataGridViewControl.SelectedRows[0].Cells["FileName"].Value.ToString().Contains("http"))
                            {
                                Process.Start(grdAttachments.DataGridViewControl.SelectedRows[0].Cells["FileName"].Value.ToString());
                            } else
                            {
                                Process.Start("https://" + grdAttachments.DataGridViewControl.SelectedRows[0].Cells["FileName"].Value.ToString());
                            }
                        }
                        catch
                        {
                            SS_Messaging.DisplayInfoMsg("The file does not exist in the SS-Attachments folder or the URL is not valid.", "File does not exist or URL is invalid!");
                        }
					}
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Deletes the selected attachment after a confirmation whose wording depends on whether
        /// FileName is a file in SS-Attachments or something else, such as a URL. A file attachment
        /// loses both its row and the file. Any other attachment with a non-zero AttachmentID loses
        /// only its row. The grid is reloaded only when something was deleted.
        /// </summary>
        private void grdAttachments_GridCustom2_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                if (grdAttachments.DataGridViewControl.SelectedRows.Count > 0)
                {
                    bool blnContinue = false;
                    string strAttachmentSubFolder = string.Empty;
                    string strAttachmentPath = SS_System.ReadINIKeyAndValue(SS_System.SysINIKey_DatabasePath, ref strAttachmentSubFolder) + "\\SS-Attachments" + @"\" + grdAttachments.DataGridViewControl.SelectedRows[0].Cells["FileName"].Value.ToString();

                    if (File.Exists(strAttachmentPath))
                    {
                        if (SS_Messaging.DisplaySanityCheckMsg("This file is about to be deleted from the SS-Attachments folder! Are you sure you wish to delete this attachment?", "Are you sure...?"))
                        {
                            blnContinue = true;
                        }
                    }
                    else
                    {
                        if (SS_Messaging.DisplaySanityCheckMsg("This URL is about to be removed! Are you sure you wish to delete this attachment?", "Are you sure...?"))
                        {
                            blnContinue = true;
                        }
                    }

                    if (blnContinue)
                    {
						// The path is built again and File.Exists is checked again after the
						// prompt; this second check decides whether a file is deleted.
						strAttachmentSubFolder = string.Empty;
						strAttachmentPath = SS_System.ReadINIKeyAndValue(SS_System.SysINIKey_DatabasePath, ref strAttachmentSubFolder) + "\\SS-Attachments" + @"\" + grdAttachments.DataGridViewControl.SelectedRows[0].Cells["FileName"].Value.ToString();

						using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
						{
							cnn.Open();

							Cls_Attachment clsAttachment = new Cls_Attachment();
                            clsAttachment.DB_Read(cnn, int.Parse(grdAttachments.DataGridViewControl.SelectedRows[0].Cells["AttachmentID"].Value.ToString()));

							if (File.Exists(strAttachmentPath))
							{
                                clsAttachment.DB_Delete(cnn, int.Parse(grdAttachments.DataGridViewControl.SelectedRows[0].Cells["AttachmentID"].Value.ToString()));
                                File.Delete(strAttachmentPath);
								LoadAttachmentGrid(cnn, ref grdAttachments);
							} else if (int.Parse(grdAttachments.DataGridViewControl.SelectedRows[0].Cells["AttachmentID"].Value.ToString()) != 0)
							{
                                clsAttachment.DB_Delete(cnn, int.Parse(grdAttachments.DataGridViewControl.SelectedRows[0].Cells["AttachmentID"].Value.ToString()));
                                LoadAttachmentGrid(cnn, ref grdAttachments);
                            }
						}
					}
                }
            }
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
			}
		}

		#endregion
		/// <summary>
		/// Closing is cancelled only when there is unsaved work (Tag "Edit") and the user declines
		/// the prompt.
		/// </summary>
		private void frmU_TaskManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btnSave.Tag != null && btnSave.Tag.ToString() == "Edit" && !SS_Messaging.DisplaySanityCheckMsg("You currently have unsaved work. If you exit the window this work will be lost! Are you sure you want to continue?", "Are you sure...?"))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Filters the to-do list through dtTasksToDo.DefaultView. Index 0 clears the filter. The
        /// last item, "(nobody)", keeps rows with all three responsibilities empty. A user item
        /// keeps rows naming that UserID in any slot; an item starting "ABC " gives
        /// "[Responsibility 1] = 'ABC' OR ...". Because the table is reused, the filter stays in
        /// force across reloads.
        /// </summary>
        private void cboResponsibilityFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (cboResponsibilityFilter.SelectedIndex == 0)
                {
                    dtTasksToDo.DefaultView.RowFilter = null;
                    grdTasksToDo.DataSource = dtTasksToDo;
                }
                else if (cboResponsibilityFilter.SelectedIndex == cboResponsibilityFilter.Items.Count - 1)
                {
                    dtTasksToDo.DefaultView.RowFilter = "[Responsibility 1] = '' AND [Responsibility 2] = '' AND [Responsibility 3] = ''";
                }
                else
                {
                    string strLetter = "'" + cboResponsibilityFilter.SelectedItem.ToString().Split(' ')[0] + "'";
                    dtTasksToDo.DefaultView.RowFilter = "[Responsibility 1] = " + strLetter + 
                                                        " OR [Responsibility 2] = " + strLetter +
                                                        " OR [Responsibility 3] = " + strLetter;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Responds to the Completed tick in the to-do grid. A tick opens frmTaskCompleteInstance
        /// for the selected row's ID. OK reloads both grids once the edit is over, while any other
        /// result clears the tick. Clearing it enters this handler again, which sees false and does
        /// nothing. The handler is ignored while SuspendDataSourceRefreshFlag is set, which covers
        /// the grid reloads.
        /// </summary>
        private void grdTasksToDo_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!SuspendDataSourceRefreshFlag)
                {
                    DataGridView grd = (DataGridView)sender;
                    if ((bool)grd.CurrentRow.Cells["Completed"].Value)
                    {
                        // With FullRowSelect and MultiSelect off, as InitializeComponent sets
                        // them, SelectedRows[0] is the row whose tick changed.
                        using (frmTaskCompleteInstance frm = new frmTaskCompleteInstance(int.Parse(grdTasksToDo.SelectedRows[0].Cells["ID"].Value.ToString())))
						{
							frm.ShowDialog();
                            if (frm.DialogResult == DialogResult.OK)
							{
								ReloadTaskGridsAfterTheEdit();
							} else
                            {
                                // DoEvents lets the grid process pending messages, including
                                // repainting the cleared box, before the handler returns.
                                grdTasksToDo.CurrentRow.Cells["Completed"].Value = false;
                                Application.DoEvents();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Reloads both task grids once the tick's click, commit and focus moves are over: reloading from inside
        /// them takes away the rows the grid's current cell is in. Until then the tick, committed again as the
        /// focus moves, is no new change.
        /// </summary>
        private void ReloadTaskGridsAfterTheEdit()
        {
            SuspendDataSourceRefreshFlag = true;
            // BeginInvoke queues the lambda on the form's message loop, so it runs only after the
            // handlers now on the stack have returned.
            BeginInvoke(new Action(() =>
            {
                try
                {
                    grdTasksToDo.EndEdit();
                    grdTasksCompleted.EndEdit();
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        LoadTasksToDoGrid(cnn);
                        LoadCompletedTasksGrid(cnn);
                    }
                }
                finally
                {
                    // The flag is cleared in finally, so even a failed reload lets later ticks be
                    // handled.
                    SuspendDataSourceRefreshFlag = false;
                }
            }));
        }

        /// <summary>
        /// DataGridView check-box cells raise CellValueChanged only when the edit is committed, so
        /// the click is committed at once. Moving focus to the export button and back ends the
        /// cell's edit mode.
        /// </summary>
        private void grdTasksToDo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            grdTasksToDo.CommitEdit(DataGridViewDataErrorContexts.Commit);
            btnExportTasksToDo.Focus();
            grdTasksToDo.Focus();
        }

        /// <summary>
        /// Same commit-and-refocus sequence for the "Re-open?" check box in the completed grid.
        /// </summary>
        private void grdTasksCompleted_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            grdTasksCompleted.CommitEdit(DataGridViewDataErrorContexts.Commit);
            btnExportCompletedTasks.Focus();
            grdTasksCompleted.Focus();
        }

        /// <summary>
        /// Responds to clearing the "Re-open?" tick. After confirmation the instance is read,
        /// IsCompleted is set to false and written back, and both grids reload, which moves it to
        /// the to-do list. Declining ticks it again, which enters this handler with true and does
        /// nothing.
        /// </summary>
        private void grdTasksCompleted_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!SuspendDataSourceRefreshFlag)
                {
                    DataGridView grd = (DataGridView)sender;
                    if (!(bool)grd.CurrentRow.Cells["IsCompleted"].Value)
                    {
						if (SS_Messaging.DisplaySanityCheckMsg("Do you want to re-open the task " + SS_DB.QuoteIt(grd.CurrentRow.Cells["Task"].Value.ToString() + "?"), "Re-open this task?"))
                        {
                            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                cnn.Open();

                                Cls_TaskInstance clsInstance = new Cls_TaskInstance();
                                clsInstance.DB_Read(cnn, int.Parse(grd.CurrentRow.Cells["ID"].Value.ToString()));
                                clsInstance.IsCompleted = false;
                                clsInstance.DB_Update(cnn, int.Parse(grd.CurrentRow.Cells["ID"].Value.ToString()));
                                ReloadTaskGridsAfterTheEdit();
                            }

                        } else
                        {
                            grd.CurrentRow.Cells["IsCompleted"].Value = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Expands templates into task instances up to a chosen number of months ahead, all in one
        /// transaction on one connection. Expired pauses are cleared first. Then active templates
        /// that start before the end date and do not repeat on an event are read, each with the
        /// date of its latest instance. Each template's repeat mode produces dates for
        /// InsertUpdateTaskInstance, which writes only dates from today on and updates an existing
        /// instance rather than adding a second. The to-do grid is reloaded after the commit.
        /// </summary>
        private void btnGenerateTasks_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmTaskGenerateMonthCount frm = new frmTaskGenerateMonthCount())
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            Cursor.Current = Cursors.WaitCursor;

                            //Open a transaction
                            OleDbTransaction trx = cnn.BeginTransaction();

                            //Reactivate the inactive templates whose reactivation date has passed
                            OleDbCommand cmdDeleteOldRows = new OleDbCommand("UPDATE " + SS_DB.T_TaskTemplate + " SET [IsInactive] = 0, DateToReactivate = NULL WHERE IsInactive <> 0 AND DATEDIFF('d', NOW(), DateToReactivate) < 0", cnn, trx);
                            // DATEDIFF('d', NOW(), DateToReactivate) < 0 holds for reactivation
                            // dates on days before today. The template query below requires
                            // IsInactive = 0, so this update must run first.
                            cmdDeleteOldRows.ExecuteNonQuery();

                            //Get the end date from the number of months chosen
                            DateTime dteEndDate = DateTime.Now.AddMonths(frm.MonthCount);

                            //Create a collection of the task templates to work with and their start date
                            List<KeyValuePair<int, KeyValuePair<Cls_TaskTemplate, DateTime>>> lstTemplates = new List<KeyValuePair<int, KeyValuePair<Cls_TaskTemplate, DateTime>>>();

                            OleDbCommand cmd = new OleDbCommand(" ", cnn, trx);
                            cmd.Parameters.Clear();

                            StringBuilder sql = new StringBuilder();
                            // Each row carries MostRecentInstanceDate, the latest DateStart among
                            // that template's existing instances, or NULL when it has none. OleDb
                            // binds parameters by position, so the first value added fills
                            // @DateStart.
                            sql.Append("SELECT (SELECT MAX(DateStart) FROM " + SS_DB.T_TaskInstance + " WHERE TaskInstance.TemplateID = TaskTemplate.TemplateID) AS MostRecentInstanceDate, * FROM " + SS_DB.T_TaskTemplate + " WHERE DateStart < @DateStart AND (WhenToRepeat NOT IN (" + (int)RepeatTaskWhen.OnEvent + ")) AND IsInactive = 0");
                            cmd.CommandText = sql.ToString();
                            cmd.Parameters.AddWithValue("@DateStart", dteEndDate.ToString());
                            cmd.Parameters.AddWithValue("@DateToStopRepeating", DateTime.Now.ToString());
                            using (OleDbDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    Cls_TaskTemplate ct = new Cls_TaskTemplate();
                                    ct.DB_Read(cnn, int.Parse(dr["TemplateID"].ToString()), trx);

                                    //Get the most recent instance of this task
                                    DateTime dteMostRecentInstanceDate = new DateTime(1, 1, 1);
                                    if (!dr.IsDBNull(0))
                                    {
                                        if (dr["MostRecentInstanceDate"].ToString().IsDate())
                                            dteMostRecentInstanceDate = DateTime.Parse(dr["MostRecentInstanceDate"].ToString());
                                    }

                                    KeyValuePair<Cls_TaskTemplate, DateTime> kvpTaskTemplate = new KeyValuePair<Cls_TaskTemplate, DateTime>(ct, dteMostRecentInstanceDate);
                                    KeyValuePair<int, KeyValuePair<Cls_TaskTemplate, DateTime>> item = new KeyValuePair<int, KeyValuePair<Cls_TaskTemplate, DateTime>>(int.Parse(dr["TemplateID"].ToString()), kvpTaskTemplate);
                                    lstTemplates.Add(item);

                                    ct.Dispose();
                                }
                            }

                            // One Cls_TaskInstance is reused for every write;
                            // InsertUpdateTaskInstance initialises it again before filling it for
                            // each date.
                            Cls_TaskInstance clsInstance = new Cls_TaskInstance();

                            //Loop through each record and create New Instance(s)
                            foreach (KeyValuePair<int, KeyValuePair<Cls_TaskTemplate, DateTime>> item in lstTemplates)
                            {
                                clsInstance.InitializeClassMembers();
                                DateTime dteNextInstance;
                                string strDate = string.Empty;

                                // item.Key is the TemplateID, item.Value.Key the template, and
                                // item.Value.Value its latest instance date or the year-1 marker.
                                // Each loop runs while the date is before DateToStopRepeating and
                                // not after the end date. DateToStopRepeating is nullable, and a
                                // lifted comparison with null is false, so a template without a
                                // stop date gets no instances from these loops.
                                switch (item.Value.Key.WhenToRepeat)
                                {
                                    case (int)RepeatTaskWhen.SameWeekDay:
                                        // SameWeekDay: without an earlier instance the series
                                        // starts at DateStart. Otherwise it starts at the latest
                                        // instance, moves one period ahead if that date is before
                                        // today, then shifts to the template's weekday. The shift
                                        // is the difference of DayOfWeek values and can be
                                        // negative: latest on a Wednesday (3), template on a
                                        // Monday (1) gives -2, two days earlier.
                                        if (item.Value.Value.Year < 10)
                                        {
                                            dteNextInstance = DateTime.Parse(item.Value.Key.DateStart.ToString());
                                        }
                                        else
                                        {
                                            dteNextInstance = item.Value.Value;
                                            if (dteNextInstance < DateTime.Parse(DateTime.Now.ToShortDateString()))//If relative to the start date, this is in the past, move it up a week if required
                                            {
                                                dteNextInstance = dteNextInstance.AddDays(item.Value.Key.RepeatPeriod * 7);//Increment the date by a week (1) or two weeks (2)
                                            }
                                            if (dteNextInstance.DayOfWeek != DateTime.Parse(item.Value.Key.DateStart.ToString()).DayOfWeek)//If the repeated date doesn't match the desired day of the week, fix it
                                            {
                                                dteNextInstance = dteNextInstance.AddDays(DateTime.Parse(item.Value.Key.DateStart.ToString()).DayOfWeek - dteNextInstance.DayOfWeek);
                                            }
                                        }
                                        // Each pass writes one date and steps RepeatPeriod weeks:
                                        // 1 for weekly, 2 for every other week. Dates before today
                                        // are still stepped through, but InsertUpdateTaskInstance
                                        // skips them.
                                        while (item.Value.Key.DateToStopRepeating > dteNextInstance && dteEndDate >= dteNextInstance)
                                        {
                                            InsertUpdateTaskInstance(cnn, item, dteNextInstance, clsInstance, trx);
                                            dteNextInstance = dteNextInstance.AddDays(item.Value.Key.RepeatPeriod * 7);//Increment the date by a week (1) or two weeks (2)
                                        }
                                        break;

                                    // OnDayNumberOfMonth: without an earlier instance, DateStart
                                    // itself is written first. Otherwise the series starts from
                                    // the latest instance, whose date the loop produces again and
                                    // updates in place rather than duplicating.
                                    case (int)RepeatTaskWhen.OnDayNumberOfMonth:
                                        if (item.Value.Value.Year < 10)
                                        {
                                            dteNextInstance = DateTime.Parse(item.Value.Key.DateStart.ToString());
                                            InsertUpdateTaskInstance(cnn, item, dteNextInstance, clsInstance, trx);
                                        }
                                        else
                                        {
                                            dteNextInstance = item.Value.Value;
                                        }
                                        int intStartDay = DateTime.Parse(item.Value.Key.DateStart.ToString()).Day;
                                        int intMultipleDaysEachMonthSecondDay = 0;
                                        if (intMultipleDaysEachMonthSecondDay > 0)
                                        {
                                            if (intStartDay > intMultipleDaysEachMonthSecondDay)
                                            {
                                                int intTempDay = intMultipleDaysEachMonthSecondDay;
                                                intMultipleDaysEachMonthSecondDay = intStartDay;
                                                intStartDay = intTempDay;
                                            }
                                        }

                                        bool blnMadeItThrough = false;
                                        while (item.Value.Key.DateToStopRepeating > dteNextInstance && dteEndDate >= dteNextInstance)
                                        {
                                            if (intMultipleDaysEachMonthSecondDay > 0 && dteNextInstance.Day > intStartDay && dteNextInstance.Day <= intMultipleDaysEachMonthSecondDay)
                                            {
                                                strDate = dteNextInstance.Month + "/" + intMultipleDaysEachMonthSecondDay + "/" + dteNextInstance.Year;
                                                dteNextInstance = FixDate(strDate);
                                                blnMadeItThrough = true;
                                            }
                                            else
                                            {
                                                // Each month's date is built as month/day/year text
                                                // from the template's start day and clamped by
                                                // FixDate; a start day of 31 in a 30-day month
                                                // becomes the 30th. The text is in month/day/year
                                                // order, so it parses correctly only in a culture
                                                // that reads dates that way.
                                                strDate = dteNextInstance.Month + "/" + intStartDay + "/" + dteNextInstance.Year;
                                                dteNextInstance = FixDate(strDate);
                                            }
                                            if (item.Value.Key.DateToStopRepeating > dteNextInstance && dteEndDate >= dteNextInstance)
                                            {
                                                InsertUpdateTaskInstance(cnn, item, dteNextInstance, clsInstance, trx);

                                                if (blnMadeItThrough)
                                                {
                                                    blnMadeItThrough = false;
                                                    dteNextInstance = dteNextInstance.AddMonths(item.Value.Key.RepeatPeriod);
                                                    dteNextInstance = new DateTime(dteNextInstance.Year, dteNextInstance.Month, 1);

                                                }
                                                else
                                                {
                                                    if (intMultipleDaysEachMonthSecondDay < 1)
                                                    {
                                                        // After a write the date moves RepeatPeriod months
                                                        // ahead and back to the 1st, so the next pass builds
                                                        // the start day again in that month. For example, a
                                                        // 31st clamped to the 28th, with a one-month step,
                                                        // lands on the 1st of the next month and then the
                                                        // 31st if that month has one.
                                                        dteNextInstance = dteNextInstance.AddMonths(item.Value.Key.RepeatPeriod);
                                                        dteNextInstance = new DateTime(dteNextInstance.Year, dteNextInstance.Month, 1);
                                                    }
                                                    else
                                                    {
                                                        dteNextInstance = dteNextInstance.AddDays(1);
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    // OnDayOfYear: with an earlier instance, the latest instance's
                                    // month and year are combined with the start day, clamped by
                                    // FixDate, and moved a year ahead if already past. Each pass
                                    // then adds one year. AddYears turns 29 February into 28
                                    // February in a non-leap year, and the series stays on the
                                    // 28th after that.
                                    case (int)RepeatTaskWhen.OnDayOfYear:
                                        if (item.Value.Value.Year < 10)
                                        {
                                            dteNextInstance = DateTime.Parse(item.Value.Key.DateStart.ToString());
                                        }
                                        else
                                        {
                                            dteNextInstance = item.Value.Value;
                                            strDate = dteNextInstance.Month.ToString() + "/" + DateTime.Parse(item.Value.Key.DateStart.ToString()).Day.ToString() + "/" + dteNextInstance.Year.ToString();
                                            dteNextInstance = FixDate(strDate);
                                            if (dteNextInstance < DateTime.Now)
                                            {
                                                dteNextInstance = dteNextInstance.AddYears(1);
                                            }
                                        }
                                        while (item.Value.Key.DateToStopRepeating > dteNextInstance && dteEndDate >= dteNextInstance)
                                        {
                                            InsertUpdateTaskInstance(cnn, item, dteNextInstance, clsInstance, trx);
                                            dteNextInstance = dteNextInstance.AddYears(1);
                                        }
                                        break;
                                    // OnCertainNumberDayOfWeekEachMonth: each pass takes, in the
                                    // current date's month, occurrence RepeatPeriod + 1 of the
                                    // start date's weekday. RepeatPeriod 2 ("third") gives the
                                    // third such weekday, and "last" (5) asks for a sixth, which
                                    // falls back to the last. The date then moves to the 1st of
                                    // the next month, so each month gets one instance.
                                    case (int)RepeatTaskWhen.OnCertainNumberDayOfWeekEachMonth:
                                        if (item.Value.Value.Year < 10)
                                        {
                                            dteNextInstance = DateTime.Parse(item.Value.Key.DateStart.ToString());
                                        }
                                        else
                                        {
                                            dteNextInstance = item.Value.Value;
                                        }
                                        while (item.Value.Key.DateToStopRepeating > dteNextInstance && dteEndDate >= dteNextInstance)
                                        {
                                            DateTime dteStartDate = dteNextInstance;
                                            System.DayOfWeek dw = DateTime.Parse(item.Value.Key.DateStart.ToString()).DayOfWeek;
                                            dteNextInstance = FindDateOfCertainDayOfWeekEachMonth(dteStartDate, dw, item.Value.Key.RepeatPeriod + 1);
                                            if (item.Value.Key.DateToStopRepeating > dteNextInstance && dteEndDate >= dteNextInstance)
                                            {
                                                InsertUpdateTaskInstance(cnn, item, dteNextInstance, clsInstance, trx);
                                            }
                                            dteNextInstance = dteNextInstance.AddMonths(1);
                                            dteNextInstance = new DateTime(dteNextInstance.Year, dteNextInstance.Month, 1);
                                        }
                                        break;
                                    // Never: a single instance at DateStart, written only if that
                                    // date is today or later.
                                    case (int)RepeatTaskWhen.Never:
                                        dteNextInstance = DateTime.Parse(item.Value.Key.DateStart.ToString());
                                        InsertUpdateTaskInstance(cnn, item, dteNextInstance, clsInstance, trx);
                                        break;
                                }
                            }

                            // Nothing generated here is kept until this commit; an exception
                            // before it skips the commit and is reported by the catch.
                            trx.Commit();

                            LoadTasksToDoGrid(cnn, trx);

                            SS_Messaging.DisplayInfoMsg("The tasks were successfully generated!", SS_Messaging.Msg_Success);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Parses month/day/year text. When the day does not exist in that month, it tries again
        /// with the day lowered by 1, then 2, then 3. Day 31 of a 30-day month parses at 30. Day 31
        /// of February fails at 30 and 29 in a non-leap year, and the third try, 28, is parsed
        /// without a check. Valid text is parsed unchanged.
        /// </summary>
        public DateTime FixDate(string date)
        {
            string[] arrDateSplit = date.Split('/');
            string strTempDate;
            if (!date.IsDate())
            {
                strTempDate = arrDateSplit[0] + "/" + (int.Parse(arrDateSplit[1]) - 1).ToString() + "/" + arrDateSplit[2];
                if (!strTempDate.IsDate())//If the date still doesn't work, subtract another day
                {
                    strTempDate = arrDateSplit[0] + "/" + (int.Parse(arrDateSplit[1]) - 2).ToString() + "/" + arrDateSplit[2];
                    if (!strTempDate.IsDate())//If the date still doesn't work, subtract 3 days total (for February)
                    {
                        strTempDate = arrDateSplit[0] + "/" + (int.Parse(arrDateSplit[1]) - 3).ToString() + "/" + arrDateSplit[2];
                    }
                }
                return DateTime.Parse(strTempDate);
            }
            else
            {
                return DateTime.Parse(date);
            }
        }

        /// <summary>
        /// Writes one instance for template item.Key starting on dteNextInstance, or does nothing
        /// when that date is before today. An existing instance with the same TemplateID and
        /// DateStart is updated in place, so generating over a range already generated rewrites
        /// rather than duplicates. The instance copies name, category, the three responsibilities
        /// and all 50 steps from the template. Its due date is DaysToComplete days after the start;
        /// 14 days after a start on the 1st gives the 15th.
        /// </summary>
        public void InsertUpdateTaskInstance(OleDbConnection cnn, KeyValuePair<int, KeyValuePair<Cls_TaskTemplate,DateTime>> item, DateTime dteNextInstance, Cls_TaskInstance clsInstance, OleDbTransaction trx = null)
        {
            try
            {
                // The comparison is with midnight of today, so an instance starting today is still
                // written.
                if (dteNextInstance >= DateTime.Parse(DateTime.Now.ToShortDateString()))
                {
                    clsInstance.InitializeClassMembers();
                    // OleDb binds parameters by position, so the two AddWithValue calls follow the
                    // order of @TemplateID and @DateStart in the SQL.
                    OleDbCommand cmd = new OleDbCommand("SELECT TOP 1 InstanceID FROM " + SS_DB.T_TaskInstance + " WHERE TemplateID = @TemplateID AND DateStart = @DateStart", cnn, trx);
                    cmd.Parameters.AddWithValue("@TemplateID", item.Key);
                    cmd.Parameters.AddWithValue("@DateStart", dteNextInstance);
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        clsInstance.TemplateID = item.Key;
                        clsInstance.TaskName = item.Value.Key.TaskName;
                        clsInstance.TaskCategory = item.Value.Key.TaskCategory;
                        clsInstance.DateStart = dteNextInstance;
                        clsInstance.DateDue = dteNextInstance.AddDays(item.Value.Key.DaysToComplete);
                        clsInstance.Responsibility1 = item.Value.Key.Responsibility1;
                        clsInstance.Responsibility2 = item.Value.Key.Responsibility2;
                        clsInstance.Responsibility3 = item.Value.Key.Responsibility3;
                        clsInstance.Step1 = item.Value.Key.Step1;
                        clsInstance.Step2 = item.Value.Key.Step2;
                        clsInstance.Step3 = item.Value.Key.Step3;
                        clsInstance.Step4 = item.Value.Key.Step4;
                        clsInstance.Step5 = item.Value.Key.Step5;
                        clsInstance.Step6 = item.Value.Key.Step6;
                        clsInstance.Step7 = item.Value.Key.Step7;
                        clsInstance.Step8 = item.Value.Key.Step8;
                        clsInstance.Step9 = item.Value.Key.Step9;
                        clsInstance.Step10 = item.Value.Key.Step10;
                        clsInstance.Step11 = item.Value.Key.Step11;
                        clsInstance.Step12 = item.Value.Key.Step12;
                        clsInstance.Step13 = item.Value.Key.Step13;
                        clsInstance.Step14 = item.Value.Key.Step14;
                        clsInstance.Step15 = item.Value.Key.Step15;
                        clsInstance.Step16 = item.Value.Key.Step16;
                        clsInstance.Step17 = item.Value.Key.Step17;
                        clsInstance.Step18 = item.Value.Key.Step18;
                        clsInstance.Step19 = item.Value.Key.Step19;
                        clsInstance.Step20 = item.Value.Key.Step20;
                        clsInstance.Step21 = item.Value.Key.Step21;
                        clsInstance.Step22 = item.Value.Key.Step22;
                        clsInstance.Step23 = item.Value.Key.Step23;
                        clsInstance.Step24 = item.Value.Key.Step24;
                        clsInstance.Step25 = item.Value.Key.Step25;
                        clsInstance.Step26 = item.Value.Key.Step26;
                        clsInstance.Step27 = item.Value.Key.Step27;
                        clsInstance.Step28 = item.Value.Key.Step28;
                        clsInstance.Step29 = item.Value.Key.Step29;
                        clsInstance.Step30 = item.Value.Key.Step30;
                        clsInstance.Step31 = item.Value.Key.Step31;
                        clsInstance.Step32 = item.Value.Key.Step32;
                        clsInstance.Step33 = item.Value.Key.Step33;
                        clsInstance.Step34 = item.Value.Key.Step34;
                        clsInstance.Step35 = item.Value.Key.Step35;
                        clsInstance.Step36 = item.Value.Key.Step36;
                        clsInstance.Step37 = item.Value.Key.Step37;
                        clsInstance.Step38 = item.Value.Key.Step38;
                        clsInstance.Step39 = item.Value.Key.Step39;
                        clsInstance.Step40 = item.Value.Key.Step40;
                        clsInstance.Step41 = item.Value.Key.Step41;
                        clsInstance.Step42 = item.Value.Key.Step42;
                        clsInstance.Step43 = item.Value.Key.Step43;
                        clsInstance.Step44 = item.Value.Key.Step44;
                        clsInstance.Step45 = item.Value.Key.Step45;
                        clsInstance.Step46 = item.Value.Key.Step46;
                        clsInstance.Step47 = item.Value.Key.Step47;
                        clsInstance.Step48 = item.Value.Key.Step48;
                        clsInstance.Step49 = item.Value.Key.Step49;
                        clsInstance.Step50 = item.Value.Key.Step50;

                        // HasRows is read before any Read; the update branch then reads the single
                        // row that TOP 1 returns to get its InstanceID.
                        if (!dr.HasRows)
                        {
                            clsInstance.DB_Insert(cnn, trx);
                        }
                        else
                        {
                            dr.Read();
                            clsInstance.DB_Update(cnn, int.Parse(dr["InstanceID"].ToString()), trx);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the intNumberOfDayOfWeek-th date in dt's month that falls on dw, or the last
        /// such date when the month has fewer. Example: in a month whose 1st is a Wednesday, with
        /// dw Friday and n 3, Fridays fall on the 3rd, 10th and 17th, so the 17th is returned. With
        /// n 6 there is no sixth Friday, and the second pass returns the last one: the 31st in a
        /// 31-day month, otherwise the 24th.
        /// </summary>
        public DateTime FindDateOfCertainDayOfWeekEachMonth(DateTime dt, System.DayOfWeek dw, int intNumberOfDayOfWeek)
        {
            int intDayFoundCount = 0;
            int intStartMonth = dt.Month;
            int intYearVar = dt.Year;
            // The month and year are saved before dt is moved to the 1st, because both loops
            // change dt and need the original month to know when to stop.
            dt = new DateTime(dt.Year, dt.Month, 1);//sets the first of the month

            //Find the nth dayNum in the month
            while (dt.Month == intStartMonth)
            {
                if (dt.DayOfWeek == dw)
                {
                    intDayFoundCount++;
                    if (intDayFoundCount == intNumberOfDayOfWeek)
                    {
                        return dt;//If we've found the dayNum of the month
                    }
                }
                dt = dt.AddDays(1);
            }
            //This breaks out of the loop if we haven't found the dayNum yet, but we've run out of the month, so now we try the last dayNum in the month
            DateTime dteLastFound = new DateTime(1, 1, 1);
            dt = new DateTime(intYearVar, intStartMonth, 1);//sets the first of the month
            while (dt.Month == intStartMonth)
            {
                if (dt.DayOfWeek == dw)
                {
                    dteLastFound = dt;
                }
                dt = dt.AddDays(1);
            }
            return dteLastFound;
        }

        /// <summary>
        /// The whole repeat panel is shown only while repeating is ticked; its contents keep their
        /// state while hidden.
        /// </summary>
        private void chkRepeatTask_CheckedChanged(object sender, EventArgs e)
        {
            pnlRepeat.Visible = chkRepeatTask.Checked;
        }

        /// <summary>
        /// The three sub-panels share one position. Each top-level radio handler sets all three
        /// visibilities from the current radios, so the state is right whichever handler runs last
        /// when the choice changes. Choosing dates with neither date option ticked ticks "same date
        /// each year" as the default.
        /// </summary>
        private void rdoOnDate_CheckedChanged(object sender, EventArgs e)
        {
            pnlRepeatOnDayOfWeek.Visible = rdoOnDayofWeek.Checked;
            pnlRepeatOneDate.Visible = rdoOnDate.Checked;
            pnlRepeatOnEvent.Visible = rdoOnEvent.Checked;
            if (rdoOnDate.Checked && !rdoOnSameDateEachYear.Checked && !rdoOnDateEachTimePeriod.Checked)
            {
                rdoOnSameDateEachYear.Checked = true;
            }
        }

        /// <summary>
        /// Choosing days of the week with neither weekday option ticked defaults to the "On [Day]
        /// every" option.
        /// </summary>
        private void rdoOnDayofWeek_CheckedChanged(object sender, EventArgs e)
        {
            pnlRepeatOnDayOfWeek.Visible = rdoOnDayofWeek.Checked;
            pnlRepeatOneDate.Visible = rdoOnDate.Checked;
            pnlRepeatOnEvent.Visible = rdoOnEvent.Checked;
            if (rdoOnDayofWeek.Checked && !rdoSameWeekday.Checked && !rdoOnCertainNumberDayOfWeekEachMonth.Checked)
            {
                rdoSameWeekday.Checked = true;
            }
        }

        /// <summary>
        /// Event mode has no sub-option, so only the panel visibility changes.
        /// </summary>
        private void rdoOnEvent_CheckedChanged(object sender, EventArgs e)
        {
            pnlRepeatOnDayOfWeek.Visible = rdoOnDayofWeek.Checked;
            pnlRepeatOneDate.Visible = rdoOnDate.Checked;
            pnlRepeatOnEvent.Visible = rdoOnEvent.Checked;
        }

        /// <summary>
        /// This is the option that uses cboDate2 and cboDateTimePeriod. Their enabled state is what
        /// SaveTaskTemplate and LoadTaskTemplateFields test to choose the month-period mapping.
        /// </summary>
        private void rdoOnDateEachTimePeriod_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoOnDateEachTimePeriod.Checked)
            {
                cboDate2.Enabled = true;
                cboDateTimePeriod.Enabled = true;
            }
            else
            {
                cboDate2.Enabled = false;
                cboDateTimePeriod.Enabled = false;
            }
        }

        /// <summary>
        /// cboNumberOfWeeks follows rdoSameWeekday. Because rdoSameWeekday is often ticked as a
        /// default, this combo can be enabled in modes other than SameWeekDay.
        /// </summary>
        private void rdoSameWeekday_CheckedChanged(object sender, EventArgs e)
        {
            cboNumberOfWeeks.Enabled = rdoSameWeekday.Checked;
        }

        /// <summary>
        /// The enabled state of cboWhichNumberWeekdayOftheMonth marks the nth-weekday option for
        /// the save and load mappings.
        /// </summary>
        private void rdoOnCertainNumberDayOfWeekEachMonth_CheckedChanged(object sender, EventArgs e)
        {
            cboWhichNumberWeekdayOftheMonth.Enabled = rdoOnCertainNumberDayOfWeekEachMonth.Checked;
        }

        /// <summary>
        /// Deletes the loaded template (RecordID) after confirmation, then removes that template's
        /// instances that are not completed; completed instances stay in the history. The active
        /// list is reloaded under SuspendDataSourceRefreshFlag, the row above the deleted one is
        /// selected and loaded, and the to-do grid is refreshed. Deleting the first row gives an
        /// index of -1, so no row is selected explicitly before LoadData.
        /// </summary>
        private void grdTaskTemplates_GridDelete_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the task template for " + SS_DB.QuoteIt(clsTaskTemplate.TaskName + "?") + " If you continue, all instances of this task in the " + SS_DB.QuoteIt("Tasks To Do") + " list will be deleted. Are you sure you wish to continue?", "Are you sure...?"))
                {
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        clsTaskTemplate.DB_Delete(cnn, RecordID);

                        // Taken before the reload: the deleted row's index minus one, which is the
                        // row that will sit just above the gap.
                        int originalSelectedIndex = grdTaskTemplates.DataGridViewControl.SelectedRows[0].Index - 1;

                        OleDbCommand cmd = new OleDbCommand("DELETE * FROM " + SS_DB.T_TaskInstance + " WHERE TemplateID = @TemplateID AND IsCompleted = 0", cnn);
                        // The TemplateID is read from the selected row, which is the row of
                        // RecordID as long as the editor and the grid agree.
                        cmd.Parameters.AddWithValue("@TemplateID", int.Parse(grdTaskTemplates.DataGridViewControl.SelectedRows[0].Cells["TemplateID"].Value.ToString()));
                        cmd.ExecuteNonQuery();
                        this.Invalidate();
                        SuspendDataSourceRefreshFlag = true;

                        ReactivateTemplates(cnn);
                        LoadTaskTemplateDataGrid(cnn, "SELECT TemplateID, TaskName, TaskCategory, IsInactive FROM " + SS_DB.T_TaskTemplate + " WHERE IsInactive <> -1 AND (DateToReactivate IS NULL OR DateToReactivate < DATE())", ref grdTaskTemplates);

                        SuspendDataSourceRefreshFlag = false;

                        if (originalSelectedIndex > -1 && grdTaskTemplates.DataGridViewControl.RowCount > 0)
                        {

                            grdTaskTemplates.DataGridViewControl.Rows[originalSelectedIndex].Selected = true;
                            grdTaskTemplates.DataGridViewControl.CurrentCell = grdTaskTemplates.DataGridViewControl.SelectedRows[0].Cells[1];

                        }
                        LoadData();

                        LoadTasksToDoGrid(cnn);

						if (grdTaskTemplates.DataGridViewControl.RowCount == 0)
						{
							ResetTemplate();
							ActivateControls(false);
						}

						this.Refresh();
						btnSave.Tag = "";
						btnSave.Image = null;
					}
                }
            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Inserts a placeholder template named "(new task)" starting today, reloads the active
        /// list, and selects and loads the last row, expecting the new template to be listed last.
        /// The save tag is cleared because the placeholder is already in the database.
        /// </summary>
        private void grdTaskTemplates_GridAdd_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    clsTaskTemplate.InitializeClassMembers();
                    clsTaskTemplate.TaskName = "(new task)";
                    clsTaskTemplate.DateStart = DateTime.Parse(DateTime.Now.ToShortDateString());
                    clsTaskTemplate.DB_Insert(cnn);
					SuspendDataSourceRefreshFlag = true;

					ReactivateTemplates(cnn);
					LoadTaskTemplateDataGrid(cnn, "SELECT TemplateID, TaskName, TaskCategory, IsInactive FROM " + SS_DB.T_TaskTemplate + " WHERE IsInactive <> -1 AND (DateToReactivate IS NULL OR DateToReactivate < DATE())", ref grdTaskTemplates);

					SuspendDataSourceRefreshFlag = false;
					grdTaskTemplates.DataGridViewControl.Rows[grdTaskTemplates.DataGridViewControl.RowCount - 1].Selected = true;
					LoadData();

					ActivateControls(true);
					btnSave.Tag = "";
					btnSave.Image = null;
				}
            }
            catch (Exception ex)
            {

                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void rdoOnSameDateEachYear_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Because "--" sits at index 0, cboDate2's index n names the nth day, so index cboDate1 +
        /// 1 is the same day as cboDate1. For example, cboDate1 index 14 ("15th") and cboDate2
        /// index 15 ("15th") resets cboDate2 to "--".
        /// </summary>
        private void cboDate2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDate2.SelectedIndex == (cboDate1.SelectedIndex + 1))
            {
                cboDate2.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Clears the repeat choices, the pause, the name, the start date and the save state, ready
        /// for another template or for an empty list. Unticking chkRepeatTask hides the repeat
        /// panel, and unticking the radios fires their handlers, which hide the sub-panels and
        /// disable the period combos. Description, category, responsibilities and steps are left
        /// for the next load to overwrite.
        /// </summary>
        private void ResetTemplate()
        {
			chkRepeatTask.Checked = false;
			rdoOnDate.Checked = false;
			rdoOnSameDateEachYear.Checked = false;
			rdoSameWeekday.Checked = false;
			rdoOnCertainNumberDayOfWeekEachMonth.Checked = false;
			rdoOnDateEachTimePeriod.Checked = false;
			rdoOnDayofWeek.Checked = false;
			rdoOnEvent.Checked = false;
            dteStopRepeatingOn.DateBoxText = string.Empty;
			chkMakeInactiveUntilAfterDate.Checked = false;

			btnSave.Tag = "";
			btnSave.Image = null;

            txtTaskName.Text = string.Empty;
            lblFullDate.Text = string.Empty;
            dteTaskStartDate.DateBoxText = string.Empty;
		}

		/// <summary>
		/// After confirmation, deletes incomplete instances that have a TemplateID above 0, an
		/// ActionID of 0 and a start after today. It then clicks Generate, which asks for the month
		/// count and creates them again. Completed instances and those starting today or earlier
		/// are kept.
		/// </summary>
		private void btnRefreshGrid_Click(object sender, EventArgs e)
        {
            try
            {

                if (SS_Messaging.DisplaySanityCheckMsg("This utility is used to clean up everyone's To-do List.  It removes all open, template-based tasks dated later than today (" + DateTime.Now.ToShortDateString() + ") and then re-generates them according to the current Task Templates. It does not affect tasks added manually through the To Do list, or tasks generated by a data change. Do you wish to continue?", "Are you sure...?"))
                {
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();

                        OleDbCommand cmd = new OleDbCommand("DELETE * FROM " + SS_DB.T_TaskInstance + " WHERE IsCompleted = 0 AND TemplateID > 0 AND ActionID = 0 AND DateStart > @DateStart", cnn);
                        cmd.Parameters.AddWithValue("@DateStart", DateTime.Now.ToShortDateString());
                        cmd.ExecuteNonQuery();

                        btnGenerateTasks.PerformClick();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// Writes the grid's visible columns and cells to a timestamped CSV in the common temp
        /// folder and opens it. Every value is wrapped in double quotes and followed by a comma, so
        /// each line, header included, ends with a comma. The text is encoded as ASCII, which
        /// writes '?' for characters outside that set. An empty grid shows a message and opens
        /// nothing.
        /// </summary>
        private void ExportToExcel(DataGridView grd)
        {
            //start the excel app
            bool blnQuitExportFromError = false;
            string strCSVFile = string.Empty;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (grd.RowCount > 0)
                {
                    // yyyyMMddHHmmss gives one name per second, and FileMode.Create overwrites an
                    // existing file of the same name.
                    strCSVFile = SS_System.CreateAndGetSSTempCommonLocation() + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
                    string sw = string.Empty;
                    string strRow;

                    //First loop through the columns, writing a header row in the output
                    string strColumnHeadings = string.Empty;
                    for (int i = 0; i < grd.Columns.Count; i++)
                    {
                        if (grd.Columns[i].Visible)
                        {
                            strColumnHeadings = strColumnHeadings + "\"" + grd.Columns[i].HeaderText + "\",";
                        }
                    }
                    sw = sw + strColumnHeadings + Environment.NewLine;

                    //Next output the data rows
                    for (int i = 0; i < grd.RowCount; i++)
                    {
                        strRow = string.Empty;
                        for (int t = 0; t < grd.Rows[i].Cells.Count; t++)
                        {
                            if (grd.Rows[i].Cells[t].Visible)
                            {
                                strRow = strRow + "\"" + Convert.ToString(grd.Rows[i].Cells[t].Value) + "\",";
                            }
                        }
                        sw = sw + strRow + Environment.NewLine;
                    }

                    byte[] data = Encoding.ASCII.GetBytes(sw);

                    using (FileStream reader = new FileStream(strCSVFile, FileMode.Create))
                    {
                        using (BinaryWriter writer = new BinaryWriter(reader))
                        {
                            writer.Write(data, 0, data.Length);
                            writer.Flush();
                        }
                    }
                }
                else
                {
                    blnQuitExportFromError = true;
                    SS_Messaging.DisplayInfoMsg("There is nothing in the view to export.", "Nothing to export...");
                }
            }
            catch (Exception ex)
            {
                blnQuitExportFromError = true;
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                // The finally opens the file only when the export succeeded. A configured
                // alternate spreadsheet program is used first; otherwise the Excel path from the
                // registry is used, with "//r " before the quoted file name. A non-empty string
                // returned by OpenFileUsingShell is shown as a message.
                if (!blnQuitExportFromError)
                {
                    string strSpreadsheetPath = string.Empty;
                    string tmpParams = string.Empty;
                    string strSpreadSheetAppPath = SS_System.GetAlternateSpreadsheetProgram(ref strSpreadsheetPath);
                    if (strSpreadSheetAppPath.Length == 0)
                    {
                        strSpreadSheetAppPath = SS_Registry.Registry_GetExcelAppPath();
                        tmpParams = "//r ";
                    }
                    if (strSpreadSheetAppPath.Length > 0)
                    {
                        string tmpStr = SS_System.OpenFileUsingShell(strSpreadSheetAppPath, tmpParams + SS_DB.QuoteIt(strCSVFile));
                        if (tmpStr.Length > 0)
                        {
                            SS_Messaging.DisplayMsg(tmpStr, "ExportDataGridViewToExcel");
                        }
                    }
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies the completed-tasks filter from the combo and the two radios. Index 0 clears it.
        /// The last item, "(nobody)", means all responsibilities blank or a blank Completed By,
        /// depending on the radio. Any user item filters on that UserID, either in the three
        /// responsibility columns or in Completed By.
        /// </summary>
        private void FilterCompletedTaskGrid()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (cboCompletedTaskFilter.SelectedIndex == 0)
                {
                    dtTasksCompleted.DefaultView.RowFilter = null;
                    grdTasksCompleted.DataSource = dtTasksCompleted;
                }
                else if (rdoResponsibility.Checked && cboCompletedTaskFilter.SelectedIndex == cboCompletedTaskFilter.Items.Count - 1)
                {
                    dtTasksCompleted.DefaultView.RowFilter = "[Responsibility 1] = '' AND [Responsibility 2] = '' AND [Responsibility 3] = ''";
                }
                else if (rdoCompletedBy.Checked && cboCompletedTaskFilter.SelectedIndex == cboCompletedTaskFilter.Items.Count - 1)
                {
                    dtTasksCompleted.DefaultView.RowFilter = "[Completed By] = ''";
                }
                else if (rdoResponsibility.Checked && cboCompletedTaskFilter.SelectedIndex != cboCompletedTaskFilter.Items.Count - 1)
                {
                    string strLetter = "'" + cboCompletedTaskFilter.SelectedItem.ToString().Split(' ')[0] + "'";
                    dtTasksCompleted.DefaultView.RowFilter = "[Responsibility 1] = " + strLetter +
                                                        " OR [Responsibility 2] = " + strLetter +
                                                        " OR [Responsibility 3] = " + strLetter;
                }
                else if (rdoCompletedBy.Checked && cboCompletedTaskFilter.SelectedIndex != cboCompletedTaskFilter.Items.Count - 1)
                {
                    string strLetter = "'" + cboCompletedTaskFilter.SelectedItem.ToString().Split(' ')[0] + "'";
                    dtTasksCompleted.DefaultView.RowFilter = "[Completed By] = " + strLetter;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnExportTasksToDo_Click(object sender, EventArgs e)
        {
            ExportToExcel(grdTasksToDo);
        }

        private void btnExportCompletedTasks_Click(object sender, EventArgs e)
        {
            ExportToExcel(grdTasksCompleted);
        }

        /// <summary>
        /// The filter depends on both the combo and the radios, so a change to either runs it
        /// again.
        /// </summary>
        private void cboCompletedTaskFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterCompletedTaskGrid();
        }

        private void rdoCompletedBy_CheckedChanged(object sender, EventArgs e)
        {
            FilterCompletedTaskGrid();
        }

        private void rdoResponsibility_CheckedChanged(object sender, EventArgs e)
        {
            FilterCompletedTaskGrid();
        }

        /// <summary>
        /// Sets IsInactive for every template from its DateToReactivate and writes each one back. A
        /// reactivation date on or before today, or no date at all, makes it active; a future date,
        /// or a value that is not a date, makes it inactive. A pause until today is lifted on the
        /// first call made today. The date itself is left in place, so once this has run the pause
        /// checkbox alone does not decide the flag.
        /// </summary>
        private void ReactivateTemplates(OleDbConnection cnn)
        {
            try
            {
                Cls_TaskTemplate clsTemplate = new Cls_TaskTemplate();
                OleDbCommand cmd = new OleDbCommand("SELECT TemplateID FROM " + SS_DB.T_TaskTemplate, cnn);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        clsTemplate.InitializeClassMembers();
                        clsTemplate.DB_Read(cnn, int.Parse(dr[0].ToString()));
                        if (clsTemplate.DateToReactivate.ToString().IsDate())
                        {
                            if (DateTime.Parse(clsTemplate.DateToReactivate.ToString()) <= DateTime.Parse(DateTime.Now.ToShortDateString()))
                            {
                                clsTemplate.IsInactive = false;
                                clsTemplate.DB_Update(cnn, int.Parse(dr[0].ToString()));
                            }
                            else
                            {
                                clsTemplate.IsInactive = true;
                                clsTemplate.DB_Update(cnn, int.Parse(dr[0].ToString()));
                            }
                        }
                        else if (clsTemplate.DateToReactivate == null)
                        {
                            clsTemplate.IsInactive = false;
                            clsTemplate.DB_Update(cnn, int.Parse(dr[0].ToString()));
                        }
                        else
                        {
                            clsTemplate.IsInactive = true;
                            clsTemplate.DB_Update(cnn, int.Parse(dr[0].ToString()));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
        /// <summary>
        /// Enables or disables the editor side as one unit; disabling also switches back to the
        /// Task tab.
        /// </summary>
        private void ActivateControls(bool bActivate)
        {
            tabControlTaskTemplatesSetup.Enabled = bActivate;
            cboCategory.Enabled = bActivate;
            txtTaskName.Enabled = bActivate;
            btnSave.Enabled = bActivate;
            if (!bActivate)
            {
                tabControlTaskTemplatesSetup.SelectedTab = tabControlTaskTemplatesSetup.TabPages[0];
            }
        }

        /// <summary>
        /// Double-clicks outside a data row (HitTest RowIndex -1) are ignored. FileName is first
        /// handed to Process.Start as it is, which opens URLs and full paths. If that throws, the
        /// name is looked for in the SS-Attachments folder, the reverse of the View button's order.
        /// </summary>
        private void grdAttachments_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (grdAttachments.DataGridViewControl.HitTest(e.X, e.Y).RowIndex > -1)
                {
                    if (grdAttachments.DataGridViewControl.SelectedRows.Count > 0)
                    {
                        try
                        {
                            Process.Start(grdAttachments.DataGridViewControl.SelectedRows[0].Cells["FileName"].Value.ToString());
                        }
                        catch
                        {
                            string strSub = string.Empty;
                            string strAttachmentPath = SS_System.ReadINIKeyAndValue(SS_System.SysINIKey_DatabasePath, ref strSub) + "\\SS-Attachments" + @"\" + grdAttachments.DataGridViewControl.SelectedRows[0].Cells["FileName"].Value.ToString();
                            if (File.Exists(strAttachmentPath))
                            {
                                Process.Start(strAttachmentPath);
                            }
                            else
                            {
                                SS_Messaging.DisplayInfoMsg("The file does not exist in the SS-Attachments folder or the URL is not valid.", "File does not exist or URL is invalid!");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }

        /// <summary>
        /// All three help buttons open the same Task Manager help topic.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_TaskManager, false);
        }

        private void btnHelp2_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_TaskManager, false);
        }

        private void btnHelp3_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_TaskManager, false);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so F1 reaches this handler from any control
        /// and opens help.
        /// </summary>
        private void frmTaskManager_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                btnHelp.PerformClick();
            }
        }

		private void grdTaskTemplates_Load(object sender, EventArgs e)
		{

		}

		#region "Enumerations"
		//These are the repeaters which are options for what this task should repeat on. Do not change these values unless you know what you are doing.
		public enum RepeatTaskWhen : int
        {
            /// <summary>
            /// These integers are stored in WhenToRepeat. The gap before OnEvent = 9 matters:
            /// SaveTaskTemplate keeps a stop date only for values strictly between Never and
            /// OnEvent, and the generator's template query excludes OnEvent by its number.
            /// </summary>
            Never = 0,
            SameWeekDay = 1,
            OnDayNumberOfMonth = 2,
            OnDayOfYear = 3,
            OnCertainNumberDayOfWeekEachMonth = 4,
            OnEvent = 9
        }
        #endregion
    }
}
