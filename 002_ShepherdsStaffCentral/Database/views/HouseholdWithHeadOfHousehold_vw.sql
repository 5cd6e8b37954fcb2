CREATE VIEW [HouseholdWithHeadOfHousehold_vw] AS
SELECT h.* FROM Households AS h LEFT JOIN People AS p ON p.HouseID = h.HouseID AND p.HouseholdPosition = 1;
