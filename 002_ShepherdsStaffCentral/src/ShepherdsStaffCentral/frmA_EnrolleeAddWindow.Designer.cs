namespace ShepherdsStaffCentral
{
    partial class frmA_EnrolleeAddWindow
    { 
        ///<summary>
        ///  Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components = null;

        ///<summary>
        ///  Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Designer generated code

        ///<summary>
        ///  Required method for Designer support - do not modify the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            this.pnlListboxCommands = new System.Windows.Forms.Panel();
            this.btnRemoveAll = new ShepherdsStaffCentral.CtlSSButton();
            this.btnAddAll = new ShepherdsStaffCentral.CtlSSButton();
            this.btnRemoveOne = new ShepherdsStaffCentral.CtlSSButton();
            this.btnAddOne = new ShepherdsStaffCentral.CtlSSButton();
            this.lboSelectedEnrollees = new ShepherdsStaffCentral.CtlSSListBox();
            this.lboPossibleEnrolleeList = new ShepherdsStaffCentral.CtlSSListBox();
            this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
            this.btnCancel = new ShepherdsStaffCentral.CtlSSButton();
            this.btnContinue = new ShepherdsStaffCentral.CtlSSButton();
            this.pnlListboxCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlListboxCommands
            // 
            this.pnlListboxCommands.BackColor = System.Drawing.Color.Transparent;
            this.pnlListboxCommands.Controls.Add(this.btnRemoveAll);
            this.pnlListboxCommands.Controls.Add(this.btnAddAll);
            this.pnlListboxCommands.Controls.Add(this.btnRemoveOne);
            this.pnlListboxCommands.Controls.Add(this.btnAddOne);
            this.pnlListboxCommands.Location = new System.Drawing.Point(322, 139);
            this.pnlListboxCommands.Name = "pnlListboxCommands";
            this.pnlListboxCommands.Size = new System.Drawing.Size(78, 246);
            this.pnlListboxCommands.TabIndex = 1;
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.AlternateImage = null;
            this.btnRemoveAll.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnRemoveAll.DisplayFocusCues = false;
            this.btnRemoveAll.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnRemoveAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemoveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAll.Image = global::ShepherdsStaffCentral.Properties.Resources.SubtractAll_16x;
            this.btnRemoveAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRemoveAll.Location = new System.Drawing.Point(3, 193);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.OriginalImage = null;
            this.btnRemoveAll.Size = new System.Drawing.Size(72, 50);
            this.btnRemoveAll.TabIndex = 3;
            this.btnRemoveAll.Text = "Remove all";
            this.btnRemoveAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.AlternateImage = null;
            this.btnAddAll.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnAddAll.DisplayFocusCues = false;
            this.btnAddAll.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnAddAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddAll.Image = global::ShepherdsStaffCentral.Properties.Resources.AddAll_16x;
            this.btnAddAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddAll.Location = new System.Drawing.Point(3, 136);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.OriginalImage = null;
            this.btnAddAll.Size = new System.Drawing.Size(72, 50);
            this.btnAddAll.TabIndex = 2;
            this.btnAddAll.Text = "Add all";
            this.btnAddAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnRemoveOne
            // 
            this.btnRemoveOne.AlternateImage = null;
            this.btnRemoveOne.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnRemoveOne.DisplayFocusCues = false;
            this.btnRemoveOne.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnRemoveOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemoveOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveOne.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveOne.Image = global::ShepherdsStaffCentral.Properties.Resources.Subtract_16x;
            this.btnRemoveOne.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRemoveOne.Location = new System.Drawing.Point(3, 59);
            this.btnRemoveOne.Name = "btnRemoveOne";
            this.btnRemoveOne.OriginalImage = null;
            this.btnRemoveOne.Size = new System.Drawing.Size(72, 50);
            this.btnRemoveOne.TabIndex = 1;
            this.btnRemoveOne.Text = "&Remove";
            this.btnRemoveOne.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRemoveOne.UseVisualStyleBackColor = true;
            this.btnRemoveOne.Click += new System.EventHandler(this.btnRemoveOne_Click);
            // 
            // btnAddOne
            // 
            this.btnAddOne.AlternateImage = null;
            this.btnAddOne.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnAddOne.DisplayFocusCues = false;
            this.btnAddOne.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnAddOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddOne.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddOne.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_16x;
            this.btnAddOne.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddOne.Location = new System.Drawing.Point(3, 3);
            this.btnAddOne.Name = "btnAddOne";
            this.btnAddOne.OriginalImage = null;
            this.btnAddOne.Size = new System.Drawing.Size(72, 50);
            this.btnAddOne.TabIndex = 0;
            this.btnAddOne.Text = "&Add";
            this.btnAddOne.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddOne.UseVisualStyleBackColor = true;
            this.btnAddOne.Click += new System.EventHandler(this.btnAddOne_Click);
            // 
            // lboSelectedEnrollees
            // 
            this.lboSelectedEnrollees.BackColor = System.Drawing.Color.Transparent;
            this.lboSelectedEnrollees.ListCaption = "Selected Enrollees";
            this.lboSelectedEnrollees.Location = new System.Drawing.Point(416, 28);
            this.lboSelectedEnrollees.Name = "lboSelectedEnrollees";
            this.lboSelectedEnrollees.Size = new System.Drawing.Size(273, 466);
            this.lboSelectedEnrollees.TabIndex = 2;
            // 
            // lboPossibleEnrolleeList
            // 
            this.lboPossibleEnrolleeList.BackColor = System.Drawing.Color.Transparent;
            this.lboPossibleEnrolleeList.ListCaption = "Possible Enrollees";
            this.lboPossibleEnrolleeList.Location = new System.Drawing.Point(32, 28);
            this.lboPossibleEnrolleeList.Name = "lboPossibleEnrolleeList";
            this.lboPossibleEnrolleeList.Size = new System.Drawing.Size(273, 466);
            this.lboPossibleEnrolleeList.TabIndex = 0;
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnHelp.ForeColor = System.Drawing.Color.Black;
            this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(755, 121);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 5;
            this.btnHelp.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.AlternateImage = null;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisplayFocusCues = false;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(716, 66);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.AlternateImage = null;
            this.btnContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContinue.BackColor = System.Drawing.Color.Transparent;
            this.btnContinue.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnContinue.DisplayFocusCues = false;
            this.btnContinue.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnContinue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnContinue.ForeColor = System.Drawing.Color.Black;
            this.btnContinue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContinue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnContinue.Location = new System.Drawing.Point(716, 13);
            this.btnContinue.Margin = new System.Windows.Forms.Padding(4);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OriginalImage = null;
            this.btnContinue.Size = new System.Drawing.Size(112, 36);
            this.btnContinue.TabIndex = 3;
            this.btnContinue.Text = "&Continue";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // frmA_EnrolleeAddWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(850, 503);
            this.ControlBox = false;
            this.Controls.Add(this.lboSelectedEnrollees);
            this.Controls.Add(this.lboPossibleEnrolleeList);
            this.Controls.Add(this.pnlListboxCommands);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnContinue);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(866, 542);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(866, 542);
            this.Name = "frmA_EnrolleeAddWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add enrollees";
            this.Load += new System.EventHandler(this.frmA_EnrolleeAddWindow_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmA_EnrolleeAddWindow_KeyPress);
            this.pnlListboxCommands.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private CtlSSButton btnCancel;
        private CtlSSButton btnContinue;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.Panel pnlListboxCommands;
        private CtlSSButton btnRemoveAll;
        private CtlSSButton btnAddAll;
        private CtlSSButton btnRemoveOne;
        private CtlSSButton btnAddOne;
        private CtlSSListBox lboPossibleEnrolleeList;
        private CtlSSListBox lboSelectedEnrollees;

        #endregion
    }
}
