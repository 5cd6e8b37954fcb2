CREATE TABLE [Subgroup] (
  [SubgroupID] INTEGER PRIMARY KEY,
  [SubgroupType] TEXT(255) COLLATE NOCASE,
  [SubgroupName] TEXT(255) COLLATE NOCASE,
  [SubgroupDescription] TEXT(255) COLLATE NOCASE,
  [SubgroupCategory] TEXT(255) COLLATE NOCASE,
  [IsMembership] YESNO DEFAULT 0,
  [IsAttendance] YESNO DEFAULT 0,
  [IsContributions] YESNO DEFAULT 0,
  [IsRestrictedByUserID] YESNO DEFAULT 0,
  [UserIDs] TEXT(255) COLLATE NOCASE,
  [DateLastUsed] DATETIME,
  [LastUsedBy] TEXT(255) COLLATE NOCASE,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
