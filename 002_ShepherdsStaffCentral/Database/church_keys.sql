CREATE TABLE [church_keys] (
  [church_key_id] LONG PRIMARY KEY,
  [church_key_number] TEXT(255) COLLATE NOCASE,
  [church_key_desc] TEXT(255) COLLATE NOCASE,
  [church_key_type] TEXT(255) COLLATE NOCASE,
  [church_key_notes] TEXT(255) COLLATE NOCASE,
  [is_assigned] YESNO DEFAULT 0,
  [contact_id] LONG DEFAULT 0,
  [DateAssigned] DATETIME,
  [DateReturned] DATETIME,
  [RoomID] LONG DEFAULT 0,
  [PhotoFilename] TEXT(255) COLLATE NOCASE,
  [PhotoDate] DATETIME
);
