/*
 * Builds and previews the scheduler's Crystal Reports: inventory, room usage, routes, vehicles,
 * any data grid, and mailing labels from a grid. Each method reads the report type and filters
 * from the form's controls, creates named work tables in the report database, and fills them
 * through a FillReportWorkTable_* or grid helper. It then loads a Cls_CrystalReportViewerSettings
 * with the .rpt file name, font and string parameters, and shows a modal frmReportPreview on the
 * form's current screen. After the dialog closes, the same work tables are passed to
 * ClearWorkTable over a new OleDb connection. Any exception goes to SS_ErrorHandling.ProcessError,
 * and a finally block puts the cursor back.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Common;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;

using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_System;
using static ShepherdsStaffCentral.SS_UI;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Scheduler : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prints the inventory reports chosen in cboReportType. The blank-form type only needs the
        /// .rpt file and two parameters, so it skips the work tables entirely. The other types fill
        /// three work tables: inventory, rooms and events. They pick an .rpt by type and pass
        /// filter captions, a legend and a rooms-and-quantity flag as parameters.
        /// </summary>
        private void PrintReport_Inventory()
        {
            try
            {
                // The wait cursor is set first so the finally block can restore it on every path,
                // including the early return and any exception.
                Cursor.Current = Cursors.WaitCursor;

                // A missing selection or an item that is not an SS_KeyValuePair makes this line
                // throw, and the catch block then reports it through ProcessError.
                int iRptType = ((SS_KeyValuePair)cboReportType.SelectedItem).Key;
                
                // The blank form reads no data, so it is shown straight away and no work table is
                // created or cleared.
                if (iRptType == (int)eReportTypeOrFormat.InventoryBlankForm)
                {
                    using (Cls_CrystalReportViewerSettings crptInventoryData = new Cls_CrystalReportViewerSettings())
                    {
                        crptInventoryData.ReportDBLocation = Cls_Project.ReportDbLocation;
                        crptInventoryData.ReportDefaultTitle = lboReportsList.Text;
                        crptInventoryData.ReportFileName = "S-InventoryBlank.rpt";
                        crptInventoryData.ReportFontName = cboReportFont.Text;
                        crptInventoryData.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text);

                        crptInventoryData.ShowDrillDown = false;
                        crptInventoryData.ShowTree = true;

                        crptInventoryData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(System.String), Cls_Project.ChurchName));
                        // ReportTitle is the lblReportName caption when the checkbox is ticked,
                        // otherwise the list box text stored as ReportDefaultTitle two statements
                        // earlier.
                        crptInventoryData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(System.String), chkReportNameAsTitle.Checked ? lblReportName.Text : crptInventoryData.ReportDefaultTitle));

                        var currScreen = Screen.FromControl(this);
                        using (frmReportPreview frmReport = new frmReportPreview(crptInventoryData, ref currScreen))
                        {
                            SS_UI.CenterFormToParent(frmReport, this);
                            frmReport.ShowDialog();
                        }
                    }

                    // The return still runs the finally block, so the cursor is reset even though
                    // the data path below is skipped.
                    Application.DoEvents();
                    return;
                }

                //Individual Inventory
                string strInventoryWorkTableName = "Rpt_SchedInventory";
                // These three table names are passed to the create, fill and clear calls, so all
                // of them must use the same strings.
                string strInventoryDetailWorkTableName = "Rpt_SchedInventoryRooms";
                string strInventoryTimesWorkTableName = "Rpt_SchedInventoryEvents";

                bool isRoomsAndQuantity = false;

                CreateReportWorkTable_Inventory(strInventoryWorkTableName);
                CreateReportWorkTable_InventoryRooms(strInventoryDetailWorkTableName);
                // Only the events table's name is needed later, so the definition object that this
                // call returns is disposed at once; the first two returned values are not kept.
                CreateReportWorkTable_InventoryEvents(strInventoryTimesWorkTableName).Dispose();
                
                //Get filter criteria
                int iFilterInventoryTypeKey = ((SS_KeyValuePair)cboReportFilter1.SelectedItem).Key;

                // Validate date range
                if (!(txtReportDateRangeFrom.DateBoxText.IsDate() && txtReportDateRangeTo.DateBoxText.IsDate()))
                {
                    // If either date box does not parse as a date, both are overwritten: From gets
                    // today and To gets the date 365 days earlier, each formatted with a
                    // four-digit year.
                    txtReportDateRangeFrom.DateBoxText = DateTime.Now.ToString().ToShortDate4DigitYear();
                    txtReportDateRangeTo.DateBoxText = DateTime.Now.AddDays(-365).ToString().ToShortDate4DigitYear();
                }

                // An empty string stands for no date filter. It is used when the date panel is
                // hidden or the checkbox is unticked, even if the boxes hold valid dates.
                string strFromDate = pnlReportDateRange.Visible && chkReportDateRange.Checked ? txtReportDateRangeFrom.DateBoxControl.Text : String.Empty;
                string strToDate = pnlReportDateRange.Visible && chkReportDateRange.Checked ? txtReportDateRangeTo.DateBoxControl.Text : String.Empty;

                //Validate single valuation date
                if (!(txtReportOneDate.DateBoxText.IsDate()))
                    txtReportOneDate.DateBoxText = DateTime.Now.ToLongDateString().ToShortDate4DigitYear();
                
                // The single valuation date follows the same rule as the range: empty unless its
                // panel is visible and its checkbox is ticked.
                string strSingleDate = pnlReportOneDate.Visible && chkReportOneDate.Checked ? txtReportOneDate.DateBoxControl.Text : String.Empty;

                // The fill call sets isRoomsAndQuantity through the ref argument, and that value
                // later becomes the ShowRoomsAndQty parameter. When the call returns false, no
                // preview is shown and the work tables are not cleared here.
                if (FillReportWorkTable_Inventory(iRptType, strInventoryWorkTableName, strInventoryDetailWorkTableName, strInventoryTimesWorkTableName, strFromDate, strToDate, strSingleDate, ref isRoomsAndQuantity))
                {
                    string strReportFileName = String.Empty;
                    // Each listed inventory type maps to its own .rpt file. A type not listed
                    // leaves strReportFileName empty, and that empty name is still handed to the
                    // viewer settings.
                    switch (iRptType)
                    {
                        case (int)eReportTypeOrFormat.InventoryList:
                            strReportFileName = "S-Inventory.rpt";
                            break;
                        case (int)eReportTypeOrFormat.InventoryListByRoom:
                            strReportFileName = "S-InventoryByRoom.rpt";
                            break;
                        case (int)eReportTypeOrFormat.InventoryValuation:
                            strReportFileName = "S-InventoryValue.rpt";
                            break;
                        case (int)eReportTypeOrFormat.InventoryUsage:
                            strReportFileName = "S-InventoryUsage.rpt";
                            break;
                    }

                    using (Cls_CrystalReportViewerSettings crptInventoryData = new Cls_CrystalReportViewerSettings())
                    {

                        crptInventoryData.ReportDBLocation = Cls_Project.ReportDbLocation;
                        crptInventoryData.ReportDefaultTitle = lboReportsList.Text;
                        crptInventoryData.ReportFileName = strReportFileName;
                        crptInventoryData.ReportFontName = cboReportFont.Text;
                        crptInventoryData.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text);

                        crptInventoryData.ShowDrillDown = false;
                        crptInventoryData.ShowTree = true;

                        crptInventoryData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(System.String), Cls_Project.ChurchName));
                        crptInventoryData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(System.String), chkReportNameAsTitle.Checked ? lblReportName.Text : crptInventoryData.ReportDefaultTitle));

                        if (iRptType != (int)eReportTypeOrFormat.InventoryBlankForm)
                        {
                            //Build report subtitle1
                            StringBuilder bldReportSubtitle1 = new StringBuilder();
                            // Each filter set to something other than Combo_AllItems adds a
                            // labelled part, joined by "; ". For example, type "Tools", room left
                            // at all, and room type "Classroom" give "Inventory type: Tools; Room
                            // type: Classroom". With every filter at all items, the subtitle is an
                            // empty string.
                            if (cboReportFilter1.Text != Combo_AllItems)
                            {
                                bldReportSubtitle1.Append("Inventory type: " + cboReportFilter1.Text);
                            }
                            if (cboReportFilter2.Text != Combo_AllItems)
                            {
                                if (bldReportSubtitle1.Length > 0) { bldReportSubtitle1.Append("; "); }
                                bldReportSubtitle1.Append("Room: " + cboReportFilter2.Text);
                            }
                            if (cboReportFilter3.Text != Combo_AllItems)
                            {
                                if (bldReportSubtitle1.Length > 0) { bldReportSubtitle1.Append("; "); }
                                bldReportSubtitle1.Append("Room type: " + cboReportFilter3.Text);
                            }
                            if (cboReportFilter4.Text != Combo_AllItems)
                            {
                                if (bldReportSubtitle1.Length > 0) { bldReportSubtitle1.Append("; "); }
                                bldReportSubtitle1.Append("Location: " + cboReportFilter4.Text);
                            }
                            crptInventoryData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", typeof(System.String), bldReportSubtitle1.ToString()));

                            //Build report subtitle2
                            bldReportSubtitle1.Clear();
                            // The builder is reused after Clear. Because "Status: ..." is always
                            // written first, the length checks below always add the "; "
                            // separator.
                            bldReportSubtitle1.Append("Status: " + cboReportSortBy.Text);
                            if (chkReportDateRange.Checked)
                            {
                                if (bldReportSubtitle1.Length > 0) { bldReportSubtitle1.Append("; "); }
                                // The subtitle shows DateBoxText, while the filter values above
                                // were taken from DateBoxControl.Text.
                                bldReportSubtitle1.Append("Acquired between " + txtReportDateRangeFrom.DateBoxText + " and " + txtReportDateRangeTo.DateBoxText);
                            }
                            // This test uses the checkbox's own visibility, while strSingleDate
                            // above depends on pnlReportOneDate being visible.
                            if (chkReportOneDate.Visible && chkReportOneDate.Checked)
                            {
                                if (bldReportSubtitle1.Length > 0) { bldReportSubtitle1.Append("; "); }
                                bldReportSubtitle1.Append("Valuation as of " + txtReportOneDate.DateBoxText);
                            }
                            crptInventoryData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle2", typeof(System.String), bldReportSubtitle1.ToString()));

                            //Section Legend
                            int iReportSortBy = ((SS_KeyValuePair)cboReportSortBy.SelectedItem).Key;
                            string sectionLegend = String.Empty;
                            // Sort keys 0 and 2 get the out-of-service legend. Any other key, such
                            // as 1, sends an empty InactiveLegend parameter, so the parameter is
                            // always supplied.
                            if (iReportSortBy == 0 || iReportSortBy == 2)   //Showing All or *only* inactive
                            {
                                sectionLegend = "** = Out of service";
                            }
                            crptInventoryData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("InactiveLegend", typeof(System.String), sectionLegend));

                            // Flags are passed to the report as "Y"/"N" strings because every
                            // parameter here is declared as System.String.
                            crptInventoryData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ShowRoomsAndQty", typeof(System.String), isRoomsAndQuantity == true ? "Y" : "N"));
                        }

                        // The preview opens on the screen that holds this form, is centred on it
                        // and shown modally, so the code below waits until the user closes it.
                        var currScreen = Screen.FromControl(this);
                        using (frmReportPreview frmReport = new frmReportPreview(crptInventoryData, ref currScreen))
                        {
                            SS_UI.CenterFormToParent(frmReport, this);

                            frmReport.ShowDialog();
                        }
                    }

                    // The work tables are cleared only after the modal preview returns, on a fresh
                    // connection that the using block closes afterwards.
                    using (var conn = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        conn.Open();
                        ClearWorkTable(conn, strInventoryWorkTableName);
                        ClearWorkTable(conn, strInventoryDetailWorkTableName);
                        ClearWorkTable(conn, strInventoryTimesWorkTableName);
                    }
                }
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // Errors are reported with this class and method name taken by reflection, and
                // nothing is rethrown.
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints event usage per room from one work table. Room and room-type filters and the
        /// optional date range are passed to the fill call. A ShowDetail flag, set when the
        /// EventDate include item is checked, tells the report whether to show detail.
        /// </summary>
        private void PrintReport_RoomUsage()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //Room usage
                string strRoomWorkTableName = "Rpt_SchedRoomsUsage";
                // The table name created here is the same one later passed to the fill call and
                // then to ClearWorkTable.
                CreateReportWorkTable_RoomUsage(strRoomWorkTableName);

                string strReportFileName = "S-RoomEventUsage.rpt";

                //Get filter criteria
                int iRptType = ((SS_KeyValuePair)cboReportType.SelectedItem).Key;
                // The key of the first filter combo is the value passed to
                // FillReportWorkTable_RoomUsage. The second filter is passed as text.
                int iFilterRoomKey = ((SS_KeyValuePair)cboReportFilter1.SelectedItem).Key;

                // Validate date range
                if (!(txtReportDateRangeFrom.DateBoxText.IsDate() && txtReportDateRangeTo.DateBoxText.IsDate()))
                {
                    txtReportDateRangeFrom.DateBoxText = DateTime.Now.ToString().ToShortDate4DigitYear();
                    // When either date is invalid, both boxes are reset: From becomes today and To
                    // becomes one year earlier.
                    txtReportDateRangeTo.DateBoxText = DateTime.Now.AddYears(-1).ToString().ToShortDate4DigitYear();
                }

                string strFromDate = pnlReportDateRange.Visible && chkReportDateRange.Checked ? txtReportDateRangeFrom.DateBoxControl.Text : String.Empty;
                string strToDate = pnlReportDateRange.Visible && chkReportDateRange.Checked ? txtReportDateRangeTo.DateBoxControl.Text : String.Empty;
                int iFilterRoomTypeKey = ((SS_KeyValuePair)cboReportFilter1.SelectedItem).Key;
                // When the second filter is at Combo_AllItems an empty string is passed, so the
                // fill call gets no room-type text to match.
                string strRoomKey = !(cboReportFilter2.Text == Combo_AllItems) ? cboReportFilter2.Text : String.Empty;

                bool chkShowDetail = false;
                // Only the include item whose key equals eInclude_RoomUsage.EventDate matters;
                // other checked items leave chkShowDetail false. The result becomes the "Y"/"N"
                // ShowDetail parameter.
                foreach (var objItem in lboReportInclude.CheckedItems)
                {
                    if (((SS_KeyValuePair)objItem).Key == (int)eInclude_RoomUsage.EventDate)
                    {
                        chkShowDetail = true;
                    }
                }

                // A false result skips both the preview and the table clearing.
                if (FillReportWorkTable_RoomUsage(strRoomWorkTableName, iFilterRoomKey, strRoomKey, strFromDate, strToDate))
                {
                    using (Cls_CrystalReportViewerSettings crptEventUsageData = new Cls_CrystalReportViewerSettings())
                    {
                        crptEventUsageData.ReportDBLocation = Cls_Project.ReportDbLocation;
                        crptEventUsageData.ReportDefaultTitle = lboReportsList.Text;
                        crptEventUsageData.ReportFileName = strReportFileName;
                        crptEventUsageData.ReportFontName = cboReportFont.Text;
                        crptEventUsageData.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text);

                        crptEventUsageData.ShowDrillDown = false;
                        crptEventUsageData.ShowTree = true;

                        crptEventUsageData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(System.String), Cls_Project.ChurchName));
                        crptEventUsageData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(System.String), chkReportNameAsTitle.Checked ? lblReportName.Text : crptEventUsageData.ReportDefaultTitle));

                        //Build report subtitle
                        StringBuilder bldReportSubtitle1 = new StringBuilder();
                        // The first filter's text is always shown. For example, "Hall" with room
                        // type "Meeting" gives "Room: Hall; Room type: Meeting".
                        bldReportSubtitle1.Append("Room: " + cboReportFilter1.Text);
                        if (cboReportFilter2.Text != Combo_AllItems)
                        {
                            bldReportSubtitle1.Append("; Room type: " + cboReportFilter2.Text);
                        }
                        crptEventUsageData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", typeof(System.String), bldReportSubtitle1.ToString()));

                        //Build report subtitle
                        bldReportSubtitle1.Clear();
                        // ReportSubtitle2 is an empty string unless the date range checkbox is
                        // ticked; the leading length check never fires because the builder was
                        // just cleared.
                        if (chkReportDateRange.Checked)
                        {
                            if (bldReportSubtitle1.Length > 0) { bldReportSubtitle1.Append("; "); }
                            bldReportSubtitle1.Append("Events occurring between " + txtReportDateRangeFrom.DateBoxText + " and " + txtReportDateRangeTo.DateBoxText);
                        }
                        crptEventUsageData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle2", typeof(System.String), bldReportSubtitle1.ToString()));

                        //Show room details
                        crptEventUsageData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ShowDetail", typeof(System.String), chkShowDetail == true ? "Y" : "N"));

                        var currScreen = Screen.FromControl(this);
                        using (frmReportPreview frmReport = new frmReportPreview(crptEventUsageData, ref currScreen))
                        {
                            SS_UI.CenterFormToParent(frmReport, this);

                            frmReport.ShowDialog();
                        }
                    }

                    // The usage table is cleared after the preview closes.
                    using (var conn = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        conn.Open();
                        ClearWorkTable(conn, strRoomWorkTableName);
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints route details or one of two route checklists. It fills a route table and a
        /// route-contacts table, chooses the .rpt by report type, and sends an empty subtitle.
        /// </summary>
        private void PrintReport_RouteDetails()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Route info
                string strRouteWorkTableName = "Rpt_SchedRouteDetails";
                string strRouteContactWorkTableName = "Rpt_SchedRouteRouteContacts";

                // Only the contacts table name is reused, so the definition returned for it is
                // disposed immediately.
                CreateReportWorkTable_RouteDetails(strRouteWorkTableName);
                CreateReportWorkTable_RouteContacts(strRouteContactWorkTableName).Dispose();

                string strReportFileName = String.Empty;
                int iRptType = ((SS_KeyValuePair)cboReportType.SelectedItem).Key;
                // Contact checklists use the "A" file and generic checklists the "B" file. Any
                // other type leaves the file name empty.
                if (iRptType == (int)eReportTypeOrFormat.RouteDetails)
                {
                    strReportFileName = "S-Routes.rpt";
                }
                else if (iRptType == (int)eReportTypeOrFormat.RouteGenericChecklist)
                {
                    strReportFileName = "S-RouteChecklistB.rpt";
                }
                else if (iRptType == (int)eReportTypeOrFormat.RouteContactChecklist)
                {
                    strReportFileName = "S-RouteChecklistA.rpt";
                }

                // The fill call takes only the two table names; the route reports read no filter
                // or date controls.
                if (FillReportWorkTable_Routes(strRouteWorkTableName, strRouteContactWorkTableName))
                {
                    using (Cls_CrystalReportViewerSettings crptRouteData = new Cls_CrystalReportViewerSettings())
                    {
                        crptRouteData.ReportDBLocation = Cls_Project.ReportDbLocation;
                        crptRouteData.ReportDefaultTitle = lboReportsList.Text;
                        crptRouteData.ReportFileName = strReportFileName;
                        crptRouteData.ReportFontName = cboReportFont.Text;
                        crptRouteData.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text);

                        crptRouteData.ShowDrillDown = false;
                        crptRouteData.ShowTree = true;

                        crptRouteData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(System.String), Cls_Project.ChurchName));
                        crptRouteData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(System.String), chkReportNameAsTitle.Checked ? lblReportName.Text : crptRouteData.ReportDefaultTitle));
                        // ReportSubtitle1 is always sent, as an empty string.
                        crptRouteData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", typeof(System.String), String.Empty));

                        var currScreen = Screen.FromControl(this);
                        using (frmReportPreview frmReport = new frmReportPreview(crptRouteData, ref currScreen))
                        {
                            SS_UI.CenterFormToParent(frmReport, this);

                            frmReport.ShowDialog();
                        }
                    }

                    // Both route tables are cleared once the preview has closed, and only when the
                    // fill succeeded.
                    using (var conn = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        conn.Open();
                        ClearWorkTable(conn, strRouteWorkTableName);
                        ClearWorkTable(conn, strRouteContactWorkTableName);
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints either the blank vehicle maintenance form or the vehicle report. The vehicle
        /// report is filtered by one vehicle key and, when the date range checkbox is ticked, by a
        /// maintenance date range. That checkbox also drives the MaintenanceFlag parameter.
        /// </summary>
        private void PrintReport_Vehicles()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                int iRptType = ((SS_KeyValuePair)cboReportType.SelectedItem).Key;
                
                // The blank maintenance form needs no data, so it previews immediately and returns
                // without touching any work table.
                if(iRptType == (int)eReportTypeOrFormat.VehicleMaintenanceForm)
                {
                    using (Cls_CrystalReportViewerSettings crptVehicleFormData = new Cls_CrystalReportViewerSettings())
                    {
                        crptVehicleFormData.ReportDBLocation = Cls_Project.ReportDbLocation;
                        crptVehicleFormData.ReportDefaultTitle = lboReportsList.Text;
                        crptVehicleFormData.ReportFileName = "S-VehicleMaintenanceForm.rpt";
                        crptVehicleFormData.ReportFontName = cboReportFont.Text;
                        crptVehicleFormData.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text);

                        crptVehicleFormData.ShowDrillDown = false;
                        crptVehicleFormData.ShowTree = true;

                        crptVehicleFormData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(System.String), Cls_Project.ChurchName));
                        crptVehicleFormData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(System.String), chkReportNameAsTitle.Checked ? lblReportName.Text : crptVehicleFormData.ReportDefaultTitle));

                        var currScreen = Screen.FromControl(this);
                        using (frmReportPreview frmReport = new frmReportPreview(crptVehicleFormData, ref currScreen))
                        {
                            SS_UI.CenterFormToParent(frmReport, this);

                            frmReport.ShowDialog();
                        }
                    }

                    Application.DoEvents();
                    return;
                }
                //Individual Vehicles
                int iFilterVehicleKey = ((SS_KeyValuePair)cboReportFilter1.SelectedItem).Key;

                // These stay empty unless maintenance is requested, so the fill call then receives
                // no date range.
                string strFromDate = String.Empty;
                string strToDate = String.Empty;

                
                // One checkbox controls three things: the date filter, the DateRange text and the
                // MaintenanceFlag parameter.
                bool chkMaintenance = chkReportDateRange.Checked;
                if (chkMaintenance)
                {
                    // Validate date range
                    if (!(txtReportDateRangeFrom.DateBoxText.IsDate() && txtReportDateRangeTo.DateBoxText.IsDate()))
                    {
                        txtReportDateRangeFrom.DateBoxText = DateTime.Now.ToString().ToShortDate4DigitYear();
                        // Invalid dates reset From to today and To to five years earlier.
                        txtReportDateRangeTo.DateBoxText = DateTime.Now.AddYears(-5).ToString().ToShortDate4DigitYear();
                    }

                    strFromDate = txtReportDateRangeFrom.DateBoxControl.Text;
                    strToDate = txtReportDateRangeTo.DateBoxControl.Text;
                }

                string strVehicleWorkTableName = "Rpt_SchedVehicles";

                // The definition returned here is kept and passed by ref to the vehicle fill call,
                // unlike the other reports, which pass table names.
                SS_DB.Cls_DatabaseTableDefinition objTable = CreateReportWorkTable_Inventory(strVehicleWorkTableName);

                if (FillReportWorkTable_Vehicles(ref objTable, iFilterVehicleKey, strFromDate, strToDate))
                {
                    using (Cls_CrystalReportViewerSettings crptVehicleData = new Cls_CrystalReportViewerSettings())
                    {
                        crptVehicleData.ReportDBLocation = Cls_Project.ReportDbLocation;
                        crptVehicleData.ReportDefaultTitle = lboReportsList.Text;
                        crptVehicleData.ReportFileName = "S-Vehicle.rpt";
                        crptVehicleData.ReportFontName = cboReportFont.Text;
                        crptVehicleData.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text);

                        crptVehicleData.ShowDrillDown = false;
                        crptVehicleData.ShowTree = true;

                        crptVehicleData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(System.String), Cls_Project.ChurchName));
                        crptVehicleData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(System.String), chkReportNameAsTitle.Checked ? lblReportName.Text : crptVehicleData.ReportDefaultTitle));

                        //Build report subtitle
                        StringBuilder bldReportSubtitle = new StringBuilder();
                        // With all vehicles selected the text reads "Vehicles: " plus
                        // Combo_AllItems; otherwise it reads, for example, "Vehicle: Van 2".
                        bldReportSubtitle.Append(cboReportFilter1.Text == Combo_AllItems ? "Vehicles: " + Combo_AllItems : "Vehicle: " + cboReportFilter1.Text);
                        crptVehicleData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle", typeof(System.String), bldReportSubtitle.ToString()));

                        //Build report range
                        bldReportSubtitle.Clear();
                        // DateRange stays an empty string when maintenance is not requested.
                        if (chkMaintenance)
                        {
                            bldReportSubtitle.Append("Maintenance occurring between " + txtReportDateRangeFrom.DateBoxText + " and " + txtReportDateRangeTo.DateBoxText);
                        }
                        crptVehicleData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DateRange", typeof(System.String), bldReportSubtitle.ToString()));

                        //Include maintenance details
                        crptVehicleData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("MaintenanceFlag", typeof(System.String), chkMaintenance == true ? "Y" : "N"));



                        var currScreen = Screen.FromControl(this);
                        using (frmReportPreview frmReport = new frmReportPreview(crptVehicleData, ref currScreen))
                        {
                            SS_UI.CenterFormToParent(frmReport, this);

                            frmReport.ShowDialog();
                        }
                    }

                    // Only Rpt_SchedVehicles is cleared, after the modal preview returns.
                    using (var conn = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        conn.Open();
                        ClearWorkTable(conn, strVehicleWorkTableName);
                    }
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints any CtlSSDataGrid through a caller-supplied .rpt file. It copies the grid's rows
        /// into a work table built from the grid's own table definition and adds standard and
        /// caller parameters. An empty strReportSubtitle1 is replaced by the grid's
        /// search-and-filter caption. It returns true when the work is done, false when there is
        /// nothing to print, the user cancels, or an error occurs.
        /// </summary>
        private bool PrintReportForGrid(ref CtlSSDataGrid grd, byte bytSpecialCommand, string strReportTitle, string strRPTFileName, string strReportLegend, in List<Cls_CrystalReportsParameter> lstAdditionalParams, in List<Cls_CrystalReportsSortField> lstSortFields, bool bShowGroupingTree = false, string strReportSubtitle1 = "", string strReportSubtitle2 = "")
        {
            try
            {
                // With no rows the method returns false. The finally block still re-enables the
                // grid and calls Form_AllowUserInput, even though input was never blocked on this
                // path.
                if (grd.DataGridViewControl.Rows.Count == 0)
                {
                    SS_Messaging.DisplayInfoMsg("There is no data in the grid.", "Nothing to print...");
                    return false;
                }

                // Exactly 5000 rows print without asking, while 5001 or more need confirmation,
                // with the second button as the default. Declining returns false.
                if (grd.DataGridViewControl.Rows.Count > 5000)
                {
                    if (!SS_Messaging.DisplaySanityCheckMsg("You are about to print over 5000 rows of information.  Continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                    {
                        return false;
                    }
                }

                // The grid and form are locked before the long work starts, and DoEvents lets that
                // state show before the cursor changes. The finally block undoes both.
                grd.Enabled = false;
                Form_PreventUserInput();
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;

                // First fill with all bound columns.
                string strWorkTableName = String.Empty;

                // The table definition comes from the grid itself, so the work table's columns
                // follow the grid. The using block disposes the definition after the clearing step
                // below.
                using (Cls_DatabaseTableDefinition objTable = grd.CreateDatabaseTableDefinition(Cls_Project.ReportDbLocation))
                {
                    CreateWorkTableFromTableDef(objTable);
                    // When filling fails, no preview is shown and no table is cleared, but the
                    // method still reaches ResetProgressBar and returns true.
                    if (FillReportWorkTableFromGrid(ref grd, objTable))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        Cursor.Current = Cursors.WaitCursor;
                        
                        // Now open Crystal with this workData table.
                        // In order to specify custom caption, need to pass in a Crystal parameter.  Built a base parameter list, and add the caption
                        if (strReportSubtitle1.Length == 0) strReportSubtitle1 = grd.GetSearchAndFilterCaption();
                        String strSortBy = grd.SelectedPrintOptionDisplayText;

                        using (Cls_CrystalReportViewerSettings crptData = new Cls_CrystalReportViewerSettings())
                        {
                            crptData.ReportDBLocation = Cls_Project.ReportDbLocation;
                            crptData.ReportDefaultTitle = grd.GridDisplayName;
                            crptData.ReportFileName = strRPTFileName;
                            crptData.ReportFontName = Cls_Project.DefaultReportFontName;
                            // Unlike the report-list methods, the font comes from the project
                            // default, not from the form's combo boxes, and the scale is 0.
                            crptData.ReportFontScale = 0;

                            crptData.ShowDrillDown = false;
                            crptData.ShowTree = bShowGroupingTree;

                            // The caller's sort-field list is assigned as is; it is not copied
                            // item by item the way the additional parameters are.
                            crptData.CrystalSortFieldsList = lstSortFields;

                            // Crystal parameters
                            crptData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(System.String), Cls_Project.ChurchName));
                            crptData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(System.String), strReportTitle));
                            crptData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", typeof(System.String), strReportSubtitle1));
                            crptData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle2", typeof(System.String), strReportSubtitle2));

                            // Group1Field is only sent when the grid reports grouping, and its
                            // value is the grid's selected print option.
                            if (grd.HasReportGrouping())
                            {
                                crptData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("Group1Field", typeof(System.String), grd.SelectedPrintOption));
                            }

                            // ReportLegend is omitted entirely when the caller passes an empty
                            // legend, rather than sent as an empty string.
                            if (strReportLegend.Length > 0)
                            {
                                crptData.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportLegend", typeof(System.String), strReportLegend));
                            }

                            // Each additional parameter is copied into a new
                            // Cls_CrystalReportsParameter with the same name, type and value,
                            // after the standard ones.
                            if (lstAdditionalParams.Count > 0)
                            {
                                for (int i = 0; i < lstAdditionalParams.Count; i++)
                                {
                                    crptData.CrystalParameterList.Add(new Cls_CrystalReportsParameter(lstAdditionalParams[i].ParameterName, lstAdditionalParams[i].ParameterDataType, lstAdditionalParams[i].ParameterValue));
                                }
                            }

                            var currScreen = Screen.FromControl(this);
                            using (frmReportPreview frmReport = new frmReportPreview(crptData, ref currScreen))
                            {
                                SS_UI.CenterFormToParent(frmReport, this);

                                frmReport.ShowDialog();
                            }
                        }

                        // Clearing uses the definition's table name, so it matches the table the
                        // grid was copied into.
                        using (var conn = new OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            conn.Open();
                            ClearWorkTable(conn, objTable.TableName);
                            if (strWorkTableName.Length > 0)
                            {
                                ClearWorkTable(conn, strWorkTableName);
                            }
                        }
                    }
                }

                // The progress bar is reset on success and on a failed fill, but not when the
                // method returns early or throws.
                ResetProgressBar();

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
                return false;
            }
            finally
            {
                // The grid and the form's input are restored here, so every exit path, including
                // errors, leaves the form usable.
                Cursor.Current = Cursors.Default;
                grd.Enabled = true;
                Form_AllowUserInput();
            }
        }


        /// <summary>
        /// Copies a grid's rows into a work table and opens frmR_QuickLabels on that table. The
        /// caption is passed by ref to the labels form, and the context, "P" by default, is passed
        /// on unchanged. The result follows the same true/false pattern as PrintReportForGrid, with
        /// no row-count limit.
        /// </summary>
        private bool PrintMailingLabelsForGrid(ref CtlSSDataGrid grd, ref string strCaption, string strContext = "P")
        {
            try
            {
                // An empty grid returns false at once, and the finally block still re-enables the
                // grid and input.
                if (grd.DataGridViewControl.Rows.Count == 0)
                {
                    SS_Messaging.DisplayInfoMsg("There is no data in the grid.", "Nothing to print...");
                    return false;
                }

                // Input stays blocked while the work table is built and filled, and also while the
                // modal labels dialog is open.
                grd.Enabled = false;
                Form_PreventUserInput();
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;

                using (Cls_DatabaseTableDefinition objTable = grd.CreateDatabaseTableDefinition(Cls_Project.ReportDbLocation))
                {
                    // This is the only caller here that passes false as the second argument when
                    // creating the work table.
                    CreateWorkTableFromTableDef(objTable, false);
                    if (FillReportWorkTableFromGrid(ref grd, objTable))
                    {
                        // The labels form gets only the work table's name. It is centred on this
                        // form and shown with this form as owner.
                        using (frmR_QuickLabels frmQL = new frmR_QuickLabels(objTable.TableName, ref strCaption, strContext))
                        {
                            frmQL.StartPosition = FormStartPosition.CenterParent;
                            frmQL.ShowDialog(this);
                        }

                        // The table is cleared after the labels dialog closes and before the table
                        // definition is disposed by the outer using block.
                        using (var conn = new OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            conn.Open();
                            ClearWorkTable(conn, objTable.TableName);
                        }
                    }
                }

                ResetProgressBar();

                // True is returned whether or not the fill succeeded; only the empty-grid check
                // and exceptions return false.
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
                return false;
            }
            finally
            {
                // These run on every exit path, so the grid and form are never left locked after
                // an error.
                Cursor.Current = Cursors.Default;
                grd.Enabled = true;
                Form_AllowUserInput();
            }
        }

	}
}
