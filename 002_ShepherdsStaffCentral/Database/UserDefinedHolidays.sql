CREATE TABLE [UserDefinedHolidays] (
  [UserDefinedDateID] INTEGER PRIMARY KEY,
  [UserDefinedDate] DATETIME,
  [DateDescription] TEXT(255),
  [HolidayDate] DATETIME
);
