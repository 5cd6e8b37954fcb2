/*
 * Exports postal addresses from the database to a quoted CSV file and imports a corrected file of
 * the same layout to update the Addresses table. Export builds its SELECT through GetSQL_Command,
 * optionally narrowed by the who-filter chosen in cboReportWho and held in the mstrReport_ and
 * mintReport_ fields. It writes rows whose country passes SS_Reporting.IsCountryUSA and whose
 * trimmed postal code has at least five characters, and lists every other row, with a looked-up
 * name, in a side file. Import loads the file rows and every database row into AddressClass
 * objects keyed by AddressID, compares MD5 digests of the trimmed fields, and updates only the
 * rows whose digest differs. Errors from the form and from the nested AddressClass are counted
 * through the static mintErrorCount setter, which reports from static fields that the caller must
 * fill before each increment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using System.Data;
using System.Data.OleDb;

using System.Linq.Expressions;
using System.Reflection;
using CSV = Microsoft.VisualBasic.FileIO;

namespace ShepherdsStaffCentral
{
    public partial class frmU_POExportImport : Form
    {
        /// <summary>
        /// Table named in the COUNT query that GetSQL_Command builds; the SELECT text hard-codes
        /// the same table name instead of using this constant.
        /// </summary>
        private const string ADDRESS_TABLE_NAME = "Addresses";
        private const string PEOPLE_TABLE_NAME = "People";
        private const string PERSON_PRIMARY_KEY = "PersonID";
        /// <summary>
        /// Primary key column, used both in the COUNT query and as the key read back from each data
        /// reader row.
        /// </summary>
        private const string ADDRESS_TABLE_PKEY = "AddressID";
        /// <summary>
        /// Column order here is a contract: the export writes reader columns 0 to 7 by position
        /// under strHeaders, import treats file field 0 as the id and fields 1 to 7 as the address,
        /// and UpdateAddressRecord splits this string to name the SET columns by index.
        /// </summary>
        private const string SQL_FIELD_LISTING = "AddressID, Line1, Line2, City, State, PostalCode, DeliveryPoint, CarrierRoute ";
        /// <summary>
        /// Starts with a comma so it can be appended straight after SQL_FIELD_LISTING; these three
        /// columns land at positions 8 to 10, past the eight columns the export writes, and are
        /// read by name only for rejected rows.
        /// </summary>
        private const string NON_EXPORT_FIELDS = ", Country, SourceHouseID, SourcePersonID  ";
        private const string POSTAL_EXPORTFILE_FIXED = "POSTAL-FIXED.TXT";
        private const string POSTAL_EXPORT_FILE_CSV = "POSTAL-CSV.TXT";
        private const int STANDARD_RECORD_LEN = 159;
        /// <summary>
        /// Drag state for moving the borderless form by its header label: set on MouseDown, cleared
        /// on MouseUp, and read by MouseMove together with the press point in mptLastLocation.
        /// </summary>
        private bool mbMouseIsDown = false;
        private Point mptLastLocation;
        /// <summary>
        /// These statics are the error context that the mintErrorCount setter reads. When mbolError
        /// is true the exception and names go to SS_ErrorHandling.ProcessError; when false,
        /// mstrMessage is shown in a plain message box. They are static so the nested AddressClass
        /// can report through the same path.
        /// </summary>
        private static bool mbolError = true;
        private static string mstrMessage = "";
        private static string mstrCallingProgram;
        private static string mstrDecalaringTypeName;
        private static string mstrErrorNumber;
        private static Exception exErrorMessage;
        /// <summary>
        /// Backing count for mintErrorCount; it is reset to zero only when the user answers Yes in
        /// the error decision box.
        /// </summary>
        private static int _mintErrorCount = 0;
        /// <summary>
        /// Reporting mode: 0 is the start, 1 means the user chose to keep seeing errors, 8 and 16
        /// are set by No and Cancel, and under either of those two the setter reports nothing more.
        /// </summary>
        private static byte bytErrorCode = 0;
        /// <summary>
        /// Header text for the eight exported columns; its length also drives how many reader
        /// columns the export writes per row, so it must stay in step with SQL_FIELD_LISTING.
        /// </summary>
        private string[] strHeaders = { "AddressID", "Address1", "Address2", "City", "State", "Zip+4", "DPCode", "CarrierRte" };
        /// <summary>
        /// Who-filter state filled by the selection windows in ProcessWho_Reports and handed by ref
        /// to SS_Reporting.BuildSQL_WhoFilter during export.
        /// </summary>
        string mstrReport_SubgroupTempTable = string.Empty;
        string mstrReport_ListName = string.Empty;
        string mstrReport_ListCategory = string.Empty;
        string mstrVisitorDefINClause = string.Empty;
        // VERY IMPORTANT: KEYED ON ADDRESSID
        private Dictionary<int, AddressClass> dctAddressesNotExported = new Dictionary<int, AddressClass>();
        /// <summary>
        /// Error counter whose setter does the reporting. A caller fills exErrorMessage,
        /// mstrErrorNumber and the two name fields, or sets mbolError false with mstrMessage, and
        /// then writes mintErrorCount++, which reads the old count and stores it plus one through
        /// this setter.
        /// </summary>
        private static int mintErrorCount
        {
            get
            {
                return _mintErrorCount;
            }
            set
            {
                // The report runs before the new count is stored, and it uses whatever the static
                // context fields hold at that moment, so they have to be set before the increment
                // and not after it.
                if ((bytErrorCode == 0 || bytErrorCode == 1) && mbolError)
                {
                    SS_ErrorHandling.ProcessError(exErrorMessage, mstrErrorNumber, mstrDecalaringTypeName, mstrCallingProgram, 0, string.Empty);
                }
                else if ((bytErrorCode == 0 || bytErrorCode == 1) && !mbolError)
                {
                    MessageBox.Show(mstrMessage);
                }
                // Past three errors the user chooses how to go on. For example, the fourth
                // increment stores 4, and because 4 > 3 the box appears; the text adds " More"
                // once the user has already chosen Yes before.
                _mintErrorCount = value;
                if (_mintErrorCount > 3)
                {
                    DialogResult dlgErrorDecision = MessageBox.Show("You have received " + _mintErrorCount + (bytErrorCode==1 ? " More" : "") + " Errors.  Do you wish to \ncontinue on and received the errors if they come up (Select 'Yes') or \ncontinue on but do not show any more errors (Select 'No') or finally, \nSelect 'Cancel' to abort the program.", "Error decision message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    // Yes resets the count so the next three errors are reported without asking
                    // again; No sets mode 8 and Cancel sets mode 16, and both modes silence the
                    // report branches above.
                    if (dlgErrorDecision == DialogResult.Yes)
                    {
                        bytErrorCode = 1;
                        _mintErrorCount = 0;
                    }
                    else if (dlgErrorDecision == DialogResult.No)
                    {
                        bytErrorCode = 8;
                    }
                    else
                    {
                        bytErrorCode = 16;
                    }
                }
            }

        }

        private bool bolVar
        {
            get
            {
                return _bolVar;
            }
            set
            {
                if (value) _bolVar = value;

            }
        }
        private bool _bolVar;
        /// <summary>
        /// Household and person ids chosen in the single-record selection windows; 0 means nothing
        /// is chosen.
        /// </summary>
        private int mintReport_SubgroupID = 0;
        private byte mbytReport_ListType = 0;
        private int mintReport_PersonID = 0;
        private int mintReport_HouseholdID = 0;

        /// <summary>
        /// LoadWhoCombo runs after InitializeComponent because it fills cboReportWho, and its
        /// closing SelectedIndex assignment raises SelectedIndexChanged, so ProcessWho_Reports runs
        /// while the form is still being built.
        /// </summary>
        public frmU_POExportImport()
        {
            InitializeComponent();
            LoadWhoCombo();
        }
        /// <summary>
        /// Import runs in four stages on the thread of the button click: parse the chosen CSV into
        /// dctAddressesFromImport, load every database address into dctAddressesFromDB, compare
        /// digests to find changed ids and ids that are missing from the database, then update the
        /// changed rows and write the missing ones to a text file next to the import file. Each
        /// failure is counted through mintErrorCount, and the following stages still run on
        /// whatever data was collected.
        /// </summary>
        private void ImportFile()
        {
            // Both dictionaries are keyed by AddressID, so a file row and a database row pair up
            // only when their ids match exactly.
            Dictionary<int, AddressClass> dctAddressesFromImport = new Dictionary<int, AddressClass>();
            Dictionary<int, AddressClass> dctAddressesFromDB = new Dictionary<int, AddressClass>();
            OpenFileDialog dlgOpenfile = new OpenFileDialog();
            dlgOpenfile.Title = "Select Post Office file for import";
            dlgOpenfile.Filter = "Text Files|*.txt|All|*.*";

            // The using disposes the dialog at the end of the import; if the user cancels the
            // dialog, nothing at all happens.
            using (OpenFileDialog dlg = dlgOpenfile)
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string strLine;
                    string[] strSplitLine;
                    AddressClass ac;
                    lblStatus.Text = "Parsing " + dlg.FileName;
                    lblStatus.Refresh();
                    // Read in the data from the file and store it in the import dictionary.
                    using (CSV.TextFieldParser objParser = new CSV.TextFieldParser(dlg.FileName))
                    {
                        // With quoted fields enabled, a comma inside quotes stays part of its
                        // field, which matches the quoted lines that ExportData writes. The
                        // ReadLine call after this skips the header row without splitting it.
                        objParser.SetDelimiters(",");
                        objParser.HasFieldsEnclosedInQuotes = true;
                        // read the headerline and disgard it
                        objParser.ReadLine();

                        while (!objParser.EndOfData)
                        {
                            strSplitLine = objParser.ReadFields();
                            // int.TryParse sets its out value to 0 when parsing fails, so an id
                            // that is not a number, zero or negative all take the else branch and
                            // are reported as error 809.
                            int intAddressID = -1;
                            int.TryParse(strSplitLine[0], out intAddressID);
                            if (intAddressID > 0)
                            {
                                try
                                {
                                    // The id from field 0 becomes the key. A second row with the
                                    // same id makes Dictionary.Add throw; that is caught and
                                    // counted as error 800, and the first row is kept.
                                    ac = new AddressClass(strSplitLine, true);
                                    dctAddressesFromImport.Add(intAddressID, ac);
                                }
                                catch (Exception ex)
                                {
                                    mstrCallingProgram = MethodBase.GetCurrentMethod().Name.ToString();
                                    mstrDecalaringTypeName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                                    mstrErrorNumber = "(800)";
                                    exErrorMessage = ex;
                                    mintErrorCount++;
                                }
                            }
                            else
                            {
                                // Switching mbolError off makes the counter setter show
                                // mstrMessage in a plain box; both are restored right after the
                                // increment so the next caught exception is reported through
                                // ProcessError again.
                                mbolError = false;
                                mstrMessage = "AddressID is not a number!  The value of AddressID is '" + strSplitLine[0].ToStringOrEmptyStringIfNull() + "'  \nError: 809";
                                mintErrorCount++;
                                mstrMessage = "";
                                mbolError = true;
                            }

                        }

                    }
                    try
                    {
                        // Take an inventory of all the records that exist in the database
                        // That way we can go through just the records needed rather
                        // than run a query against each record to be updated.
                        using (OleDbConnection cnnTemp = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                        {
                            // An empty where clause makes GetSQL_Command return the unfiltered
                            // query over the whole Addresses table ordered by AddressID, so every
                            // stored address can be matched against the file.
                            cnnTemp.Open();
                            pbrDisplayingProgressOfOperation.Value = 0;
                            bool bolDataReturned = false;
                            string SQLAddress_Count = "";
                            string SQLWhoFilter = string.Empty;
                            string SQLAddress_Select = GetSQL_Command(ref SQLAddress_Count, SQLWhoFilter);
                            lblStatus.Text = "Retrieving current address records...";
                            lblStatus.Refresh();
                            // Sizes the progress bar from the COUNT query; if the count fails,
                            // GetRecordCount returns 0 and every increment below throws and is
                            // swallowed.
                            pbrDisplayingProgressOfOperation.Maximum = GetRecordCount(SQLAddress_Count);
                            bolDataReturned = false;
                            using (OleDbDataReader rdrTemp = SS_Email.GetData(SQLAddress_Select, cnnTemp, ref bolDataReturned))
                            {
                                if (bolDataReturned)
                                {
                                    while (rdrTemp.Read())
                                    {
                                        // Raising Value above Maximum throws
                                        // ArgumentOutOfRangeException; the catch ignores it so a
                                        // row count that differs from the COUNT result cannot stop
                                        // the load.
                                        try
                                        {
                                            pbrDisplayingProgressOfOperation.Value++;
                                            pbrDisplayingProgressOfOperation.Refresh();
                                        }
                                        catch (Exception ex)
                                        {
                                            string str = ex.Message;
                                        }

                                        // Reads the address columns by name and computes the
                                        // digest the same way as the file rows do, so the two
                                        // sides can be compared.
                                        ac = new AddressClass(rdrTemp, true);
                                        // Key taken from the AddressID column; a duplicate id in
                                        // the result makes Add throw, which ends the load inside
                                        // the surrounding try as error 801.
                                        int intPKEY = Convert.ToInt32(rdrTemp[ADDRESS_TABLE_PKEY].ToString());
                                        dctAddressesFromDB.Add(intPKEY, ac);
                                    }
                                }
                                else
                                {
                                    mbolError = false;
                                    mstrMessage = "No Address records were found! (810)";
                                    mintErrorCount++;
                                    mstrMessage = "";
                                    mbolError = true;
                                }
                            }

                            cnnTemp.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        mstrCallingProgram = System.Reflection.MethodBase.GetCurrentMethod().Name.ToString();
                        mstrDecalaringTypeName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                        mstrErrorNumber = "(801)";
                        exErrorMessage = ex;
                        mintErrorCount++;

                    }

                    // We've got two dictionaries
                    // one is the current database
                    // one is what's on the import file.
                    // Compare the differences, but go through all the import file records.
                    lblStatus.Text = "Comparing new and old addresses ...";
                    lblStatus.Refresh();
                    // Walks the file side only, so database addresses that are absent from the
                    // file are left untouched.
                    List<int> lstAddressesToUpdate = new List<int>();
                    List<int> lstAddressesNotFound = new List<int>();
                    pbrDisplayingProgressOfOperation.Value = 0;
                    pbrDisplayingProgressOfOperation.Maximum = dctAddressesFromImport.Count;
                    foreach (KeyValuePair<int, AddressClass> pair in dctAddressesFromImport)
                    {
                        try
                        {
                            pbrDisplayingProgressOfOperation.Value++;
                        }
                        catch (Exception ex)
                        {
                            string str = ex.Message;
                        }
                        // An id missing from the database goes to the not-found list; an id found
                        // with an equal digest needs no update.
                        if (dctAddressesFromDB.ContainsKey(pair.Key))
                        {
                            // Digests are lower-case hex strings, so plain string inequality spots
                            // any change in the seven trimmed fields. Because the file constructor
                            // pads empty fields with two spaces, which trim away, an empty file
                            // field and an empty stored field hash the same.
                            if (pair.Value.gMD5Comparer != dctAddressesFromDB[pair.Key].gMD5Comparer)
                            {
                                lstAddressesToUpdate.Add(pair.Key);
                            }
                        }
                        else
                        {
                            lstAddressesNotFound.Add(pair.Key);
                        }
                    }

                    lblStatus.Text = "Updating address records...";
                    lblStatus.Refresh();

                    // Only changed rows reach UpdateAddressRecord, which opens its own connection
                    // for each row.
                    if (lstAddressesToUpdate.Count > 0)
                    {
                        pbrDisplayingProgressOfOperation.Value = 0;
                        pbrDisplayingProgressOfOperation.Maximum = lstAddressesToUpdate.Count;
                        int intRecUpdated = 0;
                        foreach (int intAddressID2Update in lstAddressesToUpdate)
                        {
                            try
                            {
                                pbrDisplayingProgressOfOperation.Value++;
                                pbrDisplayingProgressOfOperation.Refresh();
                            }
                            catch (Exception ex)
                            {
                                string str = ex.Message;
                            }
                            try
                            {
                                // UpdateAddressRecord returns the affected row count, or -1 when
                                // it fails, so only a result of exactly one row counts toward
                                // intRecUpdated; failures it catches itself are counted as error
                                // 808.
                                if (dctAddressesFromImport[intAddressID2Update].UpdateAddressRecord(intAddressID2Update) == 1)
                                {
                                    intRecUpdated++;
                                }
                            }
                            catch (Exception ex)
                            {
                                mstrCallingProgram = System.Reflection.MethodBase.GetCurrentMethod().Name.ToString();
                                mstrDecalaringTypeName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                                mstrErrorNumber = "(802)";
                                exErrorMessage = ex;
                                mintErrorCount++;
                            }
                        }
                        // For example, three changed rows with one failed update show "2 out of 3
                        // Records updated!".
                        MessageBox.Show(intRecUpdated + " out of " + lstAddressesToUpdate.Count + " Records updated!");
                    }
                    else
                    {
                        MessageBox.Show("No records were changed from the import file!");
                    }

                    // If new addresses are found, put them in a file that can be examined later
                    try
                    {
                        if (lstAddressesNotFound.Count > 0)
                        {
                            // The output file is named AddressesNotUpdated.txt, and its path is
                            // derived from the chosen import file's path by two calls to
                            // SS_Email.CombineOrSplitApartPaths.
                            string strNotFoundFilename = SS_Email.CombineOrSplitApartPaths(SS_Email.CombineOrSplitApartPaths(dlg.FileName, null, 1), "AddressesNotUpdated.txt", 1);
                            StreamWriter outputFile = new StreamWriter(strNotFoundFilename);

                            foreach (int intAddressID2Update in lstAddressesNotFound)
                            {
                                strLine = intAddressID2Update.ToString() + "\t" + dctAddressesFromImport[intAddressID2Update].gAddressLine1 + "\t" + dctAddressesFromImport[intAddressID2Update].gAddressLine2 + "\t" + dctAddressesFromImport[intAddressID2Update].gCity + "\t" + dctAddressesFromImport[intAddressID2Update].gState + "\t" + dctAddressesFromImport[intAddressID2Update].gPostalCode;

                                outputFile.WriteLine(strLine);
                            }

                            outputFile.Close();

                            MessageBox.Show(lstAddressesNotFound.Count + (lstAddressesNotFound.Count > 1 ? " addresses" : " address") + " in the Postal import file could not be found in the database.\nThese addresses have been placed into the file:\n" + strNotFoundFilename);
                        }
                    }
                    catch (Exception ex)
                    {
                        mstrCallingProgram = System.Reflection.MethodBase.GetCurrentMethod().Name.ToString();
                        mstrDecalaringTypeName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                        mstrErrorNumber = "(809)";
                        exErrorMessage = ex;
                        mintErrorCount++;
                    }
                    // Set without Refresh, so the label repaints whenever the UI next processes
                    // its paint messages.
                    lblStatus.Text = "Finished.";


                }

            }
        }
        /// <summary>
        /// Export resolves the who-filter into a where clause, runs the export query, asks for the
        /// target file only when rows came back, writes a quoted CSV of the first eight columns for
        /// each qualifying address, and then writes a reject file of the other addresses with a
        /// name lookup for each. Any exception not caught inside is counted as error 804.
        /// </summary>
        private void ExportData()
        {
            try
            {
                // The combo key selects the filter; the keys come from LoadWhoCombo, so for
                // example "(everyone)" is 0 and "* For a subgroup" is 1.
                int intWho = ((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                // For key 1 this rebuilds the subgroup temp table before the where clause that
                // refers to it is built; for the other keys it only refreshes the caption or does
                // nothing.
                this.RefreshReportWhoSource(intWho);
                StringBuilder iSQLStringB = new StringBuilder();
                string SQLWhereClause = SS_Reporting.BuildSQL_WhoFilter(intWho, ref mstrReport_SubgroupTempTable, mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory, ref mstrVisitorDefINClause, mintReport_PersonID, mintReport_HouseholdID, iSQLStringB);
                pbrDisplayingProgressOfOperation.Value = 0;
                string SQL_Count = "";
                // A non-empty where clause gives a UNION ALL of household-sourced and
                // person-sourced addresses, so one AddressID can appear more than once in the
                // results.
                string SQL_Export = GetSQL_Command(ref SQL_Count, SQLWhereClause);

                // The count query always covers the whole Addresses table, so with a filter the
                // progress bar maximum can exceed the number of rows that are written.
                pbrDisplayingProgressOfOperation.Maximum = GetRecordCount(SQL_Count);
                char cLiteralDelimiter = '"';
                using (OleDbConnection cnnTemp = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                {
                    cnnTemp.Open();
                    bool bolDataReturned = false;
                    using (OleDbDataReader rdrTemp = SS_Email.GetData(SQL_Export, cnnTemp, ref bolDataReturned))
                    {
                        if (bolDataReturned)
                        {
                            // The dialog only opens when the query returned rows; otherwise the
                            // user sees message 811 and no file is made.
                            SaveFileDialog dlgFileToExport = new SaveFileDialog();
                            dlgFileToExport.Title = "File to create for the exported addresses";
                            dlgFileToExport.FileName = POSTAL_EXPORT_FILE_CSV;
                            using (SaveFileDialog dlg = dlgFileToExport)
                            {
                                if (dlg.ShowDialog() == DialogResult.OK)
                                {
                                    string strHeaderSeparator = "";
                                    string strHeaderLine = "";
                                    // Builds the header row with a comma before every name except
                                    // the first, each name in double quotes, for example
                                    // "AddressID","Address1",... for the eight names.
                                    for (int intCntr = 0; intCntr < strHeaders.Length; intCntr++)
                                    {
                                        strHeaderSeparator = ",";
                                        if (intCntr == 0)
                                        {
                                            strHeaderSeparator = "";
                                        }
                                        strHeaderLine += strHeaderSeparator + cLiteralDelimiter + strHeaders[intCntr] + cLiteralDelimiter;
                                    }
                                    // The reject file path is derived from the chosen file's path,
                                    // the same way as the import's not-found file.
                                    StreamWriter sw = new StreamWriter(dlg.FileName);
                                    string strNotExportedPathFile = SS_Email.CombineOrSplitApartPaths(SS_Email.CombineOrSplitApartPaths(dlg.FileName, null, 1), "AddressesNotOutputted.txt", 1);
                                    // Cleared on every export so rejects from an earlier run on
                                    // the same form do not carry over.
                                    dctAddressesNotExported.Clear();


                                    // COUNTERS FOR #EXPORTED, #NOZIPCODE, #NOTUSA
                                    sw.WriteLine(strHeaderLine);
                                    int intCounter = 0;
                                    int intNoZip = 0;
                                    int intForeign = 0;
                                    string strDeathPenalty;
                                    // Records each AddressID already handled, so a row repeated by
                                    // the UNION ALL is neither exported twice nor rejected twice.
                                    Dictionary<int, bool> dctExportedAddresses = new Dictionary<int, bool>();
                                    lblStatus.Text = "Exporting records...";
                                    lblStatus.Refresh();

                                    while (rdrTemp.Read())
                                    {
                                        int intAddressPKEY = -1;
                                        // Rows whose AddressID does not parse as an integer are
                                        // skipped without being counted anywhere.
                                        if (int.TryParse(rdrTemp[ADDRESS_TABLE_PKEY].ToStringOrEmptyStringIfNull(), out intAddressPKEY))
                                        {
                                            if (!dctExportedAddresses.ContainsKey(intAddressPKEY))
                                            {
                                                // Increment wrapped because Value above Maximum
                                                // throws; on overflow the bar is reset to 0 and
                                                // counting starts again.
                                                try
                                                {
                                                    pbrDisplayingProgressOfOperation.Value++;
                                                    pbrDisplayingProgressOfOperation.Refresh();
                                                }
                                                catch (Exception ex)
                                                {
                                                    try
                                                    {
                                                        pbrDisplayingProgressOfOperation.Value = 0;
                                                    }
                                                    catch (Exception)
                                                    {
                                                        string str = ex.Message;
                                                    }
                                                }
                                                dctExportedAddresses.Add(intAddressPKEY, false);
                                                strHeaderLine = "";
                                                // The country value is passed by ref to
                                                // IsCountryUSA, and whatever the call leaves in it
                                                // is what gets stored on a rejected record.
                                                strDeathPenalty = rdrTemp["Country"].ToStringOrEmptyStringIfNull();
                                                string strZipCode = rdrTemp["PostalCode"].ToStringOrEmptyStringIfNull();
                                                bool bolIsUSA = SS_Reporting.IsCountryUSA(ref strDeathPenalty);
                                                // A row is exported only when it passes the country
                                                // check and its trimmed postal code has at least
                                                // five characters; for example "1234" is rejected,
                                                // while "12345" and "12345-6789" pass.
                                                if (bolIsUSA && strZipCode.Trim().Length >= 5)
                                                {
                                                    for (int intInnerCntr = 0; intInnerCntr < strHeaders.Length; intInnerCntr++)
                                                    {
                                                        string strInnerSeparator = ",";
                                                        if (intInnerCntr == 0)
                                                        {
                                                            strInnerSeparator = "";
                                                        }
                                                        try
                                                        {
                                                            // Columns are read by position 0 to 7, which is why
                                                            // SQL_FIELD_LISTING must list the exported columns
                                                            // first and in header order; a read failure is
                                                            // counted as error 807 and the line is still
                                                            // written.
                                                            string strInnerValue = rdrTemp[intInnerCntr].ToStringOrEmptyStringIfNull();
                                                            strHeaderLine += strInnerSeparator + cLiteralDelimiter + strInnerValue + cLiteralDelimiter;
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            mstrCallingProgram = System.Reflection.MethodBase.GetCurrentMethod().Name.ToString();
                                                            mstrDecalaringTypeName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                                                            mstrErrorNumber = "(807)";
                                                            exErrorMessage = ex;
                                                            mintErrorCount++;
                                                        }
                                                    }
                                                    intCounter++;
                                                    sw.WriteLine(strHeaderLine);
                                                }
                                                else
                                                {
                                                    if (!bolIsUSA)
                                                    {
                                                        intNoZip++;
                                                    }
                                                    else
                                                    {
                                                        intForeign++;
                                                    }

                                                    // Rejected rows keep their address, country and
                                                    // source ids for the reject file; any exception here
                                                    // is swallowed, so that row is left out of the
                                                    // reject file.
                                                    try
                                                    {
                                                        strHeaderLine = strDeathPenalty;
                                                        // Built without a digest because rejected rows are
                                                        // never compared.
                                                        AddressClass AC_Reject = new AddressClass(rdrTemp, false);
                                                        AC_Reject.gCountry = strDeathPenalty;
                                                        // The source ids decide which table the reject file
                                                        // looks up for a display name.
                                                        AC_Reject.gHouseID = Convert.ToInt32(rdrTemp["SourceHouseID"].ToString());
                                                        AC_Reject.gPersonID = Convert.ToInt32(rdrTemp["SourcePersonID"].ToString());

                                                        try
                                                        {
                                                            // Keyed by AddressID; a duplicate key throws and is
                                                            // ignored, keeping the first record.
                                                            dctAddressesNotExported.Add(intAddressPKEY, AC_Reject);
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            string StrTemp = ex.Message;
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        string str = ex.Message;
                                                    }

                                                }
                                            }
                                        }
                                    }
                                    sw.Close();
                                    // The summary always reports scanned and exported totals;
                                    // scanned is exported plus the two reject counters, so with 10
                                    // exported and 2 rejected it reads 12 scanned and 10 exported.
                                    string strMsgBoxMessage = "";
                                    if (intCounter == 0)
                                    {
                                        strMsgBoxMessage = "No Postal Export file was written because there were no records to export!";
                                    }
                                    else
                                    {
                                        strMsgBoxMessage = "The Postal Code Export was written to the following file:\n\n" + dlg.FileName;
                                    }
                                    strMsgBoxMessage += "\n\nTotal scanned addresses: " + (intCounter + intForeign + intNoZip) + "\nTotal exported addresses: " + intCounter + "\n\n";

                                    // BUILD THE REJECT FILE
                                    if ((dctAddressesNotExported.Count > 0))
                                    {
                                        // Reject file layout: a title line, a tab-separated column
                                        // line, then one line for each rejected address in
                                        // dictionary order.
                                        StreamWriter swNotExported = new StreamWriter(strNotExportedPathFile);
                                        swNotExported.WriteLine("Records not exported because of no zip code or country was not consider United States");
                                        swNotExported.WriteLine("Name\tCountry\tZip Code\tAddress");
                                        foreach (KeyValuePair<int, AddressClass> pair in dctAddressesNotExported)
                                        {
                                            string strHouseholdNameQuery;
                                            // A household id above zero takes precedence over a
                                            // person id; with neither, no query runs and the name
                                            // is "Unknown Name".
                                            if (pair.Value.gHouseID > 0)
                                            {
                                                strHouseholdNameQuery = @"SELECT HouseholdName AS Name4Issue FROM Households WHERE HouseID = " + pair.Value.gHouseID;
                                            }
                                            else if (pair.Value.gPersonID > 0)
                                            {
                                                strHouseholdNameQuery = @"SELECT (FirstName + ' ' + LastName) AS Name4Issue FROM People WHERE PersonID = " + pair.Value.gPersonID;
                                            }
                                            else
                                            {
                                                // the NameIsUnknown
                                                strHouseholdNameQuery = null;
                                            }
                                            // The lookup reuses the export connection; if the
                                            // query returns no row the name becomes "Name not
                                            // found".
                                            string strHouseholdName = string.Empty;
                                            // Get The Name
                                            if (strHouseholdNameQuery != null)
                                            {
                                                bolDataReturned = false;
                                                using (OleDbDataReader rdrHouseholdSelect = SS_Email.GetData(strHouseholdNameQuery, cnnTemp, ref bolDataReturned))
                                                {
                                                    if (bolDataReturned)
                                                    {
                                                        rdrHouseholdSelect.Read();
                                                        strHouseholdName = rdrHouseholdSelect[0].ToStringOrEmptyStringIfNull();
                                                    }
                                                    else
                                                    {
                                                        strHouseholdName = "Name not found";
                                                    }
                                                    rdrHouseholdSelect.Close();
                                                }

                                            }
                                            else
                                            {
                                                strHouseholdName = "Unknown Name";
                                            }

                                            strHeaderLine = strHouseholdName + "\tCountry: " + pair.Value.gCountry + "\tZip: " + pair.Value.gPostalCode + "\tAddress: " + pair.Value.gAddressLine1 + (pair.Value.gAddressLine2.Trim().Length > 0 ? " " + pair.Value.gAddressLine2 : "") + " " + pair.Value.gCity + (pair.Value.gState.Trim().Length > 0 && pair.Value.gCity.Trim().Length > 0 ? ", " : "") + pair.Value.gState;
                                            swNotExported.WriteLine(strHeaderLine);
                                        }

                                        swNotExported.Close();

                                        pbrDisplayingProgressOfOperation.Value = 0;
                                        pbrDisplayingProgressOfOperation.Refresh();


                                        strMsgBoxMessage += "Records not exported are those that are outside of the United States or have no zip code (" + (intNoZip + intForeign) + ").\nThese records are in the file \n" + strNotExportedPathFile;
                                    }
                                    // Resets the bar after both files are written so the form
                                    // starts clean for the next operation.
                                    pbrDisplayingProgressOfOperation.Value = 0;
                                    pbrDisplayingProgressOfOperation.Refresh();
                                    MessageBox.Show(strMsgBoxMessage);
                                    lblStatus.Text = "Finished exporting!";
                                    lblStatus.Refresh();

                                }
                            }
                        }

                        else
                        {
                            // Shown when the export query gave no rows, before any file dialog
                            // opens.
                            MessageBox.Show("No addresses found! (811)");
                        }
                    }

                    cnnTemp.Close();
                }
            }
            catch (Exception ex)
            {
                mstrCallingProgram = System.Reflection.MethodBase.GetCurrentMethod().Name.ToString();
                mstrDecalaringTypeName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                mstrErrorNumber = "(804)";
                exErrorMessage = ex;
                mintErrorCount++;
            }
        }

        /// <summary>
        /// Runs a COUNT query on its own connection and returns the first column of the first row,
        /// converted through Convert.ToInt16; if the query returns no data or anything throws, it
        /// returns 0 and the failure is counted as error 805.
        /// </summary>
        private int GetRecordCount(string SQL_Count)
        {
            int iTotal = 0;
            try
            {
                using (OleDbConnection cnnTemp = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                {
                    bool bolDataReturned = false;
                    using (OleDbDataReader rdrTemp = SS_Email.GetData(SQL_Count, cnnTemp, ref bolDataReturned))
                    {
                        if (bolDataReturned)
                        {
                            rdrTemp.Read();
                            iTotal = Convert.ToInt16(rdrTemp[0].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mstrCallingProgram = System.Reflection.MethodBase.GetCurrentMethod().Name.ToString();
                mstrDecalaringTypeName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                mstrErrorNumber = "(805)";
                exErrorMessage = ex;
                mintErrorCount++;
            }
            return iTotal;
        }

        /// <summary>
        /// Builds the export or import SELECT and, through the ref parameter, a COUNT over the
        /// whole Addresses table. An empty where clause gives every address ordered by AddressID.
        /// Otherwise the who-filter is wrapped as a PersonID subquery on PersonAndContactSource_vw
        /// and applied twice: once to addresses linked through the person's household and once to
        /// addresses linked to the person directly.
        /// </summary>
        private string GetSQL_Command(ref string SQL_Count, string SQL_WhereClause)
        {

            // Default is the /WHO is everyone
            string SQL_Return = "SELECT DISTINCT " + SQL_FIELD_LISTING + NON_EXPORT_FIELDS;
            // The count does not apply the where clause, so its value is only an upper bound for
            // the progress bar.
            SQL_Count = "SELECT COUNT(" + ADDRESS_TABLE_PKEY + ") FROM " + ADDRESS_TABLE_NAME;

            // NOTE!!!  IT IS ABSOLUTELY IMPERATIVE that fields must be in the 
            // EXACT ORDER because the export reads the columns by position.
            if (SQL_WhereClause.Trim().Length > 0)
            {
                // The filter from BuildSQL_WhoFilter is expected to be a bare condition without
                // the WHERE keyword, because it is placed after "WHERE" inside this subquery.
                SQL_WhereClause = " p.PersonID IN(SELECT PersonID FROM PersonAndContactSource_vw AS p WHERE " + SQL_WhereClause + ")";
                string SQL_FROM_HouseholdsAsAddress = " FROM Addresses as a, People as p, Households as h ";
                string SQL_WHERE_SourcePerson = " WHERE (p.HouseID = h.HouseID AND p.PersonID = a.SourcePersonID)";
                string SQL_WHERE_SourceHouse = " WHERE (p.HouseID = a.SourceHouseID AND p.HouseID = h.HouseID)";
                // Household branch: the address's SourceHouseID must equal the person's HouseID.
                // The person branch below instead matches SourcePersonID to the PersonID.
                string strHouseholdSQL = SQL_Return + SQL_FROM_HouseholdsAsAddress + SQL_WHERE_SourceHouse + " AND " + SQL_WhereClause;
                string strPeopleSQL = SQL_Return + SQL_FROM_HouseholdsAsAddress + SQL_WHERE_SourcePerson + " AND " + SQL_WhereClause;
                // UNION ALL keeps duplicates across the two branches and adds no ORDER BY;
                // ExportData removes repeated ids itself.
                SQL_Return = strHouseholdSQL + " UNION ALL " + strPeopleSQL;
            }
            else
            {
                // The unfiltered form, used by import, selects straight from Addresses in
                // AddressID order.
                SQL_Return = SQL_Return + " FROM Addresses ORDER BY AddressID;";
            }
            return SQL_Return;
        }

        /// <summary>
        /// Closes the form; lblCancel_Click does the same for the Close link in the header.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// ExportData catches its own exceptions, so this catch, counted as error 803, only sees
        /// failures that escape that handling.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                ExportData();
            }
            catch (Exception ex)
            {
                mstrCallingProgram = System.Reflection.MethodBase.GetCurrentMethod().Name.ToString();
                mstrDecalaringTypeName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                mstrErrorNumber = "(803)";
                exErrorMessage = ex;
                mintErrorCount++;
            }
        }
        /// <summary>
        /// Sets the status text before the file dialog opens; exceptions that escape ImportFile are
        /// counted as error 806.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                lblStatus.Text = "Executing import procedure";
                ImportFile();
            }
            catch (Exception ex)
            {
                mstrCallingProgram = System.Reflection.MethodBase.GetCurrentMethod().Name.ToString();
                mstrDecalaringTypeName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                mstrErrorNumber = "(806)";
                exErrorMessage = ex;
                mintErrorCount++;
            }
        }
        /// <summary>
        /// Fills the who-filter combo with key and caption pairs. Keys 1 to 4 are the starred
        /// entries that open a selection window in ProcessWho_Reports; the others need no further
        /// input. Two captions are built from project settings, and the school caption has "Grade"
        /// and "grade" removed.
        /// </summary>
        private void LoadWhoCombo()
        {
            // Populate the Who Combo
            cboReportWho.Items.Clear();
            cboReportWho.ValueMember = SS_Data.SS_KeyFieldName;
            cboReportWho.DisplayMember = SS_Data.SS_ValueFieldName;
            // Key 0, "(everyone)", is index 0, which ProcessWho_Reports falls back to when a
            // selection window is cancelled and nothing was chosen before.
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(0, "(everyone)"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(9, "(everyone except removed)"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(10, "Current members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(16, SS_Project.Cls_Project.UDF_ChurchDefined1 + " members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(11, "Inactive members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(12, "Removed members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(13, "All members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(15, "All non-members"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(23, "Enrollees"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(24, "Everyone in " + SS_Project.Cls_Project.UDF_ChurchSchool.Replace("Grade", "").Replace("grade", "")));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(1, "* For a subgroup"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(2, "* For a list or grade"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(4, "* For one household"));
            cboReportWho.Items.Add(new SS_Data.SS_KeyValuePair(3, "* For one person"));
            // Index 1 is key 9, "(everyone except removed)"; setting it raises
            // SelectedIndexChanged, and ProcessWho_Reports then clears all report state through
            // its else branch.
            cboReportWho.SelectedIndex = 1;

        }
        /// <summary>
        /// Runs on every combo change. Keys 1 to 4 open the matching selection window; on success
        /// it keeps only the state for that kind of choice, zeroes the others and shows the chosen
        /// caption. On cancel it either falls back to "(everyone)", when no caption is showing, or
        /// passes the kept state to SS_UI.SetWhoFilterSelectedIndex along with the combo.
        /// </summary>
        private void ProcessWho_Reports()
        {
            try
            {
                // Falling back through SelectedIndex = 0 raises this handler again, and key 0 then
                // reaches the else branch and resets every report field.
                short intWho = (short)((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                if (intWho == 1)
                {
                    // Subgroup Selection
                    string strDisplayTextTemp = string.Empty;
                    // The subgroup window fills the subgroup id, caption and temp table name
                    // through ref parameters; those values are used only when it returns true.
                    if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintReport_SubgroupID, ref strDisplayTextTemp, ref mstrReport_SubgroupTempTable))
                    {
                        mstrReport_ListName = string.Empty;
                        mintReport_HouseholdID = 0;
                        mintReport_PersonID = 0;
                        lblReportWhoDisplayText.Text = strDisplayTextTemp;
                    }
                    else
                    {
                        // An empty caption means there is no earlier selection to return to.
                        if (lblReportWhoDisplayText.Text.Length == 0)
                        {
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                        }
                    }
                }
                else if (intWho == 2)
                {
                    // List or Grade Selection
                    if (SS_Reporting.ShowListSelectionWindow(this, ref mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory))
                    {
                        // A list choice clears the subgroup, household and person state so that
                        // BuildSQL_WhoFilter sees only the list.
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;
                        mintReport_HouseholdID = 0;
                        mintReport_PersonID = 0;
                        lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
                    }
                    else
                    {
                        if (lblReportWhoDisplayText.Text.Length == 0)
                        {
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                        }
                    }
                }
                else if (intWho == 3)
                {
                    // Person Selection
                    string strHouseholdDisplayTextTemp = string.Empty;
                    // The record window gets the current person id both by ref and by value, so
                    // the current choice is passed in and a new one can come back.
                    if (SS_Reporting.ShowRecordSelectionWindow(this, 11, ref mintReport_PersonID, ref strHouseholdDisplayTextTemp, mintReport_PersonID))
                    {
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;
                        mstrReport_ListName = string.Empty;
                        mintReport_HouseholdID = 0;
                        lblReportWhoDisplayText.Text = strHouseholdDisplayTextTemp;
                    }
                    else
                    {
                        if (lblReportWhoDisplayText.Text.Length == 0)
                        {
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                        }
                    }
                }
                else if (intWho == 4)
                {
                    // Household Selection
                    string strPersonDisplayTextTemp = string.Empty;
                    // Same pattern for a household: only the household id survives a successful
                    // pick.
                    if (SS_Reporting.ShowRecordSelectionWindow(this, 10, ref mintReport_HouseholdID, ref strPersonDisplayTextTemp, mintReport_HouseholdID))
                    {
                        mintReport_SubgroupID = 0;
                        mstrReport_SubgroupTempTable = string.Empty;
                        mstrReport_ListName = string.Empty;
                        mintReport_PersonID = 0;
                        lblReportWhoDisplayText.Text = strPersonDisplayTextTemp;
                    }
                    else
                    {
                        if (lblReportWhoDisplayText.Text.Length == 0)
                        {
                            cboReportWho.SelectedIndex = 0;
                        }
                        else
                        {
                            SS_UI.SetWhoFilterSelectedIndex(ref cboReportWho, mintReport_SubgroupID, mstrReport_ListName, mintReport_PersonID, mintReport_HouseholdID);
                        }
                    }
                }
                else
                {
                    // Needs to clear all in case someone has already
                    // selected change
                    ResetAllReportVars();
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }
        /// <summary>
        /// Clears every filter value and the caption, so a later export with a non-starred key
        /// carries no earlier subgroup, list or record choice.
        /// </summary>
        private void ResetAllReportVars()
        {

            mintReport_SubgroupID = 0;
            mstrReport_SubgroupTempTable = string.Empty;
            mbytReport_ListType = 0;
            mstrReport_ListName = string.Empty;
            mstrReport_ListCategory = string.Empty;
            mintReport_PersonID = 0;
            mintReport_HouseholdID = 0;
            lblReportWhoDisplayText.Text = string.Empty;

        }
        /// <summary>
        /// Called at export time so a subgroup filter uses a freshly filled temp table and the
        /// caption matches the current list choice; keys other than 1 and 2 change nothing here.
        /// </summary>
        private void RefreshReportWhoSource(int intWho)
        {
            switch (intWho)
            {

                // The two dummy strings only receive outputs; the second becomes the caption, and
                // the temp table name may be replaced through its ref argument.
                case 1:
                    // Sub-group
                    string strDummy1 = string.Empty;
                    string strDummy2 = string.Empty;
                    SS_Subgroups.CreateAndFillSubgroupTempTable(mintReport_SubgroupID, ref strDummy1, ref strDummy2, ref mstrReport_SubgroupTempTable, true, true);
                    lblReportWhoDisplayText.Text = strDummy2;
                    break;
                case 2:
                    // List or Grade
                    lblReportWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytReport_ListType, mstrReport_ListName, mstrReport_ListCategory, true);
                    break;
            }
        }
        private void lblCancel_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// e.Location is in label coordinates; it stays fixed while the mouse is held, since the
        /// label moves with the form.
        /// </summary>
        private void lblHeader_MouseDown(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = true;
            mptLastLocation = e.Location;

        }

        private void lblHeader_MouseUp(object sender, MouseEventArgs e)
        {
            mbMouseIsDown = false;

        }

        /// <summary>
        /// Moves the form by how far the pointer has moved from the press point; for example a
        /// press at (10,5) and a move to (30,8) shift the form 20 right and 3 down. Update repaints
        /// at once so the drag looks smooth.
        /// </summary>
        private void lblHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (mbMouseIsDown)
            {
                // Keeps the formdisplay consistent across the screen
                this.Location = new Point(this.Location.X - mptLastLocation.X + e.X, this.Location.Y - mptLastLocation.Y + e.Y);
                this.Update();
            }

        }

        /// <summary>
        /// Every index change, including ones set in code, runs the who-filter processing.
        /// </summary>
        private void cboReportWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessWho_Reports();

        }

        /// <summary>
        /// One address in a form that can be compared. The string-array constructor takes a parsed
        /// file row, and the reader constructor takes a database row by column name. Both can
        /// compute gMD5Comparer, and only file-built objects hold gValuesArray, which
        /// UpdateAddressRecord needs to build its SET list.
        /// </summary>
        public class AddressClass
        {
            public string gAddressLine1;
            public string gAddressLine2;
            public string gCity;
            public string gState;
            public string gPostalCode;
            public string gDP;
            public string gCarrier;
            public string gCountry;
            /// <summary>
            /// Lower-case hex MD5 of the seven trimmed fields, set only when the constructor was
            /// asked to compute it; it stays null otherwise, and also when a file row is too short.
            /// </summary>
            public string gMD5Comparer;
            public int gHouseID;
            public int gPersonID;

            /// <summary>
            /// The raw file row; its length decides how many columns UpdateAddressRecord writes, so
            /// it is left null for objects built from a reader.
            /// </summary>
            public string[] gValuesArray;
            public AddressClass(string[] strAddressArray, bool bolComputeMD5)
            {
                try
                {
                    // This holds the same array the parser returned, not a copy. The padding
                    // below therefore also shows up in gValuesArray.
                    gValuesArray = strAddressArray;
                    if (strAddressArray.Length > 7)
                    {
                        // Empty or null fields after the id become two spaces, so the trimming in
                        // CombineForComparing never meets null and an empty field hashes the same
                        // as an empty column in the database.
                        for (int intInc = 1; intInc < strAddressArray.Length; intInc++)
                        {
                            if (strAddressArray[intInc] == null || strAddressArray[intInc].Length == 0)
                            {
                                strAddressArray[intInc] = "  ";
                            }
                            // strAddressArray(0) is the address id so I just skipped it
                        }


                        // Fields are taken by position, so a file whose columns are in a different
                        // order than the export wrote will compare and update the wrong columns.
                        gAddressLine1 = strAddressArray[1];
                        gAddressLine2 = strAddressArray[2];
                        gCity = strAddressArray[3];
                        gState = strAddressArray[4];
                        gPostalCode = strAddressArray[5];
                        gDP = strAddressArray[6];
                        gCarrier = strAddressArray[7];

                        // Hashing comes after the padding so it sees the same values that the
                        // update will store.
                        if (bolComputeMD5)
                            this.CombineForComparing();

                    }
                }
                catch (Exception ex)
                {
                    // Errors here are shown directly instead of going through mintErrorCount, so
                    // they do not raise the form's error count.
                    MessageBox.Show(ex.Message);
                }
            }

            /// <summary>
            /// Reads the seven address columns by name, so column order in the query does not
            /// matter here; SourceHouseID, SourcePersonID and Country are set afterwards by
            /// ExportData for rejected rows.
            /// </summary>
            public AddressClass(OleDbDataReader rdrTemp, bool bolComputeMD5)
            {
                try
                {
                    this.gAddressLine1 = rdrTemp["Line1"].ToStringOrEmptyStringIfNull();
                    this.gAddressLine2 = rdrTemp["Line2"].ToStringOrEmptyStringIfNull();
                    this.gCity = rdrTemp["City"].ToStringOrEmptyStringIfNull();
                    this.gState = rdrTemp["State"].ToStringOrEmptyStringIfNull();
                    this.gPostalCode = rdrTemp["PostalCode"].ToStringOrEmptyStringIfNull();
                    this.gDP = rdrTemp["DeliveryPoint"].ToStringOrEmptyStringIfNull();
                    this.gCarrier = rdrTemp["CarrierRoute"].ToStringOrEmptyStringIfNull();
                    if (bolComputeMD5)
                        this.CombineForComparing();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            private void CombineForComparing()
            {
                string addressString = this.gAddressLine1.Trim() + "|" + this.gAddressLine2.Trim() + "|" + this.gCity.Trim() + "|" + this.gState.Trim() + "|" + this.gPostalCode.Trim() + "|" + this.gDP.Trim() + "|" + this.gCarrier.Trim() + "#";
                using (MD5 md5 = MD5.Create())
                {
                    // Encoding.ASCII turns each non-ASCII character into '?', so such characters
                    // in the same position count as equal when compared.
                    byte[] inputBytes = Encoding.ASCII.GetBytes(addressString);
                    // BitConverter gives dash-separated upper-case hex; removing the dashes and
                    // lowering the case yields a 32-character string that is compared with plain
                    // string equality.
                    this.gMD5Comparer = BitConverter.ToString(md5.ComputeHash(inputBytes)).Replace("-", "").ToLower();
                }
            }

            /// <summary>
            /// Updates one Addresses row from this object's fields and stamps RevisionDateTime,
            /// returning the ExecuteNonQuery row count, or -1 on failure. Exceptions are counted as
            /// error 808 through the form's static error fields, which this nested class can reach
            /// directly.
            /// </summary>
            public int UpdateAddressRecord(int intAddressID2Update)
            {
                // Stays -1 when the command is never run or throws, which ImportFile treats as not
                // updated.
                int intReturn = -1;

                try
                {
                    string strModifiedData = "UPDATE Addresses SET ";
                    string SQL_WhereClause = " WHERE AddressID = " + intAddressID2Update;
                    // Values come from this object's fields, not from gValuesArray. For a file row
                    // that means any two-space padding is what gets stored.
                    OleDbParameter[] parOLEDB_CommandArray = { new OleDbParameter("@A1", this.gAddressLine1), new OleDbParameter("@A2", this.gAddressLine2), new OleDbParameter("@A3", this.gCity), new OleDbParameter("@A4", this.gState), new OleDbParameter("@A5", this.gPostalCode), new OleDbParameter("@A6", this.gDP), new OleDbParameter("@A7", this.gCarrier), new OleDbParameter("@D1", System.DateTime.Now.ToString()) };
                    // Splitting on commas gives "AddressID", " Line1", and so on up to "
                    // CarrierRoute "; index 0 is skipped, so index n pairs with parameter @An.
                    string[] arrSQLFields = SQL_FIELD_LISTING.Split(',');
                    // For an eight-field row, intCtr runs from 1 to 7 and builds " Line1= @A1 ,
                    // Line2= @A2 ... ,  CarrierRoute = @A7 "; spaces left over from the split are
                    // harmless in SQL.
                    for (int intCtr = 1; intCtr < gValuesArray.Length; intCtr++)
                    {
                        string strSeparator = ", ";
                        if (intCtr == 1)
                        {
                            strSeparator = "";
                        }
                        strModifiedData += strSeparator + arrSQLFields[intCtr] + "= @A" + intCtr + " ";
                    }
                    // Adds the revision stamp after the address columns, so @D1 comes last in both
                    // the SQL text and the parameter array.
                    if (gValuesArray.Length > 0)
                    {
                        strModifiedData += ", RevisionDateTime = @D1 ";
                    }



                    strModifiedData += SQL_WhereClause;
                    if (SQL_WhereClause.ToUpper().Contains("WHERE"))
                    {
                        using (OleDbConnection cnnTemp = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
                        {
                            using (OleDbCommand cmdTemp = new OleDbCommand(strModifiedData, cnnTemp))
                            {
                                cnnTemp.Open();
                                // OleDb binds parameters by position rather than by name, so this
                                // array's order (@A1 to @A7, then @D1) must match the order in
                                // which the placeholders appear in the statement.
                                cmdTemp.Parameters.AddRange(parOLEDB_CommandArray);
                                // The connection is opened and closed for each row; the return
                                // value is the number of rows changed, normally 1 for an existing
                                // AddressID.
                                intReturn = cmdTemp.ExecuteNonQuery();
                                cnnTemp.Close();
                            }
                        }
                    }
                    else
                    {
                        // Same plain-message pattern as the form uses: switch off exception
                        // reporting, set the text, increment, then switch it back on.
                        frmU_POExportImport.mbolError = false;
                        frmU_POExportImport.mstrMessage = "Unable to update address (" + intAddressID2Update.ToString() + ")\nbecause missing keyword in SQL command (810)";
                        frmU_POExportImport.mintErrorCount++;
                        frmU_POExportImport.mbolError = true;
                    }

                }
                catch (Exception ex)
                {
                    // Fills the shared error context before incrementing, because the setter
                    // reports from these fields during the increment.
                    frmU_POExportImport.mstrCallingProgram = System.Reflection.MethodBase.GetCurrentMethod().Name.ToString();
                    frmU_POExportImport.mstrDecalaringTypeName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                    frmU_POExportImport.mstrErrorNumber = "(808)";
                    frmU_POExportImport.exErrorMessage = ex;
                    frmU_POExportImport.mintErrorCount++;
                }
                return intReturn;
            }

        }
    }
}
