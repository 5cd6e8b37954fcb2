// Stand-in for SAP Crystal Reports' CrystalReportViewer (CrystalDecisions.Windows.Forms), which can't be had
// here. Instead of a laid-out page it shows the report's file name, its parameter values and, one tab a table,
// the rows of the data the report was given (see ReportDocument.cs).
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>
    /// Setting ReportSource rebuilds the view through RefreshReport. A source that is not a
    /// ReportDocument leaves it empty, whereas Crystal's viewer also accepts a report file path.
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly Label lblReport = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 22, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly ListView lvwParameters = new ListView { Dock = DockStyle.Top, Height = 110, View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable };
        private readonly TabControl tabTables = new TabControl { Dock = DockStyle.Fill };
        private object mReportSource;

        public CrystalReportViewer()
        {
            lvwParameters.Columns.Add("Parameter", 180);
            lvwParameters.Columns.Add("Value", 400);
            Controls.Add(tabTables);
            Controls.Add(lvwParameters);
            Controls.Add(lblReport);
        }

        public object ReportSource
        {
            get { return mReportSource; }
            set { mReportSource = value; RefreshReport(); }
        }

        public void RefreshReport()
        {
            ReportDocument rpt = mReportSource as ReportDocument;
            lvwParameters.Items.Clear();
            tabTables.TabPages.Clear();
            lblReport.Text = rpt == null ? string.Empty : "Report: " + rpt.FileName;
            if (rpt == null) return;
            foreach (var p in rpt.Parameters)
                lvwParameters.Items.Add(new ListViewItem(new[] { p.Key, Convert.ToString(p.Value) }));
            if (rpt.Data == null) return;
            foreach (System.Data.DataTable tbl in rpt.Data.Tables)
            {
                TabPage pg = new TabPage(tbl.TableName + " (" + tbl.Rows.Count + ")");
                DataGridView grd = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, Font = Font };
                pg.Controls.Add(grd);
                tabTables.TabPages.Add(pg);
                grd.DataSource = tbl.DefaultView;
            }
        }
    }
}
