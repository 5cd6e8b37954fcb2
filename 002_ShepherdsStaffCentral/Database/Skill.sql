CREATE TABLE [Skill] (
  [SkillID] INTEGER PRIMARY KEY,
  [PersonID] LONG,
  [Skill] TEXT(255) COLLATE NOCASE,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME,
  [Category] TEXT(255) COLLATE NOCASE
);
