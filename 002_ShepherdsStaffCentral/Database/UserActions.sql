CREATE TABLE [UserActions] (
  [UserActionID] INTEGER PRIMARY KEY,
  [UserID] TEXT(255) COLLATE NOCASE,
  [ModuleID] BYTE DEFAULT 0,
  [ActionID] SHORT DEFAULT 0,
  [ActionName] TEXT(255) COLLATE NOCASE,
  [DisplayOrder] LONG DEFAULT 0,
  [CreationDateTime] DATETIME
);
