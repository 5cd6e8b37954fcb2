CREATE VIEW [ASTSource_vw] AS
SELECT ActivityID AS RecordID, PersonID, 10 AS ListType, 'Activity' AS ListTypeName, Activity AS ListName FROM Activity
UNION ALL SELECT SkillID, PersonID, 11, 'Skill', Skill FROM Skill
UNION ALL SELECT TrainingID, PersonID, 12, 'Training', TrainingClass FROM Training;
