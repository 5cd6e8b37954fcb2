CREATE TABLE [WebToolsDeletions] (
  [DeletionID] INTEGER PRIMARY KEY,
  [IsWebSyncRequired] YESNO DEFAULT 0,
  [RecordID] LONG,
  [IDType] TEXT(255)
);
