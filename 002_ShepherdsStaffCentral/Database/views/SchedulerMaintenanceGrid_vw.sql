CREATE VIEW [SchedulerMaintenanceGrid_vw] AS
SELECT m.*
FROM SchedulerMaintenance AS m;
