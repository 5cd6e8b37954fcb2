/*
 * Loads the volunteer position form. The Load handler raises SuspendDataResourceFlag around
 * Setup_UI. Setup_UI wires the event handlers, fills the combos from the database and builds the
 * four requirement grid columns. For Edit or Copy it then reads the record into cls and copies its
 * fields into the controls. The combos must be filled before the saved PersonID and SubgroupID can
 * be matched to an item, so LoadCombos runs before the record is read. Rows added later by the
 * requirement dialog arrive through InsertNewRequirementsIntoGrid.
 */
#region
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Project.Cls_Project;
#endregion

namespace ShepherdsStaffCentral
{
    public partial class frmM_VolunteerManagerAddEdit
    {
        /// <summary>
        /// Setting the flag makes ChangesMade ignore the TextChanged and CheckedChanged events that
        /// fire while Setup_UI fills the controls. Without it, an untouched record would look
        /// edited and closing the form would ask to discard changes.
        /// </summary>
        private void frmM_VolunteerManagerAddEdit_Load(object sender, EventArgs e)
        {
            SuspendDataResourceFlag = true;

            Setup_UI();

            SuspendDataResourceFlag = false;
        }

        /// <summary>
        /// Runs inside Setup_UI before any control is filled, which is why Load must suspend change
        /// tracking first.
        /// </summary>
        public void WireUpEventsHandlers()
        {
            // The event is subscribed through the requirement form's type, not through a dialog
            // instance. The sender is cast back to that form to read its NewRow, which holds the
            // four cell values.
            frmM_VolunteerManagerAddRequirement.RequirementGrid_Changed += (sender, e) => InsertNewRequirementsIntoGrid(sender, e, ((frmM_VolunteerManagerAddRequirement)sender).NewRow);

            grdRequirements.GridAdd_ButtonClicked += new EventHandler(GridAdd_ButtonClicked);
            grdRequirements.GridDelete_ButtonClicked += new EventHandler(GridDelete_ButtonClicked);

            // Only the position name is checked as the user types. A text box sender makes
            // ValidateDataEvent pass false, so the save icon is refreshed but the label is not
            // colored.
            txtPositionName.TextChanged += ValidateDataEvent;


            // Each editable control feeds ChangesMade, which sets the save button image to mark
            // the form as having unsaved edits.
            txtPositionName.TextChanged += ChangesMade;
            cboType.ComboBox_SelectedIndexChanged += ChangesMade;
            cboType.ComboBox_TextChanged += ChangesMade;
            txtJobDescription.TextChanged += ChangesMade;
            txtTimeRequirements.TextChanged += ChangesMade;
            txtComments.TextChanged += ChangesMade;
            txtCompensation.TextBox_TextChanged += ChangesMade;
            chkPositionIsFilled.CheckedChanged += ChangesMade;
            cboFilledBy.TextChanged += ChangesMade;
            cboFilledBy.SelectedIndexChanged += ChangesMade;
            chkMustBeMember.CheckedChanged += ChangesMade;
            chkIsNotRemoved.CheckedChanged += ChangesMade;
            chkInSubgroup.CheckedChanged += ChangesMade;
            cboSubgroup.SelectedIndexChanged += ChangesMade;
        }

        /// <summary>
        /// Any failure while loading goes to ProcessError and leaves the form open, partly filled.
        /// The finally block restores the cursor in every case.
        /// </summary>
        private void Setup_UI()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                WireUpEventsHandlers();

                cboType.ComboBoxControl.MaxLength = 40;
                cboCompensationPer.ComboBoxControl.MaxLength = 40;

                // One open connection serves both the combo loading and the record read, and it is
                // closed when the using block ends.
                using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    LoadCombos(cnn);

                    grdRequirements.ShowCommandButtonBar = true;
                    grdRequirements.ShowAddButton = true;
                    grdRequirements.ShowDeleteButton = true;
                    // These four columns set the field order: list type, list, category,
                    // condition. SaveData writes MPLists in this order, and the edit branch below
                    // reads it back in the same order.
                    grdRequirements.DataGridViewControl.Columns.Add("colListType", "List type");
                    grdRequirements.DataGridViewControl.Columns.Add("colList", "List");
                    grdRequirements.DataGridViewControl.Columns.Add("colCategory", "Category");
                    grdRequirements.DataGridViewControl.Columns.Add("colCondition", "Condition");
                    grdRequirements.DataGridViewControl.Columns[0].Width = 120;
                    grdRequirements.DataGridViewControl.Columns[1].Width = 185;
                    grdRequirements.DataGridViewControl.Columns[2].Width = 90;
                    grdRequirements.DataGridViewControl.Columns[3].Width = 96;
                    grdRequirements.HideExportButton();


