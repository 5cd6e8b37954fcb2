/*
 * Copies subgroup data from the main database into work tables of a separate report database, and
 * each method opens its own pair of OleDb connections for one report. Every method reads rows with
 * a data reader on the main connection and writes them one at a time through one reused
 * parameterized command on the report connection. Most of the methods first empty their target
 * tables, so each run replaces earlier output. Any exception is passed to ProcessError with the
 * class and method names and turned into a false return. The per-person method also drives the
 * form's progress bar, and it and the definitions method reset the shared mbCancelProgressBar flag
 * on entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Data;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Messaging;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Reporting;
using static ShepherdsStaffCentral.SS_Subgroups;

using ShepherdsStaffWPFControls;

namespace ShepherdsStaffCentral
{
  public partial class frmSubgroupsGrid : Form
  {
    /// <summary>
    /// Replaces the contents of strTableName with one row per Subgroup record, copying fourteen
    /// columns. When Subgroup has no rows the table is left empty and the method still returns
    /// true.
    /// </summary>
    private bool FillReportWorkTable_SubgroupList(string strTableName)
    {
      try
      {
        StringBuilder sb = new StringBuilder();

        // The main connection is created here but opened only after the report table has been
        // cleared.
        using (OleDbConnection dbConn = new OleDbConnection(Cls_Project.DbConnString))
        {
          using (OleDbConnection rptConn = new OleDbConnection(Cls_Project.ReportDbConnString))
          {
            rptConn.Open();


            // The [;Database=...] prefix is Access SQL for naming a table inside a given database
            // file, so this delete targets the report database file directly. The same command
            // object is then reused for every insert below.
            OleDbCommand rptCmd = new OleDbCommand("DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName + "];", rptConn);
            rptCmd.ExecuteNonQuery();

            sb.Append("SELECT * FROM Subgroup;");
            dbConn.Open();
            OleDbCommand cmd = new OleDbCommand(sb.ToString(), dbConn);

            using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
            {
              if (reader.HasRows)
              {
                while (reader.Read())
                {
                  sb.Clear();
                  // The same insert text is produced on every row and only the parameter values
                  // differ. OleDb binds parameters by position, not by name, so the AddWithValue
                  // calls must follow the order of the column list.
                  sb.Append("INSERT INTO " + strTableName + " (SubgroupID, SubgroupName, SubgroupDescription, SubgroupType, SubgroupCategory, ");
                  sb.Append("IsMembership, IsAttendance, IsContributions, IsRestrictedByUserID, UserIDs, DateLastUsed, LastUsedBy, CreationDateTime, RevisionDateTime) ");
                  sb.Append("VALUES (@SubgroupID, @SubgroupName, @SubgroupDescription, @SubgroupType, @SubgroupCategory, ");
                  sb.Append("@IsMembership, @IsAttendance, @IsContributions, @IsRestrictedByUserID, @UserIDs, @DateLastUsed, @LastUsedBy, @CreationDateTime, @RevisionDateTime);");

                  rptCmd.CommandText = sb.ToString();
                  // The command is shared across rows, so its parameters are cleared first;
                  // otherwise the new values would be added after the previous row's and
                  // positional binding would pick up the stale ones.
                  rptCmd.Parameters.Clear();
                  // These direct casts need SubgroupID and the four flag columns to be non-null; a
                  // DBNull in any of them throws, and the catch returns false.
                  rptCmd.Parameters.AddWithValue("@SubgroupID", (int)reader["SubgroupID"]);
                  rptCmd.Parameters.AddWithValue("@SubgroupName", reader.ConvertNullToString("SubgroupName"));
                  rptCmd.Parameters.AddWithValue("@SubgroupDescription", reader.ConvertNullToString("SubgroupDescription"));
                  rptCmd.Parameters.AddWithValue("@SubgroupType", reader.ConvertNullToString("SubgroupType"));
                  rptCmd.Parameters.AddWithValue("@SubgroupCategory", reader.ConvertNullToString("SubgroupCategory"));
                  rptCmd.Parameters.AddWithValue("@IsMembership", (bool)reader["IsMembership"]);
                  rptCmd.Parameters.AddWithValue("@IsAttendance", (bool)reader["IsAttendance"]);
                  rptCmd.Parameters.AddWithValue("@IsContributions", (bool)reader["IsContributions"]);
                  rptCmd.Parameters.AddWithValue("@IsRestrictedByUserID", (bool)reader["IsRestrictedByUserID"]);
                  rptCmd.Parameters.AddWithValue("@UserIDs", reader.ConvertNullToString("UserIDs"));

                  DateTime? dtDateLastUsed = reader.ConvertToNullableDateTime("DateLastUsed");
                  // For a null date the nullable's ToString gives an empty string before
                  // TrimSpacesOrDBNull sees it. A present date is passed as text in the current
                  // culture's format, not as a DateTime.
                  rptCmd.Parameters.AddWithValue("@DateLastUsed", dtDateLastUsed.ToString().TrimSpacesOrDBNull());
                  rptCmd.Parameters.AddWithValue("@LastUsedBy", reader.ConvertNullToString("LastUsedBy"));

                  DateTime? dtCreationDateTime = reader.ConvertToNullableDateTime("CreationDateTime");
                  rptCmd.Parameters.AddWithValue("@CreationDateTime", dtCreationDateTime.ToString().TrimSpacesOrDBNull());

                  DateTime? dtRevisionDateTime = reader.ConvertToNullableDateTime("RevisionDateTime");
                  rptCmd.Parameters.AddWithValue("@RevisionDateTime", dtRevisionDateTime.ToString().TrimSpacesOrDBNull());

                  rptCmd.ExecuteNonQuery();
                }
              }
            }
          }
        }
        return true;
      }
      catch (Exception ex)
      {
        // Rows inserted before a failure stay in the report table, because nothing here wraps the
        // inserts in a transaction.
        ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
        return false;
      }
    }

    /// <summary>
    /// Fills three report tables. strTableName1 gets every subgroup, strTableName2 gets the people
    /// chosen by the form's Who combo, and strTableName3 gets one row per person in each subgroup.
    /// Returns false on any error or when the Who selection yields nobody. Otherwise it returns
    /// true, even after a cancel.
    /// </summary>
    private bool FillReportWorkTable_SubgroupsByPerson(string strTableName1, string strTableName2, string strTableName3)
    {
      try
      {
        StringBuilder sb = new StringBuilder();
        string strWhoClause1;
        int intCount;
        int intRecsProcessed;

        // Reset on entry so a cancel left over from an earlier run does not stop this one at its
        // first row.
        mbCancelProgressBar = false;

        using (OleDbConnection dbConn = new OleDbConnection(Cls_Project.DbConnString))
        {
          using (OleDbConnection rptConn = new OleDbConnection(Cls_Project.ReportDbConnString))
          {
            rptConn.Open();

            // Clear current contents from the report tables:
            OleDbCommand rptCmd = new OleDbCommand("DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName1 + "];", rptConn);
            rptCmd.ExecuteNonQuery();
            rptCmd.CommandText = "DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName2 + "];";
            rptCmd.ExecuteNonQuery();
            rptCmd.CommandText = "DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName3 + "];";
            rptCmd.ExecuteNonQuery();

            // PART 1:
            sb.Append("SELECT * FROM Subgroup;");
            // These two lists are filled together and share indexes, so entry i of each describes
            // the same subgroup. Part 3 relies on that pairing after this reader has closed.
            List<int> lstSubgroupID = new List<int>();
            List<string> lstSubgroupType = new List<string>();
            dbConn.Open();
            OleDbCommand cmd = new OleDbCommand(sb.ToString(), dbConn);

            using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
            {
              if (reader.HasRows)
              {
                while (reader.Read())
                {
                  lstSubgroupID.Add((int)reader["SubgroupID"]);
                  lstSubgroupType.Add(reader.ConvertNullToString("SubgroupType"));
                  sb.Clear();
                  sb.Append("INSERT INTO " + strTableName1 + " (SubgroupID, SubgroupName, SubgroupType) ");
                  sb.Append("VALUES (@SubgroupID, @SubgroupName, @SubgroupType);");

                  rptCmd.CommandText = sb.ToString();
                  rptCmd.Parameters.Clear();
                  rptCmd.Parameters.AddWithValue("@SubgroupID", (int)reader["SubgroupID"]);
                  rptCmd.Parameters.AddWithValue("@SubgroupName", reader.ConvertNullToString("SubgroupName"));
                  rptCmd.Parameters.AddWithValue("@SubgroupType", reader.ConvertNullToString("SubgroupType"));
                  rptCmd.ExecuteNonQuery();
                }
              }
            }

            // PART 2:
            sb.Clear();
            sb.Append("SELECT p.PersonID, p.PersonName FROM " + SS_DB.V_PersonAndContactSource + " AS p ");

            StringBuilder sbSourceTableJoin = new StringBuilder();

            string strExtraPeopleInSubgroupTables = Cls_Project.GetUserDefinedVisitorsDefinitionINClause(dbConn);

            // The cast needs an item selected in cboReportWho; with none, reading Key throws and
            // the catch returns false.
            int intComboWho = ((SS_KeyValuePair)cboReportWho.SelectedItem).Key;
            // RefreshReportWhoSource runs before the filter is built. Several form fields are
            // passed to BuildSQL_WhoFilter by ref, so their values may differ after the call.
            RefreshReportWhoSource(intComboWho);

            strWhoClause1 = BuildSQL_WhoFilter(intComboWho, ref mstrReport_SubgroupTempTable, mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory, ref strExtraPeopleInSubgroupTables, mintReport_PersonID,
                                               mintReport_HouseholdID, sbSourceTableJoin);

            // An empty filter leaves the query without a WHERE clause, so every row of the person
            // source is selected.
            if (strWhoClause1.Length > 0)
              sb.Append("WHERE " + strWhoClause1);

            cmd.CommandText = sb.ToString();

            // Determine the count:
            intCount = 0;
            // The query runs twice, and this first pass only counts rows. A data reader cannot
            // report its row count up front, and the progress bar needs the total.
            intRecsProcessed = 0;
            using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
            {
              if (reader.HasRows)
              {
                while (reader.Read())
                  intCount++;
              }
            }
            // Returning here skips the rest of part 2 and all of part 3. Tables 2 and 3 stay empty
            // after the delete above, while table 1 already holds the subgroups.
            if (intCount == 0)
            {
              DisplayNoDataFoundMsg();
              return false;
            }

            // Process the records:
            using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
            {
              if (reader.HasRows)
              {
                // The bar's maximum comes from the first pass, so rows added or removed between
                // the two executions would make it differ from the rows actually processed.
                InitProgressBar(intCount);

                while (reader.Read())
                {
                  // Note that this is execute on the UI thread. This means the progrss bar will not update until DoEvents is called,
                  // which must be done manually. And, because we are doing database work - which is slow - the thread is often blocked
                  // so progress updates are like every 2% or more sometimes. The DoEvents call must be tuned to the data. Otherwise, if
                  // it is not called, the screen will grey out and user will not be able to interact as we intended, if at all.
                  if (mbCancelProgressBar)
                  {
                    // The flag stays set after this break, so the check at the top of part 3
                    // breaks on its first pass too. The method still returns true, leaving the
                    // tables partly filled.
                    break;
                  }
                  else
                  {
                    intRecsProcessed++;
                    // The bar and message pump are serviced only on every fifth row. With 12 rows,
                    // updates happen at rows 5 and 10, and rows 11 and 12 never move the bar.
                    // DoEvents can let the cursor revert, so the wait cursor is set again
                    // afterwards.
                    if (intRecsProcessed % 5 == 0)
                    {
                      ctlSSProgressBarWpf1.ProgressBarValue = intRecsProcessed;
                      System.Windows.Forms.Application.DoEvents();
                      Cursor.Current = Cursors.WaitCursor;
                    }
                  }

                  // INSERT into table 2
                  sb.Clear();
                  sb.Append("INSERT INTO " + strTableName2 + " (PersonID, PersonName) ");
                  sb.Append("VALUES (@PersonID, @PersonName);");

                  rptCmd.CommandText = sb.ToString();
                  rptCmd.Parameters.Clear();
                  rptCmd.Parameters.AddWithValue("@PersonID", (int)reader["PersonID"]);
                  rptCmd.Parameters.AddWithValue("@PersonName", reader.ConvertNullToString("PersonName"));
                  rptCmd.ExecuteNonQuery();
                }

              }
            }

            // PART 3:
            string strSubgroupType = string.Empty;
            string strSubgroupTempTable = string.Empty;

            // The bar is restarted against the number of subgroups collected in part 1, and the
            // processed counter goes back to zero.
            InitProgressBar(lstSubgroupID.Count);
            intRecsProcessed = 0;

            for (int i = 0; i < lstSubgroupID.Count; i++)
            {
              // Note that this is execute on the UI thread. This means the progrss bar will not update until DoEvents is called,
              // which must be done manually. And, because we are doing database work - which is slow - the thread is often blocked
              // so progress updates are like every 2% or more sometimes. The DoEvents call must be tuned to the data. Otherwise, if
              // it is not called, the screen will grey out and user will not be able to interact as we intended, if at all.
              if (mbCancelProgressBar)
              {
                break;
              }
              else
              {
                intRecsProcessed++;
                if (intRecsProcessed % 5 == 0)
                {
                  ctlSSProgressBarWpf1.ProgressBarValue = intRecsProcessed;
                  System.Windows.Forms.Application.DoEvents();
                  Cursor.Current = Cursors.WaitCursor;
                }
              }

              strSubgroupType = lstSubgroupType[i];
              // The helper puts the temp table's name into strSubgroupTempTable through its ref
              // parameter, and the SELECT below reads that name. Table 3's membership comes from
              // each subgroup's temp table, not from the people written to table 2, so the Who
              // filter does not limit these rows.
              SS_Subgroups.CreateAndFillSubgroupTempTable(dbConn, lstSubgroupID[i], strSubgroupType, ref strSubgroupTempTable, true, false);

              cmd.CommandText = "SELECT * FROM [" + strSubgroupTempTable + "];";
              using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
              {
                if (reader.HasRows)
                {
                  while (reader.Read())
                  {
                    sb.Clear();
                    sb.Append("INSERT INTO [" + strTableName3 + "] (PersonID, SubgroupID) VALUES (@PersonID, @SubgroupID);");

                    rptCmd.CommandText = sb.ToString();
                    rptCmd.Parameters.Clear();
                    rptCmd.Parameters.AddWithValue("@PersonID", (int)reader["PersonID"]);
                    // The subgroup ID comes from the list rather than the reader; the temp table
                    // rows are read only for PersonID.
                    rptCmd.Parameters.AddWithValue("@SubgroupID", lstSubgroupID[i]);
                    rptCmd.ExecuteNonQuery();
                  }
                }
              }
            }
          }
        }

        return true;
      }
      catch (Exception ex)
      {
        ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
        return false;
      }
    }

    /// <summary>
    /// Writes one report row per person in the given subgroup temp table, joined to person and
    /// household data, into the table described by clsTable. Unlike the other fill methods it
    /// deletes nothing first. When the join returns no rows it writes nothing and still returns
    /// true.
    /// </summary>
    private bool FillReportWorkTable_SubgroupPeopleGrid(in Cls_DatabaseTableDefinition clsTable, string strSubgroupTempTableName)
    {
      try
      {
        using (OleDbConnection dbConn = new OleDbConnection(Cls_Project.DbConnString))
        {
          dbConn.Open();

          StringBuilder sb = new StringBuilder();
          sb.Append("SELECT p.PersonID, p.FirstName, p.MiddleName, p.LastName, p.NameSuffix, p.PreferredName, p.IsMember, p.PersonAge, p.Sex, ");
          sb.Append("p.ChurchParticipation AS ChurchParticipation, p.VisibleCellPhone AS CellPhoneNumber, p.HouseholdPosition, p.HouseID, ");
          sb.Append("h.HouseholdName AS HouseName FROM Households AS h INNER JOIN (");
          // The inner joins drop anyone in the temp table who has no matching person row, and any
          // person whose HouseID matches no Households row.
          sb.Append(SS_DB.V_PersonAndContactSource + " AS p INNER JOIN " + strSubgroupTempTableName + " AS s ON p.PersonID = s.PersonID) ON h.HouseID = p.HouseID ");
          sb.Append("ORDER BY p.PersonID;");

          using (OleDbCommand cmd = new OleDbCommand(sb.ToString(), dbConn))
          {
            using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
            {
              if (reader.HasRows)
              {
                StringBuilder sbName = new StringBuilder();
                int intAge;
                byte bytPosition;
                string strPosition = string.Empty;
                using (OleDbConnection rptConn = new OleDbConnection(Cls_Project.ReportDbConnString))
                {
                  rptConn.Open();
                  // The insert text comes from the table definition. Its placeholders must line
                  // up, in order, with the parameters added below.
                  OleDbCommand rptCmd = new OleDbCommand(clsTable.BuildSQLToINSERTWithVALUES(), rptConn);

                  while (reader.Read())
                  {
                    // The name is built as last name and suffix, a comma, first and middle names,
                    // then any preferred name in parentheses. TrimEnd drops the trailing space
                    // when the suffix or middle name is empty. For example, Last, Jr, First, no
                    // middle name and Pref give "Last Jr, First (Pref)". With neither a first nor
                    // a middle name, the second part trims to a bare comma.
                    sbName.Append((reader.ConvertNullToString("LastName") + " " + reader.ConvertNullToString("NameSuffix")).TrimEnd());
                    sbName.Append((", " + reader.ConvertNullToString("FirstName") + " " + reader.ConvertNullToString("MiddleName")).TrimEnd());
                    if (reader.ConvertNullToString("PreferredName").Length > 0)
                      sbName.Append(" (" + reader.ConvertNullToString("PreferredName") + ")");

                    // A missing age, or one above 150, is stored as -1, so the age column always
                    // gets an integer: 45 stays 45 and 200 becomes -1.
                    if (!reader.IsDBNull(reader.GetOrdinal("PersonAge")))
                    {
                      intAge = (int)reader["PersonAge"];
                      if (intAge > 150)
                        intAge = -1;
                    }
                    else
                    {
                      intAge = -1;
                    }

                    // HouseholdPosition must be a non-null byte. Codes 1 to 5 become single
                    // letters, 0 becomes "(deleted)" and any other value becomes "U".
                    bytPosition = (byte)reader["HouseholdPosition"];
                    switch (bytPosition)
                    {
                      case 0:
                        strPosition = "(deleted)";
                        break;
                      case 1:
                        strPosition = "H";
                        break;
                      case 2:
                        strPosition = "S";
                        break;
                      case 3:
                        strPosition = "C";
                        break;
                      case 4:
                        strPosition = "O";
                        break;
                      case 5:
                        strPosition = "D";
                        break;
                      default:
                        strPosition = "U";
                        break;
                    }

                    // IsMember is written as 1 or 0 rather than a boolean, and Age carries the -1
                    // marker set above.
                    rptCmd.Parameters.Clear();
                    rptCmd.Parameters.AddWithValue("@PersonID", (int)reader["PersonID"]);
                    rptCmd.Parameters.AddWithValue("@PersonName", sbName.ToString());
                    rptCmd.Parameters.AddWithValue("@Sex", reader.ConvertNullToString("Sex"));
                    rptCmd.Parameters.AddWithValue("@Age", intAge);
                    rptCmd.Parameters.AddWithValue("@IsMember", ((bool)reader["IsMember"] ? 1 : 0));
                    rptCmd.Parameters.AddWithValue("@ChurchParticipation", reader.ConvertNullToString("ChurchParticipation"));
                    rptCmd.Parameters.AddWithValue("@SequenceInHousehold", strPosition);
                    rptCmd.Parameters.AddWithValue("@HouseID", (int)reader["HouseID"]);
                    rptCmd.Parameters.AddWithValue("@HouseName", reader.ConvertNullToString("HouseName"));
                    rptCmd.Parameters.AddWithValue("@CellPhoneNumber", reader.ConvertNullToString("CellPhoneNumber"));
                    rptCmd.ExecuteNonQuery();

                    // The name builder is reused across rows and must be cleared here; otherwise
                    // each name would be appended to the ones before it.
                    sbName.Clear();
                  }
                }
              }
            }
          }
        }
        return true;
      }
      catch (Exception ex)
      {
        ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
        return false;
      }
    }

    /// <summary>
    /// Rebuilds the definition report tables. Every line of each dynamic subgroup goes to
    /// strTableNameSubgroupDefinition. When bPrintForCombined is true, static subgroups are added
    /// to that table and combined subgroups are expanded into strTableNameCombined. Both tables are
    /// emptied whatever bPrintForCombined is, so with it false the combined table stays empty.
    /// </summary>
    private bool FillReportWorkTable_SubgroupDefinitions(string strTableNameSubgroupDefinition, string strTableNameCombined, bool bPrintForCombined)
    {
      try
      {
        StringBuilder sb = new StringBuilder();

        mbCancelProgressBar = false;

        using (OleDbConnection dbConn = new OleDbConnection(Cls_Project.DbConnString))
        {
          using (OleDbConnection rptConn = new OleDbConnection(Cls_Project.ReportDbConnString))
          {
            rptConn.Open();

            OleDbCommand rptCmd = new OleDbCommand("DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableNameSubgroupDefinition + "];", rptConn);
            rptCmd.ExecuteNonQuery();
            rptCmd.CommandText = "DELETE * FROM [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableNameCombined + "];";
            rptCmd.ExecuteNonQuery();

            sb.Clear();
            sb.Append("SELECT s.SubgroupID, s.SubgroupType, s.SubgroupName, s.SubgroupDescription, s.SubgroupCategory, ");
            sb.Append("d.LineNumber, d.OperatorID, d.SearchValue1, d.SearchValue2, d.FieldID, f.DisplayText AS FieldName ");
            // Because these are inner joins, a dynamic subgroup with no detail lines, or a line
            // whose FieldID has no SubgroupField row, produces no output. The ordering keeps each
            // subgroup's lines together and in line-number order.
            sb.Append("FROM Subgroup AS s INNER JOIN (SubgroupDynamicDetail AS d INNER JOIN SubgroupField AS f ON d.FieldID = f.FieldID) ON s.SubgroupID = d.SubgroupID ");
            sb.Append("WHERE SubgroupType = 'Dynamic' ");
            sb.Append("ORDER BY s.SubgroupID, d.LineNumber;");

            dbConn.Open();
            OleDbCommand cmd = new OleDbCommand(sb.ToString(), dbConn);

            using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
            {
              if (reader.HasRows)
              {
                // Every row here uses the same statement, so the insert text is built once before
                // the loop.
                sb.Clear();
                sb.Append("INSERT INTO " + strTableNameSubgroupDefinition + " (SubgroupID, SubgroupType, SubgroupName, SubgroupDescription, SubgroupCategory, ");
                sb.Append("LineNumber, FieldName, OperatorText, SearchValue1, SearchValue2) ");
                sb.Append("VALUES (@SubgroupID, @SubgroupType, @SubgroupName, @SubgroupDescription, @SubgroupCategory, ");
                sb.Append("@LineNumber, @FieldName, @OperatorText, @SearchValue1, @SearchValue2);");

                rptCmd.CommandText = sb.ToString();

                while (reader.Read())
                {
                  // The stored OperatorID byte is turned into display text, so the report shows
                  // the operator's wording instead of its code.
                  string strOperatorText = SS_Subgroups.GetOperatorDisplayText((byte)reader["OperatorID"]);

                  rptCmd.Parameters.Clear();
                  rptCmd.Parameters.AddWithValue("@SubgroupID", (int)reader["SubgroupID"]);
                  rptCmd.Parameters.AddWithValue("@SubgroupType", reader.ConvertNullToString("SubgroupType"));
                  rptCmd.Parameters.AddWithValue("@SubgroupName", reader.ConvertNullToString("SubgroupName"));
                  rptCmd.Parameters.AddWithValue("@SubgroupDescription", reader.ConvertNullToString("SubgroupDescription"));
                  rptCmd.Parameters.AddWithValue("@SubgroupCategory", reader.ConvertNullToString("SubgroupCategory"));
                  rptCmd.Parameters.AddWithValue("@LineNumber", (byte)reader["LineNumber"]);
                  rptCmd.Parameters.AddWithValue("@FieldName", reader.ConvertNullToString("FieldName"));
                  rptCmd.Parameters.AddWithValue("@OperatorText", strOperatorText);
                  rptCmd.Parameters.AddWithValue("@SearchValue1", reader.ConvertNullToString("SearchValue1"));
                  rptCmd.Parameters.AddWithValue("@SearchValue2", reader.ConvertNullToString("SearchValue2"));
                  rptCmd.ExecuteNonQuery();
                }
              }
            }

            if (bPrintForCombined == true)
            {
              sb.Clear();
              sb.Append("SELECT s.SubgroupID, s.SubgroupType, s.SubgroupName, s.SubgroupDescription, s.SubgroupCategory ");
              sb.Append("FROM Subgroup AS s WHERE s.SubgroupType = 'Static';");
              cmd.CommandText = sb.ToString();

              using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
              {
                if (reader.HasRows)
                {
                  sb.Clear();
                  // Static subgroups fill only the five descriptive columns; this insert gives no
                  // value to the line, field, operator or search-value columns.
                  sb.Append("INSERT INTO " + strTableNameSubgroupDefinition + " (SubgroupID, SubgroupType, SubgroupName, SubgroupDescription, SubgroupCategory) ");
                  sb.Append("VALUES (@SubgroupID, @SubgroupType, @SubgroupName, @SubgroupDescription, @SubgroupCategory);");

                  rptCmd.CommandText = sb.ToString();

                  while (reader.Read())
                  {
                    rptCmd.Parameters.Clear();
                    rptCmd.Parameters.AddWithValue("@SubgroupID", (int)reader["SubgroupID"]);
                    rptCmd.Parameters.AddWithValue("@SubgroupType", reader.ConvertNullToString("SubgroupType"));
                    rptCmd.Parameters.AddWithValue("@SubgroupName", reader.ConvertNullToString("SubgroupName"));
                    rptCmd.Parameters.AddWithValue("@SubgroupDescription", reader.ConvertNullToString("SubgroupDescription"));
                    rptCmd.Parameters.AddWithValue("@SubgroupCategory", reader.ConvertNullToString("SubgroupCategory"));
                    rptCmd.ExecuteNonQuery();
                  }
                }
              }

              sb.Clear();
              sb.Append("SELECT s.SubgroupID, s.SubgroupName, s.SubgroupDescription, s.SubgroupCategory, d.StartWithSubgroupID, d.Subgroup1ID, ");
              sb.Append("d.Subgroup1Action, d.Subgroup2ID, d.Subgroup2Action, d.Subgroup3ID, d.Subgroup3Action, d.Subgroup4ID, d.Subgroup4Action ");
              sb.Append("FROM Subgroup AS s INNER JOIN SubgroupCombinedDetail AS d ON s.SubgroupID = d.SubgroupID WHERE s.SubgroupType = 'Combined';");
              cmd.CommandText = sb.ToString();

              using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
              {
                if (reader.HasRows)
                {
                  sb.Clear();
                  sb.Append("INSERT INTO " + strTableNameCombined + " (SubgroupID, SubgroupName, SubgroupDescription, SubgroupCategory, ");
                  sb.Append("DefSubgroupNumber, DefSubgroupID, DefSubgroupActionText) ");
                  sb.Append("VALUES (@SubgroupID, @SubgroupName, @SubgroupDescription, @SubgroupCategory, ");
                  sb.Append("@DefSubgroupNumber, @DefSubgroupID, @DefSubgroupActionText);");

                  rptCmd.CommandText = sb.ToString();

                  List<int> lstSubgroupID = new List<int>();
                  List<string> lstActionText = new List<string>();
                  int intSubgroupID;

                  while (reader.Read())
                  {
                    // Both lists are cleared for each combined row so entries from the previous
                    // subgroup are not written again.
                    lstSubgroupID.Clear();
                    lstActionText.Clear();

                    intSubgroupID = (int)reader["StartWithSubgroupID"];
                    // A row whose starting subgroup ID is zero or negative ends the whole loop,
                    // not just that row, so no later combined subgroup from this reader is
                    // written.
                    if (intSubgroupID <= 0)
                      break;

                    lstSubgroupID.Add(intSubgroupID);
                    lstActionText.Add("Start with:");

                    // Slots 1 to 4 are read by building their column names. Only slots with a
                    // positive ID are kept, each labelled with its action text and a trailing
                    // colon.
                    for (int i = 1; i <= 4; i++)
                    {
                      intSubgroupID = (int)reader["Subgroup" + i.ToString() + "ID"];
                      if (intSubgroupID > 0)
                      {
                        lstSubgroupID.Add(intSubgroupID);
                        lstActionText.Add(SS_Subgroups.GetCombinedSubgroupActionText((byte)reader["Subgroup" + i.ToString() + "Action"]) + ":");
                      }
                    }

                    // DefSubgroupNumber counts kept entries, not slot numbers. A start of 7, slot
                    // 1 = 9, slot 2 = 0 and slot 3 = 12 yields rows numbered 1, 2 and 3 for IDs 7,
                    // 9 and 12.
                    for (int i = 0; i < lstSubgroupID.Count; i++)
                    {
                      rptCmd.Parameters.Clear();
                      rptCmd.Parameters.AddWithValue("@SubgroupID", (int)reader["SubgroupID"]);
                      rptCmd.Parameters.AddWithValue("@SubgroupName", reader.ConvertNullToString("SubgroupName"));
                      rptCmd.Parameters.AddWithValue("@SubgroupDescription", reader.ConvertNullToString("SubgroupDescription"));
                      rptCmd.Parameters.AddWithValue("@SubgroupCategory", reader.ConvertNullToString("SubgroupCategory"));
                      rptCmd.Parameters.AddWithValue("@DefSubgroupNumber", (i + 1));
                      rptCmd.Parameters.AddWithValue("@DefSubgroupID", lstSubgroupID[i]);
                      rptCmd.Parameters.AddWithValue("@DefSubgroupActionText", lstActionText[i]);
                      rptCmd.ExecuteNonQuery();
                    }
                  }
                }
              }
            }
          }
        }
        return true;
      }
      catch (Exception ex)
      {
        ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
        return false;
      }
    }
  }
}
