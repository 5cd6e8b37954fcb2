namespace ShepherdsStaffCentral
{
    partial class frmA_AttendanceSummaryView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmA_AttendanceSummaryView));
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnCancel = new ShepherdsStaffCentral.CtlSSButton();
            this.btnContinue = new ShepherdsStaffCentral.CtlSSButton();
            this.lblTotalEventsAttended = new System.Windows.Forms.Label();
            this.pnlWeeklyAttendanceSummary = new System.Windows.Forms.Panel();
            this.lblType5String = new System.Windows.Forms.Label();
            this.lblType4String = new System.Windows.Forms.Label();
            this.lblType3String = new System.Windows.Forms.Label();
            this.lblType2String = new System.Windows.Forms.Label();
            this.lblType1String = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblLastAttended = new System.Windows.Forms.Label();
            this.lblTotalType5 = new System.Windows.Forms.Label();
            this.lblTotalType4 = new System.Windows.Forms.Label();
            this.lblTotalType3 = new System.Windows.Forms.Label();
            this.lblTotalType2 = new System.Windows.Forms.Label();
            this.lblTotalType1 = new System.Windows.Forms.Label();
            this.lblLastAttendedType5 = new System.Windows.Forms.Label();
            this.lblLastAttendedType4 = new System.Windows.Forms.Label();
            this.lblLastAttendedType3 = new System.Windows.Forms.Label();
            this.lblLastAttendedType2 = new System.Windows.Forms.Label();
            this.lblLastAttendedType1 = new System.Windows.Forms.Label();
            this.lblStringKey = new System.Windows.Forms.Label();
            this.lblType5 = new System.Windows.Forms.Label();
            this.lblType4 = new System.Windows.Forms.Label();
            this.lblType3 = new System.Windows.Forms.Label();
            this.lblType2 = new System.Windows.Forms.Label();
            this.lblType1 = new System.Windows.Forms.Label();
            this.btnHelp = new ShepherdsStaffCentral.CtlSSButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnNote = new ShepherdsStaffCentral.CtlSSButton();
            this.btnNextYear = new ShepherdsStaffCentral.CtlSSButton();
            this.btnPreviousYear = new ShepherdsStaffCentral.CtlSSButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlWeeklyAttendanceSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblHeader.Location = new System.Drawing.Point(22, 27);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(227, 22);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Sample, Member (2018)";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnCancel.Location = new System.Drawing.Point(810, 75);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OriginalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(112, 36);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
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
            this.btnContinue.Location = new System.Drawing.Point(810, 22);
            this.btnContinue.Margin = new System.Windows.Forms.Padding(4);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OriginalImage = null;
            this.btnContinue.Size = new System.Drawing.Size(112, 36);
            this.btnContinue.TabIndex = 3;
            this.btnContinue.Text = "&Continue";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // lblTotalEventsAttended
            // 
            this.lblTotalEventsAttended.AutoSize = true;
            this.lblTotalEventsAttended.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalEventsAttended.Location = new System.Drawing.Point(22, 92);
            this.lblTotalEventsAttended.Name = "lblTotalEventsAttended";
            this.lblTotalEventsAttended.Size = new System.Drawing.Size(181, 19);
            this.lblTotalEventsAttended.TabIndex = 1;
            this.lblTotalEventsAttended.Text = "Total Events Attended:";
            // 
            // pnlWeeklyAttendanceSummary
            // 
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblType5String);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblType4String);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblType3String);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblType2String);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblType1String);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblTotal);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblLastAttended);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblTotalType5);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblTotalType4);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblTotalType3);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblTotalType2);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblTotalType1);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblLastAttendedType5);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblLastAttendedType4);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblLastAttendedType3);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblLastAttendedType2);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblLastAttendedType1);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblStringKey);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblType5);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblType4);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblType3);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblType2);
            this.pnlWeeklyAttendanceSummary.Controls.Add(this.lblType1);
            this.pnlWeeklyAttendanceSummary.Location = new System.Drawing.Point(4, 156);
            this.pnlWeeklyAttendanceSummary.Name = "pnlWeeklyAttendanceSummary";
            this.pnlWeeklyAttendanceSummary.Size = new System.Drawing.Size(796, 297);
            this.pnlWeeklyAttendanceSummary.TabIndex = 2;
            // 
            // lblType5String
            // 
            this.lblType5String.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType5String.Location = new System.Drawing.Point(316, 256);
            this.lblType5String.Name = "lblType5String";
            this.lblType5String.Size = new System.Drawing.Size(431, 27);
            this.lblType5String.TabIndex = 42;
            this.lblType5String.Text = "-----------------------------------------------------";
            this.lblType5String.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType4String
            // 
            this.lblType4String.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType4String.Location = new System.Drawing.Point(316, 207);
            this.lblType4String.Name = "lblType4String";
            this.lblType4String.Size = new System.Drawing.Size(431, 27);
            this.lblType4String.TabIndex = 41;
            this.lblType4String.Text = "-----------------------------------------------------";
            this.lblType4String.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType3String
            // 
            this.lblType3String.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType3String.Location = new System.Drawing.Point(316, 158);
            this.lblType3String.Name = "lblType3String";
            this.lblType3String.Size = new System.Drawing.Size(431, 27);
            this.lblType3String.TabIndex = 40;
            this.lblType3String.Text = "-----------------------------------------------------";
            this.lblType3String.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType2String
            // 
            this.lblType2String.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType2String.Location = new System.Drawing.Point(315, 109);
            this.lblType2String.Name = "lblType2String";
            this.lblType2String.Size = new System.Drawing.Size(431, 27);
            this.lblType2String.TabIndex = 39;
            this.lblType2String.Text = "-----------------------------------------------------";
            this.lblType2String.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType1String
            // 
            this.lblType1String.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType1String.Location = new System.Drawing.Point(314, 60);
            this.lblType1String.Name = "lblType1String";
            this.lblType1String.Size = new System.Drawing.Size(431, 27);
            this.lblType1String.TabIndex = 38;
            this.lblType1String.Text = "-----------------------------------------------------";
            this.lblType1String.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(251, 17);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(48, 23);
            this.lblTotal.TabIndex = 37;
            this.lblTotal.Text = "Total";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastAttended
            // 
            this.lblLastAttended.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastAttended.Location = new System.Drawing.Point(169, 17);
            this.lblLastAttended.Name = "lblLastAttended";
            this.lblLastAttended.Size = new System.Drawing.Size(72, 23);
            this.lblLastAttended.TabIndex = 36;
            this.lblLastAttended.Text = "Last Att.";
            this.lblLastAttended.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalType5
            // 
            this.lblTotalType5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalType5.Location = new System.Drawing.Point(251, 259);
            this.lblTotalType5.Name = "lblTotalType5";
            this.lblTotalType5.Size = new System.Drawing.Size(48, 20);
            this.lblTotalType5.TabIndex = 35;
            this.lblTotalType5.Text = "999";
            this.lblTotalType5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalType4
            // 
            this.lblTotalType4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalType4.Location = new System.Drawing.Point(251, 210);
            this.lblTotalType4.Name = "lblTotalType4";
            this.lblTotalType4.Size = new System.Drawing.Size(48, 20);
            this.lblTotalType4.TabIndex = 34;
            this.lblTotalType4.Text = "999";
            this.lblTotalType4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalType3
            // 
            this.lblTotalType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalType3.Location = new System.Drawing.Point(251, 161);
            this.lblTotalType3.Name = "lblTotalType3";
            this.lblTotalType3.Size = new System.Drawing.Size(48, 20);
            this.lblTotalType3.TabIndex = 33;
            this.lblTotalType3.Text = "999";
            this.lblTotalType3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalType2
            // 
            this.lblTotalType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalType2.Location = new System.Drawing.Point(251, 112);
            this.lblTotalType2.Name = "lblTotalType2";
            this.lblTotalType2.Size = new System.Drawing.Size(48, 20);
            this.lblTotalType2.TabIndex = 32;
            this.lblTotalType2.Text = "999";
            this.lblTotalType2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalType1
            // 
            this.lblTotalType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalType1.Location = new System.Drawing.Point(251, 64);
            this.lblTotalType1.Name = "lblTotalType1";
            this.lblTotalType1.Size = new System.Drawing.Size(48, 18);
            this.lblTotalType1.TabIndex = 31;
            this.lblTotalType1.Text = "999";
            this.lblTotalType1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastAttendedType5
            // 
            this.lblLastAttendedType5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastAttendedType5.Location = new System.Drawing.Point(167, 256);
            this.lblLastAttendedType5.Name = "lblLastAttendedType5";
            this.lblLastAttendedType5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLastAttendedType5.Size = new System.Drawing.Size(72, 26);
            this.lblLastAttendedType5.TabIndex = 30;
            this.lblLastAttendedType5.Text = "12/31/1999";
            this.lblLastAttendedType5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastAttendedType4
            // 
            this.lblLastAttendedType4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastAttendedType4.Location = new System.Drawing.Point(167, 207);
            this.lblLastAttendedType4.Name = "lblLastAttendedType4";
            this.lblLastAttendedType4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLastAttendedType4.Size = new System.Drawing.Size(72, 26);
            this.lblLastAttendedType4.TabIndex = 29;
            this.lblLastAttendedType4.Text = "12/31/1999";
            this.lblLastAttendedType4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastAttendedType3
            // 
            this.lblLastAttendedType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastAttendedType3.Location = new System.Drawing.Point(167, 158);
            this.lblLastAttendedType3.Name = "lblLastAttendedType3";
            this.lblLastAttendedType3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLastAttendedType3.Size = new System.Drawing.Size(72, 26);
            this.lblLastAttendedType3.TabIndex = 28;
            this.lblLastAttendedType3.Text = "12/31/1999";
            this.lblLastAttendedType3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastAttendedType2
            // 
            this.lblLastAttendedType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastAttendedType2.Location = new System.Drawing.Point(167, 109);
            this.lblLastAttendedType2.Name = "lblLastAttendedType2";
            this.lblLastAttendedType2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLastAttendedType2.Size = new System.Drawing.Size(72, 26);
            this.lblLastAttendedType2.TabIndex = 27;
            this.lblLastAttendedType2.Text = "12/31/1999";
            this.lblLastAttendedType2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastAttendedType1
            // 
            this.lblLastAttendedType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastAttendedType1.Location = new System.Drawing.Point(167, 60);
            this.lblLastAttendedType1.Name = "lblLastAttendedType1";
            this.lblLastAttendedType1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLastAttendedType1.Size = new System.Drawing.Size(72, 26);
            this.lblLastAttendedType1.TabIndex = 26;
            this.lblLastAttendedType1.Text = "12/31/1999";
            this.lblLastAttendedType1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStringKey
            // 
            this.lblStringKey.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStringKey.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStringKey.Location = new System.Drawing.Point(308, 22);
            this.lblStringKey.Name = "lblStringKey";
            this.lblStringKey.Size = new System.Drawing.Size(444, 27);
            this.lblStringKey.TabIndex = 21;
            this.lblStringKey.Text = "---------10--------20--------30--------40--------50--\r\n";
            this.lblStringKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType5
            // 
            this.lblType5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType5.Location = new System.Drawing.Point(0, 261);
            this.lblType5.Name = "lblType5";
            this.lblType5.Size = new System.Drawing.Size(147, 16);
            this.lblType5.TabIndex = 5;
            this.lblType5.Text = "Type5";
            this.lblType5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblType4
            // 
            this.lblType4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType4.Location = new System.Drawing.Point(0, 212);
            this.lblType4.Name = "lblType4";
            this.lblType4.Size = new System.Drawing.Size(147, 16);
            this.lblType4.TabIndex = 6;
            this.lblType4.Text = "Type4";
            this.lblType4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblType3
            // 
            this.lblType3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType3.Location = new System.Drawing.Point(3, 163);
            this.lblType3.Name = "lblType3";
            this.lblType3.Size = new System.Drawing.Size(147, 16);
            this.lblType3.TabIndex = 7;
            this.lblType3.Text = "Sunday School Grade";
            this.lblType3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblType2
            // 
            this.lblType2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType2.Location = new System.Drawing.Point(0, 114);
            this.lblType2.Name = "lblType2";
            this.lblType2.Size = new System.Drawing.Size(147, 16);
            this.lblType2.TabIndex = 8;
            this.lblType2.Text = "Type2";
            this.lblType2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblType1
            // 
            this.lblType1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType1.Location = new System.Drawing.Point(0, 65);
            this.lblType1.Name = "lblType1";
            this.lblType1.Size = new System.Drawing.Size(147, 16);
            this.lblType1.TabIndex = 9;
            this.lblType1.Text = "Type1";
            this.lblType1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnHelp.Location = new System.Drawing.Point(849, 178);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(32, 32);
            this.btnHelp.TabIndex = 6;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Save_16x_24.bmp");
            this.imageList1.Images.SetKeyName(1, "StatusHelp_16x_24.bmp");
            this.imageList1.Images.SetKeyName(2, "Pushpin_cyan_16x.png");
            this.imageList1.Images.SetKeyName(3, "SaveStatusBar7_16x(Disabled).png");
            this.imageList1.Images.SetKeyName(4, "StatusHelp_grey_disabled_16x.png");
            this.imageList1.Images.SetKeyName(5, "Pushpin_cyan_16x(Disabled).png");
            // 
            // btnNote
            // 
            this.btnNote.AlternateImage = null;
            this.btnNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNote.BackColor = System.Drawing.Color.Transparent;
            this.btnNote.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnNote.DisplayFocusCues = false;
            this.btnNote.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnNote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNote.ForeColor = System.Drawing.Color.Black;
            this.btnNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNote.ImageList = this.imageList1;
            this.btnNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNote.Location = new System.Drawing.Point(810, 128);
            this.btnNote.Margin = new System.Windows.Forms.Padding(4);
            this.btnNote.Name = "btnNote";
            this.btnNote.OriginalImage = null;
            this.btnNote.Size = new System.Drawing.Size(112, 36);
            this.btnNote.TabIndex = 5;
            this.btnNote.Text = "&Note";
            this.btnNote.UseVisualStyleBackColor = false;
            this.btnNote.Click += new System.EventHandler(this.btnNote_Click);
            // 
            // btnNextYear
            // 
            this.btnNextYear.AlternateImage = null;
            this.btnNextYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextYear.BackColor = System.Drawing.Color.Transparent;
            this.btnNextYear.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnNextYear.DisplayFocusCues = false;
            this.btnNextYear.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnNextYear.FlatAppearance.BorderSize = 0;
            this.btnNextYear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnNextYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnNextYear.ForeColor = System.Drawing.Color.Black;
            this.btnNextYear.Image = global::ShepherdsStaffCentral.Properties.Resources.Next_16x;
            this.btnNextYear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNextYear.Location = new System.Drawing.Point(867, 216);
            this.btnNextYear.Margin = new System.Windows.Forms.Padding(4);
            this.btnNextYear.Name = "btnNextYear";
            this.btnNextYear.OriginalImage = null;
            this.btnNextYear.Size = new System.Drawing.Size(41, 36);
            this.btnNextYear.TabIndex = 9;
            this.toolTip1.SetToolTip(this.btnNextYear, "Next year");
            this.btnNextYear.UseVisualStyleBackColor = false;
            this.btnNextYear.Click += new System.EventHandler(this.btnNextYear_Click);
            // 
            // btnPreviousYear
            // 
            this.btnPreviousYear.AlternateImage = null;
            this.btnPreviousYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreviousYear.BackColor = System.Drawing.Color.Transparent;
            this.btnPreviousYear.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnPreviousYear.DisplayFocusCues = false;
            this.btnPreviousYear.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnPreviousYear.FlatAppearance.BorderSize = 0;
            this.btnPreviousYear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPreviousYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreviousYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPreviousYear.ForeColor = System.Drawing.Color.Black;
            this.btnPreviousYear.Image = global::ShepherdsStaffCentral.Properties.Resources.Previous_16x;
            this.btnPreviousYear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPreviousYear.Location = new System.Drawing.Point(819, 216);
            this.btnPreviousYear.Margin = new System.Windows.Forms.Padding(4);
            this.btnPreviousYear.Name = "btnPreviousYear";
            this.btnPreviousYear.OriginalImage = null;
            this.btnPreviousYear.Size = new System.Drawing.Size(41, 36);
            this.btnPreviousYear.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnPreviousYear, "Previous year");
            this.btnPreviousYear.UseVisualStyleBackColor = false;
            this.btnPreviousYear.Click += new System.EventHandler(this.btnPreviousYear_Click);
            // 
            // frmA_AttendanceSummaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(952, 467);
            this.ControlBox = false;
            this.Controls.Add(this.btnNextYear);
            this.Controls.Add(this.btnPreviousYear);
            this.Controls.Add(this.btnNote);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.pnlWeeklyAttendanceSummary);
            this.Controls.Add(this.lblTotalEventsAttended);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.lblHeader);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(968, 506);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(968, 506);
            this.Name = "frmA_AttendanceSummaryView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "View an attendance summary";
            this.Load += new System.EventHandler(this.frmA_AttendanceSummaryView_Load);
            this.pnlWeeklyAttendanceSummary.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblHeader;
        private CtlSSButton btnCancel;
        private CtlSSButton btnContinue;
        private System.Windows.Forms.Label lblTotalEventsAttended;
        private System.Windows.Forms.Panel pnlWeeklyAttendanceSummary;
        private System.Windows.Forms.Label lblStringKey;
        private System.Windows.Forms.Label lblType5;
        private System.Windows.Forms.Label lblType4;
        private System.Windows.Forms.Label lblType3;
        private System.Windows.Forms.Label lblType2;
        private System.Windows.Forms.Label lblType1;
        private System.Windows.Forms.Label lblType1String;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblLastAttended;
        private System.Windows.Forms.Label lblTotalType5;
        private System.Windows.Forms.Label lblTotalType4;
        private System.Windows.Forms.Label lblTotalType3;
        private System.Windows.Forms.Label lblTotalType2;
        private System.Windows.Forms.Label lblTotalType1;
        private System.Windows.Forms.Label lblLastAttendedType5;
        private System.Windows.Forms.Label lblLastAttendedType4;
        private System.Windows.Forms.Label lblLastAttendedType3;
        private System.Windows.Forms.Label lblLastAttendedType2;
        private System.Windows.Forms.Label lblLastAttendedType1;
        private System.Windows.Forms.Label lblType5String;
        private System.Windows.Forms.Label lblType4String;
        private System.Windows.Forms.Label lblType3String;
        private System.Windows.Forms.Label lblType2String;
        private CtlSSButton btnHelp;
        private System.Windows.Forms.ImageList imageList1;
        private CtlSSButton btnNote;
        private CtlSSButton btnNextYear;
        private CtlSSButton btnPreviousYear;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
