CREATE TABLE [SubgroupFieldCategory] (
  [CategoryID] SHORT PRIMARY KEY,
  [CategoryName] TEXT(255) COLLATE NOCASE
);
