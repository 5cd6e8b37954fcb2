CREATE TABLE [SchedulerRoomInventoryXRef] (
  [XRefID] LONG PRIMARY KEY,
  [RoomID] LONG DEFAULT 0,
  [InventoryID] LONG DEFAULT 0,
  [QtyThisRoom] LONG DEFAULT 0
);
