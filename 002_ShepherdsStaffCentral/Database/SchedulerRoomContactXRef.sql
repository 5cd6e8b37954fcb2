CREATE TABLE [SchedulerRoomContactXRef] (
  [XRefID] LONG PRIMARY KEY,
  [RoomID] LONG,
  [ContactID] LONG
);
