CREATE VIEW [ContributorCountsByYear_vw] AS
SELECT o.ContributionYear,
  COUNT(DISTINCT o.ContributorID) AS ContributorCount
FROM Contributions AS o GROUP BY o.ContributionYear;
