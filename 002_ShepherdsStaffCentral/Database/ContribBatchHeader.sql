CREATE TABLE [ContribBatchHeader] (
  [BatchID] INTEGER PRIMARY KEY,
  [BatchReference] TEXT(40) COLLATE NOCASE,
  [BatchDate] DATETIME,
  [EnteredByUserID] TEXT(8) COLLATE NOCASE,
  [LastUpdateByUserID] TEXT(8) COLLATE NOCASE,
  [PostedByUserID] TEXT(8) COLLATE NOCASE,
  [PostedDateTime] DATETIME,
  [BeingEditedByUserID] TEXT(8) COLLATE NOCASE,
  [SourceType] BYTE DEFAULT 0,
  [SourceID] LONG DEFAULT 0,
  [NoteID] LONG DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME,
  [BatchNumber] TEXT(255) COLLATE NOCASE
);
