CREATE TABLE [ChurchRegisterUserDef3] (
  [RegisterID] INTEGER PRIMARY KEY,
  [PersonName] TEXT(255),
  [PersonRegisterNumber] TEXT(255),
  [PersonBirthDate] DATETIME,
  [PersonBaptismDate] DATETIME,
  [PersonIsMember] YESNO DEFAULT 0,
  [EventDate] DATETIME,
  [Officiant] TEXT(255),
  [Location] TEXT(255),
  [EventNotes] TEXT(255),
  [PersonID] LONG
);
