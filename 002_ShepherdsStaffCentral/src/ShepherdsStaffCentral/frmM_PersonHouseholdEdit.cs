/*
 * Declares the fields of this part of the partial Form frmM_PersonHouseholdEdit: two static change
 * events, a few constants, one flag and several hundred control references for a screen that edits
 * people and households. There are no methods here, so nothing in these declarations creates a
 * control, wires an event or sets an order of calls. Any code in the other parts of the class must
 * assign each field before using it, because every reference field starts as null. By name, the
 * controls fall into a header and picture area, a tree sidebar with search and filter, and two
 * scrolling areas of collapsible sections, one for a person and one for a household.
 */
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing.Text;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace ShepherdsStaffCentral
{
    public partial class frmM_PersonHouseholdEdit : Form
    {
        /// <summary>
        /// Being static, this event belongs to the class, not to one open form. Every instance that
        /// raises it reaches the same handler list, and a handler added here stays listed until it
        /// is removed explicitly, which also keeps the subscribing object reachable. The backing
        /// delegate is null until the first handler is added, so raising it with no subscribers
        /// needs a null check.
        /// </summary>
        public static event System.EventHandler PersonData_HasChanged;

        /// <summary>
        /// The household counterpart to the person event. It is a separate static event, so a
        /// listener can subscribe to household changes without receiving person changes, and the
        /// reverse. It shares the same class-wide lifetime and the same null-until-subscribed
        /// behaviour.
        /// </summary>
        public static event System.EventHandler HouseholdData_HasChanged;

	    /// <summary>
	    /// The string matches the start of the field names of the warning picture boxes declared
	    /// below, from picWarningHeaderPersonChurch through picWarningHHAddressPrimary. Renaming
	    /// those fields so they no longer begin with this text breaks that match. As a const, the
	    /// value is compiled into every site that reads it.
	    /// </summary>
	    private const string mucWarningPicPrefix = "picWarning";
        /// <summary>
        /// It has no initializer, so it is false on every new instance until other code sets it.
        /// </summary>
        private bool mbTreeIsBeingCollapsed;
        private const int SPACE_BETWEEN_COLLAPSING_TABS = 0;//Note: This is how close each tab is stacked when panels are collapsed
        private const int PANEL_HEADER_HIGHLIGHT_COLOR = 200;
        /// <summary>
        /// Typed as the IContainer interface. Nothing in these declarations assigns it, so it stays
        /// null until another part of the class does.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picPersonHouseholdImage;
        /// <summary>
        /// The sidebar tree is declared as BufferedTreeView, not as the stock TreeView. Code that
        /// handles it depends on that type's members. It sits alongside cboFormTreeViewFilters,
        /// cboFormTreeViewSearchBar and the btnTreeviewExpandAll/btnTreeviewCollapseAll buttons,
        /// which carry the same sidebar naming.
        /// </summary>
        private BufferedTreeView trFormHouseholds;
        private System.Windows.Forms.Label lblFormHeader;
        /// <summary>
        /// One of three ImageList fields, named by size as 16x16, 32x32 and 48x48. Which list a
        /// control draws from depends on assignments not made in these declarations.
        /// </summary>
        private System.Windows.Forms.ImageList image16x16;
        /// <summary>
        /// The btnForm* buttons act across the whole form by name: help, note, save, photo, text,
        /// email, attachment, adding a person or household, moving a person, and navigation. None
        /// of them is wired to a handler in these declarations.
        /// </summary>
        private CtlSSButton btnFormHelp;
        private CtlSSButton btnFormNote;
        private CtlSSButton btnFormSave;
        private CtlSSButton btnFormAddNewHousehold;
        private CtlSSButton btnFormPhoto;
        /// <summary>
        /// The pnlPersonHead* and pnlHouseholdHead* groups hold summary text boxes such as
        /// txtPersonHeadCellPhone and txtHouseholdHeadPhone1. Their names echo fields inside the
        /// sections below, for example txtPersonContactCellPhone. Nothing here links the two, so
        /// keeping a summary and its section field in step is the job of code elsewhere.
        /// </summary>
        private System.Windows.Forms.Panel pnlPersonInfoContainer;
        private System.Windows.Forms.Label lblPersonHeadFirstName;
        private CtlSSTextBox txtPersonPersonalInfoFirstName;
        private CtlSSTextBox txtPersonPersonalInfoMiddleName;
        private System.Windows.Forms.Label lblPersonHeadMiddleName;
        private CtlSSTextBox txtPersonPersonalInfoLastName;
        private System.Windows.Forms.Label lblPersonHeadLastName;
        private System.Windows.Forms.Label lblPersonHeadSuffix;
        private System.Windows.Forms.Label lblPersonHeadTitle;
        private CtlSSTextBox txtPersonPersonalInfoPreferredName;
        private System.Windows.Forms.Label lblPersonHeadSalutation;
        private System.Windows.Forms.Label lblPersonHeadSequenceInHousehold;
        private System.Windows.Forms.Label lblPersonHouseholdHeadNameSelection;
        /// <summary>
        /// pnlPersonData and pnlHouseholdData are the two top-level data areas. Each has a
        /// scrolling inner panel, pnlScrollingPersonData or pnlScrollingHouseholdData, declared
        /// separately. The section panels of each side are named after that side.
        /// </summary>
        private System.Windows.Forms.Panel pnlPersonData;
        private System.Windows.Forms.Panel pnlHouseholdData;
        /// <summary>
        /// The household basic-info fields (name, type, mailing salutation, name styles) are
        /// declared apart from the collapsible pnlHouseholdHouseholdInfo section further down, so
        /// two panel fields carry "HouseholdInfo"-style names.
        /// </summary>
        private System.Windows.Forms.Panel pnlHouseholdBasicInfo;
        private CtlSSTextBox txtHouseholdHouseholdInfoName;
        private System.Windows.Forms.Label lblHouseholdHouseholdInfoName;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList image48x48;
        private System.Windows.Forms.ImageList image32x32;
        private System.Windows.Forms.Panel pnlFormTreeViewSidebar;
        /// <summary>
        /// This is a stock ComboBox, while most other combos in the form use CtlSSComboList. Code
        /// that fills or reads it uses the standard ComboBox members.
        /// </summary>
        private System.Windows.Forms.ComboBox cboFormTreeViewFilters;
        private System.Windows.Forms.Panel pnlFormTreeViewToolsContainer;
        private System.Windows.Forms.Panel pnlHouseholdBasicInfoContainer;
        private System.Windows.Forms.Label lblFormShowHeaderTreeSort;
        private CtlSSTextBox txtHouseholdMailingSalutation;
        private System.Windows.Forms.Label lblHouseholdMailingSalutation;
        private CtlSSComboList cboHouseholdHouseholdInfoType;
        private System.Windows.Forms.Label lblHouseholdHouseholdInfoType;
        private System.Windows.Forms.Label lblHouseholdMailingHeaderNameStyle2;
        private System.Windows.Forms.Label lblHouseholdMailingHeaderNameStyle1;
        private CtlSSTextBox txtHouseholdMailingLabelNameStyle2;
        private CtlSSTextBox txtHouseholdMailingLabelNameStyle1;
        /// <summary>
        /// The two name-style text boxes and their labels pair by number: Style1 with Style1 and
        /// Style2 with Style2. Both sit under lblHouseholdMailingNameStyles.
        /// </summary>
        private System.Windows.Forms.Label lblHouseholdMailingNameStyles;
        private System.Windows.Forms.Panel pnlScrollingHouseholdData;
        /// <summary>
        /// Fields named HouseholdOther come in numbered sets of three: Date1–3 (CtlSSDateBox),
        /// Text1–3, Option1–3 (CtlSSComboList) and YesNo1–3 (CheckBox), each with a label of the
        /// same number. The person side repeats the same pattern with PersonOther names.
        /// </summary>
        private System.Windows.Forms.Label lblHouseholdOtherDate3;
        private CtlSSDateBox dteHouseholdOtherDate3;
        private System.Windows.Forms.Label lblHouseholdOtherDate2;
        private CtlSSDateBox dteHouseholdOtherDate2;
        private System.Windows.Forms.Label lblHouseholdOtherDate1;
        private CtlSSDateBox dteHouseholdOtherDate1;
        private System.Windows.Forms.Label lblHouseholdOtherText3;
        private CtlSSTextBox txtHouseholdOtherText3;
        private System.Windows.Forms.Label lblHouseholdOtherText2;
        private CtlSSTextBox txtHouseholdOtherText2;
        private System.Windows.Forms.Label lblHouseholdOtherText1;
        private CtlSSTextBox txtHouseholdOtherText1;
        private CtlSSComboList cboHouseholdOtherOption3;
        private System.Windows.Forms.Label lblHouseholdOtherOption3;
        private CtlSSComboList cboHouseholdOtherOption2;
        private System.Windows.Forms.Label lblHouseholdOtherOption2;
        private CtlSSComboList cboHouseholdOtherOption1;
        private System.Windows.Forms.Label lblHouseholdOtherOption1;
        private CtlSSComboList cboHouseholdHouseholdInfoPersonAssigned;
        private CtlSSComboList cboHouseholdHouseholdInfoMinistryGroup;
        private System.Windows.Forms.Label lblHouseholdHouseholdInfoMinistryGroup;
        private System.Windows.Forms.CheckBox chkHouseholdMailingReceivesNewsletter;
        private System.Windows.Forms.Label lblHouseholdHouseholdInfoPersonAssigned;
        /// <summary>
        /// Among the fifteen section panels declared in this class, seven household and eight
        /// person, every one has a matching GoUp button, GoDown button, ExpandCollapse button and
        /// header label. For pnlHouseholdFamily these are btnHouseholdFamilyHeaderGoUp,
        /// btnHouseholdFamilyHeaderGoDown, btnHouseholdFamilyExpandCollapse and
        /// lblHouseholdFamilyPanelHeader.
        /// </summary>
        private System.Windows.Forms.Panel pnlHouseholdFamily;
        private System.Windows.Forms.Label lblHouseholdFamilyPanelHeader;
        private CtlSSButton btnHouseholdFamilyExpandCollapse;
        private System.Windows.Forms.Panel pnlHouseholdAddress;
        private CtlSSButton btnHouseholdAddressesExpandCollapse;
        private System.Windows.Forms.Label lblHouseholdAddressPanelHeader;
        private System.Windows.Forms.Panel pnlHouseholdOther;
        private CtlSSButton btnHouseholdOtherExpandCollapse;
        private System.Windows.Forms.Label lblHouseholdOtherPanelHeader;
        private System.Windows.Forms.Panel pnlHouseholdMailing;
        private System.Windows.Forms.Label lblHouseholdContactEmail;
        private CtlSSTextBox txtHouseholdContactEmail;
        private CtlSSButton btnHouseholdMailingExpandCollapse;
        private System.Windows.Forms.Label lblHouseholdMailingPanelHeader;
        /// <summary>
        /// The household primary and secondary phones are stock ComboBox fields. Separate text
        /// boxes, txtHouseholdContactPrimaryAddressPhone1 and Phone2, and edit buttons are declared
        /// further down under similar names.
        /// </summary>
        private System.Windows.Forms.ComboBox cboHouseholdContactSecondaryPhone;
        private System.Windows.Forms.ComboBox cboHouseholdContactPrimaryPhone;
        private System.Windows.Forms.Label lblHouseholdContactSecondaryPhone;
        private System.Windows.Forms.Label lblHouseholdContactPrimaryPhone;
        private System.Windows.Forms.Panel pnlScrollingPersonData;
        private CtlSSButton btnHouseholdFamilyHeaderGoDown;
        private CtlSSButton btnHouseholdFamilyHeaderGoUp;
        private CtlSSButton btnHouseholdAddressHeaderGoUp;
        private CtlSSButton btnHouseholdAddressHeaderGoDown;
        private CtlSSButton btnHouseholdMailingHeaderGoUp;
        private CtlSSButton btnHouseholdMailingHeaderGoDown;
        private CtlSSButton btnHouseholdOtherHeaderGoUp;
        private CtlSSButton btnHouseholdOtherHeaderGoDown;
        /// <summary>
        /// The person address section declares four radio buttons (current household, mailing,
        /// alternate 1, alternate 2) and four matching picture boxes. It has only one set of
        /// address line, city, state, zip, county, carrier route and country inputs. These
        /// declarations do not bind those inputs to any of the four choices.
        /// </summary>
        private System.Windows.Forms.Panel pnlPersonAddress;
        private CtlSSButton btnPersonAddressHeaderGoUp;
        private CtlSSButton btnPersonAddressHeaderGoDown;
        private CtlSSButton btnPersonAddressExpandCollapse;
        private System.Windows.Forms.Label lblPersonAddressPanelHeader;
        /// <summary>
        /// Both address sections have a use-as-mailing check box as well as a mailing radio button.
        /// The household section names them chkHouseholdAddressUseAsMailingAddress and
        /// rdoHouseholdAddressMailing.
        /// </summary>
        private System.Windows.Forms.CheckBox chkPersonAddressUseAsMailingAddress;
        private System.Windows.Forms.RadioButton rdoPersonAddressMailingAddress;
        private CtlSSTextBox txtPersonAddressAddress3;
        private CtlSSButton btnPersonAddressNote;
        private CtlSSTextBox txtPersonAddressCountry;
        private System.Windows.Forms.Label lblPersonAddressZipCode;
        private System.Windows.Forms.RadioButton rdoPersonAddressAlternate1Address;
        private System.Windows.Forms.Label lblPersonAddressState;
        private System.Windows.Forms.RadioButton rdoPersonAddressCurrentHHAddress;
        private System.Windows.Forms.Label lblPersonAddressCountry;
        /// <summary>
        /// Copy, clear, note and map buttons exist for both the person and the household address.
        /// The person ones are grouped under pnlPersonAddressActionButtons and the household ones
        /// under pnlHouseholdAddressActionButtons.
        /// </summary>
        private CtlSSButton btnPersonAddressCopy;
        private CtlSSTextBox txtPersonAddressCarrierRte;
        private System.Windows.Forms.RadioButton rdoPersonAddressAlternate2Address;
        private System.Windows.Forms.Label lblPersonAddressCarrierRte;
        private CtlSSButton btnPersonAddressClear;
        private CtlSSTextBox txtPersonAddressZipCode;
        private System.Windows.Forms.Label lblPersonAddressAddress;
        private System.Windows.Forms.Label lblPersonAddressCountyCode;
        private CtlSSTextBox txtPersonAddressState;
        private CtlSSTextBox txtPersonAddressAddress1;
        private System.Windows.Forms.Label lblPersonAddressCity;
        private CtlSSTextBox txtPersonAddressAddress2;
        private System.Windows.Forms.Label lblPersonPhoneEmailCellCarrier;
        private System.Windows.Forms.Label lblPersonPhoneEmailCellPhone;
        /// <summary>
        /// Several contact values carry a matching privacy button named Is...Private. Cell phone,
        /// work phone, personal email, work email and household email all do on the person side,
        /// and household email does on the household side. The head summary area shows picture
        /// boxes such as picPersonHeadCellPhonePrivate under related names.
        /// </summary>
        private CtlSSTextBox txtPersonContactCellPhone;
        private System.Windows.Forms.Label lblPersonContactHouseholdSecondaryPhone;
        private System.Windows.Forms.Label lblPersonContactHouseholdPrimaryPhone;
        private CtlSSButton btnPersonContactShowWorkPhoneDescription;
        private System.Windows.Forms.Label lblPersonContactWorkPhone;
        private CtlSSTextBox txtPersonContactWorkPhone;
        private System.Windows.Forms.Label lblPersonContactPersonalEmail;
        private CtlSSTextBox txtPersonContactPersonalEmail;
        private System.Windows.Forms.Label lblPersonContactWorkEmail;
        private CtlSSTextBox txtPersonContactWorkEmail;
        /// <summary>
        /// The personal-information section of the person side. Its name, date and salutation
        /// fields are declared both before and after this panel field, because declaration order
        /// here does not follow the layout.
        /// </summary>
        private System.Windows.Forms.Panel pnlPersonPersonalInfo;
        private CtlSSButton btnPersonPersonalInfoHeaderGoUp;
        private CtlSSButton btnPersonPersonalInfoHeaderGoDown;
        private CtlSSButton btnPersonPersonalInfoHeaderExpandCollapse;
        private System.Windows.Forms.Label lblPersonPersonalInfoPanelHeader;
        private System.Windows.Forms.Label lblPersonPersonalInfoBirthDate;
        /// <summary>
        /// The person's life-event dates are all CtlSSDateBox: birth, wedding, death, divorced and
        /// widowed. Birth and death also have place buttons, btnPersonPersonalInfoBirthPlace and
        /// btnPersonPersonalInfoDeathPlace.
        /// </summary>
        private CtlSSDateBox dtePersonPersonalInfoBirthDate;
        private System.Windows.Forms.Label lblPersonPersonalInfoMaidenName;
        private CtlSSTextBox txtPersonPersonalInfoMaidenName;
        private System.Windows.Forms.Label lblPersonPersonalInfoWeddingDate;
        private CtlSSDateBox dtePersonPersonalInfoWeddingDate;
        private System.Windows.Forms.Label lblPersonPersonalInfoSpouseName;
        private CtlSSTextBox txtPersonPersonalInfoSpouseName;
        private System.Windows.Forms.Label lblPersonPersonalInfoMaritalStatus;
        private System.Windows.Forms.Label lblPersonPersonalInfoEthnicOrigin;
        private System.Windows.Forms.Label lblPersonPersonalInfoPersonalSalutation;
        private CtlSSTextBox txtPersonPersonalInfoPersonalSalutation;
        private System.Windows.Forms.Label lblPersonPersonalInfoChurchBackground;
        private System.Windows.Forms.Panel pnlPersonWorkSchool;
        private CtlSSButton btnPersonWorkSchoolHeaderGoUp;
        private CtlSSButton btnPersonWorkSchoolHeaderGoDown;
        private CtlSSButton btnPersonWorkSchoolHeaderExpandCollapse;
        private System.Windows.Forms.Label lblPersonWorkSchoolPanelHeader;
        private System.Windows.Forms.Panel pnlPersonFamily;
        private CtlSSButton btnPersonFamilyHeaderGoUp;
        private CtlSSButton btnPersonFamilyHeaderGoDown;
        private CtlSSButton btnPersonFamilyHeaderExpandCollapse;
        private System.Windows.Forms.Label lblPersonFamilyPanelHeader;
        private System.Windows.Forms.Panel pnlPersonOther;
        private CtlSSButton btnPersonOtherHeaderGoUp;
        private CtlSSButton btnPersonOtherHeaderGoDown;
        private CtlSSButton btnPersonOtherHeaderExpandCollapse;
        private System.Windows.Forms.Label lblPersonOtherPanelHeader;
        private System.Windows.Forms.Label lblPersonFamilyMotherName;
        private CtlSSTextBox txtPersonFamilyMotherName;
        private System.Windows.Forms.Label lblPersonFamilyFatherName;
        private CtlSSTextBox txtPersonFamilyFatherName;
        private CtlSSComboList cboPersonFamilyFamilyRelationship;
        private System.Windows.Forms.Label lblPersonFamilyFamilyRelationship;
        private System.Windows.Forms.Label lblPersonFamilyChildrenLiving;
        private CtlSSTextBox txtPersonFamilyChildrenLiving;
        private System.Windows.Forms.Label lblPersonFamilyNumberOfChildren;
        private CtlSSTextBox txtPersonFamilyNumberOfChildren;
        /// <summary>
        /// The person touchpoints section has its data grid declared much later as
        /// grdPersonTouchpoints. Unlike most sections, no picWarning field names it.
        /// </summary>
        private System.Windows.Forms.Panel pnlPersonTouchpoints;
        private CtlSSButton btnPersonTouchpointsHeaderGoUp;
        private CtlSSButton btnPersonTouchpointsHeaderGoDown;
        private CtlSSButton btnPersonTouchpointsHeaderExpandCollapse;
        private System.Windows.Forms.Label lblPersonTouchpointsPanelHeader;
        /// <summary>
        /// These two buttons act on all sections at once, while each section's own ExpandCollapse
        /// button acts on that section alone. The constant SPACE_BETWEEN_COLLAPSING_TABS is named
        /// for the collapsed state they produce.
        /// </summary>
        private CtlSSButton btnHouseholdHeadExpandAllTabs;
        private CtlSSButton btnHouseholdHeadCollapseAllTabs;
        private CtlSSTextBox txtPersonContactSecondaryPhone;
        private CtlSSTextBox txtPersonContactPrimaryPhone;
        private System.Windows.Forms.Label lblPersonWorkSchoolWorkShift;
        private CtlSSComboList cboPersonWorkSchoolWorkShift;
        private System.Windows.Forms.Label lblPersonWorkSchoolOccupationOrTitle;
        private CtlSSComboList cboPersonWorkSchoolOccupationOrTitle;
        private System.Windows.Forms.Label lblPersonWorkSchoolEmployer;
        private CtlSSTextBox txtPersonWorkSchoolEmployerInformation;
        private System.Windows.Forms.Label lblPersonWorkSchoolGraduationYear;
        private CtlSSTextBox txtPersonWorkSchoolGraduationYear;
        private System.Windows.Forms.Label lblPersonWorkSchoolGrade;
        private CtlSSComboList cboPersonWorkSchoolGrade;
        private System.Windows.Forms.Label lblPersonWorkSchoolCurrentSchool;
        private CtlSSComboList cboPersonWorkSchoolCurrentSchool;
        private System.Windows.Forms.Label lblPersonWorkSchoolMilitaryStatus;
        private CtlSSComboList cboPersonWorkSchoolMilitaryStatus;
        private System.Windows.Forms.Label lblPersonWorkSchoolEducationLevel;
        private CtlSSComboList cboPersonWorkSchoolEducationLevel;
        /// <summary>
        /// The Unite-related controls are grouped by name in the person Other section: include in
        /// next sync, view changes, last-sent label and a show check box.
        /// </summary>
        private CtlSSButton btnPersonOtherIncludeInNextUniteSync;
        private CtlSSButton btnPersonOtherViewChangesFromUnite;
        private System.Windows.Forms.Label lblPersonOtherLastSentToUnite;
        private System.Windows.Forms.CheckBox chkPersonOtherShowChurch360Unite;
        private System.Windows.Forms.Label lblPersonOtherMapBlock;
        /// <summary>
        /// The map block is split into page, row and column text boxes inside its own panel. The
        /// household side declares the same three under pnlHouseholdOtherMapBlock.
        /// </summary>
        private System.Windows.Forms.Panel pnlPersonOtherMapBlock;
        private System.Windows.Forms.Label lblPersonOtherMapBlockColumn;
        private CtlSSTextBox txtPersonOtherMapBlockColumn;
        private System.Windows.Forms.Label lblPersonOtherMapBlockRow;
        private CtlSSTextBox txtPersonOtherMapBlockRow;
        private System.Windows.Forms.Label lblPersonOtherMapBlockPage;
        private CtlSSTextBox txtPersonOtherMapBlockPage;
        private System.Windows.Forms.Label lblPersonOtherMedicalAllergies;
        private CtlSSTextBox txtPersonOtherMedicalAllergies;
        private System.Windows.Forms.Label lblPersonOtherDate3;
        private CtlSSDateBox dtePersonOtherDate3;
        private System.Windows.Forms.Label lblPersonOtherDate2;
        private CtlSSDateBox dtePersonOtherDate2;
        private CtlSSComboList cboPersonOtherOption1;
        private System.Windows.Forms.Label lblPersonOtherDate1;
        private System.Windows.Forms.Label lblPersonOtherOption1;
        private CtlSSDateBox dtePersonOtherDate1;
        private System.Windows.Forms.Label lblPersonOtherOption2;
        private System.Windows.Forms.Label lblPersonOtherText3;
        private CtlSSComboList cboPersonOtherOption2;
        private CtlSSTextBox txtPersonOtherText3;
        private System.Windows.Forms.Label lblPersonOtherOption3;
        private System.Windows.Forms.Label lblPersonOtherText2;
        private CtlSSComboList cboPersonOtherOption3;
        private CtlSSTextBox txtPersonOtherText2;
        private CtlSSTextBox txtPersonOtherText1;
        private System.Windows.Forms.Label lblPersonOtherText1;
        private System.Windows.Forms.Label lblHouseholdOtherMapBlock;
        private System.Windows.Forms.Panel pnlHouseholdOtherMapBlock;
        private System.Windows.Forms.Label lblHouseholdOtherMapBlockMapColumn;
        private CtlSSTextBox txtHouseholdOtherMapBlockMapColumn;
        private System.Windows.Forms.Label lblHouseholdOtherMapBlockMapRow;
        private CtlSSTextBox txtHouseholdOtherMapBlockMapRow;
        private System.Windows.Forms.Label lblHouseholdOtherMapBlockMapPage;
        private CtlSSTextBox txtHouseholdOtherMapBlockMapPage;
        private CtlSSButton btnFormText;
        private CtlSSButton btnFormEmail;
        /// <summary>
        /// CtlDarkGrayBorderPanel is used for this action-button panel and for two more fields,
        /// ctlDarkGrayBorderPanel1 and ctlDarkGrayBorderPanel2.
        /// </summary>
        private CtlDarkGrayBorderPanel pnlActionButtons;
        private System.Windows.Forms.Label lblFormSearch;
        private CtlSSButton btnPersonContactIsPersonalEmailPrivate;
        private System.Windows.Forms.Panel pnlFormPictureAndButtons;
        private CtlSSButton btnFormAddNewPerson;
        private CtlSSButton btnPersonContactIsCellPhonePrivate;
        private CtlSSButton btnPersonContactIsWorkEmailPrivate;
        private CtlSSButton btnPersonContactIsWorkPhonePrivate;
        private CtlSSButton btnHouseholdContactIsHouseholdEmailPrivate;
        private System.Windows.Forms.Label lblFormAgeOrMemberCount;
        private System.Windows.Forms.Panel pnlFormHeaderLabel;
        /// <summary>
        /// A stock ComboBox is used here for sex, unlike the CtlSSComboList fields used for title,
        /// suffix, marital status and similar lists in the same section.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPersonPersonalInformationSex;
        private System.Windows.Forms.Label lblPersonPersonalInformationSex;
        private System.Windows.Forms.Panel pnlPersonContact;
        private CtlSSButton btnPersonContactHeaderGoUp;
        private CtlSSButton btnPersonContactHeaderGoDown;
        private CtlSSButton btnPersonContactHeaderExpandCollapse;
        private System.Windows.Forms.Label lblPersonContactPanelHeader;
        private System.Windows.Forms.Panel pnlPersonHeadPanel;
        private CtlSSTextBox txtPersonHeadPersonalEmail;
        private System.Windows.Forms.Label lblPersonHeadPersonalEmail;
        private System.Windows.Forms.Label lblPersonHeadPersonAssigned;
        private CtlSSTextBox txtPersonHeadMembershipCode;
        private System.Windows.Forms.Label lblPersonHeadMembership;
        private CtlSSTextBox txtPersonHeadHomePhone;
        private System.Windows.Forms.Label lblPersonHeadHomePhone1;
        private CtlSSTextBox txtPersonHeadCellPhone;
        private System.Windows.Forms.Label lblPersonHeadCellPhone;
        private CtlSSTextBox txtPersonHeadMailingAddress;
        private System.Windows.Forms.Label lblPersonHeadMailingAddress;
        private CtlSSTextBox txtPersonHeadMinistryGroup;
        private System.Windows.Forms.Label lblPersonHeadMinistryGroup;
        private CtlSSTextBox txtPersonHeadPersonAssigned;
        private CtlSSTextBox txtPersonWorkSchoolWorkPhone;
        private System.Windows.Forms.Label lblPersonWorkSchoolWorkPhone;
        private CtlSSTextBox txtPersonWorkSchoolWorkEmail;
        private System.Windows.Forms.Label lblPersonWorkSchoolWorkEmail;
        /// <summary>
        /// Person and household each have previous and next buttons, and a separate pair steps back
        /// and forward through history. Nothing here ties them to a list or history store.
        /// </summary>
        private CtlSSButton btnFormNextHousehold;
        private CtlSSButton btnFormNextPerson;
        private CtlSSButton btnFormPreviousPerson;
        private CtlSSButton btnFormPreviousHousehold;
        private CtlSSButton btnFormHistoryGoBack;
        private CtlSSButton btnFormHistoryGoForward;
        private CtlDarkGrayBorderPanel ctlDarkGrayBorderPanel1;
        private CtlSSComboList cboPersonAddressCity;
        private CtlSSComboList cboPersonAddressCountyCode;
        private CtlSSComboList cboPersonContactPreferredContactMethod;
        private System.Windows.Forms.Label lblPersonContactPreferredContactMethod;
        /// <summary>
        /// The church section pairs each yes/no check box with a date box.
        /// chkPersonChurchIsBaptized goes with dtePersonChurchBaptized, and
        /// chkPersonChurchIsUserDefined1–3 go with dtePersonChurchUserDefined1–3 and the note
        /// buttons btnPersonChurchDefined1Notes through Defined3Notes, matched by number.
        /// </summary>
        private System.Windows.Forms.Panel pnlPersonChurch;
        private CtlSSComboList cboPersonChurchSection;
        private CtlSSComboList cboPersonChurchSundaySchoolGrade;
        private CtlSSComboList cboPersonChurchRemovedBy;
        private CtlSSComboList cboPersonChurchMembershipCode;
        private CtlSSComboList cboPersonChurchReceivedBy;
        private CtlSSComboList cboPersonChurchParticipation;
        private CtlSSButton btnPersonChurchViewChurchRegister;
        private CtlSSButton btnPersonChurchHeaderGoUp;
        private CtlSSButton btnPersonChurchHeaderGoDown;
        private CtlSSTextBox txtPersonChurchRegisterNumber;
        private System.Windows.Forms.Label lblPersonChurchRegisterNumber;
        private CtlSSButton btnPersonChurchExpandCollapse;
        private CtlSSButton btnPersonChurchViewContributions;
        private System.Windows.Forms.Label lblPersonChurchPanelHeader;
        /// <summary>
        /// Member and non-member are two radio buttons, not a single check box. Whether they
        /// exclude each other depends on the parent they are placed in, which is not set in these
        /// declarations.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoPersonChurchIsMember;
        private CtlSSDateBox dtePersonChurchUserDefined3;
        private System.Windows.Forms.Label lblPersonChurchMinistryGroup;
        private CtlSSTextBox txtPersonChurchEnvelope;
        private System.Windows.Forms.Label lblPersonChurchEnvelope;
        private System.Windows.Forms.RadioButton rdoPersonChurchIsNonMember;
        private System.Windows.Forms.Label lblPersonChurchSection;
        private System.Windows.Forms.CheckBox chkPersonChurchIsUserDefined3;
        private CtlSSButton btnPersonChurchAttendance;
        private CtlSSDateBox dtePersonChurchUserDefined2;
        private CtlSSButton btnPersonChurchAST;
        private System.Windows.Forms.Label lblPersonChurchAssigned;
        private System.Windows.Forms.CheckBox chkPersonChurchIsUserDefined2;
        private System.Windows.Forms.Label lblPersonChurchSundaySchoolGrade;
        private CtlSSButton btnPersonChurchSubgroups;
        private CtlSSDateBox dtePersonChurchUserDefined1;
        private System.Windows.Forms.CheckBox chkPersonChurchIsUserDefined1;
        private System.Windows.Forms.Label lblPersonChurchParticipation;
        private System.Windows.Forms.Label lblPersonChurchDateHeader;
        private CtlSSDateBox dtePersonChurchBaptized;
        private System.Windows.Forms.Label lblPersonChurchMembershipCode;
        private System.Windows.Forms.CheckBox chkPersonChurchIsBaptized;
        private System.Windows.Forms.Label lblPersonChurchDateRemoved;
        private System.Windows.Forms.Label lblPersonChurchReceivedBy;
        private CtlSSDateBox dtePersonChurchDateRemoved;
        private CtlSSDateBox dtePersonChurchDateReceived;
        private System.Windows.Forms.Label lblPersonChurchRemovedBy;
        private System.Windows.Forms.Label lblPersonChurchDateReceived;
        /// <summary>
        /// Begin and end dates plus a repeats-annually check box give each address a usage window.
        /// They sit in pnlPersonAddressUsageTimes here and in pnlHouseholdAddressUsageTimes on the
        /// household side.
        /// </summary>
        private CtlSSDateBox dtePersonAddressBeginUseOn;
        private CtlSSDateBox dtePersonAddressEndUseOn;
        private System.Windows.Forms.Label lblPersonAddressBeginUseOn;
        private System.Windows.Forms.Label lblPersonAddressEndUseOn;
        private System.Windows.Forms.CheckBox chkPersonAddressRepeatsAnnually;
        private System.Windows.Forms.Panel pnlPersonAddressUsageTimes;
        private System.Windows.Forms.PictureBox picPersonAddressCurrentHHAddress;
        private System.Windows.Forms.PictureBox picPersonAddressMailing;
        private System.Windows.Forms.PictureBox picPersonAddressPersonAlternate2;
        private System.Windows.Forms.PictureBox picPersonAddressPersonAlternate1;
        private CtlSSButton btnPersonAddressMap;
        private CtlSSComboList cboPersonPersonalInfoTitle;
        private CtlSSComboList cboPersonPersonalInfoSuffix;
        private System.Windows.Forms.Panel pnlPersonAddressActionButtons;
        private System.Windows.Forms.Label lblPersonAddressPhoneNumbers;
        private CtlSSButton btnPersonAddressAddressDescription;
        private CtlSSTextBox txtFormIWantToFind;
        /// <summary>
        /// Each address section has three phone text boxes numbered 1–3. Each one has a matching
        /// IsPrivate button and Description button of the same number, and labels
        /// lbl...PhoneNumber1–3.
        /// </summary>
        private CtlSSTextBox txtPersonAddressPhoneNumber3;
        private CtlSSTextBox txtPersonAddressPhoneNumber1;
        private CtlSSTextBox txtPersonAddressPhoneNumber2;
        private CtlSSButton btnPersonAddressPhone1IsPrivate;
        private CtlSSButton btnPersonAddressPhoneDescription1;
        private CtlSSButton btnPersonAddressPhone3IsPrivate;
        private CtlSSButton btnPersonAddressPhoneDescription3;
        private CtlSSButton btnPersonAddressPhone2IsPrivate;
        private CtlSSButton btnPersonAddressPhoneDescription2;
        private CtlSSComboList cboPersonPersonalInfoMaritalStatus;
        private CtlSSComboList cboPersonPersonalInfoChurchBackground;
        private CtlSSComboList cboPersonPersonalInfoEthnicOrigin;
        private System.Windows.Forms.ComboBox cboPersonPersonalInfoHouseholdNameSelection;
        private System.Windows.Forms.ComboBox cboPersonPersonalInfoSequence;
        /// <summary>
        /// Field names beginning with picWarning match the prefix constant. They cover most
        /// sections by name, but picWarningHeaderPersonMinistry has no matching pnlPersonMinistry
        /// field, and the person touchpoints section has no picWarning field.
        /// </summary>
        private System.Windows.Forms.PictureBox picWarningHeaderPersonChurch;
        private System.Windows.Forms.PictureBox picWarningHeaderPersonAddresses;
        private System.Windows.Forms.PictureBox picWarningHeaderPersonalInformation;
        private System.Windows.Forms.PictureBox picWarningHeaderPersonContact;
        private System.Windows.Forms.PictureBox picWarningHeaderPersonWorkSchool;
        private System.Windows.Forms.PictureBox picWarningHeaderPersonMinistry;
        private System.Windows.Forms.PictureBox picWarningHeaderPersonOther;
        private System.Windows.Forms.PictureBox picWarningHeaderPersonFamilyHousehold;
        private System.Windows.Forms.PictureBox picWarningHHMailingInfo;
        private System.Windows.Forms.PictureBox picWarningHeaderHHOther;
        private System.Windows.Forms.PictureBox picWarningHeaderHHAddresses;
        private System.Windows.Forms.PictureBox picWarningHeaderHHFamily;
        private CtlSSButton btnPersonContactIsHouseholdEmailPrivate;
        private System.Windows.Forms.Label lblPersonContactHouseholdEmail;
        private CtlSSTextBox txtPersonContactHouseholdEmail;
        private System.Windows.Forms.CheckBox chkPersonOtherYesNo3;
        private System.Windows.Forms.CheckBox chkPersonOtherYesNo2;
        private System.Windows.Forms.CheckBox chkPersonOtherYesNo1;
        private System.Windows.Forms.Panel pnlPersonOtherActionButtons;
        /// <summary>
        /// The household info section has its own summary counterparts in the txtHouseholdHead*
        /// fields that follow, such as type, person assigned and ministry group. Its own inputs for
        /// those, cboHouseholdHouseholdInfoType and others, are declared earlier.
        /// </summary>
        private System.Windows.Forms.Panel pnlHouseholdHouseholdInfo;
        private System.Windows.Forms.PictureBox picWarningHeaderHHInfo;
        private CtlSSButton btnHouseholdHouseholdInfoHeaderGoUp;
        private CtlSSButton btnHouseholdHouseholdInfoHeaderGoDown;
        private CtlSSButton btnHouseholdHouseholdInfoExpandCollapse;
        private System.Windows.Forms.Label lblHouseholdHouseholdInfoPanelHeader;
        private CtlSSTextBox txtHouseholdHeadEmail;
        private System.Windows.Forms.Label lblHouseholdHeadEmail;
        private CtlSSTextBox txtHouseholdHeadMinistryGroup;
        private System.Windows.Forms.Label lblHouseholdHeadMinistryGroup;
        private CtlSSTextBox txtHouseholdHeadPersonAssigned;
        private System.Windows.Forms.Label lblHouseholdHeadPersonAssigned;
        private CtlSSTextBox txtHouseholdHeadType;
        private System.Windows.Forms.Label lblHouseholdHeadType;
        private CtlSSTextBox txtHouseholdHeadPhone2;
        private System.Windows.Forms.Label lblHouseholdHeadPhone2;
        private CtlSSTextBox txtHouseholdHeadPhone1;
        private System.Windows.Forms.Label lblHouseholdHeadPhone1;
        private CtlSSTextBox txtHouseholdHeadMailingAddress;
        private System.Windows.Forms.Label lblHouseholdHeadMailingAddress;
        private System.Windows.Forms.Panel pnlHouseholdContact;
        private System.Windows.Forms.PictureBox picWarningHeaderHHContact;
        private CtlSSButton btnHouseholdContactHeaderGoUp;
        private CtlSSButton btnHouseholdContactHeaderGoDown;
        private CtlSSButton btnHouseholdContactExpandCollapse;
        private System.Windows.Forms.Label lblHouseholdContactPanelHeader;
        /// <summary>
        /// A household-info check box whose name marks the household as a non-household. Nothing in
        /// these declarations acts on its value.
        /// </summary>
        private System.Windows.Forms.CheckBox chkHouseholdHouseholdInfoIsNonHousehold;
        private CtlSSButton btnHouseholdContactOtherContactInfo;
        private CtlSSButton btnHouseholdAddressPhone3IsPrivate;
        private CtlSSButton btnHouseholdAddressPhoneDescription3;
        private CtlSSButton btnHouseholdAddressPhone2IsPrivate;
        private CtlSSButton btnHouseholdAddressPhoneDescription2;
        private CtlSSButton btnHouseholdAddressPhone1IsPrivate;
        private CtlSSButton btnHouseholdAddressPhoneDescription1;
        private CtlSSTextBox txtHouseholdAddressPhoneNumber3;
        private CtlSSTextBox txtHouseholdAddressPhoneNumber1;
        private CtlSSTextBox txtHouseholdAddressPhoneNumber2;
        private CtlSSButton btnHouseholdAddressAddressDescription;
        private System.Windows.Forms.Label lblHouseholdAddressPhoneNumbers;
        private System.Windows.Forms.Panel pnlHouseholdAddressActionButtons;
        private CtlSSButton btnHouseholdAddressMap;
        private CtlSSButton btnHouseholdAddressCopy;
        private CtlSSButton btnHouseholdAddressClear;
        private CtlSSButton btnHouseholdAddressNote;
        /// <summary>
        /// The household address section has four warning picture boxes, one per address choice
        /// (mailing, alternate 2, alternate 1, primary). They pair by name with the four household
        /// address radio buttons.
        /// </summary>
        private System.Windows.Forms.PictureBox picWarningHHAddressMailing;
        private System.Windows.Forms.PictureBox picWarningHHAddressAlternate2;
        private System.Windows.Forms.PictureBox picWarningHHAddressAlternate1;
        private System.Windows.Forms.PictureBox picWarningHHAddressPrimary;
        private CtlSSComboList cboHouseholdAddressCountyCode;
        private CtlSSComboList cboHouseholdAddressCity;
        private System.Windows.Forms.CheckBox chkHouseholdAddressUseAsMailingAddress;
        private System.Windows.Forms.RadioButton rdoHouseholdAddressMailing;
        private CtlSSTextBox txtHouseholdAddressAddressLine3;
        private CtlSSTextBox txtHouseholdAddressCountry;
        private System.Windows.Forms.Label lblHouseholdAddressZipCode;
        private System.Windows.Forms.RadioButton rdoHouseholdAddressAlternate1;
        private System.Windows.Forms.Label lblHouseholdAddressState;
        private System.Windows.Forms.RadioButton rdoHouseholdAddressPrimary;
        private System.Windows.Forms.Label lblHouseholdAddressCountry;
        private CtlSSTextBox txtHouseholdAddressCarrierRte;
        private System.Windows.Forms.RadioButton rdoHouseholdAddressAlternate2;
        private System.Windows.Forms.Label lblHouseholdAddressCarrierRte;
        private CtlSSTextBox txtHouseholdAddressZipCode;
        private System.Windows.Forms.Label lblHouseholdAddressAddress;
        private System.Windows.Forms.Label lblHouseholdAddressCountyCode;
        private CtlSSTextBox txtHouseholdAddressState;
        private CtlSSTextBox txtHouseholdAddressAddressLine1;
        private System.Windows.Forms.Label lblHouseholdAddressCity;
        private CtlSSTextBox txtHouseholdAddressAddressLine2;
        private System.Windows.Forms.Panel pnlHouseholdAddressUsageTimes;
        private CtlSSDateBox dteHouseholdAddressBeginUseOn;
        private CtlSSDateBox dteHouseholdAddressEndUseOn;
        private System.Windows.Forms.CheckBox chkHouseholdAddressRepeatsAnnually;
        private System.Windows.Forms.Label lblHouseholdAddressBeginUseOn;
        private System.Windows.Forms.Label lblHouseholdAddressEndUseOn;
        private CtlSSComboList cboPersonChurchPersonAssigned;
        private CtlSSComboList cboPersonChurchMinistryGroup;
        private System.Windows.Forms.Label lblPersonAddressesPhoneNumber3;
        private System.Windows.Forms.Label lblPersonAddressesPhoneNumber2;
        private System.Windows.Forms.Label lblPersonAddressesPhoneNumber1;
        private System.Windows.Forms.Label lblHouseholdAddressPhoneNumber3;
        private System.Windows.Forms.Label lblHouseholdAddressPhoneNumber2;
        private System.Windows.Forms.Label lblHouseholdAddressPhoneNumber1;
        /// <summary>
        /// This grid is the only control in the household family section besides its header
        /// controls and warning picture.
        /// </summary>
        private CtlSSDataGrid grdHouseholdPeopleInfo;
        private System.Windows.Forms.CheckBox chkHouseholdOtherYesNo3;
        private System.Windows.Forms.CheckBox chkHouseholdOtherYesNo2;
        private System.Windows.Forms.CheckBox chkHouseholdOtherYesNo1;
        /// <summary>
        /// Generically named labels such as this one and label2 are not tied by name to any
        /// section.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFormTreeViewSearchBar;
        private CtlSSDataGrid grdPersonTouchpoints;
        private System.Windows.Forms.Panel pnlHouseholdTouchpoints;
        private System.Windows.Forms.PictureBox picWarningHeaderHHTouchpoint;
        private CtlSSButton btnHouseholdTouchpointHeaderGoUp;
        private CtlSSButton btnHouseholdTouchpointHeaderGoDown;
        private CtlSSButton btnHouseholdTouchpointExpandCollapse;
        private System.Windows.Forms.Label lblHouseholdTouchpointPanelHeader;
        /// <summary>
        /// The household touchpoint section's grid. With grdPersonTouchpoints and
        /// grdHouseholdPeopleInfo, it is one of three CtlSSDataGrid fields in the class.
        /// </summary>
        private CtlSSDataGrid grdHouseholdTouchpoints;
        private CtlSSDateBox dtePersonPersonalInfoDeathDate;
        private System.Windows.Forms.Label lblPersonPersonalInfoDeathDate;
        private CtlSSButton btnFormMovePersonToDifferentHousehold;
        private System.Windows.Forms.Label lblHouseholdAddressDeliveryPoint;
        private System.Windows.Forms.Label lblPersonAddressDeliveryPoint;
        private CtlDarkGrayBorderPanel ctlDarkGrayBorderPanel2;
        /// <summary>
        /// The two emergency phones each have a description button, matched by number. Unlike the
        /// cell and work phones, they have no IsPrivate button.
        /// </summary>
        private CtlSSTextBox txtPersonContactEmergencyPh1;
        private System.Windows.Forms.Label lblPersonContactEmergencyPh1;
        private CtlSSButton btnPersonContactEmergencyPh2Desc;
        private CtlSSTextBox txtPersonContactEmergencyPh2;
        private System.Windows.Forms.Label lblPersonContactEmergencyPh2;
        private CtlSSButton btnPersonContactEmergencyPh1Desc;
        private System.Windows.Forms.Label lblPersonPersonalInfoDivorcedDate;
        private CtlSSDateBox dtePersonPersonalInfoDivorcedDate;
        private System.Windows.Forms.Label lblPersonPersonalInfoWidowedDate;
        private CtlSSDateBox dtePersonPersonalInfoWidowedDate;
        private CtlSSButton btnPersonPersonalInfoDeathPlace;
        private CtlSSButton btnPersonPersonalInfoBirthPlace;
        private CtlSSTextBox txtPersonPersonalInfoBibleVerse;
        private System.Windows.Forms.Label lblPersonalPersonInfoBibleVerse;
        private CtlSSButton btnPersonChurchDefined1Notes;
        private CtlSSButton btnPersonChurchDefined3Notes;
        private CtlSSButton btnPersonChurchDefined2Notes;
        private System.Windows.Forms.Label lblPersonPersonalInfoServicePlanning;
        private CtlSSButton btnPersonPersonalInfoServicePlanning;
        private System.Windows.Forms.Label lblPersonPersonalInfoPastoralCare;
        private CtlSSButton btnPersonPersonalInfoPastoralCare;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblHouseholdContactOther;
        private CtlSSButton btnPersonContactEditCarriers;
        /// <summary>
        /// The cell carrier is a stock ComboBox with a separate edit button,
        /// btnPersonContactEditCarriers, whose name suggests it changes the carrier list. These
        /// declarations do not show that link.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPersonContactCellCarrier;
        private CtlSSButton btnHouseholdContactAllPhoneNumbers;
        private System.Windows.Forms.Label lblHouseholdContactAllPhoneNumbers;
        private System.Windows.Forms.ComboBox cboHouseholdMailingNewsletterMethod;
        private CtlSSButton btnTreeviewCollapseAll;
        private CtlSSButton btnTreeviewExpandAll;
        private CtlSSButton btnFormAttachment;
        /// <summary>
        /// Picture boxes in the head summary area whose names mark private values (cell phone, home
        /// phone, email). Their household counterparts follow for phone 1, phone 2 and email.
        /// </summary>
        private System.Windows.Forms.PictureBox picPersonHeadCellPhonePrivate;
        private System.Windows.Forms.PictureBox picPersonHeadHomePhonePrivate;
        private System.Windows.Forms.PictureBox picHouseholdHeadHomePhone2IsPrivate;
        private System.Windows.Forms.PictureBox picHouseholdHeadHomePhone1IsPrivate;
        private System.Windows.Forms.PictureBox picHouseholdHeadEmailIsPrivate;
        private System.Windows.Forms.PictureBox picPersonHeadEmailIsPrivate;
        private CtlSSButton btnHouseholdContactSecondaryPhoneEdit;
        private CtlSSButton btnHouseholdContactPrimaryPhoneEdit;
        private CtlSSTextBox txtHouseholdContactPrimaryAddressPhone1;
        private CtlSSTextBox txtHouseholdContactPrimaryAddressPhone2;
        private CtlSSButton btnPersonAddressHomeAddressEdit;
        private CtlSSButton btnPersonChurchBaptismNotes;
        /// <summary>
        /// Both address sections end with a delete button named for the delivery-point code. Each
        /// matches a delivery-point label, lblPersonAddressDeliveryPoint or
        /// lblHouseholdAddressDeliveryPoint.
        /// </summary>
        private CtlSSButton btnPersonAddressDeleteDPCode;
        private CtlSSButton btnHouseholdAddressDeleteDPCode;
    }
}
