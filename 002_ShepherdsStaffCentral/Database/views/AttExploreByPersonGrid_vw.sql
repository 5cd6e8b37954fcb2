CREATE VIEW [AttExploreByPersonGrid_vw] AS
SELECT a.* FROM AttendanceDetail AS a LEFT JOIN Event AS e ON a.EventID = e.EventID;
