CREATE TABLE [Offering] (
  [Envelope] LONG DEFAULT 0,
  [BatchID] LONG DEFAULT 0
);
