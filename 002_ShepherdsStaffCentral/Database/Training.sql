CREATE TABLE [Training] (
  [TrainingID] INTEGER PRIMARY KEY,
  [PersonID] LONG,
  [TrainingClass] TEXT(255) COLLATE NOCASE,
  [DateCompleted] DATETIME,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME,
  [Category] TEXT(255) COLLATE NOCASE
);
