CREATE TABLE [ChurchRegisterConfirm] (
  [RegisterID] INTEGER PRIMARY KEY,
  [PersonName] TEXT(255) COLLATE NOCASE,
  [PersonRegisterNumber] TEXT(255) COLLATE NOCASE,
  [PersonBirthDate] DATETIME,
  [PersonBaptismDate] DATETIME,
  [EventDate] DATETIME,
  [Officiant] TEXT(255) COLLATE NOCASE,
  [Location] TEXT(255) COLLATE NOCASE,
  [FatherName] TEXT(255) COLLATE NOCASE,
  [FatherIsMember] YESNO DEFAULT 0,
  [MotherMaidenName] TEXT(255) COLLATE NOCASE,
  [MotherIsMember] YESNO DEFAULT 0,
  [EventNotes] TEXT(255) COLLATE NOCASE,
  [PersonID] LONG DEFAULT 0
);
