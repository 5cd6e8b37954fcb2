CREATE VIEW [ListSource_vw] AS
SELECT l.RecordID, c.HouseID, c.PersonID, l.ListType, l.FieldLocation, l.ListTypeName, l.ListName, l.ListCategory, l.ListInfo, l.NoteID,
  c.PersonName, c.VisibleCellPhone, c.VisibleHomePhone1, ifnull(c.VisiblePersonalEmail, c.VisibleHomeEmail) AS PrimaryVisibleEmail,
  c.MailingAddress, c.MailingCityStatePostal, c.MailingCountry, c.IsMember, c.ChurchParticipation, c.IsRemoved
FROM PersonAndContactSource_vw AS c INNER JOIN (
  SELECT ActivityID AS RecordID, PersonID, 10 AS ListType, 'P' AS FieldLocation, 'Activity' AS ListTypeName, Activity AS ListName, Participation AS ListCategory, Office AS ListInfo, NoteID FROM Activity
  UNION ALL SELECT SkillID, PersonID, 11, 'P', 'Skill', Skill, Category, NULL, NoteID FROM Skill
  UNION ALL SELECT TrainingID, PersonID, 12, 'P', 'Training class', TrainingClass, Category, DateCompleted, NoteID FROM Training
  UNION ALL SELECT PersonID, PersonID, 13, 'P', 'Church school grade', ChurchSchoolGrade, ChurchSchoolSection, NULL, NULL FROM People WHERE ChurchSchoolGrade IS NOT NULL
  UNION ALL SELECT PersonID, PersonID, 14, 'P', 'School grade', SchoolGrade, SchoolName, NULL, NULL FROM People WHERE SchoolGrade IS NOT NULL
  UNION ALL SELECT PersonID, PersonID, 17, 'P', 'Ministry group', MinistryGroup, NULL, NULL, NULL FROM People WHERE MinistryGroup IS NOT NULL
  UNION ALL SELECT p.PersonID, p.PersonID, 17, 'H', 'Ministry group', h.MinistryGroup, NULL, NULL, NULL FROM People AS p INNER JOIN Households AS h ON p.HouseID = h.HouseID WHERE p.HouseholdPosition = 1 AND h.MinistryGroup IS NOT NULL
  UNION ALL SELECT PersonID, PersonID, 18, 'P', 'Person assigned', PersonAssigned, NULL, NULL, NULL FROM People WHERE PersonAssigned IS NOT NULL
  UNION ALL SELECT p.PersonID, p.PersonID, 18, 'H', 'Person assigned', h.PersonAssigned, NULL, NULL, NULL FROM People AS p INNER JOIN Households AS h ON p.HouseID = h.HouseID WHERE p.HouseholdPosition = 1 AND h.PersonAssigned IS NOT NULL
) AS l ON l.PersonID = c.PersonID
WHERE c.ArchivalDateTime IS NULL;
