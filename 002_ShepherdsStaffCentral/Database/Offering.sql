CREATE TABLE [Offering] (
  [Envelope] LONG,
  [BatchID] LONG
);
