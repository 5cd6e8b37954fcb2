using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Screen helpers shared by the forms: placing and dimming forms, finding items in combo and
    /// list boxes, date patterns of the Windows culture, and the fixed texts of the lists.
    /// </summary>
    public static partial class SS_UI
    {
        public static readonly Color MISSING_INFO_COLOR = Color.Red;

        public const string Combo_AllItems = "(all)";
        public const string Combo_NotEntered = "(not entered)";
        public const string Combo_NoItems = "(none)";

        public enum toolbarSaveImageIndex { saverequired = 0, savepending = 1 }

        public enum AddEditMode : byte { Add = 0, Edit = 1, Copy = 2 }

        #region Form position and dimming

        /// <summary>Places the form over the middle of its parent, moved by the given offsets, and within the parent's screen.</summary>
        public static void CenterFormToParent(in Form frm, in Form frmParent, int intOffsetX = 0, int intOffsetY = 0)
        {
            frm.StartPosition = FormStartPosition.Manual;
            Rectangle rctParent = frmParent == null ? Screen.PrimaryScreen.WorkingArea : frmParent.RectangleToScreen(frmParent.ClientRectangle);
            Rectangle rctScreen = Screen.FromRectangle(rctParent).WorkingArea;
            frm.Location = new Point(Math.Max(rctScreen.Left, Math.Min(rctParent.Left + (rctParent.Width - frm.Width) / 2 + intOffsetX, rctScreen.Right - frm.Width)),
                                     Math.Max(rctScreen.Top, Math.Min(rctParent.Top + (rctParent.Height - frm.Height) / 2 + intOffsetY, rctScreen.Bottom - frm.Height)));
        }

        /// <summary>Centers an MDI child in its parent's client area.</summary>
        public static void CenterFormInMDIParent(Form frm)
        {
            if (frm.MdiParent == null) return;
            Size sz = MdiClientSize(frm.MdiParent);
            frm.Location = new Point(Math.Max(0, (sz.Width - frm.Width) / 2), Math.Max(0, (sz.Height - frm.Height) / 2));
        }

        private static Size MdiClientSize(Form frmParent)
        {
            foreach (Control ctl in frmParent.Controls)
                if (ctl is MdiClient) return ctl.ClientSize;
            return frmParent.ClientSize;
        }

        /// <summary>Brings a form that lies (partly) off every screen back to the primary screen.</summary>
        public static void TestForFormPositionOutOfBounds(Form frm)
        {
            Rectangle rct = new Rectangle(frm.Location, frm.Size);
            foreach (Screen scr in Screen.AllScreens)
                if (scr.WorkingArea.Contains(rct)) return;
            Rectangle rctWork = Screen.PrimaryScreen.WorkingArea;
            frm.Size = new Size(Math.Min(frm.Width, rctWork.Width), Math.Min(frm.Height, rctWork.Height));
            frm.Location = new Point(rctWork.Left + (rctWork.Width - frm.Width) / 2, rctWork.Top + (rctWork.Height - frm.Height) / 2);
        }

        /// <summary>Keeps an MDI child inside its parent's client area.</summary>
        public static void FixMDIChildFormPositionOutOfBounds(Form frm)
        {
            if (frm.MdiParent == null) { TestForFormPositionOutOfBounds(frm); return; }
            Size sz = MdiClientSize(frm.MdiParent);
            frm.Size = new Size(Math.Min(frm.Width, sz.Width), Math.Min(frm.Height, sz.Height));
            frm.Location = new Point(Math.Max(0, Math.Min(frm.Left, sz.Width - frm.Width)), Math.Max(0, Math.Min(frm.Top, sz.Height - frm.Height)));
        }

        /// <summary>Floats an MDI child as its own window, or puts a floating one back in the main window.</summary>
        public static void ChangeWindowDock(Form frm)
        {
            if (frm.MdiParent != null)
            {
                Form frmParent = frm.MdiParent;
                frm.Tag = frmParent;
                Point ptScreen = frm.PointToScreen(Point.Empty);
                frm.MdiParent = null;
                frm.Location = ptScreen;
            }
            else if (frm.Tag is Form frmParent && !frmParent.IsDisposed)
            {
                frm.MdiParent = frmParent;
                CenterFormInMDIParent(frm);
            }
        }

        /// <summary>Disables (dims) or enables every control of the form while it is busy.</summary>
        public static void DimAllFormControls(Control frm, bool bDimIt)
        {
            foreach (Control ctl in frm.Controls)
                DimControl(ctl, bDimIt);
            frm.Cursor = bDimIt ? Cursors.WaitCursor : Cursors.Default;
        }

        public static void DimControl(Control ctl, bool bDimIt)
        {
            ctl.Enabled = !bDimIt;
        }

        /// <summary>The same helpers under the class name some forms use.</summary>
        public static class Cls_UI
        {
            public static void DimAllFormControls(Control frm, bool bDimIt) => SS_UI.DimAllFormControls(frm, bDimIt);
            public static void CenterFormToParent(in Form frm, in Form frmParent, int intOffsetX = 0, int intOffsetY = 0) => SS_UI.CenterFormToParent(frm, frmParent, intOffsetX, intOffsetY);
        }

        #endregion

        #region Keystrokes

        /// <summary>Swallows an Enter or Esc keystroke (no beep, no default handling); other keys pass.</summary>
        public static bool IgnoreKeystroke(KeyPressEventArgs e)
        {
            return e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Escape;
        }

        /// <summary>True (handled, so dropped) for any key but a digit or a control key.</summary>
        public static bool AllowNumbersOnly(ref KeyPressEventArgs e)
        {
            return !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>True (dropped) for any key but a digit, a control key or the first decimal separator.</summary>
        public static bool AllowMoneyOnly(ref TextBox txt, ref KeyPressEventArgs e)
        {
            string strSeparator = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)) return false;
            return !(e.KeyChar.ToString() == strSeparator && !txt.Text.Contains(strSeparator));
        }

        #endregion

        #region SQL text

        /// <summary>Digit strings go in bare; anything else (or everything, when bIsAlwaysString) is quoted.</summary>
        public static string SingleQuoteIfNotDigit(string strValue, bool bIsAlwaysString)
        {
            if (!bIsAlwaysString && strValue.Length > 0 && strValue.TrimStart('-').Length > 0 && long.TryParse(strValue, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out _))
                return strValue;
            return "'" + strValue.Replace("'", "''") + "'";
        }

        #endregion

        #region Dates and times

        public static string WindowsShortDateFormat4DigitYear => GetWindowsShortDatePattern();

        /// <summary>The culture's short date pattern, always with a 4-digit year.</summary>
        public static string GetWindowsShortDatePattern()
        {
            string strPattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            if (!strPattern.Contains("yyyy")) strPattern = strPattern.Replace("yy", "yyyy");
            return strPattern;
        }

        public static string GetWindowsShortTimePattern() => CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;

        public static string GetWindowsShortDateTimePattern() => GetWindowsShortDatePattern() + " " + GetWindowsShortTimePattern();

        /// <summary>The culture's month/day pattern; with bNumeric, in digits (12/31 rather than December 31).</summary>
        public static string GetWindowsMonthDayPattern(bool bNumeric)
        {
            if (!bNumeric) return CultureInfo.CurrentCulture.DateTimeFormat.MonthDayPattern;
            string strPattern = GetWindowsShortDatePattern();
            string strSeparator = CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator;
            foreach (string strYear in new[] { strSeparator + "yyyy", "yyyy" + strSeparator, "yyyy" })
                strPattern = strPattern.Replace(strYear, "");
            return strPattern;
        }

        /// <summary>The month's name, or its 3-letter abbreviation when bFullName is false.</summary>
        public static string GetMonthName(int intMonth, bool bFullName)
        {
            return bFullName ? CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(intMonth)
                             : CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(intMonth);
        }

        public static string GetMonthFirstLetter(DateTime dt) => GetMonthName(dt.Month, true).Substring(0, 1);

        /// <summary>1st, 2nd, 3rd, 4th ... 11th, 12th, 13th ... 21st.</summary>
        public static string GetDateSuffix(int intNumber)
        {
            int intLastTwo = intNumber % 100;
            string strSuffix = "th";
            if (intLastTwo < 11 || intLastTwo > 13)
            {
                switch (intNumber % 10)
                {
                    case 1: strSuffix = "st"; break;
                    case 2: strSuffix = "nd"; break;
                    case 3: strSuffix = "rd"; break;
                }
            }
            return intNumber.ToString() + strSuffix;
        }

        /// <summary>Writes a short time with a lower-case am/pm marker and no space: "3:05pm".</summary>
        public static string FormatTime_AM_PM(string strTime)
        {
            return strTime.Replace(" AM", "am").Replace(" PM", "pm");
        }

        /// <summary>
        /// The Sunday that starts the given week as Jet's DatePart('ww') numbers it (Sunday first, week 1
        /// the week of January 1), the numbering of the dashboard's weekly sums and of its week rows.
        /// </summary>
        public static DateTime GetFirstDateOfWeekISO8601(int intYear, int intWeekOfYear)
        {
            DateTime dtJan1 = new DateTime(intYear, 1, 1);
            return dtJan1.AddDays(7 * (intWeekOfYear - 1) - (int)dtJan1.DayOfWeek);
        }

        #endregion

        #region Combo boxes and list boxes

        /// <summary>Selects the item whose SS_KeyValuePair key is intKey; when none has it, the selection stays as it is.</summary>
        public static bool FindKeyInKeyValuePairComboBox(ref ComboBox cbo, int intKey)
        {
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                if (cbo.Items[i] is SS_KeyValuePair kvp && kvp.Key == intKey)
                {
                    cbo.SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>Selects the item whose KeyValuePair&lt;int, string&gt; key is intKey.</summary>
        public static bool FindKeyInKeyValuePairComboBoxNoSS_KeyValuePair(ref ComboBox cbo, int intKey)
        {
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                if (cbo.Items[i] is KeyValuePair<int, string> kvp && kvp.Key == intKey)
                {
                    cbo.SelectedIndex = i;
                    return true;
                }
            }
            cbo.SelectedIndex = -1;
            return false;
        }

        public static bool FindTextInKeyValuePairComboBox(ref ComboBox cbo, string strText)
        {
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                if (cbo.Items[i] is SS_KeyValuePair kvp && string.Equals(kvp.Value, strText, StringComparison.OrdinalIgnoreCase))
                {
                    cbo.SelectedIndex = i;
                    return true;
                }
            }
            cbo.SelectedIndex = -1;
            return false;
        }

        /// <summary>
        /// Selects the item with the given text. bExactMatch compares whole texts, else the first
        /// item starting with it; bShouldForceInt compares the texts as numbers when both are.
        /// </summary>
        public static bool FindTextInComboBox(ref ComboBox cbo, string strText, bool bExactMatch = true, bool bShouldForceInt = false)
        {
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                if (TextMatches(cbo.GetItemText(cbo.Items[i]), strText, bExactMatch, bShouldForceInt))
                {
                    cbo.SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }

        public static bool FindTextInListBox(ref ListBox lbo, string strText, bool bExactMatch)
        {
            for (int i = 0; i < lbo.Items.Count; i++)
            {
                if (TextMatches(lbo.GetItemText(lbo.Items[i]), strText, bExactMatch, false))
                {
                    lbo.SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }

        private static bool TextMatches(string strItem, string strText, bool bExactMatch, bool bShouldForceInt)
        {
            if (bShouldForceInt && int.TryParse(strItem, out int intItem) && int.TryParse(strText, out int intText))
                return intItem == intText;
            return bExactMatch ? string.Equals(strItem, strText, StringComparison.OrdinalIgnoreCase)
                               : strItem.StartsWith(strText, StringComparison.OrdinalIgnoreCase);
        }

        public static bool FindKeyInKeyValuePairListBox(ref ListBox lbo, int intKey)
        {
            for (int i = 0; i < lbo.Items.Count; i++)
            {
                if (lbo.Items[i] is SS_KeyValuePair kvp && kvp.Key == intKey)
                {
                    lbo.SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>Moves the selected items of one list box to the other and updates both captions' counts.</summary>
        public static void MoveItemsFromOneListBoxToAnother(ref CtlSSListBox lboFrom, ref CtlSSListBox lboTo)
        {
            var lstItems = new List<object>();
            foreach (object obj in lboFrom.ListBoxControl.SelectedItems) lstItems.Add(obj);
            foreach (object obj in lstItems)
            {
                lboTo.ListBoxControl.Items.Add(obj);
                lboFrom.ListBoxControl.Items.Remove(obj);
            }
            lboFrom.UpdateListCaption();
            lboTo.UpdateListCaption();
        }

        /// <summary>The keys of the checked SS_KeyValuePair items as the saved favorites hold them: "|1|5|".</summary>
        public static string CheckListBox_GetCheckedItems(ref CheckedListBox lbo)
        {
            var lst = new List<string>();
            foreach (object obj in lbo.CheckedItems)
                if (obj is SS_KeyValuePair kvp) lst.Add(kvp.Key.ToString());
            return lst.Count == 0 ? string.Empty : "|" + string.Join("|", lst) + "|";
        }

        /// <summary>Checks the items whose keys the saved string holds (bar or comma separated) and unchecks the rest.</summary>
        public static void CheckListBox_SetCheckedItems(ref CheckedListBox lbo, string strKeys, bool bAllSpacedByBar = false)
        {
            var lstKeys = new List<string>((strKeys ?? string.Empty).Split(new[] { '|', ',' }, StringSplitOptions.RemoveEmptyEntries));
            for (int i = 0; i < lbo.Items.Count; i++)
                lbo.SetItemChecked(i, lbo.Items[i] is SS_KeyValuePair kvp && lstKeys.Contains(kvp.Key.ToString()));
        }

        public static void CheckedListBox_ClearCheckmarks(ref CheckedListBox lbo)
        {
            for (int i = 0; i < lbo.Items.Count; i++) lbo.SetItemChecked(i, false);
        }

        /// <summary>The texts of the checked items, comma separated.</summary>
        public static string GetSelectedCheckedListBoxItemNames(ref CheckedListBox lbo)
        {
            var lst = new List<string>();
            foreach (object obj in lbo.CheckedItems) lst.Add(lbo.GetItemText(obj));
            return string.Join(", ", lst);
        }

        /// <summary>
        /// Fills a combo with the months (keys 1-12), optionally after an "(all)" item keyed 0, and selects the
        /// current month, or else the first item.
        /// </summary>
        public static void LoadCombo_Month(ref ComboBox cbo, bool bIncludeAll, bool bFullName, bool bSelectCurrent = true)
        {
            cbo.Items.Clear();
            if (bIncludeAll) cbo.Items.Add(new SS_KeyValuePair(0, Combo_AllItems));
            for (int i = 1; i <= 12; i++) cbo.Items.Add(new SS_KeyValuePair(i, GetMonthName(i, bFullName)));
            cbo.DisplayMember = "Value";
            if (bSelectCurrent) FindKeyInKeyValuePairComboBox(ref cbo, DateTime.Today.Month);
            else cbo.SelectedIndex = 0;
        }

        /// <summary>Fills a combo with the days of a month (29 for February), keyed by day, and selects intSelectDay.</summary>
        public static void LoadCombo_DaysInMonth(ref ComboBox cbo, int intSelectDay, int intMonth)
        {
            cbo.Items.Clear();
            int intDays = intMonth == 2 ? 29 : DateTime.DaysInMonth(2001, Math.Max(1, Math.Min(12, intMonth)));
            for (int i = 1; i <= intDays; i++) cbo.Items.Add(new SS_KeyValuePair(i, i.ToString()));
            cbo.DisplayMember = "Value";
            FindKeyInKeyValuePairComboBox(ref cbo, Math.Min(intSelectDay, intDays));
        }

        /// <summary>
        /// Fills a combo with keyed records of one kind (20: the attendance events, by name), after
        /// an "(all)" item keyed 0 when asked, and selects intSelectKey; with 0 the first item (the "(all)" item, or
        /// the first record).
        /// </summary>
        public static void LoadCombo_WithRecords(in OleDbConnection cnn, ref ComboBox cbo, int intListID, bool bIncludeAll = true, int intSelectKey = 0)
        {
            cbo.Items.Clear();
            cbo.DisplayMember = "Value";
            if (bIncludeAll) cbo.Items.Add(new SS_KeyValuePair(0, Combo_AllItems));
            if (intListID == 20)
            {
                using (var cmd = new OleDbCommand("SELECT EventID, EventName FROM " + SS_DB.T_AttendanceEvent + " ORDER BY EventName", cnn))
                using (var rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                        cbo.Items.Add(new SS_KeyValuePair(Convert.ToInt32(rdr["EventID"]), rdr["EventName"].ToString()));
                }
            }
            if (intSelectKey > 0) FindKeyInKeyValuePairComboBox(ref cbo, intSelectKey);
            else if (cbo.Items.Count > 0) cbo.SelectedIndex = 0;
        }

        /// <summary>Fills a combo with the distinct values entered in one column of a table.</summary>
        public static void LoadComboWithItems(ref ComboBox cbo, string strTable, string strColumn, bool bIncludeBlank = false, bool bSort = true)
        {
            cbo.Items.Clear();
            if (bIncludeBlank) cbo.Items.Add(string.Empty);
            using (var cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                using (var cmd = new OleDbCommand("SELECT DISTINCT [" + strColumn + "] FROM [" + strTable + "] WHERE [" + strColumn + "] IS NOT NULL" + (bSort ? " ORDER BY [" + strColumn + "]" : ""), cnn))
                using (var rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        string str = rdr[0].ToString().Trim();
                        if (str.Length > 0) cbo.Items.Add(str);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// A form's saved size, position and settings for the signed-in user (FormPositionAndSettings
        /// table), read by module, user and form name.
        /// </summary>
        public class Cls_FormSettings : Cls_FormPositionAndSettings
        {
            private bool mbIsFormDefNew = true;

            /// <summary>Reads the row; when there is none, the form keeps its designed size and IsFormDefNew is true.</summary>
            public new bool DB_Read(OleDbConnection cnn, int intModuleID, string strUserID, string strFormID, OleDbTransaction trx = null)
            {
                mbIsFormDefNew = !Exists(cnn, (byte)intModuleID, strFormID, strUserID, trx);
                bool bRead = base.DB_Read(cnn, intModuleID, strFormID, strUserID, trx);
                ModuleID = (byte)intModuleID;
                UserID = strUserID;
                FormID = strFormID;
                return bRead;
            }

            public bool IsFormDefNew() => mbIsFormDefNew;

            public bool DB_InsertOrUpdate(in OleDbConnection cnn)
            {
                bool bDone = Exists(cnn, ModuleID, FormID, UserID) ? DB_Update(cnn, ModuleID, FormID, UserID) : DB_Insert(cnn);
                if (bDone) mbIsFormDefNew = false;
                return bDone;
            }

            /// <summary>The column widths and order of the form's data grid 0 to 19 (columns DataGrid1 to DataGrid20).</summary>
            public string GetDataGridSetting(int intGrid)
            {
                return (string)typeof(Cls_FormPositionAndSettings).GetProperty("DataGrid" + (intGrid + 1)).GetValue(this) ?? string.Empty;
            }

            public void SetDataGridSetting(int intGrid, string strSetting)
            {
                typeof(Cls_FormPositionAndSettings).GetProperty("DataGrid" + (intGrid + 1)).SetValue(this, strSetting);
            }
        }
    }
}
