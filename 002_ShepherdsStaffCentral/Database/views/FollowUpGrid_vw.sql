CREATE VIEW [FollowUpGrid_vw] AS
SELECT p.*,
  (SELECT MAX(d.[Date]) FROM AttendanceDetail AS d WHERE d.PersonID = p.PersonID) AS LastDateAttendedAnything,
  (SELECT MAX(t.CompletedDateTime) FROM Touchpoints AS t WHERE t.PersonID = p.PersonID) AS LastTouchpoint,
  (SELECT MIN(t.PlannedDateTime) FROM Touchpoints AS t WHERE t.PersonID = p.PersonID AND t.CompletedDateTime IS NULL) AS NextTouchpoint
FROM People AS p LEFT JOIN Households AS h ON p.HouseID = h.HouseID;
