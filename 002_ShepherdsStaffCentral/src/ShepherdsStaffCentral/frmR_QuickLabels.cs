using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
    using static SS_Data;
    using static SS_Reporting;

    public partial class frmR_QuickLabels : Form
    {
        // where did we come from?
        string mstrSourceTableName = string.Empty;

        // field content and field source constants
        private const string mucUNKNOWN = "<UNKNOWN>";

        // user interface settings
        SS_UI.Cls_FormSettings mclsFormSettings = new SS_UI.Cls_FormSettings();

        /// <summary>
        /// Name of the work table in the report database. PrintReport creates and clears the table
        /// by this name, but the fill methods' SQL text hard-codes the same table name, so renaming
        /// it means changing both places.
        /// </summary>
        private const string mucMailingLabelsReportTableName = "MailingLabelsReport";
        /// <summary>
        /// Context code supplied by the constructor. Only the value "P" is ever tested: it selects
        /// the true flag passed when the sort-by list is loaded in SetupUI and in the default
        /// branch of ProcessAddresseeSelection.
        /// </summary>
        private string mstrContext = "H";

        // label selection
        private SS_ReportWriter.Cls_LabelLibrary mclsLayout = new SS_ReportWriter.Cls_LabelLibrary();
        
        // progress bar
        private bool mbCancelProgressBar = false;

        #region "Form Wide Stuff"

        /// <summary>
        /// Raised from the FormClosed handler with this form as sender. Because the event is
        /// static, every instance raises it to the same subscribers, and a subscriber stays
        /// referenced by the event until it unsubscribes.
        /// </summary>
        public static event EventHandler FormHasClosed;

        // the argument in the constructor is the exact OleDbTable name
        // the report is based upon
        public frmR_QuickLabels(string strSourceTableName, ref string strCaption, string strContext)
        {
            // Both values are stored before InitializeComponent, so they are already set when the
            // Load handler runs SetupUI, which reads mstrContext. The source table name is used
            // later by both fill methods and by the chronological numbering pass. strCaption is
            // passed by ref but is only read, to fill the heading label.
            mstrSourceTableName = strSourceTableName;
            mstrContext = strContext;

            InitializeComponent();

            // specify the caption
            lblInfo.Text = strCaption;

            WireUpEvents();
        }

        private void frmR_QuickLabels_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The null test avoids invoking an event that has no subscribers. Any exception
                // thrown by a subscriber lands in the catch below and goes to the shared error
                // handler instead of escaping from the closing form.
                if (!(FormHasClosed == null))
                {
                        FormHasClosed(this, new System.EventArgs());
                }
            }

            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void frmR_QuickLabels_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 27 is Esc. The cancel button is visible only between InitProgressBar
            // and ResetProgressBar, so its visibility doubles as the busy test. During a fill, Esc
            // only sets the flag the fill loop polls and is marked handled; otherwise Esc closes
            // the form, and FormClosing then saves the settings.
            if ((int)e.KeyChar == 27)
            {
                // if we find ESC when the progress bar is visible, cancel it
                // otherwise, close the form
                if (btnCancelProgressBar.Visible)
                {
                    mbCancelProgressBar = true;
                    e.Handled = true;
                }
                else
                    this.Close();
            }
        }

        private void frmR_QuickLabels_Load(object sender, EventArgs e)
        {
            // Combo loading and restoring of saved settings happen here rather than in the
            // constructor, once the form is loading and every control exists.
            SetupUI();
        }

        #endregion

        #region "Form Closing Stuff"

        private void frmR_QuickLabels_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Settings are saved before mclsFormSettings is disposed, because the save writes
                // through that object; the two calls cannot be swapped. A failure in either call
                // is reported but does not stop the close, since e.Cancel is never set.
                SaveFormPositionAndSettings();
                mclsFormSettings.Dispose();
            }

            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        #endregion

        #region "General Utility Routines"

        /// <summary>
        /// Only sets the flag. The running fill loop sees it on its next row, because the
        /// Application.DoEvents call inside that loop is what lets this click be processed while
        /// the fill is still running.
        /// </summary>
        private void btnCancelProgressBar_Click(object sender, EventArgs e)
        {
            // cancel the progress bar
            mbCancelProgressBar = true;
        }

        private void btnHelp_Click(System.Object sender, System.EventArgs e)
        {
            SS_Help.LaunchHelp(SS_Help.WebHelpID_MailingLabels, false);
        }

        // this routine disables the calling form while a secondary form is
        // in progress
        private void DimTheForm(bool bDimIt)
        {
            try
            {
                // The active control is captured before dimming so that focus can be put back on
                // it when bDimIt is false.
                Control calledActiveControl = ActiveControl;
                SuspendLayout();
                // Only the form's direct children are passed to SS_UI.DimControl; whether nested
                // controls are also affected is up to that helper. SuspendLayout and ResumeLayout
                // bracket the loop so the form lays out once instead of once per control.
                foreach (Control mCtl in Controls)
                {
                    SS_UI.DimControl(mCtl, bDimIt);
                }

                // The form uses WhiteSmoke while dimmed and White otherwise, which matches the
                // BackColor set in the designer.
                BackColor = bDimIt ? System.Drawing.Color.WhiteSmoke : System.Drawing.Color.White;
                ResumeLayout();

                // restore the active control
                if (!bDimIt)
                    ActiveControl = calledActiveControl;
            }

            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        // fill the work table for the information label process
        private bool FillWorkTableForInfoLabels(bool bIsHouseholdLabels)
        {
            // Returns true when the work table was filled, and false on no data, on cancel or on
            // error; PrintReport opens the preview only on true. Each label's six lines come from
            // SQL fragments that SS_Labels.BuildLabelInfoSQL builds from the matching combo and
            // text box pair. The postal columns are always written as null, because these rows
            // carry no address.
            try
            {
                StringBuilder strbSQL = new StringBuilder();
                string strViewToUse = string.Empty;
                // The cast assumes the sort combo has a selected SS_KeyValuePair item; a null
                // selection throws, is caught below and makes the method return false. The key
                // chooses which label lines feed the three sorting fields later on.
                int intSortOrder = ((SS_KeyValuePair)cboSortBy.SelectedItem).Key;
                // The skip and repeat settings are read once, before the loop, so the loops below
                // use one snapshot even though DoEvents lets the user interface run during the
                // fill.
                bool bIncludeBlankLabels = chkSkipLabels.Checked;
                int intBlankLabelsToskip = (int)updnSkipLabels.Value;
                bool bRepeatLabels = chkRepeatLabels.Checked;
                int intRepeatLabelCount = (int)updnRepeatLabels.Value;
                int intLabelCount = 0;

                // Two connections are needed: cnnPerson reads the person data and cnnReport writes
                // the work table. The using blocks close both even when the method returns early
                // from inside.
                using (OleDbConnection cnnPerson = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    using (OleDbConnection cnnReport = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        cnnReport.Open();

                        // clear the work table
                        OleDbCommand cmdDeleteWorkTable = new OleDbCommand("DELETE * FROM MailingLabelsReport;", cnnReport);
                        // The DELETE runs first so every print starts from an empty work table.
                        // The same command object is then turned into the parameterized INSERT
                        // below, and, in the mailing fill, into the chronological UPDATE as well.
                        cmdDeleteWorkTable.ExecuteNonQuery();

                        // fill the work table
                        strbSQL.Clear();
                        // HouseID and PersonID are selected by name because the insert loop casts
                        // both to int. The six line expressions that follow are aliased LabelLine1
                        // to LabelLine6 so the reader can fetch them by name.
                        strbSQL.Append("SELECT HouseID, PersonID, ");
                        StringBuilder strbSQL_LabelInfo = new StringBuilder();
                        strbSQL_LabelInfo.Append(SS_Labels.BuildLabelInfoSQL(ref cboInfoLine1, ref txtInfoLine1) + "AS LabelLine1, ");
                        strbSQL_LabelInfo.Append(SS_Labels.BuildLabelInfoSQL(ref cboInfoLine2, ref txtInfoLine2) + "AS LabelLine2, ");
                        strbSQL_LabelInfo.Append(SS_Labels.BuildLabelInfoSQL(ref cboInfoLine3, ref txtInfoLine3) + "AS LabelLine3, ");
                        strbSQL_LabelInfo.Append(SS_Labels.BuildLabelInfoSQL(ref cboInfoLine4, ref txtInfoLine4) + "AS LabelLine4, ");
                        strbSQL_LabelInfo.Append(SS_Labels.BuildLabelInfoSQL(ref cboInfoLine5, ref txtInfoLine5) + "AS LabelLine5, ");
                        strbSQL_LabelInfo.Append(SS_Labels.BuildLabelInfoSQL(ref cboInfoLine6, ref txtInfoLine6) + "AS LabelLine6 ");
                        strbSQL.Append(strbSQL_LabelInfo.ToString());

                        // decide on the view to use
                        strViewToUse = SS_DB.V_PersonAndContactSource;

                        // we need to join with the source table from the configuration string for the database
                        strbSQL.Append("FROM " + strViewToUse + " AS p ");
                        // The IN clause is Access/Jet syntax that lets a query on the person
                        // database read a table stored in another database file, here the source
                        // table in the report database. In household mode this becomes WHERE
                        // EXISTS (SELECT 1 FROM <source> IN '<report db>' WHERE HouseID =
                        // p.HouseID); person mode joins on PersonID instead.
                        strbSQL.Append("WHERE EXISTS (SELECT 1 FROM " + mstrSourceTableName + " IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + " WHERE " + (bIsHouseholdLabels ? "HouseID" : "PersonID") + " = p." + (bIsHouseholdLabels ? "HouseID" : "PersonID") + ") ");

                        cnnPerson.Open();

                        // count the rows to fill to initialize the progress bar
                        OleDbCommand cmdRowCount = new OleDbCommand(strbSQL.ToString(), cnnPerson);
                        // The same query runs twice. This first pass only counts rows, so that the
                        // progress bar maximum is known before any insert happens.
                        int intFillCountRowCount = 0;
                        int intItemsFilled = 0;
                        using (OleDbDataReader dtrRowCount = cmdRowCount.ExecuteReader(CommandBehavior.Default))
                        {
                            if (dtrRowCount.HasRows)
                            {
                                while (dtrRowCount.Read())
                                {
                                    intFillCountRowCount += 1;
                                }
                            }
                        }
                        // InitProgressBar shows the bar and the cancel button. PrintReport's
                        // finally block hides both again, whether the fill succeeds, fails or is
                        // cancelled.
                        InitProgressBar(intFillCountRowCount);

                        // The second execution of the same command returns the rows to insert. The
                        // counting reader has already been closed by its using block, which frees
                        // the connection for this reader.
                        using (OleDbDataReader dtrWorkTable = cmdRowCount.ExecuteReader(CommandBehavior.Default))
                        {
                            if (dtrWorkTable.HasRows)
                            {
                                // use a new command as the template for adding rows to the work table
                                cmdDeleteWorkTable.CommandText = "INSERT INTO MailingLabelsReport (HouseID, PersonID, LabelLine1, LabelLine2, LabelLine3, LabelLine4, LabelLine5, LabelLine6, CarrierRoute, PostalCode, Zip5, Plus4, SortingField1, SortingField2, SortingField3) VALUES (@HouseID, @PersonID, @LabelLine1, @LabelLine2, @LabelLine3, @LabelLine4, @LabelLine5, @LabelLine6, @CarrierRoute, @PostalCode, @Zip5, @Plus4, @SortingField1, @SortingField2, @SortingField3);";
                                // The parameters are cleared because the command had none for the
                                // DELETE, then added in the same order as the VALUES list. OLE DB
                                // binds parameters by position, not by their @ names, so the Add
                                // order must keep matching the column order.
                                cmdDeleteWorkTable.Parameters.Clear();
                                cmdDeleteWorkTable.Parameters.Add("@HouseID", OleDbType.Integer);
                                cmdDeleteWorkTable.Parameters.Add("@PersonID", OleDbType.Integer);
                                cmdDeleteWorkTable.Parameters.Add("@LabelLine1", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@LabelLine2", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@LabelLine3", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@LabelLine4", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@LabelLine5", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@LabelLine6", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@CarrierRoute", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@PostalCode", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@Zip5", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@Plus4", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@SortingField1", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@SortingField2", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@SortingField3", OleDbType.VarChar);

                                // skip labels if requested
                                if (bIncludeBlankLabels && !rdoWhat_LabelReport.Checked)
                                {
                                    // Inserts intBlankLabelsToskip empty rows ahead of the real
                                    // labels. For example, 3 runs I = 0, 1, 2 and writes three
                                    // blank rows, while 0 writes none. The report radio button
                                    // blocks this step, and the count report mode also hides the
                                    // skip option.
                                    for (int I = 0, loopTo = intBlankLabelsToskip - 1; I <= loopTo; I++)
                                    {
                                        // put a blank row in place
                                        cmdDeleteWorkTable.Parameters["@HouseID"].Value = 0;
                                        cmdDeleteWorkTable.Parameters["@PersonID"].Value = 0;
                                        cmdDeleteWorkTable.Parameters["@LabelLine1"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@LabelLine2"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@LabelLine3"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@LabelLine4"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@LabelLine5"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@LabelLine6"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@CarrierRoute"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@PostalCode"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@Zip5"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@Plus4"].Value = System.DBNull.Value;

                                        // make this row stand alone at the beginning of the sort
                                        cmdDeleteWorkTable.Parameters["@SortingField1"].Value = " _";
                                        cmdDeleteWorkTable.Parameters["@SortingField2"].Value = " _";
                                        cmdDeleteWorkTable.Parameters["@SortingField3"].Value = " _";

                                        // write the row
                                        cmdDeleteWorkTable.ExecuteNonQuery();
                                    }
                                }

                                // Counts the labels written, repeats included, for the optional
                                // count row. The blank skip rows written above are not counted.
                                intLabelCount = 0;

                                // The cancel flag is checked at the top of each pass, so a
                                // cancelled run stops before counting or writing the current row.
                                // Rows already inserted stay in the table until the next DELETE or
                                // PrintReport's cleanup, and the false return keeps them from
                                // printing.
                                while (dtrWorkTable.Read())
                                {
                                    // watch for cancel while we're stepping through the records
                                    if (mbCancelProgressBar)
                                        break;

                                    intLabelCount += 1;

                                    // update the progress bar
                                    intItemsFilled += 1;
                                    // The bar advances one step per source row, not per written
                                    // row, so repeated copies never push it past the maximum set
                                    // from the row count.
                                    ctlSSProgressBar1.ProgressBarValue = intItemsFilled;

                                    // give the Windows message queue a chance to paint the form
                                    Application.DoEvents();
                                    // DoEvents processes pending window messages, which is what
                                    // lets the cancel click or Esc reach their handlers mid-loop.
                                    // The wait cursor is set again after it.
                                    Cursor.Current = Cursors.WaitCursor;

                                    // The direct int casts assume the view returns non-null
                                    // integer IDs. A DBNull value would throw and end the fill
                                    // through the catch, returning false.
                                    cmdDeleteWorkTable.Parameters["@HouseID"].Value = (int)dtrWorkTable["HouseID"];
                                    cmdDeleteWorkTable.Parameters["@PersonID"].Value = (int)dtrWorkTable["PersonID"];
                                    cmdDeleteWorkTable.Parameters["@LabelLine1"].Value = dtrWorkTable["LabelLine1"];
                                    cmdDeleteWorkTable.Parameters["@LabelLine2"].Value = dtrWorkTable["LabelLine2"];
                                    cmdDeleteWorkTable.Parameters["@LabelLine3"].Value = dtrWorkTable["LabelLine3"];
                                    cmdDeleteWorkTable.Parameters["@LabelLine4"].Value = dtrWorkTable["LabelLine4"];
                                    cmdDeleteWorkTable.Parameters["@LabelLine5"].Value = dtrWorkTable["LabelLine5"];
                                    cmdDeleteWorkTable.Parameters["@LabelLine6"].Value = dtrWorkTable["LabelLine6"];
                                    // Information labels have no postal data, so these four
                                    // columns are set to null explicitly on every row.
                                    cmdDeleteWorkTable.Parameters["@CarrierRoute"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@PostalCode"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@Zip5"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@Plus4"].Value = System.DBNull.Value;

                                    switch (intSortOrder)            // proper sort order
                                    {
                                        case 20:
                                            {
                                                // prepare the sort record
                                                cmdDeleteWorkTable.Parameters["@SortingField1"].Value = dtrWorkTable["LabelLine1"];
                                                cmdDeleteWorkTable.Parameters["@SortingField2"].Value = dtrWorkTable["LabelLine2"];
                                                cmdDeleteWorkTable.Parameters["@SortingField3"].Value = dtrWorkTable["LabelLine3"];
                                                break;
                                            }
                                        case 21:
                                            {
                                                // prepare the sort record
                                                cmdDeleteWorkTable.Parameters["@SortingField1"].Value = dtrWorkTable["LabelLine2"];
                                                cmdDeleteWorkTable.Parameters["@SortingField2"].Value = dtrWorkTable["LabelLine3"];
                                                cmdDeleteWorkTable.Parameters["@SortingField3"].Value = dtrWorkTable["LabelLine1"];
                                                break;
                                            }
                                        case 22:
                                            {
                                                // prepare the sort record
                                                cmdDeleteWorkTable.Parameters["@SortingField1"].Value = dtrWorkTable["LabelLine5"];
                                                cmdDeleteWorkTable.Parameters["@SortingField2"].Value = dtrWorkTable["LabelLine1"];
                                                cmdDeleteWorkTable.Parameters["@SortingField3"].Value = dtrWorkTable["LabelLine2"];
                                                break;
                                            }
                                        case 23:
                                            {
                                                // prepare the sort record
                                                cmdDeleteWorkTable.Parameters["@SortingField1"].Value = dtrWorkTable["LabelLine5"];
                                                cmdDeleteWorkTable.Parameters["@SortingField2"].Value = dtrWorkTable["LabelLine6"];
                                                cmdDeleteWorkTable.Parameters["@SortingField3"].Value = dtrWorkTable["LabelLine1"];
                                                break;
                                            }
                                        default:
                                            {
                                                cmdDeleteWorkTable.Parameters["@SortingField1"].Value = System.DBNull.Value;
                                                cmdDeleteWorkTable.Parameters["@SortingField2"].Value = System.DBNull.Value;
                                                cmdDeleteWorkTable.Parameters["@SortingField3"].Value = System.DBNull.Value;
                                                break;
                                            }
                                    }

                                    // write the record
                                    cmdDeleteWorkTable.ExecuteNonQuery();

                                    // if we want to repeat each label, insert an additional row of the same
                                    if (bRepeatLabels)
                                    {
                                        // Re-executes the insert with the parameter values still
                                        // set, writing intRepeatLabelCount - 1 extra copies so
                                        // that each label appears intRepeatLabelCount times in
                                        // all. For example, 3 runs I = 1, 2 and adds two rows. The
                                        // updown's minimum of 1 means this loop can run zero
                                        // times.
                                        for (int I = 1, loopTo1 = intRepeatLabelCount - 1; I <= loopTo1; I++)
                                        {
                                            intLabelCount += 1;

                                            // write the record
                                            cmdDeleteWorkTable.ExecuteNonQuery();
                                        }
                                    }
                                }

                                // did the process complete?
                                if (mbCancelProgressBar == false)
                                {
                                    // end the progress bar by forcing it to 100%
                                    ctlSSProgressBar1.ProgressBarValue = intFillCountRowCount;
                                }
                                else
                                {
                                    // clear the cancel flag
                                    mbCancelProgressBar = false;
                                    // The flag is reset before returning, so the next print does
                                    // not see a leftover cancel and stop at its first row.
                                    return false;
                                }

                                // check to see if we want to include the label count and date
                                // printed at the end of the label print file
                                if (chkIncludeLabelCountAndDate.Checked)
                                {
                                    // The count row is written after the loop, when intLabelCount
                                    // is final. Its sorting values begin with ten z's, which sort
                                    // after ordinary names and codes in an ascending text sort,
                                    // placing the row last.
                                    cmdDeleteWorkTable.Parameters["@HouseID"].Value = 0;
                                    cmdDeleteWorkTable.Parameters["@PersonID"].Value = 0;
                                    cmdDeleteWorkTable.Parameters["@LabelLine1"].Value = "Label count: " + intLabelCount.ToString();
                                    cmdDeleteWorkTable.Parameters["@LabelLine2"].Value = "Date: " + DateTime.Now.ToShortDateString();
                                    cmdDeleteWorkTable.Parameters["@LabelLine3"].Value = "Time: " + DateTime.Now.ToShortTimeString();
                                    cmdDeleteWorkTable.Parameters["@LabelLine4"].Value = "Printed by: " + SS_UserInfo.Cls_UserDetail.UserID;
                                    cmdDeleteWorkTable.Parameters["@LabelLine5"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@LabelLine6"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@CarrierRoute"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@PostalCode"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@Zip5"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@Plus4"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@SortingField1"].Value = "zzzzzzzzzz1";
                                    cmdDeleteWorkTable.Parameters["@SortingField2"].Value = "zzzzzzzzzz2";
                                    cmdDeleteWorkTable.Parameters["@SortingField3"].Value = "zzzzzzzzzz3";
                                    cmdDeleteWorkTable.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // No matching rows: the user is told, and returning false keeps
                                // PrintReport from opening an empty preview. The work table was
                                // already emptied by the DELETE above.
                                SS_Messaging.DisplayNoDataFoundMsg();
                                return false;
                            }
                        }
                    }
                }

                return true;
            }

            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        // fill the work table for the mailing label process
        private bool FillWorkTableForMailingLabels(bool bIsHouseholdLabels, int intAddressee, int intLabelType)
        {
            // intTrace is moved forward at each stage and passed to ProcessError, so an error
            // report shows how far the fill got. For example, 144 means the person alternate
            // address checks had begun, and 170 means the postal code split was under way.
            int intTrace = 100;

            try
            {
                StringBuilder strbSQL = new StringBuilder();
                // The custom addressee text is trimmed once here and reused by addressee styles 4
                // and 22.
                string strCustomAddresseeContent = txtYourText.Text.Trim();
                int intSortOrder = ((SS_KeyValuePair)cboSortBy.SelectedItem).Key;
                bool bUseAltAddress = chkUseActiveAlternateAddresses.Checked && chkUseActiveAlternateAddresses.Checked;
                bool bBulkMail = chkBulkMailFormat.Checked;
                bool bSuppressBarCodes = chkSuppressBarcodes.Checked;
                bool bIncludeBlankLabels = chkSkipLabels.Checked;
                // The designer limits updnSkipLabels to 0 through 30 and updnRepeatLabels to 1
                // through 99, which bounds the blank-row and repeat loops below.
                int intBlankLabelsToskip = (int)updnSkipLabels.Value;
                bool bRepeatLabels = chkRepeatLabels.Checked;
                int intRepeatLabelCount = (int)updnRepeatLabels.Value;
                int intLabelCount = 0;

                intTrace = 110;
                using (OleDbConnection cnnPerson = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    using (OleDbConnection cnnReport = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                    {
                        cnnReport.Open();

                        // clear the work table
                        OleDbCommand cmdDeleteWorkTable = new OleDbCommand("DELETE * FROM MailingLabelsReport;", cnnReport);
                        cmdDeleteWorkTable.ExecuteNonQuery();

                        // fill the work table
                        strbSQL.Clear();
                        // Person labels use SELECT DISTINCT, so fully identical rows collapse into
                        // one. Household labels do not; instead, the loop below keeps only the
                        // first row of each run of equal HouseID values.
                        strbSQL.Append("SELECT " + (bIsHouseholdLabels ? string.Empty : "DISTINCT "));
                        // Each addressee key appends one SQL expression that is later aliased
                        // AddresseeLine. IIF supplies a fallback when a field is null: for key 1,
                        // a null AddresseeStyle1 with HouseholdName Doe becomes "Doe Residence".
                        // Keys 1 to 4 build household text, matching PrintReport's rule that
                        // treats keys 1 to 4 as household labels.
                        switch (intAddressee)
                        {
                            case 1:
                                {
                                    // Addressee style 1
                                    strbSQL.Append("(IIF(p.AddresseeStyle1 IS NULL, p.HouseholdName & ' Residence', p.AddresseeStyle1)) ");
                                    break;
                                }
                            case 2:
                                {
                                    // Addressee style 2
                                    strbSQL.Append("(IIF(p.AddresseeStyle2 IS NULL, p.HouseholdName & ' Residence', p.AddresseeStyle2)) ");
                                    break;
                                }
                            case 3:
                                {
                                    // Household salutation
                                    strbSQL.Append("(IIF(p.HHSalutation IS NULL, p.HouseholdName & ' Residence', p.HHSalutation)) ");
                                    break;
                                }
                            case 4:
                                {
                                    // HH Name + Custom text
                                    strbSQL.Append("(p.HouseholdName & ' ' & '" + strCustomAddresseeContent.Replace("'", "''") + "') ");
                                    break;
                                }
                            case 10:
                                {
                                    // Person - First/Last
                                    strbSQL.Append("(p.FirstName & ' ' & p.LastName) ");
                                    break;
                                }
                            case 11:
                                {
                                    // Person - Preferred or First/Last
                                    strbSQL.Append("(IIF(p.PreferredName IS NULL, p.FirstName, p.PreferredName) & ' ' & p.LastName) ");
                                    break;
                                }
                            case 12:
                                {
                                    // Person - First/Middle/Last
                                    strbSQL.Append("(p.FirstName & ' ' & IIF(p.MiddleName IS NULL, '', LEFT(p.MiddleName,1) & '. ') & p.LastName & IIF(p.NameSuffix IS NULL, '', ' ' & p.NameSuffix)) ");
                                    break;
                                }
                            case 14:
                                {
                                    // Person - Title/First/Middle/Last
                                    strbSQL.Append("(IIF(p.Title IS NULL, '', p.Title & ' ') & p.FirstName & ' ' & IIF(p.MiddleName IS NULL, '', LEFT(p.MiddleName,1) & '. ') & p.LastName & IIF(p.NameSuffix IS NULL, '', ' ' & p.NameSuffix)) ");
                                    break;
                                }
                            case 17:
                                {
                                    // Person - Last/NameSuffix/First/Middle/PreferredName
                                    strbSQL.Append("(p.LastName & IIF(p.NameSuffix IS NULL, '', ' ' & p.NameSuffix)  & ' ' & p.FirstName & IIF(p.MiddleName IS NULL, '', ' ' & LEFT(p.MiddleName,1) & '.') & IIF(p.PreferredName IS NULL, '', ' (' & p.PreferredName & ')')) ");
                                    break;
                                }
                            case 20:
                                {
                                    // Person - Salutation
                                    strbSQL.Append("(IIF(p.Salutation IS NULL, p.FirstName & ' ' & p.LastName, p.Salutation)) ");
                                    break;
                                }
                            case 21:
                                {
                                    // Person - Parents + Last Name (Custom Salutation)
                                    strbSQL.Append("('Parents of ' & p.FirstName & ' ' & p.LastName) ");
                                    break;
                                }
                            case 22:
                                {
                                    // Custom Content + Person First/Middle/Last/NameSuffix
                                    strbSQL.Append("(");
                                    // The custom prefix and its trailing space are added only when
                                    // text was entered, so an empty box yields the plain key 12
                                    // style of name.
                                    if (strCustomAddresseeContent.Length > 0)
                                        strbSQL.Append("'" + strCustomAddresseeContent.Replace("'", "''") + " ' & ");

                                    // MemberName styled like #12
                                    strbSQL.Append("p.FirstName & ' ' & IIF(p.MiddleName IS NULL, '', LEFT(p.MiddleName,1) & '. ') & p.LastName & IIF(p.NameSuffix IS NULL, '', ' ' & p.NameSuffix)) ");
                                    break;
                                }
                        }

                        // add or Resident or or Current Resident
                        if (chkAppendOrCurrentResident.Visible && chkAppendOrCurrentResident.Checked)
                        {
                            // adjust bimodal options based on the selected label type
                            if (intLabelType == 1)
                                strbSQL.Append("& ' or Resident' ");
                            else
                                strbSQL.Append("& ' or Current Resident' ");
                        }
                        // The optional resident suffix above is concatenated onto the addressee
                        // expression before this alias. Label type 1, which PrintReport maps to
                        // the 3-by-10 layout, gets the shorter " or Resident". p.* returns every
                        // view column so the loop can read addresses, alternates, barcodes and
                        // name parts by name.
                        strbSQL.Append("AS AddresseeLine, p.* ");

                        // The loop reads HouseID, PersonID and the Mailing* and HouseAlt* columns
                        // from either view, and the PersonAlt* columns only from the person view,
                        // so each view must supply the columns its mode reads.
                        intTrace = 120;
                        // decide on the view to use
                        strbSQL.Append("FROM " + (bIsHouseholdLabels ? "LabelsSourceHousehold_vw" : "LabelsSourcePerson_vw") + " AS p ");

                        // we need to join with the source table from the configuration string for the database
                        strbSQL.Append("WHERE EXISTS (SELECT 1 FROM " + mstrSourceTableName + " IN " + SS_DB.QuoteIt(SS_Project.Cls_Project.ReportDbLocation) + " WHERE " + (bIsHouseholdLabels ? "HouseID" : "PersonID") + " = p." + (bIsHouseholdLabels ? "HouseID" : "PersonID") + ") ");

                        // for the envelope box labels, let's sort by HouseID, PersonID
                        strbSQL.Append("ORDER BY p.HouseID, p.PersonID;");

                        // open the connection and run the SQL
                        cnnPerson.Open();
                        // The ORDER BY on HouseID then PersonID is required. The household dedup
                        // compares each row's HouseID with the previous row's, which only works
                        // when all rows of a house are adjacent.
                        OleDbCommand cmdRowCount = new OleDbCommand(strbSQL.ToString(), cnnPerson);

                        // count the rows to fill to initialize the progress bar
                        intTrace = 125;
                        // Same two-pass pattern as the information labels: count the rows first to
                        // size the progress bar, then run the query again for the fill.
                        int intFillCountRowCount = 0;
                        int intItemsFilled = 0;
                        using (OleDbDataReader dtrRowCount = cmdRowCount.ExecuteReader(CommandBehavior.Default))
                        {
                            if (dtrRowCount.HasRows)
                            {
                                while (dtrRowCount.Read())
                                {
                                    intFillCountRowCount += 1;
                                }
                            }
                        }
                        InitProgressBar(intFillCountRowCount);

                        // Barcode settings are loaded once, before the loop, because
                        // BuildIMbBarcodeString runs for each label. After a completed
                        // mailing-label run, SaveSerialNumbers writes back through this same
                        // connection.
                        SS_IntelligentMailBarcode.LoadIMbSettings(cnnPerson);

                        intTrace = 130;
                        using (OleDbDataReader dtrWorkTable = cmdRowCount.ExecuteReader(CommandBehavior.Default))
                        {
                            if (dtrWorkTable.HasRows)
                            {
                                // use a new command as the template for adding rows to the work table
                                cmdDeleteWorkTable.CommandText = "INSERT INTO MailingLabelsReport (HouseID, PersonID, LabelLine1, LabelLine2, LabelLine3, LabelLine4, LabelLine5, LabelLine6, CarrierRoute, PostalCode, Zip5, Plus4, SortingField1, SortingField2, SortingField3) VALUES (@HouseID, @PersonID, @LabelLine1, @LabelLine2, @LabelLine3, @LabelLine4, @LabelLine5, @LabelLine6, @CarrierRoute, @PostalCode, @Zip5, @Plus4, @SortingField1, @SortingField2, @SortingField3);";
                                cmdDeleteWorkTable.Parameters.Clear();
                                cmdDeleteWorkTable.Parameters.Add("@HouseID", OleDbType.Integer);
                                cmdDeleteWorkTable.Parameters.Add("@PersonID", OleDbType.Integer);
                                cmdDeleteWorkTable.Parameters.Add("@LabelLine1", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@LabelLine2", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@LabelLine3", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@LabelLine4", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@LabelLine5", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@LabelLine6", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@CarrierRoute", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@PostalCode", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@Zip5", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@Plus4", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@SortingField1", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@SortingField2", OleDbType.VarChar);
                                cmdDeleteWorkTable.Parameters.Add("@SortingField3", OleDbType.VarChar);

                                // skip labels if requested
                                if (bIncludeBlankLabels && !rdoWhat_LabelReport.Checked)
                                {
                                    for (int I = 0, loopTo = intBlankLabelsToskip - 1; I <= loopTo; I++)
                                    {
                                        // put a blank row in place
                                        cmdDeleteWorkTable.Parameters["@HouseID"].Value = 0;
                                        cmdDeleteWorkTable.Parameters["@PersonID"].Value = 0;
                                        cmdDeleteWorkTable.Parameters["@LabelLine1"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@LabelLine2"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@LabelLine3"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@LabelLine4"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@LabelLine5"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@LabelLine6"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@CarrierRoute"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@PostalCode"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@Zip5"].Value = System.DBNull.Value;
                                        cmdDeleteWorkTable.Parameters["@Plus4"].Value = System.DBNull.Value;

                                        // make this row stand alone at the beginning of the sort
                                        cmdDeleteWorkTable.Parameters["@SortingField1"].Value = " _";
                                        cmdDeleteWorkTable.Parameters["@SortingField2"].Value = " _";
                                        cmdDeleteWorkTable.Parameters["@SortingField3"].Value = " _";

                                        // write the row
                                        cmdDeleteWorkTable.ExecuteNonQuery();
                                    }
                                }

                                // init variables used by the label algorithm
                                intTrace = 135;
                                string strZIPCode = string.Empty;
                                string strZIP = string.Empty;
                                string strPlus4 = string.Empty;
                                bool bDidSubstituteData = false;
                                StringBuilder strbLine1 = new StringBuilder();
                                StringBuilder strbLine2 = new StringBuilder();
                                StringBuilder strbLine3 = new StringBuilder();
                                StringBuilder strbLine4 = new StringBuilder();
                                StringBuilder strbLine5 = new StringBuilder();
                                StringBuilder strbLine6 = new StringBuilder();
                                StringBuilder strbSortLine1 = new StringBuilder();
                                StringBuilder strbSortLine2 = new StringBuilder();
                                StringBuilder strbSortLine3 = new StringBuilder();
                                string strBarcode = string.Empty;
                                // Carrier route text is built only when this option is on;
                                // otherwise strCarrierRoute stays empty for every label.
                                bool bCarrierRoute = chkIncludeCarrierRoute.Checked;
                                string strCarrierRoute = string.Empty;
                                // A non-empty prefix is wrapped in asterisks: prefix ABC becomes
                                // *****ABC**, and a route C001 then prints as *****ABC**C001. With
                                // an empty prefix, the route is used without any asterisks.
                                string strCarrierRoutePrefix = bCarrierRoute ? txtCRPrefix.Text.Trim() : string.Empty;
                                if (strCarrierRoutePrefix.Length > 0)
                                    strCarrierRoutePrefix = "*****" + strCarrierRoutePrefix + "**";

                                intLabelCount = 0;
                                // intLastHHID starts at 0, so the first row starts a new label
                                // provided HouseID values are nonzero.
                                int intLastHHID = 0;
                                bool bHHHasData = false;

                                while (dtrWorkTable.Read())
                                {
                                    intTrace = 140;

                                    // watch for cancel while we're stepping through the records
                                    if (mbCancelProgressBar)
                                        break;

                                    intTrace = 142;

                                    // update the progress bar
                                    intItemsFilled += 1;
                                    // As in the information fill, the bar counts source rows, so
                                    // household rows skipped as duplicates still advance it.
                                    ctlSSProgressBar1.ProgressBarValue = intItemsFilled;

                                    // give the Windows message queue a chance to paint the form
                                    Application.DoEvents();
                                    Cursor.Current = Cursors.WaitCursor;

                                    //==== BUILD EACH LABEL
                                    // FIRST BUILDS THE BASE PIECES FOR EACH ADDRESSEE
                                    // NEXT ADJUSTS THEM TO THE FINAL NEEDS FOR BULK MAILING
                                    // NEXT CHECKS FOR COMPLETE ADDRESSES
                                    // NEXT ADDS THE BARCODE
                                    // NEXT FIGURES OUT THE SORT ORDER
                                    // NEXT STARTS TO FILL THE LABEL WORK TABLE

                                    // start out clean, starting with the addressee line
                                    bHHHasData = false;
                                    bDidSubstituteData = false;

                                    // do we have a new addressee?
                                    if (bIsHouseholdLabels)
                                    {
                                        // For household labels, only the first row of each HouseID
                                        // starts a label; later rows of the same house set
                                        // bHHHasData and skip all label work, so a household of
                                        // three people yields one label. Person labels never set
                                        // the flag, so every row builds its own label.
                                        if (intLastHHID == (int)dtrWorkTable["HouseID"])
                                            bHHHasData = true;
                                        intLastHHID = (int)dtrWorkTable["HouseID"];
                                    }

                                    if (bHHHasData == false)
                                    {
                                        // get rid of any initialization crap
                                        intLabelCount += 1;
                                        // Every builder and per-label string is cleared here, at
                                        // the start of a new label, because the code below appends
                                        // to them rather than assigning.
                                        strbLine1.Clear();
                                        strbLine2.Clear();
                                        strbLine3.Clear();
                                        strbLine4.Clear();
                                        strbLine5.Clear();
                                        strbLine6.Clear();
                                        strBarcode = string.Empty;
                                        strCarrierRoute = string.Empty;
                                        strZIPCode = string.Empty;
                                        strZIP = string.Empty;
                                        strPlus4 = string.Empty;
                                        strbSortLine1.Clear();
                                        strbSortLine2.Clear();
                                        strbSortLine3.Clear();

                                        // scan for alternate addresses, which can come from individuals and households
                                        bDidSubstituteData = false;

                                        strbLine1.Append(dtrWorkTable.ConvertNullToString("AddresseeLine"));

                                        // Address priority when alternates are on: person
                                        // alternate 1, then person alternate 2 (person labels
                                        // only), then household alternate 1, then household
                                        // alternate 2, and finally the regular mailing address if
                                        // none is active. Only the first active one is used.
                                        if (bUseAltAddress)
                                        {
                                            intTrace = 144;
                                            // try individual alternate addresses first...

                                            // individual alternate addresses
                                            if (!bIsHouseholdLabels)
                                            {
                                                // individual alternate address 1
                                                if (dtrWorkTable.ConvertNullToBool("PersonAlt1IsActive"))
                                                {
                                                    bDidSubstituteData = true;
                                                    strbLine2.Append(dtrWorkTable.ConvertNullToString("PersonAlt1Address1"));
                                                    strZIPCode = dtrWorkTable.ConvertNullToString("PersonAlt1PostalCode");
                                                    strBarcode = dtrWorkTable.ConvertNullToString("PersonAlt1Barcode");
                                                    if (dtrWorkTable.ConvertNullToString("PersonAlt1Address2And3").Length > 0)
                                                    {
                                                        strbLine3.Append(dtrWorkTable.ConvertNullToString("PersonAlt1Address2And3"));
                                                        strbLine4.Append(dtrWorkTable.ConvertNullToString("PersonAlt1CityStatePostal"));
                                                        strbLine5.Append(GetCountry(dtrWorkTable.ConvertNullToString("PersonAlt1Country")).TrimSpacesOrDBNull());
                                                    }
                                                    else
                                                    {
                                                        strbLine3.Append(dtrWorkTable.ConvertNullToString("PersonAlt1CityStatePostal"));
                                                        strbLine4.Append(GetCountry(dtrWorkTable.ConvertNullToString("PersonAlt1Country")).TrimSpacesOrDBNull());
                                                    }
                                                    if (bCarrierRoute)
                                                    {
                                                        strCarrierRoute = dtrWorkTable.ConvertNullToString("PersonAlt1CarrierRoute");
                                                        // The prefix is added only when a route exists, so
                                                        // an address with no route leaves the column empty
                                                        // instead of printing a bare prefix.
                                                        if (strCarrierRoute.Length > 0)
                                                            strCarrierRoute = strCarrierRoutePrefix + strCarrierRoute;
                                                    }
                                                }
                                                else if (dtrWorkTable.ConvertNullToBool("PersonAlt2IsActive"))
                                                {
                                                    bDidSubstituteData = true;
                                                    strbLine2.Append(dtrWorkTable.ConvertNullToString("PersonAlt2Address1"));
                                                    strZIPCode = dtrWorkTable.ConvertNullToString("PersonAlt2PostalCode");
                                                    strBarcode = dtrWorkTable.ConvertNullToString("PersonAlt2Barcode");
                                                    if (dtrWorkTable.ConvertNullToString("PersonAlt2Address2And3").Length > 0)
                                                    {
                                                        strbLine3.Append(dtrWorkTable.ConvertNullToString("PersonAlt2Address2And3"));
                                                        strbLine4.Append(dtrWorkTable.ConvertNullToString("PersonAlt2CityStatePostal"));
                                                        strbLine5.Append(GetCountry(dtrWorkTable.ConvertNullToString("PersonAlt2Country")).TrimSpacesOrDBNull());
                                                    }
                                                    else
                                                    {
                                                        strbLine3.Append(dtrWorkTable.ConvertNullToString("PersonAlt2CityStatePostal"));
                                                        strbLine4.Append(GetCountry(dtrWorkTable.ConvertNullToString("PersonAlt2Country")).TrimSpacesOrDBNull());
                                                    }
                                                    if (bCarrierRoute)
                                                    {
                                                        strCarrierRoute = dtrWorkTable.ConvertNullToString("PersonAlt2CarrierRoute");
                                                        if (strCarrierRoute.Length > 0)
                                                            strCarrierRoute = strCarrierRoutePrefix + strCarrierRoute;
                                                    }
                                                }
                                            }

                                            // Household alternates are tried for both label kinds
                                            // whenever no person alternate was applied.
                                            if (!bDidSubstituteData)
                                            {
                                                intTrace = 146;
                                                // try household alternate addresses
                                                if (dtrWorkTable.ConvertNullToBool("HouseAlt1IsActive"))
                                                {
                                                    bDidSubstituteData = true;
                                                    strbLine2.Append(dtrWorkTable.ConvertNullToString("HouseAlt1Address1"));
                                                    strZIPCode = dtrWorkTable.ConvertNullToString("HouseAlt1PostalCode");
                                                    strBarcode = dtrWorkTable.ConvertNullToString("HouseAlt1Barcode");
                                                    if (dtrWorkTable.ConvertNullToString("HouseAlt1Address2And3").Length > 0)
                                                    {
                                                        strbLine3.Append(dtrWorkTable.ConvertNullToString("HouseAlt1Address2And3"));
                                                        strbLine4.Append(dtrWorkTable.ConvertNullToString("HouseAlt1CityStatePostal"));
                                                        strbLine5.Append(GetCountry(dtrWorkTable.ConvertNullToString("HouseAlt1Country")).TrimSpacesOrDBNull());
                                                    }
                                                    else
                                                    {
                                                        strbLine3.Append(dtrWorkTable.ConvertNullToString("HouseAlt1CityStatePostal"));
                                                        strbLine4.Append(GetCountry(dtrWorkTable.ConvertNullToString("HouseAlt1Country")).TrimSpacesOrDBNull());
                                                    }
                                                    if (bCarrierRoute)
                                                    {
                                                        strCarrierRoute = dtrWorkTable.ConvertNullToString("HouseAlt1CarrierRoute");
                                                        if (strCarrierRoute.Length > 0)
                                                            strCarrierRoute = strCarrierRoutePrefix + strCarrierRoute;
                                                    }
                                                }
                                                else if (dtrWorkTable.ConvertNullToBool("HouseAlt2IsActive"))
                                                {
                                                    intTrace = 148;
                                                    bDidSubstituteData = true;
                                                    strbLine2.Append(dtrWorkTable.ConvertNullToString("HouseAlt2Address1"));
                                                    strZIPCode = dtrWorkTable.ConvertNullToString("HouseAlt2PostalCode");
                                                    strBarcode = dtrWorkTable.ConvertNullToString("HouseAlt2Barcode");
                                                    if (dtrWorkTable.ConvertNullToString("HouseAlt2Address2And3").Length > 0)
                                                    {
                                                        strbLine3.Append(dtrWorkTable.ConvertNullToString("HouseAlt2Address2And3"));
                                                        strbLine4.Append(dtrWorkTable.ConvertNullToString("HouseAlt2CityStatePostal"));
                                                        strbLine5.Append(GetCountry(dtrWorkTable.ConvertNullToString("HouseAlt2Country")).TrimSpacesOrDBNull());
                                                    }
                                                    else
                                                    {
                                                        strbLine3.Append(dtrWorkTable.ConvertNullToString("HouseAlt2CityStatePostal"));
                                                        strbLine4.Append(GetCountry(dtrWorkTable.ConvertNullToString("HouseAlt2Country")).TrimSpacesOrDBNull());
                                                    }
                                                    if (bCarrierRoute)
                                                    {
                                                        strCarrierRoute = dtrWorkTable.ConvertNullToString("HouseAlt2CarrierRoute");
                                                        if (strCarrierRoute.Length > 0)
                                                            strCarrierRoute = strCarrierRoutePrefix + strCarrierRoute;
                                                    }
                                                }
                                            }
                                        }

                                        intTrace = 150;
                                        // The regular mailing address is the fallback whenever no
                                        // alternate was substituted, including when the
                                        // alternate-address option is off.
                                        if (bDidSubstituteData == false)
                                        {
                                            strbLine2.Append(dtrWorkTable.ConvertNullToString("MailingAddress1"));
                                            strZIPCode = dtrWorkTable.ConvertNullToString("MailingPostalCode");
                                            strBarcode = dtrWorkTable.ConvertNullToString("MailingBarcode");
                                            if (dtrWorkTable.ConvertNullToString("MailingAddress2And3").Length > 0)
                                            {
                                                strbLine3.Append(dtrWorkTable.ConvertNullToString("MailingAddress2And3"));
                                                strbLine4.Append(dtrWorkTable.ConvertNullToString("MailingCityStatePostal"));
                                                strbLine5.Append(GetCountry(dtrWorkTable.ConvertNullToString("MailingCountry")).TrimSpacesOrDBNull());
                                            }
                                            else
                                            {
                                                strbLine3.Append(dtrWorkTable.ConvertNullToString("MailingCityStatePostal"));
                                                strbLine4.Append(GetCountry(dtrWorkTable.ConvertNullToString("MailingCountry")).TrimSpacesOrDBNull());
                                            }
                                            if (bCarrierRoute)
                                            {
                                                strCarrierRoute = dtrWorkTable.ConvertNullToString("MailingCarrierRoute");
                                                if (strCarrierRoute.Length > 0)
                                                    strCarrierRoute = strCarrierRoutePrefix + strCarrierRoute;
                                            }
                                        }

                                        intTrace = 160;
                                        // prepare the label for bulk mailing
                                        if (bBulkMail)
                                        {
                                            SS_Labels.ConvertToBulkMailFormat(ref strbLine1);
                                            SS_Labels.ConvertToBulkMailFormat(ref strbLine2);
                                            SS_Labels.ConvertToBulkMailFormat(ref strbLine3);
                                            SS_Labels.ConvertToBulkMailFormat(ref strbLine4);
                                            SS_Labels.ConvertToBulkMailFormat(ref strbLine5);
                                        }

                                        intTrace = 165;
                                        // write the row to the report file if the address is valid
                                        if (chkExcludePartialAddresses.Checked == false ||
                                           !(strbLine2.Length == 0 | strbLine2.ToString() == mucUNKNOWN))
                                        {
                                            cmdDeleteWorkTable.Parameters["@HouseID"].Value = (int)dtrWorkTable["HouseID"];
                                            cmdDeleteWorkTable.Parameters["@PersonID"].Value = (int)dtrWorkTable["PersonID"];
                                            cmdDeleteWorkTable.Parameters["@LabelLine1"].Value = (strbLine1.ToString()).TrimSpacesOrDBNull();
                                            cmdDeleteWorkTable.Parameters["@LabelLine2"].Value = (strbLine2.ToString()).TrimSpacesOrDBNull();
                                            cmdDeleteWorkTable.Parameters["@LabelLine3"].Value = (strbLine3.ToString()).TrimSpacesOrDBNull();
                                            cmdDeleteWorkTable.Parameters["@LabelLine4"].Value = (strbLine4.ToString()).TrimSpacesOrDBNull();
                                            // The IMb text built in strbLine6 is written to the
                                            // LabelLine5 column, and the country in strbLine5 is
                                            // written to LabelLine6, so builder numbers and column
                                            // numbers differ for these two lines.
                                            if (!bSuppressBarCodes)
                                            {
                                                strbLine6.Append(SS_IntelligentMailBarcode.BuildIMbBarcodeString(strBarcode));
                                                // BuildIMbBarcodeString reports failure with the
                                                // text ERROR. The whole run then stops with false,
                                                // nothing prints, and rows already inserted are left
                                                // for the next DELETE or PrintReport's cleanup.
                                                if (strbLine6.ToString() == "ERROR")
                                                {
                                                    SS_Messaging.DisplayMsg("An error occurred while generating barcodes.  Label printing cannot continue.", "An error occurred...");
                                                    return false;
                                                }
                                                else
                                                    cmdDeleteWorkTable.Parameters["@LabelLine5"].Value = (strbLine6.ToString()).TrimSpacesOrDBNull();
                                            }
                                            else
                                                cmdDeleteWorkTable.Parameters["@LabelLine5"].Value = System.DBNull.Value;
                                            cmdDeleteWorkTable.Parameters["@LabelLine6"].Value = (strbLine5.ToString()).TrimSpacesOrDBNull();
                                            cmdDeleteWorkTable.Parameters["@CarrierRoute"].Value = strCarrierRoute.TrimSpacesOrDBNull();
                                            intTrace = 170;
                                            // Splits the chosen postal code into Zip5 and Plus4
                                            // just before they are written; GetPostalZip5Plus4
                                            // holds the length rules.
                                            GetPostalZip5Plus4(ref strZIPCode, ref strZIP, ref strPlus4);
                                            cmdDeleteWorkTable.Parameters["@PostalCode"].Value = strZIPCode.TrimSpacesOrDBNull();
                                            cmdDeleteWorkTable.Parameters["@Zip5"].Value = strZIP.TrimSpacesOrDBNull();
                                            cmdDeleteWorkTable.Parameters["@Plus4"].Value = strPlus4.TrimSpacesOrDBNull();

                                            intTrace = 180;
                                            // let's determine the sort routine - for bulk mailing, this will include everything,
                                            // even if that input is invalid for mailing lists
                                            strbSortLine1.Clear();
                                            strbSortLine2.Clear();
                                            strbSortLine3.Clear();
                                            // Mailing sort keys: 1 sorts by addressee; 2 by
                                            // household name, then names; 10 by full postal code,
                                            // then names; 11 by ZIP5, carrier route and plus-4; 12
                                            // by carrier route, then postal code; 30 is
                                            // chronological and is filled after the loop. Person
                                            // name keys pair last name with suffix and first name
                                            // with middle name, giving "Doe - Jr" and "Pat -
                                            // Quinn".
                                            switch (intSortOrder)                // proper order
                                            {
                                                case 1:
                                                    {
                                                        // 1 - Addressee Order
                                                        strbSortLine1.Append(strbLine1.ToString());
                                                        break;
                                                    }
                                                case 2:
                                                    {
                                                        // 2 - Name Order
                                                        strbSortLine1.Append(dtrWorkTable.ConvertNullToString("HouseholdName"));
                                                        // Household labels use the addressee line as their
                                                        // second key, while person labels use last
                                                        // name/suffix and then first/middle as the second
                                                        // and third keys.
                                                        if (bIsHouseholdLabels)
                                                            strbSortLine2.Append(strbLine1.ToString());
                                                        else
                                                        {
                                                            strbSortLine2.Append(dtrWorkTable.ConvertNullToString("LastName") + " - " + dtrWorkTable.ConvertNullToString("NameSuffix"));
                                                            strbSortLine3.Append(dtrWorkTable.ConvertNullToString("FirstName") + " - " + dtrWorkTable.ConvertNullToString("MiddleName"));
                                                        }

                                                        break;
                                                    }
                                                case 10:
                                                    {
                                                        // 10 - Zip Order
                                                        strbSortLine1.Append(strZIPCode);
                                                        if (bIsHouseholdLabels)
                                                            strbSortLine2.Append(dtrWorkTable.ConvertNullToString("HouseholdName"));
                                                        else
                                                        {
                                                            strbSortLine2.Append(dtrWorkTable.ConvertNullToString("LastName") + " - " + dtrWorkTable.ConvertNullToString("NameSuffix"));
                                                            strbSortLine3.Append(dtrWorkTable.ConvertNullToString("FirstName") + " - " + dtrWorkTable.ConvertNullToString("MiddleName"));
                                                        }

                                                        break;
                                                    }
                                                case 11:
                                                    {
                                                        // 11 - zip 4!
                                                        strbSortLine1.Append(strZIP);
                                                        // strCarrierRoute already includes any asterisk
                                                        // prefix, so routes sort by the prefixed text. With
                                                        // one constant prefix, this gives the same order as
                                                        // sorting by the bare route.
                                                        strbSortLine2.Append(strCarrierRoute);
                                                        strbSortLine3.Append(strPlus4);
                                                        break;
                                                    }
                                                case 12:
                                                    {
                                                        // 12 // EXACT CARRIER-ROUTE!
                                                        strbSortLine1.Append(strCarrierRoute);
                                                        strbSortLine2.Append(strZIPCode);
                                                        break;
                                                    }
                                                case 30:
                                                    {
                                                        // 30 - Chronological
                                                        // we are going to use this later, as we will write the label record ID from
                                                        // the report data table to the SortingField1 column after we've selected those records
                                                        break;
                                                    }
                                                default:
                                                    {
                                                        // An unrecognized key shows this message for each
                                                        // label written and leaves the sort builders empty,
                                                        // but the row is still inserted.
                                                        SS_Messaging.DisplayMsg("Invalid case.", "Error...");
                                                        break;
                                                    }
                                            }

                                            // write the sorting fields
                                            cmdDeleteWorkTable.Parameters["@SortingField1"].Value = (strbSortLine1.ToString()).TrimSpacesOrDBNull();
                                            cmdDeleteWorkTable.Parameters["@SortingField2"].Value = (strbSortLine2.ToString()).TrimSpacesOrDBNull();
                                            cmdDeleteWorkTable.Parameters["@SortingField3"].Value = (strbSortLine3.ToString()).TrimSpacesOrDBNull();
                                            cmdDeleteWorkTable.ExecuteNonQuery();

                                            intTrace = 190;
                                            // if we want to repeat each label, insert an additional row of the same
                                            if (bRepeatLabels)
                                            {
                                                // As in the information fill, re-executing the
                                                // insert writes identical copies: 10 labels at 2
                                                // copies each give 20 rows, and intLabelCount
                                                // reaches 20.
                                                for (int I = 1, loopTo1 = intRepeatLabelCount - 1; I <= loopTo1; I++)
                                                {
                                                    intLabelCount += 1;

                                                    // write the record
                                                    cmdDeleteWorkTable.ExecuteNonQuery();
                                                }
                                            }
                                        }
                                    }
                                }

                                // did the process complete?
                                if (mbCancelProgressBar == false)
                                {
                                    // end the progress bar by forcing it to 100%
                                    ctlSSProgressBar1.ProgressBarValue = intFillCountRowCount;

                                    // save serial numbers
                                    if (rdoWhat_MailingLabels.Checked)
                                        SS_IntelligentMailBarcode.SaveSerialNumbers(cnnPerson);
                                }
                                else
                                {
                                    // clear the cancel flag
                                    mbCancelProgressBar = false;
                                    // Cancel path: the flag is cleared for the next run, and
                                    // serial numbers are not saved, because that call sits only on
                                    // the completed path above.
                                    return false;
                                }

                                // check to see if we want to include the label count and date
                                // printed at the end of the label print file
                                if (chkIncludeLabelCountAndDate.Checked)
                                {
                                    // The count row includes repeated copies and is written after
                                    // SaveSerialNumbers. Its z-prefixed sorting values keep it
                                    // after the labels.
                                    cmdDeleteWorkTable.Parameters["@HouseID"].Value = 0;
                                    cmdDeleteWorkTable.Parameters["@PersonID"].Value = 0;
                                    cmdDeleteWorkTable.Parameters["@LabelLine1"].Value = "Label count: " + intLabelCount.ToString();
                                    cmdDeleteWorkTable.Parameters["@LabelLine2"].Value = "Date: " + DateTime.Now.ToShortDateString();
                                    cmdDeleteWorkTable.Parameters["@LabelLine3"].Value = "Time: " + DateTime.Now.ToShortTimeString();
                                    cmdDeleteWorkTable.Parameters["@LabelLine4"].Value = "Printed by: " + SS_UserInfo.Cls_UserDetail.UserID;
                                    cmdDeleteWorkTable.Parameters["@LabelLine5"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@LabelLine6"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@CarrierRoute"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@PostalCode"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@Zip5"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@Plus4"].Value = System.DBNull.Value;
                                    cmdDeleteWorkTable.Parameters["@SortingField1"].Value = "zzzzzzzzzz1";
                                    cmdDeleteWorkTable.Parameters["@SortingField2"].Value = "zzzzzzzzzz2";
                                    cmdDeleteWorkTable.Parameters["@SortingField3"].Value = "zzzzzzzzzz3";
                                    cmdDeleteWorkTable.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // No rows matched the source table: the message is shown and false
                                // keeps PrintReport from opening a preview.
                                SS_Messaging.DisplayNoDataFoundMsg();
                                return false;
                            }
                        }

                        // for chronological order, number the labels in the order of the source table
                        if (intSortOrder == 30)
                        {
                            // Chronological order is applied after the fill. The source table is
                            // read, with no ORDER BY, on a separate report connection, and each
                            // row's running number is written into SortingField1 of the work table
                            // rows that have the same PersonID.
                            using (OleDbConnection cnnReport2 = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                            {
                                cnnReport2.Open();
                                OleDbCommand cmdSOS = new OleDbCommand("SELECT * FROM " + mstrSourceTableName + ";", cnnReport2);
                                using (OleDbDataReader dtrSOS = cmdSOS.ExecuteReader(CommandBehavior.Default))
                                {
                                    if (dtrSOS.HasRows)
                                    {
                                        int intSortOrderColumn = 0;
                                        // update the SortOrder ID - for selected labels, the MailingLabels table is a subset of the working
                                        // table used in queries and forms - so we want to add this column after we have made those selections
                                        cmdDeleteWorkTable.CommandText = "UPDATE MailingLabelsReport SET SortingField1 = @SortOrderID WHERE PersonID = @PersonID;";
                                        while (dtrSOS.Read())
                                        {
                                            intSortOrderColumn += 1;
                                            // Parameters are rebuilt for each row, with
                                            // @SortOrderID first and @PersonID second to match
                                            // their positions in the UPDATE, since OLE DB binds by
                                            // position. Padding to 20 digits makes text order
                                            // match numeric order: 7 becomes 00000000000000000007
                                            // and sorts before ...0010, whereas "7" would sort
                                            // after "10".
                                            cmdDeleteWorkTable.Parameters.Clear();
                                            // adding a 20-digit leading zero to make it a string to remove sorting madness
                                            cmdDeleteWorkTable.Parameters.AddWithValue("@SortOrderID", intSortOrderColumn.ToString("00000000000000000000"));
                                            cmdDeleteWorkTable.Parameters.AddWithValue("@PersonID", dtrSOS.ConvertToInt32("PersonID"));
                                            cmdDeleteWorkTable.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return true;
            }

            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, intTrace, string.Empty);
                return false;
            }
        }

        private string GetCountry(string strCountry)
        {
            // Returns an empty string when the country matches the church's own country, for a
            // church in the USA or Canada, so domestic labels omit the country line. Any other
            // country passes through unchanged, as does every country when the church is in
            // neither place.
            if (SS_Project.Cls_Project.IsChurchInUSA() && SS_Reporting.IsCountryUSA(ref strCountry))
                return string.Empty;
            else if (SS_Project.Cls_Project.IsChurchInCanada() && SS_Reporting.IsCountryCanada(ref strCountry))
                return string.Empty;
            else
                return strCountry;
        }

        private void GetPostalZip5Plus4(ref string strPostalCode, ref string strZip5, ref string strPlus4)
        {
            // Examples: "12345" gives Zip5 12345 and no Plus4. "12345-6789" (10 characters) gives
            // 12345 and 6789. "123456789" (9 characters) gives 12345 but no Plus4, since only the
            // 10-character form is split. A 7-character code such as "K1A 0B1" is kept whole as
            // Zip5. strPostalCode itself is never changed.
            if (strPostalCode.Length == 5)
                strZip5 = strPostalCode;            // zip5
            else if (strPostalCode.Length > 7)
                strZip5 = strPostalCode.Left(5);      // zip9
            else
                strZip5 = strPostalCode; // international

            // not all zip 9 codes are really 9 digits
            if (strPostalCode.Length == 10)
                strPlus4 = strPostalCode.Right(4);
            else
                strPlus4 = string.Empty; // USPS or bust
        }

        /// <summary>
        /// Sets the range to 0 through intRowCount and shows the hosted bar. The cancel button's
        /// visibility also serves as the busy flag that the Esc handler checks, so passing false
        /// here also makes Esc close the form during the work.
        /// </summary>
        private void InitProgressBar(int intRowCount, bool bAllowCancel = true)
        {
            try
            {
                // initialize the bar for 0-based increments
                ctlSSProgressBar1.ProgressBarMax = intRowCount;
                ctlSSProgressBar1.ProgressBarMin = 0;
                ctlSSProgressBar1.ProgressBarValue = 0;

                // don't allow cancel?
                btnCancelProgressBar.Visible = bAllowCancel;

                // show the progress bar
                wpfHostProgressBar.Visible = true;
            }

            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Item keys come from eFont; the key is saved in Setting15 and compared in PrintReport to
        /// choose font sizes, while the display text is passed to the report as the font name.
        /// Arial, at index 0, is the initial choice.
        /// </summary>
        private void LoadCombo_Fonts()
        {
            cboFont.Items.Clear();
            cboFont.ValueMember = SS_KeyFieldName;
            cboFont.DisplayMember = SS_ValueFieldName;

            cboFont.Items.Add(new SS_KeyValuePair((int)eFont.Arial, "Arial"));
            cboFont.Items.Add(new SS_KeyValuePair((int)eFont.CourierNew, "Courier New"));
            cboFont.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs the whole print flow: validate, recreate the work table, map the style key to a
        /// report file and font size, fill the table for the chosen mode, show the preview modally,
        /// then clear the table. The finally block hides the progress bar and restores the cursor
        /// after success, cancel, error or an early return.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                // make sure we have the content to fill this box type
                if (VerifyDataForPrint() == false)
                    return;

                // perform this process
                Cursor.Current = Cursors.WaitCursor;

                // clear the work table and write a new one for all cases
                if (SS_Labels.CreateWorkTableForMailingLabels(mucMailingLabelsReportTableName) != null)
                {
                    // get to the report selection
                    int intLabelTypeSelection = ((SS_KeyValuePair)cboLabelType.SelectedItem).Key;
                    string strReportFileName = string.Empty;
                    // Mailing labels use the -imb variant of the sheet layouts, so style key 0
                    // picks Label2by10-imb.rpt. The label count report and information labels use
                    // the plain file names.
                    string strReportSuffixImb = rdoWhat_MailingLabels.Checked ? "-imb" : string.Empty;
                    int intLayoutFontSelection = ((SS_KeyValuePair)cboFont.SelectedItem).Key;
                    int intDetailFontSizeToUse = 10;
                    bool bUseCrystalParameters = false;
                    bool bIsFixedLayout = false;
                    string strGroupingField = string.Empty;

                    // Keys 0 to 2 are sheet layouts with a font size chosen per font; for example,
                    // 3-by-10 uses 9 points for Arial and 10 for Courier New. Keys 10 and 11 are
                    // fixed-layout envelopes. Keys 20 to 24 all use LabelCounts.rpt, each passing
                    // a different GroupingField value. Any other key leaves the file name empty.
                    switch ((int)intLabelTypeSelection)
                    {
                        case 1:
                            {
                                // avery 3x10
                                bUseCrystalParameters = true;
                                strReportFileName = "Label3by10" + strReportSuffixImb + ".rpt";
                                if (intLayoutFontSelection == (int)eFont.Arial)
                                    intDetailFontSizeToUse = 9;
                                else if (intLayoutFontSelection == (int)eFont.CourierNew)
                                    intDetailFontSizeToUse = 10;
                                break;
                            }
                        case 0:
                            {
                                // avery 2x10
                                bUseCrystalParameters = true;
                                strReportFileName = "Label2by10" + strReportSuffixImb + ".rpt";
                                if (intLayoutFontSelection == (int)eFont.Arial)
                                    intDetailFontSizeToUse = 10;
                                else if (intLayoutFontSelection == (int)eFont.CourierNew)
                                    intDetailFontSizeToUse = 10;
                                break;
                            }
                        case 2:
                            {
                                // avery 2x7
                                bUseCrystalParameters = true;
                                strReportFileName = "Label2by7" + strReportSuffixImb + ".rpt";
                                if (intLayoutFontSelection == (int)eFont.Arial)
                                    intDetailFontSizeToUse = 11;
                                else if (intLayoutFontSelection == (int)eFont.CourierNew)
                                    intDetailFontSizeToUse = 12;
                                break;
                            }
                        case 10:
                            {
                                // envelope #9
                                bUseCrystalParameters = true;
                                bIsFixedLayout = true;
                                strReportFileName = "EnvelopeNumber9.rpt";
                                break;
                            }
                        case 11:
                            {
                                // envelope #10
                                bUseCrystalParameters = true;
                                bIsFixedLayout = true;
                                strReportFileName = "EnvelopeNumber10.rpt";
                                break;
                            }
                        case 20:
                            {
                                strGroupingField = "3";
                                strReportFileName = "LabelCounts.rpt";
                                break;
                            }
                        case 21:
                            {
                                strGroupingField = "4";
                                strReportFileName = "LabelCounts.rpt";
                                break;
                            }
                        case 22:
                            {
                                strGroupingField = "5";
                                strReportFileName = "LabelCounts.rpt";
                                break;
                            }
                        case 23:
                            {
                                strGroupingField = "6";
                                strReportFileName = "LabelCounts.rpt";
                                break;
                            }
                        case 24:
                            {
                                strGroupingField = "7";
                                strReportFileName = "LabelCounts.rpt";
                                break;
                            }
                    }

                    // fill the work table
                    bool bFillOK = false;
                    bool bIsHHLabels = false;
                    // Addressee keys 1 to 4 are the household styles in
                    // FillWorkTableForMailingLabels, so they switch both the fill and its source
                    // filter to HouseID.
                    int intAddressee = ((SS_KeyValuePair)cboAddressee.SelectedItem).Key;
                    if ((int)intAddressee >= 1 && (int)intAddressee <= 4)
                        bIsHHLabels = true;

                    // Mailing labels and the count report share the mailing fill, while
                    // information labels use their own fill. In any other mode, bFillOK stays
                    // false and no preview opens.
                    if (rdoWhat_MailingLabels.Checked | rdoWhat_LabelReport.Checked)
                        bFillOK = FillWorkTableForMailingLabels(bIsHHLabels, intAddressee, intLabelTypeSelection);
                    else if (rdoWhat_InfoLabels.Checked)
                        bFillOK = FillWorkTableForInfoLabels(bIsHHLabels);

                    // print the report
                    if (bFillOK)
                    {
                        // use crystal report printing routines
                        using (Cls_CrystalReportViewerSettings clsSettings = new Cls_CrystalReportViewerSettings())
                        {
                            clsSettings.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                            clsSettings.ReportDefaultTitle = string.Empty;
                            clsSettings.ReportFileName = strReportFileName;
                            // Layouts that use Crystal parameters receive their font through
                            // DetailFontName, so the viewer's font name is left blank for them.
                            // The count report uses the global default font instead.
                            clsSettings.ReportFontName = bUseCrystalParameters ? string.Empty : gstrDefaultFontText;
                            clsSettings.ReportFontScale = 0;
                            clsSettings.ShowDrillDown = false;
                            clsSettings.ShowTree = false;
                            if (bUseCrystalParameters)
                            {
                                clsSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DetailFontName", typeof(string), cboFont.Text));
                                clsSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("DetailFontSize", typeof(int), intDetailFontSizeToUse.ToString()));
                                // BoldfaceLine1 is added for mailing labels and for the fixed
                                // envelope layouts. Information labels on a sheet layout receive
                                // only the two font parameters.
                                if ((rdoWhat_MailingLabels.Checked) | bIsFixedLayout)
                                {
                                    clsSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("BoldfaceLine1", typeof(string), chkBoldfaceAddressee.Checked ? "Y" : "N"));
                                }
                            }
                            else if (rdoWhat_LabelReport.Checked)
                            {
                                // for label count summaries
                                clsSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                                clsSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ReportTitle", typeof(string), "Label Counts"));
                                clsSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("GroupingField", typeof(string), strGroupingField));
                            }

                            // print a return address on envelopes?
                            if (intLabelTypeSelection == (int)SS_Labels.geLabelOrReportType.Envelope_Number9 || intLabelTypeSelection == (int)SS_Labels.geLabelOrReportType.Envelope_Number10)
                            {
                                // All three return-address parameters are always supplied for
                                // envelope types, holding empty strings when the box is unchecked,
                                // so each parameter has a value either way.
                                clsSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchName", typeof(string), chkIncludeReturnAddress.Checked ? SS_Project.Cls_Project.ChurchName : string.Empty));
                                clsSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchAddress", typeof(string), chkIncludeReturnAddress.Checked ? SS_Project.Cls_Project.ChurchAddress1And2 : string.Empty));
                                clsSettings.CrystalParameterList.Add(new Cls_CrystalReportsParameter("ChurchCityStateZip", typeof(string), chkIncludeReturnAddress.Checked ? SS_Project.Cls_Project.ChurchCityStateZip : string.Empty));
                            }

                            // send the report to the preview window
                            var os = Screen.FromControl(this);
                            // The preview receives the screen currently holding this form. os is a
                            // local variable because the constructor takes that argument by ref.
                            using (frmReportPreview frmPreview = new frmReportPreview(clsSettings, ref os, true))
                            {
                                // center the preview form to the user screen
                                Form frmChild = frmPreview;
                                Form frmParent = this;

                                SS_UI.CenterFormToParent(in frmChild, in frmParent, 0, 0);

                                // ...then launch it
                                frmPreview.ShowDialog();
                            }
                        }

                        // clear the report table
                        using (OleDbConnection cnnReport = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                        {
                            // The work table is emptied after the modal preview closes, on a fresh
                            // connection, so label rows do not remain in the report database
                            // between prints.
                            cnnReport.Open();
                            SS_Reporting.ClearWorkTable(in cnnReport, mucMailingLabelsReportTableName);
                        }

                        // allow the form to refresh after the modal preview window closes
                        Application.DoEvents();
                    }
                }
            }

            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            finally
            {
                // resume from the progress bar
                ResetProgressBar();
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Called from PrintReport's finally block. Hiding the cancel button here is what makes Esc
        /// close the form again instead of cancelling.
        /// </summary>
        private void ResetProgressBar()
        {
            ctlSSProgressBar1.ProgressBarValue = 0;
            wpfHostProgressBar.Visible = false;
            btnCancelProgressBar.Visible = false;
        }

        // turn off all the controls
        private void ResetUI(bool bAddNew)
        {
            // what label type to print
            rdoWhat_MailingLabels.Checked = true;
            // Checking the mailing radio button, when it was not already checked, runs its
            // handler, which reloads cboLabelType and cboSortBy, so the index resets below apply
            // to the reloaded lists. Each SelectedIndex = 0 assumes the combo already has items.
            cboLabelType.SelectedIndex = 0;

            // mailing label options
            chkUseActiveAlternateAddresses.Checked = false;
            chkIncludeReturnAddress.Checked = false;
            cboSortBy.SelectedIndex = 0;
            cboAddressee.SelectedIndex = 0;
            txtYourText.Text = string.Empty;
            chkAppendOrCurrentResident.Checked = false;
            chkBoldfaceAddressee.Checked = false;

            // default checkboxes
            chkRepeatLabels.Checked = false;
            // default value
            updnRepeatLabels.Value = 1;
            chkIncludeLabelCountAndDate.Checked = false;
            chkSkipLabels.Checked = false;
            chkBulkMailFormat.Checked = false;
            chkSuppressBarcodes.Checked = false;
            chkIncludeCarrierRoute.Checked = false;
            txtCRPrefix.Text = string.Empty;

            // default combox box values
            cboInfoLine1.SelectedIndex = 0;
            // Index 0 in each information combo is the choice that VerifyDataForPrint treats as no
            // content; each text box is emptied along with its combo.
            txtInfoLine1.Text = string.Empty;
            cboInfoLine2.SelectedIndex = 0;
            txtInfoLine2.Text = string.Empty;
            cboInfoLine3.SelectedIndex = 0;
            txtInfoLine3.Text = string.Empty;
            cboInfoLine4.SelectedIndex = 0;
            txtInfoLine4.Text = string.Empty;
            cboInfoLine5.SelectedIndex = 0;
            txtInfoLine5.Text = string.Empty;
            cboInfoLine6.SelectedIndex = 0;
            txtInfoLine6.Text = string.Empty;

            // default font selection
            SS_UI.FindKeyInKeyValuePairComboBox(ref cboFont, mclsLayout.FontToUse);
        }

        // Save the form position and settings
        private void SaveFormPositionAndSettings()
        {
            try
            {
                // perform this process
                Cursor.Current = Cursors.WaitCursor;

                // save form settings
                mclsFormSettings.FormWindowState = (byte)WindowState;
                mclsFormSettings.FormTop = Top;
                mclsFormSettings.FormLeft = Left;
                mclsFormSettings.FormHeight = Height;
                mclsFormSettings.FormWidth = Width;
                mclsFormSettings.ShowFavoritesBar = false;
                // Setting slots are fixed by position and must match SetupUI: 1 label type, 2
                // sort, 3 alternate addresses, 4 addressee, 5 custom text, 6 resident suffix, 7
                // boldface, 10 to 14 formatting options, 15 font, 20 to 25 information lines.
                // Combo keys, not indexes, are stored. The skip, repeat and exclude options are
                // not saved.
                mclsFormSettings.Setting1 = Convert.ToString(((SS_KeyValuePair)cboLabelType.SelectedItem).Key);
                mclsFormSettings.Setting2 = Convert.ToString(((SS_KeyValuePair)cboSortBy.SelectedItem).Key);
                // A checkbox hidden in the current mode saves "0" instead of its checked state.
                // Convert.ToString of a bool gives "True" or "False".
                mclsFormSettings.Setting3 = chkUseActiveAlternateAddresses.Visible ? Convert.ToString(chkUseActiveAlternateAddresses.Checked) : "0";
                mclsFormSettings.Setting4 = Convert.ToString(((SS_KeyValuePair)cboAddressee.SelectedItem).Key);
                // Empty custom text is saved as null. SetupUI reads it back through
                // TrimSpacesOrEmptyString.
                mclsFormSettings.Setting5 = txtYourText.Text.Trim().Length == 0 ? null : txtYourText.Text.Trim();
                mclsFormSettings.Setting6 = chkAppendOrCurrentResident.Visible ? Convert.ToString(chkAppendOrCurrentResident.Checked) : "0";
                mclsFormSettings.Setting7 = chkBoldfaceAddressee.Visible ? Convert.ToString(chkBoldfaceAddressee.Checked) : "0";
                mclsFormSettings.Setting10 = chkIncludeLabelCountAndDate.Visible ? Convert.ToString(chkIncludeLabelCountAndDate.Checked) : "0";
                mclsFormSettings.Setting11 = chkBulkMailFormat.Visible ? Convert.ToString(chkBulkMailFormat.Checked) : "0";
                mclsFormSettings.Setting12 = chkSuppressBarcodes.Visible ? Convert.ToString(chkSuppressBarcodes.Checked) : "0";
                mclsFormSettings.Setting13 = chkIncludeCarrierRoute.Visible ? Convert.ToString(chkIncludeCarrierRoute.Checked) : "0";
                mclsFormSettings.Setting14 = chkIncludeReturnAddress.Visible ? Convert.ToString(chkIncludeReturnAddress.Checked) : "0";
                mclsFormSettings.Setting15 = Convert.ToString(((SS_KeyValuePair)cboFont.SelectedItem).Key);
                mclsFormSettings.Setting20 = Convert.ToString(((SS_KeyValuePair)cboInfoLine1.SelectedItem).Key);
                mclsFormSettings.Setting21 = Convert.ToString(((SS_KeyValuePair)cboInfoLine2.SelectedItem).Key);
                mclsFormSettings.Setting22 = Convert.ToString(((SS_KeyValuePair)cboInfoLine3.SelectedItem).Key);
                mclsFormSettings.Setting23 = Convert.ToString(((SS_KeyValuePair)cboInfoLine4.SelectedItem).Key);
                mclsFormSettings.Setting24 = Convert.ToString(((SS_KeyValuePair)cboInfoLine5.SelectedItem).Key);
                mclsFormSettings.Setting25 = Convert.ToString(((SS_KeyValuePair)cboInfoLine6.SelectedItem).Key);

                using (OleDbConnection cnnUser = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnnUser.Open();
                    // DB_InsertOrUpdate writes the settings row, and an audit entry is then logged
                    // through the same open connection.
                    mclsFormSettings.DB_InsertOrUpdate(in cnnUser);

                    // write the audit log
                    SS_Security.InsertAuditLogEntry(in cnnUser, SS_Security.gAuditLog_Membership, "Closed the Membership module", System.Reflection.MethodBase.GetCurrentMethod().Name, null);
                }
            }

            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        // Load a previously saved form position and settings
        private void SetupUI()
        {
            try
            {
                // perform this process
                Cursor.Current = Cursors.WaitCursor;

                // load up various combo boxes
                SS_Labels.LoadCombo_LabelType(ref cboLabelType, (byte)SS_Labels.geLabelSource.Mailing);
                // The combos are loaded before the settings are read, because
                // FindKeyInKeyValuePairComboBox can only select a key that is already in the list.
                SS_Labels.LoadCombo_Addressee(ref cboAddressee, mstrContext);
                // The sort list gets the true flag only in context "P", the same rule the default
                // branch of ProcessAddresseeSelection applies.
                SS_Labels.LoadCombo_LabelsSortBy(ref cboSortBy, (byte)SS_Labels.geLabelSource.Mailing, mstrContext == "P" ? true : false);
                LoadCombo_Fonts();

                // information labels
                SS_Labels.LoadCombo_LabelInformation(ref cboInfoLine1);
                SS_Labels.LoadCombo_LabelInformation(ref cboInfoLine2);
                SS_Labels.LoadCombo_LabelInformation(ref cboInfoLine3);
                SS_Labels.LoadCombo_LabelInformation(ref cboInfoLine4);
                SS_Labels.LoadCombo_LabelInformation(ref cboInfoLine5);
                SS_Labels.LoadCombo_LabelInformation(ref cboInfoLine6);

                // get user settings
                using (OleDbConnection cnnUser = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                {
                    cnnUser.Open();
                    // Settings are looked up by the user ID and this form's Name. When
                    // IsFormDefNew reports no saved row, every control keeps its designer or
                    // just-loaded default.
                    mclsFormSettings.DB_Read(cnnUser, 100, SS_UserInfo.Cls_UserDetail.UserID, Name);

                    // was a form setting found?
                    if (!mclsFormSettings.IsFormDefNew())
                    {
                        // Each numeric setting is checked with IsNumeric before Convert.ToInt32,
                        // so a blank or non-numeric value is skipped instead of throwing.
                        if (TypeExtensions.IsNumeric(mclsFormSettings.Setting1))
                            SS_UI.FindKeyInKeyValuePairComboBox(ref cboLabelType, Convert.ToInt32(mclsFormSettings.Setting1));
                        if (TypeExtensions.IsNumeric(mclsFormSettings.Setting2))
                            SS_UI.FindKeyInKeyValuePairComboBox(ref cboSortBy, Convert.ToInt32(mclsFormSettings.Setting2));
                        // Checkbox settings are applied only when they read as true; this code
                        // sets boxes to checked and never clears them.
                        if (mclsFormSettings.Setting3.IsBooleanTrue())
                            chkUseActiveAlternateAddresses.Checked = true;
                        if (TypeExtensions.IsNumeric(mclsFormSettings.Setting4))
                            SS_UI.FindKeyInKeyValuePairComboBox(ref cboAddressee, Convert.ToInt32(mclsFormSettings.Setting4));
                        txtYourText.Text = mclsFormSettings.Setting5.TrimSpacesOrEmptyString();
                        if (mclsFormSettings.Setting6.IsBooleanTrue())
                            chkAppendOrCurrentResident.Checked = true;
                        if (mclsFormSettings.Setting7.IsBooleanTrue())
                            chkBoldfaceAddressee.Checked = true;
                        if (mclsFormSettings.Setting10.IsBooleanTrue())
                            chkIncludeLabelCountAndDate.Checked = true;
                        if (mclsFormSettings.Setting11.IsBooleanTrue())
                            chkBulkMailFormat.Checked = true;
                        if (mclsFormSettings.Setting12.IsBooleanTrue())
                            chkSuppressBarcodes.Checked = true;
                        if (mclsFormSettings.Setting13.IsBooleanTrue())
                            chkIncludeCarrierRoute.Checked = true;
                        if (mclsFormSettings.Setting14.IsBooleanTrue())
                            chkIncludeReturnAddress.Checked = true;
                        if (TypeExtensions.IsNumeric(mclsFormSettings.Setting15))
                            SS_UI.FindKeyInKeyValuePairComboBox(ref cboFont, Convert.ToInt32(mclsFormSettings.Setting15));

                        // information labels
                        if (TypeExtensions.IsNumeric(mclsFormSettings.Setting20))
                            SS_UI.FindKeyInKeyValuePairComboBox(ref cboInfoLine1, Convert.ToInt32(mclsFormSettings.Setting20));
                        if (TypeExtensions.IsNumeric(mclsFormSettings.Setting21))
                            SS_UI.FindKeyInKeyValuePairComboBox(ref cboInfoLine2, Convert.ToInt32(mclsFormSettings.Setting21));
                        if (TypeExtensions.IsNumeric(mclsFormSettings.Setting22))
                            SS_UI.FindKeyInKeyValuePairComboBox(ref cboInfoLine3, Convert.ToInt32(mclsFormSettings.Setting22));
                        if (TypeExtensions.IsNumeric(mclsFormSettings.Setting23))
                            SS_UI.FindKeyInKeyValuePairComboBox(ref cboInfoLine4, Convert.ToInt32(mclsFormSettings.Setting23));
                        if (TypeExtensions.IsNumeric(mclsFormSettings.Setting24))
                            SS_UI.FindKeyInKeyValuePairComboBox(ref cboInfoLine5, Convert.ToInt32(mclsFormSettings.Setting24));
                        if (TypeExtensions.IsNumeric(mclsFormSettings.Setting25))
                            SS_UI.FindKeyInKeyValuePairComboBox(ref cboInfoLine6, Convert.ToInt32(mclsFormSettings.Setting25));
                    }
                }
            }

            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Changes visibility only; the checked state of each option is kept while it is hidden.
        /// </summary>
        private void ShowMailingOptions(bool bValue)
        {
            chkBulkMailFormat.Visible = bValue;
            chkSuppressBarcodes.Visible = bValue;
            chkIncludeCarrierRoute.Visible = bValue;
            txtCRPrefix.Visible = bValue;
        }

        /// <summary>
        /// Hidden for the count report; the fill also skips the blank rows when the report radio
        /// button is checked.
        /// </summary>
        private void ShowSkipLabels(bool bValue)
        {
            chkSkipLabels.Visible = bValue;
            updnSkipLabels.Visible = bValue;
        }

        private bool VerifyDataForPrint()
        {
            // Only information labels are validated. Index 0 in all six line combos means no
            // content was chosen, and focus then moves to the first line. The other modes always
            // pass.
            bool bDataGood = true;

            try
            {
                // make sure we have selected some type of content
                if (rdoWhat_InfoLabels.Checked && (cboInfoLine1.SelectedIndex == 0 && cboInfoLine2.SelectedIndex == 0 && cboInfoLine3.SelectedIndex == 0 && cboInfoLine4.SelectedIndex == 0 && cboInfoLine5.SelectedIndex == 0 && cboInfoLine6.SelectedIndex == 0))
                {
                    SS_Messaging.DisplayInfoMsg("You have not selected any label content to print.", SS_Messaging.Msg_RequiredInfoMissing);
                    cboInfoLine1.Focus();
                    bDataGood = false;
                }


                return bDataGood;
            }

            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return false;
            }
        }

        private void WireUpEvents()
        {
        }

        #endregion

        #region "Checkbox, Combobox, Radiobutton Events and Routines"

        /// <summary>
        /// Carrier route and barcode suppression are linked: turning the route on clears and locks
        /// barcode suppression, while turning it off only unlocks that box without checking it
        /// again. The prefix box is usable only while the route option is on.
        /// </summary>
        private void chkIncludeCarrierRoute_CheckedChanged(object sender, EventArgs e)
        {
            // always turn off barcode suppression if we include carrier routes
            if (chkIncludeCarrierRoute.Checked)
            {
                chkSuppressBarcodes.Checked = false;
                chkSuppressBarcodes.Enabled = false;
            }
            else
                chkSuppressBarcodes.Enabled = true;

            txtCRPrefix.Enabled = chkIncludeCarrierRoute.Checked;
        }

        private void chkRepeatLabels_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // The updown is disabled while unchecked, but the fills decide from the checkbox alone
            // whether its value is used.
            updnRepeatLabels.Enabled = chkRepeatLabels.Checked;
        }

        private void chkSkipLabels_CheckedChanged(object sender, EventArgs e)
        {
            updnSkipLabels.Enabled = chkSkipLabels.Checked;
        }

        /// <summary>
        /// SelectedIndexChanged also fires for selections made in code, so this runs during setup
        /// and reset as well as for user changes.
        /// </summary>
        private void cboAddressee_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessAddresseeSelection();
        }

        private void cboInfoLine1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each of the six line combos passes its own line number, so the shared routine knows
            // which text box to show or hide.
            ProcessInfoComboSelection(sender, 1);
        }

        private void cboInfoLine2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessInfoComboSelection(sender, 2);
        }

        private void cboInfoLine3_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessInfoComboSelection(sender, 3);
        }

        private void cboInfoLine4_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessInfoComboSelection(sender, 4);
        }

        private void cboInfoLine5_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessInfoComboSelection(sender, 5);
        }

        private void cboInfoLine6_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessInfoComboSelection(sender, 6);
        }

        private void cboLabelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only mailing labels adjust these options; in other modes the return address box is
            // simply hidden. Key 1, the 3-by-10 sheet, says "or Resident" to match the shorter
            // suffix the mailing fill appends for that type. Keys 10 and 11, the two envelopes,
            // are the only types that show the return address option.
            if (rdoWhat_MailingLabels.Checked)
            {
                // adjust bimodal options based on the selected label type
                switch (((SS_KeyValuePair)cboLabelType.SelectedItem).Key)
                {
                    case 1:
                        {
                            // avery 3x10
                            chkAppendOrCurrentResident.Text = @"Append ""or Resident"" to the addressee";
                            chkIncludeReturnAddress.Visible = false;
                            break;
                        }
                    case 10:
                    case 11:
                        {
                            // envelope #9 and envelope #10 - dual use options
                            chkAppendOrCurrentResident.Text = @"Append ""or Current Resident"" to the addressee";
                            chkIncludeReturnAddress.Visible = true;
                            break;
                        }
                    default:
                        {
                            chkAppendOrCurrentResident.Text = @"Append ""or Current Resident"" to the addressee";
                            chkIncludeReturnAddress.Visible = false;
                            break;
                        }
                }
            }
            else
                chkIncludeReturnAddress.Visible = false;
        }

        private void rdoWhat_EnvelopeLabels_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when this button becomes checked, since CheckedChanged also fires when a
            // radio button is unchecked. This mode loads the envelope style list and hides the
            // sort and mailing options.
            if (rdoWhat_EnvelopeBox.Checked)
            {
                chkIncludeReturnAddress.Visible = false;
                chkUseActiveAlternateAddresses.Visible = false;
                lblLabelType.Text = "Style";
                lblSortBy.Visible = false;
                cboSortBy.Visible = false;
                SS_Labels.LoadCombo_LabelType(ref cboLabelType, (byte)SS_Labels.geLabelSource.Envelope);
                ShowMailingOptions(false);
            }
        }

        private void rdoWhat_InfoLabels_CheckedChanged(object sender, EventArgs e)
        {
            // Information mode swaps the addressee panel for the six-line information panel and
            // loads the information sort keys, which FillWorkTableForInfoLabels maps onto label
            // lines. The style combo gets the envelope source list.
            if (rdoWhat_InfoLabels.Checked)
            {
                chkExcludePartialAddresses.Visible = false;
                chkIncludeReturnAddress.Visible = false;
                chkUseActiveAlternateAddresses.Visible = false;
                pnlAddressee.Visible = false;
                pnlInformation.Visible = true;
                lblLabelType.Text = "Style";
                lblSortBy.Visible = true;
                cboSortBy.Visible = true;
                SS_Labels.LoadCombo_LabelsSortBy(ref cboSortBy, (byte)SS_Labels.geLabelSource.Info, false);
                SS_Labels.LoadCombo_LabelType(ref cboLabelType, (byte)SS_Labels.geLabelSource.Envelope);
                ShowMailingOptions(false);
                ShowSkipLabels(true);
            }
        }

        private void rdoWhat_MailingLabels_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the mailing controls. ProcessAddresseeSelection's lasting effect here is
            // showing or hiding the custom text box, because the sort list it loads is replaced by
            // the reload with the true flag a few lines later.
            if (rdoWhat_MailingLabels.Checked)
            {
                chkExcludePartialAddresses.Visible = true;
                chkUseActiveAlternateAddresses.Visible = true;
                pnlAddressee.Visible = true;

                // we have to check addressee here because we want to check userdata in the combo
                ProcessAddresseeSelection();

                pnlInformation.Visible = false;
                lblLabelType.Text = "Style";
                lblSortBy.Visible = true;
                cboSortBy.Visible = true;
                SS_Labels.LoadCombo_LabelsSortBy(ref cboSortBy, (byte)SS_Labels.geLabelSource.Mailing, true);

                // this one should be set to the defaults because it does not really change its nature between selections
                // the routine will figure out which laber report types are appropriate without changing the description
                SS_Labels.LoadCombo_LabelType(ref cboLabelType, (byte)SS_Labels.geLabelSource.Mailing);
                ShowMailingOptions(true);
                ShowSkipLabels(true);
            }
        }

        private void rdoWhat_LabelReport_CheckedChanged(object sender, EventArgs e)
        {
            // Count report mode: the style combo becomes the report list, keys 20 to 24 in
            // PrintReport, and the sort, mailing formatting and skip options are hidden.
            if (rdoWhat_LabelReport.Checked)
            {
                chkExcludePartialAddresses.Visible = true;
                chkUseActiveAlternateAddresses.Visible = true;
                pnlAddressee.Visible = true;
                pnlInformation.Visible = false;
                lblLabelType.Text = "Report";
                lblSortBy.Visible = false;
                cboSortBy.Visible = false;
                SS_Labels.LoadCombo_LabelType(ref cboLabelType, (byte)SS_Labels.geLabelSource.Counts);
                ShowMailingOptions(false);
                ShowSkipLabels(false);
            }
        }

        private void ProcessAddresseeSelection()
        {
            // The custom text box appears only for the two your-text addressee styles, which are
            // the styles whose expressions in the mailing fill read txtYourText.
            int intAddressee = ((SS_KeyValuePair)cboAddressee.SelectedItem).Key;

            // turn on or off the custom text box
            if (intAddressee == (int)SS_Labels.geLabelAddressee.HHYourText || intAddressee == (int)SS_Labels.geLabelAddressee.PersonYourTextFirstMILastSuffix)
            {
                lblYourText.Visible = true;
                txtYourText.Visible = true;
            }
            else
            {
                lblYourText.Visible = false;
                txtYourText.Visible = false;
            }

            // set sort default based on label style
            switch (intAddressee)
            {
                // Household addressee styles load the sort list with false, while person styles
                // pass true only in context "P". Either way, the combo's items are reloaded on
                // every addressee change.
                case (int)SS_Labels.geLabelAddressee.HHAddresseeStyle1:
                case (int)SS_Labels.geLabelAddressee.HHAddresseeStyle2:
                case (int)SS_Labels.geLabelAddressee.HHSalutation:
                case (int)SS_Labels.geLabelAddressee.HHYourText:
                    {
                        SS_Labels.LoadCombo_LabelsSortBy(ref cboSortBy, (byte)SS_Labels.geLabelSource.Mailing, false);
                        // HHStyle1, Style2, HH Salutation, HH/Custom
                        break;
                    }
                default:
                    {
                        SS_Labels.LoadCombo_LabelsSortBy(ref cboSortBy, (byte)SS_Labels.geLabelSource.Mailing, mstrContext == "P" ? true : false);
                        break;
                    }
            }
        }

        private void ProcessInfoComboSelection(object sender, int intWhich)
        {
            try
            {
                // show the text box when requested
                if (((SS_KeyValuePair)((ComboBox)sender).SelectedItem).Key == (int)SS_Labels.geLabelInfo.UserText)
                {
                    switch ((int)intWhich)
                    {
                        case 1:
                            {
                                txtInfoLine1.Visible = true;
                                break;
                            }
                        case 2:
                            {
                                txtInfoLine2.Visible = true;
                                break;
                            }
                        case 3:
                            {
                                txtInfoLine3.Visible = true;
                                break;
                            }
                        case 4:
                            {
                                txtInfoLine4.Visible = true;
                                break;
                            }
                        case 5:
                            {
                                txtInfoLine5.Visible = true;
                                break;
                            }
                        case 6:
                            {
                                txtInfoLine6.Visible = true;
                                break;
                            }
                    }
                }
                else
                {
                    switch (intWhich)
                    {
                        case 1:
                            {
                                txtInfoLine1.Visible = false;
                                break;
                            }
                        case 2:
                            {
                                txtInfoLine2.Visible = false;
                                break;
                            }
                        case 3:
                            {
                                txtInfoLine3.Visible = false;
                                break;
                            }
                        case 4:
                            {
                                txtInfoLine4.Visible = false;
                                break;
                            }
                        case 5:
                            {
                                txtInfoLine5.Visible = false;
                                break;
                            }
                        case 6:
                            {
                                txtInfoLine6.Visible = false;
                                break;
                            }
                    }
                }
            }

            catch (Exception exc)
            {
                SS_ErrorHandling.ProcessError(this, exc, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        #endregion

        #region "Button Events and Routines"

        private void btnSetupIMB_Click(object sender, EventArgs e)
        {
            // Shown modally, so IMb setup must finish before the user returns to this form; the
            // using block disposes the dialog afterwards.
            using (frmU_SetupIMb frm = new frmU_SetupIMb())
                frm.ShowDialog();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        #endregion

        private enum eAlignment : int
        {
            Left = 0,
            Center = 1,
            Right = 2,
        }

        /// <summary>
        /// The values are saved in Setting15 and compared in PrintReport, so renumbering them would
        /// change how saved font choices are read back.
        /// </summary>
        private enum eFont : int
        {
            Arial = 0,
            CourierNew = 1,
        }
    }
}
