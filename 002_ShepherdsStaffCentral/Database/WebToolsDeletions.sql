CREATE TABLE [WebToolsDeletions] (
  [IsWebSyncRequired] YESNO,
  [RecordID] LONG,
  [IDType] TEXT(255)
);
