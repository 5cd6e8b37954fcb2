CREATE VIEW [ChurchRegisterCombined_vw] AS
SELECT RegisterID, PersonID AS CRPersonID, PersonRegisterNumber, EventDate, 'Baptism' AS EventType FROM ChurchRegisterBaptism
UNION ALL SELECT RegisterID, PersonID, PersonRegisterNumber, EventDate, (SELECT DisplayText FROM UserDefinedField WHERE FieldName = 'ChurchDefined1') FROM ChurchRegisterConfirm
UNION ALL SELECT RegisterID, PersonID, PersonRegisterNumber, EventDate, (SELECT DisplayText FROM UserDefinedField WHERE FieldName = 'ChurchDefined2') FROM ChurchRegisterFC
UNION ALL SELECT RegisterID, PersonID, PersonRegisterNumber, EventDate, (SELECT DisplayText FROM UserDefinedField WHERE FieldName = 'ChurchDefined3') FROM ChurchRegisterUserDef3
UNION ALL SELECT RegisterID, PersonID, PersonRegisterNumber, EventDate, 'Funeral' FROM ChurchRegisterFuneral
UNION ALL SELECT RegisterID, Person1ID, PersonRegisterNumber1, EventDate, 'Wedding' FROM ChurchRegisterWedding
UNION ALL SELECT RegisterID, Person2ID, PersonRegisterNumber2, EventDate, 'Wedding' FROM ChurchRegisterWedding
UNION ALL SELECT RegisterID, PersonID, PersonRegisterNumber, MinistryBeginDate, 'Officer' FROM ChurchRegisterOfficer
UNION ALL SELECT RegisterID, PersonID, PersonRegisterNumber, MinistryBeginDate, 'Minister / clergy' FROM ChurchRegisterPastor;
