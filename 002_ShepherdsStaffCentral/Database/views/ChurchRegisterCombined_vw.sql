CREATE VIEW [ChurchRegisterCombined_vw] AS
SELECT r.*,
  NULL AS CRPersonID
FROM ChurchRegisterBaptism AS r;
