-- The query SS_DbUpdate.4.cs creates, in SQLite's SQL.
CREATE VIEW [AttEventEnrolleesGrid_vw] AS
SELECT e.EventID,
  e.EventName,
  (SELECT MAX([Date]) FROM AttendanceDetail AS a WHERE a.PersonID = e2.EnrolleeID AND a.EventID = e.EventID AND [Date] < '9999-12-31') AS LastAttendedThisEvent,
  p.PersonID AS PersonID,
  p.HouseID,
  ifnull(p.LastName, '') || ', ' || ifnull(p.FirstName, '') || ifnull(iif(trim('' || ifnull(p.MiddleName, '')) = '', '', ' ' || ifnull(substr(p.MiddleName, 1, 1), '') || '.'), '') || ifnull(iif(trim('' || ifnull(p.NameSuffix, '')) = '', '', ', ' || ifnull(p.NameSuffix, '')), '') || ifnull(iif(trim('' || ifnull(p.PreferredName, '')) = '', '', ' (' || ifnull(p.PreferredName, '') || ')'), '') AS PersonName,
  p.IsMember,
  p.ChurchParticipation,
  (SELECT v.[Value] FROM YesNoValue AS v WHERE v.[Value] = iif(trim('' || ifnull(p.RemovedBy, '')) = '', 0, -1)) AS IsRemoved
FROM Event AS e INNER JOIN (EventEnrollee AS e2 INNER JOIN People AS p ON e2.EnrolleeID = p.PersonID) ON e.EventID = e2.EventID;
