CREATE TABLE [Account] (
  [AccountID] INTEGER PRIMARY KEY,
  [Name] TEXT(255),
  [FundNumber] LONG,
  [AccountType] TEXT(255),
  [MajorGroup] TEXT(255),
  [MinorGroup] TEXT(255),
  [Sequence] TEXT(255),
  [IsBankAccount] YESNO DEFAULT 0,
  [IsActive] YESNO DEFAULT 0
);
