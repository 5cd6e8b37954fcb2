-- The query SS_DbUpdate.4.cs creates, in SQLite's SQL.
CREATE VIEW [AttDetailGrid_vw] AS
SELECT p.PersonID,
  p.HouseID,
  ifnull(p.LastName, '') || ', ' || ifnull(p.FirstName, '') || ifnull(iif(trim('' || ifnull(p.MiddleName, '')) = '', '', ' ' || ifnull(substr(p.MiddleName, 1, 1), '') || '.'), '') || ifnull(iif(trim('' || ifnull(p.NameSuffix, '')) = '', '', ', ' || ifnull(p.NameSuffix, '')), '') || ifnull(iif(trim('' || ifnull(p.PreferredName, '')) = '', '', ' (' || ifnull(p.PreferredName, '') || ')'), '') AS PersonName,
  iif(p.Sex = 'F', 'Female', iif(p.Sex = 'M', 'Male', 'Unknown')) AS Sex,
  p.IsMember,
  p.ChurchParticipation,
  (SELECT v.[Value] FROM YesNoValue AS v WHERE v.[Value] = iif(trim('' || ifnull(p.RemovedBy, '')) = '', 0, -1)) AS IsRemoved,
  a.AttendanceDetailID,
  a.[Date] AS AttendanceDate,
  a.Type1 AS HasType1,
  a.Type2 AS HasType2,
  a.Type3 AS HasType3,
  a.Type4 AS HasType4,
  a.Type5 AS HasType5,
  iif(a.NoteID > 0, 'Yes', '') AS NoteFlag,
  e.EventName
FROM (AttendanceDetail AS a INNER JOIN People p ON a.PersonID = p.PersonID) INNER JOIN Event AS e ON a.EventID = e.EventID WHERE (p.HouseholdPosition > 0);
