/*
 * Sets up two data grids on the membership form: one listing non-household records and one listing
 * people for inactivity follow-up. Each method builds a list of column definitions in display
 * order, passes it through SS_UI_DataGrid.SetColumnDisplayOrder, and hands it to the grid's
 * InitDataGrid. After that it sets the display column, command buttons, filters and reports. Only
 * the non-households grid merges a saved per-user layout into the columns, and only the inactivity
 * grid fills the cboInactivityWho selector. Both methods catch any exception, pass it to
 * SS_ErrorHandling.ProcessError and return false, so callers can tell success from failure.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral {
	public partial class frmSS_Membership : Form {

        #region Initialization methods

        /// <summary>
        /// Configures the passed grid for non-household records. The steps run in a fixed order: ID
        /// and name, column list, display order, optional saved layout, InitDataGrid, then buttons
        /// and filters. When bForceDefaults is true, or the saved setting string is too short, the
        /// grid keeps the column order and visibility defined here. Only members of grd are
        /// changed, and the grid reference itself is never replaced.
        /// </summary>
        private bool InitGrid_NonHouseholds(bool bForceDefaults, ref CtlSSDataGrid grd) {

            // Every step sits inside this try. An exception at any point, for example while
            // building the filters, leaves the grid partly configured and makes the method return
            // false after the error is reported.
            try {

                // The numeric grid ID differs from the inactivity grid's 126, so each grid on the
                // form carries its own identifier. The display name set next is plain text.
                grd.DataGridID = 111;
                grd.GridDisplayName = "Non-households";

                //Define columns for grid. (Note that HouseID is hidden and the first field in the grid.)

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> cols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // One variable is reused for every definition. Each object initializer creates a
                // new instance before the Add call, so each list entry is a separate object and
                // changing one does not affect the others.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition col;

                // The key column is typed int and marked frozen along with HouseholdName. The
                // first two definitions are frozen, so the name stays pinned next to the hidden
                // key while the remaining columns scroll.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "HouseID",
                    HeaderText = "HouseID",
                    IsVisible = false,
                    DatabaseFieldName = "HouseID",
                    DataType = typeof(int),
                    IsFrozen = true
                };
                cols.Add(col);

                // Name and HeaderText can differ. Name and DatabaseFieldName carry the data field,
                // while HeaderText is only the caption shown to the user, here "Name".
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "HouseholdName",
                    HeaderText = "Name",
                    Width = 170,
                    DatabaseFieldName = "HouseholdName",
                    DataType = typeof(string),
                    IsFilterable = true,
                    IsFrozen = true
                };
                cols.Add(col);

                // Type, ministry group and person assigned are all filterable string columns. Only
                // their widths differ: 140 for Type and 110 for the other two.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "HouseholdType",
                    HeaderText = "Type",
                    Width = 140,
                    DatabaseFieldName = "HouseholdType",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                // Here the household-level fields MinistryGroup and PersonAssigned are used. The
                // inactivity grid uses the person-level PrimaryMinistryGroup and
                // PrimaryPersonAssigned fields instead.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "MinistryGroup",
                    HeaderText = "Ministry group",
                    Width = 110,
                    DatabaseFieldName = "MinistryGroup",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PersonAssigned",
                    HeaderText = "Person assigned",
                    Width = 110,
                    DatabaseFieldName = "PersonAssigned",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                // This boolean column is centred and not filterable. Instead, rows can be narrowed
                // by newsletter status through the two SQL filters loaded at the end of the
                // method.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "SendNewsLetter",
                    HeaderText = "Newsletter?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "SendNewsLetter",
                    DataType = typeof(bool),
                    IsFilterable = false
                };
                cols.Add(col);

                // The newsletter method and contact method are plain filterable text columns, each
                // 110 wide.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "NewsletterMethod",
                    HeaderText = "Newsletter type",
                    Width = 110,
                    DatabaseFieldName = "NewsletterMethod",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "ContactMethod",
                    HeaderText = "Contact method",
                    Width = 110,
                    DatabaseFieldName = "ContactMethod",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                // This grid captions VisibleHomePhone1 as "Phone". The inactivity grid shows the
                // same field as "Home phone 1".
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "VisibleHomePhone1",
                    HeaderText = "Phone",
                    Width = 110,
                    DatabaseFieldName = "VisibleHomePhone1",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                // DatabaseTextSize is set on only some string columns: 100 for e-mail and 255 for
                // the address lines. The country, type and name columns leave it at the class
                // default.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "VisibleHomeEmail",
                    HeaderText = "E-mail",
                    Width = 170,
                    DatabaseFieldName = "VisibleHomeEmail",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                };
                cols.Add(col);

                // The primary and mailing address blocks use the same pattern. The street and
                // city/state/postal columns are 200 wide with a text size of 255, and the country
                // columns are 110 wide with no text size set.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PrimaryAddress",
                    HeaderText = "Primary address",
                    Width = 200,
                    DatabaseFieldName = "PrimaryAddress",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PrimaryCityStatePostal",
                    HeaderText = "Primary city, state, postal code",
                    Width = 200,
                    DatabaseFieldName = "PrimaryCityStatePostal",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PrimaryCountry",
                    HeaderText = "Primary country",
                    Width = 110,
                    DatabaseFieldName = "PrimaryCountry",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "MailingAddress",
                    HeaderText = "Mailing address",
                    Width = 200,
                    DatabaseFieldName = "MailingAddress",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "MailingCityStatePostal",
                    HeaderText = "Mailing city, state, postal code",
                    Width = 200,
                    DatabaseFieldName = "MailingCityStatePostal",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "MailingCountry",
                    HeaderText = "Mailing country",
                    Width = 110,
                    DatabaseFieldName = "MailingCountry",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                // NoteFlag is typed string, not bool. It is centred and not filterable.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "NoteFlag",
                    HeaderText = "Note",
                    Width = 70,
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "NoteFlag",
                    DataType = typeof(string),
                    IsFilterable = false
                };
                cols.Add(col);

                // The last-edited column takes the Windows short date pattern from SS_UI as its
                // format string. It is not filterable, unlike the date columns in the inactivity
                // grid.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "RevisionDateTime",
                    HeaderText = "Last edited",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "RevisionDateTime",
                    DataType = typeof(DateTime),
                    IsFilterable = false
                };
                cols.Add(col);

                // The grid receives the same value, 2, as the inactivity grid.
                grd.MaximumLengthOfNumericSearchText = 2;

                // The code-defined order is settled first, so any saved user layout applied below
                // works on top of it instead of being overwritten by it.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref cols);

                // The saved layout for this grid is read from slot 2 of the form's settings
                // object. A string of 10 characters or fewer is treated as no saved layout; for
                // example, a 6-character value is ignored and the columns keep the order set
                // above.
                string gSettings = mclsFormSettings.GetDataGridSetting(2);
                if (!bForceDefaults && gSettings.Length > 10) {
                    // Apply user settings (if any) to column order and visibility
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(in gSettings, ref cols);
                }

                // Ordering and user settings must be applied to cols before this call, because the
                // list passed here is the one the grid is built from. Changing cols after this
                // line would not reach the grid through this call.
                grd.InitDataGrid(ref cols, false);


                /* OPTIONALS */

                grd.ColumnNameForDisplayText = "HouseholdName";

                // Command buttons
                grd.ShowCloseButton = false;

                // The Add button needs both update access and a household limit that is not
                // exceeded. For example, a user with update access at the limit sees no Add button
                // but still sees Delete, which checks access only. Edit needs only read access.
                grd.ShowAddButton = (SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess && !SS_System.SCE_IsHouseholdLimitExceeded);
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.HasMembAccess;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess;

                // Custom button 1 gets a caption, an icon, tooltip text from SS_Messaging and a
                // second icon. The E-mail button on the next line passes null for that second
                // image.
                grd.SetupCustomButton(grd.Button_Custom1, "Address", ShepherdsStaffCentral.Properties.Resources.CopyToClipboard_16x, SS_Messaging.MsgText_CopyAddrToClipboard, ShepherdsStaffCentral.Properties.Resources.CopyToClipboard_Complete_16x);
                grd.SetupCustomButton(grd.Button_Custom2, "E-mail", ShepherdsStaffCentral.Properties.Resources.SendEmail_16x, SS_Messaging.MsgText_SendEmail, null);
                // Only custom buttons 1 and 2 are used on this grid. Buttons 3 and 4, subgroup and
                // print are all hidden, unlike on the inactivity grid.
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;

                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = false;
                grd.ShowCommandButtonBar = true;

                // Other settings 
                grd.ShowSearchBar = true;
                // The search bar, favourites button and row count are all enabled for this grid.
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Hide hidden columns
                grd.DataGridViewControl.Columns[0].Visible = false;

                // Filters
                List<SS_Reporting.Cls_DataFilterDefinition> ageFilterList = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // The age list stays empty, so the filter control offers only the two newsletter
                // choices from the "who" list.
                List<SS_Reporting.Cls_DataFilterDefinition> whoFilterList = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // Each filter is of SQL type and carries a condition on the SendNewsletter field.
                // The middle argument is the label the user picks.
                whoFilterList.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Gets newsletter", "(SendNewsletter = True)"));
                whoFilterList.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Does not get newsletter", "(SendNewsletter = False)"));
                // The two empty strings, the caption "Filter", the "(no filter)" label and the two
                // zeros are passed through as given.
                grd.LoadGridFilters(ageFilterList, whoFilterList, "", "", "Filter", "(no filter)", 0, 0);


                // Reaching this line means every step above finished without throwing.
                return true;

            }
            catch (Exception ex) { SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty); return false; }
        }  // End of InitGrid_NonHouseholds


        /// <summary>
        /// Configures the passed grid for the inactivity list of people. The grid is read-only for
        /// editing, and a "View" button replaces Edit. It adds Plan, subgroup and print buttons and
        /// a report list. The first call also fills the cboInactivityWho selector. No saved user
        /// layout is read, so the columns always appear in the order defined here after
        /// SetColumnDisplayOrder.
        /// </summary>
        private bool InitGrid_Inactivity(bool bForceDefaults, ref CtlSSDataGrid grd) {

            // As in the non-households method, any exception leaves the grid partly set up and
            // yields false after ProcessError.
            try {

                // Grid ID 126 and the name "Inactivity" identify this grid separately from the
                // non-households grid.
                grd.DataGridID = 126;
                grd.GridDisplayName = "Inactivity";

                //Define columns for grid.  (Note that PersonID and HouseID are hidden and are the first columns.)

                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> cols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // The same reuse pattern applies: each initializer creates a fresh definition
                // before it is added.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition col;

                // Two hidden int key columns come first, one for the person and one for the
                // household. Both are frozen along with the visible name column that follows.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int),
                    IsFrozen = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "HouseID",
                    HeaderText = "HouseID",
                    IsVisible = false,
                    DatabaseFieldName = "HouseID",
                    DataType = typeof(int),
                    IsFrozen = true
                };
                cols.Add(col);

                // The last-name-first person name is frozen, filterable and given a text size of
                // 100. It is also set below as the column that supplies the grid's display text.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PersonNameLF",
                    HeaderText = "Name",
                    Width = 200,
                    DatabaseFieldName = "PersonNameLF",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true,
                    IsFrozen = true
                };
                cols.Add(col);


                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PrimaryMinistryGroup",
                    HeaderText = "Ministry group",
                    Width = 110,
                    DatabaseFieldName = "PrimaryMinistryGroup",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PrimaryPersonAssigned",
                    HeaderText = "Person assigned",
                    Width = 110,
                    DatabaseFieldName = "PrimaryPersonAssigned",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                // The last and next touchpoint dates use the short date pattern as their format.
                // Unlike the date column in the other grid, they are filterable.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "LastTouchpoint",
                    HeaderText = "Last Touchpoint",
                    Width = 105,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "LastTouchpoint",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "NextTouchpoint",
                    HeaderText = "Next Touchpoint",
                    Width = 105,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "NextTouchpoint",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                };
                cols.Add(col);

                // Age is the only visible int column in this grid.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PersonAge",
                    HeaderText = "Age",
                    Width = 70,
                    DatabaseFieldName = "PersonAge",
                    DataType = typeof(int),
                    IsFilterable = true
                };
                cols.Add(col);

                // The field Sex2 is captioned "Sex". The field name is used exactly as it stands.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "Sex2",
                    HeaderText = "Sex",
                    Width = 70,
                    DatabaseFieldName = "Sex2",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "MaritalStatus",
                    HeaderText = "Marital",
                    Width = 110,
                    DatabaseFieldName = "MaritalStatus",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                // The last attended and last contributed dates are narrower, at 95, than the
                // touchpoint dates at 105. They use the same short date format.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "LastDateAttended",
                    HeaderText = "Last att.",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "LastDateAttended",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "LastDateContributed",
                    HeaderText = "Last contrib.",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "LastDateContributed",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                };
                cols.Add(col);

                // The household name appears here as an ordinary, unfrozen column captioned
                // "Household". The person's name is the frozen column in this grid.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "HouseholdName",
                    HeaderText = "Household",
                    Width = 140,
                    DatabaseFieldName = "HouseholdName",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                // HouseholdPositionText is shown under the caption "Sequence".
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "HouseholdPositionText",
                    HeaderText = "Sequence",
                    Width = 110,
                    DatabaseFieldName = "HouseholdPositionText",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                // This boolean column is centred, like Newsletter? in the other grid, but unlike
                // that column it is filterable.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "IsMember",
                    HeaderText = "Member?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsMember",
                    DataType = typeof(bool),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "ChurchParticipation",
                    HeaderText = "Participation",
                    Width = 110,
                    DatabaseFieldName = "ChurchParticipation",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "MembershipCodeText",
                    HeaderText = "Memb. code",
                    Width = 110,
                    DatabaseFieldName = "MembershipCodeText",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                // The received-by text and received date are listed together. The date uses the
                // short date format.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "ReceivedBy",
                    HeaderText = "Received by",
                    Width = 110,
                    DatabaseFieldName = "ReceivedBy",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "ReceivedDate",
                    HeaderText = "Date received",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "ReceivedDate",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PrimaryContactMethod",
                    HeaderText = "Contact method",
                    Width = 110,
                    DatabaseFieldName = "PrimaryContactMethod",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                // The cell phone and both home phones are each 110 wide and filterable.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "VisibleCellPhone",
                    HeaderText = "Cell",
                    Width = 110,
                    DatabaseFieldName = "VisibleCellPhone",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "VisibleHomePhone1",
                    HeaderText = "Home phone 1",
                    Width = 110,
                    DatabaseFieldName = "VisibleHomePhone1",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "VisibleHomePhone2",
                    HeaderText = "Home phone 2",
                    Width = 110,
                    DatabaseFieldName = "VisibleHomePhone2",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                // The personal and home e-mail columns both have width 170 and a text size of 100.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "VisiblePersonalEmail",
                    HeaderText = "Personal e-mail",
                    Width = 170,
                    DatabaseFieldName = "VisiblePersonalEmail",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "VisibleHomeEmail",
                    HeaderText = "Home e-mail",
                    Width = 170,
                    DatabaseFieldName = "VisibleHomeEmail",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                };
                cols.Add(col);

                // These address and country columns match those of the non-households grid in
                // width and text size.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PrimaryAddress",
                    HeaderText = "Primary address",
                    Width = 200,
                    DatabaseFieldName = "PrimaryAddress",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PrimaryCityStatePostal",
                    HeaderText = "Primary city, state, postal code",
                    Width = 200,
                    DatabaseFieldName = "PrimaryCityStatePostal",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PrimaryCountry",
                    HeaderText = "Primary country",
                    Width = 110,
                    DatabaseFieldName = "PrimaryCountry",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "MailingAddress",
                    HeaderText = "Mailing address",
                    Width = 200,
                    DatabaseFieldName = "MailingAddress",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "MailingCityStatePostal",
                    HeaderText = "Mailing city, state, postal code",
                    Width = 200,
                    DatabaseFieldName = "MailingCityStatePostal",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                cols.Add(col);

                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "MailingCountry",
                    HeaderText = "Mailing country",
                    Width = 110,
                    DatabaseFieldName = "MailingCountry",
                    DataType = typeof(string),
                    IsFilterable = true
                };
                cols.Add(col);


                // The first-last short name is the final definition and is hidden. It is not
                // marked filterable.
                col = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition() {
                    Name = "PersonShortNameFL",
                    HeaderText = "NameFL",
                    Width = 200,
                    DatabaseFieldName = "PersonShortNameFL",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsVisible = false
                };
                cols.Add(col);




                grd.InactiveRecordColumnName = "";

                grd.MaximumLengthOfNumericSearchText = 2;


                // The list goes straight from SetColumnDisplayOrder into InitDataGrid, with no
                // merge of a saved per-user layout in between.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref cols);

                // As in the other method, cols must be complete and ordered before this call.
                grd.InitDataGrid(ref cols, false);


                /* OPTIONALS */

                grd.ColumnNameForDisplayText = "PersonNameLF";

                // Command buttons
                grd.ShowCloseButton = false;

                // No Add, Copy or Delete button is shown, whatever the user's access rights. The
                // Edit button is relabelled "View" with a view icon.
                grd.ShowAddButton = false;
                grd.SetupEditButton("View", ShepherdsStaffCentral.Properties.Resources.View_16x, "");
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;

                // The Address and E-mail custom buttons are set up exactly as in the
                // non-households grid.
                grd.SetupCustomButton(grd.Button_Custom1, "Address", ShepherdsStaffCentral.Properties.Resources.CopyToClipboard_16x, SS_Messaging.MsgText_CopyAddrToClipboard, ShepherdsStaffCentral.Properties.Resources.CopyToClipboard_Complete_16x);
                grd.SetupCustomButton(grd.Button_Custom2, "E-mail", ShepherdsStaffCentral.Properties.Resources.SendEmail_16x, SS_Messaging.MsgText_SendEmail, null);
                grd.ShowCustom3Button = false;

                // Custom button 4 becomes "Plan", with a task icon and a literal tooltip. Button 3
                // stays hidden.
                grd.SetupCustomButton(grd.Button_Custom4, "Plan", ShepherdsStaffCentral.Properties.Resources.UserTask_16x,"Plan a new touchpoint for this person", null );

                // The subgroup and print buttons are shown here, while both are hidden on the
                // non-households grid.
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;


                // Other settings 
                grd.ShowSearchBar = false;
                // The search bar is off for this grid, but the favourites button and row count
                // stay on.
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;

                // Reports
                grd.ReportsList.Clear();
                // Each report is keyed by a string code with a caption. Mailing labels uses the
                // key "11".
                grd.ReportsList.Add("120", "By person");
                grd.ReportsList.Add("121", "By household");
                grd.ReportsList.Add("122", "By Ministry Group");
                grd.ReportsList.Add("123", "By Person Assigned");
                grd.ReportsList.Add("11", "Mailing labels");

                // Hide hidden columns
                grd.DataGridViewControl.Columns[0].Visible = false;

                // Build the "who" selection list
                if (cboInactivityWho.Items.Count == 0) {

                    // The selector is filled only while it is empty, so a repeat call neither
                    // duplicates its entries nor resets the user's choice. Refresh stays suspended
                    // while items are added and the default is chosen, and it is re-enabled at the
                    // end of this block.
                    grd.SuspendDataSourceRefresh = true;

                    // The combo box shows each item's FilterName property and uses its SQL
                    // property as the value.
                    cboInactivityWho.DisplayMember = "FilterName";
                    cboInactivityWho.ValueMember = "SQL";

                    cboInactivityWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.All, "(everyone)", "")); // This is here just to support the default filter in case the user's prefs specified All.

                    cboInactivityWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.AllButRemovedPeople, "(everyone except removed)", string.Empty));
                    // "Current members" sits at index 2, after "(everyone)" at 0 and "(everyone
                    // except removed)" at 1. Index 2 is the default selected below.
                    cboInactivityWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.CurrentMembers, "Current members", string.Empty));
                    // The label is built from the project's UDF_ChurchDefined1 text followed by "
                    // members".
                    cboInactivityWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.Confirmed, $"{SS_Project.Cls_Project.UDF_ChurchDefined1} members", string.Empty));
                    cboInactivityWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.AllMembers, "All members", string.Empty));
                    cboInactivityWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.Visitors, "Visitors", string.Empty));
                    cboInactivityWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.Enrollees, "Enrollees", string.Empty));
                    cboInactivityWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.NonMembers, "All non-members", string.Empty));
                    // The label strips every "Grade" and "grade" from the church school name. For
                    // example, "Youth grade" becomes "Everyone in Youth " with a trailing space,
                    // while "GRADE" is left unchanged.
                    cboInactivityWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.AllInChurchSchool, $"Everyone in {SS_Project.Cls_Project.UDF_ChurchSchool.Replace("Grade", "").Replace("grade", "")}", string.Empty));
                    // The last two entries, for a subgroup and for a list or grade, are labelled
                    // with a leading "* ".
                    cboInactivityWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.Subgroup, "* For a subgroup", string.Empty));
                    cboInactivityWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.List, "* For a list or grade", string.Empty));

                    // Set it to the default value (which was ideally set via user settings but done hard-coded for now.)
                    cboInactivityWho.SelectedIndex = 2;

                    // Set up automatic refresh of grid(s)
                    grd.SuspendDataSourceRefresh = false;

                }


                // Reaching this line means all configuration finished and, on the first call, the
                // selector was filled.
                return true;
            }
            catch (Exception ex) { SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty); return false; }
        }  // End of InitGrid_Inactivity

        #endregion

	}
}
