CREATE TABLE [ContribPledges] (
  [PledgeID] INTEGER PRIMARY KEY,
  [ContributorID] LONG DEFAULT 0,
  [FundID] LONG DEFAULT 0,
  [PledgeAmount] DOUBLE DEFAULT 0,
  [FrequencyID] LONG DEFAULT 0,
  [BeginDate] DATETIME,
  [EndDate] DATETIME,
  [NoteID] LONG DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
