/*
 * Exports household and member data from the database views to text files the user chooses, in
 * five layouts picked by an option code. The SS_Exports constructor checks that the views exist,
 * stores the caller's filter in the static mstrViewArray and dispatches on the code. Most exports
 * then run entirely inside a nested class constructor. The general and MailChimp layouts first
 * load households and people into the two static dictionaries, with each household holding its
 * people's IDs, and build lines in the static mlstOutputListing. The cell-phone and BatchGeo
 * layouts query the person contact view directly. ProgressBarProcedureClass shows progress through
 * the form stored in gfrmMain, so that field must be set before any progress bar is created.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Data.OleDb;
using System.Reflection;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Holds the static state the nested exporters share: the view table with its filter, the two
    /// lookup dictionaries and the output listing. Because this state is static, each export
    /// rebuilds or replaces what the previous one left in it.
    /// </summary>
    public class SS_Exports
    {

        ShepherdsStaffWPFControls.CtlSSProgressBar ctlSSProgressBarWpf1;

        private const int HOUSEHOLD_VIEW_INDEX_LOCATION = 0;
        private const int PERSON_VIEW_INDEX_LOCATION = 1;

        /// <summary>
        /// Option codes passed as intExportOptionChosen: 55 writes cell phones, 51 and 52 the two
        /// general layouts, 53 MailChimp and 54 BatchGeo. Any other value matches no case and leads
        /// to the "Coming soon!" message.
        /// </summary>
        private const int EXPORT_CSV_STYLE1 = 51;
        private const int EXPORT_CSV_STYLE2 = 52;
        private const int EXPORT_MAILCHIMP = 53;
        private const int EXPORT_BATCHGEO = 54;
        private const int EXPORT_CELL_PHONES = 55;

        /// <summary>
        /// Main form, set by the constructor before an exporter starts. ProgressBarProcedureClass
        /// finds its progress bar host through this field when it is created.
        /// </summary>
        public static Form gfrmMain;

        /// <summary>
        /// One row per view. Column 0 is the view name, column 1 the text placed right after it in
        /// the FROM part, and column 2 the filter the constructor fills in. For the household view,
        /// column 1 opens a subquery on the combined person view, and column 2 must supply the
        /// closing parenthesis. As a result, households are limited to those whose HouseID appears
        /// in the filtered person rows.
        /// </summary>
        private static string[,] mstrViewArray = 
        {
            {"HouseholdAndContactSource_vw", "  WHERE HouseID IN (SELECT HouseID FROM PersonHHCombinedSource_vw AS p ", ""},
            {"PersonHHCombinedSource_vw", " AS p  ", ""},
            {"PersonAndContactSource_vw" , " AS p ", ""}
        };

        /// <summary>
        /// Row indexes into mstrViewArray. FillInDictionariesFromDatabase reads the rows in index
        /// order, so the household view (0) has to stay ahead of the combined person view (1).
        /// </summary>
        private const int HH_CONTACTSOURCE_VIEW_POSITION = 0;
        private const int PERSON_HH_COMBINED_VIEW_POSITION = 1;
        private const int PERSON_CONTACTSOURCE_VIEW_POSITION = 2;

        /// <summary>
        /// Output kinds, matched against the first pipe-separated field of the parameter line at
        /// the head of mlstOutputListing.
        /// </summary>
        const string OUTPUT_AS_ASCII_TEXT_FILE = "TEXT";
        const string OUTPUT_AS_EXCEL_FILE = "EXCEL";
        const string OUTPUT_AS_CSV_FILE = "CSV";
        const string OUTPUT_AS_TAB_DELIMITED_FILE = "TXT";

        /// <summary>
        /// HH_NAME_LOCATION through PHONE_LOCATION line up with rows of
        /// HouseFieldClass.ArrayListing: 0 household name, 1 email, 2 its privacy flag, 3 first
        /// address line and 9 home phone. HH_NAME_LOCATION is also used below simply as the index 0
        /// of other arrays.
        /// </summary>
        public const byte HH_NAME_LOCATION = 0;
        public const byte EMAIL_LOCATION = 1;
        public const byte EMAIL_IS_PRIVATE = 2;
        public const byte ADDRESS_START_LOCATION = 3;
        public const byte PHONE_LOCATION = 9;
        public const byte ALT_ADDRESS_START_LOCATION = 10;
        public const byte ALT_PHONE_LOCATION = 16;
        public const byte HH_IMAGE_FILENAME_LOCATION = 17;

        /// <summary>
        /// These line up with rows of PersonFieldClass.ArrayListing: 5 HouseholdPosition, 1
        /// FirstName, 3 LastName, 7 BirthDate, 15 WeddingDate, 17 and 23 personal email and its
        /// flag, 18 work email, 21 CellPhone and 19 PhotoFilename. Most code below indexes those
        /// rows with number literals instead.
        /// </summary>
        public const byte SEQUENCE_LOCATION = 5;
        public const byte FIRSTNAME_LOCATION = 1;
        public const byte LASTNAME_LOCATION = 3;
        public const byte DATE_OF_BIRTH_LOCATION = 7;
        public const byte ANNIVERSARY_LOCATION = 15;
        public const byte PERSON_EMAIL_LOCATION = 17;
        public const byte PERSON_EMAIL_IS_PRIVATE = 23;
        public const byte ALT_EMAIL_FOR_PERSON_LOCATION = 18;
        public const byte CELL_PHONE_NUMBER_LOCATION = 21;
        public const byte PERSON_ALT_ADDRESS_START_LOCATION = 25;
        public const byte ALT_PERSON_PHONE_LOCATION = 31;
        public const byte P_IMAGE_FILENAME_LOCATION = 19;

        /// <summary>
        /// Positions in the pipe-split parameter line: field 3 holds the start column letter and
        /// field 4 the field count. For "CSV|C:\|MailChimp.csv|A|3" they give "A" and "3".
        /// </summary>
        private byte First_Column_To_Use_For_EXCEL = 3;
        private byte Field_Count_Location_For_EXCEL = 4;

        /// <summary>
        /// Runs one complete export. SQL_WhereClause is a bare condition without the WHERE keyword
        /// and is pasted into SQL unchanged. Because the person views are aliased as p, it can
        /// refer to p's columns. Errors in either phase go to SS_ErrorHandling.ProcessError with
        /// their code and are not rethrown, so the caller sees no exception.
        /// </summary>
        public SS_Exports(Form frmMain, int intExportOptionChosen, string SQL_WhereClause = "", string strIncludeOptions = "")
        {
            try
            {
                // Missing views are only reported by message. The export still goes on afterwards.
                GetViewsFromSS_DB();
                gfrmMain = frmMain;
                if (SQL_WhereClause.Trim().Length > 0)
                {
                    // The household filter ends with ")" to close the subquery opened in column 1.
                    // With the condition p.IsMember = True, the household query reads "... WHERE
                    // HouseID IN (SELECT HouseID FROM PersonHHCombinedSource_vw AS p WHERE
                    // p.IsMember = True)". The two person views get the condition directly after
                    // their alias.
                    mstrViewArray[HH_CONTACTSOURCE_VIEW_POSITION, 2] = " WHERE " + SQL_WhereClause + ")";
                    mstrViewArray[PERSON_HH_COMBINED_VIEW_POSITION, 2] = " WHERE " + SQL_WhereClause;
                    mstrViewArray[PERSON_CONTACTSOURCE_VIEW_POSITION, 2] = " WHERE " + SQL_WhereClause;
                }
                else
                {
                    // Without a filter, the household subquery still needs its closing parenthesis
                    // and then selects every HouseID in the combined person view. The person views
                    // get no WHERE clause at all.
                    mstrViewArray[HH_CONTACTSOURCE_VIEW_POSITION, 2] = ")";
                    mstrViewArray[PERSON_HH_COMBINED_VIEW_POSITION, 2] = "";
                    mstrViewArray[PERSON_CONTACTSOURCE_VIEW_POSITION, 2] = "";
                }

                // Placeholder headers. Only the MailChimp branch replaces them, and only that
                // branch reaches the file writers further down.
                string[] strFieldHeaderNames = new string[] { "", "" };

                bool bolNothingChosen = true;
                // Creating each nested object performs the whole export, and the instances are not
                // kept. The dictionaries are loaded first only for the layouts that read them,
                // which are the two general layouts and MailChimp.
                switch (intExportOptionChosen)
                {
                    case EXPORT_CELL_PHONES:
                        CellPhoneExportClass CellPhoneExportClass = new CellPhoneExportClass();
                        bolNothingChosen = false;                                                
                        break;
                    case EXPORT_CSV_STYLE1:
                        FillInDictionariesFromDatabase();
                        bolNothingChosen = false;
                        GENERAL01_EXPORT GENERAL01_EXPORT = new GENERAL01_EXPORT();                        
                        break;                    
                    case EXPORT_CSV_STYLE2:
                        FillInDictionariesFromDatabase();                     
                        GENERAL02_EXPORT GENERAL02_EXPORT = new GENERAL02_EXPORT();
                        bolNothingChosen = false;
                        break;                    
                    case EXPORT_MAILCHIMP:
                        FillInDictionariesFromDatabase();
                        bolNothingChosen = false;
                        strFieldHeaderNames = EmailChimpClass.MAILCHIMP_FIELD_HEADERS;
                        EmailChimpClass.MailChimpExportRoutine();
                        break;
                    case EXPORT_BATCHGEO:
                        bolNothingChosen = false;
                        BatchGeo_Export BatchGeo_Export = new BatchGeo_Export();
                        break;
                }
                // Reached only for codes that match no case.
                if (bolNothingChosen)
                {
                    MessageBox.Show("Coming soon!");
                }
                try
                {

                    // MailChimp is the only export that leaves its lines in mlstOutputListing.
                    // Entry 0 is its parameter line, so a count above 1 means at least one address
                    // line follows. A filter that matches nobody produces no file and no
                    // "Finished!" message.
                    if (intExportOptionChosen == EXPORT_MAILCHIMP && mlstOutputListing.Count > 1 && mlstOutputListing[HH_NAME_LOCATION].Contains("|"))
                    {

                        string[] strTextFileParameters = mlstOutputListing[HH_NAME_LOCATION].Split('|');
                        if (strTextFileParameters.Length > 1)
                        {

                            // Field 0 chooses the writer. MailChimp sets it to CSV, so
                            // ExportAsCSVFile runs and asks for its own file name. A kind matching
                            // no case writes nothing but still reports "Finished!".
                            switch (strTextFileParameters[HH_NAME_LOCATION])
                            {
                                case OUTPUT_AS_ASCII_TEXT_FILE:
                                    ExportAsAsciiTextFile(strTextFileParameters);

                                    break;
                                case OUTPUT_AS_CSV_FILE:
                                    ExportAsCSVFile(strTextFileParameters, strFieldHeaderNames);

                                    break;
                                case OUTPUT_AS_TAB_DELIMITED_FILE:
                                    ExportAsTabDelimitedFile(strTextFileParameters, strFieldHeaderNames);

                                    break;
                            }

                            MessageBox.Show("Finished!");
                        }
                    }

                }
                catch (Exception Exception)
                {
                    string strMsg = "1353";
                    SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                }

            }
            catch (Exception Exception)
            {
                string strMsg = "1352";
                SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

            }
        }

        /// <summary>
        /// Asks the OLE DB provider's Views schema for each name in column 0 of mstrViewArray and
        /// shows a message for any name that returns no row. Errors opening the connection or
        /// reading the schema go to ProcessError. The method returns nothing, so the caller
        /// continues in every case.
        /// </summary>
        private void GetViewsFromSS_DB()
        {
            using (OleDbConnection OleDbConnection = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
            {
                try
                {
                    OleDbConnection.Open();
                    //Check all for correct number of views
                    for (int intI = 0; intI < mstrViewArray.GetLength(0); intI++)
                    {
                        // Restriction values for the Views schema are catalog, schema and view
                        // name, in that order. The two nulls leave catalog and schema
                        // unrestricted. Here HH_NAME_LOCATION is 0, so the name comes from the
                        // view-name column.
                        string[] strViewIdentity = new string[] { null, null, mstrViewArray[intI, HH_NAME_LOCATION] }; //No Schema                                                                
                        DataTable DataTable = OleDbConnection.GetSchema("Views", strViewIdentity);

                        if (DataTable.Rows.Count == 0)
                        {
                            if (strViewIdentity.Length > 1)
                            {
                                MessageBox.Show("The view " + strViewIdentity[2] + " is missing!");
                            }
                            else
                            {
                                MessageBox.Show("View not found!");
                            }
                        }
                    }
                }
                catch (Exception Exception)
                {
                    string strMsg = "1354";
                    SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                }
            }
        }

        /// <summary>
        /// Wraps the WPF progress bar hosted on the main form's sidebar. Create it with the
        /// expected record count, call RunProgressBar once per step, then call
        /// TerminateProgressBar. The host is looked up through gfrmMain in a field initializer.
        /// That initializer runs before the constructor body and outside its try, so a failed
        /// lookup surfaces in the exporter that creates the bar.
        /// </summary>
        public class ProgressBarProcedureClass
        {
            /// <summary>
            /// A new WPF control is made for each instance. The constructor installs it as the
            /// host's child, replacing whatever the host displayed before.
            /// </summary>
            public ShepherdsStaffWPFControls.CtlSSProgressBar ctlSSProgressBarWpf1 = new ShepherdsStaffWPFControls.CtlSSProgressBar();

            public System.Windows.Forms.Integration.ElementHost wpfHostProgressBar =
                (System.Windows.Forms.Integration.ElementHost)gfrmMain.Controls["pnlSidebarCommands"].Controls["wpfHostProgressBar"];

            public ProgressBarProcedureClass(int intHowManyRecords)
            {
                try
                {
                    

                    wpfHostProgressBar.Child = ctlSSProgressBarWpf1;
                    // The range is 0 to the expected count, and callers pass a 0-based record
                    // index as the value.
                    ctlSSProgressBarWpf1.ProgressBarMax = (double)intHowManyRecords;
                    ctlSSProgressBarWpf1.ProgressBarMin = 0;
                    ctlSSProgressBarWpf1.ProgressBarValue = 0;
                    wpfHostProgressBar.Visible = true;
                    wpfHostProgressBar.Refresh();
                    // The exports loop on the UI thread. DoEvents lets the form repaint now
                    // instead of only after the loop ends.
                    System.Windows.Forms.Application.DoEvents();
                }
                catch (Exception Exception)
                {
                    string strMsg = "1356";
                    SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                }

            }

            /// <summary>
            /// Moves the bar to the given value and pumps messages so the change is drawn. Any
            /// exception is ignored, so a display problem never stops an export.
            /// </summary>
            public void RunProgressBar(int intRecordOn)
            {
                try
                {
                    ctlSSProgressBarWpf1.ProgressBarValue = intRecordOn;
                    System.Windows.Forms.Application.DoEvents();
                }
                catch (Exception Exception)
                {
                    //No error handling here.
                }

            }

            /// <summary>
            /// Resets the value and collapses the WPF control, while the host stays visible. The
            /// next ProgressBarProcedureClass replaces the host's child with a fresh control.
            /// </summary>
            public void TerminateProgressBar()
            {
                try
                {
                    ctlSSProgressBarWpf1.ProgressBarValue = 0;
                    System.Windows.Forms.Application.DoEvents();
                    wpfHostProgressBar.Visible = true;
                    ctlSSProgressBarWpf1.Visibility = System.Windows.Visibility.Collapsed;
                }
                catch (Exception Exception)
                {
                    string strMsg = "1357";
                    SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                }

            }

        }


        /// <summary>
        /// Counts PersonID values in the named view without any filter, so the total covers the
        /// whole view. It returns 0 when GetData reports failure, when the value is empty or not an
        /// integer, or after a handled exception. Callers use the result only as a progress bar
        /// maximum.
        /// </summary>
        private static int GetRecordCount(string strTableName2GetCountOf, string strField = "PersonID")
        {
            int intRecordCount = 0;
            string strSQL = "SELECT COUNT(PersonID) FROM " + strTableName2GetCountOf;

            try
            {
                using (OleDbConnection ObleDbConnection = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                {
                    bool bolSuccess = false;
                    using (OleDbDataReader oleDbDataReader = SS_Email.GetData(strSQL, ObleDbConnection, ref bolSuccess))
                    {
                        if (bolSuccess)
                        {
                            // The first Read is not checked, because a COUNT query always yields a
                            // single row.
                            oleDbDataReader.Read();
                            var strDate = oleDbDataReader[0].ToStringOrEmptyStringIfNull();
                            if (strDate.Trim().Length > 0)
                            {
                                // A non-numeric value leaves intRecordCount at 0, since TryParse
                                // writes 0 on failure.
                                int.TryParse(strDate, out intRecordCount);
                            }
                        }
                        else
                        {
                            intRecordCount = 0;
                        }
                    }
                }

            }
            catch (Exception Exception)
            {
                string strMsg = "1355";
                SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

            }

            return intRecordCount;
        }


        /// <summary>
        /// Rebuilds both dictionaries from the household view and the combined person view,
        /// skipping the person contact view. Households are read first, so each person can add its
        /// PersonID to its household's lPIDs. A person whose HouseID was not loaded still goes into
        /// dctPerson4Arrays but is attached to no household. The exporters walk households, so they
        /// never reach that person.
        /// </summary>
        private void FillInDictionariesFromDatabase()
        {
            // Clearing first means each export sees only rows for the current filter. The GENERAL
            // exporters also rewrite stored values in place, and reloading here discards those
            // changes.
            dctHH4Arrays.Clear();
            dctPerson4Arrays.Clear();

            using (OleDbConnection oleDbConnection = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
            {
                bool bolConnected = false;
                try
                {
                    oleDbConnection.Open();
                    bolConnected = true;
                }
                catch (Exception Exception)
                {
                    // If the connection fails, nothing is loaded, and every later exporter sees
                    // empty dictionaries.
                    bolConnected = false;
                    string strMsg = "1358";
                    SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                }

                if (bolConnected)
                {
                    for (int intView = 0; intView < mstrViewArray.GetLength(0); intView++)
                    {
                        try
                        {
                            //The contact source view is not needed for the dictionaries
                            if (intView == PERSON_CONTACTSOURCE_VIEW_POSITION)
                            {
                                continue;
                            }

                            // Column 1 holds the FROM suffix. Both rows read here have a suffix
                            // longer than one character, so the query is always built for them.
                            if (mstrViewArray[intView, 1].Trim().Length > 1)
                            {
                                // For the combined person view with no filter, this gives "SELECT
                                // * FROM PersonHHCombinedSource_vw  AS p   " with only extra
                                // blanks after the alias.
                                string strSQL = "SELECT * FROM " + mstrViewArray[intView, 0] + " " + mstrViewArray[intView, 1] + " " + mstrViewArray[intView, 2];
                                bool bolSuccess = false;
                                // Carriage returns and line feeds in the caller's filter become
                                // spaces before the SQL is sent.
                                strSQL = TypeExtensions.ReplaceString(strSQL, "\r", " ", StringComparison.Ordinal);
                                strSQL = TypeExtensions.ReplaceString(strSQL, "\n", " ", StringComparison.Ordinal);

                                OleDbDataReader oleDbDataReader = SS_Email.GetData(strSQL, oleDbConnection, ref bolSuccess);
                                if (bolSuccess)
                                {
                                    while (oleDbDataReader.Read())
                                    {
                                        // The combined view has one row per person. Each row fills
                                        // a new PersonFieldClass keyed by its PersonID.
                                        if (intView == PERSON_HH_COMBINED_VIEW_POSITION)
                                        {
                                            PersonFieldClass PersonFieldClass = new PersonFieldClass();
                                            long lngPersonID = Convert.ToInt64(oleDbDataReader["PersonID"].ToString());

                                            for (int intField = 0; intField < PersonFieldClass.ArrayListing.GetLength(0); intField++)
                                            {
                                                try
                                                {
                                                    // Each field is read by the column name in
                                                    // ArrayListing column 0 and stored as text in column
                                                    // 1. A lone "-" is stored as an empty string. A
                                                    // missing column shows its exception message, leaves
                                                    // that field empty and the loop continues with the
                                                    // next field.
                                                    if (oleDbDataReader[PersonFieldClass.ArrayListing[intField, 0]].ToString().Trim() == "-")
                                                    {
                                                        PersonFieldClass.ArrayListing[intField, 1] = "";
                                                    }
                                                    else
                                                    {
                                                        PersonFieldClass.ArrayListing[intField, 1] = oleDbDataReader[PersonFieldClass.ArrayListing[intField, 0]].ToString();
                                                    }
                                                }
                                                catch (Exception Exception)
                                                {
                                                    MessageBox.Show(Exception.Message);
                                                }
                                            }

                                            //Hide cell phone numbers unless they are marked as not private
                                            if (oleDbDataReader[PersonFieldClass.ArrayListing[21, 0]].ToStringOrEmptyStringIfNull().Trim().Length > 0)
                                            {
                                                // This step runs only when the raw CellPhone value
                                                // is non-empty. A CellPhoneIsPrivate value that
                                                // bool.TryParse cannot read counts as private. A
                                                // readable value is used as parsed, so only "False"
                                                // in any letter case keeps the number. A private
                                                // number is replaced by "(private)", and that text
                                                // then appears in the general exports.
                                                bool bIsPrivate = true;
                                                if (!bool.TryParse(oleDbDataReader[PersonFieldClass.ArrayListing[22, 0]].ToStringOrEmptyStringIfNull(), out bIsPrivate))
                                                {
                                                    bIsPrivate = true;
                                                }
                                                if (bIsPrivate)
                                                {
                                                    PersonFieldClass.ArrayListing[21, 1] = "(private)";
                                                }
                                            }

                                            // Add throws on a repeated PersonID. The catch around
                                            // the whole view then ends reading of that view, so
                                            // later rows are not loaded.
                                            dctPerson4Arrays.Add(lngPersonID, PersonFieldClass);

                                            long lngHouseID = Convert.ToInt64(oleDbDataReader["HouseID"].ToString());
                                            // Households came from view 0 on the earlier pass.
                                            // Adding the ID here keeps each household's person
                                            // list in the order the rows were read.
                                            if (dctHH4Arrays.ContainsKey(lngHouseID))
                                            {
                                                dctHH4Arrays[lngHouseID].lPIDs.Add(lngPersonID);
                                            }
                                            else
                                            {
                                                // Reports the first and last name of a person whose
                                                // household is not in the dictionary; the person
                                                // stays only in dctPerson4Arrays.
                                                MessageBox.Show(PersonFieldClass.ArrayListing[1, 1] + " " + PersonFieldClass.ArrayListing[3, 1] + " does not appear to belong to a Household! (009)");
                                            }
                                        }
                                        else if (intView == HH_CONTACTSOURCE_VIEW_POSITION)
                                        {
                                            // The household view has one row per household, keyed
                                            // by HouseID. These rows are read with the same "-"
                                            // rule as person fields.
                                            long lngHouseID = Convert.ToInt64(oleDbDataReader["HouseID"].ToString());
                                            HouseFieldClass HouseFieldClass = new HouseFieldClass();

                                            for (int intField = 0; intField < HouseFieldClass.ArrayListing.GetLength(0); intField++)
                                            {
                                                try
                                                {
                                                    if (oleDbDataReader[HouseFieldClass.ArrayListing[intField, 0]].ToString().Trim() == "-")
                                                    {
                                                        HouseFieldClass.ArrayListing[intField, 1] = "";
                                                    }
                                                    else
                                                    {
                                                        HouseFieldClass.ArrayListing[intField, 1] = oleDbDataReader[HouseFieldClass.ArrayListing[intField, 0]].ToString();
                                                    }
                                                }
                                                catch (Exception Exception)
                                                {
                                                    MessageBox.Show(Exception.Message);
                                                }
                                            }

                                            // A repeated HouseID makes Add throw, which ends
                                            // reading of the household view just as a repeated
                                            // PersonID does for people.
                                            dctHH4Arrays.Add(lngHouseID, HouseFieldClass);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("View is missing.  Unable to retrieve data!");
                            }
                        }
                        catch (Exception Exception)
                        {
                            string strMsg = "1359";
                            SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                        }
                    }
                }
            }
        }


        /// <summary>
        /// Writes a tab-separated list of people whose cell numbers may be shared. It reads the
        /// person contact view with the caller's filter and does not use the dictionaries. The
        /// whole export runs in the constructor.
        /// </summary>
        public class CellPhoneExportClass
        {
            /// <summary>
            /// Only these columns are selected. The FROM part and the filter are taken from the
            /// person contact row of mstrViewArray.
            /// </summary>
            public string SQL_FieldsListing = "SELECT PersonID, HouseID, FirstName, LastName, CellPhone, CellPhoneIsPrivate, CellPhoneCarrier, CellPhoneDescription ";
            private string strColumnHeaders = "First Name\tLast Name\tCell Phone\tCarrier\tDescription";
        
            public CellPhoneExportClass()
            {
                string SQL_Full = string.Empty;
                try
                {
                    // A null result means the dialog was cancelled. A path of one character or
                    // less is skipped as well.
                    string strFileFullPath = GetFileNameForSaving("Save file for exporting cell phone numbers", "Txt Files|*.Txt|All Files|*.*");
                    if (strFileFullPath != null)
                    {
                      if (strFileFullPath.Trim().Length > 1)
                      {
                            //Open View and generate SQL statement
                            SQL_Full = SQL_FieldsListing + " FROM " + mstrViewArray[PERSON_CONTACTSOURCE_VIEW_POSITION, 0] + " " + mstrViewArray[PERSON_CONTACTSOURCE_VIEW_POSITION, 1] + " " + mstrViewArray[PERSON_CONTACTSOURCE_VIEW_POSITION, 2];

                            bool bolSuccess = false;

                            try
                            {
                                using (OleDbConnection oleDbConnection = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                                {
                                        using (OleDbDataReader oleDbDataReader = SS_Email.GetData(SQL_Full, oleDbConnection, ref bolSuccess))
                                        {
                                        int intCellPhoneCount = 0;
                                        if (bolSuccess)
                                        {

                                            // The maximum is the whole view's row count, while the
                                            // loop reads only the filtered rows.
                                            ProgressBarProcedureClass ProgressBarProcedureClass =
                                                new ProgressBarProcedureClass(GetRecordCount(mstrViewArray[PERSON_CONTACTSOURCE_VIEW_POSITION, 0]));
                                            
                                            // The file is created only after GetData succeeds, and
                                            // any file already at the path is overwritten.
                                            StreamWriter sw = new StreamWriter(strFileFullPath);

                                            //column header labels
                                            sw.WriteLine(strColumnHeaders);

                                            int intRecordOn = 0;
                                            while (oleDbDataReader.Read())
                                            {
                                                string strIsPrivate = oleDbDataReader["CellPhoneIsPrivate"].ToStringOrEmptyStringIfNull();

                                                string strCellPhone =  oleDbDataReader["CellPhone"].ToStringOrEmptyStringIfNull();

                                                // A number of two characters or fewer counts as
                                                // absent, and an empty privacy flag skips the row.
                                                // Otherwise the flag goes through bool.TryParse, and
                                                // the line is written only when the result is false.
                                                if (strCellPhone.Trim().Length > 2 && strIsPrivate.Trim().Length > 0)
                                                {
                                                    bool bIsPrivate = true;
                                                    bool.TryParse(strIsPrivate, out bIsPrivate);
                                                    if (!bIsPrivate)
                                                    {
                                                        intCellPhoneCount++;

                                                        string strDescription = oleDbDataReader["CellPhoneDescription"].ToStringOrEmptyStringIfNull();
                                                        string strCarrier = oleDbDataReader["CellPhoneCarrier"].ToStringOrEmptyStringIfNull();
                                                        string strFirstname = oleDbDataReader["FirstName"].ToStringOrEmptyStringIfNull();
                                                        string strLastname = oleDbDataReader["LastName"].ToStringOrEmptyStringIfNull();

                                                        string strConcatentatedFields = strFirstname +
                                                                             "\t" + strLastname + "\t" + strCellPhone + "\t" + strCarrier + "\t" + strDescription;

                                                        sw.WriteLine(strConcatentatedFields);
                                                    }
                                                }

                                                // The bar advances for every row read, whether or
                                                // not that row was written.
                                                ProgressBarProcedureClass.RunProgressBar(intRecordOn);
                                                intRecordOn++;
                                            }

                                            sw.Close();
                                            ProgressBarProcedureClass.TerminateProgressBar();
                                            // The message counts only lines actually written,
                                            // using "record was" for exactly one and "records
                                            // were" otherwise.
                                            if (intCellPhoneCount > 0)
                                            {
                                                string strPlural = (intCellPhoneCount == 1 ? " record was" : " records were");
                                                MessageBox.Show(intCellPhoneCount.ToString() + strPlural + " outputted to the tab delimited file: " + strFileFullPath);
                                            }
                                            else
                                            {
                                                MessageBox.Show("No records were outputted because there were either no cell phone numbers or because they were all marked Private");
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("No records found!");
                                        }
                                    }
                                }
                            }
                            catch (Exception Exception)
                            {
                                string strMsg = "1346";
                                SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, SQL_Full);

                            }
                        }
                    }
                }
                catch (Exception Exception)
                {
                    string strMsg = "1347";
                    SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, SQL_Full);

                }
            }
        }


        /// <summary>
        /// Builds MailChimp lines in mlstOutputListing from the loaded dictionaries, so
        /// FillInDictionariesFromDatabase must run first. Writing the file is left to the
        /// SS_Exports constructor, which reads the parameter line this routine puts at index 0.
        /// </summary>
        public class EmailChimpClass
        {
            /// <summary>
            /// Three headers. Their count becomes the field count in the parameter line, and every
            /// data line carries the same three tab-separated values.
            /// </summary>
            public static string[] MAILCHIMP_FIELD_HEADERS = new string[] { "Email Address", "First Name", "Last Name"};

            public static void MailChimpExportRoutine()
            {
                //Generate output file
                mlstOutputListing = new List<string>();
            
                try
                {

                    // Fields of the parameter line are kind CSV, folder C:\, file name, start
                    // column A and field count 3. The CSV writer uses only the kind, start column
                    // and count; the user picks the actual file in a save dialog.
                    string strOutputOptions =  "CSV|C:\\|MailChimp.csv|A|" +
                                               MAILCHIMP_FIELD_HEADERS.Count().ToString();
                    mlstOutputListing.Add(strOutputOptions);

                    // Households come in dictionary order and each household's people in lPIDs
                    // order, followed by one line for the household itself.
                    foreach (KeyValuePair<long, HouseFieldClass> HouseFieldClass in dctHH4Arrays)
                    {
                        
                        foreach (long lngPID2Output in HouseFieldClass.Value.lPIDs)
                        {

                            // A person is listed when household position (row 5) is not "3", the
                            // personal email (row 17) is longer than two characters, and its
                            // privacy flag (row 23) reads "FALSE" in any case. An empty flag
                            // excludes the person. Each ID in lPIDs was added to dctPerson4Arrays
                            // before it was attached, so the lookups find it.
                            if (dctPerson4Arrays[lngPID2Output].ArrayListing[5, 1] != "3" && 
                                 dctPerson4Arrays[lngPID2Output].ArrayListing[17, 1].Length > 2 &&
                                 dctPerson4Arrays[lngPID2Output].ArrayListing[23, 1].ToUpper() == "FALSE")
                            {
                                string strPersonFields = dctPerson4Arrays[lngPID2Output].ArrayListing[17, 1] + "\t" +
                                                         dctPerson4Arrays[lngPID2Output].ArrayListing[1, 1] + "\t" +
                                                         dctPerson4Arrays[lngPID2Output].ArrayListing[3, 1];
                                mlstOutputListing.Add(strPersonFields);




                            }
                        }
                        
                        //Do it again for the Family
                        if (HouseFieldClass.Value.ArrayListing[1, 1].Length > 2 && HouseFieldClass.Value.ArrayListing[2, 1].ToUpper() == "FALSE")
                        {
                            // The household line holds the household email, "The" as first name
                            // and, for household name Doe, "Doe Family" as last name. It is added
                            // only when the household email is longer than two characters and its
                            // flag reads FALSE.
                            string strPersonFields = HouseFieldClass.Value.ArrayListing[1, 1] + "\t" + "The" + "\t" +
                                                     HouseFieldClass.Value.ArrayListing[0, 1] + " Family";

                            mlstOutputListing.Add(strPersonFields);
                        }

                    }


                }
                catch (Exception Exception)
                {
                    string strMsg = "1348";
                    SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                }
            }                
        }

        

        /// <summary>
        /// Writes the headers joined by strDelimitedChar, then every entry of mlstOutputListing as
        /// its own line. The GENERAL exporters put only data lines in the listing. Any existing
        /// file is overwritten, and the count shown covers listing entries, not the header.
        /// </summary>
        private static void ExportDataToAsciiFile(string strDelimitedChar, string strFileName, string[] strColumnHeaders)
        {
            StreamWriter streamWriter = new StreamWriter(strFileName);

            //column header labels
            for (int intI = 0; intI < strColumnHeaders.Length; intI++)
            {
                // HH_NAME_LOCATION is 0 here, so the first header gets no leading delimiter.
                if (intI == HH_NAME_LOCATION)
                {
                    streamWriter.Write(strColumnHeaders[intI]);
                }
                else
                {
                    streamWriter.Write(strDelimitedChar + strColumnHeaders[intI]);
                }
            }
            streamWriter.WriteLine();

            foreach (string strDataLine in mlstOutputListing)
            {
                streamWriter.WriteLine(strDataLine);
            }

            streamWriter.Close();

            System.Windows.Forms.MessageBox.Show("There were " + mlstOutputListing.Count.ToString() + " records exported to \n" + strFileName + "!");            

        }


        /// <summary>
        /// Shows a save dialog and returns the chosen path. It returns null on cancel and after a
        /// handled error, so every caller checks for null.
        /// </summary>
        static string GetFileNameForSaving(string strTitle, string strFilter)
        {
            string strFile = null;

            try
            {
                //open file dialog to save exported file
                using (SaveFileDialog SFD = new SaveFileDialog()
                {
                    Title = strTitle,
                    Filter = strFilter
                })
                    if (SFD.ShowDialog() == DialogResult.OK)
                    {
                        strFile = SFD.FileName;
                    }
            }
            catch (Exception Exception)
            {
                string strMsg = "1360";
                SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

            }

            return strFile;
        }



        /// <summary>
        /// Writes a comma-separated file to a path the user picks, shifted right by the start
        /// column in the parameter line. When no array is passed (intFieldCount of -1), it builds
        /// one from mlstOutputListing through SetUpDataForExportation. strFieldHeaderNames must
        /// hold at least intFieldCount names.
        /// </summary>
        private void ExportAsCSVFile(string[] strTextFileParameters, string[] strFieldHeaderNames, string[,] saValuesForExcelFile = null, int intFieldCount = -1)
        {
            try
            {
                if (intFieldCount == -1)
                {
                    SetUpDataForExportation(strTextFileParameters, out intFieldCount, out saValuesForExcelFile);
                }
                

                int intI = 0;
                // The start column is a letter, and Convert.ToChar needs exactly one character.
                // Its code minus 64 gives the column number. "A" (65) gives 1 and no leading
                // commas; "C" (67) gives 3, so every row starts with two commas.
                int intColumnStart = Convert.ToByte(Convert.ToChar(strTextFileParameters[First_Column_To_Use_For_EXCEL]));
                
                intColumnStart -= 64;


                int intColumnAt = intColumnStart;

                // If the dialog is cancelled, the prepared array is dropped and nothing is
                // written.
                string Dest_File_Name = GetFileNameForSaving("Select location and name for CSV file", "CSV Files|*.csv|All Files|*.*");
                if (Dest_File_Name != null)
                {
                    StreamWriter sw = null; ;
                    try
                    {
                        sw = new StreamWriter(Dest_File_Name);
                    }
                    catch (Exception Exception)
                    {

                        string strMsg = "1361";
                        SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                    }

                    // If the StreamWriter could not be created, the error has already gone to
                    // ProcessError and no file is written.
                    if (sw != null)
                    {
                        //indent the first for field headers: if there is an offset            
                        for (int intCount = 1; intCount < intColumnStart; intCount++)
                        {
                            sw.Write(",");
                        }

                        //add field header names
                        for (int intFH = 0; intFH < intFieldCount; intFH++)
                        {
                            // Labels are separated by commas, with none after the last one.
                            string strFieldLabel = strFieldHeaderNames[intFH];
                            if ((intFH + 1) != intFieldCount)
                            {
                                strFieldLabel += ",";
                            }
                            sw.Write(strFieldLabel);

                            intColumnAt++;
                        }
                        sw.WriteLine();
                        intColumnAt--;
                        intI++;

                        int intC = mlstOutputListing.Count;

                        // One output row per array row, each indented like the header. A null cell
                        // ends its row, and the remaining fields of that row are left out.
                        for (int intL = 0; intL < saValuesForExcelFile.GetLength(0); intL++)
                        {
                        
                            //indent if necessary
                            for (int intCount = 1; intCount < intColumnStart; intCount++)
                            {
                                sw.Write(",");
                            }

                            //Write out data assigned to string array
                            for (int intField = 0; intField < intFieldCount; intField++)
                            {
                                if (null == saValuesForExcelFile[intL, intField])
                                {
                                    break;
                                }

                                // Double quotes inside a value become single quotes before the
                                // comma test, so the wrapping quotes added next are the only ones
                                // in the field. For example, Doe, "Jr" becomes "Doe, 'Jr'".
                                string strTheField = saValuesForExcelFile[intL, intField].Replace('"'.ToString(), "'");
                                if (strTheField.Contains(','))
                                {
                                    strTheField = '"' + strTheField + '"';
                                }
                                if ((intField + 1) != intFieldCount)
                                {
                                    strTheField += ",";
                                }
                                sw.Write(strTheField);
                            }

                            sw.WriteLine();
                        }

                        sw.Close();
                    }
                }
            }
            catch (Exception Exception)
            {
                string strMsg = "1362";
                SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

            }

        }



        /// <summary>
        /// Turns the tab-separated lines after the parameter line into a rows by fields string
        /// array. The field count comes from parameter field 4. The array gets one row per listing
        /// entry, and row i holds entry i + 1, so its last row stays null. A line with fewer tab
        /// fields than the count throws; the error goes to ProcessError and the partly filled array
        /// is still returned.
        /// </summary>
        private void SetUpDataForExportation(string[] strTextFileParameters, out int intFieldCount, out string[,] saValuesForExcelFile)
        {
            intFieldCount = -1;
            saValuesForExcelFile = null;
            try
            {
                intFieldCount = Convert.ToInt16(strTextFileParameters[Field_Count_Location_For_EXCEL]);                
                saValuesForExcelFile = new string[mlstOutputListing.Count, intFieldCount];
                for (int intCol = 0; intCol < mlstOutputListing.Count - 1; intCol++)
                {
                    // intCol counts rows and intRow counts fields. The + 1 skips the parameter
                    // line at index 0.
                    string[] saDataValues = mlstOutputListing[intCol + 1].Split('\t');
                    for (int intRow = 0; intRow < intFieldCount; intRow++)
                    {
                        saValuesForExcelFile[intCol, intRow] = saDataValues[intRow];
                    }
                }
            }
            catch (Exception Exception)
            {
                string strMsg = "1363";
                SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

            }
            
        }


        /// <summary>
        /// Writes the listing to the folder and file named in parameter fields 1 and 2 and asks the
        /// user how to handle a file already there. A missing folder is created. Entries after the
        /// parameter line are written with Write, one after another, with no line breaks added
        /// between them.
        /// </summary>
        void ExportAsAsciiTextFile(string[] strTextFileParameters)
        {

            // Fields 1 and 2 are joined directly, so the folder must end with a path separator;
            // "C:\" and "MailChimp.csv" give "C:\MailChimp.csv".
            string strGetFileName = strTextFileParameters[1] + strTextFileParameters[2];
            if (File.Exists(strGetFileName))
            {
                // Yes deletes the old file, No renames it to an archive name, and Cancel leaves
                // it. After Cancel the file still exists, so the write step below is skipped.
                var result = MessageBox.Show("Delete the previous file (Yes) No to archive and Cancel to abort process?", "What to do with the previous file?", MessageBoxButtons.YesNoCancel);

                try
                {
                    if (result == DialogResult.Yes)
                    {
                        File.Delete(strGetFileName);
                    }
                    else if (result == DialogResult.No)
                    {
                        // The archive name is the folder, the file name before its last period, an
                        // underscore, then year, two-digit month, day, hour and minute, and
                        // ".LCD". For MailChimp.csv that gives "MailChimp_" followed by twelve
                        // digits. A name without a period makes Substring throw; that is handled
                        // below, the old file stays, and nothing is written.
                        DateTime CurrentTime = DateTime.Now;
                        //Rename old file to contain custom name
                        int intPeriod = strTextFileParameters[2].LastIndexOf('.');
                        string strNewFileName = strTextFileParameters[1] +
                                                   strTextFileParameters[2].Substring(0, intPeriod) +
                                                   "_" + CurrentTime.Year.ToString() +
                                                   CurrentTime.Month.ToString().PadLeft(2, '0') +
                                                   CurrentTime.Day.ToString().PadLeft(2, '0') +
                                                   CurrentTime.Hour.ToString().PadLeft(2, '0') +
                                                   CurrentTime.Minute.ToString().PadLeft(2, '0') + ".LCD";


                        File.Move(strGetFileName, strNewFileName);
                    }
                    else
                    {
                    }
                }
                catch (Exception Exception)
                {
                    string strMsg = "1364";
                    SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                }
            }
            try
            {
                // This check runs after any delete or rename, so output is written only when the
                // path is free.
                if (!File.Exists(strGetFileName))
                {
                    if (!Directory.Exists(strTextFileParameters[1]))
                    {
                        Directory.CreateDirectory(strTextFileParameters[1]);
                    }

                    StreamWriter sw = new StreamWriter(strGetFileName);

                    for (int intC = 1; intC < mlstOutputListing.Count; intC++)
                    {
                        sw.Write(mlstOutputListing[intC]);
                    }

                    sw.Close();    
                }
            }
            catch (Exception Exception)
            {
                string strMsg = "1365";
                SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

            }
            

        }



        void ExportAsTabDelimitedFile(string[] strOutputInfoArray, string[] strColumnHeadingNames)
        {


        }


        /// <summary>
        /// Writes one line per household: household name, the two spouses' first names, other
        /// spouses and children, primary address, home phone, the two spouses' cells and two
        /// emails. These match the twelve headers. It reads the dictionaries loaded by
        /// FillInDictionariesFromDatabase, writes through ExportDataToAsciiFile and clears
        /// mlstOutputListing at the end.
        /// </summary>
        public class GENERAL01_EXPORT
        {
            private string[] GENERAL01_EXPORT_TO_EXCEL_FIELD_HEADERS =
                new string[] {"Last Name","Husband & Wife","Children","Street Address","City","State","Zip","Phone","Cell Phone 1","Cell Phone 2","email 1","email 2"};        
            
            
            /// <summary>
            /// Set to 1 for tab output and 2 for comma output when the file extension is examined.
            /// </summary>
            private byte mbytCode = 1;

            private string mstrTabDelimitedChar = "\t";
            private string mstrCommaDelimitedChar = ",";

            private byte mUseTabDelimited = 1;
            private byte mUseCommaDelimited = 2;

            public GENERAL01_EXPORT()
            {
                //Generate output file
                mlstOutputListing = new List<string>();
                
                string strDelimiter = "";

                bool UseComma = false;

                try
                {
                    // The extension of the chosen name sets the delimiter: ".txt" gives a tab, and
                    // ".csv" gives a comma with quoting. Any other extension leaves the delimiter
                    // empty.
                    string strFileLocation = GetFileNameForSaving("Create file for exporting to:",
                        "Text File|*.txt|CSV File|*.csv|All Files|*.*");
                    if (strFileLocation != null)
                    {
                      if (strFileLocation.Trim().Length > 2)
                      {
                        
                          //Some Fields need quotes in case the data placed in the file has a comma. 
                          string strContainsComma = '"'.ToString();

                          if (strFileLocation.ToUpper().EndsWith(".TXT"))
                          {
                              mbytCode = mUseTabDelimited;
                              strDelimiter = mstrTabDelimitedChar;
                          }
                          else if (strFileLocation.ToUpper().EndsWith(".CSV"))
                          {
                              mbytCode = mUseCommaDelimited;
                              strDelimiter = mstrCommaDelimitedChar;
                              UseComma = true;
                          }

                          // The maximum is the person contact view's unfiltered row count, while
                          // the bar advances once per household.
                          ProgressBarProcedureClass ProgressBarProcedureClass = new ProgressBarProcedureClass(
                              GetRecordCount(mstrViewArray[PERSON_CONTACTSOURCE_VIEW_POSITION, 0]));

                          int intRecordOn = 0;
                          foreach (KeyValuePair<long, HouseFieldClass> HouseFieldClass in dctHH4Arrays)
                          {
                              ProgressBarProcedureClass.RunProgressBar(intRecordOn);
                              intRecordOn++;

                              // In CSV mode, any household value containing a comma is trimmed and
                              // wrapped in double quotes. The change is made to the stored
                              // HouseFieldClass values, so the address fields written below carry
                              // the quotes.
                              if (UseComma)
                              {
                                  //Add quotes to CSV files to lose the commas
                                  for (int intI = 0; intI < HouseFieldClass.Value.ArrayListing.GetLength(0); intI++)
                                  {
                                      if (HouseFieldClass.Value.ArrayListing[intI, 1].Contains(","))
                                      {
                                          HouseFieldClass.Value.ArrayListing[intI, 1] = strContainsComma +
                                                                                   HouseFieldClass.Value.ArrayListing[intI, 1].Trim() +
                                                                                   strContainsComma;
                                      }
                                  }
                              }

                              // Per-household working values. Only spouse 1 and spouse 2 supply
                              // the cell phone and email columns.
                              string strSingleDataline = "";

                              List<long> PIDs2Use = HouseFieldClass.Value.lPIDs;
                              string strLastname = HouseFieldClass.Value.ArrayListing[0, 1];

                              string strSpouse1Firstname = "";
                              string strSpouse2Firstname = "";
                              List<string> otherSpouseFirstnames = new List<string>();
                              List<string> childrenFirstnames = new List<string>();

                              string strMail1ToName = "";
                              string strPhone1 = "";
                              string strMail2ToName = "";
                              string strPhone2 = "";

                              // Household position (row 5) sorts each person: "1" is the first
                              // spouse, "2" the second, "4" another spouse, and any other value,
                              // including empty, a child. A later person with the same position 1
                              // or 2 overwrites the earlier one's values.
                              foreach (long lngPID in PIDs2Use)
                              {

                                  if (dctPerson4Arrays[lngPID].ArrayListing[5, 1] == "1")
                                  {
                                      //Spouse 1
                                      strSpouse1Firstname = dctPerson4Arrays[lngPID].ArrayListing[1, 1];

                                      strPhone1 = dctPerson4Arrays[lngPID].ArrayListing[21, 1];

                                      strMail1ToName = dctPerson4Arrays[lngPID].ArrayListing[17, 1];

                                  }
                                  else if (dctPerson4Arrays[lngPID].ArrayListing[5, 1] == "2")
                                  {
                                      //Spouse 2
                                      strSpouse2Firstname = dctPerson4Arrays[lngPID].ArrayListing[1, 1];
                                  
                                      strPhone2 = dctPerson4Arrays[lngPID].ArrayListing[21, 1];
                                  
                                      strMail2ToName = dctPerson4Arrays[lngPID].ArrayListing[17, 1];

                                  }
                                  else if (dctPerson4Arrays[lngPID].ArrayListing[5, 1] == "4")
                                  {
                                      //Other Spouse
                                      string strOFName = dctPerson4Arrays[lngPID].ArrayListing[1, 1];
                                  
                                      // When a member's last name differs from the household name
                                      // (compared ignoring case), it is appended. In household
                                      // Doe, child Kim Roe is listed as "Kim Roe".
                                      if (strLastname.ToUpper() != dctPerson4Arrays[lngPID].ArrayListing[3, 1].ToUpper())
                                      {
                                          strOFName += " " + dctPerson4Arrays[lngPID].ArrayListing[3, 1];
                                      }
                                      otherSpouseFirstnames.Add(strOFName);                                      
                                  }
                                  else
                                  {
                                      //Children
                                      string strChildFName = dctPerson4Arrays[lngPID].ArrayListing[1, 1];
                                      if (strLastname.ToUpper() != dctPerson4Arrays[lngPID].ArrayListing[3, 1].ToUpper())
                                      {
                                          strChildFName += " " + dctPerson4Arrays[lngPID].ArrayListing[3, 1];
                                      }
                                      childrenFirstnames.Add(strChildFName);                                      
                                  }

                              }


                              //Concatenate names of children and other spouses
                              List<string> concatenatedList = otherSpouseFirstnames.Concat(childrenFirstnames).ToList();

                              // Other spouses come first, then children, joined with ", ", for
                              // example "Kim, Lee Roe".
                              string strSpousesAndChildren = "";
                              for (int intCount = 0; intCount < concatenatedList.Count; intCount++)
                              {
                                  if (strSpousesAndChildren != "")
                                  {
                                      strSpousesAndChildren += ", " + concatenatedList[intCount];
                                  }
                                  else
                                  {
                                      strSpousesAndChildren =
                                          concatenatedList[intCount];
                                  }
                              }

                              // The joined list is quoted in CSV mode whenever it holds more than
                              // one name or a name contains a comma.
                              if (UseComma)
                              {
                                  if (strSpousesAndChildren != "" && (strSpousesAndChildren.Contains(',')))
                                  {
                                      strSpousesAndChildren = strContainsComma + strSpousesAndChildren.Trim() +
                                                               strContainsComma;
                                  }
                              }

                              // Field order from here on follows
                              // GENERAL01_EXPORT_TO_EXCEL_FIELD_HEADERS, with one delimiter after
                              // each field except the last email.
                              strSingleDataline = strLastname + strDelimiter; //0 HH Name

                              // Gives "John & Jane" when both spouses have first names; otherwise
                              // it gives whichever one exists, or an empty field.
                              if (strSpouse2Firstname.Length > 0 &&
                                  strSpouse1Firstname.Length > 0)
                              {
                                  strSingleDataline += strSpouse1Firstname + " & " +
                                                       strSpouse2Firstname;
                              }
                              else
                              {
                                  strSingleDataline += strSpouse1Firstname + strSpouse2Firstname;
                              }

                              strSingleDataline += strDelimiter;

                              strSingleDataline += strSpousesAndChildren + strDelimiter;



                              strSingleDataline += HouseFieldClass.Value.ArrayListing[3, 1] + strDelimiter; // 3 HH Address
                              strSingleDataline += HouseFieldClass.Value.ArrayListing[5, 1] + strDelimiter; // 5 HH City
                              strSingleDataline += HouseFieldClass.Value.ArrayListing[6, 1] + strDelimiter; // 6 HH State
                              strSingleDataline += HouseFieldClass.Value.ArrayListing[7, 1] + strDelimiter; // 7 HH Zip
                              strSingleDataline += HouseFieldClass.Value.ArrayListing[9, 1] + strDelimiter; // 9 HH Phone
                              string strEmail1 = HouseFieldClass.Value.ArrayListing[1, 1];



                              // The first cell column gets spouse 1's number when there is one;
                              // otherwise spouse 2's number moves into the first column and the
                              // second is left empty.
                              if (strPhone1.Length > 0)
                              {
                                  strSingleDataline += strPhone1 + strDelimiter + strPhone2 + strDelimiter; //Spouse Phones
                              }
                              else
                              {
                                  strSingleDataline += strPhone2 + strDelimiter + strPhone1 + strDelimiter; //Spouse Phones
                              }

                              // With a household email E, the columns are E and spouse 1's
                              // personal email, or spouse 2's if spouse 1 has none. Without E,
                              // they are spouse 1's email and spouse 2's. When spouse 1 has no
                              // email, spouse 2's moves first and the second column is left empty.
                              if (strEmail1.Length > 0)
                              {
                                  strSingleDataline += strEmail1 + strDelimiter + (strMail1ToName.Length > 0 ? strMail1ToName : strMail2ToName);
                              }
                              else
                              {
                                  strSingleDataline += (strMail1ToName.Length > 0 ? strMail1ToName : strMail2ToName) + strDelimiter + (strMail1ToName.Length > 0 ? strMail2ToName : "");
                              }

                              // Each household adds exactly one line, so the exported count equals
                              // the number of loaded households.
                              mlstOutputListing.Add(strSingleDataline);

                          }
                         
                          ProgressBarProcedureClass.TerminateProgressBar();

                          try
                          {

                              // The count test avoids writing a header-only file when no
                              // households were loaded.
                              if (mlstOutputListing.Count() > 0 && strFileLocation != null)
                              {
                                  if (strFileLocation.Trim().Length > 0)
                                  {
                                      ExportDataToAsciiFile(strDelimiter, strFileLocation, GENERAL01_EXPORT_TO_EXCEL_FIELD_HEADERS);
                                  }
                              }
                              else
                              {
                                  MessageBox.Show("No records to output!");
                              }
                          }
                          catch (Exception Exception)
                          {
                              string strMsg = "1366";
                              SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                          }
                      }
                    }
                }
                catch (Exception Exception)
                {
                    string strMsg = "1367";
                    SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                }
                // Clears the shared listing whether the export succeeded or failed, so the
                // constructor's MailChimp check finds nothing to write.
                mlstOutputListing.Clear();
            }
        }



        /// <summary>
        /// Writes one line per person, grouped by household. Each line holds the family text, the
        /// person's names and birthday, the household address and phone, and the person's email and
        /// cell, matching the thirteen headers. It uses the same dictionaries, delimiter choice and
        /// writer as GENERAL01_EXPORT.
        /// </summary>
        public class GENERAL02_EXPORT
        {
            public string[] GENERAL02_EXPORT_TO_EXCEL_FIELD_HEADERS =
                new string[] 
                {"FAMILY NAME","MEMBER LAST NAME","FIRST NAME","MIDDLE NAME","BIRTHDAY  ","ADDRESS 1","ADDRESS 2","CITY","STATE","ZIP","PRIMARY/HOME PHONE","EMAIL ADDRESS","CELL PHONE"};

            /// <summary>
            /// Set to 1 for tab output and 2 for comma output, as in GENERAL01_EXPORT.
            /// </summary>
            private byte mbytCode = 1;

            private string mstrTabDelimitedChar = "\t";
            private string mstrCommaDelimitedChar = ",";

            private byte mUseTabDelimited = 1;
            private byte mUseCommaDelimited = 2;

            public GENERAL02_EXPORT()
            {
                //Generate output file
                mlstOutputListing = new List<string>();
                
                string strDelimiter = "";
                bool UseComma = false;

                try
                {
                    string strFileLocation = GetFileNameForSaving("Create file for exporting to:",
                        "Text File|*.txt|CSV File|*.csv|All Files|*.*");
                    if (strFileLocation != null)
                    {
                      if (strFileLocation.Trim().Length > 2)
                      {
                          //Some Fields need quotes in case the data placed in the file has a comma. 
                          string strContainsComma = '"'.ToString();
                          // As in GENERAL01_EXPORT: ".txt" gives a tab, ".csv" gives a comma with
                          // quoting, and any other extension leaves the delimiter empty.
                          if (strFileLocation.ToUpper().EndsWith(".TXT"))
                          {
                              mbytCode = mUseTabDelimited;
                              strDelimiter = mstrTabDelimitedChar;
                          }
                          else if (strFileLocation.ToUpper().EndsWith(".CSV"))
                          {
                              mbytCode = mUseCommaDelimited;
                              strDelimiter = mstrCommaDelimitedChar;
                              UseComma = true;
                          }


                          // The maximum is the person contact view's unfiltered row count, while
                          // the bar advances once per household.
                          ProgressBarProcedureClass ProgressBarProcedureClass = new ProgressBarProcedureClass(
                              GetRecordCount(mstrViewArray[PERSON_CONTACTSOURCE_VIEW_POSITION, 0]));

                          int intRecordOn = 0;
                          foreach (KeyValuePair<long, HouseFieldClass> HouseFieldClass in dctHH4Arrays)
                          {
                              ProgressBarProcedureClass.RunProgressBar(intRecordOn);
                              intRecordOn++;

                              string strSingleDataline = "";
                  
                              List<long> PIDs2Use = HouseFieldClass.Value.lPIDs;
                              string strLastname = HouseFieldClass.Value.ArrayListing[0, 1];

                              string strSpouse1Firstname = "";
                              string strSpouse2Firstname = "";

                              List<string> childrenFirstnames = new List<string>();
                              List<string> otherSpouseFirstnames = new List<string>();

                              // lngSp1 and lngSp2 keep the spouses' IDs so each spouse's own
                              // fields can be written later; -1 means no such spouse.
                              long lngSp1 = -1;
                              long lngSp2 = -1;

                              List<long> lngOtherSpouseArray = new List<long>();
                              List<long> lngChildArray = new List<long>();

                              foreach (long lngPID in PIDs2Use)
                              {

                                  // Same position rule as GENERAL01_EXPORT, but a different last
                                  // name is not appended to the first name here.
                                  if (dctPerson4Arrays[lngPID].ArrayListing[5, 1] == "1")
                                  {
                                      //Spouse 1
                                      strSpouse1Firstname = dctPerson4Arrays[lngPID].ArrayListing[1, 1];
                                      lngSp1 = lngPID;
                                  }
                                  else if (dctPerson4Arrays[lngPID].ArrayListing[5, 1] == "2")
                                  {
                                      //Spouse 2
                                      lngSp2 = lngPID;
                                      strSpouse2Firstname = dctPerson4Arrays[lngPID].ArrayListing[1, 1];
                                  }
                                  else if (dctPerson4Arrays[lngPID].ArrayListing[5, 1] == "4")
                                  {
                                      //Other Spouse
                                      string strOFName = dctPerson4Arrays[lngPID].ArrayListing[1, 1];
                  
                                      otherSpouseFirstnames.Add(strOFName);
                                      lngOtherSpouseArray.Add(lngPID);
                                  }
                                  else
                                  {
                                      //Children
                                      string strChildFName = dctPerson4Arrays[lngPID].ArrayListing[1, 1];
                  
                                      childrenFirstnames.Add(strChildFName);
                                      lngChildArray.Add(lngPID);
                                  }

                              }


                              //Concatenate names of children and other spouses
                              //#1 Concatenate Person's names and then concatenate those all together
                              //#2 Concatenate Person IDs in the same order so that they can be processed in the output section below.

                              List<string> concatenatedPersonList = otherSpouseFirstnames.Concat(childrenFirstnames).ToList();

                              
                              // Spouses go first, and only when their first name is non-empty. A
                              // spouse without a first name gets no output line, because the ID
                              // list is built in step with the names.
                              List<string> attachedPersonList = new List<string>();
                              List<long> lngPIDArray = new List<long>();

                              //Put starting one at front: if there
                              if (strSpouse1Firstname.Length > 0)
                              {
                                  attachedPersonList.Add(strSpouse1Firstname);
                                  lngPIDArray.Add(lngSp1);
                              }
                              if (strSpouse2Firstname.Length > 0)
                              {
                                  attachedPersonList.Add(strSpouse2Firstname);
                                  lngPIDArray.Add(lngSp2);
                              }

                              // Names are ordered spouse 1, spouse 2, other spouses, then
                              // children.
                              concatenatedPersonList = attachedPersonList.Concat(concatenatedPersonList).ToList();

                              // IDs follow the same order as the names, so position i in both
                              // lists is the same person. The ID list drives the output lines
                              // below.
                              List<long> lngConcatPersonIDsArray = lngOtherSpouseArray.Concat(lngChildArray).ToList();
                              //Put starting one at front
                              lngConcatPersonIDsArray = lngPIDArray.Concat(lngConcatPersonIDsArray).ToList();
                              
                              

                              string strSpousesAndChildren = "";

                              // Names are joined with ", " except the last, which gets " & ".
                              // Three names give "John, Jane & Kim", two give "John & Jane", and
                              // one stands alone.
                              for (int intCount = 0; intCount < concatenatedPersonList.Count; intCount++)
                              {
                                  if (strSpousesAndChildren == "")
                                  {
                                      strSpousesAndChildren = concatenatedPersonList[intCount];
                                  }
                                  else if (intCount == concatenatedPersonList.Count - 1)
                                  {

                                      strSpousesAndChildren += " & " + concatenatedPersonList[intCount];
                                  }
                                  else
                                  {
                                      strSpousesAndChildren += ", " + concatenatedPersonList[intCount];
                                  }
                              }

                              // For household Doe this gives "Doe John, Jane & Kim", which opens
                              // every member's line.
                              string strNameConcat = strLastname +
                                                 " " + strSpousesAndChildren;

                              //Process Person IDs
                              foreach (long lngPID in lngConcatPersonIDsArray)
                              {

                                  // Quoting runs inside the per-person loop, so the checks for an
                                  // existing double quote stop a value from being wrapped twice.
                                  // Household rows 3 to 6 (both address lines, city and state) are
                                  // quoted in place in the shared dictionary.
                                  if (UseComma)
                                  {
                                      //Quote only once
                                      if (strNameConcat.Contains(',') && !strNameConcat.Contains(strContainsComma))
                                      {
                                          strNameConcat = strContainsComma + strNameConcat +
                                                               strContainsComma;
                                      }

                                      for (int intI = 3; intI < 7; intI++)
                                      {
                                          if (HouseFieldClass.Value.ArrayListing[intI, 1].Contains(',') &&
                                              !HouseFieldClass.Value.ArrayListing[intI, 1].Contains(strContainsComma))
                                          {
                                              HouseFieldClass.Value.ArrayListing[intI, 1] = strContainsComma +
                                                                                       HouseFieldClass.Value.ArrayListing[intI, 1] +
                                                                                       strContainsComma;
                                          }
                                      }

                                  }
                                  // Every member of a household repeats the same family text in
                                  // the first column.
                                  strSingleDataline = strNameConcat + strDelimiter; //0 HH Name
                                  strSingleDataline += dctPerson4Arrays[lngPID].ArrayListing[3, 1] + strDelimiter; //3 Last Name
                                  strSingleDataline += dctPerson4Arrays[lngPID].ArrayListing[1, 1] + strDelimiter; //1 First Name
                                  strSingleDataline += dctPerson4Arrays[lngPID].ArrayListing[2, 1] + strDelimiter; //2 Middle Name
                                  // A birthday that does not convert to a date leaves an empty
                                  // field. A valid one is written in the current culture's short
                                  // date form without the time.
                                  try
                                  {
                                      strSingleDataline += Convert.ToDateTime(dctPerson4Arrays[lngPID].ArrayListing[7, 1]).ToShortDateString() +
                                                        strDelimiter; //7 Birthday Date Only
                                  }
                                  catch //May not be able to convert
                                  {
                                      strSingleDataline += strDelimiter;
                                  }

                                  // The household's address and home phone are repeated on each
                                  // member's line.
                                  strSingleDataline += HouseFieldClass.Value.ArrayListing[3, 1] + strDelimiter; //3 HH Address1
                                  strSingleDataline += HouseFieldClass.Value.ArrayListing[4, 1] + strDelimiter; //4 HH Address2
                                  strSingleDataline += HouseFieldClass.Value.ArrayListing[5, 1] + strDelimiter; //5 HH City
                                  strSingleDataline += HouseFieldClass.Value.ArrayListing[6, 1] + strDelimiter; //6 HH State
                                  strSingleDataline += HouseFieldClass.Value.ArrayListing[7, 1] + strDelimiter; //7 HH Zip
                                  strSingleDataline += HouseFieldClass.Value.ArrayListing[9, 1] + strDelimiter; //9 HH Phone
                                  strSingleDataline += dctPerson4Arrays[lngPID].ArrayListing[17, 1] +
                                                       strDelimiter; //17 personal Email Address
                                  // The last field gets no trailing delimiter. A number hidden
                                  // during loading appears here as "(private)".
                                  strSingleDataline += dctPerson4Arrays[lngPID].ArrayListing[21, 1]; //21 Cell Phone
                                  mlstOutputListing.Add(strSingleDataline);
                              }
                          }

                          // Runs after all households are processed, whether or not any lines were
                          // added.
                          ProgressBarProcedureClass.TerminateProgressBar();

                          try
                          {
                              if (mlstOutputListing.Count() > 0 && strFileLocation != null)
                              {
                                  if (strFileLocation.Trim().Length > 0)
                                  {
                                      ExportDataToAsciiFile(strDelimiter, strFileLocation, GENERAL02_EXPORT_TO_EXCEL_FIELD_HEADERS);

                                  }
                              }
                              else
                              {
                                  System.Windows.Forms.MessageBox.Show("No records to output!");
                              }
                          }
                          catch (Exception Exception)
                          {
                              string strMsg = "1368";
                              SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                          }
                    }
                    }
                }
                catch (Exception Exception)
                {
                    string strMsg = "1369";
                    SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                }
                // The listing is cleared after both success and failure, as in GENERAL01_EXPORT.
                mlstOutputListing.Clear();
            }
        }




        /// <summary>
        /// One person's values as text. Column 0 holds the column name read from the combined
        /// person view, and column 1 holds the value.
        /// </summary>
        public class PersonFieldClass
        {
            /// <summary>
            /// Other code addresses these rows by number (1, 2, 3, 5, 7, 17, 21, 22, 23), so the
            /// row order has to stay as listed. Rows 9 and 16 read the same column.
            /// </summary>
            public string[,] ArrayListing =
                {
                    {"HouseID", ""}, //0
                    {"FirstName", ""}, //1
                    {"MiddleName", ""}, //2
                    {"LastName", ""}, //3
                    {"Preferredname", ""}, //4
                    {"HouseholdPosition", ""}, //5
                    {"Sex", ""}, //6
                    {"BirthDate", ""}, //7
                    {"IsMember", ""}, //8
                    {"ChurchParticipation", ""}, //9
                    {"RemovedBy", ""}, //10
                    {"RemovedDate", ""}, //11
                    {"IsBaptized", ""}, //12
                    {"IsChurchDefined1", ""}, //13
                    {"MaritalStatus", ""}, //14
                    {"WeddingDate", ""}, //15
                    {"ChurchParticipation", ""}, //16
                    {"PersonalEmailAddress", ""}, //17
                    {"WorkEmailAddress", ""}, //18
                    {"PhotoFilename", ""}, //19
                    {"PhotoDate", ""}, //20
                    {"CellPhone", ""}, //21
                    {"CellPhoneIsPrivate", ""}, //22
                    {"PersonalEmailIsPrivate", ""}, //23
                    {"WorkEmailIsPrivate", ""} //24
                };

            public string sPhotoFileName = "";

            public PersonFieldClass()
            {
            }
        }


        /// <summary>
        /// One household's values as text, in the same name/value layout as PersonFieldClass, plus
        /// the IDs of its people.
        /// </summary>
        public class HouseFieldClass
        {
            /// <summary>
            /// Rows are addressed by number elsewhere (0, 1, 2, 3 to 7, 9), so their order has to
            /// stay as listed.
            /// </summary>
            public string[,] ArrayListing =
                {
                    {"HouseholdName", ""}, //0
                    {"EmailAddress", ""}, //1
                    {"EmailAddressIsPrivate", ""}, //2
                    {"PrimaryAddress1", ""}, //3
                    {"PrimaryAddress2", ""}, //4
                    {"PrimaryCity", ""}, //5
                    {"PrimaryState", ""}, //6
                    {"PrimaryPostalCode", ""}, //7
                    {"PrimaryCountry", ""}, //8
                    {"VisibleHomePhone1", ""}, //9
                    {"PhotoFilename", ""}, //10
                    {"PhotoDate", ""} //11
                };

            public string sPhotoFileName = "";

            /// <summary>
            /// IDs of the household's people, in the order FillInDictionariesFromDatabase read
            /// them. Each ID is already a key of dctPerson4Arrays when it is added here, so the
            /// exporters index that dictionary without checking.
            /// </summary>
            public List<long> lPIDs = new List<long>();



            public HouseFieldClass()
            {
            }
        }

        /// <summary>
        /// Output lines of the current export. MailChimp puts a pipe-separated parameter line at
        /// index 0 followed by its data lines; the GENERAL exporters hold data lines only. Each
        /// exporter assigns a new list when it starts.
        /// </summary>
        static List<string> mlstOutputListing = new List<string>();

        /// <summary>
        /// Keyed by HouseID and PersonID. FillInDictionariesFromDatabase fills them, and the
        /// general and MailChimp exporters read them.
        /// </summary>
        static Dictionary<long, HouseFieldClass> dctHH4Arrays = new Dictionary<long, HouseFieldClass>();
        static Dictionary<long, PersonFieldClass> dctPerson4Arrays = new Dictionary<long, PersonFieldClass>();





        /// <summary>
        /// Collects distinct active addresses from the person contact view and writes them as a
        /// tab-separated list. The addresses are the household primary, two household alternates
        /// and two personal alternates. The file is then opened in Notepad. Addresses are keyed by
        /// address ID, so one shared by several people is written once.
        /// </summary>
        public class BatchGeo_Export
        {

            //HH A: Address1, City, State, PostalCode, Country, Name, Phone
            //HH A1: Address1, City, State, PostalCode, Country, Name, Phone

            //P A1: Address1, City, State, PostalCode, Country, Name, Phone

            public const string HOUSEHOLD_IDENTIFIER_CODE4ADDRESS_TYPE = "HH";

            public const string PEOPLE_IDENTIFIER_CODE4ADDRESS_TYPE = "P";

            /// <summary>
            /// 5 is the ordinal of PrimaryAddressID in SQL_AddressesQuery, and 15
            /// (VisibleHomePhone1) is the last column of that block. Their difference plus one
            /// gives the block width of 11.
            /// </summary>
            public const int FIRST_ADDRESSID_POSITION4PRIMARY = 5;

            public const int SECOND_ADDRESSID_POSITION4HH_ALTERNATE1 = 15;

            /// <summary>
            /// Six columns per output line; the address's country is read but not written.
            /// </summary>
            public static string[] sColumnHeaders = new string[] { "Address", "City", "State", "Zip", "Name", "Phone Number" };

            public string SQL_AddressesQuery = "SELECT PersonID, HouseID, FirstName, LastName, HouseholdName, PrimaryAddressID, True AS ActiveAddress, 'HH' AS AddressTypeP, PrimaryAddress1, PrimaryAddress2, PrimaryAddress3, PrimaryCity, PrimaryState, PrimaryPostalCode, PrimaryCountry, VisibleHomePhone1,HouseAlt1Address1ID, HouseAlt1IsActive, 'HH' AS AddressType1, HouseAlt1Address1, HouseAlt1Address2, HouseAlt1Address3,  HouseAlt1City, HouseAlt1State, HouseAlt1PostalCode, HouseAlt1Country, HouseAlt1Phone1, HouseAlt2Address2ID, HouseAlt2IsActive, 'HH' AS AddressType2, HouseAlt2Address1, HouseAlt2Address2, HouseAlt2Address3, HouseAlt2City, HouseAlt2State, HouseAlt2PostalCode, HouseAlt2Country, HouseAlt2Phone1, PersonAlt1AddressID, PersonAlt1IsActive, 'P' AS AddressType3, PersonAlt1Address1, PersonAlt1Address2, PersonAlt1Address3, PersonAlt1City, PersonAlt1State, PersonAlt1PostalCode, PersonAlt1Country, PersonAlt1Phone1, PersonAlt2AddressID, PersonAlt2IsActive, 'P' AS AddressType4, PersonAlt2Address1, PersonAlt2Address2, PersonAlt2Address3, PersonAlt2City, PersonAlt2State, PersonAlt2PostalCode, PersonAlt2Country, PersonAlt2Phone1 ";


            /// <summary>
            /// Keyed by address ID. The first row that supplies an ID decides its entry.
            /// </summary>
            public Dictionary<int, Address_Fields_Class> dctAddressListing = new Dictionary<int, Address_Fields_Class>();



            /// <summary>
            /// One address as it will be written; sName is "&lt;household&gt; Family" for household
            /// addresses and "&lt;first&gt; &lt;last&gt;" for personal ones.
            /// </summary>
            public class Address_Fields_Class
            {
                public string sAddress1;
                public string sCity;
                public string sState;
                public string sZip;
                public string sName;
                public string sCountry;
                public string sPhone;

                public Address_Fields_Class()
                {
                }
            }




            /// <summary>
            /// Reads the filtered person contact view, gathers addresses into dctAddressListing,
            /// then writes them if a file was chosen. Reading errors go to ProcessError with the
            /// SQL text. Whatever was gathered before an error is still written by the second step.
            /// </summary>
            public BatchGeo_Export()
            {
                mlstOutputListing = new List<string>();

                // Built from the person contact row of mstrViewArray, so the caller's filter
                // applies here too.
                string SQL_LocalBatchGeo = SQL_AddressesQuery + " FROM " + mstrViewArray[PERSON_CONTACTSOURCE_VIEW_POSITION, 0] + " " + mstrViewArray[PERSON_CONTACTSOURCE_VIEW_POSITION, 1] + " " + mstrViewArray[PERSON_CONTACTSOURCE_VIEW_POSITION, 2];
                bool bolSuccess = false;
                SQL_LocalBatchGeo = TypeExtensions.ReplaceString(SQL_LocalBatchGeo, "\r", " ", StringComparison.Ordinal);
                SQL_LocalBatchGeo = TypeExtensions.ReplaceString(SQL_LocalBatchGeo, "\n", " ", StringComparison.Ordinal);
                string strFileFullPath = null;

                //Clear out Address Dictionary
                dctAddressListing.Clear();

                try
                {

                    using (OleDbConnection oleDbConnection = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                    {
                        oleDbConnection.Open();

                        using (OleDbDataReader oleDbDataReader = SS_Email.GetData(SQL_LocalBatchGeo, oleDbConnection, ref bolSuccess))
                        {
                            if (bolSuccess)
                            {
                                // The file is asked for only once GetData succeeds. If the dialog
                                // is cancelled, the rows are still read, but nothing is written
                                // because the write step needs a path.
                                strFileFullPath = GetFileNameForSaving("Create file for exporting for BatchGeo", "Txt Files|*.Txt|All Files|*.*");
                          
                                // The maximum is the view's unfiltered row count, while the loop
                                // reads only the filtered rows.
                                ProgressBarProcedureClass ProgressBarProcedureClass =
                                    new ProgressBarProcedureClass(GetRecordCount(mstrViewArray[PERSON_CONTACTSOURCE_VIEW_POSITION, 0]));

                                int intRecordOn = 0;
                                while (oleDbDataReader.Read())
                                {
                                    ProgressBarProcedureClass.RunProgressBar(intRecordOn);
                                    intRecordOn++;


                                    string strFirstName = oleDbDataReader["FirstName"].ToStringOrEmptyStringIfNull();
                                    string strLastName = oleDbDataReader["LastName"].ToStringOrEmptyStringIfNull();
                                    string strHouseholdName = oleDbDataReader["HouseholdName"].ToStringOrEmptyStringIfNull();

                                    int intStart = FIRST_ADDRESSID_POSITION4PRIMARY;
                                    int intEnd = (SECOND_ADDRESSID_POSITION4HH_ALTERNATE1);
                                    int intIncr = (5); //Change here if fields added or removed first place should be widest Column          
                                    // intSkip = 15 - 5 + 1 = 11 and intEndFor = 5 * 11 + 1 = 56.
                                    // intI therefore takes 5, 16, 27, 38 and 49, the ID columns of
                                    // the five blocks, and the last block ends at column 49 + 10 =
                                    // 59. intIncr is the number of blocks.
                                    int intSkip = intEnd - intStart + 1;
                                    int intEndFor = (intIncr * intSkip) + 1;
                                    
                                    for (int intI = intStart; intI < intEndFor; intI += intSkip)
                                    {
                                        //if an address ID is present
                                        if (oleDbDataReader[intI].ToString().Trim() != "0")
                                        {
                                            // An ID of "0" means the slot has no address. A block
                                            // is used only when its active column reads "-1".
                                            if (Convert.ToBoolean((oleDbDataReader[intI + 1].ToStringOrEmptyStringIfNull().Trim() == "-1" ? 1 : 0)))
                                            {
                                                //Add address
                                                int intAddressID = -1;

                                                // intI + 1 is the active flag, + 2 the type code, +
                                                // 3 to + 5 the address lines, + 6 city, + 7 state, +
                                                // 8 postal code, + 9 country and + 10 phone.
                                                int.TryParse(oleDbDataReader[intI].ToString(), out intAddressID);

                                                if (intAddressID != -1)
                                                {
                                                    // A later row with the same address ID adds nothing,
                                                    // so a shared household address takes its name from
                                                    // the first person row read.
                                                    if (!dctAddressListing.ContainsKey(intAddressID))
                                                    {
                                                        Address_Fields_Class Address_Fields_Class = new Address_Fields_Class();
                                                        Address_Fields_Class.sAddress1 =
                                                        oleDbDataReader[intI + 3].ToString().Trim() + " " +
                                                            (oleDbDataReader[intI + 4].ToStringOrEmptyStringIfNull().Trim().Length > 0 ?
                                                             oleDbDataReader[intI + 4].ToString().Trim() : "");

                                                        Address_Fields_Class.sCity = oleDbDataReader[intI + 6].ToString().Trim();
                                                        Address_Fields_Class.sState = oleDbDataReader[intI + 7].ToString().Trim();
                                                        Address_Fields_Class.sZip = oleDbDataReader[intI + 8].ToString().Trim();
                                                        Address_Fields_Class.sCountry = oleDbDataReader[intI + 9].ToString().Trim();
                                                        Address_Fields_Class.sPhone = oleDbDataReader[intI + 10].ToString().Trim();

                                                        // The type code, "HH" or "P", comes from the query's
                                                        // literal column for this block and picks the name
                                                        // form.
                                                        if (HOUSEHOLD_IDENTIFIER_CODE4ADDRESS_TYPE == oleDbDataReader[intI + 2].ToString().ToUpper())
                                                        {
                                                            Address_Fields_Class.sName = strHouseholdName.Trim() + " Family";
                                                        }
                                                        else
                                                        {
                                                            Address_Fields_Class.sName = strFirstName + " " + strLastName;
                                                        }
                                                        dctAddressListing.Add(intAddressID, Address_Fields_Class);
                                                    }
                                                }
                                            }


                                        }
                                    }



                                }
                                // Called only when GetData succeeded, after the last row.
                                ProgressBarProcedureClass.TerminateProgressBar();
                            }
                            else
                            {
                                MessageBox.Show("No matching records found!");
                            }

                            oleDbDataReader.Close();
                        }
                        oleDbConnection.Close();
                    }
                }
                



                catch (Exception Exception)
                {
                    string strMsg = "1349";
                    SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, SQL_LocalBatchGeo);

                }

                try
                {

                    // The file is written only when at least one address was gathered and a path
                    // was chosen.
                    if (dctAddressListing.Count > 0 && strFileFullPath != null)
                    {
                        if (strFileFullPath.Trim().Length > 1)
                        {
                            StreamWriter sw = null;
                            try
                            {
                                sw = new StreamWriter(strFileFullPath);
                            }
                            catch (Exception Exception)
                            {
                                string strMsg = "1350";
                                SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                            }

                            if (sw != null)
                            {
                                //print header
                                for (int intI = 0; intI < sColumnHeaders.Length; intI++)
                                {
                                    // HH_NAME_LOCATION is 0 here, so the first header gets no
                                    // leading tab.
                                    if (intI == HH_NAME_LOCATION)
                                    {
                                        
                                        sw.Write(sColumnHeaders[intI]);
                                    }
                                    else
                                    {
                                        
                                        sw.Write("\t" + sColumnHeaders[intI]);
                                    }
                                }
                                sw.WriteLine();

                                // Lines follow dctAddressListing's enumeration order.
                                foreach (KeyValuePair<int, Address_Fields_Class> Address_Fields_Class in dctAddressListing)
                                {
                                    string strDataLine = Address_Fields_Class.Value.sAddress1 +
                                        "\t" + Address_Fields_Class.Value.sCity +
                                        "\t" + Address_Fields_Class.Value.sState +
                                        "\t" + Address_Fields_Class.Value.sZip +
                                        "\t" + Address_Fields_Class.Value.sName +
                                        "\t" + Address_Fields_Class.Value.sPhone;

                                    sw.WriteLine(strDataLine);
                                }

                                sw.Close();

                                System.Windows.Forms.MessageBox.Show("Finished writing " + dctAddressListing.Count.ToString() + " addresses out to \n" + strFileFullPath + "!\n\nCopy the text in the upcoming window and paste it into BatchGeo.");
                                // Opens the written file in Notepad, passing the path through
                                // SS_DB.QuoteIt, so the user can copy its text as the message
                                // asks.
                                SS_System.OpenFileUsingShell("notepad.exe", SS_DB.QuoteIt(strFileFullPath));
                                
                            }
                        }
                    }

                }
                catch (Exception Exception)
                {
                    string strMsg = "1351";
                    SS_ErrorHandling.ProcessError(null, Exception, strMsg, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                }
                mlstOutputListing.Clear();
            }
        }
    }
}
