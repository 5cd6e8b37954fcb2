/*
 * Builds the data behind a report graph by creating a staging table with X1, X2 and Y1Count
 * columns and filling it from the report's final output table. With one column it writes one row
 * per distinct value with its count; with two columns it writes one row per pair of distinct
 * values and then fills each pair's count in a second pass. That second pass drives the form's
 * progress bar and stops when the cancel flag is set, returning false. A helper dims or restores
 * the whole form. Errors in both methods go to the shared error handler instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Security;
using static ShepherdsStaffCentral.SS_UI;

namespace ShepherdsStaffCentral
{
    public partial class frmR_ReportWriter : Form
    {

        /// <summary>
        /// Dims (true) or restores (false) every top-level control through SS_UI.DimControl, and
        /// switches the form back colour and the report-who label colour to match. Layout is
        /// suspended around the loop so the form is laid out once. When restoring, focus is given
        /// back to the control that was active at the start of this call.
        /// </summary>
        private void DimTheForm(bool bDimIt)
        {

            try
            {
                Control oCtlAc = this.ActiveControl;

                this.SuspendLayout();

                foreach (Control oCtl in Controls)
                    SS_UI.DimControl(oCtl, bDimIt);

                if (bDimIt) this.BackColor = Color.WhiteSmoke;
                else this.BackColor = Color.White;

                this.ResumeLayout();

                if (!bDimIt) this.ActiveControl = oCtlAc;

                if (bDimIt) lblReportWhoDisplayText.ForeColor = Color.DimGray;
                else lblReportWhoDisplayText.ForeColor = Color.SeaGreen;
            }

            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

        }

        /// <summary>
        /// Returns true when it runs to the end and false on cancel or on any exception.
        /// bytDataTypeColA and bytDataTypeColB choose how X1 and X2 values are typed. strColA,
        /// strColB and the table names are pasted straight into the SQL text, so they must be valid
        /// names in the report database.
        /// </summary>
        private bool FillGraphStagingTable(string strTableGraph, string strTableFinalOutput, string strColA, byte bytDataTypeColA, string strColB, byte bytDataTypeColB, bool bHas2Fields)
        {

            try
            {
                // Name of the staging count column, also used as the alias of the count in the X
                // query and in the parameter names, so these uses must agree.
                string strYY = "Y1Count";

                //SECTION 1: CREATE FILLABLE GRAPH STAGING TABLE W/APPROPRIATE COLS
                CreateGraphStagingTable(strTableGraph, bytDataTypeColA, bytDataTypeColB);

                using (var conn = new OleDbConnection(Cls_Project.ReportDbConnString))
                {
                    conn.Open();
                    StringBuilder strSQL = new StringBuilder();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = conn;

                    // Distinct column B values in sorted order, used as the X2 series in two-field
                    // mode; stays empty in single-field mode.
                    List<string> Ys = new List<string>();

                    //SECTION 2: DETERMINE HOW MANY Y FIELDS NEED TO BE CREATED (PRODUCE STRING LIST FOR LOOPING)
                    if (bHas2Fields)
                    {
                        strSQL.Clear();

                        strSQL = new StringBuilder("SELECT DISTINCT " + strColB + " FROM " + strTableFinalOutput +
                            " ORDER BY " + strColB + ";");

                        cmd.CommandText = strSQL.ToString();

                        using (var rdr0 = cmd.ExecuteReader(CommandBehavior.Default))
                        {
                            while (rdr0.Read())
                            {
                                // A null column B value is kept as its own null entry rather than
                                // dropped, and the column B type switch below maps it later.
                                if (rdr0.IsDBNull(0)) Ys.Add(null);
                                else Ys.Add((string)rdr0[0]);
                            }
                        }
                    }

                    strSQL.Clear();

                    //SECTION 3: COUNT HOW MANY X VALUES
                    //if based on 2 fields from report output, then select DISTINCT, and set the count default to 0
                    if (bHas2Fields)
                        strSQL.Append("SELECT DISTINCT " + strColA + ", 0 AS " + strYY + " FROM " + strTableFinalOutput + ";");
                    else
                    {
                        // Single-field mode counts rows per column A value, so values A, A, B give
                        // (A, 2) and (B, 1); COUNT of a column skips nulls, so the null group gets
                        // 0.
                        strSQL.Append("SELECT " + strColA + ", COUNT(" + strColA + ") AS " + strYY + " FROM " + strTableFinalOutput);
                        strSQL.Append(" GROUP BY " + strColA + ";");
                    }

                    cmd.CommandText = strSQL.ToString();

                    // Both query shapes return column A as column 0 and the count as Y1Count,
                    // which the fill loop relies on.
                    using (var rdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        // The staging table is cleared and refilled only when the query returns
                        // rows; otherwise its existing rows are left in place.
                        if (rdr.HasRows)
                        {
                            // Writes go through a second connection, leaving conn to the reader
                            // that is still open.
                            using (var conn2 = new OleDbConnection(Cls_Project.ReportDbConnString))
                            {
                                conn2.Open();

                                //clean the staging table
                                OleDbCommand cmd2 = new OleDbCommand("DELETE * FROM " + strTableGraph + ";", conn2);
                                cmd2.ExecuteNonQuery();

                                // i stays 0 and serves as the ordinal of column A, which is column
                                // 0 in both query shapes, for the null checks.
                                int i = 0;
                                string X1 = "@X1";
                                string X2 = "@X2";
                                int iTempInt = 0;
                                double dblTempFloat = 0;

                                // OleDb binds parameters by position, not by name, so values must
                                // be added in the placeholder order X1, X2, Y1Count; the names
                                // passed to AddWithValue need not match the placeholders.
                                cmd2.CommandText = "INSERT INTO " + strTableGraph + " (X1, X2, " + strYY +
                                    ") VALUES (" + X1 + ", " + X2 + ", @" + strYY + ");";

                                while (rdr.Read())
                                {
                                    //fill the staging table, 2 types of fill operations (2 vs 1 field inputs)
                                    if (!bHas2Fields)
                                    {
                                        cmd2.Parameters.Clear();

                                        // Type code 1 and any unlisted code store text, with a
                                        // null replaced by "(none)"; code 3 stores Int32 and code
                                        // 5 stores double through the reader's conversion helpers.
                                        switch (bytDataTypeColA)
                                        {
                                            case 1:
                                                cmd2.Parameters.AddWithValue(X1, rdr.IsDBNull(i) ? "(none)" : rdr.ConvertNullToString(strColA));
                                                break;
                                            case 3:
                                                cmd2.Parameters.AddWithValue(X1, rdr.ConvertToInt32(strColA));
                                                break;
                                            case 5:
                                                cmd2.Parameters.AddWithValue(X1, rdr.ConvertToDouble(strColA));
                                                break;
                                            default:
                                                cmd2.Parameters.AddWithValue(X1, rdr.IsDBNull(i) ? "(none)" : rdr.ConvertNullToString(strColA));
                                                break;
                                        }

                                        // Single-field mode has no second series, so X2 is null.
                                        cmd2.Parameters.AddWithValue(X2, DBNull.Value);
                                        // The grouped count is written as read, and a null count
                                        // becomes 0.
                                        cmd2.Parameters.AddWithValue(strYY, rdr.IsDBNull(rdr.GetOrdinal(strYY)) ? 0 : (int)rdr[strYY]);

                                        cmd2.ExecuteNonQuery();
                                    }

                                        //else: second field (X2) holds values, and are system driven; value set to None | 0 to be updated in next step
                                        //Outer loop = X1, and inner loop is # of X2s per X1
                                    else
                                    {
                                        // Each distinct column A value gets one row per column B
                                        // value, so 3 A values and 2 B values give 6 rows, each
                                        // with count 0 until the second pass.
                                        for (int j = 0; j < Ys.Count; j++)
                                        {
                                            cmd2.Parameters.Clear();

                                            switch (bytDataTypeColA)
                                            {
                                                case 1:
                                                    cmd2.Parameters.AddWithValue(X1, rdr.IsDBNull(i) ? "(none)" : rdr.ConvertNullToString(strColA));
                                                    break;
                                                case 3:
                                                    cmd2.Parameters.AddWithValue(X1, rdr.ConvertToInt32(strColA));
                                                    break;
                                                case 5:
                                                    cmd2.Parameters.AddWithValue(X1, rdr.ConvertToDouble(strColA));
                                                    break;
                                                default:
                                                    cmd2.Parameters.AddWithValue(X1, rdr.IsDBNull(i) ? "(none)" : rdr.ConvertNullToString(strColA));
                                                    break;
                                            }

                                            switch (bytDataTypeColB)
                                            {
                                                case 1:
                                                    cmd2.Parameters.AddWithValue(X2, Ys[j] ?? "(none)");
                                                    break;
                                                case 3:
                                                    // A column B value that is not numeric is stored as
                                                    // 0 here, and the same holds for type 5 below.
                                                    iTempInt = Ys[j].IsNumeric() ? Convert.ToInt32(Ys[j]) : 0;
                                                    cmd2.Parameters.AddWithValue(X2, iTempInt);
                                                    break;
                                                case 5:
                                                    dblTempFloat = Ys[j].IsNumeric() ? Convert.ToDouble(Ys[j]) : 0;
                                                    cmd2.Parameters.AddWithValue(X2, dblTempFloat);
                                                    break;
                                                default:
                                                    cmd2.Parameters.AddWithValue(X2, Ys[j] ?? "(none)");
                                                    break;
                                            }

                                            cmd2.Parameters.AddWithValue("@" + strYY, 0);
                                            cmd2.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //If staging table was filled out first from primary report output's columns (2 fields),
                //then for now, enter just 0 as the default count.
                //Loop through all the XValues on the Staging Table and insert the existing respective 
                //counts from the final report output.
                if (bHas2Fields)
                {
                    // Second pass, for two-field mode only: each staging row gets its real count
                    // from the final output.
                    using (var conn = new OleDbConnection(Cls_Project.ReportDbConnString))
                    {
                        conn.Open();

                        //build query
                        StringBuilder strSQL = new StringBuilder("SELECT X1, X2, ");
                        // Correlated subquery that counts PersonID rows in the final output whose
                        // column A and column B equal the row's X1 and X2. The Access CSTR
                        // function turns X1 and X2 into text before the comparison, and the final
                        // output table must have a PersonID column.
                        strSQL.Append("(SELECT COUNT(PersonID) FROM " + strTableFinalOutput +
                            " WHERE " + strColA + " = CSTR(X1) AND " + strColB + " = CSTR(X2)) AS Y1 ");
                        strSQL.Append("FROM " + strTableGraph + ";");

                        //execute; to get a pre-run count to setup progress bar's iMax
                        OleDbCommand cmd = new OleDbCommand(strSQL.ToString(), conn);

                        // The query is read once only to count its rows, so the progress bar
                        // maximum is known before any updates start.
                        int iMax = 0;
                        using (var rdr = cmd.ExecuteReader(CommandBehavior.Default))
                        {
                            while (rdr.Read())
                                iMax = iMax + 1;
                        }

                        InitProgressBar(iMax, true);

                        //execute; again, this time to use to modify the graphing staging table with count
                        using (var rdr = cmd.ExecuteReader(CommandBehavior.Default))
                        {
                            if (rdr.HasRows)
                            {
                                int i = 0;

                                //setup query to be used to update the staging table
                                using (var conn2 = new OleDbConnection(Cls_Project.ReportDbConnString))
                                {
                                    conn2.Open();
                                    strSQL.Clear();
                                    // Placeholders appear in SET-then-WHERE order, and parameters
                                    // below are added in that same order (Y1Count, X1, X2) because
                                    // binding is positional.
                                    strSQL.Append("UPDATE " + strTableGraph + " SET " + strYY + " = @" + strYY + " WHERE ");
                                    strSQL.Append("X1 = @X1 AND X2 = @X2;");

                                    OleDbCommand cmd2 = new OleDbCommand(strSQL.ToString(), conn2);

                                    while (rdr.Read())
                                    {
                                        // A set cancel flag ends the loop, and staging rows not
                                        // yet reached keep their count of 0.
                                        if (mbCancelProgressBar) break;

                                        i++;
                                        ctlSSProgressBar1.ProgressBarValue = i;
                                        // DoEvents lets the form repaint the progress bar and
                                        // handle input between rows, and the wait cursor is set
                                        // again each row so it stays shown while events are
                                        // processed.
                                        Application.DoEvents();
                                        Cursor.Current = Cursors.WaitCursor;

                                        cmd2.Parameters.Clear();
                                        // COUNT returns 0 when no rows match, so Y1 always holds a
                                        // value for the cast.
                                        cmd2.Parameters.AddWithValue("@" + strYY, (int)rdr["Y1"]);
                                        cmd2.Parameters.AddWithValue("@X1", rdr["X1"]);
                                        cmd2.Parameters.AddWithValue("@X2", rdr["X2"]);

                                        cmd2.ExecuteNonQuery();
                                    }
                                }
                            }

                            // On completion the bar value is set to 10. On cancel the flag is
                            // cleared so the next run does not stop at once, and false is returned
                            // with the table only partly counted.
                            if (mbCancelProgressBar == false)
                                ctlSSProgressBar1.ProgressBarValue = 10;
                            else
                            {
                                mbCancelProgressBar = false;
                                return false;
                            }
                        }
                    }
                }

                return true;
            }

            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                // Exceptions from any step are reported through ProcessError and turned into
                // false, so callers see failure only through the return value.
                return false;
            }
        }

    }
}
