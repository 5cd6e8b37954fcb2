CREATE TABLE [Touchpoints] (
  [TouchpointID] INTEGER PRIMARY KEY,
  [PersonID] LONG,
  [HouseID] LONG,
  [PlannedDateTime] DATETIME,
  [CompletedDateTime] DATETIME,
  [TouchpointMethod] TEXT(255),
  [TouchpointCategory] TEXT(255),
  [TouchpointBy] TEXT(255),
  [TouchpointSummary] TEXT(255),
  [TouchpointLocation] TEXT(255),
  [Mileage] DOUBLE,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
