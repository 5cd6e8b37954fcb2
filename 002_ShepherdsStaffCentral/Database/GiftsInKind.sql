CREATE TABLE [GiftsInKind] (
  [GIK_ID] LONG PRIMARY KEY,
  [GIK_Date] DATETIME,
  [GIK_Description] TEXT(255) COLLATE NOCASE,
  [GIK_Note] TEXT(255) COLLATE NOCASE,
  [Person1ID] LONG,
  [Person2ID] LONG,
  [PledgeID] LONG,
  [PledgeValue] DOUBLE,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
