/*
 * Declares the form's controls, which the report-settings code fills and reads. The header labels
 * show church details taken from the project settings. The text boxes, check boxes and year
 * spinner show the stored settings for this report. The numbered question controls are of two
 * kinds: single-answer questions whose QuestionValue text comes from a Setting column, and list
 * questions holding key/value items parsed from a Memo column. The field order does not match the
 * order in which values are loaded, so use the loading code to find which column feeds which
 * control.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_System;
using static ShepherdsStaffCentral.SS_UI;

namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationUM : Form
    {
        #region Controls
        /// <summary>
        /// Header labels that LoadReportSettings fills from Cls_Project church data. The printed
        /// form therefore carries the church's name, address, contact details and denomination ID
        /// without the user typing them.
        /// </summary>
        private System.Windows.Forms.Label lblChurchIDInDenomination;
        private System.Windows.Forms.Label lblChurchDenomination;
        private System.Windows.Forms.Label lblChurchWebsite;
        private System.Windows.Forms.Label lblChurchEmailAddress;
        private System.Windows.Forms.Label lblChurchPhoneNumber;
        private System.Windows.Forms.Label lblChurchCityStateZipCountry;
        private System.Windows.Forms.Label lblChurchAddress;
        private System.Windows.Forms.Label lblChurchName;
        /// <summary>
        /// Reporting year. It is loaded from Setting11, and PrintReport puts its value at the start
        /// of the report title.
        /// </summary>
        private System.Windows.Forms.NumericUpDown updnReportingYear;
        /// <summary>
        /// Church-type flags. Setting6 feeds chkCharteredChurch, Setting7 chkMissionChurch,
        /// Setting8 chkNewChurchStart and Setting9 chkSatelliteChurch, so the load order is the
        /// reverse of the declaration order.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSatelliteChurch;
        private System.Windows.Forms.CheckBox chkNewChurchStart;
        private System.Windows.Forms.CheckBox chkMissionChurch;
        private System.Windows.Forms.CheckBox chkCharteredChurch;
        /// <summary>
        /// Loaded from Setting10, the column right after the satellite flag.
        /// </summary>
        private CtlSSTextBox txtParentChurchOfSatellite;
        /// <summary>
        /// Single-answer question controls. ctlQ02d takes Setting12 and ctlQ03c takes Setting13
        /// into their QuestionValue text.
        /// </summary>
        private CtlSSDenomQuestion ctlQ02d;
        private CtlSSDenomQuestion ctlQ03c;
        /// <summary>
        /// List question controls hold SS_KeyValuePair items. ctlQ07List is the first $$ section of
        /// Memo1, and ctlQ12List is the second.
        /// </summary>
        private CtlSSDenomSelectionBoxBasic ctlQ07List;
        /// <summary>
        /// Takes its QuestionValue text from Setting14.
        /// </summary>
        private CtlSSDenomQuestion ctlQ07a;
        /// <summary>
        /// Declared from d to a, but Memo2 stores them as its first four sections in a, b, c, d
        /// order. ctlQ13List and ctlQ14List follow as sections five and six.
        /// </summary>
        private CtlSSDenomSelectionBoxBasic ctlQ11dList;
        private CtlSSDenomSelectionBoxBasic ctlQ11cList;
        private CtlSSDenomSelectionBoxBasic ctlQ11bList;
        private CtlSSDenomSelectionBoxBasic ctlQ11aList;
        private CtlSSDenomSelectionBoxBasic ctlQ14List;
        private CtlSSDenomSelectionBoxBasic ctlQ13List;
        private CtlSSDenomSelectionBoxBasic ctlQ12List;
        /// <summary>
        /// ctlQ15, ctlQ16 and ctlQ17 read Setting15, Setting16 and Setting17.
        /// </summary>
        private CtlSSDenomQuestion ctlQ17;
        private CtlSSDenomQuestion ctlQ16;
        private CtlSSDenomQuestion ctlQ15;
        /// <summary>
        /// These four lists close Memo2 in the order 18a, 18b, 19a, 19b. ctlQ19bList gets all the
        /// text after the last divider.
        /// </summary>
        private CtlSSDenomSelectionBoxBasic ctlQ19bList;
        private CtlSSDenomSelectionBoxBasic ctlQ19aList;
        private CtlSSDenomSelectionBoxBasic ctlQ18bList;
        private CtlSSDenomSelectionBoxBasic ctlQ18aList;
        /// <summary>
        /// ctlQ20a through ctlQ23 read Setting18 through Setting24 in the order 20a, 20b, 21, 21a,
        /// 21b, 22, 23.
        /// </summary>
        private CtlSSDenomQuestion ctlQ23;
        private CtlSSDenomQuestion ctlQ22;
        private CtlSSDenomQuestion ctlQ21b;
        private CtlSSDenomQuestion ctlQ21a;
        private CtlSSDenomQuestion ctlQ21;
        private CtlSSDenomQuestion ctlQ20b;
        private CtlSSDenomQuestion ctlQ20a;
        /// <summary>
        /// Memo3 holds these four lists as sections in ascending order, 24 to 27.
        /// </summary>
        private CtlSSDenomSelectionBoxBasic ctlQ27List;
        private CtlSSDenomSelectionBoxBasic ctlQ26List;
        private CtlSSDenomSelectionBoxBasic ctlQ25List;
        private CtlSSDenomSelectionBoxBasic ctlQ24List;
        /// <summary>
        /// Memo4 holds 31 sections: 29a, 29b, then 30 through 49, with the lettered sub-lists
        /// 36a-f, 41a-c and 42a-c in letter order.
        /// </summary>
        private CtlSSDenomSelectionBoxBasic ctlQ33List;
        private CtlSSDenomSelectionBoxBasic ctlQ32List;
        private CtlSSDenomSelectionBoxBasic ctlQ31List;
        private CtlSSDenomSelectionBoxBasic ctlQ30List;
        private CtlSSDenomSelectionBoxBasic ctlQ29bList;
        private CtlSSDenomSelectionBoxBasic ctlQ29aList;
        /// <summary>
        /// ctlQ28a and ctlQ28b read Setting25 and Setting26, the last single-value columns loaded.
        /// </summary>
        private CtlSSDenomQuestion ctlQ28b;
        private CtlSSDenomQuestion ctlQ28a;
        private CtlSSDenomSelectionBoxBasic ctlQ34List;
        private CtlSSDenomSelectionBoxBasic ctlQ35List;
        private CtlSSDenomSelectionBoxBasic ctlQ36fList;
        private CtlSSDenomSelectionBoxBasic ctlQ36eList;
        private CtlSSDenomSelectionBoxBasic ctlQ36dList;
        private CtlSSDenomSelectionBoxBasic ctlQ36cList;
        private CtlSSDenomSelectionBoxBasic ctlQ36bList;
        private CtlSSDenomSelectionBoxBasic ctlQ36aList;
        private CtlSSDenomSelectionBoxBasic ctlQ38List;
        private CtlSSDenomSelectionBoxBasic ctlQ37List;
        private CtlSSDenomSelectionBoxBasic ctlQ40List;
        private CtlSSDenomSelectionBoxBasic ctlQ39List;
        private CtlSSDenomSelectionBoxBasic ctlQ45List;
        private CtlSSDenomSelectionBoxBasic ctlQ44List;
        private CtlSSDenomSelectionBoxBasic ctlQ43List;
        private CtlSSDenomSelectionBoxBasic ctlQ42cList;
        private CtlSSDenomSelectionBoxBasic ctlQ42bList;
        private CtlSSDenomSelectionBoxBasic ctlQ42aList;
        private CtlSSDenomSelectionBoxBasic ctlQ41cList;
        private CtlSSDenomSelectionBoxBasic ctlQ41bList;
        private CtlSSDenomSelectionBoxBasic ctlQ41aList;
        private CtlSSDenomSelectionBoxBasic ctlQ49List;
        private CtlSSDenomSelectionBoxBasic ctlQ48List;
        private CtlSSDenomSelectionBoxBasic ctlQ47List;
        private CtlSSDenomSelectionBoxBasic ctlQ46List;
        /// <summary>
        /// Memo5 stores these lists in the order 52d, 52e, 52f, 52g, 53a-d, 54a-c.
        /// </summary>
        private CtlSSDenomSelectionBoxBasic ctlQ52eList;
        private CtlSSDenomSelectionBoxBasic ctlQ52dList;
        private CtlSSDenomSelectionBoxBasic ctlQ52gList;
        private CtlSSDenomSelectionBoxBasic ctlQ52fList;
        private CtlSSDenomSelectionBoxBasic ctlQ54cList;
        private CtlSSDenomSelectionBoxBasic ctlQ54bList;
        private CtlSSDenomSelectionBoxBasic ctlQ54aList;
        private CtlSSDenomSelectionBoxBasic ctlQ53dList;
        private CtlSSDenomSelectionBoxBasic ctlQ53cList;
        private CtlSSDenomSelectionBoxBasic ctlQ53bList;
        private CtlSSDenomSelectionBoxBasic ctlQ53aList;
        /// <summary>
        /// Charge, district, pastor, GCFA number and conference number read Setting1 through
        /// Setting5 in that order, which is the reverse of these declarations.
        /// </summary>
        private CtlSSTextBox txtConferenceChurchNum;
        private CtlSSTextBox txtGCFAChurchNum;
        private CtlSSTextBox txtPastor;
        private CtlSSTextBox txtDistrict;
        private CtlSSTextBox txtCharge;
        /// <summary>
        /// Shows the federal ID with a fixed "EIN (Federal Tax ID): " prefix, unlike the other
        /// header labels, which show the raw value.
        /// </summary>
        private System.Windows.Forms.Label lblChurchFederalTaxID;
        #endregion
    }
}
