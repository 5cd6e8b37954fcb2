CREATE TABLE [EventEnrollee] (
  [EnrolleeID] INTEGER PRIMARY KEY,
  [EventID] LONG,
  [PersonID] LONG
);
