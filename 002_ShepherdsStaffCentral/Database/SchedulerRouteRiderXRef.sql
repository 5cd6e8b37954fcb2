CREATE TABLE [SchedulerRouteRiderXRef] (
  [XRefID] LONG PRIMARY KEY,
  [RouteID] LONG,
  [ContactID] LONG,
  [RouteOrder1] SHORT,
  [RouteOrder2] SHORT,
  [RouteTime1] TEXT(255) COLLATE NOCASE,
  [RouteTime2] TEXT(255) COLLATE NOCASE,
  [Comments] TEXT(255) COLLATE NOCASE
);
