CREATE TABLE [ContributionTotal] (
  [TotalID] INTEGER PRIMARY KEY
);
