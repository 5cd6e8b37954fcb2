CREATE TABLE [SchedulerMaintenance] (
  [MaintenanceID] LONG PRIMARY KEY,
  [InventoryID] LONG,
  [MaintenanceType] TEXT(255) COLLATE NOCASE,
  [MaintenanceDate] DATETIME,
  [MaintenanceDescription] TEXT(255) COLLATE NOCASE,
  [MaintenanceByID] LONG,
  [MaintenanceInvoice] TEXT(255) COLLATE NOCASE,
  [MaintenanceCost] CURRENCY,
  [MaintenanceMileage] LONG,
  [MaintenanceNotes] TEXT(255) COLLATE NOCASE
);
