CREATE TABLE [SubgroupOperator] (
  [OperatorID] BYTE PRIMARY KEY,
  [OperatorName] TEXT(255) COLLATE NOCASE
);
