CREATE TABLE [SubgroupDynamicDetail] (
  [LineNumber] BYTE,
  [OperatorID] BYTE,
  [SearchValue1] TEXT(255) COLLATE NOCASE,
  [SearchValue2] TEXT(255) COLLATE NOCASE,
  [FieldID] LONG,
  [SubgroupID] LONG
);
