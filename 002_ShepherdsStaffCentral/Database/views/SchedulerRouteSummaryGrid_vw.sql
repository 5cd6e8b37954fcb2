CREATE VIEW [SchedulerRouteSummaryGrid_vw] AS
SELECT s.*,
  r.RouteName AS RouteName,
  r.RouteType AS RouteType,
  r.RouteLocation AS RouteLocation
FROM SchedulerRouteSummary AS s LEFT JOIN SchedulerRoute AS r ON s.RouteID = r.RouteID;
