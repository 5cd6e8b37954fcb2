/*
 * A one-row question display: help and info buttons with tooltips, a read-only number-only box for
 * the value, and a label for the question text. Each button's Click is forwarded as
 * Help_ButtonClicked or Info_ButtonClicked. The host fills the value and text through the exposed
 * properties.
 */
using System;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// The buttons only raise events; the host decides what help or details to show.
    /// </summary>
    public class CtlSSDenomSubQuestion : UserControl
    {
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        private CtlSSButton btnHelp;
        private CtlSSButton btnInfo;
        private CtlSSTextBox txtQuestion;
        private Label lblQuestionText;

        /// <summary>
        /// Inner controls are exposed so the host can set the value and question text directly.
        /// </summary>
        public CtlSSButton Button_Help { get { return btnHelp; } }
        public CtlSSButton Button_Info { get { return btnInfo; } }
        /// <summary>
        /// The box is ReadOnly in NumberOnly mode, so users cannot edit it. Only code sets the
        /// shown value.
        /// </summary>
        public CtlSSTextBox QuestionValue { get { return txtQuestion; } }
        public Label QuestionText { get { return lblQuestionText; } }
        /// <summary>
        /// Both events pass this control as sender with empty event data.
        /// </summary>
        public event System.EventHandler Help_ButtonClicked;
        public event System.EventHandler Info_ButtonClicked;

        public CtlSSDenomSubQuestion()
        {
            InitializeComponent();
        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            // Without a subscriber a click is ignored rather than throwing.
            if (Help_ButtonClicked != null)
            {
                Help_ButtonClicked(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// Mirrors btnHelp_Click: with no subscriber nothing happens.
        /// </summary>
        private void btnInfo_Click(object sender, System.EventArgs e)
        {
            if (Info_ButtonClicked != null)
            {
                Info_ButtonClicked(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// Here components holds toolTip1, so disposing it also disposes the tooltip.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlSSDenomSubQuestion));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnHelp = new CtlSSButton();
            this.btnInfo = new CtlSSButton();
            this.txtQuestion = new CtlSSTextBox();
            this.lblQuestionText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.AlternateImage = null;
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.DefaultBorderColor = System.Drawing.Color.White;
            this.btnHelp.DisplayFocusCues = false;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Image = global::ShepherdsStaffCentral.Properties.Resources.Help_16x;
            this.btnHelp.Location = new System.Drawing.Point(1, 2);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OriginalImage = null;
            this.btnHelp.Size = new System.Drawing.Size(28, 28);
            this.btnHelp.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnHelp, "Display help on this calculation");
            this.btnHelp.UseMouseOverBackColorAsSet = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.AlternateImage = null;
            this.btnInfo.BackColor = System.Drawing.Color.Transparent;
            this.btnInfo.DefaultBorderColor = System.Drawing.Color.White;
            this.btnInfo.DisplayFocusCues = false;
            this.btnInfo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnInfo.Image")));
            this.btnInfo.Location = new System.Drawing.Point(32, 2);
            this.btnInfo.Margin = new System.Windows.Forms.Padding(4);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.OriginalImage = null;
            this.btnInfo.Size = new System.Drawing.Size(28, 28);
            this.btnInfo.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnInfo, "Show details for this calculation");
            this.btnInfo.UseMouseOverBackColorAsSet = false;
            this.btnInfo.UseVisualStyleBackColor = false;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // txtQuestion
            // 
            this.txtQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtQuestion.BackColor = System.Drawing.Color.AliceBlue;
            this.txtQuestion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuestion.Location = new System.Drawing.Point(64, 5);
            this.txtQuestion.Margin = new System.Windows.Forms.Padding(4);
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.ReadOnly = true;
            this.txtQuestion.Size = new System.Drawing.Size(92, 22);
            this.txtQuestion.TabIndex = 4;
            this.txtQuestion.TextboxMode = CtlSSTextBox.eTextboxMode.NumberOnly;
            // 
            // lblQuestionText
            // 
            this.lblQuestionText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQuestionText.BackColor = System.Drawing.Color.White;
            this.lblQuestionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuestionText.Location = new System.Drawing.Point(160, 2);
            this.lblQuestionText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblQuestionText.Name = "lblQuestionText";
            this.lblQuestionText.Size = new System.Drawing.Size(157, 26);
            this.lblQuestionText.TabIndex = 5;
            this.lblQuestionText.Text = "<question text>";
            this.lblQuestionText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CtlSSDenomSubQuestion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblQuestionText);
            this.Controls.Add(this.txtQuestion);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.btnHelp);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CtlSSDenomSubQuestion";
            this.Size = new System.Drawing.Size(321, 32);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
