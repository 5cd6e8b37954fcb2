-- Notes; a note written by the program with encryption starts with *1869*.
CREATE TABLE [Note] (
  [NoteID] INTEGER PRIMARY KEY,  -- COUNTER: SQLite numbers only a column declared INTEGER PRIMARY KEY (INTEGER is Jet's LONG)
  [Note] MEMO COLLATE NOCASE,
  [RevisionDateTime] DATETIME,
  [CreationDateTime] DATETIME
);
