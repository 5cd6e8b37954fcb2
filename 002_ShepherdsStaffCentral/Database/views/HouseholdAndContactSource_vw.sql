CREATE VIEW [HouseholdAndContactSource_vw] AS
SELECT h.*, (SELECT COUNT(*) FROM People AS c WHERE c.HouseID = h.HouseID) AS NumberOfPeople, NULL AS NumberOfCurrentMembers, NULL AS NumberOfInactiveMembers, NULL AS NumberOfRemovedMembers, NULL AS NumberOfNonMembers, NULL AS IDType, NULL AS VisibleHomePhone1, NULL AS VisibleHomePhone2, NULL AS VisibleHomeEmail FROM Households AS h;
