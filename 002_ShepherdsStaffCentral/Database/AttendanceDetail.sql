CREATE TABLE [AttendanceDetail] (
  [AttendanceDetailID] INTEGER PRIMARY KEY,
  [PersonID] LONG,
  [EventID] LONG,
  [Date] DATETIME,
  [Type1] YESNO,
  [Type2] YESNO,
  [Type3] YESNO,
  [Type4] YESNO,
  [Type5] YESNO,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME,
  [Visitor] TEXT(255),
  [BatchID] LONG,
  [BatchEnteredBy] TEXT(255),
  [BatchPostedBy] TEXT(255)
);
