CREATE TABLE [SchedulerRoute] (
  [RouteID] LONG PRIMARY KEY,
  [RouteName] TEXT(255),
  [RouteType] TEXT(255),
  [RouteLocation] TEXT(255),
  [RouteVehicleID1] LONG,
  [RouteVehicleID2] LONG,
  [RouteVehicleComment1] TEXT(255),
  [RouteVehicleComment2] TEXT(255),
  [RouteNotes] TEXT(255),
  [RouteMapURL] TEXT(255)
);
