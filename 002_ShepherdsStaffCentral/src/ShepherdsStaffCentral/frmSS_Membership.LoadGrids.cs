using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Cursor = System.Windows.Forms.Cursor;
using System.Windows.Forms.DataVisualization.Charting;

using CrystalDecisions.CrystalReports.Engine;

namespace ShepherdsStaffCentral
{
	/// <summary>
	/// The Membership form for the parent application.
	/// </summary>
	public partial class frmSS_Membership : Form
	{
		// Tab-specific methods.

		// Report methods.
		#region Report methods...

		/// <summary>
		/// This routine loads the Follow-up grid.
		/// </summary>
		private void LoadGrid_FollowUp()
		{
			try
			{
				//Prevent the user from changing the controls shown on the screen as we are refreshing them.
				DimTheForm(true);

				//Set the cursor to "Busy".
				Cursor.Current = Cursors.WaitCursor;

				//Remove ALL of the rows.
				grdFollowUp.RemoveAllRows();

				// The work table must first be built from the grid's column layout and then
				// filled. Only if both steps succeed is the grid bound, so a failure at either
				// step leaves the grid empty, because the rows were already removed above.
				if(SS_UI_DataGrid.CreateWorkTableFromDataGrid(ref grdFollowUp, this.mstrTempTable_Grid_FollowUp))
				{
					// The work table is read back through ReportDbConnString, not DbConnString, so
					// both the fill step and this load must use the report database.
					if(FillWorkTable_FollowUpGrid(this.mstrTempTable_Grid_FollowUp))
					{
						//Create the SQL for loading the grid.
						StringBuilder sbSql = new StringBuilder("SELECT * FROM " + this.mstrTempTable_Grid_FollowUp);

						//Connect to the database through ADO.NET (ODBC).
						using(OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
						{
							//Open the connection for this Form.
							cnn.Open();

							//Load the grid.
							SS_UI_DataGrid.LoadSSDataGrid(ref this.grdFollowUp, in cnn, ref sbSql, "PersonNameLF ASC", 0, 0);
						}
					}
				}
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
					MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				//Set the cursor back to normal.
				Cursor.Current = Cursors.Default;

				//Re-enable the form so the user may change the controls on the screen.
				DimTheForm(false);
			}
		}

		/// <summary>
		/// This routine loads the Inactivity grid.
		/// </summary>
		private void LoadGrid_Inactivity()
		{
			try
			{
				//Prevent the user from changing the controls shown on the screen as we are refreshing them.
				DimTheForm(true);

				//Set the cursor to "Busy".
				Cursor.Current = Cursors.WaitCursor;

				//Remove ALL of the rows.
				grdInactivity.RemoveAllRows();

				// This follows the same order as the follow-up grid: clear the rows, build the
				// work table, fill it and bind. A false result from either step leaves an empty
				// grid with no message.
				if(SS_UI_DataGrid.CreateWorkTableFromDataGrid(ref grdInactivity, this.mstrTempTable_Grid_Inactivity))
				{
					if(FillWorkTable_InactivityGrid(this.mstrTempTable_Grid_Inactivity))
					{
						//Create the SQL for loading the grid.
						StringBuilder sbSql = new StringBuilder("SELECT * FROM " + this.mstrTempTable_Grid_Inactivity);

						//Connect to the database through ADO.NET (ODBC).
						using(OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
						{
							//Open the connection for this Form.
							cnn.Open();

							//Load the grid.
							SS_UI_DataGrid.LoadSSDataGrid(ref this.grdInactivity, in cnn, ref sbSql, "PersonNameLF ASC", 0, 0);
						}
					}
				}
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
					MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				//Set the cursor back to normal.
				Cursor.Current = Cursors.Default;

				//Re-enable the form so the user may change the controls on the screen.
				DimTheForm(false);
			}
		}

		/// <summary>
		/// This routine loads the Allergies/Other List grid.
		/// </summary>
		/// <param name="intIDToReturnTo">Pass an ID that will tell the grid which row to go back to.
		/// Pass zero to go to the row specified by the "intDisplayedRowPosition" parameter.</param>
		/// <param name="intDisplayedRowPosition">Pass the position to return to, if the "intIDToReturnTo" parameter is zero.</param>
		/// <param name="grd">The <see cref="CtlSSDataGrid"/> to process.</param>
		/// <returns>True if sucessful and the data loaded; false otherwise.</returns>
		private bool LoadGrid_Lists(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
		{
			//Save the currently focused control so it can be restored when finished (or on error).
			Control ctlCurrentFocusedControl = this.ActiveControl;

			try
			{
				//Prevent the user from changing the controls shown on the screen as we are refreshing them.
				Form_PreventUserInput();

				//Connect to the database through ADO.NET (ODBC).
				using(OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					//Open the connection for this Form.
					cnn.Open();

					//Get all of the Lists for the batch...
					StringBuilder sbSql = new StringBuilder("SELECT * FROM ListSource_vw AS x ");

					//Determine if a subgroup or list should be considered.
					if(grd.SelectedSubgroupTempTable.Length > 0)
					{
						// A selected subgroup takes precedence over a selected list. If neither is
						// set, the query has no WHERE clause and loads every row of the view.
						sbSql.Append("WHERE ");
						SS_UI_DataGrid.AppendEXISTSClauseForSubgroup(ref grd, ref sbSql);
					}
					else if(grd.SelectedListName.Length > 0)
					{
						sbSql.Append("WHERE ");
						SS_UI_DataGrid.AppendEXISTSClauseForList(ref grd, ref sbSql);
					}

					//Be sure to finish the SQL statement since we've been setting it up...
					sbSql.Append(";");

					//Load the grid.
					SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sbSql, "PersonName ASC", intIDToReturnTo, intDisplayedRowPosition);
				}

				//Create the right-click menu.
				grd.SetupRightClickMenu(false);

				return true;
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
					MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
			finally
			{
				//Allow the user to change the controls on the screen again.
				Form_AllowUserInput();

				//Put back the originally focused control.
				this.ActiveControl = ctlCurrentFocusedControl;
			}
		}

		/// <summary>
		/// This routine loads the Parents grid.
		/// </summary>
		private void LoadGrid_Parents()
		{
			try
			{
				//Prevent the user from changing the controls shown on the screen as we are refreshing them.
				DimTheForm(true);

				//Set the cursor to "Busy".
				Cursor.Current = Cursors.WaitCursor;

				//Remove ALL of the rows.
				grdParents.RemoveAllRows();

				// The parents grid sorts by ChildName, so the work table fill has to produce that
				// column.
				if(SS_UI_DataGrid.CreateWorkTableFromDataGrid(ref grdParents, this.mstrTempTable_Grid_Parents))
				{
					if(FillWorkTable_ParentsGrid(this.mstrTempTable_Grid_Parents))
					{
						//Create the SQL for loading the grid.
						StringBuilder sbSql = new StringBuilder("SELECT * FROM " + this.mstrTempTable_Grid_Parents);

						//Connect to the database through ADO.NET (ODBC).
						using(OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
						{
							//Open the connection for this Form.
							cnn.Open();

							//Load the grid.
							SS_UI_DataGrid.LoadSSDataGrid(ref this.grdParents, in cnn, ref sbSql, "ChildName ASC", 0, 0);
						}
					}
				}
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
					MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				//Set the cursor back to normal.
				Cursor.Current = Cursors.Default;

				//Re-enable the form so the user may change the controls on the screen.
				DimTheForm(false);
			}
		}

		/// <summary>
		/// This routine loads the People grid.
		/// </summary>
		/// <param name="cnn">The <see cref="OleDbConnection"/> to be used.</param>
		/// <param name="intIDToReturnTo">Pass an ID that will tell the grid which row to go back to.
		/// Pass zero to go to the row specified by the "intDisplayedRowPosition" parameter.</param>
		/// <param name="intDisplayedRowPosition">Pass the position to return to, if the "intIDToReturnTo" parameter is zero.</param>
		/// <param name="grd">The <see cref="CtlSSDataGrid"/> to process.</param>
		/// <returns>True if successful and the data loaded; false otherwise.</returns>
		private bool LoadGrid_People(in OleDbConnection cnn, int intIDToReturnTo, int intDisplayedRowPosition,
			ref CtlSSDataGrid grd)
		{
			//Save the currently focused control so it can be restored when finished (or on error).
			Control currentControl = this.ActiveControl;

			try
			{
				//Prevent the user from changing the controls shown on the screen as we are refreshing them.
				Form_PreventUserInput();

				//Create the SQL for loading the grid.
				StringBuilder sbSql = new StringBuilder("SELECT IIF(PersonAge IS NULL OR PersonAge > 150, NULL, PersonAge) AS ActualPersonAge,* FROM PeopleGrid_vw  AS x ");

				//Determine if a subgroup or list should be considered.
				if(grd.SelectedSubgroupTempTable.Length > 0)
				{
					sbSql.Append("WHERE ");
					SS_UI_DataGrid.AppendEXISTSClauseForSubgroup(ref grd, ref sbSql);
				}
				else if(grd.SelectedListName.Length > 0)
				{
					sbSql.Append("WHERE ");
					SS_UI_DataGrid.AppendEXISTSClauseForList(ref grd, ref sbSql);
				}

				//Be sure to finish the SQL statement since we've been setting it up...
				sbSql.Append(";");

				//Load the grid.
				SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sbSql, grd.ColumnNameForDisplayText + " ASC", intIDToReturnTo, intDisplayedRowPosition);

				//Create the right-click menu.
				grd.SetupRightClickMenu(false);

				return true;
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
					System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
			finally
			{
				//Allow the user to change the controls on the screen again.
				Form_AllowUserInput();
				// The focus is put back even when the load fails, because this runs in the finally
				// block.
				this.ActiveControl = currentControl;
			}
		}

		/// <summary>
		/// This routine loads the Touchpoints grid and shows/hides the appropriate fields depending
		/// upon if the Planned or Conducted data type should be used.
		/// </summary>
		/// <param name="intIDToReturnTo">Pass an ID that will tell the grid which row to go back to.
		/// Pass zero to go to the row specified by the "intDisplayedRowPosition" parameter.</param>
		/// <param name="intDisplayedRowPosition">Pass the position to return to, if the "intIDToReturnTo" parameter is zero.</param>
		/// <param name="grd">The <see cref="CtlSSDataGrid"/> to process.</param>
		/// <returns>True if sucessful and the data loaded; false otherwise.</returns>
		private bool LoadGrid_Touchpoints(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
		{
			//Save the currently focused control so it can be restored when finished (or on error).
			Control ctlCurrentFocusedControl = this.ActiveControl;

			try
			{
				//Prevent the user from changing the controls shown on the screen as we are refreshing them.
				Form_PreventUserInput();

				//By default, tell the grid to not refresh its datasource when the user edits a cell.
				grd.SuspendDataSourceRefresh = true;

				//Connect to the database through ADO.NET (ODBC).
				using(OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					//Open the connection for this Form.
					cnn.Open();

					//Get all of the Touchpoints (planned or completed)...
					StringBuilder sbSql = new StringBuilder("SELECT * FROM " +
						(grd.DataGridID == 120 ? SS_DB.V_TouchpointsPlannedSource : SS_DB.V_TouchpointsCompletedSource) + " ");

					//Be sure to finish the SQL statement since we've been setting it up...
					sbSql.Append(";");

					//Load the grid.
					SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sbSql, "ContactName ASC", intIDToReturnTo, intDisplayedRowPosition);
				}

				//Create the right-click menu.
				grd.SetupRightClickMenu(false);

				return true;
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
					MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
			finally
			{
				//Attempt to allow the data related to the current row to be refreshed.
				grd.SuspendDataSourceRefresh = false;

				//Allow the user to change the controls on the screen again.
				Form_AllowUserInput();

				//Put back the originally focused control.
				this.ActiveControl = ctlCurrentFocusedControl;
			}
		}


		/// <summary>
		/// This routine loads the Deaths grid.
		/// </summary>
		/// <param name="intIDToReturnTo">Pass an ID that will tell the grid which row to go back to.
		/// Pass zero to go to the row specified by the "intDisplayedRowPosition" parameter.</param>
		/// <param name="intDisplayedRowPosition">Pass the position to return to, if the "intIDToReturnTo" parameter is zero.</param>
		/// <param name="grd">The <see cref="CtlSSDataGrid"/> to process.</param>
		/// <returns>True if sucessful and the data loaded; false otherwise.</returns>
		private bool LoadGrid_Deaths(int intIDToReturnTo, int intDisplayedRowPosition, ref CtlSSDataGrid grd)
		{
			//Save the currently focused control so it can be restored when finished (or on error).
			Control ctlCurrentFocusedControl = this.ActiveControl;

			try
			{
				//Prevent the user from changing the controls shown on the screen as we are refreshing them.
				Form_PreventUserInput();

				//Connect to the database through ADO.NET (ODBC).
				using(OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					//Open the connection for this Form.
					cnn.Open();

					//Get all of the Deaths for the batch...
					StringBuilder sbSql = new StringBuilder("SELECT * FROM " + SS_DB.V_DeathsGridSource + " AS x ");

					//Determine if a subgroup or list should be considered.
					if(grd.SelectedSubgroupTempTable.Length > 0)
					{
						sbSql.Append("WHERE ");
						SS_UI_DataGrid.AppendEXISTSClauseForSubgroup(ref grd, ref sbSql);
					}
					else if(grd.SelectedListName.Length > 0)
					{
						sbSql.Append("WHERE ");
						SS_UI_DataGrid.AppendEXISTSClauseForList(ref grd, ref sbSql);
					}

					//Be sure to finish the SQL statement since we've been setting it up...
					sbSql.Append(";");

					//Load the grid.
					SS_UI_DataGrid.LoadSSDataGrid(ref grd, in cnn, ref sbSql, "ContactName ASC", intIDToReturnTo, intDisplayedRowPosition);
				}

				//Create the right-click menu.
				grd.SetupRightClickMenu(false);

				return true;
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
					MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
			finally
			{
				//Allow the user to change the controls on the screen again.
				Form_AllowUserInput();

				//Put back the originally focused control.
				this.ActiveControl = ctlCurrentFocusedControl;
			}
		}

		/// <summary>
		/// This routine loads the Ministry Positions grid.
		/// </summary>
		/// <param name="intIDToReturnTo">Pass an ID that will tell the grid which row to go back to.
		/// Pass zero to go to the row specified by the "intDisplayedRowPosition" parameter.</param>
		/// <param name="intDisplayedRowPosition">Pass the position to return to, if the "intIDToReturnTo" parameter is zero.</param>
		/// <returns>True if sucessful and the data loaded; false otherwise.</returns>
		private bool LoadGrid_VolunteerPositionsAndPeople(int intIDToReturnTo, int intDisplayedRowPosition)
		{
			//Save the currently focused control so it can be restored when finished (or on error).
			Control ctlCurrentFocusedControl = this.ActiveControl;

			try
			{
				//To prevent events on the grid and other controls from triggering
				//other code logic, set a flag to indicate that the grid is being loaded.
				this.grdVolunteerPositions.DataGridIsLoading = true;

				//Prevent the user from changing the controls shown on the screen as we are refreshing them.
				Form_PreventUserInput();

				//Connect to the database through ADO.NET (ODBC).
				using(OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					//Open the connection for this Form.
					cnn.Open();

					//Get all of the Ministry Positions along with the people filling them...
					StringBuilder sbSql = new StringBuilder();
					// The left joins keep positions that have no person, and those rows get an
					// empty FilledByPersonName. Concatenating with '' turns NULL name parts into
					// empty text, so TRIM and the comparisons still work. IsRemoved is true
					// whenever RemovedBy is set.
					sbSql.Append("SELECT m.*, p.PersonID, p.HouseID, h.HouseholdName, IIF(p.PersonID IS NOT NULL, TRIM('' & p.LastName & ' ' & p.NameSuffix) & ', ' & p.FirstName & " +
						"IIF(TRIM('' & p.MiddleName) = '', '', ' ' & LEFT(p.MiddleName, 1) & '.') & IIF(TRIM('' & p.NameSuffix) = '', '', ', ' & p.NameSuffix) & " +
						"IIF(TRIM('' & p.PreferredName) = '', '', ' (' & p.PreferredName & ')'), '') AS FilledByPersonName, p.CellPhone, " +
						"p.PersonalEmailAddress, h.EmailAddress AS HomeEmailAddress, p.IsMember, p.ChurchParticipation, " +
						"IIF(p.RemovedBy IS NULL, False, True) AS IsRemoved FROM MinistryPositionManager AS m LEFT JOIN (" + SS_DB.T_People + " AS p LEFT JOIN " +
						SS_DB.T_Households + " AS h ON p.HouseID = h.HouseID) ON m.PersonID = p.PersonID");

					//Load the grid.
					SS_UI_DataGrid.LoadSSDataGrid(ref grdVolunteerPositions, in cnn, ref sbSql, "MPName ASC", intIDToReturnTo, intDisplayedRowPosition);
				}

				//Create the right-click menu.
				this.grdVolunteerPositions.SetupRightClickMenu(false);

				//If there are rows, load the qualified People grid as well.
				if(this.grdVolunteerPositions.DataGridViewControl.SelectedRows.Count > 0)
				{
					// The casts assume that MPID holds an int and MPName holds a non-null string.
					// A DBNull value in either would throw and be handled by the catch below.
					int intVolunteerPositionID = (int)grdVolunteerPositions.DataGridViewControl.SelectedRows[0].Cells["MPID"].Value;
					string strVolunteerPositionName = (string)grdVolunteerPositions.DataGridViewControl.SelectedRows[0].Cells["MPName"].Value;
					LoadGrid_VolunteerQualifiedPeople(intVolunteerPositionID, strVolunteerPositionName);
				}

				//Clear the flag.
				this.grdVolunteerPositions.DataGridIsLoading = false;

				return true;
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
					MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
			finally
			{
				//Allow the user to change the controls on the screen again.
				Form_AllowUserInput();

				//Put back the originally focused control.
				this.ActiveControl = ctlCurrentFocusedControl;
			}
		}

		/// <summary>
		/// This routine loads the Ministry Position's Qualified People grid.
		/// </summary>
		/// <param name="intVolunteerPositionID">An <see cref="int"/> value that specifies the Volunteer Position ID
		/// to use for loading the grid.</param>
		/// <param name="strVolunteerPositionName">A <see cref="string"/> value that specifies the Volunteer
		/// Position name to use in the Qualified People grid label.</param>
		private void LoadGrid_VolunteerQualifiedPeople(int intVolunteerPositionID, string strVolunteerPositionName)
		{
			try
			{
				//Create the workfile for the grid's datasource.
				if(SS_UI_DataGrid.CreateWorkTableFromDataGrid(ref grdVolunteerQualifiedPeople, this.mstrTempTable_Grid_QualifiedPeople))
				{
					//Fill the workfile with the qualified people.
					if(FillWorkTable_QualifiedPeople(intVolunteerPositionID, this.mstrTempTable_Grid_QualifiedPeople))
					{
						//Update the grid's label to indicate which position the people are qualified in.
						this.lblVolunteerQualifiedPeople.Text = "People qualified for the position " + SS_DB.QuoteIt(strVolunteerPositionName);

						//Create the SQL for loading the grid.
						StringBuilder sbSql = new StringBuilder("SELECT * FROM " + this.mstrTempTable_Grid_QualifiedPeople);

						//Connect to the database through ADO.NET (ODBC).
						using(OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
						{
							//Open the connection for this Form.
							cnn.Open();

							//Load the grid.
							SS_UI_DataGrid.LoadSSDataGrid(ref this.grdVolunteerQualifiedPeople, in cnn, ref sbSql, "PersonName ASC", 0, 0);
						}
					}
				}
			}
			catch(Exception ex)
			{
				// Unlike the other loaders, this one neither dims the form nor changes the cursor,
				// because it runs inside LoadGrid_VolunteerPositionsAndPeople while that method
				// already blocks input.
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
					MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		/// <summary>
		/// This routine loads the symbols dictionary with the symbols from the database.
		/// </summary>
		/// <param name="cnn">The <see cref="OleDbConnection"/> to use.</param>
		/// <param name="intWhich">An <see cref="int"/> value that indicates which dictionary to load.</param>
		/// <param name="dictSymbols">A <see cref="Dictionary{TKey, TValue}"/> of <see cref="string"/>/<see cref="string"/> key-vaue
		/// pairs that will be loaded with the symbols.  "Key" is the symbol value; "Value" is the explanation.</param>
		/// <param name="bGetTextInstead">(Optional) A <see cref="bool"/> value that indicates if the "CodeText" value should
		/// be used instead of the "DisplayText" value.  Pass true to use the "CodeText" value; false otherwise.Defaults to false.</param>
		/// <returns>True if successful; false otherwise.</returns>
		private bool LoadSymbolDictionary(OleDbConnection cnn, int intWhich, ref Dictionary<string, string> dictSymbols, bool bGetTextInstead = false)
		{
			try
			{
				//Create the SQL for loading the dictionary for the appropriate code.
				StringBuilder sbSql = new StringBuilder("SELECT * FROM ComboOption WHERE HelpContextID = @SymbolID AND TRIM('' & CodeText) <> '';");

				//Set the ID variable based upon the "intWhich" parameter.
				int intSymbolsID = 0;
				// Any intWhich other than 1 to 4 leaves intSymbolsID at zero, so no query runs,
				// the dictionary is left untouched and the method still returns true.
				switch(intWhich)
				{
					case 1:
						intSymbolsID = SS_Combo.Symbols_Membership;
						break;
					case 2:
						intSymbolsID = SS_Combo.Symbols_MembershipCode;
						break;
					case 3:
						intSymbolsID = SS_Combo.Symbols_ParticipationMember;
						break;
					case 4:
						intSymbolsID = SS_Combo.Symbols_ParticipationNonMember;
						break;
				}

				//If we have an Symbols ID, continue; otherwise, skip it since we want
				//to use the hard-coded symbols.
				if(intSymbolsID > 0)
				{
					//Create the SQL command.
					OleDbCommand cmd = new OleDbCommand(sbSql.ToString(), cnn);

					//Add the required parameters to the command object.
					cmd.Parameters.AddWithValue("@SymbolID", intSymbolsID);

					//Get the symbols...
					using(OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
					{
						//Check for rows.
						if(reader.HasRows)
						{
							while(reader.Read())
							{
								if(intWhich == 2 && !bGetTextInstead)
								{
									// For the membership-code dictionary (intWhich 2), the key is
									// CodeNumber unless bGetTextInstead is set; every other case
									// keys on DisplayText. Add throws on a duplicate key, so two
									// ComboOption rows with the same key end the load through the
									// catch and return false, with the entries read so far left in
									// the dictionary.
									dictSymbols.Add(reader.ConvertNullToString("CodeNumber"), (string)reader["CodeText"]);
								}
								else
								{
									dictSymbols.Add(reader.ConvertNullToString("DisplayText"), (string)reader["CodeText"]);
								}
							}
						}
					}
				}

				return true;
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
					MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
		}



		/// <summary>
		/// This routine creates a report of the membership data--i.e. replacing the standard demographics report.
		/// </summary>
		private void ExportReport_MembershipData()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				string strReportTableName = "MembershipDataExport";

				//Read the selected report type.
				_ = ((SS_Data.SS_KeyValuePair)this.cboReportType.SelectedItem).Key;

				//Get the report settings...
				SS_DB.Cls_DatabaseTableDefinition tdtReportWorkFile = CreateReportWorkTable_ExportMembershipData(strReportTableName);

				if(tdtReportWorkFile != null)
				{
					//Fill the workfiles for this report.
					if(FillReportWorkTable_ExportMembershipData(ref tdtReportWorkFile))
					{
						//Connect to the database through ADO.NET (ODBC).
						using(OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
						{
							//Open the connection for this Form.
							cnn.Open();

							//Create the command used for accessing the report workfile data.
							OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + tdtReportWorkFile.TableName + " ORDER BY HouseholdName, HouseID, LastName, FirstOrPreferredName;", cnn);

							//Access the table.
							bool blnHasRows = false;
							using(OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
							{
								//Save the result.
								blnHasRows = reader.HasRows;

								//Prepare the export; include the field names as headers in columns...
								if(blnHasRows)
								{
									StringBuilder sbResult = new StringBuilder();

									//Export the column headers.
									for(int intLoop = 0; intLoop < tdtReportWorkFile.mlstDatabaseFields.Count - 1; intLoop++)
									{
										sbResult.Append(SS_DB.QuoteIt(tdtReportWorkFile.mlstDatabaseFields[intLoop].FieldName));
										if(intLoop < tdtReportWorkFile.mlstDatabaseFields.Count)
										{
											sbResult.Append(",");
										}
									}
									sbResult.Append(Environment.NewLine);

									//Now export the data rows and columns...
									while(reader.Read())
									{
										// The data rows use the same bounds as the header row, so
										// the last field is skipped here as well and every row
										// ends with a comma before the newline. For example, with
										// fields A, B, C a row comes out as "a","b", and a line
										// break.
										for(int intLoop = 0; intLoop < tdtReportWorkFile.mlstDatabaseFields.Count - 1; intLoop++)
										{
											sbResult.Append(SS_DB.QuoteIt(reader.ConvertNullToString(tdtReportWorkFile.mlstDatabaseFields[intLoop].FieldName)));
											if(intLoop < tdtReportWorkFile.mlstDatabaseFields.Count)
											{
												sbResult.Append(",");
											}
										}
										sbResult.Append(Environment.NewLine);
									}

									// The CSV text built in sbResult is never passed to the
									// viewer. The viewer re-reads the work table with its own
									// SELECT and sort, so it must be opened before the work table
									// is cleared below.
									using(frmU_GenericGrid frmData = new frmU_GenericGrid("Export data...", ref tdtReportWorkFile.mlstDatabaseFields,
										"SELECT * FROM " + tdtReportWorkFile.TableName, "HouseholdName, HouseID, LastName, FirstOrPreferredName", false, string.Empty, true))
									{
										frmData.ShowDialog(this);
									}
								}
							}

							//If we have rows, remove the subgrouped names from the workfile so it won't be left for any other use...
							if(blnHasRows)
							{
								// The work table is cleared only when rows were found. If the
								// query returns nothing, whatever the fill step wrote is left in
								// the table.
								SS_Reporting.ClearWorkTable(in cnn, strReportTableName);
							}
						}

						//Let the Windows messages get handled.
						Application.DoEvents();
					}
				}
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
					MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// This routine prints the Birthday and Anniversary.
		/// </summary>
		/// <param name="bytWhichReport">A <see cref="byte"/> value that indicates which report to print.</param>
		/// <param name="bytWhichAnniv">A <see cref="byte"/> value that indicates which Anniversary type to print
		/// (or all types).</param>
		private void PrintReport_Anniversaries(byte bytWhichReport, byte bytWhichAnniv)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				//Create the parameter list for the reports.
				List<SS_Reporting.Cls_CrystalReportsParameter> mlstCrystalParameters = new List<SS_Reporting.Cls_CrystalReportsParameter>();
				string strCountry = string.Empty;
				if(SS_Project.Cls_Project.IsChurchInUSA())
				{
					// HideCountry is "U" for a church in the USA and "C" for one in Canada.
					// Elsewhere it stays empty, and the parameter is still added so the report
					// always receives a value.
					strCountry = "U";
				}
				else if(SS_Project.Cls_Project.IsChurchInCanada())
				{
					strCountry = "C";
				}
				mlstCrystalParameters.Add(new SS_Reporting.Cls_CrystalReportsParameter("HideCountry", typeof(string), strCountry));

				//Build the group-by parameter...if needed.
				switch(bytWhichReport)
				{
					// The group-by flag is added only for the two grouped reports. Every other
					// report runs without a GroupByFlag parameter.
					case 101:
						mlstCrystalParameters.Add(new SS_Reporting.Cls_CrystalReportsParameter("GroupByFlag", typeof(string), "MG"));	// Ministry Group
						break;
					case 102:
						mlstCrystalParameters.Add(new SS_Reporting.Cls_CrystalReportsParameter("GroupByFlag", typeof(string), "PA"));	// Person Assigned
						break;
				}

				//Define variables for use below to allow for reuseage.
				string strReportTitle = string.Empty;
				//Assume a zero "Anniversary Type", but set this to the appropriate number below...
				int intReportID = 0;

				//The list of sorting rules to use for these reports.
				List<SS_Reporting.Cls_CrystalReportsSortField> mlstCrystalSortFields = new List<SS_Reporting.Cls_CrystalReportsSortField>();

				//Build the report title if needed.
				switch(bytWhichAnniv)
				{
					case 1:
						strReportTitle = "Birthdays";
						break;
					case 2:
						strReportTitle = "Anniversaries: Deaths";
						break;
					case 3:
						strReportTitle = "Wedding Anniversaries";
						break;
					case 4:
						strReportTitle = "Anniversaries: Widowed";
						break;
					case 5:
						strReportTitle = "Wedding Anniversaries for Widowed People";
						break;
					case 10:
						strReportTitle = "Anniversaries: Received into Membership";
						break;
					case 11:
						strReportTitle = "Baptism Anniversaries";
						break;
					case 12:
						strReportTitle = "Anniversaries: " + SS_Project.Cls_Project.UDF_ChurchDefined1;
						break;
					case 13:
						strReportTitle = "Anniversaries: " + SS_Project.Cls_Project.UDF_ChurchDefined2;
						break;
					case 14:
						strReportTitle = "Anniversaries: " + SS_Project.Cls_Project.UDF_ChurchDefined3;
						break;
					case 20:
						// Birthday & Wedding Anniv
						intReportID = 1;
						strReportTitle = "Birthdays and Wedding Anniversaries";    // for calendar
						break;
					// Any bytWhichAnniv value not listed above, including zero, lands here and is
					// treated as all anniversaries.
					default:
						// All Anniversaries
						intReportID = 3;
						strReportTitle = "Anniversaries";    // for calendar
						break;
				}

				//Prepare the calendar report variables, if needed.
				string strReportTableName = string.Empty;
				bool blnPrintCalendar = false;
				SS_DB.Cls_DatabaseTableDefinition tdtReportWorkFile = null;
				//Add report sortings if needed...
				switch(bytWhichReport)
				{
					case 100:
						// The "years as of" date is today plus four months, which matches the
						// four-month limit in the "years or age" prompt for cases 15 and 16. For
						// example, on 15 January the title reads "as of" 15 May.
						strReportTitle += " (years as of " + DateTime.Today.AddMonths(4).ToShortDateString() + ")";

						mlstCrystalSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("AnnivYears", "Years desc.", true, false,
							"AnnivMthDay", "month/day desc.", true, false, "PersonNameLF", "name"));
						mlstCrystalSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PrimaryMinistryGroup", "Ministry group", false, false,
							"AnnivMthDay", "month/day", false, false, "PersonNameLF", "name"));
						mlstCrystalSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PrimaryPersonAssigned", "Person assigned", false, false,
							"AnnivMthDay", "month/day", false, false, "PersonNameLF", "name"));
						mlstCrystalSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("AnnivType", "Type of anniversary", false, false,
							"AnnivMthDay", "month/day", false, false, "PersonNameLF", "name"));
						mlstCrystalSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PersonNameLF", "Name", false, false,
							"AnnivType", "type", false, false, "", ""));
						PrintReportForGrid(ref grdAnniversaries, 0, strReportTitle, "M-Anniversary.rpt", "", in mlstCrystalParameters, in mlstCrystalSortFields, false, string.Empty, string.Empty);
						break;
					case 105:
						strReportTitle += " (years as of " + DateTime.Today.AddMonths(4).ToShortDateString() + ")";

						mlstCrystalSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("AnnivYears", "Years desc.", true, false,
							"AnnivMthDay", "month/day desc.", true, false, "PersonNameLF", "name"));
						mlstCrystalSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("AnnivType", "Type of anniversary", false, false,
							"AnnivMthDay", "month/day", false, false, "PersonNameLF", "name"));
						mlstCrystalSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PersonNameLF", "Name", false, false,
							"AnnivType", "type", false, false, "", ""));
						PrintReportForGrid(ref grdAnniversaries, 0, strReportTitle, "M-AnniversaryQuick.rpt", "", in mlstCrystalParameters, in mlstCrystalSortFields, false, string.Empty, string.Empty);
						break;
					case 101:
						strReportTitle += " (years as of " + DateTime.Today.AddMonths(4).ToShortDateString() + ")";

						//Primary Ministry Group, Person Name, Anniv		// These were set above.
						mlstCrystalSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PrimaryMinistryGroup", "Ministry group", false, false, "AnnivType", "type", false, false,
							"AnnivMthDay", "month/day"));
						// This second sort entry reuses PrimaryMinistryGroup as its first key, so
						// the grouped report is offered the same group with a name-first or
						// type-first order beneath it. The GroupByFlag value "MG" added earlier
						// has to stay consistent with this.
						mlstCrystalSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PrimaryMinistryGroup", "Ministry group", false, false,
							"PersonNameLF", "name", false, false, "AnnivType", "type"));

						PrintReportForGrid(ref grdAnniversaries, 0, strReportTitle, "M-AnnivGrouped.rpt", "", in mlstCrystalParameters, in mlstCrystalSortFields, true, string.Empty, string.Empty);
						break;
					case 102:
						strReportTitle += " (years as of " + DateTime.Today.AddMonths(4).ToShortDateString() + ")";

						//Primary Person Assigned, Person Name, Anniv		// These were set above.
						mlstCrystalSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PrimaryPersonAssigned", "Person assigned", false, false, "AnnivType", "type", false, false,
							"AnnivMthDay", "month/day"));
						// This mirrors case 101, with PrimaryPersonAssigned as the grouping. It
						// depends on the "PA" GroupByFlag that was added before the title switch.
						mlstCrystalSortFields.Add(new SS_Reporting.Cls_CrystalReportsSortField("PrimaryPersonAssigned", "Person assigned", false, false,
							"PersonNameLF", "name", false, false, "AnnivType", "type"));

						PrintReportForGrid(ref grdAnniversaries, 0, strReportTitle, "M-AnnivGrouped.rpt", "", in mlstCrystalParameters, in mlstCrystalSortFields, true, string.Empty, string.Empty);
						break;
					// Cases 103 and 104 add the year count only for wedding anniversaries (3) and
					// the combined birthday and wedding report (20). Every other anniversary type
					// prints with a bare title.
					case 103:
						//Add a count of years to the title if needed.
						if(bytWhichAnniv == 3 ||    //	Wedding Anniversaries
							bytWhichAnniv == 20)  // Birthday & Wedding Anniv
						{
							strReportTitle += " (years as of " + DateTime.Today.AddMonths(4).ToShortDateString() + ")";
						}

						PrintReportForGrid(ref grdAnniversaries, 0, strReportTitle, "M-AnnivBulletin.rpt", "", in mlstCrystalParameters, in mlstCrystalSortFields, true, string.Empty, string.Empty);
						break;
					case 104:
						//Add a count of years to the title if needed.
						if(bytWhichAnniv == 3 ||    //	Wedding Anniversaries
							bytWhichAnniv == 20)  // Birthday & Wedding Anniv
						{
							strReportTitle += " (years as of " + DateTime.Today.AddMonths(4).ToShortDateString() + ")";
						}

						PrintReportForGrid(ref grdAnniversaries, 0, strReportTitle, "M-AnnivBulletin2.rpt", "", in mlstCrystalParameters, in mlstCrystalSortFields, true, string.Empty, string.Empty);
						break;
					case 15:
						//Check if they'd like the "Years" as well...
						if(SS_Messaging.DisplayYesNoMessage("Include the upcoming number of years or age?  " +
							"(Only applies to dates up to 4 months out from today.)", "Include the years or age...?", MessageBoxDefaultButton.Button2))
						{
							// The third argument decides whether the FutureYrs column is copied.
							// An empty string leaves the years or age out, and the fourth
							// argument, AnnivMthDay, is the sort column in both branches.
							CopyColumnsFromGrid(ref grdAnniversaries, "PersonShortNameFL", "AnnivMthDay", "FutureYrs", "AnnivMthDay");
						}
						else
						{
							CopyColumnsFromGrid(ref grdAnniversaries, "PersonShortNameFL", "AnnivMthDay", string.Empty, "AnnivMthDay");
						}
						break;
					case 16:
						//Check if they'd like the "Years" as well...
						if(SS_Messaging.DisplayYesNoMessage("Include the upcoming number of years or age?  " +
							"(Only applies to dates up to 4 months out from today.)", "Include the years or age...?", MessageBoxDefaultButton.Button2))
						{
							CopyColumnsFromGrid(ref grdAnniversaries, "PersonShortNameFL", "AnnivShortMthDay", "FutureYrs", "AnnivMthDay");
						}
						else
						{
							CopyColumnsFromGrid(ref grdAnniversaries, "PersonShortNameFL", "AnnivShortMthDay", string.Empty, "AnnivMthDay");
						}
						break;
					case 11:
						//Build the list of People's PersonIDs suitable for Avery #5160 labels.
						string strLabelReportTitle = "Print labels for Anniversaries: " + this.grdAnniversaries.GetSearchAndFilterCaption();
						PrintMailingLabelsForGrid(ref grdAnniversaries, ref strLabelReportTitle, "PersonID", "P");
						break;
					// The calendar does not read the grid's datasource, because the search and
					// filter may be loose. It fills its own work table instead, and case 13 passes
					// true to that fill.
					case 10:
					case 13:
						//Anniv Calendar
						//IMPORTANT:  Because the search and filter might not be strict, we don't want to use the existing grid's datasource.
						//Therefore, make sure we save the report data to another table for use by the report.
						blnPrintCalendar = true;
						strReportTableName = "AnnivRptCalendar";
						tdtReportWorkFile = this.CreateReportWorkTable_AnnivCalendar(strReportTableName);
						break;
					case 12:
						break;
					case 14:
						break;
				}

				// If the calendar work table cannot be created, the calendar is skipped silently.
				// The error path in CreateReportWorkTable_AnnivCalendar is the only place that can
				// report it.
				if(blnPrintCalendar && tdtReportWorkFile != null)
				{
					//Fill the workfile for this report.
					if(FillReportWorkTable_AnnivCalendar(ref grdAnniversaries, strReportTableName, intReportID, bytWhichReport == 13))
					{
						// ReportFontScale set to 0 and an empty default title mean the title comes
						// only from the ReportTitle parameter added below.
						using(SS_Reporting.Cls_CrystalReportViewerSettings crvSettings = new SS_Reporting.Cls_CrystalReportViewerSettings())
						{
							crvSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
							crvSettings.ReportDefaultTitle = string.Empty;
							crvSettings.ReportFileName = "M-AnnivCalendar.rpt";
							crvSettings.ReportFontName = SS_Project.Cls_Project.DefaultReportFontName;
							crvSettings.ReportFontScale = 0f;
							crvSettings.ShowDrillDown = false;
							crvSettings.ShowTree = false;

							//Add the parameter list.
							crvSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
							crvSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), strReportTitle));
							crvSettings.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), this.grdAnniversaries.GetSearchAndFilterCaption()));

							//Lets us verify the user doesn't lose any data they
							//may have been working with on a "grid" form/report...
							Screen scnCurrentScreen = Screen.FromControl(this);

							// The preview is shown modally so the calendar's work table stays in
							// place until the user closes it.
							using(frmReportPreview frmPreview = new frmReportPreview(crvSettings, ref scnCurrentScreen, false))
							{
								//Center the window on the passed form...
								Form frmToCenter = frmPreview;
								Form frmParent = this;
								SS_UI.CenterFormToParent(in frmToCenter, in frmParent, 0, 0);

								//Show the report form as a dialog, so they don't lose their data...
								frmPreview.ShowDialog();
							}
						}

						//Clear the used workfile before leaving.
						using(OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
						{
							// The calendar work table is cleared on a new connection after the
							// preview dialog closes, so the report has finished reading it. If an
							// exception is thrown before this point, the table is left filled.
							cnn.Open();
							SS_Reporting.ClearWorkTable(in cnn, strReportTableName);
						}

						//Let the Windows messages get handled.
						System.Windows.Forms.Application.DoEvents();
					}
				}
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
					MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion Report methods...
	}
}
