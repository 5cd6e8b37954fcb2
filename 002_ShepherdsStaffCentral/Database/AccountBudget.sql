CREATE TABLE [AccountBudget] (
  [Month] DOUBLE,
  [Year] LONG,
  [AccountID] LONG,
  [Budget] TEXT(255),
  [Actual] TEXT(255)
);
