CREATE TABLE [SubgroupCombinedDetail] (
  [StartWithSubgroupID] LONG DEFAULT 0,
  [Subgroup1ID] LONG DEFAULT 0,
  [Subgroup1Action] BYTE DEFAULT 0,
  [Subgroup2ID] LONG DEFAULT 0,
  [Subgroup2Action] BYTE DEFAULT 0,
  [Subgroup3ID] LONG DEFAULT 0,
  [Subgroup3Action] BYTE DEFAULT 0,
  [Subgroup4ID] LONG DEFAULT 0,
  [Subgroup4Action] BYTE DEFAULT 0,
  [SubgroupID] LONG DEFAULT 0
);
