CREATE VIEW [SchedulerRouteContactsGrid_vw] AS
SELECT s.*,
  c.ContactName AS ContactName,
  c.ContactType AS ContactType,
  trim(ifnull(c.ContactAddress1, '') || ' ' || ifnull(c.ContactAddress2, '')) AS ContactAddress,
  c.ContactAddressDirections AS ContactAddressDirections,
  c.ContactBirthdate AS ContactBirthDate,
  c.ContactCityStateZip AS ContactCityStateZip,
  c.ContactEmail AS ContactEmail,
  c.ContactGrade AS ContactGrade,
  c.ContactPhone1 AS ContactPhone1,
  c.ContactPhone2 AS ContactPhone2,
  c.ContactSSGrade AS ContactSSGrade,
  c.ParentsGuardians AS ParentsGuardians,
  r.RouteName AS RouteName,
  r.RouteType AS RouteType,
  r.RouteLocation AS RouteLocation
FROM (SchedulerRouteRiderXRef AS s LEFT JOIN SchedulerContact AS c ON s.ContactID = c.ContactID) LEFT JOIN SchedulerRoute AS r ON s.RouteID = r.RouteID;
