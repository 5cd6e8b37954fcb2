/*
 * Configures the church-register grids on the membership form. Each builder sets the grid's ID and
 * name and builds a list of column definitions. It passes that list to
 * SS_UI_DataGrid.SetColumnDisplayOrder and then to the grid's InitDataGrid, and only then sets the
 * display-text column, the toolbar buttons, the hidden first column and empty filter lists.
 * InitGrid_ChurchRegister and InitGrid_CR_OfficersMinisters use the eGrid value as the grid ID and
 * add extra columns for particular values, while the funeral and historical-event builders use
 * fixed IDs 135 and 134. Add and Delete follow Cls_UserDetail.HasMembUpdateAccess and Edit follows
 * HasMembAccess. Each builder returns true only when every step completes; an exception goes to
 * SS_ErrorHandling.ProcessError and yields false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_UserInfo;
using static ShepherdsStaffCentral.SS_UI_DataGrid;
using System.Reflection;
using static ShepherdsStaffCentral.SS_Reporting;
using ShepherdsStaffCentral.Properties;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {
        #region Grid initialization methods

        /// <summary>
        /// Builds the columns for a person-based register grid whose column set depends on eGrid,
        /// then applies the shared toolbar and filter setup to the caller's grid in place. Traced
        /// case by case: CR_Baptism gets 18 columns (sponsors, parents, birth date and place,
        /// parent residences, parent membership flags). CR_ChurchDef1 gets 14 (parents, hidden
        /// birth and baptism dates, membership flags). Any other value gets only the 8 shared ones:
        /// RegisterID, PersonID, EventDate, PersonName, Officiant, Location, PersonRegisterNumber
        /// and EventNotes. Returns false if any step throws.
        /// </summary>
        private bool InitGrid_ChurchRegister(
            bool bForceDefaults,
            ref CtlSSDataGrid grd,
            geGrids_Membership eGrid,
            string strGridDisplayName)
        {
            // Stays false unless the try block reaches its last statement, so a false result can
            // mean the grid was left partly configured.
            bool success = false;

            try
            {
                // The enum value is reused as the grid's numeric ID, which is why this builder
                // takes eGrid instead of a literal ID like the funeral and historical-event
                // builders.
                grd.DataGridID = (short)eGrid;
                // The title comes from the caller rather than from eGrid, so the caller decides
                // which name is shown for the chosen register.
                grd.GridDisplayName = strGridDisplayName;

                //Set up the column definitions for the datagrid.
                List<Cls_DataGridViewColumnDefinition> clsColumns = new List<Cls_DataGridViewColumnDefinition>();                
                // One variable is reused for every definition, but each block creates a new object
                // before Add, so the list never holds the same instance twice.
                Cls_DataGridViewColumnDefinition col;

                // The key column is hidden and frozen, and it is the only definition in this
                // builder with IsFrozen set to true.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "RegisterID",
                    HeaderText = "RegisterID",
                    IsVisible = false,
                    DatabaseFieldName = "RegisterID",
                    DataType = typeof(int),
                    IsFrozen = true
                }; clsColumns.Add(col);

                // This hidden link to the person is added in every branch of this builder,
                // whatever eGrid is.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int),
                    IsFrozen = false
                }; clsColumns.Add(col);

                // The shared event date is filterable and is displayed with the pattern that
                // SS_UI.GetWindowsShortDatePattern returns; every date column in this file uses
                // the same call.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventDate",
                    HeaderText = "Date",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "EventDate",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                }; clsColumns.Add(col);

                // PersonName is the column named in ColumnNameForDisplayText after InitDataGrid,
                // so renaming this definition's Name also requires changing that assignment.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonName",
                    HeaderText = "Name",
                    Width = 170,
                    DatabaseFieldName = "PersonName",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                }; clsColumns.Add(col);

                // Officiant and Location, like EventDate and PersonName, are filterable for every
                // eGrid value, while every register-specific column below that sets IsFilterable
                // sets it to false.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "Officiant",
                    HeaderText = "Officiant",
                    Width = 170,
                    DatabaseFieldName = "Officiant",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                }; clsColumns.Add(col);

                // Location uses text size 255, against 100 for the name fields; birth place and
                // parent residences use 255 as well.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "Location",
                    HeaderText = "Location",
                    Width = 170,
                    DatabaseFieldName = "Location",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                }; clsColumns.Add(col);

                // The eGrid tests are split into several blocks so the list keeps a fixed shape:
                // visible register-specific columns, then the shared PersonRegisterNumber, then
                // hidden register-specific columns, then EventNotes last.
                if(eGrid == geGrids_Membership.CR_Baptism)
                {
                    // Both sponsor columns are visible at width 170 but not filterable, and they
                    // exist only in the CR_Baptism list.
                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "Sponsor1",
                        HeaderText = "Sponsor 1",
                        Width = 170,
                        DatabaseFieldName = "Sponsor1",
                        DataType = typeof(string),
                        DatabaseTextSize = 100,
                        IsFilterable = false
                    }; clsColumns.Add(col);

                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "Sponsor2",
                        HeaderText = "Sponsor 2",
                        Width = 170,
                        DatabaseFieldName = "Sponsor2",
                        DataType = typeof(string),
                        DatabaseTextSize = 100,
                        IsFilterable = false
                    }; clsColumns.Add(col);
                }

                // The parent name columns are shared by CR_Baptism and CR_ChurchDef1; any other
                // eGrid value skips this block and the parent membership flags further down.
                if (eGrid == geGrids_Membership.CR_Baptism || eGrid == geGrids_Membership.CR_ChurchDef1)
                {
                    // The father's name uses text size 100, is visible and is not filterable.
                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "FatherName",
                        HeaderText = "Father",
                        Width = 170,
                        DatabaseFieldName = "FatherName",
                        DataType = typeof(string),
                        DatabaseTextSize = 100,
                        IsFilterable = false
                    }; clsColumns.Add(col);

                    // The Name is MotherMaidenName but the header is Mother; code that looks up
                    // this column must use the Name, not the header text.
                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "MotherMaidenName",
                        HeaderText = "Mother",
                        Width = 170,
                        DatabaseFieldName = "MotherMaidenName",
                        DataType = typeof(string),
                        DatabaseTextSize = 100,
                        IsFilterable = false
                    }; clsColumns.Add(col);
                }

                // The visible birth columns are added only for CR_Baptism. CR_ChurchDef1 gets a
                // hidden PersonBirthDate further down, and because those two branches exclude each
                // other, the Name PersonBirthDate is never added twice to one list.
                if (eGrid == geGrids_Membership.CR_Baptism)
                {
                    // The birth date is shown under the header "Birth", with the same width and
                    // date formatting as EventDate.
                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "PersonBirthDate",
                        HeaderText = "Birth",
                        Width = 95,
                        Formatting = SS_UI.GetWindowsShortDatePattern(),
                        DatabaseFieldName = "PersonBirthDate",
                        DataType = typeof(DateTime),
                        IsFilterable = false
                    }; clsColumns.Add(col);

                    // The birth place uses text size 255 like Location and is not filterable.
                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "PersonBirthPlace",
                        HeaderText = "Place of birth",
                        Width = 170,
                        DatabaseFieldName = "PersonBirthPlace",
                        DataType = typeof(string),
                        DatabaseTextSize = 255,
                        IsFilterable = false
                    }; clsColumns.Add(col);
                }

                // The register number follows the visible register-specific columns for every
                // eGrid value and is one of the filterable columns.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonRegisterNumber",
                    HeaderText = "Reg. num.",
                    Width = 110,
                    DatabaseFieldName = "PersonRegisterNumber",
                    DataType = typeof(string),
                    IsFilterable = true
                }; clsColumns.Add(col);

                // From here on the register-specific columns are hidden. CR_Baptism gets two
                // parent-residence fields and CR_ChurchDef1 gets birth and baptism dates, so these
                // fields are in the column list without being shown.
                if(eGrid == geGrids_Membership.CR_Baptism)
                {
                    // Hidden columns set no Width, and their header simply repeats the field name.
                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "ParentResidence1",
                        HeaderText = "ParentResidence1",
                        DatabaseFieldName = "ParentResidence1",
                        DataType = typeof(string),
                        DatabaseTextSize = 255,
                        IsVisible = false
                    }; clsColumns.Add(col);

                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "ParentResidence2",
                        HeaderText = "ParentResidence2",
                        DatabaseFieldName = "ParentResidence2",
                        DataType = typeof(string),
                        DatabaseTextSize = 255,
                        IsVisible = false
                    }; clsColumns.Add(col);
                }
                else if (eGrid == geGrids_Membership.CR_ChurchDef1)
                {
                    // For CR_ChurchDef1 the birth date stays hidden, whereas CR_Baptism shows it
                    // as the Birth column.
                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "PersonBirthDate",
                        HeaderText = "PersonBirthDate",
                        DatabaseFieldName = "PersonBirthDate",
                        DataType = typeof(DateTime),
                        IsVisible = false
                    }; clsColumns.Add(col);

                    // PersonBaptismDate appears only in the CR_ChurchDef1 list, as a hidden
                    // DateTime column.
                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "PersonBaptismDate",
                        HeaderText = "PersonBaptismDate",
                        DatabaseFieldName = "PersonBaptismDate",
                        DataType = typeof(DateTime),
                        IsVisible = false
                    }; clsColumns.Add(col);
                }

                // The parent membership flags follow the same CR_Baptism or CR_ChurchDef1 rule as
                // the parent name columns, so every list that has parent names also carries these
                // two bool fields.
                if (eGrid == geGrids_Membership.CR_Baptism || eGrid == geGrids_Membership.CR_ChurchDef1)
                {
                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "FatherIsMember",
                        HeaderText = "FatherIsMember",
                        DatabaseFieldName = "FatherIsMember",
                        DataType = typeof(bool),
                        IsVisible = false
                    }; clsColumns.Add(col);

                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "MotherIsMember",
                        HeaderText = "MotherIsMember",
                        DatabaseFieldName = "MotherIsMember",
                        DataType = typeof(bool),
                        IsVisible = false
                    }; clsColumns.Add(col);
                }

                // EventNotes is the last definition for every eGrid value; it is hidden, and its
                // text size of 5000 is the largest in this builder.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventNotes",
                    HeaderText = "EventNotes",
                    DatabaseFieldName = "EventNotes",
                    DataType = typeof(string),
                    DatabaseTextSize = 5000,
                    IsVisible = false
                }; clsColumns.Add(col);

                //Set the display order of the columns.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref clsColumns);

                //Initialize the grid
                grd.InitDataGrid(ref clsColumns, false);
                
                //Set if buttons will or won't be displayed on the datagrid.
                grd.ColumnNameForDisplayText = "PersonName";
                // The grid never shows a Close button; each of these settings is applied after
                // InitDataGrid has received the column list.
                grd.ShowCloseButton = false;
                // Add and Delete both require HasMembUpdateAccess, while Edit needs only
                // HasMembAccess. A user with member access but no update access therefore sees
                // Edit but neither Add nor Delete.
                grd.ShowAddButton = Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowEditButton = Cls_UserDetail.HasMembAccess;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                // Custom4 is the only custom button set up, labeled Certificate with the
                // certificate_16x icon from the resources, while Custom1 to Custom3 stay hidden.
                grd.SetupCustomButton(grd.Button_Custom4, "Certificate", Resources.certificate_16x, "", null);
                grd.ShowSubgroupButton = false;
                // Print, the command bar, search, favourites and the row count are switched on
                // unconditionally, whatever the user's access.
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                // This runs after InitDataGrid and reaches the underlying DataGridView by index.
                // If that control had no columns, the indexer would throw and the catch would make
                // the method return false.
                grd.DataGridViewControl.Columns[0].Visible = false;

                //Filter
                List<Cls_DataFilterDefinition> clsFilters = new List<Cls_DataFilterDefinition>();
                List<Cls_DataFilterDefinition> clsFavoriteFilters = new List<Cls_DataFilterDefinition>();
                // Both lists are passed empty, so this builder supplies no predefined or favourite
                // filter definitions to the grid.
                grd.LoadGridFilters(clsFilters, clsFavoriteFilters, "", "", "Filter", "(no filter)");

                // Reached only after every column, button and filter step above has finished
                // without an exception.
                success = true;
            }
            catch (Exception ex)
            {
                // Reports the failure against this form. GetCurrentMethod resolves here to the
                // type frmSS_Membership and the method InitGrid_ChurchRegister, so the report
                // names this builder without a hard-coded string.
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
            }

            // A false result means the grid may be only partly set up, for example with columns
            // initialized but the buttons not yet configured.
            return success;
        }

        /// <summary>
        /// Builds the funeral register grid with the fixed ID 135 and the name Funerals, so unlike
        /// InitGrid_ChurchRegister it takes no eGrid or display-name argument. Its 13 columns add a
        /// death date, a centered bool membership column and separate funeral and burial locations
        /// to the person columns. The order of steps, the toolbar, the filters and the error
        /// handling match the other builders.
        /// </summary>
        private bool InitGrid_CR_Funeral(
            bool bForceDefaults,
            ref CtlSSDataGrid grd)
        {
            // As in each builder, this becomes true only as the last statement inside try.
            bool success = false;

            try
            {
                // A literal ID is used instead of an enum cast; the historical-events builder uses
                // 134.
                grd.DataGridID = 135;
                grd.GridDisplayName = "Funerals";

                //Set up the column definitions for the datagrid.
                List<Cls_DataGridViewColumnDefinition> clsColumns = new List<Cls_DataGridViewColumnDefinition>();
                Cls_DataGridViewColumnDefinition col;

                // RegisterID is again hidden and frozen, and it is the first definition added.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "RegisterID",
                    HeaderText = "RegisterID",
                    IsVisible = false,
                    DatabaseFieldName = "RegisterID",
                    DataType = typeof(int),
                    IsFrozen = true
                }; clsColumns.Add(col);

                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int),
                    IsFrozen = false
                }; clsColumns.Add(col);

                // The event date is the first visible column, filterable and date-formatted as in
                // the shared register builder.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventDate",
                    HeaderText = "Date",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "EventDate",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                }; clsColumns.Add(col);

                // This is the same PersonName field as in the other registers, headed Deceased
                // here, and ColumnNameForDisplayText points to it after InitDataGrid.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonName",
                    HeaderText = "Deceased",
                    Width = 170,
                    DatabaseFieldName = "PersonName",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                }; clsColumns.Add(col);

                // The death date is visible and uses date formatting but, unlike EventDate, is not
                // filterable.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonDeathDate",
                    HeaderText = "Died",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "PersonDeathDate",
                    DataType = typeof(DateTime),
                    IsFilterable = false
                }; clsColumns.Add(col);

                // PersonIsMember is the only column in this file that sets Alignment, centering
                // its bool value with MiddleCenter.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonIsMember",
                    HeaderText = "Member?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "PersonIsMember",
                    DataType = typeof(bool),
                    IsFilterable = false
                }; clsColumns.Add(col);

                // The officiant definition is the same as in InitGrid_ChurchRegister: width 170,
                // text size 100 and filterable.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "Officiant",
                    HeaderText = "Officiant",
                    Width = 170,
                    DatabaseFieldName = "Officiant",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                }; clsColumns.Add(col);

                // FuneralLocation and BurialLocation take the place of the single Location column
                // of the shared builder; both are filterable and use text size 255.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "FuneralLocation",
                    HeaderText = "Funeral",
                    Width = 170,
                    DatabaseFieldName = "FuneralLocation",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                }; clsColumns.Add(col);

                // BurialLocation is displayed under the header Interment, so any lookup must use
                // the Name BurialLocation.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "BurialLocation",
                    HeaderText = "Interment",
                    Width = 170,
                    DatabaseFieldName = "BurialLocation",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                }; clsColumns.Add(col);

                // The birth date and place are always present here, whereas
                // InitGrid_ChurchRegister adds them as visible columns only for CR_Baptism.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonBirthDate",
                    HeaderText = "Birth",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "PersonBirthDate",
                    DataType = typeof(DateTime),
                    IsFilterable = false
                }; clsColumns.Add(col);

                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonBirthPlace",
                    HeaderText = "Place of birth",
                    Width = 170,
                    DatabaseFieldName = "PersonBirthPlace",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = false
                }; clsColumns.Add(col);

                // The register number is filterable here, as in every person-based builder.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonRegisterNumber",
                    HeaderText = "Reg. num.",
                    Width = 110,
                    DatabaseFieldName = "PersonRegisterNumber",
                    DataType = typeof(string),
                    IsFilterable = true
                }; clsColumns.Add(col);

                // The hidden EventNotes field closes the list, as it does in every builder in this
                // file.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventNotes",
                    HeaderText = "EventNotes",
                    DatabaseFieldName = "EventNotes",
                    DataType = typeof(string),
                    DatabaseTextSize = 5000,
                    IsVisible = false
                }; clsColumns.Add(col);

                //Set the display order of the columns.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref clsColumns);

                //Initialize the grid
                grd.InitDataGrid(ref clsColumns, false);

                //Set if buttons will or won't be displayed on the datagrid.
                grd.ColumnNameForDisplayText = "PersonName";
                grd.ShowCloseButton = false;
                // The access rule is the same as in the shared builder: Add and Delete need update
                // access, and Edit needs member access.
                grd.ShowAddButton = Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowEditButton = Cls_UserDetail.HasMembAccess;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                // The Certificate button on Custom4 is set up with the same arguments as in the
                // other builders.
                grd.SetupCustomButton(grd.Button_Custom4, "Certificate", Resources.certificate_16x, "", null);
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                // The column at index 0 is hidden after InitDataGrid, with the same risk of an
                // exception if the control has no columns.
                grd.DataGridViewControl.Columns[0].Visible = false;

                //Filter
                List<Cls_DataFilterDefinition> clsFilters = new List<Cls_DataFilterDefinition>();
                List<Cls_DataFilterDefinition> clsFavoriteFilters = new List<Cls_DataFilterDefinition>();
                // No filter definitions are supplied, since both lists are empty.
                grd.LoadGridFilters(clsFilters, clsFavoriteFilters, "", "", "Filter", "(no filter)");

                // True only if every column and button step above succeeded.
                success = true;
            }
            catch (Exception ex)
            {
                // Here ProcessError receives the method name InitGrid_CR_Funeral through
                // reflection.
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
            }

            // Callers get false whenever the catch ran.
            return success;
        }

        /// <summary>
        /// Builds the historical-events grid with the fixed ID 134; it is the only builder here
        /// without PersonID or PersonName. Its 10 columns include three counts typed as short, a
        /// wide officiant field and two columns flagged IsUsedForReportGrouping, EventName and
        /// EventType, the only flagged columns in this file.
        /// </summary>
        private bool InitGrid_CR_HistoricalEvents(
            bool bForceDefaults,
            ref CtlSSDataGrid grd)
        {
            // Starts false and is set true only at the end of try, as in the other builders.
            bool success = false;

            try
            {
                // This literal ID sits next to 135 for funerals; the other register builders cast
                // their eGrid value instead.
                grd.DataGridID = 134;
                grd.GridDisplayName = "Historical Events";

                //Set up the column definitions for the datagrid.
                List<Cls_DataGridViewColumnDefinition> clsColumns = new List<Cls_DataGridViewColumnDefinition>();
                Cls_DataGridViewColumnDefinition col;

                // Without a PersonID column, RegisterID is the only hidden key in this list.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "RegisterID",
                    HeaderText = "RegisterID",
                    IsVisible = false,
                    DatabaseFieldName = "RegisterID",
                    DataType = typeof(int),
                    IsFrozen = true
                }; clsColumns.Add(col);

                // The filterable event date uses the same date formatting as the other date
                // columns in this file.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventDate",
                    HeaderText = "Date",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DataType = typeof(DateTime),
                    DatabaseFieldName = "EventDate",
                    IsFilterable = true
                }; clsColumns.Add(col);

                // The event name is filterable and marked for report grouping, and
                // ColumnNameForDisplayText refers to it after InitDataGrid because this grid has
                // no PersonName column.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventName",
                    HeaderText = "Event",
                    Width = 170,
                    DatabaseFieldName = "EventName",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                }; clsColumns.Add(col);

                // The field EventType is displayed as Category and, like EventName, is marked for
                // report grouping.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventType", //Category
                    HeaderText = "Category",
                    Width = 110,
                    DatabaseFieldName = "EventType",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true,
                    IsUsedForReportGrouping = true
                }; clsColumns.Add(col);

                // Location keeps the shared definition: width 170, text size 255 and filterable.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "Location",
                    HeaderText = "Location",
                    Width = 170,
                    DatabaseFieldName = "Location",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                }; clsColumns.Add(col);

                // The counts are typed as short, so each value must lie within −32768 to 32767 to
                // fit the column type; none of the counts is filterable.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "VisitorCount",
                    HeaderText = "Visitors",
                    Width = 110,
                    DatabaseFieldName = "VisitorCount",
                    DataType = typeof(short),
                    IsFilterable = false
                }; clsColumns.Add(col);

                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "NonVisitorCount",
                    HeaderText = "Non-visitors",
                    Width = 110,
                    DatabaseFieldName = "NonVisitorCount",
                    DataType = typeof(short),
                    IsFilterable = false
                }; clsColumns.Add(col);

                // TotalCount is read from its own database field. Nothing here adds VisitorCount
                // and NonVisitorCount, so the total shown is whatever the data holds.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "TotalCount",
                    HeaderText = "Total",
                    Width = 110,
                    DatabaseFieldName = "TotalCount",
                    DataType = typeof(short),
                    IsFilterable = false
                }; clsColumns.Add(col);

                // Here Officiant is 400 wide with text size 5000, against 170 and 100 in the
                // person registers.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "Officiant",
                    HeaderText = "Officiant",
                    Width = 400,
                    DatabaseFieldName = "Officiant",
                    DataType = typeof(string),
                    DatabaseTextSize = 5000,
                    IsFilterable = true
                }; clsColumns.Add(col);

                // EventNotes is hidden, with text size 5000, like Officiant in this grid.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventNotes",
                    HeaderText = "EventNotes",
                    DatabaseFieldName = "EventNotes",
                    DataType = typeof(string),
                    DatabaseTextSize = 5000,
                    IsVisible = false
                }; clsColumns.Add(col);

                //Set the display order of the columns.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref clsColumns);

                //Initialize the grid
                grd.InitDataGrid(ref clsColumns, false);

                //Set if buttons will or won't be displayed on the datagrid.
                grd.ColumnNameForDisplayText = "EventName";
                grd.ShowCloseButton = false;
                // The Add, Edit and Delete rules match the other builders, even though these rows
                // hold events rather than people.
                grd.ShowAddButton = Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowEditButton = Cls_UserDetail.HasMembAccess;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.SetupCustomButton(grd.Button_Custom4, "Certificate", Resources.certificate_16x, "", null);
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                // The column at index 0 is hidden after InitDataGrid, as in the other builders.
                grd.DataGridViewControl.Columns[0].Visible = false;

                //Filter
                List<Cls_DataFilterDefinition> clsFilters = new List<Cls_DataFilterDefinition>();
                List<Cls_DataFilterDefinition> clsFavoriteFilters = new List<Cls_DataFilterDefinition>();
                // Both filter lists are passed empty, so this builder supplies no filter
                // definitions.
                grd.LoadGridFilters(clsFilters, clsFavoriteFilters, "", "", "Filter", "(no filter)");

                // True only after all the settings above have been applied.
                success = true;
            }
            catch (Exception ex)
            {
                // ProcessError receives the method name InitGrid_CR_HistoricalEvents.
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
            }

            // A false result may leave this grid partly initialized.
            return success;
        }

        /// <summary>
        /// Builds the officer and clergy grids. Like InitGrid_ChurchRegister, it reuses eGrid as
        /// the ID and takes the display name from the caller. CR_MinistersClergy gets 17 columns,
        /// including the last and next ministry locations. Any other value gets the remaining 15:
        /// ministry begin and end dates, birth and wedding dates, spouse, register number, and
        /// hidden contact and leaving-reason fields.
        /// </summary>
        private bool InitGrid_CR_OfficersMinisters(
            bool bForceDefaults,
            ref CtlSSDataGrid grd,
            geGrids_Membership eGrid,
            string strGridDisplayName)
        {
            // Remains false if any statement before the end of try throws.
            bool success = false;

            try
            {
                // The ID comes from the enum value, as in InitGrid_ChurchRegister, so the same
                // builder serves several grids with distinct IDs.
                grd.DataGridID = (short)eGrid;
                grd.GridDisplayName = strGridDisplayName;

                //Set up the column definitions for the datagrid.
                List<Cls_DataGridViewColumnDefinition> clsColumns = new List<Cls_DataGridViewColumnDefinition>();
                Cls_DataGridViewColumnDefinition col;

                // RegisterID is hidden and frozen, and PersonID below is hidden but not frozen.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "RegisterID",
                    HeaderText = "RegisterID",
                    IsVisible = false,
                    DatabaseFieldName = "RegisterID",
                    DataType = typeof(int),
                    IsFrozen = true
                }; clsColumns.Add(col);

                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(int),
                    IsFrozen = false
                }; clsColumns.Add(col);

                // This register has no EventDate; its dated columns are the ministry, birth and
                // wedding dates that follow.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonName",
                    HeaderText = "Name",
                    Width = 170,
                    DatabaseFieldName = "PersonName",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                }; clsColumns.Add(col);

                // OfficeTitle is a filterable text column headed Office / Title.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "OfficeTitle",
                    HeaderText = "Office / Title",
                    Width = 170,
                    DatabaseFieldName = "OfficeTitle",
                    DataType = typeof(string),
                    IsFilterable = true
                }; clsColumns.Add(col);


                // Ministry begin and end are both filterable dates formatted like the other date
                // columns.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "MinistryBeginDate",
                    HeaderText = "Begin",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "MinistryBeginDate",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                }; clsColumns.Add(col);

                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "MinistryEndDate",
                    HeaderText = "End",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "MinistryEndDate",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                }; clsColumns.Add(col);

                // In this grid the birth and wedding dates are filterable, unlike the birth date
                // in the baptism and funeral grids.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonBirthDate",
                    HeaderText = "Birthday",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "PersonBirthDate",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                }; clsColumns.Add(col);

                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonWeddingDate",
                    HeaderText = "Wedding",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "PersonWeddingDate",
                    DataType = typeof(DateTime),
                    IsFilterable = true
                }; clsColumns.Add(col);

                // The spouse column is 140 wide, narrower than the 170 used for the other name
                // columns.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "SpouseName",
                    HeaderText = "Spouse",
                    Width = 140,
                    DatabaseFieldName = "SpouseName",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                }; clsColumns.Add(col);

                // The ministry locations are added only for CR_MinistersClergy, and they land
                // between SpouseName and PersonRegisterNumber in the list.
                if (eGrid == geGrids_Membership.CR_MinistersClergy)
                {
                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "LastMinistryLocation",
                        HeaderText = "Last ministry",
                        Width = 170,
                        DatabaseFieldName = "LastMinistryLocation",
                        DataType = typeof(string),
                        DatabaseTextSize = 255,
                        IsFilterable = true
                    }; clsColumns.Add(col);

                    col = new Cls_DataGridViewColumnDefinition
                    {
                        Name = "NextMinistryLocation",
                        HeaderText = "Next ministry",
                        Width = 170,
                        DatabaseFieldName = "NextMinistryLocation",
                        DataType = typeof(string),
                        DatabaseTextSize = 255,
                        IsFilterable = true
                    }; clsColumns.Add(col);
                }

                // The register number follows the visible columns in both branches and is
                // filterable.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "PersonRegisterNumber",
                    HeaderText = "Reg. num.",
                    Width = 110,
                    DatabaseFieldName = "PersonRegisterNumber",
                    DataType = typeof(string),
                    IsFilterable = true
                }; clsColumns.Add(col);

                // The residence, phone, email and leaving-reason fields are hidden, so they are in
                // the column list without being shown.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "CurrentResidence",
                    HeaderText = "CurrentResidence",
                    DatabaseFieldName = "CurrentResidence",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsVisible = false
                }; clsColumns.Add(col);

                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "CurrentPhone",
                    HeaderText = "CurrentPhone",
                    DatabaseFieldName = "CurrentPhone",
                    DataType = typeof(string),
                    IsVisible = false
                }; clsColumns.Add(col);

                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "CurrentEmail",
                    HeaderText = "CurrentEmail",
                    DatabaseFieldName = "CurrentEmail",
                    DataType = typeof(string),
                    DatabaseTextSize = 100,
                    IsVisible = false
                }; clsColumns.Add(col);

                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "ReasonForLeaving",
                    HeaderText = "ReasonForLeaving",
                    DatabaseFieldName = "ReasonForLeaving",
                    DataType = typeof(string),
                    DatabaseTextSize = 255,
                    IsVisible = false
                }; clsColumns.Add(col);

                // EventNotes is the last definition here too, hidden and with text size 5000.
                col = new Cls_DataGridViewColumnDefinition
                {
                    Name = "EventNotes",
                    HeaderText = "EventNotes",
                    DatabaseFieldName = "EventNotes",
                    DataType = typeof(string),
                    DatabaseTextSize = 5000,
                    IsVisible = false
                }; clsColumns.Add(col);

                //Set the display order of the columns.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref clsColumns);

                //Initialize the grid
                grd.InitDataGrid(ref clsColumns, false);

                //Set if buttons will or won't be displayed on the datagrid.
                grd.ColumnNameForDisplayText = "PersonName";
                grd.ShowCloseButton = false;
                grd.ShowAddButton = Cls_UserDetail.HasMembUpdateAccess;
                // Edit follows HasMembAccess while Add and Delete follow HasMembUpdateAccess, as
                // in every builder.
                grd.ShowEditButton = Cls_UserDetail.HasMembAccess;
                grd.ShowCopyButton = false;
                grd.ShowDeleteButton = Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowCustom1Button = false;
                grd.ShowCustom2Button = false;
                grd.ShowCustom3Button = false;
                grd.SetupCustomButton(grd.Button_Custom4, "Certificate", Resources.certificate_16x, "", null);
                grd.ShowSubgroupButton = false;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;
                grd.ShowSearchBar = true;
                grd.ShowAddToFavoritesButton = true;
                grd.ShowRowCount = true;
                // The column at index 0 is hidden only after InitDataGrid has received the list.
                grd.DataGridViewControl.Columns[0].Visible = false;

                //Filter
                List<Cls_DataFilterDefinition> clsFilters = new List<Cls_DataFilterDefinition>();
                List<Cls_DataFilterDefinition> clsFavoriteFilters = new List<Cls_DataFilterDefinition>();
                // Both lists are passed empty, so this builder supplies no filter definitions.
                grd.LoadGridFilters(clsFilters, clsFavoriteFilters, "", "", "Filter", "(no filter)");

                // Set only when every step above has completed.
                success = true;
            }
            catch (Exception ex)
            {
                // ProcessError receives the method name InitGrid_CR_OfficersMinisters through
                // reflection.
                SS_ErrorHandling.ProcessError(this, ex, String.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
            }

            // Returns false whenever the catch ran, even if part of the grid was already set up.
            return success;
        }

        #endregion
    }
}
