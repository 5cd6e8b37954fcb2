CREATE TABLE [WebToolsDeletions] (
  [DeletionID] INTEGER PRIMARY KEY,
  [IsWebSyncRequired] YESNO DEFAULT 0,
  [RecordID] LONG DEFAULT 0,
  [IDType] TEXT(255) COLLATE NOCASE
);
