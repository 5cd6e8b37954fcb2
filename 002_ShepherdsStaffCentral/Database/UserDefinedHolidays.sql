CREATE TABLE [UserDefinedHolidays] (
  [UserDefinedDateID] INTEGER PRIMARY KEY,
  [UserDefinedDate] DATETIME,
  [Description] TEXT(255) COLLATE NOCASE,
  [HolidayDate] DATETIME
);
