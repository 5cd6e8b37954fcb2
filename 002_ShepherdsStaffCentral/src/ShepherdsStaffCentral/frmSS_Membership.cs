using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;
using ShepherdsStaffWPFControls;
using static System.Environment;
using static System.IO.Path;
using static ShepherdsStaffCentral.SS_Data.SS_KeyValuePair;
using static ShepherdsStaffCentral.SS_Favorites;
using static ShepherdsStaffCentral.SS_Project.Cls_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_UserInfo.Cls_UserDetail;
using static ShepherdsStaffWPFControls.CtlSSProgressBar;
using static ShepherdsStaffWPFControls.CtlSSProgressBar.ProgBarStyles;
using static ShepherdsStaffWPFControls.CtlSSProgressBar.ProgBarUpdateTypes;

namespace ShepherdsStaffCentral
{
  public partial class frmSS_Membership : System.Windows.Forms.Form
  {
    Form mfrmMDIParent;
    private bool mbCancelProgressBar;
    private bool mbIsFavoriteLoading;
    private int mintFormHeightAdjustment;
    private int mintUserReportID;
    private int mintReport_SubgroupID;
    private byte mbytReport_ListType;
    private int mintReport_PersonID;
    private int mintReport_HouseholdID;
    /// <summary>
    /// The subgroup ID and list type, name and category chosen for each ministry grid are held
    /// here. SerializeWhoFilter_MinistryTools copies them into the saved "who" filter.
    /// </summary>
    private int mintInactivity_SubgroupID;
    private byte mbytInactivity_ListType;
    private int mintFollowUp_SubgroupID;
    private byte mbytFollowUp_ListType;
    private int mintActivity_SubgroupID;
    private byte mbytActivity_ListType;
    private int mintParents_SubgroupID;
    private byte mbytParents_ListType;

