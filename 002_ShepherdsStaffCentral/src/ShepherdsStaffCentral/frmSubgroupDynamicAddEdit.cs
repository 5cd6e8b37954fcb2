/*
 * Adds, edits or copies a dynamic subgroup: a name, a category and a description, plus a grid of
 * criteria lines, each made of a field, an operator and one or two search values. Two panels fill
 * the form and take turns. pnlDisplaySubgroup shows the subgroup and its grid. pnlDisplayDetail
 * edits one line in the scratch object mclsSelectedDetail, with its lists filled from the
 * SubgroupField and SubgroupFieldCategory tables. Continue validates that line and copies it into
 * the BindingList bound to the grid. Save validates the subgroup, renumbers the lines in grid
 * order, inserts or updates through OleDb, logs an audit entry and closes with DialogResult.OK.
 * The mbIsLoading flag keeps programmatic loads from marking the form as changed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Modal editor whose caller reads DialogResult and SubgroupID. DialogResult.OK is set only
    /// after validation and the database write both succeed. At that point SubgroupID holds the ID
    /// taken from the saved subgroup object.
    /// </summary>
    public class frmSubgroupDynamicAddEdit : Form
    {
        /// <summary>
        /// ID of the subgroup being worked on. In Copy mode SetupUI resets it to 0 after loading
        /// the source, so the copy is saved as a new record. btnSave_Click overwrites it with the
        /// saved object's ID.
        /// </summary>
        private int mintSubgroupID;
        /// <summary>
        /// Mode of the whole subgroup, compared against SS_Data.geDataAddEditMode values. Copy is
        /// turned into Add once the source is loaded, so SaveSubgroupData only needs to choose
        /// between DB_Insert for Add and DB_Update for Edit.
        /// </summary>
        private short msiAddEditMode;
        /// <summary>
        /// Mode of the single criteria line open in the detail panel, set by btnAdd_Click or
        /// btnEdit_Click. SaveDetailLineToGrid reads it to decide whether to append a new row or
        /// overwrite the grid's current row.
        /// </summary>
        private short msiLineAddEditMode;
        /// <summary>
        /// True once the user has changed anything since load. It is only written through
        /// SetDataChangedFlag and is read by btnCancel_Click to decide whether to ask before
        /// discarding.
        /// </summary>
        private bool mbDataHasChanged;
        /// <summary>
        /// Toggled on each click of the category combo's edit button, so clicks alternate between
        /// dimming the form and restoring it.
        /// </summary>
        private bool mbDimTheForm;
        /// <summary>
        /// Set for the duration of DisplayData. While true, SetDataChangedFlag does nothing, so
        /// filling controls from stored data does not mark the form dirty, and
        /// lboOperator_SelectedIndexChanged skips rebuilding the search controls.
        /// </summary>
        private bool mbIsLoading;
        /// <summary>
        /// Access flags handed in by the caller, kept for the life of the form.
        /// </summary>
        private bool mbHasAttSubgroupAccess;
        private bool mbHasContribSubgroupAccess;
        private bool mbHasMemberVisitAccess;

        // the user ID of the person accessing this form
        private string mstrUserID = string.Empty;

        /// <summary>
        /// Holds the subgroup header and its detail line list. It is filled by DB_Read in Edit and
        /// Copy, or reset by LoadDefaultData in Add. SaveSubgroupData rebuilds its detail list from
        /// the grid rows before writing it to the database.
        /// </summary>
        private SS_Subgroups.Cls_Subgroup mclsSubgroup = new SS_Subgroups.Cls_Subgroup();
        /// <summary>
        /// Data source of grdCriteria: each grid row's DataBoundItem is one element of this list,
        /// so adding an element adds a visible row.
        /// </summary>
        private BindingList<SS_Subgroups.Cls_SubgroupDynamicDetail> mlstDetailLines = new BindingList<SS_Subgroups.Cls_SubgroupDynamicDetail>();
        /// <summary>
        /// Scratch line edited by the detail panel. In Edit mode it receives a deep copy of the
        /// chosen grid row, so Cancel leaves the row untouched. Continue copies it back out, to a
        /// new object for Add or onto the bound row for Edit.
        /// </summary>
        private SS_Subgroups.Cls_SubgroupDynamicDetail mclsSelectedDetail = new SS_Subgroups.Cls_SubgroupDynamicDetail();
        /// <summary>
        /// In-memory copy of the SubgroupField table, reloaded on each Add or Edit.
        /// LoadSubgroupFieldsForCategory filters and sorts it with LINQ instead of querying again
        /// per category.
        /// </summary>
        private DataTable mdtSubgroupFields = new DataTable();



        /// <summary>
        /// ID of the subgroup after a successful save, or the ID the form was opened with. It reads
        /// 0 for a copy that has not yet been saved.
        /// </summary>
        public int SubgroupID
        {
            get { return mintSubgroupID; }
        }


        // Windows components declarations
        #region

        private System.ComponentModel.IContainer components;
        private CtlSSButton btnSave;
        private CtlSSButton btnCancel;
        private System.Windows.Forms.Label lblSubgroupDescription;
        private System.Windows.Forms.TextBox txtSubgroupDescription;
        private System.Windows.Forms.Label lblSubgroupName;
        private CtlSSTextBox txtSubgroupName;
        private CtlSSComboList cboSubgroupCategory;
        private System.Windows.Forms.Label lblSubgroupCategory;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridView grdCriteria;
        private System.Windows.Forms.Panel pnlCommands;
        private CtlSSButton btnEdit;
        private CtlSSButton btnAdd;
        private CtlSSButton btnDelete;
        private System.Windows.Forms.Panel pnlDisplaySubgroup;
        private System.Windows.Forms.Panel pnlDisplayDetail;
        private System.Windows.Forms.Panel pnlFind;
        private System.Windows.Forms.ListBox lboSubgroupFields;
        private System.Windows.Forms.ListBox lboOperator;
        private System.Windows.Forms.ListBox lboFieldCategory;
        private System.Windows.Forms.Label lblFieldListCaption;
        private System.Windows.Forms.Label lblOperatorCaption;
        private System.Windows.Forms.Label lblFieldCategoryCaption;
        private System.Windows.Forms.Label lblFind;
        private System.Windows.Forms.Label lblSearchForThisValue;
        private System.Windows.Forms.Label lblSelectedField;
        private System.Windows.Forms.Label lblSearchThisField;
        private System.Windows.Forms.Panel pnlSearchForThisValue;
        private System.Windows.Forms.Label lblSelectedOperator;
        private System.Windows.Forms.Panel pnlSearchForDate;
        private System.Windows.Forms.Label lblAnd;
        private CtlSSButton btnDetailCancel;
        private CtlSSButton btnDetailContinue;
        private CtlSSButton btnSpecialDate1YearAgo;
        private CtlSSButton btnSpecialDate6MthsAgo;
        private CtlSSButton btnSpecialDate3MthsAgo;
        private CtlSSButton btnSpecialDateLOY;
        private CtlSSButton btnSpecialDateFOY;
        private CtlSSButton btnSpecialDateLOM;
        private CtlSSButton btnSpecialDateFOM;
        private CtlSSButton btnSpecialDateToday;
        private CtlSSDateBox txtDate2;
        private CtlSSDateBox txtDate1;
        private System.Windows.Forms.Panel pnlSearchForNumber;
        private System.Windows.Forms.Panel pnlSearchForMoney;
        private System.Windows.Forms.Panel pnlSearchForBool;
        private System.Windows.Forms.Panel pnlSearchForText;
        private System.Windows.Forms.TextBox txtNumber1;
        private System.Windows.Forms.TextBox txtNumber2;
        private System.Windows.Forms.TextBox txtMoney2;
        private System.Windows.Forms.TextBox txtMoney1;
        private System.Windows.Forms.RadioButton rdoBoolNo;
        private System.Windows.Forms.RadioButton rdoBoolYes;
        private System.Windows.Forms.Panel pnlSearchForMonth;
        private System.Windows.Forms.ComboBox cboMonth1;
        private System.Windows.Forms.ComboBox cboMonth2;
        private System.Windows.Forms.ComboBox cboText2;
        private System.Windows.Forms.ComboBox cboText1;
        private System.Windows.Forms.Label lblCriteriaCaption;
        private System.Windows.Forms.Panel pnlSearchForKeyValuePair;
        private System.Windows.Forms.ComboBox cboKeyValue2;
        private System.Windows.Forms.ComboBox cboKeyValue1;
        private System.Windows.Forms.Panel pnlSearchForTextMultiple;
        private System.Windows.Forms.Label lblSearchForTextMultiple;
        private System.Windows.Forms.CheckedListBox lboText1;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.TextBox txtSearch;

        #endregion



        #region NEW constructor for edit or add a subgroup

        /// <summary>
        /// Order matters here. InitializeComponent must create the controls before events are wired
        /// to them, and SetupUI loads data into those controls last, so its text changes go through
        /// the handlers wired here.
        /// </summary>
        public frmSubgroupDynamicAddEdit
            (string strUserID, short siAddEditMode, int intSubgroupID, bool bHasAttSubgroupAccess, bool bHasContribSubgroupAccess, bool bHasMemberVisitAccess)
        {
            mstrUserID = strUserID;
            mintSubgroupID = intSubgroupID;
            msiAddEditMode = siAddEditMode;
            this.mbHasAttSubgroupAccess = bHasAttSubgroupAccess;
            this.mbHasContribSubgroupAccess = bHasContribSubgroupAccess;
            this.mbHasMemberVisitAccess = bHasContribSubgroupAccess;

            InitializeComponent();

            // The custom combo raises its own TextChanged and edit-button events, so they are
            // subscribed here in code, not in InitializeComponent.
            cboSubgroupCategory.ComboBox_TextChanged += new System.EventHandler(this.DoComboBox_TextChanged);
            cboSubgroupCategory.ComboBox_EditButtonClicked += new System.EventHandler(this.DoCombo_EditButtonClicked);

            // Both date boxes share one handler, which flags a change only when the sending box is
            // visible.
            txtDate1.DateBox_TextChanged += new System.EventHandler(this.DoDateBox_TextChanged);
            txtDate2.DateBox_TextChanged += new System.EventHandler(this.DoDateBox_TextChanged);

            // SetupUI gets the raw mode and may switch msiAddEditMode from Copy to Add after
            // loading the source subgroup.
            SetupUI(siAddEditMode);
        }

        #endregion


        #region user interface event handlers

        /// <summary>
        /// KeyPreview is set true in InitializeComponent, so this sees keystrokes meant for child
        /// controls first. Setting Handled from SS_UI.IgnoreKeystroke swallows the keys that helper
        /// rejects.
        /// </summary>
        private void frmSubgroupDynamic_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = SS_UI.IgnoreKeystroke(e);
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so nothing is written unless ValidateSubgroupData passes. If
            // either call returns false the form stays open with its DialogResult unchanged.
            if( this.ValidateSubgroupData() && this.SaveSubgroupData())
            {
                // Taken from the subgroup object after the write so that a newly inserted subgroup
                // exposes its new ID through SubgroupID.
                mintSubgroupID = mclsSubgroup.SubgroupID;
                this.DialogResult = DialogResult.OK;
            }

        }


        /// <summary>
        /// Reloads the field cache before the categories are loaded. In Add mode
        /// LoadSubgroupFieldCategories selects index 0, which fires
        /// lboFieldCategory_SelectedIndexChanged and filters mdtSubgroupFields, so the cache must
        /// already be filled.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            LoadAllSubgroupFields();

            msiLineAddEditMode = (short)SS_Data.geDataAddEditMode.Add;

            // make sure we're working with a clean slate
            mclsSelectedDetail.InitializeClassMembers();

            // populate the list box for the field category
            LoadSubgroupFieldCategories(msiLineAddEditMode);

            // Pushes the freshly reset line into the panel's controls so values left from an
            // earlier edit are replaced where the line's defaults apply.
            DisplaySubgroupDetailLine(ref mclsSelectedDetail);

            // Both panels are docked Fill on top of each other, so visibility plus BringToFront
            // decides which one the user sees.
            pnlDisplayDetail.Visible = true;
            pnlDisplayDetail.BringToFront();
            pnlDisplaySubgroup.Visible = false;
            lboFieldCategory.Focus();
        }


        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The grid has MultiSelect off and full-row selection, so the count is either 0 or 1.
            if (grdCriteria.SelectedRows.Count == 1)
            {
                LoadAllSubgroupFields();

                msiLineAddEditMode = (short)SS_Data.geDataAddEditMode.Edit;

                SS_Subgroups.Cls_SubgroupDynamicDetail clsDetailLine;

                // CurrentRow is used as the selected row; with single full-row selection they are
                // the same row in normal use.
                clsDetailLine = (SS_Subgroups.Cls_SubgroupDynamicDetail)this.grdCriteria.CurrentRow.DataBoundItem;

                // copy the data from the grid into the selected detail instance
                clsDetailLine.CreateDeepCopy(in mclsSelectedDetail);

                // populate the list box for the field category
                LoadSubgroupFieldCategories(msiLineAddEditMode);

                // Selecting category, field and operator in turn cascades through their
                // SelectedIndexChanged handlers, so the matching search panel is visible before
                // the stored values are written into it.
                DisplaySubgroupDetailLine(ref mclsSelectedDetail);

                pnlDisplayDetail.Visible = true;
                pnlDisplayDetail.BringToFront();
                pnlDisplaySubgroup.Visible = false;
                lboFieldCategory.Focus();
            }
            else
            {
                // Reached when no row is selected, for example on an empty grid.
                SS_Messaging.DisplayInfoMsg("Please select a row in the grid.", SS_Messaging.Msg_NoRowSelected);
            }
        }


        /// <summary>
        /// Leaves the grid as it was. Edits in the panel went to mclsSelectedDetail, a separate
        /// object, and are simply left behind.
        /// </summary>
        private void btnDetailCancel_Click(object sender, EventArgs e)
        {
            this.pnlDisplaySubgroup.Visible = true;
            this.pnlDisplaySubgroup.BringToFront();
            this.pnlDisplayDetail.Visible = false;
        }


        /// <summary>
        /// Validation may also normalise the controls, trimming text and defaulting numbers, before
        /// SaveDetailLineToGrid reads them. The panel closes only if both steps succeed.
        /// </summary>
        private void btnDetailContinue_Click(object sender, EventArgs e)
        {
            if (this.ValidateDetailLine() && this.SaveDetailLineToGrid())
            {
                // flag the form as having changes to save
                this.SetDataChangedFlag(true);

                this.pnlDisplaySubgroup.Visible = true;
                this.pnlDisplaySubgroup.BringToFront();
                this.pnlDisplayDetail.Visible = false;
            }
        }


        private void btnSpecialDateToday_Click(object sender, EventArgs e)
        {
            // Each quick-date button passes itself so SetSpecialDate can read the identifier
            // stored in the button's Tag.
            SetSpecialDate(ref this.btnSpecialDateToday);
        }


        private void btnSpecialDateFOM_Click(object sender, EventArgs e)
        {
            SetSpecialDate(ref this.btnSpecialDateFOM);
        }


        private void btnSpecialDateLOM_Click(object sender, EventArgs e)
        {
            SetSpecialDate(ref this.btnSpecialDateLOM);
        }


        private void btnSpecialDateFOY_Click(object sender, EventArgs e)
        {
            SetSpecialDate(ref this.btnSpecialDateFOY);
        }


        private void btnSpecialDateLOY_Click(object sender, EventArgs e)
        {
            SetSpecialDate(ref this.btnSpecialDateLOY);
        }


        private void btnSpecialDate3MthsAgo_Click(object sender, EventArgs e)
        {
            SetSpecialDate(ref this.btnSpecialDate3MthsAgo);
        }


        private void btnSpecialDate6MthsAgo_Click(object sender, EventArgs e)
        {
            SetSpecialDate(ref this.btnSpecialDate6MthsAgo);
        }


        private void btnSpecialDate1YearAgo_Click(object sender, EventArgs e)
        {
            SetSpecialDate(ref this.btnSpecialDate1YearAgo);
        }


        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With MultiSelect off this is the only case handled; with no selection the click
                // does nothing.
                if (this.grdCriteria.SelectedRows.Count == 1)
                {
                    // Button2 makes "No" the default, so pressing Enter does not delete.
                    if (SS_Messaging.DisplayYesNoMessage("Do you want to remove this line?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2))
                    {
                        foreach (DataGridViewRow row in grdCriteria.SelectedRows)
                        {
                            SS_Subgroups.Cls_SubgroupDynamicDetail clsDetail = (SS_Subgroups.Cls_SubgroupDynamicDetail)row.DataBoundItem;

                            // Removes the line from the subgroup object and drops the row from the
                            // grid. SaveSubgroupData later rebuilds the object's list from the
                            // grid rows, so the grid is what finally counts.
                            mclsSubgroup.RemoveDynamicSubgroupDetailLine(clsDetail);
                            this.grdCriteria.Rows.Remove(row);
                        }

                        // Marks the form dirty so the Save button shows its icon and Cancel will
                        // ask before discarding.
                        this.SetDataChangedFlag(true);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }


        /// <summary>
        /// btnCancel has DialogResult.Cancel set in InitializeComponent and is the form's
        /// CancelButton, so with no changes the form closes without a prompt. Setting None when the
        /// user declines to discard cancels that close and keeps the form open.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.mbDataHasChanged)
            {
                if (SS_Messaging.DoYouWantToDiscardChanges())
                {
                    this.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
        }


        /// <summary>
        /// Refills the list each time it drops down, from the distinct values of the field selected
        /// in lboSubgroupFields, so the choices always match the current field.
        /// </summary>
        private void cboText1_DropDown(object sender, EventArgs e)
        {
            try
            {
                SS_Subgroups.Cls_SubgroupField clsFld = (SS_Subgroups.Cls_SubgroupField)this.lboSubgroupFields.SelectedItem;
                LoadFieldValuesIntoCombo(ref cboText1, ref clsFld);
                clsFld.Dispose();

                // keep a copy of whatever precious text is in there
                cboText1.Tag = cboText1.Text;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }


        /// <summary>
        /// Same refill as cboText1_DropDown for the second value of a range, without keeping the
        /// old text.
        /// </summary>
        private void cboText2_DropDown(object sender, EventArgs e)
        {
            try
            {
                SS_Subgroups.Cls_SubgroupField clsFld = (SS_Subgroups.Cls_SubgroupField)this.lboSubgroupFields.SelectedItem;
                LoadFieldValuesIntoCombo(ref cboText2, ref clsFld);
                clsFld.Dispose();
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }


        private void lboOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while DisplayData is loading; once loading ends, the cascade from
                // selecting a field drives this normally.
                if (!mbIsLoading)
                {
                    SS_Data.SS_KeyValuePair OperatorKVP = (SS_Data.SS_KeyValuePair)this.lboOperator.SelectedItem;
                    SS_Subgroups.Cls_SubgroupField SubgroupField = (SS_Subgroups.Cls_SubgroupField)this.lboSubgroupFields.SelectedItem;

                    // Shows the input panel that suits this operator and the field's type,
                    // including the range controls for between and not-between.
                    ShowSearchControls((byte)OperatorKVP.Key, SubgroupField.DataTypeID, SubgroupField.IsFieldAMonthNumber(), SubgroupField.IsFieldAKeyValuePair());

                    // Text fields with equal or not-equal use the checked list
                    // (pnlSearchForTextMultiple), so several values can be picked. For example,
                    // choosing a text field with "=" fills lboText1 with that field's distinct
                    // stored values.
                    if ((SubgroupField.DataTypeID == (byte)SS_Subgroups.geSubgroupDataType.Text) && ((OperatorKVP.Key == (byte)SS_Subgroups.geSubgroupOperator.EqualTo) || (OperatorKVP.Key == (byte)SS_Subgroups.geSubgroupOperator.NotEqualTo)))
                    {
                        LoadFieldValuesIntoCheckedListBox(ref this.lboText1, SubgroupField.ParseFieldName(), SubgroupField.ParseTableName(), SubgroupField.FieldID);
                    }
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// A category key of 0 is the "(all)" entry that only SysAdmin users get.
        /// LoadSubgroupFieldsForCategory then lists every field by display text.
        /// </summary>
        private void lboFieldCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                SS_Data.SS_KeyValuePair kvpCat = (SS_Data.SS_KeyValuePair)this.lboFieldCategory.SelectedItem;

                // Rebuilding the field list selects its first entry, which in turn rebuilds the
                // operator list and the search controls.
                LoadSubgroupFieldsForCategory(kvpCat.Key);
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Runs when the field changes. It sets the caption and rebuilds the operator list;
        /// selecting operator 0 there fires lboOperator_SelectedIndexChanged, which reads this same
        /// SelectedItem to choose the input panel.
        /// </summary>
        private void lboSubgroupFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                SS_Subgroups.Cls_SubgroupField clsFld = (SS_Subgroups.Cls_SubgroupField)this.lboSubgroupFields.SelectedItem;

                this.lblSelectedField.Text = clsFld.DisplayText;
                LoadSubgroupOperators(clsFld.DataTypeID);

                // populate the combos if this is a key-value pair field
                if (clsFld.IsFieldAKeyValuePair())
                {
                    LoadFieldValuesIntoCombo(ref this.cboKeyValue1, ref clsFld);
                    LoadFieldValuesIntoCombo(ref this.cboKeyValue2, ref clsFld);
                }

                clsFld.Dispose();
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }


        private void txtNumber1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to the helper's result discards any character SS_UI.AllowNumbersOnly
            // rejects.
            e.Handled = SS_UI.AllowNumbersOnly(ref e);
        }


        private void txtNumber2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = SS_UI.AllowNumbersOnly(ref e);
        }


        private void txtMoney1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The money helper gets the textbox as well as the key, so it can judge the key
            // against the text already entered.
            e.Handled = SS_UI.AllowMoneyOnly(ref this.txtMoney1, ref e);
        }


        private void txtMoney2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = SS_UI.AllowMoneyOnly(ref this.txtMoney2, ref e);
        }


        private void txtSubgroupName_TextChanged(object sender, EventArgs e)
        {
            // Any edit of the name marks the form dirty; during DisplayData the flag is suppressed
            // by mbIsLoading.
            this.SetDataChangedFlag(true);
        }


        private void txtSubgroupDescription_TextChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }


        private void grdCriteria_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the Edit button's logic only when exactly one row is selected.
            if (this.grdCriteria.SelectedRows.Count == 1)
            {
                this.btnEdit.PerformClick();
            }
        }

        #endregion


        #region user interface methods

        /// <summary>
        /// The category combo's edit button toggles the dimmed state, so a second click restores
        /// the form.
        /// </summary>
        public void DoCombo_EditButtonClicked(object sender, System.EventArgs e)
        {
            try
            {
                // when the someone clicks on the Edit button next to this combobox
                // it should disable everything on the screen until they are done

                mbDimTheForm = !mbDimTheForm;
                DimTheForm(mbDimTheForm);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        public void DoComboBox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The sender is cast to the custom combo and matched by Name, so only the category
                // combo marks the form dirty.
                CtlSSComboList cbo = (CtlSSComboList)sender;

                if (cbo.Name == this.cboSubgroupCategory.Name)
                {
                    this.SetDataChangedFlag(true);
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        public void DoDateBox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                CtlSSDateBox txt = (CtlSSDateBox)sender;

                // Date boxes on hidden panels do not mark the form dirty, even when their text is
                // set in code.
                if (txt.Visible)
                {
                    this.SetDataChangedFlag(true);
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }


        /// <summary>
        /// Disable everything on the screen until this subgroup is saved or cancelled.
        /// </summary>
        /// <param name="bDimIt">Set to true to dim the form, false to restore it.</param>
        private void DimTheForm(bool bDimIt)
        {
            try
            {
                // Layout is suspended while every control's look changes, then resumed once at the
                // end.
                this.SuspendLayout();

                // for each control on the form...
                foreach (Control ctrl in this.Controls)
                {
                    // Only the form's direct children, the two docked panels, are passed in; how
                    // nested controls are dimmed is left to SS_UI.DimControl.
                    SS_UI.DimControl(ctrl, bDimIt);
                }

                this.BackColor = bDimIt ? Color.WhiteSmoke : Color.White;

                this.ResumeLayout();
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }


        /// <summary>
        /// Copies the loaded subgroup into the controls and the grid list. mbIsLoading stays true
        /// throughout and is cleared in finally, so TextChanged handlers do not mark the form dirty
        /// even if an exception occurs.
        /// </summary>
        private void DisplayData()
        {
            try
            {
                mbIsLoading = true;

                txtSubgroupName.Text = mclsSubgroup.SubgroupName;
                cboSubgroupCategory.ComboBoxText = mclsSubgroup.SubgroupCategory;
                txtSubgroupDescription.Text = mclsSubgroup.SubgroupDescription;

                // populate detail lines into the grid
                foreach (SS_Subgroups.Cls_SubgroupDynamicDetail clsDetail in mclsSubgroup.mlstDynamicSubgroupDetail)
                {
                    // Adds the same detail objects held by mclsSubgroup, not copies, so the grid
                    // rows and the subgroup's list refer to shared instances until
                    // SaveSubgroupData rebuilds the list.
                    mlstDetailLines.Add(clsDetail);
                }

                // Bound after the list is filled. InitDataGrid, which SetupUI runs later, clears
                // whatever columns exist and adds the fixed set.
                this.grdCriteria.DataSource = mlstDetailLines;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                mbIsLoading = false;
            }
        }


        /// <summary>
        /// Defines the grid's columns by hand, each bound through DataPropertyName to a property of
        /// the detail class. Only Field, Operator, Value 1 and Value 2 are visible; the hidden
        /// columns carry the IDs and flags.
        /// </summary>
        private void InitDataGrid()
        {
            try
            {
                // Turning off auto-generation keeps binding from adding a column for every public
                // property of the detail class.
                this.grdCriteria.AutoGenerateColumns = false;
                this.grdCriteria.Columns.Clear();

                DataGridViewTextBoxColumn colSubgroupID = new DataGridViewTextBoxColumn();
                colSubgroupID.Name = "SubgroupID";
                colSubgroupID.HeaderText = colSubgroupID.Name;
                colSubgroupID.DataPropertyName = colSubgroupID.Name;
                colSubgroupID.ValueType = typeof(System.Int32);
                colSubgroupID.Visible = false;
                this.grdCriteria.Columns.Add(colSubgroupID);

                DataGridViewTextBoxColumn colLineNumber = new DataGridViewTextBoxColumn();
                colLineNumber.Name = "LineNumber";
                colLineNumber.HeaderText = colLineNumber.Name;
                colLineNumber.DataPropertyName = colLineNumber.Name;
                colLineNumber.ValueType = typeof(System.Byte);
                colLineNumber.Visible = false;
                this.grdCriteria.Columns.Add(colLineNumber);

                DataGridViewTextBoxColumn colFieldID = new DataGridViewTextBoxColumn();
                colFieldID.Name = "FieldID";
                colFieldID.HeaderText = colFieldID.Name;
                colFieldID.DataPropertyName = colFieldID.Name;
                colFieldID.ValueType = typeof(System.Int32);
                colFieldID.Visible = false;
                this.grdCriteria.Columns.Add(colFieldID);

                DataGridViewTextBoxColumn colFieldDisplayText = new DataGridViewTextBoxColumn();
                colFieldDisplayText.Name = "FieldDisplayText";
                colFieldDisplayText.HeaderText = "Field";
                colFieldDisplayText.DataPropertyName = colFieldDisplayText.Name;
                colFieldDisplayText.ValueType = typeof(System.String);
                colFieldDisplayText.Visible = true;
                this.grdCriteria.Columns.Add(colFieldDisplayText);

                DataGridViewTextBoxColumn colFieldDataTypeID = new DataGridViewTextBoxColumn();
                colFieldDataTypeID.Name = "FieldDataTypeID";
                colFieldDataTypeID.HeaderText = colFieldDataTypeID.Name;
                colFieldDataTypeID.DataPropertyName = colFieldDataTypeID.Name;
                colFieldDataTypeID.ValueType = typeof(System.Byte);
                colFieldDataTypeID.Visible = false;
                this.grdCriteria.Columns.Add(colFieldDataTypeID);

                DataGridViewCheckBoxColumn colFieldIsAggregate = new DataGridViewCheckBoxColumn();
                colFieldIsAggregate.Name = "FieldIsAggregate";
                colFieldIsAggregate.HeaderText = colFieldIsAggregate.Name;
                colFieldIsAggregate.DataPropertyName = colFieldIsAggregate.Name;
                colFieldIsAggregate.ValueType = typeof(System.Boolean);
                colFieldIsAggregate.Visible = false;
                this.grdCriteria.Columns.Add(colFieldIsAggregate);

                DataGridViewTextBoxColumn colOperatorID = new DataGridViewTextBoxColumn();
                colOperatorID.Name = "OperatorID";
                colOperatorID.HeaderText = colOperatorID.Name;
                colOperatorID.DataPropertyName = colOperatorID.Name;
                colOperatorID.ValueType = typeof(System.Byte);
                colOperatorID.Visible = false;
                this.grdCriteria.Columns.Add(colOperatorID);

                DataGridViewTextBoxColumn colOperatorName = new DataGridViewTextBoxColumn();
                colOperatorName.Name = "OperatorName";
                colOperatorName.HeaderText = "Operator";
                colOperatorName.DataPropertyName = colOperatorName.Name;
                colOperatorName.ValueType = typeof(System.String);
                colOperatorName.Visible = true;
                this.grdCriteria.Columns.Add(colOperatorName);

                DataGridViewTextBoxColumn colSearchValue1 = new DataGridViewTextBoxColumn();
                colSearchValue1.Name = "SearchValue1";
                colSearchValue1.HeaderText = "Value 1";
                colSearchValue1.DataPropertyName = colSearchValue1.Name;
                colSearchValue1.ValueType = typeof(System.String);
                colSearchValue1.Visible = true;
                this.grdCriteria.Columns.Add(colSearchValue1);

                DataGridViewTextBoxColumn colSearchValue2 = new DataGridViewTextBoxColumn();
                colSearchValue2.Name = "SearchValue2";
                colSearchValue2.HeaderText = "Value 2";
                colSearchValue2.DataPropertyName = colSearchValue2.Name;
                colSearchValue2.ValueType = typeof(System.String);
                colSearchValue2.Visible = true;
                this.grdCriteria.Columns.Add(colSearchValue2);
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }


        private bool LoadData(int intSubgroupID)
        {
            try
            {
                // An ID of 0 or below means there is nothing to read, so false is returned without
                // opening a connection.
                if (intSubgroupID > 0)
                {
                    // The using block disposes the connection right after DB_Read fills
                    // mclsSubgroup.
                    using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        conn.Open();

                        // get the data
                        mclsSubgroup.DB_Read(in conn, intSubgroupID);
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }


        /// <summary>
        /// Starts Add mode with an empty subgroup object marked as the dynamic type.
        /// </summary>
        private void LoadDefaultData()
        {
            mclsSubgroup.InitializeClassMembers();
            mclsSubgroup.SubgroupType = SS_Subgroups.gSubgroupType_Dynamic;
        }


        /// <summary>
        /// Rebuilds the find box's suggestion list from the display text of the fields now in
        /// lboSubgroupFields. The source is set to None first and to CustomSource last, so the
        /// textbox picks up the new list.
        /// </summary>
        public void SetAutoCompleteSource()
        {
            this.txtSearch.AutoCompleteSource = AutoCompleteSource.None;
            this.txtSearch.AutoCompleteCustomSource = null;
            foreach (object obj in this.lboSubgroupFields.Items)
            {
                this.txtSearch.AutoCompleteCustomSource.Add( ((SS_Subgroups.Cls_SubgroupField)obj).DisplayText );
            }

            txtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }


        /// <summary>
        /// Updates the dirty flag and the Save button icon together, and is ignored while
        /// mbIsLoading is true. Image index 0 is the save image in imageList1; -1 shows no image.
        /// </summary>
        private void SetDataChangedFlag(bool bValue)
        {
            if (mbIsLoading == false)
            {
                if (bValue == true)
                {
                    this.btnSave.ImageIndex = 0;
                    mbDataHasChanged = true;
                }
                else
                {
                    // restore save button
                    this.btnSave.ImageIndex = -1;
                    mbDataHasChanged = false;
                }
            }
        }

        private void SetupUI(short siAddEditMode)
        {
            // The wait cursor covers the database reads this setup makes.
            Cursor.Current = Cursors.WaitCursor;

            this.cboSubgroupCategory.Text_MaxLength = 40;

            pnlDisplaySubgroup.BackColor = Color.Transparent;
            pnlDisplayDetail.BackColor = Color.Transparent;

            // Both panels fill the form; the subgroup panel starts in front.
            pnlDisplaySubgroup.Dock = DockStyle.Fill;
            pnlDisplayDetail.Dock = DockStyle.Fill;
            pnlDisplaySubgroup.BringToFront();

            // the options of this combo are kept in T_Combo - so define its ID here
            cboSubgroupCategory.ComboID = SS_Combo.Subgroups_Category;

            // Clearing the text boxes fires their TextChanged handlers while mbIsLoading is false,
            // so the form is flagged dirty here; the SetDataChangedFlag(false) call below undoes
            // that.
            if (siAddEditMode == (short)SS_Data.geDataAddEditMode.Add)
            {
                this.Text = "Add a new dynamic subgroup";
                this.txtSubgroupName.Text = string.Empty;
                this.txtSubgroupDescription.Text = string.Empty;
                this.cboSubgroupCategory.ComboBoxControl.Text = string.Empty;
                LoadDefaultData();
            }
            else if (siAddEditMode == (short)SS_Data.geDataAddEditMode.Edit)
            {
                this.Text = "Change a dynamic subgroup";
                LoadData(mintSubgroupID);
                this.DisplayData();
            }
            else if (siAddEditMode == (short)SS_Data.geDataAddEditMode.Copy)
            {
                this.Text = "Copy a dynamic subgroup";
                LoadData(mintSubgroupID);
                this.DisplayData();
                mintSubgroupID = 0;
                msiAddEditMode = (short)SS_Data.geDataAddEditMode.Add;
            }

            // initialize the data grids
            InitDataGrid();

            // Resets the dirty flag and Save icon after any TextChanged events raised during
            // setup.
            this.SetDataChangedFlag(false);

            // the Find panel
            this.pnlSearchForThisValue.BackColor = Color.Transparent;

            // Every search panel is placed at the same spot inside pnlSearchForThisValue and
            // starts hidden. ShowSearchControls later makes at most one of them visible.
            pnlSearchForDate.Top = 3;
            pnlSearchForDate.Left = 127;
            pnlSearchForDate.BackColor = Color.Transparent;
            pnlSearchForDate.Visible = false;

            pnlSearchForNumber.Top = pnlSearchForDate.Top;
            pnlSearchForNumber.Left = pnlSearchForDate.Left;
            pnlSearchForNumber.BackColor = Color.Transparent;
            pnlSearchForNumber.Visible = false;

            pnlSearchForMoney.Top = pnlSearchForDate.Top;
            pnlSearchForMoney.Left = pnlSearchForDate.Left;
            pnlSearchForMoney.BackColor = Color.Transparent;
            pnlSearchForMoney.Visible = false;

            pnlSearchForBool.Top = pnlSearchForDate.Top;
            pnlSearchForBool.Left = pnlSearchForDate.Left;
            pnlSearchForBool.BackColor = Color.Transparent;
            pnlSearchForBool.Visible = false;

            pnlSearchForText.Top = pnlSearchForDate.Top;
            pnlSearchForText.Left = pnlSearchForDate.Left;
            pnlSearchForText.BackColor = Color.Transparent;
            pnlSearchForText.Visible = false;

            pnlSearchForTextMultiple.Top = pnlSearchForDate.Top;
            pnlSearchForTextMultiple.Left = pnlSearchForDate.Left;
            pnlSearchForTextMultiple.BackColor = Color.Transparent;
            pnlSearchForTextMultiple.Visible = false;

            pnlSearchForMonth.Top = pnlSearchForDate.Top;
            pnlSearchForMonth.Left = pnlSearchForDate.Left;
            pnlSearchForMonth.BackColor = Color.Transparent;
            pnlSearchForMonth.Visible = false;

            pnlSearchForKeyValuePair.Top = pnlSearchForDate.Top;
            pnlSearchForKeyValuePair.Left = pnlSearchForDate.Left;
            pnlSearchForKeyValuePair.BackColor = Color.Transparent;
            pnlSearchForKeyValuePair.Visible = false;

            // Both month combos get the same month list.
            SS_UI.LoadCombo_Month(ref this.cboMonth1, false, true, false);
            SS_UI.LoadCombo_Month(ref this.cboMonth2, false, true, false);

            // Fills the category combo from its stored options, using the ComboID set above.
            LoadUserDefinedComboBoxes();

            Cursor.Current = Cursors.Default;
        }

        #endregion


        #region miscellaneous functions

        /// <summary>
        /// Joins the checked items' text with '+'. For example, checked items "A", "B" and "C" give
        /// "A+B+C", and one checked item "A" gives "A". No checked items give an empty string, and
        /// an exception gives the text "ERROR".
        /// </summary>
        private string BuildSearchValueFromCheckedListBox(ref CheckedListBox lbo)
        {
            try
            {
                if (lbo.CheckedItems.Count > 0)
                {
                    // if more than one selected, separate the selections with a + sign - needed for the processing of the stored procedure
                    StringBuilder strFilter = new StringBuilder();

                    // we use a loop because we can't assume that multiple items will be adjacent to each other in the listbox
                    for (int j = 0; j < lbo.CheckedItems.Count; j++)
                    {
                        strFilter.Append(lbo.CheckedItems[j].ToString());
                        // Only puts a separator between items, never after the last one.
                        if (j < lbo.CheckedItems.Count - 1)
                        {
                            strFilter.Append("+");
                        }
                    }
                    return strFilter.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return "ERROR";
            }
        }


        /// <summary>
        /// Loads one detail line into the panel. Category, field and operator are selected in that
        /// order because each selection's handler fills the next list and finally shows the right
        /// input panel. The stored values are then written into that panel's controls according to
        /// the field's data type.
        /// </summary>
        private bool DisplaySubgroupDetailLine(ref SS_Subgroups.Cls_SubgroupDynamicDetail clsDetailLine)
        {
            try
            {
                // Selecting the category rebuilds lboSubgroupFields for it, so the loop below
                // searches the right list.
                SS_UI.FindKeyInKeyValuePairListBox(ref this.lboFieldCategory, clsDetailLine.FieldCategory1ID);

                // Matches by FieldID. If nothing matches, the selection stays on the first field
                // chosen when the list was loaded.
                foreach (SS_Subgroups.Cls_SubgroupField fld in this.lboSubgroupFields.Items)
                {
                    if (fld.FieldID == clsDetailLine.FieldID)
                    {
                        this.lboSubgroupFields.SelectedItem = fld;
                        break;
                    }
                }

                // Choosing the operator after the field matters, because selecting a field
                // rebuilds the operator list and selects its first entry.
                SS_UI.FindKeyInKeyValuePairListBox(ref this.lboOperator, clsDetailLine.OperatorID);

                // the rest of this function depends whether it is text (0), Date (2), Bool (3), decimal (4) or integer (1)
                switch (clsDetailLine.FieldDataTypeID)
                {
                    // Text with equal or not-equal reloads the checked list and ticks the stored
                    // values; other text operators put the values into the two combos.
                    case 0:
                        if ((clsDetailLine.OperatorID == (byte)SS_Subgroups.geSubgroupOperator.EqualTo) || (clsDetailLine.OperatorID == (byte)SS_Subgroups.geSubgroupOperator.NotEqualTo))
                        {
                            ParseSearchValueIntoCheckedListBox(ref clsDetailLine);
                        }
                        else
                        {
                            this.cboText1.Text = clsDetailLine.SearchValue1;
                            this.cboText2.Text = clsDetailLine.SearchValue2;
                        }
                        break;

                    case 2:
                        this.txtDate1.DateBoxText = clsDetailLine.SearchValue1;
                        this.txtDate2.DateBoxText = clsDetailLine.SearchValue2;
                        break;

                    // Boolean: a value that reads as neither true nor false falls back to Yes, the
                    // same default ValidateDetailLine applies.
                    case 3:
                        if (Convert.ToString(clsDetailLine.SearchValue1).IsBooleanTrue())
                        {
                            this.rdoBoolYes.Checked = true;
                        }
                        else if (Convert.ToString(clsDetailLine.SearchValue1).IsBooleanFalse())
                        {
                            this.rdoBoolNo.Checked = true;
                        }
                        else
                        {
                            this.rdoBoolYes.Checked = true;
                        }
                        break;

                    // Money values are shown with two decimals. For example, "12.5" shows as
                    // "12.50", and a non-numeric value shows as "0.00". The second value is only
                    // loaded when the operator is a range.
                    case 4:
                        if (Convert.ToString(clsDetailLine.SearchValue1).IsNumeric())
                        {
                            this.txtMoney1.Text = Convert.ToDecimal(clsDetailLine.SearchValue1).ToString("0.00");

                        }
                        else
                        {
                            this.txtMoney1.Text = "0.00";
                        }

                        if (clsDetailLine.OperatorIsARange)
                        {
                            if (Convert.ToString(clsDetailLine.SearchValue2).IsNumeric())
                            {
                                this.txtMoney2.Text = Convert.ToDecimal(clsDetailLine.SearchValue2).ToString("0.00");
                            }
                            else
                            {
                                this.txtMoney2.Text = "0.00";
                            }
                        }
                        break;

                    // Integer fields come in three kinds: month numbers and key-value codes are
                    // located by key in their combos, and plain numbers go into the textboxes,
                    // with a non-numeric value shown as "0".
                    case 1:
                        if (clsDetailLine.FieldIsMonthNumber)
                        {
                            if (Convert.ToString(clsDetailLine.SearchValue1).IsNumeric())
                            {
                                // The stored key is converted to Int16 to match against the
                                // combo's key-value items.
                                SS_UI.FindKeyInKeyValuePairComboBox(ref this.cboMonth1, Convert.ToInt16(clsDetailLine.SearchValue1));
                            }

                            if (clsDetailLine.OperatorIsARange)
                            {
                                if (Convert.ToString(clsDetailLine.SearchValue2).IsNumeric())
                                {
                                    SS_UI.FindKeyInKeyValuePairComboBox(ref this.cboMonth2, Convert.ToInt16(clsDetailLine.SearchValue2));
                                }
                            }
                        }
                        else if (clsDetailLine.IsFieldAKeyValuePair())
                        {
                            if (Convert.ToString(clsDetailLine.SearchValue1).IsNumeric())
                            {
                                SS_UI.FindKeyInKeyValuePairComboBox(ref this.cboKeyValue1, Convert.ToInt16(clsDetailLine.SearchValue1));
                            }

                            if (clsDetailLine.OperatorIsARange)
                            {
                                if (Convert.ToString(clsDetailLine.SearchValue2).IsNumeric())
                                {
                                    SS_UI.FindKeyInKeyValuePairComboBox(ref this.cboKeyValue2, Convert.ToInt16(clsDetailLine.SearchValue2));
                                }
                            }
                        }
                        else
                        {
                            if (Convert.ToString(clsDetailLine.SearchValue1).IsNumeric())
                            {
                                this.txtNumber1.Text = clsDetailLine.SearchValue1;
                            }
                            else
                            {
                                this.txtNumber1.Text = "0";
                            }

                            if (clsDetailLine.OperatorIsARange)
                            {
                                if (Convert.ToString(clsDetailLine.SearchValue2).IsNumeric())
                                {
                                    this.txtNumber2.Text = clsDetailLine.SearchValue2;
                                }
                                else
                                {
                                    this.txtNumber2.Text = "0";
                                }
                            }
                        }
                        break;
                }

                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }


        private bool IsSpecialDateOperator(string strText)
        {
            // Returns true for the keyword forms the quick-date buttons write. Today, 3, 6 and 12
            // months ago are accepted in both the stored and the display form; first and last of
            // month and year have one form each. ValidateDetailLine accepts these keywords in
            // place of a real date.
            if ((strText == SS_Subgroups.gucDateCalcToday) ||
                 (strText == SS_Subgroups.gucDateCalcTodayDisplay) ||
                 (strText == SS_Subgroups.gucDateCalcFirstOfMonth) ||
                 (strText == SS_Subgroups.gucDateCalcFirstOfYear) ||
                 (strText == SS_Subgroups.gucDateCalc3MthsAgo) ||
                 (strText == SS_Subgroups.gucDateCalc3MthsAgoDisplay) ||
                 (strText == SS_Subgroups.gucDateCalc6MthsAgo) ||
                 (strText == SS_Subgroups.gucDateCalc6MthsAgoDisplay) ||
                 (strText == SS_Subgroups.gucDateCalc1YrAgo) ||
                 (strText == SS_Subgroups.gucDateCalc1YrAgoDisplay) ||
                 (strText == SS_Subgroups.gucDateCalcLastOfMonth) ||
                 (strText == SS_Subgroups.gucDateCalcLastOfYear))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        private bool LoadAllSubgroupFields()
        {
            try
            {
                // Clearing the rows first keeps repeated Add and Edit clicks from stacking
                // duplicate rows in the cache.
                this.mdtSubgroupFields.Clear();

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // The ORDER BY gives a stable base order, but LoadSubgroupFieldsForCategory
                    // re-sorts the rows in memory anyway.
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM SubgroupField ORDER BY Category1ID, Category1DisplayOrder, DisplayText;", cnn);

                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        this.mdtSubgroupFields.Load(rdr);
                    }
                }

                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }


        /// <summary>
        /// Fills a checked list with the values a text field can take. It does nothing when the
        /// field or table name is empty. The Sex field gets the fixed words Male and Female; any
        /// other field gets the distinct values read from its table, trimmed, with blank or null
        /// values skipped and the list kept sorted.
        /// </summary>
        private void LoadFieldValuesIntoCheckedListBox(ref CheckedListBox lbo, string strFieldName, string strTableName, int intFieldID)
        {
            try
            {
                if (strFieldName.Length > 0 && strTableName.Length > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    lbo.Items.Clear();
                    lbo.Sorted = true;

                    if(intFieldID == (int)SS_Subgroups.geSubgroupField.Sex)
                    {
                        lbo.Items.Add("Male");
                        lbo.Items.Add("Female");
                    }
                    else
                    {
                        using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            conn.Open();

                            using (OleDbCommand cmd = new OleDbCommand("SELECT DISTINCT " + strFieldName + " AS DisplayText" + " FROM " + strTableName + ";", conn))
                            {
                                using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                                {
                                    StringBuilder sb = new StringBuilder();

                                    while (rdr.Read())
                                    {
                                        // A null value becomes an empty string and is trimmed, so
                                        // the length test below skips both nulls and blanks.
                                        sb.Append(rdr.ConvertNullToString("DisplayText").Trim());

                                        if (sb.Length > 0)
                                        {
                                            lbo.Items.Add(sb.ToString());
                                        }

                                        sb.Clear();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Fills a combo with the values a field can take. Sex gets Male and Female as plain
        /// strings. Household position and preferred statement method get fixed key-value lists in
        /// a set order. Membership code reads coded options from the combo option table. Any other
        /// field gets its distinct values from its own table.
        /// </summary>
        private void LoadFieldValuesIntoCombo(ref System.Windows.Forms.ComboBox cbo, ref SS_Subgroups.Cls_SubgroupField clsFld)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cbo.Items.Clear();
                cbo.Sorted = true;

                // set a default state
                cbo.ValueMember = string.Empty;
                cbo.DisplayMember = string.Empty;

                // special cases
                if (clsFld.FieldID == (int)SS_Subgroups.geSubgroupField.Sex)
                {
                    cbo.Items.Add("Male");
                    cbo.Items.Add("Female");
                }
                else if (clsFld.FieldID == (int)SS_Subgroups.geSubgroupField.HouseholdPosition)
                {
                    // this field needs to display the numbers
                    cbo.ValueMember = SS_Data.SS_KeyFieldName;
                    cbo.DisplayMember = SS_Data.SS_ValueFieldName;

                    // don't sort it or the logical order will be undone
                    cbo.Sorted = false;

                    // The number is part of the display text, and the list stays unsorted, so the
                    // items keep their numeric order.
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(1, "1 - Head of household"));
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(2, "2 - Spouse"));
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(3, "3 - Child"));
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(4, "4 - Other"));
                    cbo.SelectedIndex = 0;
                }

                else if (clsFld.FieldID == (int)SS_Subgroups.geSubgroupField.MembershipCode)
                {
                    // this field needs to display the numbers in the list - a specialized case
                    using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        // this field needs to display the numbers
                        cbo.ValueMember = SS_Data.SS_KeyFieldName;
                        cbo.DisplayMember = SS_Data.SS_ValueFieldName;

                        // don't sort it or the logical order will be undone
                        cbo.Sorted = false;

                        conn.Open();

                        // Builds "CodeNumber - DisplayText" for each option of the membership-code
                        // combo, ordered by code.
                        string strComboSQL = "SELECT CodeNumber, CSTR(CodeNumber) + ' - ' + DisplayText AS MemberCodeText "
                            + "FROM " + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + SS_Combo.MembershipCode.ToString() + " ORDER BY CodeNumber;";

                        using (OleDbCommand cmd = new OleDbCommand(strComboSQL, conn))
                        {
                            using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                            {
                                while (rdr.Read())
                                {
                                    // CodeNumber is read as a double and cast to int. For example,
                                    // a stored 3.0 becomes key 3, shown beside its text.
                                    cbo.Items.Add(new SS_Data.SS_KeyValuePair((int)(double)rdr["CodeNumber"], (string)rdr["MemberCodeText"]));
                                }
                            }
                        }
                        cbo.SelectedIndex = 0;
                    }
                }
                else if (clsFld.FieldID == (int)SS_Subgroups.geSubgroupField.PreferredStatementMethod)
                {
                    cbo.ValueMember = SS_Data.SS_KeyFieldName;
                    cbo.DisplayMember = SS_Data.SS_ValueFieldName;

                    // don't sort it or the logical order will be undone
                    cbo.Sorted = false;

                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(0, "Paper"));
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(1, "E-mail"));
                    cbo.Items.Add(new SS_Data.SS_KeyValuePair(2, "Do not send"));
                    cbo.SelectedIndex = 0;
                }
                // regular cases
                else
                {
                    using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        conn.Open();

                        // Field and table names come from the field's FieldSQL through the Parse
                        // methods; empty, null or blank results are not added to the combo.
                        using (OleDbCommand cmd = new OleDbCommand("SELECT DISTINCT " + clsFld.ParseFieldName() + " AS DisplayText" + " FROM " + clsFld.ParseTableName() + ";", conn))
                        {
                            using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                            {
                                StringBuilder sb = new StringBuilder();

                                while (rdr.Read())
                                {
                                    sb.Append(rdr.ConvertNullToString("DisplayText").Trim());

                                    if (sb.Length > 0)
                                    {
                                        cbo.Items.Add(sb.ToString());
                                    }
                                    sb.Clear();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Builds the operators offered for a data type, always starting with equal-to. Boolean
        /// gets only equal-to. Numbers and money get six: equal, greater, less, between, not equal
        /// and not between. Dates add is-blank and is-not-blank for eight. Text adds the six
        /// starts, ends and contains forms for fourteen.
        /// </summary>
        private bool LoadSubgroupOperators(byte bytDataTypeID)
        {
            try
            {
                // populate the list box for the operator
                lboOperator.Items.Clear();
                lboOperator.ValueMember = SS_Data.SS_KeyFieldName;
                lboOperator.DisplayMember = SS_Data.SS_ValueFieldName;

                // if sorted then it will list the enum names, not the enum numbers
                lboOperator.Sorted = false;

                // These checks decide which optional operator groups are added below.
                bool bIsText = SS_Subgroups.IsSubgroupDataTypeText(bytDataTypeID);
                bool bIsBool = SS_Subgroups.IsSubgroupDataTypeBoolean(bytDataTypeID);
                bool bIsDate = SS_Subgroups.IsSubgroupDataTypeDate(bytDataTypeID);

                // operators that apply for all data types
                lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.EqualTo, SS_Subgroups.gucSubgroupOpTextEqualTo));

                // for data type boolean we only need the "=" operator
                if (!bIsBool)
                {
                    // operators just for text, and will apply for all the rest
                    if (bIsText)
                    {
                        lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.StartingWith, SS_Subgroups.gucSubgroupOpTextStartingWith));
                        lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.EndingWith, SS_Subgroups.gucSubgroupOpTextEndingWith));
                        lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.Containing, SS_Subgroups.gucSubgroupOpTextContaining));
                    }

                    lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.GreaterThan, SS_Subgroups.gucSubgroupOpTextGreaterThan));
                    lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.LessThan, SS_Subgroups.gucSubgroupOpTextLessThan));
                    lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.Between, SS_Subgroups.gucSubgroupOpTextBetween));

                    lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.NotEqualTo, SS_Subgroups.gucSubgroupOpTextNotEqualTo));

                    // more operators just for text
                    if (bIsText)
                    {
                        lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.NotStartingWith, SS_Subgroups.gucSubgroupOpTextNotStartingWith));
                        lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.NotEndingWith, SS_Subgroups.gucSubgroupOpTextNotEndingWith));
                        lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.NotContaining, SS_Subgroups.gucSubgroupOpTextNotContaining));
                    }

                    lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.NotBetween, SS_Subgroups.gucSubgroupOpTextNotBetween));

                    // text and date have is blank and is not blank
                    if (bIsText || bIsDate)
                    {
                        lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.IsBlank, SS_Subgroups.gucSubgroupOpTextIsBlank));
                        lboOperator.Items.Add(new SS_Data.SS_KeyValuePair((byte)SS_Subgroups.geSubgroupOperator.IsNotBlank, SS_Subgroups.gucSubgroupOpTextIsNotBlank));
                    }
                }

                // Selecting the first operator fires lboOperator_SelectedIndexChanged, so the
                // matching search panel appears straight away.
                this.lboOperator.SelectedIndex = 0;
                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }

        }


        /// <summary>
        /// Rebuilds the field list from the cached table. A positive category ID keeps only that
        /// category's fields, ordered by their display order within it; 0 or below lists every
        /// field by display text. Field&lt;T&gt; needs each column's stored type to match exactly,
        /// otherwise the cast fails and the error handler reports it.
        /// </summary>
        private bool LoadSubgroupFieldsForCategory(int intCategoryID)
        {
            try
            {
                // populate the list box for the Fields
                lboSubgroupFields.Items.Clear();
                lboSubgroupFields.ValueMember = "FieldID";
                lboSubgroupFields.DisplayMember = "DisplayText";

                // keep the order in which the fields are added
                lboSubgroupFields.Sorted = false;

                // within a category the fields are sorted by their display order, so we don't mix incompatible fields;
                // otherwise all fields are sorted by their display text
                if (intCategoryID > 0)
                {
                    // Each cached row becomes a field object whose FieldID and DisplayText drive
                    // the list box through ValueMember and DisplayMember.
                    var rows = this.mdtSubgroupFields.AsEnumerable().Where(f => f.Field<short>("Category1ID") == intCategoryID)
                        .OrderBy(g => g.Field<short>("Category1DisplayOrder")).Select(h => new SS_Subgroups.Cls_SubgroupField
                        {
                            FieldID = h.Field<int>("FieldID"),
                            DisplayText = h.Field<string>("DisplayText"),
                            DataTypeID = h.Field<byte>("DataTypeID"),
                            FieldSQL = h.Field<string>("FieldSQL"),
                            IsAggregate = h.Field<bool>("IsAggregate"),
                            SpecialInstructionsCode = h.Field<byte>("SpecialInstructionsCode"),
                            Category1ID = h.Field<short>("Category1ID"),
                            Category1DisplayOrder = h.Field<short>("Category1DisplayOrder")
                        });

                    foreach (SS_Subgroups.Cls_SubgroupField fld in rows)
                    {
                        lboSubgroupFields.Items.Add(fld);
                    }
                }
                else 
                {
                    var rows = this.mdtSubgroupFields.AsEnumerable()
                        .OrderBy(f => f.Field<string>("DisplayText")).Select(h => new SS_Subgroups.Cls_SubgroupField
                        {
                            FieldID = h.Field<int>("FieldID"),
                            DisplayText = h.Field<string>("DisplayText"),
                            DataTypeID = h.Field<byte>("DataTypeID"),
                            FieldSQL = h.Field<string>("FieldSQL"),
                            IsAggregate = h.Field<bool>("IsAggregate"),
                            SpecialInstructionsCode = h.Field<byte>("SpecialInstructionsCode"),
                            Category1ID = h.Field<short>("Category1ID"),
                            Category1DisplayOrder = h.Field<short>("Category1DisplayOrder")
                        });

                    foreach (SS_Subgroups.Cls_SubgroupField fld in rows)
                    {
                        lboSubgroupFields.Items.Add(fld);
                    }
                }

                // set a default selection
                this.lboSubgroupFields.SelectedIndex = 0;

                // set a lists of words for the textbox to auto-complete
                this.SetAutoCompleteSource();

                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }

        }


        /// <summary>
        /// Fills the category list. SysAdmin users get an extra "(all)" entry with key 0 first.
        /// When the user has restrictions, categories they may not see are left out through a NOT
        /// IN clause. Only in Add mode is the first entry selected; Edit leaves the choice to
        /// DisplaySubgroupDetailLine.
        /// </summary>
        private bool LoadSubgroupFieldCategories(short siLineAddEditMode)
        {
            try
            {
                // populate the list box for the Field Category
                lboFieldCategory.Items.Clear();
                lboFieldCategory.ValueMember = SS_Data.SS_KeyFieldName;
                lboFieldCategory.DisplayMember = SS_Data.SS_ValueFieldName;

                // if sorted then it will list the Category Names, not the Category Numbers
                lboFieldCategory.Sorted = false;

                // SysAdmin users manage dynamic subgroups on behalf of other user security groups so they need more access than normal
                if (SS_UserInfo.Cls_UserDetail.IsSysAdmin)
                {
                    lboFieldCategory.Items.Add(new SS_Data.SS_KeyValuePair(0, "(all)"));
                }

                using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    conn.Open();

                    StringBuilder sb = new StringBuilder("SELECT * FROM SubgroupFieldCategory ");

                    // build a WHERE clause - remove categories where the app user does not have permission to see the category
                    if (SS_UserInfo.Cls_UserDetail.HasM_A_C_T_Restriction)
                    {
                        // Each missing right adds its category IDs to the list, with commas only
                        // between entries. For example, a user lacking Touchpoints and Att access
                        // but having the others gets "WHERE CategoryID NOT IN (500, 600) ".
                        sb.Append("WHERE CategoryID NOT IN (");

                        StringBuilder sbNotIN = new StringBuilder();

                        if (!SS_UserInfo.Cls_UserDetail.HasMembAccess)
                        {
                            sbNotIN.Append("200, 300, 400");
                        }

                        if (!SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                        {
                            if (sbNotIN.Length > 0)
                            {
                                sbNotIN.Append(", ");
                            }

                            sbNotIN.Append("500");
                        }

                        if (!SS_UserInfo.Cls_UserDetail.HasAttAccess)
                        {
                            if (sbNotIN.Length > 0)
                            {
                                sbNotIN.Append(", ");
                            }

                            sbNotIN.Append("600");
                        }

                        // Category 700 is hidden if either the contrib right or the contrib
                        // see-names right is missing.
                        if (!SS_UserInfo.Cls_UserDetail.HasContribAccess || !SS_UserInfo.Cls_UserDetail.HasContribSeeNamesAccess)
                        {
                            if (sbNotIN.Length > 0)
                            {
                                sbNotIN.Append(", ");
                            }

                            sbNotIN.Append("700");
                        }

                        // complete the WHERE clause
                        sb.Append(sbNotIN.ToString() + ") ");
                    }

                    sb.Append(" ORDER BY CategoryID;"); 
                    OleDbCommand cmd = new OleDbCommand(sb.ToString(), conn);

                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        while (rdr.Read())
                        {
                            // CategoryID is read as a short, so the column must be a 16-bit
                            // integer for this cast to succeed.
                            lboFieldCategory.Items.Add(new SS_Data.SS_KeyValuePair((short)rdr["CategoryID"], rdr.ConvertNullToString("CategoryName")));
                        }
                    }

                    // In Add mode selecting index 0 fires the category handler, which loads the
                    // fields and then the operators.
                    if (siLineAddEditMode == (short)SS_Data.geDataAddEditMode.Add)
                    {
                        lboFieldCategory.SelectedIndex = 0;
                    }
                }

                return true;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }

        }


        /// <summary>
        /// Fills the category combo from the option list tied to its ComboID, which SetupUI sets
        /// before calling this.
        /// </summary>
        private void LoadUserDefinedComboBoxes()
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    conn.Open();
                    cboSubgroupCategory.PopulateComboOptions(in conn, true, null, 0);
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }


        /// <summary>
        /// Reloads lboText1 with the field's values, then ticks the ones stored in SearchValue1. A
        /// temporary field object is built from the line because the Parse methods need FieldSQL
        /// and the line carries that data.
        /// </summary>
        private void ParseSearchValueIntoCheckedListBox(ref SS_Subgroups.Cls_SubgroupDynamicDetail clsDetailLine)
        {
            try
            {
                // populate the list of values for this field
                SS_Subgroups.Cls_SubgroupField clsField = new SS_Subgroups.Cls_SubgroupField();
                clsField.FieldID = clsDetailLine.FieldID;
                clsField.DataTypeID = clsDetailLine.FieldDataTypeID;
                clsField.DisplayText = clsDetailLine.FieldDisplayText;
                clsField.FieldSQL = clsDetailLine.FieldSQL;

                LoadFieldValuesIntoCheckedListBox(ref this.lboText1, clsField.ParseFieldName(), clsField.ParseTableName(), clsField.FieldID);

                clsField.Dispose();


                // locate items in list box and only select those items and check their check boxes
                if (clsDetailLine.SearchValue1.Contains("+"))
                {
                    // now there might be multiple selections so that would be separated by a + sign in the search value
                    char[] separators = { '+' };

                    // split items
                    string[] strItems = clsDetailLine.SearchValue1.Split(separators);
                    // Holds the index from FindStringExact; a negative result means the text is
                    // not in the list and nothing is ticked.
                    int i = -1;

                    foreach (string strItem in strItems)
                    {
                        // check if this is gender because this is the only combo on screen where we substitute the characters for words
                        if (clsField.FieldID != (int)SS_Subgroups.geSubgroupField.Sex)
                        {
                            // find the search value in the list that we are supposed to be selecting
                            i = this.lboText1.FindStringExact(strItem);

                            // mark it as checked and selected
                            if (i >= 0)
                            {
                                this.lboText1.SetItemChecked(i, true);
                            }
                        }
                        else
                        {
                            string strGenderText = "Male";
                            if (strItem == "F")
                            {
                                strGenderText = "Female";
                            }

                            // find the search value in the list that we are supposed to be selecting
                            i = this.lboText1.FindStringExact(strGenderText);

                            // mark it as checked and selected
                            if (i >= 0)
                            {
                                this.lboText1.SetItemChecked(i, true);
                            }

                        }
                    }
                }
                // only single items...
                else
                {
                    // find the search value in the list that we are supposed to be selecting
                    int i = this.lboText1.FindStringExact(clsDetailLine.SearchValue1);

                    // mark it as checked and selected
                    if (i >= 0)
                    {
                        this.lboText1.SetItemChecked(i, true);
                    }
                }
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }


        /// <summary>
        /// Copies the panel's current choices into mclsSelectedDetail, building the search values
        /// from whichever input controls suit the field's type and operator. It then appends a copy
        /// to the grid for a new line, or writes it onto the current row for an edited one, and
        /// resizes the columns.
        /// </summary>
        private bool SaveDetailLineToGrid()
        {
            try
            {
                if (msiAddEditMode == (short)SS_Data.geDataAddEditMode.Add)
                {
                    mclsSelectedDetail.InitializeClassMembers();
                }

                // All three list boxes are assumed to have a selection here; ValidateDetailLine
                // has checked the field and operator lists.
                SS_Data.SS_KeyValuePair kvpCat = (SS_Data.SS_KeyValuePair)this.lboFieldCategory.SelectedItem;
                SS_Subgroups.Cls_SubgroupField clsFld = (SS_Subgroups.Cls_SubgroupField)this.lboSubgroupFields.SelectedItem;
                SS_Data.SS_KeyValuePair kvpOp = (SS_Data.SS_KeyValuePair)this.lboOperator.SelectedItem;

                mclsSelectedDetail.SubgroupID = mintSubgroupID;
                mclsSelectedDetail.FieldCategory1ID = kvpCat.Key;
                mclsSelectedDetail.FieldDisplayText = kvpCat.Value;
                mclsSelectedDetail.FieldID = clsFld.FieldID;
                mclsSelectedDetail.FieldDisplayText = clsFld.DisplayText;
                mclsSelectedDetail.FieldIsAggregate = clsFld.IsAggregate;

                mclsSelectedDetail.OperatorID = (byte)kvpOp.Key;
                mclsSelectedDetail.OperatorName = kvpOp.Value;

                // is blank and is not blank don't need values
                if( (kvpOp.Key == (byte)SS_Subgroups.geSubgroupOperator.IsBlank) || (kvpOp.Key == (byte)SS_Subgroups.geSubgroupOperator.IsNotBlank))
                {
                    this.mclsSelectedDetail.SearchValue1 = string.Empty;
                    this.mclsSelectedDetail.SearchValue2 = string.Empty;
                }
                else
                {
                    switch (clsFld.DataTypeID)
                    {
                        // Whichever text input is visible decides the source. The checked list
                        // gives a '+'-joined value; otherwise the combo text is used as typed.
                        case (byte)SS_Subgroups.geSubgroupDataType.Text:
                            // populate dynamic instance based on what's displayed
                            if (this.lboText1.Visible)
                            {
                                this.mclsSelectedDetail.SearchValue1 = BuildSearchValueFromCheckedListBox(ref this.lboText1);
                            }
                            else
                            {
                                this.mclsSelectedDetail.SearchValue1 = this.cboText1.Text;
                            }

                            // Note: it would make more sense to convert these words to M/F in the stored procedure, but that would mean editing a nearly 1000-line stored procedure
                            if(clsFld.FieldID == (int)SS_Subgroups.geSubgroupField.Sex)
                            {
                                if(this.mclsSelectedDetail.SearchValue1.Contains("Female"))
                                {
                                    this.mclsSelectedDetail.SearchValue1 = this.mclsSelectedDetail.SearchValue1.Replace("Female", "F");
                                }
                                if (this.mclsSelectedDetail.SearchValue1.Contains("Male"))
                                {
                                    this.mclsSelectedDetail.SearchValue1 = this.mclsSelectedDetail.SearchValue1.Replace("Male", "M");
                                }
                            }
                            break;

                        case (byte)SS_Subgroups.geSubgroupDataType.Date:
                            this.mclsSelectedDetail.SearchValue1 = this.txtDate1.DateBoxText;
                            break;

                        case (byte)SS_Subgroups.geSubgroupDataType.Boolean:
                            // Stored as the words "Yes" or "No", which DisplaySubgroupDetailLine
                            // reads back through IsBooleanTrue and IsBooleanFalse.
                            this.mclsSelectedDetail.SearchValue1 = (this.rdoBoolYes.Checked) ? "Yes" : "No";
                            break;

                        case (byte)SS_Subgroups.geSubgroupDataType.Money:
                            this.mclsSelectedDetail.SearchValue1 = this.txtMoney1.Text;
                            break;

                        case (byte)SS_Subgroups.geSubgroupDataType.Numeric:
                            // Month and key-value fields store the selected item's key as text,
                            // such as "3" for the entry with key 3; plain numbers store the
                            // textbox text as normalised by ValidateDetailLine.
                            if (clsFld.IsFieldAMonthNumber())
                            {
                                SS_Data.SS_KeyValuePair kvpMonth1 = (SS_Data.SS_KeyValuePair)this.cboMonth1.SelectedItem;
                                this.mclsSelectedDetail.SearchValue1 = kvpMonth1.Key.ToString();
                            }
                            else if (clsFld.IsFieldAKeyValuePair())
                            {
                                SS_Data.SS_KeyValuePair kvpKeyValue1 = (SS_Data.SS_KeyValuePair)this.cboKeyValue1.SelectedItem;
                                this.mclsSelectedDetail.SearchValue1 = kvpKeyValue1.Key.ToString();
                            }
                            else
                            {
                                this.mclsSelectedDetail.SearchValue1 = this.txtNumber1.Text;
                            }
                            break;
                    }


                    // A second value is read only for between and not-between. Boolean has no case
                    // here because those operators are never offered for it.
                    if ((kvpOp.Key == (byte)SS_Subgroups.geSubgroupOperator.Between) || (kvpOp.Key == (byte)SS_Subgroups.geSubgroupOperator.NotBetween))
                    {
                        switch (clsFld.DataTypeID)
                        {
                            case (byte)SS_Subgroups.geSubgroupDataType.Text:
                                this.mclsSelectedDetail.SearchValue2 = this.cboText2.Text;

                                if (clsFld.FieldID == (int)SS_Subgroups.geSubgroupField.Sex)
                                {
                                    if (this.mclsSelectedDetail.SearchValue2.Contains("Female"))
                                    {
                                        this.mclsSelectedDetail.SearchValue2 = this.mclsSelectedDetail.SearchValue2.Replace("Female", "F");
                                    }
                                    if (this.mclsSelectedDetail.SearchValue2.Contains("Male"))
                                    {
                                        this.mclsSelectedDetail.SearchValue2 = this.mclsSelectedDetail.SearchValue2.Replace("Male", "M");
                                    }
                                }
                                break;

                            case (byte)SS_Subgroups.geSubgroupDataType.Date:
                                this.mclsSelectedDetail.SearchValue2 = this.txtDate2.DateBoxText;
                                break;

                            case (byte)SS_Subgroups.geSubgroupDataType.Money:
                                this.mclsSelectedDetail.SearchValue2 = this.txtMoney2.Text;
                                break;

                            case (byte)SS_Subgroups.geSubgroupDataType.Numeric:
                                if (clsFld.IsFieldAMonthNumber())
                                {
                                    SS_Data.SS_KeyValuePair kvpMonth2 = (SS_Data.SS_KeyValuePair)this.cboMonth2.SelectedItem;
                                    this.mclsSelectedDetail.SearchValue2 = kvpMonth2.Key.ToString();
                                }
                                else if (clsFld.IsFieldAKeyValuePair())
                                {
                                    SS_Data.SS_KeyValuePair kvpKeyValue2 = (SS_Data.SS_KeyValuePair)this.cboKeyValue2.SelectedItem;
                                    this.mclsSelectedDetail.SearchValue2 = kvpKeyValue2.Key.ToString();
                                }
                                else
                                {
                                    this.mclsSelectedDetail.SearchValue2 = this.txtNumber2.Text;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Operators that are not ranges always store an empty second value.
                        this.mclsSelectedDetail.SearchValue2 = string.Empty;
                    }
                }

                // add it to the grid
                if (msiLineAddEditMode == (short)SS_Data.geDataAddEditMode.Add)
                {
                    // A fresh object receives a deep copy, because mclsSelectedDetail is reused
                    // for every later Add and Edit and must not be the same instance as a row.
                    SS_Subgroups.Cls_SubgroupDynamicDetail clsLine = new SS_Subgroups.Cls_SubgroupDynamicDetail();
                    mclsSelectedDetail.CreateDeepCopy(in clsLine);
                    mlstDetailLines.Add(clsLine);

                    // In Add mode DisplayData never runs, so the grid is bound the first time a
                    // line is added.
                    if(this.grdCriteria.DataSource == null)
                    {
                        this.grdCriteria.DataSource = mlstDetailLines;
                    }
                }

                // update the grid line
                else
                {
                    // Edit copies the panel's values onto the object bound to the current row, the
                    // row btnEdit_Click read from.
                    SS_Subgroups.Cls_SubgroupDynamicDetail clsSelectedRow = (SS_Subgroups.Cls_SubgroupDynamicDetail)this.grdCriteria.CurrentRow.DataBoundItem;
                    mclsSelectedDetail.CreateDeepCopy(in clsSelectedRow);
                    clsSelectedRow.Dispose();
                }

                // resize the columns nicely
                this.grdCriteria.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                return true;

            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }


        /// <summary>
        /// Writes the subgroup. Header fields come from the controls, the detail list is rebuilt in
        /// grid order with fresh line numbers, and Add inserts while Edit updates. An audit entry
        /// is logged on the same connection before it is closed.
        /// </summary>
        private bool SaveSubgroupData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                bool bRetVal = true;

                mclsSubgroup.SubgroupName = this.txtSubgroupName.Text;
                mclsSubgroup.SubgroupCategory = this.cboSubgroupCategory.ComboBoxText;
                mclsSubgroup.SubgroupDescription = this.txtSubgroupDescription.Text;

                // reload detail lines - that way they will be in correct order, if user sorted grid manually, and they get the correct line number
                mclsSubgroup.mlstDynamicSubgroupDetail.Clear();

                // LineNumber is a byte, so the numbering is distinct for at most 256 rows.
                byte bytLineNumber = 0;
                foreach (DataGridViewRow row in grdCriteria.Rows)
                {
                    SS_Subgroups.Cls_SubgroupDynamicDetail clsDetailLine = (SS_Subgroups.Cls_SubgroupDynamicDetail)row.DataBoundItem;
                    // start at 0, increment by 1
                    clsDetailLine.LineNumber = bytLineNumber++;
                    mclsSubgroup.AddDynamicSubgroupDetailLine(ref clsDetailLine);
                }

                // open a connection to the database
                OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString);
                conn.Open();

                // Copy was converted to Add in SetupUI, so only these two modes reach this point.
                if (msiAddEditMode == (short)SS_Data.geDataAddEditMode.Add)
                {
                    bRetVal = mclsSubgroup.DB_Insert(in conn);
                }
                else if (msiAddEditMode == (short)SS_Data.geDataAddEditMode.Edit)
                {
                    bRetVal = mclsSubgroup.DB_Update(in conn);
                }

                // The log text combines the action word for the mode, the quoted subgroup name and
                // the current value of mintSubgroupID.
                string strAuditLogAction = SS_Data.GetAuditLogAction(msiAddEditMode) + " Dynamic subgroup " + SS_DB.QuoteIt(this.txtSubgroupName.Text) + " (ID " + mintSubgroupID.ToString() + ")";
                SS_Security.InsertAuditLogEntry(in conn, SS_Security.gAuditLog_Subgroups, strAuditLogAction, System.Reflection.MethodBase.GetCurrentMethod().Name, null);

                // close connection to the database
                conn.Close();
                conn.Dispose();

                return bRetVal;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Shows or hides the second-value control on every search panel, plus the "and" label, in
        /// one place. Only the visible panel's control is seen.
        /// </summary>
        private void ShowRangeControls(bool bValue)
        {
            this.lblAnd.Visible = bValue;
            this.txtNumber2.Visible = bValue;
            this.txtMoney2.Visible = bValue;
            this.txtDate2.Visible = bValue;
            this.cboText2.Visible = bValue;
            this.cboMonth2.Visible = bValue;
            this.cboKeyValue2.Visible = bValue;
        }


        /// <summary>
        /// Writes the keyword for the clicked quick-date button, read from the button's Tag as a
        /// byte. It goes into the only date box, or the first empty one, or overwrites the first
        /// when both are filled. For example, in a range with date 1 filled and date 2 empty, the
        /// keyword goes into date 2.
        /// </summary>
        private void SetSpecialDate(ref CtlSSButton btn)
        {
            try
            {
                byte bID = Convert.ToByte(btn.Tag);
                string strSpecialDateText = string.Empty;

                // The designer stores a different number in each button's Tag; a Tag matching no
                // constant writes "INVALID CASE".
                switch (bID)
                {
                    case SS_Subgroups.gDateCalc_Today:
                        strSpecialDateText = SS_Subgroups.gucDateCalcTodayDisplay;
                        break;

                    case SS_Subgroups.gDateCalc_FirstOfMonth:
                        strSpecialDateText = SS_Subgroups.gucDateCalcFirstOfMonth;
                        break;

                    case SS_Subgroups.gDateCalc_LastOfMonth:
                        strSpecialDateText = SS_Subgroups.gucDateCalcLastOfMonth;
                        break;

                    case SS_Subgroups.gDateCalc_FirstOfYear:
                        strSpecialDateText = SS_Subgroups.gucDateCalcFirstOfYear;
                        break;

                    case SS_Subgroups.gDateCalc_LastOfYear:
                        strSpecialDateText = SS_Subgroups.gucDateCalcLastOfYear;
                        break;

                    case SS_Subgroups.gDateCalc_3MthsAgo:
                        strSpecialDateText = SS_Subgroups.gucDateCalc3MthsAgoDisplay;
                        break;

                    case SS_Subgroups.gDateCalc_6MthsAgo:
                        strSpecialDateText = SS_Subgroups.gucDateCalc6MthsAgoDisplay;
                        break;

                    case SS_Subgroups.gDateCalc_1YrAgo:
                        strSpecialDateText = SS_Subgroups.gucDateCalc1YrAgoDisplay;
                        break;

                    default:
                        strSpecialDateText = "INVALID CASE";
                        break;
                }

                // just one date field? then just enter the date into the field
                if (!this.txtDate2.Visible)
                {
                    this.txtDate1.DateBoxText = strSpecialDateText;
                    return;
                }
                // both fields exist but only the first one is empty? put the date in there
                else if (this.txtDate1.DateBoxText.Trim() == string.Empty)
                {
                    this.txtDate1.DateBoxText = strSpecialDateText;
                    return;
                }
                // if txtDate1 is not empty, put the date in the second field
                else if (this.txtDate2.DateBoxText.Trim() == string.Empty)
                {
                    this.txtDate2.DateBoxText = strSpecialDateText;
                    return;
                }
                else
                {
                    // default to the first one
                    this.txtDate1.DateBoxText = strSpecialDateText;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }


        /// <summary>
        /// Hides every search panel, then shows at most one for the field's type and operator and
        /// sets the caption to value or range. It then turns the range controls on only for between
        /// and not-between, and shows the operator's text in lblSelectedOperator. If an exception
        /// occurs, that label shows "ERROR".
        /// </summary>
        private void ShowSearchControls(byte bytOperatorID, byte bytDataTypeID, bool bShowMonthCombo, bool bShowKeyValueCombo)
        {
            try
            {
                string strOperatorText = string.Empty;

                // show the control that is appropriate for this data type
                bool bIsText = SS_Subgroups.IsSubgroupDataTypeText(bytDataTypeID);

                this.pnlSearchForDate.Visible = false;
                this.pnlSearchForNumber.Visible = false;
                this.pnlSearchForMoney.Visible = false;
                this.pnlSearchForText.Visible = false;
                this.pnlSearchForTextMultiple.Visible = false;
                this.pnlSearchForBool.Visible = false;
                this.pnlSearchForMonth.Visible = false;
                this.pnlSearchForKeyValuePair.Visible = false;

                if ((bytOperatorID == (byte)SS_Subgroups.geSubgroupOperator.Between) || (bytOperatorID == (byte)SS_Subgroups.geSubgroupOperator.NotBetween))
                {
                    this.lblSearchForThisValue.Text = "For this range";
                }
                else
                {
                    this.lblSearchForThisValue.Text = "For this value";
                }

                // Month and key-value panels take precedence over the data-type switch. Those
                // fields are numeric, and numeric fields are never offered the blank operators.
                if (bShowMonthCombo)
                {
                    pnlSearchForMonth.Visible = true;
                }
                else if (bShowKeyValueCombo)
                {
                    pnlSearchForKeyValuePair.Visible = true;
                }
                else if(bytOperatorID != (byte)SS_Subgroups.geSubgroupOperator.IsBlank && bytOperatorID != (byte)SS_Subgroups.geSubgroupOperator.IsNotBlank)
                {

                    switch (bytDataTypeID)
                    {
                        case (byte)SS_Subgroups.geSubgroupDataType.Text:
                            if(bytOperatorID == (byte)SS_Subgroups.geSubgroupOperator.EqualTo || bytOperatorID == (byte)SS_Subgroups.geSubgroupOperator.NotEqualTo)
                            {
                                this.pnlSearchForTextMultiple.Visible = true;
                            }
                            else
                            {
                                this.pnlSearchForText.Visible = true;
                            }
                            break;

                        case (byte)SS_Subgroups.geSubgroupDataType.Numeric:
                            this.pnlSearchForNumber.Visible = true;
                            break;

                        case (byte)SS_Subgroups.geSubgroupDataType.Money:
                            this.pnlSearchForMoney.Visible = true;
                            break;

                        case (byte)SS_Subgroups.geSubgroupDataType.Date:
                            this.pnlSearchForDate.Visible = true;
                            break;

                        case (byte)SS_Subgroups.geSubgroupDataType.Boolean:
                            this.pnlSearchForBool.Visible = true;
                            break;
                    }
                }

                // The range controls start hidden; only the two range operators turn them back on
                // below.
                ShowRangeControls(false);

                // translate the numeric value of the operator for display
                switch (bytOperatorID)
                {
                    case (byte)SS_Subgroups.geSubgroupOperator.EqualTo:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextEqualTo;
                        break;

                    case (byte)SS_Subgroups.geSubgroupOperator.StartingWith:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextStartingWith;
                        break;

                    case (byte)SS_Subgroups.geSubgroupOperator.EndingWith:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextEndingWith;
                        break;

                    case (byte)SS_Subgroups.geSubgroupOperator.Containing:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextContaining;
                        break;

                    case (byte)SS_Subgroups.geSubgroupOperator.NotStartingWith:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextNotStartingWith;
                        break;

                    case (byte)SS_Subgroups.geSubgroupOperator.NotEndingWith:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextNotEndingWith;
                        break;

                    case (byte)SS_Subgroups.geSubgroupOperator.NotContaining:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextNotContaining;
                        break;

                    case (byte)SS_Subgroups.geSubgroupOperator.NotEqualTo:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextNotEqualTo;
                        break;

                    case (byte)SS_Subgroups.geSubgroupOperator.GreaterThan:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextGreaterThan;
                        break;

                    case (byte)SS_Subgroups.geSubgroupOperator.LessThan:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextLessThan;
                        break;

                    case (byte)SS_Subgroups.geSubgroupOperator.Between:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextBetween;
                        ShowRangeControls(true);
                        break;

                    case (byte)SS_Subgroups.geSubgroupOperator.NotBetween:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextNotBetween;
                        ShowRangeControls(true);
                        break;

                    case (byte)SS_Subgroups.geSubgroupOperator.IsBlank:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextIsBlank;
                        break;

                    case (byte)SS_Subgroups.geSubgroupOperator.IsNotBlank:
                        strOperatorText = SS_Subgroups.gucSubgroupOpTextIsNotBlank;
                        break;

                    default:
                        strOperatorText = "INVALID OPERATOR";
                        break;
                }

                // set the label
                this.lblSelectedOperator.Text = strOperatorText;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                this.lblSelectedOperator.Text = "ERROR";
            }
        }


        /// <summary>
        /// Checks that a field and an operator are chosen and that the visible inputs hold usable
        /// values, showing a message and focusing the control at fault. Along the way it normalises
        /// the inputs that SaveDetailLineToGrid reads next: trimming text, defaulting empty numbers
        /// and formatting money.
        /// </summary>
        private bool ValidateDetailLine()
        {
            try
            {
                bool bRetVal = true;

                if (this.lboSubgroupFields.SelectedIndex < 0)
                {
                    SS_Messaging.DisplayInfoMsg("Please select a field.", SS_Messaging.Msg_RequiredInfoMissing);
                    bRetVal = false;
                }
                else if (this.lboOperator.SelectedIndex < 0)
                {
                    SS_Messaging.DisplayInfoMsg("Please select an operator.", SS_Messaging.Msg_RequiredInfoMissing);
                    bRetVal = false;
                }
                else
                {
                    SS_Data.SS_KeyValuePair kvpOp = (SS_Data.SS_KeyValuePair)this.lboOperator.SelectedItem;

                    // Blank and not-blank need no values, so the checks below are skipped for
                    // them.
                    if ((kvpOp.Key != (byte)SS_Subgroups.geSubgroupOperator.IsBlank) && (kvpOp.Key != (byte)SS_Subgroups.geSubgroupOperator.IsNotBlank))
                    {
                        SS_Subgroups.Cls_SubgroupField clsFld = (SS_Subgroups.Cls_SubgroupField)this.lboSubgroupFields.SelectedItem;

                        switch (clsFld.DataTypeID)
                        {
                            case (byte)SS_Subgroups.geSubgroupDataType.Text:
                                // The visible text control shows which input the user had: the
                                // checked list for equal and not-equal, the combos for the rest.
                                if (this.lboText1.Visible)
                                {
                                    if (this.lboText1.CheckedItems.Count == 0)
                                    {
                                        SS_Messaging.DisplayInfoMsg("Please mark the checkbox for at least one item in the list.", SS_Messaging.Msg_RequiredInfoMissing);
                                        this.lboText1.Focus();
                                        bRetVal = false;
                                    }
                                }
                                else
                                {
                                    this.cboText1.Text = this.cboText1.Text.Trim();
                                    this.cboText2.Text = this.cboText2.Text.Trim();

                                    // These checks are separate ifs, so an empty first and second
                                    // value can both show a message, and focus ends on the second
                                    // box.
                                    if (this.cboText1.Text.Length == 0)
                                    {
                                        SS_Messaging.DisplayInfoMsg("Please enter a search value.", SS_Messaging.Msg_RequiredInfoMissing);
                                        this.cboText1.Focus();
                                        bRetVal = false;
                                    }

                                    if (this.cboText2.Visible)
                                    {
                                        if (this.cboText2.Text.Length == 0)
                                        {
                                            SS_Messaging.DisplayInfoMsg("Please enter the second search value for the range.", SS_Messaging.Msg_RequiredInfoMissing);
                                            this.cboText2.Focus();
                                            bRetVal = false;
                                        }
                                    }
                                }
                                break;

                            case (byte)SS_Subgroups.geSubgroupDataType.Date:

                                this.txtDate1.DateBoxText = this.txtDate1.DateBoxText.Trim();
                                this.txtDate2.DateBoxText = this.txtDate2.DateBoxText.Trim();

                                // if format is invalid
                                if ( (!Convert.ToString(this.txtDate1.DateBoxText).IsDate()) && (!IsSpecialDateOperator(this.txtDate1.DateBoxText)) )
                                {
                                    SS_Messaging.DisplayInfoMsg("Please enter a search date.", SS_Messaging.Msg_RequiredInfoMissing);
                                    this.txtDate1.Focus();
                                    bRetVal = false;
                                }

                                if (this.txtDate2.Visible)
                                {
                                    if ((!Convert.ToString(this.txtDate2.DateBoxText).IsDate()) && (!IsSpecialDateOperator(this.txtDate2.DateBoxText)))
                                    {
                                        SS_Messaging.DisplayInfoMsg("Please enter a second date for the range.", SS_Messaging.Msg_RequiredInfoMissing);
                                        this.txtDate2.Focus();
                                        bRetVal = false;
                                    }
                                }
                                break;

                            case (byte)SS_Subgroups.geSubgroupDataType.Boolean:
                                // If neither button is checked, Yes is chosen instead of failing.
                                if (!this.rdoBoolYes.Checked && !this.rdoBoolNo.Checked)
                                {
                                    this.rdoBoolYes.Checked = true;
                                }
                                break;

                            case (byte)SS_Subgroups.geSubgroupDataType.Numeric:
                                // Month combos are drop-down lists, so an empty choice is quietly
                                // set to the first month; key-value combos must be picked by the
                                // user.
                                if (clsFld.IsFieldAMonthNumber())
                                {
                                    if (this.cboMonth1.SelectedIndex < 0)
                                    {
                                        this.cboMonth1.SelectedIndex = 0;
                                    }

                                    if (this.cboMonth2.Visible)
                                    {
                                        if (this.cboMonth2.SelectedIndex < 0)
                                        {
                                            this.cboMonth2.SelectedIndex = 0;
                                        }
                                    }
                                }
                                else if (clsFld.IsFieldAKeyValuePair())
                                {
                                    if (this.cboKeyValue1.SelectedIndex < 0)
                                    {
                                        SS_Messaging.DisplayInfoMsg("Please enter a search value.", SS_Messaging.Msg_RequiredInfoMissing);
                                        this.cboKeyValue1.Focus();
                                        bRetVal = false;
                                    }

                                    if (this.cboKeyValue2.Visible)
                                    {
                                        if (this.cboKeyValue2.SelectedIndex < 0)
                                        {
                                            SS_Messaging.DisplayInfoMsg("Please enter the second search value for the range.", SS_Messaging.Msg_RequiredInfoMissing);
                                            this.cboKeyValue2.Focus();
                                            bRetVal = false;
                                        }
                                    }
                                }
                                else
                                {
                                    this.txtNumber1.Text = this.txtNumber1.Text.Trim();
                                    this.txtNumber2.Text = this.txtNumber2.Text.Trim();

                                    // Plain numbers never fail: non-numeric text becomes "0", and
                                    // numeric text is rewritten through Int32. For example, "007"
                                    // becomes "7".
                                    if (!this.txtNumber1.Text.IsNumeric())
                                    {
                                        this.txtNumber1.Text = "0";
                                    }
                                    else
                                    {
                                        this.txtNumber1.Text = Convert.ToInt32(this.txtNumber1.Text).ToString("0");
                                    }

                                    if (this.txtNumber2.Visible)
                                    {
                                        if (!this.txtNumber2.Text.IsNumeric())
                                        {
                                            this.txtNumber2.Text = "0";
                                        }
                                        else
                                        {
                                            this.txtNumber2.Text = Convert.ToInt32(this.txtNumber2.Text).ToString("0");
                                        }
                                    }
                                }
                                break;

                            case (byte)SS_Subgroups.geSubgroupDataType.Money:

                                this.txtMoney1.Text = this.txtMoney1.Text.Trim();
                                this.txtMoney2.Text = this.txtMoney2.Text.Trim();

                                // Money never fails either: "5" becomes "5.00", and non-numeric
                                // text becomes "0.00".
                                if (!this.txtMoney1.Text.IsNumeric())
                                {
                                    this.txtMoney1.Text = "0.00";
                                }
                                else
                                {
                                    this.txtMoney1.Text = Convert.ToDecimal(this.txtMoney1.Text).ToString("0.00");
                                }

                                if (this.txtMoney2.Visible)
                                {
                                    if (!this.txtMoney2.Text.IsNumeric())
                                    {
                                        this.txtMoney2.Text = "0.00";
                                    }
                                    else
                                    {
                                        this.txtMoney2.Text = Convert.ToDecimal(this.txtMoney2.Text).ToString("0.00");
                                    }
                                }
                                break;

                            // should never get here...
                            default:
                                // Reached only for a data type ID with no case above.
                                SS_Messaging.DisplayMsg("Invalid case encountered in ValidateDetailLine().", "An error occurred...");
                                bRetVal = false;
                                break;
                        }
                    }
                }

                return bRetVal;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }


        /// <summary>
        /// Requires at least one criteria line and a non-blank name. Category and description are
        /// trimmed but may stay empty.
        /// </summary>
        private bool ValidateSubgroupData()
        {
            try
            {
                bool bRetVal = true;

                if (this.grdCriteria.Rows.Count == 0)
                {
                    bRetVal = false;
                    SS_Messaging.DisplayInfoMsg("A dynamic subgroup must have at least one line of detail.", SS_Messaging.Msg_RequiredInfoMissing);
                }
                else
                {
                    // Trims in place so the trimmed text is also what SaveSubgroupData stores.
                    txtSubgroupName.Text = txtSubgroupName.Text.Trim();
                    cboSubgroupCategory.ComboBoxText = cboSubgroupCategory.ComboBoxText.Trim();
                    txtSubgroupDescription.Text = txtSubgroupDescription.Text.Trim();

                    // verify  that all fields have valid, not blank values
                    if (txtSubgroupName.Text.Length == 0)
                    {
                        bRetVal = false;
                        SS_Messaging.DisplayInfoMsg("Please enter a name for this subgroup.", SS_Messaging.Msg_RequiredInfoMissing);
                    }

                }

                return bRetVal;
            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        #endregion


        #region event handlers

        private void frmSubgroupDynamic_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, the caret goes to the start of the name box, unless
            // the box is hidden or already focused.
            if (txtSubgroupName.Visible)
            {
                if (txtSubgroupName.Focused == false)
                {
                    txtSubgroupName.Focus();
                    txtSubgroupName.SelectionStart = 0;
                    txtSubgroupName.SelectionLength = 0;
                }
            }
        }


        private void lboFieldCategory_Enter(object sender, EventArgs e)
        {
            // The list turns white while it has focus and WhiteSmoke when it loses it, the same
            // for all three lists.
            lboFieldCategory.BackColor = Color.White;
        }


        private void lboFieldCategory_Leave(object sender, EventArgs e)
        {
            lboFieldCategory.BackColor = Color.WhiteSmoke;
        }


        private void lboOperator_Enter(object sender, EventArgs e)
        {
            lboOperator.BackColor = Color.White;
        }


        private void lboOperator_Leave(object sender, EventArgs e)
        {
            lboOperator.BackColor = Color.WhiteSmoke;
        }


        private void lboSubgroupFields_Enter(object sender, EventArgs e)
        {
            lboSubgroupFields.BackColor = Color.White;
        }


        private void lboSubgroupFields_Leave(object sender, EventArgs e)
        {
            lboSubgroupFields.BackColor = Color.WhiteSmoke;
        }


        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic for this form.
            SS_Help.LaunchHelp(SS_Help.WebHelpID_Subgroups_DynamicAddEdit, false);
        }


        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // search
            try
            {
                // only do this if the list has data in it and the user hit the ENTER key
                if (lboSubgroupFields.Items.Count > 0 && (txtSearch.Text.Length > 0) && (e.KeyCode == Keys.Return))
                {
                    // do the search in the list of fields
                    if (SS_UI.FindTextInListBox(ref this.lboSubgroupFields, this.txtSearch.Text, false))
                    {
                        this.lboSubgroupFields.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        #endregion


        #region Windows generated codegen

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds imageList1 and toolTip1, both created with it in
            // InitializeComponent, so disposing it releases them with the form.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Settings other methods depend on: btnCancel carries
        /// DialogResult.Cancel and is the form's CancelButton; KeyPreview is on; the grid is
        /// read-only with single full-row selection; the quick-date buttons carry the Tag numbers
        /// SetSpecialDate reads; the search panels sit inside pnlSearchForThisValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubgroupDynamicAddEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new CtlSSButton();
            this.lblSubgroupDescription = new System.Windows.Forms.Label();
            this.txtSubgroupDescription = new System.Windows.Forms.TextBox();
            this.lblSubgroupName = new System.Windows.Forms.Label();
            this.txtSubgroupName = new CtlSSTextBox();
            this.lblSubgroupCategory = new System.Windows.Forms.Label();
            this.grdCriteria = new System.Windows.Forms.DataGridView();
            this.pnlCommands = new System.Windows.Forms.Panel();
            this.btnDelete = new CtlSSButton();
            this.btnEdit = new CtlSSButton();
            this.btnAdd = new CtlSSButton();
            this.pnlDisplaySubgroup = new System.Windows.Forms.Panel();
            this.btnHelp = new CtlSSButton();
            this.lblCriteriaCaption = new System.Windows.Forms.Label();
            this.cboSubgroupCategory = new CtlSSComboList();
            this.pnlDisplayDetail = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lboSubgroupFields = new System.Windows.Forms.ListBox();
            this.lboOperator = new System.Windows.Forms.ListBox();
            this.lboFieldCategory = new System.Windows.Forms.ListBox();
            this.lblFieldListCaption = new System.Windows.Forms.Label();
            this.lblFieldCategoryCaption = new System.Windows.Forms.Label();
            this.pnlFind = new System.Windows.Forms.Panel();
            this.btnDetailCancel = new CtlSSButton();
            this.btnDetailContinue = new CtlSSButton();
            this.pnlSearchForThisValue = new System.Windows.Forms.Panel();
            this.pnlSearchForTextMultiple = new System.Windows.Forms.Panel();
            this.lboText1 = new System.Windows.Forms.CheckedListBox();
            this.lblSearchForTextMultiple = new System.Windows.Forms.Label();
            this.pnlSearchForText = new System.Windows.Forms.Panel();
            this.cboText2 = new System.Windows.Forms.ComboBox();
            this.cboText1 = new System.Windows.Forms.ComboBox();
            this.pnlSearchForMoney = new System.Windows.Forms.Panel();
            this.txtMoney2 = new System.Windows.Forms.TextBox();
            this.txtMoney1 = new System.Windows.Forms.TextBox();
            this.pnlSearchForMonth = new System.Windows.Forms.Panel();
            this.cboMonth2 = new System.Windows.Forms.ComboBox();
            this.cboMonth1 = new System.Windows.Forms.ComboBox();
            this.pnlSearchForNumber = new System.Windows.Forms.Panel();
            this.txtNumber2 = new System.Windows.Forms.TextBox();
            this.txtNumber1 = new System.Windows.Forms.TextBox();
            this.pnlSearchForKeyValuePair = new System.Windows.Forms.Panel();
            this.cboKeyValue2 = new System.Windows.Forms.ComboBox();
            this.cboKeyValue1 = new System.Windows.Forms.ComboBox();
            this.pnlSearchForBool = new System.Windows.Forms.Panel();
            this.rdoBoolYes = new System.Windows.Forms.RadioButton();
            this.rdoBoolNo = new System.Windows.Forms.RadioButton();
            this.lblAnd = new System.Windows.Forms.Label();
            this.lblSelectedOperator = new System.Windows.Forms.Label();
            this.pnlSearchForDate = new System.Windows.Forms.Panel();
            this.txtDate2 = new CtlSSDateBox();
            this.txtDate1 = new CtlSSDateBox();
            this.btnSpecialDate1YearAgo = new CtlSSButton();
            this.btnSpecialDate6MthsAgo = new CtlSSButton();
            this.btnSpecialDate3MthsAgo = new CtlSSButton();
            this.btnSpecialDateLOY = new CtlSSButton();
            this.btnSpecialDateFOY = new CtlSSButton();
            this.btnSpecialDateLOM = new CtlSSButton();
            this.btnSpecialDateFOM = new CtlSSButton();
            this.btnSpecialDateToday = new CtlSSButton();
            this.lblSearchForThisValue = new System.Windows.Forms.Label();
            this.lblSelectedField = new System.Windows.Forms.Label();
            this.lblSearchThisField = new System.Windows.Forms.Label();
            this.lblFind = new System.Windows.Forms.Label();
            this.lblOperatorCaption = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdCriteria)).BeginInit();
            this.pnlCommands.SuspendLayout();
            this.pnlDisplaySubgroup.SuspendLayout();
            this.pnlDisplayDetail.SuspendLayout();
            this.pnlFind.SuspendLayout();
            this.pnlSearchForThisValue.SuspendLayout();
            this.pnlSearchForTextMultiple.SuspendLayout();
            this.pnlSearchForText.SuspendLayout();
            this.pnlSearchForMoney.SuspendLayout();
            this.pnlSearchForMonth.SuspendLayout();
            this.pnlSearchForNumber.SuspendLayout();
            this.pnlSearchForKeyValuePair.SuspendLayout();
            this.pnlSearchForBool.SuspendLayout();
            this.pnlSearchForDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.AlternateImage = null;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.DisplayFocusCues = false;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Save_16x_24.bmp");
            // 
            // btnCancel
            // 
            this.btnCancel.AlternateImage = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblSubgroupDescription
            // 
            resources.ApplyResources(this.lblSubgroupDescription, "lblSubgroupDescription");
            this.lblSubgroupDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblSubgroupDescription.Name = "lblSubgroupDescription";
            // 
            // txtSubgroupDescription
            // 
            this.txtSubgroupDescription.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtSubgroupDescription, "txtSubgroupDescription");
            this.txtSubgroupDescription.ForeColor = System.Drawing.Color.Black;
            this.txtSubgroupDescription.Name = "txtSubgroupDescription";
            this.txtSubgroupDescription.TextChanged += new System.EventHandler(this.txtSubgroupDescription_TextChanged);
            // 
            // lblSubgroupName
            // 
            resources.ApplyResources(this.lblSubgroupName, "lblSubgroupName");
            this.lblSubgroupName.BackColor = System.Drawing.Color.Transparent;
            this.lblSubgroupName.ForeColor = System.Drawing.Color.Blue;
            this.lblSubgroupName.Name = "lblSubgroupName";
            // 
            // txtSubgroupName
            // 
            this.txtSubgroupName.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtSubgroupName, "txtSubgroupName");
            this.txtSubgroupName.ForeColor = System.Drawing.Color.Black;
            this.txtSubgroupName.Name = "txtSubgroupName";
            this.txtSubgroupName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            this.txtSubgroupName.TextChanged += new System.EventHandler(this.txtSubgroupName_TextChanged);
            // 
            // lblSubgroupCategory
            // 
            resources.ApplyResources(this.lblSubgroupCategory, "lblSubgroupCategory");
            this.lblSubgroupCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblSubgroupCategory.ForeColor = System.Drawing.Color.Black;
            this.lblSubgroupCategory.Name = "lblSubgroupCategory";
            // 
            // grdCriteria
            // 
            this.grdCriteria.AllowUserToAddRows = false;
            this.grdCriteria.AllowUserToDeleteRows = false;
            this.grdCriteria.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdCriteria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCriteria.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.grdCriteria, "grdCriteria");
            this.grdCriteria.MultiSelect = false;
            this.grdCriteria.Name = "grdCriteria";
            this.grdCriteria.ReadOnly = true;
            this.grdCriteria.RowHeadersVisible = false;
            this.grdCriteria.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCriteria.ShowCellErrors = false;
            this.grdCriteria.ShowCellToolTips = false;
            this.grdCriteria.ShowEditingIcon = false;
            this.grdCriteria.ShowRowErrors = false;
            this.grdCriteria.StandardTab = true;
            this.grdCriteria.DoubleClick += new System.EventHandler(this.grdCriteria_DoubleClick);
            // 
            // pnlCommands
            // 
            this.pnlCommands.Controls.Add(this.btnDelete);
            this.pnlCommands.Controls.Add(this.btnEdit);
            this.pnlCommands.Controls.Add(this.btnAdd);
            resources.ApplyResources(this.pnlCommands, "pnlCommands");
            this.pnlCommands.Name = "pnlCommands";
            // 
            // btnDelete
            // 
            this.btnDelete.AlternateImage = null;
            this.btnDelete.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnDelete.DisplayFocusCues = false;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Image = global::ShepherdsStaffCentral.Properties.Resources.Subtract_16x;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.OriginalImage = null;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AlternateImage = null;
            this.btnEdit.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnEdit.DisplayFocusCues = false;
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Image = global::ShepherdsStaffCentral.Properties.Resources.Edit_16x;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.OriginalImage = null;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AlternateImage = null;
            this.btnAdd.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnAdd.DisplayFocusCues = false;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_16x;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.OriginalImage = null;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlDisplaySubgroup
            // 
            this.pnlDisplaySubgroup.BackColor = System.Drawing.Color.MistyRose;
            this.pnlDisplaySubgroup.Controls.Add(this.btnHelp);
            this.pnlDisplaySubgroup.Controls.Add(this.lblCriteriaCaption);
            this.pnlDisplaySubgroup.Controls.Add(this.cboSubgroupCategory);
            this.pnlDisplaySubgroup.Controls.Add(this.grdCriteria);
            this.pnlDisplaySubgroup.Controls.Add(this.btnSave);
            this.pnlDisplaySubgroup.Controls.Add(this.pnlCommands);
            this.pnlDisplaySubgroup.Controls.Add(this.btnCancel);
            this.pnlDisplaySubgroup.Controls.Add(this.txtSubgroupName);
            this.pnlDisplaySubgroup.Controls.Add(this.txtSubgroupDescription);
            this.pnlDisplaySubgroup.Controls.Add(this.lblSubgroupDescription);
            this.pnlDisplaySubgroup.Controls.Add(this.lblSubgroupName);
            this.pnlDisplaySubgroup.Controls.Add(this.lblSubgroupCategory);
            resources.ApplyResources(this.pnlDisplaySubgroup, "pnlDisplaySubgroup");
            this.pnlDisplaySubgroup.Name = "pnlDisplaySubgroup";
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.toolTip1.SetToolTip(this.btnHelp, resources.GetString("btnHelp.ToolTip"));
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblCriteriaCaption
            // 
            resources.ApplyResources(this.lblCriteriaCaption, "lblCriteriaCaption");
            this.lblCriteriaCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCriteriaCaption.ForeColor = System.Drawing.Color.Black;
            this.lblCriteriaCaption.Name = "lblCriteriaCaption";
            // 
            // cboSubgroupCategory
            // 
            this.cboSubgroupCategory.BackColor = System.Drawing.Color.Transparent;
            this.cboSubgroupCategory.ComboBoxText = "";
            this.cboSubgroupCategory.ComboID = 0;
            this.cboSubgroupCategory.ComboState = 0;
            resources.ApplyResources(this.cboSubgroupCategory, "cboSubgroupCategory");
            this.cboSubgroupCategory.IsDropDownList = false;
            this.cboSubgroupCategory.LoadingCommandForOtherTable = "";
            this.cboSubgroupCategory.lstUnChangeableFields = null;
            this.cboSubgroupCategory.Name = "cboSubgroupCategory";
            this.cboSubgroupCategory.ReadOnly = false;
            this.cboSubgroupCategory.RetrieveIDs = false;
            this.cboSubgroupCategory.Text_MaxLength = 40;
            // 
            // pnlDisplayDetail
            // 
            this.pnlDisplayDetail.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlDisplayDetail.Controls.Add(this.txtSearch);
            this.pnlDisplayDetail.Controls.Add(this.lboSubgroupFields);
            this.pnlDisplayDetail.Controls.Add(this.lboOperator);
            this.pnlDisplayDetail.Controls.Add(this.lboFieldCategory);
            this.pnlDisplayDetail.Controls.Add(this.lblFieldListCaption);
            this.pnlDisplayDetail.Controls.Add(this.lblFieldCategoryCaption);
            this.pnlDisplayDetail.Controls.Add(this.pnlFind);
            this.pnlDisplayDetail.Controls.Add(this.lblFind);
            this.pnlDisplayDetail.Controls.Add(this.lblOperatorCaption);
            resources.ApplyResources(this.pnlDisplayDetail, "pnlDisplayDetail");
            this.pnlDisplayDetail.Name = "pnlDisplayDetail";
            // 
            // txtSearch
            // 
            resources.ApplyResources(this.txtSearch, "txtSearch");
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // lboSubgroupFields
            // 
            this.lboSubgroupFields.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lboSubgroupFields.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lboSubgroupFields, "lboSubgroupFields");
            this.lboSubgroupFields.ForeColor = System.Drawing.Color.Black;
            this.lboSubgroupFields.FormattingEnabled = true;
            this.lboSubgroupFields.Name = "lboSubgroupFields";
            this.lboSubgroupFields.SelectedIndexChanged += new System.EventHandler(this.lboSubgroupFields_SelectedIndexChanged);
            this.lboSubgroupFields.Enter += new System.EventHandler(this.lboSubgroupFields_Enter);
            this.lboSubgroupFields.Leave += new System.EventHandler(this.lboSubgroupFields_Leave);
            // 
            // lboOperator
            // 
            this.lboOperator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lboOperator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lboOperator, "lboOperator");
            this.lboOperator.ForeColor = System.Drawing.Color.Black;
            this.lboOperator.FormattingEnabled = true;
            this.lboOperator.Name = "lboOperator";
            this.lboOperator.SelectedIndexChanged += new System.EventHandler(this.lboOperator_SelectedIndexChanged);
            this.lboOperator.Enter += new System.EventHandler(this.lboOperator_Enter);
            this.lboOperator.Leave += new System.EventHandler(this.lboOperator_Leave);
            // 
            // lboFieldCategory
            // 
            this.lboFieldCategory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lboFieldCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lboFieldCategory, "lboFieldCategory");
            this.lboFieldCategory.ForeColor = System.Drawing.Color.Black;
            this.lboFieldCategory.Name = "lboFieldCategory";
            this.lboFieldCategory.SelectedIndexChanged += new System.EventHandler(this.lboFieldCategory_SelectedIndexChanged);
            this.lboFieldCategory.Enter += new System.EventHandler(this.lboFieldCategory_Enter);
            this.lboFieldCategory.Leave += new System.EventHandler(this.lboFieldCategory_Leave);
            // 
            // lblFieldListCaption
            // 
            this.lblFieldListCaption.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblFieldListCaption, "lblFieldListCaption");
            this.lblFieldListCaption.Name = "lblFieldListCaption";
            // 
            // lblFieldCategoryCaption
            // 
            resources.ApplyResources(this.lblFieldCategoryCaption, "lblFieldCategoryCaption");
            this.lblFieldCategoryCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblFieldCategoryCaption.Name = "lblFieldCategoryCaption";
            // 
            // pnlFind
            // 
            this.pnlFind.BackColor = System.Drawing.Color.White;
            this.pnlFind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFind.Controls.Add(this.btnDetailCancel);
            this.pnlFind.Controls.Add(this.btnDetailContinue);
            this.pnlFind.Controls.Add(this.pnlSearchForThisValue);
            this.pnlFind.Controls.Add(this.lblSearchForThisValue);
            this.pnlFind.Controls.Add(this.lblSelectedField);
            this.pnlFind.Controls.Add(this.lblSearchThisField);
            resources.ApplyResources(this.pnlFind, "pnlFind");
            this.pnlFind.Name = "pnlFind";
            // 
            // btnDetailCancel
            // 
            this.btnDetailCancel.AlternateImage = null;
            resources.ApplyResources(this.btnDetailCancel, "btnDetailCancel");
            this.btnDetailCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnDetailCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnDetailCancel.DisplayFocusCues = false;
            this.btnDetailCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnDetailCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDetailCancel.ForeColor = System.Drawing.Color.Black;
            this.btnDetailCancel.Name = "btnDetailCancel";
            this.btnDetailCancel.OriginalImage = null;
            this.btnDetailCancel.UseVisualStyleBackColor = false;
            this.btnDetailCancel.Click += new System.EventHandler(this.btnDetailCancel_Click);
            // 
            // btnDetailContinue
            // 
            this.btnDetailContinue.AlternateImage = null;
            resources.ApplyResources(this.btnDetailContinue, "btnDetailContinue");
            this.btnDetailContinue.BackColor = System.Drawing.Color.Transparent;
            this.btnDetailContinue.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnDetailContinue.DisplayFocusCues = false;
            this.btnDetailContinue.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnDetailContinue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDetailContinue.ForeColor = System.Drawing.Color.Black;
            this.btnDetailContinue.Name = "btnDetailContinue";
            this.btnDetailContinue.OriginalImage = null;
            this.btnDetailContinue.UseVisualStyleBackColor = false;
            this.btnDetailContinue.Click += new System.EventHandler(this.btnDetailContinue_Click);
            // 
            // pnlSearchForThisValue
            // 
            this.pnlSearchForThisValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnlSearchForThisValue.Controls.Add(this.pnlSearchForTextMultiple);
            this.pnlSearchForThisValue.Controls.Add(this.pnlSearchForText);
            this.pnlSearchForThisValue.Controls.Add(this.pnlSearchForMoney);
            this.pnlSearchForThisValue.Controls.Add(this.pnlSearchForMonth);
            this.pnlSearchForThisValue.Controls.Add(this.pnlSearchForNumber);
            this.pnlSearchForThisValue.Controls.Add(this.pnlSearchForKeyValuePair);
            this.pnlSearchForThisValue.Controls.Add(this.pnlSearchForBool);
            this.pnlSearchForThisValue.Controls.Add(this.lblAnd);
            this.pnlSearchForThisValue.Controls.Add(this.lblSelectedOperator);
            this.pnlSearchForThisValue.Controls.Add(this.pnlSearchForDate);
            resources.ApplyResources(this.pnlSearchForThisValue, "pnlSearchForThisValue");
            this.pnlSearchForThisValue.Name = "pnlSearchForThisValue";
            // 
            // pnlSearchForTextMultiple
            // 
            this.pnlSearchForTextMultiple.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pnlSearchForTextMultiple.Controls.Add(this.lboText1);
            this.pnlSearchForTextMultiple.Controls.Add(this.lblSearchForTextMultiple);
            resources.ApplyResources(this.pnlSearchForTextMultiple, "pnlSearchForTextMultiple");
            this.pnlSearchForTextMultiple.Name = "pnlSearchForTextMultiple";
            // 
            // lboText1
            // 
            this.lboText1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lboText1, "lboText1");
            this.lboText1.Name = "lboText1";
            this.lboText1.Sorted = true;
            // 
            // lblSearchForTextMultiple
            // 
            this.lblSearchForTextMultiple.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSearchForTextMultiple, "lblSearchForTextMultiple");
            this.lblSearchForTextMultiple.Name = "lblSearchForTextMultiple";
            // 
            // pnlSearchForText
            // 
            this.pnlSearchForText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlSearchForText.Controls.Add(this.cboText2);
            this.pnlSearchForText.Controls.Add(this.cboText1);
            resources.ApplyResources(this.pnlSearchForText, "pnlSearchForText");
            this.pnlSearchForText.Name = "pnlSearchForText";
            // 
            // cboText2
            // 
            this.cboText2.FormattingEnabled = true;
            resources.ApplyResources(this.cboText2, "cboText2");
            this.cboText2.Name = "cboText2";
            this.cboText2.DropDown += new System.EventHandler(this.cboText2_DropDown);
            // 
            // cboText1
            // 
            this.cboText1.FormattingEnabled = true;
            resources.ApplyResources(this.cboText1, "cboText1");
            this.cboText1.Name = "cboText1";
            this.cboText1.DropDown += new System.EventHandler(this.cboText1_DropDown);
            // 
            // pnlSearchForMoney
            // 
            this.pnlSearchForMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlSearchForMoney.Controls.Add(this.txtMoney2);
            this.pnlSearchForMoney.Controls.Add(this.txtMoney1);
            resources.ApplyResources(this.pnlSearchForMoney, "pnlSearchForMoney");
            this.pnlSearchForMoney.Name = "pnlSearchForMoney";
            // 
            // txtMoney2
            // 
            resources.ApplyResources(this.txtMoney2, "txtMoney2");
            this.txtMoney2.Name = "txtMoney2";
            this.txtMoney2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoney2_KeyPress);
            // 
            // txtMoney1
            // 
            resources.ApplyResources(this.txtMoney1, "txtMoney1");
            this.txtMoney1.Name = "txtMoney1";
            this.txtMoney1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoney1_KeyPress);
            // 
            // pnlSearchForMonth
            // 
            this.pnlSearchForMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.pnlSearchForMonth.Controls.Add(this.cboMonth2);
            this.pnlSearchForMonth.Controls.Add(this.cboMonth1);
            resources.ApplyResources(this.pnlSearchForMonth, "pnlSearchForMonth");
            this.pnlSearchForMonth.Name = "pnlSearchForMonth";
            // 
            // cboMonth2
            // 
            this.cboMonth2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonth2.FormattingEnabled = true;
            resources.ApplyResources(this.cboMonth2, "cboMonth2");
            this.cboMonth2.Name = "cboMonth2";
            // 
            // cboMonth1
            // 
            this.cboMonth1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonth1.FormattingEnabled = true;
            resources.ApplyResources(this.cboMonth1, "cboMonth1");
            this.cboMonth1.Name = "cboMonth1";
            // 
            // pnlSearchForNumber
            // 
            this.pnlSearchForNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlSearchForNumber.Controls.Add(this.txtNumber2);
            this.pnlSearchForNumber.Controls.Add(this.txtNumber1);
            resources.ApplyResources(this.pnlSearchForNumber, "pnlSearchForNumber");
            this.pnlSearchForNumber.Name = "pnlSearchForNumber";
            // 
            // txtNumber2
            // 
            resources.ApplyResources(this.txtNumber2, "txtNumber2");
            this.txtNumber2.Name = "txtNumber2";
            this.txtNumber2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber2_KeyPress);
            // 
            // txtNumber1
            // 
            resources.ApplyResources(this.txtNumber1, "txtNumber1");
            this.txtNumber1.Name = "txtNumber1";
            this.txtNumber1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber1_KeyPress);
            // 
            // pnlSearchForKeyValuePair
            // 
            this.pnlSearchForKeyValuePair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlSearchForKeyValuePair.Controls.Add(this.cboKeyValue2);
            this.pnlSearchForKeyValuePair.Controls.Add(this.cboKeyValue1);
            resources.ApplyResources(this.pnlSearchForKeyValuePair, "pnlSearchForKeyValuePair");
            this.pnlSearchForKeyValuePair.Name = "pnlSearchForKeyValuePair";
            // 
            // cboKeyValue2
            // 
            this.cboKeyValue2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKeyValue2.FormattingEnabled = true;
            resources.ApplyResources(this.cboKeyValue2, "cboKeyValue2");
            this.cboKeyValue2.Name = "cboKeyValue2";
            // 
            // cboKeyValue1
            // 
            this.cboKeyValue1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKeyValue1.FormattingEnabled = true;
            resources.ApplyResources(this.cboKeyValue1, "cboKeyValue1");
            this.cboKeyValue1.Name = "cboKeyValue1";
            // 
            // pnlSearchForBool
            // 
            this.pnlSearchForBool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pnlSearchForBool.Controls.Add(this.rdoBoolYes);
            this.pnlSearchForBool.Controls.Add(this.rdoBoolNo);
            resources.ApplyResources(this.pnlSearchForBool, "pnlSearchForBool");
            this.pnlSearchForBool.Name = "pnlSearchForBool";
            // 
            // rdoBoolYes
            // 
            resources.ApplyResources(this.rdoBoolYes, "rdoBoolYes");
            this.rdoBoolYes.BackColor = System.Drawing.Color.Transparent;
            this.rdoBoolYes.Checked = true;
            this.rdoBoolYes.Name = "rdoBoolYes";
            this.rdoBoolYes.TabStop = true;
            this.rdoBoolYes.UseVisualStyleBackColor = false;
            // 
            // rdoBoolNo
            // 
            resources.ApplyResources(this.rdoBoolNo, "rdoBoolNo");
            this.rdoBoolNo.BackColor = System.Drawing.Color.Transparent;
            this.rdoBoolNo.Name = "rdoBoolNo";
            this.rdoBoolNo.UseVisualStyleBackColor = false;
            // 
            // lblAnd
            // 
            this.lblAnd.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblAnd, "lblAnd");
            this.lblAnd.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblAnd.Name = "lblAnd";
            // 
            // lblSelectedOperator
            // 
            this.lblSelectedOperator.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSelectedOperator, "lblSelectedOperator");
            this.lblSelectedOperator.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblSelectedOperator.Name = "lblSelectedOperator";
            // 
            // pnlSearchForDate
            // 
            this.pnlSearchForDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pnlSearchForDate.Controls.Add(this.txtDate2);
            this.pnlSearchForDate.Controls.Add(this.txtDate1);
            this.pnlSearchForDate.Controls.Add(this.btnSpecialDate1YearAgo);
            this.pnlSearchForDate.Controls.Add(this.btnSpecialDate6MthsAgo);
            this.pnlSearchForDate.Controls.Add(this.btnSpecialDate3MthsAgo);
            this.pnlSearchForDate.Controls.Add(this.btnSpecialDateLOY);
            this.pnlSearchForDate.Controls.Add(this.btnSpecialDateFOY);
            this.pnlSearchForDate.Controls.Add(this.btnSpecialDateLOM);
            this.pnlSearchForDate.Controls.Add(this.btnSpecialDateFOM);
            this.pnlSearchForDate.Controls.Add(this.btnSpecialDateToday);
            resources.ApplyResources(this.pnlSearchForDate, "pnlSearchForDate");
            this.pnlSearchForDate.Name = "pnlSearchForDate";
            // 
            // txtDate2
            // 
            this.txtDate2.AllowSpecialDateFormatting = true;
            this.txtDate2.BackColor = System.Drawing.Color.Transparent;
            this.txtDate2.DateBoxText = "";
            this.txtDate2.DateToggleState = CtlSSDateBox.DateControlStates.eText;
            resources.ApplyResources(this.txtDate2, "txtDate2");
            this.txtDate2.Name = "txtDate2";
            // 
            // txtDate1
            // 
            this.txtDate1.AllowSpecialDateFormatting = true;
            this.txtDate1.BackColor = System.Drawing.Color.Transparent;
            this.txtDate1.DateBoxText = "";
            this.txtDate1.DateToggleState = CtlSSDateBox.DateControlStates.eText;
            resources.ApplyResources(this.txtDate1, "txtDate1");
            this.txtDate1.Name = "txtDate1";
            // 
            // btnSpecialDate1YearAgo
            // 
            this.btnSpecialDate1YearAgo.AlternateImage = null;
            resources.ApplyResources(this.btnSpecialDate1YearAgo, "btnSpecialDate1YearAgo");
            this.btnSpecialDate1YearAgo.BackColor = System.Drawing.Color.Transparent;
            this.btnSpecialDate1YearAgo.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSpecialDate1YearAgo.DisplayFocusCues = false;
            this.btnSpecialDate1YearAgo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnSpecialDate1YearAgo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSpecialDate1YearAgo.Name = "btnSpecialDate1YearAgo";
            this.btnSpecialDate1YearAgo.OriginalImage = null;
            this.btnSpecialDate1YearAgo.Tag = "7";
            this.btnSpecialDate1YearAgo.UseVisualStyleBackColor = false;
            this.btnSpecialDate1YearAgo.Click += new System.EventHandler(this.btnSpecialDate1YearAgo_Click);
            // 
            // btnSpecialDate6MthsAgo
            // 
            this.btnSpecialDate6MthsAgo.AlternateImage = null;
            resources.ApplyResources(this.btnSpecialDate6MthsAgo, "btnSpecialDate6MthsAgo");
            this.btnSpecialDate6MthsAgo.BackColor = System.Drawing.Color.Transparent;
            this.btnSpecialDate6MthsAgo.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSpecialDate6MthsAgo.DisplayFocusCues = false;
            this.btnSpecialDate6MthsAgo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnSpecialDate6MthsAgo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSpecialDate6MthsAgo.Name = "btnSpecialDate6MthsAgo";
            this.btnSpecialDate6MthsAgo.OriginalImage = null;
            this.btnSpecialDate6MthsAgo.Tag = "6";
            this.btnSpecialDate6MthsAgo.UseVisualStyleBackColor = false;
            this.btnSpecialDate6MthsAgo.Click += new System.EventHandler(this.btnSpecialDate6MthsAgo_Click);
            // 
            // btnSpecialDate3MthsAgo
            // 
            this.btnSpecialDate3MthsAgo.AlternateImage = null;
            resources.ApplyResources(this.btnSpecialDate3MthsAgo, "btnSpecialDate3MthsAgo");
            this.btnSpecialDate3MthsAgo.BackColor = System.Drawing.Color.Transparent;
            this.btnSpecialDate3MthsAgo.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSpecialDate3MthsAgo.DisplayFocusCues = false;
            this.btnSpecialDate3MthsAgo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnSpecialDate3MthsAgo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSpecialDate3MthsAgo.Name = "btnSpecialDate3MthsAgo";
            this.btnSpecialDate3MthsAgo.OriginalImage = null;
            this.btnSpecialDate3MthsAgo.Tag = "5";
            this.btnSpecialDate3MthsAgo.UseVisualStyleBackColor = false;
            this.btnSpecialDate3MthsAgo.Click += new System.EventHandler(this.btnSpecialDate3MthsAgo_Click);
            // 
            // btnSpecialDateLOY
            // 
            this.btnSpecialDateLOY.AlternateImage = null;
            resources.ApplyResources(this.btnSpecialDateLOY, "btnSpecialDateLOY");
            this.btnSpecialDateLOY.BackColor = System.Drawing.Color.Transparent;
            this.btnSpecialDateLOY.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSpecialDateLOY.DisplayFocusCues = false;
            this.btnSpecialDateLOY.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnSpecialDateLOY.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSpecialDateLOY.Name = "btnSpecialDateLOY";
            this.btnSpecialDateLOY.OriginalImage = null;
            this.btnSpecialDateLOY.Tag = "4";
            this.btnSpecialDateLOY.UseVisualStyleBackColor = false;
            this.btnSpecialDateLOY.Click += new System.EventHandler(this.btnSpecialDateLOY_Click);
            // 
            // btnSpecialDateFOY
            // 
            this.btnSpecialDateFOY.AlternateImage = null;
            resources.ApplyResources(this.btnSpecialDateFOY, "btnSpecialDateFOY");
            this.btnSpecialDateFOY.BackColor = System.Drawing.Color.Transparent;
            this.btnSpecialDateFOY.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSpecialDateFOY.DisplayFocusCues = false;
            this.btnSpecialDateFOY.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnSpecialDateFOY.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSpecialDateFOY.Name = "btnSpecialDateFOY";
            this.btnSpecialDateFOY.OriginalImage = null;
            this.btnSpecialDateFOY.Tag = "3";
            this.btnSpecialDateFOY.UseVisualStyleBackColor = false;
            this.btnSpecialDateFOY.Click += new System.EventHandler(this.btnSpecialDateFOY_Click);
            // 
            // btnSpecialDateLOM
            // 
            this.btnSpecialDateLOM.AlternateImage = null;
            resources.ApplyResources(this.btnSpecialDateLOM, "btnSpecialDateLOM");
            this.btnSpecialDateLOM.BackColor = System.Drawing.Color.Transparent;
            this.btnSpecialDateLOM.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSpecialDateLOM.DisplayFocusCues = false;
            this.btnSpecialDateLOM.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnSpecialDateLOM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSpecialDateLOM.Name = "btnSpecialDateLOM";
            this.btnSpecialDateLOM.OriginalImage = null;
            this.btnSpecialDateLOM.Tag = "2";
            this.btnSpecialDateLOM.UseVisualStyleBackColor = false;
            this.btnSpecialDateLOM.Click += new System.EventHandler(this.btnSpecialDateLOM_Click);
            // 
            // btnSpecialDateFOM
            // 
            this.btnSpecialDateFOM.AlternateImage = null;
            resources.ApplyResources(this.btnSpecialDateFOM, "btnSpecialDateFOM");
            this.btnSpecialDateFOM.BackColor = System.Drawing.Color.Transparent;
            this.btnSpecialDateFOM.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSpecialDateFOM.DisplayFocusCues = false;
            this.btnSpecialDateFOM.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnSpecialDateFOM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSpecialDateFOM.Name = "btnSpecialDateFOM";
            this.btnSpecialDateFOM.OriginalImage = null;
            this.btnSpecialDateFOM.Tag = "1";
            this.btnSpecialDateFOM.UseVisualStyleBackColor = false;
            this.btnSpecialDateFOM.Click += new System.EventHandler(this.btnSpecialDateFOM_Click);
            // 
            // btnSpecialDateToday
            // 
            this.btnSpecialDateToday.AlternateImage = null;
            resources.ApplyResources(this.btnSpecialDateToday, "btnSpecialDateToday");
            this.btnSpecialDateToday.BackColor = System.Drawing.Color.Transparent;
            this.btnSpecialDateToday.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnSpecialDateToday.DisplayFocusCues = false;
            this.btnSpecialDateToday.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnSpecialDateToday.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSpecialDateToday.Name = "btnSpecialDateToday";
            this.btnSpecialDateToday.OriginalImage = null;
            this.btnSpecialDateToday.Tag = "0";
            this.btnSpecialDateToday.UseVisualStyleBackColor = false;
            this.btnSpecialDateToday.Click += new System.EventHandler(this.btnSpecialDateToday_Click);
            // 
            // lblSearchForThisValue
            // 
            resources.ApplyResources(this.lblSearchForThisValue, "lblSearchForThisValue");
            this.lblSearchForThisValue.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchForThisValue.Name = "lblSearchForThisValue";
            // 
            // lblSelectedField
            // 
            this.lblSelectedField.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSelectedField, "lblSelectedField");
            this.lblSelectedField.Name = "lblSelectedField";
            // 
            // lblSearchThisField
            // 
            resources.ApplyResources(this.lblSearchThisField, "lblSearchThisField");
            this.lblSearchThisField.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchThisField.Name = "lblSearchThisField";
            // 
            // lblFind
            // 
            resources.ApplyResources(this.lblFind, "lblFind");
            this.lblFind.BackColor = System.Drawing.Color.Transparent;
            this.lblFind.Name = "lblFind";
            // 
            // lblOperatorCaption
            // 
            resources.ApplyResources(this.lblOperatorCaption, "lblOperatorCaption");
            this.lblOperatorCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblOperatorCaption.Name = "lblOperatorCaption";
            // 
            // frmSubgroupDynamicAddEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnlDisplaySubgroup);
            this.Controls.Add(this.pnlDisplayDetail);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSubgroupDynamicAddEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Activated += new System.EventHandler(this.frmSubgroupDynamic_Activated);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSubgroupDynamic_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grdCriteria)).EndInit();
            this.pnlCommands.ResumeLayout(false);
            this.pnlDisplaySubgroup.ResumeLayout(false);
            this.pnlDisplaySubgroup.PerformLayout();
            this.pnlDisplayDetail.ResumeLayout(false);
            this.pnlDisplayDetail.PerformLayout();
            this.pnlFind.ResumeLayout(false);
            this.pnlFind.PerformLayout();
            this.pnlSearchForThisValue.ResumeLayout(false);
            this.pnlSearchForTextMultiple.ResumeLayout(false);
            this.pnlSearchForText.ResumeLayout(false);
            this.pnlSearchForMoney.ResumeLayout(false);
            this.pnlSearchForMoney.PerformLayout();
            this.pnlSearchForMonth.ResumeLayout(false);
            this.pnlSearchForNumber.ResumeLayout(false);
            this.pnlSearchForNumber.PerformLayout();
            this.pnlSearchForKeyValuePair.ResumeLayout(false);
            this.pnlSearchForBool.ResumeLayout(false);
            this.pnlSearchForBool.PerformLayout();
            this.pnlSearchForDate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
