CREATE TABLE [ContributionFund] (
  [FundID] INTEGER PRIMARY KEY,
  [FundNumber] SHORT DEFAULT 0,
  [Name] TEXT(255) COLLATE NOCASE,
  [IncomeAccount] LONG DEFAULT 0,
  [BankAccount] LONG DEFAULT 0,
  [IsPledgeRenewed] YESNO DEFAULT 0,
  [Posting] CURRENCY DEFAULT 0,
  [NoteID] LONG DEFAULT 0,
  [UseFASB116] YESNO DEFAULT 0,
  [FASB116AccountID] LONG DEFAULT 0,
  [PostingPledged] CURRENCY DEFAULT 0,
  [IsInactive] YESNO DEFAULT 0,
  [IsWebSyncRequired] YESNO DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