    //form controls
    private System.ComponentModel.IContainer components;
    private Panel pnlSidebarCommands;
    private System.Windows.Forms.Integration.ElementHost wpfHostProgressBar;
    private CtlSSProgressBar ctlSSProgressBar;
    private CtlSSButton btnMDIParentOnOff;
    private CtlSSButton btnDockChange;
    private Label lblSpacer2;
    private CtlSSButton btnCancelProgressBar;
    private CtlSSButton btnShowFavorites;
    private CtlSSButton btnHelp;
    private Label lblSpacer1;
    private Panel pnlFavorites;
    private CtlSSFavoritesList lboMyReports;
    private CtlSSFavoritesList lboMyViews;
    private CtlSSFavoritesList lboMyActions;
    private Panel pnlActions;
    private ComboBox cboActions;
    private CtlSSButton btnAddActionToFavorites;
    private Label lblActions;
    private ImageList imageList32x32;
    private ToolTip toolTip1;
    private CtlSSTabControl tabSS_Membership;
    private TabPage pgPersonTab;
    private CtlSSTabControl tabPeople;
    private TabPage pgIndividuals;
    private CtlSSDataGrid grdPeople;
    private TabPage pgHouseholds;
    private CtlSSDataGrid grdHouseholds;
    private TabPage pgMinistryTab;
    private CtlSSTabControl tabMinistry;
    private TabPage pgReports;
    private Panel pnlReportSettings;
    private Panel pnlReportSettingsScrollableSection;
    private Panel pnlReportInclude;
    private CtlSSButton btnReportIncludeNone;
    private CtlSSButton btnReportIncludeAll;
    private CheckedListBox lboReportInclude;
    private Label lblReportInclude;
    private Panel pnlReportTypeAndGroupSort;
    private Panel pnlReportSort;
    private ComboBox cboReportSortBy;
    private Label lblReportSortBy;
    private Panel pnlReportFilters;
    private Panel pnlReportFilter1;
    private ComboBox cboReportFilter1;
    private Label lblReportFilter1;
    private Panel pnlReportWho;
    private ComboBox cboReportWho;
    private Label lblReportWho;
    private Label lblReportWhoDisplayText;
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
    private RadioButton rdoTools_CombinePeople;
    private RadioButton rdoTools_Archives;
    private RadioButton rdoTools_PromoteStudents;
    private Panel pnlSettingOther;
    private CtlSSButton btnSetting_SaveDefaults;
    private CheckBox chkDefault_IncludeInUnite;
    private CheckBox chkSetting_Defaults;
    private Panel pnlSettingFieldNames;
    private CheckBox chkSetting_FieldNames;
    private CtlSSButton btnSetting_SaveFieldNames;
    private Label lblSettingsAdminWarning;
    private TabPage pgChurchRegisterTab;
    private CtlSSTabControl tabChurchRegister;
    private TabPage pgCR_Weddings;
    private CtlSSDataGrid grdCR_Weddings;
    private TabPage pgCR_Funerals;
    private CtlSSDataGrid grdCR_Funerals;
    private TabPage pgCR_Baptisms;
    private TabPage pgCR_Church1;
    private TabPage pgCR_Church2;
    private TabPage pgCR_Church3;
    private TabPage pgCR_MinistersClergy;
    private TabPage pgCR_Officers;
    private TabPage pgCR_HistoricalEvents;
    private TabPage pgLists;
    private CtlSSDataGrid grdLists;
    private CtlSSDataGrid grdCR_Baptisms;
    private CtlSSDataGrid grdCR_ChurchDefined1;
    private CtlSSDataGrid grdCR_ChurchDefined2;
    private CtlSSDataGrid grdCR_ChurchDefined3;
    private CtlSSDataGrid grdCR_MinistersClergy;
    private CtlSSDataGrid grdCR_Officers;
    private CtlSSDataGrid grdCR_HistoricalEvents;
    private TabPage pgDeaths;
    private CtlSSDataGrid grdDeaths;
    private TabPage pgAnniversaries;
    private TabPage pgInactivity;
    private TabPage pgVolunteerSearch;
    private TabPage pgFollowUp;
    private CtlSSTextBox txtDefaultCity;
    private CtlSSTextBox txtDefaultCountry;
    private CtlSSTextBox txtDefaultPostalCode;
    private CtlSSTextBox txtDefaultState;
    private Label lblDefaultCountry;
    private Label lblDefaultPostalCode;
    private Label lblDefaultState;
    private Label lblDefaultCity;
    private ComboBox cboDefaultNewsletterMethod;
    private Label lblDefaultNewsletterMethod;
    private ComboBox cboSetting_FieldNames;
    private CtlSSTextBox txtSetting_NewFieldName;
    private Label lblSetting_NewFieldName;
    private Label lblSetting_FieldName;
    private Label lblSetting_FieldNamePermanentName;
    private Label lblDefaultCounty;
    private CtlSSTextBox txtDefaultCountyCode;
    private ComboBox cboSchoolGradeCutoffMonth;
    private Label lblSchoolGradeCutoff;
    private ComboBox cboSchoolGradeCutoffDay;
    private Panel pnlDataEntry;
    private CheckBox chkSettings_DataEntry;
    private CtlSSButton btnSaveSettings_DataEntry;
    private CheckBox chkDataEntry_RequireReceivedByAndDate;
    private CheckBox chkDataEntry_RequireMembershipCode;
    private CtlSSDataGrid grdAnniversaries;
    private TabPage pgNonHouseholds;
    private CtlSSDataGrid grdNonHouseholds;
    private Panel pnlVolunteerSearch;
    private Panel pnlVolunteerPositions;
    private Label lblVolunteerPositions;
    private CtlSSDataGrid grdVolunteerPositions;
    private Panel pnlVolunteerQualifiedPeople;
    private CtlSSDataGrid grdVolunteerQualifiedPeople;
    private Label lblVolunteerQualifiedPeople;
    private TabPage pgTouchpointsPlanned;
    private CtlSSDataGrid grdTouchpointsPlanned;
    private Label lblDataEntry;
    private CtlSSDataGrid grdInactivity;
    private ComboBox cboInactivityWho;
    private Label lblInactivityWho;
    private Label lblInactivityWhoDisplayText;
    private Label lblInactivityWithNo;
    private Panel pnlInactivityTop;
    private Label lblInactivityForThePast;
    private ComboBox cboInactivityForThePast;
    private ComboBox cboInactivityWithNo;
    private CheckBox chkInactivityExcludeActiveAltAddr;
    private ComboBox cboInactivityCompletedTouchpointDays;
    private CheckBox chkInactivityExcludeCompletedTouchpoint;
    private CheckBox chkInactivityExcludePlannedTouchpoint;
    private Label lblInactivityAgeGroup;
    private ComboBox cboInactivityAgeGroup;
    private CtlSSButton btnInactivity_Find;
    private Label lblInactivityExclusionNote;
    private Label lblInactivityExcludeCaption;
    private Label lblShowPersonFieldCaption;
    private CheckedListBox lstShowPersonFields;
    private Panel pnlReportType;
    private ComboBox cboReportType;
    private Label lblReportType;
    private Panel pnlReportHouseholdsFilter;
    private ComboBox cboReportWhoHH;
    private Label lblReportWhoHH;
    private Label lblReportWhoHHDisplayText;
    private Label lblHHFilters;
    private CheckBox chkHHPersonFilterHideNonMembers;
    private CheckBox chkHHPersonFilterHideRemoved;
    private Panel pnlReportSymbols;
    private Label lblReportSymbols;
    private CheckedListBox lboReportSymbols;
    private CtlSSButton btnReportSymbols;
    private Panel pnlReportOtherOptions;
    private Label lblReportUpDown1;
    private NumericUpDown updnReportUpDown1;
    private Panel pnlReportCombo1;
    private ComboBox cboReportCombo1;
    private Label lblReportCombo1;
    private Panel pnlReportUpDown2;
    private NumericUpDown updnReportUpDown2;
    private Label lblReportUpDown2;
    private Panel pnlReportUpDown1;
    private TabPage pgTouchpointsCompleted;
    private CtlSSDataGrid grdTouchpointsCompleted;
    private Label lblReportNotes;
    private Panel pnlFollowUpTop;
    private Label lblFollowUpExcludeCaption;
    private CtlSSButton btnFollowUp_Find;
    private CheckBox chkFollowUpExcludePlannedTouchpoint;
    private CheckBox chkFollowUpExcludeCompletedTouchpoint;
    private ComboBox cboFollowUpAttType;
    private ComboBox cboFollowUpCompletedTouchpointDays;
    private Label lblFollowUpWith;
    private ComboBox cboFollowUpWith;
    private Label lblFollowUpInThePast;
    private ComboBox cboFollowUpInThePast;
    private ComboBox cboFollowUpWho;
    private Label lblFollowUpWhoDisplayText;
    private Label lblFollowUpWho;
    private CtlSSDataGrid grdFollowUp;
    private NumericUpDown updnFollowUpTimesAtt;
    private Label lblFollowUpTimes;
    private Label lblFollowUpTimesAtt;
    private Panel pnlFollowUpAtLeastTo;
    private CheckBox chkHHPersonFilterHideInactive;
    private TabPage pgParentsSearch;
    private Panel pnlTopParents;
    private CtlSSButton btnParents_Find;
    private Label lblParentsFilter;
    private ComboBox cboParentsMemberFilter;
    private ComboBox cboParentsChildrenWho;
    private Label lblParentsChildrenWhoDisplayText;
    private Label lblParentsChildrenWho;
    private CtlSSDataGrid grdParents;
    private Label lblParents_ChildAgeTo;
    private NumericUpDown updnParents_ChildAgeTo;
    private NumericUpDown updnParents_ChildAgeFrom;
    private CheckBox chkParents_ChildrenNoInactiveOrRemoved;
    private Label lblParents_ChildSchoolName;
    private ComboBox cboParents_ChildSchoolName;
    private Label lblParents_HeadOfHHMarital;
    private ComboBox cboParents_HeadOfHHMarital;
    private Label lblParentsChildAgeRange;
    private Panel pnlReportLegend;
    private Label lblReportLegend;
    private RadioButton rdoLegendLastPage;
    private RadioButton rdoLegendFirstPage;
    private RadioButton rdoLegendAllPages;
    private CheckBox chkReportSortByPageBreak;
    private Panel pnlUserSettings;
    private Label lblUserSettingsStartingTab;
    private ComboBox cboUserSettingsStartingTab;
    private Label lblUserSettings;
    private CtlSSButton btnReportType_Select;
    private RadioButton rdoTools_MassUpdate;
    private RadioButton rdoTools_DataIssues;
    private TabPage pgActivity;
    private CtlSSDataGrid grdActivity;
    private Panel pnlActivityTop;
    private CheckBox chkActivityWhatGiving;
    private CheckBox chkActivityWhatChurchSchool;
    private Label lblActivityExclusionNote;
    private CtlSSButton btnActivity_Find;
    private Label lblActivityWhoDisplayText;
    private CheckBox chkActivityWhatCommunion;
    private CheckBox chkActivityWhatWorship;
    private ComboBox cboActivityWho;
    private Label lblActivityWho;
    private Label lblActivityWhat;
    private Label lblActivityDateTo;
    private Label lblActivityDateFrom;
    private CtlSSDateBox dteActivityDateTo;
    private CtlSSDateBox dteActivityDateFrom;
    private Label lblActivityAgeGroup;
    private ComboBox cboActivityAgeGroup;
    private RadioButton rdoTools_Cleanup;
    private CheckBox chkInactivityExcludeInactive;
    private RadioButton rdoTools_PostalExportImport;



