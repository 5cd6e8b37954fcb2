CREATE TABLE [Subgroup] (
  [SubgroupID] INTEGER PRIMARY KEY,
  [SubgroupType] TEXT(255),
  [SubgroupName] TEXT(255),
  [SubgroupDescription] TEXT(255),
  [SubgroupCategory] TEXT(255),
  [IsMembership] YESNO,
  [IsAttendance] YESNO,
  [IsContributions] YESNO,
  [IsRestrictedByUserID] YESNO,
  [UserIDs] TEXT(255),
  [DateLastUsed] DATETIME,
  [LastUsedBy] TEXT(255),
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
