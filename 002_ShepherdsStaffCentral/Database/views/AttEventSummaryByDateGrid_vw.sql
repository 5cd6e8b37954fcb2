CREATE VIEW [AttEventSummaryByDateGrid_vw] AS
SELECT s.*,
  e.EventName,
  s.[Date] AS EventDate,
  s.TotalNonV AS TotalNonVisitors,
  s.TotalV AS TotalVisitors,
  s.Total AS TotalAttendees,
  e.IsActive,
  iif(s.NoteID > 0, 'Yes', '') AS NoteFlag,
  iif(s.NoteIDV > 0, 'Yes', '') AS VisitorNoteFlag
FROM EventSummary AS s LEFT JOIN Event AS e ON s.EventID = e.EventID;
