/*
 * Lays out a checked list box with a bold header label above it, a button to its left, and two
 * small text boxes at its top-right and bottom-right corners. The inner controls are exposed only
 * through get-only properties, so a host changes them directly on the returned objects. The
 * button's Click is wired to btnRetrieveItems4ListBox, which forwards it as
 * GetItemsFromGenericForm_ButtonClicked. The control wires no other input handler of its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The control never fills the list itself. The host does that when
    /// GetItemsFromGenericForm_ButtonClicked is raised.
    /// </summary>
    public class ctlSSDenomSelectionBox : UserControl
    {
        private System.ComponentModel.IContainer components;
        private CtlSSButton btnRetrieveItemsForListBox;
        private CheckedListBox checkedListBox1;
        private Label lblRetrieveItemsDescription;
        private CtlSSTextBox ctlSSTextBox1Top;
        private CtlSSTextBox ctlSSTextBox2Bottom;

        /// <summary>
        /// The property names differ from the fields they return. This one gives the header label,
        /// whose designer text is "ListBox for ...".
        /// </summary>
        public Label lblHeader4ListBox
        {
            get { return lblRetrieveItemsDescription; }
        }

        public CheckedListBox chklbxItemsChosen
        {
            get { return checkedListBox1; }
        }

        public CtlSSButton btnOpenFor2ChooseItems4ListBox
        {
            get { return btnRetrieveItemsForListBox; }
        }

        /// <summary>
        /// txtResults returns the top-right box and txtResultsBottom the bottom-right one. Both are
        /// anchored right, so they follow the list's right edge on resize.
        /// </summary>
        public CtlSSTextBox txtResults
        {
            get { return ctlSSTextBox1Top; }
        }

        public CtlSSTextBox txtResultsBottom
        {
            get { return ctlSSTextBox2Bottom; }
        }

        /// <summary>
        /// Raised on each button click, with this control as sender and empty event data.
        /// </summary>
        public event System.EventHandler GetItemsFromGenericForm_ButtonClicked;


        public ctlSSDenomSelectionBox()
        {
            InitializeComponent();
        }

        private void btnRetrieveItems4ListBox(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing; invoking a null delegate would throw.
            if (GetItemsFromGenericForm_ButtonClicked != null)
            {
                GetItemsFromGenericForm_ButtonClicked(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// InitializeComponent here never assigns components, so it stays null and only
        /// base.Dispose runs.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSSDenomSelectionBox));
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.lblRetrieveItemsDescription = new System.Windows.Forms.Label();
            this.ctlSSTextBox1Top = new CtlSSTextBox();
            this.btnRetrieveItemsForListBox = new CtlSSButton();
            this.ctlSSTextBox2Bottom = new CtlSSTextBox();
            this.SuspendLayout();
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBox1.BackColor = System.Drawing.Color.White;
            this.checkedListBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox1.ForeColor = System.Drawing.Color.Black;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(52, 24);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(382, 100);
            this.checkedListBox1.TabIndex = 3;
            // 
            // lblRetrieveItemsDescription
            // 
            this.lblRetrieveItemsDescription.AutoSize = true;
            this.lblRetrieveItemsDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetrieveItemsDescription.Location = new System.Drawing.Point(55, 7);
            this.lblRetrieveItemsDescription.Name = "lblRetrieveItemsDescription";
            this.lblRetrieveItemsDescription.Size = new System.Drawing.Size(79, 14);
            this.lblRetrieveItemsDescription.TabIndex = 4;
            this.lblRetrieveItemsDescription.Text = "ListBox for ...";
            // 
            // ctlSSTextBox1Top
            // 
            this.ctlSSTextBox1Top.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlSSTextBox1Top.Location = new System.Drawing.Point(334, 1);
            this.ctlSSTextBox1Top.Name = "ctlSSTextBox1Top";
            this.ctlSSTextBox1Top.NumberModeAllowNegatives = false;
            this.ctlSSTextBox1Top.Size = new System.Drawing.Size(100, 20);
            this.ctlSSTextBox1Top.TabIndex = 5;
            this.ctlSSTextBox1Top.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // btnRetrieveItemsForListBox
            // 
            this.btnRetrieveItemsForListBox.AlternateImage = null;
            this.btnRetrieveItemsForListBox.BackColor = System.Drawing.Color.Transparent;
            this.btnRetrieveItemsForListBox.DefaultBorderColor = System.Drawing.Color.DarkGray;
            this.btnRetrieveItemsForListBox.DisplayFocusCues = false;
            this.btnRetrieveItemsForListBox.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnRetrieveItemsForListBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRetrieveItemsForListBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetrieveItemsForListBox.Image = ((System.Drawing.Image)(resources.GetObject("btnRetrieveItemsForListBox.Image")));
            this.btnRetrieveItemsForListBox.Location = new System.Drawing.Point(1, 24);
            this.btnRetrieveItemsForListBox.Margin = new System.Windows.Forms.Padding(4);
            this.btnRetrieveItemsForListBox.Name = "btnRetrieveItemsForListBox";
            this.btnRetrieveItemsForListBox.OriginalImage = null;
            this.btnRetrieveItemsForListBox.Size = new System.Drawing.Size(44, 40);
            this.btnRetrieveItemsForListBox.TabIndex = 2;
            this.btnRetrieveItemsForListBox.UseMouseOverBackColorAsSet = false;
            this.btnRetrieveItemsForListBox.UseVisualStyleBackColor = false;
            this.btnRetrieveItemsForListBox.Click += new System.EventHandler(this.btnRetrieveItems4ListBox);
            // 
            // ctlSSTextBox2Bottom
            // 
            this.ctlSSTextBox2Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlSSTextBox2Bottom.Location = new System.Drawing.Point(334, 130);
            this.ctlSSTextBox2Bottom.Name = "ctlSSTextBox2Bottom";
            this.ctlSSTextBox2Bottom.NumberModeAllowNegatives = false;
            this.ctlSSTextBox2Bottom.Size = new System.Drawing.Size(100, 20);
            this.ctlSSTextBox2Bottom.TabIndex = 6;
            this.ctlSSTextBox2Bottom.TextboxMode = CtlSSTextBox.eTextboxMode.Normal;
            // 
            // ctlSSDenomSelectionBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ctlSSTextBox2Bottom);
            this.Controls.Add(this.ctlSSTextBox1Top);
            this.Controls.Add(this.lblRetrieveItemsDescription);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.btnRetrieveItemsForListBox);
            this.Name = "ctlSSDenomSelectionBox";
            this.Size = new System.Drawing.Size(437, 154);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
