CREATE TABLE [SchedulerMaintenance] (
  [MaintenanceID] LONG PRIMARY KEY,
  [InventoryID] LONG DEFAULT 0,
  [MaintenanceType] TEXT(255) COLLATE NOCASE,
  [MaintenanceDate] DATETIME,
  [MaintenanceDescription] TEXT(255) COLLATE NOCASE,
  [MaintenanceByID] LONG DEFAULT 0,
  [MaintenanceInvoice] TEXT(255) COLLATE NOCASE,
  [MaintenanceCost] CURRENCY DEFAULT 0,
  [MaintenanceMileage] LONG DEFAULT 0,
  [MaintenanceNotes] TEXT(255) COLLATE NOCASE
);
