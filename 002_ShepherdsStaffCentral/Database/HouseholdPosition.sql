CREATE TABLE [HouseholdPosition] (
  [PositionNumber] BYTE DEFAULT 0,
  [PositionName] TEXT(255) COLLATE NOCASE
);
-- The positions a person holds in a household (People.HouseholdPosition), named as the person editor compares them.
INSERT INTO [HouseholdPosition] VALUES (1, 'Head');
INSERT INTO [HouseholdPosition] VALUES (2, 'Spouse');
INSERT INTO [HouseholdPosition] VALUES (3, 'Child');
INSERT INTO [HouseholdPosition] VALUES (4, 'Other');
INSERT INTO [HouseholdPosition] VALUES (5, 'Deceased');
