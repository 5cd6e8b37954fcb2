CREATE VIEW [HouseholdRecordSource_vw] AS
SELECT h.*, (SELECT COUNT(*) FROM People AS c WHERE c.HouseID = h.HouseID) AS NumberOfPeople FROM Households AS h;
