CREATE TABLE [ContribBatchDetail] (
  [DetailID] INTEGER PRIMARY KEY,
  [BatchID] LONG DEFAULT 0,
  [ContributorID] LONG DEFAULT 0,
  [FundID] LONG DEFAULT 0,
  [GivingAmount] DOUBLE DEFAULT 0,
  [DocumentNumber] TEXT(25) COLLATE NOCASE,
  [TotalAmount] DOUBLE DEFAULT 0,
  [SpecialDescription] TEXT(100) COLLATE NOCASE,
  [LastUpdateDateTime] DATETIME,
  [PostedByUserID] TEXT(8) COLLATE NOCASE,
  [PostedDateTime] DATETIME,
  [SourceType] BYTE DEFAULT 0,
  [SourceID] LONG DEFAULT 0,
  [TransactionRef] LONG DEFAULT 0,
  [TransactionFundFee] DOUBLE DEFAULT 0,
  [TransactionType] SHORT DEFAULT 0,
  [GivingID] LONG DEFAULT 0
);
