CREATE TABLE [ChurchRegisterOfficer] (
  [RegisterID] INTEGER PRIMARY KEY,
  [PersonName] TEXT(255) COLLATE NOCASE,
  [PersonBirthDate] DATETIME,
  [PersonWeddingDate] DATETIME,
  [SpouseName] TEXT(255) COLLATE NOCASE,
  [CurrentResidence] TEXT(255) COLLATE NOCASE,
  [CurrentPhone] TEXT(255) COLLATE NOCASE,
  [CurrentEmail] TEXT(255) COLLATE NOCASE,
  [ReasonForLeaving] TEXT(255) COLLATE NOCASE,
  [OfficeTitle] TEXT(255) COLLATE NOCASE,
  [PersonRegisterNumber] TEXT(255) COLLATE NOCASE,
  [MinistryBeginDate] DATETIME,
  [MinistryEndDate] DATETIME,
  [EventNotes] TEXT(255) COLLATE NOCASE,
  [PersonID] LONG DEFAULT 0
);
