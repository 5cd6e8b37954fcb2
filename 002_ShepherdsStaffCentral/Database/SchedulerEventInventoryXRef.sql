CREATE TABLE [SchedulerEventInventoryXRef] (
  [XRefID] LONG PRIMARY KEY,
  [EventID] LONG,
  [InventoryID] LONG,
  [QtyThisEvent] LONG
);
