CREATE VIEW [ContributorCountsByYear_vw] AS
SELECT o.ContributionYear AS ContribYear, 1 AS Category, COUNT(DISTINCT o.ContributorID) AS ContributorCount
FROM Contributions AS o GROUP BY o.ContributionYear
UNION ALL SELECT o.ContributionYear, 2, COUNT(DISTINCT o.ContributorID)
FROM Contributions AS o WHERE o.PledgeID > 0 GROUP BY o.ContributionYear
UNION ALL SELECT o.ContributionYear, 3, COUNT(DISTINCT o.ContributorID)
FROM Contributions AS o WHERE ifnull(o.PledgeID, 0) <= 0 GROUP BY o.ContributionYear;
