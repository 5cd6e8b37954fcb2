CREATE TABLE [Subgroup] (
  [SubgroupID] INTEGER PRIMARY KEY,
  [SubgroupType] TEXT(255),
  [SubgroupName] TEXT(255),
  [SubgroupDescription] TEXT(255),
  [SubgroupCategory] TEXT(255),
  [IsMembership] YESNO DEFAULT 0,
  [IsAttendance] YESNO DEFAULT 0,
  [IsContributions] YESNO DEFAULT 0,
  [IsRestrictedByUserID] YESNO DEFAULT 0,
  [UserIDs] TEXT(255),
  [DateLastUsed] DATETIME,
  [LastUsedBy] TEXT(255),
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
