CREATE TABLE [Activity] (
  [ActivityID] INTEGER PRIMARY KEY,
  [PersonID] LONG,
  [Activity] TEXT(255),
  [Participation] TEXT(255),
  [Office] TEXT(255),
  [BeginDate] DATETIME,
  [EndDate] DATETIME,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
