CREATE VIEW [ContributorsGrid_vw] AS
SELECT c.*,
  iif(c.Person2ID > 0, -1, 0) AS IsShared,
  c.GivingID1 AS GivingID,
  CASE c.PreferredStatementMethod WHEN 0 THEN 'Send by mail' WHEN 1 THEN 'Send by e-mail' ELSE 'No statements' END AS PreferredStatementMethodText,
  (SELECT a.Phone1 FROM People AS p INNER JOIN Households AS h ON p.HouseID = h.HouseID INNER JOIN Addresses AS a ON a.AddressID = h.PrimaryAddressID WHERE p.PersonID = c.Person1ID) AS HomePhone1,
  (SELECT a.Phone2 FROM People AS p INNER JOIN Households AS h ON p.HouseID = h.HouseID INNER JOIN Addresses AS a ON a.AddressID = h.PrimaryAddressID WHERE p.PersonID = c.Person1ID) AS HomePhone2,
  (SELECT p.CellPhone FROM People AS p WHERE p.PersonID = c.Person1ID) AS Person1CellPhone,
  (SELECT p.CellPhone FROM People AS p WHERE p.PersonID = c.Person2ID) AS Person2CellPhone,
  (SELECT ifnull(a.Line1, '') || iif(a.Line2 IS NULL, '', ', ' || a.Line2) || iif(a.Line3 IS NULL, '', ', ' || a.Line3) FROM People AS p INNER JOIN Households AS h ON p.HouseID = h.HouseID INNER JOIN Addresses AS a ON a.AddressID = h.MailingAddressID WHERE p.PersonID = c.Person1ID) AS MailingAddress,
  (SELECT iif(a.City IS NULL, '', a.City || ', ' || ifnull(a.State, '') || ' ' || ifnull(a.PostalCode, '')) FROM People AS p INNER JOIN Households AS h ON p.HouseID = h.HouseID INNER JOIN Addresses AS a ON a.AddressID = h.MailingAddressID WHERE p.PersonID = c.Person1ID) AS MailingCityStatePostal,
  (SELECT a.Country FROM People AS p INNER JOIN Households AS h ON p.HouseID = h.HouseID INNER JOIN Addresses AS a ON a.AddressID = h.MailingAddressID WHERE p.PersonID = c.Person1ID) AS MailingCountry,
  iif(c.NoteID > 0, -1, 0) AS NoteFlag
FROM Contributors AS c;
