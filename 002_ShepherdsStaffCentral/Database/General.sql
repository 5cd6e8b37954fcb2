CREATE TABLE [General] (
  [DefaultWebExportOff] YESNO DEFAULT 0,
  [ChurchIDNumber] TEXT(255) COLLATE NOCASE,
  [SupportID] TEXT(255) COLLATE NOCASE,
  [FinanceYearBegin] DATETIME,
  [FinanceYearEnd] DATETIME,
  [DoNotCreateAttBatchFromOffBatch] YESNO DEFAULT 0,
  [UniteToken] TEXT(255) COLLATE NOCASE,
  [UniteSubdomain] TEXT(255) COLLATE NOCASE,
  [Edition] BYTE DEFAULT 0,
  [Y2KCutoff] BYTE DEFAULT 0,
  [DoNotReqRecdByAndDate] YESNO DEFAULT 0,
  [DoNotReqMembCode] YESNO DEFAULT 0,
  [DefaultNewsletterMethod] SHORT DEFAULT 0,
  [TaskMonthsAhead] SHORT DEFAULT 0
);
-- SS_Project.Cls_Project.DB_Read reads this one row at start; Edition 0 is "no edition chosen yet".
INSERT INTO [General] ([DefaultWebExportOff], [DoNotCreateAttBatchFromOffBatch], [Edition], [Y2KCutoff], [DoNotReqRecdByAndDate], [DoNotReqMembCode], [TaskMonthsAhead]) VALUES (0, 0, 0, 20, 0, 0, 0);
