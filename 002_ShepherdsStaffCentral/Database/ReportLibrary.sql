CREATE TABLE [ReportLibrary] (
  [RecordID] INTEGER PRIMARY KEY,
  [ModuleID] TEXT(255),
  [FormID] TEXT(255),
  [ReportName] TEXT(255),
  [ReportDescription] TEXT(255),
  [Setting1] TEXT(255),
  [Setting2] TEXT(255),
  [Setting3] TEXT(255),
  [Setting4] TEXT(255),
  [Setting5] TEXT(255),
  [Setting6] TEXT(255),
  [Memo1] MEMO,
  [Memo2] MEMO,
  [Memo3] MEMO,
  [Memo4] MEMO,
  [Setting7] TEXT(255)
);
