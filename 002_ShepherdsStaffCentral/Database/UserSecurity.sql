-- Users who may sign in; Password holds the encoded password.
CREATE TABLE [UserSecurity] (
  [UserID] TEXT(20) PRIMARY KEY,
  [LastName] TEXT(50),
  [Password] TEXT(20),
  [IsActive] YESNO DEFAULT 0,
  [LastLoginDate] DATETIME,
  [FirstName] TEXT(255),
  [IsWebSyncRequired] YESNO DEFAULT 0,
  [AccessMembership] SHORT,
  [AccessAttendance] SHORT,
  [AccessContributions] SHORT,
  [AccessFinance] SHORT,
  [AccessScheduler] SHORT
);
