/*
 * Configures two data grids on the membership form: a "Lists" grid and a "Parents" grid of
 * children with their parents' details. Each method builds a list of column definitions that map
 * grid columns to database field names and .NET types. It then sets the default display order and
 * passes the finished list to InitDataGrid, after which it sets toolbar buttons, reports and
 * filters on the initialized grid. The Lists grid can reorder its columns from saved user settings
 * and bases its Add, Edit and Delete buttons on the user's access rights. The Parents grid fills a
 * combo box of child filters the first time it is set up. Both methods return true on success, or
 * report the exception to SS_ErrorHandling.ProcessError and return false, so the caller can tell
 * whether setup finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    //==========================================================================================
    public partial class frmSS_Membership : Form
    {

        //----------------------------------------------------------------------------------------
        bool InitGrid_Lists(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // Everything from the grid ID to the filters is inside this try, so a failure at any
            // step stops the rest of the setup and the method returns false from the catch.
            try
            {
                // The ID and display name are set before the columns are defined. The fixed ID 115
                // differs from the 152 used by the Parents grid.
                grd.DataGridID = 115;
                grd.GridDisplayName = "Lists";

                //define columns
                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> grdColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

                // One variable is reused for every column. Each block assigns a new instance
                // before setting properties, so the definitions already in grdColumns are never
                // changed by later blocks.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition Column;

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    // withBlock refers to the same object as Column, so each property set here
                    // changes the instance that is added to the list right after the block.
                    var withBlock = Column;
                    // The first five columns are defined with IsVisible false. They carry record
                    // keys and type codes in each row without showing them.
                    withBlock.Name = "RecordID";
                    withBlock.HeaderText = "RecordID";
                    withBlock.IsVisible = false;
                    withBlock.DatabaseFieldName = "RecordID";
                    // Type.GetType with a full System type name gives the core runtime type. A
                    // misspelled name would give null rather than throw, so these strings must
                    // stay exact.
                    withBlock.DataType = Type.GetType("System.Int32");
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "HouseID";
                    withBlock.HeaderText = "HouseID";
                    withBlock.IsVisible = false;
                    withBlock.DatabaseFieldName = "HouseID";
                    withBlock.DataType = Type.GetType("System.Int32");
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "PersonID";
                    withBlock.HeaderText = "PersonID";
                    withBlock.IsVisible = false;
                    withBlock.DatabaseFieldName = "PersonID";
                    withBlock.DataType = Type.GetType("System.Int32");
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    // The What filters further down test this field by name in their SQL text,
                    // "(ListType = n)", so it is the numeric code and not the display name.
                    withBlock.Name = "ListType";
                    withBlock.HeaderText = "ListType";
                    withBlock.IsVisible = false;
                    withBlock.DatabaseFieldName = "ListType";
                    withBlock.DataType = Type.GetType("System.Int32");
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    // FieldLocation is the only hidden column here typed as String. The other
                    // hidden columns are Int32.
                    withBlock.Name = "FieldLocation";
                    withBlock.HeaderText = "FieldLocation";
                    withBlock.IsVisible = false;
                    withBlock.DatabaseFieldName = "FieldLocation";
                    withBlock.DataType = Type.GetType("System.String");
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    // ListTypeName is the visible text for the list type. The numeric ListType
                    // above is the hidden value used in filtering.
                    withBlock.Name = "ListTypeName";
                    withBlock.HeaderText = "Type";
                    withBlock.Width = 140;
                    withBlock.DatabaseFieldName = "ListTypeName";
                    withBlock.DataType = Type.GetType("System.String");
                    // In this grid only ListName, ListCategory and PersonName are marked
                    // filterable. Every other visible column sets IsFilterable to false.
                    withBlock.IsFilterable = false;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "ListName";
                    withBlock.HeaderText = "List";
                    withBlock.Width = 170;
                    withBlock.DatabaseFieldName = "ListName";
                    withBlock.DataType = Type.GetType("System.String");
                    withBlock.IsFilterable = true;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "ListCategory";
                    withBlock.HeaderText = "Category";
                    withBlock.Width = 170;
                    withBlock.DatabaseFieldName = "ListCategory";
                    withBlock.DataType = Type.GetType("System.String");
                    withBlock.IsFilterable = true;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "PersonName";
                    withBlock.HeaderText = "Person";
                    withBlock.Width = 200;
                    withBlock.DatabaseFieldName = "PersonName";
                    withBlock.DataType = Type.GetType("System.String");
                    // DatabaseTextSize is set only on the longer text columns. It is 100 for
                    // person name, e-mail and list info, and 255 for the two mailing address
                    // lines.
                    withBlock.DatabaseTextSize = 100;
                    withBlock.IsFilterable = true;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "VisibleCellPhone";
                    withBlock.HeaderText = "Cell phone";
                    withBlock.Width = 110;
                    // The phone and e-mail columns read fields whose names start with Visible or
                    // PrimaryVisible, not plain phone or e-mail fields.
                    withBlock.DatabaseFieldName = "VisibleCellPhone";
                    withBlock.DataType = Type.GetType("System.String");
                    withBlock.IsFilterable = false;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "VisibleHomePhone1";
                    withBlock.HeaderText = "Home phone";
                    withBlock.Width = 110;
                    withBlock.DatabaseFieldName = "VisibleHomePhone1";
                    withBlock.DataType = Type.GetType("System.String");
                    withBlock.IsFilterable = false;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "PrimaryVisibleEmail";
                    withBlock.HeaderText = "E-mail";
                    withBlock.Width = 170;
                    withBlock.DatabaseFieldName = "PrimaryVisibleEmail";
                    withBlock.DataType = Type.GetType("System.String");
                    withBlock.DatabaseTextSize = 100;
                    withBlock.IsFilterable = false;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "MailingAddress";
                    withBlock.HeaderText = "Mailing address";
                    withBlock.Width = 200;
                    withBlock.DatabaseFieldName = "MailingAddress";
                    withBlock.DataType = Type.GetType("System.String");
                    withBlock.DatabaseTextSize = 255;
                    withBlock.IsFilterable = false;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "MailingCityStatePostal";
                    withBlock.HeaderText = "Mailing city, state, postal code";
                    withBlock.Width = 200;
                    withBlock.DatabaseFieldName = "MailingCityStatePostal";
                    withBlock.DataType = Type.GetType("System.String");
                    withBlock.DatabaseTextSize = 255;
                    withBlock.IsFilterable = false;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "MailingCountry";
                    withBlock.HeaderText = "Mailing country";
                    withBlock.Width = 110;
                    withBlock.DatabaseFieldName = "MailingCountry";
                    withBlock.DataType = Type.GetType("System.String");
                    withBlock.IsFilterable = false;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "ListInfo";
                    withBlock.HeaderText = "Additional info";
                    withBlock.Width = 300;
                    withBlock.DatabaseFieldName = "ListInfo";
                    withBlock.DataType = Type.GetType("System.String");
                    withBlock.DatabaseTextSize = 100;
                    withBlock.IsFilterable = false;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "IsMember";
                    withBlock.HeaderText = "Member?";
                    // The two Boolean columns are centered and set no Width, unlike every other
                    // visible column in this grid.
                    withBlock.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    withBlock.DatabaseFieldName = "IsMember";
                    withBlock.DataType = Type.GetType("System.Boolean");
                    withBlock.IsFilterable = false;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    withBlock.Name = "ChurchParticipation";
                    withBlock.HeaderText = "Participation";
                    withBlock.Width = 110;
                    withBlock.DatabaseFieldName = "ChurchParticipation";
                    withBlock.DataType = Type.GetType("System.String");
                    withBlock.IsFilterable = false;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    // This column is the one named as the inactive-record marker after the column
                    // list is built, so its Name must stay "IsRemoved".
                    withBlock.Name = "IsRemoved";
                    withBlock.HeaderText = "Removed?";
                    withBlock.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    withBlock.DatabaseFieldName = "IsRemoved";
                    withBlock.DataType = Type.GetType("System.Boolean");
                    withBlock.IsFilterable = false;
                }
                grdColumns.Add(Column);

                Column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
                {
                    var withBlock = Column;
                    // NoteID is the last column added and, like the other key columns, is hidden.
                    withBlock.Name = "NoteID";
                    withBlock.HeaderText = "NoteID";
                    withBlock.IsVisible = false;
                    withBlock.DatabaseFieldName = "NoteID";
                    withBlock.DataType = Type.GetType("System.Int32");
                }
                grdColumns.Add(Column);
                
                // Rows whose IsRemoved value equals true are treated as inactive by the grid. The
                // name matches the column defined above, whose Name and DatabaseFieldName are both
                // "IsRemoved".
                grd.InactiveRecordColumnName = "IsRemoved";
                grd.InactiveRecordColumnValue = true;


                //set initial display order (this will get overridden in DataGrid called if user settings)
                SS_UI_DataGrid.SetColumnDisplayOrder(ref grdColumns);

                //change column order if user settings exist
                string strDataGridSetting = mclsFormSettings.GetDataGridSetting(3);
                // Saved settings are applied only when defaults are not forced and the stored
                // string is longer than 10 characters. A string of length 0 through 10 keeps the
                // default order. A null return would throw on Length and reach the catch, giving
                // false.
                if (!bForceDefaults && strDataGridSetting.Length > 10)
                {
                    // This call must come after SetColumnDisplayOrder so the saved layout replaces
                    // the default order rather than being replaced by it. The setting string is
                    // passed read-only with in, while the column list is changed through ref.
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(in strDataGridSetting, ref grdColumns);
                }

                // The column list must be complete, ordered and adjusted by user settings before
                // this call. All setup below works on the initialized grid control.
                grd.InitDataGrid(ref grdColumns, false);


                //column to display in delete confirmation messages
                grd.ColumnNameForDisplayText = "ListName";

                // Command buttons for the Lists grid follow the user's rights.
                grd.ShowCloseButton = false;

                // Add and Delete need membership update access, while Edit needs only membership
                // access. A user with read access alone sees Edit but neither Add nor Delete.
                grd.ShowAddButton = (SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess);
                grd.ShowEditButton = (SS_UserInfo.Cls_UserDetail.HasMembAccess);
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = (SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess);

                // Custom button 1 opens the lists toolbox. Custom buttons 2 to 4 are hidden, so it
                // is the only custom action on this grid.
                grd.SetupCustomButton(grd.Button_Custom1, "Tools", Properties.Resources.Toolbox_16x, "Go to the lists toolbox");
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.ShowCustom4Button = false;

                // The subgroup, print, favorites and row-count features are on, and the search bar
                // is shown here. The Parents grid hides its search bar.
                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;

                grd.ShowRowCount = true;

                // Clearing first means a repeated call, such as one made with bForceDefaults to
                // reset the layout, starts from an empty list instead of adding the five reports a
                // second time.
                grd.ReportsList.Clear();
                // Each report key is the report-type enum value cast to int and turned into a
                // string. The second argument is the text shown to the user.
                grd.ReportsList.Add(((int)SS_DB.modDataGrid.enumReportTypes.ListTypeAndName).ToString(), "By list type and name");
                grd.ReportsList.Add(((int)SS_DB.modDataGrid.enumReportTypes.ListPerson).ToString(), "By person");
                grd.ReportsList.Add(((int)SS_DB.modDataGrid.enumReportTypes.ListSurveyActivities).ToString(), "Survey:  Activities");
                grd.ReportsList.Add(((int)SS_DB.modDataGrid.enumReportTypes.ListSurveySkillsSpiritualGifts).ToString(), "Survey:  Skills / Spiritual Gifts");
                grd.ReportsList.Add(((int)SS_DB.modDataGrid.enumReportTypes.ListMailingLabels).ToString(), "Mailing labels");

                // This runs after InitDataGrid, when the grid control's columns exist. Index 0
                // refers to the control's column collection, not to grdColumns.
                grd.DataGridViewControl.Columns[0].Visible = false; //first column seems to always be visible, so hide it if it shouldn't be

                //load grid filters
                List<SS_Reporting.Cls_DataFilterDefinition> Filter_Who;
                // Who filters limit the rows to groups of people, and What filters limit them to
                // list types. Both are handed to the grid together at the end.
                List<SS_Reporting.Cls_DataFilterDefinition> Filter_What;
                
                Filter_Who = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // The Who list is filled by a shared helper. The form's mstrVisitorDefINClause
                // field is passed by reference, so the helper can read or update the form-level
                // value.
                SS_UI_DataGrid.LoadWhoFilterList(ref Filter_Who, ref mstrVisitorDefINClause, true, true, false);

                Filter_What = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // Each What filter is an SQL condition on ListType. The same enum value appears
                // twice: cast to short and written into the SQL text, and cast to byte as the last
                // argument. For an enum value n the condition reads "(ListType = n)".
                Filter_What.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Activities", "(ListType = " + ((short)SS_UI_DataGrid.geListTypes.Activity).ToString() + ")", (byte)SS_UI_DataGrid.geListTypes.Activity));
                Filter_What.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Skills / Spiritual gifts", "(ListType = " + ((short)SS_UI_DataGrid.geListTypes.Skill).ToString() + ")", (byte)SS_UI_DataGrid.geListTypes.Skill));
                Filter_What.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Training classes", "(ListType = " + ((short)SS_UI_DataGrid.geListTypes.Training).ToString() + ")", (byte)SS_UI_DataGrid.geListTypes.Training));
                // The church school filter's name comes from the project's configurable
                // UDF_ChurchSchool label instead of fixed text, so it matches the label used
                // elsewhere.
                Filter_What.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, SS_Project.Cls_Project.UDF_ChurchSchool, "(ListType = " + ((short)SS_UI_DataGrid.geListTypes.ChurchSchoolGrade).ToString() + ")", (byte)SS_UI_DataGrid.geListTypes.ChurchSchoolGrade));
                Filter_What.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "School grade", "(ListType = " + ((short)SS_UI_DataGrid.geListTypes.SchoolGrade).ToString() + ")", (byte)SS_UI_DataGrid.geListTypes.SchoolGrade));
                Filter_What.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Ministry group", "(ListType = " + ((short)SS_UI_DataGrid.geListTypes.P_MinistryGroup).ToString() + ")", (byte)SS_UI_DataGrid.geListTypes.P_MinistryGroup));
                Filter_What.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Person assigned", "(ListType = " + ((short)SS_UI_DataGrid.geListTypes.P_PersonAssigned).ToString() + ")", (byte)SS_UI_DataGrid.geListTypes.P_PersonAssigned));
                
                // The Who filter is labeled "Who", with "(everyone)" as its no-filter choice, and
                // the What filter is labeled "Filter", with "(no filter)".
                grd.LoadGridFilters(Filter_Who, Filter_What, "Who", "(everyone)", "Filter", "(no filter)");

                return true;
            }
            catch (Exception ex)
            {
                // The handler gets the form, the exception, and the class and method names read
                // through reflection. The false return tells the caller the grid was not fully set
                // up.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }
        //----------------------------------------------------------------------------------------
        bool InitGrid_Parents(bool bForceDefaults, ref CtlSSDataGrid grd)
        {

            // The Parents grid shows one row per child with both parents' names, membership,
            // phones, e-mails and addresses. It is set up in the same order as the Lists grid:
            // columns, display order, InitDataGrid, then buttons.
            try
            {
                // This ID is fixed and differs from the 115 of the Lists grid.
                grd.DataGridID = 152;
                grd.GridDisplayName = "Parents";

                //define columns
                List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> grdColumns = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
                // Columns here are built with object initializers. The result is the same as the
                // withBlock style above: a new definition for each column, added right away.
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition column;
                
                // PersonID, HouseID and ChildName are the only columns marked IsFrozen. The two
                // hidden keys come first, so the child's name is the first visible frozen column.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PersonID", HeaderText = "PersonID", IsVisible = false, DatabaseFieldName = "PersonID", DataType = Type.GetType("System.Int32"), IsFrozen = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "HouseID", HeaderText = "HouseID", IsVisible = false, DatabaseFieldName = "HouseID", DataType = Type.GetType("System.Int32"), IsFrozen = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ChildName", HeaderText = "Child name", Width = 200, DatabaseFieldName = "ChildName", DataType = Type.GetType("System.String"), DatabaseTextSize = 100, IsFilterable = true, IsFrozen = true };
                grdColumns.Add(column);

                // The date format is read from the Windows short date pattern once, during setup.
                // The same call is made again for ReceivedDate.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Birthdate", HeaderText = "Birthdate", Width = 95, Formatting = SS_UI.GetWindowsShortDatePattern(), DatabaseFieldName = "Birthdate", DataType = Type.GetType("System.DateTime"), IsFilterable = true };
                grdColumns.Add(column);

                // ChildAge is an Int32 column, while Birthdate is a DateTime column.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ChildAge", HeaderText = "Age", Width = 70, DatabaseFieldName = "ChildAge", DataType = Type.GetType("System.Int32"), IsFilterable = true };
                grdColumns.Add(column);

                // The field read for the sex column is "Sex2", and the grid column uses the same
                // name.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Sex2", HeaderText = "Sex", Width = 70, DatabaseFieldName = "Sex2", DataType = Type.GetType("System.String"), IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Parent1Name", HeaderText = "Parent 1", Width = 200, DatabaseFieldName = "Parent1Name", DataType = Type.GetType("System.String"), DatabaseTextSize = 100, IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Parent1Marital", HeaderText = "Parent 1 is", Width = 110, DatabaseFieldName = "Parent1Marital", DataType = Type.GetType("System.String"), IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Parent2Name", HeaderText = "Parent 2", Width = 200, DatabaseFieldName = "Parent2Name", DataType = Type.GetType("System.String"), DatabaseTextSize = 100, IsFilterable = true };
                grdColumns.Add(column);

                // Five columns are marked IsUsedForReportGrouping: ministry group, person
                // assigned, church school grade, school grade and school name. No column in the
                // Lists grid is marked this way.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PrimaryMinistryGroup", HeaderText = "Child's ministry group", Width = 140, DatabaseFieldName = "PrimaryMinistryGroup", DataType = Type.GetType("System.String"), IsFilterable = true, IsUsedForReportGrouping = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PrimaryPersonAssigned", HeaderText = "Child's person assigned", Width = 140, DatabaseFieldName = "PrimaryPersonAssigned", DataType = Type.GetType("System.String"), IsFilterable = true, IsUsedForReportGrouping = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "HouseholdName", HeaderText = "Household", Width = 140, DatabaseFieldName = "HouseholdName", DataType = Type.GetType("System.String"), IsFilterable = true };
                grdColumns.Add(column);

                // The Boolean columns are centered and given a width of 140 each so their longer
                // headers fit, unlike the Lists grid's Boolean columns, which set no width.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Parent1IsMember", HeaderText = "Parent 1 member?", Width = 140, Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "Parent1IsMember", DataType = Type.GetType("System.Boolean"), IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Parent2IsMember", HeaderText = "Parent 2 member?", Width = 140, Alignment = DataGridViewContentAlignment.MiddleCenter, DatabaseFieldName = "Parent2IsMember", DataType = Type.GetType("System.Boolean"), IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "IsMember", HeaderText = "Child member?", Alignment = DataGridViewContentAlignment.MiddleCenter, Width = 140, DatabaseFieldName = "IsMember", DataType = Type.GetType("System.Boolean"), IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "IsBaptized", HeaderText = "Child baptized?", Alignment = DataGridViewContentAlignment.MiddleCenter, Width = 140, DatabaseFieldName = "IsBaptized", DataType = Type.GetType("System.Boolean"), IsFilterable = true };
                grdColumns.Add(column);

                // The header is built from the configurable UDF_ChurchDefined1 label in lower
                // case. For a label "Confirmed" the header is "Child confirmed?". This is the one
                // visible column here that does not set IsFilterable.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "IsChurchDefined1", HeaderText = "Child " + SS_Project.Cls_Project.UDF_ChurchDefined1.ToLower() + "?", Alignment = DataGridViewContentAlignment.MiddleCenter, Width = 140, DatabaseFieldName = "IsChurchDefined1", DataType = Type.GetType("System.Boolean") };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ReceivedBy", HeaderText = "Child received by", Width = 110, DatabaseFieldName = "ReceivedBy", DataType = Type.GetType("System.String"), IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ReceivedDate", HeaderText = "Date received", Width = 95, Formatting = SS_UI.GetWindowsShortDatePattern(), DatabaseFieldName = "ReceivedDate", DataType = Type.GetType("System.DateTime"), IsFilterable = true };
                grdColumns.Add(column);

                // The header for this column is the same configurable church school label used for
                // the Lists grid's filter, not fixed text.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ChurchSchoolGrade", HeaderText = SS_Project.Cls_Project.UDF_ChurchSchool, Width = 110, DatabaseFieldName = "ChurchSchoolGrade", DataType = Type.GetType("System.String"), IsFilterable = true, IsUsedForReportGrouping = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ChurchSchoolSection", HeaderText = "Section", Width = 110, DatabaseFieldName = "ChurchSchoolSection", DataType = Type.GetType("System.String"), IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "SchoolGrade", HeaderText = "School grade", Width = 110, DatabaseFieldName = "SchoolGrade", DataType = Type.GetType("System.String"), IsFilterable = true, IsUsedForReportGrouping = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "SchoolName", HeaderText = "School name", Width = 140, DatabaseFieldName = "SchoolName", DataType = Type.GetType("System.String"), IsFilterable = true, IsUsedForReportGrouping = true };
                grdColumns.Add(column);

                // Phone and e-mail columns for the child, the home and each parent are kept as
                // separate columns, two for each of parents, home phones and e-mails.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "VisibleCellPhone", HeaderText = "Child's cell", Width = 110, DatabaseFieldName = "VisibleCellPhone", DataType = Type.GetType("System.String"), IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "VisibleHomePhone1", HeaderText = "Home phone 1", Width = 110, DatabaseFieldName = "VisibleHomePhone1", DataType = Type.GetType("System.String"), IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "VisibleHomePhone2", HeaderText = "Home phone 2", Width = 110, DatabaseFieldName = "VisibleHomePhone2", DataType = Type.GetType("System.String"), IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Parent1CellPhone", HeaderText = "Parent 1 cell ph.", Width = 110, DatabaseFieldName = "Parent1CellPhone", DataType = Type.GetType("System.String"), IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Parent2CellPhone", HeaderText = "Parent 2 cell ph.", Width = 110, DatabaseFieldName = "Parent2CellPhone", DataType = Type.GetType("System.String"), IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "VisiblePersonalEmail", HeaderText = "Child's personal e-mail", Width = 170, DatabaseFieldName = "VisiblePersonalEmail", DataType = Type.GetType("System.String"), DatabaseTextSize = 100, IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "HomeEmail", HeaderText = "Home e-mail", Width = 170, DatabaseFieldName = "HomeEmail", DataType = Type.GetType("System.String"), DatabaseTextSize = 100, IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Parent1EmailAddress", HeaderText = "Parent 1 e-mail", Width = 170, DatabaseFieldName = "Parent1EmailAddress", DataType = Type.GetType("System.String"), DatabaseTextSize = 100, IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "Parent2EmailAddress", HeaderText = "Parent 2 e-mail", Width = 170, DatabaseFieldName = "Parent2EmailAddress", DataType = Type.GetType("System.String"), DatabaseTextSize = 100, IsFilterable = true };
                grdColumns.Add(column);

                // Primary and mailing address are both included, each split into address,
                // city/state/postal and country. Address lines have a text size of 255.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PrimaryAddress", HeaderText = "Primary address", Width = 200, DatabaseFieldName = "PrimaryAddress", DataType = Type.GetType("System.String"), DatabaseTextSize = 255, IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PrimaryCityStatePostal", HeaderText = "Primary city, state, postal code", Width = 200, DatabaseFieldName = "PrimaryCityStatePostal", DataType = Type.GetType("System.String"), DatabaseTextSize = 255, IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "PrimaryCountry", HeaderText = "Primary country", Width = 110, DatabaseFieldName = "PrimaryCountry", DataType = Type.GetType("System.String"), IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "MailingAddress", HeaderText = "Mailing address", Width = 200, DatabaseFieldName = "MailingAddress", DataType = Type.GetType("System.String"), DatabaseTextSize = 255, IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "MailingCityStatePostal", HeaderText = "Mailing city, state, postal code", Width = 200, DatabaseFieldName = "MailingCityStatePostal", DataType = Type.GetType("System.String"), DatabaseTextSize = 255, IsFilterable = true };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "MailingCountry", HeaderText = "Mailing country", Width = 110, DatabaseFieldName = "MailingCountry", DataType = Type.GetType("System.String"), IsFilterable = true };
                grdColumns.Add(column);
                
                // The two ChildNameFL columns are hidden. They carry other forms of the child's
                // name in each row, alongside the visible ChildName.
                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ChildNameFLInformal", HeaderText = "ChildNameFLInformal", Width = 200, DatabaseFieldName = "ChildNameFLInformal", DataType = Type.GetType("System.String"), DatabaseTextSize = 100, IsVisible = false };
                grdColumns.Add(column);

                column = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition { Name = "ChildNameFLFormal", HeaderText = "ChildNameFLFormal", Width = 200, DatabaseFieldName = "ChildNameFLFormal", DataType = Type.GetType("System.String"), DatabaseTextSize = 100, IsVisible = false };
                grdColumns.Add(column);

                // No inactive-record column is named here, whereas the Lists grid names IsRemoved.
                grd.InactiveRecordColumnName = "";
                // The limit on numeric search text is set to 2 only on this grid. The Lists grid
                // does not set it.
                grd.MaximumLengthOfNumericSearchText = 2;


                //set initial display order (this will get overridden in DataGrid called if user settings)
                SS_UI_DataGrid.SetColumnDisplayOrder(ref grdColumns);

                // As with the Lists grid, the column list is complete before this call, and the
                // button setup below works on the initialized control.
                grd.InitDataGrid(ref grdColumns, false);

                //column to display in delete confirmation messages
                grd.ColumnNameForDisplayText = "ChildName";

                grd.ShowCloseButton = false;

                // Add, Copy and Delete are hidden with no access check, and Edit is relabeled
                // "View". This grid is for reading and contacting, not for changing records.
                grd.ShowAddButton = false;
                grd.SetupEditButton("View", Properties.Resources.View_16x, "");
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = false;

                // Custom button 1 is the only custom button given a fifth argument, a second
                // "complete" clipboard image in addition to its normal icon.
                grd.SetupCustomButton(grd.Button_Custom1, "Address", Properties.Resources.CopyToClipboard_16x, SS_Messaging.MsgText_CopyAddrToClipboard, Properties.Resources.CopyToClipboard_Complete_16x);
                grd.SetupCustomButton(grd.Button_Custom2, "E-mail", Properties.Resources.SendEmail_16x, SS_Messaging.MsgText_SendEmail);
                // All four custom buttons are used here: copy address, e-mail one, e-mail all, and
                // print labels. On the Lists grid only custom button 1 is used.
                grd.SetupCustomButton(grd.Button_Custom3, "E-mail all", Properties.Resources.SendEmail_16x, "Send e-mail to the home or parents of all children in the grid");
                grd.SetupCustomButton(grd.Button_Custom4, "Labels", Properties.Resources.Labels_16x, "Print mailing labels");

                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                // The search bar is off for this grid. Rows are limited through the
                // cboParentsChildrenWho combo box filled below instead.
                grd.ShowSearchBar = false;
                grd.ShowAddToFavoritesButton = true;

                grd.ShowRowCount = true;

                // This runs after InitDataGrid so the control's columns exist. Index 0 here is the
                // control's first column.
                grd.DataGridViewControl.Columns[0].Visible = false; //first column seems to always be visible, so hide it if it shouldn't be

                //load list to limit which children to show in the grid
                if (cboParentsChildrenWho.Items.Count == 0)
                {
                    // The combo box is filled only when it is empty, so a repeated call does not
                    // add the four entries again or reset the current selection. Grid refresh is
                    // suspended while items are added and index 0 is selected. Selecting an item
                    // raises the combo's selection events, and the suspension keeps the grid from
                    // refreshing during that.
                    grd.SuspendDataSourceRefresh = true;
                    // Items are added directly rather than through a DataSource. DisplayMember
                    // makes the combo show each filter definition's FilterName.
                    cboParentsChildrenWho.DisplayMember = "FilterName";
                    cboParentsChildrenWho.ValueMember = "SQL";
                    // The first entry has type All with an empty SQL string and is the default
                    // selection below.
                    cboParentsChildrenWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.All, "(all)", ""));
                    // The label removes "Grade" and "grade" from the church school label. For
                    // "Church school grade" it becomes "In Church school " with the trailing space
                    // kept. Replace is case sensitive, so other capitalizations such as "GRADE"
                    // stay in the label.
                    cboParentsChildrenWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.AllInChurchSchool, "In " + SS_Project.Cls_Project.UDF_ChurchSchool.Replace("Grade", "").Replace("grade", "")));
                    // The subgroup and list entries are created without SQL text and begin with
                    // "*" in their names, unlike the first two entries.
                    cboParentsChildrenWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.Subgroup, "* For a subgroup"));
                    cboParentsChildrenWho.Items.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.List, "* For a list or grade"));
                    // Index 0 is the "(all)" entry added first. Refresh is turned back on only
                    // after this selection.
                    cboParentsChildrenWho.SelectedIndex = 0;
                    grd.SuspendDataSourceRefresh = false;
                }

                // This point is reached whether or not the combo box was filled, so a repeated
                // call also returns true.
                return true;
            }
            catch (Exception ex)
            {
                // This handler call is the same as in InitGrid_Lists. The reflected method name
                // separates the two in the error report.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

    }

}
