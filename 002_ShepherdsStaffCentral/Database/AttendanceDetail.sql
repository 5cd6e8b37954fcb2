CREATE TABLE [AttendanceDetail] (
  [AttendanceDetailID] INTEGER PRIMARY KEY,
  [PersonID] LONG DEFAULT 0,
  [EventID] LONG DEFAULT 0,
  [Date] DATETIME,
  [Type1] YESNO DEFAULT 0,
  [Type2] YESNO DEFAULT 0,
  [Type3] YESNO DEFAULT 0,
  [Type4] YESNO DEFAULT 0,
  [Type5] YESNO DEFAULT 0,
  [NoteID] LONG DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME,
  [Visitor] TEXT(255) COLLATE NOCASE,
  [BatchID] LONG DEFAULT 0,
  [BatchEnteredBy] TEXT(255) COLLATE NOCASE,
  [BatchPostedBy] TEXT(255) COLLATE NOCASE
);
