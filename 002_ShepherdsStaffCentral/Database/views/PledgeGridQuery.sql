CREATE VIEW [PledgeGridQuery] AS
SELECT l.*,
  NULL AS FundName,
  f.FundNumber AS FundNumber,
  NULL AS Amount,
  NULL AS Frequency,
  f.CreationDateTime AS CreationDateTime,
  NULL AS AmountGiven
FROM Pledge AS l LEFT JOIN ContributionFund AS f ON l.FundID = f.FundID;
