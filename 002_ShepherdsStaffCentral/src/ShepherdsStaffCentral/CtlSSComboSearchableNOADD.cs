using System;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Combo box whose list closes on Enter or Esc, and which on leaving snaps typed text to the
    /// first item that starts with it. Items must be KeyValuePair&lt;int, string&gt;.
    /// </summary>
    public class CtlSSComboSearchableNOADD : ComboBox
    {
        // Closes the open drop-down list on Enter or Esc.
        protected override bool IsInputKey(Keys keyData)
        {
            // Modifiers other than Alt are dropped, so Shift+Enter matches Enter but Alt+Enter
            // does not.
            Keys key = keyData & (Keys.KeyCode | Keys.Alt);

            switch (key)
            {
                case Keys.Enter:
                case Keys.Escape:
                    if (this.DroppedDown == true)
                    {
                        this.DroppedDown = false;
                        // The key is consumed only while the list is open. Once closed, Enter and
                        // Esc fall through to the base handling.
                        return false;
                    }
                    break;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnLeave(EventArgs e)
        {
            try
            {
                base.OnLeave(e);
                // Empty text is left as typed. DropDownList and Simple styles are never adjusted.
                if (this.Text.Length == 0 | this.DropDownStyle != ComboBoxStyle.DropDown)
                {
                    // do nothing
                }
                else
                {
                    bool selected = false;
                    // try to find a match from what has been typed
                    foreach (KeyValuePair<int, string> item in Items)
                    {
                        // Matching is by prefix and ignores case, so "ab" picks "About" if it
                        // comes before "Abc" in the list.
                        if (item.Value.StartsWith(this.Text.ToString(), StringComparison.InvariantCultureIgnoreCase))
                        {
                            this.SelectedItem = item;
                            selected = true;
                            break;
                        }
                    }

                    if (selected == false && Items.Count > 0)
                    {
                        // if nothing found set to first item - this mimics the non-autocomplete behaviour
                        this.SelectedIndex = 0;
                    }
                    else if (selected == false && Items.Count == 0)
                    {
                        // if nothing found and the list is empty, clear the text
                        this.Text = string.Empty;
                    }
                }
            }

            catch (Exception ex)
            {
                // Any failure in the matching, including an item that is not a KeyValuePair<int,
                // string>, is reported here and does not escape OnLeave.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
            }
        }
    }
}
