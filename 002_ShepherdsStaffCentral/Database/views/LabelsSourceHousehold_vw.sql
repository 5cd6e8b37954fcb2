CREATE VIEW [LabelsSourceHousehold_vw] AS
SELECT * FROM LabelsSourcePerson_vw;
