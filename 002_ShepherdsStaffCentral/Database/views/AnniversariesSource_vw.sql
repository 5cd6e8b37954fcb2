CREATE VIEW [AnniversariesSource_vw] AS
SELECT c.*, c.PersonName AS PersonNameLF,
  iif(trim(ifnull(c.PreferredName, '')) = '', c.FirstName, c.PreferredName) || ' ' || ifnull(c.LastName, '') AS PersonShortNameFL,
  ifnull(c.VisiblePersonalEmail, c.VisibleHomeEmail) AS PrimaryVisibleEmail,
  d.AnnivType, d.AnnivTypeName, d.AnnivDate,
  CASE CAST(strftime('%m', d.AnnivDate) AS INTEGER) WHEN 1 THEN 'January' WHEN 2 THEN 'February' WHEN 3 THEN 'March' WHEN 4 THEN 'April' WHEN 5 THEN 'May' WHEN 6 THEN 'June'
    WHEN 7 THEN 'July' WHEN 8 THEN 'August' WHEN 9 THEN 'September' WHEN 10 THEN 'October' WHEN 11 THEN 'November' ELSE 'December' END AS AnnivMonth,
  strftime('%m-%d', d.AnnivDate) AS AnnivMthDay,
  substr('JanFebMarAprMayJunJulAugSepOctNovDec', strftime('%m', d.AnnivDate) * 3 - 2, 3) || ' ' || strftime('%d', d.AnnivDate) AS AnnivShortMthDay,
  CAST(strftime('%Y', 'now', 'localtime') AS INTEGER) - CAST(strftime('%Y', d.AnnivDate) AS INTEGER) - iif(strftime('%m-%d', d.AnnivDate) > strftime('%m-%d', 'now', 'localtime'), 1, 0) AS AnnivYears,
  CAST(strftime('%Y', 'now', 'localtime', '+4 months') AS INTEGER) - CAST(strftime('%Y', d.AnnivDate) AS INTEGER) - iif(strftime('%m-%d', d.AnnivDate) > strftime('%m-%d', 'now', 'localtime', '+4 months'), 1, 0) AS FutureYrs
FROM PersonAndContactSource_vw AS c INNER JOIN (
  SELECT PersonID, 1 AS AnnivType, 'Birthday' AS AnnivTypeName, BirthDate AS AnnivDate FROM People
  UNION ALL SELECT PersonID, 11, 'Baptism', BaptismDate FROM People
  UNION ALL SELECT PersonID, iif(WidowedDate IS NULL, 3, 5), iif(WidowedDate IS NULL, 'Wedding', 'Widowed wedding'), WeddingDate FROM People
  UNION ALL SELECT PersonID, 10, 'Received', ReceivedDate FROM People
  UNION ALL SELECT PersonID, 2, 'Death', DeathDate FROM People
  UNION ALL SELECT PersonID, 4, 'Widowed', WidowedDate FROM People
  UNION ALL SELECT PersonID, 12, (SELECT DisplayText FROM UserDefinedField WHERE FieldName = 'ChurchDefined1'), ChurchDefined1Date FROM People
  UNION ALL SELECT PersonID, 13, (SELECT DisplayText FROM UserDefinedField WHERE FieldName = 'ChurchDefined2'), ChurchDefined2Date FROM People
  UNION ALL SELECT PersonID, 14, (SELECT DisplayText FROM UserDefinedField WHERE FieldName = 'ChurchDefined3'), ChurchDefined3Date FROM People
) AS d ON d.PersonID = c.PersonID
WHERE d.AnnivDate IS NOT NULL AND c.ArchivalDateTime IS NULL;
