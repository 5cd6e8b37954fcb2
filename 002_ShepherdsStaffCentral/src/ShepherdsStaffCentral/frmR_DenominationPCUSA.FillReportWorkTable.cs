/*
 * Clears one table in the report database and refills it with one row per printed line of a
 * denomination statistical report, taking each value straight from this form's labels, text boxes,
 * check box and selection-box controls. Every row goes through SS_DenominationReport.AddRptRow
 * with the same INSERT text and a shared sort counter passed by reference. The counter is set back
 * to zero when output moves from section A to B and from B to C, so each section numbers its rows
 * afresh. The begin and end dates are fetched from SS_DenominationReport before any rows are
 * written. Any exception is passed to SS_ErrorHandling and reported to the caller as a false
 * result.
 */
using CrystalDecisions.CrystalReports.Engine;
using static ShepherdsStaffCentral.SS_Email;
using static ShepherdsStaffCentral.SS_Project;
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationPCUSA : Form
    {
        /// <summary>
        /// Returns true once every row has been written and false if anything threw along the way.
        /// strTableName is joined directly into both the DELETE and the INSERT text, so it must
        /// name a table in the report database that has the eight columns listed in the INSERT
        /// below; a name that does not resolve fails the first statement and ends in the catch
        /// block.
        /// </summary>
        private bool FillReportWorkTable(string strTableName)
        {
            /* Called By:   PopulateReport()
               Calls: AddRptRow()
               Purpose: Fills the Report Work Table with Report Data   */

            try
            {
                // A StringBuilder created here; nothing that follows in this method appends to it
                // or reads it, so the rows get their text from the controls directly.
                StringBuilder strBuilder = new StringBuilder();
                // This connection is built from the main database connection string and is
                // disposed when its using block ends; the delete and every insert below go through
                // cRpt, not through this object.
                using (OleDbConnection c = new OleDbConnection(Cls_Project.DbConnString))
                {
                    // Nested inside the first using, so on leaving, normally or by exception, cRpt
                    // is disposed first and then the outer connection, before control reaches
                    // either the return or the catch block.
                    using (OleDbConnection cRpt = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        // The connection must be open before the DELETE and before any AddRptRow
                        // call that uses it; ExecuteNonQuery on a closed OleDbConnection throws
                        // InvalidOperationException, which here would end in the catch block and a
                        // false result.
                        cRpt.Open();

                        // Delete Existing records for this table 
                        new OleDbCommand("DELETE * FROM " + strTableName + ";", cRpt).ExecuteNonQuery();

                        // Work Strings
                        string strRowData2 = "";
                        // Each row carries exactly one of these three section strings in its
                        // RowSection column. The leading space belongs to the value, so changing
                        // any of these strings changes what every row in that section stores.
                        string strSectionA = " A. Church and Membership";
                        // Used for items 14, 15a and 15b only; these rows are written after the
                        // counter has been reset to zero, so their sort values start again from
                        // the same base as section A's.
                        string strSectionB = " B. Racial Ethnic";
                        // Used for items 16 through 20, the giving-unit and money rows; the
                        // counter is reset once more before its first row, so section C's sort
                        // values also start from the same base.
                        string strSectionC = " C. Financial";

                        // Starts at zero and is passed by ref into every AddRptRow call, so any
                        // change the helper makes to it is carried into the next call. It is set
                        // back to zero at the start of sections B and C, so the same counter
                        // values can appear once in each section.
                        int intSortOrder = 0;
                        int intMembYear;
                        DateTime dteBeginPerformedDate, dteEndPerformedDate;

                        // One parameterised INSERT string reused for every row. The eight values
                        // passed after the connection and SQL in each AddRptRow call (counter,
                        // section, 0, leading text, data 1, data 2, row text, flag) sit in the
                        // same order as the eight columns listed here. OLE DB matches parameters
                        // by position rather than by name, so whatever fills these placeholders
                        // must add them in this column order.
                        string strSQLInsert = "INSERT INTO " + strTableName
                            + " (RowID, RowSection, RowDataSourceID, RowLeadingText, RowData1, RowData2, RowText, IsCurrencyValue)  VALUES(@mIR,@sSct ,@iID ,@sLT ,@sD1 ,@sD2 ,@sT ,@bIC)";

                        // ---- GET Dates 
                        SS_DenominationReport.GetBeginAndEndDates(this);
                        // GetBeginAndEndDates is handed this form, and only after it returns are
                        // its static results read into locals, so this call must stay ahead of
                        // these three reads or they pick up whatever values were left from before.
                        intMembYear = SS_DenominationReport.intMembYear;
                        // Copied from SS_DenominationReport's static field after the call above;
                        // the begin and end dates are kept in local variables for the rest of this
                        // method.
                        dteBeginPerformedDate = SS_DenominationReport.gdteBegin;
                        // Like the begin date, this is read from a static field, so it reflects
                        // the most recent GetBeginAndEndDates call made anywhere, which here is
                        // the one just above.
                        dteEndPerformedDate = SS_DenominationReport.gdteEnd;

                        // Section A - Header
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // Church Data
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "Church Name:", lblChurchName.Text, "", "", false);
                        // Unlike the church name above, which goes in the first data column, the
                        // address and the lines after it put the label's text in the last text
                        // column and leave both data columns empty, so they print in a different
                        // position on the report.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "Address:", "", "", lblChurchAddress.Text, false);
                        // The city, state, zip and country line is taken as one pre-formatted
                        // label text; nothing here splits it up or checks it, so it prints exactly
                        // as the label shows it.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "City/State/Zip:", "", "", lblChurchCityStateZipCountry.Text, false);
                        // strRowData2 is reused as scratch space: first for the fax suffix here,
                        // then for the e-mail suffix below, so each use must finish before the
                        // next assignment replaces it.
                        strRowData2 = ctlSSTextBox_txtFax.Text;
                        // A separator is added only when the fax text has visible characters. For
                        // example, fax "B" becomes "   /   B", and with phone "A" the row text is
                        // "A   /   B". An empty fax leaves the phone alone; a fax of only spaces
                        // fails the Trim test, so those spaces are appended unchanged.
                        if (strRowData2.Trim().Length > 0) strRowData2 = "   /   " + strRowData2;
                        // Phone and fax share one row: the phone label's text followed by the
                        // possibly-prefixed fax text built just above.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "Phone/Fax:", "", "", lblChurchPhoneNumber.Text + strRowData2, false);
                        // Same pattern as the fax: the e-mail text will follow the website text on
                        // one row, with the separator added only when the e-mail has visible
                        // characters.
                        strRowData2 = lblChurchEmailAddress.Text;
                        // With website "W" and e-mail "E" the row text becomes "W   /   E"; with
                        // an empty e-mail only "W" is written, and with no website but an e-mail
                        // it starts with the separator, "   /   E".
                        if (strRowData2.Trim().Length > 0) strRowData2 = "   /   " + strRowData2;
                        // The website label's text is written first, then the e-mail suffix built
                        // above, all into the row text column.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "Website/E-mail:", "", "", lblChurchWebsite.Text + strRowData2, false);
                        // The last church-detail row; its label text goes into the row text column
                        // like the address rows, and an empty row follows to separate the header
                        // block from the numbered items.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "Church IDEID:", "", "", lblChurchIDInDenomination.Text, false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 1
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "1.", "", txtBeginningActiveMembership.Text, " Beginning Active Membership", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 2
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "2.", "Membership Gains", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // Sub-rows under a numbered heading leave the leading text and first data
                        // column empty and put the count in the second data column, with a
                        // descriptive caption, including its leading space, in the row text
                        // column.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtGains17AndUnder.Text, " 17 and Under", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtGains18AndOver.Text, " 18 and Over", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtGainsCertificate.Text, " Certificate Gains", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtGainsOther.Text, " Other Gains", false);
                        // The TOTAL row copies the total box as displayed; this method does not
                        // add up the four gain rows above, so the report shows whatever total the
                        // form holds, even if it differs from their sum.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtTotalGains.Text, " TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 3
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "3.", "Membership Losses", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // The losses block has three detail rows plus a total, where gains had
                        // four; the same layout is used: empty leading text, value in the second
                        // data column, caption in the row text.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtLossesCertificate.Text, " Certification Losses", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtLossesDeath.Text, " Deaths", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtLossesOther.Text, " Other Losses", false);
                        // As with gains, the losses total comes from its own text box rather than
                        // being summed here.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtTotalLosses.Text, " TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 4
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "4.", "Active Membership", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // Active Membership Data
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtActiveMembershipMale.Text, " Male", false);
                        // Male and female rows are followed by a total row that copies the total
                        // text box as it stands; nothing here checks that the three agree.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtActiveMembershipFemale.Text, " Female", false);
                        // The ending active membership total closes item 4; the beginning figure
                        // was written back at item 1, and no arithmetic between them happens in
                        // this method.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtTotalEndingActiveMembership.Text, " TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 5
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "5.", "Baptized Members", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // The baptised-member block repeats the male, female, total pattern used
                        // for item 4.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtBaptizedMembershipMale.Text, " Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtBaptizedMembershipFemale.Text, " Female", false);
                        // The total for this block comes from txtBaptizedMembership, a box whose
                        // name has no Total suffix, unlike the male and female boxes above it.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtBaptizedMembership.Text, " TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 6
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "6.", "Total Adherents", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // Total adherents also uses the male, female, total triple; like every row
                        // in section A, it carries strSectionA and a source ID of 0.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtTotalAdherentsMale.Text, " Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtTotalAdherentsFemale.Text, " Female", false);
                        // Another total copied as displayed; the closing empty row after it keeps
                        // a blank line before item 7.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtTotalAdherents.Text, " TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 7 - Age Distribution of Active Members 
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "7.", "Age Distribution of Active Members", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // <25
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge1M.Text, " 25 and Under - Male", false);
                        // Each age band writes male, then female, then total, with the band
                        // described in the caption text; the bands are separated by empty rows
                        // written before each one.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge1F.Text, " 25 and Under - Female", false);
                        // The band total comes from its own text box, as for every other total in
                        // this method.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge1Total.Text, " 25 and Under - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // --26 to 45
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge2M.Text, " 26 to 45 - Male", false);
                        // The second band, 26 to 45, follows the same three-row pattern as the
                        // first.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge2F.Text, " 26 to 45 - Female", false);
                        // Its total row is written last, before the empty separator row.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge2Total.Text, " 26 to 45 - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // --46 to 55
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge3M.Text, " 46 to 55 - Male", false);
                        // The third band, 46 to 55, uses the txtAge3 boxes in the same order.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge3F.Text, " 46 to 55 - Female", false);
                        // Band total taken as displayed.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge3Total.Text, " 46 to 55 - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // --56 to 65
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge4M.Text, " 56 to 65 - Male", false);
                        // The fourth band, 56 to 65, uses the txtAge4 boxes.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge4F.Text, " 56 to 65 - Female", false);
                        // Band total taken as displayed, like the others.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge4Total.Text, " 56 to 65 - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // --Over 65
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge5M.Text, " Over 65 - Male", false);
                        // The last numbered band covers everyone over 65 and uses the txtAge5
                        // boxes.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge5F.Text, " Over 65 - Female", false);
                        // Over-65 total, followed by an empty row before the no-age rows.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAge5Total.Text, " Over 65 - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // --Error - No Age Specified
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtNoAgeErrorMale.Text, " NO AGE - Male", false);
                        // Members counted without an age get their own male, female and total
                        // rows, so a maintainer comparing band sums against the overall figure
                        // must include these three values.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtNoAgeErrorFemale.Text, " NO AGE - Female", false);
                        // The no-age total closes the age bands; one more empty row then separates
                        // it from the overall distribution total.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtNoAgeErrorTotal.Text, " NO AGE - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // --Totals
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtAgeTotal.Text, " TOTAL Distribution", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);


                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 8
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "8.", "", txtAffiliateMembers.Text, " Affiliate Members", false);
                        // The inactive member row has no leading text, so it prints under the "8."
                        // heading written for affiliate members just above, as a second line of
                        // the same item.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtInactiveMembers.Text, " Inactive Members", false);

                        // Item 9
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "9.", "", ctlSSDenomSelectionBox_lstAvgWorshipAttendance.txtResults.Text, " Average Worship Attendance", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------
                        // Item 10
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "10.", "Christian Education", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // The Christian education rows list one age or grade per row, from birth
                        // to 3 up to grade 12, each from its own text box, with no empty rows
                        // between them.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEBirthTo3.Text, " Birth to 3", false);
                        // Age 4 sits between the birth-to-3 row and kindergarten; this sequence of
                        // calls is the order in which the rows are written.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEAge4.Text, " Age 4", false);
                        // The kindergarten row precedes grades 1 through 12; inserting a new row
                        // anywhere here changes the sort values of every row after it.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEKindergarten.Text, " Kindergarten", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEGrade1.Text, " Grade 1", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEGrade2.Text, " Grade 2", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEGrade3.Text, " Grade 3", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEGrade4.Text, " Grade 4", false);
                        // Grades 1 through 12 continue the same shape: empty leading text, count
                        // in the second data column, caption in the row text.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEGrade5.Text, " Grade 5", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEGrade6.Text, " Grade 6", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEGrade7.Text, " Grade 7", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEGrade8.Text, " Grade 8", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEGrade9.Text, " Grade 9", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEGrade10.Text, " Grade 10", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEGrade11.Text, " Grade 11", false);
                        // Grade 12 is the last row that reads a plain text box; the three rows
                        // after it read their value from selection-box controls.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtCEGrade12.Text, " Grade 12", false);
                        // The young adults figure comes from the txtResults text box inside a
                        // selection-box control rather than from a text box on the form itself.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", ctlSSDenomSelectionBox_lstCEYoungAdults.txtResults.Text, " Young Adults", false);
                        // The over-25 figure is also read from a selection-box control's
                        // txtResults text.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", ctlSSDenomSelectionBox_lstCEOver25.txtResults.Text, " Over 25", false);
                        // Teachers and officers, the last selection-box row in this block, is
                        // followed by an empty row before the total.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", ctlSSDenomSelectionBox_lstCETeachersOfficers.txtResults.Text, " Teachers / Officers", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // The Christian education total is copied from its own text box; the rows
                        // above are not added up here.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtChristianEdTotal.Text, " TOTAL Church Education / School", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 11
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "11.", "Total Baptisms", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // Total Baptisms Data
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtBaptismsChildM.Text, " Child - Male", false);
                        // Child baptisms follow the male, female, total pattern; adult baptisms
                        // repeat it after an empty row.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtBaptismsChildF.Text, " Child - Female", false);
                        // Child total as displayed on the form.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtBaptismsChildTotal.Text, " Child - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // Adult baptisms use the txtBaptismsAdult boxes in the same three-row
                        // order.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtBaptismsAdultM.Text, " Adult - Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtBaptismsAdultF.Text, " Adult - Female", false);
                        // Adult total as displayed; the empty row and divider after it end item
                        // 11.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtBaptismsAdultTotal.Text, " Adult - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 12
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "12.", "Active Officers", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // Active Officers Data
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtActiveOfficersSessionMen.Text, " Session - Men", false);
                        // Session officers are split into men, women and total; deacons follow
                        // with the same three rows.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtActiveOfficersSessionWomen.Text, " Session - Women", false);
                        // Session total taken from its own text box.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtActiveOfficersSessionTotal.Text, " Session - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // Deacon rows mirror the session rows above, with an empty row between the
                        // two groups.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtActiveOfficersDeaconsMen.Text, " Deacons - Men", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtActiveOfficersDeaconsWomen.Text, " Deacons - Women", false);
                        // Deacon total as displayed, the last officer row before item 13.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", txtActiveOfficersDeaconsTotal.Text, " Deacons - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 13
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionA, 0, "13.", "", (chkSessionServerTrusteesFunction.Checked ? "Yes" : "No"), " Does the Session serve the Trustees functions?", false);

                        /********************************************************************************************************************************************* 
                        * Section B
                        *********************************************************************************************************************************************/

                        // reset sort order
                        intSortOrder = 0;

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Spacer
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Item 14
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "14.", "Persons with a Disability", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // The four disability rows are the first data rows of section B and use
                        // the strSectionB string; the boxes are numbered 0 to 3 and the captions
                        // give their meaning.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtDisability0.Text, " Hearing", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtDisability1.Text, " Sight", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtDisability2.Text, " Mobility", false);
                        // Unlike most groups, there is no total row after these four; an empty row
                        // follows and then the 15a heading.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtDisability3.Text, " Other", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        /***************************************************************************
                        * Report Section B - Active Membership Racial Ethnic Composition 15a
                        ***************************************************************************/
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "15a.", "Racial Ethnic Composition of Active Members", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Each racial ethnic group in 15a writes male, female and total rows, with
                        // an empty row between groups; the groups appear in the order of these
                        // calls.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAsianM.Text, " Asian - Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAsianF.Text, " Asian - Female", false);
                        // Group total taken from its own text box, as for every other group below.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAsian.Text, " Asian - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // The same three-row pattern for the next group, using the boxes named for
                        // it.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAfricanM.Text, " African - Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAfricanF.Text, " African - Female", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAfrican.Text, " African - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Male, female and total again, with the caption text naming the group.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAfricanAmericanM.Text, " African American - Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAfricanAmericanF.Text, " African American - Female", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAfricanAmerican.Text, " African American - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Same layout, reading this group's own three boxes.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicBlackM.Text, " Black - Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicBlackF.Text, " Black - Female", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicBlack.Text, " Black - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Same three-row layout for the next group.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicHispanicM.Text, " Hispanic - Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicHispanicF.Text, " Hispanic - Female", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicHispanic.Text, " Hispanic - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Same layout again, each group preceded by an empty separator row.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicMiddleEasternM.Text, " Middle Eastern - Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicMiddleEasternF.Text, " Middle Eastern - Female", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicMiddleEastern.Text, " Middle Eastern - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Same layout, reading this group's three boxes in male, female, total
                        // order.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicNativeAmericanM.Text, " Native American - Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicNativeAmericanF.Text, " Native American - Female", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicNativeAmerican.Text, " Native American - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Same layout for the next group.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicWhiteM.Text, " White - Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicWhiteF.Text, " White - Female", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicWhite.Text, " White - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // The "Other" group follows the named groups and uses the same three-row
                        // shape.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicOtherM.Text, " Other - Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicOtherF.Text, " Other - Female", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicOther.Text, " Other - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Members with no group recorded get their own three rows, captioned NOT
                        // SPECIFIED, before the overall totals.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicErrorsM.Text, " NOT SPECIFIED - Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicErrorsF.Text, " NOT SPECIFIED - Female", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicErrors.Text, " NOT SPECIFIED - TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // The closing 15a rows give the male total, the female total and the
                        // overall total from their own boxes; nothing here sums the groups above.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicTotalM.Text, " Total - Male", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicTotalF.Text, " Total - Female", false);
                        // The overall 15a total, followed by an empty row before the 15b heading.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicTotal.Text, " TOTAL", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        /***************************************************************************
                        * Report Section B - Session Deacons Racial Ethnic Composition 15b
                        ***************************************************************************/

                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "15b.", "Racial Ethnic Composition of Session / Deacons", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // 15b pairs a Session row with a Deacon row for each group; there is no
                        // per-group total row here, unlike 15a.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAsianSession.Text, " Asian - Session", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAsianDeacon.Text, " Asian - Deacon", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Session then Deacon for the next group, separated from the previous pair
                        // by an empty row.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAfricanSession.Text, " African - Session", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAfricanDeacon.Text, " African - Deacon", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Same two-row pairing.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAfricanAmericanSession.Text, " African American - Session", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicAfricanAmericanDeacon.Text, " African American - Deacon", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Same two-row pairing, reading this group's Session and Deacon boxes.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicBlackSession.Text, " Black - Session", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicBlackDeacon.Text, " Black - Deacon", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Same pairing for the next group.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicHispanicSession.Text, " Hispanic - Session", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicHispanicDeacon.Text, " Hispanic - Deacon", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Same pairing again.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicMiddleEasternSession.Text, " Middle Eastern - Session", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicMiddleEasternDeacon.Text, " Middle Eastern - Deacon", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Same pairing, keeping Session first and Deacon second.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicNativeAmericanSession.Text, " Native American - Session", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicNativeAmericanDeacon.Text, " Native American - Deacon", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Same pairing for the next group.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicWhiteSession.Text, " White - Session", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicWhiteDeacon.Text, " White - Deacon", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // The "Other" pair, written in the same order as the named groups.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicOtherSession.Text, " Other - Session", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicOtherDeacon.Text, " Other - Deacon", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);

                        // Session and deacon members with no group recorded, captioned NOT
                        // SPECIFIED.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicErrorsSession.Text, " NOT SPECIFIED - Session", false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicErrorsDeacon.Text, " NOT SPECIFIED - Deacon", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", "", "", false);
                        // The two 15b totals, session and deacon, from their own text boxes;
                        // section B ends here without a trailing empty row, and section C opens
                        // with its own spacer row.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicTotalSession.Text, " TOTAL - Session", false);
                        // Last row written under strSectionB; the counter is set back to zero
                        // immediately after.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionB, 0, "", "", txtEthnicTotalDeacon.Text, " TOTAL - Deacon", false);

                        /********************************************************************************************************************************************* 
                        * Section C
                        *********************************************************************************************************************************************/

                        // reset sort order
                        intSortOrder = 0;

                        // Spacer
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "", "", "", false);

                        // Item 16
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "16.", "", txtPotentialGivingUnits.Text, "Potential Giving Units", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "", "", "", false);

                        // Giving-unit rows put the count in the second data column; unlike
                        // sections A and B, their captions carry no leading space.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "", txtGivingUnitsGave.Text, "Units which Gave", false);
                        // Units that did not give come from their own text box; this method does
                        // not check that gave plus did not give equals the potential units above.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "", txtGivingUnitsDidNotGive.Text, "Units which Did Not Give", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 17
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "17.", "$", ctlSSDenomSelectionBox_lstBudgetedIncome.txtResults.Text, "Budgeted Income", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 18
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "18.", "$", ctlSSDenomSelectionBox_lstBudgetedExpense.txtResults.Text, "Budgeted Expense", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 19
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "19.", "Receipts", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "", "", "", false);

                        // Money rows put a literal "$" in the first data column and the amount in
                        // the second. Each caption comes from the selection-box control's header
                        // label, so the report wording follows whatever that label shows.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstReceipts_1.txtResults.Text, ctlSSDenomSelectionBox_lstReceipts_1.lblHeader4ListBox.Text, false);
                        // Same shape for the second receipt control; the final flag is false on
                        // every row in this method, these included, so the "$" text is the only
                        // money marker written here.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstReceipts_2.txtResults.Text, ctlSSDenomSelectionBox_lstReceipts_2.lblHeader4ListBox.Text, false);
                        // This fixes a problem with the & symbol.
                        string Item3 = ctlSSDenomSelectionBox_lstReceipts_3.lblHeader4ListBox.Text.ReplaceString("&&", "and", StringComparison.CurrentCulture);
                        // A WinForms label shows a single ampersand when its Text holds a doubled
                        // "&&", so the raw Text keeps both characters. For the third receipt
                        // header only, Item3 is the result of ReplaceString with "&&" and "and";
                        // the other receipt and expense headers go in unchanged.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstReceipts_3.txtResults.Text, Item3, false);
                        // Receipts 4 through 6 return to using the header label's text directly.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstReceipts_4.txtResults.Text, ctlSSDenomSelectionBox_lstReceipts_4.lblHeader4ListBox.Text, false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstReceipts_5.txtResults.Text, ctlSSDenomSelectionBox_lstReceipts_5.lblHeader4ListBox.Text, false);
                        // The sixth receipt row is the last; an empty row and the item 20 heading
                        // follow.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstReceipts_6.txtResults.Text, ctlSSDenomSelectionBox_lstReceipts_6.lblHeader4ListBox.Text, false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "", "", "", false);

                        // -------------------------------------------------------------------------------------------------------------------------------------------

                        // Item 20
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "20.", "Expenditures", "", "", false);

                        // Empty Row
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "", "", "", false);

                        // Expense rows 01 to 08 use the same shape as receipts: "$" text, the
                        // control's txtResults amount, and its header label as the caption.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstExpense01.txtResults.Text, ctlSSDenomSelectionBox_lstExpense01.lblHeader4ListBox.Text, false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstExpense02.txtResults.Text, ctlSSDenomSelectionBox_lstExpense02.lblHeader4ListBox.Text, false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstExpense03.txtResults.Text, ctlSSDenomSelectionBox_lstExpense03.lblHeader4ListBox.Text, false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstExpense04.txtResults.Text, ctlSSDenomSelectionBox_lstExpense04.lblHeader4ListBox.Text, false);
                        // Each expense row reads its own numbered control, so their order on the
                        // report is the order of these eight calls.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstExpense05.txtResults.Text, ctlSSDenomSelectionBox_lstExpense05.lblHeader4ListBox.Text, false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstExpense06.txtResults.Text, ctlSSDenomSelectionBox_lstExpense06.lblHeader4ListBox.Text, false);
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstExpense07.txtResults.Text, ctlSSDenomSelectionBox_lstExpense07.lblHeader4ListBox.Text, false);
                        // The last row written to the table; after it both using blocks end and
                        // the connections are disposed before the return.
                        SS_DenominationReport.AddRptRow(cRpt, strSQLInsert, ref intSortOrder, strSectionC, 0, "", "$", ctlSSDenomSelectionBox_lstExpense08.txtResults.Text, ctlSSDenomSelectionBox_lstExpense08.lblHeader4ListBox.Text, false);
                    }
                }

                // Reached only if every statement above completed; both connections have already
                // been disposed by the time this runs.
                return true;
            }
            catch (Exception ex)
            {
                // Handle Unhandled Exception
                string strErrorNum = "0003";

                // The error number and the declaring type and method names, here
                // frmR_DenominationPCUSA and FillReportWorkTable from reflection, go to
                // ProcessError along with this form and the exception, so a logged error points
                // back to this method.
                SS_ErrorHandling.ProcessError(this, ex, strErrorNum, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                // Rows inserted before the failure stay in the table, since the DELETE and the
                // inserts run as separate commands with no transaction shown here; the caller
                // learns only that the fill did not finish.
                return false;
            }
        }
    }
}
