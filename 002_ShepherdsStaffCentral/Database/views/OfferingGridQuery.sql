CREATE VIEW [OfferingGridQuery] AS
SELECT o.*,
  c.Person1ID AS Person1ID,
  c.Person2ID AS Person2ID,
  o.ContributionDate AS [Date],
  o.ContributionAmount AS Amount,
  o.DocumentNumber AS CheckNumber,
  iif(o.SourceType IN (3, 4, 5), -1, 0) AS is_eoi_offering,
  o.SourceID AS RecurrentOfferingID,
  f.FundNumber AS FundNumber,
  f.FundName AS FundName
FROM (Contributions AS o LEFT JOIN Contributors AS c ON o.ContributorID = c.ContributorID) LEFT JOIN ContributionFunds AS f ON o.FundID = f.FundID;
