CREATE TABLE [UserDefinedField] (
  [FieldID] LONG PRIMARY KEY,
  [DisplayText] TEXT(255),
  [FieldName] TEXT(255)
);
