-- Users who may sign in; Password holds the encoded password.
CREATE TABLE [UserSecurity] (
  [UserID] TEXT(20) COLLATE NOCASE PRIMARY KEY,
  [LastName] TEXT(50) COLLATE NOCASE,
  [Password] TEXT(20) COLLATE NOCASE,
  [IsActive] YESNO DEFAULT 0,
  [LastLoginDate] DATETIME,
  [FirstName] TEXT(255) COLLATE NOCASE,
  [IsWebSyncRequired] YESNO DEFAULT 0,
  [AccessMembership] SHORT DEFAULT 0,
  [AccessAttendance] SHORT DEFAULT 0,
  [AccessContributions] SHORT DEFAULT 0,
  [AccessFinance] SHORT DEFAULT 0,
  [AccessScheduler] SHORT DEFAULT 0
);
