CREATE TABLE [TaskAction] (
  [ActionID] LONG PRIMARY KEY,
  [ActionName] TEXT(255)
);
