CREATE TABLE [SubgroupFieldCategory] (
  [CategoryID] SHORT PRIMARY KEY,
  [CategoryName] TEXT(255) COLLATE NOCASE
);
-- The categories of the dynamic subgroup editor's fields; the editor hides 200-400 from a user without membership
-- access and 700 from one without contribution access.
INSERT INTO [SubgroupFieldCategory] ([CategoryID], [CategoryName]) VALUES
  (200, 'Household'), (300, 'Personal'), (400, 'Church'), (700, 'Contributions');
