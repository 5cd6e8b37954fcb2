CREATE TABLE [Transaction] (
  [TransactionID] INTEGER PRIMARY KEY,
  [Date] DATETIME
);