                    // In Add mode the controls stay blank and both dependent combos start
                    // disabled. Edit and Copy both load the existing record; they differ only in
                    // the title here and in how SaveData stores the record.
                    if (AddEditMode == (byte)SS_UI.AddEditMode.Add)
                    {
                        Text = "Add volunteer position";
                        cboSubgroup.Enabled = false;
                        cboFilledBy.Enabled = false;

                    }
                    else
                    {
                        if (AddEditMode == (byte)SS_UI.AddEditMode.Edit)
                        {
                            Text = "Edit volunteer position";
                        }
                        else
                        {
                            Text = "Copy volunteer position";
                        }

                        cls.DB_Read(cnn, RecordID);

                        txtPositionName.Text = cls.MPName;
                        cboType.ComboBoxText = cls.MPType;
                        txtJobDescription.Text = cls.MPJobDesc;
                        txtTimeRequirements.Text = cls.MPTimeReq;
                        txtComments.Text = cls.MPNotes;
                        txtCompensation.SetAmountFromDecimal(cls.MPCompensation);
                        cboCompensationPer.ComboBoxText = cls.MPPayPeriod;
                        chkPositionIsFilled.Checked = cls.IsFilled;
                        // Enabled is set directly because assigning Checked raises CheckedChanged
                        // only when the value changes. With IsFilled false the box stays
                        // unchecked, so the handler would never disable the combo.
                        cboFilledBy.Enabled = cls.IsFilled;




                        // The person is matched by ID, not by display text. A value of zero or
                        // less, such as the -1 that SaveData stores, leaves no item selected.
                        if (cls.PersonID > 0)
                        {
                            foreach (KeyValuePair<int, string> key in cboFilledBy.Items)
                            {
                                if (key.Key == cls.PersonID)
                                {
                                    cboFilledBy.SelectedItem = key;
                                    break;
                                }
                            }
                        }

                        if (cls.MPLists != null)
                        {
                            // Records are separated by '|' and fields by tabs. For example,
                            // "Group\tChoir\tMusic\tIs in|" splits into the record and a trailing
                            // empty string. The empty string splits into one field, not four, so
                            // it is skipped.
                            var requirementsArr = cls.MPLists.Split('|');
                            var requirementArr = new string[4];
                            foreach (var strRequirement in requirementsArr)
                            {
                                var strData = strRequirement.Split('\t');
                                if (strData.Length == 4)
                                {
                                    requirementArr[0] = strData[0];
                                    requirementArr[1] = strData[1];
                                    requirementArr[2] = strData[2];
                                    requirementArr[3] = strData[3];

                                    grdRequirements.DataGridViewControl.Rows.Add(
                                        new object[] { requirementArr[0], requirementArr[1], requirementArr[2], requirementArr[3] });
                                }
                            }
                        }

                        chkMustBeMember.Checked = cls.IsMember;
                        chkIsNotRemoved.Checked = cls.IsNotRemoved;
                        chkInSubgroup.Checked = cls.FilterBySubgroup;
                        cboSubgroup.Enabled = cls.FilterBySubgroup;

                        // The same ID lookup as for the person combo, applied to the subgroup
                        // list.
                        if (cls.SubgroupID > 0)
                        {
                            foreach (KeyValuePair<int, string> key in cboSubgroup.Items)
                            {
                                if (key.Key == cls.SubgroupID)
                                {
                                    cboSubgroup.SelectedItem = key;
                                    break;
                                }
                            }
                        }
                    }

                }
            }

            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType?.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Both plain combo boxes hold KeyValuePair items that show Value and carry the database ID
        /// in Key. The Leave handlers and SaveData rely on this item type when they cast
        /// SelectedItem.
        /// </summary>
        private void LoadCombos(OleDbConnection cnn)
        {
            cboType.ComboID = SS_Combo.MinistryPositionManagerType;
            cboType.PopulateComboOptions(cnn);
            cboCompensationPer.ComboID = SS_Combo.MinistryPositionManagerCompensationPer;
            cboCompensationPer.PopulateComboOptions(cnn);
 

            var cmd = new OleDbCommand("", cnn);

          // People are sorted by name so that the list and its prefix autocomplete follow
          // alphabetical order.
          cmd.CommandText = "SELECT PersonID, PersonName FROM " + SS_DB.V_PersonAndContactSource + " ORDER BY PersonName ASC";
            using (var dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    cboFilledBy.Items.Add(new KeyValuePair<int, string>(int.Parse(dr[0].ToString()), dr[1].ToString()));
                }
            }
            cboFilledBy.DisplayMember = "Value";
            cboFilledBy.ValueMember = "Key";
            cboFilledBy.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboFilledBy.AutoCompleteMode = AutoCompleteMode.SuggestAppend;


           // This query has no ORDER BY, so subgroups appear in whatever order the database
           // returns them.
           cmd.CommandText = "SELECT SubgroupID, SubgroupName FROM " + SS_DB.T_Subgroup;
            using (var dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    cboSubgroup.Items.Add(new KeyValuePair<int, string>(int.Parse(dr[0].ToString()), dr[1].ToString()));
                }
            }
            cboSubgroup.DisplayMember = "Value";
            cboSubgroup.ValueMember = "Key";
            cboSubgroup.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboSubgroup.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

        }

        /// <summary>
        /// Runs when the requirement dialog raises its event. It marks the form as changed and
        /// appends one row built from the first four entries of arr. The columns are added only if
        /// the grid has none; Setup_UI normally creates them already.
        /// </summary>
        private void InsertNewRequirementsIntoGrid(object sender, EventArgs e, string[] arr)
        {
            ChangesMade(null, EventArgs.Empty);

            // Hard wire the columns for this grid view
            if (grdRequirements.DataGridViewControl.Columns.Count == 0)
            {
                grdRequirements.DataGridViewControl.Columns.Add("colListType", "List type");
                grdRequirements.DataGridViewControl.Columns.Add("colList", "List");
                grdRequirements.DataGridViewControl.Columns.Add("colCategory", "Category");
                grdRequirements.DataGridViewControl.Columns.Add("colCondition", "Condition");
            }
            
            grdRequirements.DataGridViewControl.Rows.Add(new object[] { arr[0], arr[1], arr[2], arr[3] });
        }
    }
}
