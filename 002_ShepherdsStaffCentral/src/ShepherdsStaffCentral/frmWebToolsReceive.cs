/*
 * Downloads attendance or offering batches from a WebTools server as XML, shows them in a checked
 * list, and writes the batches the user keeps into the local OleDb database. The constructor
 * builds a ReceiveDataClass, which picks the tag tables for the batch type. It then builds the
 * list columns from those tags, fetches the batch list XML and parses each R record into a
 * TagValues keyed by its WBID. On Import, each checked batch gets its detail XML fetched, a new
 * local header row, an optional note, a header update and one detail row per record. The server is
 * then asked to record a sync date, and a failure after the header exists deletes the local rows
 * again. Per-batch outcomes build up in BatchesProcessedReturnValue, and all queries share one
 * connection that is opened and closed around each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace ShepherdsStaffCentral
{
    public partial class frmWebToolsReceive : Form
    {
        #region Constants and Variable Definitions
            /// <summary>
            /// -1 marks a value that has not been reached yet in BatchClass (IDs, counts, flags);
            /// GetNewBatchID and GetNoteNewIDnumber also return it when they fail.
            /// </summary>
            private const int NO_BATCH_NUMBER_PULLED = -1;
            /// <summary>
            /// RunQuery returns this on any exception; RunQuery also passes it to DoDebug as the
            /// action code, where it only differs from WRITE_XML_TO_FILE.
            /// </summary>
            private const int QUERY_FAILURE = -1;
            /// <summary>
            /// Compared with server result codes (list, detail and sync calls) and with RunQuery,
            /// UpdateHeaderTable and RetrieveXMLDateAndInsertIntoTable results; any other value
            /// counts as failure.
            /// </summary>
            private const int SUCCESS_FLAG = 1;
            private const int FAILURE_FLAG = 0;

            /// <summary>
            /// Debugging levels compared with ReceiveDataClass.DebuggingLevel: 0 turns off every
            /// debug write, and SHOW_FORM_W_VAR opens the debug form on each DoDebug call.
            /// </summary>
            private const int NO_DEBUGGING = 0;
            private const int DUMP_VARS = 6;
            private const int SHOW_FORM_W_VAR = 7;
            /// <summary>
            /// An action code for DoDebug's first argument, not a debugging level; it asks DoDebug
            /// to write ServerXML to a file.
            /// </summary>
            private const int WRITE_XML_TO_FILE = -11;

            /// <summary>
            /// Points at the most recently built form; CheckComments, which sits in a nested class
            /// with no form reference of its own, reaches richTextBox1 through it.
            /// </summary>
            public static frmWebToolsReceive mfrmRd2p;
            /// <summary>
            /// Carries the parsed batch list and the per-batch array from the constructor through
            /// to the Import click and the helper methods.
            /// </summary>
            private ReceiveDataClass mclsReceived;

            /// <summary>
            /// Read by the caller after the form closes; Load, the Import click and the Close
            /// button each append tab-terminated records to it.
            /// </summary>
            public StringBuilder BatchesProcessedReturnValue { get { return mstrbBatchesProcessedReturnValue; } }
            private StringBuilder mstrbBatchesProcessedReturnValue = new StringBuilder();
            

            /// <summary>
            /// One connection shared by RunQuery and RunQueryForReading; each opens it and RunQuery
            /// closes it, while the reading path leaves it open for the caller to close.
            /// </summary>
            private OleDbConnection mcnn = new OleDbConnection();
            /// <summary>
            /// Column positions inside a header tag row of AttTags or OffTags: XML tag, list
            /// caption, column width, header field.
            /// </summary>
            private const int ITAG_NAME_LOCATION = 0;
            private const int ICOLUMN_NAME_LOCATION = 1;
            private const int ICOLUMN_SIZE_LOCATION = 2;
            private const int IFIELD_NAME_LOCATION = 3;
            /// <summary>
            /// Column positions inside a detail tag row of AttTagsDetail or OffTagsDetail: XML tag,
            /// database field, type code, value source.
            /// </summary>
            private int miTagPosInArray = 0;
            private int miFieldPosInArray = 1;
            private int miCharTypePosInArray = 2;
            private int miValueFromHerePosInArray = 3;
            /// <summary>
            /// Batch type codes the caller passes as strProcess; any other code matches no case in
            /// the constructor's switch.
            /// </summary>
            private const string ATTENDANCE_BATCH = "ATT";
            private const string OFFERING_BATCH = "OFF";
        #endregion

        #region Sets Static Setup Variables for Attendance and Offering
            /// <summary>
            /// Each row is {XML tag, list caption, column width, field}. A width of "0" gives the
            /// tag no list column and no preset TagValues key, as for EID; ReadXMLdataFromString
            /// still stores EID when the list XML contains it, because the dictionary setter adds
            /// missing keys.
            /// </summary>
            public static string[,] AttTags = new string[,] { { "WBID", "Batch ID", "125", "" },
                                                              { "EID", "Event ID", "0", "EventID" },
                                                              { "EName", "Event", "175", "EventName" },
                                                              { "UID", "User ID", "175", "UserID" },
                                                              { "Msg", "Message", "150", "Note" },
                                                              { "EDate", "Event Date", "150", "" },
                                                              { "Ready", "Ready", "-2", "" },
                                                              { "SDate", "Date", "-2", "" } };

            /// <summary>
            /// Same layout as AttTags; no row has width "0", so every offering header tag gets a
            /// list column and a preset key.
            /// </summary>
            public static string[,] OffTags = new string[,] { { "WBID", "Batch ID", "125", "" },
                                                              { "UID", "User ID", "175", "UserID" },
                                                              { "Msg", "Message", "150", "Note" },
                                                              { "BDate", "Date", "150", "" },
                                                              { "Ready", "Ready", "-2" , "" },
                                                              { "SDate", "Date", "-2" , "" } };


            /// <summary>
            /// Each row is {XML tag, database field, type code, value source}. I, B and DC values
            /// are written into the SQL as literals, and any other code is bound as a parameter. A
            /// null source keeps the XML text, a source starting ":F" is converted by
            /// GetValueForThisElementValue, and any other source replaces the XML text as a
            /// constant. Row 0's source is overwritten with the new local BatchID before each batch
            /// is inserted.
            /// </summary>
            public static string[,] AttTagsDetail = new string[,] { { "WBID", "BatchID", "I", "" },
                                                                    { "PID", "PersonID", "I", null },
                                                                    { "T1", "Type1", "B", null },
                                                                    { "T2", "Type2", "B", null },
                                                                    { "T3", "Type3", "B", null },
                                                                    { "T4", "Type4", "B", null },
                                                                    { "T5", "Type5", "B", null },
                                                                    { "V", "Visitor", "S", ":FSB_V_ _"} };

            /// <summary>
            /// RID has an empty field name, so it is read but never inserted. EN and FN use ":FID"
            /// lookups that split into four parts on '_': prefix, ID column, table, number column.
            /// ST always inserts the WebTools entry-source number as a constant.
            /// </summary>
            public static string[,] OffTagsDetail = new string[,] { { "WBID", "BatchID", "I", "" },
                                                                    { "RID", "", "I", "" },
                                                                    { "EN", "ContributorID", "I", ":FID_ContributorID_" + SS_DB.T_Contributors + "_EnvelopeNumber" },
                                                                    { "FN", "FundID", "I", ":FID_FundID_" + SS_DB.T_ContributionFunds + "_FundNumber" },
                                                                    { "AMT", "GivingAmount", "DC", null },
                                                                    { "CHK", "DocumentNumber", "S", null },
                                                                    { "D", "SpecialDescription", "S", null},
                                                                    { "ST", "SourceType", "I", ((int)SS_Data.geOfferingEntrySource.WebTools).ToString() } };

        #endregion
        
        #region Class Definitions
        /// <summary>
        /// Holds the settings for one batch type, the parsed batch list (dctTagValues) and, once
        /// Import is clicked, one BatchClass per checked batch in bcBatches.
        /// </summary>
        public class ReceiveDataClass
        {
            #region Instance Variables
                public string[,] TagNamesForHeaderArray;
                public string[,] TagNamesForDetailArray;
                public int BatchesToPull { get; set; }
                public string DataToRetrieve { get; set; }
                public byte DebuggingLevel {get; set;}
                public string WorkingTableLocation {get; set;}
                public string HeaderTableName {get; set;}
                public string DetailTableName {get; set;}
                /// <summary>
                /// Each of these comma-separated detail columns is stamped with the import time on
                /// every inserted detail row; the offering case narrows this to one column.
                /// </summary>
                public string DetailDateFieldNames {get; set;} = "CreationDateTime,RevisionDateTime";
                public string NoteTableName {get; set;}
                public string KeyField {get; set;}
                /// <summary>
                /// ServerXML keeps the list XML after ampersand escaping. ServerErrorResult keeps
                /// the server's code, or -100 when ReadXMLdataFromString finds a token mismatch.
                /// </summary>
                public string ServerXML {get; set;}
                public string ServerErrorText {get; set;}
                public int ServerErrorResult {get; set;}
                public BatchClass[] bcBatches { get; set; }
                public TagsClassForHeader[] tcTags4Header { get; set; }

                /// <summary>
                /// Maps each WBID, converted to int, to that batch's header values. A duplicate
                /// WBID makes Add throw, so the (011) message shows and the first record is kept.
                /// </summary>
                public Dictionary<int, TagValues> dctTagValues = new Dictionary<int, TagValues>();
            #endregion

            #region Class Constructor
                /// <summary>
                /// sP is the batch type code, iB2P the number of batches to ask the server for, bDL
                /// the debugging level, and sWrkLoc the folder that debug and dump files go to.
                /// </summary>
                public ReceiveDataClass(string sP, int iB2P, byte bDL, string sWrkLoc)
                {
                    NoteTableName = "[Note]";
                    //Project Type
                    DataToRetrieve = sP;
                    KeyField = "WBID";

                    BatchesToPull = iB2P;
                    DebuggingLevel = bDL;
                    ServerXML = "";
                    ServerErrorText = "";
                    ServerErrorResult = 0;
                    // Adds a trailing backslash when it is missing, so file names can be appended
                    // directly: "Work" becomes "Work\", and "Work\" stays as it is.
                    WorkingTableLocation = sWrkLoc + (sWrkLoc.EndsWith("\\") ? "" : "\\");
                    
                    // Set up attributes which will be used in the xml file
                    switch (DataToRetrieve)
                    {
                        case ATTENDANCE_BATCH:
                            TagNamesForHeaderArray = frmWebToolsReceive.AttTags;
                            TagNamesForDetailArray = frmWebToolsReceive.AttTagsDetail;
                            DetailTableName = "Attendance";
                            HeaderTableName = "AttendanceBatch";
                            // SetUpArray reads TagNamesForHeaderArray, so it has to run after that
                            // array is assigned.
                            SetUpArray();
                            break;
                        case OFFERING_BATCH:
                            DetailTableName = SS_DB.T_ContribBatchDetail;
                            HeaderTableName = SS_DB.T_ContribBatchHeader;
                            DetailDateFieldNames = "LastUpdateDateTime";
                            TagNamesForHeaderArray = frmWebToolsReceive.OffTags;
                            TagNamesForDetailArray = frmWebToolsReceive.OffTagsDetail;
                            SetUpArray();
                            break;
                    }
                }
            #endregion

            #region Class Methods
                /// <summary>
                /// Asks the server for the batch list of this type, then stores its result code,
                /// error text and escaped XML. Codes 20 and 21 disable Import and show a red
                /// message, and code 1 parses the XML into the list view. Any other code leaves the
                /// list empty and the label as it was, and Load then disables Import.
                /// </summary>
                public void RetrieveXMLData(ref ListView lstView, ref System.Windows.Forms.Label lblMessage, ref CtlSSButton btnImport)
                {
                    try
                      {
                        using (SS_WebTools cls = new SS_WebTools())
                        {
                            string sError = "";
                            string sXMLtemp = "";

                            // Gets the batch list from the server
                            switch (DataToRetrieve)
                            {
                                case ATTENDANCE_BATCH:
                                    ServerErrorResult = cls.GetAttendanceBatchListXML(SS_WebTools.gbytWebToolsXMLVersion, 
                                                                                      SS_Project.Cls_Project.DatabaseWebToken,
                                                                                      BatchesToPull, 
                                                                                      ref sXMLtemp,
                                                                                      ref sError);
                                    break;
                                case OFFERING_BATCH:
                                    ServerErrorResult = cls.GetOfferingBatchListXML(SS_WebTools.gbytWebToolsXMLVersion, 
                                                                                    SS_Project.Cls_Project.DatabaseWebToken, 
                                                                                    BatchesToPull, 
                                                                                    ref sXMLtemp,
                                                                                    ref sError);
                                    break;
                            }

                            ServerErrorText = sError;

                            // A bare '&' is not valid XML and would make the XmlReader in
                            // ReadXMLdataFromString throw, so it is escaped first.
                            if (sXMLtemp.Contains("&"))
                            {
                                sXMLtemp = frmWebToolsReceive.LookForAndReplaceAmpersandsInXMLText(sXMLtemp);
                            }
                            ServerXML = sXMLtemp;
                            
                            // When debugging is on, this writes ServerXML to <folder><type>.XML;
                            // at level 7 the debug form opens first with empty text.
                            DoDebug(WRITE_XML_TO_FILE, "", "");


                            // Check to see if a transfer was okay
                            switch (ServerErrorResult)
                            {

                                // There are no batches to download
                                case 20:
                                    lblMessage.Text = "There are no batches to import.";
                                    lblMessage.ForeColor = Color.Red;
                                    btnImport.Enabled = false;
                                    break;

                                // There are no batches to download
                                case 21:
                                    lblMessage.Text = "There are no batches to import.";
                                    lblMessage.ForeColor = Color.Red;
                                    btnImport.Enabled = false;
                                    break;

                                case 1:
                                    if (DebuggingLevel != NO_DEBUGGING)
                                    {
                                        // -1 selects ServerXML rather than a single batch's XML,
                                        // so the file is <folder><type>.xml.
                                        CreateXMLfileFromData(-1, DataToRetrieve);
                                    }
                                    ReadXMLdataFromString(ref lstView);
                                    break;
                            }
                        }
                                       
                    }
                    catch (Exception ex)
                    {
                        // Any exception, including one from parsing, is reported and swallowed
                        // here, so the form still opens with whatever rows were added before the
                        // failure.
                        SS_ErrorHandling.ProcessError(ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                    }

                    
                }

            /// <summary>
            /// The first element is the root, and its first attribute must equal the database
            /// token. After that, each element name becomes the current tag and the text that
            /// follows is stored under it. Each closing R files the record under its WBID, and the
            /// list items are built only when the token check passed.
            /// </summary>
            private void ReadXMLdataFromString(ref ListView lstView)
                {
                    string sTagTemp = "";
                    string sCurrentTag = "";

                    string strK = KeyField;

                    using (XmlReader reader = XmlReader.Create(new StringReader(ServerXML)))
                    {
                        // A fresh holder per record, with every listed header tag preset to "", so
                        // a tag missing from a record shows as blank.
                        TagValues tmpClass = new TagValues(TagNamesForHeaderArray);

                        while (reader.Read())
                        {
                            if (reader.NodeType.ToString().ToUpper() == "ENDELEMENT")
                            {
                                if (reader.Name.ToString() == "R")
                                {
                                    try
                                    {
                                        // The key is the WBID text converted to int; a blank or
                                        // non-numeric WBID throws, and that record is dropped
                                        // after the (011) message.
                                        dctTagValues.Add(Convert.ToInt32(tmpClass.dctTagNameWithValues[strK]), tmpClass);
                                        
                                    }
                                    catch(Exception ex)
                                    {
                                        MessageBox.Show(ex.Message.ToString() + "(011)");
                                    }
                                    // The holder is replaced even when the Add failed, so the next
                                    // record never inherits values.
                                    tmpClass = new TagValues(TagNamesForHeaderArray);
                                }
                            }
                            else if (reader.NodeType.ToString() == "Comment")
                            {
                                CheckComments(reader);
                            }
                            else if (reader.NodeType.ToString() == "Element")
                            {
                                // sTagTemp is empty only until the first element is read, which is
                                // the root carrying the token.
                                if (sTagTemp == "")
                                {
                                    sTagTemp = reader.Name.ToString();

                                    // On a mismatch the code sets -100, which stops the read loop
                                    // and later skips building the list.
                                    if (!(SS_Project.Cls_Project.DatabaseWebToken == reader.GetAttribute(0)))
                                    {
                                        MessageBox.Show("Major problem!  Token does not match!(014)");
                                        ServerErrorResult = -100;
                                        ServerErrorText = "Token does not match!(014)";
                                        break;
                                    }
                                    continue;
                                }
                                // Every later element, R included, becomes the current tag; a text
                                // node is filed under whichever element opened last.
                                sCurrentTag = reader.Name.ToString();
                            }
                            else if (reader.NodeType == XmlNodeType.Text)
                            {
                                // The dictionary setter adds tags that were not preset (EID, for
                                // example) instead of throwing.
                                tmpClass.dctTagNameWithValues[sCurrentTag] = reader.Value.ToString();
                            }
                        }
                    }

                    if (ServerErrorResult != -100)
                    {
                        foreach (KeyValuePair<int, TagValues> kvp in dctTagValues)
                        {
                            TagValues tmpClass = kvp.Value;

                            ListViewItem itm = new System.Windows.Forms.ListViewItem();
                            itm.Checked = true;

                            // i holds the row count and x walks the rows. Subitems are added with
                            // the same width-"0" filter and in the same order as the columns
                            // SetUpListView added, so subitem n lines up with column n; subitem 0
                            // is the item's own text.
                            for (int i = TagNamesForHeaderArray.GetLength(0), x = 0; x < i; x++)
                            {
                                if (TagNamesForHeaderArray[x, 2] != "0")
                                {
                                    itm.SubItems.Add(tmpClass.dctTagNameWithValues[TagNamesForHeaderArray[x, 0].ToString()]);
                                }
                            }
                            lstView.Items.Add(itm);
                        }
                        // Numbers the checked rows 1, 2, 3 … into the Download column. Every row
                        // was added checked, so each listed batch gets a number.
                        int intCnt = 1;
                        foreach (int lvIndex in lstView.CheckedIndices)
                        {
                            lstView.Items[lvIndex].SubItems[0].Text = intCnt.ToString();
                            intCnt++;
                        }

                        lstView.Refresh();
                    }
                }

                /// <summary>
                /// Comments without the XML-FORMAT-VERSION marker (any letter case) are ignored. A
                /// marked comment must also contain "VERSION 1.0", so a comment reading
                /// "xml-format-version version 2.0" adds a warning line.
                /// </summary>
                public void CheckComments(XmlReader xmlReader)
                {
                    if (xmlReader.Value.ToUpper().IndexOf("XML-FORMAT-VERSION") > -1)
                    {
                        if (xmlReader.Value.ToString().ToUpper().IndexOf("VERSION 1.0") < 0)
                        {
                            // The constructor sets mfrmRd2p before it calls RetrieveXMLData, so
                            // the reference is already valid during the first parse.
                            frmWebToolsReceive.mfrmRd2p.richTextBox1.Text += "***** XML Format Version mismatch!(002)\n";
                        }
                    }
                }


                /// <summary>
                /// Index -1 writes ServerXML to &lt;folder&gt;&lt;type&gt;.xml. Otherwise it writes
                /// that batch's XML to &lt;folder&gt;&lt;type&gt;_&lt;web
                /// id&gt;&lt;process&gt;.xml; for example, OFF, batch 42 and "OFF_Details" give
                /// "OFF_42OFF_Details.xml". Write errors are reported with code 009.
                /// </summary>
                public void CreateXMLfileFromData(int intIndexPtr, string strProcessName)
                {
                    string strFileName = "";
                    string strXMLdataToUse = "";

                    if (intIndexPtr != -1)
                    {
                        strFileName = WorkingTableLocation + DataToRetrieve + "_" + bcBatches[intIndexPtr].iBatchIDFromWeb.ToString() + strProcessName + ".xml";
                        strXMLdataToUse = bcBatches[intIndexPtr].sXML4Batch;
                    }
                    else
                    {
                        strFileName = WorkingTableLocation + DataToRetrieve + ".xml";
                        strXMLdataToUse = ServerXML;
                    }

                    try
                    {
                        using (System.IO.StreamWriter file = new System.IO.StreamWriter(strFileName))
                        {
                            file.Write(strXMLdataToUse);
                            file.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        SS_ErrorHandling.ProcessError(ex, "", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "009");
                    }
                }

                /// <summary>
                /// Does nothing at level 0. At level 7 it shows the debug form modally with sX and
                /// sY; RunQuery passes its SQL as sX, so each query is shown before it runs. With
                /// WRITE_XML_TO_FILE and a non-empty ServerXML, it writes the XML to
                /// &lt;folder&gt;&lt;type&gt;.XML.
                /// </summary>
                public void DoDebug(int i, string sX, string sY)
                {
                    // Debugging is specific for this project
                    if (DebuggingLevel != NO_DEBUGGING)
                    {
                        if (DebuggingLevel == SHOW_FORM_W_VAR)
                        {
                            frmWebToolsDebug frmDbg = new frmWebToolsDebug(DebuggingLevel, sX, sY);
                            frmDbg.ShowDialog();

                            // The level chosen in the debug form takes effect at once, including
                            // for the write check just below, so the user can switch debugging off
                            // partway through a run.
                            DebuggingLevel = frmDbg.bytNewDebuggingLevel;
                            frmDbg.Close();
                        }
                        
                        if (i == WRITE_XML_TO_FILE)
                        {
                            if (ServerXML.Length > 0)
                            {
                                System.IO.StreamWriter wrtFile = new System.IO.StreamWriter(WorkingTableLocation + DataToRetrieve + ".XML");
                                wrtFile.WriteLine(ServerXML);
                                wrtFile.Close();
                            }
                        }
                    }
                }

                /// <summary>
                /// The file name joins year, month, day, hour, minute and second with no separators
                /// or padding, so single-digit parts take one character; each entry is written as
                /// "key = value" on its own line.
                /// </summary>
                public void DumpToFile(Dictionary<string, string> dctTmp)
                {
                    DateTime dte = System.DateTime.Now;
                    string sFileName = dte.Year.ToString() + dte.Month.ToString() + dte.Day.ToString() + dte.Hour.ToString() + dte.Minute.ToString() + dte.Second.ToString();
                    System.IO.StreamWriter wrtFile = new System.IO.StreamWriter(WorkingTableLocation + sFileName + ".txt");

                    foreach (KeyValuePair<string, string> kvp in dctTmp)
                    {
                        wrtFile.Write(kvp.Key + " = " + kvp.Value.ToString() + "\n");
                    }

                    wrtFile.Close();
                }

                /// <summary>
                /// Builds one TagsClassForHeader per header row. A width that Convert.ToInt16
                /// cannot parse shows (016) and leaves iColumnSize at 0, which SetUpListView then
                /// treats as a hidden column.
                /// </summary>
                private void SetUpArray()
                {
                    int tmpSize = TagNamesForHeaderArray.GetLength(0);
                    tcTags4Header = new TagsClassForHeader[tmpSize];
                    for (int x = 0; x < tmpSize; x++ )
                    {
                        tcTags4Header[x] = new TagsClassForHeader();
                    }

                    for (int x = 0; x < tmpSize; x++ )
                    {
                        tcTags4Header[x].sTagName = TagNamesForHeaderArray[x, 0];
                        tcTags4Header[x].sColumnName = TagNamesForHeaderArray[x, 1];
                        try
                        {
                            tcTags4Header[x].iColumnSize = Convert.ToInt16(TagNamesForHeaderArray[x, 2]);
                        }
                        catch(Exception ex)
                        {
                            MessageBox.Show(ex.Message.ToString() + "(016)");
                        }
                        tcTags4Header[x].sFieldName = TagNamesForHeaderArray[x, 3];

                    }
                }
            #endregion
        }

        /// <summary>
        /// Tracks one checked batch through download, insert, sync and rollback; the Import click
        /// writes its fields, in a fixed order, into the return value.
        /// </summary>
        public class BatchClass
        {
            #region Instance Variables
                /// <summary>
                /// iBatchIDFromWeb comes from the list row's WBID column; iBatchIDFromSS is the
                /// local header BatchID from GetNewBatchID, and RollBackBatches deletes by it.
                /// </summary>
                public long iBatchIDFromWeb;
                public long iBatchIDFromSS;
                /// <summary>
                /// Set by RetrieveXMLDateAndInsertIntoTable to the number of R records it reached;
                /// it stays -1 for batches that never got that far.
                /// </summary>
                public long iRecordCnt;
                public int iResultsFlag;
                public string sErrorMessageFromServerUponDownloadingXML;
                public string sXML4Batch;
                
                public int iResultsFlagForSyncingDate;
                public int iNoteID;
                public string sErrorMessageFromServerWhenTryingToSyncDate;
                public string sProblemsThatHaveComeUpInProcessingBatch;
            #endregion

            #region Class Constructor
                public BatchClass()
                {
                    iBatchIDFromWeb = NO_BATCH_NUMBER_PULLED;
                    iBatchIDFromSS = NO_BATCH_NUMBER_PULLED;
                    iRecordCnt = NO_BATCH_NUMBER_PULLED;
                    iResultsFlag = NO_BATCH_NUMBER_PULLED;
                    sErrorMessageFromServerUponDownloadingXML = "";
                    sXML4Batch = "";
                    
                    iNoteID = NO_BATCH_NUMBER_PULLED;
                    sErrorMessageFromServerWhenTryingToSyncDate = "";
                    iResultsFlagForSyncingDate = NO_BATCH_NUMBER_PULLED;

                    sProblemsThatHaveComeUpInProcessingBatch = "";
                }
            #endregion
        }

        /// <summary>
        /// One batch's header values from the list XML, keyed by XML tag name.
        /// </summary>
        public class TagValues
        {
            public Dictionary<string, string> dctTagNameWithValues = new Dictionary<string, string>();

            public TagValues(string[,] strArrayOfTags)
            {
                // i holds the row count and x walks the rows; only tags whose width is not "0" get
                // a preset "" value.
                for (int i = strArrayOfTags.GetLength(0), x = 0; x < i; x++)
                {
                    if (strArrayOfTags[x, 2] != "0")
                    {
                        dctTagNameWithValues.Add(strArrayOfTags[x, 0], "");
                    }
                }
            }

        }

        /// <summary>
        /// A typed copy of one header tag row, which SetUpListView reads to build the columns.
        /// </summary>
        public class TagsClassForHeader
        {
            public string sTagName { get; set; }
            public string sFieldName { get; set; }
            public int iColumnSize { get; set; }
            public string sColumnName { get; set; }
        }
        #endregion
        #region Window
            /// <summary>
            /// The order matters. Controls must exist before anything touches them, and mfrmRd2p
            /// must be set before parsing can reach CheckComments. mclsReceived must exist before
            /// SetUpListView reads its tags, and the columns must exist before RetrieveXMLData adds
            /// rows.
            /// </summary>
            public frmWebToolsReceive(string strGuid, string strProcess, int intBatchesToPull, byte bytDebuggingLevel, string strWorkingTableLocation)
            {
                InitializeComponent();

                mfrmRd2p = this;
            
                // Only the connection string is set here; RunQuery and RunQueryForReading open the
                // connection for each query.
                this.mcnn.ConnectionString = SS_Project.Cls_Project.DbConnString;

                mclsReceived = new ReceiveDataClass(strProcess, intBatchesToPull, bytDebuggingLevel, strWorkingTableLocation);

                SetUpListView();

                mclsReceived.RetrieveXMLData(ref lvBatchSelection, ref lblMessage, ref btnProcessBatchesSelected);
            }
        #endregion

        #region Methods
            /// <summary>
            /// Column 0 is the Download number, followed by one column per header tag with a
            /// non-zero width. Each column is named after its XML tag, so the Import click can find
            /// the WBID column by name.
            /// </summary>
            private void SetUpListView()
            {
                // Set up view for the listview
                this.lvBatchSelection.Dock = DockStyle.Top;
                
                lvBatchSelection.View = View.Details;
                lvBatchSelection.LabelEdit = false;
                lvBatchSelection.AllowColumnReorder = true;
                lvBatchSelection.CheckBoxes = true;
                lvBatchSelection.FullRowSelect = true;
                lvBatchSelection.GridLines = true;
                lvBatchSelection.Sorting = SortOrder.Ascending;

                lvBatchSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);


                // Create columns for the items
                // Width of -2 indicates auto size
                // Add Batch 
                lvBatchSelection.Columns.Add("Download", -2, HorizontalAlignment.Center);
                lvBatchSelection.Columns[0].Name = "Download";

                // Add Attendance/Offering tags
                int intNamePtr = 1;
                // intNamePtr is the index of the column just added; it drifts from x whenever a
                // width-0 tag is skipped.
                for (int x = 0; x < mclsReceived.tcTags4Header.Count(); x++)
                {
                    if (mclsReceived.tcTags4Header[x].iColumnSize != 0)
                    {
                        lvBatchSelection.Columns.Add(mclsReceived.tcTags4Header[x].sColumnName, mclsReceived.tcTags4Header[x].iColumnSize, HorizontalAlignment.Left);
                        lvBatchSelection.Columns[intNamePtr].Name = mclsReceived.tcTags4Header[x].sTagName;
                        intNamePtr++;
                    }
                }
            }
            /// <summary>
            /// Runs after the constructor has fetched the list. Any result other than 1 disables
            /// Import and appends, for example, "Error Number: 20-- Error: &lt;server text&gt;\t"
            /// to the return value.
            /// </summary>
            private void ReceiveDataToProcess_Load(object sender, EventArgs e)
            {

                if (mclsReceived.ServerErrorResult != SUCCESS_FLAG)
                {
                    // Either the credentials did not match, or there are no batches to download
                    btnProcessBatchesSelected.Enabled = false;

                    mstrbBatchesProcessedReturnValue.Append("Error Number: " + mclsReceived.ServerErrorResult.ToString());
                    mstrbBatchesProcessedReturnValue.Append("-- Error: " + mclsReceived.ServerErrorText + "\t");
                }

                // Rows are added already checked, so this holds whenever at least one batch was
                // listed.
                if (lvBatchSelection.CheckedIndices.Count > 0)
                {
                    lblMessage.Text = "Deselect any batches you don't want to import.";
                    lblMessage.ForeColor = Color.MediumBlue;
                }


            }

            /// <summary>
            /// Works through the checked rows one at a time, in CheckedIndices order, and then
            /// writes one record per batch to the return value.
            /// </summary>
            private void btnProcessBatchesSelected_Click(object sender, EventArgs e)
            {
                int iBatchCount = lvBatchSelection.CheckedIndices.Count;


                if (iBatchCount == 0)
                {
                    lblMessage.Text = "You haven't selected any batches to import.";
                    lblMessage.ForeColor = Color.Red;
                }
                else
                {
                    // Nothing in this code enables the button again, so Import runs at most once
                    // per form.
                    btnProcessBatchesSelected.Enabled = false;

                    SS_WebTools wt = new SS_WebTools();

                    richTextBox1.Text = "Processing the " + iBatchCount.ToString() + " batch" + (iBatchCount == 1 ? "" : "es") + " selected...\n";
                    richTextBox1.Refresh();

                    // Create the BatchClass array
                    mclsReceived.bcBatches = new BatchClass[iBatchCount];

                    int indxPtr = 0;
                    foreach (int lvIndex in lvBatchSelection.CheckedIndices)
                    {
                        mclsReceived.bcBatches[indxPtr] = new BatchClass();
                        int i = lvIndex;
                        // Find which array item is the batchID
                        for (int x = 0; x < lvBatchSelection.Items[i].SubItems.Count; x++)
                        {
                            if (lvBatchSelection.Columns[x].Name == mclsReceived.KeyField)
                            {
                                try
                                {
                                    mclsReceived.bcBatches[indxPtr].iBatchIDFromWeb = Convert.ToInt64(lvBatchSelection.Items[i].SubItems[x].Text);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message.ToString() + "(015)");
                                }
                                break;
                            }
                        }

                        richTextBox1.Text += "Processing batch number " + mclsReceived.bcBatches[indxPtr].iBatchIDFromWeb.ToString() + "...\n";
                        richTextBox1.Refresh();


                        string sXMLtemp = "";
                        string sError = "";
                        int iResults = NO_BATCH_NUMBER_PULLED;
                        string strEID = null;
                        string strTagName4BathDate = "";
                        string strColumnName4BatchDate = "";

                        switch (mclsReceived.DataToRetrieve)
                        {
                            case ATTENDANCE_BATCH:
                                iResults = wt.GetAttendanceBatchDetailXML(SS_WebTools.gbytWebToolsXMLVersion, SS_Project.Cls_Project.DatabaseWebToken, (int)mclsReceived.bcBatches[indxPtr].iBatchIDFromWeb, ref sXMLtemp, ref sError);
                                // The attendance header needs the event ID from the list XML; for
                                // offerings strEID stays null, and UpdateHeaderTable does not read
                                // it for that type.
                                strEID = mclsReceived.dctTagValues[(int)mclsReceived.bcBatches[indxPtr].iBatchIDFromWeb].dctTagNameWithValues["EID"].ToString();
                                strTagName4BathDate = "EDate";
                                strColumnName4BatchDate = "EventDate";
                                break;
                            case OFFERING_BATCH:
                                iResults = wt.GetOfferingBatchDetailXML(SS_WebTools.gbytWebToolsXMLVersion, SS_Project.Cls_Project.DatabaseWebToken, (int)mclsReceived.bcBatches[indxPtr].iBatchIDFromWeb, ref sXMLtemp, ref sError);
                                strTagName4BathDate = "BDate";
                                strColumnName4BatchDate = "BatchDate";
                                // Offering detail XML is escaped the same way as the list XML;
                                // attendance detail XML is parsed as received.
                                if (sXMLtemp.Contains("&"))
                                {
                                    sXMLtemp = LookForAndReplaceAmpersandsInXMLText(sXMLtemp);
                                }
                                break;
                        }

                        mclsReceived.bcBatches[indxPtr].sXML4Batch = sXMLtemp;
                        mclsReceived.bcBatches[indxPtr].iResultsFlag = iResults;
                        mclsReceived.bcBatches[indxPtr].sErrorMessageFromServerUponDownloadingXML = sError;
                        

                        // Only server result 1 goes on to database work; any other result records
                        // a download failure below.
                        if (mclsReceived.bcBatches[indxPtr].iResultsFlag == SUCCESS_FLAG)
                        {
                            // Looks up the header values with the same int key
                            // ReadXMLdataFromString used, by casting the long web ID.
                            string strUID = mclsReceived.dctTagValues[(int)mclsReceived.bcBatches[indxPtr].iBatchIDFromWeb].dctTagNameWithValues["UID"].ToString();
                            string strMessage = mclsReceived.dctTagValues[(int)mclsReceived.bcBatches[indxPtr].iBatchIDFromWeb].dctTagNameWithValues["Msg"].ToString();
                            string sBdate = mclsReceived.dctTagValues[(int)mclsReceived.bcBatches[indxPtr].iBatchIDFromWeb].dctTagNameWithValues[strTagName4BathDate].ToString();

                            #region Debug - Write XML batch to debugging file
                            if (mclsReceived.DebuggingLevel != NO_DEBUGGING)
                            {
                                string strTemp = mclsReceived.DataToRetrieve + "_Details";
                                mclsReceived.CreateXMLfileFromData(indxPtr, strTemp);
                            }
                            #endregion

                            // The header row is created first so every detail row can carry its
                            // BatchID. Then come the note, the header update, the detail inserts
                            // and the sync request.
                            int iHeaderRecordID = GetNewBatchID(strColumnName4BatchDate);
                            if (iHeaderRecordID != NO_BATCH_NUMBER_PULLED)
                            {
                                mclsReceived.bcBatches[indxPtr].iBatchIDFromSS = iHeaderRecordID;
                                // Set the BatchID number in the Attendance record array
                                mclsReceived.TagNamesForDetailArray[0, miValueFromHerePosInArray] = iHeaderRecordID.ToString();

                                int iNoteNum = 0;
                                

                                if (strMessage.Length > 0)
                                {
                                    // With an empty message no note row is made and iNoteNum stays
                                    // 0; RollBackBatches deletes a note only when the ID is above
                                    // 0.
                                    iNoteNum = GetNoteNewIDnumber(strMessage);
                                }
                                mclsReceived.bcBatches[indxPtr].iNoteID = iNoteNum;
                                if (UpdateHeaderTable(strUID, strEID, sBdate, iNoteNum, iHeaderRecordID) == SUCCESS_FLAG)
                                {
                                    if (RetrieveXMLDateAndInsertIntoTable(indxPtr) == SUCCESS_FLAG)
                                    {
                                        richTextBox1.Text += "\tRequesting sync completion flag\n";
                                        richTextBox1.Refresh();
                                        // SUCCESS_FLAG is passed as the repeat count 1, so the
                                        // server is asked at most twice.
                                        SyncDateOnServer(indxPtr, SUCCESS_FLAG);
                                        if (mclsReceived.bcBatches[indxPtr].iResultsFlagForSyncingDate != SUCCESS_FLAG)
                                        {
                                            richTextBox1.Text += "\tUnable to complete syncing.  Rolling back data...";
                                            richTextBox1.Refresh();
                                            mclsReceived.bcBatches[indxPtr].sProblemsThatHaveComeUpInProcessingBatch += "Rolling Back|";
                                            // RollBackBatches deletes the note, header and detail
                                            // rows locally by BatchID; the server is not
                                            // contacted.
                                            RollBackBatches(indxPtr);
                                        }
                                        else
                                        {
                                            richTextBox1.Text += "\tSync successful for batch number " + mclsReceived.bcBatches[indxPtr].iBatchIDFromWeb.ToString() + "\n";
                                            richTextBox1.Refresh();
                                        }
                                    }
                                    else
                                    {
                                        richTextBox1.Text += "\tUnable to complete syncing.  Rolling back data...";
                                        richTextBox1.Refresh();
                                        mclsReceived.bcBatches[indxPtr].sProblemsThatHaveComeUpInProcessingBatch += "Rolling Back|";
                                        RollBackBatches(indxPtr);
                                    }
                                }
                            }
                            else
                            {
                                richTextBox1.Text += "\tUnable to successfully download data for batch number " + mclsReceived.bcBatches[indxPtr].iBatchIDFromWeb.ToString() + "\n";
                                richTextBox1.Refresh();
                                mclsReceived.bcBatches[indxPtr].sProblemsThatHaveComeUpInProcessingBatch += "\tUnable to obtain new batch number in SS|";
                            }
                            richTextBox1.Text += "\tCompleted processing for batch number " + mclsReceived.bcBatches[indxPtr].iBatchIDFromWeb.ToString() + "\n";
                            richTextBox1.Refresh();
                        }
                        else
                        {
                            // The download error is shown in the log, and the problems field is
                            // replaced with "Error:<code>|<message>|Unable to download batch|".
                            string sProb = "Batch " + mclsReceived.bcBatches[indxPtr].iBatchIDFromWeb.ToString() + " failed to download.  Error message: " + mclsReceived.bcBatches[indxPtr].sErrorMessageFromServerUponDownloadingXML + "(012)";
                            mclsReceived.bcBatches[indxPtr].sProblemsThatHaveComeUpInProcessingBatch = "Error:" + iResults.ToString() + "|" + mclsReceived.bcBatches[indxPtr].sErrorMessageFromServerUponDownloadingXML + "|Unable to download batch|";
                            richTextBox1.Text += "\t***** " + sProb + "\n";
                            richTextBox1.Refresh();
                        }
                        indxPtr++;
                    }

                    // One record per batch, with fields split by '&' and each record ended by a
                    // tab: web ID, local ID, record count, download flag, sync flag, sync error,
                    // problems, download error. A batch that failed to download with code 0 and
                    // message m gives "42&-1&-1&0&-1&&Error:0|m|Unable to download batch|&m\t".
                    for (int x = 0; x < mclsReceived.bcBatches.Count(); x++)
                    {
                        mstrbBatchesProcessedReturnValue.Append(mclsReceived.bcBatches[x].iBatchIDFromWeb.ToString() + "&");
                        mstrbBatchesProcessedReturnValue.Append(mclsReceived.bcBatches[x].iBatchIDFromSS.ToString() + "&");
                        mstrbBatchesProcessedReturnValue.Append(mclsReceived.bcBatches[x].iRecordCnt.ToString() + "&");
                        mstrbBatchesProcessedReturnValue.Append(mclsReceived.bcBatches[x].iResultsFlag.ToString() + "&");
                        mstrbBatchesProcessedReturnValue.Append(mclsReceived.bcBatches[x].iResultsFlagForSyncingDate.ToString() + "&");
                        mstrbBatchesProcessedReturnValue.Append(mclsReceived.bcBatches[x].sErrorMessageFromServerWhenTryingToSyncDate + "&");
                        mstrbBatchesProcessedReturnValue.Append(mclsReceived.bcBatches[x].sProblemsThatHaveComeUpInProcessingBatch + "&");
                        mstrbBatchesProcessedReturnValue.Append(mclsReceived.bcBatches[x].sErrorMessageFromServerUponDownloadingXML + "\t");
                    }
                }
            }

            /// <summary>
            /// Each failed delete assigns, rather than appends to, the problems text, so only the
            /// last failure's message remains and it replaces the earlier "Rolling Back|".
            /// </summary>
            public void RollBackBatches(int indxPtr)
            {
                richTextBox1.Text += "Attempting to roll back batch number " + mclsReceived.bcBatches[indxPtr].iBatchIDFromSS.ToString() + "...\n";
                richTextBox1.Refresh();

                string sDelete = "";

                if (mclsReceived.bcBatches[indxPtr].iNoteID > 0)
                {
                    sDelete = "DELETE FROM " + mclsReceived.NoteTableName + " WHERE NoteID = " + mclsReceived.bcBatches[indxPtr].iNoteID.ToString();
                    if (RunQuery(sDelete) == QUERY_FAILURE)
                    {
                        mclsReceived.bcBatches[indxPtr].sProblemsThatHaveComeUpInProcessingBatch = "Unable to rollback Notes|";
                    }
                }

                sDelete = "DELETE FROM " + mclsReceived.HeaderTableName + " WHERE BatchID = " + mclsReceived.bcBatches[indxPtr].iBatchIDFromSS.ToString();
                if (RunQuery(sDelete) == QUERY_FAILURE)
                {
                    mclsReceived.bcBatches[indxPtr].sProblemsThatHaveComeUpInProcessingBatch = "Unable to rollback batch header|";
                }

                sDelete = "DELETE FROM " + mclsReceived.DetailTableName + " WHERE BatchID = " + mclsReceived.bcBatches[indxPtr].iBatchIDFromSS.ToString();
                if (RunQuery(sDelete) == QUERY_FAILURE)
                {
                    mclsReceived.bcBatches[indxPtr].sProblemsThatHaveComeUpInProcessingBatch = "Unable to rollback Detail records|";
                }
            }

            /// <summary>
            /// Runs a statement with no bound parameters.
            /// </summary>
            public int RunQuery(string SQLcommand)
            {
                return RunQuery(SQLcommand, null);
            }

            /// <summary>
            /// Opens the shared connection, binds the parameters, executes, closes the connection
            /// and returns SUCCESS_FLAG. On any exception it shows (008), returns QUERY_FAILURE and
            /// writes a dump file with the message, SQL, stack frame names and this form's public
            /// fields. The finally block closes the connection if it is still open.
            /// </summary>
            private int RunQuery(string SQLcommand, List<string> lstParameterValues)
            {
                if (mclsReceived.DebuggingLevel != NO_DEBUGGING)
                {
                    mclsReceived.DoDebug(QUERY_FAILURE, SQLcommand, "");
                }

                int intReturnValue = QUERY_FAILURE;

                try
                {
                    OleDbCommand cmd = new OleDbCommand();

                    cmd.Connection = mcnn;
                    mcnn.Open();

                    cmd.CommandText = SQLcommand;
                    if (lstParameterValues != null)
                    {
                        foreach (string sValue in lstParameterValues)
                        {
                            // OleDb binds parameters by position, not by name, so the list order
                            // must match the order of the '?' marks in the SQL text.
                            cmd.Parameters.AddWithValue("?", sValue);
                        }
                    }
                    cmd.ExecuteNonQuery();
                    mcnn.Close();
                    intReturnValue = SUCCESS_FLAG;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString() + "(008)");
                    intReturnValue = QUERY_FAILURE;

                    Dictionary<string, string> dctTmp = new Dictionary<string, string>();

                    StackTrace stkTrace = new StackTrace();
                    string strFMethodName = stkTrace.GetFrame(1).GetMethod().Name;

                    // GetFields() returns only public fields; on this form those are the static
                    // ones, such as mfrmRd2p and the tag arrays.
                    FieldInfo[] fieldInfos = this.GetType().GetFields();


                    dctTmp.Add("Error Message", ex.Message.ToString());
                    dctTmp.Add("SQL Command", SQLcommand);
                    dctTmp.Add("Current Routine", stkTrace.GetFrame(0).GetMethod().Name.ToString());
                    dctTmp.Add("Trace 01", stkTrace.GetFrame(1).GetMethod().Name.ToString());
                    dctTmp.Add("Trace 02", stkTrace.GetFrame(2).GetMethod().Name.ToString());

                    foreach (FieldInfo fldTmp in fieldInfos)
                    {
                        dctTmp.Add(fldTmp.Name.ToString(), fldTmp.GetValue(this).ToString());
                    }

                    mclsReceived.DumpToFile(dctTmp);
                }
                finally
                {
                    if (mcnn.State.ToString().ToUpper() == "OPEN")
                        mcnn.Close();
                }

                return intReturnValue;
            }

            /// <summary>
            /// Sends the current time as the sync date for this batch's web ID and stores the
            /// server's flag and error. If the flag is not 1 and intRepeatFlag is above 0, it waits
            /// two seconds on the UI thread and calls itself with one less; the flag from the last
            /// attempt is the one kept.
            /// </summary>
            public void SyncDateOnServer(int indxPtr, int intRepeatFlag)
            {
                using (SS_WebTools cls = new SS_WebTools())
                {
                    DateTime dtTemp = System.DateTime.Now;
                    string sError = "";
                    int iBatchNbr = (int)mclsReceived.bcBatches[indxPtr].iBatchIDFromWeb;

                    switch (mclsReceived.DataToRetrieve)
                    {
                        case ATTENDANCE_BATCH:
                            mclsReceived.bcBatches[indxPtr].iResultsFlagForSyncingDate = cls.SetAttendanceBatchSyncDate(  
                                                                                                    SS_Project.Cls_Project.DatabaseWebToken, iBatchNbr,
                                                                                                    dtTemp, ref sError);
                            break;
                        case OFFERING_BATCH:
                            mclsReceived.bcBatches[indxPtr].iResultsFlagForSyncingDate = cls.SetOfferingBatchSyncDate(
                                                                                                    SS_Project.Cls_Project.DatabaseWebToken, iBatchNbr, 
                                                                                                    dtTemp, ref sError);
                            break;
                    }
                    mclsReceived.bcBatches[indxPtr].sErrorMessageFromServerWhenTryingToSyncDate = sError;



                    if ((mclsReceived.bcBatches[indxPtr].iResultsFlagForSyncingDate != SUCCESS_FLAG) && (intRepeatFlag > 0))
                    {
                        richTextBox1.Text += "Problem closing batch file...\nAttempting again...\n";
                        Thread.Sleep(2000);
                        intRepeatFlag--;
                        SyncDateOnServer(indxPtr, intRepeatFlag);
                    }
                }
            }

            /// <summary>
            /// ":FSB" turns the XML text into a boolean and returns "V" for true and "" for false;
            /// text that does not parse shows (017) and gives "". For example, EN "105" with
            /// OffTagsDetail looks up ContributorID where EnvelopeNumber = 105. Any other ":F"
            /// prefix returns "".
            /// </summary>
            public string GetValueForThisElementValue(string strDetermineValueProcess, string strOriginalValue)
            {
                string strReturnValue = "";

                if (strDetermineValueProcess.Split('_')[0] == ":FSB")
                {
                    bool blnTempValue = false;
                    try
                    {
                        blnTempValue = Convert.ToBoolean(strOriginalValue);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString() + "(017)");
                    }
                    strReturnValue = blnTempValue == true ? "V" : "";
                }
                else if (strDetermineValueProcess.Split('_')[0] == ":FID")
                {
                    // :FID_IDColumn_Table_NumberColumn: the ID of the record holding this number (an envelope's contributor, a fund
                    // number's fund), as SS_DbUpdate.ConvertData_ContribBatchDetail finds it; 0, which posting refuses, when none does.
                    string[] astrLookUp = strDetermineValueProcess.Split('_');
                    using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                    using (OleDbCommand cmd = new OleDbCommand("SELECT TOP 1 " + astrLookUp[1] + " FROM " + astrLookUp[2] + " WHERE " + astrLookUp[3] + " = ?", cnn))
                    {
                        cnn.Open();
                        // Blank or non-numeric text is sent as -1.
                        cmd.Parameters.AddWithValue("@Number", long.TryParse(strOriginalValue.Trim(), out long lngNumber) ? lngNumber : -1);
                        strReturnValue = Convert.ToString(cmd.ExecuteScalar() ?? 0);
                    }
                }

                return strReturnValue;
            }

            /// <summary>
            /// Parses one batch's detail XML and inserts one row per R record. Each R carries a
            /// sequence number that must match the running count. Returns 1 on success, 0 for a
            /// token mismatch or a missed record, and -1 for an invalid numeric value or a failed
            /// insert; rows already inserted stay for the caller to roll back.
            /// </summary>
            public int RetrieveXMLDateAndInsertIntoTable(int intPointer)
            {
                string sTagTemp = "";
                string sCurrentTag = "";
                int iRecordNumber = 0;
                int iRecordCntTemp = 0;
                // Starts as success; the first failure stops the read loop and its flag is
                // returned.
                int iRcvResultsFlagTemp = SUCCESS_FLAG;
                using (XmlReader reader = XmlReader.Create(new StringReader(mclsReceived.bcBatches[intPointer].sXML4Batch)))
                {
                    Dictionary<string, string> dctTagNameWithValues = new Dictionary<string, string>();

                    int tmpSize = mclsReceived.TagNamesForDetailArray.GetLength(0);

                    for (int i = 0; i < tmpSize; i++)
                    {
                        // Every detail tag is preset to "", so the values loop below sees each tag
                        // once per record, in the order it was added here.
                        dctTagNameWithValues.Add(mclsReceived.TagNamesForDetailArray[i, miTagPosInArray], "");
                    }

                    // Need to build the INSERT portion of the query
                    string strTempDetail = "INSERT INTO " + mclsReceived.DetailTableName + " (";
                    for (int i = 0; i < tmpSize; i++)
                    {
                        if (mclsReceived.TagNamesForDetailArray[i, miFieldPosInArray] != "")
                        {
                            strTempDetail = strTempDetail + mclsReceived.TagNamesForDetailArray[i, miFieldPosInArray] + ",";
                        }
                    }
                    // The date columns go last, to match the time stamps that each VALUES list
                    // ends with.
                    strTempDetail = strTempDetail + mclsReceived.DetailDateFieldNames + ") VALUES(";

                    string strTempSQL = "";
                    List<string> lstParameterValues = new List<string>();
                    while (reader.Read())
                    {
                        if (reader.NodeType.ToString().ToUpper() == "ENDELEMENT")
                        {
                            if (reader.Name.ToString() == "R")
                            {
                                // The count goes up before it is checked. With R attributes 1, 2
                                // and 4, the third closing compares 3 with 4, sets failure and
                                // stops; that record is still counted in iRecordCnt.
                                iRecordNumber++;
                                if (iRecordNumber != iRecordCntTemp)
                                {
                                    iRcvResultsFlagTemp = FAILURE_FLAG;
                                    MessageBox.Show("Error.  A record has been missed(001)!");
                                    break;
                                }
                                strTempSQL = "";
                                lstParameterValues = new List<string>();
                                foreach (KeyValuePair<string, string> kvpTemp in dctTagNameWithValues)
                                {
                                    int tmpPtr = 0;

                                    // Every key came from the detail array, so the search below
                                    // always finds a row.
                                    string strXMLValue = dctTagNameWithValues[kvpTemp.Key];
                                    for (int i = 0; i < tmpSize; i++)
                                    {
                                        if (mclsReceived.TagNamesForDetailArray[i, miTagPosInArray] == kvpTemp.Key)
                                        {
                                            tmpPtr = i;
                                            break;
                                        }
                                    }

                                    if (mclsReceived.TagNamesForDetailArray[tmpPtr, miFieldPosInArray] != "")
                                    {
                                        // A non-null value source either converts the XML text
                                        // (":F…") or replaces it with a constant, such as the
                                        // BatchID in row 0 or ST's fixed source number.
                                        if (mclsReceived.TagNamesForDetailArray[tmpPtr, miValueFromHerePosInArray] != null)
                                        {
                                            // Determine the process 
                                            if (mclsReceived.TagNamesForDetailArray[tmpPtr, miValueFromHerePosInArray].ToString().StartsWith(":F"))
                                            {
                                                strXMLValue = GetValueForThisElementValue(mclsReceived.TagNamesForDetailArray[tmpPtr, miValueFromHerePosInArray].ToString(), strXMLValue);
                                            }
                                            else
                                            {
                                                strXMLValue = mclsReceived.TagNamesForDetailArray[tmpPtr, miValueFromHerePosInArray];
                                            }
                                        }
                                        // I, B and DC values are written as literals checked by
                                        // FormatNumericLiteral; every other type code is bound as
                                        // a '?' parameter.
                                        if (mclsReceived.TagNamesForDetailArray[tmpPtr, miCharTypePosInArray] != "DC" && mclsReceived.TagNamesForDetailArray[tmpPtr, miCharTypePosInArray] != "I" && mclsReceived.TagNamesForDetailArray[tmpPtr, miCharTypePosInArray] != "B")
                                        {
                                            strTempSQL += "?,";
                                            lstParameterValues.Add(strXMLValue);
                                        }
                                        else
                                        {
                                            string strLiteral = FormatNumericLiteral(strXMLValue, mclsReceived.TagNamesForDetailArray[tmpPtr, miCharTypePosInArray]);
                                            if (strLiteral == null)
                                            {
                                                iRcvResultsFlagTemp = QUERY_FAILURE;
                                                MessageBox.Show("The value for the tag '" + kvpTemp.Key + "' is not valid(018)!");
                                                // This break leaves only the foreach loop; the check
                                                // just below then stops the read loop.
                                                break;
                                            }
                                            strTempSQL += strLiteral + ",";
                                        }
                                    }
                                }
                                if (iRcvResultsFlagTemp != SUCCESS_FLAG)
                                {
                                    break;
                                }
                                DateTime dteTemp = System.DateTime.Now;

                                // Adds one "#<now>#" per date column, using DateTime.ToString() in
                                // the current culture; two columns give "#t#,#t#)".
                                strTempSQL = strTempSQL + string.Join(",", mclsReceived.DetailDateFieldNames.Split(',').Select(f => "#" + dteTemp.ToString() + "#")) + ")";

                                string sAttSQL = strTempDetail + strTempSQL;

                                // The parameter list holds only the '?' values for this record, in
                                // SQL order.
                                if (RunQuery(sAttSQL, lstParameterValues) != SUCCESS_FLAG)
                                {
                                    iRcvResultsFlagTemp = QUERY_FAILURE;
                                    break;
                                }

                                // Clears the values so a tag missing from the next record inserts
                                // "" instead of the previous record's value.
                                for (int i = 0; i < tmpSize; i++)
                                {
                                    dctTagNameWithValues[mclsReceived.TagNamesForDetailArray[i, miTagPosInArray]] = "";
                                }
                            }
                        }
                        else if (reader.NodeType.ToString() == "Comment")
                        {
                            mclsReceived.CheckComments(reader);
                        }
                        else if (reader.NodeType.ToString() == "Element")
                        {
                            if (sTagTemp == "")
                            {
                                sTagTemp = reader.Name.ToString();

                                // The detail XML root must carry the same database token as the
                                // list XML did.
                                if (SS_Project.Cls_Project.DatabaseWebToken != reader.GetAttribute(0))
                                {
                                    iRcvResultsFlagTemp = FAILURE_FLAG;
                                    MessageBox.Show("Major problem!  Token does not match!(003)");
                                    break;
                                }
                                continue;
                            }
                            sCurrentTag = reader.Name.ToString();
                            if (reader.HasAttributes)
                            {
                                if (sCurrentTag == "R")
                                {
                                    try
                                    {
                                        // Convert.ToInt16 accepts only -32768 to 32767, so higher
                                        // record numbers take the (004) path and stop the read.
                                        iRecordCntTemp = Convert.ToInt16(reader.GetAttribute(0));
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show("The attribute for the tag 'R' is not a number(004)!");
                                        iRecordCntTemp = 0;
                                        break;
                                    }
                                }
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.Text)
                        {
                            dctTagNameWithValues[sCurrentTag] = reader.Value.ToString();
                        }
                    }



                    // Stores how many R records were reached, which RetrieveXMLData's caller
                    // writes into the return value.
                    mclsReceived.bcBatches[intPointer].iRecordCnt = iRecordNumber;
                }
                return iRcvResultsFlagTemp;
            }

            private static string FormatNumericLiteral(string strValue, string strCharType)
            {
                string strTrimmed = (strValue ?? "").Trim();
                if (strTrimmed.Length == 0)
                {
                    return "";
                }

                long lngValue;
                if (strCharType == "DC")
                {
                    decimal decValue;
                    if (decimal.TryParse(strTrimmed, NumberStyles.Float, CultureInfo.InvariantCulture, out decValue))
                    {
                        return decValue.ToString(CultureInfo.InvariantCulture);
                    }
                    return null;
                }
                if (strCharType == "B")
                {
                    bool blnValue;
                    if (bool.TryParse(strTrimmed, out blnValue))
                    {
                        return blnValue ? "True" : "False";
                    }
                }
                if (long.TryParse(strTrimmed, NumberStyles.Integer, CultureInfo.InvariantCulture, out lngValue))
                {
                    return lngValue.ToString(CultureInfo.InvariantCulture);
                }
                return null;
            }

            /// <summary>
            /// The date is written between '#' delimiters, so a date containing '#' is rejected, as
            /// is a null one. The user ID is bound as the only parameter. Offerings set
            /// EnteredByUserID, BatchDate and NoteID, and attendance also needs an integer EventID,
            /// or the method returns -1. For any other type strSQL stays empty and RunQuery gets
            /// empty text.
            /// </summary>
            public int UpdateHeaderTable(string sUID, string sEID, string sDate, int iNoteID, int iBatchID)
            {
                string strSQL = "";

                if (sDate == null || sDate.IndexOf('#') > -1)
                {
                    return QUERY_FAILURE;
                }

                if (mclsReceived.DataToRetrieve == OFFERING_BATCH)
                {
                    strSQL = "UPDATE " + mclsReceived.HeaderTableName + " SET EnteredByUserID=?, "
                             + "BatchDate=#" + sDate + "#, " + "NoteID=" + iNoteID.ToString() + " WHERE BatchID=" + iBatchID.ToString();
                }
                else if (mclsReceived.DataToRetrieve == ATTENDANCE_BATCH)
                {
                    long lngEID;
                    if (!long.TryParse((sEID ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out lngEID))
                    {
                        return QUERY_FAILURE;
                    }
                    strSQL = "UPDATE " + mclsReceived.HeaderTableName + " SET UserID=?, "
                            + "EventID=" + lngEID.ToString(CultureInfo.InvariantCulture) + ", " + "EventDate=#" + sDate + "#, " + "NoteID=" + iNoteID.ToString() + " WHERE BatchID=" + iBatchID.ToString();
                }


                return RunQuery(strSQL, strSQL == "" ? null : new List<string> { sUID });
            }

            /// <summary>
            /// Replaces single quotes with double quotes and inserts the note with a time stamp. It
            /// then reads back the NoteID of the row whose CreationDateTime equals that stamp and
            /// returns the first row's ID, or -1 on any failure.
            /// </summary>
            public int GetNoteNewIDnumber(string NoteContents)
            {
                int iReturnValue = NO_BATCH_NUMBER_PULLED;
                DateTime dteTemp = System.DateTime.Now;

                if (NoteContents.IndexOf("'") > -1)
                {
                    NoteContents = NoteContents.Replace("'", @"""");
                }

                string strSQL = "INSERT INTO " + mclsReceived.NoteTableName + " ([Note], CreationDateTime, RevisionDateTime) values(?, #" + dteTemp.ToString() + "#, #" + dteTemp.ToString() + "#)";

                if (RunQuery(strSQL, new List<string> { NoteContents }) == SUCCESS_FLAG)
                {
                    // The same dteTemp text is used for the insert and the lookup, so the SELECT
                    // matches the row just written.
                    strSQL = "SELECT NoteID FROM " + mclsReceived.NoteTableName + " WHERE CreationDateTime = #" + dteTemp.ToString() + "#";
                }
                else
                {
                    strSQL = null;
                }

                if (strSQL != null)
                {
                    OleDbDataReader rd = null;
                    rd = RunQueryForReading(strSQL);
                    if (rd != null)
                    {
                        if (rd.HasRows)
                        {
                            rd.Read();
                            try
                            {
                                iReturnValue = Convert.ToInt32(rd[0].ToString());
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message.ToString() + "(007)");
                                iReturnValue = NO_BATCH_NUMBER_PULLED;
                            }
                        }
                    }
                    else
                    {
                        iReturnValue = NO_BATCH_NUMBER_PULLED;
                    }
                }
                else
                {
                    iReturnValue = NO_BATCH_NUMBER_PULLED;
                }

                // RunQueryForReading leaves the connection open for its reader, so it is closed
                // here once the ID has been read.
                if (mcnn.State.ToString().ToUpper() == "OPEN")
                {
                    mcnn.Close();
                }


                return iReturnValue;
            }

            /// <summary>
            /// Opens the shared connection and returns a reader over the results, leaving the
            /// connection open for the caller to close. On error it shows (013), returns null and
            /// writes a dump file that also names the calling method.
            /// </summary>
            public OleDbDataReader RunQueryForReading(string SQLcommand)
            {
                if (mclsReceived.DebuggingLevel != 0)
                {
                    // -1 is not WRITE_XML_TO_FILE, so this call only matters at level 7, where it
                    // shows the SQL.
                    mclsReceived.DoDebug(-1, SQLcommand, "");
                }

                OleDbCommand cmd = new OleDbCommand();
                OleDbDataReader dte = null;

                cmd.CommandText = SQLcommand;
                try
                {
                    cmd.Connection = mcnn;
                    mcnn.Open();
                    dte = cmd.ExecuteReader();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString() + "(013)");
                    dte = null;

                    Dictionary<string, string> dctTmp = new Dictionary<string, string>();

                    StackTrace stkTrace = new StackTrace();
                    string strFMethodName = stkTrace.GetFrame(1).GetMethod().Name;

                    FieldInfo[] fieldInfos = this.GetType().GetFields();


                    dctTmp.Add("Error Message", ex.Message.ToString());
                    dctTmp.Add("SQL Command", SQLcommand);
                    dctTmp.Add("Current Routine", stkTrace.GetFrame(0).ToString());
                    dctTmp.Add("Trace 01", stkTrace.GetFrame(1).ToString());
                    dctTmp.Add("Trace 02", stkTrace.GetFrame(2).ToString());
                    dctTmp.Add("Method Name", strFMethodName);

                    foreach (FieldInfo fldTmp in fieldInfos)
                    {
                        dctTmp.Add(fldTmp.Name.ToString(), fldTmp.GetValue(this).ToString());
                    }

                    mclsReceived.DumpToFile(dctTmp);

                }

                return dte;
            }
            /// <summary>
            /// Inserts a placeholder header row and reads back its BatchID, returning -1 on any
            /// failure. strDateFieldName is "EventDate" or "BatchDate". UpdateHeaderTable later
            /// overwrites the placeholder date and NoteID.
            /// </summary>
            public int GetNewBatchID(string strDateFieldName)
            {
                DateTime dtTemp = DateTime.Now;
                // The future date and the NoteID value below together let the SELECT that follows
                // find the row this call inserted.
                DateTime dtNewDate = dtTemp.AddDays(520);

                int iReturnValue = NO_BATCH_NUMBER_PULLED;

                string strSQL = "INSERT INTO " + mclsReceived.HeaderTableName + " (" + strDateFieldName + ", CreationDateTime, RevisionDateTime, NoteID) values(#"
                                 + dtNewDate.ToString() + "#, #" + dtTemp.ToString() + "#, #" + dtTemp.ToString()
                                + "#, -1999)";
                if (RunQuery(strSQL) == SUCCESS_FLAG)
                {
                    strSQL = "SELECT BatchID FROM " + mclsReceived.HeaderTableName + " WHERE NoteID = -1999 AND " + strDateFieldName + " = #" + dtNewDate.ToString() + "#";
                    OleDbDataReader reader = RunQueryForReading(strSQL);
                    if (reader != null)
                    {

                        if (reader.HasRows)
                        {

                            reader.Read();
                            try
                            {
                                iReturnValue = Convert.ToInt32(reader[0].ToString());
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message.ToString() + "(006)");
                                iReturnValue = NO_BATCH_NUMBER_PULLED;
                            }
                        }
                        else
                        {
                            iReturnValue = NO_BATCH_NUMBER_PULLED;
                        }
                    }
                    else
                    {
                        iReturnValue = NO_BATCH_NUMBER_PULLED;
                    }
                    // Closes the connection RunQueryForReading left open, whether or not a row was
                    // read.
                    if (mcnn.State.ToString().ToUpper() == "OPEN")
                    {
                        mcnn.Close();
                    }
                }
                else
                {
                    iReturnValue = NO_BATCH_NUMBER_PULLED;
                }



                return iReturnValue;
            }
        #endregion

        #region Events
            /// <summary>
            /// When neither Load nor Import has written anything, it records how many batches were
            /// listed, such as "3 batch(es) not processed\t". The designer also makes this button
            /// the form's CancelButton.
            /// </summary>
            private void btnExit_Click(object sender, EventArgs e)
            {
                if (mstrbBatchesProcessedReturnValue.ToString().Length < 1)
                {
                    mstrbBatchesProcessedReturnValue.Append(mclsReceived.dctTagValues.Count.ToString() + " batch(es) not processed\t");
                }
                Close();
            }

            /// <summary>
            /// ListView.Clear removes both the items and the columns.
            /// </summary>
            private void ReceiveDataToProcess_FormClosing(object sender, FormClosingEventArgs e)
            {
                lvBatchSelection.Clear();


            }

            /// <summary>
            /// If " &amp; " with spaces occurs, only those spaced ampersands are escaped: "A &amp;
            /// B&amp;C" becomes "A &amp;amp; B&amp;C". Otherwise every '&amp;' is escaped, but only
            /// when no "&amp;amp;" is already present: "X&amp;Y" becomes "X&amp;amp;Y", while
            /// "&amp;amp; and &amp;" is returned unchanged.
            /// </summary>
            public static string LookForAndReplaceAmpersandsInXMLText(string strXMLtemp)
            {
                if (strXMLtemp.Contains(" & "))
                {
                    strXMLtemp = strXMLtemp.Replace(" & ", " &amp; ");
                }
                else if (strXMLtemp.Contains("&"))
                {
                    if (!strXMLtemp.Contains("&amp;"))
                    {
                        strXMLtemp = strXMLtemp.Replace("&", "&amp;");
                    }
                }

                return strXMLtemp;
            }
        #endregion
    }
}
