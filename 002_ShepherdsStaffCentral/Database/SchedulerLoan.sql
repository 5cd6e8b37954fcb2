CREATE TABLE [SchedulerLoan] (
  [LoanID] LONG PRIMARY KEY,
  [InventoryID] LONG,
  [ContactID] LONG,
  [DateLoanedOut] DATETIME,
  [DateToBeReturned] DATETIME,
  [DateReturned] DATETIME,
  [LoanQuantity] LONG,
  [LoanLocation] TEXT(255) COLLATE NOCASE,
  [LoanNotes] TEXT(255) COLLATE NOCASE
);
