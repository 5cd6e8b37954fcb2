CREATE TABLE [ComboOption] (
  [HelpContextID] LONG,
  [CodeNumber] LONG,
  [DisplayText] TEXT(255),
  [CodeText] TEXT(255),
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
