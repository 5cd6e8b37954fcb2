CREATE TABLE [ChurchRegisterConfirm] (
  [RegisterID] INTEGER PRIMARY KEY,
  [PersonName] TEXT(255),
  [PersonRegisterNumber] TEXT(255),
  [PersonBirthDate] DATETIME,
  [PersonBaptismDate] DATETIME,
  [EventDate] DATETIME,
  [Officiant] TEXT(255),
  [Location] TEXT(255),
  [FatherName] TEXT(255),
  [FatherIsMember] YESNO DEFAULT 0,
  [MotherMaidenName] TEXT(255),
  [MotherIsMember] YESNO DEFAULT 0,
  [EventNotes] TEXT(255),
  [PersonID] LONG
);
