CREATE VIEW [TouchpointsCombinedSource_vw] AS
SELECT t.TouchpointID, iif(ifnull(t.PersonID, 0) > 0, p.HouseID, t.HouseID) AS HouseID, t.PersonID,
  iif(ifnull(t.PersonID, 0) > 0, t.PersonID, t.HouseID) AS RecordID,
  iif(ifnull(t.PersonID, 0) > 0, 'P', 'H') AS IDType,
  iif(t.CompletedDateTime IS NULL, 'Planned', 'Completed') AS TouchpointStatus,
  iif(t.CompletedDateTime IS NULL, t.PlannedDateTime, t.CompletedDateTime) AS TouchpointDateTime,
  iif(ifnull(t.PersonID, 0) > 0, 'Individual', 'Household') AS TouchpointScope,
  iif(ifnull(t.PersonID, 0) > 0, ifnull(iif(p.PreferredName IS NULL, p.FirstName, p.PreferredName), '') || ' ' || ifnull(p.LastName, ''), h.HouseholdName) AS ContactName,
  t.TouchpointCategory, t.TouchpointBy, t.TouchpointMethod
FROM (Touchpoints AS t LEFT JOIN People AS p ON t.PersonID = p.PersonID)
  LEFT JOIN Households AS h ON h.HouseID = t.HouseID
WHERE p.ArchivalDateTime IS NULL;
