CREATE VIEW [SchedulerRouteWorkersGrid_vw] AS
SELECT x.*, NULL AS ContactName FROM SchedulerRouteWorkerXRef AS x;
