CREATE TABLE [ContributionFundSummary] (
  [SummaryID] INTEGER PRIMARY KEY,
  [FundID] LONG,
  [SummaryDate] DATETIME,
  [AmountGiven] CURRENCY,
  [AmountPledged] CURRENCY,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
