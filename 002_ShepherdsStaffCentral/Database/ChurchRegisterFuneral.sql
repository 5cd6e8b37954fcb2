CREATE TABLE [ChurchRegisterFuneral] (
  [RegisterID] INTEGER PRIMARY KEY,
  [PersonName] TEXT(255),
  [PersonRegisterNumber] TEXT(255),
  [PersonBirthDate] DATETIME,
  [PersonBirthPlace] TEXT(255),
  [PersonIsMember] YESNO DEFAULT 0,
  [EventDate] DATETIME,
  [Officiant] TEXT(255),
  [PersonDeathDate] DATETIME,
  [DeathLocation] TEXT(255),
  [FuneralLocation] TEXT(255),
  [BurialLocation] TEXT(255),
  [EventNotes] TEXT(255),
  [PersonID] LONG
);
