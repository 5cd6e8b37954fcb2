CREATE VIEW [HouseholdTree_vw] AS
SELECT h.*, (SELECT COUNT(*) FROM People AS c WHERE c.HouseID = h.HouseID) AS NumberOfPeople, NULL AS NumberOfCurrentMembers, NULL AS NumberOfInactiveMembers, NULL AS NumberOfRemovedMembers, NULL AS NumberOfNonMembers, NULL AS IDType FROM Households AS h;
