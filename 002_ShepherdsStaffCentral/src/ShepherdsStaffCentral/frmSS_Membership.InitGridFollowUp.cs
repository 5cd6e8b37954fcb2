/*
 * Configures the follow-up grid on the membership form and, on its first run, fills the combo box
 * that picks which people the grid lists. InitGrid_FollowUp gives the grid its ID and display name
 * and builds an ordered list of column definitions. SS_UI_DataGrid then settles the display order,
 * and InitDataGrid builds the grid from the list. Display text, buttons, reports and a column
 * lookup on the built control come after that. The combo box is filled only while it is empty, and
 * grid refreshes are suspended during the fill. Any exception goes to SS_ErrorHandling and is
 * reported to the caller as false.
 */
namespace ShepherdsStaffCentral
{
    #region " Imports "

        using System;
        using System.Linq;
        using System.Data.SqlClient;
        using System.Reflection;
        using System.Windows.Forms;

    #endregion

    public partial class frmSS_Membership
    {

        /// <summary>
        /// Returns true once the grid and the combo box are set up, and false if any step threw.
        /// The grid comes in by ref and is changed in place, so after a false result the steps
        /// before the failure have already taken effect on it.
        /// </summary>
        private bool InitGrid_FollowUp(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // The ID and display name are set on the grid before any column is built; 127 is
                // this grid's own ID, while the households grid uses 110.
                grd.DataGridID = 127;
                grd.GridDisplayName = "Follow-up";

                // Column definitions are collected here in the order written below. Each block
                // creates a fresh definition object before adding it, so reusing the single
                // `column` variable never alters a definition already in the list.
                System.Collections.Generic.List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> columns = 
                    new System.Collections.Generic.List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // The two ID columns come first. Both are hidden and marked frozen like the name
                // column that follows, so the PersonID and HouseID values travel with each row
                // without being shown.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "PersonID";
                column.HeaderText = "PersonID";
                column.IsVisible = false;
                column.DatabaseFieldName = "PersonID";
                column.DataType = typeof(System.Int32);
                column.IsFrozen = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "HouseID";
                column.HeaderText = "HouseID";
                column.IsVisible = false;
                column.DatabaseFieldName = "HouseID";
                column.DataType = typeof(System.Int32);
                column.IsFrozen = true;
                columns.Add(column);

                // PersonNameLF is the one visible column marked frozen. It records a
                // DatabaseTextSize of 100, against 255 on the address columns further down; most
                // string columns set no text size at all.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "PersonNameLF";
                column.HeaderText = "Name";
                column.Width = 200;
                column.DatabaseFieldName = "PersonNameLF";
                column.DataType = typeof(System.String);
                column.DatabaseTextSize = 100;
                column.IsFilterable = true;
                column.IsFrozen = true;
                columns.Add(column);

                // From here on, every visible data column sets IsFilterable to true, so the
                // ministry group, assignment, date, contact and address fields can all be filtered
                // on.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "PrimaryMinistryGroup";
                column.HeaderText = "Ministry group";
                column.Width = 110;
                column.DatabaseFieldName = "PrimaryMinistryGroup";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "PrimaryPersonAssigned";
                column.HeaderText = "Person assigned";
                column.Width = 110;
                column.DatabaseFieldName = "PrimaryPersonAssigned";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                // Each of the four DateTime columns (last and next touchpoint, last attended, date
                // received) takes its Formatting from the same SS_UI.GetWindowsShortDatePattern
                // call, so they all display dates alike.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "LastTouchpoint";
                column.HeaderText = "Last Touchpoint";
                column.Width = 105;
                column.Formatting = SS_UI.GetWindowsShortDatePattern();
                column.DatabaseFieldName = "LastTouchpoint";
                column.DataType = typeof(System.DateTime);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "NextTouchpoint";
                column.HeaderText = "Next Touchpoint";
                column.Width = 105;
                column.Formatting = SS_UI.GetWindowsShortDatePattern();
                column.DatabaseFieldName = "NextTouchpoint";
                column.DataType = typeof(System.DateTime);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "PersonAge";
                column.HeaderText = "Age";
                column.Width = 70;
                column.DatabaseFieldName = "PersonAge";
                column.DataType = typeof(System.Int32);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "Sex2";
                column.HeaderText = "Sex";
                column.Width = 70;
                column.DatabaseFieldName = "Sex2";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "MaritalStatus";
                column.HeaderText = "Marital";
                column.Width = 110;
                column.DatabaseFieldName = "MaritalStatus";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "LastDateAttendedAnything";
                column.HeaderText = "Last attended";
                column.Width = 105;
                column.Formatting = SS_UI.GetWindowsShortDatePattern();
                column.DatabaseFieldName = "LastDateAttendedAnything";
                column.DataType = typeof(System.DateTime);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "HouseholdName";
                column.HeaderText = "Household";
                column.Width = 140;
                column.DatabaseFieldName = "HouseholdName";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "HouseholdPositionText";
                column.HeaderText = "Sequence";
                column.Width = 110;
                column.DatabaseFieldName = "HouseholdPositionText";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                // IsMember is a Boolean column centred in its cell. It is the only visible column
                // here with no Width set, so its width comes from whatever the definition class
                // defaults to.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "IsMember";
                column.HeaderText = "Member?";
                column.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                column.DatabaseFieldName = "IsMember";
                column.DataType = typeof(System.Boolean);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "ChurchParticipation";
                column.HeaderText = "Participation";
                column.Width = 110;
                column.DatabaseFieldName = "ChurchParticipation";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "MembershipCodeText";
                column.HeaderText = "Memb. code";
                column.Width = 110;
                column.DatabaseFieldName = "MembershipCodeText";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "ReceivedBy";
                column.HeaderText = "Received by";
                column.Width = 110;
                column.DatabaseFieldName = "ReceivedBy";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "ReceivedDate";
                column.HeaderText = "Date received";
                column.Width = 95;
                column.Formatting = SS_UI.GetWindowsShortDatePattern();
                column.DatabaseFieldName = "ReceivedDate";
                column.DataType = typeof(System.DateTime);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "PrimaryContactMethod";
                column.HeaderText = "Contact method";
                column.Width = 110;
                column.DatabaseFieldName = "PrimaryContactMethod";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                // The phone and e-mail columns all read fields whose names start with Visible.
                // They are plain filterable strings, with e-mail given the wider 170 width.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "VisibleCellPhone";
                column.HeaderText = "Cell";
                column.Width = 110;
                column.DatabaseFieldName = "VisibleCellPhone";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "VisibleHomePhone1";
                column.HeaderText = "Home phone 1";
                column.Width = 110;
                column.DatabaseFieldName = "VisibleHomePhone1";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "VisibleHomePhone2";
                column.HeaderText = "Home phone 2";
                column.Width = 110;
                column.DatabaseFieldName = "VisibleHomePhone2";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "VisiblePersonalEmail";
                column.HeaderText = "Personal e-mail";
                column.Width = 170;
                column.DatabaseFieldName = "VisiblePersonalEmail";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "VisibleHomeEmail";
                column.HeaderText = "Home e-mail";
                column.Width = 170;
                column.DatabaseFieldName = "VisibleHomeEmail";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                // The address and city/state/postal columns, primary and mailing alike, record the
                // larger DatabaseTextSize of 255 and a 200 width. The country columns set no text
                // size.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "PrimaryAddress";
                column.HeaderText = "Primary address";
                column.Width = 200;
                column.DatabaseFieldName = "PrimaryAddress";
                column.DataType = typeof(System.String);
                column.DatabaseTextSize = 255;
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "PrimaryCityStatePostal";
                column.HeaderText = "Primary city, state, postal code";
                column.Width = 200;
                column.DatabaseFieldName = "PrimaryCityStatePostal";
                column.DataType = typeof(System.String);
                column.DatabaseTextSize = 255;
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "PrimaryCountry";
                column.HeaderText = "Primary country";
                column.Width = 110;
                column.DatabaseFieldName = "PrimaryCountry";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "MailingAddress";
                column.HeaderText = "Mailing address";
                column.Width = 200;
                column.DatabaseFieldName = "MailingAddress";
                column.DataType = typeof(System.String);

                column.DatabaseTextSize = 255;
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "MailingCityStatePostal";
                column.HeaderText = "Mailing city, state, postal code";
                column.Width = 200;
                column.DatabaseFieldName = "MailingCityStatePostal";
                column.DataType = typeof(System.String);
                column.DatabaseTextSize = 255;
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "MailingCountry";
                column.HeaderText = "Mailing country";
                column.Width = 110;
                column.DatabaseFieldName = "MailingCountry";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                // PersonShortNameFL is added last, hidden and, unlike every visible data column
                // above, not marked filterable. Its value is carried in the row data without
                // appearing in the grid.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "PersonShortNameFL";
                column.HeaderText = "NameFL";
                column.Width = 200;
                column.DatabaseFieldName = "PersonShortNameFL";
                column.DataType = typeof(System.String);
                column.DatabaseTextSize = 100;
                column.IsVisible = false;
                columns.Add(column);

                grd.InactiveRecordColumnName = "";
                grd.MaximumLengthOfNumericSearchText = 2;          // Best guess; they will have to adjust this for best performance.
                // SetColumnDisplayOrder runs on the finished list before InitDataGrid, so the grid
                // is built in the settled order. No saved user layout is read at this point, so
                // the list goes to the grid as defined above.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref columns);
                // InitDataGrid builds the grid from the list. The lookup into
                // DataGridViewControl.Columns further down needs the built columns, so it has to
                // stay after this call.
                grd.InitDataGrid(ref columns, false);
                grd.ColumnNameForDisplayText = "PersonName";
                grd.ShowCloseButton = false;
                grd.ShowAddButton = false;
                // The edit button is relabelled "View", and the add, copy and delete buttons are
                // hidden. From this grid a row can be opened but not created, copied or removed.
                grd.SetupEditButton("View", Properties.Resources.View_16x, "");
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;
                // Custom1 copies the address and is the only custom button given a second image,
                // CopyToClipboard_Complete_16x. Custom2 (e-mail) and Custom4 ("Plan", for a new
                // touchpoint) pass null there, and Custom3 is hidden.
                grd.SetupCustomButton(grd.Button_Custom1, "Address", Properties.Resources.CopyToClipboard_16x, SS_Messaging.MsgText_CopyAddrToClipboard,
                    Properties.Resources.CopyToClipboard_Complete_16x);
                grd.SetupCustomButton(grd.Button_Custom2, "E-mail", Properties.Resources.SendEmail_16x, SS_Messaging.MsgText_SendEmail, null);
                grd.ShowCustom3Button = false;
                grd.SetupCustomButton(grd.Button_Custom4, "Plan", Properties.Resources.UserTask_16x, "Plan a new touchpoint for this person", null);
                // The subgroup, print and favourites buttons and the row count are shown, but the
                // search bar is hidden. The choice of which people are listed is offered through
                // cboFollowUpWho further down.
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = false;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                // ReportsList is cleared before the five entries go in, so a repeated call
                // rebuilds the list rather than adding to what an earlier call left. Each key is
                // the integer value of an enumDetailFormID member turned into a string, paired
                // with the label shown.
                grd.ReportsList.Clear();
                grd.ReportsList.Add(((int)SS_Enum.enumDetailFormID.MEMB_FOLLOW).ToString(), "By person");
                grd.ReportsList.Add(((int)SS_Enum.enumDetailFormID.MEMB_FOLLOW_HOUSEHOLD).ToString(), "By household");
                grd.ReportsList.Add(((int)SS_Enum.enumDetailFormID.MEMB_FOLLOW_MINGROUP).ToString(), "By Ministry Group");
                grd.ReportsList.Add(((int)SS_Enum.enumDetailFormID.MEMB_FOLLOW_PERSASSIGN).ToString(), "By Person Assigned");
                grd.ReportsList.Add(((int)SS_Enum.enumDetailFormID.HOUSE).ToString(), "Mailing labels");
                // PersonID is hidden on the underlying DataGridView by position. The int value of
                // enumFollowUpDataGridColumn.PersonID serves as the column index, so that enum has
                // to keep matching the order in which the grid lays out its columns.
                grd.DataGridViewControl.Columns[((int)SS_Enum.enumFollowUpDataGridColumn.PersonID)].Visible = false;

                //
                // Things to do ONLY if the combo box hasn't been used yet...
                //
                if (cboFollowUpWho.Items.Count == 0)
                {
                    // Because the fill is guarded by the item count, a second call keeps the
                    // existing entries and the current choice instead of adding a duplicate set.
                    // The grid's SuspendDataSourceRefresh flag is raised while items are added and
                    // the first selection is made, and is lowered at the end of the block.
                    grd.SuspendDataSourceRefresh = true;
                    // DisplayMember and ValueMember name properties of each
                    // Cls_DataFilterDefinition item. The combo shows an item's FilterName and
                    // takes its SQL as the selected value.
                    cboFollowUpWho.DisplayMember = "FilterName";
                    cboFollowUpWho.ValueMember = "SQL";
                    // The entries go in a fixed order that the SelectedIndex below depends on: 0
                    // is everyone, 1 is everyone except removed, 2 is Visitors, and the two
                    // starred subgroup and list entries end up at 11 and 12.
                    cboFollowUpWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.All, "(everyone)", ""));
                    cboFollowUpWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.AllButRemovedPeople, "(everyone except removed)", string.Empty));
                    cboFollowUpWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.Visitors, "Visitors", string.Empty));
                    cboFollowUpWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.InactiveMembers, "Inactive members", string.Empty));
                    cboFollowUpWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.RemovedMembers, "Removed members", string.Empty));
                    cboFollowUpWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.NonMembers, "All non-members", string.Empty));
                    cboFollowUpWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.CurrentMembers, "Current members", string.Empty));
                    // The label of the Confirmed entry is built from the project setting
                    // UDF_ChurchDefined1 plus " members", so its text follows that setting.
                    cboFollowUpWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.Confirmed,
                        SS_Project.Cls_Project.UDF_ChurchDefined1 + " members", string.Empty));
                    cboFollowUpWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.AllMembers, "All members", string.Empty));
                    cboFollowUpWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.Enrollees, "Enrollees", string.Empty));
                    // This label strips "Grade" and "grade" from UDF_ChurchSchool. Replace is
                    // case-sensitive, so other casings remain, and the space beside a removed word
                    // also remains: a setting of "Grade School" becomes "Everyone in  School",
                    // with two spaces.
                    cboFollowUpWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.AllInChurchSchool,
                        "Everyone in " + SS_Project.Cls_Project.UDF_ChurchSchool.Replace("Grade", "").Replace("grade", ""), string.Empty));
                    cboFollowUpWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.Subgroup, "* For a subgroup", string.Empty));
                    cboFollowUpWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.List, "* For a list or grade", string.Empty));
                    // Index 2 is the Visitors entry, so Visitors is the starting choice whenever
                    // the combo is first filled. The selection is made while refreshes are still
                    // suspended.
                    cboFollowUpWho.SelectedIndex = 2;
                    grd.SuspendDataSourceRefresh = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // The exception is reported together with this form and the declaring type's name
                // and method name, both read by reflection from MethodInfo.GetCurrentMethod.
                // Returning false then lets callers learn of the failure from the result instead
                // of from an exception.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }
	}
}
