CREATE TABLE [SchedulerRouteWorkerXRef] (
  [XRefID] LONG PRIMARY KEY,
  [RouteID] LONG DEFAULT 0,
  [ContactID] LONG DEFAULT 0,
  [WorkerCategory] TEXT(255) COLLATE NOCASE,
  [Comments] TEXT(255) COLLATE NOCASE
);
