CREATE TABLE [Death] (
  [DeathID] INTEGER PRIMARY KEY,
  [IDType] TEXT(255) COLLATE NOCASE,
  [ID] LONG,
  [DateOfDeath] DATETIME,
  [NameOfDeceased] TEXT(255) COLLATE NOCASE,
  [Relationship] TEXT(255) COLLATE NOCASE,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
