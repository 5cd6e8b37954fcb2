CREATE TABLE [Attendance] (
  [AttendanceID] INTEGER PRIMARY KEY,
  [BatchID] LONG DEFAULT 0,
  [PersonID] LONG DEFAULT 0,
  [Type1] YESNO DEFAULT 0,
  [Type2] YESNO DEFAULT 0,
  [Type3] YESNO DEFAULT 0,
  [Type4] YESNO DEFAULT 0,
  [Type5] YESNO DEFAULT 0,
  [NoteID] LONG DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME,
  [Visitor] TEXT(255) COLLATE NOCASE,
  [IsCheckedOut] YESNO DEFAULT 0,
  [CheckOutDateTime] DATETIME
);
