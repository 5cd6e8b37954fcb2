/*
 * Fills report work tables and restores saved favorites on the membership form.
 * FillReportWorkTable_ChurchStatistics empties a named table in the report database and copies
 * person rows read from the main database into it, with IsMember set to false. A single UPDATE,
 * built from the chosen membership rules, then sets IsMember on the rows that qualify.
 * FillReportWorkTableFromGrid fills a report table from a grid's rows instead. GotoUserView and
 * GotoUserReport rebuild a saved view or report by mapping a grid ID to its control and restoring
 * filters and settings, and can then press the print or run button.
 */
#region "Libraries"
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Forms;
#endregion

namespace ShepherdsStaffCentral {
    public partial class frmSS_Membership : System.Windows.Forms.Form {
        #region "Subs"


        #region "Reports - Create Tables"

        /// <summary>
        /// Returns true once the clear, copy and membership update have all run. Any exception
        /// outside the clearing step goes to ProcessError and the method returns false.
        /// strReportDate is used only for YearsAMember, and dteMembYearEnd is used only in the
        /// membership rules.
        /// </summary>
        bool FillReportWorkTable_ChurchStatistics(ref SS_DB.Cls_DatabaseTableDefinition clsTable, DateTime dteMembYearEnd, bool bDef_IsBaptized, bool bDef_IsChurchDefined1, bool bDef_IsChurchDefined2, bool bDef_Active, bool bDef_NotInactive, bool bDef_ReceivedAsOfDate, bool bDef_NotRemovedAsOfDate, string strReportDate, bool bIsEducationLevel, bool bIncludeRemovedPeople, bool bIncludeDeceasedPeople, string strTableName) {
            OleDbConnection oleDatabaseConnection;
            OleDbCommand oleDbCommand;
            OleDbDataReader oleReader;
            StringBuilder strbSQL;
            StringBuilder strbWhereClause;

            try {
                #region "ClearorCreateReportWorkTable"
                // The clearing step has its own empty catch, so a failed DELETE (for example, if
                // the table is not there) is ignored and the fill still goes ahead. strTableName
                // is placed into the SQL text as given.
                try {
                    using (oleDatabaseConnection = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString)) {
                        oleDatabaseConnection.Open();
                        oleDbCommand = new OleDbCommand("DELETE * FROM " + strTableName + ";", oleDatabaseConnection);
                        oleDbCommand.ExecuteNonQuery();
                    }
                } catch { }
                #endregion

                #region "Build SQL for Reading PeopleAndContact"
                strbSQL = new StringBuilder();
                // Nickname falls back to FirstName when PreferredName is null. The stored IsMember
                // flag is read into HoldIsMemberValue so that the work table's own IsMember column
                // can start as false and be decided later by the UPDATE.
                strbSQL.Append("SELECT p.PersonID, p.HouseID, p.PersonName, IIF(p.PreferredName IS NULL, p.FirstName, p.PreferredName) as Nickname, p.Sex, p.HouseholdPosition AS [Sequence], p.Birthdate, p.EthnicOrigin, p.IsMember AS [HoldIsMemberValue], p.ChurchParticipation AS MemberParticipation, p.ReceivedBy, p.ReceivedDate, p.RemovedBy, p.RemovedDate, p.IsBaptized, p.BaptismDate, p.IsChurchDefined1 AS IsConfirmed, p.ChurchDefined1Date AS ConfirmationDate, p.IsChurchDefined2 AS IsFirstCommunion, p.ChurchDefined2Date AS FirstCommunionDate, p.IsChurchDefined3 AS IsChurchUserDef3, p.ChurchDefined3Date AS ChurchUserDate3, p.ChurchBackground, ");
                // Either way the value lands in a column named OccupationTitle, so the work table
                // layout does not change when EducationLevel is chosen.
                if (bIsEducationLevel == false) {
                    strbSQL.Append("p.OccupationTitle, ");
                } else {
                    strbSQL.Append("p.EducationLevel AS OccupationTitle, ");
                }
                // YearsAMember is the year difference, minus one when the received month*100+day
                // is later than the report date's. For example, a received value of 615 against a
                // report value of 301, ten years apart, gives 10 - 1 = 9. ZipCode5 keeps the first
                // five characters when the sixth is '-' or a space, so "12345-6789" becomes
                // "12345"; otherwise it keeps the whole trimmed code.
                strbSQL.Append("p.SchoolName AS CurrentSchool, p.SchoolGrade AS CurrentGrade, p.GradeNumber, p.ChurchSchoolGrade AS SundaySchoolGrade, p.ChurchSchoolGradeNumber AS SundaySchoolGradeNumber, p.ChurchSchoolSection AS SundaySchoolSection, p.MaritalStatus, p.WeddingDate, p.WidowedDate AS DateWidowed, YEAR(CDATE(?))-YEAR(p.ReceivedDate)+IIF(MONTH(p.ReceivedDate)*100+Day(p.ReceivedDate)>(MONTH(CDATE(?))*100+Day(CDATE(?))),-1,0) AS YearsAMember, p.VisiblePersonalEmail AS EmailPersonal, p.PersonAge AS Age, p.PrimaryAddress1 AS Address1, p.PrimaryAddress2 AS Address2, p.PrimaryCity AS City, p.PrimaryState AS State, p.PrimaryPostalCode AS Zipcode, p.PrimaryNameOfCounty AS CountyCode, p.PrimaryCountry AS CountryID, IIF((MID(TRIM(p.PrimaryPostalCode),6,1) = '-' OR MID(TRIM(p.PrimaryPostalCode),6,1)=' '),LEFT(TRIM(p.PrimaryPostalCode),5),TRIM(p.PrimaryPostalCode)) AS ZipCode5, p.VisibleHomePhone1 AS PhoneNumber ");
                strbSQL.Append("FROM " + SS_DB.V_PersonAndContactSource + " AS p ");
                strbWhereClause = new StringBuilder();
                // A non-null RemovedBy marks a removed person, so those rows are left out unless
                // removed people were asked for.
                if (bIncludeRemovedPeople == false) {
                    strbWhereClause.Append("(p.RemovedBy IS NULL) ");
                }
                // When deceased people are excluded, rows with a HouseholdPosition of 5 or more
                // are dropped.
                if (bIncludeDeceasedPeople == false) {
                    // AND is added only when an earlier condition already exists, so either filter
                    // can stand on its own.
                    if (strbWhereClause.Length > 0) {
                        strbWhereClause.Append("AND ");
                    }
                    strbWhereClause.Append("(p.HouseholdPosition < 5) ");
                }
                // The WHERE keyword is written only if at least one filter was added; with both
                // flags true, every row is read.
                if (strbWhereClause.Length > 0) {
                    strbSQL.Append("WHERE " + strbWhereClause.ToString());
                }
                strbSQL.Append(";");
                #endregion

                #region "Read From PeopleAndContact and Write to ReportWorkTable"
                using (oleDatabaseConnection = new OleDbConnection(SS_Project.Cls_Project.DbConnString)) {
                    oleDatabaseConnection.Open();
                    oleDbCommand = new OleDbCommand(strbSQL.ToString(), oleDatabaseConnection);
                    // OleDb binds parameters by position, not by name, so the report date is added
                    // three times, in order, for the three ? marks in the YearsAMember expression.
                    oleDbCommand.Parameters.AddWithValue("@ReportDate1", strReportDate);
                    oleDbCommand.Parameters.AddWithValue("@ReportDate2", strReportDate);
                    oleDbCommand.Parameters.AddWithValue("@ReportDate3", strReportDate);
                    using (oleReader = oleDbCommand.ExecuteReader(System.Data.CommandBehavior.Default)) {
                        // With no rows nothing is inserted, but the membership UPDATE below still
                        // runs against the emptied table.
                        if (oleReader.HasRows == true) {
                            // A second connection, to the report database, is opened while the
                            // reader is still open on the main database. Reusing the variable does
                            // not change what the outer using disposes, because a using statement
                            // keeps its own reference to the object it was given.
                            using (oleDatabaseConnection = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString)) {
                                oleDatabaseConnection.Open();
                                // The insert command is built once and reused; only its parameters
                                // are replaced for each row.
                                OleDbCommand cmdNewTbl = new OleDbCommand(clsTable.BuildSQLToINSERTWithVALUES(), oleDatabaseConnection);

                                int iCountOfFields = clsTable.mlstDatabaseFields.Count();
                                while (oleReader.Read()) {
                                    cmdNewTbl.Parameters.Clear();
                                    for (int iii = 0; iii < iCountOfFields; iii++) {
                                        // Every field in the table definition except IsMember is
                                        // read from the reader by the same name, so each such name
                                        // must exist as a column or alias in the SELECT.
                                        // Parameters are added in list order, which matters
                                        // because OleDb binds by position.
                                        if (clsTable.mlstDatabaseFields[iii].FieldName != "IsMember") {
                                            cmdNewTbl.Parameters.AddWithValue(clsTable.mlstDatabaseFields[iii].GetParameterName, oleReader[clsTable.mlstDatabaseFields[iii].FieldName]);
                                        } else {
                                            // IsMember is always inserted as false here; only the
                                            // UPDATE below can set it to true.
                                            cmdNewTbl.Parameters.AddWithValue("@IsMember", false);
                                        }
                                    }
                                    cmdNewTbl.ExecuteNonQuery();
                                }
                                cmdNewTbl = null;
                            }
                        }
                    }
                }

