/*
 * Configures the households grid on the membership form. InitGrid_Households sets the grid's ID
 * and name and collects one column definition per household field. It orders that list with
 * SS_UI_DataGrid.SetColumnDisplayOrder and, unless bForceDefaults is set, applies the form's
 * stored grid setting before InitDataGrid builds the grid from it. The add, edit and delete
 * buttons follow the user's membership access, and add also depends on the household limit. Six
 * SQL filter choices are loaded last, and any exception goes to SS_ErrorHandling and yields false.
 */
namespace ShepherdsStaffCentral
{
    #region " Imports "

        using System;
        using System.Data.SqlClient;
        using System.Reflection;
        using System.Windows.Forms;

    #endregion

    public partial class frmSS_Membership
    {

        /// <summary>
        /// Returns true when the grid is fully set up, and false if any step threw. Passing
        /// bForceDefaults as true skips the saved layout, so the grid is built purely from the
        /// definitions written here.
        /// </summary>
        private bool InitGrid_Households(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            try
            {
                // 110 is this grid's own ID, distinct from the follow-up grid's 127. The ID and
                // name are set before any column is built.
                grd.DataGridID = 110;
                grd.GridDisplayName = "Households";

                System.Collections.Generic.List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> columns = 
                    new System.Collections.Generic.List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // Each block creates a fresh definition before adding it, so the list keeps every
                // column in the order written. HouseID leads, hidden and marked frozen, so each
                // row carries its HouseID without showing it.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "HouseID";
                column.HeaderText = "HouseID";
                column.IsVisible = false;
                column.DatabaseFieldName = "HouseID";
                column.DataType = typeof(System.Int32);
                column.IsFrozen = true;
                columns.Add(column);

                // HouseholdName is the one visible column marked frozen. It is also the column
                // named later as the grid's display text.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "HouseholdName";
                column.HeaderText = "Name";
                column.Width = 170;
                column.DatabaseFieldName = "HouseholdName";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                column.IsFrozen = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "HeadFirstName";
                column.HeaderText = "Head";
                column.Width = 110;
                column.DatabaseFieldName = "HeadFirstName";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "SpouseFirstName";
                column.HeaderText = "Spouse";
                column.Width = 110;
                column.DatabaseFieldName = "SpouseFirstName";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "HouseholdType";
                column.HeaderText = "Type";
                column.Width = 140;
                column.DatabaseFieldName = "HouseholdType";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                // NumberOfPeople is filterable, but the member counts and the male/female counts
                // that follow are all marked not filterable. The member counts can instead be
                // reached through the SQL filter choices at the end of the method.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "NumberOfPeople";
                column.HeaderText = "People";
                column.Width = 70;
                column.DatabaseFieldName = "NumberOfPeople";
                column.DataType = typeof(System.Int32);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "NumberOfCurrentMembers";
                column.HeaderText = "Current Mbr.";
                column.Width = 110;
                column.DatabaseFieldName = "NumberOfCurrentMembers";
                column.DataType = typeof(System.Int32);
                column.IsFilterable = false;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "NumberOfInactiveMembers";
                column.HeaderText = "Inactive Mbr.";
                column.Width = 110;
                column.DatabaseFieldName = "NumberOfInactiveMembers";
                column.DataType = typeof(System.Int32);
                column.IsFilterable = false;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "NumberOfRemovedMembers";
                column.HeaderText = "Removed Mbr.";
                column.Width = 110;
                column.DatabaseFieldName = "NumberOfRemovedMembers";
                column.DataType = typeof(System.Int32);
                column.IsFilterable = false;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "NumberOfNonmembers";
                column.HeaderText = "Non-member";
                column.Width = 110;
                column.DatabaseFieldName = "NumberOfNonmembers";
                column.DataType = typeof(System.Int32);
                column.IsFilterable = false;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "NumberOfMales";
                column.HeaderText = "Male";
                column.Width = 70;
                column.DatabaseFieldName = "NumberOfMales";
                column.DataType = typeof(System.Int32);
                column.IsFilterable = false;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "NumberOfFemales";
                column.HeaderText = "Female";
                column.Width = 70;
                column.DatabaseFieldName = "NumberOfFemales";
                column.DataType = typeof(System.Int32);
                column.IsFilterable = false;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "MinistryGroup";
                column.HeaderText = "Ministry group";
                column.Width = 110;
                column.DatabaseFieldName = "MinistryGroup";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "PersonAssigned";
                column.HeaderText = "Person assigned";
                column.Width = 110;
                column.DatabaseFieldName = "PersonAssigned";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                // SendNewsLetter is a centred Boolean column with no Width and is not filterable.
                // Newsletter status is selected through the "Gets newsletter" and "Does not get
                // newsletter" filter choices instead.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "SendNewsLetter";
                column.HeaderText = "Newsletter?";
                column.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                column.DatabaseFieldName = "SendNewsLetter";
                column.DataType = typeof(System.Boolean);
                column.IsFilterable = false;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "NewsletterMethod";
                column.HeaderText = "Newsletter type";
                column.Width = 110;
                column.DatabaseFieldName = "NewsletterMethod";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "ContactMethod";
                column.HeaderText = "Contact method";
                column.Width = 110;
                column.DatabaseFieldName = "ContactMethod";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "VisibleHomePhone1";
                column.HeaderText = "Home phone";
                column.Width = 110;
                column.DatabaseFieldName = "VisibleHomePhone1";
                column.DataType = typeof(System.String);
                column.IsFilterable = true;
                columns.Add(column);

                // The e-mail column records a DatabaseTextSize of 100, while the address and
                // city/state/postal columns below record 255.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "VisibleHomeEmail";
                column.HeaderText = "E-mail";
                column.Width = 170;
                column.DatabaseFieldName = "VisibleHomeEmail";
                column.DataType = typeof(System.String);
                column.DatabaseTextSize = 100;
                column.IsFilterable = true;
                columns.Add(column);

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


                // NoteFlag is a string column centred like the Boolean columns. HasPhoto and
                // RevisionDateTime close the list. None of these three is filterable, and the
                // last-edited date takes its format from SS_UI.GetWindowsShortDatePattern.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "NoteFlag";
                column.HeaderText = "Note";
                column.Width = 70;
                column.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                column.DatabaseFieldName = "NoteFlag";
                column.DataType = typeof(System.String);
                column.IsFilterable = false;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "HasPhoto";
                column.HeaderText = "Photo?";
                column.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                column.DatabaseFieldName = "HasPhoto";
                column.DataType = typeof(System.Boolean);
                column.IsFilterable = false;
                columns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                column.Name = "RevisionDateTime";
                column.HeaderText = "Last edited";
                column.Width = 95;
                column.Formatting = SS_UI.GetWindowsShortDatePattern();
                column.DatabaseFieldName = "RevisionDateTime";
                column.DataType = typeof(System.DateTime);
                column.IsFilterable = false;
                columns.Add(column);

                grd.MaximumLengthOfNumericSearchText = 2;          // Best guess; they will have to adjust this for best performance.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref columns);
                // The stored setting is applied only when bForceDefaults is false and the string
                // is longer than 10 characters: a 10-character setting is ignored and an
                // 11-character one is applied. It acts on the list after SetColumnDisplayOrder and
                // before InitDataGrid, so the grid is built with it.
                string sGridSetting = mclsFormSettings.GetDataGridSetting(1);
                if (!bForceDefaults && (sGridSetting.Length > 10))
                {
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(in sGridSetting, ref columns);
                }
                // InitDataGrid builds the grid from the final list. The lookup into
                // DataGridViewControl.Columns below needs the built columns, so it follows this
                // call.
                grd.InitDataGrid(ref columns, false);
                grd.ColumnNameForDisplayText = "HouseholdName";
                grd.ShowCloseButton = false;
                // Add needs membership update access and a false SCE_IsHouseholdLimitExceeded,
                // edit needs only membership access, and delete needs update access. For example,
                // a user with HasMembAccess true and HasMembUpdateAccess false gets edit but
                // neither add nor delete.
                grd.ShowAddButton = (SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess && !SS_System.SCE_IsHouseholdLimitExceeded);
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.HasMembAccess;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess;
                // Custom1 copies the address and takes a second image,
                // CopyToClipboard_Complete_16x, while Custom2 (e-mail) passes null. Custom3,
                // Custom4 and the subgroup button are hidden on this grid.
                grd.SetupCustomButton(grd.Button_Custom1, "Address", Properties.Resources.CopyToClipboard_16x, SS_Messaging.MsgText_CopyAddrToClipboard, 
                    Properties.Resources.CopyToClipboard_Complete_16x);
                grd.SetupCustomButton(grd.Button_Custom2, "E-mail", Properties.Resources.SendEmail_16x, SS_Messaging.MsgText_SendEmail, null);
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                // Unlike the follow-up grid, this grid shows its search bar, and
                // MaximumLengthOfNumericSearchText was set to 2 above.
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                // HouseID is hidden on the underlying DataGridView by position. The int value of
                // enumHouseholdDataGridColumn.HouseID is used as the column index, so that enum
                // has to keep matching the grid's column order.
                grd.DataGridViewControl.Columns[((int)SS_Enum.enumHouseholdDataGridColumn.HouseID)].Visible = false;
                // ReportsList is cleared first so that repeated calls do not stack entries. Each
                // key is an enumDetailFormID value turned into a string, paired with its label.
                grd.ReportsList.Clear();
                grd.ReportsList.Add(((int)SS_Enum.enumDetailFormID.FIL_HOUSEHOLD).ToString(), "Family record");
                grd.ReportsList.Add(((int)SS_Enum.enumDetailFormID.HOUSE).ToString(), "Mailing labels");


                // ---------------------------------------------------
                //                       GRID FILTERS
                // ---------------------------------------------------
                System.Collections.Generic.List<SS_Reporting.Cls_DataFilterDefinition> filterSearch2, filterAvailable2;
                // filterSearch2 stays empty, while filterAvailable2 receives six SQL-type choices.
                // Each condition names a column defined above, such as NumberOfCurrentMembers or
                // SendNewsletter.
                filterSearch2 = new System.Collections.Generic.List<SS_Reporting.Cls_DataFilterDefinition>();
                filterAvailable2 = new System.Collections.Generic.List<SS_Reporting.Cls_DataFilterDefinition>();
                // Example: a household with NumberOfCurrentMembers 0 and NumberOfInactiveMembers 2
                // matches "At least 1 inactive member" and "No current members", but not "At least
                // 1 current member". The first and fourth choices cover opposite cases.
                filterAvailable2.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "At least 1 current member", "(NumberOfCurrentMembers > 0)"));
                filterAvailable2.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "At least 1 inactive member", "(NumberOfInactiveMembers > 0)"));
                filterAvailable2.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "At least 1 removed member", "(NumberOfRemovedMembers > 0)"));
                filterAvailable2.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "No current members", "(NumberOfCurrentMembers = 0)"));
                // The two newsletter choices test the same Boolean field for True and for False,
                // so between them they split households by whether they receive the newsletter.
                filterAvailable2.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Gets newsletter", "(SendNewsletter = True)"));
                filterAvailable2.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Does not get newsletter", "(SendNewsletter = False)"));
                // Both filter lists are handed to the grid in one call, after InitDataGrid has
                // built it.
                grd.LoadGridFilters(filterSearch2, filterAvailable2, "", "", "Filter", "(no filter)", 0, 0);

                return true;
            }
            catch (Exception ex)
            {
                // The exception is reported with this form and with the type name and method name
                // read by reflection from MethodInfo.GetCurrentMethod. The method then returns
                // false so the caller can tell the setup failed.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }
	}
}
