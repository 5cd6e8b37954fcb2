CREATE VIEW [SchedulerRouteGrid_vw] AS
SELECT r.*
FROM SchedulerRoute AS r;
