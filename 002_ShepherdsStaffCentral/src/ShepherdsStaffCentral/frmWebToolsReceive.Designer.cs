namespace ShepherdsStaffCentral
{
    partial class frmWebToolsReceive
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnProcessBatchesSelected = new CtlSSButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.btnExit = new CtlSSButton();
            this.lvBatchSelection = new System.Windows.Forms.ListView();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnProcessBatchesSelected
            // 
            this.btnProcessBatchesSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProcessBatchesSelected.BackColor = System.Drawing.Color.Transparent;
            this.btnProcessBatchesSelected.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnProcessBatchesSelected.DisplayFocusCues = false;
            this.btnProcessBatchesSelected.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnProcessBatchesSelected.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnProcessBatchesSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProcessBatchesSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProcessBatchesSelected.Location = new System.Drawing.Point(179, 414);
            this.btnProcessBatchesSelected.Name = "btnProcessBatchesSelected";
            this.btnProcessBatchesSelected.Size = new System.Drawing.Size(112, 36);
            this.btnProcessBatchesSelected.TabIndex = 0;
            this.btnProcessBatchesSelected.Text = "Import";
            this.btnProcessBatchesSelected.UseVisualStyleBackColor = false;
            this.btnProcessBatchesSelected.Click += new System.EventHandler(this.btnProcessBatchesSelected_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.BackColor = System.Drawing.Color.Honeydew;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.ForeColor = System.Drawing.Color.Black;
            this.richTextBox1.Location = new System.Drawing.Point(0, 251);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(698, 157);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.DisplayFocusCues = false;
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(407, 414);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(112, 36);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "&Close";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lvBatchSelection
            // 
            this.lvBatchSelection.BackColor = System.Drawing.Color.White;
            this.lvBatchSelection.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvBatchSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvBatchSelection.ForeColor = System.Drawing.Color.Black;
            this.lvBatchSelection.Location = new System.Drawing.Point(0, 39);
            this.lvBatchSelection.Name = "lvBatchSelection";
            this.lvBatchSelection.Size = new System.Drawing.Size(698, 206);
            this.lvBatchSelection.TabIndex = 3;
            this.lvBatchSelection.UseCompatibleStateImageBehavior = false;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMessage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.Navy;
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(698, 39);
            this.lblMessage.TabIndex = 4;
            this.lblMessage.Text = "...";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmWebToolsReceive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(698, 473);
            this.Controls.Add(this.lvBatchSelection);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.btnProcessBatchesSelected);
            this.Controls.Add(this.lblMessage);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWebToolsReceive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Batches from WebTools";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReceiveDataToProcess_FormClosing);
            this.Load += new System.EventHandler(this.ReceiveDataToProcess_Load);
            this.ResumeLayout(false);

        }

        private CtlSSButton btnProcessBatchesSelected;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private CtlSSButton btnExit;
        private System.Windows.Forms.ListView lvBatchSelection;
        private System.Windows.Forms.Label lblMessage;
    }
}
