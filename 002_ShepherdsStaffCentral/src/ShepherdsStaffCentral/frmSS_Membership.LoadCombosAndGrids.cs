/*
 * Fills the membership form's combo boxes with fixed key/label choices, loads its data grids from
 * database queries, and opens the chosen denominational report dialog. Each combo item is an
 * SS_KeyValuePair: the integer key is what later code reads back, and the text is what the user
 * sees. Several lists depend on a report ID from ReportsList, and the denomination keys come from
 * geDenominations. Grid loaders build a SELECT and pass it with a sort order to
 * SS_UI_DataGrid.LoadSSDataGrid, and LoadGridDataByGridID picks the loader from the grid's ID.
 * Most methods block user input while they run, restore the focused control afterwards, and send
 * exceptions to ProcessError instead of throwing them.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI_DataGrid;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Reporting;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {
        /// <summary>
        /// Fills the two inactivity period combos, where each key is a number of days. For example,
        /// "1 year" is stored as 365 and "5 years" as 1825. The first combo selects index 2 (21
        /// days) and the second selects index 1 (14 days). The second list stops at 90 days.
        /// </summary>
        private void LoadCombo_InactivityDays(ref ComboBox cboForPast, ref ComboBox cboTPDays)
        {
            cboForPast.Items.Clear();
            // The combo finds each item's label and key through the property names in these shared
            // field-name constants, so items must be SS_KeyValuePair objects.
            cboForPast.ValueMember = SS_KeyFieldName;
            cboForPast.DisplayMember = SS_ValueFieldName;
            cboForPast.Items.Add(new SS_KeyValuePair(7, "7 days"));
            cboForPast.Items.Add(new SS_KeyValuePair(14, "14 days"));
            cboForPast.Items.Add(new SS_KeyValuePair(21, "21 days"));
            cboForPast.Items.Add(new SS_KeyValuePair(30, "30 days"));
            cboForPast.Items.Add(new SS_KeyValuePair(45, "45 days"));
            cboForPast.Items.Add(new SS_KeyValuePair(60, "60 days"));
            cboForPast.Items.Add(new SS_KeyValuePair(75, "75 days"));
            cboForPast.Items.Add(new SS_KeyValuePair(90, "90 days"));
            cboForPast.Items.Add(new SS_KeyValuePair(120, "120 days"));
            cboForPast.Items.Add(new SS_KeyValuePair(180, "180 days"));
            cboForPast.Items.Add(new SS_KeyValuePair(365, "1 year"));
            cboForPast.Items.Add(new SS_KeyValuePair(730, "2 years"));
            cboForPast.Items.Add(new SS_KeyValuePair(1095, "3 years"));
            cboForPast.Items.Add(new SS_KeyValuePair(1825, "5 years"));
            cboForPast.SelectedIndex = 2;
            // The second combo is filled the same way but with a shorter range, so a key above 90
            // can never be selected in it.
            cboTPDays.Items.Clear();
            cboTPDays.ValueMember = SS_KeyFieldName;
            cboTPDays.DisplayMember = SS_ValueFieldName;
            cboTPDays.Items.Add(new SS_KeyValuePair(7, "7 days"));
            cboTPDays.Items.Add(new SS_KeyValuePair(14, "14 days"));
            cboTPDays.Items.Add(new SS_KeyValuePair(21, "21 days"));
            cboTPDays.Items.Add(new SS_KeyValuePair(30, "30 days"));
            cboTPDays.Items.Add(new SS_KeyValuePair(45, "45 days"));
            cboTPDays.Items.Add(new SS_KeyValuePair(60, "60 days"));
            cboTPDays.Items.Add(new SS_KeyValuePair(75, "75 days"));
            cboTPDays.Items.Add(new SS_KeyValuePair(90, "90 days"));
            cboTPDays.SelectedIndex = 1;
        }

        /// <summary>
        /// Keys 1 to 4 say what kind of missing activity counts as inactivity. Index 0 is selected,
        /// so the default is key 1, the combined attendance-or-contributions test.
        /// </summary>
        private void LoadCombo_InactivityWithNo(ref ComboBox cbo)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_KeyFieldName;
            cbo.DisplayMember = SS_ValueFieldName;
            cbo.Items.Add(new SS_KeyValuePair(1, "Attendance or contributions"));
            cbo.Items.Add(new SS_KeyValuePair(2, "Attendance"));
            cbo.Items.Add(new SS_KeyValuePair(3, "Contributions"));
            cbo.Items.Add(new SS_KeyValuePair(4, "Present participation in an activity"));
            cbo.SelectedIndex = 0;
        }

        /// <summary>
        /// Key 0, "(any)", is selected by default, so no parent-membership filter applies until the
        /// user picks one. Keys 1 to 4 choose the parent-membership condition.
        /// </summary>
        private void LoadCombo_ParentsFilter(ref ComboBox cbo)
        {
            cbo.Items.Clear();
            cbo.ValueMember = SS_KeyFieldName;
            cbo.DisplayMember = SS_ValueFieldName;
            cbo.Items.Add(new SS_KeyValuePair(0, "(any)"));
            cbo.Items.Add(new SS_KeyValuePair(1, "Either parent a member"));
            cbo.Items.Add(new SS_KeyValuePair(2, "Only one parent a member"));
            cbo.Items.Add(new SS_KeyValuePair(3, "Both parents members"));
            cbo.Items.Add(new SS_KeyValuePair(4, "Both parents non-members"));
            cbo.SelectedIndex = 0;
        }
        /// <summary>
        /// Rebuilds the sort choices for the given report. The keys are shared between reports, and
        /// the list order sets the default: the phone book lists key 2 (Person) first, while the
        /// directory lists key 1 (Household) first.
        /// </summary>
        private void LoadCombo_ReportSortBy(int intReportID)
        {
          try
          {
            cboReportSortBy.Items.Clear();
            cboReportSortBy.ValueMember = SS_KeyFieldName;
            cboReportSortBy.DisplayMember = SS_ValueFieldName;

            switch (intReportID)
            {
              case (int)ReportsList.ChurchDirectory:
                cboReportSortBy.Items.Add(new SS_KeyValuePair(1, "Household"));
                cboReportSortBy.Items.Add(new SS_KeyValuePair(10, "Ministry group"));
                cboReportSortBy.Items.Add(new SS_KeyValuePair(11, "Person assigned"));
                break;
              case (int)ReportsList.ChurchPhoneBook:
                cboReportSortBy.Items.Add(new SS_KeyValuePair(2, "Person"));
                cboReportSortBy.Items.Add(new SS_KeyValuePair(1, "Household"));
                cboReportSortBy.Items.Add(new SS_KeyValuePair(10, "Ministry group"));
                cboReportSortBy.Items.Add(new SS_KeyValuePair(11, "Person assigned"));
                // The label for key 15 is the church's own configurable school name rather than
                // fixed text.
                cboReportSortBy.Items.Add(new SS_KeyValuePair(15, Cls_Project.UDF_ChurchSchool));
                cboReportSortBy.Items.Add(new SS_KeyValuePair(20, "Contact preference"));
                break;
            }
            // Any report ID other than the directory or phone book leaves the list empty, and this
            // check avoids setting a selection on an empty combo.
            if (cboReportSortBy.Items.Count > 0) { cboReportSortBy.SelectedIndex = 0; }
          }
          catch (Exception ex)
          {
            ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
          }
        }

        /// <summary>
        /// Fills the "who to include" filter for the given report. The church directory uses the
        /// household combo cboReportWhoHH, while the phone book and database export share
        /// cboReportWho. Any other ID, including the default 0, leaves both combos as they were.
        /// </summary>
        private void LoadCombo_ReportWho(int intReportID = 0)
        {
            switch (intReportID)
            {
                case (int)ReportsList.ChurchDirectory:
                    cboReportWhoHH.Items.Clear();
                    cboReportWhoHH.ValueMember = SS_KeyFieldName;
                    cboReportWhoHH.DisplayMember = SS_ValueFieldName;

                    // The fixed filters use keys 0 and 9 and up. The entries marked with "*" use
                    // keys 1 to 4, so code reading the key can tell the two groups apart.
                    cboReportWhoHH.Items.Add(new SS_KeyValuePair(0, "(all households)"));
                    cboReportWhoHH.Items.Add(new SS_KeyValuePair(9, "(all non-households)"));
                    cboReportWhoHH.Items.Add(new SS_KeyValuePair(10, "With a current member"));
                    // The configurable label is lowercased to fit mid-sentence.
                    cboReportWhoHH.Items.Add(new SS_KeyValuePair(11, "With a " + Cls_Project.UDF_ChurchDefined1.ToLower() + " member"));
                    cboReportWhoHH.Items.Add(new SS_KeyValuePair(13, "With a visitor"));
                    cboReportWhoHH.Items.Add(new SS_KeyValuePair(14, "With a non-removed person"));
                    cboReportWhoHH.Items.Add(new SS_KeyValuePair(18, "With a non-removed member"));
                    // Both cases of "Grade" are removed from the school label. For example, a
                    // label "Sunday School Grade" becomes "With someone in Sunday School " (with a
                    // trailing space).
                    cboReportWhoHH.Items.Add(new SS_KeyValuePair(20, "With someone in " + Cls_Project.UDF_ChurchSchool.Replace("Grade", "").Replace("grade", "")));
                    cboReportWhoHH.Items.Add(new SS_KeyValuePair(1, "* With a person in a subgroup"));
                    cboReportWhoHH.Items.Add(new SS_KeyValuePair(2, "* With a person in a list or grade"));
                    // Index 2 is "With a current member" (key 10), so the default covers
                    // households that have a current member.
                    cboReportWhoHH.SelectedIndex = 2;
                    break;
                case (int)ReportsList.ExportDatabase:
                case (int)ReportsList.ChurchPhoneBook:
                    cboReportWho.Items.Clear();
                    cboReportWho.ValueMember = SS_KeyFieldName;
                    cboReportWho.DisplayMember = SS_ValueFieldName;
                    cboReportWho.Items.Add(new SS_KeyValuePair(0, "(everyone)"));
                    cboReportWho.Items.Add(new SS_KeyValuePair(9, "(everyone except removed)"));
                    cboReportWho.Items.Add(new SS_KeyValuePair(10, "Current members"));
                    cboReportWho.Items.Add(new SS_KeyValuePair(16, Cls_Project.UDF_ChurchDefined1 + " members"));
                    cboReportWho.Items.Add(new SS_KeyValuePair(11, "Inactive members"));
                    cboReportWho.Items.Add(new SS_KeyValuePair(12, "Removed members"));
                    cboReportWho.Items.Add(new SS_KeyValuePair(13, "All members"));
                    cboReportWho.Items.Add(new SS_KeyValuePair(14, "Visitors"));
                    cboReportWho.Items.Add(new SS_KeyValuePair(15, "All non-members"));
                    cboReportWho.Items.Add(new SS_KeyValuePair(23, "Enrollees"));
                    cboReportWho.Items.Add(new SS_KeyValuePair(24, "Everyone in " + Cls_Project.UDF_ChurchSchool.Replace("Grade", "").Replace("grade", "")));

                    cboReportWho.Items.Add(new SS_KeyValuePair(1, "* For a subgroup"));
                    cboReportWho.Items.Add(new SS_KeyValuePair(2, "* For a list or grade"));
                    cboReportWho.Items.Add(new SS_KeyValuePair(4, "* For one household"));
                    cboReportWho.Items.Add(new SS_KeyValuePair(3, "* For one person"));

                    // Index 2 is "Current members" (key 10), which matches the household combo's
                    // default key.
                    cboReportWho.SelectedIndex = 2;
                    break;
            }
        }
        /// <summary>
        /// Sets up the report-type area for the given report, then fills the type combo.
        /// Denomination statistics and database export relabel the field, show the select button,
        /// and widen the panel to 384 to make room for it. Every other report narrows the panel to
        /// 282 and hides the button.
        /// </summary>
        private void LoadCombo_ReportType(int intReportID)
        {
            if (intReportID == (int)ReportsList.DenominationStatistics)
            {
                lblReportType.Text = "Denomination";
                btnReportType_Select.Visible = true;
                pnlReportType.Width = 384;
            }
            else if (intReportID == (int)ReportsList.ExportDatabase)
            {
                lblReportType.Text = "Format";
                btnReportType_Select.Visible = true;
                pnlReportType.Width = 384;
            }
            else
            {
                lblReportType.Text = "Type";
                pnlReportType.Width = 282;
                btnReportType_Select.Visible = false;
            }
            // After the label and layout are set, the list is rebuilt from scratch so no entries
            // from an earlier report remain.
            cboReportType.Items.Clear();
            cboReportType.ValueMember = SS_KeyFieldName;
            cboReportType.DisplayMember = SS_ValueFieldName;

            switch (intReportID)
            {
                case (int)ReportsList.ChurchDirectory:
                    // Sorted is set for each report before its items are added. Only church
                    // statistics sorts, so for the other reports the order of the Add calls is the
                    // order shown.
                    cboReportType.Sorted = false;
                    cboReportType.Items.Add(new SS_KeyValuePair(2, "Standard style A"));
                    cboReportType.Items.Add(new SS_KeyValuePair(3, "Standard style A with photo"));
                    cboReportType.Items.Add(new SS_KeyValuePair(1, "Standard style B"));
                    cboReportType.Items.Add(new SS_KeyValuePair(5, "2 columns"));
                    cboReportType.Items.Add(new SS_KeyValuePair(6, "2 columns with photo"));
                    cboReportType.Items.Add(new SS_KeyValuePair(9, "3 columns, phone on right"));
                    cboReportType.Items.Add(new SS_KeyValuePair(10, "3 columns, phone below"));
                    cboReportType.Items.Add(new SS_KeyValuePair(11, "3 columns, small print"));
                    cboReportType.Items.Add(new SS_KeyValuePair(15, "For booklets, style A"));
                    cboReportType.Items.Add(new SS_KeyValuePair(16, "For booklets, style B"));
                    break;
                case (int)ReportsList.ExportDatabase:
                    cboReportType.Sorted = false;
                    // The keys 50 to 55 are not in display order, so code reading the choice must
                    // use the key, not the index.
                    cboReportType.Items.Add(new SS_KeyValuePair(51, "Comma-separated values, style 1"));
                    cboReportType.Items.Add(new SS_KeyValuePair(52, "Comma-separated values, style 2"));
                    cboReportType.Items.Add(new SS_KeyValuePair(50, "Lifetouch export/import"));
                    cboReportType.Items.Add(new SS_KeyValuePair(53, "Mailchimp compatible"));
                    cboReportType.Items.Add(new SS_KeyValuePair(54, "BatchGeo compatible"));
                    cboReportType.Items.Add(new SS_KeyValuePair(55, "Cell Phone export"));
                    break;
                case (int)ReportsList.ChurchPhoneBook:
                    cboReportType.Sorted = false;
                    cboReportType.Items.Add(new SS_KeyValuePair(30, "Phone book"));
                    cboReportType.Items.Add(new SS_KeyValuePair(31, "Phone book by household"));
                    cboReportType.Items.Add(new SS_KeyValuePair(32, "Phone book (2 columns)"));
                    cboReportType.Items.Add(new SS_KeyValuePair(33, "Basic contact list (3 columns)"));
                    break;
                case (int)ReportsList.ChurchStatistics:
                    // Sorting is by the displayed text, which is why the keys here are out of
                    // numeric order. "(Member definition *)" sorts ahead of the letters and so
                    // becomes the selected first item.
                    cboReportType.Sorted = true;
                    cboReportType.Items.Add(new SS_KeyValuePair(200, "(Member definition *)"));
                    cboReportType.Items.Add(new SS_KeyValuePair(217, "Age"));
                    cboReportType.Items.Add(new SS_KeyValuePair(218, "Age by postal code"));
                    cboReportType.Items.Add(new SS_KeyValuePair(208, "Baptized this year"));
                    // The labels for keys 209 to 211 and 224 come from the church's configurable
                    // field names, so where they land in the sorted order depends on that
                    // configuration.
                    cboReportType.Items.Add(new SS_KeyValuePair(209, Cls_Project.UDF_ChurchDefined1 + " this year"));
                    cboReportType.Items.Add(new SS_KeyValuePair(210, Cls_Project.UDF_ChurchDefined2 + " this year"));
                    cboReportType.Items.Add(new SS_KeyValuePair(211, Cls_Project.UDF_ChurchDefined3 + " this year"));
                    cboReportType.Items.Add(new SS_KeyValuePair(223, "Church background"));
                    cboReportType.Items.Add(new SS_KeyValuePair(221, "Education level"));
                    cboReportType.Items.Add(new SS_KeyValuePair(219, "Ethnic origin"));
                    cboReportType.Items.Add(new SS_KeyValuePair(220, "Marital status"));
                    cboReportType.Items.Add(new SS_KeyValuePair(222, "Occupation"));
                    cboReportType.Items.Add(new SS_KeyValuePair(201, "Membership statistics *"));
                    cboReportType.Items.Add(new SS_KeyValuePair(202, "Member / non-member"));
                    cboReportType.Items.Add(new SS_KeyValuePair(203, "Participation"));
                    cboReportType.Items.Add(new SS_KeyValuePair(204, "Received by (analysis)"));
                    cboReportType.Items.Add(new SS_KeyValuePair(205, "Removed by (analysis)"));
                    cboReportType.Items.Add(new SS_KeyValuePair(206, "Persons received *"));
                    cboReportType.Items.Add(new SS_KeyValuePair(207, "Persons removed *"));
                    cboReportType.Items.Add(new SS_KeyValuePair(213, "Home address city"));
                    cboReportType.Items.Add(new SS_KeyValuePair(214, "Home address state"));
                    cboReportType.Items.Add(new SS_KeyValuePair(212, "Home address postal code"));
                    cboReportType.Items.Add(new SS_KeyValuePair(216, "Home address country"));
                    cboReportType.Items.Add(new SS_KeyValuePair(215, "Home address county"));
                    cboReportType.Items.Add(new SS_KeyValuePair(224, Cls_Project.UDF_ChurchSchool));
                    cboReportType.Items.Add(new SS_KeyValuePair(225, "School grade"));
                    cboReportType.Items.Add(new SS_KeyValuePair(226, "School name"));
                    break;
                case (int)ReportsList.DenominationStatistics:
                    cboReportType.Sorted = false;
                    // The keys are geDenominations values. LoadDenominationalReport switches on
                    // the same values to choose which dialog to open.
                    cboReportType.Items.Add(new SS_KeyValuePair((int)geDenominations.Lutheran_VELNOTRA, "Lutheran - VELNOTRA"));
                    cboReportType.Items.Add(new SS_KeyValuePair((int)geDenominations.Lutheran_WELS, "Lutheran - WELS"));
                    cboReportType.Items.Add(new SS_KeyValuePair((int)geDenominations.Lutheran_ELCA, "Lutheran - ELCA"));
                    cboReportType.Items.Add(new SS_KeyValuePair((int)geDenominations.Presbyterian_PCA, "Presbyterian - PCA"));
                    cboReportType.Items.Add(new SS_KeyValuePair((int)geDenominations.Presbyterian_PCUSA, "Presbyterian - PC/USA"));
                    cboReportType.Items.Add(new SS_KeyValuePair((int)geDenominations.SouthernBaptistConvention, "Southern Baptist"));
                    cboReportType.Items.Add(new SS_KeyValuePair((int)geDenominations.UMC, "United Methodist Tables I / II / III"));
                    cboReportType.Items.Add(new SS_KeyValuePair((int)geDenominations.AssemblyOfGod, "Annual Church Ministries"));

                    break;      
            }
            // Selects the first entry. For church statistics this is the first entry after sorting
            // by text.
            cboReportType.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists the user-defined fields whose FieldID is between 200000 and 299999, ordered by
        /// FieldName, as Cls_UserDefinedField objects. The combo shows each object's DisplayText
        /// and uses FieldID as the value.
        /// </summary>
        private void LoadCombo_UserDefinedFields()
        {
            try
            {
                cboSetting_FieldNames.Items.Clear();
                cboSetting_FieldNames.DisplayMember = "DisplayText";
                cboSetting_FieldNames.ValueMember = "FieldID";
                using (OleDbConnection cnn = new(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // BETWEEN includes both ends, so IDs 200000 and 299999 are both listed.
                    OleDbCommand cmd = new("SELECT * FROM " + SS_DB.T_UserDefinedField + " WHERE FieldID BETWEEN 200000 AND 299999 ORDER BY FieldName;", cnn);
                    Cls_UserDefinedField udf;
                    using (OleDbDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
                    {
                        while (dr.Read())
                        {
                            // A new object is made for each row so every combo item is a separate
                            // instance. Its members are initialized before the record is read into
                            // it.
                            udf = new();
                            udf.InitializeClassMembers();
                            udf.FieldID = (int)dr["FieldID"];
                            // DB_Read loads the full field record through the same open connection
                            // while this reader is still open. The row is used only for its ID.
                            udf.DB_Read(cnn, (int)dr["FieldID"]);
                            cboSetting_FieldNames.Items.Add(udf);
                        }
                    }
                }                
                // If the range returns no rows, setting index 0 on the empty combo throws, and the
                // catch below reports it.
                cboSetting_FieldNames.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// Reloads a grid based on its DataGridID. It returns true when a load was started or
        /// skipped on purpose, and false for an unknown grid ID or an exception.
        /// </summary>
        private bool LoadGridDataByGridID(ref CtlSSDataGrid grd)
        {
            try
            {
                // While the grid has refreshes suspended, nothing is loaded, and the method still
                // reports success.
                if (!grd.SuspendDataSourceRefresh)
                {
                    switch (grd.DataGridID)
                    {
                        case (Int16)SS_Reporting.geGrids_Membership.People:
                            // People and NonHouseholds get a connection opened here and passed to
                            // the loader. The using block closes it once the grid is filled.
                            using (OleDbConnection cnn = new(Cls_Project.DbConnString))
                            {
                                cnn.Open();
                                // Passing 0 and 0 means there is no record to re-select and no
                                // scroll position to restore. The loader's own bool result is not
                                // returned; true is returned once the call completes.
                                LoadGrid_People(cnn, 0, 0, ref grd);
                            }
                            return true;
                        case (Int16)SS_Reporting.geGrids_Membership.Households:
                            // The Households, Lists and Anniversaries loaders open their own
                            // connections, so none is passed.
                            LoadGrid_Households(0, 0, ref grd);
                            return true;
                        case (Int16)SS_Reporting.geGrids_Membership.NonHouseholds:
                            using (OleDbConnection cnn = new(Cls_Project.DbConnString))
                            {
                                cnn.Open();
                                LoadGrid_NonHouseholds(cnn, 0, 0, ref grd);
                            }
                            return true;
                        case (Int16)SS_Reporting.geGrids_Membership.Lists:
                            LoadGrid_Lists(0, 0, ref grd);
                            return true;
                        case (Int16)SS_Reporting.geGrids_Membership.Anniversaries:
                            LoadGrid_Anniversaries(0, 0, ref grd);
                            return true;
                        case (Int16)SS_Reporting.geGrids_Membership.Inactivity:
                            // These grids are filled by their Find button handlers. PerformClick
                            // reuses those handlers so the search criteria currently in the form
                            // are applied.
                            btnInactivity_Find.PerformClick();
                            return true;
                        case (Int16)SS_Reporting.geGrids_Membership.Activity:
                            btnActivity_Find.PerformClick();
                            return true;
                        case (Int16)SS_Reporting.geGrids_Membership.FollowUp:
                            btnFollowUp_Find.PerformClick();
                            return true;
                        case (Int16)SS_Reporting.geGrids_Membership.Parents:
                            btnParents_Find.PerformClick();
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
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            return false;
        }
        /// <summary>
        /// Opens the annual-report dialog that matches the key of the selected report type. Each
        /// dialog is modal with this form as owner and is disposed when it closes.
        /// </summary>
        private void LoadDenominationalReport()
        {
            try
            {
                // The cast expects the combo to hold SS_KeyValuePair items, as
                // LoadCombo_ReportType fills it. If nothing is selected, this throws and
                // ProcessError reports it.
                int iAnnualReportChoice = ((SS_KeyValuePair)cboReportType.SelectedItem).Key;
                switch (iAnnualReportChoice)
                {
                    case (int)geDenominations.Lutheran_VELNOTRA:
                        using (frmR_DenominationVELNOTRA f = new())
                        {
                            f.ShowDialog(this);
                        }
                        break;
                    case (int)geDenominations.Lutheran_WELS:
                        using (frmR_DenominationWELS f = new())
                        {
                            f.ShowDialog(this);
                        }
                        break;
                    case (int)geDenominations.Lutheran_ELCA:
                        using (frmR_DenominationELCA f = new())
                        {
                            f.ShowDialog(this);
                        }
                        break;
                    case (int)geDenominations.Presbyterian_PCA:
                        using (frmR_DenominationPCA f = new())
                        {
                            f.ShowDialog(this);
                        }
                        break;
                    case (int)geDenominations.Presbyterian_PCUSA:
                        using (frmR_DenominationPCUSA f = new())
                        {
                            f.ShowDialog(this);
                        }
                        break;
                    case (int)geDenominations.SouthernBaptistConvention:
                        using (frmR_DenominationSBC f = new())
                        {
                            f.ShowDialog(this);
                        }
                        break;
                    case (int)geDenominations.UMC:
                        using (frmR_DenominationUM f = new())
                        {
                            f.ShowDialog(this);
                        }
                        break;
                    case (int)geDenominations.AssemblyOfGod:
                        using (frmR_DenominationAOG f = new())
                        {
                            f.ShowDialog(this);
                        }
                        break;
                    default:
                        // A key with no dialog gets an information message that uses the combo's
                        // displayed text.
                        SS_Messaging.DisplayInfoMsg("The " + cboReportType.Text + " annual report is coming soon!", "Under development...");
                        break;
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// Fills the activity grid through a work table: it creates a table shaped like the grid's
        /// columns, fills it, then selects all of it sorted by PersonNameLF.
        /// </summary>
        private void LoadGrid_Activity()
        {
            try
            {
                DimTheForm(true);
                Cursor.Current = Cursors.WaitCursor;
                // The old rows are cleared first, so if either work-table step returns false the
                // grid is left empty.
                grdActivity.RemoveAllRows();
                if (CreateWorkTableFromDataGrid(ref grdActivity, mstrTempTable_Grid_Activity))
                {
                    if (FillWorkTable_ActivityGrid(mstrTempTable_Grid_Activity))
                    {
                        StringBuilder sbSQL = new("SELECT * FROM " + mstrTempTable_Grid_Activity);
                        using OleDbConnection cnn = new(Cls_Project.ReportDbConnString);
                        cnn.Open();
                        LoadSSDataGrid(ref grdActivity, cnn, ref sbSQL, "PersonNameLF ASC");
                    }
                }
            }
            catch (Exception ex)
            {
                // This ProcessError call passes no form, unlike the other handlers in this file.
                ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

            }
            finally
            {
                // Runs on success and on failure, so the wait cursor and the dimming never outlast
                // the load.
                Cursor.Current = Cursors.Default;
                DimTheForm(false);

            }
        }
        /// <summary>
        /// Loads the anniversaries grid from AnniversariesSource_vw, optionally limited to the
        /// grid's chosen subgroup or list. It sorts by the grid's display-text column and tries to
        /// return to the given record and row position.
        /// </summary>
        private bool LoadGrid_Anniversaries(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control ctlOriginallyActive;

            // The focused control is saved before input is blocked, so the finally block can
            // return focus to it.
            ctlOriginallyActive = ActiveControl;
            try
            {
                Form_PreventUserInput();
                using (OleDbConnection cnn = new(Cls_Project.DbConnString))
                {
                    cnn.Open();

                    StringBuilder sbSQL = new("SELECT * FROM AnniversariesSource_vw AS x ");
                    // A subgroup takes priority: if both a subgroup temp table and a list name are
                    // set, only the subgroup filter is applied.
                    if (grd.SelectedSubgroupTempTable.Length > 0)
                    {
                        // The helper adds only the EXISTS condition, so WHERE is added here first.
                        // The view alias x gives that condition a name to refer to.
                        sbSQL.Append("WHERE ");
                        SS_UI_DataGrid.AppendEXISTSClauseForSubgroup(ref grd, ref sbSQL);
                    }
                    else if (grd.SelectedListName.Length > 0)
                    {
                        sbSQL.Append("WHERE ");
                        SS_UI_DataGrid.AppendEXISTSClauseForList(ref grd, ref sbSQL);
                    }
                    // With no filter the query is "SELECT * FROM AnniversariesSource_vw AS x ;".
                    // The sort order is passed separately to LoadSSDataGrid.
                    sbSQL.Append(";");
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, cnn, ref sbSQL, grd.ColumnNameForDisplayText + " ASC", intIDToReturnTo, intDisplayedRowPosition);
                }
                // The context menu is set up again after every load, using false as its argument.
                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = ctlOriginallyActive;
            }
        }
        /// <summary>
        /// Loads one of the church-register grids. The eGrid value chooses both the table and the
        /// sort order.
        /// </summary>
        private bool LoadGrid_ChurchRegister(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd, SS_Reporting.geGrids_Membership eGrid)
        {
            Control ctlOriginallyActive;

            ctlOriginallyActive = ActiveControl;
            try
            {
                Form_PreventUserInput();

                string strParentTableName = string.Empty;
                // The default order is newest event first, with ties by person name. Weddings sort
                // by PersonName1, officers and clergy sort by name only, and historical events
                // break ties by EventName.
                string sOrderBy = "EventDate DESC, PersonName ASC";
                switch (eGrid)
                {
                    case SS_Reporting.geGrids_Membership.CR_Wedding:
                        strParentTableName = SS_DB.T_CR_Wedding;
                        sOrderBy = "EventDate DESC, PersonName1 ASC";
                        break;
                    case SS_Reporting.geGrids_Membership.CR_Funeral:
                        strParentTableName = SS_DB.T_CR_Funeral;
                        break;
                    case SS_Reporting.geGrids_Membership.CR_Baptism:
                        strParentTableName = SS_DB.T_CR_Baptism;
                        break;
                    case SS_Reporting.geGrids_Membership.CR_ChurchDef1:
                        strParentTableName = SS_DB.T_CR_ChurchDef1;
                        break;
                    case SS_Reporting.geGrids_Membership.CR_ChurchDef2:
                        strParentTableName = SS_DB.T_CR_ChurchDef2;
                        break;
                    case SS_Reporting.geGrids_Membership.CR_ChurchDef3:
                        strParentTableName = SS_DB.T_CR_ChurchDef3;
                        break;
                    case SS_Reporting.geGrids_Membership.CR_Officers:
                        strParentTableName = SS_DB.T_CR_Officer;
                        sOrderBy = "PersonName ASC";
                        break;
                    case SS_Reporting.geGrids_Membership.CR_MinistersClergy:
                        strParentTableName = SS_DB.T_CR_MinisterClergy;
                        sOrderBy = "PersonName ASC";
                        break;
                    case SS_Reporting.geGrids_Membership.CR_HistoricalEvents:
                        strParentTableName = SS_DB.T_CR_HistoricalEvent;
                        sOrderBy = "EventDate DESC, EventName ASC";
                        break;
                }
                using (OleDbConnection cnn = new(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // No WHERE clause is used, so every row of the chosen register table is
                    // loaded.
                    StringBuilder sbSQL = new("SELECT * FROM " + strParentTableName);
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, cnn, ref sbSQL, sOrderBy, intIDToReturnTo, intDisplayedRowPosition);
                }
                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = ctlOriginallyActive;
            }
        }
        /// <summary>
        /// Loads every row of HouseholdAndContactSource_vw with IDType 0, sorted by HouseholdName.
        /// LoadGrid_NonHouseholds reads the same view with IDType 1.
        /// </summary>
        private bool LoadGrid_Households(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control ctlOriginallyActive;

            ctlOriginallyActive = ActiveControl;

            try
            {
                Form_PreventUserInput();
                using (OleDbConnection cnn = new(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // The trailing space keeps this text separate from whatever LoadSSDataGrid
                    // appends, such as the sort order.
                    StringBuilder sbSQL = new("SELECT * FROM HouseholdAndContactSource_vw WHERE IDType = 0 ");
                    SS_UI_DataGrid.LoadSSDataGrid(ref grd, cnn, ref sbSQL, "HouseholdName ASC", intIDToReturnTo, intDisplayedRowPosition);
                }
                // The right-click menu is set up only after a successful load. On an exception the
                // method returns false without setting it up.
                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                Form_AllowUserInput();
                ActiveControl = ctlOriginallyActive;
            }
        }

        /// <summary>
        /// Loads the non-household rows, those with IDType 1 in the shared view, sorted by
        /// HouseholdName. It uses the caller's connection, which must already be open; the caller
        /// opens and closes it.
        /// </summary>
        private bool LoadGrid_NonHouseholds(in OleDbConnection cnn, int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
        {
            Control ctlOriginallyActive;

            ctlOriginallyActive = ActiveControl;
            try
            {
                Form_PreventUserInput();

                StringBuilder sbSQL = new("SELECT * FROM HouseholdAndContactSource_vw WHERE IDType = 1 ");
                SS_UI_DataGrid.LoadSSDataGrid(ref grd, cnn, ref sbSQL, "HouseholdName ASC", intIDToReturnTo, intDisplayedRowPosition);
                grd.SetupRightClickMenu(false);
                return true;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
            finally
            {
                // Input and focus are restored here, even when the load failed, exactly as in the
                // other grid loaders.
                Form_AllowUserInput();
                ActiveControl = ctlOriginallyActive;
            }
        }
    }
}
