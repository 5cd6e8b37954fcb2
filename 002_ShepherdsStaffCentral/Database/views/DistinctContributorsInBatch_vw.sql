CREATE VIEW [DistinctContributorsInBatch_vw] AS
SELECT DISTINCT o.BatchID,
  o.ContributorID
FROM ContribBatchDetail AS o;
