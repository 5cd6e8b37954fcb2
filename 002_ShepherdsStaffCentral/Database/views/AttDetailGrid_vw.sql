CREATE VIEW [AttDetailGrid_vw] AS
SELECT a.*, NULL AS AttendanceDate FROM AttendanceDetail AS a LEFT JOIN People AS p ON a.PersonID = p.PersonID;
