CREATE TABLE [Attachment] (
  [AttachmentID] INTEGER PRIMARY KEY,
  [RecordID] LONG,
  [TableName] TEXT(255),
  [ModuleID] TEXT(255),
  [DisplayOrder] SHORT,
  [FileDescription] TEXT(255),
  [FileName] TEXT(255)
);
