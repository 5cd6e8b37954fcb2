CREATE TABLE [ContributorYearlyFundSummary] (
  [SummaryID] INTEGER PRIMARY KEY,
  [ContributorID] LONG,
  [FundID] LONG,
  [SummaryYear] SHORT,
  [TotalAmountGiven] DOUBLE,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
