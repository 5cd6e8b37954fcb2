CREATE TABLE [SubgroupTempTableID] (
  [TempTableID] INTEGER PRIMARY KEY
);
