/*
 * Exports report rows to delimited files and hands them to a spreadsheet program, a Word mail
 * merge or a folder window, and holds the saved layouts and field definitions for labels, reports
 * and mail merges. ExportReportTable picks the output path from the destination, writes an
 * optional heading row and then one delimited line per row of a report-database table. Its finally
 * block then launches the program that matches the destination. Each nested library class maps to
 * one table and key column, copies its settings onto a caller's instance, and passes itself to
 * SS_Data helpers to insert, update, read or delete. The enums supply the byte and int codes that
 * these settings and the export use.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using OleDb = System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    /// <summary>
    /// Groups the enums, the static export method and the nested record classes; it keeps no
    /// instance state, so nothing here depends on creating an SS_ReportWriter.
    /// </summary>
    public class SS_ReportWriter
    {
        /// <summary>
        /// Category codes step by hundreds, and the field-number enums further down sit inside
        /// these blocks: attendance fields 600 to 683 fall under Attendance = 600, and contribution
        /// fields 700 to 756 fall under Contributions = 700.
        /// </summary>
        public enum geRW_ReportFieldCategory
        {
            Contact = 100, Household = 200, Personal = 300, Church = 400, Touchpoints = 500,
            Attendance = 600, Contributions = 700, TextCharacters = 990
        }
        /// <summary>
        /// Same codes as the bytDataType entries passed to ExportReportTable, where only YesNo is
        /// tested; Text = 1 is also the DataTypeID that Cls_ReportField.InitializeClassMembers
        /// sets.
        /// </summary>
        public enum geRW_DataType : int { Other = 0, Text = 1, Date = 2, Numeric = 3, YesNo = 4, Currency = 5 }
        /// <summary>
        /// Chooses the separator in ExportReportTable: CSV uses commas with each value passed
        /// through SS_DB.QuoteIt, Tab uses a tab, and Pipe uses a bar with every bar inside a value
        /// removed. The save dialog preselects CSV files for 0 and text files for 1 and 2.
        /// </summary>
        public enum geRW_ExportFormat : int { CSV = 0, Tab = 1, Pipe = 2 }
        /// <summary>
        /// ExportReportTable builds a file path and later launches a program only for ExportExcel,
        /// MailMerge and ToFile; Print and Graph have no branch there.
        /// </summary>
        public enum geRW_Destination : int { Print = 0, ExportExcel = 1, MailMerge = 2, Graph = 3, ToFile = 4 }
        /// <summary>
        /// Codes fall in three blocks with gaps between them: 1 to 4, 12 and 13, and 20 and 21. A
        /// stored byte that lands between blocks matches no member.
        /// </summary>
        public enum geRW_PhotoSize : int { PersonResizeSquareSmall = 1, PersonResizeSquareMedium = 2, PersonResizeSquareLarge = 3, PersonLargeSquare = 4,
            PersonVariableSmall = 12, PersonVariableLarge = 13, HouseholdSquare = 20, HouseholdVariable = 21 }
        public enum geRW_RptFormatting { Text = 0, NumberNoHyphens = 1, NumberHyphens = 2, Currency = 3 }
        /// <summary>
        /// General page layouts use 0 to 4, attendance-only layouts use 100 to 112, and label
        /// layouts use 120 and 121; the label numbers run opposite to their name order, so 3x10 is
        /// 120 and 2x10 is 121.
        /// </summary>
        public enum geRW_ReportLayouts
        {
            Portrait = 0,
            Landscape = 1,
            TwoColumn = 2,
            PhotoDirByPerson = 3,
            PhotoDirByHousehold = 4,

            //Attendance level only layouts...
            SignInSheet = 100, ChecklistByWeek = 110, ChecklistByMonth = 111, ChecklistByDay = 112,

            //Mailing labels / envelopes...
            Labels2x10 = 121, Labels3x10 = 120
        }


        /// <summary>
        /// Exports the report table.
        /// </summary>
        /// <param name="strTableName">Name of the string table.</param>
        /// <param name="strFilePrefix">The string file prefix.</param>
        /// <param name="strFieldsToExport">The string fields to export.</param>
        /// <param name="bytDataType">Type of the byt data.</param>
        /// <param name="strUserHeadings">The string user headings.</param>
        /// <param name="bytDestination">The byt destination.</param>
        /// <param name="bytExportFormat">The byt export format.</param>
        public static void ExportReportTable(string strTableName, string strFilePrefix, ref string[] strFieldsToExport,
    byte[] bytDataType, ref string[] strUserHeadings, byte bytDestination, byte bytExportFormat = 0)
        {
            // Checked in the finally block before any program is launched for the finished export.
            bool blnProcessed = false;
            // Output path; it is set only for the ExportExcel, MailMerge and ToFile destinations.
            string strSSFile = string.Empty;
            // Filled only by the ToFile save dialog; for every other destination it stays empty,
            // which keeps the Explorer step at the end from running.
            string strFolderToOpen = string.Empty;

            // Declared outside try so the finally block can close it whether writing finished,
            // threw, or the method returned early.
            System.IO.StreamWriter streamWriter = null;

            // The path is built first. ExportExcel writes a time-stamped .csv in the user's local
            // app-data folder, MailMerge always writes SSMerge.doc in the common data folder, and
            // ToFile asks the user. The stamp runs from year to second in 14 digits, so two
            // exports with the same prefix within one second get the same name.
            try
            {
                //Finalize the file name...
                if (bytDestination == (byte)geRW_Destination.ExportExcel)
                    strSSFile = SS_System.SysLocationUserLocalSSAppData + strFilePrefix + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
                else if (bytDestination == (byte)geRW_Destination.MailMerge)
                    strSSFile = SS_System.SysLocationCommonDocsSSData + "SSMerge.doc";
                else if (bytDestination == (byte)geRW_Destination.ToFile)
                {
                    //file extension...
                    string strFileExt = "txt";

                    // The dialog is disposed by using. Returning on Cancel ends the method before
                    // any file is created; the finally block still runs, but the folder path is
                    // empty, so nothing is opened.
                    using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                    {
                        //Use a filter (.txt, .csv)
                        saveFileDialog.Filter = "CSV files (*.csv)|*.csv|Text files (*.txt)|*.txt|All files (*.*)|*.*";
                        // Filter indexes are one-based: 1 is CSV, 2 is Text and 3 is All files.
                        // CSV exports default to a .csv name, and every other format keeps .txt.
                        if (bytExportFormat == (byte)geRW_ExportFormat.CSV)
                        {
                            strFileExt = "csv";
                            saveFileDialog.FilterIndex = 1;
                        }
                        else if (bytExportFormat == (byte)geRW_ExportFormat.Tab || bytExportFormat == (byte)geRW_ExportFormat.Pipe)
                            saveFileDialog.FilterIndex = 2;
                        else
                            saveFileDialog.FilterIndex = 3;

                        // The dialog itself asks before replacing an existing file, so the writer
                        // below, which opens with append set to false, can overwrite the file
                        // without another check.
                        saveFileDialog.OverwritePrompt = true;
                        saveFileDialog.Title = "Export data to a file...";
                        // Suggested name: with prefix Members and a CSV export this is Members-
                        // followed by the 14-digit stamp and .csv.
                        saveFileDialog.FileName = strFilePrefix + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + "." + strFileExt;
                        // Starts in the same folder that the ExportExcel destination writes to.
                        saveFileDialog.InitialDirectory = SS_System.SysLocationUserLocalSSAppData;

                        // Show save file dialog box
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            //Pick up the new file name...
                            strSSFile = saveFileDialog.FileName;

                            //Get the folder we are going to open...
                            System.IO.FileInfo oFile = new System.IO.FileInfo(strSSFile);
                            // Keeps only the folder part, which the Explorer step in the finally
                            // block opens.
                            strFolderToOpen = oFile.DirectoryName;
                        }
                        else
                            return;
                    }
                }

                //Initialize the output object...
                streamWriter = new System.IO.StreamWriter(strSSFile, false, System.Text.Encoding.UTF8);

                // The writer above replaces any existing file and uses Encoding.UTF8, which writes
                // a byte order mark at the start. strOutput collects the heading row one column at
                // a time.
                string strOutput = string.Empty;

                //Do the column headings, but only if the user wants column headings...
                if (strUserHeadings.Length > 0)
                {
                    // Headings are read at the same index as the field names, so strUserHeadings
                    // must be at least as long as strFieldsToExport. An empty field name skips its
                    // heading too, which keeps heading and data columns aligned.
                    for (int i = 0; i < strFieldsToExport.Length; i++)
                    {
                        if (strFieldsToExport[i].Length > 0)
                        {
                            // Each heading is followed by its separator, and the trailing one is
                            // cut after the loop. A format code other than 0, 1 or 2 adds nothing,
                            // leaving an empty heading line.
                            if (bytExportFormat == (byte)geRW_ExportFormat.CSV)
                            {
                                // CSV headings go through SS_DB.QuoteIt, the same call used for
                                // CSV data values below.
                                strOutput += SS_DB.QuoteIt(strUserHeadings[i]);
                                strOutput += ",";
                            }
                            else if (bytExportFormat == (byte)geRW_ExportFormat.Tab)
                                strOutput = strOutput + strUserHeadings[i] + System.Convert.ToString('\t');
                            else if (bytExportFormat == (byte)geRW_ExportFormat.Pipe)
                                strOutput = strOutput + strUserHeadings[i].Replace("|", "") + "|";
                        }
                    }
                    // Removes one trailing separator, and only if it matches the format. With
                    // headings A and B in CSV, the row is built as QuoteIt(A), a comma, QuoteIt(B)
                    // and a comma, and this step drops that last comma.
                    if (bytExportFormat == (byte)geRW_ExportFormat.CSV && strOutput.EndsWith(","))
                        strOutput = strOutput.Substring(0, strOutput.Length - 1);
                    else if (bytExportFormat == (byte)geRW_ExportFormat.Tab && strOutput.EndsWith(System.Convert.ToString('\t')))
                        strOutput = strOutput.Substring(0, strOutput.Length - 1);
                    else if (bytExportFormat == (byte)geRW_ExportFormat.Pipe && strOutput.EndsWith("|"))
                        strOutput = strOutput.Substring(0, strOutput.Length - 1);

                    //Write out the line of data...
                    streamWriter.WriteLine(strOutput);
                }

                //Setup the Stringbuilder object...
                System.Text.StringBuilder strLine = new System.Text.StringBuilder();

                //Connect the report database to view what's in the report...
                using (OleDb.OleDbConnection cnn = new OleDb.OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                {
                    //Open the database...
                    cnn.Open();

                    //Declare a select query to open the database...
                    OleDb.OleDbCommand cmdToPopulateReportGrid = new OleDb.OleDbCommand("SELECT * FROM " + strTableName + ";", cnn);

                    //Build the datareader...
                    using (OleDb.OleDbDataReader rdr = cmdToPopulateReportGrid.ExecuteReader())
                    {
                        //Return the results, if there are any...
                        if (rdr.HasRows)
                        {
                            // Rows come from SELECT * on strTableName in the report database named
                            // by SS_Project.Cls_Project.ReportDbConnString. The table name is
                            // joined into the SQL text, so it must be a table that exists in that
                            // database. With no rows, the file holds only the heading line, or
                            // nothing if headings were off.
                            while (rdr.Read())
                            {
                                // One StringBuilder is reused for every row, so it must be cleared
                                // before each row is built.
                                strLine.Clear();

                                //Go through the fields that we are exporting...
                                for (int i = 0; i < strFieldsToExport.Length; i++)
                                {
                                    // Blank entries in strFieldsToExport are skipped for data just
                                    // as for headings. bytDataType is indexed alongside them, so
                                    // it needs at least the same length.
                                    if (strFieldsToExport[i].Length > 0)
                                    {
                                        // Each value is read from the current row by column name
                                        // through ConvertNullToString and followed by the
                                        // separator for the chosen format.
                                        if (bytDataType[i] == (byte)geRW_DataType.YesNo)
                                        {
                                            // Pipe values have every bar removed so a value cannot
                                            // add a column; tab values are written as read.
                                            if (bytExportFormat == (byte)geRW_ExportFormat.CSV)
                                                strLine.Append(SS_DB.QuoteIt(rdr.ConvertNullToString(strFieldsToExport[i])) + ",");
                                            else if (bytExportFormat == (byte)geRW_ExportFormat.Tab)
                                                strLine.Append(rdr.ConvertNullToString(strFieldsToExport[i]) + System.Convert.ToString('\t'));
                                            else if (bytExportFormat == (byte)geRW_ExportFormat.Pipe)
                                                strLine.Append(rdr.ConvertNullToString(strFieldsToExport[i]).Replace("|", "") + "|");
                                        }
                                        else
                                        {
                                            if (bytExportFormat == (byte)geRW_ExportFormat.CSV)
                                                strLine.Append(SS_DB.QuoteIt(rdr.ConvertNullToString(strFieldsToExport[i])) + ",");
                                            else if (bytExportFormat == (byte)geRW_ExportFormat.Tab)
                                                strLine.Append(rdr.ConvertNullToString(strFieldsToExport[i]) + System.Convert.ToString('\t'));
                                            else if (bytExportFormat == (byte)geRW_ExportFormat.Pipe)
                                                strLine.Append(rdr.ConvertNullToString(strFieldsToExport[i]).Replace("|", "") + "|");
                                        }
                                    }
                                }
                                // Same single trailing-separator trim as the heading row. If every
                                // field name is blank, nothing is appended and each row becomes an
                                // empty line.
                                if (bytExportFormat == (byte)geRW_ExportFormat.CSV && strLine.ToString().EndsWith(","))
                                    strLine.Remove(strLine.Length - 1, 1);
                                else if (bytExportFormat == (byte)geRW_ExportFormat.Tab && strLine.ToString().EndsWith(System.Convert.ToString('\t')))
                                    strLine.Remove(strLine.Length - 1, 1);
                                else if (bytExportFormat == (byte)geRW_ExportFormat.Pipe && strLine.ToString().EndsWith("|"))
                                    strLine.Remove(strLine.Length - 1, 1);

                                //Write out the line of data...
                                streamWriter.WriteLine(strLine.ToString());
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while building the path, opening the database or writing is reported
                // through SS_ErrorHandling and not rethrown, so the caller gets no sign of it. The
                // finally block still closes the file and runs the launch step.
                SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                //Close the export file...
                if (streamWriter != null)
                    streamWriter.Close();

                // The launch step sits in finally, so it runs after a normal finish, after a
                // reported error, and after the early return for a cancelled dialog.
                if (!blnProcessed)
                {
                    //(3) Excel...
                    if (bytDestination == (byte)geRW_Destination.ExportExcel)
                    {
                        // strAppParam stays empty on both lookup paths below, so the launched
                        // program receives just the quoted file path as its argument.
                        string strAppPath = string.Empty;
                        string strAppParam = string.Empty;

                        //(2a) See which spreadsheet application should be used (Excel or OpenOffice)...
                        string strExcelAppName = SS_System.GetAlternateSpreadsheetProgram(ref strAppPath);

                        // An empty name from the alternate-program lookup means falling back to
                        // the Excel path from the registry.
                        if (strExcelAppName.Length == 0)
                        {
                            //(2b) Normally use Excel but see if a different version of Excel should be used...
                            strExcelAppName = SS_Registry.Registry_GetExcelAppPath();
                            strAppParam = "";
                        }

                        // A launch is tried only when one of the two lookups produced a program
                        // name; otherwise the user sees the not-found message and the .csv stays
                        // on disk.
                        if (strExcelAppName.Length > 0)
                        {
                            //To send it in the selected program...
                            string strRetMsg = SS_System.OpenFileUsingShell(strExcelAppName, strAppParam + SS_DB.QuoteIt(strSSFile));

                            // OpenFileUsingShell returns text, and anything non-empty is shown to
                            // the user along with this method's name.
                            if (strRetMsg.Length > 0)
                            {
                                SS_Messaging.DisplayMsg(strRetMsg, System.Reflection.MethodBase.GetCurrentMethod().Name);
                            }
                        }
                        else
                            SS_Messaging.DisplayInfoMsg("No spreadsheet program was found on this computer.  Shepherd's Staff supports both Microsoft Excel and OpenOffice/LibreOffice spreadsheet programs.  Please contact Software Support for more information.", "Program not found...");
                    }

                    //(4) Mail Merge
                    else if (bytDestination == (byte)geRW_Destination.MailMerge)
                    {
                        //Build the Word app...
                        string strWordAppName = SS_Registry.Registry_GetWordAppPath();

                        // Word's path comes from the registry. If it is found, Word opens the
                        // ssmacros.docm file from the program folder with the /m switch, which
                        // runs the named macro at startup, and both paths are quoted so spaces
                        // survive. If it is not found, only a message is shown and the SSMerge.doc
                        // written above is left in place.
                        if (strWordAppName.Length > 0)
                        {
                            //Get the path...
                            string strWordMacroFile = SS_System.SysLocationSSProgramFiles + "Macros\\ssmacros.docm";

                            //Open the macro file in Word...
                            string strRetMsg = SS_System.OpenFileUsingShell(SS_DB.QuoteIt(strWordAppName), SS_DB.QuoteIt(strWordMacroFile) +
                                " /mSSCreateMailMergeThenUnload");

                            // A non-empty result from the shell call is shown to the user.
                            if (strRetMsg.Length > 0)
                            {
                                SS_Messaging.DisplayMsg(strRetMsg, System.Reflection.MethodBase.GetCurrentMethod().Name);
                            }
                        }
                        else
                            SS_Messaging.DisplayInfoMsg("Microsoft Word was not found on this computer.", "Program not found...");
                    }

                    //(7) Open the read file location for .csv...
                    else if (bytDestination == (byte)geRW_Destination.ToFile)
                    {
                        // A folder path must be longer than three characters to be opened. A file
                        // saved at a drive root gives a folder such as C:\ of length 3, and a
                        // cancelled dialog leaves the path empty, so neither case opens Explorer.
                        if (strFolderToOpen.Length > 3)
                        {
                            //Open the file...
                            Process.Start("explorer.exe", strFolderToOpen);
                        }
                    }
                }
            }
        }





        /// <summary>
        /// One saved label layout, stored as a LabelLibrary row keyed by LayoutID. For each
        /// database call, the object itself is handed to an SS_Data helper together with the table
        /// and key names. The six numbered Info groups each hold a field number, text, alignment
        /// and font settings.
        /// </summary>
        public class Cls_LabelLibrary : IDisposable
        {
            /// <summary>
            /// Table and key column shared by all four database methods of this class.
            /// </summary>
            const string mucTableName = "LabelLibrary";
            const string mucKeyField = "LayoutID";
            /// <summary>The label font (FontToUse): 0 Arial, 1 Courier New.</summary>
            public enum FontType : byte { FONT_SANSSERIF = 0, FONT_MONOSPACED = 1 }

            #region Class Properties...

            public int LayoutID { get; set; }
            public string LayoutName { get; set; }
            public string LayoutDescription { get; set; }
            public string LayoutCategory { get; set; }
            public int DisplayOrder { get; set; }

            /// <summary>
            /// ReportWho, WhoID and the three WhoList values appear in the label, report and
            /// mail-merge classes alike, and each CreateDeepCopy carries them over as a group.
            /// </summary>
            public short ReportWho { get; set; }
            public int WhoID { get; set; }
            public byte WhoListType { get; set; }
            public string WhoListName { get; set; }
            public string WhoListCategory { get; set; }
            public byte ReportType { get; set; }

            public byte LabelType { get; set; }
            public byte Addressee { get; set; }
            public string CustomTextForAddressee { get; set; }
            public bool UseActiveAlternateAddress { get; set; }
            public bool AppendCurrentResident { get; set; }
            public byte SortBy { get; set; }
            /// <summary>
            /// Holds a FontType value stored as a byte.
            /// </summary>
            public byte FontToUse { get; set; }
            public bool BoldfaceAddressee { get; set; }

            public bool IncludeLabelCountAndDate { get; set; }
            public bool UseBulkMailFormat { get; set; }
            public bool SuppressBarcodes { get; set; }
            public bool IncludeCarrierRoute { get; set; }
            public string CarrierRoutePrefix { get; set; }

            public bool RepeatEachLabel { get; set; }
            /// <summary>
            /// Used together with RepeatEachLabel; as a short it cannot hold a count above 32767.
            /// </summary>
            public short RepeatThisManyTimes { get; set; }
            public bool IncludeLabelForPersonAltAddr { get; set; }
            public bool IncludeReturnAddress { get; set; }

            public int InfoField1 { get; set; }
            public string InfoText1 { get; set; }
            public byte InfoAlignment1 { get; set; }
            public string InfoFontName1 { get; set; }
            public double InfoFontSize1 { get; set; }
            public string InfoFontStyle1 { get; set; }
            public int InfoField2 { get; set; }
            public string InfoText2 { get; set; }
            public byte InfoAlignment2 { get; set; }
            public string InfoFontName2 { get; set; }
            public double InfoFontSize2 { get; set; }
            public string InfoFontStyle2 { get; set; }
            public int InfoField3 { get; set; }
            public string InfoText3 { get; set; }
            public byte InfoAlignment3 { get; set; }
            public string InfoFontName3 { get; set; }
            public double InfoFontSize3 { get; set; }
            public string InfoFontStyle3 { get; set; }
            public int InfoField4 { get; set; }
            public string InfoText4 { get; set; }
            public byte InfoAlignment4 { get; set; }
            public string InfoFontName4 { get; set; }
            public double InfoFontSize4 { get; set; }
            public string InfoFontStyle4 { get; set; }
            public int InfoField5 { get; set; }
            public string InfoText5 { get; set; }
            public byte InfoAlignment5 { get; set; }
            public string InfoFontName5 { get; set; }
            public double InfoFontSize5 { get; set; }
            public string InfoFontStyle5 { get; set; }
            public int InfoField6 { get; set; }
            public string InfoText6 { get; set; }
            public byte InfoAlignment6 { get; set; }
            public string InfoFontName6 { get; set; }
            public double InfoFontSize6 { get; set; }
            public string InfoFontStyle6 { get; set; }

            /// <summary>
            /// CreateDeepCopy does not copy these six audit values, so a copy keeps whatever its
            /// own instance already held for them.
            /// </summary>
            public string LastUsedByUserID { get; set; }
            public DateTime? LastUsedDateTime { get; set; }
            public string CreatedByUserID { get; set; }
            public DateTime? CreationDateTime { get; set; }
            public string RevisedByUserID { get; set; }
            public DateTime? RevisionDateTime { get; set; }

            #endregion

            #region Class Public Methods...

            /// <summary>
            /// Resets this object through SS_Data: the list from GetClassProperties is passed by
            /// reference to FillClassWithNullTypes along with the object. DB_Read calls this before
            /// each read.
            /// </summary>
            public void InitializeClassMembers()
            {
                string[] strExceptions = SS_Data.GetClassProperties(this);
                SS_Data.FillClassWithNullTypes(ref strExceptions, this);
            }

            /// <summary>
            /// Copies this layout's settings onto the caller's instance except LayoutID and the
            /// audit values, so the target keeps its own key. Any exception is reported and
            /// swallowed.
            /// </summary>
            public void CreateDeepCopy(ref Cls_LabelLibrary cls)
            {
                try
                {
                    // The six-character COPY: prefix is added before TruncateText(100) is applied,
                    // so the limit covers the whole new name; a 98-character name is 104
                    // characters going into that call.
                    cls.LayoutName = ("COPY: " + LayoutName).TruncateText(100);
                    cls.LayoutDescription = LayoutDescription;
                    cls.LayoutCategory = LayoutCategory;
                    cls.DisplayOrder = DisplayOrder;
                    cls.ReportWho = ReportWho;
                    cls.WhoID = WhoID;

                    cls.WhoListType = WhoListType;
                    cls.WhoListName = WhoListName;
                    cls.WhoListCategory = WhoListCategory;
                    cls.ReportType = ReportType;
                    cls.LabelType = LabelType;
                    cls.Addressee = Addressee;
                    cls.CustomTextForAddressee = CustomTextForAddressee;
                    cls.UseActiveAlternateAddress = UseActiveAlternateAddress;
                    cls.AppendCurrentResident = AppendCurrentResident;
                    cls.BoldfaceAddressee = BoldfaceAddressee;
                    cls.SortBy = SortBy;
                    cls.FontToUse = FontToUse;
                    cls.IncludeLabelCountAndDate = IncludeLabelCountAndDate;
                    cls.UseBulkMailFormat = UseBulkMailFormat;
                    cls.SuppressBarcodes = SuppressBarcodes;
                    cls.RepeatEachLabel = RepeatEachLabel;
                    cls.RepeatThisManyTimes = RepeatThisManyTimes;
                    cls.IncludeLabelForPersonAltAddr = IncludeLabelForPersonAltAddr;
                    cls.IncludeReturnAddress = IncludeReturnAddress;
                    cls.IncludeCarrierRoute = IncludeCarrierRoute;
                    cls.CarrierRoutePrefix = CarrierRoutePrefix;

                    cls.InfoField1 = InfoField1;
                    cls.InfoText1 = InfoText1;
                    cls.InfoAlignment1 = InfoAlignment1;
                    cls.InfoFontName1 = InfoFontName1;
                    cls.InfoFontSize1 = InfoFontSize1;
                    cls.InfoFontStyle1 = InfoFontStyle1;

                    cls.InfoField2 = InfoField2;
                    cls.InfoText2 = InfoText2;
                    cls.InfoAlignment2 = InfoAlignment2;
                    cls.InfoFontName2 = InfoFontName2;
                    cls.InfoFontSize2 = InfoFontSize2;
                    cls.InfoFontStyle2 = InfoFontStyle2;

                    cls.InfoField3 = InfoField3;
                    cls.InfoText3 = InfoText3;
                    cls.InfoAlignment3 = InfoAlignment3;
                    cls.InfoFontName3 = InfoFontName3;
                    cls.InfoFontSize3 = InfoFontSize3;
                    cls.InfoFontStyle3 = InfoFontStyle3;

                    cls.InfoField4 = InfoField4;
                    cls.InfoText4 = InfoText4;
                    cls.InfoAlignment4 = InfoAlignment4;
                    cls.InfoFontName4 = InfoFontName4;
                    cls.InfoFontSize4 = InfoFontSize4;
                    cls.InfoFontStyle4 = InfoFontStyle4;

                    cls.InfoField5 = InfoField5;
                    cls.InfoText5 = InfoText5;
                    cls.InfoAlignment5 = InfoAlignment5;
                    cls.InfoFontName5 = InfoFontName5;
                    cls.InfoFontSize5 = InfoFontSize5;
                    cls.InfoFontStyle5 = InfoFontStyle5;

                    cls.InfoField6 = InfoField6;
                    cls.InfoText6 = InfoText6;
                    cls.InfoAlignment6 = InfoAlignment6;
                    cls.InfoFontName6 = InfoFontName6;
                    cls.InfoFontSize6 = InfoFontSize6;
                    cls.InfoFontStyle6 = InfoFontStyle6;
                }
                catch (Exception ex)
                {
                    // Reports with this class and method name and returns, so any property not yet
                    // assigned keeps its old value on the target.
                    SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
            }

            /// <summary>
            /// Inserts this object into LabelLibrary through SS_Data.DB_DoSQL_INSERT, naming
            /// LayoutID as the key column and also passing the LayoutName column name; the int the
            /// helper returns is passed straight back.
            /// </summary>
            public int DB_Insert(OleDb.OleDbConnection cnn, OleDb.OleDbTransaction trx = null)
            {
                return SS_Data.DB_DoSQL_INSERT(cnn, this, mucTableName, new string[] { mucKeyField }, trx, true, "LayoutName");
            }

            /// <summary>
            /// The row updated is chosen by intRecordID, sent as text for the LayoutID key, not by
            /// this object's LayoutID property, so the two can differ.
            /// </summary>
            public bool DB_Update(OleDb.OleDbConnection cnn, int intRecordID, OleDb.OleDbTransaction trx = null)
            {
                return SS_Data.DB_DoSQL_UPDATE(cnn, this, mucTableName,
                    new string[] { mucKeyField }, new string[] { intRecordID.ToString() }, trx, true);
            }

            /// <summary>
            /// Resets the object first, then fills it from the LayoutID row equal to intRecordID;
            /// the bool comes from the helper.
            /// </summary>
            public bool DB_Read(OleDb.OleDbConnection cnn, int intRecordID, OleDb.OleDbTransaction trx = null)
            {
                InitializeClassMembers();

                return SS_Data.DB_PerformSQL_READ(cnn, this, mucTableName, mucKeyField, intRecordID, trx);
            }

            /// <summary>
            /// Removes the row whose LayoutID equals intRecordID, using the same table and key
            /// constants as the other calls.
            /// </summary>
            public bool DB_Delete(OleDb.OleDbConnection cnn, int intRecordID, OleDb.OleDbTransaction trx = null)
            {
                //No subtable records to delete...
                return SS_Data.DB_PerformSQL_DELETE(cnn, this, mucTableName, mucKeyField, intRecordID, trx);
            }

            #region  IDisposable Support...

            /// <summary>
            /// Dispose(bool) has no body, so disposing releases nothing and only ends a using
            /// block; SuppressFinalize follows the standard pattern for any subclass that overrides
            /// Dispose(bool).
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            // IDisposable
            protected virtual void Dispose(bool disposing)
            {
            }

            #endregion

            #endregion

        }







        /// <summary>
        /// One saved report definition in ReportWriterLibrary keyed by ReportID. It holds layout
        /// and photo-size codes, three sort keys each with a descending flag, up to ten field
        /// numbers with matching column headings, graph settings and print options. It follows the
        /// same copy and SS_Data pattern as the label layouts.
        /// </summary>
        public class Cls_ReportWriterLibrary : IDisposable
        {
            const string mucTableName = "ReportWriterLibrary";
            const string mucKeyField = "ReportID";

            #region Class Properties...

            public int ReportID { get; set; }
            public string ReportName { get; set; }
            public string ReportDescription { get; set; }
            public string ReportCategory { get; set; }
            public int DisplayOrder { get; set; }

            public string CustomTitle1 { get; set; }
            public string CustomTitle2 { get; set; }
            public string CustomTitle3 { get; set; }

            /// <summary>
            /// Holds a geRW_ReportLayouts value; a byte fits every member, the highest being 121.
            /// </summary>
            public byte ReportLayout { get; set; }
            /// <summary>
            /// Holds a geRW_PhotoSize value, whose codes are not contiguous.
            /// </summary>
            public byte PhotoSize { get; set; }

            public byte SortBy1 { get; set; }
            public bool SortBy1Descending { get; set; }
            public byte SortBy2 { get; set; }
            public bool SortBy2Descending { get; set; }
            public byte SortBy3 { get; set; }
            public bool SortBy3Descending { get; set; }

            public short ReportWho { get; set; }
            public int WhoID { get; set; }
            public byte WhoListType { get; set; }
            public string WhoListName { get; set; }
            public string WhoListCategory { get; set; }
            /// <summary>
            /// FieldID1 to FieldID10 pair by number with ColumnHeading1 to ColumnHeading10;
            /// GetFieldID reads them by zero-based position.
            /// </summary>
            public int FieldID1 { get; set; }
            public int FieldID2 { get; set; }
            public int FieldID3 { get; set; }
            public int FieldID4 { get; set; }
            public int FieldID5 { get; set; }
            public int FieldID6 { get; set; }
            public int FieldID7 { get; set; }
            public int FieldID8 { get; set; }
            public int FieldID9 { get; set; }
            public int FieldID10 { get; set; }
            public string ColumnHeading1 { get; set; }
            public string ColumnHeading2 { get; set; }
            public string ColumnHeading3 { get; set; }
            public string ColumnHeading4 { get; set; }
            public string ColumnHeading5 { get; set; }
            public string ColumnHeading6 { get; set; }
            public string ColumnHeading7 { get; set; }
            public string ColumnHeading8 { get; set; }
            public string ColumnHeading9 { get; set; }
            public string ColumnHeading10 { get; set; }
            public bool GroupByField1 { get; set; }
            public string FontName { get; set; }
            public double FontScale { get; set; }

            public bool HasMembership { get; set; }
            public bool HasAttendance { get; set; }
            public bool HasContributions { get; set; }
            public bool HasTouchpoints { get; set; }

            public int GraphFieldA { get; set; }
            public int GraphFieldB { get; set; }
            public string GraphTitle1 { get; set; }
            public string GraphTitle2 { get; set; }
            public string GraphTitle3 { get; set; }

            public bool HeaderOnlyOnFirstPage { get; set; }
            public bool SeparateRowsWithALine { get; set; }
            public bool PageBreakOnGroupChange { get; set; }
            public bool TruncateText { get; set; }
            public bool HideGroupCount { get; set; }

            public bool IncludePhotoDesc { get; set; }
            public bool IncludeNoPhoto { get; set; }
            public bool ShowPhotoFrame { get; set; }

            public bool OneContributorPerEnv { get; set; }
            /// <summary>
            /// Starts true for a new instance, while every other bool here starts false. After
            /// InitializeClassMembers, its value depends on what the SS_Data reset sets.
            /// </summary>
            public bool OneEntryPerHousehold { get; set; } = true;

            public bool ShowSelectionWindowForEachField { get; set; }

            public string LastUsedByUserID { get; set; }
            public DateTime? LastUsedDateTime { get; set; }
            public string CreatedByUserID { get; set; }
            public DateTime? CreationDateTime { get; set; }
            public string RevisedByUserID { get; set; }
            public DateTime? RevisionDateTime { get; set; }

            #endregion

            #region Class Public Methods...

            /// <summary>
            /// Maps position 0 to FieldID1 through 9 to FieldID10. Any other position, negative
            /// ones included, returns 0, so a caller that runs past ten slots sees an empty field
            /// rather than an error.
            /// </summary>
            public int GetFieldID(int intIndex)
            {
                switch (intIndex)
                {
                    case 0:
                        return FieldID1;
                    case 1:
                        return FieldID2;
                    case 2:
                        return FieldID3;
                    case 3:
                        return FieldID4;
                    case 4:
                        return FieldID5;
                    case 5:
                        return FieldID6;
                    case 6:
                        return FieldID7;
                    case 7:
                        return FieldID8;
                    case 8:
                        return FieldID9;
                    case 9:
                        return FieldID10;
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Same SS_Data reset as the other library classes; DB_Read runs it first.
            /// </summary>
            public void InitializeClassMembers()
            {
                string[] strExceptions = SS_Data.GetClassProperties(this);
                SS_Data.FillClassWithNullTypes(ref strExceptions, this);
            }

            /// <summary>
            /// Copies every setting onto the caller's instance except ReportID and the audit
            /// values. ReportName gets the six-character COPY: prefix and then goes through
            /// TruncateText(100). OneEntryPerHousehold is copied explicitly, so this object's value
            /// replaces the target's default of true. Exceptions are reported and swallowed.
            /// </summary>
            public void CreateDeepCopy(ref Cls_ReportWriterLibrary cls)
            {
                try
                {
                    cls.ReportName = ("COPY: " + ReportName).TruncateText(100);
                    cls.ReportDescription = ReportDescription;
                    cls.ReportCategory = ReportCategory;
                    cls.DisplayOrder = DisplayOrder;
                    cls.CustomTitle1 = CustomTitle1;
                    cls.CustomTitle2 = CustomTitle2;
                    cls.CustomTitle3 = CustomTitle3;
                    cls.ReportLayout = ReportLayout;
                    cls.PhotoSize = PhotoSize;

                    cls.SortBy1 = SortBy1;
                    cls.SortBy1Descending = SortBy1Descending;
                    cls.SortBy2 = SortBy2;
                    cls.SortBy2Descending = SortBy2Descending;
                    cls.SortBy3 = SortBy3;
                    cls.SortBy3Descending = SortBy3Descending;

                    cls.ReportWho = ReportWho;
                    cls.WhoID = WhoID;
                    cls.WhoListType = WhoListType;
                    cls.WhoListName = WhoListName;
                    cls.WhoListCategory = WhoListCategory;
                    cls.FieldID1 = FieldID1;
                    cls.FieldID2 = FieldID2;
                    cls.FieldID3 = FieldID3;
                    cls.FieldID4 = FieldID4;
                    cls.FieldID5 = FieldID5;
                    cls.FieldID6 = FieldID6;
                    cls.FieldID7 = FieldID7;
                    cls.FieldID8 = FieldID8;
                    cls.FieldID9 = FieldID9;
                    cls.FieldID10 = FieldID10;

                    cls.ColumnHeading1 = ColumnHeading1;
                    cls.ColumnHeading2 = ColumnHeading2;
                    cls.ColumnHeading3 = ColumnHeading3;
                    cls.ColumnHeading4 = ColumnHeading4;
                    cls.ColumnHeading5 = ColumnHeading5;
                    cls.ColumnHeading6 = ColumnHeading6;
                    cls.ColumnHeading7 = ColumnHeading7;
                    cls.ColumnHeading8 = ColumnHeading8;
                    cls.ColumnHeading9 = ColumnHeading9;
                    cls.ColumnHeading10 = ColumnHeading10;
                    cls.GroupByField1 = GroupByField1;
                    cls.FontName = FontName;
                    cls.FontScale = FontScale;

                    cls.HasMembership = HasMembership;
                    cls.HasAttendance = HasAttendance;
                    cls.HasContributions = HasContributions;
                    cls.HasTouchpoints = HasTouchpoints;

                    cls.GraphFieldA = GraphFieldA;
                    cls.GraphFieldB = GraphFieldB;
                    cls.GraphTitle1 = GraphTitle1;
                    cls.GraphTitle2 = GraphTitle2;
                    cls.GraphTitle3 = GraphTitle3;

                    cls.HeaderOnlyOnFirstPage = HeaderOnlyOnFirstPage;
                    cls.SeparateRowsWithALine = SeparateRowsWithALine;
                    cls.PageBreakOnGroupChange = PageBreakOnGroupChange;
                    cls.TruncateText = TruncateText;
                    cls.HideGroupCount = HideGroupCount;

                    cls.IncludePhotoDesc = IncludePhotoDesc;
                    cls.IncludeNoPhoto = IncludeNoPhoto;
                    cls.ShowPhotoFrame = ShowPhotoFrame;

                    cls.OneContributorPerEnv = OneContributorPerEnv;
                    cls.OneEntryPerHousehold = OneEntryPerHousehold;
                    cls.ShowSelectionWindowForEachField = ShowSelectionWindowForEachField;
                }
                catch (Exception ex)
                {
                    // Reports and returns, leaving any properties not yet assigned unchanged on
                    // the target.
                    SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
            }

            /// <summary>
            /// Inserts through DB_DoSQL_INSERT with ReportID as key and the ReportName column name
            /// also passed, returning the helper's int unchanged.
            /// </summary>
            public int DB_Insert(OleDb.OleDbConnection cnn, OleDb.OleDbTransaction trx = null)
            {
                return SS_Data.DB_DoSQL_INSERT(cnn, this, mucTableName, new string[] { mucKeyField }, trx, true, "ReportName");
            }

            /// <summary>
            /// Updates the row whose ReportID equals intRecordID, given as text; this object's
            /// ReportID property is not used to pick the row.
            /// </summary>
            public bool DB_Update(OleDb.OleDbConnection cnn, int intRecordID, OleDb.OleDbTransaction trx = null)
            {
                return SS_Data.DB_DoSQL_UPDATE(cnn, this, mucTableName,
                    new string[] { mucKeyField }, new string[] { intRecordID.ToString() }, trx, true);
            }

            /// <summary>
            /// Resets, then reads the ReportID row equal to intRecordID.
            /// </summary>
            public bool DB_Read(OleDb.OleDbConnection cnn, int intRecordID, OleDb.OleDbTransaction trx = null)
            {
                InitializeClassMembers();

                return SS_Data.DB_PerformSQL_READ(cnn, this, mucTableName, mucKeyField, intRecordID, trx);
            }

            /// <summary>
            /// Deletes the ReportWriterLibrary row whose ReportID equals intRecordID.
            /// </summary>
            public bool DB_Delete(OleDb.OleDbConnection cnn, int intRecordID, OleDb.OleDbTransaction trx = null)
            {
                //No subtable records to delete...
                return SS_Data.DB_PerformSQL_DELETE(cnn, this, mucTableName, mucKeyField, intRecordID, trx);
            }

            #region  IDisposable Support...

            /// <summary>
            /// Nothing is held, since Dispose(bool) is empty, so disposal only satisfies
            /// IDisposable and the using pattern.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            // IDisposable
            protected virtual void Dispose(bool disposing)
            {
            }

            #endregion

            #endregion

        }





        /// <summary>
        /// One report field definition from ReportWriterField keyed by FieldID: display text,
        /// default heading, data-type code, the field's SQL text and its category. Unlike the
        /// library classes, it has no insert or delete, resets its own properties without SS_Data,
        /// and its copy includes the key.
        /// </summary>
        public class Cls_ReportField : IDisposable
        {
            const string mucTableName = "ReportWriterField";
            const string mucKeyField = "FieldID";

            #region Class Properties...

            public int FieldID { get; set; }
            public string DisplayText { get; set; }
            public string DefaultColumnHeading { get; set; }
            /// <summary>
            /// Holds a geRW_DataType code; the reset sets 1, which is Text.
            /// </summary>
            public byte DataTypeID { get; set; }
            /// <summary>
            /// ParseTableName takes the table name from the text before the first period here.
            /// </summary>
            public string FieldSQL { get; set; }

            /// <summary>
            /// Stored as a short, so any geRW_ReportFieldCategory value, the largest being 990,
            /// fits.
            /// </summary>
            public short CategoryID { get; set; }
            public short CategoryDisplayOrder { get; set; }
            public int UserDefinedFieldID { get; set; }
            public string FieldSuffix { get; set; }

            public bool ShowEventSelectionWindow { get; set; }
            public bool ShowFundSelectionWindow { get; set; }            

            #endregion

            #region Class Public Methods...

            /// <summary>
            /// Resets explicitly rather than through SS_Data: numbers go to 0, strings to null,
            /// flags to false, and DataTypeID to 1, which is Text. Because FieldSQL becomes null,
            /// ParseTableName throws until a read fills it.
            /// </summary>
            public void InitializeClassMembers()
            {
                FieldID = 0;
                DisplayText = null;
                DefaultColumnHeading = null;
                DataTypeID = 1;
                FieldSQL = null;
                CategoryID = 0;
                CategoryDisplayOrder = 0;
                UserDefinedFieldID = 0;
                FieldSuffix = null;
                ShowEventSelectionWindow = false;
                ShowFundSelectionWindow = false;
            }

            /// <summary>
            /// Copies all eleven properties, FieldID included, so the target describes the same
            /// field row. The target is passed without ref because only its properties change, and
            /// no COPY: prefix is added.
            /// </summary>
            public void CreateDeepCopy(Cls_ReportField cls)
            {
                try
                {
                    cls.FieldID = FieldID;
                    cls.DisplayText = DisplayText;
                    cls.DefaultColumnHeading = DefaultColumnHeading;
                    cls.DataTypeID = DataTypeID;
                    cls.FieldSQL = FieldSQL;
                    cls.CategoryID = CategoryID;
                    cls.CategoryDisplayOrder = CategoryDisplayOrder;
                    cls.UserDefinedFieldID = UserDefinedFieldID;
                    cls.FieldSuffix = FieldSuffix;
                    cls.ShowEventSelectionWindow = ShowEventSelectionWindow;
                    cls.ShowFundSelectionWindow = ShowFundSelectionWindow;
                }
                catch (Exception ex)
                {
                    // Reports and returns, so the target may be only partly filled.
                    SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
            }

            /// <summary>
            /// Calls DB_PerformSQL_UPDATE with the single key name and the record number as an int,
            /// a different helper from the library classes' DB_DoSQL_UPDATE, and passes false as
            /// the last argument.
            /// </summary>
            public bool DB_Update(OleDb.OleDbConnection cnn, int intRecordID, OleDb.OleDbTransaction trx = null)
            {
                //No autoincrement or populating different classes (insert) and subtable for update for this object...
                return SS_Data.DB_PerformSQL_UPDATE(cnn, this, mucTableName, mucKeyField, intRecordID, trx, false);
            }

            /// <summary>
            /// Resets to the explicit defaults, then reads the FieldID row equal to intRecordID.
            /// </summary>
            public bool DB_Read(OleDb.OleDbConnection cnn, int intRecordID, OleDb.OleDbTransaction trx = null)
            {
                InitializeClassMembers();

                return SS_Data.DB_PerformSQL_READ(cnn, this, mucTableName, mucKeyField, intRecordID, trx);
            }

            /// <summary>
            /// Returns the text before the first period of FieldSQL, so Household.City gives
            /// Household, with the period at index 9. The period must sit at index 2 or later, so
            /// text with no period, a leading period, or a one-character prefix such as H.City
            /// returns an empty string. A null FieldSQL throws NullReferenceException at IndexOf.
            /// </summary>
            public string ParseTableName()
            {
                string strTableName = string.Empty;

                int intPeriodLocation = FieldSQL.IndexOf(".");

                if (intPeriodLocation > 1)
                {
                    strTableName = FieldSQL.Substring(0, intPeriodLocation);
                }

                return strTableName;
            }

            #region  IDisposable Support...

            /// <summary>
            /// Dispose(bool) does nothing here, so disposal has no effect beyond ending a using
            /// block.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            // IDisposable
            protected virtual void Dispose(bool disposing)
            {
            }

            #endregion

            #endregion

        }





        /// <summary>
        /// Numbered in the same 990 block as geRW_ReportFieldCategory.TextCharacters.
        /// </summary>
        public enum geRW_FieldsOther
        {
            Dots = 990, Dashes = 991, Underscore1 = 992, Underscore2 = 993,
        }
        /// <summary>
        /// Mailing fields run from 124 to 134 in order, with MailingCarrierRoute set apart at 155;
        /// all lie in the 100 block that begins at Contact.
        /// </summary>
        public enum geRW_FieldsMailing
        {
            MailingAddress123 = 124, MailingCityStatePostal = 125, MailingLine1 = 126, MailingLine2 = 127, MailingLine3 = 128,
            MailingCity = 129, MailingState = 130, MailingPostalCode = 131, MailingPostal5Digit = 132, MailingDeliveryPoint = 133,
            MailingCountry = 134, MailingCarrierRoute = 155
        }
        /// <summary>
        /// Each attendance type takes a block of five: LastAttended, MonthSince and WeeksSince sit
        /// at 600 plus 5 times (type minus 1), then plus 0, 1 and 2, so type 3 gives 610, 611 and
        /// 612. The visit counts use the same step starting from 630, with this year, last year,
        /// two years and total at plus 0 to 3, so type 4's total is 648. The single-event fields
        /// use 680 to 683.
        /// </summary>
        public enum geRW_FieldsAtt
        {
            LastAttendedType1 = 600, MonthSinceType1 = 601, WeeksSinceType1 = 602,
            LastAttendedType2 = 605, MonthSinceType2 = 606, WeeksSinceType2 = 607,
            LastAttendedType3 = 610, MonthSinceType3 = 611, WeeksSinceType3 = 612,
            LastAttendedType4 = 615, MonthSinceType4 = 616, WeeksSinceType4 = 617,
            LastAttendedType5 = 620, MonthSinceType5 = 621, WeeksSinceType5 = 622,

            TimesAttType1TY = 630, TimesAttType1LY = 631, TimesAttType12Y = 632, TotalTimesAttType1 = 633,
            TimesAttType2TY = 635, TimesAttType2LY = 636, TimesAttType22Y = 637, TotalTimesAttType2 = 638,
            TimesAttType3TY = 640, TimesAttType3LY = 641, TimesAttType32Y = 642, TotalTimesAttType3 = 643,
            TimesAttType4TY = 645, TimesAttType4LY = 646, TimesAttType42Y = 647, TotalTimesAttType4 = 648,
            TimesAttType5TY = 650, TimesAttType5LY = 651, TimesAttType52Y = 652, TotalTimesAttType5 = 653,
            
            LastAttOneEvent = 680, TimesAttOneEventTY = 681, TimesAttOneEventLY = 682, TimesAttOneEvent2Y = 683
        }
        /// <summary>
        /// Contribution fields use the 700 block. Envelope and name fields run from 700 to 706 with
        /// no member at 702, totals given from 715 to 720, days given from 725 to 730, and one-fund
        /// figures from 750 to 756. Each period series runs this year, last year, then two, three
        /// and four years back, then all time.
        /// </summary>
        public enum geRW_FieldsCont
        {
            EnvelopeNumTY = 700, EnvelopeNumNY = 701, EnvelopeName = 703, StatementName = 704, EnvNameFirstLast = 705, ContributorFirstLast = 706,
            LastOfferingDate = 710, TotalGivenTY = 715, TotalGivenLY = 716, TotalGiven2Y = 717, TotalGiven3Y = 718, TotalGiven4Y = 719, TotalGivenAllTime = 720,
            DaysGivenTY = 725, DaysGivenLY = 726, DaysGiven2Y = 727, DaysGiven3Y = 728, DaysGiven4Y = 729, DaysGivenAllTime = 730,
            OneFundLastOffDate = 750, OneFundGivenTY = 751, OneFundGivenLY = 752, OneFundGiven2Y = 753, OneFundGiven3Y = 754, OneFundGiven4Y = 755, OneFundGivenAllTime = 756
        }





        /// <summary>
        /// One saved mail-merge layout in MailMergeLibrary keyed by LayoutID: title, export-format
        /// code, heading switch, the who selection and up to fifty field numbers. GetFieldID and
        /// SetFieldID reach the fifty slots by position through reflection on property names, while
        /// CreateDeepCopy lists them one by one.
        /// </summary>
        public class Cls_MailMergeLibrary : IDisposable
        {
            const string mucTableName = "MailMergeLibrary";
            const string mucKeyField = "LayoutID";

            #region Class Properties...

            public int LayoutID { get; set; }
            public string LayoutName { get; set; }
            public string LayoutDescription { get; set; }
            public string LayoutCategory { get; set; }
            public int DisplayOrder { get; set; }

            public string ReportTitle { get; set; }
            /// <summary>
            /// Holds one of the geRW_ExportFormat codes 0 to 2, the same codes ExportReportTable
            /// takes in bytExportFormat.
            /// </summary>
            public byte ExportFormat { get; set; }
            /// <summary>
            /// Starts true, so a new layout includes column headers unless this is changed.
            /// </summary>
            public bool IncludeColumnHeaders { get; set; } = true;

            public short ReportWho { get; set; }
            public int WhoID { get; set; }
            public byte WhoListType { get; set; }
            public string WhoListName { get; set; }
            public string WhoListCategory { get; set; }

            /// <summary>
            /// GetFieldID and SetFieldID find FieldID1 to FieldID50 by name, so renaming one breaks
            /// the lookup for that slot without a compile error.
            /// </summary>
            public int FieldID1 { get; set; }
            public int FieldID2 { get; set; }
            public int FieldID3 { get; set; }
            public int FieldID4 { get; set; }
            public int FieldID5 { get; set; }
            public int FieldID6 { get; set; }
            public int FieldID7 { get; set; }
            public int FieldID8 { get; set; }
            public int FieldID9 { get; set; }
            public int FieldID10 { get; set; }
            public int FieldID11 { get; set; }
            public int FieldID12 { get; set; }
            public int FieldID13 { get; set; }
            public int FieldID14 { get; set; }
            public int FieldID15 { get; set; }
            public int FieldID16 { get; set; }
            public int FieldID17 { get; set; }
            public int FieldID18 { get; set; }
            public int FieldID19 { get; set; }
            public int FieldID20 { get; set; }
            public int FieldID21 { get; set; }
            public int FieldID22 { get; set; }
            public int FieldID23 { get; set; }
            public int FieldID24 { get; set; }
            public int FieldID25 { get; set; }
            public int FieldID26 { get; set; }
            public int FieldID27 { get; set; }
            public int FieldID28 { get; set; }
            public int FieldID29 { get; set; }
            public int FieldID30 { get; set; }
            public int FieldID31 { get; set; }
            public int FieldID32 { get; set; }
            public int FieldID33 { get; set; }
            public int FieldID34 { get; set; }
            public int FieldID35 { get; set; }
            public int FieldID36 { get; set; }
            public int FieldID37 { get; set; }
            public int FieldID38 { get; set; }
            public int FieldID39 { get; set; }
            public int FieldID40 { get; set; }
            public int FieldID41 { get; set; }
            public int FieldID42 { get; set; }
            public int FieldID43 { get; set; }
            public int FieldID44 { get; set; }
            public int FieldID45 { get; set; }
            public int FieldID46 { get; set; }
            public int FieldID47 { get; set; }
            public int FieldID48 { get; set; }
            public int FieldID49 { get; set; }
            public int FieldID50 { get; set; }

            public bool HasMembership { get; set; }
            public bool HasAttendance { get; set; }
            public bool HasContributions { get; set; }
            public bool HasTouchpoints { get; set; }

            public bool OneContributorPerEnv { get; set; }
            public bool OneEntryPerHousehold { get; set; }
            public bool ShowSelectionWindowForEachField { get; set; }

            public string LastUsedByUserID { get; set; }
            public DateTime? LastUsedDateTime { get; set; }
            public string CreatedByUserID { get; set; }
            public DateTime? CreationDateTime { get; set; }
            public string RevisedByUserID { get; set; }
            public DateTime? RevisionDateTime { get; set; }

            #endregion

            #region Class Public Methods...

            /// <summary>
            /// Builds the name FieldID plus index plus one and scans the public properties for it,
            /// so index 0 finds FieldID1 and 49 finds FieldID50. An index outside 0 to 49 matches
            /// nothing and returns 0. An exception is reported and returns -1, so callers can tell
            /// a failure from an empty slot.
            /// </summary>
            public int GetFieldID(int intIndex)
            {
                try
                {
                    //Go thorugh the Class Properties...
                    System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();

                    //Initialize the integer to return...
                    int intFieldID = 0;

                    //Look through the properties available...
                    for (int intPointer = 0; intPointer < properties.Length; intPointer++)
                    {
                        // Name comparison is exact and case-sensitive; FieldID1 does not match
                        // FieldID10 because the whole name must be equal.
                        if (properties[intPointer].Name == "FieldID" + (intIndex + 1).ToString())
                        {
                            // The cast unboxes the value; it works because every FieldID property
                            // from 1 to 50 is an int.
                            intFieldID = (int)properties[intPointer].GetValue(this);
                            break;
                        }
                    }

                    return intFieldID;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                     System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);

                    return -1;
                }
            }


            /// <summary>
            /// Uses the same name rule as GetFieldID. An index with no matching property changes
            /// nothing and reports nothing, and the value is stored as given with no range check.
            /// </summary>
            public void SetFieldID(int intIndex, int intFieldID)
            {
                try
                {
                    //Go through the Class Properties...
                    System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();

                    //Look through the properties available, setting the integer to what was sent...
                    for (int intPointer = 0; intPointer < properties.Length; intPointer++)
                    {
                        if (properties[intPointer].Name == "FieldID" + (intIndex + 1).ToString())
                        {
                            properties[intPointer].SetValue(this, intFieldID);
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                     System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
            }

            /// <summary>
            /// Same SS_Data reset as the other library classes, run at the start of DB_Read.
            /// </summary>
            public void InitializeClassMembers()
            {
                string[] strExceptions = SS_Data.GetClassProperties(this);
                SS_Data.FillClassWithNullTypes(ref strExceptions, this);
            }

            /// <summary>
            /// Copies every setting, including all fifty field slots, onto the caller's instance
            /// except LayoutID and the audit values. LayoutName gets the COPY: prefix and goes
            /// through TruncateText(100). IncludeColumnHeaders is copied explicitly, replacing the
            /// target's default of true. Exceptions are reported and swallowed.
            /// </summary>
            public void CreateDeepCopy(ref Cls_MailMergeLibrary cls)
            {
                try
                {
                    cls.LayoutName = ("COPY: " + LayoutName).TruncateText(100);
                    cls.LayoutDescription = LayoutDescription;
                    cls.LayoutCategory = LayoutCategory;
                    cls.DisplayOrder = DisplayOrder;
                    cls.ReportTitle = ReportTitle;
                    cls.ExportFormat = ExportFormat;

                    cls.ReportWho = ReportWho;
                    cls.WhoID = WhoID;

                    cls.WhoListType = WhoListType;
                    cls.WhoListName = WhoListName;
                    cls.WhoListCategory = WhoListCategory;

                    cls.FieldID1 = FieldID1;
                    cls.FieldID2 = FieldID2;
                    cls.FieldID3 = FieldID3;
                    cls.FieldID4 = FieldID4;
                    cls.FieldID5 = FieldID5;
                    cls.FieldID6 = FieldID6;
                    cls.FieldID7 = FieldID7;
                    cls.FieldID8 = FieldID8;
                    cls.FieldID9 = FieldID9;
                    cls.FieldID10 = FieldID10;
                    cls.FieldID11 = FieldID11;
                    cls.FieldID12 = FieldID12;
                    cls.FieldID13 = FieldID13;
                    cls.FieldID14 = FieldID14;
                    cls.FieldID15 = FieldID15;
                    cls.FieldID16 = FieldID16;
                    cls.FieldID17 = FieldID17;
                    cls.FieldID18 = FieldID18;
                    cls.FieldID19 = FieldID19;
                    cls.FieldID20 = FieldID20;
                    cls.FieldID21 = FieldID21;
                    cls.FieldID22 = FieldID22;
                    cls.FieldID23 = FieldID23;
                    cls.FieldID24 = FieldID24;
                    cls.FieldID25 = FieldID25;
                    cls.FieldID26 = FieldID26;
                    cls.FieldID27 = FieldID27;
                    cls.FieldID28 = FieldID28;
                    cls.FieldID29 = FieldID29;
                    cls.FieldID30 = FieldID30;
                    cls.FieldID31 = FieldID31;
                    cls.FieldID32 = FieldID32;
                    cls.FieldID33 = FieldID33;
                    cls.FieldID34 = FieldID34;
                    cls.FieldID35 = FieldID35;
                    cls.FieldID36 = FieldID36;
                    cls.FieldID37 = FieldID37;
                    cls.FieldID38 = FieldID38;
                    cls.FieldID39 = FieldID39;
                    cls.FieldID40 = FieldID40;
                    cls.FieldID41 = FieldID41;
                    cls.FieldID42 = FieldID42;
                    cls.FieldID43 = FieldID43;
                    cls.FieldID44 = FieldID44;
                    cls.FieldID45 = FieldID45;
                    cls.FieldID46 = FieldID46;
                    cls.FieldID47 = FieldID47;
                    cls.FieldID48 = FieldID48;
                    cls.FieldID49 = FieldID49;
                    cls.FieldID50 = FieldID50;

                    cls.HasMembership = HasMembership;
                    cls.HasAttendance = HasAttendance;
                    cls.HasContributions = HasContributions;
                    cls.HasTouchpoints = HasTouchpoints;

                    cls.OneContributorPerEnv = OneContributorPerEnv;
                    cls.OneEntryPerHousehold = OneEntryPerHousehold;
                    cls.ShowSelectionWindowForEachField = ShowSelectionWindowForEachField;
                    cls.IncludeColumnHeaders = IncludeColumnHeaders;
                }
                catch (Exception ex)
                {
                    SS_ErrorHandling.ProcessError(ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                                                    System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                }
            }

            /// <summary>
            /// Inserts through DB_DoSQL_INSERT with LayoutID as key and the LayoutName column name
            /// also passed, returning the helper's int.
            /// </summary>
            public int DB_Insert(OleDb.OleDbConnection cnn, OleDb.OleDbTransaction trx = null)
            {
                return SS_Data.DB_DoSQL_INSERT(cnn, this, mucTableName, new string[] { mucKeyField }, trx, true, "LayoutName");
            }

            /// <summary>
            /// Updates the MailMergeLibrary row whose LayoutID equals intRecordID, sent as text,
            /// regardless of this object's LayoutID property.
            /// </summary>
            public bool DB_Update(OleDb.OleDbConnection cnn, int intRecordID, OleDb.OleDbTransaction trx = null)
            {
                return SS_Data.DB_DoSQL_UPDATE(cnn, this, mucTableName,
                    new string[] { mucKeyField }, new string[] { intRecordID.ToString() }, trx, true);
            }

            /// <summary>
            /// Resets, then reads the LayoutID row equal to intRecordID.
            /// </summary>
            public bool DB_Read(OleDb.OleDbConnection cnn, int intRecordID, OleDb.OleDbTransaction trx = null)
            {
                InitializeClassMembers();

                return SS_Data.DB_PerformSQL_READ(cnn, this, mucTableName, mucKeyField, intRecordID, trx);
            }

            /// <summary>
            /// Deletes the MailMergeLibrary row whose LayoutID equals intRecordID.
            /// </summary>
            public bool DB_Delete(OleDb.OleDbConnection cnn, int intRecordID, OleDb.OleDbTransaction trx = null)
            {
                //No subtable records to delete...
                return SS_Data.DB_PerformSQL_DELETE(cnn, this, mucTableName, mucKeyField, intRecordID, trx);
            }

            #region  IDisposable Support...

            /// <summary>
            /// Dispose(bool) has no body, so nothing is released when this object is disposed.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            // IDisposable
            protected virtual void Dispose(bool disposing)
            {
            }

            #endregion

            #endregion

        }
    }
}
