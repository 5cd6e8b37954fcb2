CREATE TABLE [SubgroupCombinedDetail] (
  [StartWithSubgroupID] LONG,
  [Subgroup1ID] LONG,
  [Subgroup1Action] BYTE,
  [Subgroup2ID] LONG,
  [Subgroup2Action] BYTE,
  [Subgroup3ID] LONG,
  [Subgroup3Action] BYTE,
  [Subgroup4ID] LONG,
  [Subgroup4Action] BYTE,
  [SubgroupID] LONG
);
