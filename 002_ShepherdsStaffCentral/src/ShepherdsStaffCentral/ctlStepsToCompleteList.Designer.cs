namespace ShepherdsStaffCentral {

    public partial class ctlStepsToCompleteList : System.Windows.Forms.UserControl {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.pnlStepsToComplete = new System.Windows.Forms.Panel();
            btnExport = new CtlSSButton();
            btnDelete = new CtlSSButton();
            btnMoveStepDown = new CtlSSButton();
            btnMoveStepUp = new CtlSSButton();
            btnInsertStep = new CtlSSButton();
            SuspendLayout();
            // 
            // pnlStepsToComplete
            // 
            this.pnlStepsToComplete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.pnlStepsToComplete.AutoScroll = true;
            this.pnlStepsToComplete.BackColor = System.Drawing.Color.White;
            this.pnlStepsToComplete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStepsToComplete.Location = new System.Drawing.Point(0, 0);
            this.pnlStepsToComplete.Name = "pnlStepsToComplete";
            this.pnlStepsToComplete.Size = new System.Drawing.Size(528, 266);
            this.pnlStepsToComplete.TabIndex = 18;
            // 
            // btnExport
            // 
            btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnExport.BackColor = System.Drawing.Color.Transparent;
            btnExport.DefaultBorderColor = System.Drawing.Color.White;
            btnExport.DisplayFocusCues = false;
            btnExport.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnExport.Image = global::ShepherdsStaffCentral.Properties.Resources.ExportToExcel_16x;
            btnExport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnExport.Location = new System.Drawing.Point(423, 271);
            btnExport.Name = "btnExport";
            btnExport.Size = new System.Drawing.Size(105, 50);
            btnExport.TabIndex = 23;
            btnExport.Text = "&Export";
            btnExport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnExport.UseVisualStyleBackColor = false;
            btnExport.Click += btnExport_Click;
            // 
            // btnDelete
            // 
            btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btnDelete.BackColor = System.Drawing.Color.Transparent;
            btnDelete.DefaultBorderColor = System.Drawing.Color.White;
            btnDelete.DisplayFocusCues = false;
            btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnDelete.Image = global::ShepherdsStaffCentral.Properties.Resources.Delete_16x;
            btnDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnDelete.Location = new System.Drawing.Point(317, 271);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(105, 50);
            btnDelete.TabIndex = 22;
            btnDelete.Text = "&Delete";
            btnDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Click += btnDelete_Click;
            // 
            // btnMoveStepDown
            // 
            btnMoveStepDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btnMoveStepDown.BackColor = System.Drawing.Color.Transparent;
            btnMoveStepDown.DefaultBorderColor = System.Drawing.Color.White;
            btnMoveStepDown.DisplayFocusCues = false;
            btnMoveStepDown.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnMoveStepDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            btnMoveStepDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMoveStepDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnMoveStepDown.Image = global::ShepherdsStaffCentral.Properties.Resources.MoveDownItem_16x;
            btnMoveStepDown.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnMoveStepDown.Location = new System.Drawing.Point(211, 271);
            btnMoveStepDown.Name = "btnMoveStepDown";
            btnMoveStepDown.Size = new System.Drawing.Size(105, 50);
            btnMoveStepDown.TabIndex = 21;
            btnMoveStepDown.Text = "Move step d&own";
            btnMoveStepDown.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnMoveStepDown.UseVisualStyleBackColor = false;
            btnMoveStepDown.Click += btnMoveStepDown_Click;
            // 
            // btnMoveStepUp
            // 
            btnMoveStepUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btnMoveStepUp.BackColor = System.Drawing.Color.Transparent;
            btnMoveStepUp.DefaultBorderColor = System.Drawing.Color.White;
            btnMoveStepUp.DisplayFocusCues = false;
            btnMoveStepUp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnMoveStepUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            btnMoveStepUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMoveStepUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnMoveStepUp.Image = global::ShepherdsStaffCentral.Properties.Resources.MoveUpItem_16x;
            btnMoveStepUp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnMoveStepUp.Location = new System.Drawing.Point(105, 271);
            btnMoveStepUp.Name = "btnMoveStepUp";
            btnMoveStepUp.Size = new System.Drawing.Size(105, 50);
            btnMoveStepUp.TabIndex = 20;
            btnMoveStepUp.Text = "Move step &up";
            btnMoveStepUp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnMoveStepUp.UseVisualStyleBackColor = false;
            btnMoveStepUp.Click += btnMoveStepUp_Click;
            // 
            // btnInsertStep
            // 
            btnInsertStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btnInsertStep.BackColor = System.Drawing.Color.Transparent;
            btnInsertStep.DefaultBorderColor = System.Drawing.Color.White;
            btnInsertStep.DisplayFocusCues = false;
            btnInsertStep.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnInsertStep.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            btnInsertStep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnInsertStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnInsertStep.Image = global::ShepherdsStaffCentral.Properties.Resources.InsertItem_16x;
            btnInsertStep.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnInsertStep.Location = new System.Drawing.Point(0, 270);
            btnInsertStep.Name = "btnInsertStep";
            btnInsertStep.Size = new System.Drawing.Size(105, 50);
            btnInsertStep.TabIndex = 19;
            btnInsertStep.Text = "&Insert step";
            btnInsertStep.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnInsertStep.UseVisualStyleBackColor = false;
            btnInsertStep.Click += btnInsertStep_Click;
            // 
            // ctlStepsToCompleteList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(btnExport);
            this.Controls.Add(btnDelete);
            this.Controls.Add(btnMoveStepDown);
            this.Controls.Add(btnMoveStepUp);
            this.Controls.Add(btnInsertStep);
            this.Controls.Add(this.pnlStepsToComplete);
            this.DoubleBuffered = true;
            this.Name = "ctlStepsToCompleteList";
            this.Size = new System.Drawing.Size(528, 328);
            ResumeLayout(false);
        }

        public System.Windows.Forms.Panel pnlStepsToComplete;


        public CtlSSButton btnMoveStepDown;

        public CtlSSButton btnMoveStepUp;

        public CtlSSButton btnInsertStep;

        public CtlSSButton btnDelete;

        public CtlSSButton btnExport;
    }
}
