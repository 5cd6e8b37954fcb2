CREATE VIEW [PersonHHCombinedSource_vw] AS
SELECT * FROM PersonHHCombinedAllSource_vw WHERE ArchivalDateTime IS NULL;
