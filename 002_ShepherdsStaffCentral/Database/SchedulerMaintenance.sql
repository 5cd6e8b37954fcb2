CREATE TABLE [SchedulerMaintenance] (
  [MaintenanceID] LONG PRIMARY KEY,
  [InventoryID] LONG,
  [MaintenanceType] TEXT(255),
  [MaintenanceDate] DATETIME,
  [MaintenanceDescription] TEXT(255),
  [MaintenanceByID] LONG,
  [MaintenanceInvoice] TEXT(255),
  [MaintenanceCost] CURRENCY,
  [MaintenanceMileage] LONG,
  [MaintenanceNotes] TEXT(255)
);
