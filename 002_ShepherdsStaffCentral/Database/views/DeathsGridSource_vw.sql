CREATE VIEW [DeathsGridSource_vw] AS
SELECT d.*
FROM Death AS d;
