/*
 * Builds the attendance-by-person grid for either one event or one event type by staging rows in a
 * temporary table in the report database and then loading that table into the grid. It first works
 * out the dates that feed the HasWeek columns and recreates the temp table from the grid. It then
 * copies the filtered people in through the main database connection, using Access's
 * external-database syntax to reach the report file. Next it marks each week a person attended and
 * records their last attendance, then computes totals and half-period percentages row by row on
 * the report connection. Finally it loads the table and applies the chosen pattern and search
 * text, while user input stays blocked for the whole run and is restored, with the previously
 * focused control, in the finally block.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Attendance : Form
    {

        /// <summary>
        /// Returns true when the grid was rebuilt, and false when no event exists to explore or
        /// when any step throws. grd is the grid being filled; its subgroup, list, household and
        /// person selections are read while the WHERE clause is built.
        /// </summary>
        private bool LoadGrid_AttExploreByPerson(eExploreByPerson eWhich, ref CtlSSDataGrid grd)
        {

            // Stage marker handed to the error handler; it is raised at each major step (110, 120,
            // 130 up to 170), so a reported failure shows which part was running.
            int intProcessingLocation = 100;

            // Remembered before input is blocked so the finally block can give focus back to the
            // same control.
            Control ctlActive = ActiveControl;

            Form_PreventUserInput();

            try
            {

                StringBuilder sbSQL = new StringBuilder();

                #region Setup Variables and Controls

                short intOccurrences = 0;
                // Slot i supplies the date for column HasWeek(i+1); there is room for 106 entries,
                // and null slots are skipped when the columns are marked.
                DateTime?[] arrDates = new DateTime?[106];
                bool blnOldestFirst = false;

                string strTempTableName = string.Empty;

                // Number of date columns actually produced. For a type it equals the requested
                // count, for an event it is what GetActualEventOccurrences returns, and every
                // later loop and percentage uses this value rather than intOccurrences.
                int intOccurrencesSelected = 0;
                int intEventSelected = 0;
                int intTypeSelected = 0;

                if (eWhich == eExploreByPerson.ByPersonByType)
                {

                    intProcessingLocation = 110;

                    // The occurrences combo text is converted to a number, so it must hold digits
                    // that fit in a short.
                    intOccurrences = System.Convert.ToInt16(this.cboOccurrencesByPersonByType.Text);
                    intOccurrencesSelected = intOccurrences;

                    intTypeSelected = ((SS_KeyValuePair)cboTypeByPersonByType.SelectedItem).Key;

                    blnOldestFirst = this.chkOldestFirstByPersonByType.Checked;

                    strTempTableName = this.mstrTempTable_Grid_ByPersonByType;

                    DateTime dtInitial = DateTime.Now;

                    // Subtracting the day-of-week number steps back to the most recent Sunday
                    // (Sunday is 0, so on a Sunday nothing changes); the next line drops the time
                    // of day by round-tripping through the short date string.
                    dtInitial = dtInitial.AddDays(0 - (int)DateTime.Now.DayOfWeek);
                    DateTime dtFinal = System.Convert.ToDateTime(dtInitial.ToShortDateString());

                    // Newest first: slot 0 is this Sunday and each later slot is one more week
                    // back, so 3 occurrences give this Sunday, 7 days earlier and 14 days earlier.
                    if (blnOldestFirst == false)
                    {
                        for (int i = 0; i < intOccurrences; i++)
                        {
                            arrDates[i] = dtFinal.AddDays(-(7 * i));
                        }
                    }
                    else
                    {
                        // Oldest first: start n-1 weeks back and step forward, so for 3
                        // occurrences slot 0 is 14 days before this Sunday and slot 2 is this
                        // Sunday.
                        DateTime dtUse = dtFinal.AddDays(-(7 * (intOccurrences - 1)));

                        for (int i = 0; i < intOccurrences; i++)
                        {
                            arrDates[i] = dtUse.AddDays(7 * i);
                        }

                    }

                    // The grid is initialised with the dates before the temp table is created, and
                    // that table's CREATE statement is built from grd further down.
                    InitGrid_AttExploreByPerson(eWhich, false, ref grd, ref this.cboWhoByPersonByType, ref arrDates, 
                                                intOccurrences);

                }
                else if (eWhich == eExploreByPerson.ByPersonByEvent)
                {

                    intProcessingLocation = 120;

                    intOccurrences = System.Convert.ToInt16(this.cboOccurrencesByPersonByEvent.Text);

                    // With no event in the combo there is nothing to explore; returning here still
                    // runs the finally block, so input is re-enabled.
                    if (cboEventByPersonByEvent.SelectedItem == null)
                    {
                        SS_Messaging.DisplayInfoMsg("You have not yet set up any Attendance Events!  " +
                                            "You must have at least one Event in order to use the " +
                                            "Attendance module.", SS_Messaging.Msg_RequiredInfoMissing);

                        return false;
                    }


                    intEventSelected = ((SS_KeyValuePair)cboEventByPersonByEvent.SelectedItem).Key;

                    blnOldestFirst = this.chkOldestFirstByPersonByEvent.Checked;

                    strTempTableName = this.mstrTempTable_Grid_ByPersonByEvent;

                    // Fills arrDates for the chosen event and returns a count that may differ from
                    // the requested one; that count becomes the number of date columns.
                    intOccurrencesSelected = GetActualEventOccurrences(intEventSelected,
                                                                        intOccurrences,
                                                                        blnOldestFirst,
                                                                        ref arrDates);

                    InitGrid_AttExploreByPerson(eWhich, false, ref grd, ref this.cboWhoByPersonByEvent, 
                                                ref arrDates, intOccurrencesSelected);

                }

                #endregion

                // The temp table lives in the report database, so it is dropped if present and
                // recreated there from grd on a separate connection.
                using (OleDbConnection cnnReport
                    = new OleDbConnection(Cls_Project.ReportDbConnString))
                {

                    intProcessingLocation = 130;

                    cnnReport.Open();

                    OleDbCommand cmdReport = new OleDbCommand();
                    cmdReport.Connection = cnnReport;

                    if (SS_DB.DoesTableOrViewExist(cnnReport, ref strTempTableName))
                    {
                        cmdReport.CommandText = "DROP TABLE [" + strTempTableName + "];";
                        cmdReport.ExecuteNonQuery();
                    }

                    cmdReport.CommandText = grd.BuildSQLToCreateTable(strTempTableName, false);
                    cmdReport.ExecuteNonQuery();

                }


                // All reads of source data run on the main database connection; the temp table is
                // reached from here through the [;Database=path].[table] form, so the report
                // database must be at ReportDbLocation.
                using (OleDbConnection cnn 
                    = new OleDbConnection(Cls_Project.DbConnString))
                {

                    intProcessingLocation = 140;

                    cnn.Open();

                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = cnn;

                    cmd.CommandText = "DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTempTableName + "];";
                    cmd.ExecuteNonQuery();

                    
                    {
                        sbSQL.Clear();

                        sbSQL.Append("INSERT INTO [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTempTableName + "] ");
                        sbSQL.Append("(PersonID, PersonName, IsMember, ChurchParticipation, RemovedBy, IsBaptized, IsChurchDefined1, ");
                        sbSQL.Append("HomePhone, CellPhone, EmailAddress, HouseID, ");
                        sbSQL.Append("HouseholdName, MinistryGroup, PersonAssigned, LastAttendedAny) ");

                        sbSQL.Append("SELECT p.PersonID, p.PersonName, p.IsMember, p.ChurchParticipation, p.RemovedBy, p.IsBaptized, p.IsChurchDefined1, ");
                        // Concatenating '' with PersonalEmail turns a Null into an empty string,
                        // so both missing and blank personal addresses fall back to the household
                        // email.
                        sbSQL.Append("p.HousePhone AS HomePhone, p.CellPhone, IIF(TRIM('' & p.PersonalEmail) = '', p.HouseholdEmail, p.PersonalEmail) AS EmailAddress, p.HouseID, ");
                        sbSQL.Append("p.HouseholdName, p.MinistryGroup, p.PersonAssigned, ");
                        sbSQL.Append("p.LastAttendedAny ");
                        sbSQL.Append("FROM AttExploreByPersonGrid_vw AS p ");

                    }

                    // The Who combo's filter type picks which WHERE clause, if any, is appended; a
                    // type that matches no case leaves the INSERT unfiltered.
                    int intFilterType = 0;

                    if (eWhich == eExploreByPerson.ByPersonByEvent)
                    {
                        intFilterType = ((Cls_DataFilterDefinition)cboWhoByPersonByEvent.SelectedItem).FilterType;
                    }
                    else if (eWhich == eExploreByPerson.ByPersonByType)
                    {
                        intFilterType = ((Cls_DataFilterDefinition)cboWhoByPersonByType.SelectedItem).FilterType;
                    }

                    switch (intFilterType)
                    {

                        case (int)SS_Reporting.geDataFilterType.NonRemovedPeople:

                            sbSQL.Append("WHERE (p.RemovedBy IS NULL) ");

                            break;

                        case (int)SS_Reporting.geDataFilterType.CurrentMembers:

                            sbSQL.Append("WHERE ((p.RemovedBy IS NULL) AND (p.IsMember = True) AND (UCASE(p.ChurchParticipation) <> 'INACTIVE')) ");

                            break;

                        case (int)SS_Reporting.geDataFilterType.InactiveMembers:

                            sbSQL.Append("WHERE ((p.RemovedBy IS NULL) AND (p.IsMember = True) AND (UCASE(p.ChurchParticipation) = 'INACTIVE')) ");

                            break;

                        case (int)SS_Reporting.geDataFilterType.RemovedMembers:

                            sbSQL.Append("WHERE ((p.RemovedBy IS NOT NULL) AND (p.IsMember = True)) ");

                            break;

                        case (int)SS_Reporting.geDataFilterType.AllMembers:

                            sbSQL.Append("WHERE (p.IsMember = True) ");

                            break;
                        // For an event this keeps that event's enrollees; for a type it keeps
                        // people enrolled in any event whose TypeN flag is set, N being the
                        // selected type key.
                        case (int)SS_Reporting.geDataFilterType.Enrollees:
                            if (eWhich == eExploreByPerson.ByPersonByEvent)
                            {
                                sbSQL.Append("WHERE EXISTS (SELECT n.EnrolleeID FROM EventEnrollee AS n WHERE n.EnrolleeID = p.PersonID AND n.EventID = " + intEventSelected.ToString() + ") ");
                            }
                            else if (eWhich == eExploreByPerson.ByPersonByType)
                            {
                                sbSQL.Append("WHERE EXISTS (SELECT n.EnrolleeID FROM EventEnrollee AS n INNER JOIN Event AS e ON n.EventID = e.EventID ");
                                sbSQL.Append("WHERE n.EnrolleeID = p.PersonID AND e.Type" + intTypeSelected.ToString() + " = True) ");
                            }

                            break;
                        case (int)SS_Reporting.geDataFilterType.Visitors:
                            // When the visitor IN list is empty no WHERE is added, so every person
                            // in the view is copied.
                            if (mstrVisitorDefINClause.Length > 0)
                            {
                                sbSQL.Append("WHERE (p.ChurchParticipation IN " + mstrVisitorDefINClause + ") ");
                            }

                            break;
                        case (int)SS_Reporting.geDataFilterType.NonMembers:

                            sbSQL.Append("WHERE (p.IsMember = False) ");

                            break;
                        case (int)SS_Reporting.geDataFilterType.Confirmed:

                            sbSQL.Append("WHERE (p.IsMember = True AND p.IsChurchDefined1 = True) ");

                            break;
                        case (int)SS_Reporting.geDataFilterType.Subgroup:

                            // With no subgroup table selected the clause is skipped and the copy
                            // is unfiltered.
                            if (grd.SelectedSubgroupTempTable.Length > 0)
                            {
                                sbSQL.Append("WHERE EXISTS (SELECT PersonID FROM " + grd.SelectedSubgroupTempTable + " WHERE p.PersonID = " + grd.SelectedSubgroupTempTable +
                                                ".PersonID) ");
                            }

                            break;

                        case (int)SS_Reporting.geDataFilterType.List:

                            byte bytListType = grd.SelectedListType;
                            string strListName = grd.SelectedListName;
                            string strListCategory = grd.SelectedListCategory;

                            String strTable = string.Empty;
                            String strName = string.Empty;
                            String strCategory = string.Empty;

                            // Resolves the list's table, name column and category column from the
                            // list type; the EXISTS subquery below is built from these names.
                            SS_UI.SetListDBObjectNames(bytListType, ref strTable, ref strName, ref strCategory);

                            // Household-level lists are keyed by HouseID, so the subquery joins
                            // through the people table and matches everyone in a listed household
                            // instead of matching on PersonID.
                            if (bytListType == (byte)SS_UI_DataGrid.geListTypes.HH_MinistryGroup ||
                                bytListType == (byte)SS_UI_DataGrid.geListTypes.HH_PersonAssigned)
                            {

                                sbSQL.Append("WHERE EXISTS (SELECT p2.PersonID FROM " + strTable + " AS l INNER JOIN " + SS_DB.T_People +
                                                " AS p2 ON l.HouseID = p2.HouseID WHERE l.HouseID = p.HouseID ");
                            }
                            else
                            {
                                sbSQL.Append("WHERE EXISTS (SELECT PersonID FROM " + strTable + " AS l WHERE p.PersonID = l.PersonID ");
                            }

                            // OleDb binds '?' placeholders by position, so the name parameter must
                            // be added before the optional category parameter, in the same order
                            // as the two '?' in the text.
                            sbSQL.Append("AND l." + strName + " = ? ");
                            cmd.Parameters.AddWithValue("@ListName", strListName);

                            if (strListCategory.Length > 0)
                            {
                                sbSQL.Append("AND l." + strCategory + " = ? ");
                                cmd.Parameters.AddWithValue("@ListCategory", strListCategory);
                            }

                            // Closes the EXISTS opened by either branch above.
                            sbSQL.Append(")");

                            break;
                        case (int)SS_Reporting.geDataFilterType.OneHousehold:

                            // A HouseID of 0 or less means none was chosen and leaves the copy
                            // unfiltered; the PersonID case below works the same way.
                            if (grd.SelectedHouseID > 0)
                            {
                                sbSQL.Append("WHERE (p.HouseID = " + grd.SelectedHouseID.ToString() + ") ");
                            }

                            break;

                        case (int)SS_Reporting.geDataFilterType.OnePerson:

                            if (grd.SelectedPersonID > 0)
                            {
                                sbSQL.Append("WHERE (p.PersonID = " + grd.SelectedPersonID.ToString() + ") ");
                            }

                            break;


                        case (int)SS_Reporting.geDataFilterType.All://Applies no filter

                            break;

                    }

                    cmd.CommandText = sbSQL.ToString();
                    cmd.ExecuteNonQuery();
                    // Removes the list parameters so they are not sent with the later statements
                    // that reuse this command.
                    cmd.Parameters.Clear();

                    intProcessingLocation = 148;

                    #region Last Attended This
                    sbSQL.Clear();
                    // Finds each staged person's latest attendance date for the selected event or
                    // type; only people already copied into the temp table are looked at.
                    sbSQL.Append("SELECT atd.PersonID, MAX(atd.[Date]) AS LastAttThisEvent FROM AttendanceDetail AS atd WHERE ");

                    if (eWhich == eExploreByPerson.ByPersonByEvent)
                    {
                        sbSQL.Append("(atd.EventID = " + intEventSelected.ToString() + ") ");
                    }

                    else if (eWhich == eExploreByPerson.ByPersonByType)
                    {
                        sbSQL.Append("(atd.Type" + intTypeSelected.ToString() + " = True) ");
                    }

                    sbSQL.Append("AND atd.PersonID IN (SELECT w.PersonID FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTempTableName + "] AS w) GROUP BY atd.PersonID;");

                    cmd.CommandText = sbSQL.ToString();

                    using (OleDbDataReader dtrETA = cmd.ExecuteReader())
                    {
                        // The update is prepared once and rerun for each returned person with
                        // fresh parameters; people with no matching attendance keep
                        // LastAttendedThis empty.
                        if (dtrETA.HasRows)
                        {

                            OleDbCommand cmdAtt = new OleDbCommand();

                            cmdAtt.Connection = cnn;

                            cmdAtt.CommandText = "UPDATE [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTempTableName + "] AS w SET w.LastAttendedThis = @LastAttendedThis " +
                                                    "WHERE w.PersonID = @PersonID;";



                            while (dtrETA.Read())
                            {

                                cmdAtt.Parameters.Clear();
                                cmdAtt.Parameters.AddWithValue("@LastAttendedThis", dtrETA["LastAttThisEvent"]);//Parameters in OLE db are in the order they are added...                                
                                cmdAtt.Parameters.AddWithValue("@PersonID", (int)dtrETA["PersonID"]);

                                cmdAtt.ExecuteNonQuery();


                            }


                        }
                    }

                    #endregion

                    intProcessingLocation = 150;
                    #region HasWeek1, etc.

                    sbSQL.Clear();
                    // Template statement: [X1] becomes the column number and [X2] the week date in
                    // the loop below, so one text serves every HasWeek column.
                    sbSQL.Append("UPDATE [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTempTableName + "] AS w SET w.HasWeek[X1] = 'X' " +
                                    "WHERE EXISTS " +
                                    " (SELECT PersonID FROM AttendanceDetail WHERE PersonID = w.PersonID AND ");

                    // An event occurrence must match the stored date exactly, while a type counts
                    // any attendance from that date through six days later, which is the
                    // Sunday-to-Saturday week for the Sunday dates built above.
                    if (eWhich == eExploreByPerson.ByPersonByEvent)
                    {
                        sbSQL.Append("(EventID = " + intEventSelected.ToString() + ") ");
                        sbSQL.Append("AND [Date] = CDATE('[X2]'));");

                    }
                    else if (eWhich == eExploreByPerson.ByPersonByType)
                    {
                        sbSQL.Append("(Type" + intTypeSelected.ToString() + " = True) AND [Date] BETWEEN CDATE('[X2]') AND DATEADD('d', 6, CDATE('[X2]')));");

                    }

                    // Slot i sets HasWeek(i+1), so the newest-first or oldest-first order chosen
                    // above fixes the left-to-right order of the columns; null slots leave their
                    // column unmarked.
                    for (int i = 0; i < intOccurrencesSelected; i++)
                    {

                        if (arrDates[i] != null)
                        {
                            cmd.CommandText = sbSQL.ToString().Replace("[X1]", (i + 1).ToString()).Replace("[X2]", ((DateTime)arrDates[i]).ToShortDateString());
                            cmd.ExecuteNonQuery();
                        }

                    }
                    #endregion


                }

                // Totals are read back on the report connection, where the temp table can be named
                // directly.
                using (OleDbConnection cnn =
                    new OleDbConnection(Cls_Project.ReportDbConnString))
                {

                    intProcessingLocation = 160;

                    cnn.Open();


                    #region Total, Halves & Pcts
                    using (OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + strTempTableName + ";", cnn))
                    {


                        int intTotalCheckins = 0;
                        int intFirstHalfOnly = 0;
                        int intSecondHalfOnly = 0;

                        using (OleDbDataReader dtr = cmd.ExecuteReader())
                        {

                            OleDbCommand cmdUpdate = new OleDbCommand();
                            cmdUpdate.Connection = cnn;

                            // Integer division: columns with index below this value are the first
                            // half and the rest are the second, so an odd count puts the extra
                            // column in the second half (5 splits into 2 and 3).
                            int intHalfwayPoint = intOccurrencesSelected / 2;

                            while (dtr.Read())
                            {

                                // The counters live outside the loop, so they are reset for each
                                // person.
                                intTotalCheckins = 0;
                                intFirstHalfOnly = 0;
                                intSecondHalfOnly = 0;

                                for (int i = 0; i < intOccurrencesSelected; i++)
                                {

                                    // A week counts only when its HasWeek column holds 'X', as
                                    // written by the marking step above.
                                    if (TypeExtensions.ConvertNullToString(dtr, "HasWeek" + (i + 1).ToString()) == "X")
                                    {
                                        intTotalCheckins += 1;

                                        if (i <= intHalfwayPoint - 1)
                                        {
                                            ++intFirstHalfOnly;
                                        }
                                        else
                                        {
                                            ++intSecondHalfOnly;
                                        }

                                    }
                                }


                                sbSQL.Clear();
                                // Example with 4 columns and marks in HasWeek1, 3 and 4: the
                                // halfway point is 2, so the totals are 3, 1 and 2 and the
                                // percentages come out as 75.0, 50.0 and 100.0.
                                sbSQL.Append("UPDATE [" + strTempTableName + "] SET TotalTimesAttended = " + intTotalCheckins.ToString() + ", TimesFirstHalf = " + intFirstHalfOnly.ToString() + ", TimesSecondHalf = " + intSecondHalfOnly.ToString() + ", ");

                                sbSQL.Append("PctTotalAtt = ");
                                // The guards keep percentages at 0 when a divisor is zero. With
                                // one column the halfway point is 0, so its mark counts only in
                                // the second half and PctFirstHalf stays 0.
                                if (intOccurrencesSelected > 0)
                                {
                                    sbSQL.Append(((double)intTotalCheckins / (double)intOccurrencesSelected * 100.0).ToString("0.0") + ", ");
                                }
                                else
                                {
                                    sbSQL.Append("0, ");
                                }

                                sbSQL.Append("PctFirstHalf = ");
                                // The first half divides by the halfway point and the second half
                                // by the remaining column count; for 5 occurrences and 3
                                // second-half marks it is 100.0.
                                if (intHalfwayPoint > 0)
                                {
                                    sbSQL.Append(((double)intFirstHalfOnly / (double)intHalfwayPoint * 100.0).ToString("0.0") + ", ");
                                }
                                else
                                {
                                    sbSQL.Append("0, ");
                                }

                                sbSQL.Append("PctSecondHalf = ");
                                if (intOccurrencesSelected - intHalfwayPoint > 0)
                                {
                                    sbSQL.Append(((double)intSecondHalfOnly / (double)(intOccurrencesSelected - intHalfwayPoint) * 100.0).ToString("0.0") + " ");
                                }
                                else
                                {
                                    sbSQL.Append("0 ");
                                }


                                // Each person's row is updated on its own by PersonID while the
                                // reader over the same table is still open.
                                sbSQL.Append("WHERE PersonID = " + ((int)dtr["PersonID"]).ToString() + ";");

                                cmdUpdate.CommandText = sbSQL.ToString();
                                cmdUpdate.ExecuteNonQuery();

                            }

                        }
                    }

                    #endregion

                    intProcessingLocation = 170;
                    sbSQL.Clear();
                    sbSQL.Append("SELECT * FROM " + strTempTableName + ";");
                    // Loads the finished temp table into the grid with PersonName as the sort.
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sbSQL,
                                                        "PersonName", (int)0,
                                                        0);

                    // The pattern and search text for the current mode are applied after loading,
                    // using the same oldest-first flag that ordered the columns.
                    if (eWhich == eExploreByPerson.ByPersonByEvent)
                    {
                        SS_KeyValuePair oPair = (SS_KeyValuePair)cboPatternByPersonByEvent.SelectedItem;
                        ApplyPattern_AttExploreByPerson(blnOldestFirst, oPair.Key, ref grd,
                                                        txtSearchByPersonByEvent.Text);
                    }
                    else if (eWhich == eExploreByPerson.ByPersonByType)
                    {
                        SS_KeyValuePair oPair = (SS_KeyValuePair)cboPatternByPersonByType.SelectedItem;
                        ApplyPattern_AttExploreByPerson(blnOldestFirst, oPair.Key, ref grd,
                                                        txtSearchByPersonByType.Text);
                    }

                }

                grd.SetupRightClickMenu(false);//third dot menu

                return true;

            }
            catch (Exception ex)
            {
                // intProcessingLocation tells the handler which stage failed, and the method then
                // reports failure by returning false.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, intProcessingLocation, string.Empty);

                return false;
            }
            finally
            {
                // Runs after success, after the early no-event return and after errors, so the
                // form is not left blocked.
                Form_AllowUserInput();
                this.ActiveControl = ctlActive;
            }
        }

    }
}
