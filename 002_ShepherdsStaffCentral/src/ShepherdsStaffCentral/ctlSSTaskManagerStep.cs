using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// One numbered step of a task in ctlStepsToCompleteList: its number and the text of the step. The list
    /// colours the selected and the alternating rows; Step_TextChanged tells it the text was edited.
    /// </summary>
    public class ctlSSTaskManagerStep : UserControl
    {
        public Label lblNumber = new Label { Dock = DockStyle.Left, Width = 30, TextAlign = ContentAlignment.MiddleRight };
        public TextBox txtStep = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, MaxLength = 255 };
        private int intStepNumber;
        private bool bolIsAlternatingColor;

        public event EventHandler Step_TextChanged;

        public ctlSSTaskManagerStep()
        {
            Controls.Add(txtStep);
            Controls.Add(lblNumber);
            txtStep.TextChanged += (s, e) => Step_TextChanged?.Invoke(this, EventArgs.Empty);
            txtStep.Enter += (s, e) => OnEnter(e);
        }

        public int StepNumber
        {
            get => intStepNumber;
            set { intStepNumber = value; lblNumber.Text = value.ToString() + "."; }
        }

        public bool Selected { get; set; }

        public bool IsAlternatingColor
        {
            get => bolIsAlternatingColor;
            set { bolIsAlternatingColor = value; lblNumber.BackColor = txtStep.BackColor = value ? Color.Honeydew : Color.White; }
        }
    }
}
