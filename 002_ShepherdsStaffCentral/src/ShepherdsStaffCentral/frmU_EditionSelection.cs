/*
 * A dialog for picking the denominational edition. While loading, mbIsLoading is raised as
 * LoadSoftwareEdition checks the radio button matching Cls_Project.SoftwareEdition, so the
 * CheckedChanged handlers, which enable Change only outside loading, ignore that programmatic
 * check. Change calls ChangeEdition, which maps the checked button to an edition, writes it to the
 * Edition column of General and to Cls_Project.SoftwareEdition, and sets DialogResult to OK. On
 * success the buttons are reloaded under the same flag and Change is disabled again.
 */
using Microsoft.VisualBasic;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Security;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public class frmU_EditionSelection : Form
    {
        private IContainer components;
        private RadioButton rdoEditionStandard;
        private RadioButton rdoEditionUnitedMethodist;
        private RadioButton rdoEditionSouthernBaptist;
        private RadioButton rdoEditionPresbyterian;
        private RadioButton rdoEditionLutheran;
        private RadioButton rdoEditionCatholic;
        private RadioButton rdoEditionAssemblyOfGod;
        private CtlSSButton btnSave;
        private Label lblHeading;
        private Label lblEdition;
        private CtlSSButton btnCancel;

        /// <summary>
        /// Starts true so CheckedChanged, raised when InitializeComponent checks
        /// rdoEditionStandard, does not enable Change; the Load handler clears it.
        /// </summary>
        private bool mbIsLoading = true;
        
        public frmU_EditionSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All seven CheckedChanged handlers keep the same rule: a user click enables Change, a
        /// check made while mbIsLoading is true does not. One click raises the event on both the
        /// cleared and the newly checked button, and either enables Change.
        /// </summary>
        private void rdoEditionStandard_CheckedChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { this.btnSave.Enabled = true; }
        }

        private void rdoEditionAssemblyOfGod_CheckedChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { this.btnSave.Enabled = true; }
        }

        private void rdoEditionCatholic_CheckedChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { this.btnSave.Enabled = true; }
        }
        
        private void rdoEditionLutheran_CheckedChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { this.btnSave.Enabled = true; }
        }
        
        private void rdoEditionPresbyterian_CheckedChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { this.btnSave.Enabled = true; }
        }

        private void rdoEditionSouthernBaptist_CheckedChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { this.btnSave.Enabled = true; }
        }

        private void rdoEditionUnitedMethodist_CheckedChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { this.btnSave.Enabled = true; }
        }

        private void lblEditionWarning_Click(object sender, EventArgs e)
        {
        }

        private void frmU_EditionSelection_Load(object sender, EventArgs e)
        {
            // The flag must surround the load, or checking the stored edition's button would
            // enable Change with nothing changed.
            mbIsLoading = true;
            LoadSoftwareEdition();
            mbIsLoading = false;
        }

        /// <summary>
        /// Compares the stored byte with each edition cast to byte and checks the matching button.
        /// </summary>
        private void LoadSoftwareEdition()
        {
            switch (Cls_Project.SoftwareEdition)
            {
                case (byte)geSoftwareEdition.Standard:
                    this.rdoEditionStandard.Checked = true;
                    break;
                case (byte)geSoftwareEdition.Lutheran:
                    this.rdoEditionLutheran.Checked = true;
                    break;
                case (byte)geSoftwareEdition.UnitedMethodist:
                    this.rdoEditionUnitedMethodist.Checked = true;
                    break;
                case (byte)geSoftwareEdition.SouthernBaptist:
                    this.rdoEditionSouthernBaptist.Checked = true;
                    break;
                case (byte)geSoftwareEdition.Presbyterian:
                    this.rdoEditionPresbyterian.Checked = true;
                    break;
                case (byte)geSoftwareEdition.AssemblyOfGod:
                    this.rdoEditionAssemblyOfGod.Checked = true;
                    break;
                case (byte)geSoftwareEdition.Catholic:
                    this.rdoEditionCatholic.Checked = true;
                    break;
                default:
                    // A value matching no edition falls back to Standard in memory only; nothing
                    // is written to the database here.
                    Cls_Project.SoftwareEdition = (byte)geSoftwareEdition.Standard;
                    this.rdoEditionStandard.Checked = true;
                    break;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ChangeEdition())
            {
                // Raised again so rechecking the saved edition's button does not re-enable Change,
                // which stays disabled until the user picks again.
                mbIsLoading = true;
                LoadSoftwareEdition();
                mbIsLoading = false;
                this.btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps the edition picked in General.Edition, which the program reads at start, and in
        /// Cls_Project.SoftwareEdition; the dialog then closes with OK so the caller shows it.
        /// </summary>
        private bool ChangeEdition()
        {
            try
            {
                // Buttons are tested in order, and when none of the six is checked, as when
                // Standard is, the result is Standard.
                geSoftwareEdition eEdition = rdoEditionLutheran.Checked ? geSoftwareEdition.Lutheran
                    : rdoEditionUnitedMethodist.Checked ? geSoftwareEdition.UnitedMethodist
                    : rdoEditionSouthernBaptist.Checked ? geSoftwareEdition.SouthernBaptist
                    : rdoEditionPresbyterian.Checked ? geSoftwareEdition.Presbyterian
                    : rdoEditionAssemblyOfGod.Checked ? geSoftwareEdition.AssemblyOfGod
                    : rdoEditionCatholic.Checked ? geSoftwareEdition.Catholic
                    : geSoftwareEdition.Standard;
                using (var cnn = new System.Data.OleDb.OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // With no WHERE clause, every row of General gets the new Edition. OleDb binds
                    // parameters by position, so the one value fills the one placeholder.
                    var cmd = new System.Data.OleDb.OleDbCommand("UPDATE [General] SET Edition = @Edition;", cnn);
                    cmd.Parameters.AddWithValue("@Edition", (byte)eEdition);
                    cmd.ExecuteNonQuery();
                }
                // Set only after the UPDATE returns, so a failed open or update leaves the
                // in-memory edition unchanged.
                Cls_Project.SoftwareEdition = (byte)eEdition;
                // On a modal form, setting DialogResult to OK closes it.
                DialogResult = DialogResult.OK;
                return true;
            }
            catch (Exception ex)
            {
                // Errors are passed to ProcessError. Returning false makes btnSave_Click skip the
                // reload and leave Change enabled so the user can retry.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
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

        private void InitializeComponent()
        {
            this.btnSave = new CtlSSButton();
            this.rdoEditionUnitedMethodist = new RadioButton();
            this.rdoEditionSouthernBaptist = new RadioButton();
            this.rdoEditionPresbyterian = new RadioButton();
            this.rdoEditionLutheran = new RadioButton();
            this.rdoEditionCatholic = new RadioButton();
            this.rdoEditionAssemblyOfGod = new RadioButton();
            this.rdoEditionStandard = new RadioButton();
            this.lblHeading = new Label();
            this.lblEdition = new Label();
            this.btnCancel = new CtlSSButton();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.AlternateImage = null;
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.DefaultBorderColor = Color.DarkGray;
            this.btnSave.DisplayFocusCues = false;
            this.btnSave.Enabled = false;
            this.btnSave.FlatAppearance.BorderColor = Color.DarkGray;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = Color.Black;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(330, 110);
            this.btnSave.Margin = new Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.OriginalImage = null;
            this.btnSave.Size = new Size(114, 36);
            this.btnSave.TabIndex = 33;
            this.btnSave.Text = "Change";
            this.btnSave.UseMouseOverBackColorAsSet = false;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // rdoEditionUnitedMethodist
            // 
            this.rdoEditionUnitedMethodist.AutoSize = true;
            this.rdoEditionUnitedMethodist.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdoEditionUnitedMethodist.Location = new Point(88, 292);
            this.rdoEditionUnitedMethodist.Name = "rdoEditionUnitedMethodist";
            this.rdoEditionUnitedMethodist.Size = new Size(126, 20);
            this.rdoEditionUnitedMethodist.TabIndex = 6;
            this.rdoEditionUnitedMethodist.Text = "United Methodist";
            this.rdoEditionUnitedMethodist.UseVisualStyleBackColor = true;
            this.rdoEditionUnitedMethodist.CheckedChanged += new EventHandler(this.rdoEditionUnitedMethodist_CheckedChanged);
            // 
            // rdoEditionSouthernBaptist
            // 
            this.rdoEditionSouthernBaptist.AutoSize = true;
            this.rdoEditionSouthernBaptist.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdoEditionSouthernBaptist.Location = new Point(88, 266);
            this.rdoEditionSouthernBaptist.Name = "rdoEditionSouthernBaptist";
            this.rdoEditionSouthernBaptist.Size = new Size(123, 20);
            this.rdoEditionSouthernBaptist.TabIndex = 5;
            this.rdoEditionSouthernBaptist.Text = "Southern Baptist";
            this.rdoEditionSouthernBaptist.UseVisualStyleBackColor = true;
            this.rdoEditionSouthernBaptist.CheckedChanged += new EventHandler(this.rdoEditionSouthernBaptist_CheckedChanged);
            // 
            // rdoEditionPresbyterian
            // 
            this.rdoEditionPresbyterian.AutoSize = true;
            this.rdoEditionPresbyterian.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdoEditionPresbyterian.Location = new Point(88, 240);
            this.rdoEditionPresbyterian.Name = "rdoEditionPresbyterian";
            this.rdoEditionPresbyterian.Size = new Size(102, 20);
            this.rdoEditionPresbyterian.TabIndex = 4;
            this.rdoEditionPresbyterian.Text = "Presbyterian";
            this.rdoEditionPresbyterian.UseVisualStyleBackColor = true;
            this.rdoEditionPresbyterian.CheckedChanged += new EventHandler(this.rdoEditionPresbyterian_CheckedChanged);
            // 
            // rdoEditionLutheran
            // 
            this.rdoEditionLutheran.AutoSize = true;
            this.rdoEditionLutheran.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdoEditionLutheran.Location = new Point(88, 214);
            this.rdoEditionLutheran.Name = "rdoEditionLutheran";
            this.rdoEditionLutheran.Size = new Size(77, 20);
            this.rdoEditionLutheran.TabIndex = 3;
            this.rdoEditionLutheran.Text = "Lutheran";
            this.rdoEditionLutheran.UseVisualStyleBackColor = true;
            this.rdoEditionLutheran.CheckedChanged += new EventHandler(this.rdoEditionLutheran_CheckedChanged);
            // 
            // rdoEditionCatholic
            // 
            this.rdoEditionCatholic.AutoSize = true;
            this.rdoEditionCatholic.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdoEditionCatholic.Location = new Point(88, 188);
            this.rdoEditionCatholic.Name = "rdoEditionCatholic";
            this.rdoEditionCatholic.Size = new Size(74, 20);
            this.rdoEditionCatholic.TabIndex = 2;
            this.rdoEditionCatholic.Text = "Catholic";
            this.rdoEditionCatholic.UseVisualStyleBackColor = true;
            this.rdoEditionCatholic.CheckedChanged += new EventHandler(this.rdoEditionCatholic_CheckedChanged);
            // 
            // rdoEditionAssemblyOfGod
            // 
            this.rdoEditionAssemblyOfGod.AutoSize = true;
            this.rdoEditionAssemblyOfGod.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdoEditionAssemblyOfGod.Location = new Point(88, 162);
            this.rdoEditionAssemblyOfGod.Name = "rdoEditionAssemblyOfGod";
            this.rdoEditionAssemblyOfGod.Size = new Size(129, 20);
            this.rdoEditionAssemblyOfGod.TabIndex = 1;
            this.rdoEditionAssemblyOfGod.Text = "Assembly of God";
            this.rdoEditionAssemblyOfGod.UseVisualStyleBackColor = true;
            this.rdoEditionAssemblyOfGod.CheckedChanged += new EventHandler(this.rdoEditionAssemblyOfGod_CheckedChanged);
            // 
            // rdoEditionStandard
            // 
            this.rdoEditionStandard.AutoSize = true;
            this.rdoEditionStandard.Checked = true;
            this.rdoEditionStandard.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdoEditionStandard.Location = new Point(88, 136);
            this.rdoEditionStandard.Name = "rdoEditionStandard";
            this.rdoEditionStandard.Size = new Size(81, 20);
            this.rdoEditionStandard.TabIndex = 0;
            this.rdoEditionStandard.TabStop = true;
            this.rdoEditionStandard.Text = "Standard";
            this.rdoEditionStandard.UseVisualStyleBackColor = true;
            this.rdoEditionStandard.CheckedChanged += new EventHandler(this.rdoEditionStandard_CheckedChanged);
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = DockStyle.Top;
            this.lblHeading.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.ForeColor = Color.Maroon;
            this.lblHeading.Location = new Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new Size(507, 89);
            this.lblHeading.TabIndex = 8;
            this.lblHeading.Text = "Selecting an edition makes changes to terminology and various options in your database, some of which are semi-permanent.  \r\n\r\nWe recommend making a backup of your database before continuing.";
            this.lblHeading.TextAlign = ContentAlignment.MiddleCenter;
            this.lblHeading.Click += new EventHandler(this.lblEditionWarning_Click);
            // 
            // lblEdition
            // 
            this.lblEdition.AutoSize = true;
            this.lblEdition.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblEdition.Location = new Point(85, 112);
            this.lblEdition.Name = "lblEdition";
            this.lblEdition.Size = new Size(99, 13);
            this.lblEdition.TabIndex = 34;
            this.lblEdition.Text = "Software edition";
            // 
            // btnCancel
            // 
            this.btnCancel.AlternateImage = null;
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.DefaultBorderColor = Color.DarkGray;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = Color.Black;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(330, 162);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new Size(114, 36);
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseMouseOverBackColorAsSet = false;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // frmU_EditionSelection
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(507, 357);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblEdition);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.rdoEditionUnitedMethodist);
            this.Controls.Add(this.rdoEditionSouthernBaptist);
            this.Controls.Add(this.rdoEditionStandard);
            this.Controls.Add(this.rdoEditionPresbyterian);
            this.Controls.Add(this.rdoEditionAssemblyOfGod);
            this.Controls.Add(this.rdoEditionLutheran);
            this.Controls.Add(this.rdoEditionCatholic);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.Name = "frmU_EditionSelection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select the denominational edition of Shepherd's Staff...";
            this.Load += new EventHandler(this.frmU_EditionSelection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
