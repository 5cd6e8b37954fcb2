CREATE TABLE [WebToolsDeletions] (
  [DeletionID] INTEGER PRIMARY KEY,
  [IsWebSyncRequired] YESNO,
  [RecordID] LONG,
  [IDType] TEXT(255)
);
