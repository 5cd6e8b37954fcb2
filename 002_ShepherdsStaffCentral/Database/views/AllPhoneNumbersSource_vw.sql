CREATE VIEW [AllPhoneNumbersSource_vw] AS
SELECT h.*
FROM Households AS h;
