-- The parish's own settings, one row.
CREATE TABLE [ParishInfo] (
  [DatabaseWebToken] TEXT(50),
  [DefaultCity] TEXT(255),
  [DefaultState] TEXT(255),
  [DefaultZip] TEXT(255),
  [DefaultCountry] TEXT(255),
  [DefaultCountyCode] TEXT(255),
  [AddPersonShowPreferredName] YESNO,
  [AddPersonShowNameSuffix] YESNO,
  [AddPersonShowBirthDate] YESNO,
  [AddPersonShowBaptized] YESNO,
  [AddPersonShowChurchDefined1] YESNO,
  [AddPersonShowMembershipCode] YESNO,
  [CutOffDate] DATETIME,
  [ChurchName] TEXT(255),
  [ChurchAddress1] TEXT(255),
  [ChurchAddress2] TEXT(255),
  [ChurchCity] TEXT(255),
  [ChurchState] TEXT(255),
  [ChurchPostal] TEXT(255),
  [ChurchCounty] TEXT(255),
  [ChurchPhone] TEXT(255),
  [ChurchDenomination] TEXT(255),
  [ChurchDenominationID] LONG,
  [ChurchEmail] TEXT(255),
  [ChurchWebsite] TEXT(255),
  [Finance] TEXT(255),
  [CustomerWebToken] TEXT(255),
  [IsContribWebSyncRequired] YESNO
);
-- DB_Read reads this one row at start.
INSERT INTO [ParishInfo] ([ChurchName]) VALUES (NULL);
