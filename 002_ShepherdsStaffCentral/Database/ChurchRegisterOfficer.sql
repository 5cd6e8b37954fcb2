CREATE TABLE [ChurchRegisterOfficer] (
  [RegisterID] INTEGER PRIMARY KEY,
  [PersonName] TEXT(255),
  [PersonBirthDate] DATETIME,
  [PersonWeddingDate] DATETIME,
  [SpouseName] TEXT(255),
  [CurrentResidence] TEXT(255),
  [CurrentPhone] TEXT(255),
  [CurrentEmail] TEXT(255),
  [ReasonForLeaving] TEXT(255),
  [OfficeTitle] TEXT(255),
  [PersonRegisterNumber] TEXT(255),
  [MinistryBeginDate] DATETIME,
  [MinistryEndDate] DATETIME,
  [EventNotes] TEXT(255),
  [PersonID] LONG
);
