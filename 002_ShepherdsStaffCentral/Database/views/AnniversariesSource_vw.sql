CREATE VIEW [AnniversariesSource_vw] AS
SELECT p.*,
  a.AnnivDate,
  a.AnnivType,
  (SELECT v.[Value] FROM YesNoValue AS v WHERE v.[Value] = iif(p.RemovedBy IS NULL, 0, -1)) AS IsRemoved,
  ifnull(p.LastName, '') || ', ' || ifnull(p.FirstName, '') || ifnull(iif(trim('' || ifnull(p.MiddleName, '')) = '', '', ' ' || ifnull(substr(p.MiddleName, 1, 1), '') || '.'), '') || ifnull(iif(trim('' || ifnull(p.NameSuffix, '')) = '', '', ', ' || ifnull(p.NameSuffix, '')), '') || ifnull(iif(trim('' || ifnull(p.PreferredName, '')) = '', '', ' (' || ifnull(p.PreferredName, '') || ')'), '') AS PersonNameLF,
  ifnull(iif(trim('' || ifnull(p.PreferredName, '')) = '', p.FirstName, p.PreferredName), '') || ' ' || ifnull(p.LastName, '') AS PersonShortNameFL,
  NULL AS AnnivYears
FROM People AS p INNER JOIN (
  SELECT PersonID, BirthDate AS AnnivDate, 1 AS AnnivType FROM People WHERE BirthDate IS NOT NULL
  UNION ALL SELECT PersonID, BaptismDate, 2 FROM People WHERE BaptismDate IS NOT NULL
  UNION ALL SELECT PersonID, WeddingDate, 3 FROM People WHERE WeddingDate IS NOT NULL
  UNION ALL SELECT PersonID, ReceivedDate, 4 FROM People WHERE ReceivedDate IS NOT NULL
  UNION ALL SELECT PersonID, DeathDate, 5 FROM People WHERE DeathDate IS NOT NULL
  UNION ALL SELECT PersonID, WidowedDate, 6 FROM People WHERE WidowedDate IS NOT NULL
) AS a ON a.PersonID = p.PersonID;
