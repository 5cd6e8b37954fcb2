CREATE TABLE [ChurchRegisterFuneral] (
  [RegisterID] INTEGER PRIMARY KEY,
  [PersonName] TEXT(255) COLLATE NOCASE,
  [PersonRegisterNumber] TEXT(255) COLLATE NOCASE,
  [PersonBirthDate] DATETIME,
  [PersonBirthPlace] TEXT(255) COLLATE NOCASE,
  [PersonIsMember] YESNO DEFAULT 0,
  [EventDate] DATETIME,
  [Officiant] TEXT(255) COLLATE NOCASE,
  [PersonDeathDate] DATETIME,
  [DeathLocation] TEXT(255) COLLATE NOCASE,
  [FuneralLocation] TEXT(255) COLLATE NOCASE,
  [BurialLocation] TEXT(255) COLLATE NOCASE,
  [EventNotes] TEXT(255) COLLATE NOCASE,
  [PersonID] LONG DEFAULT 0
);
