CREATE TABLE [AccountSummary] (
  [Year] LONG DEFAULT 0,
  [AccountID] LONG DEFAULT 0,
  [BeginningBalance] DOUBLE DEFAULT 0
);
