CREATE TABLE [ContributionFund] (
  [FundID] INTEGER PRIMARY KEY,
  [FundNumber] SHORT,
  [Name] TEXT(255),
  [IncomeAccount] LONG,
  [BankAccount] LONG,
  [IsPledgeRenewed] YESNO DEFAULT 0,
  [Posting] CURRENCY,
  [NoteID] LONG,
  [UseFASB116] YESNO DEFAULT 0,
  [FASB116AccountID] LONG,
  [PostingPledged] CURRENCY,
  [IsInactive] YESNO DEFAULT 0,
  [IsWebSyncRequired] YESNO DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
