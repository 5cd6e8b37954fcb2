CREATE TABLE [Offering] (
  [ContributionID] INTEGER PRIMARY KEY,
  [Envelope] LONG,
  [BatchID] LONG
);
