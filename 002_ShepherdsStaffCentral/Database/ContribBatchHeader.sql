CREATE TABLE [ContribBatchHeader] (
  [BatchID] INTEGER PRIMARY KEY,
  [BatchReference] TEXT(40),
  [BatchDate] DATETIME,
  [EnteredByUserID] TEXT(8),
  [LastUpdateByUserID] TEXT(8),
  [PostedByUserID] TEXT(8),
  [PostedDateTime] DATETIME,
  [BeingEditedByUserID] TEXT(8),
  [SourceType] BYTE,
  [SourceID] LONG,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME,
  [BatchNumber] TEXT(255)
);
