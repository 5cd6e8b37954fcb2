CREATE TABLE [ContributorSummary] (
  [SummaryID] INTEGER PRIMARY KEY,
  [Person1ID] LONG,
  [Person2ID] LONG,
  [FundID] LONG,
  [Year] SHORT,
  [TotalAmountGiven] CURRENCY,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
