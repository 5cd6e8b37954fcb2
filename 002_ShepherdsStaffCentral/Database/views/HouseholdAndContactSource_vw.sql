CREATE VIEW [HouseholdAndContactSource_vw] AS
SELECT h.*,
  (SELECT x.FirstName FROM People AS x WHERE x.HouseID = h.HouseID AND x.HouseholdPosition = 1) AS HeadFirstName,
  (SELECT x.FirstName FROM People AS x WHERE x.HouseID = h.HouseID AND x.HouseholdPosition = 2) AS SpouseFirstName,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID) AS NumberOfPeople,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID AND x.IsMember AND x.RemovedBy IS NULL AND upper(ifnull(x.ChurchParticipation, '')) <> 'INACTIVE') AS NumberOfCurrentMembers,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID AND x.IsMember AND x.RemovedBy IS NULL AND upper(x.ChurchParticipation) = 'INACTIVE') AS NumberOfInactiveMembers,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID AND x.IsMember AND x.RemovedBy IS NOT NULL) AS NumberOfRemovedMembers,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID AND NOT ifnull(x.IsMember, 0)) AS NumberOfNonMembers,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID AND x.Sex = 'M') AS NumberOfMales,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID AND x.Sex = 'F') AS NumberOfFemales,
  0 AS IDType,
  NULL AS VisibleHomePhone1,
  NULL AS VisibleHomePhone2,
  iif(h.EmailAddressIsPrivate, '(private)', h.EmailAddress) AS VisibleHomeEmail,
  0 AS IDType
FROM Households AS h;
