CREATE TABLE [ContributorYearlyFundSummary] (
  [SummaryID] INTEGER PRIMARY KEY,
  [ContributorID] LONG,
  [FundID] LONG,
  [SummaryYear] TEXT(255),
  [TotalAmountGiven] CURRENCY,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
