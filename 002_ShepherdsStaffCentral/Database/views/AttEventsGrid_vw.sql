CREATE VIEW [AttEventsGrid_vw] AS
SELECT e.*
FROM Event AS e;
