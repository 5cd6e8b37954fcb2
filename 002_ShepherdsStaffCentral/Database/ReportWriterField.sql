CREATE TABLE [ReportWriterField] (
  [FieldID] INTEGER PRIMARY KEY,
  [DisplayText] TEXT(255) COLLATE NOCASE,
  [DefaultColumnHeading] TEXT(255) COLLATE NOCASE,
  [DataTypeID] BYTE,
  [FieldSQL] TEXT(255) COLLATE NOCASE,
  [CategoryID] SHORT,
  [CategoryDisplayOrder] SHORT,
  [UserDefinedFieldID] LONG,
  [FieldSuffix] TEXT(255) COLLATE NOCASE,
  [ShowEventSelectionWindow] YESNO DEFAULT 0,
  [ShowFundSelectionWindow] YESNO DEFAULT 0
);
