/*
 * A currency text box that shows a value such as "$1,234.50" or "($1,234.50)" while it is
 * unfocused, and switches to a plain editable number such as "-1234.50" while it has focus.
 * OnGotFocus and OnLeave switch between the two forms by calling FormatToEditableString and
 * FormatToDisplayString. Both clear TriggerChangesMadeFlag during the switch, so the reformatting
 * raises no TextChanged event. Keystrokes are filtered in OnKeyPress, and Up/Down step the amount
 * in OnKeyDown. Accepted edits raise TextBox_TextChanged before they are applied. SetAmountFrom*
 * and GetDoubleNumberFromAmount/GetDecimalNumberFromAmount convert between the text and numbers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public class CtlSSMoneyTextbox : TextBox
    {
        /// <summary>
        /// Read only in InitLayout, where 0 selects a MaxLength of 16, so it must be set before
        /// layout is initialised to take effect.
        /// </summary>
        public int Text_MaxLength { get; set; }

        /// <summary>
        /// Raised just before a keystroke changes the text (Delete, Backspace, Up/Down, or an
        /// accepted character), not when code assigns Text.
        /// </summary>
        public event EventHandler TextBox_TextChanged;
  
        /// <summary>
        /// Gates OnTextChanged. It starts false, so TextChanged is not raised until the first focus
        /// cycle has set it to true.
        /// </summary>
        private bool TriggerChangesMadeFlag { get; set; }

        public bool AllowNegativeAmounts { get; set; }

        public bool ColorNegativeAmounts { get; set; }

        /// <summary>
        /// Fore colour used for negative amounts when ColorNegativeAmounts is set; otherwise they
        /// are drawn black.
        /// </summary>
        public Color NEGATIVE_AMOUNT_COLOR = Color.Red;


        /// <summary>
        /// Delete and Backspace raise TextBox_TextChanged before the key is processed; Up and Down
        /// step the amount by one instead of moving the caret.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)

        {
  
            // The event fires before base processing, so handlers still see the text as it was
            // before the deletion.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)

            {
                TextBox_TextChanged?.Invoke(this, new EventArgs());
                base.OnKeyDown(e);
            }

            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)

            {
                // An empty box starts from a fixed value instead of stepping: Up gives 1.00, and
                // Down gives -1.00 or 0.00 depending on AllowNegativeAmounts.
                if (Text.Length == 0)

                    {
                       
                        TextBox_TextChanged?.Invoke(this, new EventArgs());

                        if (e.KeyCode == Keys.Up)

                        {
                            Text = "1.00";
                            e.SuppressKeyPress = true;
                        }
                        else if (e.KeyCode == Keys.Down)

                        {
                            if (AllowNegativeAmounts)

                                Text = "-1.00";
                            else
                                Text = "0.00";
                           
                            e.SuppressKeyPress = true;
                        }

                    }
                    else

                    {
                        double outValue = 0;
                        string strError = string.Empty;

                        // The "$" is stripped before parsing. For example, "12.50" with Up becomes
                        // 13.5 and is written back as "13.50". Text that cannot be parsed is left
                        // unchanged.
                        if (double.TryParse(Text.Trim().Replace("$", ""), out outValue))
                        {
                            outValue = e.KeyCode == Keys.Up ? outValue + 1 : outValue - 1;

                            // A step below zero is refused when negatives are not allowed. For
                            // example, "0.50" with Down would give -0.5, so the text stays "0.50".
                            if (outValue >= 0 || AllowNegativeAmounts)
                            {
                                TextBox_TextChanged?.Invoke(this, new EventArgs());

                                Text = outValue.ToString("F");
                               
                            }
                            else
                            
                                e.SuppressKeyPress = true;
                            
                        }
                        else
                        
                            e.SuppressKeyPress = true;
                        
                    }

                base.OnKeyDown(e);
            }
            else
                base.OnKeyDown(e);
        }

        /// <summary>
        /// Enter is swallowed and control keys pass through. Digits pass, and ".", "$" and "-" pass
        /// only when the text does not already contain them ("$" also when the whole text is
        /// selected, "-" only when negatives are allowed). Every accepted character is then checked
        /// against a length limit derived from MaxLength.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)

        {
            char chAscii = e.KeyChar;

            // Handled is set here, but '\r' is a control character, so it still reaches
            // base.OnKeyPress below with Handled already true.
            if (e.KeyChar == '\r')

                e.Handled = true;

            //allow backspace key events, else process key event
            if ((e.KeyChar == (char)Keys.Back) || Char.IsControl(chAscii))

            {

                base.OnKeyPress(e);

                return;

            }


            //allow user to enter '.', '$', '-' only if the textbox.text doesn't already have these chars
            //else is the key intercepted a digit, process key event
            if (Char.IsDigit(chAscii) ||

               ((chAscii == '.') && (!this.Text.Contains("."))) ||

                ((chAscii == '$') && ((!this.Text.Contains("$")) || this.SelectionLength == this.Text.Length)) ||

                     ((chAscii == '-') && (!this.Text.Contains("-")) && this.AllowNegativeAmounts))

            {

                // Reserves five characters for symbols and gives one back for each symbol already
                // typed. With MaxLength 16 the limit is 11, so an eleventh digit in "1234567890"
                // is accepted and a twelfth is refused.
                int intMaxLength = this.MaxLength - 5; //-5 for the expected amount of decimal and delimter symbols

                if (this.Text.Contains("$")) intMaxLength = intMaxLength + 1;

                if (this.Text.Contains("-")) intMaxLength = intMaxLength + 1;

                if (this.Text.Contains("."))

                {

                    //added 1 for the decimal symbol already entered.
                    intMaxLength = intMaxLength + 1;

                    //This scenario ensures that a textbox with decimal value like
                    //123.45 in the amount field can proceed in entering "3000", so that the resulting amount 33123.45 would
                    //be accepted but 3300012.34 would not ($1,000,000.00 max)
                    if ((this.Text.Where(x => x == '.').Count() == 1) &&
                                        this.Text.Length > 4)
                    {
                        // When the text already ends in two decimals, two more characters are
                        // allowed. For example, "123.45" with MaxLength 16 gets 11 + 1 + 2 = 14.
                        if (this.Text[this.Text.Length - 3] == '.')
                            intMaxLength += 2;
                    }
                }
                if ((this.Text.Length + 1) <= intMaxLength)
                {

                    TextBox_TextChanged?.Invoke(this, new EventArgs());

                    // A minus typed anywhere is placed at the front by rewriting Text. When the
                    // whole text is selected, the key is left to replace the selection.
                    if (chAscii == '-' && this.SelectionLength != this.Text.Length)

                    {
                        e.Handled = true;
                        this.Text = this.Text.Insert(0, "-");

                    }
                    else

                        base.OnKeyPress(e);

                }

                else

                    e.Handled = true; 
                   

            }
            else
            {

                e.Handled = true;
                 
            }

        }


        /// <summary>
        /// While the flag is false, the base TextChanged event is not raised at all, which hides
        /// the reformatting done on focus changes.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {

            if (TriggerChangesMadeFlag)
            {
                base.OnTextChanged(e);

                // Reassigning Text re-enters this method. The second pass finds no "-" and stops.
                if (Text.Contains("-") && !this.AllowNegativeAmounts)
                    this.Text = this.Text.Replace("-", "");
            }

        }


        /// <summary>
        /// After the base handling, the selection is extended to run to the end of the text.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)

        {
            base.OnDoubleClick(e);

            this.SelectionLength = this.Text.Length;

        }

        protected override void OnClick(EventArgs e)

        {
            base.OnClick(e);

        }

        /// <summary>
        /// The flag is cleared around the formatting so that turning "1234.5" into "$1,234.50"
        /// raises no TextChanged. It is set true again at the end.
        /// </summary>
        protected override void OnLeave(EventArgs e)

        {

            TriggerChangesMadeFlag = false;

            base.OnLeave(e);

            FormatToDisplayString();

            TriggerChangesMadeFlag = true;

        }


        /// <summary>
        /// The value is converted to its editable form first, and then the whole text is selected
        /// so that typing replaces it.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)

        {

            TriggerChangesMadeFlag = false;

            base.OnGotFocus(e);

            FormatToEditableString();

            SelectAll();

            TriggerChangesMadeFlag = true;

        }


        /// <summary>
        /// Sets the initial display text and alignment. MaxLength falls back to 16 when
        /// Text_MaxLength was left at 0.
        /// </summary>
        protected override void InitLayout()

        {

            base.InitLayout();

            Text = "$0.00";

            TextAlign = HorizontalAlignment.Center;

            MaxLength = Text_MaxLength == 0 ? 16 : Text_MaxLength;

        }


        /// <summary>
        /// Converts the decimal through its string form to a double and formats it with "{0:n}",
        /// which adds thousands separators and the culture's decimals. The "$" is added only when
        /// the box is unfocused. An unparseable value gives "$0.00".
        /// </summary>
        public void SetAmountFromDecimal(decimal dec)
        {

            double outValue;
            string strError = string.Empty;

            if (double.TryParse(dec.ToString().Trim().Replace("$", ""), out outValue))
            {

                string strValue = string.Format("{0:n}", outValue);

                if (AllowNegativeAmounts && strValue.Contains("-"))
                {
                    // The "$" goes after the leading minus, giving "-$1,234.50", rather than the
                    // parenthesised form produced by FormatToDisplayString.
                    strValue = Focused ? strValue : strValue.Insert(1, "$");
                    ForeColor = ColorNegativeAmounts ? NEGATIVE_AMOUNT_COLOR : System.Drawing.Color.Black;
                }
                else
                {
                    // When negatives are not allowed, a negative value is shown as its absolute
                    // amount.
                    strValue = strValue.Replace("-", ""); //remove all dashes if any exists just to be safe
                    strValue = Focused ? strValue : strValue.Insert(0, "$");
                    ForeColor = System.Drawing.Color.Black;
                }

                Text = strValue;

            }
            else

            {

                Text = "$0.00";
            }

        }

        public void SetAmountFromDouble(double db)

        {

            string strValue = string.Format("{0:n}", db);

            if (AllowNegativeAmounts && strValue.Contains("-"))
            {
                strValue = Focused ? strValue : strValue.Insert(1, "$");
                ForeColor = ColorNegativeAmounts ? NEGATIVE_AMOUNT_COLOR : System.Drawing.Color.Black;
            }
            else
            {
                strValue = strValue.Replace("-", "");
                strValue = Focused ? strValue : strValue.Insert(0, "$");
                ForeColor = System.Drawing.Color.Black;
            }

            Text = strValue;

        }

            
        /// <summary>
        /// Display text is mapped back to a signed number: "($1,234.50)" becomes "-1,234.50" before
        /// the numeric check and parse. Empty or non-numeric text gives 0.
        /// </summary>
        public double GetDoubleNumberFromAmount()
        {
            if (this.Text.Length > 0)
            {
                string strTestForDouble = this.Text.Replace("$", "").Replace("(", "-").Replace(")", "");
                if (TypeExtensions.IsNumeric(strTestForDouble))
                    return double.Parse(strTestForDouble.Trim());
                else
                    return 0;
            }
            else
                return 0;


        }

        /// <summary>
        /// Same mapping as GetDoubleNumberFromAmount, but parsed as a decimal.
        /// </summary>
        public decimal GetDecimalNumberFromAmount()
        {
            if (this.Text.Length > 0)
            {
                string strTestForDecimal = this.Text.Replace("$", "").Replace("(", "-").Replace(")", "");
                if (TypeExtensions.IsNumeric(strTestForDecimal))
                    return decimal.Parse(strTestForDecimal.Trim());
                else
                    return 0;

            }
            else
                return 0;

        }


        /// <summary>
        /// Each assignment to Text goes through OnTextChanged. For example, "($1,234.50)" loses
        /// "$", gains "-" after the "(", loses the parentheses, and is reformatted from "-1,234.50"
        /// to "-1234.50". If the last parse fails, the stripped text is left as it is.
        /// </summary>
        public void FormatToEditableString()

        {

            if (Text.Length > 0)

            {

                //Remove the dollar sign
                this.Text = this.Text.Replace("$", "");

                //Move the negative symbol to the front
                if (this.Text.Contains("("))
                    this.Text = this.Text.Insert(1, "-");

                //remove parentheses
                this.Text = this.Text.Replace("(", "");
                this.Text = this.Text.Replace(")", "");

                ForeColor = System.Drawing.Color.Black;

                double outValue = 0;

                if (double.TryParse(Text.Trim(), out outValue))
                    Text = outValue.ToString("F");

            }

        }


        /// <summary>
        /// "$", commas and parentheses are removed before parsing, and the sign is remembered
        /// separately. For example, "-1234.5" with negatives allowed becomes "($1,234.50)". Empty
        /// or unparseable text becomes "$0.00".
        /// </summary>
        public void FormatToDisplayString()

        {
            


            if (Text.Length > 0)
            {

                double outValue = 0;
                string strTest = this.Text.Trim().Replace("$", "").Replace(",", "").Replace("(", "").Replace(")", ""); 

                StringBuilder stb = new StringBuilder();
                bool bNegative = false;


                // A "(" in the original text counts as negative even though it was stripped, so
                // "(1,234.50)" keeps its sign when it is redisplayed.
                if (double.TryParse(strTest, out outValue))

                {

                    //see if there is the "-" symbol or if the textbox.text contains "(" due to negative colortype selection is set, to signify that the outValue is negative
                    if (strTest.Contains("-") || this.Text.Contains("("))
                        bNegative = true;


                    //display string with the $ 000,000,000.00 
                    if (bNegative && this.AllowNegativeAmounts)
                    {

                        this.ForeColor = ColorNegativeAmounts ? NEGATIVE_AMOUNT_COLOR : System.Drawing.Color.Black;


                        stb.Append("($");


                        stb.Append(string.Format("{0:n}", outValue).Replace("-", ""));

                        stb.Append(")");

                    }

                    else

                    {

                        stb.Append("$");

                        stb.Append(string.Format("{0:n}", outValue));
                    }


                    base.Text = stb.ToString();

                }

                else

                    base.Text = "$0.00";

            }
            else
                base.Text = "$0.00";

        }


    }
}
