CREATE TABLE [SchedulerRoute] (
  [RouteID] LONG PRIMARY KEY,
  [RouteName] TEXT(255) COLLATE NOCASE,
  [RouteType] TEXT(255) COLLATE NOCASE,
  [RouteLocation] TEXT(255) COLLATE NOCASE,
  [RouteVehicleID1] LONG,
  [RouteVehicleID2] LONG,
  [RouteVehicleComment1] TEXT(255) COLLATE NOCASE,
  [RouteVehicleComment2] TEXT(255) COLLATE NOCASE,
  [RouteNotes] TEXT(255) COLLATE NOCASE,
  [RouteMapURL] TEXT(255) COLLATE NOCASE
);
