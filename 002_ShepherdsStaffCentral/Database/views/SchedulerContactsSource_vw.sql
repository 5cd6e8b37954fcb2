CREATE VIEW [SchedulerContactsSource_vw] AS
SELECT c.*,
  trim(ifnull(c.ContactAddress1, '') || ' ' || ifnull(c.ContactAddress2, '')) AS ContactAddress
FROM SchedulerContact AS c;
