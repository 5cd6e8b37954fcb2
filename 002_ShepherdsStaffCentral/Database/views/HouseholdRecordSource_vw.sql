CREATE VIEW [HouseholdRecordSource_vw] AS
SELECT h.*,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID) AS NumberOfPeople,
  (SELECT x.Phone1 FROM Addresses AS x WHERE x.AddressID = h.PrimaryAddressID) AS HomePhone1,
  (SELECT x.Phone2 FROM Addresses AS x WHERE x.AddressID = h.PrimaryAddressID) AS HomePhone2,
  (SELECT x.PersonID FROM People AS x WHERE x.HouseID = h.HouseID AND x.HouseholdPosition = 1 AND x.ArchivalDateTime IS NULL LIMIT 1) AS HeadPersonID,
  (SELECT x.PersonID FROM People AS x WHERE x.HouseID = h.HouseID AND x.HouseholdPosition = 2 AND x.ArchivalDateTime IS NULL LIMIT 1) AS SpousePersonID,
  (SELECT x.Phone1IsPrivate FROM Addresses AS x WHERE x.AddressID = h.PrimaryAddressID) AS HomePhone1IsPrivate,
  (SELECT x.Phone2IsPrivate FROM Addresses AS x WHERE x.AddressID = h.PrimaryAddressID) AS HomePhone2IsPrivate,
  (SELECT COUNT(*) FROM Addresses AS x WHERE x.AddressID = h.AlternateAddress1ID AND (x.BeginDate IS NULL OR x.BeginDate <= datetime('now', 'localtime')) AND (x.EndDate IS NULL OR x.EndDate >= date('now', 'localtime'))) * -1 AS HouseAlt1IsActive,
  (SELECT COUNT(*) FROM Addresses AS x WHERE x.AddressID = h.AlternateAddress2ID AND (x.BeginDate IS NULL OR x.BeginDate <= datetime('now', 'localtime')) AND (x.EndDate IS NULL OR x.EndDate >= date('now', 'localtime'))) * -1 AS HouseAlt2IsActive,
  0 AS IDType,
  (SELECT ifnull(Line1, '') || ifnull(iif(Line2 IS NULL, '', ', ' || ifnull(Line2, '')), '') || ifnull(iif(Line3 IS NULL, '', ', ' || ifnull(Line3, '')), '') FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingAddress,
  (SELECT iif(City IS NULL, '', ifnull(City, '') || ', ' || ifnull(State, '') || ' ' || ifnull(PostalCode, '')) FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingCityStatePostal
FROM Households AS h;
