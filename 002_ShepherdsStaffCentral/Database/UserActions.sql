CREATE TABLE [UserActions] (
  [UserActionID] INTEGER PRIMARY KEY,
  [UserID] TEXT(255) COLLATE NOCASE,
  [ModuleID] BYTE,
  [ActionID] SHORT,
  [ActionName] TEXT(255) COLLATE NOCASE,
  [DisplayOrder] LONG,
  [CreationDateTime] DATETIME
);
