CREATE TABLE [SubgroupDynamicDetail] (
  [LineNumber] BYTE,
  [OperatorID] BYTE,
  [SearchValue1] TEXT(255),
  [SearchValue2] TEXT(255),
  [FieldID] LONG,
  [SubgroupID] LONG
);
