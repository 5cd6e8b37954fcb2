CREATE TABLE [SchedulerRouteWorkerXRef] (
  [XRefID] LONG PRIMARY KEY,
  [RouteID] LONG,
  [ContactID] LONG,
  [WorkerCategory] TEXT(255) COLLATE NOCASE,
  [Comments] TEXT(255) COLLATE NOCASE
);
