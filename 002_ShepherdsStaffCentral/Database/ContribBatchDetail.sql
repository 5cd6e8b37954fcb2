CREATE TABLE [ContribBatchDetail] (
  [GivingID] INTEGER PRIMARY KEY,
  [BatchID] LONG,
  [ContributorID] LONG,
  [FundID] LONG,
  [GivingAmount] DOUBLE,
  [DocumentNumber] TEXT(255),
  [TotalAmount] DOUBLE,
  [SpecialDescription] TEXT(255),
  [LastUpdateDateTime] DATETIME,
  [PostedByUserID] TEXT(255),
  [PostedDateTime] DATETIME,
  [SourceType] BYTE,
  [SourceID] LONG,
  [TransactionRef] LONG,
  [TransactionFundFee] DOUBLE,
  [TransactionType] SHORT
);
