CREATE VIEW [ArchivedPeopleGrid_vw] AS
SELECT g.*
FROM PeopleGrid_vw AS g
WHERE g.ArchivalDateTime IS NOT NULL;
