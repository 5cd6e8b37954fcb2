CREATE TABLE [ContribBatchHeader] (
  [BatchID] INTEGER PRIMARY KEY,
  [BatchNumber] TEXT(255),
  [BatchDate] DATETIME,
  [EnteredByUserID] TEXT(255),
  [LastUpdateByUserID] TEXT(255),
  [PostedByUserID] TEXT(255),
  [PostedDateTime] DATETIME,
  [BeingEditedByUserID] TEXT(255),
  [SourceType] BYTE,
  [SourceID] LONG,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME,
  [BatchReference] TEXT(255)
);
