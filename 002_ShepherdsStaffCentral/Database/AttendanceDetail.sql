CREATE TABLE [AttendanceDetail] (
  [AttendanceDetailID] INTEGER PRIMARY KEY,
  [PersonID] LONG,
  [EventID] LONG,
  [Date] DATETIME,
  [Type1] YESNO DEFAULT 0,
  [Type2] YESNO DEFAULT 0,
  [Type3] YESNO DEFAULT 0,
  [Type4] YESNO DEFAULT 0,
  [Type5] YESNO DEFAULT 0,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME,
  [Visitor] TEXT(255),
  [BatchID] LONG,
  [BatchEnteredBy] TEXT(255),
  [BatchPostedBy] TEXT(255)
);
