CREATE VIEW [ContributorsGrid_vw] AS
SELECT c.*
FROM Contributors AS c;
