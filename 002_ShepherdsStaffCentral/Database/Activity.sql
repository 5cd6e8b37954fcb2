CREATE TABLE [Activity] (
  [ActivityID] INTEGER PRIMARY KEY,
  [PersonID] LONG,
  [Activity] TEXT(255) COLLATE NOCASE,
  [Participation] TEXT(255) COLLATE NOCASE,
  [Office] TEXT(255) COLLATE NOCASE,
  [BeginDate] DATETIME,
  [EndDate] DATETIME,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
