CREATE TABLE [ContributionFunds] (
  [FundID] INTEGER PRIMARY KEY,
  [FundNumber] LONG DEFAULT 0,
  [FundName] TEXT(50) COLLATE NOCASE,
  [IncomeAccountID] LONG DEFAULT 0,
  [BankAccountID] LONG DEFAULT 0,
  [AllowPledgeRenewal] YESNO DEFAULT 0,
  [UseFASB116] YESNO DEFAULT 0,
  [FASB116AccountID] LONG DEFAULT 0,
  [IsInactive] YESNO DEFAULT 0,
  [IsWebSyncRequired] YESNO DEFAULT 0,
  [NoteID] LONG DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
