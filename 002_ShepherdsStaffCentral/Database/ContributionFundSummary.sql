CREATE TABLE [ContributionFundSummary] (
  [SummaryID] INTEGER PRIMARY KEY,
  [FundID] LONG DEFAULT 0,
  [SummaryDate] DATETIME,
  [AmountGiven] DOUBLE DEFAULT 0,
  [AmountPledged] DOUBLE DEFAULT 0,
  [NoteID] LONG DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
