CREATE VIEW [AttEventsGrid_vw] AS
SELECT e.*,
  e.Type1 AS HasType1, e.Type2 AS HasType2, e.Type3 AS HasType3, e.Type4 AS HasType4, e.Type5 AS HasType5,
  (SELECT MAX(s.[Date]) FROM EventSummary AS s WHERE s.EventID = e.EventID) AS LastOccurred,
  iif(e.NoteID > 0, 'Yes', '') AS NoteFlag
FROM Event AS e;
