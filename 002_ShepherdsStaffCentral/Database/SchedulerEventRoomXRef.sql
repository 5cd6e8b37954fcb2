CREATE TABLE [SchedulerEventRoomXRef] (
  [XRefID] LONG PRIMARY KEY,
  [EventID] LONG DEFAULT 0,
  [RoomID] LONG DEFAULT 0,
  [DisplayOrder] LONG DEFAULT 0,
  [ContactID] LONG DEFAULT 0
);
