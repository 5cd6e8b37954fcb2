CREATE TABLE [SubgroupOperator] (
  [OperatorID] BYTE PRIMARY KEY,
  [OperatorName] TEXT(255) COLLATE NOCASE
);
-- The operators of a dynamic subgroup's criteria (SS_Subgroups.geSubgroupOperator), named as the editor shows them.
INSERT INTO [SubgroupOperator] ([OperatorID], [OperatorName]) VALUES
  (10, 'Equal to'), (11, 'Starting with'), (12, 'Ending with'), (13, 'Containing'), (15, 'Greater than'),
  (20, 'Less than'), (25, 'Between'), (30, 'Not equal to'), (31, 'Not starting with'), (32, 'Not ending with'),
  (33, 'Not containing'), (35, 'Not between'), (40, 'Is blank'), (45, 'Is not blank');
