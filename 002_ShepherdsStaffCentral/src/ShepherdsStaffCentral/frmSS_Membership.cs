/*
 * Drives the membership screen: its tabbed grids, the favorites panel, the report and tool pages
 * and the settings page. SetupUI reads the user's form settings and favorites lists, prepares
 * every grid and option list, then loads the grid on the first people page. The public Refresh
 * handlers reload only the grid whose page is showing, or otherwise refresh the parents,
 * inactivity and follow-up grids. Saving a favorite turns the current "who" filter into XML and
 * writes it to the database with the grid's columns, sort and option values. The per-grid subgroup
 * and list fields are shared state: SetWhoFilter_Inactivity fills the inactivity ones, and
 * SerializeWhoFilter_MinistryTools reads them back when a view is saved. Other helpers switch tabs
 * by grid ID, float or dock the window in its MDI parent, and recount the current year's
 * membership summary.
 */
using System.Reflection;
using System.Xml;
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
    /// <summary>
    /// Holds the MDI parent while the window floats. TurnMDIParentOnOff sets it when floating and
    /// clears it when docking, so it is null whenever the window is docked or has never been
    /// floated.
    /// </summary>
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
    /// Subgroup ID and list type for the inactivity grid's "who" filter. SetWhoFilter_Inactivity
    /// resets them to 0 and then restores them from XML. SerializeWhoFilter_MinistryTools writes
    /// them into the filter when the inactivity grid is saved as a view.
    /// </summary>
    private int mintInactivity_SubgroupID;
    private byte mbytInactivity_ListType;
    /// <summary>
    /// Follow-up counterparts of the inactivity fields above. SerializeWhoFilter_MinistryTools
    /// reads them when the grid's DataGridID is FollowUp.
    /// </summary>
    private int mintFollowUp_SubgroupID;
    private byte mbytFollowUp_ListType;
    /// <summary>
    /// Activity grid's subgroup and list type. SerializeWhoFilter_MinistryTools reads them for the
    /// Activity grid, including in AddGridViewToFav_ActivityGrid.
    /// </summary>
    private int mintActivity_SubgroupID;
    private byte mbytActivity_ListType;
    /// <summary>
    /// Parents grid's subgroup and list type. AddGridViewToFav_ParentsGrid puts them into the saved
    /// view's first filter through SerializeWhoFilter_MinistryTools.
    /// </summary>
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
    /// <summary>
    /// Outer tab control. Index 0 holds the people grids, 1 the ministry grids and 2 the church
    /// register, which is how SwitchToDataGridView and the Refresh handlers number its pages.
    /// </summary>
    private CtlSSTabControl tabSS_Membership;
    private TabPage pgPersonTab;
    /// <summary>
    /// Inner people tabs, as SwitchToDataGridView numbers them: 0 individuals, 1 households, 2
    /// non-households, 3 lists, 4 anniversaries, 5 volunteers (both volunteer grids) and 6 parents.
    /// </summary>
    private CtlSSTabControl tabPeople;
    private TabPage pgIndividuals;
    private CtlSSDataGrid grdPeople;
    private TabPage pgHouseholds;
    private CtlSSDataGrid grdHouseholds;
    private TabPage pgMinistryTab;
    /// <summary>
    /// Inner ministry tabs: 0 planned touchpoints, 1 completed, 2 inactivity, 3 follow-up, 4 deaths
    /// and 5 activity. RefreshTouchpointData relies on indexes 0 and 1.
    /// </summary>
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
    /// <summary>
    /// Inner church register tabs: 0 weddings and 1 funerals, then 2 to 8 for baptisms, the three
    /// church-defined registers, ministers, officers and historical events.
    /// </summary>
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
      // Acts only while the people page (outer index 0) is showing. The households page (1)
      // reloads without a connection, while the non-households page (2) gets one opened here. Any
      // other page is ignored.
      try
      {
        if (tabSS_Membership.SelectedIndex == 0)
        {
          if (tabPeople.SelectedIndex == 1)
          {
            // The current row's record ID and display position are read from the grid before the
            // reload and passed with it by reference.
            LoadGrid_Households(grdHouseholds.GetCurrentRowRecordID(), grdHouseholds.GetCurrentRowDisplayPosition(), ref grdHouseholds);
          }
          else if (tabPeople.SelectedIndex == 2)
          {
            // The connection is opened only for the non-households load and is closed by the using
            // block when that call returns.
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
        // Any exception is reported through the shared error handler with this class and method
        // name, and the handler then returns normally, so callers never see it.
        SS_ErrorHandling.ProcessError(this, exErr, string.Empty,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
    }
    public void RefreshPersonData(object sender, EventArgs e)
    {
      // When the individuals page (people page, inner index 0) is showing, only grdPeople is
      // reloaded. Every other combination of tabs falls through to RefreshParentsGrid.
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
              // Returning here still disposes the connection through the using block and skips the
              // parents refresh.
              return;
            }
          }
        }
        // Reached on every other page, including the households and non-households pages.
        RefreshParentsGrid();
      }
      catch (Exception exErr)
      {
        SS_ErrorHandling.ProcessError(this, exErr, string.Empty,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
      }
    }
    public void RefreshTouchpointData(object sender, EventArgs e)
    {
      // On the ministry page (outer index 1), the completed (inner 1) or planned (inner 0)
      // touchpoint grid is reloaded and the method stops there.
      try
      {
        if (tabSS_Membership.SelectedIndex == 1)
        {
          if (tabMinistry.SelectedIndex == 1)
          {
            using (OleDbConnection oleConn = new OleDbConnection(DbConnString))
            {
              oleConn.Open();
              LoadGrid_Touchpoints(grdTouchpointsCompleted.GetCurrentRowRecordID(), grdTouchpointsCompleted.GetCurrentRowDisplayPosition(), ref grdTouchpointsCompleted);
              // The return skips the inactivity and follow-up refresh below, so those grids are
              // left as they are while a touchpoint page is showing.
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
        // Reached on the other ministry pages (2 to 5) and on every other outer page. Both derived
        // grids are refreshed in turn, inactivity first.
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
        // With no action selected (index -1) nothing is saved and the favorites list is left as it
        // is.
        if (cboActions.SelectedIndex > -1)
        {
          // The combo's items are key/value pairs loaded by LoadActions_Membership during SetupUI.
          // The key becomes the action ID and the text becomes the favorite's name.
          SS_Data.SS_KeyValuePair oSelAction = (SS_Data.SS_KeyValuePair)cboActions.SelectedItem;
          Cls_UserAction oNewFav = new Cls_UserAction();
          oNewFav.UserID = UserID;
          oNewFav.ModuleID = mbytThisModuleID;
          oNewFav.ActionID = (Int16)oSelAction.Key;
          oNewFav.ActionName = oSelAction.Value;

          //save new favorite to database
          using (OleDbConnection oleConn = new OleDbConnection(DbConnString))
          {
            oleConn.Open();
            // The list box is refreshed only after the save, on the same open connection, so the
            // new favorite appears at once.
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
      // Takes the definition selected in the "who" combo and copies the grid's current selection
      // into it, according to its FilterType: the subgroup ID, the list's type, name and category,
      // or the one person or household. It then returns the definition as XML text.
      try
      {
        Cls_DataFilterDefinition oWhoFilter = (Cls_DataFilterDefinition)cboWho.SelectedItem;
        // Filter types that have no case here are serialized with whatever values they already
        // carry.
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

        // The serializer is built for the filter's runtime type, so the XML matches what
        // SetWhoFilter_Inactivity later deserializes into a Cls_DataFilterDefinition.
        XmlSerializer serializer = new XmlSerializer(oWhoFilter.GetType());
        using (var stringwriter = new System.IO.StringWriter())
        {
          // Serializing into a StringWriter makes the XML declaration name UTF-16 encoding,
          // because the writer's encoding is used.
          serializer.Serialize(stringwriter, oWhoFilter);
          return stringwriter.ToString();
        }
      }
      catch (System.Exception exErr)
      {
        SS_ErrorHandling.ProcessError(this, exErr, string.Empty,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
        // After the error is reported, the literal text "ERROR" is returned in place of XML, and
        // callers receive that string rather than an exception.
        return "ERROR";
      }
    }
    /// <summary>
    /// Builds the XML "who" filter for the Inactivity, Follow-Up, Activity and Parents grids. Unlike
    /// SerializeWhoFilter, the subgroup and list details come from the form's own fields for each
    /// grid, not from the grid. Any other grid leaves the selected filter's values unchanged before
    /// serializing.
    /// </summary>
    private string SerializeWhoFilter_MinistryTools(ref CtlSSDataGrid grdWhich, ref ComboBox cboWho)
    {
      try
      {
        Cls_DataFilterDefinition oWhoFilter = (Cls_DataFilterDefinition)cboWho.SelectedItem;
        switch (oWhoFilter.FilterType)
        {
          // Only the Subgroup and List types are filled in. One-person and one-household filters
          // keep the record ID they already hold, unlike in SerializeWhoFilter.
          case (byte)SS_Reporting.geDataFilterType.Subgroup:
            // The match is on DataGridID, so a grid must carry one of these four IDs to have its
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
              case (int)SS_Reporting.geGrids_Membership.Parents:
                oWhoFilter.RecordID = mintParents_SubgroupID;
                break;
            }
            break;
          // Each of the four grids supplies its own list type, name and category. Any other
          // DataGridID leaves the list details on the definition as they were.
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
              case (int)SS_Reporting.geGrids_Membership.Parents:
                oWhoFilter.ListType = mbytParents_ListType;
                oWhoFilter.ListName = mstrParents_ListName;
                oWhoFilter.ListCategory = mstrParents_ListCategory;
                break;
            }
            break;
        }


        // Serialized the same way as in SerializeWhoFilter, so both kinds of saved filter read
        // back with one deserializer.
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
        // On failure, "ERROR" becomes the return value, and AddGridViewToFav_ParentsGrid and
        // AddGridViewToFav_ActivityGrid store it as Filter1 as is.
        return "ERROR";
      }
    }
    private void AddGridViewToFav_ParentsGrid()
    {
      // Collects the parents grid's layout, sort, "who" filter and the six parents options into
      // one Cls_UserView row, inserts it and refreshes the My Views list. The numbered item
      // comments give each value's slot in the saved view.
      try
      {
        //item 1: Points to a DataGridView form (not optional)
        Cls_UserView oNewFavView = new Cls_UserView();
        oNewFavView.UserID = UserID;
        oNewFavView.ModuleID = mbytThisModuleID;
        oNewFavView.DataGridID = grdParents.DataGridID;
        // The name is today's short date in the current culture, then " : ", then the grid's
        // display name. Two views saved on the same day from this grid therefore get the same
        // name.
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
          // DB_Insert's return value is kept as the view's new ID. The My Views list is then
          // reloaded on the same connection so the favorite appears.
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
    private void AddGridViewToFav_ActivityGrid()
    {
      // Saves the activity grid as a favorite view, laid out the same way as the parents view. It
      // adds the age group as a second filter and stores the date range and the four activity
      // check boxes as settings.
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
        // The age group key is saved as text in the second filter slot. An empty selection throws
        // on the cast key, and the catch stops the save.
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
        oNewFavView.ReportSetting2 = null;

        //save new favorite to database
        using (OleDbConnection oleConn = new OleDbConnection(DbConnString))
        {
          oleConn.Open();
          // As with the parents view, the new ID is kept and My Views is reloaded after the
          // insert.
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

    // The keys of the report list, option lists and combos, as the screen's own loaders give them
    // (LoadReportsForMembership, LoadListBox_ReportOptions, LoadCombo_ReportType, LoadList_PersonAddFieldsToShow).
    /// <summary>lboReportsList keys (LoadReportsForMembership).</summary>
    private enum ReportsList { ChurchDirectory = 100, ExportDatabase = 101, MembershipRoster = 102, ChurchPhoneBook = 103, ChurchStatistics = 130, DenominationStatistics = 131 }

    /// <summary>cboReportType keys of the Church Statistics report.</summary>
    private enum Report
    {
        /// <summary>
        /// The numbers are the cboReportType keys themselves, running 200 to 226 with no gaps, so
        /// renumbering a member breaks its match with the item loaded under that key.
        /// </summary>
        ChurchDefinition = 200, MembershipStatsSummary = 201, MemberNonmemberByAnalysis = 202, ParticipationByAnalysis = 203,
        ReceivedByAnalysis = 204, RemovedByAnalysis = 205, PersonsReceived = 206, PersonsRemoved = 207, BaptizedByAnalysis = 208,
        ConfirmedByAnalysis = 209, FCByAnalysis = 210, GroupingFlagByAnalysis = 211, ZipCodeByAnalysis = 212, CityByAnalysis = 213,
        StateByAnalysis = 214, CountyByAnalysis = 215, CountryByAnalysis = 216, AgeByAnalysis = 217, AgeByZipAnalysis = 218,
        EthnicGroupsBackgroundByAnalysis = 219, MaritalByAnalysis = 220, EducationByAnalysis = 221, OccupationByAnalysis = 222,
        PrevPriorChurchByAnalysis = 223, SundaySchoolByAnalysis = 224, GradeByAnalysis = 225, SchoolByAnalysis = 226
    }

    /// <summary>lboReportInclude keys of the Church Statistics report (what counts as a member).</summary>
    private enum ReportField { Baptized = 101, Confirmed = 102, FC = 103, Active = 104, Inactive = 105, Received = 106, Removed = 107 }

    /// <summary>lboReportSymbols keys of the Church Statistics report (its second Include list).</summary>
    private enum ReportType { ChurchChanges = 1, RemovedByAnalysis = 2, DeceasedByAnalysis = 3 }

    /// <summary>lstShowPersonFields keys (LoadList_PersonAddFieldsToShow).</summary>
    private enum eChkLstPersonFormFields { PreferredName = 1, NameSuffix = 2, BirthDate = 3, Baptized = 4, ChurchDefined1 = 5 }
    /// <summary>cboReportType keys of the denomination-specific statistics (one report form each).</summary>
    private enum geDenominations
    {
        /// <summary>
        /// Keys 1 to 8, one per denomination report form. Each member must keep the key its combo
        /// item was loaded with.
        /// </summary>
        Lutheran_VELNOTRA = 1, Lutheran_WELS = 2, Lutheran_ELCA = 3, Presbyterian_PCA = 4, Presbyterian_PCUSA = 5,
        SouthernBaptistConvention = 6, UMC = 7, AssemblyOfGod = 8
    }

    /// <summary>People.HouseholdPosition of someone not placed in the household (1 is the head).</summary>
    private enum geMembershipHouseholdPositions { Unassigned = 0 }

    /// <summary>The Lists grid's survey report keys (PrintReport_Lists: 112 activities, 113 skills and gifts).</summary>
    private enum enSS_MembershipReports { enSki_Information = 112, enSGift_Assessment = 113 }

    /// <summary>cboInactivityWithNo key with no time period: present participation in an activity.</summary>
    private enum eNumberOfTPs { None = 4 }

    /// <summary>cboDefaultNewsletterMethod position of "(Both)".</summary>
    private enum eNewsletterMethodCode { Internet_Print = 2 }

    // Set-up, called from the Load handler, and the members the other parts call.
    /// <summary>
    /// Reads this user's form settings and favorites, sets up every grid (columns, buttons,
    /// filters) and the option lists, then loads the grid of the page that shows first.
    /// </summary>
    private void SetupUI()
    {
        // Runs in three stages: first the database reads on one connection, then grid and combo
        // set-up in people, ministry and church-register order, then the report lists, settings,
        // actions and security. The first people grid is loaded last of all.
        try
        {
            // The wait cursor is put back in the finally block, so it is restored even when a
            // set-up step throws.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // The settings, the three favorites lists and the visitor IN clause are all read on
            // one connection, which is closed before any grid is set up.
            using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
            {
                cnn.Open();
                // Form settings are read using this module's ID, the current user and this form's
                // Name.
                mclsFormSettings.DB_Read(cnn, mbytThisModuleID, SS_UserInfo.Cls_UserDetail.UserID, Name);
                SS_Reporting.LoadListbox_UserActions(cnn, ref lboMyActions, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
                SS_Reporting.LoadListbox_UserViews(cnn, ref lboMyViews, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
                SS_Reporting.LoadListbox_UserReports(cnn, ref lboMyReports, SS_UserInfo.Cls_UserDetail.UserID, mbytThisModuleID, false);
                // The visitor definition is kept in a field as an IN clause so that later queries
                // can use it without reading it again.
                mstrVisitorDefINClause = SS_Project.Cls_Project.GetUserDefinedVisitorsDefinitionINClause(cnn);
            }

            // People
            InitGrid_People(false, ref grdPeople);
            InitGrid_Households(false, ref grdHouseholds);
            InitGrid_NonHouseholds(false, ref grdNonHouseholds);
            InitGrid_Lists(false, ref grdLists);
            InitGrid_Anniversaries(false, ref grdAnniversaries, true);
            InitGrid_VolunteerPositions(false, ref grdVolunteerPositions);
            InitGrid_VolunteerQualifiedPeople(false, ref grdVolunteerQualifiedPeople);
            InitGrid_Parents(false, ref grdParents);
            LoadCombo_ParentsFilter(ref cboParentsMemberFilter);
            LoadCombo_ParentsHeadOfHHMarital(ref cboParents_HeadOfHHMarital);

            // Ministry
            InitGrid_Touchpoints(false, ref grdTouchpointsPlanned, true);
            InitGrid_Touchpoints(false, ref grdTouchpointsCompleted, false);
            // Each ministry tool's combos are filled before its grid is initialized. The same
            // order is kept for inactivity, follow-up and activity.
            LoadCombo_InactivityDays(ref cboInactivityForThePast, ref cboInactivityCompletedTouchpointDays);
            LoadCombo_InactivityWithNo(ref cboInactivityWithNo);
            LoadCombo_InactivityAgeGroup(ref cboInactivityAgeGroup);
            InitGrid_Inactivity(false, ref grdInactivity);
            LoadCombo_FollowUpDays(ref cboFollowUpInThePast, ref cboFollowUpCompletedTouchpointDays);
            LoadCombo_FollowUpWith(ref cboFollowUpWith, ref cboFollowUpAttType);
            InitGrid_FollowUp(false, ref grdFollowUp);
            InitGrid_Deaths(false, ref grdDeaths);
            LoadCombo_ActivityAgeGroup(ref cboActivityAgeGroup);
            InitGrid_Activity(false, ref grdActivity);

            // Church register
            InitGrid_CR_Wedding(false, ref grdCR_Weddings);
            InitGrid_CR_Funeral(false, ref grdCR_Funerals);
            // The baptisms register gets a fixed caption, while the three church-defined registers
            // take their captions from the user-defined field names held in Cls_Project.
            InitGrid_ChurchRegister(false, ref grdCR_Baptisms, SS_Reporting.geGrids_Membership.CR_Baptism, "Baptisms");
            InitGrid_ChurchRegister(false, ref grdCR_ChurchDefined1, SS_Reporting.geGrids_Membership.CR_ChurchDef1, SS_Project.Cls_Project.UDF_ChurchDefined1);
            InitGrid_ChurchRegister(false, ref grdCR_ChurchDefined2, SS_Reporting.geGrids_Membership.CR_ChurchDef2, SS_Project.Cls_Project.UDF_ChurchDefined2);
            InitGrid_ChurchRegister(false, ref grdCR_ChurchDefined3, SS_Reporting.geGrids_Membership.CR_ChurchDef3, SS_Project.Cls_Project.UDF_ChurchDefined3);
            InitGrid_CR_OfficersMinisters(false, ref grdCR_MinistersClergy, SS_Reporting.geGrids_Membership.CR_MinistersClergy, "Ministers / clergy");
            InitGrid_CR_OfficersMinisters(false, ref grdCR_Officers, SS_Reporting.geGrids_Membership.CR_Officers, "Officers");
            InitGrid_CR_HistoricalEvents(false, ref grdCR_HistoricalEvents);

            // Reports and tools
            ListBox lboReports = lboReportsList, lboViews = null;
            LoadReportsForMembership(ref lboReports, ref lboViews);
            SS_Reporting.LoadCombo_ReportFonts(ref cboReportFont);
            SS_Reporting.LoadCombo_ReportFontScale(ref cboReportFontScale);
            LoadList_PersonAddFieldsToShow();
            LoadSettings_Defaults();
            LoadCombo_UserDefinedFields();
            SS_Favorites.LoadActions_Membership(ref cboActions);
            // User security is applied after every grid, list and combo has been set up.
            ProcessUserSecurity();

            // The handler is called directly with tabPeople as the sender, so the selected people
            // page's grid loads without the user changing tabs.
            tabPeople_SelectedIndexChanged(tabPeople, EventArgs.Empty);
        }
        catch (Exception ex)
        {
            // The error is reported, and the finally block still resets the cursor.
            SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
        }
        finally
        {
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Tools / Settings, defaults for new people: the stored defaults (Cls_Project) in the boxes and lists that
    /// btnSetting_SaveDefaults_Click reads back; the data entry rules that btnSaveSettings_DataEntry_Click reads back.
    /// </summary>
    private void LoadSettings_Defaults()
    {
        // Each box shows the current value of the matching Cls_Project default as it stands when
        // this runs.
        txtDefaultCity.Text = SS_Project.Cls_Project.DefaultCity;
        txtDefaultState.Text = SS_Project.Cls_Project.DefaultState;
        txtDefaultPostalCode.Text = SS_Project.Cls_Project.DefaultPostalCode;
        txtDefaultCountry.Text = SS_Project.Cls_Project.DefaultCountry;
        txtDefaultCountyCode.Text = SS_Project.Cls_Project.DefaultCountyCode;
        chkDefault_IncludeInUnite.Checked = SS_Project.Cls_Project.DefaultIncludeInUnite;
        chkDataEntry_RequireMembershipCode.Checked = SS_Project.Cls_Project.RequireMembershipCode;
        chkDataEntry_RequireReceivedByAndDate.Checked = SS_Project.Cls_Project.RequireReceivedByAndDate;
        // The combo is cleared before the three items are added, so loading it again does not
        // duplicate them.
        cboDefaultNewsletterMethod.Items.Clear();
        // The items go in as Print, Digital, All, so the third item (index 2) is the one
        // eNewsletterMethodCode.Internet_Print points at.
        cboDefaultNewsletterMethod.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Data.geNewsletterMethod.Print, SS_Data.NewsletterMethod_Print));
        cboDefaultNewsletterMethod.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Data.geNewsletterMethod.Digital, SS_Data.NewsletterMethod_Digital));
        cboDefaultNewsletterMethod.Items.Add(new SS_Data.SS_KeyValuePair((int)SS_Data.geNewsletterMethod.All, SS_Data.NewsletterMethod_All));
        // Showing the "Value" member displays each pair's text, while the key is what
        // FindKeyInKeyValuePairComboBox matches on.
        cboDefaultNewsletterMethod.DisplayMember = "Value";
        // The item whose key equals the stored DefaultNewsletterMethod is selected.
        SS_UI.FindKeyInKeyValuePairComboBox(ref cboDefaultNewsletterMethod, SS_Project.Cls_Project.DefaultNewsletterMethod);
        // The month's SelectedIndexChanged fills the day list for that month.
        SS_UI.LoadCombo_Month(ref cboSchoolGradeCutoffMonth, false, true, false);
        SS_UI.FindKeyInKeyValuePairComboBox(ref cboSchoolGradeCutoffMonth, SS_Project.Cls_Project.SchoolGradeCutoffMonth);
        // The day is looked up only after the month has been selected, because the day list is
        // empty until the month's handler has filled it. In the other order, the stored day could
        // not be found.
        SS_UI.FindKeyInKeyValuePairComboBox(ref cboSchoolGradeCutoffDay, SS_Project.Cls_Project.SchoolGradeCutoffDay);
    }

    /// <summary>
    /// Brings a grid into view by its ID (SS_Reporting.geGrids_Membership): the inner page is
    /// chosen before the outer page is shown. Any other ID does nothing.
    /// </summary>
    private void SwitchToDataGridView(int intGridID)
    {
        try
        {
            // intOuter starts at 0, so the people grids, which never set it, switch the outer
            // control to the people page.
            TabControl tabInner = null;
            int intInner = 0, intOuter = 0;
            switch ((SS_Reporting.geGrids_Membership)intGridID)
            {
                case SS_Reporting.geGrids_Membership.People: tabInner = tabPeople; intInner = 0; break;
                case SS_Reporting.geGrids_Membership.Households: tabInner = tabPeople; intInner = 1; break;
                case SS_Reporting.geGrids_Membership.NonHouseholds: tabInner = tabPeople; intInner = 2; break;
                case SS_Reporting.geGrids_Membership.Lists: tabInner = tabPeople; intInner = 3; break;
                case SS_Reporting.geGrids_Membership.Anniversaries: tabInner = tabPeople; intInner = 4; break;
                case SS_Reporting.geGrids_Membership.VolunteerPositions:
                // Both volunteer grids sit on the same people page (5), so either ID shows that
                // page.
                case SS_Reporting.geGrids_Membership.VolunteerQualifiedPeople: tabInner = tabPeople; intInner = 5; break;
                case SS_Reporting.geGrids_Membership.Parents: tabInner = tabPeople; intInner = 6; break;
                case SS_Reporting.geGrids_Membership.TouchpointsPlanned: tabInner = tabMinistry; intInner = 0; intOuter = 1; break;
                case SS_Reporting.geGrids_Membership.TouchpointsCompleted: tabInner = tabMinistry; intInner = 1; intOuter = 1; break;
                case SS_Reporting.geGrids_Membership.Inactivity: tabInner = tabMinistry; intInner = 2; intOuter = 1; break;
                case SS_Reporting.geGrids_Membership.FollowUp: tabInner = tabMinistry; intInner = 3; intOuter = 1; break;
                case SS_Reporting.geGrids_Membership.Deaths: tabInner = tabMinistry; intInner = 4; intOuter = 1; break;
                case SS_Reporting.geGrids_Membership.Activity: tabInner = tabMinistry; intInner = 5; intOuter = 1; break;
                case SS_Reporting.geGrids_Membership.CR_Wedding: tabInner = tabChurchRegister; intInner = 0; intOuter = 2; break;
                case SS_Reporting.geGrids_Membership.CR_Funeral: tabInner = tabChurchRegister; intInner = 1; intOuter = 2; break;
                case SS_Reporting.geGrids_Membership.CR_Baptism: tabInner = tabChurchRegister; intInner = 2; intOuter = 2; break;
                case SS_Reporting.geGrids_Membership.CR_ChurchDef1: tabInner = tabChurchRegister; intInner = 3; intOuter = 2; break;
                case SS_Reporting.geGrids_Membership.CR_ChurchDef2: tabInner = tabChurchRegister; intInner = 4; intOuter = 2; break;
                case SS_Reporting.geGrids_Membership.CR_ChurchDef3: tabInner = tabChurchRegister; intInner = 5; intOuter = 2; break;
                case SS_Reporting.geGrids_Membership.CR_MinistersClergy: tabInner = tabChurchRegister; intInner = 6; intOuter = 2; break;
                case SS_Reporting.geGrids_Membership.CR_Officers: tabInner = tabChurchRegister; intInner = 7; intOuter = 2; break;
                case SS_Reporting.geGrids_Membership.CR_HistoricalEvents: tabInner = tabChurchRegister; intInner = 8; intOuter = 2; break;
            }
            // A null inner control means the ID matched no case, so no tab is touched.
            if (tabInner == null) return;
            tabInner.SelectedIndex = intInner;
            tabSS_Membership.SelectedIndex = intOuter;
            // DoEvents processes the queued tab change messages before the caller goes on.
            Application.DoEvents();
        }
        catch (Exception ex)
        {
            SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
        }
    }

    /// <summary>
    /// Toggles between floating the window outside the main window and docking it back in the
    /// parent kept when it was floated.
    /// </summary>
    public void TurnMDIParentOnOff()
    {
        // Docked case: the parent is kept, the MDI manager's handlers are taken off, and only then
        // is MdiParent cleared. The button's icon and tooltip change to offer docking again.
        if (MdiParent != null)
        {
            mfrmMDIParent = MdiParent;
            ReleaseMdiWindowManager();
            MdiParent = null;
            btnMDIParentOnOff.Image = Properties.Resources.Float_stop;
            toolTip1.SetToolTip(btnMDIParentOnOff, SS_Messaging.Tooltip_UnfloatWindow);
        }
        else if (mfrmMDIParent != null)
        {
            WindowState = FormWindowState.Normal;
            MdiParent = mfrmMDIParent;
            // The kept parent is cleared once the form is docked, so the field is null whenever
            // the window is docked.
            mfrmMDIParent = null;
            btnMDIParentOnOff.Image = Properties.Resources.Float_start;
            toolTip1.SetToolTip(btnMDIParentOnOff, SS_Messaging.Tooltip_FloatWindow);
            // The window is centred in the parent after docking.
            SS_UI.CenterFormInMDIParent(this);
        }
    }

    /// <summary>
    /// Mono's MdiWindowManager stays subscribed to the form's events after MdiParent is cleared, and its handlers
    /// then read the MDI parent the form no longer has (an exception that ends the program). They are taken off
    /// before the window floats; docking it again gives it a new manager.
    /// </summary>
    private void ReleaseMdiWindowManager()
    {
        // The private "window_manager" field is read by reflection. If the runtime has no such
        // field, GetField returns null, the ?. yields null, and the next line returns.
        object objManager = typeof(Form).GetField("window_manager", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(this);
        // Only a manager whose type name is exactly MdiWindowManager is detached. Any other
        // manager, or none, is left alone.
        if (objManager == null || objManager.GetType().Name != "MdiWindowManager") return;
        // For each of the five events, a delegate is built to the manager's method of the matching
        // name, for example SizeChanged to FormSizeChangedHandler, and Closed to FormClosed.
        // Removing it works because a delegate with the same target and method equals the one
        // subscribed. If a method name is not found, CreateDelegate throws, and with no try block
        // here or in TurnMDIParentOnOff the exception reaches the button's caller.
        foreach (string strEvent in new[] { "TextChanged", "SizeChanged", "LocationChanged", "VisibleChanged", "Closed" })
            typeof(Form).GetEvent(strEvent).RemoveEventHandler(this, Delegate.CreateDelegate(typeof(EventHandler), objManager, strEvent == "Closed" ? "FormClosed" : "Form" + strEvent + "Handler"));
    }

    /// <summary>The church register grids share the add/edit/copy/delete, print and favorites handlers.</summary>
    private void WireUpChurchRegisterGrid(ref CtlSSDataGrid grd)
    {
        // Subscriptions use +=, so wiring the same grid twice would run every handler twice for
        // each click.
        grd.GridAdd_ButtonClicked += new EventHandler(DoGridAdd_ButtonClicked);
        grd.GridEdit_ButtonClicked += new EventHandler(DoGridEdit_ButtonClicked);
        grd.GridCopy_ButtonClicked += new EventHandler(DoGridCopy_ButtonClicked);
        grd.GridDelete_ButtonClicked += new EventHandler(DoGridDelete_ButtonClicked);
        grd.GridCustom1_ButtonClicked += new EventHandler(DoGridCustom1_ButtonClicked);
        grd.GridCustom2_ButtonClicked += new EventHandler(DoGridCustom2_ButtonClicked);
        grd.GridCustom3_ButtonClicked += new EventHandler(DoGridCustom3_ButtonClicked);
        grd.GridCustom4_ButtonClicked += new EventHandler(DoGridCustom4_ButtonClicked);
        grd.GridSubgroup_ButtonClicked += new EventHandler(DoGridSubgroup_ButtonClicked);
        grd.GridFilter1_Changed += new EventHandler(DoGridFilter1_Changed);
        grd.GridReports_ButtonClicked += new EventHandler(DoGridReports_ButtonClicked);
        grd.GridResetColumns_ButtonClicked += new EventHandler(DoGridColumnReset_ButtonClicked);
        grd.GridAddToFavorites_ButtonClicked += new EventHandler(DoGridAddToFavorites_ButtonClicked);
    }

    /// <summary>
    /// The current year's row of MembershipSummary is worked out again from the People table
    /// each time the screen closes (a year marked permanent is left as it is): baptized and
    /// confirmed (church-defined 1) members not removed, those received this year, those of
    /// them who were members already (received before this year), and those removed this year.
    /// </summary>
    private void UpdateMembershipSummary()
    {
        // The connection and the summary object are both disposed when the block ends, including
        // on the early return for a permanent year.
        using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
        using (Cls_MembershipSummary cls = new Cls_MembershipSummary())
        {
            cnn.Open();
            // The year comes from the local date, so the row being updated is the one for the year
            // in which the screen is closed.
            int intYear = DateTime.Today.Year;
            // DB_Read fills the object and reports whether that year's row already exists, which
            // decides between update and insert below.
            bool bExists = cls.DB_Read(cnn, intYear);
            // A year marked permanent returns before any counting, so its stored figures stay as
            // they are.
            if (bExists && cls.IsPermanent) return;

            // The range is half-open, from 1 January of year Y up to but not including 1 January
            // of Y+1, so anything on 31 December, at any time of day, still counts.
            DateTime dtmStart = new DateTime(intYear, 1, 1), dtmEnd = new DateTime(intYear + 1, 1, 1);
            // The local function counts members (IsMember = True) with the given flag column set,
            // plus the extra condition. OleDb binds ? placeholders by position, so the dates are
            // added in the order they appear and the shared name "@Date" does not matter.
            int Count(string strFlag, string strWhere, params DateTime[] arrDates)
            {
                // The flag and condition text are concatenated into the SQL, and every call below
                // passes fixed column names and conditions.
                var cmd = new OleDbCommand("SELECT COUNT(*) FROM " + SS_DB.T_People + " WHERE IsMember = True AND " + strFlag + " = True AND " + strWhere, cnn);
                foreach (DateTime dtm in arrDates) cmd.Parameters.AddWithValue("@Date", dtm);
                // ExecuteScalar returns the single COUNT value, which Convert.ToInt32 turns into
                // an int.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }

            cls.Year = (short)intYear;
            // Current members are those whose RemovedDate is NULL. Baptized members are counted by
            // IsBaptized and confirmed members by IsChurchDefined1.
            cls.BaptizedMemberCount = Count("IsBaptized", "RemovedDate IS NULL");
            cls.ConfirmedMemberCount = Count("IsChurchDefined1", "RemovedDate IS NULL");
            // Received this year: the start date binds to the first ? and the end date to the
            // second.
            cls.BaptizedReceivedCount = Count("IsBaptized", "ReceivedDate >= ? AND ReceivedDate < ?", dtmStart, dtmEnd);
            cls.ConfirmedReceivedCount = Count("IsChurchDefined1", "ReceivedDate >= ? AND ReceivedDate < ?", dtmStart, dtmEnd);
            // Members already on the roll are those received before 1 January and not removed,
            // using one date parameter. A NULL ReceivedDate fails the comparison, so those people
            // are not counted here.
            cls.ExistingMembersBaptized = Count("IsBaptized", "ReceivedDate < ? AND RemovedDate IS NULL", dtmStart);
            cls.ExistingMembersConfirmed = Count("IsChurchDefined1", "ReceivedDate < ? AND RemovedDate IS NULL", dtmStart);
            // Members removed this year, counted with the same half-open range applied to
            // RemovedDate.
            cls.BaptizedRemovedCount = Count("IsBaptized", "RemovedDate >= ? AND RemovedDate < ?", dtmStart, dtmEnd);
            cls.ConfirmedRemovedCount = Count("IsChurchDefined1", "RemovedDate >= ? AND RemovedDate < ?", dtmStart, dtmEnd);
            // The revision time is set on both paths, while the creation time is set only when a
            // new year's row is inserted.
            cls.RevisionDateTime = DateTime.Now;
            if (bExists)
                cls.DB_Update(cnn, intYear);
            else
            {
                cls.CreationDateTime = DateTime.Now;
                cls.DB_Insert(cnn);
            }
        }
    }

    /// <summary>
    /// Same restore as the follow-up version, but it writes to the inactivity subgroup and list
    /// fields.
    /// </summary>
    private bool SetWhoFilter_Inactivity(ref ComboBox cboWho, ref Label lblDisplayText, ref string strXML)
    {
        // A blank or whitespace XML string returns true and changes nothing: the fields, label and
        // combo keep their current state.
        try
        {
            if (!(strXML.IsBlankEmptyOrWhiteSpace()))
            {
                SS_Reporting.Cls_DataFilterDefinition clsFilter = new SS_Reporting.Cls_DataFilterDefinition();
                using (StringReader sr = new StringReader(strXML))
                using (XmlReader xr = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    XmlSerializer deserializer = new XmlSerializer(clsFilter.GetType());
                    // If the XML does not parse, the exception goes to the catch before any field
                    // is reset, so the previous inactivity filter stays in place and false is
                    // returned.
                    clsFilter = (SS_Reporting.Cls_DataFilterDefinition)deserializer.Deserialize(xr);
                }

                // All inactivity filter fields and the label are cleared before the chosen type
                // fills its own part. Types other than 1 and 2 are left with everything empty.
                mintInactivity_SubgroupID = 0;
                mstrInactivity_SubgroupTempTable = string.Empty;
                mbytInactivity_ListType = 0;
                mstrInactivity_ListName = string.Empty;
                mstrInactivity_ListCategory = string.Empty;
                lblDisplayText.Text = string.Empty;

                string strDisplayLine1 = string.Empty;
                string strDisplayLine2 = string.Empty;

                switch (clsFilter.FilterType)
                {
                    // Type 1 rebuilds the subgroup's temporary table from the saved ID and shows
                    // the second display line returned by that call.
                    case 1: // Subgroup, use the Temp Table
                        mintInactivity_SubgroupID = clsFilter.RecordID;
                        SS_Subgroups.CreateAndFillSubgroupTempTable(clsFilter.RecordID, ref strDisplayLine1, ref strDisplayLine2, ref mstrInactivity_SubgroupTempTable, true, true);
                        lblDisplayText.Text = strDisplayLine2;
                        break;
                    // Type 2 needs no table: the list's type, name and category are kept, and the
                    // caption is built from them.
                    case 2: // List, simply re-create it
                        mstrInactivity_ListName = clsFilter.ListName;
                        mbytInactivity_ListType = clsFilter.ListType;
                        mstrInactivity_ListCategory = clsFilter.ListCategory;
                        lblDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytInactivity_ListType, mstrInactivity_ListName, mstrInactivity_ListCategory, true);
                        break;
                }

                // With an empty combo, no selection is attempted, and the method still returns
                // true.
                if (cboWho.Items.Count > 0)
                {
                    int i = 0;
                    // Each item is cast to Cls_DataFilterDefinition. An item of any other type
                    // throws, and the catch returns false.
                    foreach (SS_Reporting.Cls_DataFilterDefinition oItem in cboWho.Items)
                    {
                        // Type 99 filters are matched by name, and every other type by FilterType
                        // alone. The first matching item is selected.
                        if (clsFilter.FilterType == 99 ? oItem.FilterName == clsFilter.FilterName : oItem.FilterType == clsFilter.FilterType)
                        {
                            cboWho.SelectedIndex = i;
                            break;
                        }
                        i += 1;
                    }
                    // If nothing matched, any earlier selection stays. Only when no item was
                    // selected at all does the first item become selected.
                    if (cboWho.SelectedIndex < 0) cboWho.SelectedIndex = 0;
                }
            }
            // True tells the caller that the filter was restored or that there was nothing to
            // restore.
            return true;
        }
        catch (Exception ex)
        {
            SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            return false;
        }
    }
  }
}
