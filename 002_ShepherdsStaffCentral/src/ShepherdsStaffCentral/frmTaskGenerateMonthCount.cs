/*
 * A small dialog that asks how many months ahead to generate tasks. The Continue button stays
 * disabled until a choice is made in the drop-down list. Continue then parses the chosen text into
 * MonthCount and closes the dialog with OK. Cancel closes it through its own DialogResult and the
 * form's CancelButton.
 */
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Security;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public class frmTaskGenerateMonthCount : Form
    {
        private IContainer components;
        private Label lbChooseMonthsCaption;
        private Label lblForMonths;
        private ComboBox cboNumberOfMonths;
        private Label lblMonthsIntoFuture;
        private CtlSSButton btnCancel;
        private CtlSSButton btnContinue;

        public int MonthCount { get; set; }

        public frmTaskGenerateMonthCount()
        {
            InitializeComponent();
        }

        private void cboNumberOfMonths_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Continue starts disabled, so enabling it only here means SelectedItem is already set
            // when btnContinue_Click reads it.
            btnContinue.Enabled = true;
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // The list is DropDownList, so it holds only the whole-number strings added in
            // InitializeComponent; picking "6" gives MonthCount 6.
            MonthCount = int.Parse(cboNumberOfMonths.SelectedItem.ToString());
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbChooseMonthsCaption = new Label();
            this.lblForMonths = new Label();
            this.cboNumberOfMonths = new ComboBox();
            this.lblMonthsIntoFuture = new Label();
            this.btnCancel = new CtlSSButton();
            this.btnContinue = new CtlSSButton();
            this.SuspendLayout();
            // 
            // lbChooseMonthsCaption
            // 
            this.lbChooseMonthsCaption.BackColor = Color.Gold;
            this.lbChooseMonthsCaption.Dock = DockStyle.Top;
            this.lbChooseMonthsCaption.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbChooseMonthsCaption.ForeColor = Color.Black;
            this.lbChooseMonthsCaption.Location = new Point(0, 0);
            this.lbChooseMonthsCaption.Name = "lbChooseMonthsCaption";
            this.lbChooseMonthsCaption.Size = new Size(445, 30);
            this.lbChooseMonthsCaption.TabIndex = 1;
            this.lbChooseMonthsCaption.Text = "  Generate tasks...";
            this.lbChooseMonthsCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblForMonths
            // 
            this.lblForMonths.AutoSize = true;
            this.lblForMonths.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblForMonths.Location = new Point(38, 70);
            this.lblForMonths.Name = "lblForMonths";
            this.lblForMonths.Size = new Size(26, 16);
            this.lblForMonths.TabIndex = 2;
            this.lblForMonths.Text = "for ";
            // 
            // cboNumberOfMonths
            // 
            this.cboNumberOfMonths.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboNumberOfMonths.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboNumberOfMonths.FormattingEnabled = true;
            this.cboNumberOfMonths.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "6",
            "9",
            "12"});
            this.cboNumberOfMonths.Location = new Point(70, 67);
            this.cboNumberOfMonths.Name = "cboNumberOfMonths";
            this.cboNumberOfMonths.Size = new Size(55, 24);
            this.cboNumberOfMonths.TabIndex = 3;
            this.cboNumberOfMonths.SelectedIndexChanged += new EventHandler(this.cboNumberOfMonths_SelectedIndexChanged);
            // 
            // lblMonthsIntoFuture
            // 
            this.lblMonthsIntoFuture.AutoSize = true;
            this.lblMonthsIntoFuture.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMonthsIntoFuture.Location = new Point(133, 70);
            this.lblMonthsIntoFuture.Name = "lblMonthsIntoFuture";
            this.lblMonthsIntoFuture.Size = new Size(131, 16);
            this.lblMonthsIntoFuture.TabIndex = 4;
            this.lblMonthsIntoFuture.Text = "months into the future";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.DefaultBorderColor = Color.DarkGray;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnCancel.ForeColor = Color.Black;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = ImeMode.NoControl;
            this.btnCancel.Location = new Point(320, 89);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(112, 36);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnContinue
            // 
            this.btnContinue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnContinue.BackColor = Color.Transparent;
            this.btnContinue.DefaultBorderColor = Color.DarkGray;
            this.btnContinue.DisplayFocusCues = false;
            this.btnContinue.Enabled = false;
            this.btnContinue.FlatAppearance.BorderColor = Color.DarkGray;
            this.btnContinue.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnContinue.FlatStyle = FlatStyle.Flat;
            this.btnContinue.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.btnContinue.ForeColor = Color.Black;
            this.btnContinue.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnContinue.ImeMode = ImeMode.NoControl;
            this.btnContinue.Location = new Point(320, 41);
            this.btnContinue.Margin = new Padding(4);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(112, 36);
            this.btnContinue.TabIndex = 6;
            this.btnContinue.Text = "&Continue";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new EventHandler(this.btnContinue_Click);
            // 
            // frmTaskGenerateMonthCount
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(445, 137);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.lblMonthsIntoFuture);
            this.Controls.Add(this.cboNumberOfMonths);
            this.Controls.Add(this.lblForMonths);
            this.Controls.Add(this.lbChooseMonthsCaption);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmU_GenerateTasksMonthCount";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
