CREATE VIEW [SchedulerContactsSource_vw] AS
SELECT c.*, NULL AS ContactAddress FROM SchedulerContact AS c;
