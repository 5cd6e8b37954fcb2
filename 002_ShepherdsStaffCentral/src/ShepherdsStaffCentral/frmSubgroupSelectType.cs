/*
 * Asks the user which kind of subgroup to create and returns the answer as one of three
 * SS_Subgroups type constants. Checking any radio button records the matching constant in
 * mstrSubgroupType and sets DialogResult to OK, so the choice is made in a single click with no OK
 * button. The caller reads the choice afterwards through SelectedSubgroupType. Because there is no
 * control box, dragging the gold caption label moves the window instead.
 */
using System;
using System.Windows.Forms;

namespace ShepherdsStaffCentral {
    public class frmSubgroupSelectType : System.Windows.Forms.Form {
        private System.Windows.Forms.RadioButton rdoDynamic;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.RadioButton rdoStatic;
        private System.Windows.Forms.RadioButton rdoCombined;
        private System.Windows.Forms.Label lblDynamic;
        private System.Windows.Forms.Label lblStatic;
        private System.Windows.Forms.Label lblCombined;
        private bool mbMouseIsDown = false;
        private System.Drawing.Point mptLastLocation;
        /// <summary>
        /// Stays empty until a button is checked, so an empty result means no choice was recorded.
        /// </summary>
        private string mstrSubgroupType = string.Empty;
        public frmSubgroupSelectType() {
            InitializeComponent();
            SetupUI();
        }
        public string SelectedSubgroupType() {
            return mstrSubgroupType;
        }
        private void SetupUI() {
            this.rdoDynamic.Checked = false;
            this.rdoStatic.Checked = false;
            this.rdoCombined.Checked = false;
            // A radio button given focus on entry checks itself, so none takes the initial focus.
            this.rdoDynamic.TabStop = false;
            this.rdoStatic.TabStop = false;
            this.rdoCombined.TabStop = false;
        }
        private void MakeSelection() {
            if (rdoDynamic.Checked == true) {
                mstrSubgroupType = SS_Subgroups.gSubgroupType_Dynamic;
            } else if (rdoStatic.Checked == true) {
                mstrSubgroupType = SS_Subgroups.gSubgroupType_Static;
            } else if (rdoCombined.Checked == true) {
                mstrSubgroupType = SS_Subgroups.gSubgroupType_Combined;
            } else {
                mstrSubgroupType = string.Empty;
            }
            // Setting DialogResult ends a modal ShowDialog, so the first check returns to the
            // caller at once.
            DialogResult = DialogResult.OK;
        }
        private void rdoDynamic_CheckedChanged(System.Object sender, System.EventArgs e) {
            // CheckedChanged also fires when a button is unchecked, and this test keeps that event
            // from overwriting the choice.
            if (rdoDynamic.Checked == true) {
                MakeSelection();
            }
        }
        private void rdoStatic_CheckedChanged(System.Object sender, System.EventArgs e) {
            if (rdoStatic.Checked == true) {
                MakeSelection();
            }
        }
        private void rdoCombined_CheckedChanged(System.Object sender, System.EventArgs e) {
            if (rdoCombined.Checked == true) {
                MakeSelection();
            }
        }
        private void lblFormCaption_Click(System.Object sender, System.EventArgs e) {
        }
        private void lblFormCaption_MouseDown(object sender, MouseEventArgs e) {
            mbMouseIsDown = true;
            // Holds the press point in label coordinates as the grab offset for the drag.
            mptLastLocation = e.Location;
        }
        private void lblFormCaption_MouseUp(object sender, MouseEventArgs e) {
            mbMouseIsDown = false;
        }
        private void lblFormCaption_MouseMove(object sender, MouseEventArgs e) {
            if (mbMouseIsDown) {
                // Example: with the window at (100,100), a press at (20,10) and the pointer now at
                // (25,12), the window moves to (105,102), following the pointer.
                this.Location = new System.Drawing.Point((this.Location.X - mptLastLocation.X) + e.X, (this.Location.Y - mptLastLocation.Y) + e.Y);
                this.Update();
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private void InitializeComponent() {
            this.rdoDynamic = new System.Windows.Forms.RadioButton();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.rdoStatic = new System.Windows.Forms.RadioButton();
            this.rdoCombined = new System.Windows.Forms.RadioButton();
            this.lblDynamic = new System.Windows.Forms.Label();
            this.lblStatic = new System.Windows.Forms.Label();
            this.lblCombined = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rdoDynamic
            // 
            this.rdoDynamic.AutoSize = true;
            this.rdoDynamic.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.rdoDynamic.Location = new System.Drawing.Point(39, 56);
            this.rdoDynamic.Name = "rdoDynamic";
            this.rdoDynamic.Size = new System.Drawing.Size(84, 22);
            this.rdoDynamic.TabIndex = 0;
            this.rdoDynamic.Text = "&Dynamic";
            this.rdoDynamic.UseVisualStyleBackColor = true;
            this.rdoDynamic.CheckedChanged += new System.EventHandler(this.rdoDynamic_CheckedChanged);
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.BackColor = System.Drawing.Color.Gold;
            this.lblFormCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFormCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblFormCaption.ForeColor = System.Drawing.Color.Black;
            this.lblFormCaption.Location = new System.Drawing.Point(0, 0);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(509, 30);
            this.lblFormCaption.TabIndex = 1;
            this.lblFormCaption.Text = " Which type of subgroup do you want to create?";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFormCaption.Click += new System.EventHandler(this.lblFormCaption_Click);
            this.lblFormCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblFormCaption_MouseDown);
            this.lblFormCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblFormCaption_MouseMove);
            this.lblFormCaption.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblFormCaption_MouseUp);
            // 
            // rdoStatic
            // 
            this.rdoStatic.AutoSize = true;
            this.rdoStatic.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.rdoStatic.Location = new System.Drawing.Point(39, 111);
            this.rdoStatic.Name = "rdoStatic";
            this.rdoStatic.Size = new System.Drawing.Size(63, 22);
            this.rdoStatic.TabIndex = 2;
            this.rdoStatic.Text = "&Static";
            this.rdoStatic.UseVisualStyleBackColor = true;
            this.rdoStatic.CheckedChanged += new System.EventHandler(this.rdoStatic_CheckedChanged);
            // 
            // rdoCombined
            // 
            this.rdoCombined.AutoSize = true;
            this.rdoCombined.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.rdoCombined.Location = new System.Drawing.Point(39, 166);
            this.rdoCombined.Name = "rdoCombined";
            this.rdoCombined.Size = new System.Drawing.Size(94, 22);
            this.rdoCombined.TabIndex = 4;
            this.rdoCombined.Text = "&Combined";
            this.rdoCombined.UseVisualStyleBackColor = true;
            this.rdoCombined.CheckedChanged += new System.EventHandler(this.rdoCombined_CheckedChanged);
            // 
            // lblDynamic
            // 
            this.lblDynamic.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDynamic.Location = new System.Drawing.Point(152, 56);
            this.lblDynamic.Name = "lblDynamic";
            this.lblDynamic.Size = new System.Drawing.Size(344, 48);
            this.lblDynamic.TabIndex = 1;
            this.lblDynamic.Text = "Based on criteria; the subgroup is always up-to-date with the latest people who matc" +
    "h the criteria";
            // 
            // lblStatic
            // 
            this.lblStatic.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatic.Location = new System.Drawing.Point(152, 111);
            this.lblStatic.Name = "lblStatic";
            this.lblStatic.Size = new System.Drawing.Size(344, 50);
            this.lblStatic.TabIndex = 3;
            this.lblStatic.Text = "Specific individuals; the subgroup stays the same until you manually add or remove" +
    " people";
            // 
            // lblCombined
            // 
            this.lblCombined.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCombined.Location = new System.Drawing.Point(152, 171);
            this.lblCombined.Name = "lblCombined";
            this.lblCombined.Size = new System.Drawing.Size(344, 45);
            this.lblCombined.TabIndex = 5;
            this.lblCombined.Text = "Made by combining the results of other subgroups";
            // 
            // frmSubgroupSelectType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(509, 235);
            this.ControlBox = false;
            this.Controls.Add(this.lblCombined);
            this.Controls.Add(this.lblStatic);
            this.Controls.Add(this.lblDynamic);
            this.Controls.Add(this.rdoCombined);
            this.Controls.Add(this.rdoStatic);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.rdoDynamic);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSubgroupSelectType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
