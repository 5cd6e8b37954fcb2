CREATE TABLE [ContribROFrequency] (
  [FrequencyID] LONG DEFAULT 0,
  [DisplayText] TEXT(40) COLLATE NOCASE
);
-- the rows the code writes when it makes this table (SS_DbUpdate.CreateTable_ContribROFrequency)
INSERT INTO [ContribROFrequency] (FrequencyID, DisplayText) VALUES
  (0, 'Weekly on Monday'),
  (1, 'Weekly on Friday'),
  (10, 'Semi-monthly (1st and 15th)'),
  (15, 'Bi-weekly on Monday'),
  (16, 'Bi-weekly on Friday'),
  (20, 'Monthly on the 1st'),
  (21, 'Monthly on the 15th');
