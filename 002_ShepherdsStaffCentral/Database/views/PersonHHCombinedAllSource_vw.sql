-- A person's record with the household's (the record prints), archived people too.
CREATE VIEW [PersonHHCombinedAllSource_vw] AS
SELECT c.*, h.HouseholdType, h.AddresseeStyle1 AS HHAddresseeStyle1, h.AddresseeStyle2 AS HHAddresseeStyle2, h.Salutation AS HHSalutation,
  h.SendNewsletter, h.NewsletterMethod, h.MinistryGroup AS HouseholdMinistryGroup, h.PersonAssigned AS HouseholdPersonAssigned,
  h.UserOption1 AS HHUserOption1, h.UserText1 AS HHUserText1, h.UserDate1 AS HHUserDate1, h.UserYesNo1 AS HHUserYesNo1, h.UserOption2 AS HHUserOption2, h.UserText2 AS HHUserText2,
  h.UserDate2 AS HHUserDate2, h.UserYesNo2 AS HHUserYesNo2, h.UserOption3 AS HHUserOption3, h.UserText3 AS HHUserText3, h.UserDate3 AS HHUserDate3, h.UserYesNo3 AS HHUserYesNo3,
  h.EmailAddress, h.EmailAddressIsPrivate, h.EmailAddress AS HomeEmail, h.EmailAddressIsPrivate AS HomeEmailIsPrivate,
  (SELECT DisplayText FROM ComboOption WHERE HelpContextID = 2040193 AND CodeNumber = c.MembershipCode LIMIT 1) AS MembershipCodeText,
  ifnull(c.PrimaryAddress1, '') || iif(c.PrimaryAddress2 IS NULL, '', ', ' || c.PrimaryAddress2) AS PrimaryAddress,
  iif(c.PrimaryCity IS NULL, '', c.PrimaryCity || ', ' || ifnull(c.PrimaryState, '') || ' ' || ifnull(c.PrimaryPostalCode, '')) AS PrimaryCityStatePostal,
  (SELECT iif(Phone2IsPrivate, '(private)', Phone2) FROM Addresses WHERE AddressID = h.PrimaryAddressID) AS VisibleHomePhone2,
  a1.Line1 AS HouseAlt1Address, iif(a1.City IS NULL, '', a1.City || ', ' || ifnull(a1.State, '') || ' ' || ifnull(a1.PostalCode, '')) AS HouseAlt1CityStatePostal,
  a1.Country AS HouseAlt1Country, a1.Phone1 AS HouseAlt1Phone1, a1.BeginDate AS HouseAlt1BeginDate, a1.EndDate AS HouseAlt1EndDate,
  a2.Line1 AS HouseAlt2Address, iif(a2.City IS NULL, '', a2.City || ', ' || ifnull(a2.State, '') || ' ' || ifnull(a2.PostalCode, '')) AS HouseAlt2CityStatePostal,
  a2.Country AS HouseAlt2Country, a2.Phone1 AS HouseAlt2Phone1, a2.BeginDate AS HouseAlt2BeginDate, a2.EndDate AS HouseAlt2EndDate,
  b1.Line1 AS PersonAlt1Address, iif(b1.City IS NULL, '', b1.City || ', ' || ifnull(b1.State, '') || ' ' || ifnull(b1.PostalCode, '')) AS PersonAlt1CityStatePostal,
  b1.Country AS PersonAlt1Country, b1.Phone1 AS PersonAlt1Phone1, b1.BeginDate AS PersonAlt1BeginDate, b1.EndDate AS PersonAlt1EndDate,
  b2.Line1 AS PersonAlt2Address, iif(b2.City IS NULL, '', b2.City || ', ' || ifnull(b2.State, '') || ' ' || ifnull(b2.PostalCode, '')) AS PersonAlt2CityStatePostal,
  b2.Country AS PersonAlt2Country, b2.Phone1 AS PersonAlt2Phone1, b2.BeginDate AS PersonAlt2BeginDate, b2.EndDate AS PersonAlt2EndDate
FROM ((((PersonAndContactAllSource_vw AS c LEFT JOIN Households AS h ON c.HouseID = h.HouseID)
  LEFT JOIN Addresses AS a1 ON a1.AddressID = h.AlternateAddress1ID) LEFT JOIN Addresses AS a2 ON a2.AddressID = h.AlternateAddress2ID)
  LEFT JOIN Addresses AS b1 ON b1.AddressID = c.AlternateAddress1ID) LEFT JOIN Addresses AS b2 ON b2.AddressID = c.AlternateAddress2ID;
