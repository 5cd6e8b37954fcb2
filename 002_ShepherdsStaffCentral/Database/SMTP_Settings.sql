CREATE TABLE [SMTP_Settings] (
  [SMTP_ID] INTEGER PRIMARY KEY,
  [SS_UserID] TEXT(255),
  [DefaultSMTP] YESNO,
  [EnableSSL] YESNO,
  [SMTP_Port] LONG,
  [Notes] MEMO,
  [UserPW] TEXT(255),
  [UserID] TEXT(255),
  [SMTP_Name] TEXT(255),
  [SMTP_Server] TEXT(255)
);
