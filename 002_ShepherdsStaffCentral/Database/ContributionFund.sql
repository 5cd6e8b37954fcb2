CREATE TABLE [ContributionFund] (
  [FundID] INTEGER PRIMARY KEY,
  [FundNumber] SHORT,
  [Name] TEXT(255),
  [IncomeAccount] LONG,
  [BankAccount] LONG,
  [IsPledgeRenewed] YESNO,
  [Posting] CURRENCY,
  [NoteID] LONG,
  [UseFASB116] YESNO,
  [FASB116AccountID] LONG,
  [PostingPledged] CURRENCY,
  [IsInactive] YESNO,
  [IsWebSyncRequired] YESNO,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
