/*
 * Sets up the form that edits one person or one household. The constructor stores the mode and the
 * starting record ID. Setup_UI then sets controls from the user's permissions and the project
 * settings, and clears the form's state flags. It restores the user's saved panel order and window
 * position, or creates default settings when none are saved. It builds the collapsible panels,
 * grids, combos and tree, reads the starting person or household, and selects the matching tree
 * node. SuspendDataResourceFlag stays true for this whole sequence and is cleared only as the last
 * step of the try block.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using CrystalDecisions.Windows.Forms;
using Microsoft.VisualBasic;
using CrystalDecisions.CrystalReports.Engine;
using Ionic.Zip;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        /// <summary>
        /// Because this event is static, a handler attached to it once gets the notice from every
        /// instance of this form, and it stays attached after any one form is disposed.
        /// </summary>
        public static event EventHandler FormHasClosed;

        /// <summary>
        /// The constructor sets this once. Setup_UI treats 0 as person mode and any other value,
        /// not only 1, as household mode.
        /// </summary>
        private int PersonHouseholdMode { get; set; }

        // HouseholdOrPerson Mode 0=PersonMode,1=HouseholdMode

        // Call this form from other forms to open the form with a selected person.
        private int StartupPersonID { get; set; }
        /// <summary>
        /// Only the constructor sets this, and only when the mode is not 0. In person mode it stays
        /// 0 and the household to show comes from the person record.
        /// </summary>
        private int StartupHouseID { get; set; }

        // Used to prevent an error when appending, rename or delete records.
        private bool SuspendDataResourceFlag { get; set; }

        private bool StartUpLoaded { get; set; }

        private bool DataLoading { get; set; }

        /// <summary>
        /// Setup_UI resets this to false along with the other change flags, so a new form starts
        /// with nothing marked as changed.
        /// </summary>
        private bool HaveChangesBeenMade { get; set; }

        private bool RecordHistoryFlag { get; set; }

        // Variables use for the Household or Person collapsible tab control.
        private int[] HouseholdOriginalPanelHeights = new int[7];
        /// <summary>
        /// Setup_UI copies this from the height of lblPersonChurchPanelHeader, so it tracks that
        /// label's layout height.
        /// </summary>
        private int HeaderLabelHeight { get; set; }
        /// <summary>
        /// There is one slot per person panel. Its length of 8 matches the eight entries in
        /// PersonPanelOrder, as the household array's 7 matches HouseholdPanelOrder.
        /// </summary>
        private int[] PersonOriginalPanelHeights = new int[8];
        /// <summary>
        /// These are the default orders. Setup_UI replaces both with the user's saved orders when a
        /// settings record exists for this form and user.
        /// </summary>
        private int[] HouseholdPanelOrder = new[] { 2, 0, 5, 1, 3, 6, 4 };
        private int[] PersonPanelOrder = new[] { 2, 0, 1, 4, 3, 5, 7, 6 };

        // Holds addresses loaded from the person clsHome object creating object for each address
        // so that panels can edit multiple addresses at the same time.
        private Cls_Addresses clsCurrentHHOrPrimaryAddress = new Cls_Addresses();
        /// <summary>
        /// Each address kind has its own object, so the panels can edit the primary, alternate and
        /// mailing addresses without overwriting one another.
        /// </summary>
        private Cls_Addresses clsAlternate1Address = new Cls_Addresses();
        private Cls_Addresses clsAlternate2Address = new Cls_Addresses();
        private Cls_Addresses clsMailingAddress = new Cls_Addresses();

        private int CurrentAddressDisplayed { get; set; }
        private int CurrentHomeAddressLoaded { get; set; }
        private bool PrimaryAddressIsMailing { get; set; }

        private bool PreventSave { get; set; }

        // For returning to a visited record
        private List<KeyValuePair<int, int>> HistoryList = new List<KeyValuePair<int, int>>();
        private int CurrentHistoryLocation { get; set; }

        private bool PersonIsHead { get; set; }

        private bool PersonIsSpouse { get; set; }

        private bool PersonHouseholdChanged { get; set; }
        private bool PersonHomePhoneNumber1IsCell { get; set; }
        private int PersonHomeCellPhone1SourceID { get; set; }
        private bool PersonHomePhoneNumber2IsCell { get; set; }
        private int PersonHomeCellPhone2SourceID { get; set; }

        private bool HouseholdHeadChanged { get; set; }

        private bool HouseholdHasAHeadNotCurrentPerson { get; set; }

        private bool HouseholdHasASpouseNotCurrentPerson { get; set; }

        private bool HomeHouseholdAddressPrimaryPhoneChanged { get; set; }
        private bool HomeHouseholdAddressChanged { get; set; }

        // References for all objects linked to the form.
        private Cls_Person clsPerson = new Cls_Person();
        private Cls_Household clsHousehold = new Cls_Household();
        private Cls_Person clsSpouse = new Cls_Person();
        private bool TaskByEventAdded { get; set; }

        private DateTime? PersonBirthDate { get; set; }

        /// <summary>
        /// The stopwatch starts before InitializeComponent, so its elapsed time also counts control
        /// creation and everything after it.
        /// </summary>
        private Stopwatch t = new Stopwatch();

        /// <summary>
        /// This holds the per-user settings record, found by form name, user ID and the
        /// Stored_In_Setting_21 dimension. Setting20 to Setting23 hold left, top, width and height.
        /// LargeSetting1 and LargeSetting2 hold the household and person panel orders.
        /// </summary>
        private Cls_FormPositionAndSettings mclsFormSettings = new Cls_FormPositionAndSettings();

        // Set by pop-out or pop-in
        public bool PoppedOut { get; set; }

        /// <summary>
        /// Like FormHasClosed, this is static, so subscribers hear about new tasks from any
        /// instance of the form.
        /// </summary>
        public static event EventHandler NewTask_Created;

        // Constructors for the form
        public frmM_PersonHouseholdEdit(int intPersonHouseholdMode = 0, int intRecord = 0)
        {
            // Timing starts first, before the designer controls are built.
            t.Start();
            PoppedOut = false;
            InitializeComponent();
            // intRecord means a person ID when the mode is 0 and a house ID otherwise. The other
            // startup ID is left at its default of 0.
            PersonHouseholdMode = intPersonHouseholdMode;
            if (PersonHouseholdMode == 0)
            {
                StartupPersonID = intRecord;
            }
            else
            {
                StartupHouseID = intRecord;
            }
        }
        /// <summary>
        /// Puts the name, address, salutation and free-text boxes on both the household and the
        /// person side into Autocap mode. Setup_UI calls it before loading any data.
        /// </summary>
        private void SetAutoCapProperty()
        {
            txtHouseholdHouseholdInfoName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtHouseholdMailingLabelNameStyle1.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtHouseholdMailingLabelNameStyle2.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtHouseholdMailingSalutation.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtHouseholdAddressAddressLine1.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtHouseholdAddressAddressLine2.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtHouseholdAddressAddressLine3.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtHouseholdAddressCountry.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtHouseholdOtherText1.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtHouseholdOtherText2.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtHouseholdOtherText3.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;

            txtPersonPersonalInfoFirstName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonPersonalInfoMiddleName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonPersonalInfoLastName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonPersonalInfoPreferredName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonPersonalInfoMaidenName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonPersonalInfoPersonalSalutation.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonPersonalInfoBibleVerse.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonFamilyFatherName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonFamilyMotherName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonPersonalInfoSpouseName.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonWorkSchoolEmployerInformation.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonAddressAddress1.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonAddressAddress2.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonAddressAddress3.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonAddressCountry.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonOtherText1.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonOtherText2.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
            txtPersonOtherText3.TextboxMode = CtlSSTextBox.eTextboxMode.Autocap;
        }

        /// <summary>
        /// intErrLocation moves forward through 100, 110, 115, 120, 150, 155 and 200. This lets the
        /// catch block report how far setup got before an exception.
        /// </summary>
        private void Setup_UI()
        {
            int intErrLocation = 100;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The expression is the negation of the limit flag. The add-household button shows
                // only while the household limit is not exceeded.
                btnFormAddNewHousehold.Visible = SS_System.SCE_IsHouseholdLimitExceeded == false ? true : false;
                // The button is enabled for system admins and membership supervisors. Other users
                // need both Touchpoints access and Touchpoints note access, not just one of them.
                // The Service Planning button below uses the same rule.
                btnPersonPersonalInfoPastoralCare.Enabled = SS_UserInfo.Cls_UserDetail.IsSysAdmin || SS_UserInfo.Cls_UserDetail.IsMembershipSuper
                                                || (SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess && SS_UserInfo.Cls_UserDetail.HasTouchpointsNoteAccess);
                btnPersonPersonalInfoServicePlanning.Enabled = SS_UserInfo.Cls_UserDetail.IsSysAdmin || SS_UserInfo.Cls_UserDetail.IsMembershipSuper
                                            || (SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess && SS_UserInfo.Cls_UserDetail.HasTouchpointsNoteAccess);

                dtePersonPersonalInfoBirthDate.SuppressYear100 = true;

                // The envelope box is shown only to users who have the contribution see-names
                // access.
                txtPersonChurchEnvelope.Visible = SS_UserInfo.Cls_UserDetail.HasContribSeeNamesAccess;

                intErrLocation = 110;

                SetAutoCapProperty();



                // *******************************************************
                // Turn off a bunch of properties until the form is loaded
                // *******************************************************
                intErrLocation = 115;
                // SuspendDataResourceFlag is set to true here and stays true until the end of the
                // try block. If an exception occurs, the reset is skipped and the flag stays true,
                // because the catch does not clear it. RecordHistoryFlag is the only flag here set
                // to true.
                trFormHouseholds.SelectedImageIndex = -1; SuspendDataResourceFlag = true; RecordHistoryFlag = true;
                StartUpLoaded = false; HaveChangesBeenMade = false; PreventSave = false; PersonIsHead = false;
                PersonIsSpouse = false; PersonHouseholdChanged = false; HouseholdHeadChanged = false;
                HouseholdHasAHeadNotCurrentPerson = false; HouseholdHasASpouseNotCurrentPerson = false;
                HomeHouseholdAddressChanged = false; HomeHouseholdAddressPrimaryPhoneChanged = false;
                TaskByEventAdded = false;



                intErrLocation = 120;
                // This will set up the UI and tell the form what to do

                WireUpEventHandlers();


                LoadUserDefinedFieldCaptions();
                LoadTreeViewFilters();

                LoadComboLengths();

                // Make surethat the read-only boxes have no borders
                txtPersonHeadMailingAddress.BorderStyle = BorderStyle.None;
                txtPersonHeadCellPhone.BorderStyle = BorderStyle.None;
                txtPersonHeadHomePhone.BorderStyle = BorderStyle.None;
                txtPersonHeadMembershipCode.BorderStyle = BorderStyle.None;
                txtPersonHeadPersonalEmail.BorderStyle = BorderStyle.None;
                txtPersonHeadPersonAssigned.BorderStyle = BorderStyle.None;
                txtPersonHeadMinistryGroup.BorderStyle = BorderStyle.None;

                txtHouseholdHeadMailingAddress.BorderStyle = BorderStyle.None;
                txtHouseholdHeadPhone1.BorderStyle = BorderStyle.None;
                txtHouseholdHeadPhone2.BorderStyle = BorderStyle.None;
                txtHouseholdHeadEmail.BorderStyle = BorderStyle.None;
                txtHouseholdHeadType.BorderStyle = BorderStyle.None;
                txtHouseholdHeadPersonAssigned.BorderStyle = BorderStyle.None;
                txtHouseholdHeadMinistryGroup.BorderStyle = BorderStyle.None;

                // set some grids here.
                grdHouseholdPeopleInfo.DataGridViewControl.BackgroundColor = Color.White;
                grdHouseholdPeopleInfo.DataGridViewControl.RowHeadersVisible = false;

                grdHouseholdTouchpoints.ShowPrintButton = false;
                grdPersonTouchpoints.ShowPrintButton = false;

                pnlScrollingHouseholdData.AutoScroll = true;
                pnlScrollingPersonData.AutoScroll = true;

                picPersonHouseholdImage.BringToFront();
                pnlFormPictureAndButtons.BringToFront();
                pnlFormHeaderLabel.BringToFront();

                // A leading asterisk marks a field as required when the project settings demand a
                // membership code or received-by details.
                lblPersonChurchMembershipCode.Text = SS_Project.Cls_Project.RequireMembershipCode == true ? "* Membership code" : "Membership code";
                lblPersonChurchReceivedBy.Text = SS_Project.Cls_Project.RequireReceivedByAndDate == true ? "* Received by" : "Received by";
                lblPersonChurchDateReceived.Text = SS_Project.Cls_Project.RequireReceivedByAndDate == true ? "* Date Received" : "Date Received";
                
                chkPersonChurchIsUserDefined1.Text = SS_Project.Cls_Project.UDF_ChurchDefined1;
                chkPersonChurchIsUserDefined2.Text = SS_Project.Cls_Project.UDF_ChurchDefined2;
                chkPersonChurchIsUserDefined3.Text = SS_Project.Cls_Project.UDF_ChurchDefined3;

                HeaderLabelHeight = lblPersonChurchPanelHeader.Height;

                // End initialize UI

                intErrLocation = 150;

                // One connection serves all database work in setup. The using block disposes it,
                // even when an exception jumps to the catch.
                using (OleDbConnection cnnOLEDB = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnnOLEDB.Open();

                    // A saved record decides both the panel order and the window bounds. With no
                    // saved record, InitFormSettings is called and the field defaults stay in
                    // place.
                    if (mclsFormSettings.Exists(cnnOLEDB, (int)Cls_FormPositionAndSettings.eSizeDimension.Stored_In_Setting_21,
                                                this.Name, SS_UserInfo.Cls_UserDetail.UserID) == true)
                    {
                        mclsFormSettings.DB_Read(cnnOLEDB, (int)Cls_FormPositionAndSettings.eSizeDimension.Stored_In_Setting_21,
                                                   this.Name, SS_UserInfo.Cls_UserDetail.UserID);

                        // The saved orders are dash-separated integers. For example,
                        // "2-0-5-1-3-6-4" becomes {2, 0, 5, 1, 3, 6, 4}. A piece that is not
                        // numeric makes int.Parse throw, and the catch reports it at location 150.
                        HouseholdPanelOrder = Array.ConvertAll(mclsFormSettings.LargeSetting1.Split('-'), int.Parse);
                        PersonPanelOrder = Array.ConvertAll(mclsFormSettings.LargeSetting2.Split('-'), int.Parse);

                        // The window bounds are applied only when all four values are numeric. If
                        // any one fails, the designer's position and size are kept as a whole.
                        // After applying them, the form is checked against the MDI parent's
                        // bounds.
                        if (mclsFormSettings.Setting20.IsNumeric() == true
                            && mclsFormSettings.Setting21.IsNumeric() == true
                            && mclsFormSettings.Setting22.IsNumeric() == true
                            && mclsFormSettings.Setting23.IsNumeric() == true)
                        {
                            Left = int.Parse(mclsFormSettings.Setting20);
                            Top = int.Parse(mclsFormSettings.Setting21);
                            Width = int.Parse(mclsFormSettings.Setting22);
                            Height = int.Parse(mclsFormSettings.Setting23);
                            SS_UI.FixMDIChildFormPositionOutOfBounds(this);
                        }
                    }
                    else
                    {

                        InitFormSettings(cnnOLEDB);
                    }


                    // The first tree filter is selected before LoadTreeView runs.
                    cboFormTreeViewFilters.SelectedIndex = 0;

                    intErrLocation = 155;
                    // The panel orders are final by this point, so the tabs are ordered using the
                    // saved or default arrays. Arrays, tags and panel states are set up before the
                    // ordering calls.
                    InitArraysAndTags();
                    LoadPanelStates();
                    OrderPersonCollapsibleTabs();
                    OrderHouseholdCollapsibleTabs();
                    FormatCollapsiblePanels(false);

                    // The grids are formatted before any combo or tree data loads, so later row
                    // filling finds the grid layout already in place.
                    InitHHMembersGrid(ref grdHouseholdPeopleInfo);
                    InitTouchpointsGrid(ref grdPersonTouchpoints);
                    InitTouchpointsGrid(ref grdHouseholdTouchpoints);

                    LoadCombos(cnnOLEDB);

                    LoadTreeView(cnnOLEDB);


                    if (PersonHouseholdMode == 0)
                    {
                        pnlPersonData.BringToFront();
                        // The person record supplies both IDs used in the search below: HouseID
                        // picks the top-level node and PersonID picks the child.
                        clsPerson.DB_Read(cnnOLEDB, StartupPersonID);

                        // select the correct person
                        foreach (TreeNode tn in trFormHouseholds.Nodes)
                        {
                            if (int.Parse(tn.Tag.ToString()) == clsPerson.HouseID)
                            {
                                tn.Expand();
                                foreach (TreeNode childTn in tn.Nodes)
                                {
                                    if (int.Parse(childTn.Tag.ToString()) == clsPerson.PersonID)
                                    {
                                        // Selecting the child node ends the inner loop. The outer
                                        // break then stops the search of other households.
                                        trFormHouseholds.SelectedNode = childTn;

                                        break;
                                    }
                                }

                                // This break runs once the household matches, even if no child
                                // matched, so only the first household with that ID is searched.
                                break;
                            }
                        }
                    }
                    else
                    {
                        pnlHouseholdData.BringToFront();
                        clsHousehold.DB_Read(cnnOLEDB, StartupHouseID);

                        // select the correct household
                        foreach (TreeNode tn in trFormHouseholds.Nodes)
                        {
                            if (int.Parse(tn.Tag.ToString()) == clsHousehold.HouseID)
                            {
                                // Household mode selects the node before expanding it, while
                                // person mode expands the parent before selecting the child.
                                trFormHouseholds.SelectedNode = tn;
                                tn.Expand();

                                break;
                            }
                        }
                    }
                }

                intErrLocation = 200;
                // This is reached only when every step above succeeds.
                SuspendDataResourceFlag = false;
            }
            catch (Exception Ex)
            {
                // The exception is not rethrown. It is reported with the class name, the method
                // name and the last intErrLocation, and the form stays open in whatever state
                // setup reached.
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                                            MethodBase.GetCurrentMethod().Name, intErrLocation);
            }
        }
    }
}
