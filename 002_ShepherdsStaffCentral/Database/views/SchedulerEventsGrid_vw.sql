CREATE VIEW [SchedulerEventsGrid_vw] AS
SELECT e.*,
  (SELECT COUNT(*) FROM SchedulerEventRoomXRef AS x WHERE x.EventID = e.EventID) AS RoomCount,
  (SELECT ifnull(SUM(r.RoomMaxOccupancy), 0) FROM SchedulerEventRoomXRef AS x INNER JOIN SchedulerRoom AS r ON x.RoomID = r.RoomID WHERE x.EventID = e.EventID) AS TotalMaxOccupancy,
  (SELECT r.RoomName FROM SchedulerEventRoomXRef AS x INNER JOIN SchedulerRoom AS r ON x.RoomID = r.RoomID WHERE x.EventID = e.EventID ORDER BY x.DisplayOrder LIMIT 1 OFFSET 0) AS RoomName1,
  (SELECT r.RoomName FROM SchedulerEventRoomXRef AS x INNER JOIN SchedulerRoom AS r ON x.RoomID = r.RoomID WHERE x.EventID = e.EventID ORDER BY x.DisplayOrder LIMIT 1 OFFSET 1) AS RoomName2,
  (SELECT r.RoomName FROM SchedulerEventRoomXRef AS x INNER JOIN SchedulerRoom AS r ON x.RoomID = r.RoomID WHERE x.EventID = e.EventID ORDER BY x.DisplayOrder LIMIT 1 OFFSET 2) AS RoomName3,
  trim(substr('January  February March    April    May      June     July     August   SeptemberOctober  November December ', (strftime('%m', e.EventDate) - 1) * 9 + 1, 9)) AS EventMonth,
  trim(substr('Sunday   Monday   Tuesday  WednesdayThursday Friday   Saturday ', strftime('%w', e.EventDate) * 9 + 1, 9)) AS EventWeekday,
  CAST(strftime('%Y', e.EventDate) AS INTEGER) AS EventYear,
  (SELECT v.[Value] FROM YesNoValue AS v WHERE v.[Value] = iif(date(e.EventDate) < date('now', 'localtime'), 0, -1)) AS IsActive
FROM SchedulerEvent AS e;
