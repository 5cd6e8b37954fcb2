CREATE TABLE [ContribGiftInKind] (
  [GIK_ID] INTEGER PRIMARY KEY,
  [NoteID] LONG,
  [ContributorID] LONG,
  [PledgeValue] DOUBLE,
  [PledgeID] LONG,
  [GIK_Date] DATETIME,
  [GIK_Description] TEXT(255),
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
