/*
 * Lays out one question as a single row in a FlowLayoutPanel: the help button, the info button, a
 * hidden prefix label, the value box, the question text and a suffix label, left to right. Each
 * button's click is raised again as this control's own event, with this control as the sender, so
 * a handler can read QuestionID from it. The properties hand out the inner controls, so the caller
 * fills in the texts and the value and decides when the prefix shows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// One numbered question of a denomination report: help and details buttons, the value box
    /// with an optional prefix label before it, the question text and a suffix label after it.
    /// QuestionID tells the question's calculation; the buttons only raise events.
    /// </summary>
    public class CtlSSDenomQuestion : UserControl
    {
        public event EventHandler Help_ButtonClicked;
        public event EventHandler Info_ButtonClicked;

        private readonly CtlSSButton btnHelp = new CtlSSButton();
        private readonly CtlSSButton btnInfo = new CtlSSButton();
        private readonly Label lblPrefix = new Label();
        private readonly CtlSSTextBox txtQuestion = new CtlSSTextBox();
        private readonly Label lblQuestionText = new Label();
        private readonly Label lblSuffix = new Label();

        public CtlSSDenomQuestion()
        {
            // With WrapContents off, the six controls stay on one row; anything past the panel's
            // width is cut off rather than moved to a second row.
            FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            foreach (CtlSSButton btn in new[] { btnHelp, btnInfo })
            {
                btn.Size = new Size(28, 28);
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderColor = Color.White;
            }
            btnHelp.Image = Properties.Resources.Help_16x;
            btnInfo.Text = "i";
            // The sender is this control, not the inner button, so one handler can serve many
            // questions and tell them apart by QuestionID.
            btnHelp.Click += (s, e) => Help_ButtonClicked?.Invoke(this, EventArgs.Empty);
            btnInfo.Click += (s, e) => Info_ButtonClicked?.Invoke(this, EventArgs.Empty);
            txtQuestion.Width = 70;
            txtQuestion.BackColor = Color.AliceBlue;
            txtQuestion.TextAlign = HorizontalAlignment.Right;
            foreach (Label lbl in new[] { lblPrefix, lblQuestionText, lblSuffix })
            {
                lbl.AutoSize = true;
                // The top margin of 8 moves the auto-sized labels down so their text sits near the
                // middle of the 28-pixel row set by the buttons.
                lbl.Margin = new Padding(3, 8, 3, 0);
            }
            // A flow panel skips hidden controls, so the value box follows the info button
            // directly until the caller makes the prefix visible.
            lblPrefix.Visible = false;
            // The order of this array is the left-to-right order on screen.
            pnl.Controls.AddRange(new Control[] { btnHelp, btnInfo, lblPrefix, txtQuestion, lblQuestionText, lblSuffix });
            Controls.Add(pnl);
            Size = new Size(600, 34);
        }

        /// <summary>
        /// Nothing inside the control reads QuestionID; only the caller gives it a meaning.
        /// </summary>
        public int QuestionID { get; set; }
        public CtlSSButton Button_Help { get { return btnHelp; } }
        public CtlSSButton Button_Info { get { return btnInfo; } }
        public CtlSSTextBox QuestionValue { get { return txtQuestion; } }
        public Label QuestionValuePrefix { get { return lblPrefix; } }
        public Label QuestionText { get { return lblQuestionText; } }
        public Label QuestionSuffix { get { return lblSuffix; } }
    }
}
