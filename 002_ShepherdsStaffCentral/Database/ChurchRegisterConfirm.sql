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
  [FatherIsMember] YESNO,
  [MotherMaidenName] TEXT(255),
  [MotherIsMember] YESNO,
  [EventNotes] TEXT(255),
  [PersonID] LONG
);
