CREATE TABLE [UserDefinedHolidays] (
  [UserDefinedDateID] INTEGER PRIMARY KEY,
  [UserDefinedDate] DATETIME,
  [DateDescription] TEXT(255) COLLATE NOCASE,
  [HolidayDate] DATETIME
);
