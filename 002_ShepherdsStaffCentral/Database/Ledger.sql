CREATE TABLE [Ledger] (
  [TransactionID] LONG DEFAULT 0,
  [Amount] DOUBLE DEFAULT 0,
  [AccountID] LONG DEFAULT 0
);
