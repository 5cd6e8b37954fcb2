CREATE TABLE [SchedulerRoomContactXRef] (
  [XRefID] LONG PRIMARY KEY,
  [RoomID] LONG DEFAULT 0,
  [ContactID] LONG DEFAULT 0
);
