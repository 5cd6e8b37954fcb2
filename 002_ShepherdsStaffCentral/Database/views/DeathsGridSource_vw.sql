CREATE VIEW [DeathsGridSource_vw] AS
SELECT d.*, p.PersonID, h.HouseID,
  iif(d.IDType <> 'H', 'Individual', 'Household') AS DeathScope,
  iif(d.IDType <> 'H', ifnull(p.LastName, '') || ', ' || ifnull(p.FirstName, '') || ifnull(iif(trim('' || ifnull(p.MiddleName, '')) = '', '', ' ' || ifnull(substr(p.MiddleName, 1, 1), '') || '.'), '') || ifnull(iif(trim('' || ifnull(p.NameSuffix, '')) = '', '', ', ' || ifnull(p.NameSuffix, '')), '') || ifnull(iif(trim('' || ifnull(p.PreferredName, '')) = '', '', ' (' || ifnull(p.PreferredName, '') || ')'), ''), h.HouseholdName) AS ContactName,
  CAST(strftime('%m', d.DateOfDeath) AS INTEGER) AS DeathMonth,
  CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER) - CAST(strftime('%Y', d.DateOfDeath) AS INTEGER) AS YearsDeceased,
  iif(ifnull(d.NoteID, 0) > 0, -1, 0) AS NoteFlag,
  iif(d.IDType <> 'H', p.MinistryGroup, h.MinistryGroup) AS MinistryGroup,
  iif(d.IDType <> 'H', p.PersonAssigned, h.PersonAssigned) AS PersonAssigned,
  iif(p.CellPhoneIsPrivate, '(private)', p.CellPhone) AS CellPhone,
  iif(h.PrimaryPhoneSource = 0, (SELECT iif(Phone1IsPrivate, '(private)', Phone1) FROM Addresses WHERE AddressID = h.PrimaryAddressID), (SELECT iif(p.CellPhoneIsPrivate, '(private)', p.CellPhone) FROM People AS p WHERE p.PersonID = h.PrimaryPhoneSourceID)) AS VisibleHomePhone1,
  iif(d.IDType <> 'H', iif(p.PersonalEmailIsPrivate, '(private)', p.PersonalEmailAddress), iif(h.EmailAddressIsPrivate, '(private)', h.EmailAddress)) AS EmailAddress,
  (SELECT ifnull(Line1, '') || ifnull(iif(Line2 IS NULL, '', ', ' || ifnull(Line2, '')), '') FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryAddress,
  (SELECT iif(City IS NULL, '', ifnull(City, '') || ', ' || ifnull(State, '') || ' ' || ifnull(PostalCode, '')) FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryCityStatePostal,
  (SELECT Country FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS PrimaryCountry,
  (SELECT ifnull(Line1, '') || ifnull(iif(Line2 IS NULL, '', ', ' || ifnull(Line2, '')), '') || ifnull(iif(Line3 IS NULL, '', ', ' || ifnull(Line3, '')), '') FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingAddress,
  (SELECT iif(City IS NULL, '', ifnull(City, '') || ', ' || ifnull(State, '') || ' ' || ifnull(PostalCode, '')) FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingCityStatePostal,
  (SELECT Country FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingCountry
FROM (Death AS d LEFT JOIN People AS p ON d.IDType <> 'H' AND p.PersonID = d.ID)
  LEFT JOIN Households AS h ON h.HouseID = iif(d.IDType <> 'H', p.HouseID, d.ID);
