CREATE VIEW [RW_LastDateEverAttByType_vw] AS
SELECT a.PersonID, MAX(iif(a.Type1, a.[Date], NULL)) AS LastEverAttType1, MAX(iif(a.Type2, a.[Date], NULL)) AS LastEverAttType2, MAX(iif(a.Type3, a.[Date], NULL)) AS LastEverAttType3, MAX(iif(a.Type4, a.[Date], NULL)) AS LastEverAttType4, MAX(iif(a.Type5, a.[Date], NULL)) AS LastEverAttType5 FROM AttendanceDetail AS a GROUP BY a.PersonID;
