/*
 * Drives the module grid and the add-or-rename dialog through their real Windows Forms controls.
 * MakeGrid builds a fresh grid from five column definitions and four rows sorted by name, so each
 * grid test starts from the same view. The grid tests then set search texts, the operator and
 * filter choices, and read the resulting DataView back through Ids, which keeps the view's order.
 * The dialog tests open the dialog modally and do their typing from its Shown event, because
 * ShowDialog blocks until the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ShepherdsStaffCentral;
using Xunit;

namespace Tests
{
    // The module grid's search and filter rule, through the real control: its search bar and
    // filter list narrow the rows of the DataView it shows.
    public class CtlSSDataGridTests
    {
        /// <summary>
        /// Each call builds a separate grid and table, so no search or filter state carries over
        /// from one test to another.
        /// </summary>
        private static CtlSSDataGrid MakeGrid()
        {
            // Only PersonNameLF and PersonAge are marked filterable, and the tests expect search
            // text to match those two columns and never Notes, so the notes "smith" and "usher 42"
            // are there to be missed.
            var cols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>
            {
                new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PersonID", DatabaseFieldName = "PersonID", DataType = typeof(int), IsVisible = false },
                new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PersonNameLF", DatabaseFieldName = "PersonNameLF", DataType = typeof(string), IsFilterable = true },
                new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PersonAge", DatabaseFieldName = "PersonAge", DataType = typeof(int), IsFilterable = true },
                new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Notes", DatabaseFieldName = "Notes", DataType = typeof(string) },
                new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "IsRemoved", DatabaseFieldName = "IsRemoved", DataType = typeof(bool) },
            };
            // SetColumnDisplayOrder takes the list by ref and runs before InitDataGrid, so the
            // grid is built from the list as reordered.
            SS_UI_DataGrid.SetColumnDisplayOrder(ref cols);
            var grd = new CtlSSDataGrid();
            grd.InitDataGrid(ref cols);
            // With a limit of 2, a two-digit text such as "42" is also tried against the integer
            // column, while a four-digit one such as "2024" is tried against text columns only.
            grd.MaximumLengthOfNumericSearchText = 2;

            var dt = new DataTable();
            dt.Columns.Add("PersonID", typeof(int));
            dt.Columns.Add("PersonNameLF", typeof(string));
            dt.Columns.Add("PersonAge", typeof(int));
            dt.Columns.Add("Notes", typeof(string));
            dt.Columns.Add("IsRemoved", typeof(bool));
            // Each row serves a case: Bob is removed and has 42 only in his notes, Cara's name
            // holds a quote and brackets and her age has four digits, and Jones shares Anna's age
            // 42 but has "smith" only in his notes.
            dt.Rows.Add(1, "Smith, Anna", 42, "choir", false);
            dt.Rows.Add(2, "Smithers, Bob", 7, "usher 42", true);
            dt.Rows.Add(3, "O'Brien, Cara [2]", 2024, "", false);
            dt.Rows.Add(4, "Jones, Dan", 42, "smith", false);
            // Sorted by PersonNameLF, the view reads Jones (4), O'Brien (3), Smith (1), Smithers
            // (2), and every expected ID array follows that order.
            SS_UI_DataGrid.LoadSSDataGrid(ref grd, dt, "PersonNameLF ASC");
            return grd;
        }

        [Fact]
        public void SearchMatchesSearchableTextColumnsOnly()
        {
            var grd = MakeGrid();
            grd.Search1Text = "SMITH";
            // "Notes" is not searchable, so Jones (notes "smith") stays out.
            Assert.Equal(2, grd.DataGridViewSource.Count);
            // The apostrophe and bracket must match as plain characters, and the test expects
            // exactly Cara's row, ID 3.
            grd.Search1Text = "o'brien, cara [2";
            Assert.Equal(1, grd.DataGridViewSource.Count);
            Assert.Equal(3, grd.DataGridViewSource[0]["PersonID"]);
        }

        [Fact]
        public void NumericSearchIsLimitedByItsMaximumLength()
        {
            var grd = MakeGrid();
            // Matches the age 42 of Jones and Anna, but not Bob, whose 42 is only in Notes.
            grd.Search1Text = "42";
            Assert.Equal(new[] { 4, 1 }, Ids(grd));
            // Four digits is past the numeric limit of 2: only text columns are searched.
            grd.Search1Text = "2024";
            Assert.Empty(Ids(grd));
        }

        [Fact]
        public void TwoSearchTextsCombineByTheOperatorAndFiltersNarrowFurther()
        {
            var grd = MakeGrid();
            grd.Search1Text = "smith";
            grd.Search2Text = "jones";
            // With the operator as MakeGrid leaves it, both texts must match, and no name contains
            // both "smith" and "jones".
            Assert.Empty(Ids(grd));
            // Operator 1 accepts either text, giving Jones, Anna and Bob in name order.
            grd.SearchOperatorID = 1;
            Assert.Equal(new[] { 4, 1, 2 }, Ids(grd));

            grd.LoadGridFilters(new List<SS_Reporting.Cls_DataFilterDefinition>
                { new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.AllButRemovedPeople, "Not removed", "(IsRemoved = 0)") },
                null, "Who", "(everyone)", "", "");
            // Loading the list alone still leaves three rows, so the test expects index 0 to apply
            // no filter and the defined filter to sit at index 1.
            Assert.Equal(3, Ids(grd).Length);
            grd.ComboBox_Filter1.SelectedIndex = 1;
            // The filter's condition "(IsRemoved = 0)" drops Bob, the only removed row.
            Assert.Equal(new[] { 4, 1 }, Ids(grd));
            Assert.Equal("Search: smith or jones; Who: Not removed", grd.GetSearchAndFilterCaption());

            // The reset is expected to clear both search texts and the filter choice, bringing
            // back all four rows.
            grd.ResetGridSearchAndFilters();
            Assert.Equal(4, grd.DataGridViewSource.Count);
        }

        [Fact]
        public void ASavedViewRestoresItsSearchAndFilter()
        {
            var grd = MakeGrid();
            grd.LoadGridFilters(new List<SS_Reporting.Cls_DataFilterDefinition>
                { new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.AllButRemovedPeople, "Not removed", "(IsRemoved = 0)") },
                null, "Who", "(everyone)", "", "");
            grd.ComboBox_Filter1.SelectedIndex = 1;
            grd.Search1Text = "smith";
            // Captures the filter choice as a string, the form in which SetRowFilters takes it
            // back below.
            string strFilter1 = grd.SerializeFilter1();

            var grd2 = MakeGrid();
            // grd2 receives the same filter list as grd before the serialized choice is applied to
            // it.
            grd2.LoadGridFilters(new List<SS_Reporting.Cls_DataFilterDefinition>
                { new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.AllButRemovedPeople, "Not removed", "(IsRemoved = 0)") },
                null, "Who", "(everyone)", "", "");
            grd2.SetRowFilters(grd.Search1Text, grd.SearchOperatorID, grd.Search2Text, strFilter1, grd.SerializeFilter2(), false);
            // The search "smith" together with "Not removed" leaves only Anna, because Bob is
            // removed.
            Assert.Equal(new[] { 1 }, Ids(grd2));
        }

        // After a record is added, the screen selects it: the grid's buttons then act on that row (its ID).
        [Fact]
        public void TheRowFoundIsTheRowTheButtonsActOn()
        {
            var grd = MakeGrid();
            using (var frm = new Form())
            {
                // The grid is placed on a shown form and pending messages are processed before the
                // lookups, so FindRowInGrid works on a displayed grid.
                frm.Controls.Add(grd);
                frm.Show();
                Application.DoEvents();
                grd.FindRowInGrid(2, 0);
                // Row 2 is last in name order and row 4 is first, so the current row has to move
                // between the two lookups.
                Assert.Equal(2, grd.GetCurrentRowRecordID());
                grd.FindRowInGrid(4, 0);
                Assert.Equal(4, grd.GetCurrentRowRecordID());
            }
        }

        /// <summary>
        /// Reads PersonID from each row of the view in its current sort and filter order, so the
        /// equality checks cover both which rows remain and their order.
        /// </summary>
        private static int[] Ids(CtlSSDataGrid grd)
        {
            var lst = new List<int>();
            foreach (DataRowView drv in grd.DataGridViewSource) lst.Add((int)drv["PersonID"]);
            return lst.ToArray();
        }
    }

    // A common dialog hands back what the user typed, trimmed, and refuses an empty name.
    public class frmU_AddOrRenameItemTests
    {
        private static (DialogResult, string, bool) Run(string strTyped)
        {
            using (var frm = new frmU_AddOrRenameItem("Old name", 40, "Rename"))
            {
                bool bStillOpenAfterOK = false;
                // ShowDialog blocks until the form closes, so the typing and the OK click happen
                // in the Shown handler.
                frm.Shown += (s, e) =>
                {
                    // Takes the dialog's first control to be its text box.
                    var txt = (TextBox)frm.Controls[0];
                    txt.Text = strTyped;
                    ((Button)frm.AcceptButton).PerformClick();
                    // If the OK click did not close the dialog, it is still visible; the handler
                    // records that and closes the form itself so that ShowDialog can return.
                    bStillOpenAfterOK = frm.Visible;
                    if (frm.Visible) frm.Close();
                };
                DialogResult res = frm.ShowDialog();
                // NewName is read after ShowDialog returns and before the using block disposes the
                // form.
                return (res, frm.NewName, bStillOpenAfterOK);
            }
        }

        [Fact]
        public void ReturnsTheTrimmedNewName()
        {
            // Leading and trailing spaces are expected to be removed and the inner space kept.
            var (res, strName, _) = Run("  New name ");
            Assert.Equal(DialogResult.OK, res);
            Assert.Equal("New name", strName);
        }

        [Fact]
        public void AnEmptyNameKeepsTheDialogOpen()
        {
            // Spaces alone count as empty after trimming: the dialog stays open and, once the
            // handler closes it, does not return OK.
            var (res, _, bStillOpen) = Run("   ");
            Assert.True(bStillOpen);
            Assert.NotEqual(DialogResult.OK, res);
        }
    }
}
