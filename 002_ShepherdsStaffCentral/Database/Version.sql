CREATE TABLE [Version] (
  [DatabaseID] TEXT(255)
);
-- DB_Read reads this one row at start (DatabaseID may stay empty).
INSERT INTO [Version] ([DatabaseID]) VALUES (NULL);
