CREATE TABLE [ContribGiftInKind] (
  [GIK_ID] INTEGER PRIMARY KEY,
  [ContributorID] LONG DEFAULT 0,
  [GIK_Date] DATETIME,
  [GIK_Description] TEXT(100) COLLATE NOCASE,
  [PledgeID] LONG DEFAULT 0,
  [PledgeValue] DOUBLE DEFAULT 0,
  [NoteID] LONG DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
