/*
 * A small dialog that asks the user for one text value in one of two modes, chosen by the
 * operation byte passed to the constructor: naming a new directory under a given location, or
 * picking a date from a calendar. The constructor adapts labels, visibility and layout to the
 * mode. The text box and calendar handlers enable the action button. Clicking it either creates
 * the directory or copies the text, and stores the outcome in str2Return before closing. Cancel
 * clears str2Return, so callers read an empty string as no result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace ShepherdsStaffCentral
{
    public class frmGetText : Form
    {
        /// <summary>
        /// Mode codes compared with bOperation; the constructor and the action button's switch
        /// respond only to these two values.
        /// </summary>
        const byte MAKE_DIRECTORY = 1;
        const byte USE_CALENDAR = 2;
        byte bOperation;

        private IContainer components = null;
        private Label lblHeader;
        private TextBox txtInput;
        private Button btnCancel;
        private Button btnConductOperation;
        private MonthCalendar calGetDate;

        /// <summary>
        /// Read by the caller after the form closes: the created path, the chosen date text, or ""
        /// after cancel or a failed create.
        /// </summary>
        public string str2Return = "";
        string strLocation = "";

        public frmGetText(string string1, string strLabelText, byte bytOperation)
        {
            InitializeComponent();
            bOperation = bytOperation;
            lblHeader.Text = strLabelText;
            lblHeader.Refresh();
            // In directory mode the button stays disabled until txtInput_TextChanged sees
            // non-empty text.
            if (bytOperation == MAKE_DIRECTORY)
            {
                btnConductOperation.Text = "Create directory";
                btnConductOperation.Enabled = false;
                strLocation = string1;
            }
            else
           if (bytOperation == USE_CALENDAR)
            {
                calGetDate.Visible = true;
                this.Text = "Select date from calendar";
                btnConductOperation.Visible = true;
                btnConductOperation.Enabled = false;
                // Calendar mode grows the form 100 pixels and stacks the controls upward from the
                // bottom edge. With the designer sizes (button 23, text box 20), the label sits
                // 123 pixels above the bottom and the text box 103 pixels above it.
                this.Height += 100;
                this.Width = 150 + calGetDate.Width;
                btnCancel.Top = this.Height - 75;
                btnConductOperation.Top = btnCancel.Top;
                btnConductOperation.Text = "Select Date";
                lblHeader.Top = this.Height - (btnCancel.Height+80+txtInput.Height);
                txtInput.Top = this.Height - (btnCancel.Height+80);
                txtInput.Width = calGetDate.Width;
                calGetDate.Left = lblHeader.Left;
                this.Refresh();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            str2Return = "";
            this.Close();
        }

        private void btnConductOperation_Click(object sender, EventArgs e)
        {
        }
        private void MakeDirectoryInLocationSpecified()
        {
            string strPathName;
            // Adds a backslash only when one is missing, so "C:\Data" with " New " typed gives
            // "C:\Data\New".
            if (strLocation.EndsWith("\\") == false)
                strPathName = strLocation + "\\" + txtInput.Text.Trim();
            else
                strPathName = strLocation + txtInput.Text.Trim();

            // On failure the message is shown and str2Return is reset to "", which the caller sees
            // the same way as a cancel.
            try
            {
                Directory.CreateDirectory(strPathName);
                str2Return = strPathName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                str2Return = "";
            }
        }

        
        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            if (txtInput.Text.Length > 0)
                btnConductOperation.Enabled = true;
            else
                btnConductOperation.Enabled = false;

        }

        private void frmGetText_Load(object sender, EventArgs e)
        {

        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            str2Return = "";
            this.Close();
        }

        private void btnConductOperation_Click_1(object sender, EventArgs e)
        {
            // The mode fixed in the constructor decides the action, and both branches close the
            // form after setting str2Return.
            switch (bOperation)
            {
                case MAKE_DIRECTORY:
                    MakeDirectoryInLocationSpecified();
                    this.Close();
                    break;
                case USE_CALENDAR:
                    str2Return = txtInput.Text;
                    this.Close();
                    break;
            }
        }

        private void calGetDate_DateSelected(object sender, DateRangeEventArgs e)
        {
            // SelectionStart is the first day of any selected range, formatted with the current
            // culture's short date pattern. The text box is then disabled so the date cannot be
            // edited by hand.
            string strSelectedDate = calGetDate.SelectionStart.ToShortDateString();
            txtInput.Text = strSelectedDate;
            txtInput.Enabled = false;
            btnConductOperation.Enabled = true;
        }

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
            this.lblHeader = new Label();
            this.txtInput = new TextBox();
            this.btnCancel = new Button();
            this.btnConductOperation = new Button();
            this.calGetDate = new MonthCalendar();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new Point(35, 47);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(35, 13);
            this.lblHeader.TabIndex = 2;
            this.lblHeader.Text = "label1";
            // 
            // txtInput
            // 
            this.txtInput.Location = new Point(37, 63);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new Size(665, 20);
            this.txtInput.TabIndex = 3;
            this.txtInput.TextChanged += new EventHandler(this.txtInput_TextChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(150, 89);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click_1);
            // 
            // btnConductOperation
            // 
            this.btnConductOperation.Location = new Point(38, 89);
            this.btnConductOperation.Name = "btnConductOperation";
            this.btnConductOperation.Size = new Size(75, 23);
            this.btnConductOperation.TabIndex = 5;
            this.btnConductOperation.UseVisualStyleBackColor = true;
            this.btnConductOperation.Click += new EventHandler(this.btnConductOperation_Click_1);
            // 
            // calGetDate
            // 
            this.calGetDate.Location = new Point(261, 7);
            this.calGetDate.Name = "calGetDate";
            this.calGetDate.TabIndex = 6;
            this.calGetDate.Visible = false;
            this.calGetDate.DateSelected += new DateRangeEventHandler(this.calGetDate_DateSelected);
            // 
            // frmGetText
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(714, 180);
            this.Controls.Add(this.calGetDate);
            this.Controls.Add(this.btnConductOperation);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.lblHeader);
            this.Name = "frmGetText";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Create Directory";
            this.Load += new EventHandler(this.frmGetText_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
