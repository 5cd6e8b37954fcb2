CREATE TABLE [Ledger] (
  [TransactionID] LONG,
  [Amount] DOUBLE,
  [AccountID] LONG
);
