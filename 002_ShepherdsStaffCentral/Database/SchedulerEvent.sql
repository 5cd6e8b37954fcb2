CREATE TABLE [SchedulerEvent] (
  [EventID] LONG PRIMARY KEY,
  [RoomID] LONG,
  [ExpectedAttendance] LONG,
  [source_event_id] LONG,
  [EventName] TEXT(255) COLLATE NOCASE,
  [EventType] TEXT(255) COLLATE NOCASE,
  [EventNotes] TEXT(255) COLLATE NOCASE,
  [EventDate] DATETIME,
  [EventBeginTime] DATETIME,
  [EventEndTime] DATETIME
);
