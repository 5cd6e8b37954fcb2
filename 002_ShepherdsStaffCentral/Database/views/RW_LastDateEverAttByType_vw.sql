-- The query SS_DbUpdate.3.cs creates, in SQLite's SQL.
CREATE VIEW [RW_LastDateEverAttByType_vw] AS
SELECT a.PersonID,
  (SELECT MAX(LastAttendedType1) FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID) AS LastEverAttType1,
  (SELECT MAX(LastAttendedType2) FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID) AS LastEverAttType2,
  (SELECT MAX(LastAttendedType3) FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID) AS LastEverAttType3,
  (SELECT MAX(LastAttendedType4) FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID) AS LastEverAttType4,
  (SELECT MAX(LastAttendedType5) FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID) AS LastEverAttType5
FROM AttendanceSummary AS a;
