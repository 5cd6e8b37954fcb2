CREATE VIEW [ArchivedPeopleGrid_vw] AS
SELECT p.*
FROM People AS p LEFT JOIN Households AS h ON p.HouseID = h.HouseID;
