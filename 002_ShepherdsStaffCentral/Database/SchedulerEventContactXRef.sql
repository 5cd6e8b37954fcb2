CREATE TABLE [SchedulerEventContactXRef] (
  [XRefID] LONG PRIMARY KEY,
  [EventID] LONG DEFAULT 0,
  [ContactID] LONG DEFAULT 0,
  [RoomID] LONG DEFAULT 0,
  [InventoryID] LONG DEFAULT 0
);
