CREATE TABLE [SchedulerRoomInventoryXRef] (
  [XRefID] LONG PRIMARY KEY,
  [RoomID] LONG,
  [InventoryID] LONG,
  [QtyThisRoom] LONG
);
