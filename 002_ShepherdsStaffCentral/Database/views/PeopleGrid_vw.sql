CREATE VIEW [PeopleGrid_vw] AS
SELECT p.*,
  iif(p.DeathDate IS NULL, CAST(strftime('%Y', date('now', 'localtime')) AS INTEGER) - CAST(strftime('%Y', p.Birthdate) AS INTEGER) + iif(CAST(strftime('%m', p.Birthdate) AS INTEGER) * 100 + CAST(strftime('%d', Birthdate) AS INTEGER) > (CAST(strftime('%m', date('now', 'localtime')) AS INTEGER) * 100 + CAST(strftime('%d', date('now', 'localtime')) AS INTEGER)), - 1, 0), CAST(strftime('%Y', p.DeathDate) AS INTEGER) - CAST(strftime('%Y', p.Birthdate) AS INTEGER) + iif(CAST(strftime('%m', p.Birthdate) AS INTEGER) * 100 + CAST(strftime('%d', Birthdate) AS INTEGER) > (CAST(strftime('%m', p.DeathDate) AS INTEGER) * 100 + CAST(strftime('%d', p.DeathDate) AS INTEGER)), - 1, 0)) AS ChildAge,
  (SELECT v.[Value] FROM YesNoValue AS v WHERE v.[Value] = iif(p.RemovedBy IS NULL, 0, -1)) AS IsRemoved
FROM People AS p LEFT JOIN Households AS h ON p.HouseID = h.HouseID;
