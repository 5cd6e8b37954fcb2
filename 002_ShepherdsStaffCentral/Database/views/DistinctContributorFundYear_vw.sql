CREATE VIEW [DistinctContributorFundYear_vw] AS
SELECT DISTINCT o.ContributorID,
  o.FundID,
  o.ContributionYear AS ContribYear
FROM Contributions AS o;
