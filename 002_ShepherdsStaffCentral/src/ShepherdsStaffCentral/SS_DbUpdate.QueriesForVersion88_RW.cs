/*
 * Builds and saves six reporting queries in an Access-dialect database over an OleDb connection:
 * one wide person-and-household source, and five views over attendance data. Each query is handled
 * the same way: drop it if the name already exists, assemble the SELECT text in a StringBuilder,
 * then save it with CREATE PROC. A single command object and a single builder are reused for every
 * step, so each step must clear the builder before appending. The order matters because
 * RW_LastEverAttendedByType_vw reads from RW_LastDateEverAttByType_vw, which must be created
 * first. The first exception stops all later steps and makes the method return false.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public static partial class SS_DbUpdate
    {
        /// <summary>
        /// Returns true only when all six drop/create steps ran without an exception. The
        /// connection has to be open already, because the command runs on it and nothing here opens
        /// it. On failure, queries created earlier in the run stay in the database.
        /// </summary>
        public static bool CreateQueriesForVersion88_RW(OleDbConnection cnn)
        {
            try
            {
                string objectName;
                // One command serves every statement; only CommandText changes between executions.
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = cnn;

                // ===== RW_HouseholdPersonSource procedure ===== //
                objectName = "RW_HouseholdPersonSource_vw";
                // The existing query is dropped first so that the CREATE PROC below can reuse the
                // same name.
                if (SS_DB.DoesTableOrViewExist(in cnn, ref objectName))
                {
                    cmd.CommandText = "DROP PROC " + objectName + ";";
                    cmd.ExecuteNonQuery();
                }
                StringBuilder sb = new StringBuilder();
                // Every People column comes first, then the derived columns follow under their own
                // aliases.
                sb.Append("SELECT p.*, "); // standard person fields
                // Formatted fields:
                sb.Append("TRIM('' & p.LastName & ' ' & p.NameSuffix) & ', ' & p.FirstName & IIF(p.MiddleName IS NULL,'', ' ' & LEFT(p.MiddleName,1) & '.') & IIF(p.PreferredName IS NULL,'',' (' & p.PreferredName & ')')  AS PersonNameLFStyle1, ");
                // Uses the preferred name in place of the first name when one is set: "Smith,
                // Jack", or "Smith, John" when PreferredName is Null.
                sb.Append("p.LastName & ', ' & IIF(p.PreferredName IS NULL, p.FirstName, p.PreferredName) AS PersonNameLFStyle2, ");
                // With the same sample person this gives "John (Jack) P. Smith Jr". Each optional
                // part is left out when its column is Null.
                sb.Append("p.FirstName & IIF(p.PreferredName IS NULL,'',' (' & p.PreferredName & ')') & IIF(p.MiddleName IS NULL,'', ' ' & LEFT(p.MiddleName,1) & '.') & ' ' & p.LastName & IIF(p.NameSuffix IS NULL,'',' ' & p.NameSuffix) AS PersonNameFLStyle1, ");
                // Unlike the IS NULL tests around it, this one also falls back to FirstName when
                // PreferredName is an empty string, because '' & turns Null into '' before the
                // comparison.
                sb.Append("IIF(TRIM('' & p.PreferredName) = '', p.FirstName, p.PreferredName) & ' ' & p.LastName AS PersonNameFLStyle2, ");
                // The two TRIM calls remove the spaces left behind when Title or NameSuffix is
                // missing. Example: "Dr John P. Smith Jr", or "John P. Smith" with neither set.
                sb.Append("TRIM(p.Title & ' ' & p.FirstName) & IIF(p.MiddleName IS NULL,'', ' ' & LEFT(p.MiddleName,1) & '.') & ' ' & TRIM(p.LastName & ' ' & p.NameSuffix) AS PersonNameFLStyle3, ");
                sb.Append("IIF(p.PreferredName IS NULL, p.FirstName, p.PreferredName) AS FirstOrPreferredName, ");
                // A comparison with Null is not true, so a Null Sex, like any value other than M
                // or F, gives 'Unknown'.
                sb.Append("IIF(p.Sex = 'M', 'Male', IIF(p.Sex = 'F', 'Female', 'Unknown')) AS Sex2, ");
                // Birthdays:
                sb.Append("MONTH(p.Birthdate) AS BirthMonth, ");
                // The MM-dd format pads with zeros, for example "03-07", so the text sorts in
                // calendar order within a year.
                sb.Append("FORMAT(p.Birthdate,'MM-dd') AS BirthMonthDay, ");
                sb.Append("YEAR(p.BirthDate) AS BirthYear, ");
                // Age in whole years, counted up to DeathDate for people who have one and up to
                // today otherwise. Month*100+day turns a date into a number that can be compared.
                // Example: a birth date in month 8, day 15 gives 815, and today in month 3, day 1
                // gives 301. Because 815 > 301 the birthday has not come yet, so one is subtracted
                // from the year difference.
                sb.Append("IIF(p.DeathDate IS NULL,YEAR(DATE())-YEAR(p.Birthdate)+IIF(MONTH(p.Birthdate)*100+DAY(Birthdate)>(MONTH(DATE())*100+DAY(DATE())),-1,0),YEAR(p.DeathDate)-YEAR(p.Birthdate)+IIF(MONTH(p.Birthdate)*100+DAY(Birthdate)>(MONTH(p.DeathDate)*100+DAY(p.DeathDate)),-1,0)) AS PersonAge, ");
                // Weddings:
                sb.Append("MONTH(p.WeddingDate) AS WeddingMonth, ");
                sb.Append("FORMAT(p.WeddingDate,'MM-dd') AS WeddingMonthDay, ");
                sb.Append("YEAR(p.WeddingDate) AS WeddingYear, ");
                // The same whole-years pattern counted up to today. A Null WeddingDate makes the
                // arithmetic, and so the result, Null. The date groups below repeat this pattern.
                sb.Append("YEAR(DATE())-YEAR(p.WeddingDate)+IIF(MONTH(p.WeddingDate)*100+DAY(p.WeddingDate)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsWedding, ");
                // Widowed:
                sb.Append("MONTH(p.WidowedDate) AS WidowedMonth, ");
                sb.Append("YEAR(p.WidowedDate) AS WidowedYear, ");
                sb.Append("YEAR(DATE())-YEAR(p.WidowedDate)+IIF(MONTH(p.WidowedDate)*100+DAY(p.WidowedDate)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsWidowed, ");
                // Divorced:
                sb.Append("MONTH(p.DivorcedDate) AS DivorcedMonth, ");
                sb.Append("YEAR(p.DivorcedDate) AS DivorcedYear, ");
                sb.Append("YEAR(DATE())-YEAR(p.DivorcedDate)+IIF(MONTH(p.DivorcedDate)*100+DAY(p.DivorcedDate)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsDivorced, ");
                // Baptism:
                sb.Append("MONTH(p.BaptismDate) AS BaptismMonth, ");
                sb.Append("YEAR(p.BaptismDate) AS BaptismYear, ");
                sb.Append("YEAR(DATE())-YEAR(p.BaptismDate)+IIF(MONTH(p.BaptismDate)*100+DAY(p.BaptismDate)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsBaptized, ");
                // Membership:
                sb.Append("MONTH(p.ReceivedDate) AS ReceivedMonth, ");
                sb.Append("YEAR(p.ReceivedDate) AS ReceivedYear, ");
                sb.Append("YEAR(DATE())-YEAR(p.ReceivedDate)+IIF(MONTH(p.ReceivedDate)*100+DAY(p.ReceivedDate)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsReceived, ");
                // Removed:
                sb.Append("MONTH(p.RemovedDate) AS RemovedMonth, ");
                sb.Append("YEAR(p.RemovedDate) AS RemovedYear, ");
                sb.Append("YEAR(DATE())-YEAR(p.RemovedDate)+IIF(MONTH(p.RemovedDate)*100+DAY(p.RemovedDate)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsRemoved, ");
                // Church Defined:
                sb.Append("MONTH(p.ChurchDefined1Date) AS ChurchDefined1Month, ");
                sb.Append("YEAR(p.ChurchDefined1Date) AS ChurchDefined1Year, ");
                sb.Append("YEAR(DATE())-YEAR(p.ChurchDefined1Date)+IIF(MONTH(p.ChurchDefined1Date)*100+DAY(p.ChurchDefined1Date)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsChurchDefined1, ");
                sb.Append("MONTH(p.ChurchDefined2Date) AS ChurchDefined2Month, ");
                sb.Append("YEAR(p.ChurchDefined2Date) AS ChurchDefined2Year, ");
                sb.Append("YEAR(DATE())-YEAR(p.ChurchDefined2Date)+IIF(MONTH(p.ChurchDefined2Date)*100+DAY(p.ChurchDefined2Date)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsChurchDefined2, ");
                sb.Append("MONTH(p.ChurchDefined3Date) AS ChurchDefined3Month, ");
                sb.Append("YEAR(p.ChurchDefined3Date) AS ChurchDefined3Year, ");
                sb.Append("YEAR(DATE())-YEAR(p.ChurchDefined3Date)+IIF(MONTH(p.ChurchDefined3Date)*100+DAY(p.ChurchDefined3Date)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsChurchDefined3, ");
                // User Defined:
                sb.Append("MONTH(p.UserDate1) AS PUserDate1Month, ");
                sb.Append("YEAR(p.UserDate1) AS PUserDate1Year, ");
                sb.Append("YEAR(DATE())-YEAR(p.UserDate1)+IIF(MONTH(p.UserDate1)*100+DAY(p.UserDate1)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsPUserDate1, ");
                sb.Append("MONTH(p.UserDate2) AS PUserDate2Month, ");
                sb.Append("YEAR(p.UserDate2) AS PUserDate2Year, ");
                sb.Append("YEAR(DATE())-YEAR(p.UserDate2)+IIF(MONTH(p.UserDate2)*100+DAY(p.UserDate2)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsPUserDate2, ");
                sb.Append("MONTH(p.UserDate3) AS PUserDate3Month, ");
                sb.Append("YEAR(p.UserDate3) AS PUserDate3Year, ");
                sb.Append("YEAR(DATE())-YEAR(p.UserDate3)+IIF(MONTH(p.UserDate3)*100+DAY(p.UserDate3)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsPUserDate3, ");
                // Membership Code: 
                sb.Append("(SELECT TOP 1 DisplayText FROM ComboOption WHERE HelpContextID = 2040193 AND CodeNumber = p.MembershipCode) AS MembershipCodeText, ");
                // Household Position:
                sb.Append("(SELECT PositionName FROM HouseholdPosition WHERE PositionNumber = p.HouseholdPosition) AS HouseholdPositionText, ");
                // Any non-Null RemovedBy marks the person as removed, whatever RemovedDate holds.
                sb.Append("IIF(p.RemovedBy IS NULL, False, True) AS IsRemoved, ");
                // Visible:
                sb.Append("IIF(p.CellPhoneIsPrivate, '(private)', p.CellPhone) AS VisibleCellPhone, ");
                sb.Append("IIF(p.PersonalEmailIsPrivate, '(private)', p.PersonalEmailAddress) AS VisiblePersonalEmail, ");
                sb.Append("IIF(p.WorkPhoneIsPrivate, '(private)', p.WorkPhone) AS VisibleWorkPhone, ");
                sb.Append("IIF(p.WorkEmailIsPrivate, '(private)', p.WorkEmailAddress) AS VisibleWorkEmail, ");
                // Households:
                sb.Append("h.HouseholdName, ");
                sb.Append("h.MinistryGroup AS HHMinistryGroup, ");
                sb.Append("h.PersonAssigned AS HHPersonAssigned, ");
                // These Primary columns prefer the person's own setting and fall back to the
                // household's only when the person's column is Null.
                sb.Append("IIF(p.MinistryGroup IS NULL, h.MinistryGroup, p.MinistryGroup) AS PrimaryMinistryGroup, ");
                sb.Append("IIF(p.PersonAssigned IS NULL, h.PersonAssigned, p.PersonAssigned) AS PrimaryPersonAssigned, ");
                sb.Append("h.SendNewsletter, ");
                sb.Append("h.NewsletterMethod, ");
                sb.Append("h.HouseholdType, ");
                sb.Append("h.ContactMethod AS HHContactMethod, ");
                sb.Append("IIF(p.ContactMethod IS NULL, h.ContactMethod, p.ContactMethod) AS PrimaryContactMethod, ");
                sb.Append("IIF(h.EmailAddressIsPrivate, '(private)', h.EmailAddress) AS VisibleHomeEmail, ");
                sb.Append("h.EmailAddress AS HomeEmail, ");
                sb.Append("h.EmailAddressIsPrivate AS HomeEmailIsPrivate, ");
                sb.Append("h.AddresseeStyle1, ");
                sb.Append("h.AddresseeStyle2, ");
                sb.Append("h.Salutation AS HHSalutation, ");
                sb.Append("h.PhotoDate AS HHPhotoDate, ");
                sb.Append("h.PhotoDescription AS HHPhotoDescription, ");
                sb.Append("h.PhotoFilename AS HHPhotoFileName, ");
                sb.Append("h.DefaultImageSize AS HHDefaultImageSize, ");
                sb.Append("h.CreationDateTime AS HHCreationDateTime, ");
                sb.Append("h.RevisionDateTime AS HHRevisionDateTime, ");
                // Household User Defined:
                sb.Append("h.UserOption1 AS HHUserOption1, ");
                sb.Append("h.UserText1 AS HHUserText1, ");
                sb.Append("h.UserDate1 AS HHUserDate1, ");
                // Household date parts give 0 instead of Null when the date is missing, unlike the
                // person date columns. The matching YearsHHUserDate column still comes out Null.
                sb.Append("IIF(h.UserDate1 IS NULL, 0, MONTH(h.UserDate1)) AS HHUserDate1Month, ");
                sb.Append("IIF(h.UserDate1 IS NULL, 0, YEAR(h.UserDate1)) AS HHUserDate1Year, ");
                sb.Append("YEAR(DATE())-YEAR(h.UserDate1)+IIF(MONTH(h.UserDate1)*100+DAY(h.UserDate1)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsHHUserDate1, ");
                sb.Append("h.UserYesNo1 AS HHUserYesNo1, ");
                sb.Append("h.UserOption2 AS HHUserOption2, ");
                sb.Append("h.UserText2 AS HHUserText2, ");
                sb.Append("h.UserDate2 AS HHUserDate2, ");
                sb.Append("IIF(h.UserDate2 IS NULL, 0, MONTH(h.UserDate2)) AS HHUserDate2Month, ");
                sb.Append("IIF(h.UserDate2 IS NULL, 0, YEAR(h.UserDate2)) AS HHUserDate2Year, ");
                sb.Append("YEAR(DATE())-YEAR(h.UserDate2)+IIF(MONTH(h.UserDate2)*100+DAY(h.UserDate2)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsHHUserDate2, ");
                sb.Append("h.UserYesNo2 AS HHUserYesNo2, ");
                sb.Append("h.UserOption3 AS HHUserOption3, ");
                sb.Append("h.UserText3 AS HHUserText3, ");
                sb.Append("h.UserDate3 AS HHUserDate3, ");
                sb.Append("IIF(h.UserDate3 IS NULL, 0, MONTH(h.UserDate3)) AS HHUserDate3Month, ");
                sb.Append("IIF(h.UserDate3 IS NULL, 0, YEAR(h.UserDate3)) AS HHUserDate3Year, ");
                sb.Append("YEAR(DATE())-YEAR(h.UserDate3)+IIF(MONTH(h.UserDate3)*100+DAY(h.UserDate3)>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsHHUserDate3, ");
                sb.Append("h.UserYesNo3 AS HHUserYesNo3, ");
                // Primary phone: 
                sb.Append("IIF(h.PrimaryPhoneSource = 0, (SELECT Phone1 FROM Addresses WHERE AddressID = h.PrimaryAddressID), (SELECT CellPhone FROM People WHERE PersonID = h.PrimaryPhoneSourceID)) AS HomePhone1, ");
                sb.Append("IIF(h.SecondaryPhoneSource = 0, (SELECT Phone2 FROM Addresses WHERE AddressID = h.PrimaryAddressID), (SELECT CellPhone FROM People WHERE PersonID = h.SecondaryPhoneSourceID)) AS HomePhone2, ");
                // Inside these subqueries People is aliased p again, so p.CellPhone refers to the
                // person who supplies the phone, not to the outer row's person.
                sb.Append("IIF(h.PrimaryPhoneSource = 0, (SELECT IIF(Phone1IsPrivate, '(private)', Phone1) FROM Addresses WHERE AddressID = h.PrimaryAddressID), (SELECT IIF(p.CellPhoneIsPrivate, '(private)', p.CellPhone) FROM People AS p WHERE p.PersonID = h.PrimaryPhoneSourceID)) AS VisibleHomePhone1, ");
                sb.Append("IIF(h.SecondaryPhoneSource = 0, (SELECT IIF(Phone2IsPrivate, '(private)', Phone2) FROM Addresses WHERE AddressID = h.PrimaryAddressID), (SELECT IIF(p.CellPhoneIsPrivate, '(private)', p.CellPhone) FROM People AS p WHERE p.PersonID = h.SecondaryPhoneSourceID)) AS VisibleHomePhone2, ");
                // Primary address: 
                sb.Append("h.PrimaryAddressID, ");
                sb.Append("(SELECT Line1 FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryAddress1, ");
                sb.Append("(SELECT Line2 FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryAddress2, ");
                sb.Append("(SELECT Line3 FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryAddress3, ");
                sb.Append("(SELECT City FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryCity, ");
                sb.Append("(SELECT State FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryState, ");
                sb.Append("(SELECT PostalCode FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryPostalCode, ");
                // Postal codes longer than 7 characters, such as a 10-character ZIP+4, are cut to
                // their first five. Shorter codes pass through unchanged, and '' & keeps a Null
                // code from breaking LEN.
                sb.Append("(SELECT IIF(LEN(TRIM('' & PostalCode)) > 7, LEFT(PostalCode,5), PostalCode) FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryPostal5Digit, ");
                sb.Append("(SELECT Country FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryCountry, ");
                sb.Append("(SELECT NameOfCounty FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryNameOfCounty,");
                sb.Append("(SELECT MapPage FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryMapPage,");
                sb.Append("(SELECT MapColumn FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryMapColumn,");
                sb.Append("(SELECT MapRow FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryMapRow,");
                // Joins the address lines with ", " and skips Line2 or Line3 when it is Null, for
                // example "12 Oak St, Apt 4".
                sb.Append("(SELECT Line1 & IIF(Line2 IS NULL, '', ', ' & Line2) & IIF(Line3 IS NULL, '', ', ' & Line3) FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryAddress, ");
                // Gives an empty string when City is Null, and otherwise text like "Springfield,
                // IL 62701". A Null State or PostalCode is treated as empty text by &.
                sb.Append("(SELECT IIF(City IS NULL, '', City & ', ' & State & ' ' & PostalCode) FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryCityStatePostal, ");
                // A private address phone comes out as '' here, whereas the Visible columns show
                // '(private)'.
                sb.Append("(SELECT IIF(Phone1IsPrivate = False, Phone1, '') FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryAddrPhone1, ");
                sb.Append("(SELECT IIF(Phone2IsPrivate = False, Phone2, '') FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryAddrPhone2, ");
                // Mailing address: 
                sb.Append("h.MailingAddressID, ");
                sb.Append("(SELECT Line1 FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingAddress1, ");
                sb.Append("(SELECT Line2 FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingAddress2, ");
                sb.Append("(SELECT Line3 FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingAddress3, ");
                sb.Append("(SELECT City FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingCity, ");
                sb.Append("(SELECT State FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingState,");
                sb.Append("(SELECT PostalCode FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingPostalCode, ");
                sb.Append("(SELECT IIF(LEN(TRIM('' & PostalCode)) > 7, LEFT(PostalCode,5), PostalCode) FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingPostal5Digit, ");
                sb.Append("(SELECT DeliveryPoint FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingDeliveryPoint, ");
                sb.Append("(SELECT Country FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingCountry, ");
                sb.Append("(SELECT CarrierRoute FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingCarrierRoute, ");
                sb.Append("(SELECT Line1 & IIF(Line2 IS NULL, '', ', ' & Line2) & IIF(Line3 IS NULL, '', ', ' & Line3) FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingAddress, ");
                sb.Append("(SELECT IIF(City IS NULL, '', City & ', ' & State & ' ' & PostalCode) FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingCityStatePostal, ");
                // Touchpoints
                sb.Append("(SELECT FORMAT(MAX(t.CompletedDateTime),'Short Date') FROM TouchPoints AS t WHERE t.PersonID = p.PersonID) AS LastPersonalTouchpoint, ");
                sb.Append("(SELECT FORMAT(MAX(t.CompletedDateTime),'Short Date') FROM TouchPoints AS t WHERE t.HouseID = h.HouseID) AS LastHouseholdTouchpoint, ");
                // Considers only touchpoints with no CompletedDateTime, and takes the largest
                // PlannedDateTime among them.
                sb.Append("(SELECT FORMAT(MAX(t.PlannedDateTime),'Short Date') FROM TouchPoints AS t WHERE t.PersonID = p.PersonID AND CompletedDateTime IS NULL) AS NextPersonalTouchpoint, ");
                sb.Append("(SELECT FORMAT(MAX(t.PlannedDateTime),'Short Date') FROM TouchPoints AS t WHERE t.HouseID = h.HouseID AND CompletedDateTime IS NULL) AS NextHouseholdTouchpoint ");
                // The inner join drops people without a matching household. Archived people and
                // anyone whose HouseholdPosition is not above zero are also excluded.
                sb.Append("FROM Households AS h INNER JOIN People AS p ON h.HouseID = p.HouseID WHERE (p.ArchivalDateTime IS NULL) AND (p.HouseholdPosition > 0);");
                // CREATE PROC ... AS SELECT saves the statement in the database as a named query
                // that can be selected from later.
                cmd.CommandText = "CREATE PROC " + objectName + " AS " + sb.ToString();
                cmd.ExecuteNonQuery();

                // ===== RW_LastDateEverAttByType_vw procedure ===== //
                objectName = "RW_LastDateEverAttByType_vw";
                if (SS_DB.DoesTableOrViewExist(in cnn, ref objectName))
                {
                    cmd.CommandText = "DROP PROC " + objectName + ";";
                    cmd.ExecuteNonQuery();
                }
                // The builder still holds the previous query's text, so it must be cleared before
                // each new query is built.
                sb.Clear();
                sb.Append("SELECT a.PersonID, ");
                // Builds LastEverAttType1 to LastEverAttType5. A comma follows each column except
                // the last, which gets a space so the FROM clause can follow.
                for (int i = 1; i <= 5; i++)
                {
                    // Because the outer FROM has no GROUP BY, a person appears once for every
                    // AttendanceSummary row they have, with identical values on each of those
                    // rows.
                    sb.Append("(SELECT MAX(LastAttendedType" + i.ToString() + ") FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID) AS LastEverAttType" + i.ToString());
                    if (i < 5)
                    {
                        sb.Append(", ");
                    }
                    else
                    {
                        sb.Append(" ");
                    }
                }
                sb.Append("FROM AttendanceSummary AS a;");
                cmd.CommandText = "CREATE PROC " + objectName + " AS " + sb.ToString();
                cmd.ExecuteNonQuery();

                // ===== RW_LastEverAttendedByType_vw procedure ===== //
                objectName = "RW_LastEverAttendedByType_vw";
                if (SS_DB.DoesTableOrViewExist(in cnn, ref objectName))
                {
                    cmd.CommandText = "DROP PROC " + objectName + ";";
                    cmd.ExecuteNonQuery();
                }
                sb.Clear();
                sb.Append("SELECT a.PersonID, ");
                for (int i = 1; i <= 5; i++)
                {
                    // Don't need date of the most recent event attended within a type because the MAX() supplies that date
                    sb.Append("a.LastEverAttType" + i.ToString() + ", ");
                    // Whole years since the last attendance of this type, using the same
                    // month*100+day comparison as the age columns.
                    sb.Append("YEAR(DATE())-YEAR(a.LastEverAttType" + i.ToString() + ")+IIF(MONTH(a.LastEverAttType" + i.ToString() + ")*100+DAY(a.LastEverAttType" + i.ToString() + ")>(MONTH(DATE())*100+DAY(DATE())),-1,0) AS YearsSinceAttType" + i.ToString() + ", ");
                    // DATEDIFF with 'm' counts the month boundaries crossed, so the last day of
                    // one month to the first day of the next gives 1. The 'w' and 'd' calls that
                    // follow count weeks and days up to today.
                    sb.Append("DATEDIFF('m',a.LastEverAttType" + i.ToString() + ",DATE()) AS MonthsSinceAttType" + i.ToString() + ", ");
                    sb.Append("DATEDIFF('w',a.LastEverAttType" + i.ToString() + ",DATE()) AS WeeksSinceAttType" + i.ToString() + ", ");
                    sb.Append("DATEDIFF('d',a.LastEverAttType" + i.ToString() + ",DATE()) AS DaysSinceAttType" + i.ToString());
                    if (i < 5)
                    {
                        sb.Append(", ");
                    }
                    else
                    {
                        sb.Append(" ");
                    }
                }
                // This FROM reads the view created in the previous step, so that step must run
                // first and must succeed.
                sb.Append("FROM RW_LastDateEverAttByType_vw AS a;");
                cmd.CommandText = "CREATE PROC " + objectName + " AS " + sb.ToString();
                cmd.ExecuteNonQuery();

                // ===== RW_AttSummarySource_vw procedure ===== //
                objectName = "RW_AttSummarySource_vw";
                if (SS_DB.DoesTableOrViewExist(in cnn, ref objectName))
                {
                    cmd.CommandText = "DROP PROC " + objectName + ";";
                    cmd.ExecuteNonQuery();
                }
                sb.Clear();
                sb.Append("SELECT a.PersonID, ");
                for (int i = 1; i <= 5; i++)
                {
                    // TY, LY and 2Y are the counts from this year's, last year's and the year
                    // before's summary rows. Each is Null when no row exists for that year. [Year]
                    // is bracketed because Year is also a function name.
                    sb.Append("(SELECT TotalType" + i.ToString() + " FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = YEAR(DATE())) AS TimesAttType" + i.ToString() + "TY, ");
                    sb.Append("(SELECT TotalType" + i.ToString() + " FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = YEAR(DATE())-1) AS TimesAttType" + i.ToString() + "LY, ");
                    sb.Append("(SELECT TotalType" + i.ToString() + " FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = YEAR(DATE())-2) AS TimesAttType" + i.ToString() + "2Y, ");
                    // Adds up this type's count across all of the person's summary rows, whatever
                    // the year.
                    sb.Append("(SELECT SUM(TotalType" + i.ToString() + ") FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID) AS TotalTimesAttType" + i.ToString());
                    if (i < 5)
                    {
                        sb.Append(", ");
                    }
                    else
                    {
                        sb.Append(" ");
                    }
                }
                sb.Append("FROM AttendanceSummary AS a;");
                cmd.CommandText = "CREATE PROC " + objectName + " AS " + sb.ToString();
                cmd.ExecuteNonQuery();

                // ===== RW_LastAttForOneEvent_vw procedure ===== //
                objectName = "RW_LastAttForOneEvent_vw";
                if (SS_DB.DoesTableOrViewExist(in cnn, ref objectName))
                {
                    cmd.CommandText = "DROP PROC " + objectName + ";";
                    cmd.ExecuteNonQuery();
                }
                sb.Clear();
                // The latest attendance date for each person and event pair.
                sb.Append("SELECT a.PersonID, a.EventID, MAX(a.[Date]) AS LastDateAtt FROM AttendanceDetail AS a GROUP BY a.PersonID, a.EventID;");
                cmd.CommandText = "CREATE PROC " + objectName + " AS " + sb.ToString();
                cmd.ExecuteNonQuery();

                // ===== RW_TimesAttForOneEvent_vw procedure ===== //
                objectName = "RW_TimesAttForOneEvent_vw";
                if (SS_DB.DoesTableOrViewExist(in cnn, ref objectName))
                {
                    cmd.CommandText = "DROP PROC " + objectName + ";";
                    cmd.ExecuteNonQuery();
                }
                sb.Clear();
                // The number of detail rows for each person, event and calendar year. Example:
                // three attendances at one event in a single year produce one row with TimesAtt 3.
                sb.Append("SELECT a.PersonID, a.EventID, YEAR(a.[Date]) AS AttYear, COUNT(a.AttendanceDetailID) AS TimesAtt FROM AttendanceDetail AS a GROUP BY a.PersonID, a.EventID, YEAR(a.[Date]);");
                cmd.CommandText = "CREATE PROC " + objectName + " AS " + sb.ToString();
                cmd.ExecuteNonQuery();

                // Reached only after all six queries were dropped if present and then recreated.
                return true;
            }
            catch (Exception ex)
            {
                // The class and method names are taken from reflection for the error report. The
                // query being rebuilt when the error happened may already have been dropped and
                // not yet recreated.
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                return false;
            }
        }
    }
}
