CREATE VIEW [AnniversariesSource_vw] AS
SELECT p.*,
  NULL AS AnnivDate,
  NULL AS AnnivType,
  (SELECT v.[Value] FROM YesNoValue AS v WHERE v.[Value] = iif(p.RemovedBy IS NULL, 0, -1)) AS IsRemoved,
  ifnull(p.LastName, '') || ', ' || ifnull(p.FirstName, '') || ifnull(iif(trim('' || ifnull(p.MiddleName, '')) = '', '', ' ' || ifnull(substr(p.MiddleName, 1, 1), '') || '.'), '') || ifnull(iif(trim('' || ifnull(p.NameSuffix, '')) = '', '', ', ' || ifnull(p.NameSuffix, '')), '') || ifnull(iif(trim('' || ifnull(p.PreferredName, '')) = '', '', ' (' || ifnull(p.PreferredName, '') || ')'), '') AS PersonNameLF,
  NULL AS AnnivYears
FROM People AS p;
