CREATE TABLE [ContribROFrequency] (
  [FrequencyID] LONG,
  [DisplayText] TEXT(40)
);
