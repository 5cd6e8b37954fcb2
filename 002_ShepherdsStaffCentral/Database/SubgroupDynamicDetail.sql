CREATE TABLE [SubgroupDynamicDetail] (
  [FieldDisplayText] TEXT(255),
  [FieldSQL] TEXT(255),
  [OperatorName] TEXT(255),
  [SearchValue1] TEXT(255),
  [SearchValue2] TEXT(255),
  [SubgroupID] LONG,
  [LineNumber] BYTE,
  [FieldID] LONG,
  [FieldDataTypeID] BYTE,
  [FieldIsAggregate] YESNO,
  [FieldCategory1ID] LONG,
  [FieldIsMonthNumber] YESNO,
  [OperatorID] BYTE,
  [OperatorIsARange] YESNO
);
