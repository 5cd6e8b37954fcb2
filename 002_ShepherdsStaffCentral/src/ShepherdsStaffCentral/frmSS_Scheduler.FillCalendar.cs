/*
 * Builds scratch data for reports and exports from the scheduler form, and switches groups of
 * controls between a normal and a dimmed or disabled look. Grid rows, or a month of calendar
 * cells, are staged in tables in the report database and then either read back or left there for a
 * report to print. The calendar path reads anniversaries and events from the main database,
 * filtered by the report options checked on the form. When a CSV list is passed in, that path adds
 * entries to the list instead and writes no table. Errors are passed to
 * SS_ErrorHandling.ProcessError and the methods return false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Scheduler : Form
    {
        /// <summary>
        /// Copies two columns of a grid to the clipboard as "value1, value2" lines, one per row, by
        /// staging the grid in a report work table and querying it back in strOrderBy order. The
        /// three strings are pasted into the SQL text as they are, so they must name columns of the
        /// work table built from this grid. It returns false on an empty grid, on a declined prompt
        /// or on an error.
        /// </summary>
        private bool CopyColumnsFromGrid(ref CtlSSDataGrid grd, string strCol1, string strCol2, string strOrderBy)
        {
            try
            {
                // An empty grid stops here with a message; the finally block still runs, so the
                // grid is re-enabled and user input is allowed again.
                if (grd.DataGridViewControl.Rows.Count == 0)
                {
                    SS_Messaging.DisplayInfoMsg("There is no data in the grid.", "Nothing to copy...");
                    return false;
                }
                else if (grd.DataGridViewControl.Rows.Count > 5000)
                {
                    // Above 5000 rows the user must confirm; Button2 is passed as the default
                    // button, so pressing Enter does not start the copy.
                    if (SS_Messaging.DisplaySanityCheckMsg("You are about to copy over 5000 rows of information.  Continue?", "Are you sure...?", MessageBoxDefaultButton.Button2) == false)
                    {
                        return false;
                    }
                }
                // Input is blocked and the pending UI messages are pumped so the disabled state is
                // drawn before the long copy starts.
                grd.Enabled = false;
                Form_PreventUserInput();
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                StringBuilder sbBuilder = new StringBuilder();

                // The table definition is built from the grid's columns against the report
                // database and disposed when the block ends.
                using (SS_DB.Cls_DatabaseTableDefinition tblDef = grd.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation, true))
                {
                    // The work table is created from that definition before any rows are written
                    // to it.
                    SS_Reporting.CreateWorkTableFromTableDef(tblDef, true, false);
                    // The query and clipboard steps run only when the grid's rows were written
                    // into the work table.
                    if (FillReportWorkTableFromGrid(ref grd, in tblDef))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        using (OleDbConnection Conn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                        {
                            Conn.Open();
                            // For columns "Name" and "Phone" ordered by "Name", the command is
                            // "SELECT Name, Phone FROM <work table> ORDER BY Name;".
                            OleDbCommand Cmd = new OleDbCommand("SELECT " + strCol1 + ", " + strCol2 + " FROM " + tblDef.TableName + " ORDER BY " + strOrderBy + ";", Conn);

                            using (OleDbDataReader Rdr = Cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                            {
                                while (Rdr.Read())
                                {
                                    // Null values become text through ConvertNullToString, so each
                                    // row still yields a line with its comma and a newline.
                                    sbBuilder.Append(Rdr.ConvertNullToString(strCol1) + ", " + Rdr.ConvertNullToString(strCol2) + Environment.NewLine);
                                }
                            }
                            // The work table is cleared on the same connection after the reader is
                            // closed, so staged rows are not left in the report database.
                            SS_Reporting.ClearWorkTable(in Conn, tblDef.TableName);
                        }
                        // The clipboard is replaced only when at least one line was read; with no
                        // lines, whatever was already on the clipboard stays.
                        if (sbBuilder.Length > 0)
                        {
                            Clipboard.Clear();
                            Clipboard.SetText(sbBuilder.ToString());
                        }

                        SS_Messaging.DisplayInfoMsg("Finished!  You may now paste the data into another program.  (Choose Edit/Paste, or use CTRL+V on your keyboard.)", "Copy complete!");
                    }
                }
                // Reached on the success path; the error path skips this call and returns from the
                // catch block.
                ResetProgressBar();
                return true;
            }
            catch (Exception Ex)
            {
                // The declaring class and method names are passed so the error report shows where
                // it happened.
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                // Runs on every exit, including the early returns for an empty grid or a declined
                // prompt.
                Cursor.Current = Cursors.Default;
                grd.Enabled = true;
                Form_AllowUserInput();
            }
        }
        /// <summary>
        /// Dims or restores the form. It dims the grid on the visible inner tab, passes each
        /// top-level control to SS_UI.DimControl, and switches the favourites button, the three
        /// "My" list boxes and the form background.
        /// </summary>
        private void DimTheForm(bool bDimIt)
        {
            try
            {
                // The focused control is saved first so focus can be put back when the form is
                // restored.
                Control ctrActiveControl = this.ActiveControl;
                // Layout is suspended while many controls change appearance and resumed once after
                // all of them are done.
                this.SuspendLayout();

                // Only the grid on the selected page of the selected tab group is dimmed here;
                // grids on other pages are not touched by this switch.
                switch (tabSS_Scheduler.SelectedIndex)
                {
                    case 0: //Scheduler (tab group)
                        switch (tabEvents.SelectedIndex)
                        {
                            case 0:
                                grdSchedEvents.DimControl(bDimIt);
                                break;
                            case 1:
                                grdRooms.DimControl(bDimIt);
                                break;
                            case 2:
                                grdContacts.DimControl(bDimIt);
                                break;
                            default:
                                break;
                        }
                        break;
                    case 1: //Inventory (tab group)
                        // Inventory group: page indexes 0 to 4 pick inventory, vehicles, keys,
                        // maintenance or loans.
                        switch (tabInventory.SelectedIndex)
                        {
                            case 0:
                                grdInventory.DimControl(bDimIt);
                                break;
                            case 1:
                                grdVehicles.DimControl(bDimIt);
                                break;
                            case 2:
                                grdKeys.DimControl(bDimIt);
                                break;
                            case 3:
                                grdMaintenance.DimControl(bDimIt);
                                break;
                            case 4:
                                grdLoans.DimControl(bDimIt);
                                break;
                            default:
                                break;
                        }
                        break;
                    case 2: //Routes (tab group)
                        // Routes group: the page index picks which route grid is dimmed.
                        switch (tabRoutes.SelectedIndex)
                        {
                            case 0:
                                grdRouteContacts.DimControl(bDimIt);
                                break;
                            case 1:
                                grdRouteSummary.DimControl(bDimIt);
                                break;
                            case 2:
                                grdRouteContacts.DimControl(bDimIt);
                                break;
                            case 3:
                                grdRouteWorkers.DimControl(bDimIt);
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
                // Every direct child control of the form goes through the shared dimming helper,
                // whichever tab is shown.
                foreach (object item in this.Controls)
                {
                    SS_UI.DimControl((Control)item, bDimIt);
                }
                // The button is disabled rather than dimmed, so it cannot be clicked while the
                // form is dimmed.
                btnAddActionToFavorites.Enabled = !bDimIt;
                lboMyActions.DimControl(bDimIt);
                lboMyViews.DimControl(bDimIt);
                lboMyReports.DimControl(bDimIt);

                // WhiteSmoke marks the dimmed state, the same colour used for the disabled save
                // button in EnableSetting_FieldNames.
                this.BackColor = (bDimIt) ? Color.WhiteSmoke : Color.White;
                this.ResumeLayout();

                // Focus is restored only when undimming; while dimmed, focus stays where the
                // dimming left it.
                if (bDimIt == false)
                {
                    this.ActiveControl = ctrActiveControl;
                }
            }
            catch (Exception Ex)
            {
                // Exceptions are reported and swallowed, so callers get no sign that dimming
                // failed.
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Enables or disables every control used to rename a field, and gives the save button a
        /// white or WhiteSmoke background to match.
        /// </summary>
        private void EnableSetting_FieldNames(bool bValue)
        {
            lblSetting_FieldName.Enabled = bValue;
            cboSetting_FieldNames.Enabled = bValue;
            lblSetting_NewFieldName.Enabled = bValue;
            txtSetting_NewFieldName.Enabled = bValue;
            lblSetting_FieldNamePermanentName.Enabled = bValue;
            btnSetting_SaveFieldNames.Enabled = bValue;
            btnSetting_SaveFieldNames.BackColor = (bValue) ? Color.White : Color.WhiteSmoke;
        }
        /// <summary>
        /// Lays out one month as day cells, starting at the weekday cell of dteFOM, and collects
        /// the text for each cell. When lstCSV is null it deletes all rows in strTableName and
        /// inserts one row with a DayNumber, Holidays and Events column per cell. When lstCSV is
        /// given, the holidays, anniversaries and events are added to it as entries and the table
        /// is left as it is. bNeedsExtraRow is set when the month needs more than 35 cells, that
        /// is, a sixth week row. dteEOM must be the last day of the month, because its Day is used
        /// as the day count.
        /// </summary>
        private bool FillReportWorkTable_Calendar(int intWhichReport, string strTableName, ref bool bNeedsExtraRow, int intYear, int intMonth, DateTime dteFOM, DateTime dteEOM, List<Cls_CalendarExport_CSV> lstCSV)
        {
            // Progress marker passed to ProcessError so an error report shows which stage failed:
            // 100 setup, 115 layout, 120 holidays, 130 database queries, 190 work table insert,
            // 200 done.
            int intExecutionPoint = 100;
            try
            {
                // With Sunday as the first day of the week, DatePart returns 1 to 7. A month
                // starting on a Wednesday gives 4.
                int intDayOfWeek = Conversion.Int(DateAndTime.DatePart(DateInterval.Weekday, dteFOM, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));
                // Turned into a zero-based cell index: Wednesday becomes 3, so cells 0 to 2 stay
                // blank.
                intDayOfWeek -= 1;
                Cls_CalendarExport_CSV xCSVLine;

                // A supplied list switches every later stage from filling the cell builders to
                // adding CSV entries.
                bool bCSVExport = (lstCSV != null);

                StringBuilder sbHoldString = new StringBuilder();
                // One slot per calendar cell. A day number of 0 marks a blank cell before the
                // first or after the last day of the month.
                int[] intDayNumberCalendar = new int[mucCalendar_MaxDays];
                StringBuilder[] sbEventListing = new StringBuilder[mucCalendar_MaxDays];
                StringBuilder[] sbHolidayListing = new StringBuilder[mucCalendar_MaxDays];
                bool bHolidays_National = false;
                bool bHolidays_GR = false;
                bool bEvents_IncludeRooms = false;
                bool bEvents_IncludeTimes = false;
                bool bEvents_IncludeRoomCapacities = false;
                bool bAnniv_Memb_Birthdays = false;
                bool bAnniv_Memb_Anniversaries = false;
                bool bAnniv_Other_Birthdays = false;
                bool bAnniv_Other_Anniversaries = false;
                bool bAnniv_IncludeAges = false;
                bool bAnniv_Work = false;
                int intIndex;
                int intDayValue;


                // Every cell starts blank with empty builders, so the later stages can append
                // without null checks.
                for (intIndex = 0; intIndex < mucCalendar_MaxDays; intIndex++)
                {
                    intDayNumberCalendar[intIndex] = 0;
                    sbEventListing[intIndex] = new StringBuilder();
                    sbHolidayListing[intIndex] = new StringBuilder();
                }

                // Each checked option key in lboReportInclude sets one flag. Keys not in the
                // switch are ignored, and unchecked options leave their flags false.
                foreach (SS_Data.SS_KeyValuePair item in lboReportInclude.CheckedItems)
                {
                    intDayValue = item.Key;
                    switch (intDayValue)
                    {
                        case 10:
                            bAnniv_Memb_Birthdays = true;
                            break;
                        case 11:
                            bAnniv_Other_Birthdays = true;
                            break;
                        case 20:
                            bEvents_IncludeRooms = true;
                            break;
                        case 21:
                            bEvents_IncludeTimes = true;
                            break;
                        case 1:
                            bHolidays_National = true;
                            break;
                        case 2:
                            bHolidays_GR = true;
                            break;
                        case 23:
                            bEvents_IncludeRoomCapacities = true;
                            break;
                        case 13:
                            bAnniv_Memb_Anniversaries = true;
                            break;
                        case 14:
                            bAnniv_Other_Anniversaries = true;
                            break;
                        case 12:
                            bAnniv_IncludeAges = true;
                            break;
                        case 15:
                            bAnniv_Work = true;
                            break;
                        default:

                            break;
                    }
                }

                // Fill array with the days of the month...
                intDayValue = 0;
                // Numbers the cells from the first weekday onward. For a 30-day month starting at
                // cell 3, cells 3 to 32 get days 1 to 30 and every later cell gets 0.
                for (int intCalIndex = intDayOfWeek; intCalIndex < mucCalendar_MaxDays; intCalIndex++)
                {
                    intDayValue++;
                    // Cells past the month's last day are set to 0 so they stay blank and match no
                    // anniversary or event day.
                    if (intDayValue <= dteEOM.Day)
                    {
                        intDayNumberCalendar[intCalIndex] = intDayValue;
                    }
                    else
                    {
                        intDayNumberCalendar[intCalIndex] = 0;
                    }
                }

                // Look for holidays...
                intExecutionPoint = 115;
                // Five week rows hold 35 cells. A 31-day month starting on Friday needs 5 + 31 =
                // 36 cells, so it gets the extra row; starting on Thursday it needs 4 + 31 = 35
                // and fits.
                if (((intDayOfWeek + dteEOM.Day) < 36))
                {
                    bNeedsExtraRow = false;
                }
                else
                {
                    bNeedsExtraRow = true;
                }

                // Holidays are looked up only if national or GR holidays are checked, and each
                // lookup is told which of the two sets to include.
                if ((bHolidays_National || bHolidays_GR))
                {
                    intExecutionPoint = 120;

                    // The calendar helper is built for the requested year and disposed after the
                    // loop.
                    using (Cls_Calendar clsCalendar = new Cls_Calendar(intYear))
                    {
                        for (int i = 0; i < mucCalendar_MaxDays; i++)
                        {
                            // Blank cells are skipped, so the helper is asked only about real days
                            // of the month.
                            if (intDayNumberCalendar[i] > 0)
                            {
                                // In CSV mode the helper adds that day's holidays to the list
                                // through the ref overload; otherwise the returned text goes into
                                // the cell's holiday builder.
                                if (bCSVExport)
                                {
                                    clsCalendar.GetHolidaysForDayOfMonth(intYear, intMonth, intDayNumberCalendar[i], bHolidays_National, bHolidays_GR, ref lstCSV);
                                }
                                else
                                {
                                    sbHolidayListing[i].Append(clsCalendar.GetHolidaysForDayOfMonth(intYear, intMonth, intDayNumberCalendar[i], bHolidays_National, bHolidays_GR));
                                }
                            }
                        }
                    }
                }

                // Anniversaries and events come from the main database; only the final insert uses
                // the report database.
                using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    intExecutionPoint = 130;
                    StringBuilder sbSQLBuilder = new StringBuilder();
                    conn.Open();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = conn;

                    // The anniversary query runs only if at least one of the four kinds is
                    // checked, so the OR group below is never empty.
                    if (bAnniv_Memb_Birthdays | bAnniv_Memb_Anniversaries | bAnniv_Other_Birthdays | bAnniv_Other_Anniversaries)
                    {
                        string strAnnivWhereCondition = string.Empty;
                        sbSQLBuilder.Clear();
                        // The SELECT statement should let us pull just the days that are birthdays or anniversaries...
                        sbSQLBuilder.Append("SELECT DAY(AnnivDate) AS AnnivDayOfMonth, * FROM " +
                            "AnniversariesSource_vw " +
                            "WHERE Month(AnnivDate) = " + intMonth.ToString() + " AND " +
                            $"IsRemoved = 0 AND (");
                        // Each checked kind adds a (type, member) pair. "OR " is added only after
                        // a pair already exists, so the first pair has no leading OR.
                        if (bAnniv_Memb_Birthdays)
                        {
                            strAnnivWhereCondition += "(" +
                                $"AnnivType = {(int)SS_Messaging.geAnnivType.BirthDate} AND IsMember = True" +
                                ") ";
                        }
                        if (bAnniv_Other_Birthdays)
                        {
                            if (strAnnivWhereCondition.Length > 0) { strAnnivWhereCondition += "OR "; }
                            strAnnivWhereCondition += "(" +
                                $"AnnivType = {(int)SS_Messaging.geAnnivType.BirthDate} AND IsMember = False" +
                                ") ";
                        }
                        if (bAnniv_Memb_Anniversaries)
                        {
                            if (strAnnivWhereCondition.Length > 0) { strAnnivWhereCondition += "OR "; }
                            strAnnivWhereCondition += "(" +
                                $"AnnivType = {(int)SS_Messaging.geAnnivType.WeddingDate} AND IsMember = True" +
                                ") ";
                        }
                        if (bAnniv_Other_Anniversaries)
                        {
                            if (strAnnivWhereCondition.Length > 0) { strAnnivWhereCondition += "OR "; }
                            strAnnivWhereCondition += "(" +
                                $"AnnivType = {(int)SS_Messaging.geAnnivType.WeddingDate} AND IsMember = False" +
                                ") ";
                        }
                        // Closes the parenthesis opened after "IsRemoved = 0 AND (". For member
                        // birthdays plus other anniversaries the result is "(... BirthDate AND
                        // IsMember = True) OR (... WeddingDate AND IsMember = False) )".
                        sbSQLBuilder.Append(strAnnivWhereCondition + ") ");
                        // Sorted by day and then by name, so each cell lists its people
                        // alphabetically.
                        sbSQLBuilder.Append($"ORDER BY DAY(AnnivDate) ASC, PersonNameLF ASC;");
                        cmd.CommandText = sbSQLBuilder.ToString();
                        using (OleDbDataReader rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                        {
                            if (rdr.HasRows)
                            {
                                int intAnnivDay = 0;
                                int intYearValue = 0;
                                while (rdr.Read())
                                {
                                    intAnnivDay = rdr.ConvertToInt32("AnnivDayOfMonth");
                                    // AnnivYears is read once per row. Any raise below changes
                                    // only this row's value, and the next row reads its own value
                                    // again.
                                    intYearValue = rdr.ConvertToInt32("AnnivYears");
                                    // Every cell is checked against the row's day. Blank cells
                                    // hold 0, which a day of the month never equals.
                                    for (int i = 0; i < mucCalendar_MaxDays; i++)
                                    {
                                        if (intAnnivDay == intDayNumberCalendar[i])
                                        {
                                            // The stored years value is raised by one when the
                                            // anniversary date in the printed year and month is
                                            // still ahead of today. The check is repeated for every
                                            // grid cell that matches this day.
                                            if (new DateTime(intYear, intMonth, intAnnivDay) > DateTime.Today)
                                            {
                                                intYearValue += 1;
                                            }
                                            // Birthdays and wedding anniversaries are told apart
                                            // by AnnivType, and each gets its own prefix and
                                            // suffix rules.
                                            if (rdr.ConvertToInt32("AnnivType") == (int)SS_Messaging.geAnnivType.BirthDate)
                                            {
                                                sbHoldString.Clear();
                                                sbHoldString.Append("b. " + rdr.ConvertNullToString("PersonShortNameFL"));
                                                // An age is shown only when the ages option is
                                                // checked and the value is under 22. A stored 9 that
                                                // is raised to 10 for a future date prints "b. Name
                                                // (10)".
                                                if (bAnniv_IncludeAges && intYearValue < 22)
                                                {
                                                    sbHoldString.Append(" (" + intYearValue.ToString() + ")");
                                                }

                                                if (!bCSVExport)
                                                {
                                                    sbEventListing[i].AppendLine(sbHoldString.ToString());
                                                }
                                                else
                                                {
                                                    // Each birthday becomes an all-day CSV entry on its
                                                    // date in the requested year and month, with empty
                                                    // description and location.
                                                    xCSVLine = new Cls_CalendarExport_CSV();
                                                    {
                                                        xCSVLine.Subject = sbHoldString.ToString();
                                                        xCSVLine.StartDate = new DateTime(intYear, intMonth, intAnnivDay);
                                                        xCSVLine.StartTime = new DateTime(intYear, intMonth, intAnnivDay, 12, 0, 0);
                                                        xCSVLine.EndDate = new DateTime(intYear, intMonth, intAnnivDay);
                                                        xCSVLine.EndTime = new DateTime(intYear, intMonth, intAnnivDay, 11, 59, 59);
                                                        xCSVLine.AllDayEvent = true;
                                                        xCSVLine.Description = string.Empty;
                                                        xCSVLine.Location = string.Empty;
                                                        xCSVLine.Private = false;
                                                    }
                                                    lstCSV.Add(xCSVLine);
                                                }
                                            }
                                            if (rdr.ConvertToInt32("AnnivType") == (int)SS_Messaging.geAnnivType.WeddingDate)
                                            {
                                                sbHoldString.Clear();
                                                // Couple names are shortened by replacing " and "
                                                // with " & ", so "A and B" prints as "w. A & B".
                                                sbHoldString.Append("w. " + rdr.ConvertNullToString("PersonShortNameFL").Replace(" and ", " & "));
                                                // The years value is added to wedding entries only
                                                // when the option with key 15 is checked; the ages
                                                // option plays no part here.
                                                if (bAnniv_Work)
                                                {
                                                    sbHoldString.Append(" (" + intYearValue.ToString() + ")");
                                                }

                                                if (!bCSVExport)
                                                {
                                                    sbEventListing[i].AppendLine(sbHoldString.ToString());
                                                }
                                                else
                                                {
                                                    // Wedding entries go into the CSV list as all-day
                                                    // entries, built the same way as birthdays.
                                                    xCSVLine = new Cls_CalendarExport_CSV();
                                                    {
                                                        xCSVLine.Subject = sbHoldString.ToString();
                                                        xCSVLine.StartDate = new DateTime(intYear, intMonth, intAnnivDay);
                                                        xCSVLine.StartTime = new DateTime(intYear, intMonth, intAnnivDay, 12, 0, 0);
                                                        xCSVLine.EndDate = new DateTime(intYear, intMonth, intAnnivDay);
                                                        xCSVLine.EndTime = new DateTime(intYear, intMonth, intAnnivDay, 11, 59, 59);
                                                        xCSVLine.AllDayEvent = true;
                                                        xCSVLine.Description = string.Empty;
                                                        xCSVLine.Location = string.Empty;
                                                        xCSVLine.Private = false;
                                                    }
                                                    lstCSV.Add(xCSVLine);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    sbSQLBuilder.Clear();
                    // Events are limited to the requested year and month. Each later filter adds
                    // an AND clause to this WHERE.
                    sbSQLBuilder.Append("SELECT DAY(EventDate) AS EventDayOfMonth, * FROM " +
                        SS_DB.V_SchedulerEventsGrid + " AS e " +
                        "WHERE YEAR(e.EventDate) = " + intYear.ToString() + " AND MONTH(e.EventDate) = " + intMonth.ToString() + " ");

                    // AND
                    intDayValue = ((SS_Data.SS_KeyValuePair)cboReportFilter1.SelectedItem).Key;
                    // Key 0 in the first filter means no contact restriction; a positive key keeps
                    // only events linked to that contact.
                    if (intDayValue > 0)
                    {
                        sbSQLBuilder.Append("AND EXISTS (SELECT 1 FROM " +
                            SS_DB.T_SchedulerEventContactXRef + " AS x WHERE x.ContactID = " + intDayValue.ToString() + " AND x.EventID = e.EventID) ");
                    }
                    // intDayValue now holds the room filter key, and the room type and location
                    // filters below read it again, so it must not be reassigned before them.
                    intDayValue = ((SS_Data.SS_KeyValuePair)cboReportFilter2.SelectedItem).Key;
                    if (intDayValue > 0)
                    {
                        sbSQLBuilder.Append("AND EXISTS (SELECT 1 FROM " +
                            SS_DB.T_SchedulerEventRoomXRef + " AS x WHERE x.RoomID = " + intDayValue.ToString() + " AND x.EventID = e.EventID) ");
                    }
                    // Filters 3 and 4 compare combo text, not keys. SS_UI.Combo_AllItems turns the
                    // filter off, and single quotes are doubled so the text stays one SQL string
                    // literal.
                    string strComboValue = cboReportFilter3.Text;
                    // When a room is also chosen, the room type test applies to that same room
                    // through its RoomID, not to any room of the event.
                    if (strComboValue != SS_UI.Combo_AllItems)
                    {
                        sbSQLBuilder.Append("AND EXISTS (SELECT 1 FROM " +
                            SS_DB.T_SchedulerEventRoomXRef + " AS x INNER JOIN " + SS_DB.T_SchedulerRoom + " AS r ON " +
                            "x.RoomID = r.RoomID WHERE " + ((intDayValue > 0) ? $"x.RoomID = {intDayValue} AND " : "") + "r.RoomType = '" + strComboValue.Replace("'", "''") + "'" +
                            $" AND x.EventID = e.EventID) ");
                    }
                    // The location filter is built the same way as the type filter; both can apply
                    // at once, each as its own EXISTS clause.
                    strComboValue = cboReportFilter4.Text;
                    if (strComboValue != SS_UI.Combo_AllItems)
                    {
                        sbSQLBuilder.Append("AND EXISTS (SELECT 1 FROM " +
                            SS_DB.T_SchedulerEventRoomXRef + " AS x INNER JOIN " + SS_DB.T_SchedulerRoom + " AS r ON " +
                            "x.RoomID = r.RoomID WHERE " + ((intDayValue > 0) ? $"x.RoomID = {intDayValue} AND " : "") + "r.RoomLocation = '" + strComboValue.Replace("'", "''") + "'" +
                            $" AND x.EventID = e.EventID) ");
                    }

                    // AND
                    if (lboReportCheckedListBox.CheckedItems.Count > 0 && lboReportCheckedListBox.CheckedItems.Count < lboReportCheckedListBox.Items.Count)
                    {
                        // Added only when some but not all event types are checked; none or all
                        // checked means no type restriction. Two checked types give "AND
                        // e.EventType IN ('A', 'B') ".
                        sbSQLBuilder.Append($"AND e.EventType IN (");
                        // User may want to pick and choose which event types to print...
                        int intCounter = 0;
                        foreach (SS_Data.SS_KeyValuePair item in lboReportCheckedListBox.CheckedItems)
                        {
                            intCounter += 1;
                            sbSQLBuilder.Append("'" + item.Value.Replace("'", "''") + "'");
                            if (intCounter < lboReportCheckedListBox.CheckedItems.Count)
                            {
                                sbSQLBuilder.Append(", ");
                            }
                        }
                        sbSQLBuilder.Append(") ");
                    }

                    // Sorting by begin time and then end time puts each cell's events in
                    // chronological order.
                    sbSQLBuilder.Append($"ORDER BY e.EventBeginTime ASC, e.EventEndTime ASC, e.EventName ASC;");
                    cmd.CommandText = sbSQLBuilder.ToString();
                    using (OleDbDataReader rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        if (rdr.HasRows)
                        {

                            while (rdr.Read())
                            {
                                // Each event is checked against every cell. An event whose day
                                // matches two cells is listed in both.
                                for (int i = 0; i < mucCalendar_MaxDays; i++)
                                {
                                    if (rdr.ConvertToInt32("EventDayOfMonth") == intDayNumberCalendar[i])
                                    {
                                        sbHoldString.Clear();
                                        // With times on, an entry reads like "9:30a-10:45a Choir";
                                        // the "t" format keeps only the first letter of the AM/PM
                                        // marker, then it is lowercased.
                                        if (bEvents_IncludeTimes)
                                        {
                                            sbHoldString.Append(((DateTime)rdr["EventBeginTime"]).ToString("h:mmt").ToLower() + "-");
                                            sbHoldString.Append(((DateTime)rdr["EventEndTime"]).ToString("h:mmt").ToLower() + " ");
                                        }
                                        else if (bEvents_IncludeRooms)
                                        {
                                            // Only when times are off and rooms are on, the begin
                                            // time alone comes before the name.
                                            sbHoldString.Append(((DateTime)rdr["EventBeginTime"]).ToString("h:mmt").ToLower() + " ");

                                        }
                                        sbHoldString.Append(rdr.ConvertNullToString("EventName"));
                                        // A single room prints "(Room)". With RoomCount 3 it
                                        // prints "(Room + 2 more)", naming only RoomName1.
                                        if (bEvents_IncludeRoomCapacities)
                                        {
                                            if (rdr.ConvertToInt32("RoomCount") == 1)
                                            {
                                                sbHoldString.Append(" (" + rdr.ConvertNullToString("RoomName1") + ")");
                                            }
                                            else
                                            {
                                                sbHoldString.Append(" (" + rdr.ConvertNullToString("RoomName1") + " + " + (rdr.ConvertToInt32("RoomCount") - 1).ToString() + " more)");
                                            }
                                        }

                                        if (!bCSVExport)
                                        {
                                            sbEventListing[i].AppendLine(sbHoldString.ToString());
                                        }
                                        else
                                        {
                                            // Events become timed CSV entries that use the event
                                            // date with its own begin and end times.
                                            xCSVLine = new Cls_CalendarExport_CSV();
                                            {
                                                xCSVLine.Subject = sbHoldString.ToString();
                                                xCSVLine.StartDate = (DateTime)rdr["EventDate"];
                                                xCSVLine.StartTime = (DateTime)rdr["EventBeginTime"];
                                                xCSVLine.EndDate = (DateTime)rdr["EventDate"];
                                                xCSVLine.EndTime = (DateTime)rdr["EventEndTime"];
                                                xCSVLine.AllDayEvent = false;
                                                xCSVLine.Description = string.Empty;
                                                xCSVLine.Location = string.Empty;
                                                xCSVLine.Private = false;
                                            }
                                            lstCSV.Add(xCSVLine);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // In CSV mode the list already holds everything, so the work table is neither
                // cleared nor filled.
                if (!bCSVExport)
                {
                    // Insert data into the work table...
                    using (OleDbConnection workTableConn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        intExecutionPoint = 190;
                        workTableConn.Open();
                        // All old rows are deleted first, so the table ends up holding only this
                        // month's single row.
                        OleDbCommand cmd = new OleDbCommand("DELETE * FROM " + strTableName + ";", workTableConn);
                        cmd.ExecuteNonQuery();
                        // The column list runs DayNumber1, Holidays1, Events1, DayNumber2 and so
                        // on, three columns per cell.
                        StringBuilder sbInsertStatement = new StringBuilder("INSERT INTO " + strTableName + " (");
                        for (int i = 0; i < mucCalendar_MaxDays; i++)
                        {
                            sbInsertStatement.Append("DayNumber" + (i + 1).ToString() + ", Holidays" + (i + 1).ToString() + ", Events" + (i + 1).ToString());
                            if (i < mucCalendar_MaxDays - 1)
                            {
                                sbInsertStatement.Append(", ");
                            }
                            else
                            {
                                sbInsertStatement.Append(") ");
                            }
                        }
                        // The placeholder list follows the same order as the column list above.
                        sbInsertStatement.Append("VALUES (");
                        for (int i = 0; i < mucCalendar_MaxDays; i++)
                        {
                            sbInsertStatement.Append("@DayNumber" + (i + 1).ToString() + ", @Holidays" + (i + 1).ToString() + ", @Events" + (i + 1).ToString());
                            if (i < mucCalendar_MaxDays - 1)
                            {
                                sbInsertStatement.Append(", ");
                            }
                            else
                            {
                                sbInsertStatement.Append(");");
                            }
                        }
                        cmd.CommandText = sbInsertStatement.ToString();
                        cmd.Parameters.Clear();
                        // OleDb binds parameters by position, so they are added in the same cell
                        // and column order as the placeholders.
                        for (int i = 0; i < mucCalendar_MaxDays; i++)
                        {
                            if (sbEventListing[i].Length > 0)
                            {
                                // AppendLine leaves a trailing newline after the last entry; it is
                                // stripped so the cell does not end with a blank line.
                                if (sbEventListing[i].ToString().EndsWith(Environment.NewLine))
                                {
                                    string strWork = sbEventListing[i].Remove(sbEventListing[i].Length - Environment.NewLine.Length, Environment.NewLine.Length).ToString();
                                    sbEventListing[i].Clear();
                                    sbEventListing[i].Append(strWork);
                                }
                            }
                            // Blank cells store an empty string, so the report shows no number in
                            // them.
                            cmd.Parameters.AddWithValue("DayNumber" + (i + 1).ToString(), (intDayNumberCalendar[i] > 0) ? intDayNumberCalendar[i].ToString() : "");
                            // Holiday and event text goes through TrimSpacesOrDBNull before it is
                            // stored.
                            cmd.Parameters.AddWithValue("Holidays" + (i + 1).ToString(), sbHolidayListing[i].ToString().TrimSpacesOrDBNull());
                            cmd.Parameters.AddWithValue("Events" + (i + 1).ToString(), sbEventListing[i].ToString().TrimSpacesOrDBNull());
                        }
                        cmd.ExecuteNonQuery();
                    }
                }

                intExecutionPoint = 200;
                return true;
            }
            catch (Exception Ex)
            {
                // The progress marker is included, so the report shows the stage that failed.
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, intExecutionPoint);
                return false;
            }
            finally
            {
                // Runs on success and on failure alike.
                ResetProgressBar();
            }
        }
    }
}
