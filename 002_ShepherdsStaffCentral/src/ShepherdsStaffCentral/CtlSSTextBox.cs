/*
 * A Windows Forms text box that filters and reshapes keystrokes according to a mode chosen through
 * TextboxMode. Every key press first turns a double quote into a single quote, then is routed by
 * mode: capitalizing words, accepting only digits, or building a dashed phone number with an
 * optional extension. In number mode the Up and Down arrows step the integer value. Exceptions in
 * the key handlers go to SS_ErrorHandling.ProcessError instead of propagating.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public class CtlSSTextBox : System.Windows.Forms.TextBox
    {
        public enum eTextboxMode
        {
            Normal = 0,
            Autocap = 1,
            NumberOnly = 2,
            PhoneNumber = 3
        }
        /// <summary>
        /// Starts as Normal, because Normal is the enum's zero value.
        /// </summary>
        private eTextboxMode meTextboxMode;

        /// <summary>
        /// Sets or gets the TextboxMode.  Default is TextboxMode.Normal.
        /// </summary>
        public eTextboxMode TextboxMode
        {
            get { return meTextboxMode; }
            set { meTextboxMode = value; }
        }

        /// <summary>
        /// Sets or gets whether the textbox currently allows negatives.
        /// </summary>
        public bool NumberModeAllowNegatives { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                base.OnKeyDown(e);
                if (this.TextboxMode == eTextboxMode.NumberOnly)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        // Commas are stripped before parsing, so "1,234" becomes 1234 and Up
                        // writes back "1235" without a comma; text that does not parse makes
                        // int.Parse throw, which lands in the catch below.
                        if (this.Text.Length > 0)
                        { this.Text = (int.Parse(this.Text.Replace(",", "")) + 1).ToString(); };
                        // The arrow is marked handled even when the box is empty and nothing
                        // changes.
                        e.Handled = true;
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        // Down stops at zero unless NumberModeAllowNegatives is set, so "0" stays
                        // "0" by default.
                        if (this.Text.Length > 0)
                        { if (int.Parse(this.Text.Replace(",", "")) > 0 || this.NumberModeAllowNegatives) { this.Text = (int.Parse(this.Text.Replace(",", "")) - 1).ToString(); } };
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            try
            {
                base.OnKeyPress(e);
                // Runs before the mode switch, so the swap applies in every mode.
                if (e.KeyChar == Convert.ToChar(@"""")) { e.KeyChar = Convert.ToChar("'"); };
                switch (this.meTextboxMode)
                {
                    case eTextboxMode.Normal:
                        this.Text = base.Text;
                        break;
                    case eTextboxMode.Autocap:
                        this.CapFirstLetterOfWord(ref e);
                        break;
                    case eTextboxMode.NumberOnly:
                        // Digits and control characters such as backspace pass; anything else is
                        // dropped. Char.IsNumber also admits non-ASCII numeric characters.
                        if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar)) { e.Handled = true; };
                        break;
                    case eTextboxMode.PhoneNumber:
                        if (Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar("-"))
                        {
                            e.Handled = false;
                            // The check sees the text before the typed character is inserted, so
                            // typing 5551234567 produces "555-123-4567": a dash is appended at
                            // lengths 3 and 7, the caret moves to the end, and the default
                            // handling then adds the digit after it.
                            if (this.Text.Length == 3) { this.Text = this.Text + "-"; this.SelectionStart = this.Text.Length; }
                            else if (this.Text.Length == 7) { this.Text = this.Text + "-"; this.SelectionStart = this.Text.Length; }
                        }
                        else if (e.KeyChar == 'x' && !this.Text.Contains("x") && this.SelectionStart >= 12 && this.Text.Length >= 12)
                        {
                            this.Text = this.Text + "x";
                            this.SelectionStart = this.Text.Length;
                            e.Handled = true;
                        }
                        else if (e.KeyChar == ':' && !this.Text.Contains(":") && this.SelectionStart >= 12 && this.Text.Length >= 12)
                        {
                            this.Text = this.Text + ":";
                            this.SelectionStart = this.Text.Length;
                            e.Handled = true;
                        }
                        else if (e.KeyChar == ' ' && !this.Text.Contains(" ") && !this.Text.Contains("x") && !this.Text.Contains(":") && this.SelectionStart >= 12 && this.Text.Length >= 12)
                        {
                            this.Text = this.Text + " x:";
                            this.SelectionStart = this.Text.Length;
                            e.Handled = true;
                        }
                        else if (Char.IsControl(e.KeyChar)) { e.Handled = false; }
                        else { e.Handled = true; };
                        break;

                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Selecting everything on focus means the first keystroke replaces the old content.
            this.SelectAll();
        }

        /// <summary>
        /// Letters typed at the start or right after a space are uppercased. When a space is typed,
        /// the word just finished is checked against a list of short words, which are lowercased,
        /// and a lone " i" is raised to " I"; the space itself is inserted afterwards by the
        /// default handling.
        /// </summary>
        private void CapFirstLetterOfWord(ref KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsLetter(e.KeyChar))
                {
                    string sValue = this.Text;

                    //If this is the 1st letter then capitalize it.
                    if (sValue.Length == 0) { e.KeyChar = Convert.ToChar(e.KeyChar.ToString().ToUpper()); return; };

                    // Other letters are left as typed, so casing inside a word is the user's.
                    if (sValue.EndsWith(" ")) { e.KeyChar = Convert.ToChar(e.KeyChar.ToString().ToUpper()); };
                }
                else if (Char.IsWhiteSpace(e.KeyChar))
                {
                    string sValue = this.Text;
                    int iLength = sValue.Length;

                    // A space typed into an empty box is suppressed.
                    if (iLength == 0) { e.Handled = true; }
                    else if (iLength >= 2)
                    {
                        // Each match needs the leading space, so the first word of the text is
                        // never lowercased: "Of" at the start stays capitalized.
                        string sValue2 = sValue.Substring(sValue.Length - 2, 2);
                        if (sValue2 == " A") { this.Text = this.Text.Substring(0, sValue.Length - 2) + " a"; this.SelectionStart = this.Text.Length; }
                        else if (sValue2 == " i") { this.Text = this.Text.Substring(0, sValue.Length - 2) + " I"; this.SelectionStart = this.Text.Length; }
                        else if (iLength >= 3)
                        {
                            sValue2 = sValue.Substring(sValue.Length - 3, 3);
                            // Example: "War Of" followed by a space becomes "War of" before the
                            // space is added.
                            if (sValue2 == " Of" || sValue2 == " Or" || sValue2 == " By" || sValue2 == " In" || sValue2 == " On" || sValue2 == " An" || sValue2 == " At" || sValue2 == " As")
                            { this.Text = this.Text.Substring(0, sValue.Length - 3) + sValue2.ToLower(); this.SelectionStart = this.Text.Length; }
                            else if (iLength >= 4)
                            {
                                sValue2 = sValue.Substring(sValue.Length - 4, 4);
                                // The same lowering applies to these three-letter words, so "Peace
                                // And" becomes "Peace and".
                                if (sValue2 == " And" || sValue2 == " The" || sValue2 == " For" || sValue2 == " But") { this.Text = this.Text.Substring(0, sValue.Length - 4) + sValue2.ToLower(); this.SelectionStart = this.Text.Length; };
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
    }
}
