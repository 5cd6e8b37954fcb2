CREATE TABLE [ContribROFrequency] (
  [FrequencyID] LONG PRIMARY KEY,
  [DisplayText] TEXT(255)
);
