CREATE VIEW [HouseholdWithHeadOfHousehold_vw] AS
SELECT h.HouseID, h.HouseholdName, trim(ifnull(p.FirstName, '') || ' ' || ifnull(p.LastName, '')) AS HeadOfHouseholdName, h.*,
  p.CellPhone AS CellPhone,
  (SELECT x.Phone1IsPrivate FROM Addresses AS x WHERE x.AddressID = h.PrimaryAddressID) AS HomePhone1IsPrivate,
  (SELECT x.Phone2IsPrivate FROM Addresses AS x WHERE x.AddressID = h.PrimaryAddressID) AS HomePhone2IsPrivate,
  0 AS IDType,
  (SELECT ifnull(Line1, '') || ifnull(iif(Line2 IS NULL, '', ', ' || ifnull(Line2, '')), '') || ifnull(iif(Line3 IS NULL, '', ', ' || ifnull(Line3, '')), '') FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingAddress,
  (SELECT iif(City IS NULL, '', ifnull(City, '') || ', ' || ifnull(State, '') || ' ' || ifnull(PostalCode, '')) FROM Addresses WHERE AddressID = h.MailingAddressID) AS MailingCityStatePostal,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID) AS NumberOfPeople
FROM Households AS h LEFT JOIN People AS p ON p.HouseID = h.HouseID AND p.HouseholdPosition = 1
WHERE h.ArchivalDateTime IS NULL;
