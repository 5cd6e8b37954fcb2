CREATE TABLE [ContribPledges] (
  [PledgeID] INTEGER PRIMARY KEY,
  [ContributorID] LONG,
  [FundID] LONG,
  [PledgeAmount] DOUBLE,
  [FrequencyID] LONG,
  [BeginDate] DATETIME,
  [EndDate] DATETIME,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
