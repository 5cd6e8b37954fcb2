CREATE TABLE [UserActions] (
  [UserActionID] INTEGER PRIMARY KEY,
  [UserID] TEXT(255),
  [ModuleID] BYTE,
  [ActionID] SHORT,
  [ActionName] TEXT(255),
  [DisplayOrder] LONG,
  [CreationDateTime] DATETIME
);
