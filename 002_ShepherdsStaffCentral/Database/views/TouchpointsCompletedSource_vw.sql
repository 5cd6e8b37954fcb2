CREATE VIEW [TouchpointsCompletedSource_vw] AS
SELECT t.*,
  t.TouchpointID AS RecordID,
  iif(ifnull(t.PersonID, 0) > 0, 'P', 'H') AS IDType,
  iif(ifnull(t.PersonID, 0) > 0, 'Individual', 'Household') AS TouchpointScope,
  iif(ifnull(t.PersonID, 0) > 0, ifnull(p.LastName, '') || ', ' || ifnull(p.FirstName, '') || ifnull(iif(trim('' || ifnull(p.MiddleName, '')) = '', '', ' ' || ifnull(substr(p.MiddleName, 1, 1), '') || '.'), '') || ifnull(iif(trim('' || ifnull(p.NameSuffix, '')) = '', '', ', ' || ifnull(p.NameSuffix, '')), '') || ifnull(iif(trim('' || ifnull(p.PreferredName, '')) = '', '', ' (' || ifnull(p.PreferredName, '') || ')'), ''), h.HouseholdName) AS ContactName,
  strftime('%H:%M', t.PlannedDateTime) AS PlannedTime,
  strftime('%H:%M', t.CompletedDateTime) AS CompletedTime,
  iif(ifnull(t.PersonID, 0) > 0, p.MinistryGroup, h.MinistryGroup) AS MinistryGroup,
  iif(ifnull(t.PersonID, 0) > 0, p.PersonAssigned, h.PersonAssigned) AS PersonAssigned,
  iif(p.CellPhoneIsPrivate, '(private)', p.CellPhone) AS CellPhone,
  iif(h.PrimaryPhoneSource = 0, (SELECT iif(Phone1IsPrivate, '(private)', Phone1) FROM Addresses WHERE AddressID = h.PrimaryAddressID), (SELECT iif(p.CellPhoneIsPrivate, '(private)', p.CellPhone) FROM People AS p WHERE p.PersonID = h.PrimaryPhoneSourceID)) AS VisibleHomePhone1,
  iif(ifnull(t.PersonID, 0) > 0, iif(p.PersonalEmailIsPrivate, '(private)', p.PersonalEmailAddress), iif(h.EmailAddressIsPrivate, '(private)', h.EmailAddress)) AS EmailAddress,
  (SELECT ifnull(Line1, '') || ifnull(iif(Line2 IS NULL, '', ', ' || ifnull(Line2, '')), '') FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryAddress,
  (SELECT iif(City IS NULL, '', ifnull(City, '') || ', ' || ifnull(State, '') || ' ' || ifnull(PostalCode, '')) FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryCityStatePostal,
  (SELECT Country FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryCountry,
  (SELECT ifnull(Line1, '') || ifnull(iif(Line2 IS NULL, '', ', ' || ifnull(Line2, '')), '') || ifnull(iif(Line3 IS NULL, '', ', ' || ifnull(Line3, '')), '') FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingAddress,
  (SELECT iif(City IS NULL, '', ifnull(City, '') || ', ' || ifnull(State, '') || ' ' || ifnull(PostalCode, '')) FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingCityStatePostal,
  (SELECT Country FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingCountry,
  iif(ifnull(t.NoteID, 0) > 0, -1, 0) AS NoteFlag,
  (SELECT COUNT(*) FROM Touchpoints AS x WHERE x.TouchpointCategory = t.TouchpointCategory AND x.TouchpointBy = t.TouchpointBy) AS TouchpointCountsByCategoryMadeBy
FROM (Touchpoints AS t LEFT JOIN People AS p ON t.PersonID = p.PersonID)
  LEFT JOIN Households AS h ON h.HouseID = iif(ifnull(t.PersonID, 0) > 0, p.HouseID, t.HouseID)
WHERE t.CompletedDateTime IS NOT NULL AND p.ArchivalDateTime IS NULL;
