using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Previews one report: loads ReportFileName from the "Reports" folder beside the program, hands it the
    /// parameter list and the rows of the report database's tables (the work tables the caller just filled),
    /// and shows it in the report viewer. When the caller offers sort orders, the user picks one above the
    /// viewer. The caller clears its work table after this closes, so it is shown modally. Label and
    /// envelope layouts pass bLabels true; their fonts come through their own parameters.
    /// </summary>
    public class frmReportPreview : Form
    {
        private readonly SS_Reporting.Cls_CrystalReportViewerSettings mclsSettings;
        private readonly ReportDocument mrptDocument = new ReportDocument();
        private readonly DataSet mdsReportData = new DataSet();
        private readonly CrystalReportViewer crvViewer = new CrystalReportViewer { Dock = DockStyle.Fill };
        private readonly ComboBox cboSortOrder = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 360, Location = new Point(70, 6) };

        public frmReportPreview(SS_Reporting.Cls_CrystalReportViewerSettings clsSettings, ref Screen scnScreen, bool bLabels = false)
        {
            try
            {
                mclsSettings = clsSettings;
                Text = string.IsNullOrEmpty(clsSettings.ReportDefaultTitle) ? "Report Preview - " + clsSettings.ReportFileName : clsSettings.ReportDefaultTitle;
                StartPosition = FormStartPosition.Manual;
                Rectangle rectArea = (scnScreen ?? Screen.PrimaryScreen).WorkingArea;
                Bounds = new Rectangle(rectArea.Left + rectArea.Width / 20, rectArea.Top + rectArea.Height / 20, rectArea.Width * 9 / 10, rectArea.Height * 9 / 10);
                ShowInTaskbar = false;
                Controls.Add(crvViewer);
                if (clsSettings.CrystalSortFieldsList.Count > 0)
                {
                    Panel pnlSort = new Panel { Dock = DockStyle.Top, Height = 34 };
                    pnlSort.Controls.Add(new Label { Text = "Sort by:", AutoSize = true, Location = new Point(8, 10) });
                    pnlSort.Controls.Add(cboSortOrder);
                    foreach (SS_Reporting.Cls_CrystalReportsSortField clsSort in clsSettings.CrystalSortFieldsList) cboSortOrder.Items.Add(clsSort.CombinedDisplayText);
                    Controls.Add(pnlSort);
                }
                if (!string.IsNullOrEmpty(clsSettings.ReportFontName) && clsSettings.ReportFontName != SS_Reporting.gstrDefaultFontText)
                    crvViewer.Font = new Font(clsSettings.ReportFontName, clsSettings.ReportFontScale > 0 ? Font.Size * clsSettings.ReportFontScale : Font.Size);
                LoadReport();
                cboSortOrder.SelectedIndexChanged += cboSortOrder_SelectedIndexChanged;
                if (cboSortOrder.Items.Count > 0) cboSortOrder.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        // When the last preview read its tables: a table written before then was left by an earlier report.
        private static DateTime mdteLastLoaded = DateTime.MinValue;

        /// <summary>
        /// Reads the tables of the report database that this report's caller filled (those holding rows written
        /// since the last preview read its own), sets the parameters with the types the caller gave them, and
        /// shows the report.
        /// </summary>
        private void LoadReport()
        {
            DateTime dteSince = mdteLastLoaded;
            mdteLastLoaded = DateTime.Now;
            mrptDocument.Load(Path.Combine(Path.Combine(Application.StartupPath, "Reports"), mclsSettings.ReportFileName));
            using (OleDbConnection cnn = new OleDbConnection(SS_Data.BuildAccessMDBConnectionString(mclsSettings.ReportDBLocation)))
            {
                cnn.Open();
                using (DataTable tblSchema = cnn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" }))
                {
                    foreach (DataRow row in tblSchema.Rows)
                    {
                        if (!(row["DATE_MODIFIED"] is DateTime dteWritten) || dteWritten <= dteSince) continue;
                        string strTable = row["TABLE_NAME"].ToString();
                        using (OleDbCommand cmd = new OleDbCommand("SELECT * FROM [" + strTable + "];", cnn))
                        using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                        {
                            DataTable tbl = new DataTable(strTable);
                            da.Fill(tbl);
                            if (tbl.Rows.Count > 0) mdsReportData.Tables.Add(tbl);
                        }
                    }
                }
            }
            foreach (SS_Reporting.Cls_CrystalReportsParameter clsParameter in mclsSettings.CrystalParameterList)
            {
                object objValue = clsParameter.ParameterValue;
                if (clsParameter.IsDataTypeDateTime()) objValue = DateTime.Parse(clsParameter.ParameterValue);
                else if (clsParameter.IsDataTypeInt()) objValue = int.Parse(clsParameter.ParameterValue);
                else if (clsParameter.IsDataTypeDouble()) objValue = double.Parse(clsParameter.ParameterValue);
                mrptDocument.SetParameterValue(clsParameter.ParameterName, objValue);
            }
            mrptDocument.SetDataSource(mdsReportData);
            crvViewer.ReportSource = mrptDocument;
        }

        /// <summary>
        /// Sorts the report's rows by the chosen order's fields. Formula fields belong to the report layout,
        /// and fields a table lacks are passed over.
        /// </summary>
        private void cboSortOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SS_Reporting.Cls_CrystalReportsSortField clsSort = mclsSettings.CrystalSortFieldsList[cboSortOrder.SelectedIndex];
                foreach (DataTable tbl in mdsReportData.Tables)
                {
                    string strSort = string.Empty;
                    AddSortField(tbl, ref strSort, clsSort.FieldName1, clsSort.SortDescending1, clsSort.IsFormula1);
                    AddSortField(tbl, ref strSort, clsSort.FieldName2, clsSort.SortDescending2, clsSort.IsFormula2);
                    AddSortField(tbl, ref strSort, clsSort.FieldName3, clsSort.SortDescending3, clsSort.IsFormula3);
                    tbl.DefaultView.Sort = strSort;
                }
                crvViewer.RefreshReport();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private static void AddSortField(DataTable tbl, ref string strSort, string strField, bool bDescending, bool bIsFormula)
        {
            if (bIsFormula || string.IsNullOrEmpty(strField) || !tbl.Columns.Contains(strField)) return;
            strSort += (strSort.Length > 0 ? ", " : string.Empty) + "[" + strField + "]" + (bDescending ? " DESC" : string.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { mrptDocument.Dispose(); mdsReportData.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
