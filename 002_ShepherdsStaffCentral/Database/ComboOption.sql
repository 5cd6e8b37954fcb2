CREATE TABLE [ComboOption] (
  [HelpContextID] LONG,
  [CodeNumber] DOUBLE,
  [DisplayText] TEXT(255),
  [CodeText] TEXT(255),
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
