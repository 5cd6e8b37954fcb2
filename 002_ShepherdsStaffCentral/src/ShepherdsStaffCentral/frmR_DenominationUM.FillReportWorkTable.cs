/*
 * Clears a named table in the report database and refills it with one row per printed line of a
 * four-part church statistics report: church information, then Table I, Table II and Table III.
 * Every value comes from the text or check state of this form's controls at call time; nothing is
 * recomputed here, and totals are copied from their own boxes. A single command object is cleared
 * and reused for every insert. Rows are numbered from 1 within each section, so a row is
 * identified by its section title plus its number. The method returns true when every row has been
 * written, or false after handing any exception to SS_ErrorHandling.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using static ShepherdsStaffCentral.SS_Project;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace ShepherdsStaffCentral
{
    public partial class frmR_DenominationUM : Form
    {
        /// <summary>
        /// strTableName is pasted directly into both SQL statements, so it must be the bare name of
        /// an existing table in the report database that has the eight columns listed in the INSERT
        /// text. The return value is the only sign of failure the caller gets, because the
        /// exception is handled here and not rethrown.
        /// </summary>
        private bool FillReportWorkTable(string strTableName)
        {
            // Assigned on both the success path and the catch path, so the single return at the
            // end always has a definite value.
            bool flag;

            // The try covers opening the connection, the DELETE and every insert, so a failure at
            // any of these steps ends in the same catch and a false return.
            try
            {
                StringBuilder stringBuilder = new StringBuilder();

                using (var dbConn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    // This connection to the report database runs the DELETE and carries every
                    // insert. The using blocks close it when the method leaves, and that also
                    // happens when an exception is thrown, before the catch below runs.
                    using (var dbConn2 = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        // The connection must be open before ExecuteNonQuery runs, because
                        // OleDbCommand refuses to execute on a closed connection.
                        dbConn2.Open();
                        // The table name is inserted as it stands, without brackets or quoting, so
                        // a name with spaces or reserved words would make this statement fail and
                        // send control to the catch.
                        var dbCmd = new OleDbCommand("DELETE * FROM " + strTableName + ";", dbConn2);
                        // Removes every row left by an earlier run before any new row is written.
                        // Without it, rows from the earlier run would sit beside the new ones
                        // under the same section titles and row numbers.
                        dbCmd.ExecuteNonQuery();
                        // Only CommandText changes, and the same command object goes to every
                        // AddRowToWorkTable call below. With OleDb, parameters bind by the order
                        // they are added rather than by these @ names, so they have to be supplied
                        // in exactly the column order written here. Each call passes eight values
                        // after the command, the same count as the columns.
                        dbCmd.CommandText = string.Concat("INSERT INTO ", strTableName, " (RowID, RowSection, RowDataSourceID, RowLeadingText, RowData1, RowData2, RowText, IsCurrencyValue) VALUES (@RowID, @RowSection, @RowDataSourceID, @RowLeadingText, @RowData1, @RowData2, @RowText, @IsCurrencyValue)");
                        // Each title is passed as the second argument of every row in its section,
                        // so rows of one section share exactly the same string, leading space
                        // included. Changing a title here changes the section value stored on all
                        // of its rows.
                        var str = " Church Information";
                        var str1 = " Table I - Membership and Participation";
                        var str2 = " Table II - Assets & Expenses";
                        var str3 = " Table III - Income";
                        // Written into the value position just above a total row, giving an
                        // underline under the column of figures it totals.
                        var str4 = "_______";
                        var num = 0;
                        num = 0;
                        num = num + 1;
                        // Every section opens with a row whose text arguments are all empty, and
                        // the same all-empty call serves as a spacer throughout. The third
                        // argument is 0 and the last is false on every row this method writes.
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        // Church information rows carry a caption in the fourth argument and the
                        // form's value in the fifth, and leave the last two text arguments empty.
                        // The church name, address and city lines come from labels, while charge,
                        // district and pastor come from editable text boxes.
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "Church name:", this.lblChurchName.Text, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "Address:", this.lblChurchAddress.Text, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "City/state/zip:", this.lblChurchCityStateZipCountry.Text, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "Charge:", this.txtCharge.Text, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "District:", this.txtDistrict.Text, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "Pastor:", this.txtPastor.Text, string.Empty, string.Empty, false);
                        num = num + 1;
                        // The number comes from the txtGCFAChurchNum box. Like every other value,
                        // it is stored as the text the box shows, with no check or formatting.
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "GFCA #:", this.txtGCFAChurchNum.Text, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "Conference #:", this.txtConferenceChurchNum.Text, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "Tax ID #:", this.lblChurchFederalTaxID.Text, string.Empty, string.Empty, false);
                        num = num + 1;
                        // Each checkbox state is turned into text by TypeExtensions.ToYesNoText,
                        // with false as the second argument on all four church-type rows. The
                        // stored row therefore holds text rather than a boolean.
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "Chartered church:", TypeExtensions.ToYesNoText(this.chkCharteredChurch.Checked, false), string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "Mission church:", TypeExtensions.ToYesNoText(this.chkMissionChurch.Checked, false), string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "New church start:", TypeExtensions.ToYesNoText(this.chkNewChurchStart.Checked, false), string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "Satellite church:", TypeExtensions.ToYesNoText(this.chkSatelliteChurch.Checked, false), string.Empty, string.Empty, false);
                        num = num + 1;
                        // Last church information row, number 15. Row numbers for the next section
                        // start again from 1.
                        this.AddRowToWorkTable(ref dbCmd, num, str, 0, "Satellite parent:", this.txtParentChurchOfSatellite.Text, string.Empty, string.Empty, false);
                        num = 0;
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        // Heading rows put the heading text in the fifth argument with every other
                        // text empty. A blank spacer row is written before and after each heading,
                        // so a heading always takes three consecutive row numbers.
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, "Church Membership", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        // Question rows put the printed line label ("1.", "2a." and so on) in the
                        // fourth argument, leave the fifth empty, and put the entered value in the
                        // sixth and the caption in the seventh. The value is QuestionValue.Text
                        // exactly as displayed, so an empty box produces an empty value rather
                        // than zero.
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "1.", string.Empty, this.ctlQ01.QuestionValue.Text, " Professing members at close of last year", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "2a.", string.Empty, this.ctlQ02a.QuestionValue.Text, " Received by Profession of Faith through confirmation", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "2b.", string.Empty, this.ctlQ02b.QuestionValue.Text, " Received by Profession of Faith other than confirmation", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "2c.", string.Empty, this.ctlQ02c.QuestionValue.Text, " Restored by affirmation", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "2d.", string.Empty, this.ctlQ02d.QuestionValue.Text, " Added by correction", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "2e.", string.Empty, this.ctlQ02e.QuestionValue.Text, " Transferred in from another United Methodist church", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "2f.", string.Empty, this.ctlQ02f.QuestionValue.Text, " Transferred in from a non-United Methodist church", false);
                        num = num + 1;
                        // The subtotal row has no line label and copies txtQ02Subtotal's text.
                        // Nothing here adds 2a through 2f, so the printed subtotal matches the
                        // form only as far as that box is kept current.
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, this.txtQ02Subtotal.Text, " Total additions", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "3a.", string.Empty, this.ctlQ03a.QuestionValue.Text, " Removed by Charge Conference action", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "3b.", string.Empty, this.ctlQ03b.QuestionValue.Text, " Withdrawn from Professing membership", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "3c.", string.Empty, this.ctlQ03c.QuestionValue.Text, " Removed by correction", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "3d.", string.Empty, this.ctlQ03d.QuestionValue.Text, " Transferred out to another United Methodist church", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "3e.", string.Empty, this.ctlQ03e.QuestionValue.Text, " Transferred out to a non-United Methodist church", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "3f.", string.Empty, this.ctlQ03f.QuestionValue.Text, " Deceased", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, this.txtQ03Subtotal.Text, " Total subtractions", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        if (this.txtQ02Other.Visible)
                        {
                            num = num + 1;
                            // Problem rows use the literal "Problem:" in the label position
                            // instead of a line number, and carry the other-means count from the
                            // form's text box.
                            this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "Problem:", string.Empty, this.txtQ02Other.Text, " Received by other means", false);
                        }

                        // Checked separately from the additions box, so either problem row can
                        // appear without the other.
                        if (this.txtQ03Other.Visible)
                        {
                            num = num + 1;
                            this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "Problem:", string.Empty, this.txtQ03Other.Text, " Removed by other means", false);
                        }

                        // One shared spacer follows the problem rows whether one or both appear.
                        // It is skipped when neither does, so the section never gets a doubled
                        // blank row here.
                        if (this.txtQ02Other.Visible || this.txtQ03Other.Visible)
                        {
                            num = num + 1;
                            this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        }

                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "4.", string.Empty, this.ctlQ04.QuestionValue.Text, " Total Professing Members at the close of this year", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "5a.", string.Empty, this.txtQ05a.Text, " Asian", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "5b.", string.Empty, this.txtQ05b.Text, " Black", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "5c.", string.Empty, this.txtQ05c.Text, " Hispanic/Latino", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "5d.", string.Empty, this.txtQ05d.Text, " Native American", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "5e.", string.Empty, this.txtQ05e.Text, " Pacific Islander", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "5f.", string.Empty, this.txtQ05f.Text, " White", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "5g.", string.Empty, this.txtQ05g.Text, " Multiracial", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        if (this.txtQ05Unknown.Visible)
                        {
                            num = num + 1;
                            this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "Problem:", string.Empty, this.txtQ05Unknown.Text, " Unknown/other ethnicity", false);
                            num = num + 1;
                            this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        }

                        num = num + 1;
                        // The ethnicity total comes from txtQ05Total's text. It is placed after
                        // the optional unknown row, so that row appears between the itemized lines
                        // and the total.
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "5.", string.Empty, this.txtQ05Total.Text, " Total ethnicity", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "6a.", string.Empty, this.txtQ06a.Text, " Male", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "6b.", string.Empty, this.txtQ06b.Text, " Female", false);
                        if (this.txtQ06Unknown.Visible)
                        {
                            num = num + 1;
                            this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "Problem:", string.Empty, this.txtQ06Unknown.Text, " Unknown", false);
                        }

                        num = num + 1;
                        // The gender total is copied from txtQ06Total, not summed from 6a, 6b and
                        // the unknown row.
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "6.", string.Empty, this.txtQ06Total.Text, " Total", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "7.", string.Empty, this.ctlQ07.QuestionValue.Text, " Average attendance at all weekly worship services", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "7a.", string.Empty, this.ctlQ07a.QuestionValue.Text, " Number of persons who worship online", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "8a.", string.Empty, this.ctlQ08a.QuestionValue.Text, " Persons baptized this year ages 0-12", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "8b.", string.Empty, this.ctlQ08b.QuestionValue.Text, " Persons baptized this year ages 13 or older", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "8.", string.Empty, this.ctlQ08.QuestionValue.Text, " Total number of persons baptized this year", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "9.", string.Empty, this.ctlQ09.QuestionValue.Text, " Baptized members who have not become professing members", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "10.", string.Empty, this.ctlQ10.QuestionValue.Text, " Number of other constituents of the church", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        // Second heading of Table I, written with the same spacer, heading, spacer
                        // pattern as "Church Membership".
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, "Christian Formation Groups (CFG)", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "11a.", string.Empty, this.ctlQ11a.QuestionValue.Text, " Children (ages 0-11)", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "11b.", string.Empty, this.ctlQ11b.QuestionValue.Text, " Youth (ages 12-18)", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "11c.", string.Empty, this.ctlQ11c.QuestionValue.Text, " Young Adults (ages 19-30)", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "11d.", string.Empty, this.ctlQ11d.QuestionValue.Text, " Other Adult (ages 31+)", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "11.", string.Empty, this.ctlQ11.QuestionValue.Text, " Total", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "12.", string.Empty, this.ctlQ12.QuestionValue.Text, " Enrolled in confirmation preparation classes", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "13.", string.Empty, this.ctlQ13.QuestionValue.Text, " Avg. weekly attendance in Sunday Church School/other", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "14.", string.Empty, this.ctlQ14.QuestionValue.Text, " Number of participants in Vacation Bible School", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "15.", string.Empty, this.ctlQ15.QuestionValue.Text, " # of ongoing Sunday Church School classes offered", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "16.", string.Empty, this.ctlQ16.QuestionValue.Text, " # of ongoing small/support groups, classes", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "17.", string.Empty, this.ctlQ17.QuestionValue.Text, " # of support/small groups offered, short term only", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        // Heading text with a slash, stored as one heading row like the others.
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, "United Methodist Men / United Methodist Women", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "18a.", string.Empty, this.ctlQ18a.QuestionValue.Text, " Membership in United Methodist Men", false);
                        num = num + 1;
                        // A "$" in the fifth argument marks an amount row. Here it sits between
                        // the line label and the value, while count rows such as 18a leave that
                        // position empty. Currency is shown only by this character, because the
                        // final argument is false on every row.
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "18b.", "$", this.ctlQ18b.QuestionValue.Text, " Amount paid for projects (UMM)", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "19a.", string.Empty, this.ctlQ19a.QuestionValue.Text, " Membership in United Methodist Women", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "19b.", "$", this.ctlQ19b.QuestionValue.Text, " Amount paid for projects (UMW)", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, "Mission", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "20a.", string.Empty, this.ctlQ20a.QuestionValue.Text, " UMVIM teams sent from this local church", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "20b.", string.Empty, this.ctlQ20b.QuestionValue.Text, " Persons sent out on UMVIM teams from this local church", false);
                        num = num + 1;
                        // The caption is stored with its literal ellipsis, which shortens the
                        // printed line text.
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "21.", string.Empty, this.ctlQ21.QuestionValue.Text, " # of community ministries ... offered by the church", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "21a.", string.Empty, this.ctlQ21a.QuestionValue.Text, " Of line 21, # focusing on global/regional health", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "21b.", string.Empty, this.ctlQ21b.QuestionValue.Text, " Of line 21, # focusing on poor/socially marginalized", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "22.", string.Empty, this.ctlQ22.QuestionValue.Text, " Persons from your cong. engaged in mission/comm. min.", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, "23.", string.Empty, this.ctlQ23.QuestionValue.Text, " Persons served by ministries for outreach/justice/mercy", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str1, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        // Table II numbering starts again from 1, and its row count is fixed at 62
                        // because it has no conditional rows.
                        num = 0;
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        // The Table II headings use the same three-row spacer, heading, spacer
                        // pattern as Table I.
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, "Assets and Debt", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        // From here to the end of Table II, every question row carries the "$"
                        // marker in the fifth argument.
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "24.", "$", this.ctlQ24.QuestionValue.Text, " Market value of church-owned land/bldgs./vehicles/equip.", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "25.", "$", this.ctlQ25.QuestionValue.Text, " Market value of financial and other liquid assets", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "26.", "$", this.ctlQ26.QuestionValue.Text, " Debt secured by church physical assets", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "27.", "$", this.ctlQ27.QuestionValue.Text, " Other debt", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, "Apportionments", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        // Both apportioned amounts (28a, 28b) come before both paid amounts (29a,
                        // 29b), so the report shows the amounts asked for ahead of the amounts
                        // paid.
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "28a.", "$", this.ctlQ28a.QuestionValue.Text, " Amt. apportioned to the local church by the Conference", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "28b.", "$", this.ctlQ28b.QuestionValue.Text, " Amt. apportioned to the local church by the District", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "29a.", "$", this.ctlQ29a.QuestionValue.Text, " Paid to the Conference for all apportioned causes", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "29b.", "$", this.ctlQ29b.QuestionValue.Text, " Paid to the District for all apportioned causes", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, "UMC Giving", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "30.", "$", this.ctlQ30.QuestionValue.Text, " General Advance Specials", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "31.", "$", this.ctlQ31.QuestionValue.Text, " World Service Specials", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "32.", "$", this.ctlQ32.QuestionValue.Text, " Annual Conference Advance Specials", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "33.", "$", this.ctlQ33.QuestionValue.Text, " Youth Service Fund", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "34.", "$", this.ctlQ34.QuestionValue.Text, " All other sent for connectional mission and ministry", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "35.", "$", this.ctlQ35.QuestionValue.Text, " Annual Conference Special Sunday Offerings", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, "Special Sundays", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "36a.", "$", this.ctlQ36a.QuestionValue.Text, " Human Relations Sunday", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "36b.", "$", this.ctlQ36b.QuestionValue.Text, " UMCOR Sunday", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "36c.", "$", this.ctlQ36c.QuestionValue.Text, " Peace with Justice Sunday", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "36d.", "$", this.ctlQ36d.QuestionValue.Text, " Native American Ministries Sunday", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "36e.", "$", this.ctlQ36e.QuestionValue.Text, " World Communion Sunday", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "36f.", "$", this.ctlQ36f.QuestionValue.Text, " U.M. Student Day", false);
                        num = num + 1;
                        // The underline goes in the sixth argument, the same position as the
                        // values, so it lines up under the figures. The label and "$" positions
                        // stay empty on this row.
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, str4, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "36.", "$", this.txtQ36Total.Text, " Total", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, "Direct Giving", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "37.", "$", this.ctlQ37.QuestionValue.Text, " Given directly to United Methodist causes", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "38.", "$", this.ctlQ38.QuestionValue.Text, " Given to non-UM benevolent and charitable causes", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, "Clergy and Staff", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "39.", "$", this.ctlQ39.QuestionValue.Text, " Direct-billed clergy non-health benefits", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "40.", "$", this.ctlQ40.QuestionValue.Text, " Direct-billed clergy health benefits", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "41a.", "$", this.ctlQ41a.QuestionValue.Text, " Base compensation to/for the Senior Pastor", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "41b.", "$", this.ctlQ41b.QuestionValue.Text, " Base compensation to/for all Associate Pastors", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "41c.", "$", this.ctlQ41c.QuestionValue.Text, " Base compentation to/for all Deacons", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "42a.", "$", this.ctlQ42a.QuestionValue.Text, " Housing benefits paid to/for Lead Pastor", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "42b.", "$", this.ctlQ42b.QuestionValue.Text, " Housing benefits paid to/for all Associate Pastors", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "42c.", "$", this.ctlQ42c.QuestionValue.Text, " Housing benefits paid to/for any Deacons", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "43.", "$", this.ctlQ43.QuestionValue.Text, " Accountable reimbursements", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "44.", "$", this.ctlQ44.QuestionValue.Text, " Other cash allowances (non-accountable)", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "45.", "$", this.ctlQ45.QuestionValue.Text, " Salary and benefits for all other church staff", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, "Other Expenses", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "46.", "$", this.ctlQ46.QuestionValue.Text, " Local church program expenses", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "47.", "$", this.ctlQ47.QuestionValue.Text, " Other local church operating expenses", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "48.", "$", this.ctlQ48.QuestionValue.Text, " Principal and interest paid", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "49.", "$", this.ctlQ49.QuestionValue.Text, " Capital expenditures", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, string.Empty, string.Empty, str4, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str2, 0, "50.", "$", this.ctlQ50.QuestionValue.Text, " (SUM OF LINES 29a through 49)", false);
                        // Table III numbering starts again from 1 and runs to 42, with no
                        // conditional rows.
                        num = 0;
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        // This heading carries the line number inside its own text instead of in
                        // the label position, because its items below are lettered rather than
                        // numbered.
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, "51. Giving Units", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        // Giving unit rows leave the fourth argument empty and put the letter
                        // ("a." through "f.") in the fifth, where amount rows put "$". Their
                        // values come from plain text boxes, not QuestionValue controls.
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, "a.", this.txtQ51Envelopes.Text, " Envelopes", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, "b.", this.txtQ51HHWithAtLeast1Env.Text, " Households with at least one envelope", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, "c.", this.txtQ51EnvThatGave.Text, " Envelopes that gave", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, "d.", this.txtQ51HHThatGave.Text, " Households that gave", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, "e.", this.txtQ51EnvWithPledge.Text, " Envelopes with at least one pledge", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, "f.", this.txtQ51HHWithAtLeast1Pledge.Text, " Households with at least one pledge", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        // A plain heading again, followed by the lettered 52 lines that use the
                        // normal label position.
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, "Budget / Spending Plan", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "52a.", "$", this.ctlQ52a.QuestionValue.Text, " Through pledges", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "52b.", "$", this.ctlQ52b.QuestionValue.Text, " From non-pledging yet identified givers", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "52c.", "$", this.ctlQ52c.QuestionValue.Text, " From unidentified givers", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "52d.", "$", this.ctlQ52d.QuestionValue.Text, " From interest and dividends", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "52e.", "$", this.ctlQ52e.QuestionValue.Text, " From the sale of church assets", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "52f.", "$", this.ctlQ52f.QuestionValue.Text, " Through building use fees, contributions, and rentals", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "52g.", "$", this.ctlQ52g.QuestionValue.Text, " Through fund raisers and other sources", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, str4, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "52.", "$", this.txtQ52Total.Text, " Total", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, "Received from Campaigns / Projects", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "53a.", "$", this.ctlQ53a.QuestionValue.Text, " Capital campaigns", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "53b.", "$", this.ctlQ53b.QuestionValue.Text, " Memorials / endowments / bequests", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "53c.", "$", this.ctlQ53c.QuestionValue.Text, " Other sources and projects; sale of bldgs.", false);
                        num = num + 1;
                        // The 53d caption is too long for one row, so it is split over this row
                        // and the next.
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "53d.", "$", this.ctlQ53d.QuestionValue.Text, " Special Sun., Gen. Advance, World Service, and Conf.", false);
                        num = num + 1;
                        // Continuation row for 53d. It carries only caption text, with no label,
                        // marker or value, and follows 53d directly because the row numbers are
                        // consecutive.
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, string.Empty, " Advance Specials; other directed benevolent giving", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, str4, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "53.", "$", this.txtQ53Total.Text, " Total", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, "Other Sources / Connectional Funds", string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "54a.", "$", this.ctlQ54a.QuestionValue.Text, " Equitable compensation funds", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "54b.", "$", this.ctlQ54b.QuestionValue.Text, " Advance Special, apportioned, and connectional funds", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "54c.", "$", this.ctlQ54c.QuestionValue.Text, " Other grants / financial support from inst. sources", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, str4, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "54.", "$", this.txtQ54Total.Text, " Total", false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, string.Empty, string.Empty, str4, string.Empty, false);
                        num = num + 1;
                        this.AddRowToWorkTable(ref dbCmd, num, str3, 0, "55.", "$", this.ctlQ55.QuestionValue.Text, " TOTAL AMOUNT RECEIVED BY THE LOCAL CHURCH", false);
                    }
                }

                // Reached only after every call has returned and both connections have been closed
                // by their using blocks.
                flag = true;
            }
            catch (System.Exception ex)
            {
                // The form, the exception, the class name and the method name go to the shared
                // error handler. The names are read by reflection on the running method, so this
                // call stays correct if it is copied into another method.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                // No transaction wraps these commands, so a failure after the DELETE leaves the
                // table without its earlier rows even though false is returned.
                flag = false;
            }

            // Single exit point, returning true after a complete fill and false after a handled
            // exception.
            return flag;
        }
    }
}
