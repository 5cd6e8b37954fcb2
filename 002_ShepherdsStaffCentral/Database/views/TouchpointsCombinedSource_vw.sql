CREATE VIEW [TouchpointsCombinedSource_vw] AS
SELECT t.*
FROM Touchpoints AS t LEFT JOIN People AS p ON t.PersonID = p.PersonID;
