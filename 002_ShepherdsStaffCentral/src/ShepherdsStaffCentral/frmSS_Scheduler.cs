/*
 * Saves the current user's favorite actions, report setups and grid views to the database,
 * rebuilds the favorites lists, lays those lists out, and opens the add dialog that matches
 * whichever grid raised its add event. Each save builds a record object from the current control
 * state and opens a new OleDb connection from Cls_Project.DbConnString. It writes the record and
 * reloads the matching favorites list on that same connection, so the list shows the write. The
 * module ID in mbytThisModuleID and the user ID from Cls_UserDetail are put on each action, report
 * and view favorite built here. Every method except the favorites layout catches its exceptions
 * and passes them to ProcessError rather than letting them reach the caller.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Favorites;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UserInfo;
using ShepherdsStaffWPFControls;

using System.IO;
using System.Data.OleDb;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Scheduler : Form
    {
        /// <summary>
        /// Static, so handlers attach to the form type itself and stay attached across form
        /// instances until they are removed.
        /// </summary>
        public static event EventHandler FormHasClosed;
        /// <summary>
        /// Module ID written onto each action, report and view favorite saved here, and passed when
        /// the favorites lists are reloaded.
        /// </summary>
        byte mbytThisModuleID;
        string mstrOldEventsCutOffDate;
        const int mucCalendar_MaxDays = 42;
        Form mfrmMDIParent;
        bool mbCancelProgressBar = false;
        bool mbIsFavoriteLoading = false;
        /// <summary>
        /// Key value treated as the no-key entry in the report filter combos: when a selected key
        /// equals it, the combo's visible text is saved after the key. It starts at 0.
        /// </summary>
        int mintNoKeyID = 0;
        int mintNoKeyLength = 0;
        int mintFormHeightAdjustment = 0;
        Cls_FormSettings mclsFormSettings;
        /// <summary>
        /// ID of a report favorite loaded earlier. A value above 0 makes the report save ask
        /// whether to put this ID on the record it writes.
        /// </summary>
        int mintUserReportID = 0;

        #region " CONTROLS "
        private System.ComponentModel.IContainer components;

        private Panel pnlSidebarCommands;

        private System.Windows.Forms.Integration.ElementHost wpfHostProgressBar;
        private ShepherdsStaffWPFControls.CtlSSProgressBar ctlSSProgressBar;

        private CtlSSButton btnMDIParentOnOff;
        private CtlSSButton btnDockChange;

        private Label lblSpacer2;
        private CtlSSButton btnCancelProgressBar;

        private CtlSSButton btnShowFavorites;
        private CtlSSButton btnHelp;
        private Label lblSpacer1;

        private Panel pnlFavorites;
        
        /// <summary>
        /// The three favorites lists are stacked inside pnlFavorites by AutosizeFavorites and
        /// reloaded from the database after each save of their kind.
        /// </summary>
        private CtlSSFavoritesList lboMyReports;
        private CtlSSFavoritesList lboMyViews;
        private CtlSSFavoritesList lboMyActions;

        private Panel pnlActions;
        private ComboBox cboActions;
        private CtlSSButton btnAddActionToFavorites;
        private Label lblActions;
        
        private System.Windows.Forms.ImageList imageList32x32;
        private ToolTip toolTip1;

        private CtlSSTabControl tabSS_Scheduler;
        private System.Windows.Forms.TabPage pgEventsTab;
        private CtlSSTabControl tabEvents;
        private TabPage pgEvents;
        private CtlSSDataGrid grdSchedEvents;
        private System.Windows.Forms.TabPage pgInventoryTab;
        private CtlSSTabControl tabInventory;
        private TabPage pgReports;
        private Panel pnlReportSettings;
        private Panel pnlReportSettingsScrollableSection;
        private Panel pnlReportInclude;
        private CtlSSButton btnReportIncludeNone;
        private CtlSSButton btnReportIncludeAll;
        private CheckedListBox lboReportInclude;
        private Label lblReportInclude;
        private Panel pnlReportFormatAndGroupSort;
        private Panel pnlReportSort;
        private ComboBox cboReportSortBy;
        private Label lblReportSortBy;
        private Panel pnlReportSetting_Top;
        private CheckBox chkReportNameAsTitle;
        private Label lblReportName;
        private Panel pnlReportCommands;
        private Panel pnlReportFontAndScale;
        private Label lblReportFontScale;
        private CtlSSButton btnReportResetFont;
        private ComboBox cboReportFont;
        private ComboBox cboReportFontScale;
        private Label lblReportFont;
        private CtlSSButton btnReportCreateSubgroup;
        private CtlSSButton btnReportRun;
        private CtlSSButton btnAddReportToFavorites;
        private Panel pnlReportsList;
        private ListBox lboReportsList;
        private Panel pnlReports_ViewsList;
        private ListBox lboGridViews;
        private Label lblGridViews;
        private Label lblReports;
        private TabPage pgToolsAndSettings;
        private Panel pnlTools;
        private Label lblTools;
        private CtlSSButton btnToolsOK;
        private RadioButton rdoTools_Cleanup;
        private Panel pnlSettingFieldNames;
        private CheckBox chkSetting_FieldNames;
        private CtlSSButton btnSetting_SaveFieldNames;
        private Label lblSettingsAdminWarning;
        private TabPage pgRoutesTab;
        private TabPage pgLoans;
        private TabPage pgKeys;
        private ComboBox cboSetting_FieldNames;
        private CtlSSTextBox txtSetting_NewFieldName;
        private Label lblSetting_NewFieldName;
        private Label lblSetting_FieldName;
        private Label lblSetting_FieldNamePermanentName;
        private TabPage pgRooms;
        private CtlSSDataGrid grdRooms;
        private TabPage pgInventory;
        private CtlSSDataGrid grdInventory;
        private Panel pnlReportFormat;
        private ComboBox cboReportType;
        private Label lblReportType;
        private Label lblReportYear;
        private NumericUpDown updnReportYear;
        private ComboBox cboReportMonth;
        private Label lblReportMonth;
        private TabPage pgVehicles;
        private CheckBox chkReportSortByPageBreak;
        private System.Windows.Forms.TabPage pgContacts;
        private CtlSSTabControl tabRoutes;
        private TabPage pgRoutes;
        private CtlSSDataGrid grdRoutes;
        private TabPage pgRouteSummary;
        private CtlSSDataGrid grdRouteSummary;
        private TabPage pgRouteContacts;
        private CtlSSDataGrid grdRouteContacts;
        private CtlSSDataGrid grdContacts;
        private CtlSSDataGrid grdVehicles;
        private CtlSSDataGrid grdKeys;
        private CtlSSDataGrid grdLoans;
        private TabPage pgMaintenance;
        private CtlSSDataGrid grdMaintenance;
        private TabPage pgRouteWorkers;
        private CtlSSDataGrid grdRouteWorkers;
        private ComboBox cboReportFilter4;
        private Label lblReportFilter4;
        private ComboBox cboReportFilter3;
        private Label lblReportFilter3;
        private ComboBox cboReportFilter2;
        private Label lblReportFilter2;
        private ComboBox cboReportFilter1;
        private Label lblReportFilter1;

        /// <summary>
        /// These date boxes are read through DateBoxTextToNullableDate when a report favorite is
        /// saved, and only while their panels are visible.
        /// </summary>
        private CtlSSDateBox txtReportDateRangeFrom;
        private CtlSSDateBox txtReportOneDate;
        private CtlSSDateBox txtReportDateRangeTo;

        private Panel pnlReportCheckedListBox;
        private CtlSSButton btnReportCheckedListBoxNone;
        private CtlSSButton btnReportCheckedListBoxAll;
        private CheckedListBox lboReportCheckedListBox;
        private Label lblReportCheckedListBox;
        private Panel pnlReportDates;
        private Label lblReportDateRange;
        private Panel pnlReportDateRange;
        private Panel pnlReportOneDate;
        private Panel pnlReportYearMonth;
        private Label lblReportDateRangeTo;
        private Label lblReportOneDate;
        private Panel pnlReportFilterCombos3And4;
        private Panel pnlReportFilterCombos1And2;
        private CheckBox chkReportDateRange;
        private Panel pnlReportDateRangeContainer;
        private Panel pnlReportOneDateContainer;
        private CheckBox chkReportOneDate;
        private Label lblReportNotes;
        private RadioButton rdoTools_CustomHolidays;

        #endregion
        
        #region " GENERAL FORM FUNCTIONS "

        //Save favorites from action favorite list
        private void AddToFavorites_Action()
        {
            // Saves the action chosen in cboActions as a favorite for the current user and module,
            // then reloads lboMyActions so the entry appears. With no selection nothing happens.
            try
            {
                if (cboActions.SelectedIndex > -1)
                {

                    // The combo holds SS_KeyValuePair items: the key becomes the action ID and the
                    // display value becomes the stored name.
                    SS_Data.SS_KeyValuePair oItem = (SS_Data.SS_KeyValuePair)cboActions.SelectedItem;
                    Cls_UserAction clsUserAction = new Cls_UserAction();
                    clsUserAction.UserID = Cls_UserDetail.UserID;
                    clsUserAction.ModuleID = mbytThisModuleID;
                    // Convert.ToInt16 throws OverflowException for a key outside -32768..32767;
                    // the catch below reports it and nothing is written.
                    clsUserAction.ActionID = Convert.ToInt16(oItem.Key);
                    clsUserAction.ActionName = oItem.Value;

                    using (var cnScheduler = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        // The connection stays open for both the write and the reload, and the
                        // using block closes it even when either call throws.
                        cnScheduler.Open();
                        clsUserAction.DB_InsertOrUpdate(in cnScheduler);
                        SS_Reporting.LoadListbox_UserActions(in cnScheduler, ref lboMyActions, Cls_UserDetail.UserID, clsUserAction.ModuleID, true);
                    }

                }
            }
            catch (Exception ex)
            {
                // The class and method names are taken by reflection, so the report names this
                // method without a hard-coded string.
                ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Copies the grid's current selection into the filter definition picked in cboWho and
        /// returns that definition as XML text. FilterType picks the fields: 1 takes the selected
        /// subgroup, 2 the list type, name and category, 3 the person, and 4 the house. Any other
        /// value serializes the definition as it already stands. The XmlSerializer is built for the
        /// item's runtime type, so a derived type stored in the combo serializes with its own
        /// members.
        /// </summary>
        private string SerializeWhoFilter(ref CtlSSDataGrid grdWhich, ref ComboBox cboWho)
        {
            try
            {
                // A combo with nothing selected yields null here, and reading FilterType then
                // throws; the catch turns that into the ERROR return.
                Cls_DataFilterDefinition oSelectedItem = (Cls_DataFilterDefinition)cboWho.SelectedItem;

                switch (oSelectedItem.FilterType)
                {
                    case 1:
                        oSelectedItem.RecordID = grdWhich.SelectedSubgroupID;
                        break;
                    case 2:
                        oSelectedItem.ListType = grdWhich.SelectedListType;
                        oSelectedItem.ListName = grdWhich.SelectedListName;
                        oSelectedItem.ListCategory = grdWhich.SelectedListCategory;
                        break;
                    case 3:
                        oSelectedItem.RecordID = grdWhich.SelectedPersonID;
                        break;
                    case 4:
                        oSelectedItem.RecordID = grdWhich.SelectedHouseID;
                        break;
                }

                // The StringWriter collects the XML in memory, and the declaration it produces
                // names utf-16 because that is the encoding a StringWriter reports.
                XmlSerializer x = new XmlSerializer(oSelectedItem.GetType());
                StringWriter y = new StringWriter();
                x.Serialize(y, oSelectedItem);
                return y.ToString();

            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                // Callers get the literal text ERROR instead of XML when any step above fails, so
                // they need to test for it before storing or parsing the result.
                return "ERROR";
            }
        }
        #endregion

        #region " GENERAL FORM EVENTS "


        //Save favorites from report favorite list
        private void AddToFavorites_Report()
        {
            // Builds a report favorite from the report settings panels and saves it. Each setting
            // is read only while its panel is visible; otherwise it is stored as null or 0, so a
            // saved favorite holds only the options this report shows. Control.Visible reads false
            // whenever a parent container is hidden, so these checks follow what is actually
            // displayed. With no report selected in lboReportsList the method does nothing.
            try
            {

                if (lboReportsList.SelectedIndex > -1)
                {
                    bool bOverwrite = false;
                    int intTestValue = 0;
                    SS_Data.SS_KeyValuePair oItem = (SS_Data.SS_KeyValuePair)lboReportsList.SelectedItem;
                    Cls_UserReport clsUserReport = new Cls_UserReport();

                    // The overwrite question is asked only when a favorite was loaded earlier (ID
                    // above 0). A No answer leaves UserReportID unset and bOverwrite false, which
                    // later triggers the rename step.
                    if (mintUserReportID > 0 && DisplayYesNoMessage("Do you want to overwrite the existing report favorite?", "Overwrite favorite...?"))
                    {
                        clsUserReport.UserReportID = mintUserReportID;
                        bOverwrite = true;
                    }

                    clsUserReport.UserID = Cls_UserDetail.UserID;
                    clsUserReport.ModuleID = mbytThisModuleID;
                    // The list item's key is the report ID. As in the action save, a key outside
                    // the Int16 range throws and is reported without saving.
                    clsUserReport.ReportID = Convert.ToInt16(oItem.Key);
                    // The favorite takes its name from the text in lblReportName, not from the
                    // list entry.
                    clsUserReport.ReportName = lblReportName.Text;
                    clsUserReport.DisplayOrder = 0;
                    clsUserReport.ReportType = 0;

                    if (pnlReportFormat.Visible == true)
                    {
                        // If the report type combo has no selection, SelectedItem is null and this
                        // cast throws NullReferenceException, which ends the save in the catch.
                        clsUserReport.ReportFormat = Convert.ToInt16(((SS_KeyValuePair)cboReportType.SelectedItem).Key);
                    }
                    else
                    {
                        clsUserReport.ReportFormat = 0;
                    }
                    if (pnlReportSort.Visible == true)
                    {
                        // Unlike the other combos, this one is read through SelectedValue, so the
                        // sort ID comes from the combo's value binding. The page-break flag is
                        // kept in Setting15 as the text True or False.
                        clsUserReport.ReportSortBy = Convert.ToInt16(cboReportSortBy.SelectedValue);
                        clsUserReport.Setting15 = chkReportSortByPageBreak.Checked.ToString();
                    }
                    else
                    {
                        clsUserReport.ReportSortBy = 0;
                        clsUserReport.Setting15 = null;
                    }

                    // The who fields and the Filter1/Filter2 fields are cleared on every save;
                    // this method never fills them.
                    clsUserReport.ReportWho = 0;
                    clsUserReport.WhoID = 0;
                    clsUserReport.WhoListType = 0;
                    clsUserReport.WhoListName = null;
                    clsUserReport.WhoListCategory = null;

                    clsUserReport.Filter1Selection = 0;
                    clsUserReport.Filter1Value = 0;
                    clsUserReport.Filter2Selection = 0;
                    clsUserReport.Filter2Value = 0;

                    // Filter combos 1 to 4 map to Setting1 to Setting4. A visible combo with a
                    // selection stores its key as text, and if the key equals mintNoKeyID the
                    // combo text is appended. Example with mintNoKeyID 0: key 12 saves "12", while
                    // key 0 showing Other saves "0Other". A hidden combo, no selection or a hidden
                    // panel saves null.
                    if (pnlReportFilterCombos1And2.Visible == true)
                    {
                        if (cboReportFilter1.Visible == true && cboReportFilter1.SelectedIndex >= 0)
                        {
                           intTestValue = ((SS_KeyValuePair)cboReportFilter1.SelectedItem).Key;
                            if (intTestValue != mintNoKeyID)
                            {
                                clsUserReport.Setting1 = intTestValue.ToString();
                            }
                            else
                            {
                                clsUserReport.Setting1 = intTestValue.ToString() + cboReportFilter1.Text;
                            }
                        }
                        else
                        {
                            clsUserReport.Setting1 = null;
                        }
                        if (cboReportFilter2.Visible == true && cboReportFilter2.SelectedIndex >= 0)
                        {
                           intTestValue = ((SS_KeyValuePair)cboReportFilter2.SelectedItem).Key;
                            if (intTestValue != mintNoKeyID)
                            {
                                clsUserReport.Setting2 = intTestValue.ToString();
                            }
                            else
                            {
                                clsUserReport.Setting2 = intTestValue.ToString() + cboReportFilter2.Text;
                            }
                        }
                        else
                        {
                            clsUserReport.Setting2 = null;
                        }
                    }
                    else
                    {
                        clsUserReport.Setting1 = null;
                        clsUserReport.Setting2 = null;
                    }
                    // The same rule as for combos 1 and 2 applies here, to Setting3 and Setting4,
                    // while their panel is visible.
                    if (pnlReportFilterCombos3And4.Visible == true)
                    {
                        if (cboReportFilter3.Visible == true && cboReportFilter3.SelectedIndex >= 0)
                        {
                           intTestValue = ((SS_KeyValuePair)cboReportFilter3.SelectedItem).Key;
                            if (intTestValue != mintNoKeyID)
                            {
                                clsUserReport.Setting3 = intTestValue.ToString();
                            }
                            else
                            {
                                clsUserReport.Setting3 = intTestValue.ToString() + cboReportFilter3.Text;
                            }
                        }
                        else
                        {
                            clsUserReport.Setting3 = null;
                        }
                        if (cboReportFilter4.Visible == true && cboReportFilter4.SelectedIndex >= 0)
                        {
                           intTestValue = ((SS_KeyValuePair)cboReportFilter4.SelectedItem).Key;
                            if (intTestValue != mintNoKeyID)
                            {
                                clsUserReport.Setting4 = intTestValue.ToString();
                            }
                            else
                            {
                                clsUserReport.Setting4 = intTestValue.ToString() + cboReportFilter4.Text;
                            }
                        }
                        else
                        {
                            clsUserReport.Setting4 = null;
                        }
                    }
                    else
                    {
                        clsUserReport.Setting3 = null;
                        clsUserReport.Setting4 = null;
                    }

                    // Both ends of the range are read only while the range panel shows; otherwise
                    // both are stored as null.
                    clsUserReport.DateFrom1 = pnlReportDateRange.Visible == true ? txtReportDateRangeFrom.DateBoxTextToNullableDate : null;
                    clsUserReport.DateTo1 = pnlReportDateRange.Visible == true ? txtReportDateRangeTo.DateBoxTextToNullableDate : null;
                    // The range checkbox state is stored as the text True or False only when both
                    // its panel and the checkbox are visible; otherwise it is null.
                    clsUserReport.Setting20 = pnlReportDateRange.Visible == true && chkReportDateRange.Visible == true ? chkReportDateRange.Checked.ToString() : null;

                    clsUserReport.DateFrom2 = pnlReportOneDate.Visible == true ? txtReportOneDate.DateBoxTextToNullableDate : null;
                    clsUserReport.DateTo2 = null;
                    // Year and month come from the year/month panel: the NumericUpDown decimal is
                    // cast to double, and the month combo's key is stored. A hidden panel saves 0
                    // for both. A visible month combo with no selection throws on the cast and
                    // aborts the save.
                    clsUserReport.NumberFrom1 = pnlReportYearMonth.Visible == true ? (double)updnReportYear.Value : 0D;
                    clsUserReport.NumberTo1 = 0D;
                    clsUserReport.NumberFrom2 = pnlReportYearMonth.Visible == true ? ((SS_KeyValuePair)cboReportMonth.SelectedItem).Key : 0;
                    clsUserReport.NumberTo2 = 0D;

                    // CheckListBox_GetCheckedItems packs the checked entries of each visible
                    // checked list into one value; a hidden list stores null.
                    clsUserReport.SearchOptions = pnlReportCheckedListBox.Visible == true ? CheckListBox_GetCheckedItems(ref lboReportCheckedListBox) : null;
                    clsUserReport.SearchCategory = 0;
                    clsUserReport.IncludeOptions = pnlReportInclude.Visible == true ? CheckListBox_GetCheckedItems(ref lboReportInclude) : null;
                    clsUserReport.UseReportNameAsTitle = chkReportNameAsTitle.Checked;
                    clsUserReport.FontName = cboReportFont.Text;
                    // The scale text is parsed with the current culture. Text that is not a number
                    // throws FormatException, and the save is abandoned in the catch.
                    clsUserReport.FontScale = Convert.ToDouble(cboReportFontScale.Text);

                    using (var cnScheduler = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnScheduler.Open();
                        // The record is written and lboMyReports reloaded on the same open
                        // connection, so the list includes the saved record.
                        clsUserReport.DB_InsertOrUpdate(in cnScheduler);
                        SS_Reporting.LoadListbox_UserReports(in cnScheduler, ref lboMyReports, Cls_UserDetail.UserID, mbytThisModuleID, true);
                    }

                    // When no overwrite took place, the first list entry is selected and
                    // RenameItem is called on it; an empty list skips this.
                    if (bOverwrite == false && lboMyReports.ListBoxControl.Items.Count > 0)
                    {
                        lboMyReports.ListBoxControl.SelectedIndex = 0;
                        lboMyReports.RenameItem();
                    }

                }

            }

            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Lays out the three favorites lists inside pnlFavorites, each full width, stacked in the
        /// order actions, views, reports with a 1-pixel gap. The space left after the actions
        /// panel, the actions list and 4 more pixels is shared between views and reports: half each
        /// when both are expanded, or the remainder to the expanded one when the other is
        /// collapsed. A collapsed list keeps its current height. Example: a panel of 600, an
        /// actions panel of 40 and an actions list of 160 leave 396, so each list gets 198.
        /// </summary>
        private void AutosizeFavorites()
        {
            //Assign widths
            pnlActions.Width = pnlFavorites.Width;
            lboMyActions.Width = pnlFavorites.Width;
            lboMyViews.Width = pnlFavorites.Width;
            lboMyReports.Width = pnlFavorites.Width;

            //Assign heights
            int intHeightToUse = pnlFavorites.Height - pnlActions.Height - lboMyActions.Height - 4;

            // Views are placed first because the Top of the reports list depends on the final
            // height of the views list.
            lboMyViews.Top = lboMyActions.Top + lboMyActions.Height + 1;
            if (lboMyViews.IsCollapsed == false)
            {
                if (lboMyReports.IsCollapsed == true)
                {
                    // With the reports list collapsed at 30 pixels, views take 396 - 30 = 366 in
                    // the example above.
                    lboMyViews.Height = intHeightToUse - lboMyReports.Height;
                }
                else
                {
                    // Integer division drops an odd pixel, so 397 pixels give each list 198.
                    lboMyViews.Height = intHeightToUse / 2;
                }
            }

            lboMyReports.Top = lboMyViews.Top + lboMyViews.Height + 1;
            if (lboMyReports.IsCollapsed == false)
            {
                if (lboMyViews.IsCollapsed == true)
                {
                    // With views collapsed at 30, reports get 396 - 30 - 1 = 365; this branch
                    // subtracts one more pixel than the matching views branch.
                    lboMyReports.Height = intHeightToUse - lboMyViews.Height - 1;
                }
                else
                {
                    lboMyReports.Height = intHeightToUse / 2;
                }
            }
        }
        #endregion

        #region " GRID EVENTS : X PANEL COMMON : AddButtonClicked AddToFavoritesClicked "


        //Add a new record
        public void DoGridAdd_ButtonClicked(System.Object sender, System.EventArgs e)
        {
            // Opens the add dialog that matches the grid raising the event, chosen by its
            // DataGridID. When the dialog closes with OK, the grid is reloaded with the new
            // record's ID and the row display position captured before the dialog, so it can
            // return to the same place. Cancel leaves the grid untouched, and an ID with no case
            // does nothing. DimTheForm(true) is undone in finally, so the form is restored even if
            // a dialog or a reload throws.
            try
            {
                DimTheForm(true);
                var clsGrid = (CtlSSDataGrid)sender;
                // Captured before any dialog opens, because the reload replaces the grid's rows.
                int intReturnRow_DisplayPosition = clsGrid.GetCurrentRowDisplayPosition();
                bool bDataChangesMade = false;
                int intReturnRow_CenterContentID = 0;
                // Form-typed locals hold the dialog and this form because both are passed with the
                // in modifier, which needs variables rather than expressions.
                Form frmChild, frmParent;

                //We decide based on the grid that sent us the message:
                switch (clsGrid.DataGridID)
                {

                    // Grid 410 opens the event dialog. Unlike the other cases, its reload gets its
                    // own open connection, which is closed once the grid is loaded.
                    case 410:
                        // Each dialog sits in a using block, so it is disposed only after its
                        // RecordID and DialogResult have been read.
                        using (var frmAddEdit = new frmS_EventAddEdit(0, 0))
                        {
                            frmChild = frmAddEdit;
                            frmParent = this;
                            CenterFormToParent(in frmChild, in frmParent);
                            DimAllFormControls(this, true);
                            // ShowDialog blocks until the dialog closes, and DialogResult is
                            // checked afterwards to decide whether to reload.
                            frmAddEdit.ShowDialog();
                            bDataChangesMade = frmAddEdit.DataChangesMade;
                            if (frmAddEdit.DialogResult == DialogResult.OK)
                            {
                                using (var cnScheduler = new OleDbConnection(Cls_Project.DbConnString))
                                {
                                    cnScheduler.Open();
                                    LoadGrid_Events(cnScheduler, frmAddEdit.RecordID, intReturnRow_DisplayPosition, ref clsGrid);
                                }
                            }
                        }
                        break;
                    case 430:
                        using (var frmAddEdit = new frmS_ContactAddEdit(0, 0))
                        {
                            frmChild = frmAddEdit;
                            frmParent = this;
                            CenterFormToParent(in frmChild, in frmParent);
                            DimAllFormControls(this, true);
                            frmAddEdit.ShowDialog();
                            bDataChangesMade = frmAddEdit.DataChangesMade;
                            if (frmAddEdit.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_Contacts(frmAddEdit.RecordID, intReturnRow_DisplayPosition, ref clsGrid);
                            }
                        }
                        break;
                    case 440:
                        using (var frmAddEdit = new frmS_InventoryAddEdit(0, 0))
                        {
                            frmChild = frmAddEdit;
                            frmParent = this;
                            CenterFormToParent(in frmChild, in frmParent);
                            DimAllFormControls(this, true);
                            frmAddEdit.ShowDialog();
                            if (frmAddEdit.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_Inventory(frmAddEdit.RecordID, intReturnRow_DisplayPosition, ref clsGrid);
                            }
                        }
                        break;
                    case 441:
                        using (var frmAddEdit = new frmS_VehicleAddEdit(0, 0))
                        {
                            frmChild = frmAddEdit;
                            frmParent = this;
                            CenterFormToParent(in frmChild, in frmParent);
                            DimAllFormControls(this, true);
                            frmAddEdit.ShowDialog();
                            if (frmAddEdit.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_Vehicles(frmAddEdit.RecordID, intReturnRow_DisplayPosition, ref clsGrid);
                            }
                        }
                        break;
                    case 420:
                        // The room, maintenance and route dialogs take extra constructor
                        // arguments, passed here as false or 0.
                        using (var frmAddEdit = new frmS_RoomAddEdit(0, 0, false))
                        {
                            frmChild = frmAddEdit;
                            frmParent = this;
                            CenterFormToParent(in frmChild, in frmParent);
                            DimAllFormControls(this, true);
                            frmAddEdit.ShowDialog();
                            bDataChangesMade = frmAddEdit.DataChangesMade;
                            if (frmAddEdit.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_Rooms(frmAddEdit.RecordID, intReturnRow_DisplayPosition, ref clsGrid);
                            }
                        }
                        break;
                    case 442:
                        using (var frmAddEdit = new frmS_KeyAddEdit(0, 0))
                        {
                            frmChild = frmAddEdit;
                            frmParent = this;
                            CenterFormToParent(in frmChild, in frmParent);
                            DimAllFormControls(this, true);
                            frmAddEdit.ShowDialog();
                            if (frmAddEdit.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_Keys(frmAddEdit.RecordID, intReturnRow_DisplayPosition, ref clsGrid);
                            }
                        }
                        break;
                    case 444:
                        using (var frmAddEdit = new frmS_LoanAddEdit(0, 0))
                        {
                            frmChild = frmAddEdit;
                            frmParent = this;
                            CenterFormToParent(in frmChild, in frmParent);
                            DimAllFormControls(this, true);
                            frmAddEdit.ShowDialog();
                            if (frmAddEdit.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_Loans(frmAddEdit.RecordID, intReturnRow_DisplayPosition, ref clsGrid);
                            }
                        }
                        break;
                    case 443:
                        using (var frmAddEdit = new frmS_MaintenanceAddEdit(0, 0, false, 0))
                        {
                            frmChild = frmAddEdit;
                            frmParent = this;
                            CenterFormToParent(in frmChild, in frmParent);
                            DimAllFormControls(this, true);
                            frmAddEdit.ShowDialog();
                            if (frmAddEdit.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_Maintenance(frmAddEdit.RecordID, intReturnRow_DisplayPosition, ref clsGrid);
                            }
                        }
                        break;
                    case 450:
                        using (var frmAddEdit = new frmS_RouteAddEdit(0, 0, false, false, 0))
                        {
                            frmChild = frmAddEdit;
                            frmParent = this;
                            CenterFormToParent(in frmChild, in frmParent);
                            DimAllFormControls(this, true);
                            frmAddEdit.ShowDialog();
                            bDataChangesMade = frmAddEdit.DataChangesMade;
                            if (frmAddEdit.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_Routes(frmAddEdit.RecordID, intReturnRow_DisplayPosition, ref clsGrid);
                            }
                        }
                        break;
                    case 451:
                        using (var frmAddEdit = new frmS_RouteSummaryAddEdit(0, 0))
                        {
                            frmChild = frmAddEdit;
                            frmParent = this;
                            CenterFormToParent(in frmChild, in frmParent);
                            DimAllFormControls(this, true);
                            frmAddEdit.ShowDialog();
                            if (frmAddEdit.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_RouteSummary(frmAddEdit.RecordID, intReturnRow_DisplayPosition, ref clsGrid);
                            }
                        }
                        break;
                    // Grids 452 and 453 share one path: the route ID is read from the current
                    // row's RouteID cell and passed to the dialog with 1 as its first argument.
                    // With no current row, ?. yields null and Convert.ToInt32(null) returns 0. A
                    // grid with no RouteID column throws, and the catch reports it.
                    case 452:
                    case 453:
                        int intParentId = Convert.ToInt32(clsGrid.DataGridViewControl.CurrentRow?.Cells["RouteID"].Value);
                        using (var frmAddEdit = new frmS_RouteSummaryAddEdit(1, intParentId))
                        {
                            frmChild = frmAddEdit;
                            frmParent = this;
                            CenterFormToParent(in frmChild, in frmParent);
                            DimAllFormControls(this, true);
                            frmAddEdit.ShowDialog();
                            if (frmAddEdit.DialogResult == DialogResult.OK)
                            {
                                // The grid ID picks the reload: 452 reloads the route contacts and
                                // 453 the route workers. Both get record ID 0 and the saved
                                // display position.
                                if (clsGrid.DataGridID == 452)
                                {
                                    LoadGrid_RouteContacts(intReturnRow_CenterContentID, intReturnRow_DisplayPosition, ref clsGrid);
                                }
                                else
                                {
                                    LoadGrid_RouteWorkers(intReturnRow_CenterContentID, intReturnRow_DisplayPosition, ref clsGrid);
                                }
                            }
                        }
                        break;

                }

            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on every exit path, including after an error has been reported.
                DimTheForm(false);
            }
        }



        //Save favorites from grids
        public void DoGridAddToFavorites_ButtonClicked(System.Object sender, System.EventArgs e)
        {
            // Saves the grid's current layout and search state as a view favorite, named with
            // today's short date in the current culture, then " : ", then the grid's display name.
            // Nothing happens unless the grid shows its add-to-favorites button.
            try
            {
                DimTheForm(true);
                var clsGrid = (CtlSSDataGrid)sender;

                if (clsGrid.ShowAddToFavoritesButton == true)
                {
                    Cls_UserView clsUserView = new Cls_UserView();

                    clsUserView.UserID = Cls_UserDetail.UserID;
                    clsUserView.ModuleID = mbytThisModuleID;
                    clsUserView.DataGridID = clsGrid.DataGridID;
                    clsUserView.ViewName = System.DateTime.Today.ToShortDateString() + " : " + clsGrid.GridDisplayName;
                    clsUserView.DisplayOrder = 0;
                    // The saved view holds the column widths and order, both search texts and
                    // their operator, both serialized filters, the limit flag and the data
                    // source's sort string, so loading the view can rebuild the grid as it looks
                    // now. The two report settings are left null.
                    clsUserView.ColumnSettings = clsGrid.GetGridColumnWidthAndOrder();
                    clsUserView.Search1Text = clsGrid.Search1Text.TrimSpacesOrNull();
                    clsUserView.SearchOperatorID = clsGrid.SearchOperatorID;
                    clsUserView.Search2Text = clsGrid.Search2Text.TrimSpacesOrNull();
                    clsUserView.Filter1 = clsGrid.SerializeFilter1().TrimSpacesOrNull();
                    clsUserView.Filter2 = clsGrid.SerializeFilter2().TrimSpacesOrNull();
                    clsUserView.LimitIsEnabled = clsGrid.LimitIsEnabled;
                    clsUserView.SortOrder = clsGrid.DataGridViewSource.Sort.TrimSpacesOrNull();
                    clsUserView.ReportSetting1 = null;
                    clsUserView.ReportSetting2 = null;


                    using (var cnScheduler = new OleDbConnection(Cls_Project.DbConnString))
                    {
                        cnScheduler.Open();
                        // A positive return is the new view's ID: it is stored on the object, the
                        // views list is reloaded, and FindFavorite looks up the entry by that ID.
                        // A zero or negative return skips all three steps.
                        int intReturnValue = clsUserView.DB_Insert(cnScheduler, true, null);
                        if (intReturnValue > 0)
                        {
                            clsUserView.UserViewID = intReturnValue;
                            SS_Reporting.LoadListbox_UserViews(in cnScheduler, ref lboMyViews, Cls_UserDetail.UserID, mbytThisModuleID, false);
                            lboMyViews.FindFavorite(clsUserView.UserViewID);
                        }
                    }
                    // RenameItem is called whenever the views list has a selected entry after the
                    // save; with no selection it is skipped.
                    if (lboMyViews.ListBoxControl.SelectedIndex > -1)
                    {
                        lboMyViews.RenameItem();
                    }
                }

            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Restores the form after the save whether or not the save succeeded.
                DimTheForm(false);
            }

        }
        #endregion
    }
}
