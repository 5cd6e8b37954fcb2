-- One row a backup (frmU_BackupRestore writes it, and makes the table when missing; frmU_UpperCase reads the newest). BackupType is compared as Jet does, without case.
CREATE TABLE [BackupHistory] (
  [BackupID] INTEGER PRIMARY KEY,
  [BackupDTG] DATETIME,
  [UserID] TEXT(20),
  [BackupDestination] TEXT(255),
  [BackupFileName] TEXT(70),
  [BackupURI] TEXT(255),
  [BackupType] TEXT(10) COLLATE NOCASE,
  [IsEncrypted] YESNO DEFAULT 0,
  [IsVerified] YESNO DEFAULT 0,
  [DatabaseHash] TEXT(32),
  [ZipFileHash] TEXT(32),
  [IsBackupSuccessful] YESNO DEFAULT 0,
  [UploadedToWELVANIX] YESNO DEFAULT 0,
  [MachineName] TEXT(50)
);
