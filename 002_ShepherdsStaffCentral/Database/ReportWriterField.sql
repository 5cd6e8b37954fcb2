CREATE TABLE [ReportWriterField] (
  [FieldID] INTEGER PRIMARY KEY,
  [DisplayText] TEXT(255),
  [DefaultColumnHeading] TEXT(255),
  [DataTypeID] BYTE,
  [FieldSQL] TEXT(255),
  [CategoryID] SHORT,
  [CategoryDisplayOrder] SHORT,
  [UserDefinedFieldID] LONG,
  [FieldSuffix] TEXT(255),
  [ShowEventSelectionWindow] YESNO DEFAULT 0,
  [ShowFundSelectionWindow] YESNO DEFAULT 0
);
