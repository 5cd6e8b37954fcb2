CREATE VIEW [OfferingGridQuery] AS
SELECT o.*,
  f.FundNumber AS FundNumber,
  NULL AS FundName
FROM Contribution AS o LEFT JOIN ContributionFund AS f ON o.FundID = f.FundID;
