/*
 * Builds and fills a Windows Forms screen that shows one contributor beside a tree of
 * contributors, with a column of collapsible, reorderable data panels and grids. The constructor
 * only records the record to open; Setup_UI does the loading. Setup_UI sets its state flags, wires
 * handlers and fills the combo boxes, and styles the header text boxes and the panel stacking. It
 * then uses one database connection to restore the per-user panel order, lay out the panels, fill
 * the tree, read the contributor and select its node. Any exception in that sequence goes to
 * SS_ErrorHandling along with the last progress marker reached.
 */
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_UserInfo;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.Reflection;
using System.Web;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmC_ContributorDetails : Form
    {
        // public properties
        public int SelectedPersonID { get; set; }
        public int SelectedHouseID { get; set; }
        /// <summary>
        /// These events are static, so a handler is attached to the class rather than to one form;
        /// it hears every instance and stays attached after a form closes unless it is removed.
        /// </summary>
        public static event EventHandler GotoPersonOrHouseholdRecord;
        public static event EventHandler PersonData_HasChanged;
        public static event EventHandler HouseholdData_HasChanged;
        public static event EventHandler FormHasClosed;
        public static event EventHandler NewTask_Created;

        // constants and enums
        const string mucWarningPicPrefix = "picWarning";
        /// <summary>
        /// The arrays have fixed sizes of 7 and 8, so any code that indexes them must stay inside
        /// those bounds.
        /// </summary>
        private int[] HouseholdOriginalPanelHeights = new int[7];
        private int[] OriginalPanelHeights = new int[8];
        private int PersonHouseholdMode { get; set; }
        private int StartupID { get; set; }
        private int StartupHouseID { get; set; }
        private bool SuspendDataResourceFlag { get; set; }
        private bool StartUpLoaded { get; set; }
        private bool DataLoading { get; set; }
        private bool HaveChangesBeenMade { get; set; }
        /// <summary>
        /// Each entry is a pair of ints; the List type itself places no limit on how many entries
        /// it holds or whether they repeat.
        /// </summary>
        private List<KeyValuePair<int, int>> HistoryList = new List<KeyValuePair<int, int>>();
        private bool RecordHistoryFlag { get; set; }
        private bool mbTreeIsBeingCollapsed;
        private int HeaderLabelHeight { get; set; }
        private bool PreventSave { get; set; }
        private int CurrentHistoryLocation { get; set; }
        /// <summary>
        /// The stopwatch is started in the constructor before InitializeComponent, so its elapsed
        /// time includes control creation; no shown code stops it.
        /// </summary>
        private Stopwatch t = new Stopwatch();
        private bool TaskByEventAdded { get; set; }
        /// <summary>
        /// These objects are created when the form is constructed; clsContributor is later filled
        /// by DB_Read in Setup_UI.
        /// </summary>
        private Cls_Contributor clsContributor = new Cls_Contributor();
        private Cls_Person clsPerson1 = new Cls_Person();
        private Cls_Person clsPerson2 = new Cls_Person();
        private Cls_Household clsHousehold = new Cls_Household();
        private Cls_Addresses clsCurrentHHOrPrimaryAddress = new Cls_Addresses();
        private Cls_Addresses clsAlternate1Address = new Cls_Addresses();
        private Cls_Addresses clsAlternate2Address = new Cls_Addresses();
        private Cls_Addresses clsMailingAddress = new Cls_Addresses();
        private Cls_FormPositionAndSettings clsFormSettings = new Cls_FormPositionAndSettings();
        /// <summary>
        /// The default is a permutation of 0 to 6 with 3 and 4 swapped. When saved settings exist,
        /// Setup_UI replaces it by parsing LargeSetting1: "0-1-2-3-4-5-6" gives {0,1,2,3,4,5,6}. In
        /// that case the length follows the stored string rather than staying at seven.
        /// </summary>
        private int[] PanelOrder = { 0, 1, 2, 4, 3, 5, 6 };
        private const int SPACE_BETWEEN_COLLAPSING_TABS = 0;
        private const int PANEL_HEADER_HIGHLIGHT_COLOR = 200;
        public bool PoppedOut { get; set; }



        /// <summary>
        /// The record defaults to 0, and StartupID is only stored here; it is not read until
        /// Setup_UI calls clsContributor.DB_Read.
        /// </summary>
        public frmC_ContributorDetails(int intRecord = 0)
        {
            t.Start();
            PoppedOut = false;
            InitializeComponent();
            StartupID = intRecord;
        }


        /// <summary>
        /// Steps run in a fixed order, and intLN is updated as each stage is reached so an error
        /// report shows how far loading got.
        /// </summary>
        private void Setup_UI()
        {
            int intLN = 100;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                intLN = 115;
                // The flag stays true until the final step of the try block; if an exception is
                // raised first, the catch does not reset it.
                SuspendDataResourceFlag = true;
                RecordHistoryFlag = true;
                StartUpLoaded = false;
                HaveChangesBeenMade = false;
                PreventSave = false;
                TaskByEventAdded = false;

                intLN = 120;
                // Handlers are wired before the combos, tree and grids are filled. Any handler
                // that fires while they are being filled therefore runs while
                // SuspendDataResourceFlag is still true.
                WireUpEventHandlers();
                LoadUserDefinedFieldCaptions();
                LoadTreeViewFilters();
                LoadComboLengths();

                // formatting for combos and textboxes on stretched out panel
                txtHeadMailingAddress.BorderStyle = BorderStyle.None;
                txtHeadEnvelopeNumber.BorderStyle = BorderStyle.None;
                txtHeadUpcomingEnvelopeNumber.BorderStyle = BorderStyle.None;
                txtHeadContributor1PersonalEmail.BorderStyle = BorderStyle.None;
                txtHeadContributor2PersonalEmail.BorderStyle = BorderStyle.None;
                txtStatementPreference.BorderStyle = BorderStyle.None;
                pnlScrollingData.AutoScroll = true;

                // move panels into correct position.  This allows one to do .AutoScroll on pnlScrollingData and also prevent a partial display 
                // of a collapsible panel (instead, its header is the last thing displayed, and it disappears as well).  This controls through
                // absolute dimensions, instead of making 100% of what is allowed to appear.
                pnlAllData.SendToBack();
                // Sending both data panels to the back lets the picture, button and header panels
                // brought forward next sit over them.
                pnlPersonInfoContainer.SendToBack();

                // dont forget to bring back after reformatting
                picContributor1Image.BringToFront();
                pnlFormPictureAndButtons.BringToFront();
                // Each BringToFront places its control on top, so the header label panel, brought
                // forward last, ends up topmost.
                pnlFormHeaderLabel.BringToFront();

                // UI Initialization anf setup
                HeaderLabelHeight = lblGiftsInKindPanelHeader.Height;

                intLN = 150;
                InitGrids();

                // The using block disposes the connection when the block ends, including when an
                // exception escapes it.
                using (OleDbConnection dbConn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    dbConn.Open();

                    // Init Form Settings
                    if (clsFormSettings.Exists(dbConn, 130, this.Name, Cls_UserDetail.UserID))
                    {
                        clsFormSettings.DB_Read(dbConn, 130, this.Name, Cls_UserDetail.UserID);
                        // int.Parse throws on any piece that is not a number. An empty
                        // LargeSetting1, for example, yields one empty piece and fails. The catch
                        // then reports the error with intLN still 150.
                        PanelOrder = Array.ConvertAll(clsFormSettings.LargeSetting1.Split('-'), int.Parse);
                    }
                    else
                        InitFormSettings(dbConn);

                    // Requires a valid tag attribute (contributor ID) in the tree nodes.
                    cboFormTreeViewFilters.SelectedIndex = 0;

                    // Form initial lay out
                    intLN = 155;
                    // Arrays and tags are prepared before panel states are loaded and the panels
                    // are ordered and formatted, and all of this happens before the tree is
                    // filled.
                    InitArraysAndTags();
                    LoadPanelStates();
                    OrderCollapsibleTabs(-1);
                    FormatCollapsiblePanels(false);

                    // The tree is filled with an empty string argument after the filter combo has
                    // been set to its first entry.
                    LoadTreeView(dbConn, "");

                    // select live record
                    clsContributor.DB_Read(dbConn, StartupID);
                    foreach (TreeNode _Node in trFormContributors.Nodes)
                    {
                        // Only top-level nodes are checked, not their children. A node whose Tag
                        // is null or not numeric throws here, and the catch handles it with intLN
                        // 155.
                        if (int.Parse(_Node.Tag.ToString()) == clsContributor.ContributorID)
                        {
                            // The first node whose contributor is the record read is selected; if
                            // none match, no node is selected.
                            trFormContributors.SelectedNode = _Node;
                            break;
                        }
                    }
                }

                // buggy Data requires this trick
                grdPledges.DataGridViewControl.ClearSelection();
                grdOfferings.DataGridViewControl.ClearSelection();
                grdYearlySummary.DataGridViewControl.ClearSelection();
                grdGiftsInKind.DataGridViewControl.ClearSelection();
                grdRecurrentOfferings.DataGridViewControl.ClearSelection();

                intLN = 200;
                SuspendDataResourceFlag = false;
            }
            catch (Exception ex)
            {
                // The error handler receives the form, the exception, the declaring class name,
                // the method name and the progress marker.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, intLN);
            }
        }

        private System.ComponentModel.IContainer components;
        private PictureBox picContributor1Image;
        /// <summary>
        /// Setup_UI reads each top-level node's Tag as an int contributor ID and compares it with
        /// ContributorID.
        /// </summary>
        private BufferedTreeViewNoScroll trFormContributors;
        private Label lblFormHeader;
        private ImageList image16x16;
        private CtlSSButton btnFormHelp;
        private CtlSSButton btnFormNote;
        private CtlSSButton btnFormSave;
        private Panel pnlPersonInfoContainer;
        private Panel pnlAllData;
        private ToolTip toolTip1;
        private ImageList image48x48;
        private ImageList image32x32;
        private Panel pnlFormTreeViewSidebar;
        /// <summary>
        /// Setup_UI sets this to index 0 before the tree is loaded.
        /// </summary>
        private ComboBox cboFormTreeViewFilters;
        private Panel pnlFormTreeViewToolsContainer;
        private Label lblFormShowHeaderTreeSort;
        /// <summary>
        /// AutoScroll is turned on for this panel in Setup_UI.
        /// </summary>
        private Panel pnlScrollingData;
        private Panel pnlRecurrentOfferings;
        private CtlSSButton btnRecurrentOfferingsHeaderGoUp;
        private CtlSSButton btnRecurrentOfferingsHeaderGoDown;
        private CtlSSButton btnRecurrentOfferingsExpandCollapse;
        private Label lblRecurrentOfferingsPanelHeader;
        private Panel pnlContributorInfo;
        private CtlSSButton btnContributorInfoHeaderGoUp;
        private CtlSSButton btnContributorInfoHeaderGoDown;
        private CtlSSButton btnContributorInfoHeaderExpandCollapse;
        private Label lblContributorInfoPanelHeader;
        private Panel pnlTotals;
        private CtlSSButton btnTotalsHeaderGoUp;
        private CtlSSButton btnTotalsHeaderGoDown;
        private CtlSSButton btnTotalsHeaderExpandCollapse;
        private Label lblTotalslPanelHeader;
        private Panel pnlOfferings;
        private CtlSSButton btnOfferingsHeaderGoUp;
        private CtlSSButton btnOfferingsHeaderGoDown;
        private CtlSSButton btnOfferingsHeaderExpandCollapse;
        private Label lblOfferingsPanelHeader;
        private Panel pnlYearlySummary;
        private CtlSSButton btnYearlySummaryHeaderGoUp;
        private CtlSSButton btnYearlySummaryHeaderGoDown;
        private CtlSSButton btnYearlySummaryHeaderExpandCollapse;
        private Label lblYearlySummaryPanelHeader;
        private CtlSSButton btnHouseholdHeadExpandAllTabs;
        private CtlSSButton btnHouseholdHeadCollapseAllTabs;
        private CtlSSButton btnFormText;
        private CtlSSButton btnFormEmail;
        private CtlDarkGrayBorderPanel pnlActionButtons;
        private Panel pnlFormPictureAndButtons;
        private CtlSSButton btnFormAddNewContributor;
        private Panel pnlFormHeaderLabel;
        private Panel pnlPledges;
        private CtlSSButton btnPledgesHeaderGoUp;
        private CtlSSButton btnPledgesHeaderGoDown;
        private CtlSSButton btnPledgesHeaderExpandCollapse;
        private Label lblPledgesPanelHeader;
        private Panel pnlPersonHeadPanel;
        private CtlSSTextBox txtHeadContributor1PersonalEmail;
        private Label lblHeadContributor1PersonalEmail;
        private CtlSSTextBox txtHeadUpcomingEnvelopeNumber;
        private Label lblHeadUpcomingEnvelopeNumber;
        private CtlSSTextBox txtHeadEnvelopeNumber;
        private Label lblHeadCurrentEnvelopeNumber;
        private CtlSSTextBox txtHeadMailingAddress;
        private Label lblHeadMailingAddress;
        private CtlSSButton btnFormNextContributor;
        private CtlSSButton btnFormPreviousContributor;
        private CtlSSButton btnFormHistoryGoBack;
        private CtlSSButton btnFormHistoryGoForward;
        private CtlDarkGrayBorderPanel ctlDarkGrayBorderPanel1;
        private Panel pnlGiftsInKind;
        private CtlSSButton btnGiftsInKindHeaderGoUp;
        private CtlSSButton btnGiftsInKindHeaderGoDown;
        private CtlSSButton btnGiftsInKindExpandCollapse;
        private Label lblGiftsInKindPanelHeader;
        /// <summary>
        /// These seven picture boxes share the "picWarning" prefix that is held in the
        /// mucWarningPicPrefix constant.
        /// </summary>
        private PictureBox picWarningHeaderGiftsInKind;
        private PictureBox picWarningHeaderRecurrentOfferings;
        private PictureBox picWarningHeaderContributorInfo;
        private PictureBox picWarningHeaderPledges;
        private PictureBox picWarningHeaderTotals;
        private PictureBox picWarningHeaderYearlySummary;
        private PictureBox picWarningHeaderOfferingsHousehold;
        private CtlDarkGrayBorderPanel pnlContributorPicturesPanels;
        private CtlSSButton btnTreeviewCollapseAll;
        private CtlSSButton btnTreeviewExpandAll;
        private PictureBox picHeadContributor1EmailIsPrivate;
        private PictureBox picContributor2Image;
        private PictureBox picHeadContributor2EmailIsPrivate;
        private CtlSSTextBox txtHeadContributor2PersonalEmail;
        private Label lblHeadContributor2PersonalEmail;
        private CtlSSTextBox txtStatementPreference;
        private Label lblStatementPreference;
        private CtlSSButton btnViewInMembership;
        private CtlSSComboSearchableNOADD cboContributor2;
        private CtlSSComboSearchableNOADD cboContributor1;
        private CtlSSButton btnContributorInfoNextUpcomingAvailableNumber;
        private CtlSSButton btnContributorInfoNextUpcomingHighestNumber;
        private CtlSSButton btnContributorInfoNextCurrentAvailableNumber;
        private CtlSSButton btnContributorInfoNextCurrentHighestNumber;
        private Label lblContributor2;
        private Label lblEnvUpcoming;
        private Label lblEnvCurrent;
        private CtlSSTextBox txtContributorInfoUpcomingEnvelopeNumber;
        private CtlSSTextBox txtContributorInfoCurrentEnvelopeNumber;
        private Label lblContributor1;
        private Label lblCustomNameForStatements;
        private CtlSSTextBox txtContributorInfoCustomerStatementName;
        private CheckBox chkContributorInfoSkipEnvWhenRenumbering;
        private CheckBox chkContributorInfoSendStatements;
        private Panel pnlContributorInfoStatements;
        private CtlSSTextBox txtContributorInfoJointContributorEmail;
        private CtlSSTextBox txtContributorInfoContributorEmail;
        private CtlSSButton btnContributorInfoEditJointContributorEmail;
        private CtlSSButton btnContributorInfoEditContributorPersonalEmail;
        private Label lblContributorInfoJointContributorEmail;
        private Label lblContributorInfoContributorPersonalEmail;
        private RadioButton rdoContributorInfoStatementsByEmail;
        private RadioButton rdoContributorInfoStatementsByPaper;
        private Panel pnlContributorInfoEOI;
        private CtlSSDataGrid grdElectronicOfferingImportNumbers;
        private Label lblEOI_Number;
        private CheckBox chkContributorInfoElectronicContributor;
        /// <summary>
        /// Setup_UI clears the selection on grdPledges, grdOfferings, grdYearlySummary,
        /// grdGiftsInKind and grdRecurrentOfferings. It does not do so for grdTotals or
        /// grdElectronicOfferingImportNumbers.
        /// </summary>
        private CtlSSDataGrid grdPledges;
        private CtlSSDataGrid grdOfferings;
        private CtlSSDataGrid grdTotals;
        private CtlSSDataGrid grdYearlySummary;
        private CtlSSDataGrid grdRecurrentOfferings;
        private CtlSSDataGrid grdGiftsInKind;
    }
}
