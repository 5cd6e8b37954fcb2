CREATE TABLE [TaskAction] (
  [ActionID] LONG PRIMARY KEY,
  [ActionName] TEXT(255) COLLATE NOCASE
);
-- The events a task can repeat on (SS_Data.geTaskActions); the task manager lists them by name.
INSERT INTO [TaskAction] ([ActionID], [ActionName]) VALUES
  (1000, 'is received as a member this year'), (1001, 'is marked inactive'), (1002, 'has a participation change'),
  (1003, 'is removed as a member this year'), (1010, 'is baptized this year'), (1011, 'is confirmed this year'),
  (1012, 'has first communion this year'), (1013, 'has user defined 3 this year'), (1020, 'has a name change'),
  (1021, 'has a marital status change'), (1022, 'has a home address change'), (1023, 'has a phone change'),
  (1024, 'has an e-mail address change'), (1100, 'is added as a visitor');
