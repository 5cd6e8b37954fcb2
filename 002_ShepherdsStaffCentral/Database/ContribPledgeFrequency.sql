CREATE TABLE [ContribPledgeFrequency] (
  [FrequencyID] LONG PRIMARY KEY,
  [DisplayText] TEXT(40) COLLATE NOCASE,
  [DateMask] TEXT(50) COLLATE NOCASE,
  [Multiplier] DOUBLE DEFAULT 0
);
-- the rows the code writes when it makes this table (SS_DbUpdate.CreateTable_ContribPledgeFrequency)
INSERT INTO [ContribPledgeFrequency] (FrequencyID, DisplayText, DateMask, Multiplier) VALUES
  (10, 'Weekly', 'ww', 1),
  (20, 'Bi-weekly', 'ww', 2),
  (30, 'Semi-monthly (15.2 days)', 'd', 15.208333),
  (40, 'Monthly', 'm', 1),
  (45, 'Bi-monthly', 'm', 2),
  (50, 'Every 3 months (quarterly)', 'm', 3),
  (55, 'Every four months', 'm', 4),
  (60, 'Every six months', 'm', 6),
  (70, 'Annually', 'm', 12),
  (80, 'Full amount', 'xxxx', 0),
  (90, 'Specific days of the month', '15', 0);
