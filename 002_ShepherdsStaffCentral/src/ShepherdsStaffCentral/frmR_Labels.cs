/*
 * Drives a label-printing window with two jobs: it keeps a database library of saved label
 * layouts, and it previews labels or label-count reports in a Crystal Reports viewer. Adding,
 * copying, deleting and saving a layout each opens an OleDb connection and calls the layout
 * object's database method. When that call succeeds, the handler writes an audit entry and reloads
 * the layout list. The layout currently picked in the list is held in mclsLayout, and most option
 * controls mark the form as changed when edited. Preview checks the inputs, makes sure the
 * mailing-labels work table exists, fills it, shows the report modally and then empties the table
 * again. Escape and the cancel button share one flag that a running progress bar can check.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using CrystalDecisions.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmR_Labels : Form
    {
        #region Form constants

        private const string mucUNKNOWN = "<UNKNOWN>";
        /// <summary>
        /// Name of the report-database work table that Preview creates if needed, fills with label
        /// rows and clears after the viewer closes.
        /// </summary>
        private const string mucMailingLabelsReportTableName = @"MailingLabelsReport";

        #endregion

        #region Class-level properties

        /// <summary>
        /// Static, so one subscription hears the close of every instance of this form; the closing
        /// form is passed as the sender.
        /// </summary>
        public static event EventHandler FormHasClosed;
        private SS_UI.Cls_FormSettings mclsFormSettings = new SS_UI.Cls_FormSettings();

        /// <summary>
        /// Height adjustment handed in by the caller; the constructor stores it before
        /// InitializeComponent runs.
        /// </summary>
        private int mintFormHeightAdjustment;

        /// <summary>
        /// Tracks whether the form is currently dimmed; DoCombo_EditButtonClicked flips it and
        /// hands the new value to DimTheForm.
        /// </summary>
        private bool mbDimTheForm = false;
        /// <summary>
        /// Set to true by Escape or by the cancel button while the progress bar's cancel button is
        /// visible; nothing in these handlers sets it back to false.
        /// </summary>
        private bool mbCancelProgressBar = false;

        private int mintReport_SubgroupID = 0;
        private string mstrReport_SubgroupTempTable = string.Empty;
        private byte mbytReport_ListType = 0;
        private string mstrReport_ListName = string.Empty;
        private string mstrReport_ListCategory = string.Empty;

        private int mintReport_PersonID = 0;
        private int mintReport_HouseholdID = 0;

        /// <summary>
        /// While true, cboReportWho selection changes are ignored, so filling that combo in code
        /// neither reprocesses the selection nor marks the form as changed.
        /// </summary>
        private bool mbIsReportLoading = false;

        /// <summary>
        /// The layout currently being worked on. Add replaces it with a new instance, Delete resets
        /// its members, Save updates it by LayoutID, and Copy uses it as the source of the
        /// duplicate.
        /// </summary>
        private SS_ReportWriter.Cls_LabelLibrary mclsLayout = new SS_ReportWriter.Cls_LabelLibrary();

        #endregion

        #region Form controls

        private System.ComponentModel.IContainer components;
        private Panel pnlSidebarCommands;
        private System.Windows.Forms.Integration.ElementHost wpfHostProgressBar;
        private ShepherdsStaffWPFControls.CtlSSProgressBar ctlSSProgressBar1;
        private Label lblSpacer2;
        private CtlSSButton btnHelp;
        private Label lblSpacer1;
        private CtlSSButton btnCancelProgressBar;
        private Panel pnlReportsList;
        private Panel pnlLibraryCommands;
        private CtlSSButton btnCopyLayout;
        private CtlSSButton btnDeleteLayout;
        private CtlSSButton btnAddLayout;
        private CtlSSButton btnSaveLayout;
        private ListBox lboLayoutList;
        private Label lblLayouts;
        private Panel pnlTop;
        private Label lblLayoutName;
        private CtlSSTextBox txtLayoutName;
        private Label lblLayoutCategory;
        private CtlSSTextBox txtLayoutDescription;
        private Label lblLayoutDescription;
        private CtlSSComboList cboLayoutCategory;
        private Panel pnlWho;
        private CheckBox chkBulkMailFormat;
        private Panel pnlReportWho;
        private ComboBox cboReportWho;
        private Label lblReportWho;
        private Label lblReportWhoDisplayText;
        private CheckBox chkIncludeLabelCountAndDate;
        private Panel pnlReportCommands;
        private CtlSSButton btnSetupIMB;
        private Label lblFont;
        private ComboBox cboFont;
        private CtlSSButton btnPostageSaver;
        private CtlSSButton btnPreview;
        private Panel pnlOptions;
        private Label lblOptions;
        private CheckBox chkIncludeCarrierRoute;
        private CheckBox chkRepeatLabels;
        private CheckBox chkSuppressBarcodes;
        private CheckBox chkIncludeLabelForPersonalAltAddr;
        private ComboBox cboSortBy;
        private ComboBox cboAddressee;
        private ComboBox cboLabelType;
        private CheckBox chkBoldfaceAddressee;
        private Label lblLabelType;
        private Label lblAddressee;
        private Label lblSortBy;
        private Panel pnlSettings;
        private Panel pnlContent;
        private Label lblWhat;
        private RadioButton rdoWhat_LabelReport;
        private RadioButton rdoWhat_MailingLabels;
        private Panel pnlAddressee;
        private NumericUpDown updnRepeatLabels;
        private NumericUpDown updnSkipLabels;
        private CtlSSTextBox txtCRPrefix;
        private ToolTip toolTip1;
        private Label lblYourText;
        private CtlSSTextBox txtYourText;
        private CheckBox chkUseActiveAlternateAddresses;
        private CheckBox chkAppendOrCurrentResident;
        private Panel pnlWhat;
        private CheckBox chkSkipLabels;
        private RadioButton rdoWhat_EnvelopeBox;
        private RadioButton rdoWhat_InfoLabels;
        private ComboBox cboInfoLine4;
        private ComboBox cboInfoLine3;
        private ComboBox cboInfoLine2;
        private Panel pnlInformation;
        private Label lblCustomContent;
        private ComboBox cboInfoLine5;
        private Label lblInfoLine5;
        private Label lblInfoLine4;
        private Label lblInfoLine3;
        private Label lblInfoLine2;
        private Label lblInfoLine1;
        private ComboBox cboInfoLine1;
        private CtlSSTextBox txtInfoLine3;
        private CtlSSTextBox txtInfoLine5;
        private CtlSSTextBox txtInfoLine4;
        private CtlSSTextBox txtInfoLine2;
        private CtlSSTextBox txtInfoLine1;
        private CtlSSTextBox txtInfoLine6;
        private ComboBox cboInfoLine6;
        private Label lblInfoLine6;
        private CheckBox chkIncludeReturnAddress;
        private CheckBox chkExcludePartialAddresses;
        private CheckBox chkCombineLabelsToSameHHAndAddress;

        #endregion

        #region Class-level events and supporting methods

        /// <summary>
        /// The height adjustment is stored first and WireUpEvents is called only after
        /// InitializeComponent has created the controls.
        /// </summary>
        public frmR_Labels(int intFormHeightAdjustment)
        {
            mintFormHeightAdjustment = intFormHeightAdjustment; 

            InitializeComponent();

            WireUpEvents();
        }

        /// <summary>
        /// Raises the static FormHasClosed event after the window closes. The null check skips the
        /// raise when nobody has subscribed, and any exception a subscriber throws is routed to the
        /// shared error handler rather than escaping the close.
        /// </summary>
        private void frmR_Labels_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (FormHasClosed != null) 
                {
                    FormHasClosed.Invoke(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Character 27 is the ASCII Escape key. When the progress bar's cancel button is showing,
        /// Escape means "cancel the running job": it sets the flag and marks the key handled
        /// instead of closing. Otherwise Escape closes the form.
        /// </summary>
        private void frmR_Labels_KeyPress(object sender, KeyPressEventArgs e)
        {
            // <Esc> was pressed.
            if (e.KeyChar == 27)
            {
                if (btnCancelProgressBar.Visible)
                {
                    mbCancelProgressBar = true;
                    e.Handled = true;
                }
                else 
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// SetupUI is deferred to Load, so it runs once the form and its controls exist but before
        /// the form is first shown.
        /// </summary>
        private void frmR_Labels_Load(object sender, EventArgs e)
        {
            SetupUI();
        }

        /// <summary>
        /// Creates a brand-new layout named "New layout" with font 0, inserts it, and makes it the
        /// form's current layout. The insert's return value is used twice: a value above zero
        /// triggers the audit entry, and the same value becomes LoadLibraryList's second argument.
        /// For comparison, Save passes the layout ID there and Delete passes 0. The changed flag is
        /// set even when no row was inserted.
        /// </summary>
        private void btnAddLayout_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                this.mclsLayout = new SS_ReportWriter.Cls_LabelLibrary();

                this.mclsLayout.LayoutName = "New layout";
                this.mclsLayout.FontToUse = 0;

                using (OleDbConnection oleDbConnection = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    oleDbConnection.Open();

                    int intRowsAffected = this.mclsLayout.DB_Insert(oleDbConnection, null);

                    if (intRowsAffected > 0)
                    {
                        SS_Security.InsertAuditLogEntry(in oleDbConnection, SS_Security.gAuditLog_Reporting, "Labels: added " + SS_DB.QuoteIt(this.mclsLayout.LayoutName), MethodInfo.GetCurrentMethod().Name, null);

                        LoadLibraryList(in oleDbConnection, intRowsAffected);
                    }
                }

                SetDataChangedFlag(true);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
            }
            finally
            {
                // Resetting the cursor in finally means an exception thrown during the insert or
                // list reload never leaves the wait cursor showing.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Duplicates the current layout only when exactly one list entry is selected. No selection
        /// or a multi-selection does nothing.
        /// </summary>
        private void btnCopyLayout_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.lboLayoutList.SelectedItems.Count == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    SS_ReportWriter.Cls_LabelLibrary newLibrary = new SS_ReportWriter.Cls_LabelLibrary();

                    // The copy is taken from mclsLayout, which holds whatever layout was last
                    // loaded from the list, into the new instance passed by ref.
                    this.mclsLayout.CreateDeepCopy(ref newLibrary);
                                        
                    using (OleDbConnection oleDbConnection = new OleDbConnection(SS_Project.Cls_Project.DbConnString))                    
                    {
                        oleDbConnection.Open();

                        int intRowsAffected = newLibrary.DB_Insert(oleDbConnection, null);

                        if (intRowsAffected > 0)
                        {
                            // The audit text names the source layout, because the copy itself is
                            // never made the current layout.
                            SS_Security.InsertAuditLogEntry(in oleDbConnection, SS_Security.gAuditLog_Reporting, "Labels: copied " + SS_DB.QuoteIt(this.mclsLayout.LayoutName), MethodInfo.GetCurrentMethod().Name, null);

                            LoadLibraryList(in oleDbConnection, intRowsAffected);
                        }
                    }

                    // The copy is disposed only after the using block has closed the connection
                    // and the list has been reloaded.
                    newLibrary.Dispose();

                    SetDataChangedFlag(true);
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancelProgressBar_Click(object sender, EventArgs e)
        {
            this.mbCancelProgressBar = true;
        }

        /// <summary>
        /// Deletes the current layout only when exactly one entry is selected and the user
        /// confirms.
        /// </summary>
        private void btnDeleteLayout_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.lboLayoutList.SelectedItems.Count == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Button2 is passed as the default button, so pressing Enter on the prompt
                    // picks the second button rather than the first.
                    bool bDelete = 
                        SS_Messaging.DisplaySanityCheckMsg("Do you wish to delete the layout " 
                        + SS_DB.QuoteIt(this.mclsLayout.LayoutName) + "?", "Are you sure...?", MessageBoxDefaultButton.Button2);

                    if (bDelete)
                    {
                        using (OleDbConnection oleDbConnection = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            oleDbConnection.Open();

                            if (this.mclsLayout.DB_Delete(oleDbConnection, this.mclsLayout.LayoutID, null))
                            {
                                // The audit entry is written before InitializeClassMembers,
                                // because after that reset the layout name would no longer be
                                // available for the message.
                                SS_Security.InsertAuditLogEntry(in oleDbConnection, SS_Security.gAuditLog_Reporting, "Labels: deleted " + SS_DB.QuoteIt(this.mclsLayout.LayoutName), MethodInfo.GetCurrentMethod().Name, null);

                                this.mclsLayout.InitializeClassMembers();

                                // The list is reloaded with 0 because the deleted layout can no
                                // longer be selected.
                                LoadLibraryList(in oleDbConnection, 0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_MailingLabels, false);
        }

        /// <summary>
        /// Saving needs a selected list entry, and then two checks must both return true:
        /// VerifyDataForSave, then UpdateLayout. Only after that is the row updated by LayoutID and
        /// the list reloaded with that same ID.
        /// </summary>
        private void btnSaveLayout_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.lboLayoutList.SelectedIndex >= 0)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    if (this.VerifyDataForSave())
                    {
                        if (this.UpdateLayout())
                        {
                            using (OleDbConnection oleDbConnection = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                oleDbConnection.Open();

                                if (this.mclsLayout.DB_Update(oleDbConnection, this.mclsLayout.LayoutID, null))
                                {
                                    SS_Security.InsertAuditLogEntry(in oleDbConnection, SS_Security.gAuditLog_Reporting, "Labels: saved " + SS_DB.QuoteIt(this.mclsLayout.LayoutName), MethodInfo.GetCurrentMethod().Name, null);

                                    LoadLibraryList(in oleDbConnection, this.mclsLayout.LayoutID);
                                }
                            }

                            // The save button goes back to its clear icon once UpdateLayout has
                            // succeeded.
                            this.btnSaveLayout.Image = global::ShepherdsStaffCentral.Properties.Resources.Save_clear_16x;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The setup dialog is modal, and the using block disposes it after it closes.
        /// </summary>
        private void btnSetupIMB_Click(object sender, EventArgs e)
        {
            using (frmU_SetupIMb frmSetupIMB = new frmU_SetupIMb())
                frmSetupIMB.ShowDialog();
        }

        /// <summary>
        /// Builds and shows a preview. The label-type key picks the report file and font size, the
        /// What radio buttons pick which fill routine loads the work table, and a parameter list
        /// for the Crystal viewer is built from the options. If validation fails, the method
        /// returns before the wait cursor is set; finally still resets the progress bar and cursor.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            bool bPreviewDataLoaded = false;

            try
            {
                if (!this.VerifyDataForPrint())
                    return;

                Cursor.Current = Cursors.WaitCursor;

                //Create the work table for the query (if not already created)
                if (SS_Labels.CreateWorkTableForMailingLabels(mucMailingLabelsReportTableName) != null)
                {
                    //get the needed report name and either pull data from the work table, or write data to the work table
                    int intSelectedItemKey_LabelType = ((SS_Data.SS_KeyValuePair)this.cboLabelType.SelectedItem).Key;

                    // Stays empty for any label-type key not listed in the switch below, so such a
                    // key reaches the viewer with no report file name.
                    string strSelectedReportName = string.Empty;
                    // The "-imb" suffix depends only on the Mailing Labels radio button, and only
                    // the three sheet-label cases append it. For example, key 2 with Mailing
                    // Labels checked gives "Label2by7-imb.rpt", while the same key under Label
                    // Report gives "Label2by7.rpt".
                    string strBulkMailFormatIndicator = this.rdoWhat_MailingLabels.Checked ? "-imb" : string.Empty;
                    int intFontKey = ((SS_Data.SS_KeyValuePair)this.cboFont.SelectedItem).Key;
                    // Default size 10 is kept for envelope and count reports, and for any font key
                    // other than 0 or 1. For example, key 1 with font key 0 gives size 9, and key
                    // 2 with font key 1 gives size 12.
                    int intFontSize = 10;
                    string stGroupingField = string.Empty;

                    bool bIsMailingLabel = false;
                    bool bIsEnvelopeLabel = false;

                    switch (intSelectedItemKey_LabelType)
                    {
                        case 1:     // Label 3x10 style
                            bIsMailingLabel = true;

                            strSelectedReportName = "Label3by10" + strBulkMailFormatIndicator + ".rpt";

                            if (intFontKey == 0)
                            {
                                intFontSize = 9;
                            }
                            else if (intFontKey == 1)
                            {
                                intFontSize = 10;
                            }
                            break;

                        case 0:     // Label 2x10 style
                            bIsMailingLabel = true;

                            strSelectedReportName = "Label2by10" + strBulkMailFormatIndicator + ".rpt";

                            if (intFontKey == 0)
                            {
                                intFontSize = 10;
                            }
                            else if (intFontKey == 1)
                            {
                                intFontSize = 10;
                            }
                            break;

                        case 2:     // Label 2x7 style
                            bIsMailingLabel = true;

                            strSelectedReportName = "Label2by7" + strBulkMailFormatIndicator + ".rpt";

                            if (intFontKey == 0)
                            {
                                intFontSize = 11;
                            }
                            else if (intFontKey == 1)
                            {
                                intFontSize = 12;
                            }
                            break;

                        // Envelope styles count as mailing labels too, so they get the font
                        // parameters. They never take the "-imb" suffix and keep the default size
                        // of 10.
                        case 10:     // Envelope label 9"
                            bIsMailingLabel = true;
                            bIsEnvelopeLabel = true;

                            strSelectedReportName = "EnvelopeNumber9.rpt";

                            break;

                        case 11:     // Envelope label 10"
                            bIsMailingLabel = true;
                            bIsEnvelopeLabel = true;

                            strSelectedReportName = "EnvelopeNumber10.rpt";

                            break;

                        // Count reports all share one report file, and only the grouping field
                        // passed as a parameter differs: keys 20 through 24 map to "3" through
                        // "7". bIsMailingLabel stays false for these.
                        case 20:     // Counts report by 3

                            stGroupingField = "3";
                            strSelectedReportName = "LabelCounts.rpt";

                            break;

                        case 21:     // Counts report by 4

                            stGroupingField = "4";
                            strSelectedReportName = "LabelCounts.rpt";

                            break;

                        case 22:     // Counts report by 5

                            stGroupingField = "5";
                            strSelectedReportName = "LabelCounts.rpt";

                            break;

                        case 23:     // Counts report by 6

                            stGroupingField = "6";
                            strSelectedReportName = "LabelCounts.rpt";

                            break;

                        case 24:     // Counts report by 7

                            stGroupingField = "7";
                            strSelectedReportName = "LabelCounts.rpt";

                            break;

                        default:
                            break;
                    }

                    // The Exclude Partial Addresses option only applies if an Addressee (vs Individual) who is being used
                    bool bExcludePartialAddresses = false;

                    int intSelectedItemKey_Who = ((SS_Data.SS_KeyValuePair)this.cboAddressee.SelectedItem).Key;

                    // Only addressee keys 1 through 4 set the flag. Any other key leaves it false.
                    if ((intSelectedItemKey_Who >= 1) && (intSelectedItemKey_Who <= 4))
                    {
                        bExcludePartialAddresses = true;
                    }

                    // Mailing Labels and Label Report share one fill routine and Info Labels has
                    // its own. With the Envelope radio button checked, neither runs,
                    // bPreviewDataLoaded stays false, and nothing is shown or cleared.
                    if (this.rdoWhat_MailingLabels.Checked || this.rdoWhat_LabelReport.Checked)
                    {
                        bPreviewDataLoaded = this.FillWorkTableForMailingLabels(bExcludePartialAddresses, intSelectedItemKey_Who, intSelectedItemKey_LabelType);
                    }
                    else if (this.rdoWhat_InfoLabels.Checked)
                    {
                        bPreviewDataLoaded = this.FillWorkTableForInfoLabels();
                    }

                    if (bPreviewDataLoaded)
                    {
                        // Preview
                        using (SS_Reporting.Cls_CrystalReportViewerSettings clsCryRptSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
                        {
                            clsCryRptSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                            clsCryRptSettings.ReportDefaultTitle = string.Empty;
                            clsCryRptSettings.ReportFileName = strSelectedReportName;
                            // Mailing-label reports get an empty report font name because their
                            // font is passed separately through the DetailFontName and
                            // DetailFontSize parameters. Other reports use the default font text.
                            clsCryRptSettings.ReportFontName = bIsMailingLabel ? string.Empty : SS_Reporting.gstrDefaultFontText;
                            clsCryRptSettings.ReportFontScale = 0;
                            clsCryRptSettings.ShowDrillDown = false;
                            clsCryRptSettings.ShowTree = false;

                            // Set label options, if needed
                            if (bIsMailingLabel)
                            {
                                // The font name is the combo's displayed text, not its key.
                                clsCryRptSettings.CrystalParameterList.Add(
                                    new SS_Reporting.Cls_CrystalReportsParameter("DetailFontName", typeof(string), this.cboFont.Text));

                                // The size is declared as an int parameter but handed over in
                                // string form.
                                clsCryRptSettings.CrystalParameterList.Add(
                                    new SS_Reporting.Cls_CrystalReportsParameter("DetailFontSize", typeof(int), intFontSize.ToString()));

                                // Boldface the addressee
                                if (this.rdoWhat_MailingLabels.Checked || bIsEnvelopeLabel)
                                {
                                    // BoldfaceLine1 is sent as "Y" or "N", and only for the
                                    // Mailing Labels radio button or an envelope style.
                                    clsCryRptSettings.CrystalParameterList.Add(
                                        new SS_Reporting.Cls_CrystalReportsParameter("BoldfaceLine1", typeof(string), this.chkBoldfaceAddressee.Checked ? "Y" : "N"));
                                }
                            }
                            else if (this.rdoWhat_LabelReport.Checked)
                            {
                                // The counts report gets the church name from SS_System, a
                                // different source from the Cls_Project church name used for
                                // envelope return addresses below.
                                clsCryRptSettings.CrystalParameterList.Add(
                                    new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));

                                clsCryRptSettings.CrystalParameterList.Add(
                                    new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), "Label Counts"));

                                clsCryRptSettings.CrystalParameterList.Add(
                                    new SS_Reporting.Cls_CrystalReportsParameter("GroupingField", typeof(string), stGroupingField));
                            }

                            // Church return address
                            if (bIsEnvelopeLabel)
                            {
                                // For envelopes, all three return-address parameters are always
                                // added. When the return-address box is unchecked they carry empty
                                // strings, so the report still receives a value for each.
                                clsCryRptSettings.CrystalParameterList.Add(
                                    new SS_Reporting.Cls_CrystalReportsParameter(
                                        "ChurchName", 
                                        typeof(string), 
                                        this.chkIncludeReturnAddress.Checked ? SS_Project.Cls_Project.ChurchName : string.Empty));

                                clsCryRptSettings.CrystalParameterList.Add(
                                    new SS_Reporting.Cls_CrystalReportsParameter(
                                        "ChurchAddress", 
                                        typeof(string), 
                                        this.chkIncludeReturnAddress.Checked ? SS_Project.Cls_Project.ChurchAddress1And2 : string.Empty));

                                clsCryRptSettings.CrystalParameterList.Add(
                                    new SS_Reporting.Cls_CrystalReportsParameter(
                                        "ChurchCityStateZip",
                                        typeof(string), 
                                        this.chkIncludeReturnAddress.Checked ? SS_Project.Cls_Project.ChurchCityStateZip : string.Empty));

                            }                            

                            // The form's current screen is handed to the preview so it can open on
                            // the same monitor as this form.
                            Screen currentScreen = Screen.FromControl(this);

                            using (frmReportPreview frmReportPreview = new frmReportPreview(clsCryRptSettings, ref currentScreen, true))
                            {
                                SS_UI.CenterFormToParent(frmReportPreview, this);
                                // ShowDialog blocks until the viewer is closed, so the work table
                                // below is cleared only after the user has finished with the
                                // preview.
                                frmReportPreview.ShowDialog();
                            }
                        }

                        // remove the report data
                        using (OleDbConnection oleDbConnection = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                        {
                            oleDbConnection.Open();
                            SS_Reporting.ClearWorkTable(in oleDbConnection, mucMailingLabelsReportTableName);
                        }

                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on every exit path, including the early return after a failed validation,
                // so the progress bar is always reset.
                this.ResetProgressBar();
                Cursor.Current = Cursors.Default;
            }
        }

        private void chkAppendOrCurrentResident_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void chkBoldfaceAddressee_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        /// <summary>
        /// The repeat count is only editable while the repeat box is checked.
        /// </summary>
        private void chkRepeatLabels_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
            this.updnRepeatLabels.Enabled = chkRepeatLabels.Checked;
        }

        private void chkIncludeLabelCountAndDate_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        /// <summary>
        /// The skip count is only editable while the skip box is checked.
        /// </summary>
        private void chkSkipLabels_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
            this.updnSkipLabels.Enabled = chkSkipLabels.Checked;
        }

        private void chkBulkMailFormat_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void chkSuppressBarcodes_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void chkIncludeCarrierRoute_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);

            // Because Carrier routes don't work with Rate Appraiser, all labels with Carrier Route barcode indicators will appear as not BulkMail Format
            // so disable the suppress barcodes option to ensure that the Bulk Mail Format column data is populated for all rows
            if (this.chkIncludeCarrierRoute.Checked)
            {
                this.chkSuppressBarcodes.Checked = false;
                this.chkSuppressBarcodes.Enabled = false;
            }
            else
            {
                // Unchecking carrier route only re-enables the suppress-barcodes box; it stays
                // unchecked from before until the user changes it.
                this.chkSuppressBarcodes.Enabled = true;
            }

            // The carrier-route prefix text box is enabled only while carrier route is included.
            this.txtCRPrefix.Enabled = this.chkIncludeCarrierRoute.Checked;
        }

        private void chkIncludeReturnAddress_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void chkUseActiveAlternateAddresses_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void chkIncludeLabelForPersonalAltAddr_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void cboReportWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to a visible combo outside of report loading, so selections made while
            // loading a report are not reprocessed or flagged as edits.
            if (this.cboReportWho.Visible && !this.mbIsReportLoading)
            {
                this.ProcessWhoSelection();
                this.SetDataChangedFlag(true);
            }
        }

        /// <summary>
        /// Unlike the report-who combo, this one reprocesses and marks the form changed on every
        /// selection change, including changes made in code.
        /// </summary>
        private void cboAddressee_SelectedIndexChanged(object sender, EventArgs e)
        {            
            this.ProcessAddresseeSelection();            
            this.SetDataChangedFlag(true);
        }

        private void cboLayoutCategory_ComboBox_TextChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        /// <summary>
        /// The six info-line combos share one handler and differ only in the line number, 1 to 6,
        /// that they pass.
        /// </summary>
        private void cboInfoLine1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessInfoComboSelection(sender, 1);
        }

        private void cboInfoLine2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessInfoComboSelection(sender, 2);
        }

        private void cboInfoLine3_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessInfoComboSelection(sender, 3);
        }

        private void cboInfoLine4_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessInfoComboSelection(sender, 4);
        }

        private void cboInfoLine5_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessInfoComboSelection(sender, 5);
        }

        private void cboInfoLine6_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessInfoComboSelection(sender, 6);
        }

        /// <summary>
        /// Adjusts the resident-suffix wording and the return-address box to the chosen style, but
        /// only in Mailing Labels mode; every other mode simply hides the return-address box. Key
        /// 1, the 3x10 sheet, gets the shorter "or Resident" text. Keys 10 and 11, the envelopes,
        /// get the long text and show the return-address box. Any other key gets the long text with
        /// the box hidden.
        /// </summary>
        private void cboLabelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rdoWhat_MailingLabels.Checked)
            {
                // The cast assumes the combo holds SS_KeyValuePair items and has a selection; with
                // no selection, reading Key throws.
                int intSelectedLabelType = ((SS_Data.SS_KeyValuePair)this.cboLabelType.SelectedItem).Key;

                switch (intSelectedLabelType)
                {
                    case 1:     // Label 3x10 style
                        chkAppendOrCurrentResident.Text = "Append \"or Resident\" to the addressee";

                        chkIncludeReturnAddress.Visible = false;
                        break;

                    case 10:     // Enevelope - 9"
                    case 11:     // Enevelope - 10"
                        chkAppendOrCurrentResident.Text = "Append \"or Current Resident\" to the addressee";
                        
                        chkIncludeReturnAddress.Visible = true;
                        break;
                    default:
                        chkAppendOrCurrentResident.Text = "Append \"or Current Resident\" to the addressee";

                        chkIncludeReturnAddress.Visible = false;
                        break;
                }
            }
            else 
            {
                chkIncludeReturnAddress.Visible = false;            
            }
        }
        #endregion

        private void cboSortBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void cboFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void txtLayoutName_TextChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void txtLayoutDescription_TextChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void txtYourText_TextChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void txtCRPrefix_TextChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void txtInfoLine1_TextChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void txtInfoLine2_TextChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void txtInfoLine3_TextChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void txtInfoLine4_TextChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void txtInfoLine5_TextChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        private void txtInfoLine6_TextChanged(object sender, EventArgs e)
        {
            this.SetDataChangedFlag(true);
        }

        #region Event handling

        /// <summary>
        /// CheckedChanged fires for the button losing its check as well as the one gaining it, so
        /// each radio handler acts only when its own button is checked. Envelope mode hides sorting
        /// and the return-address and alternate-address options, and loads the envelope styles.
        /// </summary>
        private void rdoWhat_EnvelopeLabels_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoWhat_EnvelopeBox.Checked)
            {
                this.chkIncludeReturnAddress.Visible = false;
                this.chkUseActiveAlternateAddresses.Visible = false;

                this.lblLabelType.Text = "Style";
                this.lblSortBy.Visible = false;
                this.cboSortBy.Visible = false;

                SS_Labels.LoadCombo_LabelType(ref this.cboLabelType, (byte)SS_Labels.geLabelSource.Envelope);
                
                this.ShowMailingOptions(false);
            }
        }

        /// <summary>
        /// Info mode swaps the addressee panel for the information panel, loads the sort and style
        /// lists for the Info source, and keeps skip labels while hiding the mailing options.
        /// </summary>
        private void rdoWhat_InfoLabels_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoWhat_InfoLabels.Checked)
            {
                this.chkExcludePartialAddresses.Visible = false;
                this.chkIncludeReturnAddress.Visible = false;
                this.chkUseActiveAlternateAddresses.Visible = false;

                this.pnlAddressee.Visible = false;
                this.pnlInformation.Visible = true;

                this.lblLabelType.Text = "Style";
                this.lblSortBy.Visible = true;
                this.cboSortBy.Visible = true;

                SS_Labels.LoadCombo_LabelsSortBy(ref this.cboSortBy, (byte)SS_Labels.geLabelSource.Info, false);

                SS_Labels.LoadCombo_LabelType(ref this.cboLabelType, (byte)SS_Labels.geLabelSource.Info);

                this.ShowMailingOptions(false);
                this.ShowSkipLabels(true);
            }
        }

        /// <summary>
        /// Mailing mode shows the addressee panel with its suffix and boldface options. It applies
        /// the current addressee selection before reloading the sort and style lists for the
        /// Mailing source.
        /// </summary>
        private void rdoWhat_MailingLabels_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoWhat_MailingLabels.Checked)
            {
                this.chkExcludePartialAddresses.Visible = true;
                this.chkUseActiveAlternateAddresses.Visible = true;

                this.pnlAddressee.Visible = true;
                this.chkAppendOrCurrentResident.Visible = true;
                this.chkBoldfaceAddressee.Visible = true;

                // Applying the addressee selection here brings the dependent controls in line with
                // the addressee combo every time Mailing mode is entered.
                this.ProcessAddresseeSelection();

                this.pnlInformation.Visible = false;

                this.lblLabelType.Text = "Style";
                this.lblSortBy.Visible = true;
                this.cboSortBy.Visible = true;

                SS_Labels.LoadCombo_LabelsSortBy(ref this.cboSortBy, (byte)SS_Labels.geLabelSource.Mailing, false);

                SS_Labels.LoadCombo_LabelType(ref this.cboLabelType, (byte)SS_Labels.geLabelSource.Mailing);
                
                this.ShowMailingOptions(true);
                this.ShowSkipLabels(true);                                
            }
        }

        /// <summary>
        /// Report mode keeps the addressee panel but hides the label-only suffix and boldface
        /// options, sorting, mailing options and skip labels. The label text changes to "Report"
        /// and the style list is loaded with the Counts reports.
        /// </summary>
        private void rdoWhat_LabelReport_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoWhat_LabelReport.Checked)
            {
                this.chkExcludePartialAddresses.Visible = true;
                this.chkIncludeLabelForPersonalAltAddr.Visible = true;
                this.chkUseActiveAlternateAddresses.Visible = true;

                this.pnlAddressee.Visible = true;
                this.chkAppendOrCurrentResident.Visible = false;
                this.chkBoldfaceAddressee.Visible = false;

                this.pnlInformation.Visible = false;

                this.lblLabelType.Text = "Report";
                this.lblSortBy.Visible = false;
                this.cboSortBy.Visible = false;

                SS_Labels.LoadCombo_LabelType(ref this.cboLabelType, (byte)SS_Labels.geLabelSource.Counts);

                this.ShowMailingOptions(false);
                this.ShowSkipLabels(false);
            }
        }

        /// <summary>
        /// SelectedIndex is -1 when the list is emptied or cleared, so the guard avoids casting a
        /// null item; any real selection loads that layout by its key.
        /// </summary>
        private void lboLayoutList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lboLayoutList.SelectedIndex > -1)
            {                
                this.LoadLayout(((SS_Data.SS_KeyValuePair) this.lboLayoutList.SelectedItem).Key);
            }
        }

        #endregion
        #region For dim functions

        /// <summary>
        /// Dims or restores every control directly on the form, with layout suspended so the
        /// changes repaint once. The active control is captured first and given focus back only
        /// when undimming.
        /// </summary>
        private void DimTheForm(bool bDimIt)
        {
            try
            {
                Control currentControl = this.ActiveControl;

                this.SuspendLayout();

                foreach (Control control in this.Controls)
                {
                    SS_UI.DimControl(control, bDimIt);
                }

                // WhiteSmoke marks the dimmed state and White the normal one.
                this.BackColor = bDimIt ? Color.WhiteSmoke : Color.White;
                this.ResumeLayout();

                if (!bDimIt)
                {
                    this.ActiveControl = currentControl;
                }

                // Report Who display text
                this.lblReportWhoDisplayText.ForeColor = bDimIt ? Color.DimGray : Color.SeaGreen;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
            }            
        }

        /// <summary>
        /// Each call flips the dimmed state, so the first click dims the form and the next one
        /// restores it. Calls must come in pairs to leave the form undimmed.
        /// </summary>
        public void DoCombo_EditButtonClicked(object sender, EventArgs e)
        {
            try
            {
                mbDimTheForm = !mbDimTheForm;
                this.DimTheForm(mbDimTheForm);
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name);
            }
        }

        #endregion
    }
}
