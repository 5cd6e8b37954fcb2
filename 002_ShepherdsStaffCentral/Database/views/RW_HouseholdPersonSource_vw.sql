CREATE VIEW [RW_HouseholdPersonSource_vw] AS
SELECT p.*, iif(p.PreferredName IS NULL, p.FirstName, p.PreferredName) AS FirstOrPreferredName, h.HouseholdName AS HouseholdName, NULL AS HHSalutation, NULL AS MailingAddress1 FROM People AS p LEFT JOIN Households AS h ON p.HouseID = h.HouseID;
