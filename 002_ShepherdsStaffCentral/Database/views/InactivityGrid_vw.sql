CREATE VIEW [InactivityGrid_vw] AS
SELECT p.*,
  (SELECT v.[Value] FROM YesNoValue AS v WHERE v.[Value] = iif(p.RemovedBy IS NULL, 0, -1)) AS IsRemoved,
  (SELECT COUNT(*) FROM Addresses AS x WHERE x.AddressID = h.AlternateAddress1ID AND (x.BeginDate IS NULL OR x.BeginDate <= datetime('now', 'localtime')) AND (x.EndDate IS NULL OR x.EndDate >= date('now', 'localtime'))) * -1 AS HouseAlt1IsActive,
  (SELECT COUNT(*) FROM Addresses AS x WHERE x.AddressID = h.AlternateAddress2ID AND (x.BeginDate IS NULL OR x.BeginDate <= datetime('now', 'localtime')) AND (x.EndDate IS NULL OR x.EndDate >= date('now', 'localtime'))) * -1 AS HouseAlt2IsActive,
  (SELECT COUNT(*) FROM Addresses AS x WHERE x.AddressID = p.AlternateAddress1ID AND (x.BeginDate IS NULL OR x.BeginDate <= datetime('now', 'localtime')) AND (x.EndDate IS NULL OR x.EndDate >= date('now', 'localtime'))) * -1 AS PersonAlt1IsActive,
  (SELECT COUNT(*) FROM Addresses AS x WHERE x.AddressID = p.AlternateAddress2ID AND (x.BeginDate IS NULL OR x.BeginDate <= datetime('now', 'localtime')) AND (x.EndDate IS NULL OR x.EndDate >= date('now', 'localtime'))) * -1 AS PersonAlt2IsActive,
  (SELECT MIN(t.PlannedDateTime) FROM Touchpoints AS t WHERE t.PersonID = p.PersonID AND t.CompletedDateTime IS NULL) AS NextTouchpoint,
  (SELECT COUNT(*) FROM Activity AS a WHERE a.PersonID = p.PersonID AND a.Participation = 'Present') AS NumberOfPresentActivities,
  iif(p.DeathDate IS NULL, CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER) - CAST(strftime('%Y', p.Birthdate) AS INTEGER) + iif(CAST(strftime('%m', p.Birthdate) AS INTEGER) * 100 + CAST(strftime('%d', Birthdate) AS INTEGER) > (CAST(strftime('%m', date('now', 'localtime')) AS INTEGER) * 100 + CAST(strftime('%d', date('now', 'localtime')) AS INTEGER)), - 1, 0), CAST(strftime('%Y', p.DeathDate) AS INTEGER) - CAST(strftime('%Y', p.Birthdate) AS INTEGER) + iif(CAST(strftime('%m', p.Birthdate) AS INTEGER) * 100 + CAST(strftime('%d', Birthdate) AS INTEGER) > (CAST(strftime('%m', p.DeathDate) AS INTEGER) * 100 + CAST(strftime('%d', p.DeathDate) AS INTEGER)), - 1, 0)) AS PersonAge
FROM People AS p LEFT JOIN Households AS h ON p.HouseID = h.HouseID;
