/*
 * Builds an Access work database in the temp folder, fills a table from a CtlSSDataGrid through
 * SS_Reporting, then opens frmReportPreview over it and checks the rows, parameters and sort
 * choices it shows. The second test creates work tables directly with OleDb. It expects a preview
 * to list only the newest table, and expects centring to keep a preview on its parent's screen.
 * All walks the whole control tree, because the preview's controls sit inside containers.
 */
extern alias ssc;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ShepherdsStaffCentral;
using ssc::System.Data.OleDb;
using Xunit;

namespace Tests
{
    // A grid's report: its rows go into a work table of the report database (the project's own
    // reporting code), and the preview shows that table's rows, parameters and sort order.
    public class ReportPreviewTests
    {
        [Fact]
        public void PreviewShowsTheWorkTableRowsInTheChosenSortOrder()
        {
            // The GUID gives every run its own file name. A zero-byte file is written before it is
            // opened through the Access connection string.
            string strWorkDb = Path.Combine(Path.GetTempPath(), "work-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.WriteAllBytes(strWorkDb, new byte[0]);
            // These shared static settings point the reporting calls below at this file.
            SS_Project.Cls_Project.ReportDbLocation = strWorkDb;
            SS_Project.Cls_Project.ReportDbConnString = SS_Data.BuildAccessMDBConnectionString(strWorkDb);

            var cols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>
            {
                new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PersonID", DatabaseFieldName = "PersonID", DataType = typeof(int) },
                new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PersonNameLF", DatabaseFieldName = "PersonNameLF", DataType = typeof(string), DatabaseTextSize = 50 },
                new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "AnnivYears", DatabaseFieldName = "AnnivYears", DataType = typeof(int) },
            };
            SS_UI_DataGrid.SetColumnDisplayOrder(ref cols);
            var grd = new CtlSSDataGrid();
            grd.InitDataGrid(ref cols);
            var dt = new DataTable();
            dt.Columns.Add("PersonID", typeof(int));
            dt.Columns.Add("PersonNameLF", typeof(string));
            dt.Columns.Add("AnnivYears", typeof(int));
            dt.Rows.Add(1, "Smith, Anna", 10);
            dt.Rows.Add(2, "Jones, Dan", 25);
            dt.Rows.Add(3, "Brown, Cara", 5);
            // The rows were added in ID order; sorting on "PersonNameLF ASC" gives Brown, Jones,
            // Smith, which is the order checked in the preview.
            SS_UI_DataGrid.LoadSSDataGrid(ref grd, dt, "PersonNameLF ASC");

            SS_DB.Cls_DatabaseTableDefinition tbl = grd.CreateDatabaseTableDefinition(strWorkDb, true);
            // The work table has to exist before it is filled, and both steps report success as a
            // bool.
            Assert.True(SS_Reporting.CreateWorkTableFromTableDef(tbl));
            Assert.True(SS_Reporting.FillReportWorkTableFromCTSGrid(ref grd, tbl));

            using (var settings = new SS_Reporting.Cls_CrystalReportViewerSettings())
            {
                settings.InitializeClassMembers();
                settings.ReportDBLocation = strWorkDb;
                settings.ReportFileName = "M-Anniversaries.rpt";
                // Shown in the ListView as an item whose text is the name and whose second column
                // is the value.
                settings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), "First Church"));
                settings.CrystalSortFieldsList.Add(new SS_Reporting.Cls_CrystalReportsSortField("PersonNameLF", "Name", false));
                // The second sort choice uses Group1Field on AnnivYears. Selecting it orders by
                // years descending: Jones 25, Smith 10, Brown 5.
                settings.CrystalSortFieldsList.Add(new SS_Reporting.Cls_CrystalReportsSortField("Group1Field", "Group", false, true, "AnnivYears", "years desc.", true, false));
                Screen scn = Screen.PrimaryScreen;
                using (var frm = new frmReportPreview(settings, ref scn, false))
                {
                    frm.Show();
                    // Single demands exactly one DataGridView anywhere in the preview.
                    DataGridView dgv = All(frm).OfType<DataGridView>().Single();
                    Assert.Equal(new[] { "Brown, Cara", "Jones, Dan", "Smith, Anna" }, Names(dgv));
                    Assert.Equal("First Church", All(frm).OfType<ListView>().Single().Items.Cast<ListViewItem>().Single(i => i.Text == "ChurchName").SubItems[1].Text);

                    // The formula field belongs to the layout; the years sort descending.
                    All(frm).OfType<ComboBox>().Single().SelectedIndex = 1;
                    // Looked up again, so the assertion reads whichever grid the preview holds
                    // after the sort change.
                    dgv = All(frm).OfType<DataGridView>().Single();
                    Assert.Equal(new[] { "Jones, Dan", "Smith, Anna", "Brown, Cara" }, Names(dgv));
                }
            }
            // Reached only when every assertion above has passed.
            File.Delete(strWorkDb);
        }

        [Fact]
        public void PreviewShowsTheTablesOfItsOwnReport_OnItsParentsScreen()
        {
            string strWorkDb = Path.Combine(Path.GetTempPath(), "work-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.WriteAllBytes(strWorkDb, new byte[0]);
            // Opens a fresh connection for each statement and disposes it afterwards.
            void Exec(string strSql)
            {
                using (var cnn = new OleDbConnection(SS_Data.BuildAccessMDBConnectionString(strWorkDb)))
                {
                    cnn.Open();
                    new OleDbCommand(strSql, cnn).ExecuteNonQuery();
                }
            }
            // Tab captions combine the table name with its row count in parentheses, for example
            // "RptA (1)".
            string[] Tables(frmReportPreview frm) => All(frm).OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
            using (var settings = new SS_Reporting.Cls_CrystalReportViewerSettings())
            using (var frmParent = new Form { StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(40, 40), Size = new System.Drawing.Size(200, 100) })
            {
                settings.InitializeClassMembers();
                settings.ReportDBLocation = strWorkDb;
                settings.ReportFileName = "A.rpt";
                Screen scn = Screen.PrimaryScreen;
                Exec("CREATE TABLE RptA (Name TEXT(50))");
                Exec("INSERT INTO RptA (Name) VALUES ('left by the first report')");
                using (var frm = new frmReportPreview(settings, ref scn)) Assert.Equal(new[] { "RptA (1)" }, Tables(frm));

                // RptA is still in the file, yet the next preview, with the same settings, is
                // expected to list only RptB.
                Exec("CREATE TABLE RptB (Name TEXT(50))");
                // The doubled apostrophe escapes a quote inside the SQL string literal.
                Exec("INSERT INTO RptB (Name) VALUES ('this report''s row')");
                frmParent.Show();
                using (var frm = new frmReportPreview(settings, ref scn))
                {
                    Assert.Equal(new[] { "RptB (1)" }, Tables(frm));
                    // a preview larger than its parent, centred over it, stays on the parent's screen
                    SS_UI.CenterFormToParent(frm, frmParent);
                    // Only the top-left corner is checked against the parent screen's working
                    // area.
                    Assert.True(Screen.FromControl(frmParent).WorkingArea.Contains(frm.Location));
                }
            }
            File.Delete(strWorkDb);
        }

        /// <summary>
        /// Depth-first: each control comes first, followed by all of its descendants.
        /// </summary>
        private static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>
        /// ToString throws if a PersonNameLF cell holds null.
        /// </summary>
        private static string[] Names(DataGridView dgv) =>
            dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PersonNameLF"].Value.ToString()).ToArray();
    }
}
