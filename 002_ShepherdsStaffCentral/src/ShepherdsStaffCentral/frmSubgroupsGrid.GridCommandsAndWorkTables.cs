/*
 * Implements the subgroup form's grid command buttons and builds the report work tables those
 * buttons fill. A selected subgroup is expanded into a temporary person table by
 * SS_Subgroups.CreateAndFillSubgroupTempTable. The counts button joins that table against people,
 * households and contributors. The subgroups report copies it into a report work table and shows a
 * preview. The labels path copies the people grid's own rows into a work table built from the
 * grid's columns. The counts, labels and report actions dim the form while they run and undim it
 * in a finally block, and errors go to SS_ErrorHandling.ProcessError instead of propagating.
 */
using ShepherdsStaffCentral;
using ShepherdsStaffWPFControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using OleDb = System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    public partial class frmSubgroupsGrid : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows a modal table of head counts for the single selected subgroup. The counts cover
        /// people by sex, members and non-members split by whether RemovedBy is filled, people
        /// under 18, distinct households and distinct envelope numbers. One person query is read
        /// row by row in memory, and two COUNT queries supply the household and envelope totals.
        /// </summary>
        public void DoGridCustom2_ButtonClicked(object sender, System.EventArgs e)
        {
            // Counts for the group
            try
            {
                // With zero or several rows selected nothing happens and no message is shown,
                // unlike the report button, which tells the user to pick a subgroup.
                if ((grdSubgroups.DataGridViewControl.SelectedRows.Count == 1))
                {
                    DimTheForm(true);
                    DataGridViewSelectedRowCollection selectedRows = grdSubgroups.GetSelectedRows();
                    // The direct casts expect an int ID and string type and name; a DBNull or
                    // other type throws here and ends up in the catch below, which reports it and
                    // undims the form.
                    int subgroupID = ((int)(selectedRows[0].Cells["SubgroupID"].Value));
                    string subgroupType = ((string)(selectedRows[0].Cells["SubgroupType"].Value));
                    string subgroupName = ((string)(selectedRows[0].Cells["SubgroupName"].Value));
                    string strTable = string.Empty;
                    Cursor.Current = Cursors.WaitCursor;
                    // Builds the subgroup's person table and returns its name through strTable;
                    // all three queries below join on that table's PersonID. The type and name go
                    // by ref, so the callee can change them, and the name is later used as the
                    // dialog caption.
                    SS_Subgroups.CreateAndFillSubgroupTempTable(subgroupID, ref subgroupType, ref subgroupName, ref strTable, true);
                    Cursor.Current = Cursors.WaitCursor;
                    int totalPeople = 0;
                    int totalHouses = 0;
                    int totalMale = 0;
                    int totalFemale = 0;
                    int totalMembers = 0;
                    int totalCurrentMembers = 0;
                    int totalRemovedMembers = 0;
                    int totalNonMembers = 0;
                    int totalRemovedNonMembers = 0;
                    int totalKids = 0;
                    int totalEnvelopes = 0;
                    // The counts read from the main database connection string, not the report
                    // database that the work-table methods use.
                    using (OleDb.OleDbConnection connection = new OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    {
                        connection.Open();
                        // The table names are concatenated into the SQL; only the temp table name
                        // comes from the call above, and the rest are SS_DB constants.
                        using (OleDb.OleDbCommand dbCommand = new OleDb.OleDbCommand("SELECT p.PersonID, p.Sex, p.IsMember, p.RemovedBy, p.Birthdate, p.PersonAge FROM " + SS_DB.V_PersonAndContactSource + " AS p INNER JOIN " + strTable + " AS t ON p.PersonID = t.PersonID;", connection))
                        {
                            // The reader is not in a using block; it is closed explicitly before
                            // the same command object is given new text and executed again on this
                            // connection.
                            OleDb.OleDbDataReader reader = dbCommand.ExecuteReader(CommandBehavior.Default);
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    totalPeople++;
                                    // Any Sex value other than "F" counts as male, so the male and
                                    // female totals always add up to the people total.
                                    if (reader.ConvertNullToString("Sex") == "F")
                                    {
                                        totalFemale++;
                                    }
                                    else
                                    {
                                        totalMale++;
                                    }
                                    // Members are split into removed (RemovedBy not empty) and
                                    // current, while non-members only count the removed ones. For
                                    // example, 10 people with 6 members, 1 of them removed, and 4
                                    // non-members, 2 of them removed, give current 5, removed
                                    // members 1, non-members 4 and removed non-members 2.
                                    if ((bool)reader["IsMember"])
                                    {
                                        totalMembers++;
                                        if (reader.ConvertNullToString("RemovedBy").Length > 0) { totalRemovedMembers++; }
                                        else { totalCurrentMembers++; }
                                    }
                                    else
                                    {
                                        totalNonMembers++;
                                        if (reader.ConvertNullToString("RemovedBy").Length > 0) { totalRemovedNonMembers++; }
                                    }
                                    // A person counts as a child only when a birth date is present
                                    // and PersonAge is below 18; without a birth date, PersonAge
                                    // is never read for that row.
                                    if (!DBNull.Value.Equals(reader["BirthDate"]) && (int)reader["PersonAge"] < 18) { totalKids++; }
                                }
                            }
                            reader.Close();
                            // Counts households as the distinct HouseIDs of the subgroup's people
                            // that also exist in the households table, so five people living in
                            // two homes give 2.
                            dbCommand.CommandText = "SELECT COUNT(*) AS RecCount FROM (SELECT DISTINCT p.HouseID FROM " + SS_DB.T_Households + " AS h INNER JOIN (" + SS_DB.T_People + " AS p INNER JOIN  " + strTable + " AS t ON p.PersonID = t.PersonID) ON h.HouseID = p.HouseID);";
                            reader = dbCommand.ExecuteReader();
                            if (reader.HasRows)
                            {
                                reader.Read();
                                // COUNT(*) returns a single row; HasRows only guards the read,
                                // leaving the total at 0 if no row came back.
                                totalHouses = (int)reader["RecCount"];
                            }
                            reader.Close();
                            // A contributor record matches when either of its two person IDs is in
                            // the subgroup. DISTINCT on EnvelopeNumber makes a couple who are both
                            // in the subgroup count as one envelope.
                            dbCommand.CommandText = "SELECT COUNT(*) AS RecCount FROM (SELECT DISTINCT c.EnvelopeNumber FROM " + SS_DB.T_Contributors + " AS c INNER JOIN " + strTable + " AS t ON c.Person1ID = t.PersonID OR c.Person2ID = t.PersonID);";
                            reader = dbCommand.ExecuteReader();
                            if (reader.HasRows)
                            {
                                reader.Read();
                                totalEnvelopes = (int)reader["RecCount"];
                            }
                            reader.Close();
                        }
                    }
                    // Builds the two-column table the counts dialog displays. Rows are added in
                    // display order, and Count is typed int so the dialog receives numbers rather
                    // than text.
                    DataTable dataTable = new DataTable("Counts");
                    dataTable.Columns.Add("Group", typeof(string));
                    dataTable.Columns.Add("Count", typeof(int));
                    DataRow row = dataTable.NewRow();
                    row["Group"] = "Total people:";
                    row["Count"] = totalPeople;
                    dataTable.Rows.Add(row);
                    row = dataTable.NewRow();
                    row["Group"] = "Male:";
                    row["Count"] = totalMale;
                    dataTable.Rows.Add(row);
                    row = dataTable.NewRow();
                    row["Group"] = "Female:";
                    row["Count"] = totalFemale;
                    dataTable.Rows.Add(row);
                    row = dataTable.NewRow();
                    row["Group"] = "Total members:";
                    row["Count"] = totalMembers;
                    dataTable.Rows.Add(row);
                    row = dataTable.NewRow();
                    row["Group"] = "Current members:";
                    row["Count"] = totalCurrentMembers;
                    dataTable.Rows.Add(row);
                    row = dataTable.NewRow();
                    row["Group"] = "Removed members:";
                    row["Count"] = totalRemovedMembers;
                    dataTable.Rows.Add(row);
                    row = dataTable.NewRow();
                    row["Group"] = "Non-members:";
                    row["Count"] = totalNonMembers;
                    dataTable.Rows.Add(row);
                    row = dataTable.NewRow();
                    row["Group"] = "Removed non-members:";
                    row["Count"] = totalRemovedNonMembers;
                    dataTable.Rows.Add(row);
                    row = dataTable.NewRow();
                    row["Group"] = "Children under 18:";
                    row["Count"] = totalKids;
                    dataTable.Rows.Add(row);
                    row = dataTable.NewRow();
                    row["Group"] = "Envelope numbers:";
                    row["Count"] = totalEnvelopes;
                    dataTable.Rows.Add(row);
                    row = dataTable.NewRow();
                    row["Group"] = "Households:";
                    row["Count"] = totalHouses;
                    dataTable.Rows.Add(row);

                    // The table goes by ref to the dialog, which is shown modally over this form
                    // and disposed when the using block ends.
                    using (frmSubgroups_Counts frm = new frmSubgroups_Counts(ref dataTable, "Counts for the subgroup", subgroupName))
                    {
                        SS_UI.CenterFormToParent(frm, this);
                        frm.ShowDialog(this);
                    }
                }
            }
            catch (Exception ex)
            {
                // The class and method names for the error report come from reflection on the
                // current method.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on every exit, including when no row was selected and the form was never
                // dimmed.
                DimTheForm(false);
            }
        }

        /// <summary>
        /// Has no action of its own beyond calling DimTheForm(false) when it finishes.
        /// </summary>
        public void DoGridCustom3_ButtonClicked(object sender, System.EventArgs e)
        {
            try
            {
            }
            finally
            {
                DimTheForm(false);
            }
        }

        /// <summary>
        /// One handler serves both grids, and the sender's Name decides the path. From the people
        /// grid it builds labels immediately. From the subgroups grid it sets mbDoLabels and
        /// selects tab index 1 instead of building labels here.
        /// </summary>
        public void DoGridCustom4_ButtonClicked(object sender, System.EventArgs e)
        {
            // Create quick labels with addressee and name or spouse and name.
            try
            {
                // The cast throws if the sender is not a CtlSSDataGrid; the catch below reports
                // that.
                CtlSSDataGrid grid = (CtlSSDataGrid)sender;
                if (grid.Name == "grdSubgroupPeople")
                {
                    LaunchQuickLabels();
                }
                else if (grid.Name == "grdSubgroups")
                {
                    mbDoLabels = true;
                    tabSubgroups.SelectedIndex = 1;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Copies every row of the people grid into a report work table whose columns come from the
        /// grid itself. It then opens the quick labels form on that table, using the selected
        /// subgroup's display text as the title, and afterwards empties the work table. An empty
        /// grid only shows a message.
        /// </summary>
        private void LaunchQuickLabels()
        {
            // Create quick labels with addressee and first name or spouse and first name.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (grdSubgroupPeople.DataGridViewControl.Rows.Count > 0)
                {
                    DimTheForm(true);
                    // The table definition is created from the grid's columns against the report
                    // database and is disposed when the using block ends.
                    using (SS_DB.Cls_DatabaseTableDefinition workTable = grdSubgroupPeople.CreateDatabaseTableDefinition(SS_Project.Cls_Project.ReportDbLocation, true))
                    {
                        // Create the report work table structure on the disk
                        SS_Reporting.CreateWorkTableFromTableDef(workTable);
                        // The labels form opens only when the copy returns true. A cancelled copy,
                        // an empty source or an error returns false, which skips both the form and
                        // the table clearing below.
                        if (FillReportWorkTableForGrid(ref grdSubgroupPeople, workTable))
                        {
                            // Launch report form
                            string strReportTitle = grdSubgroups.GetCurrentRowDisplayText();
                            // The title goes by ref to the labels form, which is shown modally and
                            // centred on this form.
                            using (frmR_QuickLabels frmR_Label = new frmR_QuickLabels(workTable.TableName, ref strReportTitle, "P"))
                            {
                                frmR_Label.StartPosition = FormStartPosition.CenterParent;
                                frmR_Label.ShowDialog(this);
                            }
                            // The clearing uses a fresh connection to the report database, which
                            // is where the work table was created and filled.
                            using (OleDb.OleDbConnection connection = new OleDb.OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                            {
                                connection.Open();
                                SS_Reporting.ClearWorkTable(connection, workTable.TableName);
                            }
                        }
                    }
                }
                else
                {
                    // No work table is created on this path, because the row check comes before
                    // DimTheForm and the table definition.
                    SS_Messaging.DisplayInfoMsg("There are no people in this subgroup.", "No people in the grid...");
                }

                // The finally block still runs after this return, so the cursor and the form are
                // always restored.
                return;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                DimTheForm(false);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints a report for whichever grid raised the button, chosen by the sender's Name. The
        /// subgroups grid gets a people report built from the selected subgroup's temp table. The
        /// people grid is printed directly from its own rows.
        /// </summary>
        public void DoGridReports_ButtonClicked(object sender, System.EventArgs e)
        {
            // Print report for selected grid
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DimTheForm(true);
                // Get the calling grid
                CtlSSDataGrid grid = (CtlSSDataGrid)sender;

                switch (grid.Name)
                {
                    case "grdSubgroups":
                        // A report needs exactly one subgroup; any other selection count falls to
                        // the message below.
                        if (grdSubgroups.DataGridViewControl.SelectedRows.Count == 1)
                        {
                            DataGridViewSelectedRowCollection selectedRows = grdSubgroups.GetSelectedRows();
                            int subgroupID = ((int)(selectedRows[0].Cells["SubgroupID"].Value));
                            string subgroupType = ((string)(selectedRows[0].Cells["SubgroupType"].Value));
                            string subgroupName = ((string)(selectedRows[0].Cells["SubgroupName"].Value));

                            // Collects everything the preview needs: the report database, the .rpt
                            // file, the font, the sort options and the parameters. Drill-down and
                            // the group tree are turned off.
                            using (SS_Reporting.Cls_CrystalReportViewerSettings frmRSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
                            {
                                frmRSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                                frmRSettings.ReportDefaultTitle = grid.GridDisplayName;
                                frmRSettings.ReportFileName = "Subgroup-Grid-Subgroups.rpt";
                                frmRSettings.ReportFontName = SS_Project.Cls_Project.DefaultReportFontName;
                                frmRSettings.ReportFontScale = 0;
                                frmRSettings.ShowDrillDown = false;
                                frmRSettings.ShowTree = false;

                                // CrystalSortFieldsList is passed by ref, so it is a field, since
                                // only fields can go by ref. CreateWorkTable_SubgroupPeople
                                // appends the report's sort choices to it while it defines the
                                // matching columns.
                                using (SS_DB.Cls_DatabaseTableDefinition workTable = CreateWorkTable_SubgroupPeople(SS_Project.Cls_Project.ReportDbLocation, ref frmRSettings.CrystalSortFieldsList))
                                {
                                    string strSubgroupTable = string.Empty;
                                    // Builds the subgroup's temp person table and returns its
                                    // name. The table name is then handed to
                                    // FillReportWorkTable_SubgroupPeopleGrid, and the preview
                                    // opens only when that fill succeeds.
                                    SS_Subgroups.CreateAndFillSubgroupTempTable(subgroupID, ref subgroupType, ref subgroupName, ref strSubgroupTable, true);

                                    // Fill the report work table with the data from the table in the database.
                                    if (FillReportWorkTable_SubgroupPeopleGrid(in workTable, strSubgroupTable))
                                    {
                                        // The four parameters carry the church name and the
                                        // subgroup name as the title, with both subtitles empty.
                                        frmRSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                                        frmRSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), subgroupName));
                                        frmRSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), ""));
                                        frmRSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), ""));

                                        // The screen holding this form goes by ref to the preview
                                        // window.
                                        Screen screen = Screen.FromControl(this);
                                        using (frmReportPreview frmRPreview = new frmReportPreview(frmRSettings, ref screen))
                                        {
                                            SS_UI.CenterFormToParent(frmRPreview, this);
                                            // Unlike the other dialogs here, this one is shown
                                            // without an owner argument.
                                            frmRPreview.ShowDialog();
                                        }

                                        // The work table is emptied after the preview closes, so
                                        // the report can read the rows the whole time it is open.
                                        using (OleDb.OleDbConnection connection = new OleDb.OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                                        {
                                            connection.Open();
                                            SS_Reporting.ClearWorkTable(connection, workTable.TableName);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached for zero or several selected subgroups; the finally block
                            // still undims the form.
                            SS_Messaging.DisplayInfoMsg("Please select a subgroup.", SS_Messaging.Msg_NoRowSelected);
                        }
                        break;

                    case "grdSubgroupPeople":
                        // The people grid is printed from its own rows, with the form's caption as
                        // the report title.
                        PrintReportForGrid(ref grdSubgroupPeople, this.Text, "Subgroup-Grid-People.rpt");
                        break;

                    // Buttons from any other grid are ignored.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                DimTheForm(false);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Restores a grid's standard column layout and reloads its data, choosing the grid by the
        /// sender's Name.
        /// </summary>
        public void DoGridColumnReset_ButtonClicked(object sender, System.EventArgs e)
        {
            // Reset the columns to the standard.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Get the calling grid
                CtlSSDataGrid grid = (CtlSSDataGrid)sender;

                if (grid.Name == "grdSubgroups")
                {
                    // Show all the elements on the form.
                    InitDataGrids(true, true);
                    // Reinitialises both grids and reloads the subgroup list, with 0 and 0 as the
                    // arguments.
                    LoadAndDisplayData(0, 0);
                }
                else if (grid.Name == "grdSubgroupPeople")
                {
                    // Just show people grid and buttons.
                    InitDataGrids(true, false, true);
                    // Reloading the people grid needs the selected subgroup row. With no
                    // selection, indexing selectedRows throws, and the catch reports it.
                    DataGridViewSelectedRowCollection selectedRows = grdSubgroups.GetSelectedRows();
                    int subgroupID = ((int)(selectedRows[0].Cells["SubgroupID"].Value));
                    string subgroupType = ((string)(selectedRows[0].Cells["SubgroupType"].Value));
                    LoadThePeopleInASubgroup(subgroupID, subgroupType);
                }
                // The finally block still resets the cursor after this return.
                return;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Defines and creates a two-column person work table: PersonID, a required primary key,
        /// plus a 255-character PersonName. Null is returned when anything throws, so callers must
        /// check the result before using it.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_People(string strTableName)
        {
            // Create the table structure in the database

            try
            {
                SS_DB.Cls_DatabaseTableDefinition tblDef = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);

                SS_DB.Cls_DatabaseFieldDefinition fldDef = new SS_DB.Cls_DatabaseFieldDefinition()
                {
                    FieldName = "PersonID",
                    DataType = typeof(int),
                    IndexType = SS_DB.geFieldIndexType.PrimaryKey,
                    IsRequired = true
                };

                // The one fldDef object is reinitialised and added again for each field that
                // follows.
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("PersonName", typeof(string), 255);
                tblDef.AddFieldDefinition(ref fldDef);

                // Create the work table.
                SS_Reporting.CreateWorkTableFromTableDef(tblDef);
                return tblDef;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Defines a person-to-subgroup cross-reference work table. Both IDs have non-unique
        /// indexes and PersonID is optional, so one person can appear once per subgroup. Null is
        /// returned on failure.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_Xref(string strTableName)
        {
            // Create the table structure in the database

            try
            {
                SS_DB.Cls_DatabaseTableDefinition tblDef = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);

                SS_DB.Cls_DatabaseFieldDefinition fldDef = new SS_DB.Cls_DatabaseFieldDefinition()
                {
                    FieldName = "PersonID",
                    DataType = typeof(int),
                    IndexType = SS_DB.geFieldIndexType.NonUnique,
                    IsRequired = false
                };

                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SubgroupID", typeof(int), 50);
                // SubgroupID is given a non-unique index of its own, the same as PersonID.
                fldDef.IndexType = SS_DB.geFieldIndexType.NonUnique;
                tblDef.AddFieldDefinition(ref fldDef);

                // Create the work table.
                SS_Reporting.CreateWorkTableFromTableDef(tblDef);
                return tblDef;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Defines the work table for combined subgroup definitions. It has one row per referenced
        /// subgroup, carrying the combined subgroup's ID, name, description and category alongside
        /// the referenced subgroup's number, ID and action text. SubgroupID is non-unique because
        /// it repeats on every such row. Null is returned on failure.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_CombinedSubgroupDefinition(string strTableName)
        {
            // Create the table structure in the database

            try
            {
                SS_DB.Cls_DatabaseTableDefinition tblDef = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);

                SS_DB.Cls_DatabaseFieldDefinition fldDef = new SS_DB.Cls_DatabaseFieldDefinition()
                {
                    FieldName = "SubgroupID",
                    DataType = typeof(int),
                    IndexType = SS_DB.geFieldIndexType.NonUnique
                };

                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SubgroupName", typeof(string), 40);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SubgroupDescription", typeof(string), 255);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SubgroupCategory", typeof(string), 40);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("DefSubgroupNumber", typeof(byte), 50);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("DefSubgroupID", typeof(int), 50);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("DefSubgroupActionText", typeof(string), 20);
                tblDef.AddFieldDefinition(ref fldDef);

                // Create the work table.
                SS_Reporting.CreateWorkTableFromTableDef(tblDef);
                return tblDef;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Defines the work table for subgroup search definitions. It holds one row per criterion
        /// line, with line number, operator, field and up to two search values of 5000 characters
        /// each. SubgroupID is non-unique so that one subgroup can have many lines. Null is
        /// returned on failure.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_SubgroupDefinition(string strTableName)
        {
            // Create the table structure in the database

            try
            {
                SS_DB.Cls_DatabaseTableDefinition tblDef = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);

                SS_DB.Cls_DatabaseFieldDefinition fldDef = new SS_DB.Cls_DatabaseFieldDefinition()
                {
                    FieldName = "SubgroupID",
                    DataType = typeof(int),
                    IndexType = SS_DB.geFieldIndexType.NonUnique
                };

                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SubgroupType", typeof(string), 10);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SubgroupName", typeof(string), 40);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SubgroupDescription", typeof(string), 255);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SubgroupCategory", typeof(string), 40);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("LineNumber", typeof(byte), 50);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("OperatorText", typeof(string), 40);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("FieldID", typeof(int), 50);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("FieldName", typeof(string), 40);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SearchValue1", typeof(string), 5000);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SearchValue2", typeof(string), 5000);
                tblDef.AddFieldDefinition(ref fldDef);

                // Create the work table.
                SS_Reporting.CreateWorkTableFromTableDef(tblDef);
                return tblDef;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Defines the work table for the subgroup list, with one row per subgroup keyed by
        /// SubgroupID. It carries the usage flags, the user restriction, last-use details and
        /// creation and revision times. Null is returned on failure.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateReportWorkTable_SubgroupList(string strTableName)
        {
            // Create the table structure in the database

            try
            {
                SS_DB.Cls_DatabaseTableDefinition tblDef = new SS_DB.Cls_DatabaseTableDefinition(strTableName, SS_Project.Cls_Project.ReportDbLocation);

                SS_DB.Cls_DatabaseFieldDefinition fldDef = new SS_DB.Cls_DatabaseFieldDefinition()
                {
                    FieldName = "SubgroupID",
                    DataType = typeof(int),
                    IndexType = SS_DB.geFieldIndexType.PrimaryKey
                };

                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SubgroupName", typeof(string), 40);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SubgroupDescription", typeof(string), 255);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SubgroupType", typeof(string), 10);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("SubgroupCategory", typeof(string), 40);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("IsMembership", typeof(bool), 50);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("IsAttendance", typeof(bool), 50);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("IsContributions", typeof(bool), 50);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("IsRestrictedByUserID", typeof(bool), 50);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("UserIDs", typeof(string), 255);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("DateLastUsed", typeof(DateTime), 50);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("LastUsedBy", typeof(string), 10);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("CreationDateTime", typeof(DateTime), 50);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("RevisionDateTime", typeof(DateTime), 50);
                tblDef.AddFieldDefinition(ref fldDef);

                // Create the work table.
                SS_Reporting.CreateWorkTableFromTableDef(tblDef);
                return tblDef;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Defines the people report table under the fixed name SubgroupReportWorkTable in the
        /// given report database. Each sortable column adds its sort choice to lstSortFields right
        /// after the column is defined, so the list follows column order. Null is returned on
        /// failure, with any entries already appended left in the list.
        /// </summary>
        private SS_DB.Cls_DatabaseTableDefinition CreateWorkTable_SubgroupPeople(string strReportDBLocation, ref List<SS_Reporting.Cls_CrystalReportsSortField> lstSortFields)
        {
            // Create the table structure in the database

            try
            {
                SS_DB.Cls_DatabaseTableDefinition tblDef = new SS_DB.Cls_DatabaseTableDefinition("SubgroupReportWorkTable", strReportDBLocation);

                SS_DB.Cls_DatabaseFieldDefinition fldDef = new SS_DB.Cls_DatabaseFieldDefinition()
                {
                    FieldName = "PersonID",
                    DataType = typeof(int),
                    IndexType = SS_DB.geFieldIndexType.PrimaryKey,
                    IsRequired = true
                };

                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("PersonName", typeof(string), 255);
                tblDef.AddFieldDefinition(ref fldDef);
                // fldDef.FieldName is read after InitializeClassMembers, so each sort entry points
                // at the column just added; this one sorts by PersonName with the caption Name.
                lstSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField(fldDef.FieldName, "Name", false));

                fldDef.InitializeClassMembers("Sex", typeof(string), 10);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("Age", typeof(int), 50);
                tblDef.AddFieldDefinition(ref fldDef);
                // Age gets two entries that differ only in the flag after the caption and in the
                // caption text, ascending and then "(descending)". Both use PersonName as the
                // second sort key, so people of the same age stay in name order.
                lstSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField(fldDef.FieldName, "Age", false, false, "PersonName", "name", false, false));
                lstSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField(fldDef.FieldName, "Age (descending)", true, false, "PersonName", "name", false, false));

                fldDef.InitializeClassMembers("IsMember", typeof(bool), 50);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("ChurchParticipation", typeof(string), 20);
                tblDef.AddFieldDefinition(ref fldDef);
                lstSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField(fldDef.FieldName, "Participation", false, false, "PersonName", "name", false, false));

                fldDef.InitializeClassMembers("SequenceInHousehold", typeof(string), 10);
                tblDef.AddFieldDefinition(ref fldDef);
                lstSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField(fldDef.FieldName, "Sequence in household", false, false, "PersonName", "name", false, false));

                fldDef.InitializeClassMembers("HouseID", typeof(int), 50);
                tblDef.AddFieldDefinition(ref fldDef);

                fldDef.InitializeClassMembers("HouseName", typeof(string), 50);
                tblDef.AddFieldDefinition(ref fldDef);
                lstSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField(fldDef.FieldName, "Household", false, false, "PersonName", "name", false, false));

                fldDef.InitializeClassMembers("CellPhoneNumber", typeof(string), 50);
                tblDef.AddFieldDefinition(ref fldDef);
                // Cell phone is the only sort choice besides Name that has no second sort key.
                lstSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField(fldDef.FieldName, "Cell phone", false, false));

                // Create the work table.  This will remove the table if it already exists.
                SS_Reporting.CreateWorkTableFromTableDef(tblDef, true);

                return tblDef;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Greys out the form while a long action runs, and restores it. The subgroups grid is
        /// dimmed through its own DimControl, and every top-level control of the form goes through
        /// SS_UI.DimControl; nested controls are reached only if that helper handles them. The
        /// background switches between WhiteSmoke and White.
        /// </summary>
        private void DimTheForm(bool bDimIt)
        {
            // Disable form controls and dim the form so it must be completed before going back to application.
            try
            {
                // Hide form while changes are made
                this.SuspendLayout();

                // The subgroups grid is dimmed directly in addition to its turn in the loop below.
                grdSubgroups.DimControl(bDimIt);
                foreach (Control c in this.Controls)
                {
                    SS_UI.DimControl(c, bDimIt);
                }
                if (bDimIt)
                {
                    this.BackColor = System.Drawing.Color.WhiteSmoke;
                }
                else
                {
                    this.BackColor = System.Drawing.Color.White;
                }

                // Layout is suspended before any control changes and resumed only here, so the
                // form redraws once. If an exception occurs in between, this line is skipped.
                this.ResumeLayout();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Inserts every row of the grid's data source into the report work table, one
        /// parameterised INSERT per row, while updating the progress bar. It returns true only when
        /// rows existed and the copy was not cancelled. Rows inserted before a cancel or an error
        /// stay in the table.
        /// </summary>
        private bool FillReportWorkTableForGrid(ref CtlSSDataGrid grd, in SS_DB.Cls_DatabaseTableDefinition clsTable)
        {
            // Write the subgroup people information to the report working table.

            int intErrLocation = 100;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                bool bRetVal = false;
                // The column count is taken from the grid, and the loop below pulls one parameter
                // value for each grid column.
                int intColCount = grd.DataGridViewControl.ColumnCount;

                // Load the content on the data grid into a data table to use for copying the data to the report table.
                mbCancelProgressBar = false;

                using (OleDb.OleDbConnection connection = new OleDb.OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {
                    connection.Open();
                    intErrLocation = 110;
                    // The INSERT text comes from the table definition once and is reused for every
                    // row, with only the parameters changing.
                    using (OleDb.OleDbCommand dbCommand = new OleDb.OleDbCommand(new StringBuilder(clsTable.BuildSQLToINSERTWithVALUES()).ToString(), connection))
                    {
                        intErrLocation = 120;
                        // Values are looked up by each grid column's DatabaseFieldName in this
                        // table, so the source's column names must match those names.
                        DataTable dt = grd.DataGridViewSource.ToTable();
                        int intRows = dt.Rows.Count;

                        if (intRows > 0)
                        {
                            int intCol;
                            int intRow = 0;
                            InitProgressBar(intRows);

                            foreach (DataRow item in dt.Rows)
                            {
                                // The cancel flag is checked before each row, so rows written
                                // before the cancel remain.
                                if (mbCancelProgressBar) { break; }
                                intRow++;
                                // The bar moves every fifth row: with 23 rows it shows 5, 10, 15
                                // and 20, and then 23 after the loop. DoEvents lets a cancel click
                                // be processed, and the wait cursor is set again after it.
                                if (intRow % 5 == 0)
                                {
                                    ctlSSProgressBarWpf1.ProgressBarValue = intRow;
                                    Application.DoEvents();
                                    Cursor.Current = Cursors.WaitCursor;
                                }

                                // Parameters are rebuilt for each row in grid column order. OleDb
                                // binds parameters by position, so that order has to line up with
                                // the field order of the INSERT.
                                dbCommand.Parameters.Clear();
                                for (intCol = 0; intCol < intColCount; intCol++)
                                {
                                    dbCommand.Parameters.AddWithValue(grd.DataGridViewColumns[intCol].GetParameterName, item[grd.DataGridViewColumns[intCol].DatabaseFieldName]);
                                }

                                dbCommand.ExecuteNonQuery();

                            }
                            // Success is reported only when no cancel happened. A cancel returns
                            // false and resets the flag for the next run. An empty source also
                            // returns false, because bRetVal stays false.
                            if (!mbCancelProgressBar)
                            {
                                ctlSSProgressBarWpf1.ProgressBarValue = intRows;
                                bRetVal = true;
                            }
                            else { mbCancelProgressBar = false; }
                        }
                    }
                }

                return bRetVal;
            }
            catch (Exception ex)
            {
                // intErrLocation shows how far the method got before failing: 100 means before or
                // during opening the connection, 110 means while the command was being built, and
                // 120 means while rows were being read or inserted.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrLocation);
                return false;
            }
            finally
            {
                // The cursor is reset on every exit, including after a cancel or an exception.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
