-- The parish's own settings, one row.
CREATE TABLE [ParishInfo] (
  [DatabaseWebToken] TEXT(50)
);
