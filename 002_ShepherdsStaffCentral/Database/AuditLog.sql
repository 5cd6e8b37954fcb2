CREATE TABLE [AuditLog] (
  [AuditID] INTEGER PRIMARY KEY,
  [DateTime] DATETIME,
  [Module] TEXT(255),
  [UserID] TEXT(255),
  [Description] TEXT(255)
);
