/*
 * Fills the MailingLabelsReport work table in the report database from the label settings on this
 * form. The SELECT is put together from six label-line expressions returned by
 * SS_Labels.BuildLabelInfoSQL, reading from the person-and-contact source and filtered by the
 * "who" choice through SS_Reporting.BuildSQL_WhoFilter. The query runs twice: once only to count
 * rows for the progress bar, then again to insert each row into the work table. Optional blank
 * skip labels go in before the data, each data row can be repeated, and an optional count/date
 * label is added with sort values meant to place it last. Reading uses the main database
 * connection and writing uses the report database connection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ShepherdsStaffWPFControls;
using CheckBox = System.Windows.Forms.CheckBox;
using TextBox = System.Windows.Forms.TextBox;

namespace ShepherdsStaffCentral
{
    public partial class frmR_Labels : Form
    {
        #region GENERAL REPORT METHODS
        
        /// <summary>
        /// Returns true once the work table is filled. Returns false if the user cancels, if the
        /// query finds no rows, or if any exception is raised; in that last case the error is first
        /// passed to SS_ErrorHandling.
        /// </summary>
        private bool FillWorkTableForInfoLabels()
        {
            try
            {
                // Build a source table based on the selected label lines.
                // -----------------------------------------------------
                StringBuilder strSQLBuilder = new StringBuilder();
                // Only ever set to SS_DB.V_PersonAndContactSource below; it becomes the FROM
                // source, aliased as p.
                string strWhoSourceTable = string.Empty;

                // Read the label sort order from the SortBy cbo.
                int intSortByIndex = ((SS_Data.SS_KeyValuePair)cboSortBy.SelectedItem).Key;

                bool bSkip = chkSkipLabels.Checked;
                // Number of empty labels written before the data. They are written only when the
                // skip box is checked and the label-report option is not selected.
                int intSkipLabelCount = (int)updnSkipLabels.Value;

                bool bRepeat = chkRepeatLabels.Checked;
                // Total copies per record, counting the first. With a value of 3, each record is
                // written once and then twice more, so values of 0 or 1 add no extra copies.
                int intRepeatLabelCount = (int)updnRepeatLabels.Value;

                // Counts data labels written, including repeats but not skip labels. It supplies
                // the number shown on the trailing count label.
                int intLabelDetailCount = 0;

                // Two connections are held together: cnnDb1 reads the source rows while cnnDbWrite
                // inserts into the report database. Both are disposed when the using blocks end,
                // on every return path.
                using (OleDbConnection cnnDb1 = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    using (OleDbConnection cnnDbWrite = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        // Clear the report work table.
                        cnnDbWrite.Open();

                        // The work table is emptied on each run, before any check for data, so a
                        // run that finds no rows or is cancelled does not leave rows from an
                        // earlier run.
                        OleDbCommand cmdDbReport = new OleDbCommand("DELETE * FROM MailingLabelsReport;", cnnDbWrite);
                        cmdDbReport.ExecuteNonQuery();

                        // Build the report's source data.
                        strSQLBuilder.Clear();
                        // HouseID and PersonID are read back by name and cast to int for every
                        // data row.
                        strSQLBuilder.Append("SELECT HouseID, PersonID, ");

                        strWhoSourceTable = SS_DB.V_PersonAndContactSource;

                        StringBuilder strlInformationToReport = new StringBuilder();

                        // Build the label line columns.
                        strlInformationToReport.Append(SS_Labels.BuildLabelInfoSQL(ref cboInfoLine1, ref txtInfoLine1) + "AS LabelLine1, ");
                        strlInformationToReport.Append(SS_Labels.BuildLabelInfoSQL(ref cboInfoLine2, ref txtInfoLine2) + "AS LabelLine2, ");
                        strlInformationToReport.Append(SS_Labels.BuildLabelInfoSQL(ref cboInfoLine3, ref txtInfoLine3) + "AS LabelLine3, ");
                        strlInformationToReport.Append(SS_Labels.BuildLabelInfoSQL(ref cboInfoLine4, ref txtInfoLine4) + "AS LabelLine4, ");
                        strlInformationToReport.Append(SS_Labels.BuildLabelInfoSQL(ref cboInfoLine5, ref txtInfoLine5) + "AS LabelLine5, ");
                        // The last line has no trailing comma because the FROM clause comes next.
                        strlInformationToReport.Append(SS_Labels.BuildLabelInfoSQL(ref cboInfoLine6, ref txtInfoLine6) + "AS LabelLine6 ");

                        strSQLBuilder.Append(strlInformationToReport.ToString());

                        strSQLBuilder.Append("FROM " + strWhoSourceTable + " AS p ");

                        // Build primary WHO WHERE clause segment for this report.
                        int intWho = ((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key;
                        // Called before the filter is built, with the same who key that is passed
                        // to BuildSQL_WhoFilter.
                        RefreshReportWhoSource((int)intWho);

                        StringBuilder strlNotification = new StringBuilder();

                        // Opened here because the visitor-definition lookup and both readers below
                        // all need this connection open.
                        cnnDb1.Open();

                        // The result is passed by ref into the filter builder together with the
                        // form's mstrReport_ and mintReport_ fields.
                        string strVisitor = SS_Project.Cls_Project.GetUserDefinedVisitorsDefinitionINClause(in cnnDb1);
                        string strColumnDelimiter = SS_Reporting.BuildSQL_WhoFilter(intWho, ref mstrReport_SubgroupTempTable, mbytReport_ListType, ref mstrReport_ListName, ref mstrReport_ListCategory, ref strVisitor, mintReport_PersonID, mintReport_HouseholdID, in strlNotification);

                        // The returned string is used as the WHERE condition. When it is empty, no
                        // WHERE is appended and every row of the source view is read.
                        if (strColumnDelimiter.Length > 0)
                        {
                            strSQLBuilder.Append("WHERE " + strColumnDelimiter + " ");
                        }

                        // Right here, count records for the progress bar.
                        OleDbCommand cmdLabelSource = new OleDbCommand(strSQLBuilder.ToString(), cnnDb1);

                        int lngProgressBarCount = 0;
                        int lngProgressBarValue = 0;

                        // First pass, used only to count rows. The same command is run again below
                        // for the real work, so the query runs twice against the database.
                        using (OleDbDataReader drReportLabels = cmdLabelSource.ExecuteReader(CommandBehavior.Default))
                        {
                            if (drReportLabels.HasRows)
                            {
                                while (drReportLabels.Read())
                                {
                                    lngProgressBarCount++;
                                }
                            }
                        }

                        // Cycle through data and build labels.
                        // Load data with format values. Loop through records here.
                        InitProgressBar(lngProgressBarCount, true);

                        // Second pass over the same query. HasRows is checked on this reader, so a
                        // query with no rows shows the no-data message and returns false, leaving
                        // the work table empty.
                        using (OleDbDataReader drAllRecords = cmdLabelSource.ExecuteReader(CommandBehavior.Default))
                        {
                            if (drAllRecords.HasRows)
                            {
                                // First prefill the report database for count purposes.
                                cmdDbReport.CommandText = "INSERT INTO MailingLabelsReport (HouseID, PersonID, LabelLine1, LabelLine2, LabelLine3, LabelLine4, LabelLine5, LabelLine6, CarrierRoute, PostalCode, Plus4, SortingField1, SortingField2, SortingField3) VALUES (@HouseID, @PersonID, @LabelLine1, @LabelLine2, @LabelLine3, @LabelLine4, @LabelLine5, @LabelLine6, @CarrierRoute, @PostalCode, @Plus4, @SortingField1, @SortingField2, @SortingField3);";
                                cmdDbReport.Parameters.Clear();
                                cmdDbReport.Parameters.Add("@HouseID", OleDbType.Integer);
                                cmdDbReport.Parameters.Add("@PersonID", OleDbType.Integer);
                                cmdDbReport.Parameters.Add("@LabelLine1", OleDbType.VarChar);
                                cmdDbReport.Parameters.Add("@LabelLine2", OleDbType.VarChar);
                                cmdDbReport.Parameters.Add("@LabelLine3", OleDbType.VarChar);
                                cmdDbReport.Parameters.Add("@LabelLine4", OleDbType.VarChar);
                                cmdDbReport.Parameters.Add("@LabelLine5", OleDbType.VarChar);
                                cmdDbReport.Parameters.Add("@LabelLine6", OleDbType.VarChar);
                                cmdDbReport.Parameters.Add("@CarrierRoute", OleDbType.VarChar);
                                cmdDbReport.Parameters.Add("@PostalCode", OleDbType.VarChar);
                                cmdDbReport.Parameters.Add("@Plus4", OleDbType.VarChar);
                                cmdDbReport.Parameters.Add("@SortingField1", OleDbType.VarChar);
                                cmdDbReport.Parameters.Add("@SortingField2", OleDbType.VarChar);
                                cmdDbReport.Parameters.Add("@SortingField3", OleDbType.VarChar);

                                // Skip labels fill the unused positions at the start of a partly
                                // used label sheet. They are written only for label output, not
                                // when the label-report option is selected.
                                if (bSkip && !rdoWhat_LabelReport.Checked)
                                {
                                    // Add sheet-saver labels to the output list.
                                    for (int i = 0; i < intSkipLabelCount; i++)
                                    {
                                        // Zero IDs and null label lines make a blank label. All
                                        // three sorting fields are set to the same " _" value, so
                                        // the skip labels share one identical sort key.
                                        cmdDbReport.Parameters["@HouseID"].Value = 0;
                                        cmdDbReport.Parameters["@PersonID"].Value = 0;
                                        cmdDbReport.Parameters["@LabelLine1"].Value = DBNull.Value;
                                        cmdDbReport.Parameters["@LabelLine2"].Value = DBNull.Value;
                                        cmdDbReport.Parameters["@LabelLine3"].Value = DBNull.Value;
                                        cmdDbReport.Parameters["@LabelLine4"].Value = DBNull.Value;
                                        cmdDbReport.Parameters["@LabelLine5"].Value = DBNull.Value;
                                        cmdDbReport.Parameters["@LabelLine6"].Value = DBNull.Value;
                                        cmdDbReport.Parameters["@CarrierRoute"].Value = DBNull.Value;
                                        cmdDbReport.Parameters["@PostalCode"].Value = DBNull.Value;
                                        cmdDbReport.Parameters["@Plus4"].Value = DBNull.Value;
                                        cmdDbReport.Parameters["@SortingField1"].Value = " _";
                                        cmdDbReport.Parameters["@SortingField2"].Value = " _";
                                        cmdDbReport.Parameters["@SortingField3"].Value = " _";
                                        cmdDbReport.ExecuteNonQuery();
                                    }
                                }

                                // Reset the label count.
                                intLabelDetailCount = 0;

                                // Write all the report records to data for count purposes.
                                while (drAllRecords.Read())
                                {
                                    // The cancel flag is checked before each record. On cancel the
                                    // loop stops before counting or inserting that record, and the
                                    // rows already inserted stay in the table until the next run
                                    // clears it.
                                    if (mbCancelProgressBar)
                                        break;
                                    else
                                        intLabelDetailCount++;

                                    lngProgressBarValue++;
                                    ctlSSProgressBar1.ProgressBarValue = lngProgressBarValue;
                                    // Lets the form repaint and handle pending input while the
                                    // loop runs. That is the only way mbCancelProgressBar can
                                    // change during the loop.
                                    Application.DoEvents();
                                    Cursor.Current = Cursors.WaitCursor;

                                    // A null HouseID or PersonID makes this cast throw. That
                                    // exception is caught at the end of the method, reported, and
                                    // the method returns false.
                                    cmdDbReport.Parameters["@HouseID"].Value = (int)drAllRecords["HouseID"];
                                    cmdDbReport.Parameters["@PersonID"].Value = (int)drAllRecords["PersonID"];

                                    // Label values are copied unchanged from the reader, DBNull
                                    // included, so an empty line stays null in the work table.
                                    cmdDbReport.Parameters["@LabelLine1"].Value = drAllRecords["LabelLine1"];
                                    cmdDbReport.Parameters["@LabelLine2"].Value = drAllRecords["LabelLine2"];
                                    cmdDbReport.Parameters["@LabelLine3"].Value = drAllRecords["LabelLine3"];
                                    cmdDbReport.Parameters["@LabelLine4"].Value = drAllRecords["LabelLine4"];
                                    cmdDbReport.Parameters["@LabelLine5"].Value = drAllRecords["LabelLine5"];
                                    cmdDbReport.Parameters["@LabelLine6"].Value = drAllRecords["LabelLine6"];

                                    /*This data is not part of the Labels output at this time.*/
                                    cmdDbReport.Parameters["@CarrierRoute"].Value = DBNull.Value;
                                    cmdDbReport.Parameters["@PostalCode"].Value = DBNull.Value;
                                    cmdDbReport.Parameters["@Plus4"].Value = DBNull.Value;

                                    // Most sorting will be done in the report itself. But just for fun let's make 
                                    // these data-entry orderable by a few of the other fields that are displayed.
                                    switch (intSortByIndex)
                                    {
                                        case (int)SS_Labels.geLabelSortBy.Line1Then2Then3: // "Line 1 > 3 sort"
                                            cmdDbReport.Parameters["@SortingField1"].Value = drAllRecords["LabelLine1"];
                                            cmdDbReport.Parameters["@SortingField2"].Value = drAllRecords["LabelLine2"];
                                            cmdDbReport.Parameters["@SortingField3"].Value = drAllRecords["LabelLine3"];
                                            break;
                                        case (int)SS_Labels.geLabelSortBy.Line2Then3Then1: // "Line 2 > 1 sort"
                                            cmdDbReport.Parameters["@SortingField1"].Value = drAllRecords["LabelLine2"];
                                            cmdDbReport.Parameters["@SortingField2"].Value = drAllRecords["LabelLine3"];
                                            cmdDbReport.Parameters["@SortingField3"].Value = drAllRecords["LabelLine1"];
                                            break;
                                        case (int)SS_Labels.geLabelSortBy.Line5Then1Then2: //Line 5 > 1 > 2
                                            cmdDbReport.Parameters["@SortingField1"].Value = drAllRecords["LabelLine5"];
                                            cmdDbReport.Parameters["@SortingField2"].Value = drAllRecords["LabelLine1"];
                                            cmdDbReport.Parameters["@SortingField3"].Value = drAllRecords["LabelLine2"];
                                            break;
                                        case (int)SS_Labels.geLabelSortBy.Line5Then6Then1: // "Line 5 > 6 > 1 sort"
                                            cmdDbReport.Parameters["@SortingField1"].Value = drAllRecords["LabelLine5"];
                                            cmdDbReport.Parameters["@SortingField2"].Value = drAllRecords["LabelLine6"];
                                            cmdDbReport.Parameters["@SortingField3"].Value = drAllRecords["LabelLine1"];
                                            break;
                                        default:
                                            cmdDbReport.Parameters["@SortingField1"].Value = DBNull.Value;
                                            cmdDbReport.Parameters["@SortingField2"].Value = DBNull.Value;
                                            cmdDbReport.Parameters["@SortingField3"].Value = DBNull.Value;
                                            break;
                                    }

                                    // The parameters keep their values after this call, so the
                                    // repeat loop below can run the same insert again unchanged.
                                    cmdDbReport.ExecuteNonQuery();

                                    if (bRepeat)
                                    {
                                        // Writes intRepeatLabelCount minus one extra copies. For
                                        // example, 10 records with a repeat count of 3 give 30
                                        // inserts and a label count of 30.
                                        for (int i = 0; i < (intRepeatLabelCount - 1); i++)
                                        {
                                            intLabelDetailCount++;

                                            cmdDbReport.ExecuteNonQuery();
                                        }
                                    }
                                }

                                // A finished run sets the bar to full. On cancel, the flag is
                                // cleared so the next run starts uncancelled, and false is
                                // returned without adding the count label.
                                if (!mbCancelProgressBar)
                                {
                                    ctlSSProgressBar1.ProgressBarValue = lngProgressBarCount;
                                }
                                else
                                {
                                    mbCancelProgressBar = false;
                                    return false;
                                }

                                // This label shows intLabelDetailCount, so skip labels and the
                                // count label itself are not included in the number.
                                if (chkIncludeLabelCountAndDate.Checked)
                                {
                                    // Add count and time labels to the bottom of the output list.
                                    cmdDbReport.Parameters["@HouseID"].Value = 0;
                                    cmdDbReport.Parameters["@PersonID"].Value = 0;
                                    // With 10 records and a repeat count of 3 this reads "Label
                                    // count: 30".
                                    cmdDbReport.Parameters["@LabelLine1"].Value = "Label count: " + intLabelDetailCount;
                                    // Date and time come from two separate reads of DateTime.Now
                                    // and are formatted with the current culture's short patterns.
                                    cmdDbReport.Parameters["@LabelLine2"].Value = "Date: " + System.DateTime.Now.ToShortDateString();
                                    cmdDbReport.Parameters["@LabelLine3"].Value = "Time: " + System.DateTime.Now.ToShortTimeString();
                                    cmdDbReport.Parameters["@LabelLine4"].Value = "Printed by: " + SS_UserInfo.Cls_UserDetail.UserID;
                                    cmdDbReport.Parameters["@LabelLine5"].Value = DBNull.Value;
                                    cmdDbReport.Parameters["@LabelLine6"].Value = DBNull.Value;

                                    /*This data is not part of the Labels output at this time.*/
                                    cmdDbReport.Parameters["@CarrierRoute"].Value = DBNull.Value;
                                    cmdDbReport.Parameters["@PostalCode"].Value = DBNull.Value;
                                    cmdDbReport.Parameters["@Plus4"].Value = DBNull.Value;

                                    // Sort values that place this label after all others.
                                    cmdDbReport.Parameters["@SortingField1"].Value = "zzzzzzzzzz1";
                                    cmdDbReport.Parameters["@SortingField2"].Value = "zzzzzzzzzz2";
                                    cmdDbReport.Parameters["@SortingField3"].Value = "zzzzzzzzzz3";

                                    cmdDbReport.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                SS_Messaging.DisplayNoDataFoundMsg();
                                return false;
                            }
                        }
                    }
                }
                // Reached only when data was found and the run was not cancelled, with the work
                // table filled.
                return true;
            }
            catch (Exception ex)
            {
                // Every exception in this method, whether from SQL, a cast, or the controls, ends
                // here. The method and type names are taken through reflection and passed to
                // SS_ErrorHandling.ProcessError, then false is returned.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        #endregion
    }
}
