/*
 * One row of a step list: a right-aligned number label docked left and a borderless text box
 * filling the rest. The row raises Step_TextChanged with itself as sender, so its owner can tell
 * which row changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// One numbered line of a task's steps (ctlStepsToCompleteList holds fifty of them): the
    /// step number and the step's text. Every other line is tinted.
    /// </summary>
    public class ctlSSTaskManagerStep : UserControl
    {
        public event EventHandler Step_TextChanged;

        public Label lblNumber = new Label { Dock = DockStyle.Left, Width = 34, TextAlign = ContentAlignment.MiddleRight };
        public TextBox txtStep = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, MaxLength = 255 };
        private int mintStepNumber;
        private bool mbIsAlternatingColor;

        public ctlSSTaskManagerStep()
        {
            // Docking is laid out from the last-added control back, so the label claims its left
            // strip first and the text box fills what remains.
            Controls.Add(txtStep);
            Controls.Add(lblNumber);
            Padding = new Padding(0, 9, 0, 0);
            txtStep.TextChanged += (s, e) => Step_TextChanged?.Invoke(this, e);
        }

        public int StepNumber
        {
            get { return mintStepNumber; }
            // Setting the number also rewrites the label, e.g. 3 shows "3. ".
            set { mintStepNumber = value; lblNumber.Text = value.ToString() + ". "; }
        }

        public bool Selected { get; set; }

        public bool IsAlternatingColor
        {
            get { return mbIsAlternatingColor; }
            set
            {
                mbIsAlternatingColor = value;
                // All three are tinted so the row reads as one band.
                BackColor = lblNumber.BackColor = txtStep.BackColor = value ? Color.Honeydew : Color.White;
            }
        }
    }
}
