CREATE TABLE [SubgroupField] (
  [FieldID] LONG PRIMARY KEY,
  [DisplayText] TEXT(255),
  [FieldSQL] TEXT(255),
  [DataTypeID] BYTE,
  [IsAggregate] YESNO,
  [SpecialInstructionsCode] BYTE,
  [Category1ID] LONG,
  [Category1DisplayOrder] LONG,
  [Category2ID] LONG,
  [Category2DisplayOrder] LONG,
  [Category3ID] LONG,
  [Category3DisplayOrder] LONG,
  [UserDefinedFieldID] LONG,
  [FieldSuffix] TEXT(255)
);
