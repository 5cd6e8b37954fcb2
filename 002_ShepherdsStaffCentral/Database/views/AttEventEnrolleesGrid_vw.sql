CREATE VIEW [AttEventEnrolleesGrid_vw] AS
SELECT n.* FROM EventEnrollee AS n LEFT JOIN People AS p ON n.PersonID = p.PersonID;
