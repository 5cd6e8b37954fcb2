CREATE TABLE [SchedulerEvent] (
  [EventID] LONG PRIMARY KEY,
  [RoomID] LONG,
  [ExpectedAttendance] LONG,
  [source_event_id] LONG,
  [EventName] TEXT(255),
  [EventType] TEXT(255),
  [EventNotes] TEXT(255),
  [EventDate] DATETIME,
  [EventBeginTime] DATETIME,
  [EventEndTime] DATETIME
);