    #region Form, Control & Module Events, and Form Methods

    //form properties
    public int SelectedPersonID { get; set; }
    public int SelectedHouseID { get; set; }
    public bool RefreshTreeView { get; set; }






    //form events
    public static event EventHandler FormHasClosed;
    public static event EventHandler GotoPersonOrHouseholdRecord;
    public static event EventHandler HouseholdOrPerson_GridChangeMade;







    //control events
    public void RefreshHouseholdData(object sender, EventArgs e)
    {
      try
      {
        if (tabSS_Membership.SelectedIndex == 0)
        {
          if (tabPeople.SelectedIndex == 1)
          {
            // LoadGrid_Households takes no connection here, unlike the Non-Households loader
            // below, which needs one opened first.
            LoadGrid_Households(grdHouseholds.GetCurrentRowRecordID(), grdHouseholds.GetCurrentRowDisplayPosition(), ref grdHouseholds);
          }
          else if (tabPeople.SelectedIndex == 2)
          {
            using (OleDbConnection oleConn = new OleDbConnection(DbConnString))
            {
              oleConn.Open();
              LoadGrid_NonHouseholds(oleConn, grdNonHouseholds.GetCurrentRowRecordID(), grdNonHouseholds.GetCurrentRowDisplayPosition(), ref grdNonHouseholds);
            }
          }
        }
      }
      catch (Exception exErr)
      {
        SS_ErrorHandling.ProcessError(this, exErr, string.Empty,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
    }
    /// <summary>
    /// Reloads the Individuals grid only when it is the visible sub-tab of the first main tab. It
    /// keeps the current row's record ID and display position.
    /// </summary>
    public void RefreshPersonData(object sender, EventArgs e)
    {
      try
      {
        if (tabSS_Membership.SelectedIndex == 0)
        {
          if (tabPeople.SelectedIndex == 0)
          {
            using (OleDbConnection oleConn = new OleDbConnection(DbConnString))
            {
              oleConn.Open();
              LoadGrid_People(oleConn, grdPeople.GetCurrentRowRecordID(), grdPeople.GetCurrentRowDisplayPosition(), ref grdPeople);
              // Returning here skips RefreshParentsGrid, so the Parents grid is refreshed only
              // when the Individuals grid is not the one showing.
              return;
            }
          }
        }
        // Reached whenever another tab or sub-tab is showing, including the Households and
        // Non-Households sub-tabs.
        RefreshParentsGrid();
      }
      catch (Exception exErr)
      {
        SS_ErrorHandling.ProcessError(this, exErr, string.Empty,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
    }
    /// <summary>
    /// Reloads whichever touchpoint grid is visible on the Ministry tab: index 0 is Planned, index
    /// 1 is Completed.
    /// </summary>
    public void RefreshTouchpointData(object sender, EventArgs e)
    {
      try
      {
        if (tabSS_Membership.SelectedIndex == 1)
        {
          if (tabMinistry.SelectedIndex == 1)
          {
            using (OleDbConnection oleConn = new OleDbConnection(DbConnString))
            {
              oleConn.Open();
              // The connection opened above is not passed in, so LoadGrid_Touchpoints works
              // without it.
              LoadGrid_Touchpoints(grdTouchpointsCompleted.GetCurrentRowRecordID(), grdTouchpointsCompleted.GetCurrentRowDisplayPosition(), ref grdTouchpointsCompleted);
              // Returning here skips the Inactivity and Follow-Up refreshes. Those grids are
              // refreshed only when neither touchpoint grid is the visible one.
              return;
            }
          }
          else if (tabMinistry.SelectedIndex == 0)
          {
            using (OleDbConnection oleConn = new OleDbConnection(DbConnString))
            {
              oleConn.Open();
              LoadGrid_Touchpoints(grdTouchpointsPlanned.GetCurrentRowRecordID(), grdTouchpointsPlanned.GetCurrentRowDisplayPosition(), ref grdTouchpointsPlanned);
              return;
            }
          }
        }
        // Touchpoints affect the Inactivity and Follow-Up results through their planned and
        // completed touchpoint exclusions, so both grids are refreshed here.
        RefreshInactivityGrid();
        RefreshFollowUpGrid();
      }
      catch (Exception exErr)
      {
        SS_ErrorHandling.ProcessError(this, exErr, string.Empty,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
    }

    //Action Commands
    private void AddToFavorites_Action()
    {
      try
      {
        if (cboActions.SelectedIndex > -1)
        {
          SS_Data.SS_KeyValuePair oSelAction = (SS_Data.SS_KeyValuePair)cboActions.SelectedItem;
          Cls_UserAction oNewFav = new Cls_UserAction();
          oNewFav.UserID = UserID;
          oNewFav.ModuleID = mbytThisModuleID;
          // The action key is narrowed to Int16, so action IDs must fit in that range.
          oNewFav.ActionID = (Int16)oSelAction.Key;
          oNewFav.ActionName = oSelAction.Value;

          //save new favorite to database
          using (OleDbConnection oleConn = new OleDbConnection(DbConnString))
          {
            oleConn.Open();
            // Insert-or-update, so choosing an action that is already a favourite does not add a
            // second row.
            oNewFav.DB_InsertOrUpdate(oleConn);
            LoadListbox_UserActions(oleConn, ref lboMyActions, UserID, oNewFav.ModuleID, true);
          }
        }
      }
      catch (Exception exErr)
      {
        SS_ErrorHandling.ProcessError(this, exErr, string.Empty,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
    }

    //Methods
    private string SerializeWhoFilter(ref CtlSSDataGrid grdWhich, ref ComboBox cboWho)
    {
      try
      {
        Cls_DataFilterDefinition oWhoFilter = (Cls_DataFilterDefinition)cboWho.SelectedItem;
        switch (oWhoFilter.FilterType)
        {
          case (byte)SS_Reporting.geDataFilterType.Subgroup:
            oWhoFilter.RecordID = grdWhich.SelectedSubgroupID;
            break;
          case (byte)SS_Reporting.geDataFilterType.List:
            oWhoFilter.ListType = grdWhich.SelectedListType;
            oWhoFilter.ListName = grdWhich.SelectedListName;
            oWhoFilter.ListCategory = grdWhich.SelectedListCategory;
            break;
          case (byte)SS_Reporting.geDataFilterType.OnePerson:
            oWhoFilter.RecordID = grdWhich.SelectedPersonID;
            break;
          case (byte)SS_Reporting.geDataFilterType.OneHousehold:
            oWhoFilter.RecordID = grdWhich.SelectedHouseID;
            break;
        }

        // Using the runtime type rather than the declared type lets a subclass of
        // Cls_DataFilterDefinition serialize with its own members.
        XmlSerializer serializer = new XmlSerializer(oWhoFilter.GetType());
        using (var stringwriter = new System.IO.StringWriter())
        {
          serializer.Serialize(stringwriter, oWhoFilter);
          return stringwriter.ToString();
        }
      }
      catch (System.Exception exErr)
      {
        SS_ErrorHandling.ProcessError(this, exErr, string.Empty,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
        // On failure this returns the text "ERROR" instead of XML, after the error has been
        // reported.
        return "ERROR";
      }
    }
    /// <summary>
    /// Builds the XML "who" filter for the Inactivity, Follow-Up and Activity grids. Unlike
    /// SerializeWhoFilter, the subgroup and list details come from the form's own fields for each
    /// grid, not from the grid. Any other grid leaves the selected filter's values unchanged before
    /// serializing.
    /// </summary>
    private string SerializeWhoFilter_MinistryTools(ref CtlSSDataGrid grdWhich, ref ComboBox cboWho)
    {
      try
      {
        // If nothing is selected in cboWho, the filter is null and reading FilterType throws. The
        // catch then reports the error and "ERROR" is returned.
        Cls_DataFilterDefinition oWhoFilter = (Cls_DataFilterDefinition)cboWho.SelectedItem;
        switch (oWhoFilter.FilterType)
        {
          case (byte)SS_Reporting.geDataFilterType.Subgroup:
            // The match is on DataGridID, so a grid must carry one of these three IDs to have its
            // stored subgroup written into the filter.
            switch (grdWhich.DataGridID)
            {
              case (int)SS_Reporting.geGrids_Membership.Inactivity:
                oWhoFilter.RecordID = mintInactivity_SubgroupID;
                break;
              case (int)SS_Reporting.geGrids_Membership.FollowUp:
                oWhoFilter.RecordID = mintFollowUp_SubgroupID;
                break;
              case (int)SS_Reporting.geGrids_Membership.Activity:
                oWhoFilter.RecordID = mintActivity_SubgroupID;
                break;
            }
            break;
          case (byte)SS_Reporting.geDataFilterType.List:
            switch (grdWhich.DataGridID)
            {
              case (int)SS_Reporting.geGrids_Membership.Inactivity:
                oWhoFilter.ListType = mbytInactivity_ListType;
                oWhoFilter.ListName = mstrInactivity_ListName;
                oWhoFilter.ListCategory = mstrInactivity_ListCategory;
                break;
              case (int)SS_Reporting.geGrids_Membership.FollowUp:
                oWhoFilter.ListType = mbytFollowUp_ListType;
                oWhoFilter.ListName = mstrFollowUp_ListName;
                oWhoFilter.ListCategory = mstrFollowUp_ListCategory;
                break;
              case (int)SS_Reporting.geGrids_Membership.Activity:
                oWhoFilter.ListType = mbytActivity_ListType;
                oWhoFilter.ListName = mstrActivity_ListName;
                oWhoFilter.ListCategory = mstrActivity_ListCategory;
                break;
            }
            break;
        }


        // Using the runtime type rather than the declared type lets a subclass of
        // Cls_DataFilterDefinition serialize with its own members.
        XmlSerializer serializer = new XmlSerializer(oWhoFilter.GetType());
        using (var stringwriter = new System.IO.StringWriter())
        {
          serializer.Serialize(stringwriter, oWhoFilter);
          return stringwriter.ToString();
        }
      }
      catch (System.Exception exErr)
      {
        SS_ErrorHandling.ProcessError(this, exErr, string.Empty,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
        // On failure this returns the text "ERROR" instead of XML. Callers store whatever comes
        // back, so a saved favourite can hold this value.
        return "ERROR";
      }
    }
    /// <summary>
    /// Saves the current Parents grid layout, sort and search criteria as a new My Views favourite.
    /// Settings1 to Settings6 must stay in this order, because that order is how they are read back
    /// when the view loads.
    /// </summary>
    private void AddGridViewToFav_ParentsGrid()
    {
      try
      {
        //item 1: Points to a DataGridView form (not optional)
        Cls_UserView oNewFavView = new Cls_UserView();
        oNewFavView.UserID = UserID;
        oNewFavView.ModuleID = mbytThisModuleID;
        oNewFavView.DataGridID = grdParents.DataGridID;
        // The name is today's short date, then " : ", then the grid's display name. Saving twice
        // on the same day gives two views with the same name.
        oNewFavView.ViewName = System.DateTime.Today.ToShortDateString() + " : " + grdParents.GridDisplayName;
        oNewFavView.DisplayOrder = 0;

        //item 2: Column Settings for respective grid
        oNewFavView.ColumnSettings = grdParents.GetGridColumnWidthAndOrder();

        //item 5: Sorting for respective grid
        oNewFavView.SortOrder = grdParents.DataGridViewSource.Sort.TrimSpacesOrNull();

        //item 6 & 7: filters
        oNewFavView.Filter1 = SerializeWhoFilter_MinistryTools(ref grdParents, ref cboParentsChildrenWho);

        //Item 8 (User Setting): For combobox cboParentsMemberFilter
        oNewFavView.Setting1 = ((SS_Data.SS_KeyValuePair)cboParentsMemberFilter.SelectedItem).Key.ToString();
        //Item 9 (User Setting): Head Of HH Marital Status
        oNewFavView.Setting2 = ((SS_Data.SS_KeyValuePair)cboParents_HeadOfHHMarital.SelectedItem).Key.ToString();
        //Item 10 (User Setting): Child School Name
        oNewFavView.Setting3 = ((SS_Data.SS_KeyValuePair)cboParents_ChildSchoolName.SelectedItem).Key.ToString();
        //Item 11 (User Setting): Child Age From
        oNewFavView.Setting4 = updnParents_ChildAgeFrom.Value.ToString();
        //Item 12 (User Setting): Child Age To
        oNewFavView.Setting5 = updnParents_ChildAgeTo.Value.ToString();
        //Item 13 (User Setting): Include Inactive Or Removed Children
        oNewFavView.Setting6 = chkParents_ChildrenNoInactiveOrRemoved.Checked.ToString();




        //Items 15 and 16: reporting only settings
        oNewFavView.ReportSetting1 = null;
        oNewFavView.ReportSetting2 = null;

        //save new favorite to database
        using (OleDbConnection oleConn = new OleDbConnection(DbConnString))
        {
          oleConn.Open();
          // DB_Insert returns the new record's ID, which is kept on the object. The list reload
          // that follows then shows the new view.
          oNewFavView.UserViewID = oNewFavView.DB_Insert(oleConn, true, null);
          LoadListbox_UserViews(oleConn, ref lboMyViews, UserID, mbytThisModuleID, false);
        }
      }
      catch (Exception exErr)
      {
        SS_ErrorHandling.ProcessError(this, exErr, string.Empty,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
    }
    /// <summary>
    /// Saves the current Activity grid layout, sort and search criteria as a new My Views
    /// favourite. Filter2 and Settings1 to Settings6 must stay in this order, because that order is
    /// how they are read back when the view loads.
    /// </summary>
    private void AddGridViewToFav_ActivityGrid()
    {
      try
      {
        //item 1: Points to a DataGridView form (not optional)
        Cls_UserView oNewFavView = new Cls_UserView();
        oNewFavView.UserID = UserID;
        oNewFavView.ModuleID = mbytThisModuleID;
        oNewFavView.DataGridID = grdActivity.DataGridID;
        oNewFavView.ViewName = System.DateTime.Today.ToShortDateString() + " : " + grdActivity.GridDisplayName;
        oNewFavView.DisplayOrder = 0;

        //item 2: Column Settings for respective grid
        oNewFavView.ColumnSettings = grdActivity.GetGridColumnWidthAndOrder();

        //item 5: Sorting for respective grid
        oNewFavView.SortOrder = grdActivity.DataGridViewSource.Sort.TrimSpacesOrNull();

        //item 6 & 7: filters
        oNewFavView.Filter1 = SerializeWhoFilter_MinistryTools(ref grdActivity, ref cboActivityWho);
        // The age group is stored as its key, not its display text, so the key must still exist in
        // cboActivityAgeGroup when the view reloads.
        oNewFavView.Filter2 = ((SS_Data.SS_KeyValuePair)cboActivityAgeGroup.SelectedItem).Key.ToString();

        //Item 8 (User Setting): Date Range From
        oNewFavView.Setting1 = dteActivityDateFrom.DateBoxText.TrimSpacesOrNull();
        //Item 9 (User Setting): Date Range To
        oNewFavView.Setting2 = dteActivityDateTo.DateBoxText.TrimSpacesOrNull();
        //Item 10 (User Setting): Worship
        oNewFavView.Setting3 = chkActivityWhatWorship.Checked.ToString();
        //Item 11 (User Setting): Communion
        oNewFavView.Setting4 = chkActivityWhatCommunion.Checked.ToString();
        //Item 12 (User Setting): Church School
        oNewFavView.Setting5 = chkActivityWhatChurchSchool.Checked.ToString();
        //Item 13 (User Setting): Giving
        oNewFavView.Setting6 = chkActivityWhatGiving.Checked.ToString();


        //Items 15 and 16: reporting only settings
        oNewFavView.ReportSetting1 = null;
        // Grid views have no report options, so both report settings are left null.
        oNewFavView.ReportSetting2 = null;

        //save new favorite to database
        using (OleDbConnection oleConn = new OleDbConnection(DbConnString))
        {
          oleConn.Open();
          oNewFavView.UserViewID = oNewFavView.DB_Insert(oleConn, true, null);
          LoadListbox_UserViews(oleConn, ref lboMyViews, UserID, mbytThisModuleID, false);
        }
      }
      catch (Exception exErr)
      {
        SS_ErrorHandling.ProcessError(this, exErr, string.Empty,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
    }

    #endregion Form, Control & Module Events, and Form Methods
  }
}
