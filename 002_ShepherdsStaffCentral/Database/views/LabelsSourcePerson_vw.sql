CREATE VIEW [LabelsSourcePerson_vw] AS
SELECT p.*, NULL AS PersonAlt1IsActive, NULL AS PersonAlt2IsActive FROM People AS p LEFT JOIN Households AS h ON p.HouseID = h.HouseID;
