CREATE TABLE [MembershipSummary] (
  [Year] SHORT,
  [IsPermanent] YESNO DEFAULT 0,
  [BaptizedMemberCount] LONG,
  [ConfirmedMemberCount] LONG,
  [BaptizedReceivedCount] LONG,
  [ConfirmedReceivedCount] LONG,
  [ExistingMembersBaptized] LONG,
  [ExistingMembersConfirmed] LONG,
  [BaptizedRemovedCount] LONG,
  [ConfirmedRemovedCount] LONG,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
