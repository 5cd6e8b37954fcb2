CREATE TABLE [Version] (
  [DatabaseID] TEXT(255)
);
-- DB_Read reads this one row at start. DatabaseID names this database file to WebTools (32 hex digits,
-- as GetDatabaseWebToken checks): each database made from the schema gets its own.
INSERT INTO [Version] ([DatabaseID]) VALUES (upper(hex(randomblob(16))));
