CREATE TABLE [ContributorYearlyFundSummary] (
  [SummaryID] INTEGER PRIMARY KEY,
  [ContributorID] LONG DEFAULT 0,
  [FundID] LONG DEFAULT 0,
  [SummaryYear] SHORT DEFAULT 0,
  [TotalAmountGiven] DOUBLE DEFAULT 0,
  [NoteID] LONG DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
