CREATE TABLE [Death] (
  [DeathID] INTEGER PRIMARY KEY,
  [IDType] TEXT(255),
  [ID] LONG,
  [DateOfDeath] DATETIME,
  [NameOfDeceased] TEXT(255),
  [Relationship] TEXT(255),
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
