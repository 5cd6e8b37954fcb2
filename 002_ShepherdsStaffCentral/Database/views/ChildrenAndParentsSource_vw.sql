CREATE VIEW [ChildrenAndParentsSource_vw] AS
SELECT c.*, c.PersonName AS ChildName, c.PersonAge AS ChildAge,
  iif(trim(ifnull(c.PreferredName, '')) = '', c.FirstName, c.PreferredName) || ' ' || ifnull(c.LastName, '') AS ChildNameFLInformal,
  ifnull(c.FirstName, '') || ' ' || ifnull(c.LastName, '') AS ChildNameFLFormal,
  ifnull(p1.FirstName, '') || ' ' || ifnull(p1.LastName, '') AS Parent1Name, p1.MaritalStatus AS Parent1Marital, p1.IsMember AS Parent1IsMember,
  iif(p1.CellPhoneIsPrivate, '(private)', p1.CellPhone) AS Parent1CellPhone, iif(p1.PersonalEmailIsPrivate, '(private)', p1.PersonalEmailAddress) AS Parent1EmailAddress,
  ifnull(p2.FirstName, '') || ' ' || ifnull(p2.LastName, '') AS Parent2Name, p2.IsMember AS Parent2IsMember,
  iif(p2.CellPhoneIsPrivate, '(private)', p2.CellPhone) AS Parent2CellPhone, iif(p2.PersonalEmailIsPrivate, '(private)', p2.PersonalEmailAddress) AS Parent2EmailAddress,
  (SELECT iif(Phone2IsPrivate, '(private)', Phone2) FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS VisibleHomePhone2,
  c.VisibleHomeEmail AS HomeEmail,
  ifnull(c.PrimaryAddress1, '') || ifnull(iif(c.PrimaryAddress2 IS NULL, '', ', ' || c.PrimaryAddress2), '') AS PrimaryAddress,
  iif(c.PrimaryCity IS NULL, '', c.PrimaryCity || ', ' || ifnull(c.PrimaryState, '') || ' ' || ifnull(c.PrimaryPostalCode, '')) AS PrimaryCityStatePostal
FROM ((PersonAndContactSource_vw AS c LEFT JOIN Households AS h ON c.HouseID = h.HouseID)
  LEFT JOIN People AS p1 ON p1.HouseID = c.HouseID AND p1.HouseholdPosition = 1 AND c.HouseID <> 0)
  LEFT JOIN People AS p2 ON p2.HouseID = c.HouseID AND p2.HouseholdPosition = 2 AND c.HouseID <> 0
WHERE c.HouseholdPosition = 3 AND c.ArchivalDateTime IS NULL;
