CREATE VIEW [InactivityGrid_vw] AS
SELECT p.*,
  (SELECT COUNT(*) FROM Addresses AS x WHERE x.AddressID = h.AlternateAddress1ID AND (x.BeginDate IS NULL OR x.BeginDate <= datetime('now', 'localtime')) AND (x.EndDate IS NULL OR x.EndDate >= date('now', 'localtime'))) * -1 AS HouseAlt1IsActive,
  (SELECT COUNT(*) FROM Addresses AS x WHERE x.AddressID = h.AlternateAddress2ID AND (x.BeginDate IS NULL OR x.BeginDate <= datetime('now', 'localtime')) AND (x.EndDate IS NULL OR x.EndDate >= date('now', 'localtime'))) * -1 AS HouseAlt2IsActive,
  (SELECT COUNT(*) FROM Addresses AS x WHERE x.AddressID = p.AlternateAddress1ID AND (x.BeginDate IS NULL OR x.BeginDate <= datetime('now', 'localtime')) AND (x.EndDate IS NULL OR x.EndDate >= date('now', 'localtime'))) * -1 AS PersonAlt1IsActive,
  (SELECT COUNT(*) FROM Addresses AS x WHERE x.AddressID = p.AlternateAddress2ID AND (x.BeginDate IS NULL OR x.BeginDate <= datetime('now', 'localtime')) AND (x.EndDate IS NULL OR x.EndDate >= date('now', 'localtime'))) * -1 AS PersonAlt2IsActive,
  (SELECT MIN(t.PlannedDateTime) FROM Touchpoints AS t WHERE t.PersonID = p.PersonID AND t.CompletedDateTime IS NULL) AS NextTouchpoint,
  (SELECT COUNT(*) FROM Activity AS a WHERE a.PersonID = p.PersonID AND a.Participation = 'Present') AS NumberOfPresentActivities,
  p.PersonName AS PersonNameLF,
  iif(trim(ifnull(p.PreferredName, '')) = '', p.FirstName, p.PreferredName) || ' ' || ifnull(p.LastName, '') AS PersonShortNameFL,
  (SELECT MAX(t.CompletedDateTime) FROM Touchpoints AS t WHERE t.PersonID = p.PersonID) AS LastTouchpoint,
  (SELECT MAX(d.[Date]) FROM AttendanceDetail AS d WHERE d.PersonID = p.PersonID) AS LastDateAttended,
  (SELECT MAX(b.BatchDate) FROM (ContribBatchDetail AS d INNER JOIN ContribBatchHeader AS b ON d.BatchID = b.BatchID) INNER JOIN Contributors AS k ON d.ContributorID = k.ContributorID WHERE k.Person1ID = p.PersonID OR k.Person2ID = p.PersonID) AS LastDateContributed,
  (SELECT DisplayText FROM ComboOption WHERE HelpContextID = 2040193 AND CodeNumber = p.MembershipCode LIMIT 1) AS MembershipCodeText,
  iif(p.ContactMethod IS NULL, h.ContactMethod, p.ContactMethod) AS PrimaryContactMethod,
  (SELECT iif(Phone2IsPrivate, '(private)', Phone2) FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS VisibleHomePhone2,
  ifnull(p.PrimaryAddress1, '') || ifnull(iif(p.PrimaryAddress2 IS NULL, '', ', ' || p.PrimaryAddress2), '') AS PrimaryAddress,
  iif(p.PrimaryCity IS NULL, '', p.PrimaryCity || ', ' || ifnull(p.PrimaryState, '') || ' ' || ifnull(p.PrimaryPostalCode, '')) AS PrimaryCityStatePostal
FROM PersonAndContactSource_vw AS p LEFT JOIN Households AS h ON p.HouseID = h.HouseID;
