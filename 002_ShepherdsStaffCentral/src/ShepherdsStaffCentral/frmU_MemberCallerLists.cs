/*
 * A small dialog in which the user picks who a caller list is for. The drop-down offers fixed
 * groups plus two entries that open a subgroup picker or a list picker. Each change of selection
 * runs ProcessWho_Reports, which stores the chosen subgroup or list in private fields, shows a
 * caption and publishes the result in two public fields. A public ID of -2 means nothing was
 * chosen: Cancel sets it, and the Select button asks before closing while it holds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public class frmU_MemberCallerLists : Form
    {
        /// <summary>
        /// Selection state is filled in by the picker windows through ref arguments. Each branch of
        /// ProcessWho_Reports clears the parts that don't belong to the kind just chosen, and
        /// ResetAllReportVars clears them all.
        /// </summary>
        private byte mbytReport_ListType;

        private int mintReport_PersonID;
        private int mintReport_HouseholdID;
        private const byte mucAttRosterColumnCount = 17;
        private int mintReport_SubgroupID;

        private System.ComponentModel.IContainer components;
        private ComboBox cboReportWho;
        private Label lblReportWho;
        private Label lblReportWhoDisplayText;
        private Button btnSelect;
        private Button btnCancel;

        /// <summary>
        /// Temp table name returned by the subgroup picker; it is emptied when a list, person or
        /// household replaces the subgroup.
        /// </summary>
        private string mstrReport_SubgroupTempTable = string.Empty;

        private string mstrReport_ListName = string.Empty;
        private string mstrReport_ListCategory = string.Empty;


        //outsiders
        public int gintSubgroupID_Selected = -2;
        /// <summary>
        /// Name of the chosen subgroup or list; on every path that sets the public ID to -2 this is
        /// emptied as well.
        /// </summary>
        public string gstrListNameSelected = "";


        public frmU_MemberCallerLists()
        {
            InitializeComponent();

            // The SelectedIndexChanged handler is wired in InitializeComponent before this runs,
            // so the combo's initial selection already triggers ProcessWho_Reports.
            LoadCombo_Who(ref cboReportWho);

        }
        /// <summary>
        /// Keys are what ProcessWho_Reports switches on: 1 opens the subgroup picker, 2 the list
        /// picker, and every other key added here (0, 9–15, 23, 24) takes the reset branch.
        /// </summary>
        private void LoadCombo_Who(ref ComboBox cbo)
        {
            //'clear Who combo
            cbo.Items.Clear();

            //'set property to display data
            cbo.ValueMember = SS_Data.SS_KeyFieldName;
            cbo.DisplayMember = SS_Data.SS_ValueFieldName;

            //'insert selection values into combo
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(0, "(everyone)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(9, "(everyone except removed)"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(10, "Current members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(11, "Inactive members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(12, "Removed members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(13, "All members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(14, "Visitors"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(15, "All non-members"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(23, "Enrollees"));
            // The words "Grade" and "grade" are stripped from the school name, so a name of "Grade
            // School" gives the caption "Everyone in  School".
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(24, "Everyone in " + SS_Project.Cls_Project.UDF_ChurchSchool.Replace("Grade", "").Replace("grade", "")));


            cbo.Items.Add(new SS_Data.SS_KeyValuePair(1, "* For a subgroup"));
            cbo.Items.Add(new SS_Data.SS_KeyValuePair(2, "* For a list or grade"));


            // Index 2 is "Current members" (key 10); setting it fires SelectedIndexChanged, which
            // resets all selection state and leaves the public ID at -2.
            cbo.SelectedIndex = 2;

        }

        private void cboReportWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessWho_Reports();
        }

        /// <summary>
        /// Dispatches on the selected item's key; the form is dimmed while a picker window is open
        /// and restored after it returns. Each picker returns true on success and fills the private
        /// fields by ref. A cancelled picker moves the combo back to index 0 when the caption is
        /// empty. Because changing SelectedIndex raises this handler again, that runs this method
        /// nested inside the current call with key 0, which resets all selection state.
        /// </summary>
        private void ProcessWho_Reports()
        {
            //'
            //'Sub to record who should get report based on selection

            try
            {
                short usho_Key = (short)((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                lblReportWhoDisplayText.Text = string.Empty;

                if (usho_Key == 1)
                {
                    //'subgroup
                    string strSubgroupName = string.Empty;

                    DimTheForm(true);
                    // On success the household ID, person ID and list name are cleared so only the
                    // subgroup is kept.
                    bool retVal = SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintReport_SubgroupID, ref strSubgroupName, ref mstrReport_SubgroupTempTable);

                    if (retVal)
                    {
                        //'clear the list selections
                        mstrReport_ListName = string.Empty;
                        mintReport_HouseholdID = 0;
                        mintReport_PersonID = 0;

                        //'process this part
                        gintSubgroupID_Selected = mintReport_SubgroupID;
                        gstrListNameSelected = strSubgroupName;
                        lblReportWhoDisplayText.Text = strSubgroupName;
                    }
                    else
                    {
                        // -2 is the "nothing chosen" marker tested in btnSelect_Click.
                        gintSubgroupID_Selected = -2;  //same as initial value
                        gstrListNameSelected = string.Empty;

                        //'if no selection made, set combo to previous selection
                        if (lblReportWhoDisplayText.Text.Length == 0)
                        {
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName,
                                                        mintReport_PersonID, mintReport_HouseholdID, false);
                        }
                    }

                    DimTheForm(false);

                }
                else if (usho_Key == 2)
                {
                    //'list
                    DimTheForm(true);

                    bool retVal = SS_Reporting.ShowListSelectionWindow(this, ref mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory);

                    if (retVal)
                    {
                        //'clear the subgroup selections
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;

                        //'clear the list selections
                        mintReport_HouseholdID = 0;
                        mintReport_PersonID = 0;


                        // The subgroup ID was just zeroed, so a list selection publishes ID 0 with
                        // the list's name; since that is not -2, btnSelect_Click closes without
                        // asking.
                        gintSubgroupID_Selected = mintReport_SubgroupID;
                        gstrListNameSelected = mstrReport_ListName;

                        lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
                    }
                    else
                    {
                        //'if no selection made, set combo to previous selection
                        if (lblReportWhoDisplayText.Text.Length == 0)
                        {
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {

                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName,
                                                            mintReport_PersonID, mintReport_HouseholdID, false);
                        }
                    }

                    DimTheForm(false);

                }
                else if (usho_Key == 3)
                {
                    //'specific person
                    DimTheForm(true);

                    string inspID = string.Empty;
                    // The number 11 here and 10 in the household branch select the record kind;
                    // the current ID is passed as the starting value, and these two branches leave
                    // the public fields untouched.
                    bool retVal = SS_Reporting.ShowRecordSelectionWindow(this, 11, ref mintReport_PersonID, ref inspID, mintReport_PersonID);

                    if (retVal)
                    {
                        //'clear the subgroup selections
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;

                        //'clear the list selections
                        mstrReport_ListName = string.Empty;
                        mintReport_HouseholdID = 0;

                        lblReportWhoDisplayText.Text = inspID;
                    }
                    else
                    {
                        //'if no selection made, set combo to previous selection
                        if (lblReportWhoDisplayText.Text.Length == 0)
                        {
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {

                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName,
                                                            mintReport_PersonID, mintReport_HouseholdID, false);
                        }
                    }



                    DimTheForm(false);

                }
                else if (usho_Key == 4)
                {
                    //'specific household
                    DimTheForm(true);

                    string strInspHID = string.Empty;
                    bool retVal = SS_Reporting.ShowRecordSelectionWindow(this, 10, ref mintReport_HouseholdID, ref strInspHID, mintReport_HouseholdID);

                    if (retVal)
                    {
                        //'clear the subgroup selections
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;

                        //'clear the list selections
                        mstrReport_ListName = string.Empty;
                        mintReport_PersonID = 0;

                        lblReportWhoDisplayText.Text = strInspHID;
                    }
                    else
                    {
                        //'if no selection made, set combo to previous selection
                        if (lblReportWhoDisplayText.Text.Length == 0)
                        {
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {

                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName,
                                                            mintReport_PersonID, mintReport_HouseholdID, false);
                        }
                    }


                    DimTheForm(false);

                }
                else
                {

                    // Every other key, for example 10 for current members, clears all selection
                    // state and publishes -2, so btnSelect_Click treats it as no choice.
                    ResetAllReportVars();
                    gintSubgroupID_Selected = -2;  //same as initial value
                    gstrListNameSelected = string.Empty;
                }


            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// Clears every private selection field and the caption; ProcessWho_Reports sets the public
        /// fields itself right after.
        /// </summary>
        private void ResetAllReportVars()
        {

            mintReport_SubgroupID = 0;
            mstrReport_SubgroupTempTable = string.Empty;

            mbytReport_ListType = 0;
            mstrReport_ListName = string.Empty;
            mstrReport_ListCategory = string.Empty;

            mintReport_PersonID = 0;
            mintReport_HouseholdID = 0;
            lblReportWhoDisplayText.Text = string.Empty;
        }

        /// <summary>
        /// Publishes "nothing chosen" before closing so values from an earlier pick aren't left in
        /// the public fields.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            gintSubgroupID_Selected = -2;
            gstrListNameSelected = "";
            Close();
        }
        /// <summary>
        /// Greys out each top-level control through SS_UI.DimControl and switches the back colour,
        /// with layout suspended so the controls change together. It is called with true before a
        /// picker opens and with false once it returns.
        /// </summary>
        private void DimTheForm(bool bDimIt)
        {
            //'*** this sub will dim the form and/or all controls

            try
            {
                SuspendLayout();

                foreach (Control cntrol in Controls)
                {
                    SS_UI.DimControl(cntrol, bDimIt);
                }


                BackColor = bDimIt ? Color.WhiteSmoke : Color.White;

                ResumeLayout();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// With nothing chosen (ID -2) the user is asked before the form closes, and No, the
        /// default button, keeps it open; any other ID closes at once.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {

            DialogResult dlgResult = DialogResult.Yes;

            if (gintSubgroupID_Selected == -2)
            {
                dlgResult = MessageBox.Show("You have selected.  Do you still wish to close this form?", "Close Form:",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }

            if (dlgResult == DialogResult.Yes)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the combo's change handler and both buttons' Click
        /// handlers; the combo is a DropDownList, so only items loaded by LoadCombo_Who can be
        /// picked.
        /// </summary>
        private void InitializeComponent()
        {
            cboReportWho = new ComboBox();
            lblReportWho = new Label();
            lblReportWhoDisplayText = new Label();
            btnSelect = new Button();
            btnCancel = new Button();
            SuspendLayout();
            //
            // cboReportWho
            //
            cboReportWho.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReportWho.FormattingEnabled = true;
            cboReportWho.Location = new Point(190, 29);
            cboReportWho.MaxDropDownItems = 10;
            cboReportWho.Name = "cboReportWho";
            cboReportWho.Size = new Size(236, 21);
            cboReportWho.TabIndex = 23;
            cboReportWho.SelectedIndexChanged += new EventHandler(cboReportWho_SelectedIndexChanged);
            //
            // lblReportWho
            //
            lblReportWho.AutoSize = true;
            lblReportWho.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReportWho.ForeColor = Color.Blue;
            lblReportWho.Location = new Point(187, 12);
            lblReportWho.Name = "lblReportWho";
            lblReportWho.Size = new Size(31, 14);
            lblReportWho.TabIndex = 24;
            lblReportWho.Text = "Who";
            lblReportWho.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblReportWhoDisplayText
            //
            lblReportWhoDisplayText.AutoEllipsis = true;
            lblReportWhoDisplayText.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReportWhoDisplayText.ForeColor = Color.SeaGreen;
            lblReportWhoDisplayText.Location = new Point(224, 9);
            lblReportWhoDisplayText.Name = "lblReportWhoDisplayText";
            lblReportWhoDisplayText.Size = new Size(225, 21);
            lblReportWhoDisplayText.TabIndex = 25;
            lblReportWhoDisplayText.TextAlign = ContentAlignment.MiddleLeft;
            //
            // btnSelect
            //
            btnSelect.Location = new Point(190, 57);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new Size(75, 23);
            btnSelect.TabIndex = 26;
            btnSelect.Text = "Select List";
            btnSelect.UseVisualStyleBackColor = true;
            btnSelect.Click += new EventHandler(btnSelect_Click);
            //
            // btnCancel
            //
            btnCancel.Location = new Point(351, 57);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 27;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            //
            // frmU_MemberCallerLists
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(btnCancel);
            Controls.Add(btnSelect);
            Controls.Add(cboReportWho);
            Controls.Add(lblReportWho);
            Controls.Add(lblReportWhoDisplayText);
            Name = "frmU_MemberCallerLists";
            Text = "frnU_MemberCallerLists";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
