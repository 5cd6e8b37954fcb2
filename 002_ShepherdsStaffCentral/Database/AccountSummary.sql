CREATE TABLE [AccountSummary] (
  [Year] LONG,
  [AccountID] LONG,
  [BeginningBalance] DOUBLE
);
