CREATE VIEW [HouseholdAndContactSource_vw] AS
SELECT h.*,
  (SELECT COUNT(*) FROM People AS x WHERE x.HouseID = h.HouseID) AS NumberOfPeople,
  NULL AS NumberOfCurrentMembers,
  NULL AS NumberOfInactiveMembers,
  NULL AS NumberOfRemovedMembers,
  NULL AS NumberOfNonMembers,
  0 AS IDType,
  NULL AS VisibleHomePhone1,
  NULL AS VisibleHomePhone2,
  iif(h.EmailAddressIsPrivate, '(private)', h.EmailAddress) AS VisibleHomeEmail,
  0 AS IDType
FROM Households AS h;
