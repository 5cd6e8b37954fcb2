CREATE TABLE [OfferingBatch] (
  [BatchID] INTEGER PRIMARY KEY
);
