-- Ends in a WHERE condition: the Lifetouch export reads this SQL (GetSchema "Views") and extends it with AND/OR conditions.
CREATE VIEW [PersonAndContactSource_vw] AS
SELECT * FROM PersonAndContactAllSource_vw AS p
WHERE p.ArchivalDateTime IS NULL;