                // This second pass runs in the report database and decides membership on the
                // copied rows.
                using (oleDatabaseConnection = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString)) {
                    oleDatabaseConnection.Open();
                    oleDbCommand = new OleDbCommand {
                        Connection = oleDatabaseConnection
                    };

                    strbSQL.Clear();
                    // The base rule is HoldIsMemberValue = True, and each enabled flag adds
                    // another AND condition. For example, with bDef_IsBaptized and bDef_Active
                    // set, a row counts only if it is baptized and its participation, in any
                    // letter case, is ACTIVE. Rows that fail any condition keep the false inserted
                    // earlier.
                    strbSQL.Append("UPDATE " + strTableName + " SET IsMember = True WHERE (HoldIsMemberValue = True) ");
                    if (bDef_IsBaptized == true) {
                        strbSQL.Append("AND (IsBaptized = True) ");
                    }
                    if (bDef_IsChurchDefined1 == true) {
                        strbSQL.Append("AND (IsConfirmed = True) ");
                    }
                    if (bDef_IsChurchDefined2 == true) {
                        strbSQL.Append("AND (IsFirstCommunion = True) ");
                    }
                    if (bDef_Active == true) {
                        strbSQL.Append("AND (UCASE(MemberParticipation) = 'ACTIVE') ");
                    }
                    if (bDef_NotInactive == true) {
                        // This test can be combined with the ACTIVE test above. When both are set,
                        // the ACTIVE test already decides the outcome.
                        strbSQL.Append("AND (UCASE(MemberParticipation) <> 'INACTIVE') ");
                    }
                    if (bDef_ReceivedAsOfDate == true) {
                        // The year-end date is written into the SQL as text by ToShortDateString,
                        // so it follows the current culture's short date format and is read back
                        // by CDATE.
                        strbSQL.Append("AND (ReceivedDate <= CDATE('" + dteMembYearEnd.ToShortDateString() + "')) ");
                    }
                    if (bDef_NotRemovedAsOfDate == true) {
                        // A null RemovedDate counts as not removed, and so does a removal dated
                        // after the year end.
                        strbSQL.Append("AND (RemovedDate IS NULL OR RemovedDate > CDATE('" + dteMembYearEnd.ToShortDateString() + "')) ");
                    }
                    oleDbCommand.CommandText = strbSQL.ToString();
                    oleDbCommand.ExecuteNonQuery();
                }
                #endregion
                return true;
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Copies the rows of a grid's data source into the report table described by clsTable,
        /// with a progress bar that can be cancelled. It does not clear the table first. It returns
        /// true only when the grid had rows and the loop finished; an empty grid, a cancel or an
        /// error returns false. intErrNum records the last step reached, for the error handler.
        /// </summary>
        bool FillReportWorkTableFromGrid(ref CtlSSDataGrid grd, in SS_DB.Cls_DatabaseTableDefinition clsTable) {
            int intErrNum = 100;

            try {
                Cursor.Current = Cursors.WaitCursor;
                bool IsGridPopulated_OK = false;

                int iCountOfFields = grd.DataGridViewControl.ColumnCount;
                // The cancel flag is reset here and then checked once per row. DoEvents inside the
                // loop lets pending UI events run, which is how a change to the flag can be seen
                // mid-copy.
                mbCancelProgressBar = false;
                using (OleDbConnection oleDatabaseConnection = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString)) {
                    oleDatabaseConnection.Open();
                    intErrNum = 110;
                    using (OleDbCommand cmdInsert = new OleDbCommand((new StringBuilder(clsTable.BuildSQLToINSERTWithVALUES())).ToString(), oleDatabaseConnection)) {
                        intErrNum = 120;
                        // ToTable copies the view's current rows, so the grid's filter and sort
                        // decide which rows are copied and in what order.
                        System.Data.DataTable dtGrid = grd.DataGridViewSource.ToTable();
                        int intRowsCountGrid = dtGrid.Rows.Count;
                        if (intRowsCountGrid > 0) {
                            int iTempVar = 0;
                            InitProgressBar(intRowsCountGrid, true);
                            foreach (System.Data.DataRow dr in dtGrid.Rows) {
                                if (mbCancelProgressBar == true) {
                                    break;
                                }
                                iTempVar++;
                                // Any number mod 1 is 0, so the bar value and DoEvents are updated
                                // on every row.
                                if (iTempVar % 1 == 0) {
                                    ctlSSProgressBar.ProgressBarValue = iTempVar;
                                    System.Windows.Forms.Application.DoEvents();
                                    Cursor.Current = Cursors.WaitCursor;
                                }

                                cmdInsert.Parameters.Clear();
                                // Columns marked ExcludeFromReport get no parameter. The included
                                // columns, in grid column order, must match the insert's
                                // placeholders, because OleDb binds by position.
                                for (int ii = 0; ii < iCountOfFields; ii++) {
                                    if (grd.DataGridViewColumns[ii].ExcludeFromReport == false) {
                                        cmdInsert.Parameters.AddWithValue(grd.DataGridViewColumns[ii].GetParameterName, dr[grd.DataGridViewColumns[ii].DatabaseFieldName]);
                                    }
                                }
                                cmdInsert.ExecuteNonQuery();
                            }

                            // On cancel the flag is reset and false is returned, but rows already
                            // inserted stay in the table.
                            if (mbCancelProgressBar == false) {
                                ctlSSProgressBar.ProgressBarValue = intRowsCountGrid;
                                IsGridPopulated_OK = true;
                            } else {
                                mbCancelProgressBar = false;
                            }
                        }
                    }
                }
                return IsGridPopulated_OK;
            } catch (Exception ex) {
                // The grid ID and table name are passed along with the step number to identify
                // which copy failed.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNum, grd.DataGridID.ToString() + ":" + clsTable.TableName);
                return false;
            } finally {
                // The cursor is always reset here, even after an error or a cancel.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion



        /// <summary>
        /// Reverses Form_PreventUserInput and also re-enables the favorites panel, which that
        /// method does not disable.
        /// </summary>
        void Form_AllowUserInput() {
            tabSS_Membership.Enabled = true;
            pnlFavorites.Enabled = true;
            Cursor.Current = Cursors.Default;
            DimTheForm(false);
        }

        /// <summary>
        /// Dims the form, disables the tab control and shows the wait cursor; the favorites panel
        /// is left as it is.
        /// </summary>
        void Form_PreventUserInput() {
            DimTheForm(true);
            tabSS_Membership.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Maps a numeric grid ID to its grid control, using the same IDs that SwitchToDataGridView
        /// and DataGridID use. An unknown ID returns null, so callers must check the result, as
        /// GotoUserView does.
        /// </summary>
        CtlSSDataGrid GetSelectedDataGridControl(Int32 intGridID) {
            try {
                switch (intGridID) {
                    case 152:
                        return grdParents;
                    case 112:
                        return grdPeople;
                    case 110:
                        return grdHouseholds;
                    case 111:
                        return grdNonHouseholds;
                    case 116:
                        return grdAnniversaries;
                    case 115:
                        return grdLists;
                    case 150:
                        return grdVolunteerPositions;
                    case 120:
                        return grdTouchpointsPlanned;
                    case 121:
                        return grdTouchpointsCompleted;
                    case 126:
                        return grdInactivity;
                    case 117:
                        return grdActivity;
                    case 127:
                        return grdFollowUp;
                    case 129:
                        return grdDeaths;
                    case 130:
                        return grdCR_Baptisms;
                    case 131:
                        return grdCR_ChurchDefined1;
                    case 132:
                        return grdCR_ChurchDefined2;
                    case 133:
                        return grdCR_ChurchDefined3;
                    case 135:
                        return grdCR_Funerals;
                    case 134:
                        return grdCR_HistoricalEvents;
                    case 137:
                        return grdCR_MinistersClergy;
                    case 136:
                        return grdCR_Officers;
                    case 138:
                        return grdCR_Weddings;
                    default:
                        return null;
                }
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }


        /// <summary>
        /// Returns the value for strKey, or an empty string when the dictionary is empty, the key
        /// is absent, or the lookup throws (for example, on a null key). A caller therefore cannot
        /// tell a missing key from a stored empty value.
        /// </summary>
        string GetSymbolFromDict(string strKey, ref Dictionary<string, string> dictSymbols) {
            try {
                if (dictSymbols.Count > 0) {
                    if (dictSymbols.ContainsKey(strKey)) {
                        return dictSymbols[strKey];
                    } else {
                        return string.Empty;
                    }
                } else {
                    return string.Empty;
                }
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return string.Empty;
            }
        }


        /// <summary>
        /// Appends each entry as key=value, with two spaces before every pair whenever the builder
        /// already holds text. For example, an empty builder and entries A:x and B:y give "A=x
        /// B=y". Entries appear in the dictionary's enumeration order.
        /// </summary>
        void GetSymbolLegendEntryFromDict(ref StringBuilder strbSymbols, ref Dictionary<string, string> dictSymbols) {
            try {
                if (dictSymbols.Count > 0) {
                    foreach (KeyValuePair<string, string> kv in dictSymbols) {
                        if (strbSymbols.Length > 0) {
                            strbSymbols.Append("  ");
                        }
                        strbSymbols.Append(kv.Key + "=" + kv.Value);
                    }
                }
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Action 101 opens the households grid and 100 opens the people grid, each clicking Add
        /// only if that button is enabled. Actions 110 and 111 open anniversaries with filter index
        /// 2 or 3. Action 150 opens the people grid and shows guidance. Any other ID does nothing.
        /// </summary>
        void GotoUserAction(Int16 siActionID) {
            try {
                switch (siActionID) {
                    case 101:
                        SwitchToDataGridView(110);
                        if (grdHouseholds.Button_Add.Enabled == true) {
                            grdHouseholds.Button_Add.PerformClick();
                        }
                        break;
                    case 100:
                        SwitchToDataGridView(112);
                        if (grdPeople.Button_Add.Enabled == true) {
                            grdPeople.Button_Add.PerformClick();
                        }
                        break;
                    case 110:
                        SwitchToDataGridView(116);
                        grdAnniversaries.ComboBox_Filter2.SelectedIndex = 2;
                        break;
                    case 111:
                        SwitchToDataGridView(116);
                        grdAnniversaries.ComboBox_Filter2.SelectedIndex = 3;
                        break;
                    case 150:
                        SwitchToDataGridView(112);
                        // DoEvents lets the grid switch finish drawing before the message is
                        // shown.
                        System.Windows.Forms.Application.DoEvents();
                        SS_Messaging.DisplayInfoMsg("Select the person you wish to move into a new or existing household, and click the Move button.", "Move a person...");
                        break;
                }
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Restores a saved grid view: it switches to the grid, applies the saved filters, loads
        /// the data, then sets the sort and the column layout. With bPrintReport set, it also
        /// clicks the grid's report button. intErrNum tracks the step for error reports.
        /// </summary>
        void GotoUserView(SS_Favorites.Cls_UserView clsView, bool bPrintReport = false) {
            int intErrNum = 10;
            try {
                CtlSSDataGrid grdCurrent = GetSelectedDataGridControl(clsView.DataGridID);
                if (grdCurrent != null) {
                    intErrNum = 20;

                    // Refresh is held off while the view switches and the filters are set, and
                    // released just before the explicit LoadGridDataByGridID call.
                    grdCurrent.SuspendDataSourceRefresh = true;
                    SwitchToDataGridView(clsView.DataGridID);
                    intErrNum = 30;
                    // Grids 126, 127 and 117 get their filters through their own setters, which
                    // also update the matching who-combo and label. All other grids use
                    // SetRowFilters.
                    if (grdCurrent.DataGridID == 126 || grdCurrent.DataGridID == 127 || grdCurrent.DataGridID == 117) {
                        if (grdCurrent.DataGridID == 126) {
                            SetRowFilter_Inactivity(ref clsView, ref cboInactivityWho, ref lblInactivityWhoDisplayText);
                        } else if (grdCurrent.DataGridID == 127) {
                            SetRowFilter_FollowUp(ref clsView, ref cboFollowUpWho, ref lblFollowUpWhoDisplayText);
                        } else if (grdCurrent.DataGridID == 117) {
                            SetRowFilter_Activity(ref clsView, ref cboActivityWho, ref lblActivityWhoDisplayText);
                        }
                    } else {
                        intErrNum = 40;
                        grdCurrent.SetRowFilters(clsView.Search1Text, clsView.SearchOperatorID, clsView.Search2Text, clsView.Filter1, clsView.Filter2, clsView.LimitIsEnabled);
                    }
                    intErrNum = 50;
                    grdCurrent.SuspendDataSourceRefresh = false;
                    LoadGridDataByGridID(ref grdCurrent);

                    // The sort is applied only after the data has loaded, and only when the saved
                    // sort text is not blank.
                    if (TypeExtensions.IsBlankEmptyOrWhiteSpace(clsView.SortOrder) == false) {
                        intErrNum = 55;
                        grdCurrent.DataGridViewSource.Sort = clsView.SortOrder;
                    }

                    intErrNum = 60;
                    string strColSettings = clsView.ColumnSettings;
                    grdCurrent.ApplyGridColumnWidthAndOrder(in strColSettings);
                    // Printing happens only if the grid shows its print button, so a view saved
                    // for a grid without one just opens.
                    if (bPrintReport == true && grdCurrent.ShowPrintButton == true) {
                        grdCurrent.Button_Reports.PerformClick();
                    }
                } else {
                    SS_Messaging.DisplayMsg("We could not determine the grid assigned to this view.  Please delete the view and recreate it.", SS_Messaging.Msg_CannotContinue);
                }
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, intErrNum);
            }
        }

        /// <summary>
        /// Restores a saved report's settings into the report tab, then optionally presses Run.
        /// mbIsFavoriteLoading is true for the whole load and is reset in finally, even on error.
        /// After selecting the report, every later step checks panel Visible flags, so only the
        /// settings shown for that report are restored.
        /// </summary>
        void GotoUserReport(SS_Favorites.Cls_UserReport clsReport, bool bPrintReport = false) {
            try {
                ResetAllReportVars();
                mbIsFavoriteLoading = true;

                //Now refresh the displayed values.
                tabSS_Membership.SelectedIndex = 3;
                SS_UI.FindKeyInKeyValuePairListBox(ref lboReportsList, clsReport.ReportID);
                System.Windows.Forms.Application.DoEvents();
                mintUserReportID = clsReport.UserReportID;
                lblReportName.Text = clsReport.ReportName;

                if (pnlReportWho.Visible == true || pnlReportHouseholdsFilter.Visible == true) {
                    if (pnlReportWho.Visible == true) {
                        SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportWho, clsReport.ReportWho);
                    } else if (pnlReportHouseholdsFilter.Visible == true) {
                        SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportWhoHH, clsReport.ReportWho);
                    }

                    // Who 1 is a subgroup and builds its temp table, 3 is a person, 4 is a
                    // household and 2 is a list. Any other value leaves the who fields unchanged.
                    switch (clsReport.ReportWho) {
                        case 1: {
                                mintReport_SubgroupID = clsReport.WhoID;
                                string argstrFullyQualifiedTempTableName = string.Empty;
                                string argstrSubgroupDescriptionFull = string.Empty;
                                SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref argstrFullyQualifiedTempTableName, ref argstrSubgroupDescriptionFull, ref mstrReport_SubgroupTempTable, true, true);
                                lblReportWhoDisplayText.Text = argstrSubgroupDescriptionFull;
                                break;
                            }
                        case 3:
                            mintReport_PersonID = clsReport.WhoID;
                            lblReportWhoDisplayText.Text = SS_UI.GetRecordDisplayName(3, mintReport_PersonID);
                            break;
                        case 4:
                            mintReport_HouseholdID = clsReport.WhoID;
                            lblReportWhoDisplayText.Text = SS_UI.GetRecordDisplayName(4, mintReport_HouseholdID);
                            break;
                        case 2: {
                                mbytReport_ListType = clsReport.WhoListType;
                                mstrReport_ListName = clsReport.WhoListName;
                                mstrReport_ListCategory = clsReport.WhoListCategory;
                                lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
                                break;
                            }
                    }
                }

                if (pnlReportFilter1.Visible == true) {
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportFilter1, clsReport.Filter1Selection);
                }

                if (pnlReportCombo1.Visible == true) {
                    SS_UI.FindKeyInKeyValuePairComboBox(ref cboReportCombo1, clsReport.Filter2Selection);
                }

                decimal decTemp = new decimal();
                if (pnlReportUpDown1.Visible == true) {
                    decTemp = Convert.ToDecimal(clsReport.NumberFrom1);
                    // Saved numbers outside the control's range are skipped, because setting
                    // NumericUpDown.Value out of range throws; the control keeps its current
                    // value.
                    if (decTemp >= updnReportUpDown1.Minimum && decTemp <= updnReportUpDown1.Maximum) {
                        updnReportUpDown1.Value = decTemp;
                    }
                }

                if (pnlReportUpDown2.Visible == true) {
                    decTemp = Convert.ToDecimal(clsReport.NumberFrom2);
                    if (decTemp >= updnReportUpDown2.Minimum && decTemp <= updnReportUpDown2.Maximum) {
                        updnReportUpDown2.Value = decTemp;
                    }
                }

                if (pnlReportSymbols.Visible == true) {
                    SS_UI.CheckListBox_SetCheckedItems(ref lboReportSymbols, clsReport.SearchOptions, false);
                    // SearchCategory 0 puts the legend on the last page, 1 on all pages and 2 on
                    // the first page; any other value falls back to the last page.
                    if (clsReport.SearchCategory == 0) {
                        rdoLegendLastPage.Checked = true;
                    } else if (clsReport.SearchCategory == 1) {
                        rdoLegendAllPages.Checked = true;
                    } else if (clsReport.SearchCategory == 2) {
                        rdoLegendFirstPage.Checked = true;
                    } else {
                        rdoLegendLastPage.Checked = true;
                    }
                }

                if (pnlReportHouseholdsFilter.Visible == true) {
                    // Setting10 to Setting12 hold the three household person filters as values
                    // convertible to bool.
                    chkHHPersonFilterHideInactive.Checked = Convert.ToBoolean(clsReport.Setting10);
                    chkHHPersonFilterHideNonMembers.Checked = Convert.ToBoolean(clsReport.Setting11);
                    chkHHPersonFilterHideRemoved.Checked = Convert.ToBoolean(clsReport.Setting12);
                }

                if (pnlReportInclude.Visible == true) {
                    SS_UI.CheckListBox_SetCheckedItems(ref lboReportInclude, clsReport.IncludeOptions, false);
                }

                if (pnlReportSort.Visible == true) {
                    cboReportSortBy.SelectedValue = Convert.ToInt32(clsReport.ReportSortBy);
                    chkReportSortByPageBreak.Checked = Convert.ToBoolean(clsReport.Setting15);
                }

                chkReportNameAsTitle.Checked = clsReport.UseReportNameAsTitle;

                SS_UI.FindTextInComboBox(ref cboReportFont, clsReport.FontName, true, true);
                // A zero scale is looked up as "0". Any other scale is formatted with one decimal,
                // so 2 is looked up as "2.0" and 1.5 as "1.5".
                SS_UI.FindTextInComboBox(ref cboReportFontScale, clsReport.FontScale == 0.0 ? "0" : clsReport.FontScale.ToString("N1"), true, true);

                System.Windows.Forms.Application.DoEvents();
                // Run is pressed only after DoEvents, so the restored values are in place first.
                if (bPrintReport == true) {
                    btnReportRun.PerformClick();
                }
            } catch (Exception ex) {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            } finally {
                mbIsFavoriteLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Hides the report option panels, the notes label, the title checkbox and the command
        /// panel together.
        /// </summary>
        void HideReportsPanels() {
            pnlReportSymbols.Visible = false;
            pnlReportHouseholdsFilter.Visible = false;
            pnlReportFilters.Visible = false;
            pnlReportTypeAndGroupSort.Visible = false;
            pnlReportInclude.Visible = false;
            pnlReportOtherOptions.Visible = false;
            lblReportNotes.Visible = false;
            chkReportNameAsTitle.Visible = false;
            pnlReportCommands.Visible = false;
        }
        #endregion
    }
}
