CREATE TABLE [SubgroupField] (
  [FieldID] LONG PRIMARY KEY,
  [DisplayText] TEXT(255) COLLATE NOCASE,
  [UserDefinedFieldID] LONG,
  [FieldSuffix] TEXT(255) COLLATE NOCASE,
  [DataTypeID] BYTE,
  [IsAggregate] YESNO DEFAULT 0,
  [FieldSQL] TEXT(255) COLLATE NOCASE,
  [Category1ID] SHORT,
  [Category1DisplayOrder] SHORT,
  [SpecialInstructionsCode] BYTE
);
