CREATE TABLE [Activity] (
  [ActivityID] INTEGER PRIMARY KEY,
  [PersonID] LONG DEFAULT 0,
  [Activity] TEXT(255) COLLATE NOCASE,
  [Participation] TEXT(255) COLLATE NOCASE,
  [Office] TEXT(255) COLLATE NOCASE,
  [BeginDate] DATETIME,
  [EndDate] DATETIME,
  [NoteID] LONG DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
