CREATE TABLE [Vendor] (
  [PersonID] LONG
);
