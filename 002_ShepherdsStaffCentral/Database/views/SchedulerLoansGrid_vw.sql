CREATE VIEW [SchedulerLoansGrid_vw] AS
SELECT l.*
FROM SchedulerLoan AS l LEFT JOIN SchedulerContact AS c ON l.ContactID = c.ContactID;
