CREATE TABLE [SubgroupCombinedDetail] (
  [StartWithType] TEXT(255),
  [Subgroup1Type] TEXT(255),
  [Subgroup2Type] TEXT(255),
  [Subgroup3Type] TEXT(255),
  [Subgroup4Type] TEXT(255),
  [SubgroupID] LONG,
  [StartWithSubgroupID] LONG,
  [Subgroup1ID] LONG,
  [Subgroup1Action] BYTE,
  [Subgroup2ID] LONG,
  [Subgroup2Action] BYTE,
  [Subgroup3ID] LONG,
  [Subgroup3Action] BYTE,
  [Subgroup4ID] LONG,
  [Subgroup4Action] BYTE
);
