CREATE TABLE [church_keys] (
  [church_key_id] LONG PRIMARY KEY,
  [church_key_number] TEXT(255),
  [church_key_desc] TEXT(255),
  [church_key_type] TEXT(255),
  [church_key_notes] TEXT(255),
  [is_assigned] YESNO DEFAULT 0,
  [contact_id] LONG,
  [DateAssigned] DATETIME,
  [DateReturned] DATETIME,
  [RoomID] LONG,
  [PhotoFilename] TEXT(255),
  [PhotoDate] DATETIME
);
