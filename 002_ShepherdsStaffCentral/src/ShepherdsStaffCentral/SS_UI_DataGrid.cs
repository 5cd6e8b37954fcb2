/*
 * Static helpers shared by the standard data grids, organised around the CtlSSDataGrid control and
 * the column definitions that describe it. Query results arrive as a SQL string, an open reader or
 * a DataTable, get their integer check box columns turned into Boolean ones, keep the grid's
 * current sort, and are handed to the grid's SetGridDataSource. Other helpers build SQL fragments
 * that callers join into grid queries whose main source is aliased x: EXISTS clauses for lists and
 * subgroups, and named filter definitions. The rest export a grid to a CSV file and open it in a
 * spreadsheet program, fill or trim key/value list boxes, and apply a user's saved column layout
 * from XML.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Microsoft.VisualBasic;
using SS_ErrorHandling = ShepherdsStaffCentral.SS_ErrorHandling;
using SS_System = ShepherdsStaffCentral.SS_System;
using SS_UI_DataGrid = ShepherdsStaffCentral.SS_UI_DataGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    // The SS_UI_DataGrid class holds the shared helpers for the standard ShepherdsStaff data grids.
    // Standard data grids are used for viewing, selecting, editing and updating data in
    // standardized interfaces within all reporting, editing and data management programs.

    #region class SS_UI_DataGrid
    public static class SS_UI_DataGrid
    {

        #region Cls_UserGridColumnSettings
        /// <summary>
        /// One saved column layout entry, the element type of the list that
        /// DeserializeUserGridColumnSettings reads with XmlSerializer, so its members stay public
        /// and it keeps the implicit parameterless constructor.
        /// ApplyUserSettingsToDataGridViewColumnList matches entries on Name and takes only
        /// DisplayIndex and Width from them.
        /// </summary>
        [Serializable()]
        public class Cls_UserGridColumnSettings
        {
            /// <summary>
            /// Public field, so XmlSerializer writes and reads it along with the properties.
            /// </summary>
            public string Version = "1.0";
            public string Name { get; set; }
            public int Index { get; set; }
            public int DisplayIndex { get; set; }
            public int Width { get; set; }
            public bool IsVisible { get; set; }
        }
        #endregion

        /// <summary>
        /// Reads an XML document whose root is a serialized List of Cls_UserGridColumnSettings and
        /// returns the list. Malformed XML, or XML of another shape, throws inside the serializer;
        /// the error is reported through ProcessError and the method returns null instead of an
        /// empty list, so callers must test for null before using Count.
        /// </summary>
        public static List<SS_UI_DataGrid.Cls_UserGridColumnSettings> DeserializeUserGridColumnSettings(in string strXML)
        {
            try
            {
                List<SS_UI_DataGrid.Cls_UserGridColumnSettings> lstUserCol = new List<SS_UI_DataGrid.Cls_UserGridColumnSettings>();
                using (var reader = new StringReader(strXML))
                {
                    var ser = new System.Xml.Serialization.XmlSerializer(typeof(List<SS_UI_DataGrid.Cls_UserGridColumnSettings>));
                    lstUserCol = (List<SS_UI_DataGrid.Cls_UserGridColumnSettings>)ser.Deserialize(reader);
                }
                return lstUserCol;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return null;
            }

        }

        #region Constants

        #region FilterConstants
        public const string gField_DataGridFilterName = "FilterName";
        public const string gField_DataGridFilterSQL = "SQL";
        #endregion

        #region StandardColumnWidths
        /// <summary>
        /// Shared column widths, grouped by the kind of content a column holds, for column
        /// definitions to use as their Width. They are declared short, so they convert to the int
        /// Width with no cast.
        /// </summary>
        public const short gColWidth_ExtraLongText = 500;
        public const short gColWidth_LongText1 = 200;
        public const short gColWidth_LongText2 = 300;
        public const short gColWidth_LongText3 = 400;
        public const short gColWidth_Date = 95;
        public const short gColWidth_DateWide = 105;
        public const short gColWidth_DateTime = 110;
        public const short gColWidth_Checkbox = 80;
        public const short gColWidth_MediumText1 = 110;
        public const short gColWidth_MediumText2 = 140;
        public const short gColWidth_MediumText3 = 170;
        public const short gColWidth_ShortText = 70;
        public const short gColWidth_Year = 65;
        public const short gColWidth_NarrowCenteredText = 70;
        public const short gColWidth_Phone = 100;
        public const short gColWidth_Currency = 105;
        public const short gFieldWidth_PersonName = 150;
        #endregion

        #endregion

        #region Enumerations

        /// <summary>
        /// The members from Filter through MailingLabels take the implicit values 0 to 12, and only
        /// View is pinned at 16. A member inserted among the implicit ones renumbers every member
        /// after it except View.
        /// </summary>
        public enum geGridImages
        {
            Filter,
            ExportToSpreadsheet,
            PrintPreview,
            Add,
            Edit,
            Copy,
            Delete,
            DeleteFilter,
            SendToSubgroup,
            SendEmail,
            CountRecords,
            ResetColumns,
            MailingLabels,
            View = 16
        }

        /// <summary>
        /// Values are compared as bytes elsewhere (GetListTypeAuditLogCaption,
        /// AppendEXISTSClauseForList), and every member, up to NoSelection at 99, fits in a byte.
        /// The list kinds occupy 10 to 18, All is 0 and NoSelection is 99.
        /// </summary>
        public enum geListTypes
        {
            All,
            Activity = 10,
            Skill = 11,
            Training = 12,
            ChurchSchoolGrade = 13,
            SchoolGrade = 14,
            HH_MinistryGroup = 15,
            HH_PersonAssigned = 16,
            P_MinistryGroup = 17,
            P_PersonAssigned = 18,
            NoSelection = 99
        }

        #endregion

        #region MethodsPub_DataGrid_Misc

        #region CreateWorkTableFromDataGrid
        /// <summary>
        /// Makes sure a table named strTableName exists in the report database, creating it from
        /// the grid's own CREATE statement (BuildSQLToCreateTable) when no table or view of that
        /// name is found. An object that already exists is accepted as it is, whatever its columns.
        /// The result is true when the table was found or created, and false after any error has
        /// been reported.
        /// </summary>
        public static bool CreateWorkTableFromDataGrid(ref CtlSSDataGrid grd, string strTableName)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {
                    // The connection is opened before the existence check because
                    // DoesTableOrViewExist and the CREATE command both run on it. The using block
                    // closes it on every return path, including the early return for an existing
                    // table.
                    cnn.Open();

                    // See if the database table or view exists...
                    if (SS_DB.DoesTableOrViewExist(in cnn, ref strTableName))
                    {
                        // exists... do nothing
                        return true;
                    }
                    else
                    {
                        // does not exist... go ahead and create the table
                        string strSQL = grd.BuildSQLToCreateTable(strTableName, false);
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = cnn;
                            cmd.CommandText = strSQL;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }

        }
        #endregion

        #region GetListTypeAuditLogCaption
        /// <summary>
        /// Maps a geListTypes value, passed as a byte, to the short label written to the audit log.
        /// For example 15 (HH_MinistryGroup) gives "MG/Household" and 18 (P_PersonAssigned) gives
        /// "PA/Person". Any byte that matches no case gives an empty string, the same result as
        /// NoSelection.
        /// </summary>
        public static string GetListTypeAuditLogCaption(byte bytListType)
        {

            string strCaption = string.Empty;

            switch (bytListType)
            {
                case (byte)geListTypes.ChurchSchoolGrade:
                    strCaption = "Church grade";
                    break;
                case (byte)geListTypes.SchoolGrade:
                    strCaption = "Grade";
                    break;
                case (byte)geListTypes.Activity:
                    strCaption = "Activity";
                    break;
                case (byte)geListTypes.Skill:
                    strCaption = "Skill";
                    break;
                case (byte)geListTypes.Training:
                    strCaption = "Training";
                    break;
                case (byte)geListTypes.HH_MinistryGroup:
                    strCaption = "MG/Household";
                    break;
                case (byte)geListTypes.HH_PersonAssigned:
                    strCaption = "PA/Household";
                    break;
                case (byte)geListTypes.P_MinistryGroup:
                    strCaption = "MG/Person";
                    break;
                case (byte)geListTypes.P_PersonAssigned:
                    strCaption = "PA/Person";
                    break;
                case (byte)geListTypes.All:
                    strCaption = "All";
                    break;
                case (byte)geListTypes.NoSelection:
                    strCaption = "";
                    break;
            }

            return strCaption;
        }
        #endregion

        #region AppendEXISTSClauseForList
        /// <summary>
        /// Appends an EXISTS condition that limits the grid's outer query to people on the list
        /// selected in the grid. Nothing else is added: the caller supplies WHERE or AND around it,
        /// and the outer source must be aliased x and expose PersonID, plus HouseID for the
        /// household list types. When no list name is selected nothing is appended at all, so the
        /// caller must not have written a dangling AND first.
        /// </summary>
        public static void AppendEXISTSClauseForList(ref CtlSSDataGrid grd, ref StringBuilder strbSQL)
        {
            try
            {

                byte bytListType = 0;
                string strListName = string.Empty;
                string strListCategory = string.Empty;

                bytListType = grd.SelectedListType;
                strListName = grd.SelectedListName;
                strListCategory = grd.SelectedListCategory;

                // An empty SelectedListName means no list was chosen; the builder is left
                // untouched in that case.
                if (strListName.Length > 0)
                {
                    string strTableRef = string.Empty;
                    string strListNameRef = string.Empty;
                    string strCategoryRef = string.Empty;

                    // Fills the list table name, the list name column and the category column for
                    // this list type through the ref arguments. The three names are placed into
                    // the SQL unquoted.
                    SS_UI.SetListDBObjectNames(bytListType, ref strTableRef, ref strListNameRef, ref strCategoryRef);

                    // Household lists match on HouseID through the people table, so every person
                    // in a household that is on the list passes. Person lists match on PersonID
                    // directly.
                    if (bytListType == (byte)geListTypes.HH_MinistryGroup | bytListType == (byte)geListTypes.HH_PersonAssigned)
                    {
                        strbSQL.Append("EXISTS (SELECT p2.PersonID FROM " + strTableRef + " AS l INNER JOIN " + SS_DB.T_People + " AS p2 ON l.HouseID = p2.HouseID WHERE l.HouseID = x.HouseID ");
                    }
                    else
                    {
                        strbSQL.Append("EXISTS (SELECT PersonID FROM " + strTableRef + " AS l WHERE l.PersonID = x.PersonID ");
                    }

                    // Single quotes in the list name are doubled so the value stays inside its SQL
                    // string literal. For example the name O'Neil becomes 'O''Neil'.
                    strbSQL.Append("AND l." + strListNameRef + " = '" + strListName.Replace("'", "''") + "' ");

                    // The category condition is added only when a category is selected; with none,
                    // any category of the named list matches.
                    if (strListCategory.Length > 0)
                    {
                        strbSQL.Append("AND l." + strCategoryRef + " = '" + strListCategory.Replace("'", "''") + "' ");
                    }

                    strbSQL.Append(")");
                }

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

        }
        #endregion

        #region AppendEXISTSClauseForSubgroup
        /// <summary>
        /// Appends an EXISTS condition that keeps people of outer alias x whose PersonID appears in
        /// the grid's subgroup temp table. Unlike the list version it appends unconditionally, so
        /// callers call it only when a subgroup is selected.
        /// </summary>
        public static void AppendEXISTSClauseForSubgroup(ref CtlSSDataGrid grd, ref StringBuilder strbSQL)
        {
            try
            {
                strbSQL.Append("EXISTS (SELECT PersonID FROM " + grd.SelectedSubgroupTempTable + " AS s WHERE s.PersonID = x.PersonID) ");
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

        }
        #endregion

        #endregion

        #region MethodsPub_ListFilters

        #region ApplyUserSettingsToDataGridViewColumnList
        /// <summary>
        /// Overlays a user's saved layout onto the grid's column definitions. Only visible
        /// definitions whose Name has a saved entry change, and only their DisplayIndex and Width;
        /// visibility and other saved values are not applied. SetColumnDisplayOrder overwrites
        /// DisplayIndex, so calling it afterwards discards the saved order.
        /// </summary>
        public static bool ApplyUserSettingsToDataGridViewColumnList(in string strXML, ref List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lst)
        {
            try
            {
                // Strings of 10 characters or fewer are treated as no saved layout; the list is
                // left as it is and the result is still true.
                if (strXML.Length > 10)
                {
                    List<SS_UI_DataGrid.Cls_UserGridColumnSettings> lstUserCol = new List<SS_UI_DataGrid.Cls_UserGridColumnSettings>();
                    lstUserCol = SS_UI_DataGrid.DeserializeUserGridColumnSettings(in strXML);

                    // If deserialization failed and returned null, this Count access throws, the
                    // error is reported a second time here, and the method returns false with the
                    // list unchanged.
                    if (lstUserCol.Count > 0)
                    {
                        int intIndex;
                        foreach (SS_UI_DataGrid.Cls_DataGridViewColumnDefinition dc in lst)
                        {
                            // Hidden definitions are skipped even when a saved entry exists for
                            // them.
                            if (dc.IsVisible)
                            {
                                // FindIndex takes the first saved entry with a matching Name, so a
                                // duplicated name in the XML uses only its first occurrence.
                                intIndex = lstUserCol.FindIndex(x => x.Name == dc.Name);
                                if (intIndex >= 0)
                                {
                                    dc.DisplayIndex = lstUserCol[intIndex].DisplayIndex;
                                    dc.Width = lstUserCol[intIndex].Width;
                                }
                            }
                        }
                    }

                }

                // True means no exception occurred, not that any column was changed.
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }

        }
        #endregion

        #region DeduplicateSSListBoxControl
        /// <summary>
        /// Removes from the first list box every item that also appears in the second, then
        /// rebuilds the first box and refreshes its caption. The second box is not changed. Both
        /// boxes must hold only SS_KeyValuePair items, or the Cast throws and the error is reported
        /// with both boxes unchanged.
        /// </summary>
        public static void DeduplicateSSListBoxControl(ref CtlSSListBox ctlSS1, ref CtlSSListBox ctlSS2)
        {
            try
            {
                List<SS_Data.SS_KeyValuePair> result = new List<SS_Data.SS_KeyValuePair>();
                List<SS_Data.SS_KeyValuePair> lst1 = new List<SS_Data.SS_KeyValuePair>();
                List<SS_Data.SS_KeyValuePair> lst2 = new List<SS_Data.SS_KeyValuePair>();

                List<SS_Data.SS_KeyValuePair> lboItemsCollection1 = ctlSS1.lboItems.Items.Cast<SS_Data.SS_KeyValuePair>().ToList();
                List<SS_Data.SS_KeyValuePair> lboItemsCollection2 = ctlSS2.lboItems.Items.Cast<SS_Data.SS_KeyValuePair>().ToList();

                lst2 = lboItemsCollection2;
                lst1 = lboItemsCollection1;
                // Except compares items with SS_KeyValuePair's own equality and returns a distinct
                // set, so repeated items within the first list also collapse to one, kept in the
                // order of their first appearance.
                result = lst1.Except(lst2).ToList();

                // The box is cleared and refilled only after the new contents are computed, so a
                // failure in the Cast or Except steps leaves it as it was.
                ctlSS1.lboItems.Items.Clear();
                for (int i = 0; i < result.Count; i++)
                {
                    ctlSS1.lboItems.Items.Add(result[i]);
                }

                ctlSS1.UpdateListCaption();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        #endregion

        #region ExportMicrosoftDataGridViewToSpreadsheet
        /// <summary>
        /// Writes the visible columns of any DataGridView to a UTF-8 CSV file in the common temp
        /// location, then opens the file in a spreadsheet program. Columns come out in collection
        /// order, not display order. The finally block does the opening, so it runs after both
        /// success and a reported error, and is skipped only when the grid has no rows.
        /// </summary>
        public static void ExportMicrosoftDataGridViewToSpreadsheet(ref DataGridView dgv)
        {

            bool bNoData = false;
            string strExportFileName = string.Empty;
            StreamWriter objWriter = null;

            try
            {

                // Rows.Count includes the new-row placeholder of an editable grid, so such a grid
                // with only that row still counts as having data.
                if (dgv.Rows.Count < 1)
                {
                    bNoData = true;
                    return;
                }

                // The file name is the timestamp as yyyyMMddHHmmss followed by .csv, a
                // fourteen-digit name, and any existing file with that name is overwritten because
                // append is false.
                strExportFileName = SS_System.CreateAndGetSSTempCommonLocation() + DateAndTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
                objWriter = new StreamWriter(strExportFileName, false, Encoding.UTF8);

                int i;
                int intColCount = dgv.Columns.Count;
                string strColumnNames = string.Empty;
                int intRowCount;
                StringBuilder strbRowData = new StringBuilder();

                // Step 1: Build header names

                for (i = 0; i < intColCount; i++)
                {
                    // Hidden columns produce neither a header nor a separator.
                    if (dgv.Columns[i].Visible)
                    {
                        strColumnNames = strColumnNames + SS_DB.QuoteIt(dgv.Columns[i].HeaderText.Replace(",", ""));
                        // The separator test uses the column's position in the whole collection,
                        // so the decision to add a comma after a visible column depends on whether
                        // it is last among all columns, visible or not.
                        if (i < intColCount - 1)
                        {
                            strColumnNames += ",";
                        }
                    }
                }

                objWriter.WriteLine(strColumnNames);

                // Now write all the individual rows of data...

                intRowCount = dgv.Rows.Count;

                for (i = 0; i < intRowCount; i++)
                {
                    for (int j = 0; j < intColCount; j++)
                    {
                        if (dgv.Columns[j].Visible)
                        {
                            // The new-row placeholder contributes no cells, so its line is written
                            // as an empty line.
                            if (!dgv.Rows[i].IsNewRow)
                            {
                                // Say if this column is a checkbox...
                                if (dgv.Rows[i].Cells[j].GetType().ToString() == "System.Windows.Forms.DataGridViewCheckBoxCell" && dgv.Rows[i].Cells[j].Value is bool)
                                {
                                    // Only check box cells that actually hold a bool become Yes or
                                    // No; a check box cell holding DBNull or an integer falls
                                    // through to the plain ToString branch.
                                    if ((bool)dgv.Rows[i].Cells[j].Value == false)
                                    {
                                        strbRowData.Append(SS_DB.QuoteIt("No"));
                                    }
                                    else
                                    {
                                        strbRowData.Append(SS_DB.QuoteIt("Yes"));
                                    }
                                }
                                else
                                {
                                    // Commas are stripped from the value rather than escaped, so
                                    // 1,250 is exported as 1250. A cell whose Value is null throws
                                    // here; the catch reports it and the partial file is still
                                    // opened.
                                    strbRowData.Append(SS_DB.QuoteIt(dgv.Rows[i].Cells[j].Value.ToString().Replace(",", "")));
                                }

                                if (j < intColCount - 1)
                                {
                                    strbRowData.Append(",");
                                }
                            }

                        }
                    }

                    // Each row is written as it is finished and the builder is emptied for the
                    // next one, so only one row's text is held at a time.
                    objWriter.WriteLine(strbRowData.ToString());
                    strbRowData.Remove(0, strbRowData.Length);

                }
                return;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return;
            }
            finally
            {
                // Closing flushes the writer so the spreadsheet program sees the whole file before
                // it opens it.
                if (objWriter != null)
                {
                    objWriter.Close();
                }

                // bNoData is set only by the empty-grid return, so the file is opened after an
                // exception too.
                if (bNoData == false)
                {

                    // Open the data export from the local client temp directory...
                    string optional_SS_MeetingsDir = string.Empty;
                    string strParm = string.Empty;
                    // A configured alternate spreadsheet program takes priority; only when none is
                    // set does the code look up the Excel path in the registry.
                    string strLocalSpreadsheetProgram = SS_System.GetAlternateSpreadsheetProgram(ref optional_SS_MeetingsDir);

                    if (strLocalSpreadsheetProgram.Length == 0)
                    {
                        strLocalSpreadsheetProgram = SS_Registry.Registry_GetExcelAppPath();
                        // The "//r " switch is passed only to the registry Excel path, never to
                        // the alternate program.
                        strParm = "//r ";
                    }

                    if (strLocalSpreadsheetProgram.Length > 0)
                    {
                        // The file path is quoted with SS_DB.QuoteIt so paths with spaces stay one
                        // argument. A non-empty return is an error text to show the user.
                        string strErrorMsg = SS_System.OpenFileUsingShell(strLocalSpreadsheetProgram, strParm + SS_DB.QuoteIt(strExportFileName));
                        if (strErrorMsg.Length > 0)
                        {
                            SS_Messaging.DisplayMsg(strErrorMsg, "ExportDataGridViewToExcel");
                        }
                    }
                    else
                    {
                        SS_Messaging.DisplayInfoMsg("The spreadsheet program does not appear to be installed on this computer.", "Program not found...");
                    }

                }

            }
        }
        #endregion

        #region ExportCTSDataGridViewToSpreadsheet
        /// <summary>
        /// Writes the visible columns of a standard grid to a UTF-8 CSV file in the common temp
        /// location, in the order the user sees them, and opens it in a spreadsheet program. Cell
        /// text comes from the matching column definition: formatted values normally, or raw values
        /// behind a tab for definitions that force text. Errors are reported and the partial file
        /// is still opened; an empty grid skips the file and the opening.
        /// </summary>
        public static void ExportCTSDataGridViewToSpreadsheet(
            ref DataGridView grdSS,
            ref List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lstColumns
        )
        {

            bool bNoData = false;
            string strExportFileName = string.Empty;
            StreamWriter objWriter = null;

            try
            {

                if (grdSS.Rows.Count < 1)
                {
                    bNoData = true;
                    return;
                }

                strExportFileName = SS_System.CreateAndGetSSTempCommonLocation() + DateAndTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
                objWriter = new StreamWriter(strExportFileName, false, Encoding.UTF8);

                int i;
                string strColumnNames = string.Empty;
                List<string> FieldList = new List<string>();

                // Step 1: Build header names
                foreach (DataGridViewColumn col in grdSS.Columns.OfType<DataGridViewColumn>().OrderBy(x => x.DisplayIndex))
                {
                    // Column order comes from DisplayIndex, and each visible column's
                    // DataPropertyName is recorded so the row loop writes the same columns in the
                    // same order as the header.
                    if (col.Visible)
                    {
                        // Cells[string] looks a column up by its Name, so each visible column's
                        // Name must equal its DataPropertyName for the row loop to find its cells.
                        FieldList.Add(col.DataPropertyName);

                        strColumnNames += SS_DB.QuoteIt(col.HeaderText.Replace(",", ""));
                        strColumnNames += ",";
                    }
                }

                // Every header is followed by a comma, and the last one is trimmed here, so the
                // header line never ends with a separator whichever columns are hidden.
                if (strColumnNames.EndsWith(","))
                {
                    strColumnNames = strColumnNames.Substring(0, strColumnNames.Length - 1);
                }

                objWriter.WriteLine(strColumnNames);

                int intRowCount;
                StringBuilder strbRowData = new StringBuilder();
                int intFieldCount = 0;

                // Now write all the individual rows of data...

                intRowCount = grdSS.Rows.Count;
                intFieldCount = FieldList.Count;

                string strValue = string.Empty;

                for (i = 0; i < intRowCount; i++)
                {
                    // Unlike the Microsoft grid export there is no new-row check here; every row
                    // in Rows.Count is written.
                    for (int j = 0; j < intFieldCount; j++)
                    {
                        // Say if this column is a checkbox...
                        if (grdSS.Rows[i].Cells[FieldList[j]].GetType().ToString() == "System.Windows.Forms.DataGridViewCheckBoxCell")
                        {
                            // Convert.ToBoolean turns a null Value into false and any non-zero
                            // number into true, so integer and Boolean check box cells both export
                            // as Yes or No.
                            if (Convert.ToBoolean(grdSS.Rows[i].Cells[FieldList[j]].Value) == false)
                            {
                                strbRowData.Append(SS_DB.QuoteIt("No"));
                            }
                            else
                            {
                                strbRowData.Append(SS_DB.QuoteIt("Yes"));
                            }
                        }
                        else
                        {
                            // The definition is found by DatabaseFieldName equal to the cell's
                            // DataPropertyName. If none matches, no text is appended, and the cell
                            // ends up as an empty field between its commas.
                            foreach (SS_UI_DataGrid.Cls_DataGridViewColumnDefinition dvc in lstColumns)
                            {
                                if (dvc.DatabaseFieldName == FieldList[j])
                                {
                                    if (dvc.ForceColumnDataToExportAsText == false)
                                    {
                                        // The FormattedValue is used so that formatting such as phone numbers
                                        // and currency symbols is included in the export...
                                        strbRowData.Append(SS_DB.QuoteIt(grdSS.Rows[i].Cells[FieldList[j]].FormattedValue.ToString().Replace(",", "")));
                                    }
                                    else
                                    {
                                        // Force the data to be read as text, for example to keep leading zeroes.
                                        strbRowData.Append(SS_DB.QuoteIt("\t" + grdSS.Rows[i].Cells[FieldList[j]].Value.ToString().Replace(",", "")));

                                    }
                                    // Only the first definition with a matching DatabaseFieldName
                                    // is used.
                                    break;
                                }
                            }
                        }

                        // Commas are placed by field count, so each row has exactly one comma
                        // fewer than its number of visible columns, matching the header.
                        if (j < intFieldCount - 1)
                        {
                            strbRowData.Append(",");
                        }
                    }

                    objWriter.WriteLine(strbRowData.ToString());
                    strbRowData.Remove(0, strbRowData.Length);

                }
                return;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return;
            }
            finally
            {
                if (objWriter != null)
                {
                    objWriter.Close();
                }

                // Same program choice as the Microsoft grid export, except that no message is
                // shown when neither an alternate program nor an Excel path is found.
                if (bNoData == false)
                {
                    // Open the data export from the local client temp directory...
                    string optional_SS_MeetingsDir = string.Empty;
                    string strParm = string.Empty;
                    string strLocalSpreadsheetProgram = SS_System.GetAlternateSpreadsheetProgram(ref optional_SS_MeetingsDir);

                    if (strLocalSpreadsheetProgram.Length == 0)
                    {
                        strLocalSpreadsheetProgram = SS_Registry.Registry_GetExcelAppPath();
                        strParm = "//r ";
                    }

                    if (strLocalSpreadsheetProgram.Length > 0)
                    {
                        string strErrorMsg = SS_System.OpenFileUsingShell(strLocalSpreadsheetProgram, strParm + SS_DB.QuoteIt(strExportFileName));
                        if (strErrorMsg.Length > 0)
                        {
                            SS_Messaging.DisplayMsg(strErrorMsg, "ExportDataGridViewToExcel");
                        }
                    }
                }
            }
        }

        #endregion

        #region LoadDataGridForFilterIdentification
        /// <summary>
        /// Runs the SQL on the caller's connection, which must already be open, and binds the
        /// result to the grid. It follows the same steps as the reader and table overloads: load
        /// into a table named CTSDataGrid, convert check box columns to Boolean, choose the sort,
        /// bind. Returns false after reporting any error, including a failed query, leaving the
        /// grid as it was.
        /// </summary>
        public static bool LoadSSDataGrid(
            ref CtlSSDataGrid grd,
            in OleDbConnection cnn,
            ref StringBuilder strbSQL,
            string strDefaultSortOrder,
            int intKeyToFind = 0,
            int intDisplayedRowPosition = 0
        )
        {

            try
            {

                // The command and reader are disposed here, but the connection belongs to the
                // caller and stays open.
                using (OleDbCommand cmd = new OleDbCommand(strbSQL.ToString(), cnn))
                {
                    using (OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.Default))
                    {
                        DataTable dts = new DataTable("CTSDataGrid");
                        dts.Load(rdr);
                        // Conversion happens before the sort and the binding, so the sort and the
                        // grid both see the final Boolean columns under their original names.
                        SetCheckBoxColumnsBoolean(grd, dts);

                        // A sort the grid already has, such as one the user picked by clicking a
                        // header, wins over the default, so reloading keeps the user's order. The
                        // default is used only when the grid's source has no sort.
                        if (grd.DataGridViewSource.Sort == string.Empty)
                        {
                            dts.DefaultView.Sort = strDefaultSortOrder;
                        }
                        else
                        {
                            dts.DefaultView.Sort = grd.DataGridViewSource.Sort;
                        }

                        // The key and row position are passed on for the grid to reselect a record
                        // and restore the scroll position.
                        grd.SetGridDataSource(ref dts, intKeyToFind, intDisplayedRowPosition, false);

                    }

                }

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }

        }
        #endregion

        /// <summary>
        /// Same as the SQL overload but loads from a reader the caller has already executed. The
        /// reader is not closed or disposed here; the caller still owns it.
        /// </summary>
        public static bool LoadSSDataGrid(
            ref CtlSSDataGrid grd,
            OleDbDataReader rdr,
            string strDefaultSortOrder,
            int intKeyToFind = 0,
            int intDisplayedRowPosition = 0
        )
        {

            try
            {
                DataTable dts = new DataTable("CTSDataGrid");
                dts.Load(rdr);
                SetCheckBoxColumnsBoolean(grd, dts);

                if (grd.DataGridViewSource.Sort == string.Empty)
                {
                    dts.DefaultView.Sort = strDefaultSortOrder;
                }
                else
                {
                    dts.DefaultView.Sort = grd.DataGridViewSource.Sort;
                }

                grd.SetGridDataSource(ref dts, intKeyToFind, intDisplayedRowPosition, false);

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }

        }

        /// <summary>
        /// Same as the other overloads but binds the caller's own table, which is changed in place:
        /// it is renamed CTSDataGrid, may have columns replaced by SetCheckBoxColumnsBoolean, and
        /// has its pending changes accepted.
        /// </summary>
        public static bool LoadSSDataGrid(
            ref CtlSSDataGrid grd,
            DataTable dt,
            string strDefaultSortOrder,
            int intKeyToFind = 0,
            int intDisplayedRowPosition = 0
        )
        {

            try
            {
                // The table is renamed to CTSDataGrid, the same name the other overloads give
                // their tables.
                dt.TableName = "CTSDataGrid";
                SetCheckBoxColumnsBoolean(grd, dt);

                if (grd.DataGridViewSource.Sort == string.Empty)
                {
                    dt.DefaultView.Sort = strDefaultSortOrder;
                }
                else
                {
                    dt.DefaultView.Sort = grd.DataGridViewSource.Sort;
                }

                grd.SetGridDataSource(ref dt, intKeyToFind, intDisplayedRowPosition, false);

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }

        }

        /// <summary>
        /// Jet gives a True/False expression (NOT x, IIF(..., True, False)) as an integer, which the
        /// grid's check box cell shows checked when it is not 0 on Windows, but Mono's only when it
        /// is a Boolean. So each integer column of the table that the grid shows as a check box
        /// becomes a Boolean column, in its place, before the table is bound.
        /// </summary>
        public static void SetCheckBoxColumnsBoolean(CtlSSDataGrid grd, DataTable dt)
        {
            // Only columns of the grid control that are check box columns are considered; their
            // DataPropertyName names the table column to convert. Exceptions are not caught here
            // and reach the caller's catch.
            foreach (DataGridViewCheckBoxColumn col in grd.DataGridViewControl.Columns.OfType<DataGridViewCheckBoxColumn>())
            {
                // A check box column bound to no table column, or to a name the table lacks, gives
                // null and is skipped.
                DataColumn dc = dt.Columns[col.DataPropertyName];
                // Columns that are already bool, or strings, are left alone; only other types such
                // as Jet's integer results are converted.
                if (dc == null || dc.DataType == typeof(bool) || dc.DataType == typeof(string)) continue;
                // A temporary column named with a _Boolean suffix holds the converted values, so
                // the table must not already have a column of that name or Add throws.
                DataColumn dcBool = dt.Columns.Add(dc.ColumnName + "_Boolean", typeof(bool));
                foreach (DataRow row in dt.Rows)
                    row[dcBool] = row[dc] is DBNull ? (object)DBNull.Value : Convert.ToDouble(row[dc]) != 0;
                // The name and position are captured before removal because the original column no
                // longer exists afterwards.
                string strName = dc.ColumnName;
                int intOrdinal = dc.Ordinal;
                // Removing the original frees its name so the Boolean column can take it, and
                // SetOrdinal puts it back at the same position, so code that reads the column by
                // name or index still finds it.
                dt.Columns.Remove(dc);
                dcBool.ColumnName = strName;
                dcBool.SetOrdinal(intOrdinal);
                // Writing the new column marks every row Modified; AcceptChanges returns them to
                // Unchanged so the swap does not look like user edits. It also commits any changes
                // already pending in a table the caller passed in.
                dt.AcceptChanges();
            }
        }

        #region LoadWhoFilterList
        /// <summary>
        /// Appends, without clearing, the named Who filters used by grids and reports, in the order
        /// they appear in the picker. Each definition carries a filter type, a caption and a SQL
        /// condition, and the conditions assume a source with IsRemoved, IsMember,
        /// ChurchParticipation and, when requested, ChurchSchoolGrade columns. The seven base
        /// filters are added on every call, so calling twice on one list duplicates them.
        /// </summary>
        public static void LoadWhoFilterList(ref List<SS_Reporting.Cls_DataFilterDefinition> lstFilters, ref string strVisitorINClause, bool bShowSubgroupAndListFilters, bool bShowHouseholdPersonFilter, bool bIncludeChurchSchoolGrade = false)
        {
            // Note: this method establishes the names of the filters the users
            // will use throughout ShepherdsStaff.

            lstFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.AllButRemovedPeople, "(everyone except removed)", "(IsRemoved = 0)"));
            lstFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.CurrentMembers, "Current members", "(IsMember <> 0 AND IsRemoved = 0 AND ChurchParticipation <> 'Inactive')"));
            lstFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.InactiveMembers, "Inactive members", "(IsMember <> 0 AND IsRemoved = 0 AND ChurchParticipation = 'Inactive')"));
            lstFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.RemovedMembers, "Removed members", "(IsMember <> 0 AND IsRemoved <> 0)"));
            lstFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.AllMembers, "All members", "(IsMember <> 0)"));
            // strVisitorINClause is placed after IN as given, so it must be a complete
            // parenthesised list of participation values.
            lstFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.Visitors, "Visitors", "(ChurchParticipation IN " + strVisitorINClause + ")"));
            lstFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.NonMembers, "All non-members", "(IsMember = 0)"));

            if (bIncludeChurchSchoolGrade)
            {
                string strSPSection = string.Empty;
                string strSPSectionForReporting;

                // The caption drops the words Grade and grade from the configured church school
                // field name. For example Sunday School Grade becomes Sunday School with a
                // trailing space, and the caption reads Everyone in Sunday School.
                strSPSection = SS_Project.Cls_Project.UDF_ChurchSchool.Replace("Grade", "").Replace("grade", "");
                strSPSectionForReporting = "Everyone in " + strSPSection;

                lstFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.AllInChurchSchool, strSPSectionForReporting, "(ChurchSchoolGrade IS NOT NULL)"));

            }

            // Optionally show these filters...
            if (bShowSubgroupAndListFilters == true)
            {
                // These optional filters carry no SQL; their condition has to be built elsewhere
                // once the user picks the subgroup, list, household or person. Their captions
                // start with an asterisk, which marks them in the picker.
                lstFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.Subgroup, "* For a subgroup", string.Empty));
                lstFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.List, "* For a list or grade", string.Empty));
            }

            if (bShowHouseholdPersonFilter == true)
            {
                lstFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.OneHousehold, "* For one household", string.Empty));
                lstFilters.Add(new SS_Reporting.Cls_DataFilterDefinition(SS_Reporting.geDataFilterType.OnePerson, "* For one person", string.Empty));
            }

        }
        #endregion

        #region LoadSSListBoxWithKeyValueItems
        /// <summary>
        /// Fills a CtlSSListBox from a query against the main database (DbConnString, not the
        /// report database), then refreshes its caption. The query must return KeyID as an Int32
        /// and ValueText as a non-null string, because both are unboxed with direct casts. On error
        /// the box may be left partly filled, and strSourceRoutine is added to the reported method
        /// name to tell which caller failed.
        /// </summary>
        public static bool LoadSSListBoxWithKeyValueItems(ref CtlSSListBox lst, ref string strSQL, string strSourceRoutine)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnn.Open();
                    OleDbCommand objQry = new OleDbCommand(strSQL, cnn);
                    // The reader is closed explicitly after the loop, before the connection leaves
                    // its using block.
                    OleDbDataReader rdr = objQry.ExecuteReader(CommandBehavior.Default);

                    lst.lboItems.Items.Clear();
                    // Sorted makes the box order items by their display text, whatever order the
                    // query returns them in.
                    lst.lboItems.Sorted = true;
                    // ValueMember and DisplayMember name properties of SS_KeyValuePair, so the box
                    // shows the value text and reports the key as its selected value.
                    lst.lboItems.ValueMember = SS_Data.SS_KeyFieldName;
                    lst.lboItems.DisplayMember = SS_Data.SS_ValueFieldName;

                    while (rdr.Read())
                    {
                        SS_Data.SS_KeyValuePair kvp = new SS_Data.SS_KeyValuePair((int)rdr["KeyID"], (string)rdr["ValueText"]);
                        lst.lboItems.Items.Add(kvp);
                    }
                    rdr.Close();
                }

                lst.UpdateListCaption();

                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name + " - " + strSourceRoutine, 0, "");
                return false;
            }

        }
        #endregion

        #region LoadListBoxWithKeyValueItems
        /// <summary>
        /// Same as the CtlSSListBox loader but for a plain ListBox on a connection string the
        /// caller supplies, with no member names set and no caption to refresh. The strings are
        /// passed by ref but are not changed.
        /// </summary>
        public static bool LoadListBoxWithKeyValueItems(ref ListBox lst, ref string strConnString, ref string strSQL)
        {
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(strConnString))
                {
                    cnn.Open();
                    OleDbCommand objQry = new OleDbCommand(strSQL, cnn);
                    OleDbDataReader rdr = objQry.ExecuteReader(CommandBehavior.Default);

                    lst.Items.Clear();
                    lst.Sorted = true;

                    while (rdr.Read())
                    {
                        SS_Data.SS_KeyValuePair kvp = new SS_Data.SS_KeyValuePair((int)rdr["KeyID"], (string)rdr["ValueText"]);
                        lst.Items.Add(kvp);
                    }
                    rdr.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }

        }
        #endregion

        #region SetColumnDisplayOrder
        /// <summary>
        /// Renumbers DisplayIndex from 0 in list order, so three definitions get 0, 1 and 2
        /// whatever they held before. It overwrites values set by
        /// ApplyUserSettingsToDataGridViewColumnList, so it belongs before that call, not after.
        /// </summary>
        public static void SetColumnDisplayOrder(ref List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> lst)
        {
            try
            {
                int intIndex = 0;
                foreach (SS_UI_DataGrid.Cls_DataGridViewColumnDefinition dc in lst)
                {
                    dc.DisplayIndex = intIndex;
                    intIndex++;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        #endregion

        #endregion

        #region Cls_DataGridViewColumnDefinition
        /// <summary>
        /// Describes one grid column both for display (header, width, alignment, format,
        /// visibility, frozen state) and for the database (field name, type, text size, default,
        /// required flag, index), plus export and report flags. Equality and hashing use Name only,
        /// so two definitions with the same Name count as equal in lists, sets and LINQ operations
        /// whatever else differs.
        /// </summary>
        [Serializable()]
        public class Cls_DataGridViewColumnDefinition : IDisposable
        {
            /// <summary>
            /// Public field kept apart from the column properties: InitializeClassMembers does not
            /// reset it and CreateDeepCopy does not copy it.
            /// </summary>
            public string Version = "1.0";
            private string mstrColumnName = string.Empty;
            private int mintColumnIndex = 0;
            private string mstrColumnHeaderText = string.Empty;
            private int mintColumnWidth = 0;
            private DataGridViewAutoSizeColumnMode mdgvAutoSize = DataGridViewAutoSizeColumnMode.NotSet;
            private int mintColumnDisplayIndex = 0;
            private DataGridViewContentAlignment mdgvAlignment = DataGridViewContentAlignment.MiddleLeft;
            private string mstrColumnFormatting = string.Empty;
            private bool mbColumnIsVisible = true;
            private string mstrDatabaseFieldName = string.Empty;
            private Type mtypDataType;
            /// <summary>
            /// Text size defaults to 50 here and in InitializeClassMembers.
            /// </summary>
            private short msiDatabaseTextSize = 50;
            private string mstrDatabaseDefault = string.Empty;
            private bool mbDatabaseValueIsRequired = false;
            private SS_DB.geFieldIndexType meDatabaseIndexType = SS_DB.geFieldIndexType.None;
            private bool mbColumnIsFilterable = false;
            private bool mbColumnIsFrozen = false;
            private bool mbForceColumnDataToExportAsText = false;
            private bool mbIsUsedForReportGrouping = false;
            private bool mbExcludeFromReport = false;

            /// <summary>
            /// Resets every column property to the same values as the field initializers, so a
            /// reused definition behaves like a new one. Version is left as it is.
            /// </summary>
            public void InitializeClassMembers()
            {
                mstrColumnName = string.Empty;
                mintColumnIndex = 0;
                mstrColumnHeaderText = string.Empty;
                mintColumnWidth = 0;
                mdgvAutoSize = DataGridViewAutoSizeColumnMode.NotSet;
                mintColumnDisplayIndex = 0;
                mdgvAlignment = DataGridViewContentAlignment.MiddleLeft;
                mstrColumnFormatting = string.Empty;
                mbColumnIsVisible = true;
                mstrDatabaseFieldName = string.Empty;
                mtypDataType = null;
                msiDatabaseTextSize = 50;
                mstrDatabaseDefault = string.Empty;
                mbDatabaseValueIsRequired = false;
                meDatabaseIndexType = SS_DB.geFieldIndexType.None;
                mbColumnIsFilterable = false;
                mbColumnIsFrozen = false;
                mbForceColumnDataToExportAsText = false;
                mbIsUsedForReportGrouping = false;
                mbExcludeFromReport = false;
            }

            /// <summary>
            /// Copies this definition's 20 column properties into the definition passed in rather
            /// than returning a new one; the in modifier only stops the reference from being
            /// reassigned, so the target's properties can still be set. All copied members are
            /// values, strings or a Type reference.
            /// </summary>
            public void CreateDeepCopy(in SS_UI_DataGrid.Cls_DataGridViewColumnDefinition cls)
            {
                cls.Name = Name;
                cls.Index = Index;
                cls.HeaderText = HeaderText;
                cls.Width = Width;
                cls.AutoSizeMode = AutoSizeMode;
                cls.DisplayIndex = DisplayIndex;
                cls.Alignment = Alignment;
                cls.Formatting = Formatting;
                cls.IsVisible = IsVisible;
                cls.DatabaseFieldName = DatabaseFieldName;
                cls.DataType = DataType;
                cls.DatabaseTextSize = DatabaseTextSize;
                cls.DatabaseDefault = DatabaseDefault;
                cls.DatabaseValueIsRequired = DatabaseValueIsRequired;
                cls.DatabaseIndexType = DatabaseIndexType;
                cls.IsFilterable = IsFilterable;
                cls.IsFrozen = IsFrozen;
                cls.ForceColumnDataToExportAsText = ForceColumnDataToExportAsText;
                cls.IsUsedForReportGrouping = IsUsedForReportGrouping;
                cls.ExcludeFromReport = ExcludeFromReport;
            }

            public string Name
            {
                get { return this.mstrColumnName; }
                set { this.mstrColumnName = value; }
            }

            public int Index
            {
                get { return this.mintColumnIndex; }
                set { this.mintColumnIndex = value; }
            }

            public string HeaderText
            {
                get { return this.mstrColumnHeaderText; }
                set { this.mstrColumnHeaderText = value; }
            }

            public int Width
            {
                get { return this.mintColumnWidth; }
                set { this.mintColumnWidth = value; }
            }

            public DataGridViewAutoSizeColumnMode AutoSizeMode
            {
                get { return this.mdgvAutoSize; }
                set { this.mdgvAutoSize = value; }
            }

            public int DisplayIndex
            {
                get { return this.mintColumnDisplayIndex; }
                set { this.mintColumnDisplayIndex = value; }
            }

            public DataGridViewContentAlignment Alignment
            {
                get { return this.mdgvAlignment; }
                set { this.mdgvAlignment = value; }
            }

            public string Formatting
            {
                get { return this.mstrColumnFormatting; }
                set { this.mstrColumnFormatting = value; }
            }

            public bool IsFilterable
            {
                get { return this.mbColumnIsFilterable; }
                set { this.mbColumnIsFilterable = value; }
            }

            public bool IsFrozen
            {
                get { return this.mbColumnIsFrozen; }
                set { this.mbColumnIsFrozen = value; }
            }

            public bool IsVisible
            {
                get { return this.mbColumnIsVisible; }
                set { this.mbColumnIsVisible = value; }
            }

            public string DatabaseFieldName
            {
                get { return this.mstrDatabaseFieldName; }
                set { this.mstrDatabaseFieldName = value; }
            }

            public bool DatabaseValueIsRequired
            {
                get { return this.mbDatabaseValueIsRequired; }
                set { this.mbDatabaseValueIsRequired = value; }
            }

            public SS_DB.geFieldIndexType DatabaseIndexType
            {
                get { return this.meDatabaseIndexType; }
                set { this.meDatabaseIndexType = value; }
            }

            public Int16 DatabaseTextSize
            {
                get { return this.msiDatabaseTextSize; }
                set { this.msiDatabaseTextSize = value; }
            }

            public Type DataType
            {
                get { return this.mtypDataType; }
                set { this.mtypDataType = value; }
            }

            public string DatabaseDefault
            {
                get { return this.mstrDatabaseDefault; }
                set { this.mstrDatabaseDefault = value; }
            }


            public bool IsUsedForReportGrouping
            {
                get { return this.mbIsUsedForReportGrouping; }
                set { this.mbIsUsedForReportGrouping = value; }
            }


            public bool ForceColumnDataToExportAsText
            {
                get { return this.mbForceColumnDataToExportAsText; }
                set { this.mbForceColumnDataToExportAsText = value; }
            }

            public bool ExcludeFromReport
            {
                get { return this.mbExcludeFromReport; }
                set { this.mbExcludeFromReport = value; }
            }

            public string GetParameterName
            {
                get
                {
                    return "@" + this.mstrDatabaseFieldName;
                }
            }

            /// <summary>
            /// Hashing on Name matches Equals, so definitions that are equal always land in the
            /// same bucket of a hash-based collection.
            /// </summary>
            public override Int32 GetHashCode()
            {
                return Name.GetHashCode();
            }


            /// <summary>
            /// Only another column definition may be compared; any other argument throws an
            /// ArgumentException instead of returning false, so callers must not compare these with
            /// unrelated objects.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (!(obj is SS_UI_DataGrid.Cls_DataGridViewColumnDefinition))
                {
                    throw new ArgumentException("unknown type: " + obj.GetType().ToString());
                }
                SS_UI_DataGrid.Cls_DataGridViewColumnDefinition rhs = obj as SS_UI_DataGrid.Cls_DataGridViewColumnDefinition;
                if (rhs == null)
                {
                    return false;
                }
                return Name.Equals(rhs.Name);
            }

            /// <summary>
            /// Standard dispose pattern; this class holds no resources, so Dispose(bool) does
            /// nothing unless a derived class overrides it.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            // Disposable class support...
            protected virtual void Dispose(bool disposing)
            {
            }

            /// <summary>
            /// The parameterless constructor leaves every field at its initializer value.
            /// </summary>
            public Cls_DataGridViewColumnDefinition()
            {
            }
        }
        #endregion
    }
    #endregion

}
