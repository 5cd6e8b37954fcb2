CREATE TABLE [SchedulerEventContactXRef] (
  [XRefID] LONG PRIMARY KEY,
  [EventID] LONG,
  [ContactID] LONG,
  [RoomID] LONG,
  [InventoryID] LONG
);
