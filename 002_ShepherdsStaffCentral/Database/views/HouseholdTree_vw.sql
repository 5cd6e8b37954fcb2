-- The household tree reads HouseholdAndContactSource_vw's name, ID, counts and IDType (current households, current people counted).
CREATE VIEW [HouseholdTree_vw] AS
SELECT * FROM HouseholdAndContactSource_vw;
