CREATE TABLE [ChurchRegisterEvent] (
  [RegisterID] INTEGER PRIMARY KEY,
  [EventName] TEXT(255) COLLATE NOCASE,
  [EventDate] DATETIME,
  [EventType] TEXT(255) COLLATE NOCASE,
  [Location] TEXT(255) COLLATE NOCASE,
  [NonVisitorCount] LONG DEFAULT 0,
  [VisitorCount] LONG DEFAULT 0,
  [TotalCount] LONG DEFAULT 0,
  [Officiant] TEXT(255) COLLATE NOCASE,
  [EventNotes] TEXT(255) COLLATE NOCASE
);
