/*
 * Rebuilds a set of saved attendance queries in an OleDb database, copies a group of older
 * contribution tables under "z_" names, and patches stored data and lookup settings. Each method
 * runs a fixed series of SQL commands on one connection and returns true once all have run, or
 * false after passing the exception to SS_ErrorHandling.ProcessError. CreateQueriesForVersion88_A
 * works on a connection the caller supplies, while the other two open their own from
 * SS_Project.Cls_Project.DbConnString. The methods share no state, so each can be called on its
 * own.
 */
using ShepherdsStaffCentral;
using System;
using System.Text;
using OleDb = System.Data.OleDb;

namespace ShepherdsStaffCentral
{
	public static partial class SS_DbUpdate
	{
		#region Methods


		/// <summary>
		/// The connection must already be open, since commands run on it with no Open call here.
		/// Each query is dropped if present and then created again, so a rerun replaces the
		/// definitions. There is no transaction: if one command throws, the queries handled before
		/// it stay changed, the rest are left as they were, and the method returns false.
		/// </summary>
		public static bool CreateQueriesForVersion88_A(System.Data.OleDb.OleDbConnection cnn)
		{
			try
			{
				// One command object is reused for every DROP and CREATE; only CommandText changes
				// between calls.
				OleDb.OleDbCommand cmd = new OleDb.OleDbCommand();
				cmd.Connection = cnn;
				string TableOrQueryName;
				// sb holds the SELECT body of the current query and is cleared before each new
				// body is appended.
				StringBuilder sb = new StringBuilder();

				TableOrQueryName = "AttDetailGrid_vw";
				// TableOrQueryName is passed by ref, so whatever the lookup leaves in it is the
				// name the DROP and CREATE below use.
				if (SS_DB.DoesTableOrViewExist(in cnn, ref TableOrQueryName))
				{
					cmd.CommandText = "DROP PROC " + TableOrQueryName + ";";
					cmd.ExecuteNonQuery();
				}
				// PersonName is "Last, First" plus optional parts: with MiddleName "Allen",
				// NameSuffix "Jr" and PreferredName "Jack", "Smith, John" becomes "Smith, John A.,
				// Jr (Jack)". Each optional part is tested as TRIM('' & field), so a Null field
				// concatenates to an empty string and is skipped instead of making the test Null.
				// Sex maps 'F' and 'M' and sends anything else, Null included, to 'Unknown'.
				// IsRemoved is True only when RemovedBy holds non-blank text, and NoteFlag is
				// 'Yes' only for a NoteID above zero.
				sb.Append("SELECT p.PersonID, p.HouseID, p.LastName " +
						  "& ', ' & p.FirstName " +
						  "& IIF(TRIM('' & p.MiddleName)='','', ' ' & LEFT(p.MiddleName,1) & '.') " +
						  "& IIF(TRIM('' & p.NameSuffix)='','',', ' & p.NameSuffix) " +
						  "& IIF(TRIM('' & p.PreferredName)='','',' (' & p.PreferredName & ')') AS PersonName, " +
						  "IIF(p.Sex = 'F', 'Female', IIF(p.Sex = 'M', 'Male', 'Unknown')) AS Sex," +
						  "p.IsMember, p.ChurchParticipation, IIF(TRIM('' & p.RemovedBy) = '', False, True) AS IsRemoved, " +
						  "a.AttendanceDetailID, a.[Date] AS AttendanceDate, a.Type1 AS HasType1, a.Type2 AS HasType2, a.Type3 AS HasType3, a.Type4 AS HasType4, a.Type5 AS HasType5, " +
						  "IIF(a.NoteID > 0,'Yes','') AS NoteFlag, e.EventName " +
						  "FROM (AttendanceDetail AS a INNER JOIN People p ON a.PersonID = p.PersonID) INNER JOIN Event AS e ON a.EventID = e.EventID WHERE (p.HouseholdPosition > 0);");
				// The saved query is registered with CREATE PROC ... AS followed by the SELECT
				// text, so the stored definition is exactly what sb holds at this point.
				cmd.CommandText = "CREATE PROC " + TableOrQueryName + " AS " + sb.ToString();
				cmd.ExecuteNonQuery();

				TableOrQueryName = "AttByPersonByYearGrid_vw";
				if (SS_DB.DoesTableOrViewExist(in cnn, ref TableOrQueryName))
				{
					cmd.CommandText = "DROP PROC " + TableOrQueryName + ";";
					cmd.ExecuteNonQuery();
				}
				sb.Clear();
				// One row for each AttendanceSummary row, joined to the person and household, with
				// the same PersonName, Sex and IsRemoved rules as the detail grid. LastEventDate
				// is the person's latest detail date inside the summary row's calendar year.
				// PrimaryEmailAddress falls back to the household address when the personal one is
				// Null. PersonAge subtracts birth years and takes one off when the birthday
				// (month*100+day) falls after today, or after the death date for the deceased:
				// birthday 615, today 301 and a year gap of 24 give 23.
				sb.Append("SELECT p.PersonID, p.HouseID, p.LastName " +
						  "& ', ' & p.FirstName " +
						  "& IIF(TRIM('' & p.MiddleName)='','', ' ' & LEFT(p.MiddleName,1) & '.') " +
						  "& IIF(TRIM('' & p.NameSuffix)='','',', ' & p.NameSuffix) " +
						  "& IIF(TRIM('' & p.PreferredName)='','',' (' & p.PreferredName & ')') AS PersonName, " +
						  "IIF(p.Sex = 'F', 'Female', IIF(p.Sex = 'M', 'Male', 'Unknown')) AS Sex,p.IsMember, p.ChurchParticipation, IIF(TRIM('' & p.RemovedBy) = '', False, True) AS IsRemoved, a.AttendanceSummaryID, a.Year AS AttendanceYear, a.Total AS EventCount, a.TotalType1, a.TotalType2, a.TotalType3, a.TotalType4, a.TotalType5, " +
						  "a.LastAttendedType1, a.LastAttendedType2, a.LastAttendedType3, a.LastAttendedType4, a.LastAttendedType5, a.Type1Detail AS WeekPatternType1, a.Type2Detail AS WeekPatternType2, a.Type3Detail AS WeekPatternType3, a.Type4Detail AS WeekPatternType4, a.Type5Detail AS WeekPatternType5, h.MinistryGroup, h.PersonAssigned, " +
						  "IIF(a.NoteID > 0,'Yes','') AS NoteFlag, (SELECT MAX([Date]) FROM AttendanceDetail AS d WHERE d.PersonID = p.PersonID AND d.[Date] BETWEEN DATESERIAL(a.[Year], 1, 1) AND DATESERIAL(a.[Year], 12, 31))AS LastEventDate, h.HouseholdName, IIF(p.PersonalEmailAddress IS NULL, h.EmailAddress, p.PersonalEmailAddress) AS PrimaryEmailAddress, p.CellPhone, IIF(p.DeathDate IS NULL,YEAR(DATE())-YEAR(p.Birthdate)+IIF(MONTH(p.Birthdate)*100+DAY(Birthdate)>(MONTH(DATE())*100+DAY(DATE())),-1,0),YEAR(p.DeathDate)-YEAR(p.Birthdate)+IIF(MONTH(p.Birthdate)*100+DAY(Birthdate)>(MONTH(p.DeathDate)*100+DAY(p.DeathDate)),-1,0)) AS PersonAge " +
						  "FROM AttendanceSummary AS a INNER JOIN (People AS p INNER JOIN Households AS h ON p.HouseID = h.HouseID) ON a.PersonID = p.PersonID WHERE (p.HouseholdPosition > 0);");
				cmd.CommandText = "CREATE PROC " + TableOrQueryName + " AS " + sb.ToString();
				cmd.ExecuteNonQuery();

				TableOrQueryName = "AttEventEnrolleesGrid_vw";
				if (SS_DB.DoesTableOrViewExist(in cnn, ref TableOrQueryName))
				{
					cmd.CommandText = "DROP PROC " + TableOrQueryName + ";";
					cmd.ExecuteNonQuery();
				}
				sb.Clear();
				// Lists each enrollee of each event. LastAttendedThisEvent is the person's latest
				// AttendanceDetail date for that same event, counting only dates before the
				// #12/31/9999# literal, and is Null when there are none.
				sb.Append("SELECT e.EventID, e.EventName, (SELECT MAX([Date]) FROM AttendanceDetail AS a WHERE a.PersonID = e2.EnrolleeID AND a.EventID = e.EventID AND [Date] < #12/31/9999#) AS LastAttendedThisEvent, " +
						  "p.PersonID, p.HouseID, p.LastName " +
						  "& ', ' & p.FirstName " +
						  "& IIF(TRIM('' & p.MiddleName)='','', ' ' & LEFT(p.MiddleName,1) & '.') " +
						  "& IIF(TRIM('' & p.NameSuffix)='','',', ' & p.NameSuffix) " +
						  "& IIF(TRIM('' & p.PreferredName)='','',' (' & p.PreferredName & ')') AS PersonName, p.IsMember, p.ChurchParticipation, IIF(TRIM('' & p.RemovedBy) = '', False, True) AS IsRemoved " +
						  "FROM Event AS e INNER JOIN (EventEnrollee AS e2 INNER JOIN People AS p ON e2.EnrolleeID = p.PersonID) ON e.EventID = e2.EventID;");
				cmd.CommandText = "CREATE PROC " + TableOrQueryName + " AS " + sb.ToString();
				cmd.ExecuteNonQuery();

				TableOrQueryName = "AttExploreByPersonGrid_vw";
				if (SS_DB.DoesTableOrViewExist(in cnn, ref TableOrQueryName))
				{
					cmd.CommandText = "DROP PROC " + TableOrQueryName + ";";
					cmd.ExecuteNonQuery();
				}
				sb.Clear();
				// MinistryGroup and PersonAssigned use the person's value and fall back to the
				// household's when it is Null. Each email and phone whose privacy flag is set is
				// replaced by the text '(private)'. HousePhone takes Phone1 of the household's
				// primary address when PrimaryPhoneSource is 0, and otherwise the cell phone of
				// the person whose ID is in PrimaryPhoneSourceID.
				sb.Append("SELECT p.PersonID, p.HouseID, p.LastName " +
						  "& ', ' & p.FirstName " +
						  "& IIF(TRIM('' & p.MiddleName)='','', ' ' & LEFT(p.MiddleName,1) & '.') " +
						  "& IIF(TRIM('' & p.NameSuffix)='','',', ' & p.NameSuffix) " +
						  "& IIF(TRIM('' & p.PreferredName)='','',' (' & p.PreferredName & ')') AS PersonName, h.HouseholdName, " +
						  "p.IsMember, p.IsBaptized, p.IsChurchDefined1, p.ChurchParticipation, IIF(p.MinistryGroup IS NULL, h.MinistryGroup, p.MinistryGroup) AS MinistryGroup, IIF(p.PersonAssigned IS NULL, h.PersonAssigned, p.PersonAssigned) AS PersonAssigned, IIF(TRIM('' & p.RemovedBy) = '', False, True) AS IsRemoved, " +
						  "p.RemovedBy, IIF(h.EmailAddressIsPrivate, '(private)', h.EmailAddress) AS HouseholdEmail, IIF(p.PersonalEmailIsPrivate, '(private)', p.PersonalEmailAddress) AS PersonalEmail, IIF(p.CellPhoneIsPrivate, '(private)', p.CellPhone) AS CellPhone, " +
						  "IIF(h.PrimaryPhoneSource = 0, (SELECT IIF(Phone1IsPrivate, '(private)', Phone1) FROM Addresses WHERE AddressID = h.PrimaryAddressID), " +
						  "(SELECT CellPhone FROM People WHERE PersonID = h.PrimaryPhoneSourceID)) AS HousePhone, " +
						  "(SELECT MAX(atd.[Date]) FROM AttendanceDetail AS atd WHERE atd.PersonID = p.PersonID AND atd.[Date] < #12/31/9999#) AS LastAttendedAny " +
						  "FROM People AS p INNER JOIN Households AS h ON p.HouseID = h.HouseID " +
						  "WHERE p.HouseholdPosition > 0;");
				cmd.CommandText = "CREATE PROC " + TableOrQueryName + " AS " + sb.ToString();
				cmd.ExecuteNonQuery();

				// 5 parts ----------------------
				for (int i = 1; i <= 5; i++)
				{
					// i is spliced into both the query name and the TypeN column, so i = 3 yields
					// AttDetailType3_vw, filtered on d.Type3 = True.
					TableOrQueryName = "AttDetailType" + i.ToString() + "_vw";
					if (SS_DB.DoesTableOrViewExist(in cnn, ref TableOrQueryName))
					{
						cmd.CommandText = "DROP PROC " + TableOrQueryName + ";";
						cmd.ExecuteNonQuery();
					}
					sb.Clear();
					// A Null date is replaced with a fixed early date, so the elapsed counts come
					// out large instead of Null. YearsSince adds 0.5 before INT to round days/365
					// to the nearest year: 547 days gives 1.499 + 0.5, so 1, while 548 days gives
					// 1.501 + 0.5, so 2. Months, weeks and days come from DATEDIFF against today's
					// date.
					sb.Append("SELECT d.PersonID, d.EventID, d.Date, d.Type" + i.ToString() + ", e.EventName, INT(((DATE()-IIF(ISNULL(d.[Date]),#1/1/1901#,d.[Date]))/365)+0.5) AS YearsSince, INT(DATEDIFF('m',(IIF(ISNULL(d.[Date]),#1/1/1901#,d.[Date])),DATE())) AS MonthsSince, INT(DATEDIFF('w',(IIF(ISNULL(d.[Date]),#1/1/1901#,d.[Date])),DATE())) AS WeeksSince, INT(DATEDIFF('d',(IIF(ISNULL(d.[Date]),#1/1/1901#,d.[Date])),DATE())) AS DaysSince FROM AttendanceDetail AS d INNER JOIN Event AS e ON d.EventID = e.EventID WHERE (d.Type" + i.ToString() + " = True);");
					cmd.CommandText = "CREATE PROC " + TableOrQueryName + " AS " + sb.ToString();
					cmd.ExecuteNonQuery();
				}

				// 5 parts ----------------------
				for (int i = 1; i <= 5; i++)
				{
					TableOrQueryName = "AttSummaryType" + i.ToString() + "_vw";
					if (SS_DB.DoesTableOrViewExist(in cnn, ref TableOrQueryName))
					{
						cmd.CommandText = "DROP PROC " + TableOrQueryName + ";";
						cmd.ExecuteNonQuery();
					}
					sb.Clear();
					// Uses the same elapsed-time columns as the detail views, but measures from
					// the summary's LastAttendedTypeN. A different fixed early date stands in for
					// Null, and TotalTypeN is carried through.
					sb.Append("SELECT s.PersonID, s.[Year], s.LastAttendedType" + i.ToString() + " AS LastDateAtt, INT(((DATE()-IIF(ISNULL(s.LastAttendedType" + i.ToString() + "),#01/1/1000#,s.LastAttendedType" + i.ToString() + "))/365)+0.5) AS YearsSince, INT(DATEDIFF('m',(IIF(ISNULL(s.LastAttendedType" + i.ToString() + "),#01/1/1000#,s.LastAttendedType" + i.ToString() + ")),DATE())) AS MonthsSince, INT(DATEDIFF('w',(IIF(ISNULL(s.LastAttendedType" + i.ToString() + "),#01/1/1000#,s.LastAttendedType" + i.ToString() + ")),DATE())) AS WeeksSince, INT(DATEDIFF('d',(IIF(IsNULL(s.LastAttendedType" + i.ToString() + "),#01/1/1000#,s.LastAttendedType" + i.ToString() + ")),DATE())) AS DaysSince, s.TotalType" + i.ToString() + " FROM AttendanceSummary AS s;");
					cmd.CommandText = "CREATE PROC " + TableOrQueryName + " AS " + sb.ToString();
					cmd.ExecuteNonQuery();
				}

				// 5 parts ----------------------
				for (int i = 1; i <= 5; i++)
				{
					TableOrQueryName = "TimesAttendedLY" + i.ToString() + "_vw";
					if (SS_DB.DoesTableOrViewExist(in cnn, ref TableOrQueryName))
					{
						cmd.CommandText = "DROP PROC " + TableOrQueryName + ";";
						cmd.ExecuteNonQuery();
					}
					sb.Clear();
					// Counts each person's type-N attendance in the previous calendar year,
					// YEAR(NOW())-1. The type and year tests sit in the LEFT JOIN's ON clause
					// rather than in a WHERE, so people with no matching rows still appear;
					// COUNT(d.PersonID) skips the Null side and gives them 0.
					sb.Append("SELECT p.PersonID, COUNT(d.PersonID) AS AttCount " +
								"FROM People AS p LEFT JOIN AttendanceDetail AS d ON " +
								"(p.PersonID = d.PersonID AND ((d.Type" + i.ToString() + "=True) AND YEAR(d.[Date]) = " +
								"(YEAR(NOW())-1))) GROUP BY p.PersonID;");
					cmd.CommandText = "CREATE PROC " + TableOrQueryName + " AS " + sb.ToString();
					cmd.ExecuteNonQuery();
				}

				// 5 parts ----------------------
				for (int i = 1; i <= 5; i++)
				{
					TableOrQueryName = "TimesAttendedTY" + i.ToString() + "_vw";
					if (SS_DB.DoesTableOrViewExist(in cnn, ref TableOrQueryName))
					{
						cmd.CommandText = "DROP PROC " + TableOrQueryName + ";";
						cmd.ExecuteNonQuery();
					}
					sb.Clear();
					// Works like the previous-year counts but for the current calendar year:
					// someone with two type-N rows this year and none last year gets 2 here and 0
					// there.
					sb.Append("SELECT p.PersonID, COUNT(d.PersonID) AS AttCount " +
								"FROM People AS p LEFT JOIN AttendanceDetail AS d ON " +
								"(p.PersonID = d.PersonID AND ((d.Type" + i.ToString() + "=True) AND YEAR(d.[Date]) = YEAR(NOW()))) " +
								"GROUP BY p.PersonID;");
					cmd.CommandText = "CREATE PROC " + TableOrQueryName + " AS " + sb.ToString();
					cmd.ExecuteNonQuery();
				}

				TableOrQueryName = "SecureEventEnrolleePerson_vw";
				if (SS_DB.DoesTableOrViewExist(in cnn, ref TableOrQueryName))
				{
					cmd.CommandText = "DROP PROC " + TableOrQueryName + ";";
					cmd.ExecuteNonQuery();
				}
				sb.Clear();
				// Reads from the saved query PersonAndContactSource_vw rather than from People, so
				// that query must exist when this CREATE runs. Concatenation here uses +, so a
				// Null PreferredName or MiddleName makes the TRIM test Null and IIF takes its
				// false branch: FirstOrNickname falls back to FirstName and MiddleInitial becomes
				// ''. SSGrade is the grade alone when the section is Null, otherwise grade and
				// section joined by a dash, such as "3-B". Only HouseholdPosition values 1 through
				// 4 are included.
				sb.Append("SELECT p.PersonID, p.HouseID, p.ChurchParticipation, p.IsMember, " +
										"IIF(TRIM('' + p.PreferredName) <> '', p.PreferredName, p.FirstName) AS FirstOrNickname, " +
										"p.FirstName, p.PreferredName, " +
										"IIF(TRIM('' + p.MiddleName) <> '', LEFT(p.MiddleName,1) + '.','') AS MiddleInitial, " +
										"p.LastName, p.Sex, " +
										"IIF(TRIM('' + p.NameSuffix)<>'',p.NameSuffix,'') AS LastNameSuffix, " +
										"IIF(p.MedicalAllergyNoteID=0, False, True) AS PersonHasRx, " +
										"p.PersonAge, IIF(p.ChurchSchoolSection IS NULL, p.ChurchSchoolGrade, p.ChurchSchoolGrade + '-' + p.ChurchSchoolSection) AS SSGrade, " +
										"ee.EventID " +
										"FROM EventEnrollee AS ee INNER JOIN PersonAndContactSource_vw AS p ON ee.EnrolleeID = p.PersonID " +
										"WHERE (p.HouseholdPosition BETWEEN 1 AND 4);");
				cmd.CommandText = "CREATE PROC " + TableOrQueryName + " AS " + sb.ToString();
				cmd.ExecuteNonQuery();

				// Reached only when every DROP and CREATE above has succeeded.
				return true;
			}
			catch (Exception ex)
			{
				// The class and method names are taken by reflection so the error report says
				// where it happened; the caller sees only the false result.
				SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
				return false;
			}
		}
		/// <summary>
		/// Opens its own connection and, for each old table, copies all rows into a new table named
		/// with a "z_" prefix, so X becomes z_X, then drops the original. Three further tables are
		/// dropped without a copy. All of this runs in one transaction that is committed only after
		/// the last drop.
		/// </summary>
		public static bool RenameOldStructure_Contributions()
		{
			try
			{
				// Renames the old contribution and fund historical tables from the 5.6 database
				OleDb.OleDbConnection cnn;
				string cliteralcon = SS_Project.Cls_Project.DbConnString;
				StringBuilder strSql = new StringBuilder();
				string strOriginalName = string.Empty;
				string strNewName = string.Empty;

				using (cnn = new OleDb.OleDbConnection(cliteralcon))
				{
					cnn.Open();

					var cmd = new OleDb.OleDbCommand();
					cmd.Connection = cnn;

					// Every command below is enlisted in this transaction through cmd.Transaction.
					// An exception jumps to the catch before Commit is reached, so nothing is
					// committed.
					var trans = cnn.BeginTransaction();
					cmd.Transaction = trans;

					strOriginalName = SS_DB.T_ContributionFund_OLD;
					strNewName = "z_" + strOriginalName;
					// SELECT INTO creates the z_ table and fills it in one statement. The DROP
					// follows only after the copy has run, so the original is not removed before
					// its rows exist under the new name.
					cmd.CommandText = "SELECT * INTO " + strNewName + " FROM " + strOriginalName + ";";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "DROP TABLE " + strOriginalName;
					cmd.ExecuteNonQuery();

					strOriginalName = SS_DB.T_ContributionTotal_OLD;
					strNewName = "z_" + strOriginalName;
					cmd.CommandText = "SELECT * INTO " + strNewName + " FROM " + strOriginalName + ";";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "DROP TABLE " + strOriginalName;
					cmd.ExecuteNonQuery();

					strOriginalName = SS_DB.T_Contributor_OLD;
					strNewName = "z_" + strOriginalName;
					cmd.CommandText = "SELECT * INTO " + strNewName + " FROM " + strOriginalName + ";";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "DROP TABLE " + strOriginalName;
					cmd.ExecuteNonQuery();

					strOriginalName = SS_DB.T_Contribution_OLD;
					strNewName = "z_" + strOriginalName;
					cmd.CommandText = "SELECT * INTO " + strNewName + " FROM " + strOriginalName + ";";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "DROP TABLE " + strOriginalName;
					cmd.ExecuteNonQuery();

					strOriginalName = SS_DB.T_ContributorSummary_OLD;
					strNewName = "z_" + strOriginalName;
					cmd.CommandText = "SELECT * INTO " + strNewName + " FROM " + strOriginalName + ";";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "DROP TABLE " + strOriginalName;
					cmd.ExecuteNonQuery();

					strOriginalName = SS_DB.T_Pledge_OLD;
					strNewName = "z_" + strOriginalName;
					cmd.CommandText = "SELECT * INTO " + strNewName + " FROM " + strOriginalName + ";";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "DROP TABLE " + strOriginalName;
					cmd.ExecuteNonQuery();

					strOriginalName = SS_DB.T_GiftsInKind_OLD;
					strNewName = "z_" + strOriginalName;
					cmd.CommandText = "SELECT * INTO " + strNewName + " FROM " + strOriginalName + ";";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "DROP TABLE " + strOriginalName;
					cmd.ExecuteNonQuery();

					strOriginalName = SS_DB.T_recurrent_offering_OLD;
					strNewName = "z_" + strOriginalName;
					cmd.CommandText = "SELECT * INTO " + strNewName + " FROM " + strOriginalName + ";";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "DROP TABLE " + strOriginalName;
					cmd.ExecuteNonQuery();

					strOriginalName = SS_DB.T_OfferingBatchHeader_OLD;
					strNewName = "z_" + strOriginalName;
					cmd.CommandText = "SELECT * INTO " + strNewName + " FROM " + strOriginalName + ";";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "DROP TABLE " + strOriginalName;
					cmd.ExecuteNonQuery();

					strOriginalName = SS_DB.T_OfferingBatchDetail_OLD;
					strNewName = "z_" + strOriginalName;
					cmd.CommandText = "SELECT * INTO " + strNewName + " FROM " + strOriginalName + ";";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "DROP TABLE " + strOriginalName;
					cmd.ExecuteNonQuery();

					// These lookup tables are dropped outright, with no z_ copy kept.
					strOriginalName = "PledgeFrequency";
					cmd.CommandText = "DROP TABLE " + strOriginalName;
					cmd.ExecuteNonQuery();

					strOriginalName = "ro_frequency";
					cmd.CommandText = "DROP TABLE " + strOriginalName;
					cmd.ExecuteNonQuery();

					// The brackets quote Range as an identifier in the DROP statement.
					strOriginalName = "[Range]";
					cmd.CommandText = "DROP TABLE " + strOriginalName;
					cmd.ExecuteNonQuery();

					// Commit is the last step inside the using block, after every copy and drop.
					trans.Commit();
				}

				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
				return false;
			}
		}
		/// <summary>
		/// Opens its own connection and applies fixed data corrections in order. It fills Null
		/// grade and participation fields, syncs grade numbers from grade text, adjusts report
		/// field settings, prunes membership codes, remaps SubgroupField entries and relabels some
		/// user-defined fields. No transaction is used, so a failure partway leaves earlier updates
		/// applied. The statements set fixed values, so a rerun on unchanged data reaches the same
		/// end state.
		/// </summary>
		public static bool RepairDataIssues()
		{
			try
			{
				StringBuilder strSql = new StringBuilder();
				bool IsFound = false;

				using (OleDb.OleDbConnection cnn = new OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					cnn.Open();

					var cmd = new OleDb.OleDbCommand();
					cmd.Connection = cnn;
					// These Null fills run first because the grade sync below compares with <>. A
					// Null compared that way is not True, so rows left Null would never be
					// updated.
					cmd.CommandText = "UPDATE People SET ChurchParticipation = 'Unknown' WHERE ChurchParticipation IS NULL;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE People SET ChurchSchoolGradeNumber = 0 WHERE ChurchSchoolGradeNumber IS NULL;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE People SET GradeNumber = 0 WHERE GradeNumber IS NULL;";
					cmd.ExecuteNonQuery();

					// Matching School Grade numbers to church school grade numbers.
					var c2 = new OleDb.OleDbCommand();
					c2.Connection = cnn;
					// Reads each grade label and its number from ComboOption rows under
					// HelpContextID 204048 with a positive CodeNumber. A second command, c2, is
					// used so that cmd stays free for the updates issued inside the read loop.
					c2.CommandText = "SELECT DisplayText, CodeNumber FROM ComboOption WHERE HelpContextID = 204048 AND (CodeNumber IS NOT NULL) AND (CodeNumber > 0);";
					using (OleDb.OleDbDataReader readover = c2.ExecuteReader(System.Data.CommandBehavior.Default))
					{
						if (readover.HasRows)
						{
							string GradeDisplayText = string.Empty;
							int GradeNumberValue = 0;
							while (readover.Read())
							{
								GradeDisplayText = readover.ConvertNullToString("DisplayText");
								GradeNumberValue = readover.ConvertToInt32("CodeNumber");
								// Each label sets the matching number on both church school and
								// school grade. A row with DisplayText "3rd" and CodeNumber 3
								// gives ChurchSchoolGradeNumber 3 to people whose
								// ChurchSchoolGrade is "3rd", and GradeNumber 3 to those whose
								// SchoolGrade is "3rd". The <> test skips rows that already match,
								// and the label goes through SS_DB.QuoteIt before it is spliced
								// into the SQL text.
								cmd.CommandText = "UPDATE People SET ChurchSchoolGradeNumber = " + GradeNumberValue.ToString() + " WHERE ChurchSchoolGrade = " + SS_DB.QuoteIt(GradeDisplayText) +
										" AND ChurchSchoolGradeNumber <> " + GradeNumberValue.ToString() + ";";
								cmd.ExecuteNonQuery();

								cmd.CommandText = "UPDATE People SET GradeNumber = " + GradeNumberValue.ToString() + " WHERE SchoolGrade = " + SS_DB.QuoteIt(GradeDisplayText) +
										" AND GradeNumber <> " + GradeNumberValue.ToString() + ";";
								cmd.ExecuteNonQuery();
							}
						}
					}

					// The statement matches by FieldID alone, so it applies whatever the current
					// display order is.
					cmd.CommandText = "UPDATE ReportWriterField SET CategoryDisplayOrder = 34 WHERE FieldID = 155;";
					cmd.ExecuteNonQuery();

					// Rename Mailing: country_code to Mailing: country to be more user friendly
					cmd.CommandText = "UPDATE ReportWriterField SET DisplayText = 'Mailing: country' WHERE FieldID = 134;";
					cmd.ExecuteNonQuery();

					// Membership codes
					strSql.Clear();
					// strSql holds the shared FROM and WHERE tail, so the SELECT and the DELETE
					// below act on the same rows: membership code options with a creation time,
					// CodeNumber 0 and a DisplayText outside the six kept names.
					strSql.Append(" * FROM ComboOption " +
								"WHERE HelpContextID = " + SS_Combo.M_MembershipCode.ToString() +
									" AND CreationDateTime IS NOT NULL" +
									" AND DisplayText NOT IN ('Full Member', 'Professing Member', 'Resident', 'Catholic', 'Active Member', 'Communicant Member')" +
									" AND CodeNumber = 0;");
					cmd.CommandText = "SELECT " + strSql.ToString();
					IsFound = false;
					using (OleDb.OleDbDataReader readover = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
					{
						// Only HasRows is read; the using block closes the reader before the
						// DELETE runs on the same command.
						IsFound = readover.HasRows;
					}
					// The delete, and the check for a CodeNumber 0 entry, run only when the first
					// query found rows to remove.
					if (IsFound)
					{
						cmd.CommandText = "DELETE * " + strSql.ToString();
						cmd.ExecuteNonQuery();

						// Making sure 'Full Member' ComboOption with CodeNumber = 0 exists
						cmd.CommandText = "SELECT * FROM ComboOption WHERE HelpContextID = " + SS_Combo.M_MembershipCode.ToString() + " AND CodeNumber = 0;";
						IsFound = false;
						using (OleDb.OleDbDataReader readover = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
						{
							// IsFound is reused here with the opposite sense. It becomes True when
							// no membership code with CodeNumber 0 remains after the delete, and
							// that triggers the insert.
							IsFound = !readover.HasRows;
						}
						if (IsFound)
						{
							cmd.CommandText = "INSERT INTO ComboOption (HelpContextID, DisplayText, CodeNumber) VALUES (" + SS_Combo.M_MembershipCode.ToString() + ", 'Full Member', 0);";
							cmd.ExecuteNonQuery();
						}
					}

					// Update SubgroupField fields
					// 1st row
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 201032 WHERE FieldID = 1130;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 201035 WHERE FieldID = 1131;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 201038 WHERE FieldID = 1132;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 201030 WHERE FieldID = 1133;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 201033 WHERE FieldID = 1134;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 201036 WHERE FieldID = 1135;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 201031 WHERE FieldID = 1136;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 201034 WHERE FieldID = 1137;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 201037 WHERE FieldID = 1138;";
					cmd.ExecuteNonQuery();

					// 2nd row
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 201039 WHERE FieldID = 1150;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 201040 WHERE FieldID = 1151;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 201041 WHERE FieldID = 1152;";
					cmd.ExecuteNonQuery();

					// 3rd row
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204062 WHERE FieldID = 1270;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204065 WHERE FieldID = 1271;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204068 WHERE FieldID = 1272;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204060 WHERE FieldID = 1273;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204063 WHERE FieldID = 1274;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204066 WHERE FieldID = 1275;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204061 WHERE FieldID = 1276;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204064 WHERE FieldID = 1277;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204067 WHERE FieldID = 1278;";
					cmd.ExecuteNonQuery();

					// 4th row
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204069 WHERE FieldID = 1290;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204070 WHERE FieldID = 1291;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204071 WHERE FieldID = 1292;";
					cmd.ExecuteNonQuery();

					// row 5 to 8
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204004, FieldSuffix = 'grade' WHERE FieldID = 1902;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204004, FieldSuffix = 'section' WHERE FieldID = 1903;";
					cmd.ExecuteNonQuery();

					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204003, FieldSuffix = '?' WHERE FieldID = 1940;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204003, FieldSuffix = 'date' WHERE FieldID = 1941;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204003, FieldSuffix = 'month' WHERE FieldID = 1942;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204003, FieldSuffix = ': Years since' WHERE FieldID = 1943;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204003, FieldSuffix = 'notes' WHERE FieldID = 1944;";
					cmd.ExecuteNonQuery();

					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204002, FieldSuffix = '?' WHERE FieldID = 1950;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204002, FieldSuffix = 'date' WHERE FieldID = 1951;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204002, FieldSuffix = 'month' WHERE FieldID = 1952;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204002, FieldSuffix = ': Years since' WHERE FieldID = 1953;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204002, FieldSuffix = 'notes' WHERE FieldID = 1954;";
					cmd.ExecuteNonQuery();

					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204005, FieldSuffix = '?' WHERE FieldID = 1960;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204005, FieldSuffix = 'date' WHERE FieldID = 1961;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204005, FieldSuffix = 'month' WHERE FieldID = 1962;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204005, FieldSuffix = ': Years since' WHERE FieldID = 1963;";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204005, FieldSuffix = 'notes' WHERE FieldID = 1964;";
					cmd.ExecuteNonQuery();

					cmd.CommandText = "UPDATE SubgroupField SET UserDefinedFieldID = 204080 WHERE FieldID = 1211;";
					cmd.ExecuteNonQuery();

					// Misc changes
					cmd.CommandText = "UPDATE UserDefinedField SET DisplayText = 'Miles' WHERE FieldID = 601650 AND DisplayText = 'Total 1';";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE UserDefinedField SET DisplayText = 'Total stops' WHERE FieldID = 601651 AND DisplayText = 'Total 2';";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE UserDefinedField SET DisplayText = 'Quantity' WHERE FieldID = 601652 AND DisplayText = 'Total 3';";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE UserDefinedField SET DisplayText = 'Driver' WHERE FieldID = 601670 AND DisplayText = 'Drop List 1';";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "UPDATE UserDefinedField SET DisplayText = 'Assistant' WHERE FieldID = 601671 AND DisplayText = 'Drop List 2';";
					cmd.ExecuteNonQuery();
				}
				// Reached only after every update above has run without an exception.
				return true;
			}
			catch (Exception ex)
			{
				// The error is handed on with the class and method names, as in the other methods,
				// and false is returned.
				SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
				return false;
			}
		}


		#endregion

	}
}
