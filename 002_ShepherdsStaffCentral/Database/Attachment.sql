CREATE TABLE [Attachment] (
  [AttachmentID] INTEGER PRIMARY KEY,
  [RecordID] LONG,
  [TableName] TEXT(255) COLLATE NOCASE,
  [ModuleID] TEXT(255) COLLATE NOCASE,
  [DisplayOrder] SHORT,
  [FileDescription] TEXT(255) COLLATE NOCASE,
  [FileName] TEXT(255) COLLATE NOCASE
);
