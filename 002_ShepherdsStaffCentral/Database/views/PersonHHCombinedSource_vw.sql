CREATE VIEW [PersonHHCombinedSource_vw] AS
SELECT p.*,
  (SELECT v.[Value] FROM YesNoValue AS v WHERE v.[Value] = iif(p.RemovedBy IS NULL, 0, -1)) AS IsRemoved,
  h.HouseholdName, h.EmailAddress, h.EmailAddressIsPrivate,
  a.Line1 AS PrimaryAddress1, a.Line2 AS PrimaryAddress2, a.City AS PrimaryCity, a.State AS PrimaryState, a.PostalCode AS PrimaryPostalCode
FROM (People AS p LEFT JOIN Households AS h ON p.HouseID = h.HouseID) LEFT JOIN Addresses AS a ON a.AddressID = h.PrimaryAddressID;
