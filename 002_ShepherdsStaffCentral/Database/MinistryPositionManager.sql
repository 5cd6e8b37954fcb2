CREATE TABLE [MinistryPositionManager] (
  [MPID] INTEGER PRIMARY KEY,
  [MPName] TEXT(255),
  [MPType] TEXT(255),
  [MPJobDesc] TEXT(255),
  [MPTimeReq] TEXT(255),
  [MPNotes] TEXT(255),
  [MPCompensation] CURRENCY,
  [MPPayPeriod] TEXT(255),
  [MPLists] TEXT(255),
  [IsMember] YESNO DEFAULT 0,
  [IsNotRemoved] YESNO DEFAULT 0,
  [FilterBySubgroup] YESNO DEFAULT 0,
  [SubgroupID] LONG,
  [IsFilled] YESNO DEFAULT 0,
  [PersonID] LONG
);
