CREATE TABLE [SubgroupDynamicDetail] (
  [LineNumber] BYTE DEFAULT 0,
  [OperatorID] BYTE DEFAULT 0,
  [SearchValue1] TEXT(255) COLLATE NOCASE,
  [SearchValue2] TEXT(255) COLLATE NOCASE,
  [FieldID] LONG DEFAULT 0,
  [SubgroupID] LONG DEFAULT 0
);
