CREATE TABLE [SchedulerRoom] (
  [RoomID] LONG PRIMARY KEY,
  [RoomName] TEXT(255),
  [RoomType] TEXT(255),
  [RoomLocation] TEXT(255),
  [RoomMaxOccupancy] LONG,
  [RoomSize] TEXT(255),
  [RoomNotes] TEXT(255),
  [IsActive] YESNO DEFAULT 0,
  [PhotoFilename] TEXT(255),
  [PhotoDate] DATETIME
);
