-- The query SS_DbUpdate.3.cs creates, in SQLite's SQL.
CREATE VIEW [RW_TimesAttForOneEvent_vw] AS
SELECT a.PersonID, a.EventID, CAST(strftime('%Y', a.[Date]) AS INTEGER) AS AttYear, COUNT(a.AttendanceDetailID) AS TimesAtt FROM AttendanceDetail AS a GROUP BY a.PersonID, a.EventID, CAST(strftime('%Y', a.[Date]) AS INTEGER);
