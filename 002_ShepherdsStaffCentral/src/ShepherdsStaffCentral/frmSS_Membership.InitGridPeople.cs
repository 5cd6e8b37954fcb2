/*
 * Builds the individuals grid on the membership form: its columns, toolbar buttons, reports and
 * filter menus. The method fills a list of column definitions, one per database field. That list
 * is put in display order and, unless defaults are forced, has the user's saved layout applied,
 * then goes to the grid's InitDataGrid. Settings that act on built columns, such as the
 * display-text column and the hidden first column, come after that call, and buttons, reports and
 * filters come last. The grid object passed in is changed in place, and the boolean result says
 * whether every step ran without an exception.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_UI_DataGrid;
using static ShepherdsStaffCentral.SS_UserInfo;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {
        // Methods:

        /// <summary>
        /// Initializes individuals grid
        /// </summary>
        /// <param name="bForceDefaults">If true, default persisted/saved formatting (sorting, column widths, field arrangement)</param>
        /// <param name="grd">Grid to initialize</param>
        /// <returns>Success flag - True if no errors encountered</returns>
        private bool InitGrid_People(bool bForceDefaults, ref CtlSSDataGrid grd)
        {
            // Every step runs inside one try block. A failure anywhere leaves the grid with
            // whatever properties were set before it, reports the exception through ProcessError
            // and returns false instead of throwing to the caller.
            try
            {
                grd.DataGridID = 112;
                grd.GridDisplayName = "Individuals";

                // Column definitions are collected in the order written here, and that order is
                // the starting point for SetColumnDisplayOrder and the saved user settings applied
                // later.
                List<Cls_DataGridViewColumnDefinition> columnDefinitions = new List<Cls_DataGridViewColumnDefinition>();
                // One variable is reused for every definition: each Add stores the current object
                // and the next statement assigns a fresh instance, so entries already in the list
                // are left unchanged.
                Cls_DataGridViewColumnDefinition def;
                // The three integer key columns (person, household, alternate household) are
                // hidden, so each row carries its IDs without showing them, and they are marked
                // frozen like the household and name columns that follow.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PersonID",
                    HeaderText = "PersonID",
                    IsVisible = false,
                    DatabaseFieldName = "PersonID",
                    DataType = typeof(System.Int32),
                    IsFrozen = true
                };
                // In every definition in this method the Name equals the DatabaseFieldName, so a
                // column's Name also identifies the field it reads.
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "HouseID",
                    HeaderText = "HouseID",
                    IsVisible = false,
                    DatabaseFieldName = "HouseID",
                    DataType = typeof(System.Int32),
                    IsFrozen = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "AlternateHouseID",
                    HeaderText = "AlternateHouseID",
                    IsVisible = false,
                    DatabaseFieldName = "AlternateHouseID",
                    DataType = typeof(System.Int32),
                    IsFrozen = true
                };
                columnDefinitions.Add(def);

                // Household and name are the last definitions marked frozen; together with the
                // hidden IDs they form a frozen block at the start of the list, and both can be
                // filtered.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "HouseholdName",
                    HeaderText = "Household",
                    Width = 140,
                    DatabaseFieldName = "HouseholdName",
                    DataType = typeof(System.String),
                    IsFilterable = true,
                    IsFrozen = true
                };
                columnDefinitions.Add(def);

                // DatabaseTextSize is set to 100 here and on the three e-mail columns and the
                // hidden first-last name column, and to 255 on the four street and city address
                // columns; the other string columns leave it unset.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PersonNameLF",
                    HeaderText = "Name",
                    Width = 200,
                    DatabaseFieldName = "PersonNameLF",
                    DataType = typeof(System.String),
                    DatabaseTextSize = 100,
                    IsFilterable = true,
                    IsFrozen = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "Sex2",
                    HeaderText = "Sex",
                    Width = 70,
                    DatabaseFieldName = "Sex2",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                // The format comes from GetWindowsShortDatePattern, which is called again for each
                // date column, so Birth, Date received, Date removed and Last edited all use the
                // same short date pattern.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "Birthdate",
                    HeaderText = "Birth",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "Birthdate",
                    DataType = typeof(System.DateTime),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                // Age is an integer column and can be filtered, whereas the hidden integer ID
                // columns set no filter flag at all.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "ActualPersonAge",
                    HeaderText = "Age",
                    Width = 70,
                    DatabaseFieldName = "ActualPersonAge",
                    DataType = typeof(System.Int32),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "MaritalStatus",
                    HeaderText = "Marital",
                    Width = 110,
                    DatabaseFieldName = "MaritalStatus",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                // Boolean columns here and below are centered and explicitly not filterable; true
                // and false screening for baptism and the church-defined flags is offered instead
                // through the SQL filter list built near the end.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "IsMember",
                    HeaderText = "Member?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsMember",
                    DataType = typeof(System.Boolean),
                    IsFilterable = false
                };
                columnDefinitions.Add(def);

                // The membership text columns (participation, code, received by, removed by) can
                // be filtered, while the received and removed date columns paired with them
                // cannot.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "ChurchParticipation",
                    HeaderText = "Participation",
                    Width = 110,
                    DatabaseFieldName = "ChurchParticipation",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "MembershipCodeText",
                    HeaderText = "Memb. code",
                    Width = 110,
                    DatabaseFieldName = "MembershipCodeText",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "ReceivedBy",
                    HeaderText = "Received by",
                    Width = 110,
                    DatabaseFieldName = "ReceivedBy",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "ReceivedDate",
                    HeaderText = "Date received",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "ReceivedDate",
                    DataType = typeof(System.DateTime),
                    IsFilterable = false
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "RemovedBy",
                    HeaderText = "Removed by",
                    Width = 110,
                    DatabaseFieldName = "RemovedBy",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "RemovedDate",
                    HeaderText = "Date removed",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "RemovedDate",
                    DataType = typeof(System.DateTime),
                    IsFilterable = false
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "IsBaptized",
                    HeaderText = "Baptized?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsBaptized",
                    DataType = typeof(System.Boolean),
                    IsFilterable = false
                };
                columnDefinitions.Add(def);

                // The three church-defined flag headers take their text from project settings with
                // a question mark added, so a setting of "Choir" shows as "Choir?"; the same
                // settings caption the matching filters later.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "IsChurchDefined1",
                    HeaderText = Cls_Project.UDF_ChurchDefined1 + "?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsChurchDefined1",
                    DataType = typeof(System.Boolean),
                    IsFilterable = false
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "IsChurchDefined2",
                    HeaderText = Cls_Project.UDF_ChurchDefined2 + "?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsChurchDefined2",
                    DataType = typeof(System.Boolean),
                    IsFilterable = false
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "IsChurchDefined3",
                    HeaderText = Cls_Project.UDF_ChurchDefined3 + "?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsChurchDefined3",
                    DataType = typeof(System.Boolean),
                    IsFilterable = false
                };
                columnDefinitions.Add(def);

                // Replace is case-sensitive and changes every "Grade" in the configured label, so
                // "Church School Grade" becomes "Church School grade"; a label without that exact
                // capitalisation is shown unchanged.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "ChurchSchoolGrade",
                    HeaderText = Cls_Project.UDF_ChurchSchool.Replace("Grade", "grade"),
                    Width = 140,
                    DatabaseFieldName = "ChurchSchoolGrade",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "SchoolGrade",
                    HeaderText = "School grade",
                    Width = 140,
                    DatabaseFieldName = "SchoolGrade",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PrimaryMinistryGroup",
                    HeaderText = "Ministry group",
                    Width = 110,
                    DatabaseFieldName = "PrimaryMinistryGroup",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PrimaryPersonAssigned",
                    HeaderText = "Person assigned",
                    Width = 110,
                    DatabaseFieldName = "PrimaryPersonAssigned",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PrimaryContactMethod",
                    HeaderText = "Contact method",
                    Width = 110,
                    DatabaseFieldName = "PrimaryContactMethod",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                // Phone columns are 110 wide, and the e-mail columns after them are 170 wide with
                // a 100-character text size; all of them can be filtered.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "VisibleCellPhone",
                    HeaderText = "Cell",
                    Width = 110,
                    DatabaseFieldName = "VisibleCellPhone",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "VisibleHomePhone1",
                    HeaderText = "Home phone 1",
                    Width = 110,
                    DatabaseFieldName = "VisibleHomePhone1",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "VisibleHomePhone2",
                    HeaderText = "Home phone 2",
                    Width = 110,
                    DatabaseFieldName = "VisibleHomePhone2",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "VisibleWorkPhone",
                    HeaderText = "Work phone ",
                    Width = 110,
                    DatabaseFieldName = "VisibleWorkPhone",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "VisiblePersonalEmail",
                    HeaderText = "Personal e-mail",
                    Width = 170,
                    DatabaseFieldName = "VisiblePersonalEmail",
                    DataType = typeof(System.String),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "VisibleHomeEmail",
                    HeaderText = "Home e-mail",
                    Width = 170,
                    DatabaseFieldName = "VisibleHomeEmail",
                    DataType = typeof(System.String),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "VisibleWorkEmail",
                    HeaderText = "Work e-mail",
                    Width = 170,
                    DatabaseFieldName = "VisibleWorkEmail",
                    DataType = typeof(System.String),
                    DatabaseTextSize = 100,
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                // The primary and mailing addresses each take three columns: street,
                // city-state-postal and country. The street and city columns carry a 255 text size
                // and 200 width, and the country columns set neither.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PrimaryAddress",
                    HeaderText = "Primary address",
                    Width = 200,
                    DatabaseFieldName = "PrimaryAddress",
                    DataType = typeof(System.String),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PrimaryCityStatePostal",
                    HeaderText = "Primary city, state, postal code",
                    Width = 200,
                    DatabaseFieldName = "PrimaryCityStatePostal",
                    DataType = typeof(System.String),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PrimaryCountry",
                    HeaderText = "Primary country",
                    Width = 110,
                    DatabaseFieldName = "PrimaryCountry",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "MailingAddress",
                    HeaderText = "Mailing address",
                    Width = 200,
                    DatabaseFieldName = "MailingAddress",
                    DataType = typeof(System.String),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "MailingCityStatePostal",
                    HeaderText = "Mailing city, state, postal code",
                    Width = 200,
                    DatabaseFieldName = "MailingCityStatePostal",
                    DataType = typeof(System.String),
                    DatabaseTextSize = 255,
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "MailingCountry",
                    HeaderText = "Mailing country",
                    Width = 110,
                    DatabaseFieldName = "MailingCountry",
                    DataType = typeof(System.String),
                    IsFilterable = true
                };
                columnDefinitions.Add(def);

                // IsRemoved is hidden but still defined because the two lines after this Add name
                // it as the grid's inactive-record column, with true as the inactive value.
                // Renaming the column here without changing those lines would leave them pointing
                // at a name that no definition has.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "IsRemoved",
                    HeaderText = "Removed?",
                    IsVisible = false,
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "IsRemoved",
                    DataType = typeof(System.Boolean),
                    IsFilterable = false
                };
                columnDefinitions.Add(def);
                grd.InactiveRecordColumnName = "IsRemoved";
                grd.InactiveRecordColumnValue = true;

                // The note flag is a centered string column rather than a boolean, so its cells
                // show the field's text; like the photo and last-edited columns, it cannot be
                // filtered.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PNoteFlag",
                    HeaderText = "Note",
                    Width = 70,
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "PNoteFlag",
                    DataType = typeof(System.String),
                    IsFilterable = false
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "HasPhoto",
                    HeaderText = "Photo?",
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    DatabaseFieldName = "HasPhoto",
                    DataType = typeof(System.Boolean),
                    IsFilterable = false
                };
                columnDefinitions.Add(def);

                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "RevisionDateTime",
                    HeaderText = "Last edited",
                    Width = 95,
                    Formatting = SS_UI.GetWindowsShortDatePattern(),
                    DatabaseFieldName = "RevisionDateTime",
                    DataType = typeof(System.DateTime),
                    IsFilterable = false
                };
                columnDefinitions.Add(def);

                // The first-last name column is hidden and sets no filter flag; it stays in the
                // list so each row also carries that field next to the visible last-first name.
                def = new Cls_DataGridViewColumnDefinition()
                {
                    Name = "PersonShortNameFL",
                    HeaderText = "NameFL",
                    Width = 200,
                    DatabaseFieldName = "PersonShortNameFL",
                    DataType = typeof(System.String),
                    DatabaseTextSize = 100,
                    IsVisible = false
                };
                columnDefinitions.Add(def);

                grd.MaximumLengthOfNumericSearchText = 2;

                // Display order is set on the coded list first, so the saved settings applied next
                // work from that ordered list and InitDataGrid receives the combined result.
                SS_UI_DataGrid.SetColumnDisplayOrder(ref columnDefinitions);

                // Apply any user settings, if present. (Must do this BEFORE initialing the column list)
                string strUserSetting;
                // Only setting index 0 is read. A string of ten characters or fewer, including an
                // empty one, counts as no saved layout, and bForceDefaults set to true skips it
                // entirely, so the coded widths and order are used.
                strUserSetting = mclsFormSettings.GetDataGridSetting(0);
                if (bForceDefaults == false && strUserSetting.Length > 10)
                {
                    // The list is passed by reference, so whatever this call changes in it is
                    // exactly what InitDataGrid receives next.
                    SS_UI_DataGrid.ApplyUserSettingsToDataGridViewColumnList(strUserSetting, ref columnDefinitions);
                }

                grd.InitDataGrid(ref columnDefinitions);

                // This name must match a Name in the definitions above; here it points at the
                // last-first name column, which is frozen and visible.
                grd.ColumnNameForDisplayText = "PersonNameLF";

                // Initialize buttons last
                grd.ShowCloseButton = false;
                // Add and delete need update access, while edit needs only membership access, so a
                // user with membership access but no update access sees Edit without Add or
                // Delete.
                grd.ShowAddButton = SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess;
                grd.ShowEditButton = SS_UserInfo.Cls_UserDetail.HasMembAccess;
                grd.ShowCopyButton = false;       // Don't allow duplication from within the edit form, so that blank individual fields aren't duplicated
                grd.ShowDeleteButton = SS_UserInfo.Cls_UserDetail.HasMembUpdateAccess;

                // Custom1 is the only button given a second image, a completed-copy icon. Custom2
                // takes its tooltip from a messaging constant and Custom4 from a literal, while
                // Custom3 is hidden.
                grd.SetupCustomButton(grd.Button_Custom1, "Address", Properties.Resources.CopyToClipboard_16x, SS_Messaging.MsgText_CopyAddrToClipboard, Properties.Resources.CopyToClipboard_Complete_16x);
                grd.SetupCustomButton(grd.Button_Custom2, "E-mail", Properties.Resources.SendEmail_16x, SS_Messaging.MsgText_SendEmail);
                grd.ShowCustom3Button = false;
                grd.SetupCustomButton(grd.Button_Custom4, "Move", Properties.Resources.MovePerson_16x, "Move a person to a different household");

                grd.ShowSubgroupButton = true;
                grd.ShowPrintButton = true;
                grd.ShowCommandButtonBar = true;           // This normally gets done at the end of initialization, but ensure it's done now to prevent the buttons from being out of alignment
                grd.ShowSearchBar = true;                  // ...same
                grd.ShowAddToFavoritesButton = true;

                grd.ShowRowCount = true;                   // row count indicator is persisted

                // Index 0 is whichever column comes first after ordering and any saved layout, so
                // this hides that column whatever its definition. It runs after InitDataGrid so
                // that it acts on the columns that call produced.
                grd.DataGridViewControl.Columns[0].Visible = false;

                // Reports
                grd.ReportsList.Clear();
                // The list is cleared before adding so that a repeat call of this method starts
                // from an empty list. Report keys are numbers turned into strings, "20" and "11",
                // each paired with its caption.
                grd.ReportsList.Add(20.ToString(), "Person records");
                grd.ReportsList.Add(11.ToString(), "Mailing labels");

                // LoadWhoFilterList fills the Who list and also receives the form field
                // mstrVisitorDefINClause by reference, so that field may be set during this call.
                List<SS_Reporting.Cls_DataFilterDefinition> DFList_Who = new List<SS_Reporting.Cls_DataFilterDefinition>();
                SS_UI_DataGrid.LoadWhoFilterList(ref DFList_Who, ref mstrVisitorDefINClause, true, true, true);

                List<SS_Reporting.Cls_DataFilterDefinition> DFList_Filter = new List<SS_Reporting.Cls_DataFilterDefinition>();
                // Each flag gets a true filter and a false filter, eight in all, written as SQL
                // condition text. The church-defined captions reuse the project labels from the
                // column headers, with "Not " prefixed for the false case.
                DFList_Filter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Baptized", "(IsBaptized = True)"));
                DFList_Filter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Not baptized", "(IsBaptized = False)"));
                DFList_Filter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, Cls_Project.UDF_ChurchDefined1, "(IsChurchDefined1 = True)"));
                DFList_Filter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Not " + Cls_Project.UDF_ChurchDefined1, "(IsChurchDefined1 = False)"));
                DFList_Filter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, Cls_Project.UDF_ChurchDefined2, "(IsChurchDefined2 = True)"));
                DFList_Filter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Not " + Cls_Project.UDF_ChurchDefined2, "(IsChurchDefined2 = False)"));
                DFList_Filter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, Cls_Project.UDF_ChurchDefined3, "(IsChurchDefined3 = True)"));
                DFList_Filter.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.SQL, "Not " + Cls_Project.UDF_ChurchDefined3, "(IsChurchDefined3 = False)"));

                // The two lists fill the Who and Filter menus, each named by the first string of
                // its pair, with "(everyone)" and "(no filter)" passed as the second string of
                // each pair.
                grd.LoadGridFilters(DFList_Who, DFList_Filter, "Who", "(everyone)", "Filter", "(no filter)");

                // Reached only when every step above ran without an exception.
                return true;
            }
            catch (Exception ex)
            {
                // The error report names the declaring type and the method through reflection and
                // passes an empty string as the extra message; the method then returns false
                // rather than rethrowing.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }    // End of: InitGrid_People()
    }
}  // End of namespace ShepherdsStaffCentral
