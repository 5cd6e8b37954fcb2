/*
 * Drives a dashboard window of membership and attendance charts and grids; the class is partial.
 * The constructor sets mbIsLoading, and Load clears it only after the first membership data has
 * been loaded. Until then, the selection and radio-button handlers skip their reloads, so building
 * the UI does not query the database once per control change. The string fields are SQL fragments:
 * SELECT heads ending in a table alias, and WHERE bodies written for that alias, so the two can be
 * joined into count and detail queries. Attendance data is loaded only when its tab is selected.
 * The static events report closing, a changed start-up setting and record navigation to the host
 * program.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

using System.Windows.Forms.DataVisualization.Charting;

namespace ShepherdsStaffCentral
{
    public partial class frmR_Dashboard : Form
    {
        #region Public events
        /// <summary>
        /// Static, so a handler receives events from every dashboard instance and stays attached
        /// after the form closes unless the subscriber removes it; compare sender when more than
        /// one instance may exist.
        /// </summary>
        public static event EventHandler FormHasClosed;
        public static event EventHandler SystemSettingChanged;
        public static event EventHandler GotoPersonOrHouseholdRecord;
        #endregion

        #region Public properties
        /// <summary>
        /// Public and settable from outside, so host code can read the chosen person through the
        /// sender of a navigation event.
        /// </summary>
        public int SelectedPersonID { get; set; }
        public int SelectedHouseID { get; set; }
        /// <summary>
        /// Toggled by btnShowOnStartUp; subscribers to SystemSettingChanged can read the new value
        /// from the sender.
        /// </summary>
        public bool ShowOnStartUp { get; set; }
        #endregion

        #region Private instance variables
        /// <summary>
        /// True from the constructor until the end of frmR_Dashboard_Load; every combo-box handler
        /// and most radio handlers test it before reloading data.
        /// </summary>
        private bool mbIsLoading;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private TabPage pgMembership;
        private TabPage pgAttendance;
        private TabPage pgContributions;
        private TabPage pgFinance;
        private CtlSSTabControl tabDashboard;
        private ImageList imageList32x32;
        private CtlSSTabControl tabM;
        private TabPage pgMCounts;
        private TabPage pgMByAge;
        private TabPage pgMBehavior;
        private Panel pnlM_Counts;
        private Chart chtM_BehaviorActivity;
        private TabPage pgMChanges;
        private Chart chtM_Changes;
        private RadioButton rdoM_Count_CurrentMembers;
        private RadioButton rdoM_Count_InactiveMembers;
        private RadioButton rdoM_Count_RemovedMembers;
        private RadioButton rdoM_Count_Visitors;
        private RadioButton rdoM_Count_AllNonMembers;
        private RadioButton rdoM_Count_Deceased;
        private Label lblM_Households;
        private Label lblM_People;
        private RadioButton rdoM_Count_HH1CurrentMember;
        private Label lblM_CountsSpacer1;
        private RadioButton rdoM_Count_HH1Visitor;
        private RadioButton rdoM_Count_HH1InactiveMember;
        private RadioButton rdoM_Count_HHNoHead;
        private RadioButton rdoM_Count_HHNoPeople;
        private RadioButton rdoM_Count_HHMultipleHeads;
        private RadioButton rdoM_Count_HHNonHouseholds;
        private CtlSSDataGrid grdM_Counts;
        private Panel pnlM_Behavior;
        private RadioButton rdoM_Behavior_Visitors;
        private RadioButton rdoM_Behavior_AllMembers;
        private RadioButton rdoM_Behavior_RemovedMembers;
        private RadioButton rdoM_Behavior_InactiveMembers;
        private Panel pnlM_Changes;
        private RadioButton rdoM_Changes_ChurchDef3;
        private RadioButton rdoM_Changes_ChurchDef2;
        private RadioButton rdoM_Changes_Baptism;
        private RadioButton rdoM_Changes_Visitors;
        private RadioButton rdoM_Changes_Removed;
        private RadioButton rdoM_Changes_Received;
        private RadioButton rdoM_Behavior_AllNonMembers;
        private RadioButton rdoM_Behavior_CurrentMembers;
        private RadioButton rdoM_Behavior_AllHouseholds;
        private Panel pnlM_BehaviorMonths;
        private Label lblM_BehaviorMonths;
        private ComboBox cboM_BehaviorMonths;
        private CtlSSDataGrid grdM_BehaviorActivity;
        private CtlSSDataGrid grdM_BehaviorInactivity;
        private Chart chtM_BehaviorInactivity;
        private RadioButton rdoM_Count_ChurchDefined1Members;
        private RadioButton rdoM_Behavior_ChurchDef1Members;
        private Panel pnlM_ByAge;
        private RadioButton rdoM_ByAge_AllNonRemovedPeople;
        private RadioButton rdoM_ByAge_AllNonMbr;
        private RadioButton rdoM_ByAge_Visitors;
        private RadioButton rdoM_ByAge_AllMbr;
        private RadioButton rdoM_ByAge_CurrentMbr;
        private Label label3;
        private Chart chtM_ByAge;
        private CtlSSDataGrid grdM_ByAge;
        private RadioButton rdoM_Changes_ChurchDef1;
        private CtlSSDataGrid grdM_Changes;
        private Panel pnlSidebarCommands;
        private CtlSSButton btnShowOnStartUp;
        private CtlSSButton btnHelp;
        private Label lblSpacer1;
        private ToolTip toolTip1;
        private Label lblM_InactivityGrid;
        private Label lblM_ActivityGrid;
        private CtlSSButton btnChangeChartType;
        private RadioButton rdoM_ByAge_ChurchDef1Mbr;
        private CtlSSButton btnShowHideValues;
        private ComboBox cboM_Changes;
        private CtlSSTabControl tabA;
        private TabPage pgA_WeeklyByType;
        private CtlSSDataGrid grdA_WeeklyByType;
        private Chart chtA_WeeklyByType;
        private Panel pnlA_WeeklyByType;
        private Panel pnlA_WeeklyByType_Weeks;
        private ComboBox cboA_WeeklyByType_Weeks;
        private Label lblA_WeeklyByType_Weeks;
        private TabPage pgA_MonthlyByType;
        private CtlSSDataGrid grdA_MonthlyByType;
        private Chart chtA_MonthlyByType;
        private Panel pnlA_MonthlyByType;
        private TabPage pgA_MonthlyByEvent;
        private Panel pnlA_MonthlyByType_Years;
        private ComboBox cboA_MonthlyByType_Years;
        private Label lblA_MonthlyByType_Years;
        private RadioButton rdoA_Monthly_Type3;
        private RadioButton rdoA_Monthly_Type2;
        private RadioButton rdoA_Monthly_Type1;
        private Label lblA_MonthlySpacer1;
        private Panel pnlA_MonthlyByType_Who;
        private RadioButton rdoA_MonthlyByType_Visitors;
        private RadioButton rdoA_MonthlyByType_NonVisitors;
        private RadioButton rdoA_MonthlyByType_Everyone;
        private Label lblA_MonthlyByTypeWho;
        private Panel pnlA_WeeklyByType_Who;
        private RadioButton rdoA_WeeklyByType_Visitors;
        private RadioButton rdoA_WeeklyByType_NonVisitors;
        private RadioButton rdoA_WeeklyByType_Everyone;
        private Label lblA_WeeklyByType_Who;
        private Label lblA_Spacer_WeeklyByType;
        private RadioButton rdoA_Weekly_Type3;
        private RadioButton rdoA_Weekly_Type2;
        private RadioButton rdoA_Weekly_Type1;
        private Panel pnlA_MonthlyByEvent;
        private Panel pnlA_MonthlyByEvent_Who;
        private RadioButton rdoA_MonthlyByEvent_Visitors;
        private RadioButton rdoA_MonthlyByEvent_NonVisitors;
        private RadioButton rdoA_MonthlyByEvent_Everyone;
        private Label lblA_MonthlyByEvent_Who;
        private Label lblA_MonthlyByEvent_Spacer1;
        private Panel pnlA_ByEvent_Years;
        private ComboBox cboA_MonthlyByEvent_Years;
        private Label lstA_MonthlyByEventYears;
        private CtlSSDataGrid grdA_MonthlyByEvent;
        private Chart chtA_MonthlyByEvent;
        private ListBox lstA_MonthlyByEvent;
        private Label label1;
        private Label label4;
        private TabPage pgA_WeeklyByEvent;
        private CtlSSDataGrid grdA_WeeklyByEvent;
        private Chart chtA_WeeklyByEvent;
        private Panel pnlA_WeekloyByEvent;
        private Panel pnlA_WeeklyByEvent_Who;
        private RadioButton rdoA_WeeklyByEvent_Visitors;
        private RadioButton rdoA_WeeklyByEvent_NonVisitors;
        private RadioButton rdoA_WeeklyByEvent_Everyone;
        private Label lblA_WeeklyByEvent_Who;
        private Label lblA_WeeklyByEventSpacer1;
        private ListBox lstA_WeeklyByEvent;
        private Panel pnlA_WeeklyByEvent_Weeks;
        private ComboBox cboA_WeeklyByEvent_Weeks;
        private Label lblA_WeeklyByEvent_Weeks;
        private RadioButton rdoA_Weekly_Type5;
        private RadioButton rdoA_Weekly_Type4;
        private RadioButton rdoA_Monthly_Type5;
        private RadioButton rdoA_Monthly_Type4;
        private Panel pnlM_ChangesMonths;
        private Label lblM_Changes;
        private RadioButton rdoM_ByAge_AllRemovedPeople;
        private TabPage pgMStats;
        private CtlSSDataGrid grdM_Stats;
        private RadioButton rdoM_Behavior_Everyone;
        #endregion

        #region Private instance variables - general
        /// <summary>
        /// Created with the form and disposed in FormClosing, after the form position and settings
        /// have been saved.
        /// </summary>
        private SS_UI.Cls_FormSettings mclsFormSettings = new SS_UI.Cls_FormSettings();
        /// <summary>
        /// Per-instance fonts for chart axis labels, value labels and titles.
        /// </summary>
        private Font mfntXYLabels = new Font("Arial", 7F);
        private Font mfntValueLabels = new Font("Arial", 8F);
        private Font mfntTopTitle = new Font("Arial", 9F, FontStyle.Underline);
        #endregion

        #region Private instance variables - SQL
        // Counts SQL
        string SELECT_PersonCount = "SELECT COUNT(p.PersonID) AS RecordCount FROM " + SS_DB.V_PersonAndContactSource + " AS p ";
        /// <summary>
        /// Each SELECT head ends with its alias ("p" or "h") and a trailing space, so a WHERE
        /// fragment written for the same alias can follow it directly.
        /// </summary>
        string SELECT_PersonViewCount = "SELECT COUNT(p.PersonID) AS RecordCount FROM " + SS_DB.V_PersonAndContactSource + " AS p ";
        /// <summary>
        /// The email column uses IIF to fall back to the home address when the personal one is
        /// NULL; a person with neither gets NULL.
        /// </summary>
        string SELECT_PersonDetail = "SELECT p.PersonID AS RecordID, p.PersonName AS RecordName, p.PersonAge, p.Sex, p.VisibleCellPhone AS PhoneA," +
                                     " p.VisibleHomePhone1 AS PhoneB, IIF(p.VisiblePersonalEmail IS NULL, p.VisibleHomeEmail, p.VisiblePersonalEmail) AS EmailAddress, p.PrimaryMinistryGroup AS MinistryGroup," +
                                     " p.PrimaryPersonAssigned AS PersonAssigned FROM " + SS_DB.V_PersonAndContactSource + " AS p ";
        /// <summary>
        /// The count and detail heads use the alias h, which every household WHERE fragment below
        /// refers to.
        /// </summary>
        string SELECT_HouseholdCount = "SELECT COUNT(h.HouseID) AS RecordCount FROM Households AS h ";
        string SELECT_HouseholdDetail = "SELECT h.HouseID AS RecordID, h.HouseholdName AS RecordName, h.VisibleHomePhone1 AS PhoneA," +
                                        " h.VisibleHomePhone2 AS PhoneB, h.VisibleHomeEmail AS EmailAddress, h.MinistryGroup, h.PersonAssigned" + 
                                        " FROM HouseholdAndContactSource_vw AS h ";
        /// <summary>
        /// Current and inactive members split the non-removed members on ChurchParticipation. UCASE
        /// makes the test case-insensitive: "Inactive" counts as inactive, while NULL or any other
        /// value counts as current.
        /// </summary>
        string WHERE_CurrentMember = "(p.IsMember = True) AND (p.RemovedDate IS NULL) AND ((p.ChurchParticipation IS NULL) OR (UCASE(p.ChurchParticipation) <> 'INACTIVE')) ";
        /// <summary>
        /// Unlike WHERE_CurrentMember, this fragment does not test ChurchParticipation, so inactive
        /// members who are flagged IsChurchDefined1 are included.
        /// </summary>
        string WHERE_ChurchDefined1Member = "(p.IsMember = True) AND (p.RemovedDate IS NULL) AND (p.IsChurchDefined1 = True) ";
        /// <summary>
        /// A NULL ChurchParticipation fails the equality test, so such members fall only under
        /// WHERE_CurrentMember and never here.
        /// </summary>
        string WHERE_InactiveMember = "(p.IsMember = True) AND (p.RemovedDate IS NULL) AND (UCASE(p.ChurchParticipation) = 'INACTIVE') ";
        /// <summary>
        /// Any member with a RemovedDate, whatever their participation, counts as removed.
        /// </summary>
        string WHERE_RemovedMember = "(p.IsMember = True) AND (p.RemovedDate IS NOT NULL) ";
        string WHERE_AllNonMembers = "(p.IsMember = False) ";
        /// <summary>
        /// Matches members and non-members alike; only RemovedDate is tested.
        /// </summary>
        string WHERE_AllNonRemovedPeople = "(p.RemovedDate IS NULL) ";
        string WHERE_AllRemovedPeople = "(p.RemovedDate IS NOT NULL) ";
        /// <summary>
        /// The deceased filter tests HouseholdPosition only and does not test IsMember or
        /// RemovedDate.
        /// </summary>
        string WHERE_Deceased = "(p.HouseholdPosition = 5) ";
        string WHERE_AllMembers = "(p.IsMember = True) ";
        string WHERE_Visitors = string.Empty;
        string WHERE_MembersReceivedBetween = "(p.IsMember = True) AND (p.ReceivedDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ";
        string WHERE_MembersRemovedBetween = "(p.IsMember = True) AND (p.RemovedDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ";
        string WHERE_BaptismsBetween = "(p.BaptismDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ";
        string WHERE_VisitorsAddedBetween = string.Empty;
        /// <summary>
        /// Each ChurchDefined date range tests only its own date column and does not require
        /// p.IsMember.
        /// </summary>
        string WHERE_ChurchDefined1Between = "(p.ChurchDefined1Date BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ";
        string WHERE_ChurchDefined2Between = "(p.ChurchDefined2Date BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ";
        string WHERE_ChurchDefined3Between = "(p.ChurchDefined3Date BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)) ";
        /// <summary>
        /// The household filters combine a test on the household row with a correlated EXISTS over
        /// People matched on HouseID. This one keeps unarchived IDType 0 households that have at
        /// least one unarchived person meeting the current-member rules of WHERE_CurrentMember.
        /// </summary>
        string WHERE_HHWithACurrentMember = "(h.IDType = 0) AND (h.ArchivalDateTime IS NULL) AND EXISTS (SELECT p.HouseID FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.IsMember = True) AND (p.RemovedDate IS NULL) AND ((p.ChurchParticipation IS NULL) OR (UCASE(p.ChurchParticipation) <> 'INACTIVE')) AND (p.ArchivalDateTime IS NULL)) ";
        /// <summary>
        /// Same household test as above, but the correlated person must be an inactive, non-removed
        /// member.
        /// </summary>
        string WHERE_HHWithAnInactiveMember = "(h.IDType = 0) AND (h.ArchivalDateTime IS NULL) AND EXISTS (SELECT p.HouseID FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.IsMember = True) AND (p.RemovedDate IS NULL) AND (UCASE(p.ChurchParticipation) = 'INACTIVE') AND (p.ArchivalDateTime IS NULL)) ";
        /// <summary>
        /// Keeps unarchived IDType 0 households with no unarchived person in HouseholdPosition 1.
        /// </summary>
        string WHERE_NoHeadOfHousehold = "(h.IDType = 0) AND (h.ArchivalDateTime IS NULL) AND NOT EXISTS (SELECT p.HouseID FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.HouseholdPosition = 1) AND (p.ArchivalDateTime IS NULL)) ";
        /// <summary>
        /// Unlike the other household filters, this one does not test h.ArchivalDateTime, so
        /// archived households with no unarchived people also match.
        /// </summary>
        string WHERE_EmptyHousehold = "(h.IDType = 0) AND NOT EXISTS (SELECT p.HouseID FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.ArchivalDateTime IS NULL)) ";
        /// <summary>
        /// The IDType 1 counterpart to the IDType 0 household filters above.
        /// </summary>
        string WHERE_NonHousehold = "(h.IDType = 1) AND (h.ArchivalDateTime IS NULL) ";
        /// <summary>
        /// The subquery groups the household's unarchived position-1 people and keeps the group
        /// only if it has more than one. For example, two such people give COUNT 2, so EXISTS is
        /// true; one person gives 1 and the household is excluded.
        /// </summary>
        string WHERE_MultipleHeadOfHH = "(h.IDType = 0) AND (h.ArchivalDateTime IS NULL) AND EXISTS (SELECT p.HouseID, COUNT(p.PersonID) FROM People AS p WHERE (p.HouseID = h.HouseID) AND (p.HouseholdPosition = 1) AND (p.ArchivalDateTime IS NULL) GROUP BY p.HouseID HAVING COUNT(p.PersonID) > 1) ";
        /// <summary>
        /// These query strings are not assigned in their declarations, so they stay null until code
        /// sets them.
        /// </summary>
        string SQL_M_Visitors_Count;
        string SQL_M_Visitors_Detail;
        string SQL_M_HH1Visitor_Count;
        string SQL_M_HH1Visitor_Detail;
        string SQL_M_Changes_Visitors_Count;
        string SQL_M_Changes_Visitors_Detail;
        // Attendance SQL
        private string mstrVisitorParticipations = string.Empty;
        #endregion

        #region Loading and closing
        /// <summary>
        /// intFormHeightAdjustment is not used in this constructor body.
        /// </summary>
        public frmR_Dashboard(int intFormHeightAdjustment, bool bShowOnStartUp)
        {
            // Raised before InitializeComponent so that any handler fired while the controls are
            // built sees the form as still loading.
            mbIsLoading = true;
            this.ShowOnStartUp = bShowOnStartUp;  // Must be before InitializeComponent because is used by Form Load
            
            InitializeComponent();

            // Runs after InitializeComponent, which creates the control fields that handlers are
            // attached to.
            WireUpEvents();
        }
        /// <summary>
        /// Errors are passed to SS_ErrorHandling and not rethrown, so a failure while saving does
        /// not stop the form from closing.
        /// </summary>
        private void frmR_Dashboard_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Saves first and disposes the settings object afterwards; nothing later in the
                // form's life should use mclsFormSettings.
                SaveFormPositionAndSettings();
                mclsFormSettings.Dispose();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, 
                        MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// The null-conditional call makes raising the event harmless when no handler is attached.
        /// </summary>
        private void frmR_Dashboard_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                FormHasClosed?.Invoke(this, new EventArgs());
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, 
                                         MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// Routes F1 through the help button's click, so the key and the button share one path to
        /// the help page.
        /// </summary>
        private void frmR_Dashboard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                btnHelp.PerformClick();
            }
        }
        /// <summary>
        /// Only membership data is loaded here; attendance waits for its tab to be selected.
        /// mbIsLoading stays true throughout, so control changes made by SetupUI or by the loaders
        /// do not start extra reloads.
        /// </summary>
        private void frmR_Dashboard_Load(object sender, EventArgs e)
        {
            SetupUI();

            // Behavior tab
            LoadData_M_Behavior(true, true);

            // Counts tab
            LoadData_M_CountsRadioButtonText();  // Do this before LoadData_M_CountsDetails so know whether totals should be updated
            // Depends on the radio-button captions set by the line above, as its comment notes.
            LoadData_M_CountsDetails();

            // Changes tab
            LoadData_M_Changes();

            // From here on, user changes to combos and radio buttons trigger reloads.
            mbIsLoading = false;
        }
        #endregion

        #region Command buttons
        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_Dashboard, false);
        }
        /// <summary>
        /// Each chart is switched with its own pair of flags. Membership behavior and change charts
        /// get false/false, the by-age chart true/true, weekly attendance charts true/false and
        /// monthly attendance charts true/true.
        /// </summary>
        private void btnChangeChartType_Click(object sender, EventArgs e)
        {
            // Membership tab
            SwitchChartType(chtM_BehaviorActivity, false, false);  // Because pie chart, don't move the values
            // The inactivity chart is switched with the same flags as the activity chart above.
            SwitchChartType(chtM_BehaviorInactivity, false, false);
            SwitchChartType(chtM_Changes, false, false);
            // The by-age chart takes true/true, unlike the other membership charts.
            SwitchChartType(chtM_ByAge, true, true);

            // Attendance tab
            SwitchChartType(chtA_WeeklyByType, true, false);
            // Both weekly attendance charts share the true/false flags.
            SwitchChartType(chtA_WeeklyByEvent, true, false);
            // The monthly attendance charts take true/true, like the by-age chart.
            SwitchChartType(chtA_MonthlyByType, true, true);
            SwitchChartType(chtA_MonthlyByEvent, true, true);
        }
        /// <summary>
        /// Toggles value labels on all eight charts, including those on tabs that have not loaded
        /// data yet.
        /// </summary>
        private void btnShowHideValues_Click(object sender, EventArgs e)
        {
            // Membership tab
            ShowHideChartValues(chtM_BehaviorActivity);
            // The inactivity chart is toggled along with the activity chart.
            ShowHideChartValues(chtM_BehaviorInactivity);
            ShowHideChartValues(chtM_Changes);
            // The by-age chart is toggled even if its tab has never been selected.
            ShowHideChartValues(chtM_ByAge);

            // Attendance tab
            ShowHideChartValues(chtA_WeeklyByType);
            // The attendance charts are toggled whether or not the Attendance tab has been opened.
            ShowHideChartValues(chtA_WeeklyByEvent);
            ShowHideChartValues(chtA_MonthlyByType);
            ShowHideChartValues(chtA_MonthlyByEvent);
        }
        /// <summary>
        /// Flips the in-memory setting and tells subscribers about it; this method does not save
        /// the setting itself.
        /// </summary>
        private void btnShowOnStartUp_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Reverse the setting indicator
                ShowOnStartUp = !ShowOnStartUp;

                // Update the UI
                SetStartUpButtonImageAndTooltip();

                // Let the calling program know the setting was changed
                SystemSettingChanged?.Invoke(this, new EventArgs());  // Can be null
            }
            catch (Exception ex)
            {
                // Errors are reported, not rethrown; the finally block below still restores the
                // cursor.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Runs on both success and failure, so the wait cursor is never left on.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region UI Events
        #region Membership
        /// <summary>
        /// Setting a combo's selection while loading raises this event; the flag stops a second
        /// load before Load has finished.
        /// </summary>
        private void cboM_BehaviorMonths_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { LoadData_M_Behavior(true, true); }
        }
        /// <summary>
        /// Reloads the Changes data whenever the period choice in the combo changes after loading.
        /// </summary>
        private void cboM_Changes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { LoadData_M_Changes(); }
        }
        #endregion

        #region Attendance
        /// <summary>
        /// The year combo and the event list below both reload the same monthly-by-event view, so a
        /// change to either refreshes it.
        /// </summary>
        private void cboA_MonthlyByEvent_Years_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { LoadData_A_MonthlyByEvent(); }
        }
        private void cboA_Monthly_Years_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { LoadData_A_MonthlyByType(); }
        }
        /// <summary>
        /// The weekly views reload from the week-range combo and, for the by-event view, also from
        /// the event list.
        /// </summary>
        private void cboA_WeeklyByType_Weeks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { LoadData_A_WeeklyByType(); }
        }
        private void cboA_WeeklyByEvent_Weeks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { LoadData_A_WeeklyByEvent(); }
        }
        /// <summary>
        /// Also fires when the list selection is cleared, so the reload can run with no event
        /// selected.
        /// </summary>
        private void lstA_MonthlyByEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { LoadData_A_MonthlyByEvent(); }
        }
        private void lstA_WeeklyByEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!mbIsLoading) { LoadData_A_WeeklyByEvent(); }
        }
        /// <summary>
        /// Index 1 is the Attendance page. Attendance is loaded each time that page is selected,
        /// not at form load; other pages do nothing here.
        /// </summary>
        private void tabDashboard_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabDashboard.SelectedIndex == 1)  // Attendance
            {
                LoadTab_Att();
            }
        }
        #endregion

        /// <summary>
        /// Reloads the behavior page (index 0) and by-age page (index 3) each time they are
        /// selected. Index 4 rebuilds the stats grid layout and then fills it. Other indexes do
        /// nothing here; their data comes from Load and their own controls.
        /// </summary>
        private void tabM_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (tabM.SelectedIndex)
                {
                    case 0:
                        LoadData_M_Behavior(true, true);
                        break;
                    case 3:
                        LoadData_M_ByAge();
                        break;
                    case 4:
                        // The grid is set up again on every visit to index 4, before it is filled.
                        InitGrid_M_Stats(ref grdM_Stats);
                        LoadGrid_M_Stats(0, 0);
                        break;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                         MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// Any change of sub-tab calls the same loader.
        /// </summary>
        private void tabA_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTab_Att();
        }

        #region Counts
        /// <summary>
        /// CheckedChanged fires for the button being cleared as well as the one being set. Testing
        /// Checked means switching from one option to another loads the details once, not twice.
        /// </summary>
        private void rdoM_Count_CurrentMembers_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Count_CurrentMembers.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        private void rdoM_Count_InactiveMembers_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Count_InactiveMembers.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        private void rdoM_Count_RemovedMembers_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Count_RemovedMembers.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        private void rdoM_Visitors_CheckedChanged(object sender, EventArgs e)
        {
            // The same pattern as above: only the newly checked Counts button triggers a reload.
            if (rdoM_Count_Visitors.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        private void rdoM_Count_NonMembers_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Count_AllNonMembers.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        private void rdoM_Count_Deceased_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Count_Deceased.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        /// <summary>
        /// The household options share the same LoadData_M_CountsDetails call as the person
        /// options.
        /// </summary>
        private void rdoM_Count_HH1CurrentMember_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Count_HH1CurrentMember.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        private void rdoM_Count_HH1InactiveMember_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Count_HH1InactiveMember.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        private void rdoM_Count_HH1Visitor_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Count_HH1Visitor.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        private void rdoM_Count_HHNoHead_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Count_HHNoHead.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        private void rdoM_Count_HHMultipleHeads_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Count_HHMultipleHeads.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        private void rdoM_Count_HHNoPeople_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Count_HHNoPeople.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        private void rdoM_Count_HHNonHouseholds_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Count_HHNonHouseholds.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        private void rdoM_Count_ChurchDefined1Members_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Count_ChurchDefined1Members.Checked && !mbIsLoading) { LoadData_M_CountsDetails(); }
        }
        #endregion

        #region Changes
        /// <summary>
        /// The Changes radio buttons follow the same pattern: only the newly checked button
        /// reloads.
        /// </summary>
        private void rdoM_Changes_Received_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Changes_Received.Checked && !mbIsLoading) { LoadData_M_Changes(); }
        }
        private void rdoM_Changes_Removed_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Changes_Removed.Checked && !mbIsLoading) { LoadData_M_Changes(); }
        }
        private void rdoM_Changes_Visitors_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Changes_Visitors.Checked && !mbIsLoading) { LoadData_M_Changes(); }
        }
        private void rdoM_Changes_Baptism_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Changes_Baptism.Checked && !mbIsLoading) { LoadData_M_Changes(); }
        }
        private void rdoM_Changes_ChurchDef1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Changes_ChurchDef1.Checked && !mbIsLoading) { LoadData_M_Changes(); }
        }
        private void rdoM_Changes_ChurchDef2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Changes_ChurchDef2.Checked && !mbIsLoading) { LoadData_M_Changes(); }
        }
        private void rdoM_Changes_ChurchDef3_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_Changes_ChurchDef3.Checked && !mbIsLoading) { LoadData_M_Changes(); }
        }
        #endregion

        #region Behavior
        /// <summary>
        /// Casts sender, so this handler works for whichever RadioButton raised it; attaching it to
        /// any other control type would throw InvalidCastException.
        /// </summary>
        private void rdoM_Behavior_CurrentMembers_CheckedChanged(object sender, EventArgs e)
        {
            // Both loader flags are true here, as in every call in this file.
            if (((RadioButton)sender).Checked && !mbIsLoading) { LoadData_M_Behavior(true, true); }
        }
        private void rdoM_Behavior_ChurchDef1Members_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked && !mbIsLoading) { LoadData_M_Behavior(true, true); }
        }
        private void rdoM_Behavior_InactiveMembers_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked && !mbIsLoading) { LoadData_M_Behavior(true, true); }
        }
        private void rdoM_Behavior_RemovedMembers_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked && !mbIsLoading) { LoadData_M_Behavior(true, true); }
        }
        private void rdoM_Behavior_AllMembers_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked && !mbIsLoading) { LoadData_M_Behavior(true, true); }
        }
        private void rdoM_Behavior_Visitors_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked && !mbIsLoading) { LoadData_M_Behavior(true, true); }
        }
        private void rdoM_Behavior_AllNonMembers_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked && !mbIsLoading) { LoadData_M_Behavior(true, true); }
        }
        #endregion

        #region By age
        /// <summary>
        /// The by-age handlers reload only when their own button becomes checked; this one also
        /// waits until loading has finished.
        /// </summary>
        private void rdoM_ByAge_CurrentMbr_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_ByAge_CurrentMbr.Checked && !mbIsLoading) { LoadData_M_ByAge(); }
        }
        private void rdoM_ByAge_ChurchDef1Mbr_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_ByAge_ChurchDef1Mbr.Checked) { LoadData_M_ByAge(); }
        }
        private void rdoM_ByAge_AllMbr_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_ByAge_AllMbr.Checked) { LoadData_M_ByAge(); }
        }
        private void rdoM_ByAge_Visitors_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoM_ByAge_Visitors.Checked) { LoadData_M_ByAge(); }
        }
        #endregion
        #endregion
    }
}
