CREATE VIEW [SchedulerMaintenanceGrid_vw] AS
SELECT m.*,
  (SELECT i.InventoryName FROM SchedulerInventory AS i WHERE i.InventoryID = m.InventoryID) AS InventoryName,
  (SELECT c.ContactName FROM SchedulerContact AS c WHERE c.ContactID = m.MaintenanceByID) AS MaintenanceBy
FROM SchedulerMaintenance AS m;
