CREATE TABLE [Vendor] (
  [PersonID] LONG DEFAULT 0
);
