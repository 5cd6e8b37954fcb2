/*
 * Builds a youth list from the church database and writes it as a CSV file, as a text file, or as
 * a text file handed to an e-mail form, depending on the combo box choice. The constructor works
 * out the school-year cutoff and the SQL filter, then loads a stored code into txtUA_Code.
 * Continue checks that code and runs ExportDataIntoUserSelectedFormat, which queries people,
 * passes the reader to ProcessRecordsFromDatabase for per-field filtering, and hands the joined
 * lines to ExportDataToAppropriateFormat. The code is kept in one ComboOption row keyed by
 * VELNOTRA_ROSTERS_STATISTICS_ID. btnUpdatePassword_Click edits and saves it through a Tag-driven
 * CHANGE/SAVE/CANCEL cycle, and mstrUACode holds the value that Cancel restores.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Drawing;
using ShepherdsStaffCentral.Properties;

namespace ShepherdsStaffCentral
{
  public partial class frmR_VELNOTRAYouth : Form
  {
    private const string EMAIL_ADDRESS4VELNOTRA_YOUTH = "YouthList@velnotra.org";

    /// <summary>
    /// These strings are both the combo box items and the values that the export and validation
    /// branches compare SelectedItem against, so changing one changes the item text and every
    /// comparison with it.
    /// </summary>
    private const string EMAIL_COMBOBOX_OPTION = "E-mail the list to Rosters and Statistics";
    private const string CSV_FILE_COMBOBOX_OPTION = "Send the list to a spreadsheet";
    private const string TXT_FILE_COMBOBOX_OPTION = "Export the list to a file";

    /// <summary>
    /// These are minimum trimmed lengths. A shorter Address1, City or ZipCode drops the whole
    /// person from the list rather than blanking the field.
    /// </summary>
    private const int MIN_ADDRESS1_LENGTH = 5; 
    private const int MIN_CITY_LENGTH = 3;
    private const int MIN_ZIPCODE_LENGTH = 5;

    /// <summary>
    /// State must trim to exactly this many characters, or the person is dropped.
    /// </summary>
    private const int STATE_LENGTH = 2; 

    /// <summary>
    /// These are combined with lstOtherBadAddressCharacters and matched as case-sensitive
    /// substrings, not whole values, so "123 MOVED AWAY" counts as bad; "UNKNOWN" alone already
    /// matches "ADDRESS UNKNOWN" and "(UNKNOWN)".
    /// </summary>
    private List<string> lstBadAddressCategories = new List<string>() { "ADDRESS UNKNOWN", "UNKNOWN", "(UNKNOWN)", "MOVED", "UNPUBLISHED", "NO FORWARD", "LEFT NO FORWARD" };
    private List<string> lstOtherBadAddressCharacters = new List<string>() { "**", "?" };

    /// <summary>
    /// The school year used as the lowest graduation year kept. It is set once in the constructor
    /// and used by both the SQL filter and the BirthDate range check.
    /// </summary>
    private int mintCurrentYear;
    /// <summary>
    /// Stays empty until the constructor builds it, and ExportDataIntoUserSelectedFormat appends it
    /// after an AND.
    /// </summary>
    private string mstrWhereClause4GraduatingStudents = "";

    private string mstrFromClause = " FROM Addresses AS a, Households AS h, People AS p ";
    private string mstrWhereClauseForJoiningTables = " p.HouseID = h.HouseID AND h.MailingAddressID = a.AddressID AND (p.HouseholdPosition > 0 AND p.HouseholdPosition < 5) ";
    /// <summary>
    /// The aliases Email, EmailHome, Address1, ZipCode, HSGradYear and PhoneIsPrivate are the names
    /// ProcessRecordsFromDatabase reads by, so they must match mstrExcelColumnHeaders and the
    /// literal names in that method.
    /// </summary>
    private string mstrFieldsClause = "p.FirstName, p.MiddleName, p.LastName, p.NameSuffix, p.PersonalEmailAddress AS Email, h.EmailAddress AS EmailHome, a.Line1 AS Address1, a.Line2 AS Address2, a.City, a.State, a.PostalCode AS ZipCode, a.Country, a.Phone1 AS Phone,p.BirthDate, p.GraduationYear AS HSGradYear, h.MailingAddressID,  a.Phone1IsPrivate AS PhoneIsPrivate";
    private string mstrOrderByCaluse = " LastName, NameSuffix, FirstName, MiddleName ";

    /// <summary>
    /// This is both the CSV header row and the ordered list of reader columns that
    /// ProcessRecordsFromDatabase writes. BirthDate must stay directly before HSGradYear, because
    /// BirthDate reads the next entry and HSGradYear is then skipped.
    /// </summary>
    private string mstrExcelColumnHeaders = "FirstName,MiddleName,LastName,NameSuffix,Address1,Address2,City,State,ZipCode,Country,Phone,BirthDate,HSGradYear,Email";

    /// <summary>
    /// The columns of the single row read are joined into one line of the text and e-mail files, in
    /// SELECT order.
    /// </summary>
    private string SQL4ChurchInfo4TextFileExport = @"SELECT ChurchName, ChurchAddress1, ChurchAddress2, ChurchCity, ChurchState, ChurchPostal, ChurchPhone FROM ParishInfo;";
    /// <summary>
    /// The last loaded or saved code; the CANCEL branch of btnUpdatePassword_Click copies it back
    /// into txtUA_Code.
    /// </summary>
    private string mstrUACode;
    private const string FIELD_NAME4MEMBER_CALLER_ACCOUNT = "DisplayText";
    private const string TABLE_NAME4CHURCH_INFO = "ComboOption";
    private const string gucEmailShepherdsStaffSupport = "support@staffsupport.example";
    private const string CTS_SUPPORT_NUMBER = "(1-800-555-0100)";
    /// <summary>
    /// The HelpContextID value that picks the one ComboOption row whose DisplayText column stores
    /// the code, in both the lookup and the save.
    /// </summary>
    private const int VELNOTRA_ROSTERS_STATISTICS_ID = 9999;
    private const string CONTEXT_ID_FIELD = "HelpContextID";

    private const string gucCPHSALESNUMBER = "1-800-555-0199";

    public frmR_VELNOTRAYouth()
    {
      InitializeComponent();

      try
      {
        // Capturing the time once keeps the month test and both year windows on the same moment.
        DateTime dtmCaptureNow = DateTime.Now;
        if (dtmCaptureNow.Month >= 7)
        {
          // Use next year if it's after June 30th.
          mintCurrentYear = dtmCaptureNow.Year + 1;
        }
        else
        {
          mintCurrentYear = dtmCaptureNow.Year;
        }

        // The birth-year window runs 11 to 19 years back and uses the calendar year, not
        // mintCurrentYear; for a run in August 2024 it spans 2005 to 2013, while mintCurrentYear
        // is 2025.
        int intLowestBirthYear = dtmCaptureNow.Year - 19;
        int intHighestBirthYear = dtmCaptureNow.Year - 11;

        // The outer parentheses keep the OR from escaping the AND with the join conditions once
        // this is appended. A person passes on either graduation year or birth year, and
        // ProcessRecordsFromDatabase narrows the result further.
        mstrWhereClause4GraduatingStudents = " ((p.GraduationYear >= " + mintCurrentYear + ") ";
        mstrWhereClause4GraduatingStudents += " OR (YEAR(BirthDate) >= " + intLowestBirthYear + " AND  YEAR(BirthDate) <= " + intHighestBirthYear + ")) ";

        cbxExportOptions4VELNOTRA_YouthReportComboBox.Items.Add(EMAIL_COMBOBOX_OPTION);
        cbxExportOptions4VELNOTRA_YouthReportComboBox.Items.Add(CSV_FILE_COMBOBOX_OPTION);
        cbxExportOptions4VELNOTRA_YouthReportComboBox.Items.Add(TXT_FILE_COMBOBOX_OPTION);

        // The spreadsheet option, index 1, is the default.
        cbxExportOptions4VELNOTRA_YouthReportComboBox.SelectedIndex = 1;

        mstrUACode = txtUA_Code.Text;

        // The lookup may fill an empty txtUA_Code from the stored row, and bolRecordFound reports
        // whether that row exists.
        using (OleDbConnection cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
        {
          bool bolRecordFound = false;
          cnn.Open();
          RetrieveOrCheck4VELNOTRA_RosterPresence(cnn, ref bolRecordFound);
          cnn.Close();

          if (bolRecordFound)
          {
            // Passing 0 instead of the default 255 forces the format check whatever option is
            // selected, so a stored code in the wrong shape is reported as soon as the form opens.
            if (IncorrectPassword(txtUA_Code.Text, 0))
            {
              MessageBox.Show("Rosters and Statistics requires a password in order to submit your Youth List.  This is NOT the same as your VELNOTRA Church ID, nor your Shepherds's Staff password.\n\nPlease contact Software Support for your church's password\n(1-800-555-0100).");
            }
          }
        }
      }
      catch (Exception e)
      {
        string strErrorNumber = "100";
        SS_ErrorHandling.ProcessError(null, e, strErrorNumber,
          MethodBase.GetCurrentMethod().DeclaringType.Name,
          MethodBase.GetCurrentMethod().Name);
      }

    }

    private void ctlSS_ContinueButton_Click(object sender, EventArgs e)
    {
      try
      {
        // In the demo only the e-mail option is blocked. For the other options, IncorrectPassword
        // with 255 returns false, so they export without a code.
        if ((SS_System.IsWorkingDemo) & (cbxExportOptions4VELNOTRA_YouthReportComboBox.SelectedItem.ToString() == EMAIL_COMBOBOX_OPTION))
        {
          MessageBox.Show("The Lutheran Church Missouri Synod 'Youth List' e-mail feature is not active in the demo version of Shepherd's Staff.  You can still export the list to a spreadsheet or a file.");
        }
        else
        {
          if (IncorrectPassword(txtUA_Code.Text, 255))
          {
            MessageBox.Show("You cannot e-mail the Youth List to Rosters and Statistics without filling in your special VELNOTRA password.  The password you've entered is not in the correct format.  Please contact Software Support for this information.");
          }
          else
          {
            // The form closes after the export runs, and the export method handles its own
            // exceptions.
            this.ExportDataIntoUserSelectedFormat();
            this.Close();
          }

        }
      }
      catch (Exception ex)
      {
        string strErrorNumber = "101";
        SS_ErrorHandling.ProcessError(null, ex, strErrorNumber,
          MethodBase.GetCurrentMethod().DeclaringType.Name,
          MethodBase.GetCurrentMethod().Name);
      }

    }

    private void ExportDataIntoUserSelectedFormat()
    {
      try
      {
        // Cancelling the dialog sets this to "", which the length test below rejects, so nothing
        // is queried or written.
        string strDocumentLocation = null;

        if (cbxExportOptions4VELNOTRA_YouthReportComboBox.SelectedItem.ToString() != EMAIL_COMBOBOX_OPTION)
        {
          string strDialogBoxHeaderText = (cbxExportOptions4VELNOTRA_YouthReportComboBox.SelectedItem.ToString() == CSV_FILE_COMBOBOX_OPTION) ? "Select the location and name for the Excel CSV file" : "Select the location and name for the text file";
          string strFileNameFilter = (cbxExportOptions4VELNOTRA_YouthReportComboBox.SelectedItem.ToString() == CSV_FILE_COMBOBOX_OPTION) ? "CSV File|*.CSV|All Files|*.*" : "Text File|*.txt|All Files|*.*";
          string strDefaultFileName = (cbxExportOptions4VELNOTRA_YouthReportComboBox.SelectedItem.ToString() == CSV_FILE_COMBOBOX_OPTION) ? "YOUTH-RENVATRA" : "youth-renvatra";

          using (var dlgSave = new SaveFileDialog()
          {
            Filter = strFileNameFilter,
            Title = strDialogBoxHeaderText,
            FileName = strDefaultFileName
          })

          {
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
              strDocumentLocation = dlgSave.FileName;
            }
            else
            {
              strDocumentLocation = "";
            }
          } 
        }

        if (cbxExportOptions4VELNOTRA_YouthReportComboBox.SelectedItem.ToString() == EMAIL_COMBOBOX_OPTION)
        {
          // The e-mail option opens no dialog and always writes the fixed name YOUTH-RENVATRA.TXT
          // under the folder in SS_System.SysLocationUserLocalSSAppData, overwriting any earlier
          // file.
          strDocumentLocation = SS_Email.CombineOrSplitApartPaths(SS_System.SysLocationUserLocalSSAppData, "YOUTH-RENVATRA.TXT", 1, false);
        }

        // Requiring more than three characters is what turns a cancelled dialog ("") into a no-op.
        if ((strDocumentLocation == null) || (strDocumentLocation.Length > 3))
        {
          // The result has the form SELECT fields FROM tables WHERE joins AND (graduation or
          // birth-year filter) ORDER BY last name, suffix, first name, middle name.
          string strSQL = "SELECT " + this.mstrFieldsClause + this.mstrFromClause + " WHERE " + 
            this.mstrWhereClauseForJoiningTables + " AND " + this.mstrWhereClause4GraduatingStudents + " ORDER BY " + this.mstrOrderByCaluse;         
       
          bool bolRecordFound = false;

          using (OleDbConnection cnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
          {
            cnn.Open();

            using (OleDbDataReader rdr = SS_Email.GetData(strSQL, cnn, ref bolRecordFound))
            {
              if (bolRecordFound)
              {
                // Only rows that pass every field check reach the builder, one line per person,
                // each ending in '\n'.
                StringBuilder sbDataOfYouth4Export = this.ProcessRecordsFromDatabase(rdr);

                this.ExportDataToAppropriateFormat(strDocumentLocation, sbDataOfYouth4Export);
              }
              else
              {
                MessageBox.Show("No records found!");
              }
            }

            cnn.Close();
          }
        }
      }
      catch (Exception ex)
      {
        string strErrorNumber = "102";
        SS_ErrorHandling.ProcessError(null, ex, strErrorNumber,
          MethodBase.GetCurrentMethod().DeclaringType.Name,
          MethodBase.GetCurrentMethod().Name);
      }
    }

    private void ExportDataToAppropriateFormat(string strFileName, StringBuilder sbDataOfYouth4Export)
    {
      try
      {
        // Every record ends with '\n', so the last element is empty and the file ends with one
        // blank line; an empty builder gives a single empty element.
        string[] strAllRecordsToExport = sbDataOfYouth4Export.ToString().Split('\n');

        // This constructor overwrites an existing file at the chosen path rather than appending to
        // it.
        StreamWriter OutFile = new StreamWriter(strFileName);

        // The CSV gets only the header row. The text and e-mail files get, instead of a header, a
        // code line and then a church-information line.
        if (cbxExportOptions4VELNOTRA_YouthReportComboBox.SelectedItem.ToString() == CSV_FILE_COMBOBOX_OPTION)
        {
          OutFile.WriteLine(this.mstrExcelColumnHeaders);
        }
        else if ((cbxExportOptions4VELNOTRA_YouthReportComboBox.SelectedItem.ToString() == TXT_FILE_COMBOBOX_OPTION) || 
          (cbxExportOptions4VELNOTRA_YouthReportComboBox.SelectedItem.ToString() == EMAIL_COMBOBOX_OPTION))
        {
          string strUA_Code = txtUA_Code.Text;

          // The file's first line holds the code without its prefix; "VELNOTRA770-147" is written as
          // "770-147".
          if (strUA_Code.ToUpper().Trim().StartsWith("VELNOTRA"))
          {
            strUA_Code = strUA_Code.Substring(4);
          }

          OutFile.WriteLine(strUA_Code);

          using (OleDbConnection myCnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
          {
            bool bolRecordFound = false;

            using (OleDbDataReader rdr = SS_Email.GetData(SQL4ChurchInfo4TextFileExport, myCnn, ref bolRecordFound))
            {
              string strLine4CongreationInfo = "";

              if (bolRecordFound)
              {
                // Only the first ParishInfo row is used.
                rdr.Read();

                for (int intRecPos = 0; intRecPos < rdr.FieldCount; intRecPos++)
                {
                  // Passing a null name and a position strips commas, periods and quotes from each
                  // church column, so the ", " separators added here stay unambiguous.
                  string strCleanValue = StripIllegalCharacters(rdr, null, intRecPos);

                  if (intRecPos == 0)
                  {
                    strLine4CongreationInfo += strCleanValue;
                  }
                  else
                  {
                    strLine4CongreationInfo += ", " + strCleanValue;
                  }
                }

                OutFile.WriteLine(strLine4CongreationInfo);
              }
              else
              {
                OutFile.WriteLine("No church info");
              }
            }
          }
        }

        // People lines are written in query order, after whichever leading lines the chosen format
        // added.
        for (int intCnr = 0; intCnr < strAllRecordsToExport.Count(); intCnr++)
        {
          OutFile.WriteLine(strAllRecordsToExport[intCnr]);
        }

        OutFile.Close();

        // The writer is closed before this point, so the e-mail form receives a complete file as
        // its attachment.
        if (cbxExportOptions4VELNOTRA_YouthReportComboBox.SelectedItem.ToString() == EMAIL_COMBOBOX_OPTION)
        {
          List<string> lstFilesToAttach = new List<string>();

          lstFilesToAttach.Add(strFileName);

          // The subject uses the full entered text, with the "VELNOTRA" prefix still on it.
          string strEmailSubject = "Youth List from VELNOTRA Church #" + txtUA_Code.Text;
          string strEmailMessage = "The attached file contains our Youth List, created " + DateTime.Now.ToString();

          frmU_Email_Main aEmailer = new frmU_Email_Main(EMAIL_ADDRESS4VELNOTRA_YOUTH, strEmailSubject, strEmailMessage, lstFilesToAttach);

          aEmailer.ShowDialog();
        }
        else
        {
          MessageBox.Show(strFileName + " successfully wrote.");

          if (cbxExportOptions4VELNOTRA_YouthReportComboBox.SelectedItem.ToString() == CSV_FILE_COMBOBOX_OPTION)
          {
            // Shown only for the CSV option: the file is opened with the application path from
            // SS_Registry, and an empty path skips this step.
            string strApplicationPath = SS_Registry.Registry_GetExcelAppPath();

            if (strApplicationPath.Length > 0)
            {
              string strRetVal = SS_System.OpenFileUsingShell(strApplicationPath, SS_DB.QuoteIt(strFileName));

              // A non-empty return is treated as message text and shown to the user.
              if (strRetVal.Length > 0)
              {
                SS_Messaging.DisplayMsg(strRetVal, MethodBase.GetCurrentMethod().Name);
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        string strErrorNumber = "103";
        SS_ErrorHandling.ProcessError(null, ex, strErrorNumber,
          MethodBase.GetCurrentMethod().DeclaringType.Name,
          MethodBase.GetCurrentMethod().Name);
      }
    }

    private StringBuilder ProcessRecordsFromDatabase(OleDbDataReader rdr)
    {
      // Created before the try, so an exception partway through still returns the lines gathered
      // so far.
      StringBuilder sbData2Return = new StringBuilder();

      try
      {
        // The marker string: any field check that sets a value to it drops the whole person's
        // line.
        string strSkipThisPersonText = "SKIP_THIS_PERSON";

        // Fields are joined with comma plus space, while BirthDate joins its own grad year with a
        // bare comma.
        string strCommaChar = ", ";

        string[] strarFieldNames4Export = this.mstrExcelColumnHeaders.Split(',');

        // Address1, City, ZipCode and Address2 are all checked against this combined list.
        List<string> lstAllBadAddressAttibutes = lstBadAddressCategories.Concat(lstOtherBadAddressCharacters).ToList();

        while (rdr.Read())
        {
          string strEachLineRecord = "";
          bool bolSkipAddress = false;

          for (int intRec = 0; intRec < strarFieldNames4Export.Count(); intRec++)
          {
            string strCurrentField = strarFieldNames4Export[intRec];

            // Each value is read by its header name and cleaned before any check, so the checks
            // see text without commas, periods or quotes.
            string strFieldValue4CurrentField = this.StripIllegalCharacters(rdr, strCurrentField);

            DateTime dtmBirthYear;

            switch (strCurrentField)
            {
              case "Email":

                // An empty personal e-mail falls back to the household address; both are read
                // without stripping periods.
                if ((strFieldValue4CurrentField.Trim().Length == 0) && (rdr["EmailHome"].ToString().Trim().Length > 0))
                {
                  strFieldValue4CurrentField = this.StripIllegalCharacters(rdr, "EmailHome");
                }
                break;

              case "Address1":
                // A value of "123" (3 characters) is below 5, so the person is dropped, and the
                // bad-value scan is skipped.
                if (strFieldValue4CurrentField.Trim().Length < MIN_ADDRESS1_LENGTH)
                {
                  strFieldValue4CurrentField = strSkipThisPersonText;
                }

                if (strFieldValue4CurrentField != strSkipThisPersonText)
                {
                  BadValuesInThisField(strSkipThisPersonText, lstAllBadAddressAttibutes, ref bolSkipAddress, ref strFieldValue4CurrentField);
                }
                break;

              case "Address2":
                // Unlike Address1, a bad Address2 is blanked and the person is kept.
                foreach (string strBadAddress in lstAllBadAddressAttibutes)
                {
                  if (strFieldValue4CurrentField.IndexOf(strBadAddress) > -1)
                  {
                    // Address2 Contains some "bad value", which we don't display in VELNOTRA Youth lists.
                    strFieldValue4CurrentField = "";
                    break;
                  }
                }
                break;

              case "ZipCode":
                // The break inside the if leaves the switch, so a short zip skips the bad-value
                // scan.
                if (strFieldValue4CurrentField.Trim().Length < MIN_ZIPCODE_LENGTH)
                {
                  strFieldValue4CurrentField = strSkipThisPersonText;
                  break;
                }

                BadValuesInThisField(strSkipThisPersonText, lstAllBadAddressAttibutes, ref bolSkipAddress, ref strFieldValue4CurrentField);
                break;

              case "Country":
                strFieldValue4CurrentField = strFieldValue4CurrentField.Trim();

                // Only a country that SS_Reporting.IsCountryUSA accepts is kept, and it is written
                // as "USA"; any other country, including blank, drops the person.
                if (SS_Reporting.IsCountryUSA(ref strFieldValue4CurrentField))
                {
                  strFieldValue4CurrentField = "USA";
                }
                else
                {
                  strFieldValue4CurrentField = strSkipThisPersonText;
                }
                break;

              case "City":
                if (strFieldValue4CurrentField.Trim().Length < MIN_CITY_LENGTH)
                {
                  strFieldValue4CurrentField = strSkipThisPersonText;
                }

                if (strFieldValue4CurrentField != strSkipThisPersonText)
                {
                  BadValuesInThisField(strSkipThisPersonText, lstAllBadAddressAttibutes, ref bolSkipAddress, ref strFieldValue4CurrentField);
                }
                break;

              case "State":
                // "MN" passes; "Minn", "M" or "M*" drops the person.
                if ((strFieldValue4CurrentField.Trim().Length != STATE_LENGTH) || (strFieldValue4CurrentField.Contains("*") || (strFieldValue4CurrentField.Contains("?"))))
                {
                  strFieldValue4CurrentField = strSkipThisPersonText;
                }
                break;

              case "HSGradYear":
                // Already written out together with the birth date.
                continue;

              case "BirthDate":
                int intBirthYear = 0;

                // Text longer than 7 characters is parsed as a date. Shorter or empty text leaves
                // the date blank and intBirthYear at 0.
                if (strFieldValue4CurrentField.Trim().Length > 7)
                {
                  dtmBirthYear = Convert.ToDateTime(strFieldValue4CurrentField);
                  strFieldValue4CurrentField = string.Format("{0:MM/dd/yyyy}", dtmBirthYear);
                  intBirthYear = dtmBirthYear.Year;

                  // This estimates the graduation year from birth month: born March 2007 gives
                  // 2007 + 18 = 2025, born October 2007 gives 2007 + 19 = 2026.
                  int intAge_At150530 = (dtmBirthYear.Month < 9) ? 18 : 19;

                  intBirthYear = intBirthYear + intAge_At150530;
                }
                else
                {
                  strFieldValue4CurrentField = "";
                }

                // Reads the column named next in the header list (HSGradYear). A DBNull here is
                // treated as 0.
                int intHighSchoolGradYear = (rdr[strarFieldNames4Export[(intRec + 1)]] is DBNull) ? 0 : Convert.ToInt32(rdr[strarFieldNames4Export[(intRec + 1)]]);

                // With no recorded graduation year the birth estimate is used. With neither, the
                // value stays 0, fails the range test below, and the person is dropped.
                if (intHighSchoolGradYear == 0)
                {
                  intHighSchoolGradYear = intBirthYear;
                }

                // The window runs from mintCurrentYear through five years later; with
                // mintCurrentYear 2025, years 2025 to 2030 are kept and 2024 or 2031 drops the
                // person.
                int lintMaximumYearToDisplayOut = mintCurrentYear + 5;

                if ((intHighSchoolGradYear < mintCurrentYear) || (intHighSchoolGradYear > lintMaximumYearToDisplayOut))
                {
                  strFieldValue4CurrentField = strSkipThisPersonText;
                }
                else
                {
                  // For example "03/14/2007,2025", which fills both the BirthDate and HSGradYear
                  // CSV columns.
                  strFieldValue4CurrentField = strFieldValue4CurrentField + "," + intHighSchoolGradYear;
                }

                break;

              case "Phone":
                // We don't want a private phone number output in the report.
                if (rdr["PhoneIsPrivate"].ToString().ToUpper() == "TRUE")
                {
                  strFieldValue4CurrentField = "";
                }
                break;

              default:
                // no action needed 
                break;
            }

            // Stops at the first failing field and replaces the partial line with the marker, so
            // it is not appended below.
            if (strFieldValue4CurrentField == strSkipThisPersonText)
            {
               strEachLineRecord = strSkipThisPersonText;
               break; 
            }

            // The first field gets no leading separator.
            if (intRec == 0)
            {
              strEachLineRecord += strFieldValue4CurrentField;
            }
            else 
            {
              strEachLineRecord += strCommaChar + strFieldValue4CurrentField;
            }
          }

          if (strEachLineRecord != strSkipThisPersonText)
          {
            strEachLineRecord += "\n";

            sbData2Return.Append(strEachLineRecord);
          }
        }  // while (rdr.Read())
      }
      catch (Exception ex)
      {
        string strErrorNumber = "104";
        SS_ErrorHandling.ProcessError(null, ex, strErrorNumber,
          MethodBase.GetCurrentMethod().DeclaringType.Name,
          MethodBase.GetCurrentMethod().Name);
      }

      return sbData2Return;
    }
    
    private static void BadValuesInThisField(string strSkipThisPersonText, List<string> lstAllBadAddressAttibutes, ref bool bolSkipAddress, ref string strFieldValue4CurrentField)
    {
      // The first bad substring found replaces the value with the marker and sets the flag;
      // matching is case-sensitive and by substring.
      foreach (string strBadAddress in lstAllBadAddressAttibutes)
      {
        if (strFieldValue4CurrentField.IndexOf(strBadAddress) > -1)
        {
          strFieldValue4CurrentField = strSkipThisPersonText;
          bolSkipAddress = true;
          break;
        }
      }
    }

    private string StripIllegalCharacters(OleDbDataReader rdr, string strFieldName = null, int intFieldPos = -1)
    {
      string strFieldValue = "";

      try
      {
        // -1 means read by name. Callers pass either a name or a position, never both.
        if (intFieldPos == -1)
        {
          strFieldValue = rdr[strFieldName].ToString();
        }
        else
        {
          strFieldValue = rdr[intFieldPos].ToString();
        }

        // Empty or whitespace-only values come back unchanged.
        if (strFieldValue.Trim().Length > 0)
        {
          // These characters cannot be in the destination where they are parlayed:
          if ((strFieldName != "Email") && (strFieldName != "EmailHome"))
          {
            // Don't take periods and commas out of email addresses...  We need to keep it in order to send mail.
            strFieldValue = strFieldValue.Replace(",", "");
            strFieldValue = strFieldValue.Replace("'", " ");
            strFieldValue = strFieldValue.Replace(".", "");
            strFieldValue = strFieldValue.Replace('"', ' ');
          }

          // Keep all of the information, but don't output into the text file.
          strFieldValue = strFieldValue.Replace('\n', ' ');
          strFieldValue = strFieldValue.Replace('\r', ' ');
        }
      }
      catch (Exception ex)
      {
        // On any read error the field comes back empty.
        strFieldValue = "";
        string strErrorNumber = "105";
        SS_ErrorHandling.ProcessError(null, ex, strErrorNumber,
          MethodBase.GetCurrentMethod().DeclaringType.Name,
          MethodBase.GetCurrentMethod().Name);
      }

      return strFieldValue;
    }
    
    /// <summary>
    /// Returns true for "bad format". A valid code starts with "VELNOTRA" and is 11 characters once
    /// trimmed, e.g. "VELNOTRA770-147". An exception leaves it true.
    /// </summary>
    private bool IncorrectPassword(string strCodeEntered, byte bytCode = 255)
    {
      bool bolInvalidFormat = true;

      try
      {
        // With bytCode 255 the format is checked only for the e-mail option and passes otherwise;
        // any other value forces the check.
        if ((cbxExportOptions4VELNOTRA_YouthReportComboBox.SelectedItem.ToString() == EMAIL_COMBOBOX_OPTION) || (bytCode != 255))
        {
          // VELNOTRA Code starts with 4 characters, and the location is seven
          // (for example 770-147).

          if ((txtUA_Code.Text.ToUpper().StartsWith("VELNOTRA")) && (txtUA_Code.Text.Trim().Length == 11))
          {
            bolInvalidFormat = false;
          }
          else
          {
            bolInvalidFormat = true;
          }
        }
        else
        {
          bolInvalidFormat = false;
        }
      }
      catch (Exception ex)
      {
        string strErrorNumber = "106";
        SS_ErrorHandling.ProcessError(null, ex, strErrorNumber,
          MethodBase.GetCurrentMethod().DeclaringType.Name,
          MethodBase.GetCurrentMethod().Name);
      }

      return bolInvalidFormat;
    }

    private void btnUpdatePassword_Click(object sender, EventArgs e)
    {
      try
      {
        // Both the update and cancel buttons use this handler, and each button's Tag picks the
        // branch; the update button toggles between CHANGE and SAVE.
        String strButtonProcessUsingAction = ((Button)sender).Tag.ToString();

        if (strButtonProcessUsingAction == "CHANGE")
        {
          btnUpdateUA_Code.Tag = "SAVE";
          btnUpdateUA_Code.Image = Resources.Save_16x;
          txtUA_Code.Enabled = true;
          btnCancelUA_Code.Visible = true;

          txtUA_Code.SelectAll();
          txtUA_Code.Focus();
        }
        else if (strButtonProcessUsingAction == "SAVE")
        {
          // Leaving edit mode comes first, so the UI returns to read-only even if the save below
          // fails.
          btnUpdateUA_Code.Tag = "CHANGE";
          btnUpdateUA_Code.Image = Resources.Edit_16x;
          txtUA_Code.Enabled = false;
          btnCancelUA_Code.Visible = false;

          btnUpdateUA_Code.Refresh();
          // Changes made.  Save them

          mstrUACode = txtUA_Code.Text;

          try
          {

            using (OleDbConnection myCnn = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
            {
              myCnn.Open();

              bool bolRecordFound = false;

              DateTime dtmCaptureNow = System.DateTime.Now;

              // mstrUACode is captured before this lookup, so the value written is what the user
              // saved even if the lookup refills an empty text box.
              this.RetrieveOrCheck4VELNOTRA_RosterPresence(myCnn, ref bolRecordFound);

              string strSQL_Command = "";

              if (bolRecordFound)
              {
                strSQL_Command = "UPDATE " + TABLE_NAME4CHURCH_INFO +
                  " SET " + FIELD_NAME4MEMBER_CALLER_ACCOUNT + " = " + " @pw, RevisionDateTime = " + " @cdt" +
                  " WHERE " + CONTEXT_ID_FIELD + " = " + VELNOTRA_ROSTERS_STATISTICS_ID;
              }
              else
              {
                string strInsertFieldPortion = " (" + CONTEXT_ID_FIELD + ", " + FIELD_NAME4MEMBER_CALLER_ACCOUNT + ", CreationDateTime, RevisionDateTime)";
                strSQL_Command = "INSERT INTO " + TABLE_NAME4CHURCH_INFO + strInsertFieldPortion + " VALUES(" + VELNOTRA_ROSTERS_STATISTICS_ID + ", @pw, @cdt, @rdt)";
              }

              // OleDb binds parameters by position, not by name, so the AddRange order must follow
              // the order of the placeholders in the SQL text.
              using (OleDbCommand cmd = new OleDbCommand(strSQL_Command, myCnn))
              {
                cmd.Parameters.AddRange(new OleDbParameter[] { 
                  new OleDbParameter("@pw", mstrUACode), 
                  new OleDbParameter("@cdt", dtmCaptureNow.ToString()), 
                  new OleDbParameter("@rdt", dtmCaptureNow.ToString())
                });

                try
                {
                  cmd.ExecuteNonQuery();
                }
                catch(Exception ex)
                {
                  string strErrorNumber = "107";
                  SS_ErrorHandling.ProcessError(null, ex, strErrorNumber,
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, 0,
                    strSQL_Command);
                }
              } 
              
              myCnn.Close();
            }
          }
          catch (Exception ex)
          {
            string strErrorNumber = "108";
            SS_ErrorHandling.ProcessError(null, ex, strErrorNumber,
              MethodBase.GetCurrentMethod().DeclaringType.Name,
              MethodBase.GetCurrentMethod().Name);
          }
        }
        else if (strButtonProcessUsingAction == "CANCEL")
        {
          // Restores the last loaded or saved code and discards the edit.
          btnUpdateUA_Code.Tag = "CHANGE";
          btnUpdateUA_Code.Image = Resources.Edit_16x;
          txtUA_Code.Text = mstrUACode;
          txtUA_Code.Enabled = false;
          btnCancelUA_Code.Visible = false;
          btnUpdateUA_Code.Refresh();
        }
        else
        {
          // Reached only if a button's Tag holds some value other than CHANGE, SAVE or CANCEL.
          MessageBox.Show("Illegal option given! (850)");
        }
      }
      catch (Exception ex)
      {
        string strErrorNumber = "109";
        SS_ErrorHandling.ProcessError(null, ex, strErrorNumber,
          MethodBase.GetCurrentMethod().DeclaringType.Name,
          MethodBase.GetCurrentMethod().Name);
      }
    }

    private void RetrieveOrCheck4VELNOTRA_RosterPresence(OleDbConnection cnn, ref bool bolRecordFound)
    {
      // The same single-row lookup serves both the constructor and the save path.
      string strSQL_Command = "SELECT * FROM " + TABLE_NAME4CHURCH_INFO + " WHERE " + CONTEXT_ID_FIELD + " = " + VELNOTRA_ROSTERS_STATISTICS_ID;

      using (OleDbDataReader rdr = SS_Email.GetData(strSQL_Command, cnn, ref bolRecordFound))
      {
        try
        {
          // Only an empty text box is filled, so a value the user typed is never overwritten; only
          // the first matching row is read.
          if ((txtUA_Code.Text.Trim().Length == 0) & bolRecordFound)
          {
            rdr.Read();
            
            txtUA_Code.Text = rdr[FIELD_NAME4MEMBER_CALLER_ACCOUNT].ToString();
          }
        }
        catch (Exception ex)
        {
          string strErrorNumber = "110";
          SS_ErrorHandling.ProcessError(null, ex, strErrorNumber,
            MethodBase.GetCurrentMethod().DeclaringType.Name,
            MethodBase.GetCurrentMethod().Name);
        }     
      } 
    }

    private void frmR_VELNOTRAYouth_KeyDown(object sender, KeyEventArgs e)
    {
      // KeyPreview is on, so Escape closes the form even while a child control has focus.
      switch (e.KeyCode)
      {
        case Keys.Escape:

          this.Close();
          break;
      }
    }

  }

}
