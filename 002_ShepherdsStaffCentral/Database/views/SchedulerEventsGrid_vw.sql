CREATE VIEW [SchedulerEventsGrid_vw] AS
SELECT e.*
FROM SchedulerEvent AS e;
