CREATE VIEW [ActivityGrid_vw] AS
SELECT p.*,
  (SELECT MAX(d.[Date]) FROM AttendanceDetail AS d WHERE d.PersonID = p.PersonID AND d.Type1) AS LastDateAttendedType1,
  (SELECT MAX(d.[Date]) FROM AttendanceDetail AS d WHERE d.PersonID = p.PersonID AND d.Type2) AS LastDateAttendedType2,
  (SELECT MAX(d.[Date]) FROM AttendanceDetail AS d WHERE d.PersonID = p.PersonID AND d.Type3) AS LastDateAttendedType3,
  (SELECT MAX(b.BatchDate) FROM (ContribBatchDetail AS d INNER JOIN ContribBatchHeader AS b ON d.BatchID = b.BatchID) INNER JOIN Contributors AS k ON d.ContributorID = k.ContributorID WHERE k.Person1ID = p.PersonID OR k.Person2ID = p.PersonID) AS LastDateContributed,
  (SELECT MAX(g.GIK_Date) FROM ContribGiftInKind AS g INNER JOIN Contributors AS k ON g.ContributorID = k.ContributorID WHERE k.Person1ID = p.PersonID OR k.Person2ID = p.PersonID) AS LastDateGiftInKind,
  p.PersonName AS PersonNameLF,
  iif(trim(ifnull(p.PreferredName, '')) = '', p.FirstName, p.PreferredName) || ' ' || ifnull(p.LastName, '') AS PersonShortNameFL,
  (SELECT DisplayText FROM ComboOption WHERE HelpContextID = 2040193 AND CodeNumber = p.MembershipCode LIMIT 1) AS MembershipCodeText,
  iif(p.ContactMethod IS NULL, h.ContactMethod, p.ContactMethod) AS PrimaryContactMethod,
  (SELECT iif(Phone2IsPrivate, '(private)', Phone2) FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS VisibleHomePhone2,
  ifnull(p.PrimaryAddress1, '') || ifnull(iif(p.PrimaryAddress2 IS NULL, '', ', ' || p.PrimaryAddress2), '') AS PrimaryAddress,
  iif(p.PrimaryCity IS NULL, '', p.PrimaryCity || ', ' || ifnull(p.PrimaryState, '') || ' ' || ifnull(p.PrimaryPostalCode, '')) AS PrimaryCityStatePostal
FROM PersonAndContactSource_vw AS p LEFT JOIN Households AS h ON p.HouseID = h.HouseID;
