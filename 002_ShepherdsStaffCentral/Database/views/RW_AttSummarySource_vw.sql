-- The query SS_DbUpdate.3.cs creates, in SQLite's SQL.
CREATE VIEW [RW_AttSummarySource_vw] AS
SELECT a.PersonID,
  (SELECT TotalType1 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER)) AS TimesAttType1TY,
  (SELECT TotalType1 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER) - 1) AS TimesAttType1LY,
  (SELECT TotalType1 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER) - 2) AS TimesAttType12Y,
  (SELECT SUM(TotalType1) FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID) AS TotalTimesAttType1,
  (SELECT TotalType2 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER)) AS TimesAttType2TY,
  (SELECT TotalType2 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER) - 1) AS TimesAttType2LY,
  (SELECT TotalType2 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER) - 2) AS TimesAttType22Y,
  (SELECT SUM(TotalType2) FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID) AS TotalTimesAttType2,
  (SELECT TotalType3 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER)) AS TimesAttType3TY,
  (SELECT TotalType3 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER) - 1) AS TimesAttType3LY,
  (SELECT TotalType3 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER) - 2) AS TimesAttType32Y,
  (SELECT SUM(TotalType3) FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID) AS TotalTimesAttType3,
  (SELECT TotalType4 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER)) AS TimesAttType4TY,
  (SELECT TotalType4 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER) - 1) AS TimesAttType4LY,
  (SELECT TotalType4 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER) - 2) AS TimesAttType42Y,
  (SELECT SUM(TotalType4) FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID) AS TotalTimesAttType4,
  (SELECT TotalType5 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER)) AS TimesAttType5TY,
  (SELECT TotalType5 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER) - 1) AS TimesAttType5LY,
  (SELECT TotalType5 FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID AND a1.[Year] = CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER) - 2) AS TimesAttType52Y,
  (SELECT SUM(TotalType5) FROM AttendanceSummary AS a1 WHERE a1.PersonID = a.PersonID) AS TotalTimesAttType5
FROM AttendanceSummary AS a;
