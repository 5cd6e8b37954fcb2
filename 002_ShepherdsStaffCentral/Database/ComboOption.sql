CREATE TABLE [ComboOption] (
  [HelpContextID] LONG DEFAULT 0,
  [CodeNumber] DOUBLE DEFAULT 0,
  [DisplayText] TEXT(255) COLLATE NOCASE,
  [CodeText] TEXT(255) COLLATE NOCASE,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
-- The options the person editor sets by name when membership changes: participation "Active" for a member,
-- "Visitor" for a non-member, whose membership code is 4 (Visitor).
INSERT INTO [ComboOption] ([HelpContextID], [CodeNumber], [DisplayText]) VALUES (2040191, 0, 'Active');
INSERT INTO [ComboOption] ([HelpContextID], [CodeNumber], [DisplayText]) VALUES (2040192, 0, 'Visitor');
INSERT INTO [ComboOption] ([HelpContextID], [CodeNumber], [DisplayText]) VALUES (2040193, 4, 'Visitor');
-- The school grade (204048) and church school grade (204049) names, CodeNumber the grade number Promote Students
-- moves on (18 is grade 12, 0 graduated) and gives each person its name back by.
INSERT INTO [ComboOption] ([HelpContextID], [CodeNumber], [DisplayText]) VALUES (204048, 1, 'Nursery'), (204048, 2, 'Age 1'), (204048, 3, 'Age 2'), (204048, 4, 'Age 3'), (204048, 5, 'Pre-K'), (204048, 6, 'Kindergarten'), (204048, 7, 'Grade 1'), (204048, 8, 'Grade 2'), (204048, 9, 'Grade 3'), (204048, 10, 'Grade 4'), (204048, 11, 'Grade 5'), (204048, 12, 'Grade 6'), (204048, 13, 'Grade 7'), (204048, 14, 'Grade 8'), (204048, 15, 'Grade 9'), (204048, 16, 'Grade 10'), (204048, 17, 'Grade 11'), (204048, 18, 'Grade 12');
INSERT INTO [ComboOption] ([HelpContextID], [CodeNumber], [DisplayText]) VALUES (204049, 1, 'Nursery'), (204049, 2, 'Age 1'), (204049, 3, 'Age 2'), (204049, 4, 'Age 3'), (204049, 5, 'Pre-K'), (204049, 6, 'Kindergarten'), (204049, 7, 'Grade 1'), (204049, 8, 'Grade 2'), (204049, 9, 'Grade 3'), (204049, 10, 'Grade 4'), (204049, 11, 'Grade 5'), (204049, 12, 'Grade 6'), (204049, 13, 'Grade 7'), (204049, 14, 'Grade 8'), (204049, 15, 'Grade 9'), (204049, 16, 'Grade 10'), (204049, 17, 'Grade 11'), (204049, 18, 'Grade 12');
-- The visitor definition (Attendance Tools/Settings, "Define a visitor"): a participation whose row here has CodeText
-- 'Y' is a visitor's. The Month at a Glance leaves out every participation listed here when it hides visitors.
INSERT INTO [ComboOption] ([HelpContextID], [CodeNumber], [DisplayText], [CodeText]) VALUES (451000, 0, 'Visitor', 'Y');
