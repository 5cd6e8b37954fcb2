CREATE TABLE [AccountBudget] (
  [Month] DOUBLE,
  [Year] LONG,
  [AccountID] LONG,
  [Budget] TEXT(255) COLLATE NOCASE,
  [Actual] TEXT(255) COLLATE NOCASE
);
