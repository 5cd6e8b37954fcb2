/*
 * Counts the people in one selected group, then counts how many of them were active or inactive
 * over a chosen number of past months, and shows the results as two grids and two bar charts. One
 * command object runs every query in turn on one connection. The total for the group is loaded
 * first, and each later count is turned into a percentage of that total. The activity rows go into
 * one table and the inactivity rows into another, keyed by RecordID. All queries finish before any
 * grid or chart is touched, and any exception is reported and turns the result into false.
 */
using System;
using System.Data;
using System.Data.OleDb;
using static ShepherdsStaffCentral.SS_UI;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_Data;
using System.Reflection;
using Microsoft.Win32;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
	public partial class frmR_Dashboard : Form
	{
		#region boolean LoadData_M_Behavior(optional bLoadActivity = True, optional bLoadInactivity = True)  ' For both charts and grids under TAB 'Behavior' in TAB 'Members'
		/// <summary>
		/// Returns true once the requested tables, grids and charts are loaded, or false after any
		/// exception has been reported. The two flags choose which half to compute and show, so a
		/// caller can refresh one side alone. The group total is always queried, because both
		/// halves divide by it.
		/// </summary>
		private bool LoadData_M_Behavior(bool bLoadActivity = true, bool bLoadInactivity = true) {
			try {
				string sSubjectA;
				string sWhereTotal;
				bool bIsView;
				int nMonths;
				// Starts at zero so that, if the total query returns no row, every later
				// percentage takes the 0.0 branch and no division by zero happens.
				int nTotalRecords = 0;
				DataTable dtbResults;
				DataTable dtbResults2;
				// PrimaryKey takes an array, so each table gets its own one-element array holding
				// its RecordID column.
				DataColumn[] arrKeys = new DataColumn[1];
				DataColumn[] arrKeys2 = new DataColumn[1];
				// This single command is reused for every query below. Its connection is set
				// inside the using block, and its text and parameters are replaced before each
				// run.
				OleDbCommand cmd = new OleDbCommand();
				OleDbDataReader rdr;
				// The wait cursor is put back to the default in the finally block, on success or
				// failure alike.
				Cursor.Current = Cursors.WaitCursor;
				//	Set properties for sections of the SQL SELECT statement.
				//	Ex: The form may display total percentage so cause a different SQL statement to be built.
				sSubjectA = "";
				sWhereTotal = "";
				bIsView = false;
				// The first checked radio button decides the group. If none is checked, the
				// subject text and filter stay empty, so the total query gets no WHERE clause and
				// the later queries start directly with their EXISTS test.
				if (rdoM_Behavior_CurrentMembers.Checked) {
					sSubjectA = rdoM_Behavior_CurrentMembers.Text;
					sWhereTotal = WHERE_CurrentMember;
				} else if (rdoM_Behavior_ChurchDef1Members.Checked) {
					sSubjectA = rdoM_Behavior_ChurchDef1Members.Text;
					sWhereTotal = WHERE_ChurchDefined1Member;
					// Only this group sets the flag, and that makes every query below start from
					// SELECT_PersonViewCount instead of SELECT_PersonCount.
					bIsView = true;
				} else if (rdoM_Behavior_InactiveMembers.Checked) {
					sSubjectA = rdoM_Behavior_InactiveMembers.Text;
					sWhereTotal = WHERE_InactiveMember;
				} else if (rdoM_Behavior_RemovedMembers.Checked) {
					sSubjectA = rdoM_Behavior_RemovedMembers.Text;
					sWhereTotal = WHERE_RemovedMember;
				} else if (rdoM_Behavior_AllMembers.Checked) {
					sSubjectA = rdoM_Behavior_AllMembers.Text;
					sWhereTotal = WHERE_AllMembers;
				} else if (rdoM_Behavior_Visitors.Checked) {
					sSubjectA = rdoM_Behavior_Visitors.Text;
					sWhereTotal = WHERE_Visitors;
				} else if (rdoM_Behavior_AllNonMembers.Checked) {
					sSubjectA = rdoM_Behavior_AllNonMembers.Text;
					sWhereTotal = WHERE_AllNonMembers;
				} else if (rdoM_Behavior_Everyone.Checked) {
					sSubjectA = rdoM_Behavior_Everyone.Text;
					// This filter is written inline and refers to the alias p, so the chosen
					// SELECT must name the person source p.
					sWhereTotal = "(p.ArchivaldateTime IS NULL) ";
				} else if (rdoM_Behavior_AllHouseholds.Checked) {
					sSubjectA = rdoM_Behavior_AllHouseholds.Text;
					sWhereTotal = "TBD";
				}
				// The trimmed text becomes the name of row 1 and the start of both chart titles.
				sSubjectA = sSubjectA.Trim();
				// The combo items are key/value pairs whose Key is the number of months to look
				// back. A null or foreign item makes this cast throw, and that lands in the catch
				// and returns false.
				nMonths = ((SS_Data.SS_KeyValuePair) cboM_BehaviorMonths.SelectedItem).Key;
				//	Create the DataTables and set their columns.
				dtbResults = new DataTable();
				dtbResults2 = new DataTable();
				dtbResults.Columns.Clear();
				dtbResults2.Columns.Clear();
				//	The 'RecordID' column must be unique for it's key.
				//	Ex: The DataTable cannot have two RecordID values of '101'.
				DataColumn dclRecordID = new DataColumn("RecordID", typeof(int));
				arrKeys[0] = dclRecordID;
				DataColumn dclRecordID1 = new DataColumn("RecordID", typeof(int));
				arrKeys2[0] = dclRecordID1;
				dtbResults.Columns.Add(dclRecordID);
				dtbResults2.Columns.Add(dclRecordID1);
				dtbResults.Columns.Add("RecordName", typeof(string));
				dtbResults2.Columns.Add("RecordName", typeof(string));
				dtbResults.Columns.Add("RecordCount", typeof(int));
				dtbResults2.Columns.Add("RecordCount", typeof(int));
				dtbResults.Columns.Add("Percentage", typeof(double));
				dtbResults2.Columns.Add("Percentage", typeof(double));
				// With a primary key set, LoadDataRow finds an existing row by RecordID and
				// overwrites it instead of adding a second row. For example, loading RecordID 2
				// twice leaves a single row 2 holding the latest values.
				dtbResults.PrimaryKey = arrKeys;
				dtbResults2.PrimaryKey = arrKeys2;
				// Every query runs on this one connection, which is closed when the using block
				// ends, before the grids and charts are filled.
				using (OleDbConnection conConnection = new OleDbConnection(Cls_Project.DbConnString)) {
					rdr = null;
					conConnection.Open();
					cmd.Connection = conConnection;
					// The group total query. For example, with current members chosen this becomes
					// SELECT_PersonCount + "WHERE " + WHERE_CurrentMember + ";". With an empty
					// filter it is just the SELECT and the semicolon.
					cmd.CommandText = (bIsView? SELECT_PersonViewCount : SELECT_PersonCount)
							+ (sWhereTotal.Length>0 ? "WHERE " + sWhereTotal : "") + ";";
					cmd.Parameters.Clear();
					// A count query returns a single row, so SingleRow is enough. The reader is
					// disposed before the command is reused.
					using (rdr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow)) {
						if (rdr.HasRows) {
							rdr.Read();
							//	This is the total records in the Person Table.
							nTotalRecords = rdr.ConvertToInt32("RecordCount");
							//	Set the DataRow's columns.
							//	Ex: The SQL statement 'SELECT Count(*) AS RecordCount FROM Person' set's the RecordCount column.
							//	Ex: The SQL statement 'SELECT Count(*) AS RecordCount FROM Person WHERE RemovedReasonID=0' set's the RecordCount column.
							dtbResults.LoadDataRow(new object[] {1, sSubjectA, nTotalRecords, 100.0}, LoadOption.OverwriteChanges);
							dtbResults2.LoadDataRow(new object[] {1, sSubjectA, nTotalRecords, 100.0}, LoadOption.OverwriteChanges);
						} else {
							// An empty result gives a zero total row. nTotalRecords stays 0, so
							// every later row gets a 0.0 percentage.
							dtbResults.LoadDataRow(new object[] {1, sSubjectA, 0, 0.0}, LoadOption.OverwriteChanges);
							dtbResults2.LoadDataRow(new object[] {1, sSubjectA, 0, 0.0}, LoadOption.OverwriteChanges);
						}
					}
					{
						// withBlock is only another name for cmd, and the code below sets text and
						// parameters through either name on the same object.
						var withBlock = cmd;
						if (bLoadActivity) {
							//	This SQL statement will count non distinct Persons in the SELECT statment after joining to the AttendanceDetail table.
							//	Ex: If the where clause finds a Person exists within the last month in the AttendanceDetail table that person is counted.
							//	Ex: 'SELECT Count(*) AS RecordCount 
							//	     FROM Person AS p 
							//	     WHERE (DAM=0 AND RemovedReasonID=0) 
							//	     AND EXISTS (SELECT AttendanceDetailID FROM AttendanceDetail AS a WHERE a.PersonId = p.PersonID AND a.Date BETWEEN '1/23/2015' AND '2/23/2015')'
							withBlock.CommandText = (bIsView? SELECT_PersonViewCount : SELECT_PersonCount)
                                + "WHERE " + (sWhereTotal.Length>0 ? sWhereTotal + " AND " : "")
                                    + "EXISTS (SELECT PersonID"
                                        + " FROM AttendanceDetail AS a1"
                                        + " WHERE a1.PersonID = p.PersonID"
                                            + " AND a1.[Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + ");";
                            // Parameters are cleared before each query because the command is
                            // shared, and values left from the previous query would otherwise
                            // still be attached.
                            withBlock.Parameters.Clear();
                            // The window runs from nMonths before now up to today. Both ends are
                            // sent as short date strings with the time dropped, and CDATE in the
                            // SQL turns them back into dates. For example, with nMonths = 3 the
                            // window starts three calendar months before today.
                            withBlock.Parameters.AddWithValue("@FromDate", DateTime.Now.AddMonths(-nMonths).ToShortDateString());
                            withBlock.Parameters.AddWithValue("@ToDate", DateTime.Now.ToShortDateString());
							using (rdr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow)) {
								if (rdr.HasRows) {
									rdr.Read();
									// The raw count goes into the RecordCount column, and the
									// percentage is computed in double arithmetic so it is not cut
									// to a whole number. For example, 45 attenders out of a total
									// of 180 gives 45.0 / 180 * 100 = 25.0.
									dtbResults.LoadDataRow(new object[] {2, "Attended", rdr["RecordCount"], (nTotalRecords>0? rdr.ConvertToDouble("RecordCount")/nTotalRecords * 100 : 0.0)}, LoadOption.OverwriteChanges);
									// Commits the loaded row so the table holds no pending changes
									// when it is bound to the grid and chart.
									dtbResults.AcceptChanges();
								} else {
									dtbResults.LoadDataRow(new object[] {2, "Attended", 0, 0.0}, LoadOption.OverwriteChanges);
									dtbResults.AcceptChanges();
								}
							}
							//	This SQL statment will count non distinct Person in the Select statement after joining to the AttendanceDetail table.
							//	Ex: If the where clause find a person exists within the last month in the AttendanceDetail table that person is counted and if the Type2 column is true as well.
                            cmd.CommandText = (bIsView? SELECT_PersonViewCount : SELECT_PersonCount)
                                    + "WHERE " + (sWhereTotal.Length>0 ? sWhereTotal + " AND " : "")
                                        + "EXISTS (SELECT PersonID"
                                            + " FROM AttendanceDetail AS a1"
                                            + " WHERE a1.Type2 = True"
                                            + " AND a1.PersonID = p.PersonID"
                                            + " AND a1.[Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                        + ");";
                            // The query just built narrows attendance to rows whose Type2 flag is
                            // true, so this count is a subset of the Attended count over the same
                            // window.
                            withBlock.Parameters.Clear();
                            withBlock.Parameters.AddWithValue("@FromDate", DateTime.Now.AddMonths(-nMonths).ToShortDateString());
                            withBlock.Parameters.AddWithValue("@ToDate", DateTime.Now.ToShortDateString());
							using (rdr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow)) {
								if (rdr.HasRows) {
									rdr.Read();
									// Row 3 holds the people with a Type2 attendance record in the
									// window, as a percentage of the row-1 total.
									dtbResults.LoadDataRow(new object[] {3, "Communed", rdr["RecordCount"], (nTotalRecords>0? rdr.ConvertToDouble("RecordCount")/nTotalRecords * 100 : 0.0)}, LoadOption.OverwriteChanges);
									dtbResults.AcceptChanges();
								} else {
									dtbResults.LoadDataRow(new object[] {3, "Communed", 0, 0.0}, LoadOption.OverwriteChanges);
									dtbResults.AcceptChanges();
								}
							}
							//	This SQL statment will count non distinctPerson in the Select statement after joining to the GiftsInKind and Contribution tables.
							//	Ex: If the where clause find a person exists within the last month in the Contribution or GiftsInKind tables that person is counted.
                            cmd.CommandText = (bIsView? SELECT_PersonViewCount : SELECT_PersonCount)
                                    + "WHERE " + (sWhereTotal.Length>0 ? sWhereTotal + " AND " : "")
                                        + " (EXISTS (SELECT Person1ID"
                                            + " FROM " + SS_DB.T_Contributions + " AS c1 INNER JOIN " + SS_DB.T_Contributors + " AS kc1 ON c1.ContributorID = kc1.ContributorID"
                                            + " WHERE kc1.Person1ID = p.PersonID"
                                            + " AND c1.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate))"
                                    + " OR EXISTS (SELECT Person2ID"
                                        + " FROM " + SS_DB.T_Contributions + " AS c2 INNER JOIN " + SS_DB.T_Contributors + " AS kc2 ON c2.ContributorID = kc2.ContributorID"
                                        + " WHERE kc2.Person2ID = p.PersonID"
                                            + " AND c2.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate))"
                                    + " OR EXISTS (SELECT Person1ID"
                                        + " FROM " + SS_DB.T_ContribGiftInKind + " AS g1 INNER JOIN " + SS_DB.T_Contributors + " AS kg1 ON g1.ContributorID = kg1.ContributorID"
                                        + " WHERE kg1.Person1ID = p.PersonID"
                                            + " AND g1.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate))"
                                    + " OR EXISTS (SELECT Person2ID"
                                        + " FROM " + SS_DB.T_ContribGiftInKind + " AS g2 INNER JOIN " + SS_DB.T_Contributors + " AS kg2 ON g2.ContributorID = kg2.ContributorID"
                                        + " WHERE kg2.Person2ID = p.PersonID"
                                            + " AND g2.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate))"
                                    + " );";
                            // The Gave query above counts a person who appears as either Person1
                            // or Person2 of a contributor with a contribution or a gift-in-kind
                            // dated in the window. The four EXISTS tests are joined by OR, so any
                            // single match is enough.
                            withBlock.Parameters.Clear();
                            withBlock.Parameters.AddWithValue("@FromDate", DateTime.Now.AddMonths(-nMonths).ToShortDateString());
                            withBlock.Parameters.AddWithValue("@ToDate", DateTime.Now.ToShortDateString());
							using (rdr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow)) {
								if (rdr.HasRows) {
									rdr.Read();
									// Row 4. Its percentage uses the same total, so a person
									// matched in more than one of the four checks still counts
									// once.
									dtbResults.LoadDataRow(new object[] {4, "Gave", rdr["RecordCount"], (nTotalRecords>0? rdr.ConvertToDouble("RecordCount")/nTotalRecords * 100 : 0.0)}, LoadOption.OverwriteChanges);
									dtbResults.AcceptChanges();
								} else {
									dtbResults.LoadDataRow(new object[] {4, "Gave", 0, 0.0}, LoadOption.OverwriteChanges);
									dtbResults.AcceptChanges();
								}
							}
							//	This SQL statment will count non distinctPerson in the Select statement after joining to the AttendanceDetail, GiftsInKind and Contribution tables.
							//	Ex: If the where clause find a person exists within that range and has a record in any of the three tables the person is counted.
                            cmd.CommandText = (bIsView? SELECT_PersonViewCount : SELECT_PersonCount)
                                    + "WHERE " + (sWhereTotal.Length>0 ? sWhereTotal + " AND " : "")
                                        + "EXISTS (SELECT PersonID"
                                            + " FROM AttendanceDetail AS a1"
                                            + " WHERE a1.Type2 = True"
                                            + " AND a1.PersonID = p.PersonID"
                                            + " AND a1.[Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + " ) AND (EXISTS (SELECT Person1ID"
                                        + " FROM " + SS_DB.T_Contributions + " AS c1 INNER JOIN " + SS_DB.T_Contributors + " AS kc1 ON c1.ContributorID = kc1.ContributorID"
                                        + " WHERE kc1.Person1ID = p.PersonID"
                                            + " AND c1.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + " ) OR EXISTS (SELECT Person2ID"
                                        + " FROM " + SS_DB.T_Contributions + " AS c2 INNER JOIN " + SS_DB.T_Contributors + " AS kc2 ON c2.ContributorID = kc2.ContributorID"
                                        + " WHERE kc2.Person2ID = p.PersonID"
                                            + " AND c2.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + " ) OR EXISTS (SELECT Person1ID"
                                        + " FROM " + SS_DB.T_ContribGiftInKind + " AS g1 INNER JOIN " + SS_DB.T_Contributors + " AS kg1 ON g1.ContributorID = kg1.ContributorID"
                                        + " WHERE kg1.Person1ID = p.PersonID"
                                            + " AND g1.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + " ) OR EXISTS (SELECT Person2ID"
                                        + " FROM " + SS_DB.T_ContribGiftInKind + " AS g2 INNER JOIN " + SS_DB.T_Contributors + " AS kg2 ON g2.ContributorID = kg2.ContributorID"
                                        + " WHERE kg2.Person2ID = p.PersonID"
                                            + " AND g2.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + " ) );";
                            // The row-5 query requires both tests: a Type2 attendance in the
                            // window AND at least one of the four giving checks.
                            withBlock.Parameters.Clear();
                            withBlock.Parameters.AddWithValue("@FromDate", DateTime.Now.AddMonths(-nMonths).ToShortDateString());
                            withBlock.Parameters.AddWithValue("@ToDate", DateTime.Now.ToShortDateString());
							using (rdr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow)) {
								if (rdr.HasRows) {
									rdr.Read();
									// Row 5 can never be larger than row 3 or row 4, because it
									// keeps only the people who meet both of those tests.
									dtbResults.LoadDataRow(new object[] {5, "Communed and gave", rdr["RecordCount"], (nTotalRecords>0? rdr.ConvertToDouble("RecordCount")/nTotalRecords * 100 : 0.0)}, LoadOption.OverwriteChanges);
									dtbResults.AcceptChanges();
								} else {
									dtbResults.LoadDataRow(new object[] {5, "Communed and gave", 0, 0.0}, LoadOption.OverwriteChanges);
									dtbResults.AcceptChanges();
								}
							}
						}
						// The inactivity half fills rows 2 to 5 of the second table with NOT
						// EXISTS forms of the tests. Row 1 was already loaded there with the same
						// total.
						if (bLoadInactivity) {
							//	This SQL statement will count non distinct Persons in the SELECT statment after joining to the AttendanceDetail table.
							//	Ex: If the where clause finds that a Person DOES NOT exist within the last month in the AttendanceDetail table that person is counted.
							//	Ex: 'SELECT Count(*) AS RecordCount 
							//	     FROM Person AS p 
							//	     WHERE (DAM=0 AND RemovedReasonID=0) 
							//	     AND NOT EXISTS (SELECT AttendanceDetailID FROM AttendanceDetail AS a WHERE a.PersonId = p.PersonID AND a.Date BETWEEN '1/23/2015' AND '2/23/2015')'
                            withBlock.CommandText = (bIsView? SELECT_PersonViewCount : SELECT_PersonCount)
                                    + "WHERE " + (sWhereTotal.Length>0 ? sWhereTotal + " AND " : "")
                                        + "NOT EXISTS (SELECT PersonID"
                                            + " FROM AttendanceDetail AS a1"
                                            + " WHERE a1.PersonID = p.PersonID"
                                            + " AND a1.[Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                        + "); ";
                            // Did not attend is the exact complement of Attended within the same
                            // group and date window, so the two counts add up to the total. For
                            // example, a total of 180 with 45 attenders gives 135 here.
                            withBlock.Parameters.Clear();
                            withBlock.Parameters.AddWithValue("@FromDate", DateTime.Now.AddMonths(-nMonths).ToShortDateString());
                            withBlock.Parameters.AddWithValue("@ToDate", DateTime.Now.ToShortDateString());
                            using (rdr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow)) {
								if (rdr.HasRows) {
									rdr.Read();
									dtbResults2.LoadDataRow(new object[] {2, "Did not attend", rdr["RecordCount"], (nTotalRecords>0? rdr.ConvertToDouble("RecordCount")/nTotalRecords * 100 : 0.0)}, LoadOption.OverwriteChanges);
									dtbResults2.AcceptChanges();
								} else {
									dtbResults2.LoadDataRow(new object[] {2, "Did not attend", 0, 0.0}, LoadOption.OverwriteChanges);
									dtbResults2.AcceptChanges();
								}
							}
							//	This SQL statment will count non distinct Person in the Select statement after joining to the AttendanceDetail table.
							//	Ex: If the where clause find a person DOES NOT exist within the last month and if the Type2 is NOT true then the person is counted.
                            cmd.CommandText = (bIsView? SELECT_PersonViewCount : SELECT_PersonCount)
                                    + "WHERE " + (sWhereTotal.Length>0 ? sWhereTotal + " AND " : "")
                                        + "NOT EXISTS (SELECT PersonID"
                                            + " FROM AttendanceDetail AS a1"
                                            + " WHERE a1.Type2 = True"
                                            + " AND a1.PersonID = p.PersonID"
                                            + " AND a1.[Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                        + ");";
                            // This NOT EXISTS test excludes only people with a Type2 attendance in
                            // the window, so people who attended without Type2 are still counted
                            // as not communing.
                            withBlock.Parameters.Clear();
                            withBlock.Parameters.AddWithValue("@FromDate", DateTime.Now.AddMonths(-nMonths).ToShortDateString());
                            withBlock.Parameters.AddWithValue("@ToDate", DateTime.Now.ToShortDateString());
							using (rdr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow)) {
								if (rdr.HasRows) {
									rdr.Read();
									// Row 3 of the inactivity table, as a percentage of the shared
									// group total.
									dtbResults2.LoadDataRow(new object[] {3, "Did not commune", rdr["RecordCount"], (nTotalRecords>0? rdr.ConvertToDouble("RecordCount")/nTotalRecords * 100 : 0.0)}, LoadOption.OverwriteChanges);
									dtbResults2.AcceptChanges();
								} else {
									dtbResults2.LoadDataRow(new object[] {3, "Did not commune", 0, 0.0}, LoadOption.OverwriteChanges);
									dtbResults2.AcceptChanges();
								}
							}
							//	This SQL statment will count non distinct Person in the Select statement after joining to the GiftsInKind and Contribution tables.
							//	Ex: If the where clause find a person DOES NOT exist within the last month in the Contribution or GiftsInKind tables that person is counted.
                            cmd.CommandText = (bIsView? SELECT_PersonViewCount : SELECT_PersonCount)
                                    + "WHERE " + (sWhereTotal.Length>0 ? sWhereTotal + " AND " : "")
                                        + " (NOT EXISTS (SELECT Person1ID"
                                            + " FROM " + SS_DB.T_Contributions + " AS c1 INNER JOIN " + SS_DB.T_Contributors + " AS kc1 ON c1.ContributorID = kc1.ContributorID"
                                            + " WHERE kc1.Person1ID = p.PersonID"
                                            + " AND c1.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + ") AND NOT EXISTS (SELECT Person2ID"
                                        + " FROM " + SS_DB.T_Contributions + " AS c2 INNER JOIN " + SS_DB.T_Contributors + " AS kc2 ON c2.ContributorID = kc2.ContributorID"
                                        + " WHERE kc2.Person2ID = p.PersonID"
                                            + " AND c2.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + ") AND NOT EXISTS (SELECT Person1ID"
                                        + " FROM " + SS_DB.T_ContribGiftInKind + " AS g1 INNER JOIN " + SS_DB.T_Contributors + " AS kg1 ON g1.ContributorID = kg1.ContributorID"
                                        + " WHERE kg1.Person1ID = p.PersonID"
                                            + " AND g1.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + ") AND NOT EXISTS (SELECT Person2ID"
                                        + " FROM " + SS_DB.T_ContribGiftInKind + " AS g2 INNER JOIN " + SS_DB.T_Contributors + " AS kg2 ON g2.ContributorID = kg2.ContributorID"
                                        + " WHERE kg2.Person2ID = p.PersonID"
                                            + " AND g2.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + ") );";
                            // The query above joins all four giving checks with AND NOT EXISTS. A
                            // person is counted only if they appear in none of them in the window,
                            // so this is the complement of Gave.
                            withBlock.Parameters.Clear();
                            withBlock.Parameters.AddWithValue("@FromDate", DateTime.Now.AddMonths(-nMonths).ToShortDateString());
                            withBlock.Parameters.AddWithValue("@ToDate", DateTime.Now.ToShortDateString());
                            using (rdr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow)) {
								if (rdr.HasRows) {
									rdr.Read();
									// Row 4 of the inactivity table. Its count plus the Gave count
									// equals the total for the same window.
									dtbResults2.LoadDataRow(new object[] {4, "Did not give", rdr["RecordCount"], (nTotalRecords>0? rdr.ConvertToDouble("RecordCount")/nTotalRecords * 100 : 0.0)}, LoadOption.OverwriteChanges);
									dtbResults2.AcceptChanges();
								} else {
									dtbResults2.LoadDataRow(new object[] {4, "Did not give", 0, 0.0}, LoadOption.OverwriteChanges);
									dtbResults2.AcceptChanges();
								}
							}
							//	This SQL statment will count non distinct Person in the Select statement after joining to the AttendanceDetail, GiftsInKind and Contribution tables.
							//	Ex: If the where clause tries to find a Person DOES NOT exist on ALL THREE tables (Attendance, GiftsInKind  and Contributions).
                            cmd.CommandText = (bIsView? SELECT_PersonViewCount : SELECT_PersonCount)
                                    + "WHERE " + (sWhereTotal.Length>0 ? sWhereTotal + " AND " : "") + "NOT EXISTS (SELECT PersonID"
                                        + " FROM AttendanceDetail AS a1"
                                        + " WHERE a1.Type2 = True"
                                        + " AND a1.PersonID = p.PersonID"
                                        + " AND a1.[Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + ") AND (NOT EXISTS (SELECT Person1ID"
                                        + " FROM " + SS_DB.T_Contributions + " AS c1 INNER JOIN " + SS_DB.T_Contributors + " AS kc1 ON c1.ContributorID = kc1.ContributorID"
                                        + " WHERE kc1.Person1ID = p.PersonID"
                                            + " AND c1.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + ") AND NOT EXISTS (SELECT Person2ID"
                                        + " FROM " + SS_DB.T_Contributions + " AS c2 INNER JOIN " + SS_DB.T_Contributors + " AS kc2 ON c2.ContributorID = kc2.ContributorID"
                                        + " WHERE kc2.Person2ID = p.PersonID"
                                            + " AND c2.ContributionDate BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + ") AND NOT EXISTS (SELECT Person1ID"
                                        + " FROM " + SS_DB.T_ContribGiftInKind + " AS g1 INNER JOIN " + SS_DB.T_Contributors + " AS kg1 ON g1.ContributorID = kg1.ContributorID"
                                        + " WHERE kg1.Person1ID = p.PersonID"
                                            + " AND g1.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + ") AND NOT EXISTS (SELECT Person2ID"
                                        + " FROM " + SS_DB.T_ContribGiftInKind + " AS g2 INNER JOIN " + SS_DB.T_Contributors + " AS kg2 ON g2.ContributorID = kg2.ContributorID"
                                        + " WHERE kg2.Person2ID = p.PersonID"
                                            + " AND g2.[GIK_Date] BETWEEN CDATE(@FromDate) AND CDATE(@ToDate)"
                                    + ") );";
                            // The query just built counts people who have no Type2 attendance AND
                            // no giving record in any of the four checks, so it keeps only those
                            // who did neither.
                            withBlock.Parameters.Clear();
                            withBlock.Parameters.AddWithValue("@FromDate", DateTime.Now.AddMonths(-nMonths).ToShortDateString());
                            withBlock.Parameters.AddWithValue("@ToDate", DateTime.Now.ToShortDateString());
                            using (rdr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow)) {
								if (rdr.HasRows) {
									rdr.Read();
									// Row 5 of the inactivity table, labelled as the people who
									// neither communed nor gave in the window.
									dtbResults2.LoadDataRow(new object[] {5, "Did not commune or give", rdr["RecordCount"], (nTotalRecords>0? rdr.ConvertToDouble("RecordCount")/nTotalRecords * 100 : 0.0)}, LoadOption.OverwriteChanges);
									dtbResults2.AcceptChanges();
								} else {
									dtbResults2.LoadDataRow(new object[] {5, "Did not commune or give", 0, 0.0}, LoadOption.OverwriteChanges);
									dtbResults2.AcceptChanges();
								}
							}
						}
					}
				}
				// Grids are rebuilt only for the half that was computed, so a single-half refresh
				// leaves the other grid as it was. The numbers 100 and 101 are passed through to
				// InitGrid_M_BehaviorTotals as given.
				if (bLoadActivity) {
					InitGrid_M_BehaviorTotals(ref grdM_BehaviorActivity, 100);
					// The table is bound with RecordID named as the key column, and that column is
					// unique by the table's primary key.
					SS_UI_DataGrid.LoadSSDataGrid(ref grdM_BehaviorActivity, dtbResults, "RecordID", 0, 0);
					grdM_BehaviorActivity.SetupRightClickMenu(true);
				}
				if (bLoadInactivity) {
					InitGrid_M_BehaviorTotals(ref grdM_BehaviorInactivity, 101);
					SS_UI_DataGrid.LoadSSDataGrid(ref grdM_BehaviorInactivity, dtbResults2, "RecordID", 0, 0);
					grdM_BehaviorInactivity.SetupRightClickMenu(true);
				}
				// Chart setup is repeated in full on each load, so titles, axes and series do not
				// carry over from an earlier group or month choice.
				if (bLoadActivity) {
					chtM_BehaviorActivity.Titles.Clear();
					// The title joins the subject and the window. For example, nMonths = 3 gives
					// "... activity (last 3 months)", and any value not above 1 gives "(last 1
					// month)".
					chtM_BehaviorActivity.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title(sSubjectA + " activity (last " + (nMonths > 1 ? nMonths + " months)" : "1 month)"), System.Windows.Forms.DataVisualization.Charting.Docking.Top));
					chtM_BehaviorActivity.Titles[0].Font = mfntTopTitle;
					chtM_BehaviorActivity.ChartAreas[0].AxisX.Title = "";
					chtM_BehaviorActivity.ChartAreas[0].AxisX.TitleFont = mfntXYLabels;
					chtM_BehaviorActivity.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
					chtM_BehaviorActivity.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
					chtM_BehaviorActivity.ChartAreas[0].AxisX.LabelStyle.Font = mfntXYLabels;
					chtM_BehaviorActivity.ChartAreas[0].AxisY.Title = "";
					chtM_BehaviorActivity.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
					chtM_BehaviorActivity.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
					chtM_BehaviorActivity.ChartAreas[0].AxisY.LabelStyle.Font = mfntXYLabels;
					chtM_BehaviorActivity.ChartAreas[0].AxisX.Interval = 1;
					chtM_BehaviorActivity.Legends[0].Enabled = false;
					// The old series is removed and a new one is added, so repeated loads show one
					// set of bars and do not stack them.
					chtM_BehaviorActivity.Series.Clear();
					chtM_BehaviorActivity.Series.Add("graph");
					chtM_BehaviorActivity.Series[0].Font = mfntValueLabels;
					chtM_BehaviorActivity.Series[0].IsValueShownAsLabel = true;
					// Binds one bar per table row, with RecordName as the label and RecordCount as
					// the height. The default view keeps the rows in the order they were loaded,
					// with the total first.
					chtM_BehaviorActivity.Series[0].Points.DataBind(dtbResults.DefaultView, "RecordName", "RecordCount", "");
					// The first point is the row-1 total, so it gets its own color and the rest
					// take the series color.
					chtM_BehaviorActivity.Series[0].Points[0].Color = System.Drawing.Color.CornflowerBlue;
					chtM_BehaviorActivity.Series[0].Color = System.Drawing.Color.MediumSeaGreen;
				}
				if (bLoadInactivity) {
					chtM_BehaviorInactivity.Titles.Clear();
					chtM_BehaviorInactivity.Titles.Add(new System.Windows.Forms.DataVisualization.Charting.Title(sSubjectA + " inactivity (last " + (nMonths > 1 ? nMonths + " months)" : "1 month)"), System.Windows.Forms.DataVisualization.Charting.Docking.Top));
					chtM_BehaviorInactivity.Titles[0].Font = mfntTopTitle;
					chtM_BehaviorInactivity.ChartAreas[0].AxisX.Title = "";
					chtM_BehaviorInactivity.ChartAreas[0].AxisX.TitleFont = mfntXYLabels;
					chtM_BehaviorInactivity.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
					chtM_BehaviorInactivity.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
					chtM_BehaviorInactivity.ChartAreas[0].AxisX.LabelStyle.Font = mfntXYLabels;
					chtM_BehaviorInactivity.ChartAreas[0].AxisY.Title = "";
					chtM_BehaviorInactivity.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
					chtM_BehaviorInactivity.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
					chtM_BehaviorInactivity.ChartAreas[0].AxisY.LabelStyle.Font = mfntXYLabels;
					chtM_BehaviorInactivity.ChartAreas[0].AxisX.Interval = 1;
					chtM_BehaviorInactivity.Legends[0].Enabled = false;
					chtM_BehaviorInactivity.Series.Clear();
					chtM_BehaviorInactivity.Series.Add("graph");
					chtM_BehaviorInactivity.Series[0].Font = mfntValueLabels;
					chtM_BehaviorInactivity.Series[0].IsValueShownAsLabel = true;
					chtM_BehaviorInactivity.Series[0].Points.DataBind(dtbResults2.DefaultView, "RecordName", "RecordCount", "");
					// As in the activity chart, the first point is the group total and is shown in
					// a different color from the inactivity bars.
					chtM_BehaviorInactivity.Series[0].Points[0].Color = System.Drawing.Color.CornflowerBlue;
					chtM_BehaviorInactivity.Series[0].Color = System.Drawing.Color.IndianRed;
				}
				// Reached only after every requested query has run and every requested grid and
				// chart has been filled.
				return true;
			} catch (Exception ex) {
				// Any failure, in a query, the combo cast or the chart setup, is reported with
				// this class and method name. A failure during the queries leaves the grids and
				// charts as they were, since those are filled only afterward.
				SS_ErrorHandling.ProcessError(this, ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
				return false;
			} finally {
				// Runs on both the return-true and return-false paths, so the wait cursor set at
				// the start never stays on.
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion
	}
}
