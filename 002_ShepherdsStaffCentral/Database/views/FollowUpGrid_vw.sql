CREATE VIEW [FollowUpGrid_vw] AS
SELECT p.*,
  (SELECT MAX(d.[Date]) FROM AttendanceDetail AS d WHERE d.PersonID = p.PersonID) AS LastDateAttendedAnything,
  (SELECT MAX(t.CompletedDateTime) FROM Touchpoints AS t WHERE t.PersonID = p.PersonID) AS LastTouchpoint,
  (SELECT MIN(t.PlannedDateTime) FROM Touchpoints AS t WHERE t.PersonID = p.PersonID AND t.CompletedDateTime IS NULL) AS NextTouchpoint,
  p.PersonName AS PersonNameLF,
  iif(trim(ifnull(p.PreferredName, '')) = '', p.FirstName, p.PreferredName) || ' ' || ifnull(p.LastName, '') AS PersonShortNameFL,
  (SELECT DisplayText FROM ComboOption WHERE HelpContextID = 2040193 AND CodeNumber = p.MembershipCode LIMIT 1) AS MembershipCodeText,
  iif(p.ContactMethod IS NULL, h.ContactMethod, p.ContactMethod) AS PrimaryContactMethod,
  (SELECT iif(Phone2IsPrivate, '(private)', Phone2) FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS VisibleHomePhone2,
  ifnull(p.PrimaryAddress1, '') || ifnull(iif(p.PrimaryAddress2 IS NULL, '', ', ' || p.PrimaryAddress2), '') AS PrimaryAddress,
  iif(p.PrimaryCity IS NULL, '', p.PrimaryCity || ', ' || ifnull(p.PrimaryState, '') || ' ' || ifnull(p.PrimaryPostalCode, '')) AS PrimaryCityStatePostal
FROM PersonAndContactSource_vw AS p LEFT JOIN Households AS h ON p.HouseID = h.HouseID;
