CREATE TABLE [ContributionFundSummary] (
  [SummaryID] INTEGER PRIMARY KEY,
  [FundID] LONG,
  [SummaryDate] DATETIME,
  [AmountGiven] DOUBLE,
  [AmountPledged] DOUBLE,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
