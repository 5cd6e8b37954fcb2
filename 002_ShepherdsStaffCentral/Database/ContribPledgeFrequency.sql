CREATE TABLE [ContribPledgeFrequency] (
  [FrequencyID] LONG PRIMARY KEY,
  [DisplayText] TEXT(40),
  [DateMask] TEXT(50),
  [Multiplier] DOUBLE
);
