-- Jet's True and False as its expressions give them: Integer (Int16) -1 and 0. SQLite gives a view's column
-- no type of its own unless it names a table's column, so a view column that Jet computes as True/False
-- (IIF(..., True, False)) reads its value from here and so comes back as an Int16, as the code unboxes it.
CREATE TABLE [YesNoValue] (
  [Value] SHORT PRIMARY KEY
);
INSERT INTO [YesNoValue] ([Value]) VALUES (-1), (0);
