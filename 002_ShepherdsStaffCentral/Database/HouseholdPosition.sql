CREATE TABLE [HouseholdPosition] (
  [PositionNumber] BYTE,
  [PositionName] TEXT(255) COLLATE NOCASE
);
