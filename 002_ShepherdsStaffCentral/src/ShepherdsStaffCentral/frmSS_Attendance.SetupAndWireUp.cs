/*
 * Prepares the attendance window when it opens and restores saved choices to it. SetupUI fills
 * combos, list boxes and grids. It also reads the user's saved form settings, writes an audit
 * entry and applies security, with the database work sharing one OLE DB connection.
 * SetWhoFilter_AttExploreByPerson turns a saved XML filter back into selection properties on a
 * grid, a caption and a combo choice. SwitchToDataGridView maps numeric grid IDs onto nested tab
 * pages. TurnMDIParentOnOff keeps the parent form in mfrmMDIParent between calls, so floating and
 * docking must alternate. WireUpEvents attaches one shared set of handlers to the grids and
 * favorites list boxes.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Attendance : System.Windows.Forms.Form
    {

        /// <summary>
        /// Restores a saved "who" filter onto a grid. It deserializes the XML into a filter
        /// definition and clears every selection property on the grid. It then fills only the
        /// properties that belong to the FilterType and selects the matching combo entry. It
        /// returns true on success, including when the XML is blank and nothing changes. It returns
        /// false after reporting an exception. The ref parameters are never reassigned here, so
        /// callers see changes only through the objects they point to.
        /// </summary>
        private bool SetWhoFilter_AttExploreByPerson(ref CtlSSDataGrid grdWhich, ref ComboBox cboWho, ref Label lblWhoDescription, ref string strXML)
        {
            try
            {
                // Blank, empty or whitespace XML skips all work, so the grid, label and combo keep
                // their current state.
                if (!strXML.IsBlankEmptyOrWhiteSpace())
                {
                    // This new instance is thrown away and replaced by the Deserialize result two
                    // lines down.
                    var objFilterDef = new SS_Reporting.Cls_DataFilterDefinition();
                    using (StringReader srXML = new StringReader(strXML))
                    {
                        var sXML = new System.Xml.Serialization.XmlSerializer(typeof(SS_Reporting.Cls_DataFilterDefinition));
                        // Malformed XML or XML for another type throws here, before any grid
                        // property is reset, so a failed restore leaves the grid as it was and the
                        // method returns false.
                        objFilterDef = (SS_Reporting.Cls_DataFilterDefinition)sXML.Deserialize(srXML);
                    }

                    // All selectors are reset first so a previous filter cannot leak into the new
                    // one; afterwards only the group matching FilterType is set. A FilterType
                    // outside 1 to 4, such as 99, leaves every selector cleared and the label
                    // empty.
                    grdWhich.SelectedSubgroupID = 0;
                    grdWhich.SelectedSubgroupTempTable = string.Empty;
                    grdWhich.SelectedPersonID = 0;
                    grdWhich.SelectedHouseID = 0;
                    grdWhich.SelectedListType = 0;
                    grdWhich.SelectedListName = null;
                    grdWhich.SelectedListCategory = null;
                    lblWhoDescription.Text = string.Empty;

                    switch (objFilterDef.FilterType)
                    {
                        case 1:
                            grdWhich.SelectedSubgroupID = objFilterDef.RecordID;

                            string strMainType = string.Empty;
                            string strGradeClause = string.Empty;
                            string strTempTable = string.Empty;
                            // CreateAndFillSubgroupTempTable fills strMainType and strTempTable
                            // through ref. strMainType is then handed to GetSubgroupNameAndType,
                            // so the two calls must stay in this order. The temp table name is
                            // stored on the grid only after both calls succeed.
                            SS_Subgroups.CreateAndFillSubgroupTempTable(objFilterDef.RecordID, ref strMainType, ref strGradeClause, ref strTempTable, true, true);
                            lblWhoDescription.Text = SS_Subgroups.GetSubgroupNameAndType(objFilterDef.RecordID, ref strMainType);
                            grdWhich.SelectedSubgroupTempTable = strTempTable;
                            break;
                        case 2:
                            grdWhich.SelectedListType = objFilterDef.ListType;
                            grdWhich.SelectedListName = objFilterDef.ListName;
                            grdWhich.SelectedListCategory = objFilterDef.ListCategory;
                            // The caption is built from the same three list values just copied
                            // onto the grid, so label and grid stay consistent.
                            lblWhoDescription.Text = SS_UI.CreateListDisplayCaption(objFilterDef.ListType, objFilterDef.ListName, objFilterDef.ListCategory, true);
                            break;
                        case 4:
                            grdWhich.SelectedHouseID = objFilterDef.RecordID;
                            // The filter type itself is passed as the record kind, so the same
                            // display-name call serves both this case and case 3.
                            lblWhoDescription.Text = SS_UI.GetRecordDisplayName(objFilterDef.FilterType, grdWhich.SelectedHouseID);
                            break;
                        case 3:
                            grdWhich.SelectedPersonID = objFilterDef.RecordID;
                            lblWhoDescription.Text = SS_UI.GetRecordDisplayName(objFilterDef.FilterType, grdWhich.SelectedPersonID);
                            break;
                    }

                    // An empty combo skips selection entirely; the grid properties set above still
                    // apply.
                    if (cboWho.Items.Count > 0)
                    {
                        int i = 0;
                        // Every item is cast to the filter definition type; an item of any other
                        // type throws and is reported by the catch, leaving the grid filter set
                        // but the combo unchanged.
                        foreach (SS_Reporting.Cls_DataFilterDefinition objType in cboWho.Items)
                        {
                            // For any type other than 99, the first item with the same FilterType
                            // is selected. Example: item types 1, 2, 3, 4 with a saved type 3 skip
                            // indexes 0 and 1, then select index 2.
                            if (objFilterDef.FilterType != 99)
                            {
                                if (objType.FilterType != objFilterDef.FilterType)
                                {
                                    i++;
                                    continue;
                                }
                                cboWho.SelectedIndex = i;
                                break;
                            }

                            // Type 99 entries are matched by FilterName instead of FilterType; i
                            // counts the items already passed so it equals the index of the
                            // current item.
                            if (objType.FilterName == objFilterDef.FilterName)
                            {
                                cboWho.SelectedIndex = i;
                                break;
                            }

                            i++;
                        }
                        // The fallback to the first item applies only if the combo had no
                        // selection before this call; when nothing matches, an earlier selection
                        // is kept.
                        if (cboWho.SelectedIndex < 0) cboWho.SelectedIndex = 0;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including deserialization or database errors from the subgroup
                // calls, is reported with this class and method name, and false tells the caller
                // the filter was not fully applied.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Builds the form's initial state. It sets up favorites list boxes and combos, then opens
        /// one connection for the audit entry, favorites lists, saved window settings, visitor
        /// clause, event combo and batch grid. After the connection closes it initializes the
        /// remaining grids, report controls, year pickers and actions, then applies security. An
        /// exception stops the remaining steps and leaves the form partly set up, and the cursor is
        /// restored in every case.
        /// </summary>
        private void SetupUI()
        {
            try
            {
                // The wait cursor stays until the finally block, so it also clears after an error.
                Cursor.Current = Cursors.WaitCursor;
                // This flag is passed by value to every InitGrid call below, so those calls cannot
                // change it here; it stays false throughout.
                var blnExceptionBubbled = false;

                // The favorites panel starts hidden; the saved-settings branch below decides
                // whether it is shown.
                pnlFavorites.Visible = false;
                pnlFavorites.Width = 330;
                // Each favorites list box gets the module ID before the Load calls that fill it
                // later in this method.
                lboMyActions.ShepherdsStaffModuleID = mbytThisModuleID;
                lboMyViews.ShepherdsStaffModuleID = mbytThisModuleID;
                lboMyReports.ShepherdsStaffModuleID = mbytThisModuleID;

                LoadCombo_AttendanceType(ref cboSettingAttType, 0);
                LoadCombo_AttendanceType(ref cboTypeByPersonByType, 0);
                LoadCombo_Pattern(ref cboPatternByPersonByEvent);
                LoadCombo_Pattern(ref cboPatternByPersonByType);
                LoadCombo_Occurrences(ref cboOccurrencesByPersonByEvent);
                LoadCombo_Occurrences(ref cboOccurrencesByPersonByType);

                // Everything inside this block shares one open connection, which is disposed at
                // the end of the block; the grids initialized after it do not receive a connection
                // from this method.
                using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    conn.Open();
                    SS_Security.InsertAuditLogEntry(conn, SS_Security.gAuditLog_Attendance, "Opened the Attendance module", MethodBase.GetCurrentMethod().Name, null);

                    SS_Reporting.LoadListbox_UserActions(conn, ref lboMyActions, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
                    SS_Reporting.LoadListbox_UserViews(conn, ref lboMyViews, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
                    SS_Reporting.LoadListbox_UserReports(conn, ref lboMyReports, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);

                    // Loads this user's saved settings for the form, keyed by the form's Name;
                    // IsFormDefNew below then tells whether any were saved.
                    mclsFormSettings.DB_Read(conn, 0, SS_UserInfo.Cls_UserDetail.UserID, Name);
                    // The visitor IN clause is kept in a field so later queries in the form can
                    // reuse it without reading it again.
                    mstrVisitorDefINClause = SS_Project.Cls_Project.GetUserDefinedVisitorsDefinitionINClause(conn);

                    if (mclsFormSettings.IsFormDefNew())
                    {
                        // With no saved settings, the size follows the primary screen's working
                        // width less 100. For example, 1920 wide gives 1400 by (800 minus
                        // mintFormHeightAdjustment). A width of 1600 gives 1280 by (700 minus it),
                        // and anything up to 1400 gives 1200 by (540 minus it).
                        var intUserWindowWidthMaxAdjusment = 100;
                        if (Screen.PrimaryScreen.WorkingArea.Width > 1700) Size = new Size(1500 - intUserWindowWidthMaxAdjusment, 800 - mintFormHeightAdjustment);
                        else if (Screen.PrimaryScreen.WorkingArea.Width > 1400) Size = new Size(1380 - intUserWindowWidthMaxAdjusment, 700 - mintFormHeightAdjustment);
                        else Size = new Size(1300 - intUserWindowWidthMaxAdjusment, 540 - mintFormHeightAdjustment);
                        // The minimum size always equals the smallest default, so a new user
                        // cannot shrink the form below it.
                        MinimumSize = new Size(1300 - intUserWindowWidthMaxAdjusment, 540 - mintFormHeightAdjustment);
                        SS_UI.CenterFormInMDIParent(this);
                        pnlFavorites.Visible = true;
                    }
                    else
                    {
                        // A saved state of 2 maximizes and 1 sets Normal without applying the
                        // saved bounds. Any other value restores the saved size and position and
                        // then checks the window against the screen bounds.
                        switch (mclsFormSettings.FormWindowState)
                        {
                            case 2:
                                WindowState = FormWindowState.Maximized;
                                break;
                            case 1:
                                WindowState = FormWindowState.Normal;
                                break;
                            default:
                                Height = mclsFormSettings.FormHeight;
                                Width = mclsFormSettings.FormWidth;
                                Left = mclsFormSettings.FormLeft;
                                Top = mclsFormSettings.FormTop;
                                SS_UI.TestForFormPositionOutOfBounds(this);
                                break;
                        }
                        // For returning users, the favorites panel follows their saved choice
                        // instead of always showing.
                        pnlFavorites.Visible = mclsFormSettings.ShowFavoritesBar;
                    }

                    SS_UI.LoadCombo_WithRecords(conn, ref cboEventByPersonByEvent, 20, false, 0);
                    LoadList_DefineVisitors(conn);
                    // The batch grid is initialized before it is loaded, and it is the only grid
                    // filled while the connection is open.
                    InitGrid_AttBatch(blnExceptionBubbled, ref grdAttBatch);
                    LoadGrid_AttBatch(conn, 0, 0, ref grdAttBatch);
                }

                InitGrid_Events(blnExceptionBubbled, ref grdAttEvent);
                InitGrid_EventByDate(blnExceptionBubbled, ref grdEventByDate);
                InitGrid_EventEnrollees(blnExceptionBubbled, ref grdEventEnrollees);
                InitGrid_AttDetail(blnExceptionBubbled, ref grdAttendanceDetail);
                InitGrid_AttByPersonByWeek(blnExceptionBubbled, ref grdAttByPersonByWeek);
                InitGrid_AttByPersonByYear(blnExceptionBubbled, ref grdAttByPersonByYear);
                InitGrid_AttByYear(blnExceptionBubbled, ref grdAttendanceByYear);
                InitGrid_EventByYear(blnExceptionBubbled, ref grdEventByYear);
                // A one-element array holding a null date is passed by ref to both
                // explore-by-person grids, so both calls receive the same array.
                DateTime?[] datNULL = new DateTime?[1];
                InitGrid_AttExploreByPerson(eExploreByPerson.ByPersonByEvent, blnExceptionBubbled, ref grdAttByPersonByEvent, ref cboWhoByPersonByEvent, ref datNULL, 1);
                InitGrid_AttExploreByPerson(eExploreByPerson.ByPersonByType, blnExceptionBubbled, ref grdAttByPersonByType, ref cboWhoByPersonByType, ref datNULL, 1);
                LoadReportsListForAttendance();
                SS_Reporting.LoadCombo_ReportFonts(ref cboReportFont);
                SS_Reporting.LoadCombo_ReportFontScale(ref cboReportFontScale);
                LoadCombo_RosterFormat();
                LoadCombo_RosterIncrementBy();

                // Each year range is 1900 to five years past the current year. Maximum and Minimum
                // are set before Value because NumericUpDown throws ArgumentOutOfRangeException
                // for a value outside its range. The "from" year defaults to five years ago and
                // the "to" year to this year.
                updnReportYearFrom.Maximum = DateTime.Now.Year + 5;
                updnReportYearFrom.Minimum = 1900;
                updnReportYearFrom.Value = DateTime.Now.Year - 5;
                updnReportYearTo.Maximum = DateTime.Now.Year + 5;
                updnReportYearTo.Minimum = 1900;
                updnReportYearTo.Value = DateTime.Now.Year;

                SS_Favorites.LoadActions_Attendance(ref cboActions);

                // Security is applied last, after every control on the form has been loaded.
                ProcessUserSecurity();
            }
            catch (Exception ex)
            {
                // The error is reported and not rethrown, so the caller continues with a partly
                // initialized form.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Selects the tab pages that show a grid, given its numeric ID. IDs 210 to 216 select
        /// inner tabAttendance page (ID minus 210) on outer page 0, and IDs 220 to 223 select
        /// tabEvent page (ID minus 220) on outer page 1. For example, 213 selects attendance page
        /// 3. Any other ID changes nothing.
        /// </summary>
        private void SwitchToDataGridView(int intGridID)
        {
            try
            {
                switch (intGridID)
                {
                    case 210:
                        // The inner tab is set before the outer one in each case. DoEvents then
                        // processes pending messages so the switch is handled before the caller
                        // continues.
                        tabAttendance.SelectedIndex = 0;
                        tabSS_Attendance.SelectedIndex = 0;
                        Application.DoEvents();
                        break;
                    case 211:
                        tabAttendance.SelectedIndex = 1;
                        tabSS_Attendance.SelectedIndex = 0;
                        Application.DoEvents();
                        break;
                    case 212:
                        tabAttendance.SelectedIndex = 2;
                        tabSS_Attendance.SelectedIndex = 0;
                        Application.DoEvents();
                        break;
                    case 214:
                        tabAttendance.SelectedIndex = 4;
                        tabSS_Attendance.SelectedIndex = 0;
                        Application.DoEvents();
                        break;
                    case 215:
                        tabAttendance.SelectedIndex = 5;
                        tabSS_Attendance.SelectedIndex = 0;
                        Application.DoEvents();
                        break;
                    case 213:
                        tabAttendance.SelectedIndex = 3;
                        tabSS_Attendance.SelectedIndex = 0;
                        Application.DoEvents();
                        break;
                    case 216:
                        tabAttendance.SelectedIndex = 6;
                        tabSS_Attendance.SelectedIndex = 0;
                        Application.DoEvents();
                        break;
                    case 220:
                        tabEvent.SelectedIndex = 0;
                        tabSS_Attendance.SelectedIndex = 1;
                        Application.DoEvents();
                        break;
                    case 221:
                        tabEvent.SelectedIndex = 1;
                        tabSS_Attendance.SelectedIndex = 1;
                        Application.DoEvents();
                        break;
                    case 222:
                        tabEvent.SelectedIndex = 2;
                        tabSS_Attendance.SelectedIndex = 1;
                        Application.DoEvents();
                        break;
                    case 223:
                        tabEvent.SelectedIndex = 3;
                        tabSS_Attendance.SelectedIndex = 1;
                        Application.DoEvents();
                        break;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Toggles the form between floating and docked in its MDI parent. Floating stores the
        /// parent in mfrmMDIParent and detaches; docking reattaches that stored parent and clears
        /// the field. The button image and tooltip are updated each time to offer the opposite
        /// action.
        /// </summary>
        public void TurnMDIParentOnOff()
        {
            if (MdiParent != null)
            {
                mfrmMDIParent = MdiParent;
                MdiParent = null;
                btnMDIParentOnOff.Image = Properties.Resources.Float_stop;
                toolTip1.SetToolTip(btnMDIParentOnOff, SS_Messaging.Tooltip_UnfloatWindow);
            }
            else
            {
                // The window is set to Normal before reattaching, so the size checks below work on
                // normal bounds rather than a maximized window.
                WindowState = FormWindowState.Normal;
                MdiParent = mfrmMDIParent;
                mfrmMDIParent = null;
                btnMDIParentOnOff.Image = Properties.Resources.Float_start;
                toolTip1.SetToolTip(btnMDIParentOnOff, SS_Messaging.Tooltip_FloatWindow);
                // An oversized form is shrunk well inside the parent. For example, a parent 900
                // high makes a form taller than 800 drop to 600. A parent 1400 wide makes a form
                // wider than 1360 drop to 1200. The form is then centered.
                if (Height > MdiParent.Height - 100) Height = MdiParent.Height - 300;
                if (Width > MdiParent.Width - 40) Width = MdiParent.Width - 200;
                SS_UI.CenterFormInMDIParent(this);
            }
        }

        /// <summary>
        /// Attaches the form's shared handlers to grid and favorites events. One handler serves
        /// every grid that subscribes to that event, and a grid raises only the events listed for
        /// it. Calling this twice would attach each handler again, so each event would run its
        /// handler twice.
        /// </summary>
        private void WireUpEvents()
        {
            // Attendance Batches grid
            grdAttBatch.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
            grdAttBatch.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
            grdAttBatch.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
            grdAttBatch.GridCustom1_ButtonClicked += DoGridCustom1_ButtonClicked;
            grdAttBatch.GridCustom2_ButtonClicked += DoGridCustom2_ButtonClicked;
            grdAttBatch.GridCustom3_ButtonClicked += DoGridCustom3_ButtonClicked;
            grdAttBatch.GridCustom4_ButtonClicked += DoGridCustom4_ButtonClicked;
            grdAttBatch.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
            grdAttBatch.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;

            // Attendance Detail grid
            grdAttendanceDetail.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
            grdAttendanceDetail.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
            grdAttendanceDetail.GridCopy_ButtonClicked += DoGridCopy_ButtonClicked;
            grdAttendanceDetail.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
            grdAttendanceDetail.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
            grdAttendanceDetail.GridFilter1_Changed += DoGridFilter1_Changed;
            grdAttendanceDetail.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
            grdAttendanceDetail.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
            grdAttendanceDetail.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

            // Attendance By Person By Event grid
            grdAttByPersonByEvent.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
            grdAttByPersonByEvent.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
            grdAttByPersonByEvent.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

            // Attendance By Person By Type grid
            grdAttByPersonByType.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
            grdAttByPersonByType.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
            grdAttByPersonByType.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

            // Attendance By Person By Week grid
            grdAttByPersonByWeek.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
            grdAttByPersonByWeek.GridFilter1_Changed += DoGridFilter1_Changed;
            grdAttByPersonByWeek.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
            grdAttByPersonByWeek.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
            grdAttByPersonByWeek.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;
            grdAttByPersonByWeek.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;

            // Attendance By Person By Year grid
            grdAttByPersonByYear.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
            grdAttByPersonByYear.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
            grdAttByPersonByYear.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
            grdAttByPersonByYear.GridFilter1_Changed += DoGridFilter1_Changed;
            grdAttByPersonByYear.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;
            grdAttByPersonByYear.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;

            //Attendance By Year grid
            grdAttendanceByYear.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
            grdAttendanceByYear.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
            grdAttendanceByYear.GridCopy_ButtonClicked += DoGridCopy_ButtonClicked;
            grdAttendanceByYear.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
            grdAttendanceByYear.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
            grdAttendanceByYear.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
            grdAttendanceByYear.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

            // Event List by Date grid
            grdAttEvent.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
            grdAttEvent.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
            grdAttEvent.GridCopy_ButtonClicked += DoGridCopy_ButtonClicked;
            grdAttEvent.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
            grdAttEvent.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
            grdAttEvent.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
            grdAttEvent.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

            // Event Detail by Date grid
            grdEventByDate.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
            grdEventByDate.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
            grdEventByDate.GridCopy_ButtonClicked += DoGridCopy_ButtonClicked;
            grdEventByDate.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
            grdEventByDate.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
            grdEventByDate.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
            grdEventByDate.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

            // Event Detail by Year grid
            grdEventByYear.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
            grdEventByYear.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
            grdEventByYear.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

            // Event Enrollee grid
            grdEventEnrollees.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
            grdEventEnrollees.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
            grdEventEnrollees.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
            grdEventEnrollees.GridFilter1_Changed += DoGridFilter1_Changed;
            grdEventEnrollees.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
            grdEventEnrollees.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
            grdEventEnrollees.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

            // lboMyActions gets no print handler, unlike lboMyViews and lboMyReports; its other
            // seven favorites events use the same handlers as the two other list boxes.
            lboMyActions.Favorites_DeleteItemHandler += DoFavorites_DeleteHandler;
            lboMyActions.Favorites_DeleteAllHandler += DoFavorites_DeleteAllHandler;
            lboMyActions.Favorites_GotoItemHandler += DoFavorites_GotoItemHandler;
            lboMyActions.Favorites_RenameItemHandler += DoFavorites_RenameHandler;
            lboMyActions.Favorites_SaveHandler += DoFavorites_SaveHandler;
            lboMyActions.Favorites_SortItemsHandler += DoFavorites_SortItemsHandler;
            lboMyActions.Favorites_ResizedHandler += DoFavorites_ResizedHandler;
            lboMyViews.Favorites_DeleteItemHandler += DoFavorites_DeleteHandler;
            lboMyViews.Favorites_DeleteAllHandler += DoFavorites_DeleteAllHandler;
            lboMyViews.Favorites_GotoItemHandler += DoFavorites_GotoItemHandler;
            lboMyViews.Favorites_PrintItemHandler += DoFavorites_PrintItemHandler;
            lboMyViews.Favorites_RenameItemHandler += DoFavorites_RenameHandler;
            lboMyViews.Favorites_SaveHandler += DoFavorites_SaveHandler;
            lboMyViews.Favorites_SortItemsHandler += DoFavorites_SortItemsHandler;
            lboMyViews.Favorites_ResizedHandler += DoFavorites_ResizedHandler;
            lboMyReports.Favorites_DeleteItemHandler += DoFavorites_DeleteHandler;
            lboMyReports.Favorites_DeleteAllHandler += DoFavorites_DeleteAllHandler;
            lboMyReports.Favorites_GotoItemHandler += DoFavorites_GotoItemHandler;
            lboMyReports.Favorites_PrintItemHandler += DoFavorites_PrintItemHandler;
            lboMyReports.Favorites_RenameItemHandler += DoFavorites_RenameHandler;
            lboMyReports.Favorites_SaveHandler += DoFavorites_SaveHandler;
            lboMyReports.Favorites_SortItemsHandler += DoFavorites_SortItemsHandler;
            lboMyReports.Favorites_ResizedHandler += DoFavorites_ResizedHandler;
        }

        private void lblSettingsAdminWarning_Click(object sender, EventArgs e)
        {
        }

    }
}
