-- PersonHHCombinedSource_vw for the archived people (Membership > Archived data prints).
CREATE VIEW [ArchivePersonHHCombinedSource_vw] AS
SELECT * FROM PersonHHCombinedAllSource_vw WHERE ArchivalDateTime IS NOT NULL;
