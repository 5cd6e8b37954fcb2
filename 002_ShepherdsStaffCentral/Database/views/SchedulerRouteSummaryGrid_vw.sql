CREATE VIEW [SchedulerRouteSummaryGrid_vw] AS
SELECT s.*
FROM SchedulerRouteSummary AS s;
