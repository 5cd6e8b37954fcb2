CREATE VIEW [SchedulerRouteGrid_vw] AS
SELECT r.*,
  (SELECT v.InventoryName FROM SchedulerInventory AS v WHERE v.InventoryID = r.RouteVehicleID1) AS Vehicle1Name,
  (SELECT v.InventoryName FROM SchedulerInventory AS v WHERE v.InventoryID = r.RouteVehicleID2) AS Vehicle2Name
FROM SchedulerRoute AS r;
