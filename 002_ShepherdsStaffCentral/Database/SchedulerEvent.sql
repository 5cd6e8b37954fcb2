CREATE TABLE [SchedulerEvent] (
  [EventID] LONG PRIMARY KEY,
  [RoomID] LONG DEFAULT 0,
  [ExpectedAttendance] LONG DEFAULT 0,
  [source_event_id] LONG DEFAULT 0,
  [EventName] TEXT(255) COLLATE NOCASE,
  [EventType] TEXT(255) COLLATE NOCASE,
  [EventNotes] TEXT(255) COLLATE NOCASE,
  [EventDate] DATETIME,
  [EventBeginTime] DATETIME,
  [EventEndTime] DATETIME
);
