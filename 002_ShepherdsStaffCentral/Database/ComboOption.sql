CREATE TABLE [ComboOption] (
  [HelpContextID] LONG,
  [CodeNumber] DOUBLE,
  [DisplayText] TEXT(255) COLLATE NOCASE,
  [CodeText] TEXT(255) COLLATE NOCASE,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
