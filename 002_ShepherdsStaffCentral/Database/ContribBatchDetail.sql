CREATE TABLE [ContribBatchDetail] (
  [DetailID] INTEGER PRIMARY KEY,
  [BatchID] LONG,
  [ContributorID] LONG,
  [FundID] LONG,
  [GivingAmount] DOUBLE,
  [DocumentNumber] TEXT(25) COLLATE NOCASE,
  [TotalAmount] DOUBLE,
  [SpecialDescription] TEXT(100) COLLATE NOCASE,
  [LastUpdateDateTime] DATETIME,
  [PostedByUserID] TEXT(8) COLLATE NOCASE,
  [PostedDateTime] DATETIME,
  [SourceType] BYTE,
  [SourceID] LONG,
  [TransactionRef] LONG,
  [TransactionFundFee] DOUBLE,
  [TransactionType] SHORT,
  [GivingID] LONG
);
