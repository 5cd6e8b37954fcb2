/*
 * Builds the column layouts and button-bar settings for the contribution summary grids and the
 * gifts-in-kind grid on the contributions form, with one private method per grid. Each method
 * gives the grid its definition-table id and display name and fills a list of column definitions.
 * It then has SS_UI_DataGrid order that list and, for five of the seven grids, overlays the user's
 * saved layout from mclsFormSettings unless bForceDefaults is true. The finished list goes to
 * InitDataGrid, after which the method sets the header column and the button bar and hides the
 * control's first column. The two year-by-month grids also load three SummaryType filters. Each
 * method returns true on success; any exception goes to SS_ErrorHandling.ProcessError and the
 * method returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
     public partial class frmSS_Contributions : System.Windows.Forms.Form

    {

        #region "InitGrid (for each grid on this form)"


        /// <summary>
        /// Sets up grid 320, with one row per contributor, fund and year and the year total split
        /// into pledged and unpledged parts. Nine definitions are built: the hidden ContributorID
        /// first, then envelope number and name, fund number and name, year, and the three currency
        /// amounts. Unlike most grids below, no saved layout from mclsFormSettings is read and no
        /// filters are loaded.
        /// </summary>
        private bool InitGrid_ByContributorFundYear(bool bForceDefaults, ref CtlSSDataGrid grd)
        {

            // Every step sits inside the try, so a failure in any definition or grid call is
            // reported once by the catch below and becomes a false return instead of reaching the
            // caller.
            try
            {
                grd.DataGridID = 320;   //This is the primary key value of the record for this grid in table tblDataGridDefinition
                grd.GridDisplayName = "By Contributor, Fund, Year";

                // The definitions are collected in the order they are added, and this list is
                // passed by ref to both SetColumnDisplayOrder and InitDataGrid below.
                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // ContributorID carries the row's key without showing it. No Width or IsFilterable
                // is set, so it keeps the class defaults. It is added first, which matches the
                // index-0 hide applied to the control after InitDataGrid.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ContributorID",
                    HeaderText = "ContributorID",
                    IsVisible = false,
                    DatabaseFieldName = "ContributorID",
                    DataType = typeof(System.Int32)
                };

                lstColumns.Add(objColumn);

                // Envelope number is filterable and is later named as the header display column,
                // so renaming it means changing both the Name here and the
                // ColumnNameForDisplayText string.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "EnvelopeNumber",
                    HeaderText = "Envelope no.",
                    Width = 110,
                    DatabaseFieldName = "EnvelopeNumber",
                    DataType = typeof(System.Int32),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // In this grid only EnvelopeName sets DatabaseTextSize; FundName, the other text
                // column, leaves it at its default.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "EnvelopeName",
                    HeaderText = "Name",
                    Width = 200,
                    DatabaseFieldName = "EnvelopeName",
                    DataType = typeof(System.String),
                    DatabaseTextSize = 250,
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // The fund columns reuse the short headers Number and Name, which repeat the
                // envelope Name header. Code elsewhere in the method refers to columns by Name,
                // not by HeaderText, so the repeated headers do not clash there.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundNumber",
                    HeaderText = "Number",
                    Width = 70,
                    DatabaseFieldName = "FundNumber",
                    DataType = typeof(System.Int32),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundName",
                    HeaderText = "Name",
                    Width = 170,
                    DatabaseFieldName = "FundName",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ContributionYear",
                    HeaderText = "Year",
                    Width = 70,
                    DatabaseFieldName = "ContributionYear",
                    DataType = typeof(System.Int32),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // The three amount columns use the .NET standard currency format string c, so
                // values show with the current culture's currency symbol and decimals; under
                // en-US, 1234.5 appears as $1,234.50. None of them can be filtered.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TotalAmount",
                    HeaderText = "Total",
                    Width = 110,
                    DatabaseFieldName = "TotalAmount",
                    DataType = typeof(System.Double),
                    Formatting = "c",
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);

                // PledgedAmount and UnPledgedAmount show the two parts of the total. This code
                // only displays the values it is given and does not check that they add up to
                // TotalAmount.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PledgedAmount",
                    HeaderText = "From pledges",
                    Width = 110,
                    DatabaseFieldName = "PledgedAmount",
                    DataType = typeof(System.Double),
                    Formatting = "c",
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "UnPledgedAmount",
                    HeaderText = "Not pledged",
                    Width = 110,
                    DatabaseFieldName = "UnPledgedAmount",
                    DataType = typeof(System.Double),
                    Formatting = "c",
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);

                // This runs before InitDataGrid, so the order it sets is part of the list the grid
                // is built from.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumns);

                //false = custom view features are disabled for this grid                                                                                                                                                                                                                                
                grd.InitDataGrid(ref lstColumns, false);

                //In a grid, the form designer might have assigned a different default column to appear in its header.  Use the Data Grid Designer to change it.
                grd.ColumnNameForDisplayText = "EnvelopeNumber";

                // Adjust display of buttons in the button bar below the grid.
                grd.ShowCloseButton = false;

                // This summary is read-only in the grid: add, edit, copy and delete stay hidden
                // whatever the user's access, unlike in the gifts-in-kind grid at the end of the
                // file.
                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;

                // The four custom buttons stay hidden here, as in every grid in this file.
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;

                // Subgroup is shown here and hidden in every other grid in this file.
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hides the control's first column directly after InitDataGrid. Here the list
                // begins with the ContributorID definition.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // True tells the caller the grid is ready; the only other outcome is the false
                // returned from the catch.
                return true;

            }
            catch (System.Exception ex)
            {
                // ProcessError receives the form, the exception, and the declaring class and
                // method names found through reflection, so the report names this method without a
                // hard-coded string. The zero and empty strings fill its remaining arguments.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                // A false return lets the caller tell a failed setup from a finished one. Steps
                // done before the exception are not undone, so the grid can be left partly
                // configured.
                return false;
            }


        }


        /// <summary>
        /// Sets up grid 323, with one row per fund and contribution day. Ten definitions are built:
        /// the hidden FundID first, fund number and name, the date, the three currency amounts,
        /// then month name, weekday name and year as extra filterable columns. No saved user layout
        /// is read and no filters are loaded.
        /// </summary>
        private bool InitGrid_ByFundDay(bool bForceDefaults, ref CtlSSDataGrid grd)
        {

            try
            {
                grd.DataGridID = 323;   //This is the primary key value of the record for this grid in table tblDataGridDefinition
                grd.GridDisplayName = "By Fund, Day";

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // FundID is the hidden key here, taking the place ContributorID has in the
                // contributor grid, because these rows are per fund.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundID",
                    HeaderText = "FundID",
                    IsVisible = false,
                    DatabaseFieldName = "FundID",
                    DataType = typeof(System.Int32)
                };

                lstColumns.Add(objColumn);


                // The fund number and name definitions match those in the other fund grids: width
                // 70 and 170, both filterable.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundNumber",
                    HeaderText = "Number",
                    Width = 70,
                    DatabaseFieldName = "FundNumber",
                    DataType = typeof(System.Int32),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundName",
                    HeaderText = "Name",
                    Width = 170,
                    DatabaseFieldName = "FundName",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // The date format string is fetched from SS_UI.GetWindowsShortDatePattern each
                // time this method runs, so it reflects the pattern current at grid setup.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ContributionDate",
                    HeaderText = "Date",
                    Width = 95,
                    DatabaseFieldName = "ContributionDate",
                    DataType = typeof(System.DateTime),
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // In this grid the total can be filtered, while the pledged and unpledged parts
                // below cannot.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TotalAmount",
                    HeaderText = "Total",
                    Width = 110,
                    DatabaseFieldName = "TotalAmount",
                    DataType = typeof(System.Double),
                    Formatting = "c",
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PledgedAmount",
                    HeaderText = "From pledges",
                    Width = 110,
                    DatabaseFieldName = "PledgedAmount",
                    DataType = typeof(System.Double),
                    Formatting = "c",
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "UnPledgedAmount",
                    HeaderText = "Not pledged",
                    Width = 110,
                    DatabaseFieldName = "UnPledgedAmount",
                    DataType = typeof(System.Double),
                    Formatting = "c",
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);

                // MonthName and WeekdayName are strings, so filtering on them compares text, not
                // month or day numbers.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "MonthName",
                    HeaderText = "Month",
                    Width = 95,
                    DatabaseFieldName = "MonthName",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "WeekdayName",
                    HeaderText = "Weekday",
                    Width = 95,
                    DatabaseFieldName = "WeekdayName",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // The year field here is ContributionYear, as in the contributor grid, while the
                // month and fund-year grids use ContribYear; each Name must match the field the
                // data source supplies for that grid.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ContributionYear",
                    HeaderText = "Year",
                    Width = 70,
                    DatabaseFieldName = "ContributionYear",
                    DataType = typeof(System.Int32),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // Orders the ten definitions before InitDataGrid builds the grid from them.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumns);

                //false = custom view features are disabled for this grid                                                                                                                                                                                                                                
                grd.InitDataGrid(ref lstColumns, false);

                //In a grid, the form designer might have assigned a different default column to appear in its header.  Use the Data Grid Designer to change it.
                grd.ColumnNameForDisplayText = "FundName";

                // Adjust display of buttons in the button bar below the grid.
                grd.ShowCloseButton = false;

                // As in the contributor grid, the editing buttons are hidden for this summary.
                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;

                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;

                // Subgroup is hidden here, unlike in the contributor-fund-year grid.
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hides the control's first column after InitDataGrid; the list here begins with
                // FundID.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;

            }
            catch (System.Exception ex)
            {
                // The error is reported the same way as in the other grids, with the method name
                // taken from reflection.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }


        }



        /// <summary>
        /// Sets up grid 324, with one row per fund, year and summary type, showing the year total
        /// and one currency column per month. Eighteen definitions are built: FundID, fund number
        /// and name, ContribYear, SummaryType, YearTotal, and Month1 to Month12. The saved user
        /// layout comes from setting index 9, and three SummaryType filters are loaded at the end.
        /// </summary>
        private bool InitGrid_ByFundYearMonth(bool bForceDefaults, ref CtlSSDataGrid grd)
        {

            try
            {
                grd.DataGridID = 324;   //This is the primary key value of the record for this grid in table tblDataGridDefinition
                grd.GridDisplayName = "By Fund, Year, Month";

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundID",
                    HeaderText = "FundID",
                    IsVisible = false,
                    DatabaseFieldName = "FundID",
                    DataType = typeof(System.Int32)
                };

                lstColumns.Add(objColumn);


                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundNumber",
                    HeaderText = "Number",
                    Width = 70,
                    DatabaseFieldName = "FundNumber",
                    DataType = typeof(System.Int32),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundName",
                    HeaderText = "Name",
                    Width = 170,
                    DatabaseFieldName = "FundName",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // ContribYear is also named as the header display column after InitDataGrid.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ContribYear",
                    HeaderText = "Year",
                    Width = 70,
                    DatabaseFieldName = "ContribYear",
                    DataType = typeof(System.Int32),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // SummaryType holds the text that the three filters at the end of the method
                // compare against, so its values and the filter strings must stay in step.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "SummaryType",
                    HeaderText = "Type",
                    Width = 120,
                    DatabaseFieldName = "SummaryType",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // YearTotal is the row's whole-year figure, and the twelve month columns follow
                // it.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "YearTotal",
                    HeaderText = "Total",
                    Width = 110,
                    DatabaseFieldName = "YearTotal",
                    DataType = typeof(System.Double),
                    Formatting = "c",
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);

                // i runs from 1 to 12 to add Month1 through Month12; for i = 3 the definition has
                // Name and field Month3 and the month name for 3 as its header. DatabaseFieldName
                // is built from the same string as Name, so the data source must supply fields
                // with exactly these names.
                for (int i = 1; i <= 12; i++)
                {

                    objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "Month" + i.ToString(),
                        HeaderText = SS_UI.GetMonthName(i, false), //Use the 3-letter month abbreviation
                        Width = 110,
                        DatabaseFieldName = "Month" + i.ToString(),
                        DataType = typeof(System.Double),
                        Formatting = "c",                        
                        IsFilterable = false
                    };

                    lstColumns.Add(objColumn);

                }

                //Adjuste display order by referencing the name property defined above.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumns);

                string strPref;
                //Don't use custom view settings if the calling procedure wants to use the default layout.
                strPref = mclsFormSettings.GetDataGridSetting(9);

                // The saved layout is applied only when the caller did not ask for defaults and
                // the stored string is longer than 10 characters. An empty or short string, say 5
                // characters, counts as no saved layout, and the coded definitions are used as
                // they are. This runs after SetColumnDisplayOrder, so it works on the ordered
                // list.
                if ((bForceDefaults == false) && (strPref.Length > 10))
                {
                    // strPref is passed with in, so the call can read it but not reassign it. The
                    // column list is passed by ref, so the call can change it in place or replace
                    // it before InitDataGrid sees it.
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(in strPref, ref lstColumns);
                }

                //false = custom view features are disabled for this grid                                                                                                                                                                                                                                
                grd.InitDataGrid(ref lstColumns, false);

                //In a grid, the form designer might have assigned a different default column to appear in its header.  Use the Data Grid Designer to change it.
                grd.ColumnNameForDisplayText = "ContribYear";

                // Adjust display of buttons in the button bar below the grid.
                grd.ShowCloseButton = false;

                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;

                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;

                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hides the control's first column after InitDataGrid; the coded list begins with
                // FundID.
                grd.DataGridViewControl.Columns[0].Visible = false;


                //Load filter controls
                List<SS_Reporting.Cls_DataFilterDefinition> lstDate = new List<SS_Reporting.Cls_DataFilterDefinition>();

                // lstDate stays empty, so no date filters are offered; lstSelect receives three
                // choices.
                List<SS_Reporting.Cls_DataFilterDefinition> lstSelect = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // Each choice is an SQL-type filter whose display text equals the SummaryType
                // value it tests. For example, picking From pledges applies the condition
                // SummaryType = 'From pledges' to the rows.
                lstSelect.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Total given", "(SummaryType = 'Total given')"));
                lstSelect.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "From pledges", "(SummaryType = 'From pledges')"));
                lstSelect.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Not from pledges", "(SummaryType = 'Not from pledges')"));

                // Loaded after InitDataGrid, so the filter conditions are set on a grid that
                // already has its SummaryType column. The two empty strings, Filter and (no
                // filter) fill the remaining arguments.
                grd.LoadGridFilters(lstDate, lstSelect, "", "", "Filter", "(no filter)");

                // Reached only after every step, including the filter load, has finished without
                // an exception.
                return true;

            }
            catch (System.Exception ex)
            {
                // An exception anywhere, including in the filter load, ends here and produces the
                // false return.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }


        }


        /// <summary>
        /// Sets up grid 322, with one row per year and summary type across all funds, showing a
        /// contributor count, the year total and twelve month columns. Seventeen definitions are
        /// built. The saved layout comes from setting index 11, and the same three SummaryType
        /// filters as in the fund-by-month grid are loaded.
        /// </summary>
        private bool InitGrid_ByYearMonth(bool bForceDefaults, ref CtlSSDataGrid grd)
        {

            try
            {
                grd.DataGridID = 322;   //This is the primary key value of the record for this grid in table tblDataGridDefinition
                grd.GridDisplayName = "By Year, Month";

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();



                // DummyID has no header or DatabaseFieldName and is excluded from reports. Because
                // these rows carry no fund or contributor key, it gives the list a hidden first
                // entry, matching the index-0 hide after InitDataGrid.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "DummyID",                    
                    IsVisible = false,
                    DataType = typeof(System.Int32),
                    ExcludeFromReport = true,
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);


                // ContribYear is the first visible column and is also named as the header display
                // column further down.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ContribYear",
                    HeaderText = "Year",
                    Width = 70,
                    DatabaseFieldName = "ContribYear",
                    DataType = typeof(System.Int32),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "SummaryType",
                    HeaderText = "Type",
                    Width = 120,
                    DatabaseFieldName = "SummaryType",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // ContributorCount is an integer shown without currency formatting, and it cannot
                // be filtered.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ContributorCount",
                    HeaderText = "Contributors",
                    Width = 110,
                    DatabaseFieldName = "ContributorCount",
                    DataType = typeof(System.Int32),
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "YearTotal",
                    HeaderText = "Total",
                    Width = 110,
                    DatabaseFieldName = "YearTotal",
                    DataType = typeof(System.Double),
                    Formatting = "c",
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);

                // This is the same month loop as in the fund-by-month grid: Month1 to Month12,
                // with matching field names and month-name headers.
                for (int i = 1; i <= 12; i++)
                {

                    objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "Month" + i.ToString(),
                        HeaderText = SS_UI.GetMonthName(i, false), //Use the 3-letter month abbreviation
                        Width = 110,
                        DatabaseFieldName = "Month" + i.ToString(),
                        DataType = typeof(System.Double),
                        Formatting = "c",
                        IsFilterable = false
                    };

                    lstColumns.Add(objColumn);

                }

                //Adjuste display order by referencing the name property defined above.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumns);

                // The same saved-layout rule applies here, with index 11: the layout is used only
                // without bForceDefaults and only for strings longer than 10 characters.
                string strPref;
                //Don't use custom view settings if the calling procedure wants to use the default layout.
                strPref = mclsFormSettings.GetDataGridSetting(11);

                if ((bForceDefaults == false) && (strPref.Length > 10))
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(in strPref, ref lstColumns);
                }

                //false = custom view features are disabled for this grid                                                                                                                                                                                                                                
                grd.InitDataGrid(ref lstColumns, false);

                //In a grid, the form designer might have assigned a different default column to appear in its header.  Use the Data Grid Designer to change it.
                grd.ColumnNameForDisplayText = "ContribYear";

                // Adjust display of buttons in the button bar below the grid.
                grd.ShowCloseButton = false;

                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;

                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;

                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hides the control's first column, which in the coded order is DummyID.
                grd.DataGridViewControl.Columns[0].Visible = false;


                //Load filter controls
                List<SS_Reporting.Cls_DataFilterDefinition> lstDate = new List<SS_Reporting.Cls_DataFilterDefinition>();

                List<SS_Reporting.Cls_DataFilterDefinition> lstSelect = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // These three choices are identical to those in the fund-by-month grid, so a
                // change to the SummaryType text in the data must be matched in both places.
                lstSelect.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Total given", "(SummaryType = 'Total given')"));
                lstSelect.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "From pledges", "(SummaryType = 'From pledges')"));
                lstSelect.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Not from pledges", "(SummaryType = 'Not from pledges')"));

                // As in the fund-by-month grid, there is no date filter list, and the filters load
                // after the grid is initialised.
                grd.LoadGridFilters(lstDate, lstSelect, "", "", "Filter", "(no filter)");

                return true;

            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }


        }

        /// <summary>
        /// Sets up grid 325, with one row per fund and year, showing a contributor count and the
        /// total split into pledged and unpledged amounts. Eight definitions are built, with
        /// ContribYear placed before the fund columns in the coded list. The saved layout comes
        /// from setting index 7, and no filters are loaded.
        /// </summary>
        private bool InitGrid_ByFundYear(bool bForceDefaults, ref CtlSSDataGrid grd)
        {

            try
            {
                grd.DataGridID = 325;   //This is the primary key value of the record for this grid in table tblDataGridDefinition
                grd.GridDisplayName = "By Fund, Year";

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundID",
                    HeaderText = "FundID",
                    IsVisible = false,
                    DatabaseFieldName = "FundID",
                    DataType = typeof(System.Int32)
                };

                lstColumns.Add(objColumn);

                // Here the year is added before the fund number and name, the reverse of the order
                // in the fund-by-month and fund-by-day grids.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ContribYear",
                    HeaderText = "Year",
                    Width = 70,
                    DatabaseFieldName = "ContribYear",
                    DataType = typeof(System.Int32),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundNumber",
                    HeaderText = "Number",
                    Width = 70,
                    DatabaseFieldName = "FundNumber",
                    DataType = typeof(System.Int32),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundName",
                    HeaderText = "Name",
                    Width = 170,
                    DatabaseFieldName = "FundName",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);


                // The contributor count sits between the fund name and the amounts. Like the
                // amounts, it cannot be filtered.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ContributorCount",
                    HeaderText = "Contributors",
                    Width = 110,
                    DatabaseFieldName = "ContributorCount",
                    DataType = typeof(System.Int32),
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "TotalAmount",
                    HeaderText = "Total",
                    Width = 110,
                    DatabaseFieldName = "TotalAmount",
                    DataType = typeof(System.Double),
                    Formatting = "c",
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PledgedAmount",
                    HeaderText = "From pledges",
                    Width = 110,
                    DatabaseFieldName = "PledgedAmount",
                    DataType = typeof(System.Double),
                    Formatting = "c",
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "UnPledgedAmount",
                    HeaderText = "Not pledged",
                    Width = 110,
                    DatabaseFieldName = "UnPledgedAmount",
                    DataType = typeof(System.Double),
                    Formatting = "c",
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);
               
                //Adjuste display order by referencing the name property defined above.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumns);

                string strPref;
                //Don't use custom view settings if the calling procedure wants to use the default layout.
                strPref = mclsFormSettings.GetDataGridSetting(7);

                // The saved layout for this grid is stored at index 7; the same over-10-character
                // and bForceDefaults rules apply.
                if ((bForceDefaults == false) && (strPref.Length > 10))
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(in strPref, ref lstColumns);
                }

                //false = custom view features are disabled for this grid                                                                                                                                                                                                                                
                grd.InitDataGrid(ref lstColumns, false);

                //In a grid, the form designer might have assigned a different default column to appear in its header.  Use the Data Grid Designer to change it.
                grd.ColumnNameForDisplayText = "FundName";

                // Adjust display of buttons in the button bar below the grid.
                grd.ShowCloseButton = false;

                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;

                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;

                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hides the control's first column; the coded list begins with FundID.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;

            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }


        }



        /// <summary>
        /// Sets up grid 326, a cross tab with one row per fund and eight years laid across as
        /// columns. After FundID, fund number and name come four groups of eight (year totals,
        /// pledged amounts, unpledged amounts and giver counts), then an IsActive flag: 36
        /// definitions in all. Headers show real year numbers computed from today's date, while
        /// names and fields use positions 1 to 8, so the data must put the current year in position
        /// 1. The saved layout comes from setting index 1.
        /// </summary>
        private bool InitGrid_ByFundYearAcross(bool bForceDefaults, ref CtlSSDataGrid grd)
        {

            try
            {
                grd.DataGridID = 326;   //This is the primary key value of the record for this grid in table tblDataGridDefinition
                grd.GridDisplayName = "By Fund, Year (cross tab)";

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundID",
                    HeaderText = "FundID",
                    IsVisible = false,
                    DatabaseFieldName = "FundID",
                    DataType = typeof(System.Int32)
                };

                lstColumns.Add(objColumn);
               
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundNumber",
                    HeaderText = "Number",
                    Width = 70,
                    DatabaseFieldName = "FundNumber",
                    DataType = typeof(System.Int32),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "FundName",
                    HeaderText = "Name",
                    Width = 170,
                    DatabaseFieldName = "FundName",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // YearsToReport sets the length of all four loops below. Raising it to 10 would
                // add two columns per group, eight in all, and the data source would then need
                // YearTotal9, YearTotal10 and the matching fields of the other groups.
                int YearsToReport = 8;
                //Start with the current year, which is the largest number and work backwards
                //so that they will be displayed from left to right.
                for (int i = 1; i <= YearsToReport; i++)
                {
                    // For position i the header is the current year minus (i - 1). With a current
                    // year Y, i = 1 gives Y and i = 8 gives Y - 7, so the columns run from newest
                    // to oldest, left to right. Headers are fixed when the method runs, while
                    // YearTotal1 means whatever year the data places there.
                    objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "YearTotal" + i.ToString(),
                        HeaderText = (System.DateTime.Today.Year - (i - 1)).ToString(),
                        Width = 110,
                        DatabaseFieldName = "YearTotal" + i.ToString(),                        
                        DataType = typeof(System.Double),
                        Formatting = "c",
                        IsFilterable = false
                    };

                    lstColumns.Add(objColumn);

                }

                // The pledged amounts use the same positions, with headers such as From pledges -
                // Y and a width of 140 to fit the longer text.
                for (int i = 1; i <= YearsToReport; i++)
                {
                    objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "PledgedAmount" + i.ToString(),
                        HeaderText = "From pledges - " + (System.DateTime.Today.Year - (i - 1)).ToString() ,
                        Width = 140,
                        DatabaseFieldName = "PledgedAmount" + i.ToString(),
                        DataType = typeof(System.Double),
                        Formatting = "c",
                        IsFilterable = false
                    };

                    lstColumns.Add(objColumn);
                }

                // The unpledged amounts use fields NotPledgedAmount1 to NotPledgedAmount8. Other
                // grids in this file name their unpledged field UnPledgedAmount, so this grid
                // depends on its own field names in the data.
                for (int i = 1; i <= YearsToReport; i++)
                {
                    objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "NotPledgedAmount" + i.ToString(),
                        HeaderText = "Not pledged - " + (System.DateTime.Today.Year - (i - 1)).ToString(),
                        Width = 140,
                        DatabaseFieldName = "NotPledgedAmount" + i.ToString(),
                        DataType = typeof(System.Double),
                        Formatting = "c",
                        IsFilterable = false
                    };

                    lstColumns.Add(objColumn);
                }

                // Giver counts come from fields EnvCount1 to EnvCount8 and are shown as integers,
                // without currency formatting.
                for (int i = 1; i <= YearsToReport; i++)
                {
                    objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                    {
                        Name = "EnvCount" + i.ToString(),
                        HeaderText = "Givers - " + (System.DateTime.Today.Year - (i - 1)).ToString(),
                        Width = 110,
                        DatabaseFieldName = "EnvCount" + i.ToString(),
                        DataType = typeof(System.Int32),
                        IsFilterable = false
                    };

                    lstColumns.Add(objColumn);
                }

                // IsActive is a centred boolean with no Width set; it is the last definition
                // added.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "IsActive",
                    HeaderText = "Active?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsActive",
                    DataType = typeof(System.Boolean),
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);
                // Names the column the grid uses to recognise inactive records. The string must
                // equal the Name of the IsActive definition just added, and it is set before
                // InitDataGrid runs.
                grd.InactiveRecordColumnName = "IsActive";
               

                //Adjuste display order by referencing the name property defined above.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumns);

                string strPref;
                //Don't use custom view settings if the calling procedure wants to use the default layout.
                strPref = mclsFormSettings.GetDataGridSetting(1);

                // The saved layout for this grid is stored at index 1. It can only work on the 36
                // definitions built above, so changing YearsToReport changes the list a stored
                // layout is applied to.
                if ((bForceDefaults == false) && (strPref.Length > 10))
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(in strPref, ref lstColumns);                   
                }

                //false = custom view features are disabled for this grid                                                                                                                                                                                                                                
                grd.InitDataGrid(ref lstColumns, false);

                //In a grid, the form designer might have assigned a different default column to appear in its header.  Use the Data Grid Designer to change it.
                grd.ColumnNameForDisplayText = "FundName";

                // Adjust display of buttons in the button bar below the grid.
                grd.ShowCloseButton = false;

                grd.ShowAddButton = false;
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;

                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;

                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hides the control's first column; the coded list begins with FundID.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;

            }
            catch (System.Exception ex)
            {
                // A failure while building any of the 36 definitions or configuring the grid is
                // reported here with this method's name.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }


        }
        /// <summary>
        /// Sets up grid 315, the list of gifts-in-kind, with one row per gift showing its
        /// contributor, date, description, pledge value and a note flag. Unlike the summary grids,
        /// its add, edit, copy and delete buttons depend on the user's contribution update access.
        /// The saved layout comes from setting index 3, and no filters are loaded.
        /// </summary>
        private bool InitGrid_GiftInKind(bool bForceDefaults, ref CtlSSDataGrid grd)
        {

            try
            {
                grd.DataGridID = 315;   //This is the primary key value of the record for this grid in table tblDataGridDefinition
                grd.GridDisplayName = "Gifts-in-kind";

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // GIK_ID is added first, so the index-0 hide after InitDataGrid applies to it.
                // ContributorID, added next, is hidden only through its IsVisible flag.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "GIK_ID",
                    HeaderText = "GIK_ID",
                    IsVisible = false,
                    DatabaseFieldName = "GIK_ID",
                    DataType = typeof(System.Int32)
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "ContributorID",
                    HeaderText = "ContributorID",
                    IsVisible = false,
                    DatabaseFieldName = "ContributorID",
                    DataType = typeof(System.Int32)
                };

                lstColumns.Add(objColumn);

                // The envelope header here is Envelope, while the contributor summary grid uses
                // Envelope no.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "EnvelopeNumber",
                    HeaderText = "Envelope",
                    Width = 110,
                    DatabaseFieldName = "EnvelopeNumber",
                    DataType = typeof(System.Int32),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "EnvelopeName",
                    HeaderText = "Name",
                    Width = 170,
                    DatabaseFieldName = "EnvelopeName",
                    DataType = typeof(System.String),
                    DatabaseTextSize = 250,
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // This date is the only definition in this file marked for report grouping. It
                // uses the Windows short date pattern, like the day grid.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "GIK_Date",
                    HeaderText = "Date",
                    Width = 95,
                    DatabaseFieldName = "GIK_Date",
                    DataType = typeof(System.DateTime),
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                };

                lstColumns.Add(objColumn);

                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "GIK_Description",
                    HeaderText = "Gift",
                    Width = 200,
                    DatabaseFieldName = "GIK_Description",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };

                lstColumns.Add(objColumn);

                // PledgeValue is the only currency column in this grid and cannot be filtered.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "PledgeValue",
                    HeaderText = "Pledge value",
                    Width = 140,
                    DatabaseFieldName = "PledgeValue",
                    DataType = typeof(System.Double),
                    Formatting = "c",
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);

                // NoteFlag is a boolean shown centred in a column 70 wide, and it cannot be
                // filtered.
                objColumn = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
                {
                    Name = "NoteFlag",
                    HeaderText = "Note",
                    Width = 70,
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "NoteFlag",
                    DataType = typeof(System.Boolean),
                    IsFilterable = false
                };

                lstColumns.Add(objColumn);

                SS_UI_DataGrid.SetColumnDisplayOrder(ref lstColumns);

                string strPref;
                //Don't use custom view settings if the calling procedure wants to use the default layout.
                strPref = mclsFormSettings.GetDataGridSetting(3);

                // The saved layout for this grid is stored at index 3, under the same
                // bForceDefaults and over-10-character rules as the other grids.
                if ((bForceDefaults == false) && (strPref.Length > 10))
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(in strPref, ref lstColumns);
                }

                //false = custom view features are disabled for this grid                                                                                                                                                                                                                                
                grd.InitDataGrid(ref lstColumns, false);

                //In a grid, the form designer might have assigned a different default column to appear in its header.  Use the Data Grid Designer to change it.
                grd.ColumnNameForDisplayText = "EnvelopeName";

                // Adjust display of buttons in the button bar below the grid.
                grd.ShowCloseButton = false;

                // All four editing buttons read the same HasContribUpdateAccess value at setup, so
                // a user without update access sees none of them and a user with access sees all
                // four. A later change in access is reflected only when the grid is initialised
                // again.
                grd.ShowAddButton      = SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess;
                grd.ShowEditButton     = SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess;
                grd.ShowCopyButton     = SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess;
                grd.ShowDeleteButton   = SS_UserInfo.Cls_UserDetail.HasContribUpdateAccess;

                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;

                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hides the control's first column, which in the coded order is GIK_ID.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;

            }
            catch (System.Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                // As in every method here, false signals that the grid setup did not finish.
                return false;
            }


        }

        #endregion

    }

}
