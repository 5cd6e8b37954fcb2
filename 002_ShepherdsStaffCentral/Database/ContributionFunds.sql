CREATE TABLE [ContributionFunds] (
  [FundID] INTEGER PRIMARY KEY,
  [FundNumber] LONG,
  [FundName] TEXT(50),
  [IncomeAccountID] LONG,
  [BankAccountID] LONG,
  [AllowPledgeRenewal] YESNO DEFAULT 0,
  [UseFASB116] YESNO DEFAULT 0,
  [FASB116AccountID] LONG,
  [IsInactive] YESNO DEFAULT 0,
  [IsWebSyncRequired] YESNO DEFAULT 0,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
