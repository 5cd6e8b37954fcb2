/*
 * Configures two person-list grids on the membership form: an activity grid and an anniversaries
 * grid. Each method takes a CtlSSDataGrid by ref and follows the same steps. It sets the grid's ID
 * and name, builds an ordered list of column definitions, hands the list to InitDataGrid, and then
 * sets up buttons, toolbars and filters on the grid that was just built. The activity method also
 * fills the form's cboActivityWho combo box, and only when it is still empty. The anniversaries
 * method also merges in the user's saved column layout, fills a reports menu and loads "who" and
 * anniversary-type filters. Both return true on success; any exception goes to
 * SS_ErrorHandling.ProcessError and the method returns false.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Reflection;
using System.Xml;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI_DataGrid;

#nullable enable

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : System.Windows.Forms.Form
    {
        #region Form- and control-specific code

        /// <summary>
        /// Builds the activity grid: hidden PersonID and HouseID keys, then name, ministry, age,
        /// last-attendance and gift dates, household, membership and contact columns. Unlike the
        /// anniversaries grid, no saved user layout is read here, so the column set and widths
        /// always come from this list. bForceDefaults is accepted so both grid initializers share
        /// the same call shape.
        /// </summary>
        private bool InitGrid_Activity(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // Filled in display-relevant order and passed by ref to SetColumnDisplayOrder and
            // InitDataGrid, so both calls work on this same list instance.
            List<Cls_DataGridViewColumnDefinition> listColumns;
            // Reused for every column, but each block assigns a fresh instance before setting
            // properties. Without the new assignment, every Add would insert the same object and
            // later settings would overwrite earlier columns.
            Cls_DataGridViewColumnDefinition newCol;


            // Every step, including the combo box fill at the end, is inside this try, so a
            // failure anywhere reports through ProcessError and yields false instead of throwing
            // to the caller.
            try
            {
                // The enum value is cast to byte, so it must lie between 0 and 255; an unchecked
                // cast of a larger value would keep only its low 8 bits.
                grd.DataGridID = (byte)SS_Messaging.geDataGridIDs.Activity_PersonIDVisibleSearchable;
                grd.GridDisplayName = "Activity";

                // COLUMNS wanted -- modify as needed!
                listColumns = new List<Cls_DataGridViewColumnDefinition>();

                // The first three columns are marked IsFrozen, so PersonID, HouseID and the name
                // stay pinned while the user scrolls horizontally; the two ID columns are also
                // hidden.
                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "PersonID";
                newCol.HeaderText = "PersonID";
                newCol.IsVisible = false;
                newCol.DatabaseFieldName = "PersonID";
                // DataType tells the grid how to type the column; PersonID and HouseID are int
                // here and in the anniversaries grid.
                newCol.DataType = typeof(int);
                newCol.IsFrozen = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "HouseID";
                newCol.HeaderText = "HouseID";
                newCol.IsVisible = false;
                newCol.DatabaseFieldName = "HouseID";
                newCol.DataType = typeof(int);
                newCol.IsFrozen = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // PersonNameLF is the column later named in ColumnNameForDisplayText, so renaming
                // it here requires changing that assignment as well.
                newCol.Name = "PersonNameLF";
                newCol.HeaderText = "Name";
                newCol.Width = 200;
                newCol.DatabaseFieldName = "PersonNameLF";
                newCol.DataType = typeof(string);
                // DatabaseTextSize is 100 for this name column, while the anniversaries grid uses
                // 255 for the same field.
                newCol.DatabaseTextSize = 100;
                newCol.IsFilterable = true;
                newCol.IsFrozen = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "PrimaryMinistryGroup";
                newCol.HeaderText = "Ministry group";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "PrimaryMinistryGroup";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "PrimaryPersonAssigned";
                newCol.HeaderText = "Person assigned";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "PrimaryPersonAssigned";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // PersonAge is typed int, so filtering compares numbers rather than text.
                newCol.Name = "PersonAge";
                newCol.HeaderText = "Age";
                newCol.Width = 70;
                newCol.DatabaseFieldName = "PersonAge";
                newCol.DataType = typeof(int);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // Name and database field are both Sex2; the header shows the shorter "Sex".
                newCol.Name = "Sex2";
                newCol.HeaderText = "Sex";
                newCol.Width = 70;
                newCol.DatabaseFieldName = "Sex2";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "MaritalStatus";
                newCol.HeaderText = "Marital";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "MaritalStatus";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "LastDateAttendedType1";
                // The header is built at call time from a project-defined attendance label. If
                // that label reads "Worship", the header becomes "Last Worship".
                newCol.HeaderText = "Last " + Cls_Project.UDF_AttendanceType1;
                newCol.Width = 140;
                // Every date column uses the Windows short date pattern as read when this method
                // runs, so dates follow the machine's regional settings.
                newCol.Formatting = SS_UI.GetWindowsShortDatePattern();
                newCol.DatabaseFieldName = "LastDateAttendedType1";
                newCol.DataType = typeof(DateTime);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "LastDateAttendedType2";
                // Same pattern as the first attendance column, using the second project-defined
                // label.
                newCol.HeaderText = "Last " + Cls_Project.UDF_AttendanceType2;
                newCol.Width = 140;
                newCol.Formatting = SS_UI.GetWindowsShortDatePattern();
                newCol.DatabaseFieldName = "LastDateAttendedType2";
                newCol.DataType = typeof(DateTime);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "LastDateAttendedType3";
                // Replace is case-sensitive and removes only "Grade" with a capital G. A label
                // "GradeSchool" gives the header "Last School", but "grade" in lower case would
                // remain.
                newCol.HeaderText = "Last " + Cls_Project.UDF_AttendanceType3.Replace("Grade", string.Empty);
                newCol.Width = 140;
                newCol.Formatting = SS_UI.GetWindowsShortDatePattern();
                newCol.DatabaseFieldName = "LastDateAttendedType3";
                newCol.DataType = typeof(DateTime);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // LastDateContributed and LastDateGiftInKind are separate DateTime columns, one
                // for monetary gifts and one for gifts in kind.
                newCol.Name = "LastDateContributed";
                newCol.HeaderText = "Last monetary gift";
                newCol.Width = 140;
                newCol.Formatting = SS_UI.GetWindowsShortDatePattern();
                newCol.DatabaseFieldName = "LastDateContributed";
                newCol.DataType = typeof(DateTime);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "LastDateGiftInKind";
                newCol.HeaderText = "Last gift-in-kind";
                newCol.Width = 140;
                newCol.Formatting = SS_UI.GetWindowsShortDatePattern();
                newCol.DatabaseFieldName = "LastDateGiftInKind";
                newCol.DataType = typeof(DateTime);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "HouseholdName";
                newCol.HeaderText = "Household";
                newCol.Width = 140;
                newCol.DatabaseFieldName = "HouseholdName";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "HouseholdPositionText";
                // The field HouseholdPositionText is shown under the header "Sequence".
                newCol.HeaderText = "Sequence";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "HouseholdPositionText";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "IsMember";
                newCol.HeaderText = "Member?";
                // Bool columns such as IsMember set only Alignment and no Width, so their width
                // comes from the column defaults.
                newCol.Alignment = DataGridViewContentAlignment.MiddleCenter;
                newCol.DatabaseFieldName = "IsMember";
                newCol.DataType = typeof(bool);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "ChurchParticipation";
                newCol.HeaderText = "Participation";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "ChurchParticipation";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "MembershipCodeText";
                newCol.HeaderText = "Memb. code";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "MembershipCodeText";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "ReceivedBy";
                newCol.HeaderText = "Received by";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "ReceivedBy";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // Width 95 here matches the anniversaries grid's AnnivDate, which is narrower than
                // the 140 used for the attendance and gift date columns above.
                newCol.Name = "ReceivedDate";
                newCol.HeaderText = "Date received";
                newCol.Width = 95;
                newCol.Formatting = SS_UI.GetWindowsShortDatePattern();
                newCol.DatabaseFieldName = "ReceivedDate";
                newCol.DataType = typeof(DateTime);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "PrimaryContactMethod";
                newCol.HeaderText = "Contact method";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "PrimaryContactMethod";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // The phone and e-mail columns read the database fields prefixed "Visible" rather
                // than unprefixed phone fields.
                newCol.Name = "VisibleCellPhone";
                newCol.HeaderText = "Cell";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "VisibleCellPhone";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "VisibleHomePhone1";
                newCol.HeaderText = "Home phone 1";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "VisibleHomePhone1";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "VisibleHomePhone2";
                newCol.HeaderText = "Home phone 2";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "VisibleHomePhone2";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // The two e-mail columns are 170 wide with a text size of 100, while the address
                // lines below use 200 and 255.
                newCol.Name = "VisiblePersonalEmail";
                newCol.HeaderText = "Personal e-mail";
                newCol.Width = 170;
                newCol.DatabaseFieldName = "VisiblePersonalEmail";
                newCol.DataType = typeof(string);
                newCol.DatabaseTextSize = 100;
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "VisibleHomeEmail";
                newCol.HeaderText = "Home e-mail";
                newCol.Width = 170;
                newCol.DatabaseFieldName = "VisibleHomeEmail";
                newCol.DataType = typeof(string);
                newCol.DatabaseTextSize = 100;
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // Primary and mailing addresses are each split into three columns (street,
                // city/state/postal, country) so each part can be filtered on its own.
                newCol.Name = "PrimaryAddress";
                newCol.HeaderText = "Primary address";
                newCol.Width = 200;
                newCol.DatabaseFieldName = "PrimaryAddress";
                newCol.DataType = typeof(string);
                newCol.DatabaseTextSize = 255;
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "PrimaryCityStatePostal";
                newCol.HeaderText = "Primary city, state, postal code";
                newCol.Width = 200;
                newCol.DatabaseFieldName = "PrimaryCityStatePostal";
                newCol.DataType = typeof(string);
                newCol.DatabaseTextSize = 255;
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "PrimaryCountry";
                newCol.HeaderText = "Primary country";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "PrimaryCountry";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "MailingAddress";
                newCol.HeaderText = "Mailing address";
                newCol.Width = 200;
                newCol.DatabaseFieldName = "MailingAddress";
                newCol.DataType = typeof(string);
                newCol.DatabaseTextSize = 255;
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "MailingCityStatePostal";
                newCol.HeaderText = "Mailing city, state, postal code";
                newCol.Width = 200;
                newCol.DatabaseFieldName = "MailingCityStatePostal";
                newCol.DataType = typeof(string);
                newCol.DatabaseTextSize = 255;
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "MailingCountry";
                newCol.HeaderText = "Mailing country";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "MailingCountry";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // Kept in the list but hidden and not marked filterable; it is the only column
                // after the two IDs with IsVisible set to false.
                newCol.Name = "PersonShortNameFL";
                newCol.HeaderText = "NameFL";
                newCol.Width = 200;
                newCol.DatabaseFieldName = "PersonShortNameFL";
                newCol.DataType = typeof(string);
                newCol.DatabaseTextSize = 100;
                newCol.IsVisible = false;
                listColumns.Add(newCol);

                // OPTIONS YOU CAN CHANGE TO CHANGE BEHAVIOR OF DATA GRID.

                grd.InactiveRecordColumnName = string.Empty;

                // Set to 2 for this grid only; the anniversaries initializer leaves this option at
                // whatever the grid already holds.
                grd.MaximumLengthOfNumericSearchText = 2;


                // INITIALIZE PARAMETERS

                // Columns
                SS_UI_DataGrid.SetColumnDisplayOrder(ref listColumns);
                // Runs after SetColumnDisplayOrder, so the grid is built from the reordered list;
                // the column settings below are applied to the grid that this call produced.
                grd.InitDataGrid(ref listColumns);
                // The name shown for the selected row is taken from PersonNameLF, a column
                // defined in the list above, as in the anniversaries grid.
                grd.ColumnNameForDisplayText = "PersonNameLF";

                // GRID USER INTERFACE MODIFICATIONS

                // Command buttons
                grd.ShowCloseButton = false;
                // In this grid the edit button is kept but relabelled "View" with a view icon and
                // an empty third argument, while add, copy and delete are hidden.
                grd.ShowAddButton = false;
                // The anniversaries grid hides the edit button instead of relabelling it.
                grd.SetupEditButton("View", Properties.Resources.View_16x, string.Empty);
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                // Custom button 1 copies an address to the clipboard. It receives a second image,
                // CopyToClipboard_Complete_16x, which custom button 2 does not.
                grd.SetupCustomButton(grd.Button_Custom1, "Address", Properties.Resources.CopyToClipboard_16x, SS_Messaging.MsgText_CopyAddrToClipboard, Properties.Resources.CopyToClipboard_Complete_16x);
                // Custom button 2 is labelled "E-mail" and uses MsgText_SendEmail; the same two
                // custom buttons are set up identically in the anniversaries grid.
                grd.SetupCustomButton(grd.Button_Custom2, "E-mail", Properties.Resources.SendEmail_16x, SS_Messaging.MsgText_SendEmail);
                // Only custom buttons 1 and 2 are used; 3 and 4 are hidden in both grids.
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                // The subgroup button is shown in both grids, but the print button only in the
                // anniversaries grid.
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = false;

                // Other controls
                grd.ShowCommandButtonBar = true;
                // The search bar is hidden here but shown in the anniversaries grid.
                grd.ShowSearchBar = false;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;


                // Hide Primary Key column.
                grd.DataGridViewControl.Columns[0].Visible = false;


                // ADD WHO DROPDOWN

                if (this.cboActivityWho.Items.Count == 0)
                {
                    // Runs only when cboActivityWho has no items. A repeat call, for example with
                    // bForceDefaults true, adds no duplicate entries and leaves the user's current
                    // choice selected. SuspendDataSourceRefresh is raised for the whole fill,
                    // including setting SelectedIndex, and lowered only after the selection is in
                    // place.
                    grd.SuspendDataSourceRefresh = true;

                    // Each item is a Cls_DataFilterDefinition; the combo box shows its FilterName
                    // and treats its SQL member as the value.
                    this.cboActivityWho.DisplayMember = "FilterName";
                    this.cboActivityWho.ValueMember = "SQL";

                    // Seven entries are added in a fixed order, and index 0 ("Current members")
                    // becomes the default selection below.
                    this.cboActivityWho.Items.Add(new Cls_DataFilterDefinition(geDataFilterType.CurrentMembers, "Current members"));

                    // The label is built from a project-defined name. If UDF_ChurchDefined1 is
                    // "Confirmed", the entry reads "Confirmed members".
                    this.cboActivityWho.Items.Add(new Cls_DataFilterDefinition(geDataFilterType.Confirmed, Cls_Project.UDF_ChurchDefined1 + " members"));

                    this.cboActivityWho.Items.Add(new Cls_DataFilterDefinition(geDataFilterType.Visitors, "Visitors"));

                    this.cboActivityWho.Items.Add(new Cls_DataFilterDefinition(geDataFilterType.NonMembers, "All non-members"));

                    // Both "Grade" and "grade" are stripped from the church-school label. "Sunday
                    // School Grade" becomes "Sunday School ", giving "Everyone in Sunday School ".
                    this.cboActivityWho.Items.Add(new Cls_DataFilterDefinition(geDataFilterType.AllInChurchSchool, "Everyone in " + (Cls_Project.UDF_ChurchSchool.Replace("Grade", "").Replace("grade", ""))));

                    // The two entries starting with "* " are the Subgroup and List filter types.
                    this.cboActivityWho.Items.Add(new Cls_DataFilterDefinition(geDataFilterType.Subgroup, "* For a subgroup"));

                    this.cboActivityWho.Items.Add(new Cls_DataFilterDefinition(geDataFilterType.List, "* For a list or grade"));

                    // Setting SelectedIndex from -1 to 0 raises the combo box's
                    // SelectedIndexChanged event while the refresh flag is still set.
                    this.cboActivityWho.SelectedIndex = 0;

                    // Cleared here, so later user changes to the combo box are no longer under the
                    // suspended state.
                    grd.SuspendDataSourceRefresh = false;
                }


                // Reached only when every step above completed without an exception.
                return (true);
            }
            catch (Exception ex)
            {
                // Passes the form as owner and uses reflection for the names, so the report
                // carries "frmSS_Membership" and "InitGrid_Activity" without hard-coded strings.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return (false);
            }
        }

        /// <summary>
        /// Builds the anniversaries grid: one row per anniversary, with its type, date, month,
        /// years and contact columns. Removed records are marked inactive, and the user's saved
        /// column layout is applied unless bForceDefaults is true. It also adds a reports menu and
        /// two filter lists. bShowSpouseName defaults to true, so callers may omit it.
        /// </summary>
        private bool InitGrid_Anniversaries(bool bForceDefaults, ref CtlSSDataGrid grd, bool bShowSpouseName = true)
        {
            // Holds the saved column layout string for the anniversaries grid from
            // mclsFormSettings; it decides below whether that layout replaces the default list
            // settings.
            string strColumnList_User;
            List<Cls_DataGridViewColumnDefinition> listColumns;
            Cls_DataGridViewColumnDefinition newCol;


            try
            {
                // Anniversaries has its own DataGridID, separate from the activity grid's ID.
                grd.DataGridID = (byte)SS_Messaging.geDataGridIDs.Anniversaries_PersonIDVisibleSearchable;
                grd.GridDisplayName = "Anniversaries";
                // Set before the columns are built, so the grid knows it has a month column to
                // search.
                grd.HasMonthSearchColumn = true;  // AnnivMonth

                // COLUMNS wanted -- modify as needed!
                listColumns = new List<Cls_DataGridViewColumnDefinition>();

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "PersonID";
                newCol.HeaderText = "PersonID";
                newCol.IsVisible = false;
                newCol.DatabaseFieldName = "PersonID";
                newCol.DataType = typeof(int);
                newCol.IsFrozen = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "HouseID";
                newCol.HeaderText = "HouseID";
                newCol.IsVisible = false;
                newCol.DatabaseFieldName = "HouseID";
                newCol.DataType = typeof(int);
                newCol.IsFrozen = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // Width 300 and text size 255 here, compared with 200 and 100 for the same field
                // in the activity grid.
                newCol.Name = "PersonNameLF";
                newCol.HeaderText = "Name";
                newCol.Width = 300;
                newCol.DatabaseFieldName = "PersonNameLF";
                newCol.DataType = typeof(string);
                newCol.DatabaseTextSize = 255;
                newCol.IsFilterable = true;
                newCol.IsFrozen = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // AnnivType holds the numeric type code and is hidden. The filters at the end
                // compare this column to geAnnivType byte values, so it must stay in the list even
                // though it is not shown.
                newCol.Name = "AnnivType";
                newCol.HeaderText = "AnnivType";
                newCol.IsVisible = false;
                newCol.DatabaseFieldName = "AnnivType";
                newCol.DataType = typeof(int);
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // AnnivTypeName is the readable form of AnnivType shown to the user, and it is not
                // filterable.
                newCol.Name = "AnnivTypeName";
                newCol.HeaderText = "Type";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "AnnivTypeName";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = false;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "AnnivDate";
                newCol.HeaderText = "Date";
                newCol.Width = 95;
                newCol.Formatting = SS_UI.GetWindowsShortDatePattern();
                newCol.DatabaseFieldName = "AnnivDate";
                newCol.DataType = typeof(DateTime);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // AnnivMonth is typed string, not int, and is the column that HasMonthSearchColumn
                // refers to.
                newCol.Name = "AnnivMonth";
                newCol.HeaderText = "Month";
                newCol.Width = 70;
                newCol.DatabaseFieldName = "AnnivMonth";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // Three month/day forms are offered: AnnivMthDay and AnnivShortMthDay are strings,
                // and only the first is filterable.
                newCol.Name = "AnnivMthDay";
                newCol.HeaderText = "Mth-day";
                newCol.Width = 70;
                newCol.DatabaseFieldName = "AnnivMthDay";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "AnnivShortMthDay";
                newCol.HeaderText = "Month and day";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "AnnivShortMthDay";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = false;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // AnnivYears is an int shown as "Years now"; FutureYrs beside it is shown as "In 4
                // months" and is not filterable.
                newCol.Name = "AnnivYears";
                newCol.HeaderText = "Years now";
                newCol.Width = 105;
                newCol.DatabaseFieldName = "AnnivYears";
                newCol.DataType = typeof(int);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "FutureYrs";
                newCol.HeaderText = "In 4 months";
                newCol.Width = 105;
                newCol.DatabaseFieldName = "FutureYrs";
                newCol.DataType = typeof(int);
                newCol.IsFilterable = false;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // From here through IsRemoved, every column sets IsFilterable to false, unlike the
                // activity grid where these fields are filterable.
                newCol.Name = "VisibleCellPhone";
                newCol.HeaderText = "Cell phone";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "VisibleCellPhone";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = false;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "VisibleHomePhone1";
                newCol.HeaderText = "Home phone";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "VisibleHomePhone1";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = false;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "PrimaryVisibleEmail";
                newCol.HeaderText = "E-mail";
                newCol.Width = 170;
                newCol.DatabaseFieldName = "PrimaryVisibleEmail";
                newCol.DataType = typeof(string);
                newCol.DatabaseTextSize = 100;
                newCol.IsFilterable = false;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "MailingAddress";
                newCol.HeaderText = "Mailing address";
                newCol.Width = 200;
                newCol.DatabaseFieldName = "MailingAddress";
                newCol.DataType = typeof(string);
                newCol.DatabaseTextSize = 255;
                newCol.IsFilterable = false;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "MailingCityStatePostal";
                newCol.HeaderText = "Mailing city, state, postal code";
                newCol.Width = 200;
                newCol.DatabaseFieldName = "MailingCityStatePostal";
                newCol.DataType = typeof(string);
                newCol.DatabaseTextSize = 255;
                newCol.IsFilterable = false;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "MailingCountry";
                newCol.HeaderText = "Mailing country";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "MailingCountry";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = false;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "IsMember";
                newCol.HeaderText = "Member?";
                newCol.Alignment = DataGridViewContentAlignment.MiddleCenter;
                newCol.DatabaseFieldName = "IsMember";
                newCol.DataType = typeof(bool);
                newCol.IsFilterable = false;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "ChurchParticipation";
                newCol.HeaderText = "Participation";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "ChurchParticipation";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = false;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // IsRemoved is visible and is also the inactive-record column set below, so
                // removed rows remain in the data and are only marked inactive.
                newCol.Name = "IsRemoved";
                newCol.HeaderText = "Removed?";
                newCol.Alignment = DataGridViewContentAlignment.MiddleCenter;
                newCol.DatabaseFieldName = "IsRemoved";
                newCol.DataType = typeof(bool);
                newCol.IsFilterable = false;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // The two ministry-assignment columns come last and are filterable again; they are
                // wider here (140) than in the activity grid (110).
                newCol.Name = "PrimaryMinistryGroup";
                newCol.HeaderText = "Ministry group";
                newCol.Width = 140;
                newCol.DatabaseFieldName = "PrimaryMinistryGroup";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                newCol.Name = "PrimaryPersonAssigned";
                newCol.HeaderText = "Person assigned";
                newCol.Width = 140;
                newCol.DatabaseFieldName = "PrimaryPersonAssigned";
                newCol.DataType = typeof(string);
                newCol.IsFilterable = true;
                listColumns.Add(newCol);

                newCol = new Cls_DataGridViewColumnDefinition();
                // In this grid the first-last name is visible with a readable header, while the
                // activity grid hides it.
                newCol.Name = "PersonShortNameFL";
                newCol.HeaderText = "Name (first last)";
                newCol.Width = 110;
                newCol.DatabaseFieldName = "PersonShortNameFL";
                newCol.DataType = typeof(string);
                newCol.DatabaseTextSize = 255;
                newCol.IsFilterable = false;
                listColumns.Add(newCol);

                // OPTIONS YOU CAN CHANGE TO CHANGE BEHAVIOR OF DATA GRID.

                grd.InactiveRecordColumnName = "IsRemoved";
                // Both the column name and the value are set; the activity grid sets only an empty
                // column name.
                grd.InactiveRecordColumnValue = true;  // When IsRemoved is true, record is inactive.


                // Sort columns
                SS_UI_DataGrid.SetColumnDisplayOrder(ref listColumns);

                // User preferences
                strColumnList_User = mclsFormSettings.GetDataGridSetting((int)SS_Form.eDataGridNameForSettings.Anniversaries);
                // A saved layout is used only when defaults are not forced and the string is
                // longer than 10 characters. An empty string or one of 8 characters is ignored,
                // and the list keeps the order from SetColumnDisplayOrder.
                if (!bForceDefaults && strColumnList_User.Length > 10)
                {
                    // Applied to the list before InitDataGrid, so the grid is built from the
                    // user-adjusted definitions rather than the defaults.
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strColumnList_User, ref listColumns);
                }

                // INITIALIZE PARAMETERS

                // Columns
                grd.InitDataGrid(ref listColumns);
                // Set after InitDataGrid, as in the activity grid, naming the PersonNameLF column
                // defined above.
                grd.ColumnNameForDisplayText = "PersonNameLF";

                // GRID USER INTERFACE MODIFICATIONS

                // Command buttons
                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                // Edit, add, copy and delete are all hidden, so this grid offers no record-level
                // editing.
                grd.ShowEditButton = false;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                // The same two custom buttons as the activity grid: copy address, with a
                // completion image, and send e-mail.
                grd.SetupCustomButton(grd.Button_Custom1, "Address", Properties.Resources.CopyToClipboard_16x, SS_Messaging.MsgText_CopyAddrToClipboard, Properties.Resources.CopyToClipboard_Complete_16x);
                grd.SetupCustomButton(grd.Button_Custom2, "E-mail", Properties.Resources.SendEmail_16x, SS_Messaging.MsgText_SendEmail);
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = true;
                // Print is shown here because this grid has the reports menu filled below.
                grd.ShowPrintButton = true;

                // Other controls
                grd.ShowCommandButtonBar = true;
                // The search bar is shown here, unlike the activity grid, which relies on its
                // "who" combo box.
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;


                // Setup Reports Menu
                grd.ReportsList.Clear();
                // Clear runs first so that calling this method again rebuilds the menu instead of
                // adding entries a second time. Each key is the report enum cast to byte and
                // turned into a decimal string, and each value is the menu text.
                grd.ReportsList.Add(((byte)SS_Messaging.geReports.BulletinList).ToString(), "Bulletin list (grouped)");
                grd.ReportsList.Add(((byte)SS_Messaging.geReports.BulletinListCombined).ToString(), "Bulletin list (combined)");
                grd.ReportsList.Add(((byte)SS_Messaging.geReports.Calendar).ToString(), "Calendar");
                grd.ReportsList.Add(((byte)SS_Messaging.geReports.CalendarYears).ToString(), "Calendar with age / years");
                // The two clipboard entries differ in their date display, as their labels show
                // ("12-31" and "Dec 31").
                grd.ReportsList.Add(((byte)SS_Messaging.geReports.ClipboardDob).ToString(), "Copy to clipboard (12-31)");
                grd.ReportsList.Add(((byte)SS_Messaging.geReports.ClipboardYears).ToString(), "Copy to clipboard (Dec 31)");
                grd.ReportsList.Add(((byte)SS_Messaging.geReports.ContactList).ToString(), "Contact list");
                grd.ReportsList.Add(((byte)SS_Messaging.geReports.ContactListByMinistryGroup).ToString(), "Contact list by Ministry Group");
                grd.ReportsList.Add(((byte)SS_Messaging.geReports.ContactListByPersonAssigned).ToString(), "Contact list by Person Assigned");
                // Eleven report entries are added in this fixed order, ending with mailing labels.
                grd.ReportsList.Add(((byte)SS_Messaging.geReports.QuickListNoContactInformation).ToString(), "Quick list (no contact information)");
                grd.ReportsList.Add(((byte)SS_Messaging.geReports.MailingLabels).ToString(), "Mailing labels");


                // Hide Primary Key column.
                grd.DataGridViewControl.Columns[0].Visible = false;


                // FILTERS

                // "Who" filters
                List<SS_Reporting.Cls_DataFilterDefinition> listWhoFilter = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // Fills the "who" list through the shared helper. mstrVisitorDefINClause is a form
                // field passed by ref, so the helper can read it and set it. The three true flags
                // are passed as the helper defines them.
                SS_UI_DataGrid.LoadWhoFilterList(ref listWhoFilter, ref mstrVisitorDefINClause, true, true, true);

                // "Filter" filters
                List<SS_Reporting.Cls_DataFilterDefinition> listFilterFilter = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // The only combined filter: an OR of the BirthDate and WeddingDate byte values,
                // wrapped in parentheses so it can be joined to other conditions. Its last
                // argument is 20, while every single-type filter below passes its own geAnnivType
                // byte value.
                listFilterFilter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Birthday or Wedding", "(AnnivType = " + ((byte)SS_Messaging.geAnnivType.BirthDate).ToString() + " OR AnnivType = " + ((byte)SS_Messaging.geAnnivType.WeddingDate).ToString() + ")", 20));
                // Each single-type filter has the form "(AnnivType = n)", where n is the
                // geAnnivType value cast to byte, and passes the same value as its last argument.
                listFilterFilter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Birthday", "(AnnivType = " + ((byte)SS_Messaging.geAnnivType.BirthDate).ToString() + ")", (byte)SS_Messaging.geAnnivType.BirthDate));
                listFilterFilter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Wedding", "(AnnivType = " + ((byte)SS_Messaging.geAnnivType.WeddingDate).ToString() + ")", (byte)SS_Messaging.geAnnivType.WeddingDate));
                listFilterFilter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Widowed", "(AnnivType = " + ((byte)SS_Messaging.geAnnivType.WidowedDate).ToString() + ")", (byte)SS_Messaging.geAnnivType.WidowedDate));
                listFilterFilter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Widowed wedding", "(AnnivType = " + ((byte)SS_Messaging.geAnnivType.WidowedWeddingDate).ToString() + ")", (byte)SS_Messaging.geAnnivType.WidowedWeddingDate));
                listFilterFilter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Received", "(AnnivType = " + ((byte)SS_Messaging.geAnnivType.ReceivedDate).ToString() + ")", (byte)SS_Messaging.geAnnivType.ReceivedDate));
                listFilterFilter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Baptism", "(AnnivType = " + ((byte)SS_Messaging.geAnnivType.BaptismDate).ToString() + ")", (byte)SS_Messaging.geAnnivType.BaptismDate));
                // The display names of the three special-date filters come from project-defined
                // labels, so they change with the church's settings; their SQL still uses the
                // fixed SpecialDate1–3 codes.
                listFilterFilter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, Cls_Project.UDF_ChurchDefined1, "(AnnivType = " + ((byte)SS_Messaging.geAnnivType.SpecialDate1).ToString() + ")", (byte)SS_Messaging.geAnnivType.SpecialDate1));
                listFilterFilter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, Cls_Project.UDF_ChurchDefined2, "(AnnivType = " + ((byte)SS_Messaging.geAnnivType.SpecialDate2).ToString() + ")", (byte)SS_Messaging.geAnnivType.SpecialDate2));
                listFilterFilter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, Cls_Project.UDF_ChurchDefined3, "(AnnivType = " + ((byte)SS_Messaging.geAnnivType.SpecialDate3).ToString() + ")", (byte)SS_Messaging.geAnnivType.SpecialDate3));
                // Death is added last, giving eleven type filters in all.
                listFilterFilter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Death", "(AnnivType = " + ((byte)SS_Messaging.geAnnivType.DeathDate).ToString() + ")", (byte)SS_Messaging.geAnnivType.DeathDate));

                // Both lists are handed to the grid in one call, with the "who" list first and the
                // type list second.
                grd.LoadGridFilters(listWhoFilter, listFilterFilter);

                // Reached only after filters are loaded; anything that throws earlier ends in the
                // catch block with false.
                return (true);
            }
            catch (Exception ex)
            {
                // Same reporting path as the activity grid; the reflected method name identifies
                // this initializer as the failing one.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return (false);
            }
        }

        #endregion
    }
}
