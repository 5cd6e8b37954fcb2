using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// A date entry box: a text box for typing a date and a button that drops a calendar to
    /// pick one. The text is kept as typed; a valid date is written back in the short date
    /// format with a four-digit year when the box is left. With SuppressYear100, a date stored
    /// with the year 100 (a month and day without a known year) is shown as month/day only.
    /// </summary>
    public class CtlSSDateBox : UserControl
    {
        public enum DateControlStates { eText, eCalendar }

        public event EventHandler DateBox_TextChanged;
        public event EventHandler DateBox_EnterKeyPressed;

        private readonly TextBox txtDate = new TextBox();
        private readonly Button btnCalendar = new Button();
        private readonly MonthCalendar calDate = new MonthCalendar();
        private DateControlStates meToggleState = DateControlStates.eText;

        public CtlSSDateBox()
        {
            btnCalendar.Dock = DockStyle.Right;
            btnCalendar.Width = 22;
            btnCalendar.Text = "...";
            btnCalendar.FlatStyle = FlatStyle.Flat;
            btnCalendar.FlatAppearance.BorderSize = 0;
            btnCalendar.TabStop = false;
            txtDate.Dock = DockStyle.Fill;
            calDate.MaxSelectionCount = 1;
            calDate.Visible = false;
            Controls.Add(txtDate);
            Controls.Add(btnCalendar);
            Size = new Size(100, 24);

            txtDate.TextChanged += (s, e) => DateBox_TextChanged?.Invoke(this, e);
            txtDate.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) DateBox_EnterKeyPressed?.Invoke(this, EventArgs.Empty); };
            txtDate.Leave += (s, e) => FormatDateText();
            btnCalendar.Click += (s, e) => DateToggleState = meToggleState == DateControlStates.eText ? DateControlStates.eCalendar : DateControlStates.eText;
            calDate.DateSelected += (s, e) =>
            {
                txtDate.Text = e.Start.ToString(SS_UI.WindowsShortDateFormat4DigitYear);
                DateToggleState = DateControlStates.eText;
                txtDate.Focus();
            };
        }

        public TextBox DateBoxControl { get { return txtDate; } }

        public string DateBoxText
        {
            get { return txtDate.Text; }
            set { txtDate.Text = value ?? string.Empty; FormatDateText(); }
        }

        /// <summary>Lets the box hold a text that names a date (such as a subgroup's relative date) instead of a date.</summary>
        public bool AllowSpecialDateFormatting { get; set; }

        public bool SuppressYear100 { get; set; }

        /// <summary>eCalendar shows the drop-down calendar under the box, eText hides it.</summary>
        public DateControlStates DateToggleState
        {
            get { return meToggleState; }
            set
            {
                meToggleState = value;
                if (value == DateControlStates.eCalendar && FindForm() != null)
                {
                    Form frm = FindForm();
                    DateTime? dte = GetDate();
                    if (dte.HasValue && dte.Value.Year > 1752) calDate.SetDate(dte.Value);
                    calDate.Location = frm.PointToClient(PointToScreen(new Point(0, Height)));
                    frm.Controls.Add(calDate);
                    calDate.Visible = true;
                    calDate.BringToFront();
                    calDate.Focus();
                }
                else
                {
                    calDate.Visible = false;
                    calDate.Parent?.Controls.Remove(calDate);
                }
            }
        }

        public DateTime? DateBoxTextToNullableDate { get { return GetDate(); } }

        /// <summary>The date in the box, or null when the box holds no date.</summary>
        public DateTime? GetDate()
        {
            string strText = txtDate.Text.Trim();
            if (SuppressYear100 && strText.IsBirthDate() && !strText.IsDate())
            {
                strText += "/0100";
            }
            return strText.ToNullableDateTime();
        }

        private void FormatDateText()
        {
            DateTime? dte = txtDate.Text.Trim().ToNullableDateTime();
            if (!dte.HasValue) return;
            if (SuppressYear100 && dte.Value.Year == 100)
            {
                txtDate.Text = dte.Value.ToString(SS_UI.GetWindowsMonthDayPattern(true));
            }
            else
            {
                txtDate.Text = dte.Value.ToString(SS_UI.WindowsShortDateFormat4DigitYear);
            }
        }
    }
}
