CREATE TABLE [ContribPledgeFrequency] (
  [FrequencyID] LONG PRIMARY KEY,
  [DisplayText] TEXT(255),
  [DateMask] DATETIME,
  [Multiplier] TEXT(255)
);
