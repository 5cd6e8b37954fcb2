CREATE TABLE [Skill] (
  [SkillID] INTEGER PRIMARY KEY,
  [PersonID] LONG,
  [Skill] TEXT(255),
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME,
  [Category] TEXT(255)
);
