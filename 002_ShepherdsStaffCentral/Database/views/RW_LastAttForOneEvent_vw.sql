-- The query SS_DbUpdate.3.cs creates, in SQLite's SQL.
CREATE VIEW [RW_LastAttForOneEvent_vw] AS
SELECT a.PersonID, a.EventID, MAX(a.[Date]) AS LastDateAtt FROM AttendanceDetail AS a GROUP BY a.PersonID, a.EventID;
