-- SQLite types a UNION's columns as its last SELECT declares them: Skill's NULL leaves ListInfo to each row's value.
CREATE VIEW [ASTSource_vw] AS
SELECT ActivityID AS RecordID, PersonID, 10 AS ListType, 'Activity' AS ListTypeName, Activity AS ListName, Participation AS ListCategory, Office AS ListInfo FROM Activity
UNION ALL SELECT TrainingID, PersonID, 12, 'Training', TrainingClass, Category, DateCompleted FROM Training
UNION ALL SELECT SkillID, PersonID, 11, 'Skill', Skill, Category, NULL FROM Skill;
