-- The query SS_DbUpdate.4.cs creates, in SQLite's SQL.
CREATE VIEW [AttExploreByPersonGrid_vw] AS
SELECT p.PersonID,
  p.HouseID,
  ifnull(p.LastName, '') || ', ' || ifnull(p.FirstName, '') || ifnull(iif(trim('' || ifnull(p.MiddleName, '')) = '', '', ' ' || ifnull(substr(p.MiddleName, 1, 1), '') || '.'), '') || ifnull(iif(trim('' || ifnull(p.NameSuffix, '')) = '', '', ', ' || ifnull(p.NameSuffix, '')), '') || ifnull(iif(trim('' || ifnull(p.PreferredName, '')) = '', '', ' (' || ifnull(p.PreferredName, '') || ')'), '') AS PersonName,
  h.HouseholdName,
  p.IsMember,
  p.IsBaptized,
  p.IsChurchDefined1,
  p.ChurchParticipation,
  iif(p.MinistryGroup IS NULL, h.MinistryGroup, p.MinistryGroup) AS MinistryGroup,
  iif(p.PersonAssigned IS NULL, h.PersonAssigned, p.PersonAssigned) AS PersonAssigned,
  (SELECT v.[Value] FROM YesNoValue AS v WHERE v.[Value] = iif(trim('' || ifnull(p.RemovedBy, '')) = '', 0, -1)) AS IsRemoved,
  p.RemovedBy,
  iif(h.EmailAddressIsPrivate, '(private)', h.EmailAddress) AS HouseholdEmail,
  iif(p.PersonalEmailIsPrivate, '(private)', p.PersonalEmailAddress) AS PersonalEmail,
  iif(p.CellPhoneIsPrivate, '(private)', p.CellPhone) AS CellPhone,
  iif(h.PrimaryPhoneSource = 0, (SELECT iif(Phone1IsPrivate, '(private)', Phone1) FROM Addresses WHERE AddressID = h.PrimaryAddressID), (SELECT CellPhone FROM People WHERE PersonID = h.PrimaryPhoneSourceID)) AS HousePhone,
  (SELECT MAX(atd.[Date]) FROM AttendanceDetail AS atd WHERE atd.PersonID = p.PersonID AND atd.[Date] < '9999-12-31') AS LastAttendedAny
FROM People AS p INNER JOIN Households AS h ON p.HouseID = h.HouseID WHERE p.HouseholdPosition > 0;
