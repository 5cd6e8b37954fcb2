CREATE TABLE [SubgroupField] (
  [FieldID] LONG PRIMARY KEY,
  [DisplayText] TEXT(255),
  [UserDefinedFieldID] LONG,
  [FieldSuffix] TEXT(255),
  [DataTypeID] BYTE,
  [IsAggregate] YESNO DEFAULT 0,
  [FieldSQL] TEXT(255),
  [Category1ID] SHORT,
  [Category1DisplayOrder] SHORT,
  [SpecialInstructionsCode] BYTE
);
