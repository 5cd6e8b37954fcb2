CREATE VIEW [AttLastAttendedByEvent_vw] AS
SELECT a.PersonID,
  a.EventID,
  MAX(a.[Date]) AS LastAttendedThisEvent
FROM AttendanceDetail AS a GROUP BY a.PersonID, a.EventID;
