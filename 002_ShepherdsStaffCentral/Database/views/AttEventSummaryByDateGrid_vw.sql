CREATE VIEW [AttEventSummaryByDateGrid_vw] AS
SELECT s.*
FROM EventSummary AS s LEFT JOIN Event AS e ON s.EventID = e.EventID;
