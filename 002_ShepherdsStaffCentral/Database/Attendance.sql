CREATE TABLE [Attendance] (
  [AttendanceID] INTEGER PRIMARY KEY,
  [BatchID] LONG,
  [PersonID] LONG,
  [Type1] YESNO,
  [Type2] YESNO,
  [Type3] YESNO,
  [Type4] YESNO,
  [Type5] YESNO,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME,
  [Visitor] TEXT(255),
  [IsCheckedOut] YESNO,
  [CheckOutDateTime] DATETIME
);
