CREATE TABLE [ChurchRegisterEvent] (
  [RegisterID] INTEGER PRIMARY KEY,
  [EventName] TEXT(255) COLLATE NOCASE,
  [EventDate] DATETIME,
  [EventType] TEXT(255) COLLATE NOCASE,
  [Location] TEXT(255) COLLATE NOCASE,
  [NonVisitorCount] LONG,
  [VisitorCount] LONG,
  [TotalCount] LONG,
  [Officiant] TEXT(255) COLLATE NOCASE,
  [EventNotes] TEXT(255) COLLATE NOCASE
);
