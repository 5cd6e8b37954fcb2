using System.ComponentModel;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class CtlSSCalendarSingleDate : UserControl
    {
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer

        private IContainer components;
        public Label lblDetails;
        public TextBox txtEvents;
        public Label lblDateNumber;
        public Panel pnlBorder;
        private ImageList imageList1;
        public Label lblHolidayText;
        public Label lblHolidayFlag;
        public Panel pnlHeader;
        public Label lblFooter;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlSSCalendarSingleDate));
            this.lblDateNumber = new System.Windows.Forms.Label();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.lblDetails = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblHolidayFlag = new System.Windows.Forms.Label();
            this.lblHolidayText = new System.Windows.Forms.Label();
            this.txtEvents = new System.Windows.Forms.TextBox();
            this.lblFooter = new System.Windows.Forms.Label();
            this.pnlBorder.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDateNumber
            // 
            this.lblDateNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblDateNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  (byte)0);
            this.lblDateNumber.Location = new System.Drawing.Point(0, 1);
            this.lblDateNumber.Name = "lblDateNumber";
            this.lblDateNumber.Size = new System.Drawing.Size(30, 25);
            this.lblDateNumber.TabIndex = 2;
            this.lblDateNumber.Text = "00";
            this.lblDateNumber.DoubleClick += new System.EventHandler(this.lblDateNumber_DoubleClick);
            // 
            // pnlBorder
            // 
            this.pnlBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBorder.BackColor = System.Drawing.Color.White;
            this.pnlBorder.Controls.Add(this.lblDetails);
            this.pnlBorder.Controls.Add(this.pnlHeader);
            this.pnlBorder.Controls.Add(this.txtEvents);
            this.pnlBorder.Controls.Add(this.lblFooter);
            this.pnlBorder.Location = new System.Drawing.Point(0, 0);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(209, 170);
            this.pnlBorder.TabIndex = 3;
            // 
            // lblDetails
            // 
            this.lblDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDetails.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  (byte)0);
            this.lblDetails.ImageIndex = 1;
            this.lblDetails.ImageList = this.imageList1;
            this.lblDetails.Location = new System.Drawing.Point(189, 150);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(18, 19);
            this.lblDetails.TabIndex = 3;
            this.lblDetails.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDetails.Click += new System.EventHandler(this.lblDetails_Click);
            this.lblDetails.MouseEnter += new System.EventHandler(this.lblDetails_MouseEnter);
            this.lblDetails.MouseLeave += new System.EventHandler(this.lblDetails_MouseLeave);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "FlagFollowUp_Green.png");
            this.imageList1.Images.SetKeyName(1, "BringForwardGray_16x.png");
            this.imageList1.Images.SetKeyName(2, "BringForward_16x.png");
            this.imageList1.Images.SetKeyName(3, "BringForwardBlue_16x.png");
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.pnlHeader.Controls.Add(this.lblHolidayFlag);
            this.pnlHeader.Controls.Add(this.lblDateNumber);
            this.pnlHeader.Controls.Add(this.lblHolidayText);
            this.pnlHeader.Location = new System.Drawing.Point(1, 1);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(207, 25);
            this.pnlHeader.TabIndex = 4;
            // 
            // lblHolidayFlag
            // 
            this.lblHolidayFlag.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblHolidayFlag.BackColor = System.Drawing.Color.Transparent;
            this.lblHolidayFlag.ImageIndex = 0;
            this.lblHolidayFlag.ImageList = this.imageList1;
            this.lblHolidayFlag.Location = new System.Drawing.Point(181, 1);
            this.lblHolidayFlag.Name = "lblHolidayFlag";
            this.lblHolidayFlag.Size = new System.Drawing.Size(24, 25);
            this.lblHolidayFlag.TabIndex = 4;
            this.lblHolidayFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHolidayFlag.DoubleClick += new System.EventHandler(this.lblHolidayFlag_DoubleClick);
            // 
            // lblHolidayText
            // 
            this.lblHolidayText.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lblHolidayText.BackColor = System.Drawing.Color.Transparent;
            this.lblHolidayText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  (byte)0);
            this.lblHolidayText.Location = new System.Drawing.Point(31, 1);
            this.lblHolidayText.Name = "lblHolidayText";
            this.lblHolidayText.Size = new System.Drawing.Size(151, 25);
            this.lblHolidayText.TabIndex = 5;
            this.lblHolidayText.Text = "Holiday Text";
            this.lblHolidayText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHolidayText.Click += new System.EventHandler(this.lblHolidayText_Click);
            this.lblHolidayText.DoubleClick += new System.EventHandler(this.lblHolidayText_DoubleClick);
            // 
            // txtEvents
            // 
            this.txtEvents.AcceptsReturn = true;
            this.txtEvents.AcceptsTab = true;
            this.txtEvents.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtEvents.BackColor = System.Drawing.Color.White;
            this.txtEvents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEvents.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  (byte)0);
            this.txtEvents.Location = new System.Drawing.Point(1, 26);
            this.txtEvents.MaxLength = 1000;
            this.txtEvents.Multiline = true;
            this.txtEvents.Name = "txtEvents";
            this.txtEvents.Size = new System.Drawing.Size(186, 143);
            this.txtEvents.TabIndex = 1;
            this.txtEvents.TabStop = false;
            this.txtEvents.DoubleClick += new System.EventHandler(this.txtEvents_DoubleClick);
            this.txtEvents.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvents_KeyDown);
            // 
            // lblFooter
            // 
            this.lblFooter.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Right))));
            this.lblFooter.BackColor = System.Drawing.Color.Transparent;
            this.lblFooter.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,  (byte)0);
            this.lblFooter.Location = new System.Drawing.Point(162, 2);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Size = new System.Drawing.Size(46, 167);
            this.lblFooter.TabIndex = 5;
            this.lblFooter.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblFooter.DoubleClick += new System.EventHandler(this.lblFooter_DoubleClick);
            // 
            // CtlSSCalendarSingleDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBorder);
            this.Name = "CtlSSCalendarSingleDate";
            this.Size = new System.Drawing.Size(209, 170);
            this.Enter += new System.EventHandler(this.ctlCalendarSingleDate_Enter);
            this.Leave += new System.EventHandler(this.ctlCalendarSingleDate_Leave);
            this.pnlBorder.ResumeLayout(false);
            this.pnlBorder.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
