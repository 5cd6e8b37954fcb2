CREATE TABLE [SchedulerEventRoomXRef] (
  [XRefID] LONG PRIMARY KEY,
  [EventID] LONG,
  [RoomID] LONG,
  [DisplayOrder] LONG,
  [ContactID] LONG
);
