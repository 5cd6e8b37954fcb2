/*
 * Builds the attendance form's events-by-year grid columns, fills its report and roster combo
 * boxes, and reloads grids either by the selected event tab or by a grid's DataGridID. Most combo
 * loaders clear the box, point ValueMember and DisplayMember at SS_KeyFieldName and
 * SS_ValueFieldName, and add SS_KeyValuePair items. Their keys do not always follow display order,
 * so code reading a selection should use the key rather than the index. The grid loaders take a
 * record ID and a display position to return to, and 0 is passed where nothing is restored. Caught
 * exceptions go to SS_ErrorHandling.ProcessError with the class and method name, and the bool
 * methods then return false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
// WPF classes
using System.Windows.Forms.Integration;

using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_UI_DataGrid;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UserInfo;
using ShepherdsStaffWPFControls;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Attendance : Form
    {
        /// <summary>
        /// Defines the events-by-year grid's columns and puts them in display order. It then
        /// overlays the user's saved layout unless bForceDefaults is true, and finally initialises
        /// the grid and its button bar. Returns true on success, or false after reporting an
        /// exception.
        /// </summary>
        private bool InitGrid_EventByYear(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // The ID 222 ties this grid to the case in LoadGridDataByGridID that reloads it
                // through LoadGrid_EventByYear, so changing it here breaks that reload.
                grd.DataGridID = 222;

                // The first definition goes in a named variable because the same variable is
                // reused below for the hidden Type1 to Type5 columns. EventID is hidden but stays
                // in the list, so the grid still carries each row's event ID.
                Cls_DataGridViewColumnDefinition dataGridViewColumnDefinition = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "EventID",
                    HeaderText = "EventID",
                    IsVisible = false,
                    DatabaseFieldName = "EventID",
                    DataType = typeof(int),
                };
                // The visible columns show the event and year, the number of times, the last date,
                // and three Total/Average/Median sets for all attendance, non-visitors and
                // visitors. Only EventName, AttYear and IsActive are filterable, and the
                // last-occurrence date uses the Windows short date pattern. Each Name equals its
                // DatabaseFieldName.
                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> dataGridClmns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>
                {
                    dataGridViewColumnDefinition,

                    // Second column
                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "EventName",
                        HeaderText = "Event",
                        Width= 170,
                        DatabaseFieldName = "EventName",
                        DataType = typeof(string),
                        DatabaseTextSize = 50,
                        IsFilterable = true
                    },
                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "AttYear",
                        HeaderText = "Year",
                        Width= 65,
                        DatabaseFieldName = "AttYear",
                        DataType = typeof(Int16),
                        IsFilterable = true,
                    },
                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "EventCount",
                        HeaderText = "Times",
                        Width= 70,
                        DatabaseFieldName = "EventCount",
                        DataType = typeof(int),
                        IsFilterable = false
                    },
                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "LastOccurrenceInYear",
                        HeaderText = "Last",
                        Width= 95,
                        Formatting = GetWindowsShortDatePattern(),
                        DatabaseFieldName = "LastOccurrenceInYear",
                        DataType = typeof(DateTime),
                        IsFilterable = false
                    },

                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "TotalAtt",
                        HeaderText = "Total",
                        Width= 70,
                        DatabaseFieldName = "TotalAtt",
                        DataType = typeof(int),
                        IsFilterable = false
                    },
                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "AvgTotalAtt",
                        HeaderText = "Average",
                        Width= 70,
                        DatabaseFieldName = "AvgTotalAtt",
                        DataType = typeof(int),
                        IsFilterable = false
                    },
                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "MedianTotalAtt",
                        HeaderText = "Median",
                        Width= 70,
                        DatabaseFieldName = "MedianTotalAtt",
                        DataType = typeof(int),
                        IsFilterable = false
                    },

                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "TotalNonVisitors",
                        HeaderText = "Non-visitors",
                        Width= 110,
                        DatabaseFieldName = "TotalNonVisitors",
                        DataType = typeof(int),
                        IsFilterable = false
                    },
                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "AvgNonVisitors",
                        HeaderText = "Average",
                        Width= 70,
                        DatabaseFieldName = "AvgNonVisitors",
                        DataType = typeof(int),
                        IsFilterable = false
                    },
                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "MedianNonVisitors",
                        HeaderText = "Median",
                        Width= 70,
                        DatabaseFieldName = "MedianNonVisitors",
                        DataType = typeof(int),
                        IsFilterable = false
                    },


                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "TotalVisitors",
                        HeaderText = "Visitors",
                        Width= 70,
                        DatabaseFieldName = "TotalVisitors",
                        DataType = typeof(int),
                        IsFilterable = false
                    },
                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "AvgVisitors",
                        HeaderText = "Average",
                        Width= 70,
                        DatabaseFieldName = "AvgVisitors",
                        DataType = typeof(int),
                        IsFilterable = false
                    },
                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "MedianVisitors",
                        HeaderText = "Median",
                        Width= 70,
                        DatabaseFieldName = "MedianVisitors",
                        DataType = typeof(int),
                        IsFilterable = false
                    },


                    new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
                    {
                        Name = "IsActive",
                        HeaderText = "Active?",
                        Alignment = DataGridViewContentAlignment.MiddleCenter,
                        DatabaseFieldName = "IsActive",
                        DataType = typeof(bool),
                        IsFilterable = true
                    }
                };
                // Names the IsActive column defined above as the grid's inactive-record column, so
                // the two string literals must stay in step if either is renamed.
                grd.InactiveRecordColumnName = "IsActive";

                // Attendance-Type columns (hidden)
                for (int intIndex = 1; intIndex <= 5; intIndex++)
                {
                    // intIndex runs from 1 to 5 inclusive, which makes five hidden boolean
                    // columns, Type1 to Type5. They are appended after IsActive, so they come last
                    // in the list before SetColumnDisplayOrder runs.
                    dataGridViewColumnDefinition = new Cls_DataGridViewColumnDefinition()
                    {
                        Name = "Type" + intIndex.ToString(),
                        HeaderText = "Type" + intIndex.ToString(),
                        IsVisible = false,
                        DatabaseFieldName = "Type" + intIndex.ToString(),
                        DataType = typeof(bool)
                    };
                    dataGridClmns.Add(dataGridViewColumnDefinition);
                }

                // Display order is set on the full list, hidden type columns included, before
                // saved settings are applied, so those settings start from this default order.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref dataGridClmns);

                // Get user's custom display settings
                string strCustomSettings = mclsFormSettings.GetDataGridSetting(9);
                // If GridConfig has settings for this grid ID, retrieve and use them (not bForceDefaults)
                if (bForceDefaults == false && strCustomSettings.Length > 10)
                {
                    // Saved settings are applied only when defaults are not forced and the stored
                    // string is longer than 10 characters. A shorter string leaves the default
                    // layout in place.
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strCustomSettings, ref dataGridClmns);
                }

                // Initialisation comes after every change to the column list, because the list is
                // passed by ref and must already be complete and customised.
                grd.InitDataGrid(ref dataGridClmns, false);
                // Only print, search, add-to-favourites, the row count and the command bar stay
                // on. Close, add, edit, copy, delete, subgroup and the four custom buttons are all
                // turned off.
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
                grd.ShowRowCount= true;

                // Forces the column at index 0 to be hidden after initialisation, whatever the
                // applied settings made visible.
                grd.DataGridViewControl.Columns[0].Visible = false;

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, (string.Empty), System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        /// <summary>
        /// Sets the WPF progress bar to run from 0 to intRowCount and starts it at 0. It then shows
        /// or hides the cancel button according to bAllowCancel and makes the host visible. With
        /// intRowCount of 0 the minimum and maximum are the same. Errors are reported but not
        /// rethrown, so the caller carries on.
        /// </summary>
        private void InitProgressBar(int intRowCount, bool bAllowCancel = true)
        {
            try
            {
                ctlSSProgressBarWpf1.ProgressBarMax = intRowCount;
                ctlSSProgressBarWpf1.ProgressBarMin = 0;
                ctlSSProgressBarWpf1.ProgressBarValue = 0;
                btnCancelProgressBar.Visible = bAllowCancel;
                wpfHostProgressBar.Visible = true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, (string.Empty), System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Fills the combo with the five attendance type labels from Cls_Project, keyed 1 to 5, and
        /// selects by the zero-based intIndex: intIndex 0 selects key 1 and intIndex 4 selects key
        /// 5. There is no try/catch here. An intIndex above 4 or below -1 makes SelectedIndex throw
        /// ArgumentOutOfRangeException to the caller, and -1 leaves nothing selected.
        /// </summary>
        private void LoadCombo_AttendanceType(ref ComboBox cbo, int intIndex)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_KeyFieldName;
            cbo.DisplayMember = SS_ValueFieldName;

            cbo.Items.Add(new SS_KeyValuePair(1, Cls_Project.UDF_AttendanceType1));
            cbo.Items.Add(new SS_KeyValuePair(2, Cls_Project.UDF_AttendanceType2));
            cbo.Items.Add(new SS_KeyValuePair(3, Cls_Project.UDF_AttendanceType3));
            cbo.Items.Add(new SS_KeyValuePair(4, Cls_Project.UDF_AttendanceType4));
            cbo.Items.Add(new SS_KeyValuePair(5, Cls_Project.UDF_AttendanceType5));
            cbo.SelectedIndex = intIndex;
        }
        /// <summary>
        /// Keys 0 to 5 are added in display order, so index and key agree in this list. The default
        /// is key 0, "(any)".
        /// </summary>
        private void LoadCombo_Behaviors(ref ComboBox cbo)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_KeyFieldName;
            cbo.DisplayMember = SS_ValueFieldName;

            cbo.Items.Add(new SS_KeyValuePair(0, "(any)"));
            cbo.Items.Add(new SS_KeyValuePair(1, "Did not attend"));
            cbo.Items.Add(new SS_KeyValuePair(2, "Missed more than"));
            cbo.Items.Add(new SS_KeyValuePair(3, "Attended at least"));
            cbo.Items.Add(new SS_KeyValuePair(4, "Perfect attendance"));
            cbo.Items.Add(new SS_KeyValuePair(5, "Missed only"));

            cbo.SelectedIndex = 0;
        }
        /// <summary>
        /// Works on the form's own roster increment combo rather than a passed one. Keys are 0 for
        /// Week, 1 for Day and 2 for Two weeks, and Week is the default.
        /// </summary>
        private void LoadCombo_RosterIncrementBy()
        {
            cboReportRosterIncrementBy.Items.Clear();
            cboReportRosterIncrementBy.ValueMember = SS_KeyFieldName;
            cboReportRosterIncrementBy.DisplayMember = SS_ValueFieldName;

            cboReportRosterIncrementBy.Items.Add(new SS_KeyValuePair(0, "Week"));
            cboReportRosterIncrementBy.Items.Add(new SS_KeyValuePair(1, "Day"));
            cboReportRosterIncrementBy.Items.Add(new SS_KeyValuePair(2, "Two weeks"));

            cboReportRosterIncrementBy.SelectedIndex = 0;
        }
        /// <summary>
        /// Adds plain strings instead of SS_KeyValuePair items and sets no ValueMember or
        /// DisplayMember, so the selected item is the text itself, "6" by default.
        /// </summary>
        private void LoadCombo_Occurrences(ref ComboBox cbo)
        {
            cbo.Items.Add("6");
            cbo.Items.Add("12");
            cbo.Items.Add("18");
            cbo.Items.Add("26");
            cbo.Items.Add("52");
            cbo.Items.Add("78");
            cbo.Items.Add("106");

            cbo.SelectedIndex = 0;
        }
        /// <summary>
        /// Key and position differ in this list. "No attendance" and "100%" are keys 7 and 8 but
        /// sit at indexes 2 and 3, and "At least 50%" is key 2 at index 4. Read the selected key,
        /// not SelectedIndex; the default index 0 is key 0, "Any pattern".
        /// </summary>
        private void LoadCombo_Pattern(ref ComboBox cbo)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_KeyFieldName;
            cbo.DisplayMember = SS_ValueFieldName;

            cbo.Items.Add(new SS_KeyValuePair(0, "Any pattern"));
            cbo.Items.Add(new SS_KeyValuePair(1, "At least once"));
            cbo.Items.Add(new SS_KeyValuePair(7, "No attendance"));
            cbo.Items.Add(new SS_KeyValuePair(8, "100%"));
            cbo.Items.Add(new SS_KeyValuePair(2, "At least 50%"));
            cbo.Items.Add(new SS_KeyValuePair(3, "Less than 50%"));
            cbo.Items.Add(new SS_KeyValuePair(4, "An increase"));
            cbo.Items.Add(new SS_KeyValuePair(5, "A decrease"));
            cbo.Items.Add(new SS_KeyValuePair(6, "No change"));

            cbo.SelectedIndex = 0;
        }
        /// <summary>
        /// Keys 0 to 3 run Weekly, Monthly, Quarterly and Yearly in display order, and Weekly is
        /// the default.
        /// </summary>
        private void LoadCombo_Periods(ref ComboBox cbo)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_KeyFieldName;
            cbo.DisplayMember = SS_ValueFieldName;

            cbo.Items.Add(new SS_KeyValuePair(0, "Weekly"));
            cbo.Items.Add(new SS_KeyValuePair(1, "Monthly"));
            cbo.Items.Add(new SS_KeyValuePair(2, "Quarterly"));
            cbo.Items.Add(new SS_KeyValuePair(3, "Yearly"));

            cbo.SelectedIndex = 0;
        }
        /// <summary>
        /// Builds the sort options for report 200 or 201 in a Dictionary and binds them through a
        /// BindingSource. Any other intReportID leaves the dictionary empty, so the bound list has
        /// no items and nothing is selected. Keys within a case must stay distinct: Dictionary.Add
        /// throws ArgumentException on a duplicate, and the catch then reports it before any
        /// binding happens.
        /// </summary>
        private void LoadCombo_ReportSortBy(ref ComboBox cbo, int intReportID)
        {
            try
            {
                // Clear previous source if exists
                cboReportSortBy.DataSource = null;
                // "Key" and "Value" are the property names of the KeyValuePair<int, string>
                // entries that a BindingSource exposes when it is built over the dictionary.
                cboReportSortBy.ValueMember = "Key";
                cboReportSortBy.DisplayMember = "Value";
                // Add the sort options to the ComboBox
                Dictionary<int, string> dic = new Dictionary<int, string>();
                // Report 200 adds ministry-group, person-assigned and church-school sorts. Report
                // 201 adds demographic groupings. Sort codes 0 ("Event") and 10 ("Person") appear
                // in both lists with the same meaning.
                switch (intReportID)
                {
                    case 200:
                        dic.Add(10, "Person");
                        dic.Add(9, "Household");
                        dic.Add(28, "Ministry group, household");
                        dic.Add(22, "Ministry group, person");
                        dic.Add(26, "Ministry group, last date attended");
                        dic.Add(29, "Person assigned, household");
                        dic.Add(23, "Person assigned, person");
                        dic.Add(27, "Person assigned, last date attended");
                        dic.Add(3, "Last date attended");
                        dic.Add(0, "Event");
                        // The church-school labels come from Cls_Project.UDF_ChurchSchool. Codes
                        // 30 and 25 add the continuous and section variants to the same label.
                        dic.Add(24, Cls_Project.UDF_ChurchSchool);
                        dic.Add(30, Cls_Project.UDF_ChurchSchool + " (continuous)");
                        dic.Add(25, Cls_Project.UDF_ChurchSchool + ", section");
                        break;
                    case 201:
                        dic.Add(0, "Event");
                        dic.Add(1, "Event, age group");
                        dic.Add(2, "Age group");
                        dic.Add(10, "Person");
                        dic.Add(11, "Ethnic origin");
                        dic.Add(12, "Sex");
                        dic.Add(13, "Marital status");
                        dic.Add(20, "Membership code");
                        dic.Add(21, "Church participation");
                        break;
                }
                cbo.DataSource = new BindingSource(dic, null);
                if (cbo.Items.Count > 0)
                {
                    cbo.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, (string.Empty), System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Loads the roster report's event picker from the database, ordered by event name. When
        /// chkReportSearchBy_HideInactive is checked, only events with at least one row in
        /// T_EventEnrollee are listed. There is no try/catch, so a connection or query failure
        /// reaches the caller.
        /// </summary>
        private void LoadCombo_RosterEvents()
        {
            cboReportRosterEvent.Items.Clear();
            cboReportRosterEvent.ValueMember = SS_KeyFieldName;
            cboReportRosterEvent.DisplayMember = SS_ValueFieldName;

            using (OleDbConnection cnnDemographic = new OleDbConnection(Cls_Project.DbConnString))
            {
                cnnDemographic.Open();

                var strSql = new StringBuilder("SELECT e.EventID, e.EventName FROM " + T_AttendanceEvent + " AS e ");

                if (chkReportSearchBy_HideInactive.Checked == true)
                {
                    // The subquery is correlated on e.EventID, so an event qualifies as soon as
                    // any enrollee row carries its ID.
                    strSql.Append("WHERE e.EventID IN (SELECT n.EventID FROM " + T_EventEnrollee + " AS n WHERE n.EventID = e.EventID) ");
                }
                strSql.Append("ORDER BY EventName ASC;");

                using (OleDbCommand comm = new OleDbCommand(strSql.ToString(), cnnDemographic))
                {
                    using (OleDbDataReader reader = comm.ExecuteReader(CommandBehavior.Default))
                    {
                        while (reader.Read())
                        {
                            // The direct casts need EventID to come back as an int and EventName
                            // as a non-null string. A DBNull in either column would throw
                            // InvalidCastException.
                            cboReportRosterEvent.Items.Add(new SS_KeyValuePair((int)reader["EventID"], (string)reader["EventName"]));
                        }
                    }
                }
            }

            // When no events are found, the combo is disabled and left without a selection.
            if (cboReportRosterEvent.Items.Count > 0)
            {
                cboReportRosterEvent.SelectedIndex = 0;
                cboReportRosterEvent.Enabled = true;
            }
            else
            {
                cboReportRosterEvent.Enabled = false;
            }
        }
        private void LoadCombo_RosterFormat()
        {
            //0 = group by class, 1 = group by class + section, 2 = by person, 3 = by grade, 4 = by household
            cboReportRosterFormat.Items.Clear();
            cboReportRosterFormat.ValueMember = SS_KeyFieldName;
            cboReportRosterFormat.DisplayMember = SS_ValueFieldName;

            // Display order differs from key order at the end of this list: index 3 holds key 4
            // (household) and index 4 holds key 3 (grade).
            cboReportRosterFormat.Items.Add(new SS_KeyValuePair(0, "Group by class"));
            cboReportRosterFormat.Items.Add(new SS_KeyValuePair(1, "Group by class + section"));
            cboReportRosterFormat.Items.Add(new SS_KeyValuePair(2, "Master list by person"));
            cboReportRosterFormat.Items.Add(new SS_KeyValuePair(4, "Master list by household"));
            cboReportRosterFormat.Items.Add(new SS_KeyValuePair(3, "Master list by grade"));

            cboReportRosterFormat.SelectedIndex = 0;
        }
        /// <summary>
        /// The school label is UDF_ChurchSchool with every "Grade" removed by a case-sensitive
        /// Replace, so a label "School Grade" would show as "School " with a trailing space. Key 0
        /// is selected by default.
        /// </summary>
        private void LoadCombo_RosterType(ref ComboBox cbo)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_KeyFieldName;
            cbo.DisplayMember = SS_ValueFieldName;

            // 0 = school, 1 = generic, 2 = blank
            cbo.Items.Add(new SS_KeyValuePair(0, Cls_Project.UDF_ChurchSchool.Replace("Grade", "")));
            cbo.Items.Add(new SS_KeyValuePair(1, "Generic"));
            cbo.Items.Add(new SS_KeyValuePair(2, "Blank form"));

            cbo.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the "who" filter by report ID. Reports 200 and 201 share one list, 202 gets an
        /// attendee list and 203 a roster list, and any other ID leaves the combo empty with
        /// nothing selected. Defaults are chosen by index, not key: index 1 is key 9 for 200/201,
        /// index 0 is key 20 for 202, and index 2 is key 24 for 203.
        /// </summary>
        private void LoadCombo_Who(ref ComboBox cbo, int intReportID, int intReportType = 0)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_KeyFieldName;
            cbo.DisplayMember = SS_ValueFieldName;

            // 200 = exceptions; 201 = explore demographics
            if (intReportID == 200 || intReportID == 201)
            {
                cbo.Items.Add(new SS_KeyValuePair(0, "(everyone)"));
                cbo.Items.Add(new SS_KeyValuePair(9, "(everyone except removed)"));
                cbo.Items.Add(new SS_KeyValuePair(10, "Current members"));
                cbo.Items.Add(new SS_KeyValuePair(11, "Inactive members"));
                cbo.Items.Add(new SS_KeyValuePair(12, "Removed members"));
                cbo.Items.Add(new SS_KeyValuePair(13, "All members"));
                cbo.Items.Add(new SS_KeyValuePair(14, "Visitors"));
                cbo.Items.Add(new SS_KeyValuePair(15, "All non-members"));
                cbo.Items.Add(new SS_KeyValuePair(23, "Enrollees"));
                // The entries marked with "*" come last, and their keys run 1, 2, 4, 3, not in
                // display order.
                cbo.Items.Add(new SS_KeyValuePair(1, "* For a subgroup"));
                cbo.Items.Add(new SS_KeyValuePair(2, "* For a list or grade"));
                cbo.Items.Add(new SS_KeyValuePair(4, "* For one household"));
                cbo.Items.Add(new SS_KeyValuePair(3, "* For one person"));

                cbo.SelectedIndex = 1;
            }
            else if (intReportID == 202)
            {
                cbo.Items.Add(new SS_KeyValuePair(20, "All attendees"));
                cbo.Items.Add(new SS_KeyValuePair(21, "Non-visitors"));
                cbo.Items.Add(new SS_KeyValuePair(22, "Visitors"));

                cbo.SelectedIndex = 0;
            }
            // 203 = rosters
            else if (intReportID == 203)
            {
                cbo.Items.Add(new SS_KeyValuePair(0, "(everyone)"));
                cbo.Items.Add(new SS_KeyValuePair(9, "(everyone except removed)"));
                // For rosters, both "Grade" and "grade" are removed from the school label, whereas
                // LoadCombo_RosterType removes only "Grade".
                cbo.Items.Add(new SS_KeyValuePair(24, "Everyone in " + Cls_Project.UDF_ChurchSchool.Replace("Grade", "").Replace("grade", "")));
                cbo.Items.Add(new SS_KeyValuePair(10, "Current members"));
                cbo.Items.Add(new SS_KeyValuePair(11, "Inactive members"));
                cbo.Items.Add(new SS_KeyValuePair(12, "Removed members"));
                cbo.Items.Add(new SS_KeyValuePair(13, "All members"));
                cbo.Items.Add(new SS_KeyValuePair(14, "Visitors"));
                cbo.Items.Add(new SS_KeyValuePair(15, "All non-members"));
                cbo.Items.Add(new SS_KeyValuePair(23, "Enrollees"));
                cbo.Items.Add(new SS_KeyValuePair(1, "* For a subgroup"));
                cbo.Items.Add(new SS_KeyValuePair(2, "* For a list or grade"));

                cbo.SelectedIndex = 2;
            }
        }
        /// <summary>
        /// Reloads the grid on the selected event tab unless that grid's SuspendDataSourceRefresh
        /// is set. Tabs 0 and 1 capture the current record ID and display position so the loader
        /// can return to them, and tabs 2 and 3 pass 0 for both. Any other tab index does nothing.
        /// </summary>
        private void LoadEventTabGrids()
        {
            try
            {
                int intIDToReturnTo, intDisplayedRowPosition;

                switch (tabEvent.SelectedIndex)
                {
                    // Events
                    case 0:
                        if (grdAttEvent.SuspendDataSourceRefresh == false)
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // Both values are read before LoadGrid_Events replaces the grid's
                            // data, because after the reload the current row no longer reflects
                            // where the user was.
                            intIDToReturnTo = grdAttEvent.GetCurrentRowRecordID();
                            intDisplayedRowPosition = grdAttEvent.GetCurrentRowDisplayPosition();

                            LoadGrid_Events(intIDToReturnTo, intDisplayedRowPosition, ref grdAttEvent);
                            Cursor.Current = Cursors.Default;
                        }
                        break;

                    // Events by date
                    case 1:
                        if (grdEventByDate.SuspendDataSourceRefresh == false)
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            intIDToReturnTo = grdEventByDate.GetCurrentRowRecordID();
                            intDisplayedRowPosition = grdEventByDate.GetCurrentRowDisplayPosition();

                            LoadGrid_EventByDate(intIDToReturnTo, intDisplayedRowPosition, ref grdEventByDate);
                            Cursor.Current = Cursors.Default;
                        }
                        break;

                    // Events by year
                    case 2:
                        if (grdEventByYear.SuspendDataSourceRefresh == false)
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // The events-by-year loader also takes the form's temp-table name
                            // field by ref. LoadGridDataByGridID makes the same call with the same
                            // field for grid 222.
                            LoadGrid_EventByYear(ref mstrTempTable_Grid_EventByYear, 0, 0, ref grdEventByYear);
                            Cursor.Current = Cursors.Default;
                        }
                        break;

                    // Event Enrollees
                    case 3:
                        if (grdEventEnrollees.SuspendDataSourceRefresh == false)
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            LoadGrid_EventEnrollees(0, 0, ref grdEventEnrollees);
                            Cursor.Current = Cursors.Default;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, (string.Empty), System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Reloads a grid chosen by its DataGridID rather than by tab. IDs 210 to 216 and 220 to
        /// 223 are handled, each with 0 as the ID and position to return to. Returns true after
        /// dispatching a known ID, and also true without loading anything when
        /// SuspendDataSourceRefresh is set. Returns false for an unknown ID or after a reported
        /// exception.
        /// </summary>
        private bool LoadGridDataByGridID(ref CtlSSDataGrid grd)
        {
            try
            {
                if (grd.SuspendDataSourceRefresh == false)
                {
                    short shtGrid_ID = grd.DataGridID;

                    switch (shtGrid_ID)
                    {
                        // Att batch
                        case 210:
                            // Only the batch loader takes a caller-supplied connection. The using
                            // block opens it for that one call and disposes it before returning.
                            using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
                            {
                                cnn.Open();
                                LoadGrid_AttBatch(in cnn, 0, 0, ref grd);
                            }
                            return true;

                        // Att detail
                        case 211:
                            LoadGrid_AttDetail(0, 0, ref grd);
                            return true;

                        // Explore by person by event
                        case 212:
                            // IDs 212 and 213 share one loader, and the eExploreByPerson value
                            // passed in tells the two apart.
                            LoadGrid_AttExploreByPerson(eExploreByPerson.ByPersonByEvent, ref grd);
                            return true;

                        // Explore by person by type
                        case 213:
                            LoadGrid_AttExploreByPerson(eExploreByPerson.ByPersonByType, ref grd);
                            return true;

                        // Att by person by week
                        case 214:
                            LoadGrid_AttByPersonByWeek(0, 0, ref grd);
                            return true;

                        // Att by person by year
                        case 215:
                            LoadGrid_AttByPersonByYear(0, 0, ref grd);
                            return true;

                        // Att by year
                        case 216:
                            LoadGrid_AttByYear(0, 0, ref grd);
                            return true;

                        // Events
                        case 220:
                            LoadGrid_Events(0, 0, ref grd);
                            return true;

                        // Events by date
                        case 221:
                            LoadGrid_EventByDate(0, 0, ref grd);
                            return true;

                        // Event by year
                        case 222:
                            LoadGrid_EventByYear(ref mstrTempTable_Grid_EventByYear, 0, 0, ref grd);
                            return true;

                        // Event enrollees
                        case 223:
                            LoadGrid_EventEnrollees(0, 0, ref grd);
                            return true;

                        default:
                            return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, (string.Empty), System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        /// <summary>
        /// Loads attendance batch headers with their event names into grd over the open connection
        /// it is given, which it leaves open. User input is blocked while the load runs. The
        /// finally block restores input and the previously focused control whether the load
        /// succeeds or fails.
        /// </summary>
        private bool LoadGrid_AttBatch(in OleDbConnection cnn, int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            // Remember the control with focus
            Control ctlWithFocus = ActiveControl;
            try
            {
                Form_PreventUserInput();

                // NoteFlag is 'Note' when a batch's NoteID is above 0 and an empty string
                // otherwise, so a NoteID of 0 shows no flag.
                StringBuilder strSql = new StringBuilder("SELECT b.*, IIF(b.NoteID > 0, 'Note', '') AS NoteFlag, e.EventName, ");
                // Worked example: with the five visitor counts 3, 7, 7, 2, 0, the first test fails
                // because 3 is less than 7. The second passes because 7 is at least 7, 2 and 0, so
                // OtherVisitors is 7; on a tie, the earlier type is the one chosen.
                strSql.Append("IIF(b.VisitorCountType1 >= b.VisitorCountType2 AND b.VisitorCountType1 >= b.VisitorCountType3 AND b.VisitorCountType1 >= b.VisitorCountType4 AND b.VisitorCountType1 >= b.VisitorCountType5, b.VisitorCountType1, ");
                // Each IIF compares a column with every later one, so OtherVisitors is the
                // largest of the five visitor counts.
                strSql.Append("IIF(b.VisitorCountType2 >= b.VisitorCountType3 AND b.VisitorCountType2 >= b.VisitorCountType4 AND b.VisitorCountType2 >= b.VisitorCountType5, b.VisitorCountType2, ");
                strSql.Append("IIF(b.VisitorCountType3 >= b.VisitorCountType4 AND b.VisitorCountType3 >= b.VisitorCountType5, b.VisitorCountType3, ");
                strSql.Append("IIF(b.VisitorCountType4 >= b.VisitorCountType5, b.VisitorCountType4, b.VisitorCountType5)))) AS OtherVisitors, ");
                // PersonCount is a correlated count of each batch's detail rows, so a batch with
                // no detail rows shows 0.
                strSql.Append("(SELECT COUNT(PersonID) FROM " + T_AttendanceBatchDetail + " WHERE BatchID = b.BatchID) AS PersonCount ");
                // The inner join leaves out any batch header whose EventID has no matching row in
                // T_AttendanceEvent.
                strSql.Append("FROM " + T_AttendanceBatchHeader + " AS b INNER JOIN " + T_AttendanceEvent + " AS e ON b.EventID = e.EventID ");
                // Users who are neither system administrators nor attendance supervisors see only
                // the batches carrying their own UserID, which is embedded in the SQL through
                // QuoteIt.
                if ((Cls_UserDetail.IsSysAdmin || Cls_UserDetail.IsAttendanceSuper) == false)
                {
                    strSql.Append("WHERE b.UserID = " + QuoteIt(Cls_UserDetail.UserID));
                }
                strSql.Append(";");

                // The shared loader receives the grid, the connection, the SQL, the "EventDate"
                // column name and the position to return to. The right-click menu is set up only
                // after the data is in place.
                SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref strSql, "EventDate", intIDToReturnTo, intDisplayedRowPosition);
                grd.SetupRightClickMenu(false);

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, (string.Empty), System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = ctlWithFocus;
            }
        }
    }
}
