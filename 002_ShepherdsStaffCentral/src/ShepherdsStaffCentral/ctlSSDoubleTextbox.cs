/*
 * A WinForms user control for entering a fixed-point number. Typed digits build up as a plain
 * digit string in TextboxContent and are shown divided by 10^DigitsAfterDecimal, so entry fills
 * from the right. KeyPress takes over every keystroke and rebuilds the text itself, Ctrl+V
 * replaces the value from the clipboard, and TextChanged reformats whatever text was set and
 * rebuilds TextboxContent from it. Every assignment to txtTextbox.Text goes back through
 * TextChanged, which keeps the digit string and the display in step.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public class ctlSSDoubleTextbox : UserControl
    {
        private System.ComponentModel.IContainer components;
        public TextBox txtTextbox;

        /// <summary>
        /// Number of decimal places shown; a value of 0 is replaced by 2 at Load.
        /// </summary>
        public int DigitsAfterDecimal { get; set; }
        /// <summary>
        /// Maximum text length; 0 becomes 7 at Load, then it is raised if the starting zero text
        /// would not fit.
        /// </summary>
        public int Text_MaxLength { get; set; }

        /// <summary>
        /// Digits entered so far, with no separator; with 2 places, "1234" is shown as 12.34.
        /// </summary>
        public StringBuilder TextboxContent = new StringBuilder();

        public ctlSSDoubleTextbox()
        {
            InitializeComponent();
        }

        private void ctlSSDoubleTextbox_Load(object sender, EventArgs e)
        {
            if (DigitsAfterDecimal == 0)
            {
                DigitsAfterDecimal = 2;
            }
            if (Text_MaxLength == 0)
            {
                Text_MaxLength = 7;
            }
            StringBuilder sbOriginalText = new StringBuilder();
            sbOriginalText.Append("0.");
            for (int i = 0; i < DigitsAfterDecimal; i++)
            {
                sbOriginalText.Append("0");
            }
            txtTextbox.Text = sbOriginalText.ToString();
            // Example: 8 places give "0.00000000", which is 10 characters, so a limit of 7 is
            // raised to 10.
            if (sbOriginalText.Length > Text_MaxLength)
            {
                Text_MaxLength = sbOriginalText.Length;
            }
            txtTextbox.MaxLength = Text_MaxLength;
        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key handled stops the textbox from inserting it; the text changes only
            // through the formatting below.
            e.Handled = true;
            txtTextbox.SelectionStart = txtTextbox.Text.Length;
            if (char.IsDigit(e.KeyChar))
            {
                // When the box is full, the digit is dropped, but the text is still reformatted.
                if (txtTextbox.TextLength < txtTextbox.MaxLength)
                {
                    TextboxContent.Append(e.KeyChar);
                }
                // Example: digits "123" with 2 places give 123 / 100 = 1.23, which the "0.00"
                // pattern shows as "1.23".
                double result = double.Parse(TextboxContent.ToString()) / Math.Pow(10, DigitsAfterDecimal);
                StringBuilder sbPlaceHolders = new StringBuilder();
                for (int j = 0; j < DigitsAfterDecimal; j++)
                {
                    sbPlaceHolders.Append("0");
                }
                // With zero places, the pattern falls back to "0.##". This assignment raises
                // TextChanged, which rebuilds the digit string from "1.23" as "123".
                this.txtTextbox.Text = String.Format("{0:0." + (sbPlaceHolders.Length == 0 ? "##" : sbPlaceHolders.ToString()) + "}", result);
                txtTextbox.SelectionStart = txtTextbox.Text.Length;
            }
            else if (e.KeyChar == (char)Keys.Back)
            {
                double result;
                if (TextboxContent.Length > 0)
                {
                    TextboxContent.Remove(TextboxContent.Length - 1, 1);
                    // Dropping the last digit shifts the value right: "123" becomes "12", which is
                    // shown as 0.12. An emptied digit string shows zero.
                    result = TextboxContent.Length > 0 ? double.Parse(TextboxContent.ToString()) / Math.Pow(10, DigitsAfterDecimal) : 0;
                }
                else
                {
                    result = 0;
                }
                StringBuilder sbPlaceHolders = new StringBuilder();
                for (int j = 0; j < DigitsAfterDecimal; j++)
                {
                    sbPlaceHolders.Append("0");
                }
                this.txtTextbox.Text = String.Format("{0:0." + (sbPlaceHolders.Length == 0 ? "##" : sbPlaceHolders.ToString()) + "}", result);
                txtTextbox.SelectionStart = txtTextbox.Text.Length;
            }
        }

        private void txt_Enter(object sender, EventArgs e)
        {
            // Keeping the caret at the end makes new digits appear to enter from the right.
            txtTextbox.SelectionStart = txtTextbox.Text.Length;
            txtTextbox.SelectionLength = 0;
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.V:

                    // Matches only Ctrl alone with V; Ctrl+Shift+V does not equal Control.
                    if (e.Modifiers == System.Windows.Forms.Keys.Control)
                    {
                        //Paste key combination
                        string text = Clipboard.GetText();
                        double result;
                        StringBuilder sbPlaceHolders = new StringBuilder();
                        for (int j = 0; j < DigitsAfterDecimal; j++)
                        {
                            sbPlaceHolders.Append("0");
                        }
                        // Clipboard text that is too long or does not parse leaves the value
                        // unchanged. Pasted text keeps its own value and is not divided, so "5" is
                        // shown as 5.00.
                        if (text.Length < txtTextbox.MaxLength && double.TryParse(text, out result))
                        {
                            txtTextbox.Text = string.Empty;
                            TextboxContent.Clear();
                            // The raw pasted text set here is replaced when the next assignment
                            // raises TextChanged, which turns "5.00" into the digits "500".
                            TextboxContent.Append(text);
                            this.txtTextbox.Text = String.Format("{0:0." + (sbPlaceHolders.Length == 0 ? "##" : sbPlaceHolders.ToString()) + "}", result);
                        }
                        txtTextbox.SelectionStart = txtTextbox.Text.Length;
                    }
                    break;
            }
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            double d;
            StringBuilder sbPlaceHolders = new StringBuilder();
            // Text that parses is reformatted to the fixed number of places; any other text resets
            // to the zero text with an empty digit string.
            if (double.TryParse(txtTextbox.Text.Trim(), out d))
            {
                for (int j = 0; j < DigitsAfterDecimal; j++)
                {
                    sbPlaceHolders.Append("0");
                }
                this.txtTextbox.Text = String.Format("{0:0." + (sbPlaceHolders.Length == 0 ? "##" : sbPlaceHolders.ToString()) + "}", d);
                TextboxContent.Clear();
                // Removes the current culture's decimal separator; the loop also drops any literal
                // period.
                string value = txtTextbox.Text.Trim().Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, "");
                for (int i = 0; i < value.Length; i++)
                {
                    char c = value[i];
                    if (c != '.')
                    {
                        TextboxContent.Append(c);
                    }
                }
            }
            else
            {
                sbPlaceHolders.Append("0.");
                for (int j = 0; j < DigitsAfterDecimal; j++)
                {
                    sbPlaceHolders.Append("0");
                }
                this.txtTextbox.Text = sbPlaceHolders.ToString();
                TextboxContent.Clear();
            }
            txtTextbox.SelectionStart = txtTextbox.Text.Length;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the docked inner textbox and wires its four handlers and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTextbox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtTextbox
            // 
            this.txtTextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTextbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTextbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextbox.Location = new System.Drawing.Point(0, 0);
            this.txtTextbox.MaxLength = 10;
            this.txtTextbox.Name = "txtTextbox";
            this.txtTextbox.Size = new System.Drawing.Size(107, 22);
            this.txtTextbox.TabIndex = 0;
            this.txtTextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTextbox.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.txtTextbox.Enter += new System.EventHandler(this.txt_Enter);
            this.txtTextbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // ctlSSDoubleTextbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtTextbox);
            this.Name = "ctlSSDoubleTextbox";
            this.Size = new System.Drawing.Size(107, 24);
            this.Load += new System.EventHandler(this.ctlSSDoubleTextbox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
