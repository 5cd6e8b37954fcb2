CREATE TABLE [Pledge] (
  [PledgeID] INTEGER PRIMARY KEY,
  [Person1ID] LONG,
  [Person2ID] LONG,
  [StartDate] DATETIME,
  [EndDate] DATETIME,
  [FundID] LONG
);
