/*
 * Loads the saved settings for the annual denominational report into the form, and builds and
 * shows the printed report. LoadReportSettings reads one ReportLibrary row and spreads its Setting
 * columns over text boxes, check boxes and question controls. It splits each Memo column on "$$"
 * into sections and turns every section into list items through ParseListBoxString.
 * CreateListBoxString writes the same "Key}Value|" format that ParseListBoxString reads.
 * PrintReport creates and fills a work table, then shows a Crystal Reports preview modally, and
 * clears the work table only after the preview closes. Every method reports failures through
 * ProcessError instead of throwing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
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
        /// <summary>
        /// Divider between list sections in a Memo column. It is two characters long, which is why
        /// every split skips mucSectionDiv.Length characters past the divider's index.
        /// </summary>
        private const string mucSectionDiv = "$$";

        #region Methods

        // helper methods
        private void AddRowToWorkTable(ref OleDbCommand cmd, int intRowID, string strRowSection, int intRowDataSourceID, string strRowLeadingText, string strRowData1, string strRowData2, string strRowText, bool bIsCurrencyValue = false)
        {
            // Binds one work-table row to the caller's prepared insert command and runs it. The
            // command's text and connection must be set before the call.
            try
            {
                // Clearing first lets one command be reused for every row without parameters from
                // earlier rows piling up.
                cmd.Parameters.Clear();
                // OleDb binds parameters by position, not by name, so these additions must stay in
                // the same order as the placeholders in the command text.
                cmd.Parameters.AddWithValue("@RowID", intRowID);
                cmd.Parameters.AddWithValue("@RowSection", strRowSection.TrimSpacesOrDBNull());
                cmd.Parameters.AddWithValue("@RowDataSourceID", intRowDataSourceID);
                cmd.Parameters.AddWithValue("@RowLeadingText", strRowLeadingText.TrimSpacesOrDBNull());
                cmd.Parameters.AddWithValue("@RowData1", strRowData1.TrimSpacesOrDBNull());
                cmd.Parameters.AddWithValue("@RowData2", strRowData2.TrimSpacesOrDBNull());
                cmd.Parameters.AddWithValue("@RowText", strRowText.TrimSpacesOrDBNull());
                cmd.Parameters.AddWithValue("@IsCurrencyValue", bIsCurrencyValue);

                // Writes exactly one row per call, so the work table ends up with one row per
                // call.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The failure is reported, not rethrown, so the caller goes on with its next row
                // and the failed row is missing from the table.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns true when loading finishes, including when no settings row exists. In that case
        /// the header labels are still filled and the other controls keep their current values. It
        /// returns false only when an exception was caught and reported.
        /// </summary>
        private bool LoadReportSettings()
        {
            try
            {
                //using Org data, set the lables for print reports
                lblChurchName.Text = SS_Project.Cls_Project.ChurchName;
                // The address and city/state/zip labels are filled from combined strings that
                // Cls_Project already provides.
                lblChurchAddress.Text = SS_Project.Cls_Project.ChurchAddress1And2;
                lblChurchCityStateZipCountry.Text = Cls_Project.ChurchCityStateZip;
                lblChurchDenomination.Text = Cls_Project.ChurchDenomination;

                lblChurchEmailAddress.Text = Cls_Project.ChurchEmail;
                lblChurchPhoneNumber.Text = Cls_Project.ChurchPhone;
                lblChurchWebsite.Text = Cls_Project.ChurchWebsite;
                lblChurchIDInDenomination.Text = Cls_Project.ChurchIDInDenomination;
                lblChurchFederalTaxID.Text = "EIN (Federal Tax ID): " + Cls_Project.ChurchFederalIDNumber;

                // Settings are read through the main database connection string. PrintReport
                // clears its work table through the separate report connection string.
                using (var cnSnapshot = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnSnapshot.Open();

                    // The settings row is picked by a fixed module and form ID. Saving must write
                    // to the same pair for this load to find it.
                    var cmdFindOrg = new OleDbCommand("SELECT * FROM ReportLibrary WHERE ModuleID = 'Membership' AND FormID = 'frmRptUM20172020';", cnSnapshot);
                    // SingleRow means at most the first matching row is used, even if the pair
                    // occurs more than once.
                    using (var drCong = cmdFindOrg.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (drCong.HasRows)
                        {
                            drCong.Read();

                            // Setting1 to Setting5 hold the identifying text fields.
                            // ConvertNullToString is used so that a NULL column does not break the
                            // assignment.
                            txtCharge.Text = drCong.ConvertNullToString("Setting1");
                            txtDistrict.Text = drCong.ConvertNullToString("Setting2");
                            txtPastor.Text = drCong.ConvertNullToString("Setting3");
                            txtGCFAChurchNum.Text = drCong.ConvertNullToString("Setting4");
                            txtConferenceChurchNum.Text = drCong.ConvertNullToString("Setting5");
                            // Setting6 to Setting9 are the church-type flags.
                            chkCharteredChurch.Checked = drCong.ConvertNullToBool("Setting6");
                            chkMissionChurch.Checked = drCong.ConvertNullToBool("Setting7");
                            chkNewChurchStart.Checked = drCong.ConvertNullToBool("Setting8");
                            chkSatelliteChurch.Checked = drCong.ConvertNullToBool("Setting9");
                            txtParentChurchOfSatellite.Text = drCong.ConvertNullToString("Setting10");
                            // Setting11 is the saved reporting year.
                            var intTemp = drCong.ConvertToInt32("Setting11");
                            // A stored year more than two years before the current year is
                            // replaced by the current year. With a current year of Y, Y-2 is kept,
                            // but Y-3 (or 0 from an empty column) becomes Y.
                            if (intTemp < DateTime.Today.Year - 2)
                                intTemp = DateTime.Today.Year;
                            // NumericUpDown throws when the value is outside its Minimum to
                            // Maximum range. Such an exception skips the rest of the loading and
                            // makes the method return false.
                            updnReportingYear.Value = intTemp;
                            // Setting12 to Setting26 fill the single-answer questions in form
                            // order, from 02d to 28b.
                            ctlQ02d.QuestionValue.Text = drCong.ConvertNullToString("Setting12");
                            ctlQ03c.QuestionValue.Text = drCong.ConvertNullToString("Setting13");
                            ctlQ07a.QuestionValue.Text = drCong.ConvertNullToString("Setting14");
                            ctlQ15.QuestionValue.Text = drCong.ConvertNullToString("Setting15");
                            ctlQ16.QuestionValue.Text = drCong.ConvertNullToString("Setting16");
                            ctlQ17.QuestionValue.Text = drCong.ConvertNullToString("Setting17");
                            ctlQ20a.QuestionValue.Text = drCong.ConvertNullToString("Setting18");
                            ctlQ20b.QuestionValue.Text = drCong.ConvertNullToString("Setting19");
                            ctlQ21.QuestionValue.Text = drCong.ConvertNullToString("Setting20");
                            ctlQ21a.QuestionValue.Text = drCong.ConvertNullToString("Setting21");
                            ctlQ21b.QuestionValue.Text = drCong.ConvertNullToString("Setting22");
                            ctlQ22.QuestionValue.Text = drCong.ConvertNullToString("Setting23");
                            ctlQ23.QuestionValue.Text = drCong.ConvertNullToString("Setting24");
                            ctlQ28a.QuestionValue.Text = drCong.ConvertNullToString("Setting25");
                            ctlQ28b.QuestionValue.Text = drCong.ConvertNullToString("Setting26");

                            // Shared work variables. strTemp holds the part of the memo not yet
                            // split, i is the divider index in it, and strTemp2 is the current
                            // section handed to ParseListBoxString.
                            string strTemp = string.Empty;
                            int i = 0;
                            string strTemp2 = string.Empty;

                            //memo 1
                            strTemp = drCong.ConvertNullToString("Memo1");
                            // An empty memo skips its lists entirely, so they keep whatever items
                            // they already had instead of being cleared.
                            if (strTemp.Length > 0)
                            {
                                // Memo1 has two sections and one divider. The section before the
                                // divider is Q07, and the text after it is Q12.
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ07List, ref strTemp2);

                                // Length minus the divider's index minus 2 is exactly the text
                                // after "$$". For "A$$B", i is 1 and 4-1-2 is 1, leaving "B".
                                strTemp2 = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                ParseListBoxString(ref ctlQ12List, ref strTemp2);
                            }

                            //memo 2
                            strTemp = drCong.ConvertNullToString("Memo2");
                            if (strTemp.Length > 0)
                            {
                                // Memo2 has ten sections in the order 11a, 11b, 11c, 11d, 13, 14,
                                // 18a, 18b, 19a, 19b. Each step takes the text before the next
                                // "$$" and then drops that section and its divider from strTemp.
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ11aList, ref strTemp2);

                                // Only the unparsed remainder is kept in strTemp, so each IndexOf
                                // finds the next divider rather than the first one again.
                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ11bList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ11cList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ11dList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ13List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ14List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ18aList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ18bList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ19aList, ref strTemp2);

                                // The last section has no divider after it, so it is the rest of
                                // strTemp after the final "$$".
                                strTemp2 = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                ParseListBoxString(ref ctlQ19bList, ref strTemp2);
                            }

                            //memo 3
                            strTemp = drCong.ConvertNullToString("Memo3");
                            if (strTemp.Length > 0)
                            {
                                // Memo3 has four sections in the order 24, 25, 26, 27.
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ24List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ25List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ26List, ref strTemp2);

                                // Q27 takes everything after the third divider.
                                strTemp2 = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                ParseListBoxString(ref ctlQ27List, ref strTemp2);
                            }

                            //memo 4
                            strTemp = drCong.ConvertNullToString("Memo4");
                            if (strTemp.Length > 0)
                            {
                                // Memo4 has 31 sections, from 29a through 49, and needs 30
                                // dividers. Each step repeats the same pattern: the text before
                                // the next divider is parsed, and then it and the divider are
                                // removed.
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ29aList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ29bList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ30List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ31List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ32List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ33List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ34List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ35List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                // The Q36 sub-lists a through f come next, as six consecutive
                                // sections.
                                ParseListBoxString(ref ctlQ36aList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ36bList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ36cList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ36dList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ36eList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ36fList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ37List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ38List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ39List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ40List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                // The Q41 and Q42 sub-lists follow in letter order, a, b, c.
                                ParseListBoxString(ref ctlQ41aList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ41bList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ41cList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ42aList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ42bList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ42cList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ43List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ44List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ45List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ46List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ47List, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ48List, ref strTemp2);

                                // Q49 takes everything after the last divider of Memo4.
                                strTemp2 = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                ParseListBoxString(ref ctlQ49List, ref strTemp2);
                            }

                            //memo5
                            strTemp = drCong.ConvertNullToString("Memo5");
                            if (strTemp.Length > 0)
                            {
                                // Memo5 has eleven sections. They start at 52d, not 52a, then run
                                // 52e, 52f, 52g, 53a-d, 54a, 54b.
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ52dList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ52eList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ52fList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ52gList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ53aList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ53bList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ53cList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ53dList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ54aList, ref strTemp2);

                                strTemp = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                i = strTemp.IndexOf(mucSectionDiv);
                                strTemp2 = strTemp.Left(i);
                                ParseListBoxString(ref ctlQ54bList, ref strTemp2);

                                // Q54c takes the rest of Memo5 after its tenth divider.
                                strTemp2 = strTemp.Right(strTemp.Length - i - mucSectionDiv.Length);
                                ParseListBoxString(ref ctlQ54cList, ref strTemp2);
                            }
                        }
                    }
                }

                // Reached even when no row matched, so callers cannot tell "no saved settings"
                // from a successful load.
                return true;
            }
            catch (Exception ex)
            {
                // Controls filled before the exception keep their new values, and later ones keep
                // their old values.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Turns a list control's items into "Key}Value|" text, with a "|" after every item
        /// including the last. For items (3, "Apple") and (5, "Pear"), the result is
        /// "3}Apple|5}Pear|". An empty list gives an empty string.
        /// </summary>
        private string CreateListBoxString(ref CtlSSDenomSelectionBoxBasic ctl)
        {
            try
            {
                var strTemp = new System.Text.StringBuilder();

                var kvpCurrent = new SS_KeyValuePair();
                // Every item must be an SS_KeyValuePair. Any other item makes the cast throw, and
                // the method then returns an empty string.
                for (int i = 0; i < ctl.ListBoxControl.Items.Count; i++)
                {
                    kvpCurrent = (SS_KeyValuePair)ctl.ListBoxControl.Items[i];
                    // A Value must not contain "|", because ParseListBoxString cuts items at the
                    // first "|". A "}" in the Value is read back unchanged, since only the first
                    // "}" separates it from the Key.
                    strTemp.Append(kvpCurrent.Key.ToString() + "}" + kvpCurrent.Value + "|");
                }

                return strTemp.ToString();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return string.Empty;
            }
        }

        /// <summary>
        /// Rebuilds a list control from text in the CreateListBoxString format. The control is
        /// always cleared first, so an empty or unparsable string leaves it empty.
        /// </summary>
        private void ParseListBoxString(ref CtlSSDenomSelectionBoxBasic ctl, ref string strItems)
        {
            try
            {
                // Works on a copy, so the caller's string is not shortened even though it is
                // passed by ref.
                string strItem = strItems;
                string strData = string.Empty;
                var intData = 0;

                ctl.ListBoxControl.Items.Clear();

                // Each item must end with "|". Text after the last "|" is ignored, so
                // "3}Apple|5}Pear" yields only the first item.
                int i = strItem.IndexOf("|");
                int j = 0;
                
                if (i > 0)
                {
                    // Parsing stops when the next "|" is at position 0. An empty entry such as
                    // "||" therefore ends the list, and all items after it are dropped.
                    while (i > 0)
                    {
                        strData = strItem.Left(i);
                        // Trace for "3}Apple|5}Pear|": i is 7, strData is "3}Apple", and j is 1.
                        j = strData.IndexOf("}");
                        
                        if (j > 0)
                        {
                            // Convert.ToInt32 throws on a non-numeric key. The items added before
                            // that point stay in the list, and the error goes to ProcessError.
                            intData = Convert.ToInt32(strData.Left(j));
                        }
                        else
                        {
                            // When "}" is missing (j is -1) or leading (j is 0), the key becomes
                            // 0.
                            intData = 0;
                        }
                        // Keeps the text after the first "}". With j = -1, the length is
                        // strData.Length, so the whole entry becomes the Value. In the trace,
                        // 7-1-1 = 5 gives "Apple".
                        strData = strData.Right(strData.Length - j - 1);
                        ctl.ListBoxControl.Items.Add(new SS_KeyValuePair(intData, strData));
                        // Drops the parsed item and its "|". In the trace, 15-7-1 = 7 leaves
                        // "5}Pear|". After the second item the remainder is empty, IndexOf returns
                        // -1, and the loop ends.
                        strItem = strItem.Right(strItem.Length - i - 1);
                        i = strItem.IndexOf("|");
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        // report methods
        private void PrintReport()
        {
            // The steps must happen in this order: create the work table, fill it, show the
            // preview, and only then clear it. If any step fails, the later steps are skipped.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                #region Constants and Variables Settings

                // One name ties together the work table that is created, the one that is filled
                // and the one that is cleared. All three calls must receive the same value.
                const string strReportProcName = "DenominationAnnualRpt";

                #endregion

                SS_DB.Cls_DatabaseTableDefinition dt = CreateReportWorkTable(strReportProcName);
                // A null table definition means creation failed. Nothing is filled or shown in
                // that case, and no clear is attempted.
                if (dt != null)
                {
                    // When filling fails, no preview is shown and the clear below does not run.
                    if (FillReportWorkTable(strReportProcName))
                    {
                        #region Crystal Reporting Settings

                        using (var rvsCrystalReportSettings = new Cls_CrystalReportViewerSettings())
                        {
                            const string strCrystalReportName = @"M-Denominational-3.rpt";
                            string strCrystalReportDefaultTitle;

                            // The parameter names ChurchName, ReportTitle and ReportSubtitle1 must
                            // match parameters defined in the .rpt file.
                            rvsCrystalReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));

                            // The title begins with the year chosen in the spinner. For a
                            // reporting year N, the title is "N United Methodist Tables I/II/III",
                            // and it is also used as the default title.
                            strCrystalReportDefaultTitle = updnReportingYear.Value.ToString() + " United Methodist Tables I/II/III";
                            rvsCrystalReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(string), strCrystalReportDefaultTitle));
                            rvsCrystalReportSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), string.Empty));

                            // The report reads from the report database location. The work-table
                            // clear below uses the matching report connection string.
                            rvsCrystalReportSettings.ReportDBLocation = Cls_Project.ReportDbLocation;
                            rvsCrystalReportSettings.ReportDefaultTitle = strCrystalReportDefaultTitle;
                            rvsCrystalReportSettings.ReportFileName = strCrystalReportName;
                            rvsCrystalReportSettings.ReportFontName = "Courier New";
                            rvsCrystalReportSettings.ReportFontScale = 0;
                            rvsCrystalReportSettings.ShowDrillDown = false;
                            rvsCrystalReportSettings.ShowTree = false;

                            // The preview is placed on the same screen as this form.
                            Screen myScreen = Screen.FromControl(this);

                            using (var frmNew = new frmReportPreview(rvsCrystalReportSettings, ref myScreen, false))
                            {
                                // An argument passed with an explicit in modifier must be a
                                // variable, so the forms are first stored in Form-typed locals.
                                Form frmChild = frmNew;
                                Form frmParent = this;
                                SS_UI.CenterFormToParent(in frmChild, in frmParent, 0, 0);
                                // ShowDialog blocks until the preview closes. The work-table rows
                                // therefore stay in place for as long as the preview is open.
                                frmNew.ShowDialog();
                            }
                        }
                        #endregion
                        using (var cnSnapshot = new OleDbConnection(Cls_Project.ReportDbConnString))
                        {
                            cnSnapshot.Open();
                            // Emptying the work table here means the next print starts from an
                            // empty table.
                            SS_Reporting.ClearWorkTable(in cnSnapshot, strReportProcName);
                        }

                        // Lets pending window messages run before the cursor is reset in finally.
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on success, on failure and on early exits, so the wait cursor never stays
                // on screen.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
