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
-- The visitor definition (Attendance Tools/Settings, "Define a visitor"): a participation whose row here has CodeText
-- 'Y' is a visitor's. The Month at a Glance leaves out every participation listed here when it hides visitors.
INSERT INTO [ComboOption] ([HelpContextID], [CodeNumber], [DisplayText], [CodeText]) VALUES (451000, 0, 'Visitor', 'Y');
