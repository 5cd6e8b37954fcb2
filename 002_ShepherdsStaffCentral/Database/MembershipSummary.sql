CREATE TABLE [MembershipSummary] (
  [Year] SHORT,
  [IsPermanent] YESNO,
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
