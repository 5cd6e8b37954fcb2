CREATE TABLE [SchedulerEventInventoryXRef] (
  [XRefID] LONG PRIMARY KEY,
  [EventID] LONG DEFAULT 0,
  [InventoryID] LONG DEFAULT 0,
  [QtyThisEvent] LONG DEFAULT 0
);
