CREATE VIEW [AnniversariesSource_vw] AS
SELECT p.*, NULL AS AnnivDate, NULL AS AnnivType, p.RemovedDate IS NOT NULL AS IsRemoved, p.LastName || iif(p.NameSuffix IS NULL, '', ' ' || p.NameSuffix) || ', ' || p.FirstName || iif(p.PreferredName IS NULL, '', ' (' || p.PreferredName || ')') AS PersonNameLF FROM People AS p;
