-- One row per person enrolled in an event: EnrolleeID is the person's ID (the enrollee window, the grid's view,
-- the batch entries and the combine tools read and write it so), once per event.
CREATE TABLE [EventEnrollee] (
  [EnrolleeID] LONG DEFAULT 0,
  [EventID] LONG DEFAULT 0,
  [PersonID] LONG DEFAULT 0,
  PRIMARY KEY ([EventID], [EnrolleeID])
);
