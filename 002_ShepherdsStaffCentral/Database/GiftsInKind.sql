CREATE TABLE [GiftsInKind] (
  [GIK_ID] LONG PRIMARY KEY,
  [GIK_Date] DATETIME,
  [GIK_Description] TEXT(255),
  [GIK_Note] TEXT(255),
  [Person1ID] LONG,
  [Person2ID] LONG,
  [PledgeID] LONG,
  [PledgeValue] DOUBLE,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
