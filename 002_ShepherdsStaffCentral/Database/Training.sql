CREATE TABLE [Training] (
  [TrainingID] INTEGER PRIMARY KEY,
  [PersonID] LONG DEFAULT 0,
  [TrainingClass] TEXT(255) COLLATE NOCASE,
  [DateCompleted] DATETIME,
  [NoteID] LONG DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME,
  [Category] TEXT(255) COLLATE NOCASE
);
