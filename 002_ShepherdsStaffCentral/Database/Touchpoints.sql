CREATE TABLE [Touchpoints] (
  [TouchpointID] INTEGER PRIMARY KEY,
  [PersonID] LONG,
  [HouseID] LONG,
  [PlannedDateTime] DATETIME,
  [CompletedDateTime] DATETIME,
  [TouchpointMethod] TEXT(255) COLLATE NOCASE,
  [TouchpointCategory] TEXT(255) COLLATE NOCASE,
  [TouchpointBy] TEXT(255) COLLATE NOCASE,
  [TouchpointSummary] TEXT(255) COLLATE NOCASE,
  [TouchpointLocation] TEXT(255) COLLATE NOCASE,
  [Mileage] DOUBLE,
  [NoteID] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
