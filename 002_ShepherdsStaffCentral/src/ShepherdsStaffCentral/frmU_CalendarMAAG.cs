/*
 * Runs a read-only month-at-a-glance calendar. SetupUI builds a six-by-seven grid of date cells
 * once, and LoadData refills it for the month in ShownDate, writing built-in and user-defined
 * holidays, birthdays, wedding anniversaries, to-do tasks and scheduler events into each cell's
 * text box. The month buttons, Page Up/Down, arrow keys past a week's edge, the Today button, an
 * OK from the filter dialog and a who-combo change all update ShownDate or the filter state and
 * then call LoadData and ResizeControls on a newly opened OleDb connection. The nine Include flags
 * come from per-user saved settings in SetupUI and are written back in FormClosing. LoadData,
 * ResizeControls and Key_Down all assume pnlCalendar.Controls holds exactly 42 cells in row-major
 * order starting on a Sunday, the order SetupUI adds them, and one detail popup is shared by every
 * cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Globalization;

namespace ShepherdsStaffCentral
{
    public partial class frmU_CalendarMAAG : Form
    {
        /// <summary>
        /// Static, so a handler added here hears the close of every instance of this form;
        /// FormClosed raises it with the closing form as sender.
        /// </summary>
        public static event EventHandler FormHasClosed;

        //Hide caret
        [DllImport("user32.dll")]
        private static extern bool HideCaret(IntPtr hWnd);
        /// <summary>
        /// Hides the insertion point of a cell's read-only text box. SetupUI wires it to each box's
        /// GotFocus, so focus can sit in a box for keyboard navigation without a visible caret.
        /// </summary>
        private void HideCaret(TextBox txt)
        {
            // user32 is Windows' own: under Mono it is not there, and the caret stays.
            try { HideCaret(txt.Handle); } catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException) { }
        }
        private void ShowCaret()
        {
            ShowCaret();
        }

        /// <summary>
        /// True while a month is reloading or while ProcessWho_Reports sets the combo back itself.
        /// Key_Down ignores keys and cboReportWho_SelectedIndexChanged does nothing while it is
        /// set, so those changes neither start a second reload nor open a chooser.
        /// </summary>
        private bool LoadingFlag { get; set; }
        /// <summary>
        /// Any day in the month being shown. Only its year and month matter, because LoadData
        /// always starts from the 1st. AddMonths clamps the day, so 31 March stepped back becomes
        /// 28 or 29 February, with no effect on the grid.
        /// </summary>
        private DateTime ShownDate { get; set; }

        /// <summary>
        /// Who-filter state set through ProcessWho_Reports and passed, partly by ref, to
        /// BuildSQL_WhoFilter on every LoadData. A successful subgroup, list, person or household
        /// choice zeroes or empties the fields of the other kinds, and ResetAllReportVars clears
        /// them all.
        /// </summary>
        private string mstrReport_SubgroupTempTable = string.Empty;
        private string mstrReport_ListName = string.Empty;
        private string mstrReport_ListCategory = string.Empty;
        /// <summary>
        /// Cached by the first LoadData that finds it empty, so the visitor definition is read from
        /// the database once per form rather than on every month change.
        /// </summary>
        private string mstrVisitorDefINClause = string.Empty;
        private int mintReport_SubgroupID;
        private byte mbytReport_ListType;
        private int mintReport_PersonID;
        private int mintReport_HouseholdID;

        /// <summary>
        /// Display switches edited in frmU_CalendarFilterOptions. They are stored as Setting1 to
        /// Setting9 in this order, so SetupUI and FormClosing must keep the same mapping.
        /// </summary>
        private bool IncludeSchedulerEvents { get; set; }
        private bool IncludeEndTime { get; set; }
        private bool IncludeRoomName { get; set; }
        private bool IncludeBirthdays { get; set; }
        private bool IncludeAnniversaries { get; set; }
        private bool IncludeNonMembers { get; set; }
        private bool IncludeVisitors { get; set; }
        private bool IncludeToDoListTasks { get; set; }
        private bool IncludeResponsibility { get; set; }

        /// <summary>
        /// This user's saved settings row, keyed by module 0, this form's name and the user ID.
        /// SetupUI reads it and FormClosing writes it back.
        /// </summary>
        private Cls_FormPositionAndSettings mclsSettings = new Cls_FormPositionAndSettings();
        /// <summary>
        /// One popup reused for every cell. Its ctl field records which cell it is showing, and
        /// HideDetailForm is where it gets detached.
        /// </summary>
        private frmU_CalendarDateDetails mfrmCalendarDetails = new frmU_CalendarDateDetails();

        #region Form Methods and Events...

        /// <summary>
        /// The designer controls must exist first, because SetupUI adds the 42 date cells to
        /// pnlCalendar and sizes them from its current size.
        /// </summary>
        public frmU_CalendarMAAG()
        {
            InitializeComponent();
            ShownDate = DateTime.Now;
            SetupUI(ShownDate);
        }
        /// <summary>
        /// Tells FormHasClosed subscribers the window has gone. A handler that throws is reported
        /// through ProcessError instead of escaping the close.
        /// </summary>
        private void frmU_CalendarMAAG_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (FormHasClosed != null)
                {
                    FormHasClosed(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return;
            }
        }
        /// <summary>
        /// Character 27 is Escape. KeyPreview is set in the designer, so Escape closes the form
        /// even while a cell's text box has focus.
        /// </summary>
        private void frmU_CalendarMAAG_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                Close();
            }
        }
        /// <summary>
        /// Page Down (Keys.Next) and Page Up (Keys.Prior) go through the month buttons'
        /// PerformClick, so they use the same reload path and error handling as a mouse click.
        /// </summary>
        private void frmU_CalendarMAAG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Next)
            {
                btnNextMonth.PerformClick();
            }
            else if (e.KeyCode == Keys.Prior)
            {
                btnPreviousMonth.PerformClick();
            }
        }
        /// <summary>
        /// Layout stays suspended during a drag-resize and is resumed at ResizeEnd, where the grid
        /// is laid out once for the final size.
        /// </summary>
        private void frmU_CalendarMAAG_ResizeBegin(object sender, EventArgs e)
        {
            SuspendLayout();
        }
        private void frmU_CalendarMAAG_ResizeEnd(object sender, EventArgs e)
        {
            ResumeLayout();
            ResizeControls();
        }
        /// <summary>
        /// SizeChanged also covers maximise and restore, which raise no ResizeBegin or ResizeEnd.
        /// The popup is hidden because it was placed in screen coordinates beside a cell that has
        /// just moved.
        /// </summary>
        private void frmU_CalendarMAAG_SizeChanged(object sender, EventArgs e)
        {
            ResizeControls();
            HideDetailForm();
        }
        /// <summary>
        /// Saves the nine flags as lower-case "true" or "false", the only texts SetupUI parses as
        /// themselves; any other text reads back as false. Window state is stored as 2 when
        /// maximised and 0 otherwise. The settings update runs first, and if it throws, the popup
        /// steps after it are skipped and the error is reported.
        /// </summary>
        private void frmU_CalendarMAAG_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                mclsSettings.Setting1 = IncludeSchedulerEvents.ToString().ToLower();
                mclsSettings.Setting2 = IncludeEndTime.ToString().ToLower();
                mclsSettings.Setting3 = IncludeRoomName.ToString().ToLower();
                mclsSettings.Setting4 = IncludeBirthdays.ToString().ToLower();
                mclsSettings.Setting5 = IncludeAnniversaries.ToString().ToLower();
                mclsSettings.Setting6 = IncludeNonMembers.ToString().ToLower();
                mclsSettings.Setting7 = IncludeVisitors.ToString().ToLower();
                mclsSettings.Setting8 = IncludeToDoListTasks.ToString().ToLower();
                mclsSettings.Setting9 = IncludeResponsibility.ToString().ToLower();
                mclsSettings.FormWindowState = WindowState == FormWindowState.Maximized ? (byte)2 : (byte)0;
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    mclsSettings.DB_Update(cnn, 0, "frmU_CalendarMAAG", SS_UserInfo.Cls_UserDetail.UserID);
                }
                mfrmCalendarDetails.Hide();
                mfrmCalendarDetails.Dispose();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Clicking bare form area closes the detail popup.
        /// </summary>
        private void frmU_CalendarMAAG_Click(object sender, EventArgs e)
        {
            HideDetailForm();
        }
        /// <summary>
        /// Resumes any layout still held by ResizeBegin and lays out the grid again each time the
        /// form becomes active.
        /// </summary>
        private void frmU_CalendarMAAG_Activated(object sender, EventArgs e)
        {
            ResumeLayout();
            ResizeControls();
        }

        #endregion Form Methods and Events...

        #region Control Methods and Events...

        /// <summary>
        /// Marks a cell as current: LightCyan on every part and a black border, with the text-box
        /// selection collapsed to the end so no text shows as highlighted. Focusing the text box
        /// last matters, because Key_Down finds the current cell by looking for the cell whose
        /// txtEvents is focused. LeaveDate later restores the normal colours.
        /// </summary>
        private void EnterDate(CtlSSCalendarSingleDate ctl)
        {
            ctl.txtEvents.SelectionLength = 0;
            ctl.txtEvents.SelectionStart = ctl.txtEvents.Text.Length;
            ctl.lblDateNumber.BackColor = Color.LightCyan;
            ctl.txtEvents.BackColor = Color.LightCyan;
            ctl.lblHolidayFlag.BackColor = Color.LightCyan;
            ctl.lblHolidayText.BackColor = Color.LightCyan;
            ctl.pnlHeader.BackColor = Color.LightCyan;
            ctl.lblDetails.BackColor = Color.LightCyan;
            ctl.lblFooter.BackColor = Color.LightCyan;
            ctl.pnlBorder.BackColor = Color.Black;
            ctl.txtEvents.Focus();
        }
        /// <summary>
        /// Restores the colours LoadData gives a cell: LemonChiffon with a gold border for today,
        /// Snow for Saturday and Sunday, White for other days, then Honeydew over everything for a
        /// holiday that is not today. It repeats LoadData's rules, so a colour change must be made
        /// in both places.
        /// </summary>
        private void LeaveDate(CtlSSCalendarSingleDate ctl)
        {
            Color cBackColorY, cBorderColor;
            DateTime dt = ctl.ControlDate;

            // Parsing today's short date string yields today at midnight, which matches
            // ControlDate because LoadData stores it the same way.
            if (dt == DateTime.Parse(DateTime.Now.ToShortDateString()))
            {
                //Today's date
                cBackColorY = Color.LemonChiffon;
                cBorderColor = Color.Gold;
            }
            else if (dt.DayOfWeek == DayOfWeek.Saturday | dt.DayOfWeek == DayOfWeek.Sunday)
            {
                cBackColorY = Color.Snow;
                cBorderColor = Color.Snow;
            }
            else
            {
                cBackColorY = Color.White;
                cBorderColor = Color.White;
            }

            ctl.pnlBorder.BackColor = cBorderColor;
            ctl.lblDateNumber.BackColor = cBackColorY;
            ctl.txtEvents.BackColor = cBackColorY;
            ctl.lblHolidayFlag.BackColor = cBackColorY;
            ctl.lblHolidayText.BackColor = cBackColorY;
            ctl.pnlHeader.BackColor = cBackColorY;
            ctl.lblDetails.BackColor = cBackColorY;
            ctl.lblFooter.BackColor = cBackColorY;

            // IsHoliday only knows the built-in holidays; user-defined holidays from the database
            // appear only as text that LoadData adds, so they get no Honeydew here or there.
            string strTmp = IsHoliday(dt);
            if (strTmp != string.Empty)
            {
                ctl.lblHolidayFlag.ImageIndex = 0;
                ctl.lblHolidayText.Text = strTmp;
                // Today keeps its LemonChiffon and gold even on a holiday, so the current date
                // stays marked.
                if (dt != DateTime.Parse(DateTime.Now.ToShortDateString()))
                {
                    ctl.pnlBorder.BackColor = Color.Honeydew;
                    ctl.pnlHeader.BackColor = Color.Honeydew;
                    ctl.lblHolidayFlag.BackColor = Color.Honeydew;
                    ctl.lblHolidayText.BackColor = Color.Honeydew;
                    ctl.lblDateNumber.BackColor = Color.Honeydew;
                    ctl.txtEvents.BackColor = Color.Honeydew;
                    ctl.lblDetails.BackColor = Color.Honeydew;
                    ctl.lblFooter.BackColor = Color.Honeydew;
                }
            }
        }
        /// <summary>
        /// Wired to a cell's Control_Enter and to its date label's Click, so the sender can be the
        /// cell or one of its inner controls. A Label sender is walked up three parents and a Panel
        /// sender two to reach the enclosing cell, which depends on how deeply those controls sit
        /// inside CtlSSCalendarSingleDate. The exact GetType test means a subclass of Label or
        /// Panel falls through to the direct cast in the last branch.
        /// </summary>
        protected void EnterDateEvent(object sender, EventArgs e)
        {
            CtlSSCalendarSingleDate ctl;
            if (sender.GetType() == typeof(Label))
            {
                ctl = (CtlSSCalendarSingleDate)((Label)sender).Parent.Parent.Parent;
            }
            else if (sender.GetType() == typeof(Panel))
            {
                ctl = (CtlSSCalendarSingleDate)((Panel)sender).Parent.Parent;
            }
            else
            {
                ctl = (CtlSSCalendarSingleDate)sender;
            }
            EnterDate(ctl);
        }
        /// <summary>
        /// Raised by the cell's own Control_Leave, so the sender is always the cell.
        /// </summary>
        protected void LeaveDateEvent(object sender, EventArgs e)
        {
            CtlSSCalendarSingleDate ctl = (CtlSSCalendarSingleDate)sender;
            LeaveDate(ctl);
        }
        /// <summary>
        /// Keyboard navigation over the grid, wired to every cell's text box. While not loading,
        /// every key is marked handled, so the box does no default handling of its own. Cells are
        /// addressed by index in pnlCalendar.Controls: index i is row i / 7 and column i % 7, with
        /// column 0 Sunday. Example: Up from index 3, the first-row Wednesday, wraps to 38, the
        /// last-row Wednesday; Down from 40 wraps to 5.
        /// </summary>
        protected void Key_Down(object sender, KeyEventArgs e)
        {
            if (!LoadingFlag)
            {
                e.Handled = true;
                bool blnFound = false;
                bool blnNoSurprises = true;

                // Shift+Tab walks the cells from the highest index down. Once the focused text box
                // has been passed, the next cell reached takes focus and the walk stops.
                if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.Shift)
                {
                    CtlSSCalendarSingleDate ctlDate;
                    for (int i = pnlCalendar.Controls.Count - 1; i > -1; i--)
                    {
                        ctlDate = (CtlSSCalendarSingleDate)pnlCalendar.Controls[i];
                        if (blnFound)
                        {
                            ctlDate.Focus();
                            blnNoSurprises = false;
                            break;
                        }
                        if (ctlDate.txtEvents.Focused)
                        {
                            blnFound = true;
                        }
                    }
                    if (blnNoSurprises)
                    {
                        // This means that the shift key is depressed along with the tab key and the leading control's textbox
                        // has the focus no other day on the calendar has the focus before it... set the focus to next month.
                        btnNextMonth.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Tab)
                {
                    // Plain Tab makes the same walk upward through the indices. The foreach cast
                    // holds because every child of pnlCalendar is a date cell.
                    foreach (CtlSSCalendarSingleDate ctlDate in pnlCalendar.Controls)
                    {
                        if (blnFound)
                        {
                            ctlDate.Focus();
                            blnNoSurprises = false;
                            break;
                        }
                        if (ctlDate.txtEvents.Focused)
                        {
                            blnFound = true;
                        }
                    }
                    if (blnNoSurprises)
                    {
                        // This means that the shift key is NOT depressed along with the tab key and the trailing control's textbox
                        // has the focus no other day on the calendar has the focus after it... set the focus to previous month.
                        btnPreviousMonth.Focus();
                    }
                }

                else if (e.KeyCode == Keys.Right)
                {
                    // Right enters the next index. On a Saturday, which is always column 6, it
                    // loads the next month and enters index i - 6, the Sunday of the same row in
                    // the refilled grid; index 13 leads to index 7.
                    for (int i = 0; i < pnlCalendar.Controls.Count; i++)
                    {
                        CtlSSCalendarSingleDate ctlDate = (CtlSSCalendarSingleDate)pnlCalendar.Controls[i];
                        if (blnFound)
                        {
                            EnterDate(ctlDate);
                            return;
                        }
                        if (ctlDate.txtEvents.Focused)
                        {
                            DateTime dt = ctlDate.ControlDate;
                            if (dt.DayOfWeek == DayOfWeek.Saturday)
                            {
                                //Go to the next month
                                btnNextMonth.PerformClick();
                                // PerformClick has already refilled all cells by this point, so
                                // this index now holds a date from the next month's grid.
                                EnterDate((CtlSSCalendarSingleDate)pnlCalendar.Controls[i - 6]);
                                return;
                            }
                            else
                            {
                                blnFound = true;
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left walks downward and mirrors Right. On a Sunday it loads the previous
                    // month and enters i + 6, the Saturday of the same row; index 7 leads to index
                    // 13.
                    for (int i = pnlCalendar.Controls.Count - 1; i > -1; i--)
                    {
                        CtlSSCalendarSingleDate ctlDate = (CtlSSCalendarSingleDate)pnlCalendar.Controls[i];
                        if (blnFound)
                        {
                            EnterDate(ctlDate);
                            return;
                        }
                        if (ctlDate.txtEvents.Focused)
                        {
                            DateTime dt = ctlDate.ControlDate;
                            if (dt.DayOfWeek == DayOfWeek.Sunday)
                            {
                                //Go to the previous month
                                btnPreviousMonth.PerformClick();
                                EnterDate((CtlSSCalendarSingleDate)pnlCalendar.Controls[i + 6]);
                                return;
                            }
                            else
                            {
                                blnFound = true;
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up enters the cell seven positions back. The first row, indices 0 to 6,
                    // wraps to the last row by adding 35.
                    for (int i = 0; i < pnlCalendar.Controls.Count; i++)
                    {
                        CtlSSCalendarSingleDate ctlDate = (CtlSSCalendarSingleDate)pnlCalendar.Controls[i];
                        if (ctlDate.txtEvents.Focused)
                        {
                            if (i >= 7)
                            {
                                ctlDate = (CtlSSCalendarSingleDate)pnlCalendar.Controls[i - 7];
                                EnterDate(ctlDate);
                            }
                            else
                            {
                                ctlDate = (CtlSSCalendarSingleDate)pnlCalendar.Controls[i + 35];
                                EnterDate(ctlDate);
                            }
                            return;
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down enters the cell seven positions on. The last row, indices 35 to 41,
                    // wraps to the first row by subtracting 35.
                    for (int i = 0; i < pnlCalendar.Controls.Count; i++)
                    {
                        CtlSSCalendarSingleDate ctlDate = (CtlSSCalendarSingleDate)pnlCalendar.Controls[i];
                        if (ctlDate.txtEvents.Focused)
                        {
                            if (i >= 35)
                            {
                                ctlDate = (CtlSSCalendarSingleDate)pnlCalendar.Controls[i - 35];
                                EnterDate(ctlDate);
                            }
                            else
                            {
                                ctlDate = (CtlSSCalendarSingleDate)pnlCalendar.Controls[i + 7];
                                EnterDate(ctlDate);
                            }
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Moves ShownDate back one month and refills the same 42 cells, with LoadingFlag raised so
        /// key presses and combo changes during the load start nothing. Example: 15 January 2020
        /// becomes 15 December 2019, and LoadData starts the grid on Sunday 1 December 2019.
        /// </summary>
        private void btnPreviousMonth_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    LoadingFlag = true;
                    ShownDate = ShownDate.AddMonths(-1);
                    LoadData(cnn, ShownDate);
                    ResizeControls();
                    LoadingFlag = false;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Same steps as the previous-month handler with AddMonths(1). Page Down and a Right arrow
        /// from a Saturday also arrive here through PerformClick.
        /// </summary>
        private void btnNextMonth_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    LoadingFlag = true;
                    ShownDate = ShownDate.AddMonths(1);
                    LoadData(cnn, ShownDate);
                    ResizeControls();
                    LoadingFlag = false;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens the filter dialog with the nine current flags. Only on OK are all nine copied back
        /// and the shown month reloaded; Cancel leaves flags and grid as they were. The new flags
        /// reach the settings row only when the form closes.
        /// </summary>
        private void btnFilterOptions_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmU_CalendarFilterOptions frm = new frmU_CalendarFilterOptions(IncludeSchedulerEvents, IncludeEndTime, IncludeRoomName, IncludeBirthdays, IncludeAnniversaries, IncludeNonMembers, IncludeVisitors, IncludeToDoListTasks, IncludeResponsibility))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        IncludeSchedulerEvents = frm.IncludeSchedulerEvents;
                        IncludeEndTime = frm.IncludeEndTime;
                        IncludeRoomName = frm.IncludeRoomName;
                        IncludeBirthdays = frm.IncludeBirthdays;
                        IncludeAnniversaries = frm.IncludeAnniversaries;
                        IncludeNonMembers = frm.IncludeNonMembers;
                        IncludeVisitors = frm.IncludeVisitors;
                        IncludeToDoListTasks = frm.IncludeToDoListTasks;
                        IncludeResponsibility = frm.IncludeResponsibility;
                        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            LoadData(cnn, ShownDate);
                            ResizeControls();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Jumps to the current month. DateTime.Today is a midnight value, but LoadData uses only
        /// its month and year.
        /// </summary>
        private void btnGotoToday_Click(object sender, EventArgs e)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    LoadingFlag = true;
                    ShownDate = DateTime.Today;
                    LoadData(cnn, ShownDate);
                    ResizeControls();
                    LoadingFlag = false;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// A selection change first lets ProcessWho_Reports open whatever chooser the entry needs,
        /// then reloads the grid with the new who filter. The Visible test keeps choosers from
        /// opening while the combo is not on screen. LoadingFlag stops both steps when the
        /// selection is changed by code.
        /// </summary>
        private void cboReportWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboReportWho.Visible && !LoadingFlag)
                {
                    ProcessWho_Reports();
                }
                if (!LoadingFlag)
                {
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        cnn.Open();
                        LoadingFlag = true;
                        LoadData(cnn, ShownDate);
                        ResizeControls();
                        LoadingFlag = false;
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return;
            }
        }
        /// <summary>
        /// Clicking the caption under the combo reopens the chooser for the current entry, so the
        /// subgroup or list can be changed without choosing the entry again. Nothing happens while
        /// the caption is empty.
        /// </summary>
        private void lblReportWhoDisplayText_Click(object sender, EventArgs e)
        {
            if (lblReportWhoDisplayText.Text.Length > 0)
            {
                ProcessWho_Reports();
            }
        }
        /// <summary>
        /// MouseDown, wired to these panels by WireAllControlsToDetectClick, has already run
        /// HideDetailForm by the time Click arrives, so a plain Hide is enough here.
        /// </summary>
        private void pnlHeaders_Click(object sender, EventArgs e)
        {
            mfrmCalendarDetails.Hide();
        }
        private void pnlCalendar_Click(object sender, EventArgs e)
        {
            mfrmCalendarDetails.Hide();
        }

        #endregion Control Methods and Events...

        #region User Functions...

        /// <summary>
        /// Disables the whole form while a modal chooser from ProcessWho_Reports is open; true
        /// disables and false enables.
        /// </summary>
        private void DimTheForm(bool bValue)
        {
            Enabled = !bValue;
        }
        /// <summary>
        /// Finds the nth given weekday of a month by stepping day by day from the 1st and counting
        /// matches. Example: the third Monday of January 2019 is 21 January, after Mondays on the
        /// 7th and 14th. If the month has fewer than n matches, as with the fifth Monday that
        /// IsHoliday asks for in May, the second pass returns the fourth match instead.
        /// </summary>
        private DateTime FindDateOfCertainDayOfWeekEachMonth(int intYear, int intMonth, DayOfWeek dw, int intNumberOfDayOfWeek)
        {
            int n = 0;
            //Get the date of the 1st of the month
            DateTime ThisMonth = new DateTime(intYear, intMonth, 1);
            while (ThisMonth.Month == intMonth)
            {
                if (ThisMonth.DayOfWeek == dw)
                {
                    n += 1;
                    if (n == intNumberOfDayOfWeek)
                    {
                        return ThisMonth;
                    }
                }
                ThisMonth = ThisMonth.AddDays(1);
            }

            //Date not between 1st and 4th, get the 4th
            intNumberOfDayOfWeek = 4;
            n = 0;
            //Get the date of the 1st of the month
            ThisMonth = new DateTime(intYear, intMonth, 1);
            while (ThisMonth.Month == intMonth)
            {
                if (ThisMonth.DayOfWeek == dw)
                {
                    n += 1;
                    if (n == intNumberOfDayOfWeek)
                    {
                        return ThisMonth;
                    }
                }
                ThisMonth = ThisMonth.AddDays(1);
            }

            // Reached only if no fourth match exists, which no month allows: 28 or more days
            // always contain four of each weekday.
            ThisMonth = new DateTime(1, 1, 1);
            return ThisMonth;
        }
        /// <summary>
        /// Computes Easter Sunday from the year's remainders by 19, 4 and 7, with C as a fixed
        /// correction for each century band. G ends as a day number counted from 1 March. Example
        /// for 2019: C = 0 and 2019 % 19 = 5, so G = (95 + 24) % 30 = 29. Then (6 + 12 + 174 + 5 +
        /// 0) % 7 = 1, giving G = 22 + 29 + 1 = 52, which is 21 April 2019.
        /// </summary>
        private DateTime GetEasterDate(int intYear)
        {
            int C = 0;
            int G = 0;
            int Month = 0;
            // C is 4 before 1700, then 5 and 6, then 0 for 1900 to 2099, then 1 and 2, and 3 from
            // 2300 on.
            if (intYear < 1700)
                C = 4;
            else if (intYear < 1800)
                C = 5;
            else if (intYear < 1900)
                C = 6;
            else if (intYear < 2100)
                C = 0;
            else if (intYear < 2200)
                C = 1;
            else if (intYear < 2300)
                C = 2;
            else
                C = 3;

            G = (19 * (intYear % 19) + 24) % 30;
            G = 22 + G + (2 * (intYear % 4) + 4 * (intYear % 7) + 6 * G + 5 + C) % 7;
            // A day number above 31 lies in April: 52 becomes 21 April.
            if (G > 31)
            {
                Month = 4;
                G -= 31;
            }
            else
            {
                Month = 3;
            }

            return new DateTime(intYear, Month, G);
        }
        /// <summary>
        /// Reads anniversary rows, already sorted by month and day, and folds them into one text
        /// per grid date. Each row's month and day are placed in the year of whichever of the three
        /// fetched months it matches: previous, shown or next. Example: with January 2020 shown,
        /// the grid runs from Sunday 29 December 2019 to 8 February 2020. A 28 December anniversary
        /// is placed on 28 December 2019 and dropped as before the grid, while a 3 February one is
        /// placed on 3 February 2020 and kept.
        /// </summary>
        private Dictionary<DateTime, string> GetWeddings(OleDbCommand cmd, DateTime dtFocusMonth, DateTime dtStart, bool bConsiderFebuary29)
        {
            try
            {
                Dictionary<DateTime, string> dttxtList = new Dictionary<DateTime, string>();
                using (OleDbDataReader drReader = cmd.ExecuteReader())
                {
                    StringBuilder sb = new StringBuilder();

                    // Both trackers start at the current time only as placeholders; bFirstTime
                    // stops the first row in the window from flushing anything against them.
                    DateTime dtSetUsingThisWeIgnore = DateTime.Now;
                    DateTime dtInitialized = DateTime.Now;

                    bool bFirstTime = true;
                    bool IsFeb29 = false;
                    int intDateDueDay = 0;
                    int intDateDueMonth = 0;

                    while (drReader.Read())
                    {
                        // Only the month and day of the stored wedding date decide where it is
                        // placed; its year is used only for the count below.
                        intDateDueDay = DateTime.Parse(drReader["AnnivDate"].ToString()).Day;
                        intDateDueMonth = DateTime.Parse(drReader["AnnivDate"].ToString()).Month;
                        IsFeb29 = (intDateDueDay == 29 && intDateDueMonth == 2) && bConsiderFebuary29;
                        // When bConsiderFebuary29 is set, a 29 February date is moved to the 28th,
                        // because new DateTime would reject day 29 in that year. February can only
                        // be the shown month or a neighbour in the same year, so testing the shown
                        // year is enough.
                        if (intDateDueMonth == dtFocusMonth.AddMonths(-1).Month)
                        {
                            dtSetUsingThisWeIgnore = !IsFeb29 ? new DateTime(dtFocusMonth.AddMonths(-1).Year, dtFocusMonth.AddMonths(-1).Month, intDateDueDay) : new DateTime(dtFocusMonth.AddMonths(-1).Year, dtFocusMonth.AddMonths(-1).Month, 28);
                        }
                        else if (intDateDueMonth == dtFocusMonth.Month)
                        {
                            dtSetUsingThisWeIgnore = !IsFeb29 ? new DateTime(dtFocusMonth.Year, dtFocusMonth.Month, intDateDueDay) : new DateTime(dtFocusMonth.Year, dtFocusMonth.Month, 28);
                        }
                        else
                        {
                            dtSetUsingThisWeIgnore = !IsFeb29 ? new DateTime(dtFocusMonth.AddMonths(1).Year, dtFocusMonth.AddMonths(1).Month, intDateDueDay) : new DateTime(dtFocusMonth.AddMonths(1).Year, dtFocusMonth.AddMonths(1).Month, 28);
                        }

                        // The window is the 42 grid days, dtStart to dtStart + 41. A row outside
                        // it neither flushes text nor adds any.
                        if (dtSetUsingThisWeIgnore >= dtStart && dtSetUsingThisWeIgnore <= dtStart.AddDays(41))
                        {
                            //don't combine because it might not be equal
                            if ((dtSetUsingThisWeIgnore.Month != dtInitialized.Month) || (dtSetUsingThisWeIgnore.Day != dtInitialized.Day))
                            {
                                if (!bFirstTime)
                                {
                                    // Each date is added once. The month-and-day sort keeps rows
                                    // of one date next to each other, so a date's text is flushed
                                    // only when a different date arrives.
                                    dttxtList.Add(dtInitialized, sb.ToString());
                                    sb.Clear();
                                }
                            }
                            bFirstTime = false;

                            //To see the month and day on this very same span...
                            if (dtStart > DateTime.Parse(drReader["AnnivDate"].ToString()))
                            {
                                // A name ending in s gets a bare apostrophe, any other name 's.
                                // Only weddings dated before the grid's first day get a line, yet
                                // a later one still moves dtInitialized below.
                                sb.Append(drReader["PersonShortNameFL"].ToString());
                                if (sb[sb.Length - 1] == 's')
                                {
                                    sb.Append("'");
                                }
                                else
                                {
                                    sb.Append("'s");
                                }

                                DateTime dtWeddingTemp = new DateTime();
                                DateTime.TryParse(drReader["AnnivDate"].ToString(), out dtWeddingTemp);
                                DateTime dtDateTemp = new DateTime(dtSetUsingThisWeIgnore.Year, dtWeddingTemp.Month, dtWeddingTemp.Day);
                                TimeSpan duration = dtDateTemp.Subtract(dtWeddingTemp);
                                DateTime dtWeddingAnniversaryDate = new DateTime(1, 1, 1);
                                // The count is the whole years from the wedding date to the same
                                // month and day in the grid date's year: add the span to 1 January of
                                // year 1, then drop 1. Example: a wedding on 10 June 2000, counted
                                // against 2019, spans 6,939 days. That lands on 1 January of year
                                // 20, giving 19.
                                int intAnnivCount = dtWeddingAnniversaryDate.Add(duration).Year - 1;

                                // The line ends with the count passed through SS_UI.GetDateSuffix,
                                // the word anniversary and a line break, so several entries for
                                // one date stack.
                                sb.Append(" " + SS_UI.GetDateSuffix(intAnnivCount) + " anniversary\r\n");
                            }
                            // Remembers this row's placed date, so the next row can tell whether
                            // it starts a new date.
                            dtInitialized = dtSetUsingThisWeIgnore;
                        }
                    }
                    // Flushes the last date's text, which the loop only adds once a later date
                    // arrives.
                    if (sb.Length > 0)
                    {
                        dttxtList.Add(dtInitialized, sb.ToString());
                    }

                    return dttxtList;
                }

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                // On any failure the error is reported and null is returned, not an empty
                // dictionary.
                return null;
            }
        }
        /// <summary>
        /// Uses the same placement, 42-day window and grouping as GetWeddings, for birthday rows
        /// sorted by month and day. Every row inside the window adds a line, using FirstName, which
        /// the query fills from PreferredName when that is set.
        /// </summary>
        private Dictionary<DateTime, string> GetBirthDays(OleDbCommand cmd, DateTime dtFocusMonth, DateTime dtStart, bool bConsiderFebuary29)
        {
            try
            {
                Dictionary<DateTime, string> dttxtList = new Dictionary<DateTime, string>();
                using (OleDbDataReader drReader = cmd.ExecuteReader())
                {
                    StringBuilder sb = new StringBuilder();

                    DateTime dtSetUsingThisWeIgnore = DateTime.Now;
                    DateTime dtInitialized = DateTime.Now;

                    bool bFirstTime = true;
                    bool IsFeb29 = false;
                    int intDateDueDay = 0;
                    int intDateDueMonth = 0;

                    while (drReader.Read())
                    {
                        // Only the birth month and day are used; the birth year never reaches the
                        // text, so no age is shown.
                        intDateDueDay = DateTime.Parse(drReader["BirthDate"].ToString()).Day;
                        intDateDueMonth = DateTime.Parse(drReader["BirthDate"].ToString()).Month;
                        IsFeb29 = (intDateDueDay == 29 && intDateDueMonth == 2) && bConsiderFebuary29;
                        if (intDateDueMonth == dtFocusMonth.AddMonths(-1).Month)
                        {
                            dtSetUsingThisWeIgnore = !IsFeb29 ? new DateTime(dtFocusMonth.AddMonths(-1).Year, dtFocusMonth.AddMonths(-1).Month, intDateDueDay) : new DateTime(dtFocusMonth.AddMonths(-1).Year, dtFocusMonth.AddMonths(-1).Month, 28);
                        }
                        else if (intDateDueMonth == dtFocusMonth.Month)
                        {
                            dtSetUsingThisWeIgnore = !IsFeb29 ? new DateTime(dtFocusMonth.Year, dtFocusMonth.Month, intDateDueDay) : new DateTime(dtFocusMonth.Year, dtFocusMonth.Month, 28);
                        }
                        else
                        {
                            dtSetUsingThisWeIgnore = !IsFeb29 ? new DateTime(dtFocusMonth.AddMonths(1).Year, dtFocusMonth.AddMonths(1).Month, intDateDueDay) : new DateTime(dtFocusMonth.AddMonths(1).Year, dtFocusMonth.AddMonths(1).Month, 28);
                        }

                        if (dtSetUsingThisWeIgnore >= dtStart && dtSetUsingThisWeIgnore <= dtStart.AddDays(41))
                        {
                            //don't combine because it might not be equal
                            if ((dtSetUsingThisWeIgnore.Month != dtInitialized.Month) || (dtSetUsingThisWeIgnore.Day != dtInitialized.Day))
                            {
                                if (!bFirstTime)
                                {
                                    dttxtList.Add(dtInitialized, sb.ToString());
                                    sb.Clear();
                                }
                            }
                            bFirstTime = false;

                            sb.Append(drReader["FirstName"].ToString() + " " + drReader["LastName"].ToString());
                            if (sb[sb.Length - 1] == 's')
                            {
                                sb.Append("' birthday");
                            }
                            else
                            {
                                sb.Append("'s birthday");
                            }

                            //See if it's the 29th of Feb shown in a year that is not a leap year
                            if (IsFeb29)
                            {
                                // Example: a 29 February birthday in a shown year without that day
                                // appears on 28 February with " (29th)" added, so the moved date
                                // reads differently from a real 28th.
                                sb.Append(" (29th)");
                            }

                            sb.Append("\r\n");

                            dtInitialized = dtSetUsingThisWeIgnore;
                        }
                    }
                    if (sb.Length > 0)
                    {
                        dttxtList.Add(dtInitialized, sb.ToString());
                    }

                    return dttxtList;
                }

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return null;
            }
        }
        /// <summary>
        /// Uses the same placement, window and grouping as GetBirthDays, for open tasks keyed on
        /// DateDue, with no 29 February handling. When IncludeResponsibility is on, up to three
        /// non-empty responsibility names follow the task name in brackets, separated by commas.
        /// The second and third appear only after a non-empty first.
        /// </summary>
        private Dictionary<DateTime, string> GetToDoListTasks(OleDbCommand cmd, DateTime dtFocusMonth, DateTime dtStart)
        {
            try
            {
                Dictionary<DateTime, string> dttxtList = new Dictionary<DateTime, string>();
                using (OleDbDataReader drReader = cmd.ExecuteReader())
                {
                    StringBuilder sb = new StringBuilder();

                    DateTime dtSetUsingThisWeIgnore = DateTime.Now;
                    DateTime dtInitialized = DateTime.Now;

                    bool bFirstTime = true;
                    int intDateDueDay = 0;
                    int intDateDueMonth = 0;

                    while (drReader.Read())
                    {
                        intDateDueDay = DateTime.Parse(drReader["DateDue"].ToString()).Day;
                        intDateDueMonth = DateTime.Parse(drReader["DateDue"].ToString()).Month;
                        if (intDateDueMonth == dtFocusMonth.AddMonths(-1).Month)
                        {
                            dtSetUsingThisWeIgnore = new DateTime(dtFocusMonth.AddMonths(-1).Year, dtFocusMonth.AddMonths(-1).Month, intDateDueDay);
                        }
                        else if (intDateDueMonth == dtFocusMonth.Month)
                        {
                            dtSetUsingThisWeIgnore = new DateTime(dtFocusMonth.Year, dtFocusMonth.Month, intDateDueDay);
                        }
                        else
                        {
                            dtSetUsingThisWeIgnore = new DateTime(dtFocusMonth.AddMonths(1).Year, dtFocusMonth.AddMonths(1).Month, intDateDueDay);
                        }

                        if (dtSetUsingThisWeIgnore >= dtStart && dtSetUsingThisWeIgnore <= dtStart.AddDays(41))
                        {
                            //don't combine because it might not be equal
                            if ((dtSetUsingThisWeIgnore.Month != dtInitialized.Month) || (dtSetUsingThisWeIgnore.Day != dtInitialized.Day))
                            {
                                if (!bFirstTime)
                                {
                                    dttxtList.Add(dtInitialized, sb.ToString());
                                    sb.Clear();
                                }
                            }
                            bFirstTime = false;

                            sb.Append(drReader["TaskName"].ToString());

                            //To include responsibility
                            if (IncludeResponsibility &&
                                !drReader.IsDBNull(drReader.GetOrdinal("Responsibility1")) &&
                                drReader["Responsibility1"].ToString() != string.Empty)
                            {
                                // Example: a task with responsibilities A and C and an empty
                                // second reads "Task (A, C)".
                                sb.Append(" (" + drReader["Responsibility1"].ToString());
                                if (!drReader.IsDBNull(drReader.GetOrdinal("Responsibility2")) &&
                                    drReader["Responsibility2"].ToString() != string.Empty)
                                {
                                    sb.Append(", " + drReader["Responsibility2"].ToString());
                                }
                                if (!drReader.IsDBNull(drReader.GetOrdinal("Responsibility3")) &&
                                    drReader["Responsibility3"].ToString() != string.Empty)
                                {
                                    sb.Append(", " + drReader["Responsibility3"].ToString());
                                }
                                sb.Append(")");
                            }

                            sb.Append("\r\n");

                            dtInitialized = dtSetUsingThisWeIgnore;
                        }
                    }
                    if (sb.Length > 0)
                    {
                        dttxtList.Add(dtInitialized, sb.ToString());
                    }
                    return dttxtList;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return null;
            }
        }
        /// <summary>
        /// GotFocus handler for each cell's text box, so the sender is that TextBox.
        /// </summary>
        protected void Hide_Caret(object sender, EventArgs e)
        {
            HideCaret((TextBox)sender);
        }
        /// <summary>
        /// MouseDown handler that WireAllControlsToDetectClick attaches to the form's controls.
        /// </summary>
        protected void HideDetailsEvent(object sender, EventArgs e)
        {
            HideDetailForm();
        }
        /// <summary>
        /// Detaches the popup from the cell that opened it. That cell's details icon goes back to
        /// image 1 and its DetailFormOpen flag is cleared, so the next ShowDetails on it opens the
        /// popup again. With no owning cell, it only hides the form.
        /// </summary>
        private void HideDetailForm()
        {
            if (mfrmCalendarDetails.ctl != null)
            {
                mfrmCalendarDetails.ctl.lblDetails.ImageIndex = 1; // detailsIndexDisabled;
                mfrmCalendarDetails.ctl.DetailFormOpen = false;
                mfrmCalendarDetails.ctl = null;
            }
            mfrmCalendarDetails.Hide();
        }
        /// <summary>
        /// Returns the name of a fixed-date, nth-weekday or Easter-relative holiday, or an empty
        /// string. The checks run in order and the first match wins, so a date that fits two rules
        /// shows only the earlier one. In 2018 Easter fell on 1 April, which put Ash Wednesday on
        /// 14 February, so that date shows Valentine's Day. LoadData calls this once per cell, and
        /// each call recomputes Easter and the weekday counts.
        /// </summary>
        private string IsHoliday(DateTime dt)
        {
            int intMonth = dt.Month;
            int intDay = dt.Day;
            DateTime dateHolyWeek = GetEasterDate(dt.Year);

            // Fixed-date holidays compare month and day directly; the others compare against a
            // date computed for dt's year.
            if (intMonth == 1 && intDay == 1)
            {
                return "New Year's Day";
            }
            // Each nth-weekday rule calls FindDateOfCertainDayOfWeekEachMonth twice, once for the
            // month test and once for the day test.
            if (intMonth == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 1, DayOfWeek.Monday, 3).Month)
            {
                if (intDay == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 1, DayOfWeek.Monday, 3).Day)
                {
                    return "MLK Jr. Birthday";
                }
            }
            if (intMonth == 2 && intDay == 14)
            {
                return "Valentine's Day";
            }
            if (intMonth == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 2, DayOfWeek.Monday, 3).Month)
            {
                if (intDay == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 2, DayOfWeek.Monday, 3).Day)
                {
                    return "Washington's B-day";
                }
            }
            // Easter-relative days use offsets from Easter Sunday: -46, -7, -3 and -2 before it,
            // +39 and +49 after. AddDays crosses month ends, so Easter on 21 April 2019 puts the
            // +39 day on 30 May.
            if (intMonth == dateHolyWeek.AddDays(-46).Month)
            {
                if (intDay == dateHolyWeek.AddDays(-46).Day)
                {
                    return "Ash Wednesday";
                }
            }
            if (intMonth == dateHolyWeek.AddDays(-7).Month)
            {
                if (intDay == dateHolyWeek.AddDays(-7).Day)
                {
                    return "Palm Sunday";
                }
            }
            if (intMonth == dateHolyWeek.AddDays(-3).Month)
            {
                if (intDay == dateHolyWeek.AddDays(-3).Day)
                {
                    return "Maundy Thursday";
                }
            }
            if (intMonth == dateHolyWeek.AddDays(-2).Month)
            {
                if (intDay == dateHolyWeek.AddDays(-2).Day)
                {
                    return "Good Friday";
                }
            }
            // Easter itself needs no offset, so month and day are compared in one test.
            if (intMonth == dateHolyWeek.Month && intDay == dateHolyWeek.Day)
            {
                return "Easter";
            }
            if (intMonth == dateHolyWeek.AddDays(39).Month)
            {
                if (intDay == dateHolyWeek.AddDays(39).Day)
                {
                    return "Ascension Day";
                }
            }
            if (intMonth == dateHolyWeek.AddDays(49).Month)
            {
                if (intDay == dateHolyWeek.AddDays(49).Day)
                {
                    return "Pentecost";
                }
            }
            if (intMonth == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 5, DayOfWeek.Sunday, 2).Month)
            {
                if (intDay == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 5, DayOfWeek.Sunday, 2).Day)
                {
                    return "Mother's Day";
                }
            }
            // Asks for the fifth Monday of May. In a May with only four,
            // FindDateOfCertainDayOfWeekEachMonth returns the fourth, so this always lands on
            // May's last Monday.
            if (intMonth == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 5, DayOfWeek.Monday, 5).Month)
            {
                if (intDay == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 5, DayOfWeek.Monday, 5).Day)
                {
                    return "Memorial Day";
                }
            }
            if (intMonth == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 6, DayOfWeek.Sunday, 3).Month)
            {
                if (intDay == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 6, DayOfWeek.Sunday, 3).Day)
                {
                    return "Father's Day";
                }
            }
            if (intMonth == 6 && intDay == 14)
            {
                return "Flag Day";
            }
            if (intMonth == 7 && intDay == 4)
            {
                return "Independence Day";
            }
            if (intMonth == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 7, DayOfWeek.Sunday, 4).Month)
            {
                if (intDay == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 7, DayOfWeek.Sunday, 4).Day)
                {
                    return "Parent's Day";
                }
            }
            if (intMonth == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 9, DayOfWeek.Monday, 1).Month)
            {
                if (intDay == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 9, DayOfWeek.Monday, 1).Day)
                {
                    return "Labor Day";
                }
            }
            if (intMonth == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 10, DayOfWeek.Monday, 2).Month)
            {
                if (intDay == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 10, DayOfWeek.Monday, 2).Day)
                {
                    return "Columbus Day";
                }
            }
            if (intMonth == 11 && intDay == 11)
            {
                return "Veteran's Day";
            }
            // Fourth Thursday of November. Example: November 2019 began on a Friday, so its
            // Thursdays were the 7th, 14th, 21st and 28th, and 28 November matches.
            if (intMonth == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 11, DayOfWeek.Thursday, 4).Month)
            {
                if (intDay == FindDateOfCertainDayOfWeekEachMonth(dt.Year, 11, DayOfWeek.Thursday, 4).Day)
                {
                    return "Thanksgiving";
                }
            }
            if (intMonth == 12 && intDay == 24)
            {
                return "Christmas Eve";
            }
            if (intMonth == 12 && intDay == 25)
            {
                return "Christmas Day";
            }

            return "";
        }
        /// <summary>
        /// Fills the who combo with key and caption pairs. LoadData passes the selected key to
        /// BuildSQL_WhoFilter, and ProcessWho_Reports branches on it, with 1 and 2 opening the
        /// subgroup and list choosers. Index 2, Current members, is the default, and setting
        /// SelectedIndex raises SelectedIndexChanged.
        /// </summary>
        private void LoadCombo_ReportWho(int intReportID = 0)
        {
            cboReportWho.Items.Clear();
            cboReportWho.ValueMember = SS_Data.SS_KeyFieldName;
            cboReportWho.DisplayMember = SS_Data.SS_ValueFieldName;
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(0, "(everyone)"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(9, "(everyone except removed)"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(10, "Current members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(13, "All members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(14, "Visitors"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(15, "All non-members"));
            // The church-school caption has the words Grade and grade removed before it is shown.
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(24, "Everyone in " + SS_Project.Cls_Project.UDF_ChurchSchool.Replace("Grade", "").Replace("grade", "")));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(1, "* For a subgroup"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(2, "* For a list or grade"));
            cboReportWho.SelectedIndex = 2;
        }
        /// <summary>
        /// Refills all 42 cells for the month of dtCompleteMonthOnCalendar. The grid starts on the
        /// Sunday on or before the 1st and runs 42 days, so days of the neighbouring months fill
        /// the first and last rows and are greyed. Birthdays, anniversaries and tasks are first
        /// read into date-keyed dictionaries for the previous, shown and next months, the most a
        /// 42-day grid can touch. Scheduler events are merged in while walking the cells.
        /// CheckPointBOF records the last step reached and goes to ProcessError, so an error report
        /// names the stage that failed.
        /// </summary>
        private void LoadData(OleDbConnection cnn, DateTime dtCompleteMonthOnCalendar)
        {
            int CheckPointBOF = 100;

            try
            {
                // Shows a wait cursor for the load; the finally block restores the default.
                Cursor.Current = Cursors.WaitCursor;

                // The month name comes from the current culture, for example "January 2019" under
                // English.
                lblMonthName.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(dtCompleteMonthOnCalendar.Month).ToString() + " " + dtCompleteMonthOnCalendar.Year.ToString();
                DateTime dtTarget = new DateTime(dtCompleteMonthOnCalendar.Year, dtCompleteMonthOnCalendar.Month, 1);

                string strHoliday;

                CheckPointBOF = 110;
                // Example: 1 January 2020 is a Wednesday, so dtTarget backs up three days to
                // Sunday 29 December 2019, and the last cell becomes 8 February 2020.
                while (dtTarget.DayOfWeek != DayOfWeek.Sunday)
                {
                    //Back up a couple of days to show the beginning of the month on the first week
                    dtTarget = dtTarget.AddDays(-1);
                }

                CheckPointBOF = 115;
                // The combo's key drives both RefreshReportWhoSource and BuildSQL_WhoFilter.
                int intWho = ((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;

                // Refills the subgroup temp table or rebuilds the list caption from the stored
                // choice before the filter SQL is built.
                RefreshReportWhoSource(intWho);

                StringBuilder sb = new StringBuilder();
                if (mstrVisitorDefINClause.Length == 0)
                {
                    mstrVisitorDefINClause = SS_Project.Cls_Project.GetUserDefinedVisitorsDefinitionINClause(cnn);
                }

                // Returns a filter fragment for the chosen who group. When it is not empty, it is
                // joined with AND into the birthday and anniversary queries; the task and event
                // queries never receive it.
                string strWHO_FilterSQL = SS_Reporting.BuildSQL_WhoFilter(intWho, ref mstrReport_SubgroupTempTable, mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory, ref mstrVisitorDefINClause, mintReport_PersonID, mintReport_HouseholdID, sb);

                StringBuilder sbDueDates = new StringBuilder();
                StringBuilder sbEvent = new StringBuilder();
                StringBuilder sbEvents = new StringBuilder();
                StringBuilder sbWeddings = new StringBuilder();
                StringBuilder sbBirthDays = new StringBuilder();

                CheckPointBOF = 120;
                bool bLeap;
                // bLeap is true when the shown year has no 29 February. It is passed as
                // bConsiderFebuary29, which moves 29 February dates to the 28th.
                bLeap = !DateTime.IsLeapYear(dtCompleteMonthOnCalendar.Year);
                OleDbCommand cmdEvents = new OleDbCommand("", cnn);
                cmdEvents.Parameters.Clear();
                // Events for the whole grid range, sorted by date and then by begin and end time.
                // The cell loop relies on this order to consume rows in step with the dates.
                // FORMAT returns the times as text that the loop parses back, and TRIM('' &
                // r.RoomName) turns a missing room name into an empty string.
                cmdEvents.CommandText = "SELECT s.EventName, s.EventDate, FORMAT(s.EventBeginTime, 'H:m:ss AM/PM') AS EventBeginTime, FORMAT(s.EventEndTime, 'H:m:ss AM/PM') AS EventEndTime, TRIM('' & r.RoomName) AS RoomName FROM " + SS_DB.T_SchedulerEvent + " AS s INNER JOIN " + SS_DB.T_SchedulerRoom + " AS r ON s.RoomID = r.RoomID WHERE (s.EventDate BETWEEN @StartDate AND @EndDate) ORDER BY s.EventDate ASC, s.EventBeginTime ASC, s.EventEndTime ASC;";
                // OleDb binds parameters by position, not by name, so values are added in the
                // order their placeholders appear in the SQL.
                cmdEvents.Parameters.AddWithValue("@StartDate", dtTarget);
                cmdEvents.Parameters.AddWithValue("@EndDate", dtTarget.AddDays(41));

                #region Birthday SQL...

                CheckPointBOF = 130;
                // Each query is built in a fixed order: base condition, optional who filter, month
                // clause, member and visitor exclusions, then ORDER BY, which must stay last.
                sbBirthDays.Append("SELECT IIF(p.PreferredName IS NULL, p.FirstName, p.PreferredName) AS FirstName, p.LastName, p.BirthDate, p.IsMember, p.ChurchParticipation FROM " + SS_DB.V_PersonRecordSource + " AS p WHERE (p.HouseholdPosition BETWEEN 1 AND 4) ");

                if (strWHO_FilterSQL.Length > 0)
                {
                    sbBirthDays.Append("AND " + strWHO_FilterSQL);
                }

                // Matches only the birth month against the three grid months. GetBirthDays later
                // places the exact day and checks it against the grid window.
                sbBirthDays.Append("AND (MONTH(p.BirthDate) = @FirstMonth OR MONTH(p.BirthDate) = @SecondMonth OR MONTH(p.BirthDate) = @ThirdMonth)");

                #endregion Birthday SQL...

                #region Wedding SQL...

                StringBuilder sbWeddingSQL = new StringBuilder();

                sbWeddingSQL.Append("SELECT * FROM " + SS_DB.V_AnniversariesSource_vw + " AS p WHERE AnnivType = 3 ");

                if (strWHO_FilterSQL.Length > 0)
                {
                    sbWeddingSQL.Append("AND " + strWHO_FilterSQL);
                }

                sbWeddingSQL.Append("AND (MONTH(p.AnnivDate) = @FirstMonth OR MONTH(p.AnnivDate) = @SecondMonth OR MONTH(p.AnnivDate) = @ThirdMonth)");

                #endregion Wedding SQL...

                #region To-Do List SQL...

                // Reads open tasks only. This query gets no who filter and no member or visitor
                // exclusions.
                sbDueDates.Append("SELECT TaskName, DateDue, Responsibility1, Responsibility2, Responsibility3 FROM " + SS_DB.T_TaskInstance + " WHERE IsCompleted <> -1 AND (MONTH(DateDue) = @FirstMonth OR MONTH(DateDue) = @SecondMonth OR MONTH(DateDue) = @ThirdMonth) ORDER BY MONTH(DateDue) ASC, DAY(DateDue) ASC");

                #endregion To-Do List SQL...

                // Without non-members, only rows with IsMember = -1 remain; -1 is the true value
                // of an Access Yes/No column.
                if (!IncludeNonMembers)
                {
                    sbBirthDays.Append(" AND IsMember = -1");
                    sbWeddingSQL.Append(" AND p.IsMember = -1");
                }

                List<string> lstVisitorTexts = new List<string>();
                // When visitors are hidden, each text in the user-defined visitors option list
                // becomes its own placeholder, numbered by the list count before that text is
                // added, so placeholder and list index stay paired. Example: two texts add
                // ChurchParticipation <> @Visitor0 and <> @Visitor1, and the same two values are
                // bound to both queries below.
                if (!IncludeVisitors)
                {
                    CheckPointBOF = 150;
                    // Reads the option rows for gintFieldID_UserDefinedVisitors; each row's
                    // DisplayText is a participation value to exclude.
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + " = @OptionID;", cnn);
                    cmd.Parameters.AddWithValue("@OptionID", SS_Project.Cls_Project.gintFieldID_UserDefinedVisitors);

                    using (OleDbDataReader drVisitors = cmd.ExecuteReader())
                    {
                        CheckPointBOF = 152;
                        while (drVisitors.Read())
                        {
                            sbBirthDays.Append(" AND ChurchParticipation <> @Visitor" + lstVisitorTexts.Count.ToString());
                            sbWeddingSQL.Append(" AND p.ChurchParticipation <> @Visitor" + lstVisitorTexts.Count.ToString());
                            lstVisitorTexts.Add(drVisitors["DisplayText"].ToString());
                        }
                    }
                }

                // Sorting by month and then day is what GetBirthDays and GetWeddings rely on to
                // group rows that share a date.
                sbBirthDays.Append(" ORDER BY MONTH(p.BirthDate) ASC, DAY(p.BirthDate) ASC");
                sbWeddingSQL.Append(" ORDER BY MONTH(p.AnnivDate) ASC, DAY(p.AnnivDate) ASC");

                CheckPointBOF = 160;
                OleDbCommand cmdBirthDays = new OleDbCommand(sbBirthDays.ToString(), cnn);
                cmdBirthDays.Parameters.Clear();
                // Values go in the order the SQL places them: the three months first, then the
                // visitor texts. Example: with June shown the months are 5, 6 and 7, and with
                // January shown AddMonths(-1) gives 12, so December rows are still found.
                cmdBirthDays.Parameters.AddWithValue("@FirstMonth", dtCompleteMonthOnCalendar.AddMonths(-1).Month);
                cmdBirthDays.Parameters.AddWithValue("@SecondMonth", dtCompleteMonthOnCalendar.Month);
                cmdBirthDays.Parameters.AddWithValue("@ThirdMonth", dtCompleteMonthOnCalendar.AddMonths(1).Month);
                for (int v = 0; v < lstVisitorTexts.Count; v++)
                {
                    cmdBirthDays.Parameters.AddWithValue("@Visitor" + v.ToString(), lstVisitorTexts[v]);
                }

                // Birthdays and anniversaries are read even when hidden; the Include flags only
                // decide later whether each cell shows them. Each helper closes its data reader
                // before the next command runs on the same connection.
                Dictionary<DateTime, string> dttxtBirthDays = GetBirthDays(cmdBirthDays, dtCompleteMonthOnCalendar, dtTarget, bLeap);

                CheckPointBOF = 170;
                OleDbCommand cmdWeddings = new OleDbCommand(sbWeddingSQL.ToString(), cnn);
                cmdWeddings.Parameters.Clear();
                cmdWeddings.Parameters.AddWithValue("@FirstMonth", dtCompleteMonthOnCalendar.AddMonths(-1).Month);
                cmdWeddings.Parameters.AddWithValue("@SecondMonth", dtCompleteMonthOnCalendar.Month);
                cmdWeddings.Parameters.AddWithValue("@ThirdMonth", dtCompleteMonthOnCalendar.AddMonths(1).Month);
                for (int v = 0; v < lstVisitorTexts.Count; v++)
                {
                    cmdWeddings.Parameters.AddWithValue("@Visitor" + v.ToString(), lstVisitorTexts[v]);
                }

                Dictionary<DateTime, string> dttxtWeddings;
                dttxtWeddings = GetWeddings(cmdWeddings, dtCompleteMonthOnCalendar, dtTarget, bLeap);

                CheckPointBOF = 180;
                OleDbCommand cmdDueDates = new OleDbCommand(sbDueDates.ToString(), cnn);
                cmdDueDates.Parameters.Clear();
                cmdDueDates.Parameters.AddWithValue("@FirstMonth", dtCompleteMonthOnCalendar.AddMonths(-1).Month);
                cmdDueDates.Parameters.AddWithValue("@SecondMonth", dtCompleteMonthOnCalendar.Month);
                cmdDueDates.Parameters.AddWithValue("@ThirdMonth", dtCompleteMonthOnCalendar.AddMonths(1).Month);

                // Tasks are also always read; IncludeToDoListTasks decides only whether they
                // appear.
                Dictionary<DateTime, string> dttxtToDoListTasks = GetToDoListTasks(cmdDueDates, dtCompleteMonthOnCalendar, dtTarget);

                CheckPointBOF = 190;
                // One command object serves the per-cell user-defined holiday lookup; its text and
                // parameter are reset for each cell.
                OleDbCommand cmdHoliday = new OleDbCommand("", cnn);

                using (OleDbDataReader drReader = cmdEvents.ExecuteReader(CommandBehavior.Default))
                {
                    CheckPointBOF = 200;

                    // True only if at least one event row exists and events are shown. The reader
                    // is then on the earliest row, ready for the first cell.
                    bool boolScheduler = drReader.Read() && IncludeSchedulerEvents;

                    // Cells are visited in Controls order, which SetupUI made row-major from
                    // Sunday, while dtTarget moves one day per cell, so cell n shows grid start
                    // plus n days.
                    foreach (var ctlLoop in pnlCalendar.Controls)
                    {
                        CtlSSCalendarSingleDate ctl;
                        ctl = (CtlSSCalendarSingleDate)ctlLoop;
                        // Every cell is fully reset before filling, because the same 42 controls
                        // are reused for each month.
                        ctl.txtEvents.Clear();
                        ctl.lblHolidayFlag.ImageIndex = -1;
                        ctl.lblHolidayText.Text = "";
                        // Stored at midnight, like the today value it is compared with here and in
                        // LeaveDate.
                        ctl.ControlDate = DateTime.Parse(dtTarget.ToShortDateString());
                        ctl.lblDateNumber.Text = dtTarget.Day.ToString();
                        ctl.txtEvents.ForeColor = Color.Black;
                        ctl.lblHolidayText.ForeColor = Color.Black;

                        Color cBackColorY;
                        Color cBorderColor;

                        if (ctl.ControlDate == DateTime.Parse(DateTime.Now.ToShortDateString()))
                        {
                            //Today's date
                            cBackColorY = Color.LemonChiffon;
                            cBorderColor = Color.Gold;
                        }
                        else if (dtTarget.DayOfWeek == DayOfWeek.Saturday | dtTarget.DayOfWeek == DayOfWeek.Sunday)
                        {
                            cBackColorY = Color.Snow;
                            cBorderColor = Color.Snow;
                        }
                        else
                        {
                            cBackColorY = Color.White;
                            cBorderColor = Color.White;
                        }

                        ctl.pnlBorder.BackColor = cBorderColor;
                        ctl.lblDateNumber.BackColor = cBackColorY;
                        ctl.txtEvents.BackColor = cBackColorY;
                        ctl.lblHolidayFlag.BackColor = cBackColorY;
                        ctl.lblHolidayText.BackColor = cBackColorY;
                        ctl.pnlHeader.BackColor = cBackColorY;
                        ctl.lblDetails.BackColor = cBackColorY;
                        ctl.lblFooter.BackColor = cBackColorY;

                        // Days of the neighbouring months are greyed. For days of the shown month,
                        // the weekend test reads the back colour just assigned, so today on a
                        // weekend, being LemonChiffon, keeps a black date number.
                        if (dtTarget.Month != dtCompleteMonthOnCalendar.Month)
                        {
                            ctl.lblDateNumber.ForeColor = Color.DarkGray;
                            ctl.txtEvents.ForeColor = Color.DarkGray;
                            ctl.lblHolidayText.ForeColor = Color.DarkGray;
                        }
                        else if (ctl.txtEvents.BackColor == Color.Snow)
                        {
                            ctl.lblDateNumber.ForeColor = Color.Maroon;
                        }
                        else
                        {
                            ctl.lblDateNumber.ForeColor = Color.Black;
                        }

                        // Built-in holidays set the flag image and name. Honeydew then replaces
                        // the day colours, except on today.
                        strHoliday = IsHoliday(dtTarget);
                        if (strHoliday != string.Empty)
                        {
                            ctl.lblHolidayFlag.ImageIndex = 0;
                            ctl.lblHolidayText.Text = strHoliday;
                            if (ctl.ControlDate != DateTime.Parse(DateTime.Now.ToShortDateString()))
                            {
                                ctl.pnlBorder.BackColor = Color.Honeydew;
                                ctl.pnlHeader.BackColor = Color.Honeydew;
                                ctl.lblHolidayFlag.BackColor = Color.Honeydew;
                                ctl.lblHolidayText.BackColor = Color.Honeydew;
                                ctl.lblDateNumber.BackColor = Color.Honeydew;
                                ctl.txtEvents.BackColor = Color.Honeydew;
                                ctl.lblDetails.BackColor = Color.Honeydew;
                                ctl.lblFooter.BackColor = Color.Honeydew;
                            }
                        }

                        //User_Defined_Holidays
                        sbEvent.Clear();
                        DateTime dtTempo = ctl.ControlDate;
                        // User-defined holidays are queried once per cell, 42 queries per load,
                        // with the date passed as MM/dd/yyyy text. Their descriptions become the
                        // first text in the cell.
                        cmdHoliday.CommandText = "SELECT * FROM " + SS_DB.T_UserDefinedHolidays + " WHERE HolidayDate = @HolidayDate";
                        cmdHoliday.Parameters.Clear();
                        cmdHoliday.Parameters.AddWithValue("@HolidayDate", dtTempo.ToString("MM/dd/yyyy"));

                        CheckPointBOF = 200;
                        using (OleDbDataReader dwReader = cmdHoliday.ExecuteReader())
                        {
                            while (dwReader.Read())
                            {
                                ctl.txtEvents.Text += dwReader["Description"].ToString() + "\r\n";
                            }
                        }

                        // Every dictionary key lies inside the 42-day window, which spans at most
                        // three months, so matching month and day alone finds the right entry
                        // without comparing years.
                        if (IncludeBirthdays)
                        {
                            CheckPointBOF = 210;
                            foreach (KeyValuePair<DateTime, string> kvp in dttxtBirthDays)
                            {
                                if (kvp.Key.Month == dtTempo.Month)
                                {
                                    if (kvp.Key.Day == dtTempo.Day)
                                    {
                                        ctl.txtEvents.Text += kvp.Value;
                                    }
                                }
                            }
                        }
                        if (IncludeAnniversaries)
                        {
                            CheckPointBOF = 215;
                            foreach (KeyValuePair<DateTime, string> kvp in dttxtWeddings)
                            {
                                if (kvp.Key.Month == dtTempo.Month)
                                {
                                    if (kvp.Key.Day == dtTempo.Day)
                                    {
                                        ctl.txtEvents.Text += kvp.Value;
                                    }
                                }
                            }
                        }

                        // Tasks are separated from any text already in the cell by a blank line.
                        if (IncludeToDoListTasks)
                        {
                            if (ctl.txtEvents.TextLength > 0)
                            {
                                ctl.txtEvents.Text += "\r\n";
                            }

                            CheckPointBOF = 220;
                            foreach (KeyValuePair<DateTime, string> kvp in dttxtToDoListTasks)
                            {
                                if (kvp.Key.Month == dtTempo.Month)
                                {
                                    if (kvp.Key.Day == dtTempo.Day)
                                    {
                                        ctl.txtEvents.Text += kvp.Value;
                                    }
                                }
                            }
                        }

                        sbEvent.Clear();

                        CheckPointBOF = 300;
                        if (boolScheduler)
                        {
                            CheckPointBOF = 305;
                            // Consumes every event row dated on this cell and leaves the reader on
                            // the first row of a later date, ready for a later cell.
                            while (drReader.ConvertNullToString("EventDate").IsDate() && DateTime.Parse(drReader.ConvertNullToString("EventDate")) ==
                                DateTime.Parse(dtTarget.ToShortDateString()))
                            {
                                CheckPointBOF = 308;
                                // An event after existing text starts on a new line; the first
                                // line of an empty cell gets no leading break.
                                if (ctl.txtEvents.TextLength > 0)
                                {
                                    sbEvent.Append("\r\n");
                                }
                                CheckPointBOF = 310;
                                // Each entry is the begin time through SS_UI.FormatTime_AM_PM,
                                // then an optional end time after a dash, the event name, and an
                                // optional room name in brackets.
                                sbEvent.Append(SS_UI.FormatTime_AM_PM(DateTime.Parse(drReader["EventBeginTime"].ToString()).ToShortTimeString()));
                                if (IncludeEndTime)
                                {
                                    CheckPointBOF = 315;
                                    sbEvent.Append(" - " + SS_UI.FormatTime_AM_PM(DateTime.Parse(drReader["EventEndTime"].ToString()).ToShortTimeString()));
                                }
                                sbEvent.Append(" " + drReader["EventName"].ToString());
                                if (IncludeRoomName)
                                {
                                    CheckPointBOF = 320;
                                    sbEvent.Append(" (" + drReader["RoomName"].ToString().Trim() + ")");
                                }

                                if (IncludeSchedulerEvents)
                                {
                                    ctl.txtEvents.Text = ctl.txtEvents.Text + sbEvent.ToString();
                                }

                                sbEvent.Clear();

                                CheckPointBOF = 325;
                                // Once the rows run out, stops adding events to this and later cells.
                                if (!drReader.Read())
                                {
                                    boolScheduler = false;
                                    break;
                                }
                            }
                        }

                        // Moves the date in step with the cell; the event loop also compares
                        // against dtTarget.
                        dtTarget = dtTarget.AddDays(1);
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, CheckPointBOF, "");
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Estimates text height as the zero-based line index of the last character times the font
        /// height, one line short of the full count. Example: five lines in a 13-pixel font give
        /// index 4 and 52 pixels. The index comes from the box's own layout, so wrapped lines
        /// count.
        /// </summary>
        private int MeasureTextHeight(TextBox txt)
        {
            int iLines = txt.GetLineFromCharIndex(txt.TextLength - 1);
            int PxFontHeightx = txt.Font.Height;
            int vPxSize = PxFontHeightx * iLines;
            return vPxSize;
        }
        /// <summary>
        /// Width in pixels of the whole text drawn on one line in the box's font, measured with
        /// TextRenderer.
        /// </summary>
        private int MeasureTextWidth(TextBox txt)
        {
            int w = TextRenderer.MeasureText(txt.Text, txt.Font).Width;
            return w;
        }
        /// <summary>
        /// Opens the chooser that the selected who entry needs: key 1 a subgroup, 2 a list, 3 a
        /// person record and 4 a household record; any other key clears all who state. On a
        /// successful choice, the fields of the other kinds are cleared and the caption shows the
        /// new choice. If the chooser is cancelled with no earlier caption, the combo falls back to
        /// index 0, which raises SelectedIndexChanged again and so clears the state through the
        /// last branch. With an earlier caption, the combo is matched back to the stored choice
        /// under LoadingFlag, so no second reload starts.
        /// </summary>
        private void ProcessWho_Reports()
        {
            try
            {
                // The key is narrowed to short; every key the combo holds fits.
                short lngWho_Report_That_Was_Chosen = (short)((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                if (lngWho_Report_That_Was_Chosen == 1)
                {
                    //Subgroup Report
                    string strWho_Reports_DisplayText = string.Empty;
                    // The form stays disabled while the modal chooser is open and is enabled again
                    // whatever the chooser returns.
                    DimTheForm(true);
                    if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintReport_SubgroupID, ref strWho_Reports_DisplayText, ref mstrReport_SubgroupTempTable))
                    {
                        mstrReport_ListName = string.Empty;
                        mintReport_HouseholdID = 0;
                        mintReport_PersonID = 0;
                        lblReportWhoDisplayText.Text = strWho_Reports_DisplayText;
                    }
                    else
                    {
                        if (lblReportWhoDisplayText.Text.Length == 0)
                        {
                            // Index 0 is (everyone), key 0.
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {
                            LoadingFlag = true;
                            // Matches the combo back to the stored IDs and list name.
                            // ClearReportWhoTextIfNoWhoMatch is false, so the caption stays even
                            // when nothing matches.
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID, ClearReportWhoTextIfNoWhoMatch: false);
                            LoadingFlag = false;
                        }
                    }
                    DimTheForm(false);
                }
                else if (lngWho_Report_That_Was_Chosen == 2)
                {
                    //List Report
                    DimTheForm(true);
                    if (SS_Reporting.ShowListSelectionWindow(this, ref mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory))
                    {
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;
                        mintReport_HouseholdID = 0;
                        mintReport_PersonID = 0;
                        lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
                    }
                    else
                    {
                        if (lblReportWhoDisplayText.Text.Length == 0)
                        {
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {
                            LoadingFlag = true;
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID, ClearReportWhoTextIfNoWhoMatch: false);
                            LoadingFlag = false;
                        }
                    }
                    DimTheForm(false);
                }
                else if (lngWho_Report_That_Was_Chosen == 3)
                {
                    //Person Record Report
                    DimTheForm(true);
                    string strWho_Reports_DisplayText = string.Empty;
                    // The current person ID is passed both by ref, to receive the choice, and by
                    // value as the chooser's starting record.
                    if (SS_Reporting.ShowRecordSelectionWindow(this, frmSelectARecord.RecordType_Person, ref mintReport_PersonID, ref strWho_Reports_DisplayText, mintReport_PersonID))
                    {
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;
                        mstrReport_ListName = string.Empty;
                        mintReport_HouseholdID = 0;
                        lblReportWhoDisplayText.Text = strWho_Reports_DisplayText;
                    }
                    else
                    {
                        if (lblReportWhoDisplayText.Text.Length == 0)
                        {
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {
                            LoadingFlag = true;
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID, ClearReportWhoTextIfNoWhoMatch: false);
                            LoadingFlag = false;
                        }
                    }
                    DimTheForm(false);
                }
                else if (lngWho_Report_That_Was_Chosen == 4)
                {
                    //Household Record Report
                    DimTheForm(true);
                    string strWho_Reports_DisplayText = string.Empty;
                    if (SS_Reporting.ShowRecordSelectionWindow(this, frmSelectARecord.RecordType_Household, ref mintReport_HouseholdID, ref strWho_Reports_DisplayText, mintReport_HouseholdID))
                    {
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;
                        mstrReport_ListName = string.Empty;
                        mintReport_PersonID = 0;
                        lblReportWhoDisplayText.Text = strWho_Reports_DisplayText;
                    }
                    else
                    {
                        if (lblReportWhoDisplayText.Text.Length == 0)
                        {
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {
                            LoadingFlag = true;
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID, ClearReportWhoTextIfNoWhoMatch: false);
                            LoadingFlag = false;
                        }
                    }
                    DimTheForm(false);
                }
                else
                {
                    ResetAllReportVars();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return;
            }
        }
        /// <summary>
        /// Clears every who-filter field and the caption, so BuildSQL_WhoFilter sees only the combo
        /// key. The cached visitor clause is kept.
        /// </summary>
        private void ResetAllReportVars()
        {
            mintReport_SubgroupID = 0;
            mstrReport_SubgroupTempTable = string.Empty;
            mbytReport_ListType = 0;
            mstrReport_ListName = string.Empty;
            mstrReport_ListCategory = string.Empty;
            mintReport_PersonID = 0;
            mintReport_HouseholdID = 0;
            lblReportWhoDisplayText.Text = string.Empty;
        }
        /// <summary>
        /// Lays out the 42 cells in seven columns and six rows from pnlCalendar's current size. A
        /// one-pixel gap after each column and row lets the DarkGray panel show through as grid
        /// lines. Example: a 1286 by 587 panel gives 183 by 97 cells, and the cell in column 3, row
        /// 2 goes to x = 3 * 183 + 3 = 552, y = 2 * 97 + 3 = 197. The panels are White while cells
        /// move and DarkGray again afterwards.
        /// </summary>
        private void ResizeControls()
        {
            //Save some time by not refreshing until ready
            pnlCalendar.BackColor = Color.White;
            pnlHeaders.BackColor = Color.White;

            SizeHeaderLabels();

            // thisMonth is the column, 0 to 6, and k the row; after every seventh cell the column
            // returns to 0 and the row moves on.
            int thisMonth = 0;
            int k = 0;

            int intInnerHeight = 0;
            foreach (var ctlLoop in pnlCalendar.Controls)
            {
                CtlSSCalendarSingleDate ctl;
                ctl = (CtlSSCalendarSingleDate)ctlLoop;
                if (thisMonth == 7)
                {
                    thisMonth = 0;
                    k += 1;
                }
                ctl.Size = new Size(pnlCalendar.Size.Width / 7, pnlCalendar.Size.Height / 6);
                ctl.Location = new Point(thisMonth * ctl.Width + thisMonth, k * ctl.Height + (k + 1));

                //Suppress holiday label if too narrow!
                ctl.lblHolidayText.Visible = Size.Width >= 1300;

                // The details icon appears only when the measured text height is at least the box
                // height minus the icon's height, marking cells whose text fills the box or runs
                // past it.
                intInnerHeight = MeasureTextHeight(ctl.txtEvents);
                ctl.lblDetails.Visible = intInnerHeight >= ctl.txtEvents.Height - ctl.lblDetails.Height;

                thisMonth += 1;
            }

            //Refresh with the new settings
            pnlCalendar.BackColor = Color.DarkGray;
            pnlHeaders.BackColor = Color.DarkGray;
        }
        /// <summary>
        /// Refreshes the data behind a subgroup (key 1) or list (key 2) choice before each load;
        /// other keys need nothing here. For a subgroup, the temp table is rebuilt from
        /// mintReport_SubgroupID, mstrReport_SubgroupTempTable is passed by ref, and the caption is
        /// set from the strSubgroupTableName output.
        /// </summary>
        private void RefreshReportWhoSource(int intWho)
        {
            string strSubgroupName = string.Empty;
            string strSubgroupTableName = string.Empty;
            switch (intWho)
            {
                case 1:
                    SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref strSubgroupName, ref strSubgroupTableName, ref mstrReport_SubgroupTempTable, true, true);
                    lblReportWhoDisplayText.Text = strSubgroupTableName;
                    break;
                case 2:
                    lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
                    break;
            }
        }
        /// <summary>
        /// One-time setup called from the constructor. It fills the who combo, loads or creates
        /// this user's saved settings, builds the 42 date cells, loads the current month and hooks
        /// the popup-closing MouseDown. It must run only once, since a second call would add
        /// another 42 cells and a second set of handlers.
        /// </summary>
        public void SetupUI(DateTime dtCurrentDate)
        {
            try
            {
                LoadCombo_ReportWho();

                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();

                    // A user with no saved row gets one with scheduler events, birthdays and
                    // anniversaries on and the other six flags off. That row is then read back
                    // like any other.
                    if (!mclsSettings.Exists(cnn, 0, "frmU_CalendarMAAG", SS_UserInfo.Cls_UserDetail.UserID))
                    {
                        mclsSettings.ModuleID = 0;
                        mclsSettings.UserID = SS_UserInfo.Cls_UserDetail.UserID;
                        mclsSettings.FormID = "frmU_CalendarMAAG";
                        mclsSettings.Setting1 = "true";
                        mclsSettings.Setting2 = "false";
                        mclsSettings.Setting3 = "false";
                        mclsSettings.Setting4 = "true";
                        mclsSettings.Setting5 = "true";
                        mclsSettings.Setting6 = "false";
                        mclsSettings.Setting7 = "false";
                        mclsSettings.Setting8 = "false";
                        mclsSettings.Setting9 = "false";
                        mclsSettings.DB_Insert(cnn);
                    }
                    mclsSettings.InitializeClassMembers();
                    mclsSettings.DB_Read(cnn, 0, "frmU_CalendarMAAG", SS_UserInfo.Cls_UserDetail.UserID);
                    // Only the exact lower-case text "true" or "false" is parsed; anything else,
                    // including an empty setting, reads as false.
                    IncludeSchedulerEvents = mclsSettings.Setting1 == "true" || mclsSettings.Setting1 == "false" ? bool.Parse(mclsSettings.Setting1) : false;
                    IncludeEndTime = mclsSettings.Setting2 == "true" || mclsSettings.Setting2 == "false" ? bool.Parse(mclsSettings.Setting2) : false;
                    IncludeRoomName = mclsSettings.Setting3 == "true" || mclsSettings.Setting3 == "false" ? bool.Parse(mclsSettings.Setting3) : false;
                    IncludeBirthdays = mclsSettings.Setting4 == "true" || mclsSettings.Setting4 == "false" ? bool.Parse(mclsSettings.Setting4) : false;
                    IncludeAnniversaries = mclsSettings.Setting5 == "true" || mclsSettings.Setting5 == "false" ? bool.Parse(mclsSettings.Setting5) : false;
                    IncludeNonMembers = mclsSettings.Setting6 == "true" || mclsSettings.Setting6 == "false" ? bool.Parse(mclsSettings.Setting6) : false;
                    IncludeVisitors = mclsSettings.Setting7 == "true" || mclsSettings.Setting7 == "false" ? bool.Parse(mclsSettings.Setting7) : false;
                    IncludeToDoListTasks = mclsSettings.Setting8 == "true" || mclsSettings.Setting8 == "false" ? bool.Parse(mclsSettings.Setting8) : false;
                    IncludeResponsibility = mclsSettings.Setting9 == "true" || mclsSettings.Setting9 == "false" ? bool.Parse(mclsSettings.Setting9) : false;
                    // Maximised is restored only for the stored value 2, which FormClosing writes
                    // for a maximised window.
                    WindowState = mclsSettings.FormWindowState == 2 ? FormWindowState.Maximized : FormWindowState.Normal;

                    int pxWidth = 0;
                    int i = 0;
                    int ctlDateIndex = 0;
                    // Creates the cells row by row: pxWidth is the column and i the row, and when
                    // the column reaches 7 it resets and the row advances. The i < 6 test stops
                    // the pass in which the row has just reached 6 from adding a 43rd cell. Names
                    // run ctlDate0 to ctlDate41 in the same order the cells enter
                    // pnlCalendar.Controls.
                    while (i < 6)
                    {
                        if (pxWidth == 7)
                        {
                            pxWidth = 0;
                            i += 1;
                        }

                        if (i < 6)
                        {
                            CtlSSCalendarSingleDate ctlDate = new CtlSSCalendarSingleDate();

                            // Every cell gets the same handlers: entering and leaving recolour it,
                            // clicking the date number enters it, Label_Click opens the details
                            // popup, focus hides the caret and keys go to Key_Down.
                            ctlDate.Control_Enter += EnterDateEvent;
                            ctlDate.Control_Leave += LeaveDateEvent;
                            ctlDate.lblDateNumber.Click += EnterDateEvent;
                            ctlDate.Label_Click += ShowDetails;
                            ctlDate.txtEvents.GotFocus += Hide_Caret;
                            ctlDate.txtEvents.KeyDown += Key_Down;

                            ctlDate.Name = "ctlDate" + ctlDateIndex.ToString();
                            ctlDateIndex += 1;

                            ctlDate.DetailFormOpen = false;
                            // The date number starts as the column index and the colours as a
                            // plain weekend pattern; LoadData replaces both with real dates and
                            // colours.
                            ctlDate.lblDateNumber.Text = pxWidth.ToString();
                            ctlDate.txtEvents.ReadOnly = true;
                            ctlDate.txtEvents.BackColor = SystemColors.Window;
                            // Column 0 is Sunday and column 6 Saturday, matching the header
                            // labels.
                            if (pxWidth == 0 || pxWidth == 6)
                            {
                                //Saturday/Sunday
                                ctlDate.txtEvents.BackColor = Color.Snow;
                                ctlDate.lblDateNumber.BackColor = Color.Snow;
                                ctlDate.pnlBorder.BackColor = Color.Snow;
                                ctlDate.lblDateNumber.ForeColor = Color.Maroon;
                            }
                            ctlDate.lblHolidayFlag.ImageIndex = -1;
                            ctlDate.lblHolidayText.Text = "";
                            // The first sizing uses the panel's designer size; ResizeControls
                            // repeats the same arithmetic for every later size.
                            ctlDate.Size = new Size(pnlCalendar.Size.Width / 7, pnlCalendar.Size.Height / 6);
                            ctlDate.Location = new Point(pxWidth * ctlDate.Width + pxWidth, i * ctlDate.Height + (i + 1));

                            pnlCalendar.Controls.Add(ctlDate);

                            pxWidth += 1;
                        }
                    }

                    SizeHeaderLabels();
                    // The first load uses DateTime.Now, the same moment the constructor put into
                    // ShownDate.
                    LoadData(cnn, DateTime.Now);
                    ResizeControls();
                    // Runs after the cells exist, so the recursive walk reaches each cell and its
                    // inner controls.
                    WireAllControlsToDetectClick(this);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Toggles the shared popup for the clicked cell. If the popup is free or showing another
        /// cell, and this cell is not flagged open, the popup is detached from its old cell, sized
        /// from this one and placed over it. Clicking the cell that owns the popup closes it
        /// instead. Example: a 183 by 97 cell gives Convert.ToInt32(183 * 2.6) = 476 pixels wide,
        /// 406 when room names are hidden, and 194 high.
        /// </summary>
        protected void ShowDetails(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                CtlSSCalendarSingleDate ctl = (CtlSSCalendarSingleDate)sender;

                //See if the frmDetail window is open for this control...
                if (mfrmCalendarDetails.ctl == null || ctl != mfrmCalendarDetails.ctl)
                {
                    if (!ctl.DetailFormOpen)
                    {
                        HideDetailForm();
                        ctl.lblDetails.ImageIndex = 3;
                        ctl.DetailFormOpen = true;
                        mfrmCalendarDetails.Width = System.Convert.ToInt32(ctl.Width * 2.6) - (IncludeRoomName ? 0 : 70);
                        mfrmCalendarDetails.Height = ctl.Height * 2;
                        mfrmCalendarDetails.txt.Text = ctl.txtEvents.Text;
                        mfrmCalendarDetails.ctl = ctl;
                        mfrmCalendarDetails.StartPosition = FormStartPosition.Manual;
                        // The cell's location is relative to pnlCalendar, so it is converted to
                        // screen coordinates for the popup and then moved one pixel left.
                        Point lPoint = pnlCalendar.PointToScreen(ctl.Location);
                        lPoint.X -= 1;
                        mfrmCalendarDetails.Location = lPoint;
                        // ControlDate goes through its string form and back to a DateTime, and the
                        // header shows it as a short date.
                        DateTime dtTemp = DateTime.Parse(ctl.ControlDate.ToString());
                        mfrmCalendarDetails.lblHeader.Text = dtTemp.ToShortDateString();
                        mfrmCalendarDetails.Show();
                        // After Show, the caret goes to the end of the text with nothing selected.
                        mfrmCalendarDetails.txt.SelectionLength = 0;
                        mfrmCalendarDetails.txt.SelectionStart = mfrmCalendarDetails.txt.TextLength;
                    }
                }
                else
                {
                    HideDetailForm();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, "");
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Gives the seven day labels the same width and one-pixel spacing as the cell columns, so
        /// each header sits above its column. It uses pnlHeaders' width, which the designer anchors
        /// to the same width as pnlCalendar.
        /// </summary>
        private void SizeHeaderLabels()
        {
            Label[] lblHeadings = new Label[7];
            lblHeadings[0] = lblSunday;
            lblHeadings[1] = lblMonday;
            lblHeadings[2] = lblTuesday;
            lblHeadings[3] = lblWednesday;
            lblHeadings[4] = lblThursday;
            lblHeadings[5] = lblFriday;
            lblHeadings[6] = lblSaturday;

            for (int k = 0; k < 7; k++)
            {
                lblHeadings[k].Size = new Size(pnlHeaders.Width / 7, pnlHeaders.Height);
                lblHeadings[k].Location = new Point(k * lblHeadings[k].Width + k, 0);
            }
        }
        /// <summary>
        /// Hooks MouseDown on every descendant of cont to HideDetailsEvent, so a press almost
        /// anywhere closes the popup. Controls named lblDetails are skipped, so pressing one does
        /// not close it. Each call adds the handlers again, and SetupUI calls it once.
        /// </summary>
        private void WireAllControlsToDetectClick(Control cont)
        {
            //Wire the form and all of its child controls to the "HideDetailsEvent"
            foreach (Control c in cont.Controls)
            {
                if (c.Name != "lblDetails")
                {
                    c.MouseDown += HideDetailsEvent;
                }

                if (c.HasChildren)
                {
                    WireAllControlsToDetectClick(c);
                }
            }
        }
        /// <summary>
        /// Copies an image of the whole window, borders included, to the clipboard. The month,
        /// filter, today and snapshot buttons and the control box are hidden first so they stay out
        /// of the picture, and the finally block restores them whether the copy works or not. The
        /// who combo and its caption remain in the image.
        /// </summary>
        private void btnSnapshot_Click(object sender, EventArgs e)
        {
            try
            {
                ControlBox = false;
                btnNextMonth.Visible = false;
                btnPreviousMonth.Visible = false;
                btnSnapshot.Visible = false;
                btnFilterOptions.Visible = false;
                btnGotoToday.Visible = false;

                // The bitmap matches the window's Width and Height, DrawToBitmap renders the
                // form's current state into it, and it is disposed when the using block ends.
                using (Bitmap bmp = new Bitmap(Width, Height))
                {
                    DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                    Clipboard.Clear();
                    Clipboard.SetImage(bmp);
                }

                // The confirmation appears before the finally block brings the buttons back.
                SS_Messaging.DisplayInfoMsg("Finished!  You may now paste the calendar screenshot into another program using the keyboard combination CTRL+V.", "Copy to Windows clipboard completed...");
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                return;
            }
            finally
            {
                ControlBox = true;
                btnGotoToday.Visible = true;
                btnFilterOptions.Visible = true;
                btnSnapshot.Visible = true;
                btnPreviousMonth.Visible = true;
                btnNextMonth.Visible = true;
            }
        }

        #endregion User Functions...
    }
}
