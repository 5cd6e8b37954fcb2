CREATE VIEW [HouseholdRecordSource_vw] AS
SELECT h.*,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID AND x.ArchivalDateTime IS NULL) AS NumberOfPeople,
  iif(h.PrimaryPhoneSource = 0, (SELECT Phone1 FROM Addresses WHERE AddressID = h.PrimaryAddressID), (SELECT CellPhone FROM People WHERE PersonID = h.PrimaryPhoneSourceID)) AS HomePhone1,
  iif(h.SecondaryPhoneSource = 0, (SELECT Phone2 FROM Addresses WHERE AddressID = h.PrimaryAddressID), (SELECT CellPhone FROM People WHERE PersonID = h.SecondaryPhoneSourceID)) AS HomePhone2,
  (SELECT x.PersonID FROM People AS x WHERE x.HouseID = h.HouseID AND x.HouseholdPosition = 1 AND x.ArchivalDateTime IS NULL LIMIT 1) AS HeadPersonID,
  (SELECT x.PersonID FROM People AS x WHERE x.HouseID = h.HouseID AND x.HouseholdPosition = 2 AND x.ArchivalDateTime IS NULL LIMIT 1) AS SpousePersonID,
  iif(h.PrimaryPhoneSource = 0, (SELECT Phone1IsPrivate FROM Addresses WHERE AddressID = h.PrimaryAddressID), (SELECT CellPhoneIsPrivate FROM People WHERE PersonID = h.PrimaryPhoneSourceID)) AS HomePhone1IsPrivate,
  iif(h.SecondaryPhoneSource = 0, (SELECT Phone2IsPrivate FROM Addresses WHERE AddressID = h.PrimaryAddressID), (SELECT CellPhoneIsPrivate FROM People WHERE PersonID = h.SecondaryPhoneSourceID)) AS HomePhone2IsPrivate,
  (SELECT COUNT(*) FROM Addresses AS x WHERE x.AddressID = h.AlternateAddress1ID AND (x.BeginDate IS NULL OR x.BeginDate <= datetime('now', 'localtime')) AND (x.EndDate IS NULL OR x.EndDate >= date('now', 'localtime'))) * -1 AS HouseAlt1IsActive,
  (SELECT COUNT(*) FROM Addresses AS x WHERE x.AddressID = h.AlternateAddress2ID AND (x.BeginDate IS NULL OR x.BeginDate <= datetime('now', 'localtime')) AND (x.EndDate IS NULL OR x.EndDate >= date('now', 'localtime'))) * -1 AS HouseAlt2IsActive,
  0 AS IDType,
  (SELECT ifnull(Line1, '') || ifnull(iif(Line2 IS NULL, '', ', ' || ifnull(Line2, '')), '') || ifnull(iif(Line3 IS NULL, '', ', ' || ifnull(Line3, '')), '') FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingAddress,
  (SELECT iif(City IS NULL, '', ifnull(City, '') || ', ' || ifnull(State, '') || ' ' || ifnull(PostalCode, '')) FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingCityStatePostal
FROM Households AS h;
