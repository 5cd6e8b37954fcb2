CREATE TABLE [Touchpoints] (
  [TouchpointID] INTEGER PRIMARY KEY,
  [PersonID] LONG DEFAULT 0,
  [HouseID] LONG DEFAULT 0,
  [PlannedDateTime] DATETIME,
  [CompletedDateTime] DATETIME,
  [TouchpointMethod] TEXT(255) COLLATE NOCASE,
  [TouchpointCategory] TEXT(255) COLLATE NOCASE,
  [TouchpointBy] TEXT(255) COLLATE NOCASE,
  [TouchpointSummary] TEXT(255) COLLATE NOCASE,
  [TouchpointLocation] TEXT(255) COLLATE NOCASE,
  [Mileage] DOUBLE DEFAULT 0,
  [NoteID] LONG DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
