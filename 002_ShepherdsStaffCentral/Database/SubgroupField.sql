CREATE TABLE [SubgroupField] (
  [FieldID] LONG PRIMARY KEY,
  [DisplayText] TEXT(255) COLLATE NOCASE,
  [UserDefinedFieldID] LONG DEFAULT 0,
  [FieldSuffix] TEXT(255) COLLATE NOCASE,
  [DataTypeID] BYTE DEFAULT 0,
  [IsAggregate] YESNO DEFAULT 0,
  [FieldSQL] TEXT(255) COLLATE NOCASE,
  [Category1ID] SHORT DEFAULT 0,
  [Category1DisplayOrder] SHORT DEFAULT 0,
  [SpecialInstructionsCode] BYTE DEFAULT 0
);
