CREATE TABLE [ARAccount] (
  [SS_ID] LONG,
  [AccountType] TEXT(255)
);
