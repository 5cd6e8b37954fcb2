CREATE VIEW [SchedulerRouteContactsGrid_vw] AS
SELECT x.*, NULL AS ContactName FROM SchedulerRouteRiderXRef AS x;
