CREATE TABLE [SchedulerLoan] (
  [LoanID] LONG PRIMARY KEY,
  [InventoryID] LONG DEFAULT 0,
  [ContactID] LONG DEFAULT 0,
  [DateLoanedOut] DATETIME,
  [DateToBeReturned] DATETIME,
  [DateReturned] DATETIME,
  [LoanQuantity] LONG DEFAULT 0,
  [LoanLocation] TEXT(255) COLLATE NOCASE,
  [LoanNotes] TEXT(255) COLLATE NOCASE
);
