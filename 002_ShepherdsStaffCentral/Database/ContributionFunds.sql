CREATE TABLE [ContributionFunds] (
  [FundID] INTEGER PRIMARY KEY,
  [FundNumber] LONG,
  [FundName] TEXT(50),
  [IncomeAccountID] LONG,
  [BankAccountID] LONG,
  [AllowPledgeRenewal] YESNO,
  [UseFASB116] YESNO,
  [FASB116AccountID] LONG,
  [IsInactive] YESNO,
  [IsWebSyncRequired] YESNO,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
