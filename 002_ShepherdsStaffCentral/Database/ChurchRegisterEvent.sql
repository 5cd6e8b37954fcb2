CREATE TABLE [ChurchRegisterEvent] (
  [RegisterID] INTEGER PRIMARY KEY,
  [EventName] TEXT(255),
  [EventDate] DATETIME,
  [EventType] TEXT(255),
  [Location] TEXT(255),
  [NonVisitorCount] LONG,
  [VisitorCount] LONG,
  [TotalCount] LONG,
  [Officiant] TEXT(255),
  [EventNotes] TEXT(255)
);
