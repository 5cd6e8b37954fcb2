CREATE VIEW [HouseholdTree_vw] AS
SELECT h.*,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID AND x.ArchivalDateTime IS NULL) AS NumberOfPeople,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID AND x.ArchivalDateTime IS NULL AND x.IsMember AND x.RemovedBy IS NULL AND upper(ifnull(x.ChurchParticipation, '')) <> 'INACTIVE') AS NumberOfCurrentMembers,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID AND x.ArchivalDateTime IS NULL AND x.IsMember AND x.RemovedBy IS NULL AND upper(x.ChurchParticipation) = 'INACTIVE') AS NumberOfInactiveMembers,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID AND x.ArchivalDateTime IS NULL AND x.IsMember AND x.RemovedBy IS NOT NULL) AS NumberOfRemovedMembers,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID AND x.ArchivalDateTime IS NULL AND NOT ifnull(x.IsMember, 0)) AS NumberOfNonMembers
FROM Households AS h
WHERE h.ArchivalDateTime IS NULL;
