CREATE VIEW [SchedulerContactsSource_vw] AS
SELECT c.*,
  trim(ifnull(c.ContactAddress1, '') || ' ' || ifnull(c.ContactAddress2, '')) AS ContactAddress,
  (SELECT v.[Value] FROM YesNoValue AS v WHERE v.[Value] = iif(trim(ifnull(c.ContactNotes, '')) = '', 0, -1)) AS HasNotes,
  (SELECT v.[Value] FROM YesNoValue AS v WHERE v.[Value] = iif(trim(ifnull(c.PhotoFilename, '')) = '', 0, -1)) AS HasPhoto
FROM SchedulerContact AS c;
