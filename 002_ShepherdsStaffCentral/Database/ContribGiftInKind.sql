CREATE TABLE [ContribGiftInKind] (
  [GIK_ID] INTEGER PRIMARY KEY,
  [ContributorID] LONG,
  [GIK_Date] DATETIME,
  [GIK_Description] TEXT(100) COLLATE NOCASE,
  [PledgeID] LONG,
  [PledgeValue] DOUBLE,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
