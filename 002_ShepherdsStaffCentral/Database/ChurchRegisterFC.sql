CREATE TABLE [ChurchRegisterFC] (
  [RegisterID] INTEGER PRIMARY KEY,
  [PersonName] TEXT(255) COLLATE NOCASE,
  [PersonRegisterNumber] TEXT(255) COLLATE NOCASE,
  [PersonBirthDate] DATETIME,
  [PersonBaptismDate] DATETIME,
  [PersonIsMember] YESNO DEFAULT 0,
  [EventDate] DATETIME,
  [Officiant] TEXT(255) COLLATE NOCASE,
  [Location] TEXT(255) COLLATE NOCASE,
  [EventNotes] TEXT(255) COLLATE NOCASE,
  [PersonID] LONG DEFAULT 0
);
