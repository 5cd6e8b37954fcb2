CREATE TABLE [UserDefinedField] (
  [FieldID] LONG PRIMARY KEY,
  [DisplayText] TEXT(255) COLLATE NOCASE,
  [FieldName] TEXT(255) COLLATE NOCASE
);
-- The labels of the Membership fields the user can rename (SS_Project reads them by FieldID; the program only updates them).
INSERT INTO [UserDefinedField] ([FieldID], [DisplayText], [FieldName]) VALUES
  (201030, 'Household option 1', 'HouseholdOption1'),
  (201031, 'Household text 1', 'HouseholdText1'),
  (201032, 'Household date 1', 'HouseholdDate1'),
  (201033, 'Household option 2', 'HouseholdOption2'),
  (201034, 'Household text 2', 'HouseholdText2'),
  (201035, 'Household date 2', 'HouseholdDate2'),
  (201036, 'Household option 3', 'HouseholdOption3'),
  (201037, 'Household text 3', 'HouseholdText3'),
  (201038, 'Household date 3', 'HouseholdDate3'),
  (201039, 'Household yes/no 1', 'HouseholdYesNo1'),
  (201040, 'Household yes/no 2', 'HouseholdYesNo2'),
  (201041, 'Household yes/no 3', 'HouseholdYesNo3'),
  (204002, 'Church defined 2', 'ChurchDefined2'),
  (204003, 'Church defined 1', 'ChurchDefined1'),
  (204004, 'Church school', 'ChurchSchool'),
  (204005, 'Church defined 3', 'ChurchDefined3'),
  (204060, 'Person option 1', 'PersonOption1'),
  (204061, 'Person text 1', 'PersonText1'),
  (204062, 'Person date 1', 'PersonDate1'),
  (204063, 'Person option 2', 'PersonOption2'),
  (204064, 'Person text 2', 'PersonText2'),
  (204065, 'Person date 2', 'PersonDate2'),
  (204066, 'Person option 3', 'PersonOption3'),
  (204067, 'Person text 3', 'PersonText3'),
  (204068, 'Person date 3', 'PersonDate3'),
  (204069, 'Person yes/no 1', 'PersonYesNo1'),
  (204070, 'Person yes/no 2', 'PersonYesNo2'),
  (204071, 'Person yes/no 3', 'PersonYesNo3'),
  (204080, 'Bible verse', 'BibleVerse'),
  (204081, 'Pastoral care', 'PastoralCare'),
  (204082, 'Service planning', 'ServicePlanning');
-- The names of the five attendance types (SS_Project reads them by FieldID; Tools/Settings renames them).
INSERT INTO [UserDefinedField] ([FieldID], [DisplayText], [FieldName]) VALUES
  (499001, 'Worship', 'AttendanceType1'),
  (499002, 'Communion', 'AttendanceType2'),
  (499003, 'Sunday School', 'AttendanceType3'),
  (499004, 'Other 1', 'AttendanceType4'),
  (499005, 'Other 2', 'AttendanceType5');
