CREATE VIEW [ChurchDirectoryReport_vw] AS
SELECT c.PersonID, c.HouseID, c.HouseholdPosition, c.FirstName, c.LastName, c.NameSuffix, c.IsMember, c.IsBaptized, c.IsChurchDefined1,
  c.MembershipCode, c.ChurchParticipation, c.PersonAge, c.IsRemoved, c.VisibleCellPhone, c.VisiblePersonalEmail, c.VisibleHomePhone1,
  c.HouseholdName, c.VisibleHomeEmail, c.MailingAddress, c.MailingCityStatePostal, c.MailingCountry, h.IDType, h.NewsletterMethod,
  h.MinistryGroup AS HouseholdMinistryGroup, h.PersonAssigned AS HouseholdPersonAssigned, h.PhotoFilename AS HHPhotoFileName,
  c.Title AS ProfessionalTitle, iif(trim(ifnull(c.PreferredName, '')) = '', c.FirstName, c.PreferredName) AS FirstOrPreferredName,
  iif(c.BirthDate IS NULL, NULL, substr('JanFebMarAprMayJunJulAugSepOctNovDec', strftime('%m', c.BirthDate) * 3 - 2, 3) || '-' || strftime('%d', c.BirthDate)) AS BirthMonthDay,
  iif(c.MaritalStatus IN ('Married', 'Remarried'), -1, 0) AS IsMarried,
  a1.Line1 AS HouseAlt1Address, ifnull(a1.City, '') || ', ' || ifnull(a1.State, '') || ' ' || ifnull(a1.PostalCode, '') AS HouseAlt1CityStatePostal,
  a1.Country AS HouseAlt1Country, a1.Phone1 AS HouseAlt1Phone1, a1.BeginDate AS HouseAlt1BeginDate, a1.EndDate AS HouseAlt1EndDate,
  iif(a1.EndDate >= date('now', 'localtime'), -1, 0) AS HouseAlt1IsActiveOrFuture,
  a2.Line1 AS HouseAlt2Address, ifnull(a2.City, '') || ', ' || ifnull(a2.State, '') || ' ' || ifnull(a2.PostalCode, '') AS HouseAlt2CityStatePostal,
  a2.Country AS HouseAlt2Country, a2.Phone1 AS HouseAlt2Phone1, a2.BeginDate AS HouseAlt2BeginDate, a2.EndDate AS HouseAlt2EndDate,
  iif(a2.EndDate >= date('now', 'localtime'), -1, 0) AS HouseAlt2IsActiveOrFuture
FROM ((PersonAndContactSource_vw AS c INNER JOIN Households AS h ON c.HouseID = h.HouseID)
  LEFT JOIN Addresses AS a1 ON a1.AddressID = h.AlternateAddress1ID) LEFT JOIN Addresses AS a2 ON a2.AddressID = h.AlternateAddress2ID
WHERE c.DeathDate IS NULL AND h.ArchivalDateTime IS NULL AND c.ArchivalDateTime IS NULL;
