CREATE TABLE [SSUniteImportChanges] (
  [PersonID] LONG,
  [DateOfChange] DATETIME,
  [UserID] TEXT(255),
  [FieldName] TEXT(255),
  [OriginalData] TEXT(255),
  [NewData] TEXT(255)
);
