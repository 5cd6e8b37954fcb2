CREATE TABLE [ContributorSummary] (
  [SummaryID] INTEGER PRIMARY KEY,
  [Person1ID] LONG DEFAULT 0,
  [Person2ID] LONG DEFAULT 0,
  [FundID] LONG DEFAULT 0,
  [Year] SHORT DEFAULT 0,
  [TotalAmountGiven] CURRENCY DEFAULT 0,
  [NoteID] LONG DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
