CREATE VIEW [SchedulerLoansGrid_vw] AS
SELECT l.*,
  (SELECT i.InventoryName FROM SchedulerInventory AS i WHERE i.InventoryID = l.InventoryID) AS InventoryName,
  c.ContactName AS LoanedTo,
  (SELECT v.[Value] FROM YesNoValue AS v WHERE v.[Value] = iif(l.DateReturned IS NULL, 0, -1)) AS IsReturned,
  trim(ifnull(c.ContactAddress1, '') || ' ' || ifnull(c.ContactAddress2, '')) AS ContactAddress,
  c.ContactCityStateZip AS ContactCityStateZip,
  c.ContactPhone1 AS ContactPhone1,
  c.ContactPhone2 AS ContactPhone2,
  c.ContactEmail AS ContactEmail
FROM SchedulerLoan AS l LEFT JOIN SchedulerContact AS c ON l.ContactID = c.ContactID;
