CREATE TABLE [MembershipSummary] (
  [Year] SHORT DEFAULT 0,
  [IsPermanent] YESNO DEFAULT 0,
  [BaptizedMemberCount] LONG DEFAULT 0,
  [ConfirmedMemberCount] LONG DEFAULT 0,
  [BaptizedReceivedCount] LONG DEFAULT 0,
  [ConfirmedReceivedCount] LONG DEFAULT 0,
  [ExistingMembersBaptized] LONG DEFAULT 0,
  [ExistingMembersConfirmed] LONG DEFAULT 0,
  [BaptizedRemovedCount] LONG DEFAULT 0,
  [ConfirmedRemovedCount] LONG DEFAULT 0,
  [CreationDateTime] DATETIME,
  [RevisionDateTime] DATETIME
);
