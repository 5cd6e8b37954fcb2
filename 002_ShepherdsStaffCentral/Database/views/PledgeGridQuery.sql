CREATE VIEW [PledgeGridQuery] AS
SELECT l.*,
  c.Person1ID AS Person1ID,
  c.Person2ID AS Person2ID,
  f.FundName AS FundName,
  f.FundNumber AS FundNumber,
  l.PledgeAmount AS Amount,
  (SELECT pf.DisplayText FROM ContribPledgeFrequency AS pf WHERE pf.FrequencyID = l.FrequencyID) AS Frequency,
  l.BeginDate AS StartDate,
  (SELECT SUM(o.ContributionAmount) FROM Contributions AS o WHERE o.PledgeID = l.PledgeID) AS AmountGiven
FROM (ContribPledges AS l LEFT JOIN Contributors AS c ON l.ContributorID = c.ContributorID) LEFT JOIN ContributionFunds AS f ON l.FundID = f.FundID;
