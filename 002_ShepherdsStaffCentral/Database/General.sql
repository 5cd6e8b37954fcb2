CREATE TABLE [General] (
  [DefaultWebExportOff] YESNO DEFAULT 0,
  [ChurchIDNumber] TEXT(255),
  [SupportID] TEXT(255),
  [FinanceYearBegin] DATETIME,
  [FinanceYearEnd] DATETIME,
  [DoNotCreateAttBatchFromOffBatch] YESNO DEFAULT 0,
  [UniteToken] TEXT(255),
  [UniteSubdomain] TEXT(255),
  [Edition] BYTE,
  [Y2KCutoff] BYTE,
  [DoNotReqRecdByAndDate] YESNO DEFAULT 0,
  [DoNotReqMembCode] YESNO DEFAULT 0,
  [DefaultNewsletterMethod] SHORT,
  [TaskMonthsAhead] SHORT
);
-- SS_Project.Cls_Project.DB_Read reads this one row at start; Edition 0 is "no edition chosen yet".
INSERT INTO [General] ([DefaultWebExportOff], [DoNotCreateAttBatchFromOffBatch], [Edition], [Y2KCutoff], [DoNotReqRecdByAndDate], [DoNotReqMembCode], [TaskMonthsAhead]) VALUES (0, 0, 0, 20, 0, 0, 0);
