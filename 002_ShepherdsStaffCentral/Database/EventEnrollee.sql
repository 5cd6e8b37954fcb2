CREATE TABLE [EventEnrollee] (
  [EnrolleeID] INTEGER PRIMARY KEY,
  [EventID] LONG DEFAULT 0,
  [PersonID] LONG DEFAULT 0
);
