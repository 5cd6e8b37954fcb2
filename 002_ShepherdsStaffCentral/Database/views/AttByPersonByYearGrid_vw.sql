CREATE VIEW [AttByPersonByYearGrid_vw] AS
SELECT a.* FROM AttendanceSummary AS a LEFT JOIN People AS p ON a.PersonID = p.PersonID;
