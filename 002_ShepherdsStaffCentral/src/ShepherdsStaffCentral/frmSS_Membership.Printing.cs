/*
 * Builds and shows three Crystal Reports from the membership form: a data-anomalies list, a church
 * directory and a church phone book. Each method follows the same sequence: create a work table in
 * the report database, fill it from the form's current selections, set up a viewer-settings object
 * with the .rpt file, font and named string parameters, show the report in a modal preview form,
 * then clear the work table. The directory and phone-book methods also load symbol dictionaries
 * from the main database, hand them to the fill step by reference and afterwards turn them into a
 * legend parameter. Any exception goes to the shared error handler, and the finally block always
 * restores the cursor.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {
        #region Methods

        /// <summary>
        /// Shows the anomalies report, which takes no options from the form. It uses the project
        /// default font, an empty default title, a fixed title parameter and blank subtitles.
        /// Nothing is shown, and nothing is cleared, when the work table can't be created or
        /// filling it returns false.
        /// </summary>
        private void PrintReport_Anomalies()
        {
            try
            {
                // Set before the work table is built so the wait cursor covers the database work;
                // the finally block puts back the default cursor whether or not an error occurred.
                Cursor.Current = Cursors.WaitCursor;

                string lsReportTableName = "DataAnomalies";
                // Only the null check uses the returned table definition. The literal name is used
                // afterwards for filling and clearing, while the other two reports read the name
                // back from the definition.
                if (CreateReportWorkTable_Anomalies(lsReportTableName) != null)
                {
                    if (FillReportWorkTable_Anomalies(lsReportTableName))
                    {
                        // The file name and title are fixed, and the report gets the same first
                        // four parameters as the directory report, with both subtitles empty.
                        string lsReportFileName = "M-DataAnomalies.rpt";
                        string lsReportTitle = "Possible Data Issues";
                        using (SS_Reporting.Cls_CrystalReportViewerSettings loCrViewer = new SS_Reporting.Cls_CrystalReportViewerSettings())
                        {
                            loCrViewer.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                            loCrViewer.ReportDefaultTitle = string.Empty;
                            loCrViewer.ReportFileName = lsReportFileName;
                            loCrViewer.ReportFontName = SS_Project.Cls_Project.DefaultReportFontName;
                            // A scale of zero is passed here, whereas the other two reports read
                            // the scale from the font-scale combo box.
                            loCrViewer.ReportFontScale = 0;
                            loCrViewer.ShowDrillDown = false;
                            loCrViewer.ShowTree = true;
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), lsReportTitle));
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), string.Empty));
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), string.Empty));

                            Screen loScreen = Screen.FromControl(this);
                            // The preview form is modal, so ShowDialog blocks until the user
                            // closes it; only then does the code go on to clear the work table the
                            // report reads from.
                            using (frmReportPreview loForm = new frmReportPreview(loCrViewer, ref loScreen, false))
                            {
                                SS_UI.CenterFormToParent(loForm, this);
                                loForm.ShowDialog();
                            }
                        }

                        // Clearing uses the report database connection, not the main one, because
                        // the work table lives there; an exception before this point leaves the
                        // filled rows in the table.
                        using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                        {
                            conn.Open();
                            SS_Reporting.ClearWorkTable(conn, lsReportTableName);
                        }

                        // Pumps pending window messages before the finally block resets the
                        // cursor.
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                // The declaring class and method names are looked up by reflection so the error
                // handler can report where the failure came from; the exception is not rethrown.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows one of the church directory layouts chosen in cboReportType. Symbol dictionaries
        /// are loaded before filling because the fill step takes them and the report flags by
        /// reference, and both then feed the parameters set afterwards.
        /// </summary>
        private void PrintReport_ChurchDirectory()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string lsReportFileName = string.Empty;
                string lsReportTableName = string.Empty;
                SS_DB.Cls_DatabaseTableDefinition loTD = CreateReportWorkTable_ChurchDirectory("Rpt_ChurchDirectoryReport");
                if (loTD != null)
                {
                    // The table name is taken from the returned definition rather than from the
                    // literal passed in, and this name is used for both filling and clearing.
                    lsReportTableName = loTD.TableName;

                    int liReportType = ((SS_Data.SS_KeyValuePair)cboReportType.SelectedItem).Key;
                    // When the sort combo box is hidden the sort sequence is 0, which later
                    // selects the grouped standard files and an empty GroupingFlag.
                    int liReportSortBySeq = cboReportSortBy.Visible ? ((SS_Data.SS_KeyValuePair)cboReportSortBy.SelectedItem).Key : 0;
                    // These flags start false and are set only by the fill step through ref;
                    // lsReportTitle2 is a scratch string reused for several parameters below and
                    // reset before each reuse.
                    bool lbShowMinistryGroup = false;
                    bool lbShowGroupNameOrNclassMinTeam = false;
                    bool lbShowPersonAssigned = false;
                    string lsReportTitle2 = string.Empty;
                    bool lbShowTree = false;
                    // One dictionary per symbol kind; each stays empty unless its kind is checked
                    // in lboReportSymbols, so unchecked kinds add nothing to the legend.
                    Dictionary<string, string> oLtrSymbols = new Dictionary<string, string>();
                    Dictionary<string, string> oPrefixSymbols = new Dictionary<string, string>();
                    Dictionary<string, string> oPrefix2Symbols = new Dictionary<string, string>();
                    Dictionary<string, string> oSuffixSymbols = new Dictionary<string, string>();
                    Dictionary<string, string> oNoteSymbols = new Dictionary<string, string>();
                    bool lbSymbolsChecked = lboReportSymbols.CheckedItems.Count > 0;
                    if (lbSymbolsChecked)
                    {
                        // Symbols come from the main database while the work tables live in the
                        // report database, so a separate connection is opened here and shared by
                        // every load in the loop.
                        using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                        {
                            conn.Open();
                            foreach (SS_Data.SS_KeyValuePair kvp in lboReportSymbols.CheckedItems)
                            {
                                switch (kvp.Key)
                                {
                                    case (int)Cls_Symbols.Symbol.LTR:
                                        LoadSymbolDictionary(conn, kvp.Key, ref oLtrSymbols);
                                        break;
                                    // The prefix kind fills two dictionaries: the plain one is
                                    // passed to the fill step, and the one loaded with the extra
                                    // true argument is used only for the legend.
                                    case (int)Cls_Symbols.Symbol.PREF:
                                        LoadSymbolDictionary(conn, kvp.Key, ref oPrefixSymbols);
                                        LoadSymbolDictionary(conn, kvp.Key, ref oPrefix2Symbols, true);
                                        break;
                                    case (int)Cls_Symbols.Symbol.SUFF:
                                        LoadSymbolDictionary(conn, kvp.Key, ref oSuffixSymbols);
                                        break;
                                    case (int)Cls_Symbols.Symbol.NOTE:
                                        LoadSymbolDictionary(conn, kvp.Key, ref oNoteSymbols);
                                        break;
                                }
                            }
                        }
                    }

                    // Returns false to skip the preview; on true it has also set the three show
                    // flags and may have changed the symbol dictionaries it received.
                    if (FillReportWorkTable_ChurchDirectory(liReportType, liReportSortBySeq, lsReportTableName, ref lbShowMinistryGroup, ref lbShowGroupNameOrNclassMinTeam, ref lbShowPersonAssigned,
                        ref oLtrSymbols, ref oPrefixSymbols, ref oSuffixSymbols, ref oNoteSymbols))
                    {
                        using (SS_Reporting.Cls_CrystalReportViewerSettings loCrViewer = new SS_Reporting.Cls_CrystalReportViewerSettings())
                        {
                            loCrViewer.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                            loCrViewer.ReportDefaultTitle = lboReportsList.Text;
                            // Maps the report type to its .rpt file; only the classic, standard
                            // and standard-labels layouts show the group tree, and a type not
                            // listed leaves the file name empty. For the two standard layouts a
                            // sort sequence of 1 picks the ungrouped file and any other value,
                            // including 0, the grouped one.
                            switch (liReportType)
                            {
                                case (int)Cls_Report.eRptFormat.ClassicChurchDirectory:
                                    lsReportFileName = "M-ChurchDirClassic.rpt";
                                    lbShowTree = true;
                                    break;
                                case (int)Cls_Report.eRptFormat.StandardChurchDirectory:
                                    lsReportFileName = liReportSortBySeq == 1 ? "M-ChurchDirStandard.rpt" : "M-ChurchDirStandardGrouped.rpt";
                                    lbShowTree = true;
                                    break;
                                case (int)Cls_Report.eRptFormat.StandardChurchDirectoryLabels:
                                    lsReportFileName = liReportSortBySeq == 1 ? "M-ChurchDirStandardPhoto.rpt" : "M-ChurchDirStandardGroupedPhoto.rpt";
                                    lbShowTree = true;
                                    break;
                                case (int)Cls_Report.eRptFormat.TwoColumnPictorial:
                                    lsReportFileName = "M-ChurchDir2Col.rpt";
                                    break;
                                case (int)Cls_Report.eRptFormat.TwoColumnPictorialPhotos:
                                    lsReportFileName = "M-ChurchDir2ColPhoto.rpt";
                                    break;
                                case (int)Cls_Report.eRptFormat.MediumThreeColumnPictorial:
                                    lsReportFileName = "M-ChurchDir3Col-A.rpt";
                                    break;
                                case (int)Cls_Report.eRptFormat.MediumThreeColumnPictorialPhotos:
                                    lsReportFileName = "M-ChurchDir3Col-B.rpt";
                                    break;
                                case (int)Cls_Report.eRptFormat.LargeThreeColumnPictorial:
                                    lsReportFileName = "M-ChurchDir3Col-C.rpt";
                                    break;
                                case (int)Cls_Report.eRptFormat.ChorChurchDirectory7x5:
                                    lsReportFileName = "M-ChurchDirBooklet-A.rpt";
                                    break;
                                case (int)Cls_Report.eRptFormat.ChorChurchDirectory6x4:
                                    lsReportFileName = "M-ChurchDirBooklet-B.rpt";
                                    break;
                            }
                            loCrViewer.ReportFileName = lsReportFileName;
                            loCrViewer.ReportFontName = cboReportFont.Text;
                            // Convert.ToSingle throws on text that is not a number in the current
                            // culture; that lands in the catch block and no report is shown.
                            loCrViewer.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text);
                            loCrViewer.ShowDrillDown = false;
                            loCrViewer.ShowTree = lbShowTree;
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                            // The title is the text of lblReportName when chkReportNameAsTitle is
                            // checked, otherwise the list box text stored as the default title.
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), chkReportNameAsTitle.Checked ? lblReportName.Text : loCrViewer.ReportDefaultTitle));
                            // Subtitle 1 is the address lines, a comma and a space, then city,
                            // state and zip.
                            StringBuilder loSB = new StringBuilder(SS_Project.Cls_Project.ChurchAddress1And2 + ", " + SS_Project.Cls_Project.ChurchCityStateZip);
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), loSB.ToString()));
                            loSB.Clear();
                            // Subtitle 2 starts with the phone and appends email and website, each
                            // after " | ", only when non-empty; with no email it reads phone |
                            // website.
                            loSB.Append(SS_Project.Cls_Project.ChurchPhone);
                            if (SS_Project.Cls_Project.ChurchEmail.Length > 0) { loSB.Append(" | " + SS_Project.Cls_Project.ChurchEmail); }
                            if (SS_Project.Cls_Project.ChurchWebsite.Length > 0) { loSB.Append(" | " + SS_Project.Cls_Project.ChurchWebsite); }
                            // Text longer than the limit is cut to exactly the limit and " ... "
                            // is appended, so the result is five characters longer than the limit;
                            // text at or under the limit passes unchanged.
                            if (loSB.Length > SS_Reporting.gsiReportTitleLengthLimit)
                            {
                                lsReportTitle2 = loSB.ToString().Substring(0, (int)SS_Reporting.gsiReportTitleLengthLimit) + " ... ";
                                loSB.Clear();
                                loSB.Append(lsReportTitle2);
                            }
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), loSB.ToString()));
                            loSB.Clear();
                            // Subtitle 3 describes the household filter only when the fill step
                            // set lbShowMinistryGroup; otherwise it is passed empty because the
                            // builder was cleared just before.
                            if (lbShowMinistryGroup)
                            {
                                BuildReportWhoHHFilterSubtitle(ref loSB, ref cboReportWhoHH);
                            }
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle3", typeof(string), loSB.ToString()));
                            // The ShowMinistryGroup parameter follows
                            // lbShowGroupNameOrNclassMinTeam, not lbShowMinistryGroup, and both
                            // show flags are sent as "Y" or "N".
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ShowMinistryGroup", typeof(string), lbShowGroupNameOrNclassMinTeam ? "Y" : "N"));
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ShowPersonAssigned", typeof(string), lbShowPersonAssigned ? "Y" : "N"));
                            StringBuilder loPFX_LTR_SYM = new StringBuilder();
                            if (lbSymbolsChecked)
                            {
                                // Legend entries are appended in a fixed order of letters,
                                // prefixes, suffixes and notes, using the legend form of the
                                // prefix symbols.
                                GetSymbolLegendEntryFromDict(ref loPFX_LTR_SYM, ref oLtrSymbols);
                                GetSymbolLegendEntryFromDict(ref loPFX_LTR_SYM, ref oPrefix2Symbols);
                                GetSymbolLegendEntryFromDict(ref loPFX_LTR_SYM, ref oSuffixSymbols);
                                GetSymbolLegendEntryFromDict(ref loPFX_LTR_SYM, ref oNoteSymbols);
                            }
                            // A legend over 255 characters is cut to its first 250 and given
                            // "...", so a 300-character legend becomes 253 characters; one of 255
                            // or fewer passes unchanged.
                            if (loPFX_LTR_SYM.Length > 255)
                            {
                                lsReportTitle2 = loPFX_LTR_SYM.ToString().Substring(0, 250);
                                loPFX_LTR_SYM.Clear();
                                loPFX_LTR_SYM.Append(lsReportTitle2 + "...");
                            }
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("Legend", typeof(string), loPFX_LTR_SYM.ToString()));
                            lsReportTitle2 = string.Empty;
                            // LegendFlag is L, F or A from the first checked radio button in that
                            // order, and stays empty when no symbols are checked or no button is
                            // checked.
                            if (lbSymbolsChecked)
                            {
                                if (rdoLegendLastPage.Checked) { lsReportTitle2 = "L"; }
                                else if (rdoLegendFirstPage.Checked) { lsReportTitle2 = "F"; }
                                else if (rdoLegendAllPages.Checked) { lsReportTitle2 = "A"; }
                            }
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("LegendFlag", typeof(string), lsReportTitle2));
                            lsReportTitle2 = string.Empty;
                            // Sort sequences 10 and 11 set GroupingFlag to MG and PA; every other
                            // value sends an empty flag.
                            if ((liReportSortBySeq == 10) || (liReportSortBySeq == 11))
                            {
                                if (liReportSortBySeq == 10) { lsReportTitle2 = "MG"; }
                                else if (liReportSortBySeq == 11) { lsReportTitle2 = "PA"; }
                            }
                            loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("GroupingFlag", typeof(string), lsReportTitle2));

                            Screen loScreen = Screen.FromControl(this);
                            // The preview is centred on this form before being shown modally, and
                            // the work table is cleared only after it closes.
                            using (frmReportPreview loForm = new frmReportPreview(loCrViewer, ref loScreen, false))
                            {
                                SS_UI.CenterFormToParent(loForm, this);
                                loForm.ShowDialog();
                            }
                        }

                        using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                        {
                            conn.Open();
                            SS_Reporting.ClearWorkTable(conn, lsReportTableName);
                        }

                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows one of four phone book layouts built from a header and a detail work table, both
        /// created before anything else; if either creation returns null nothing further runs. The
        /// sort sequence decides grouping, group-count suppression and the group tree, the report
        /// type decides the .rpt file and lbShowHighHats, and the fill step reports back which
        /// columns appear so the abbreviation legend lists only those.
        /// </summary>
        private void PrintReport_ChurchPhoneBook()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string lsReportHeaderTableName = string.Empty;
                string lsReportDetailTableName = string.Empty;
                string lsReportFileName = string.Empty;
                SS_DB.Cls_DatabaseTableDefinition loTD = CreateReportWorkTable_ChurchPhBookHeader("Rpt_ChurchPhBookHeader");
                if (loTD != null)
                {
                    lsReportHeaderTableName = loTD.TableName;
                    loTD = CreateReportWorkTable_ChurchPhBookDetail("Rpt_ChurchPhBookDetail");
                    if (loTD != null)
                    {
                        lsReportDetailTableName = loTD.TableName;

                        int liReportType = ((SS_Data.SS_KeyValuePair)cboReportType.SelectedItem).Key;
                        bool lbShowChoirMinistryGroup = false;
                        bool lbShowCellPhone = false;
                        bool lbShowPhWork = false;
                        bool lbShowAdrHome = false;
                        bool lbShowAdrWork = false;
                        bool lbShowAdrEmg = false;
                        string lsReportTitle2 = string.Empty;
                        int liReportSortBySeq = cboReportSortBy.Visible ? ((SS_Data.SS_KeyValuePair)cboReportSortBy.SelectedItem).Key : 0;
                        bool lbShowTree = false;
                        string lsGroupingFlag = "N";
                        string lsSuppressGroupCount = "Y";
                        // Name, household and family sorts group the rows and show the tree, and
                        // only the name sort keeps the group count suppressed. Ministry-group and
                        // paid-staff sorts group without suppressing the count. Any other sort,
                        // including 0 from a hidden combo box, leaves GroupingFlag N,
                        // SuppressGroupCount Y and no tree.
                        if ((liReportSortBySeq == (int)Cls_Hierarchy_Attributes.eSortRelationship.Name) ||
                            (liReportSortBySeq == (int)Cls_Hierarchy_Attributes.eSortRelationship.FamilyHousehold) ||
                            (liReportSortBySeq == (int)Cls_Hierarchy_Attributes.eSortRelationship.Family))
                        {
                            lsGroupingFlag = "Y";
                            lsSuppressGroupCount = "Y";
                            lbShowTree = true;
                            switch (liReportSortBySeq)
                            {
                                case (int)Cls_Hierarchy_Attributes.eSortRelationship.Name: break;
                                case (int)Cls_Hierarchy_Attributes.eSortRelationship.FamilyHousehold: lsSuppressGroupCount = "N"; break;
                                case (int)Cls_Hierarchy_Attributes.eSortRelationship.Family: lsSuppressGroupCount = "N"; break;
                            }
                        }
                        else if ((liReportSortBySeq == (int)Cls_Hierarchy_Attributes.eSortMinTeamOrPaidStaffYN.MinistryGroup) ||
                            (liReportSortBySeq == (int)Cls_Hierarchy_Attributes.eSortMinTeamOrPaidStaffYN.PaidAssignedPastoral))
                        {
                            lsGroupingFlag = "Y";
                            lsSuppressGroupCount = "N";
                            lbShowTree = true;
                        }
                        Dictionary<string, string> oLtrSymbols = new Dictionary<string, string>();
                        Dictionary<string, string> oPrefixSymbols = new Dictionary<string, string>();
                        Dictionary<string, string> oPrefix2Symbols = new Dictionary<string, string>();
                        Dictionary<string, string> oSuffixSymbols = new Dictionary<string, string>();
                        Dictionary<string, string> oNoteSymbols = new Dictionary<string, string>();
                        // Symbols are loaded as for the directory: one shared main-database
                        // connection, two dictionaries for prefixes, and nothing loaded when no
                        // kinds are checked.
                        bool lbSymbolsChecked = lboReportSymbols.CheckedItems.Count > 0;
                        if (lbSymbolsChecked)
                        {
                            using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                conn.Open();
                                foreach (SS_Data.SS_KeyValuePair kvp in lboReportSymbols.CheckedItems)
                                {
                                    switch (kvp.Key)
                                    {
                                        case (int)Cls_Symbols.Symbol.LTR:
                                            LoadSymbolDictionary(conn, kvp.Key, ref oLtrSymbols);
                                            break;
                                        case (int)Cls_Symbols.Symbol.PREF:
                                            LoadSymbolDictionary(conn, kvp.Key, ref oPrefixSymbols);
                                            LoadSymbolDictionary(conn, kvp.Key, ref oPrefix2Symbols, true);
                                            break;
                                        case (int)Cls_Symbols.Symbol.SUFF:
                                            LoadSymbolDictionary(conn, kvp.Key, ref oSuffixSymbols);
                                            break;
                                        case (int)Cls_Symbols.Symbol.NOTE:
                                            LoadSymbolDictionary(conn, kvp.Key, ref oNoteSymbols);
                                            break;
                                    }
                                }
                            }
                        }

                        bool lbShowHighHats = false;
                        // Fixes the .rpt file and lbShowHighHats before the fill step, which
                        // receives the flag; lbShowHighHats is true only for the three-column
                        // layout, and an unlisted type leaves the file name empty.
                        switch (liReportType)
                        {
                            case (int)Cls_Report.eRptFormat.PhoneBookClassic: lbShowHighHats = false; lsReportFileName = "M-ChurchPhBook.rpt";   break;
                            case (int)Cls_Report.eRptFormat.PhoneBookWithHighHats: lbShowHighHats = false; lsReportFileName = "M-ChurchPhBookHH.rpt"; break;
                            case (int)Cls_Report.eRptFormat.PhoneBook2Column: lbShowHighHats = false; lsReportFileName = "M-ChurchPhBook2Col.rpt";    break;
                            case (int)Cls_Report.eRptFormat.PhoneBook3Column: lbShowHighHats = true; lsReportFileName = "M-ChurchPhBook3Col.rpt";     break;
                        }
                        // On true the fill step has set the six show flags by ref, and these
                        // decide the Who subtitle and the entries in the abbreviation legend.
                        if (FillReportWorkTable_ChurchPhoneBook(lsReportHeaderTableName, lsReportDetailTableName, lbShowHighHats, liReportType, liReportSortBySeq,
                            ref lbShowCellPhone, ref lbShowChoirMinistryGroup, ref lbShowAdrHome, ref lbShowAdrWork, ref lbShowPhWork, ref lbShowAdrEmg,
                            ref oLtrSymbols, ref oPrefixSymbols, ref oSuffixSymbols, ref oNoteSymbols))
                        {
                            using (SS_Reporting.Cls_CrystalReportViewerSettings loCrViewer = new SS_Reporting.Cls_CrystalReportViewerSettings())
                            {
                                loCrViewer.ReportDBLocation = SS_Project.Cls_Project.ReportDbLocation;
                                loCrViewer.ReportDefaultTitle = lboReportsList.Text;
                                loCrViewer.ReportFileName = lsReportFileName;
                                loCrViewer.ReportFontName = cboReportFont.Text;
                                loCrViewer.ReportFontScale = Convert.ToSingle(cboReportFontScale.Text);
                                loCrViewer.ShowDrillDown = false;
                                loCrViewer.ShowTree = lbShowTree;
                                loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ChurchName", typeof(string), SS_System.Global_ChurchName));
                                loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportTitle", typeof(string), chkReportNameAsTitle.Checked ? lblReportName.Text : loCrViewer.ReportDefaultTitle));
                                StringBuilder loSB = new StringBuilder(SS_Project.Cls_Project.ChurchAddress1And2 + ", " + SS_Project.Cls_Project.ChurchCityStateZip);
                                loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle1", typeof(string), loSB.ToString()));
                                loSB.Clear();
                                loSB.Append(SS_Project.Cls_Project.ChurchPhone);
                                if (SS_Project.Cls_Project.ChurchEmail.Length > 0) { loSB.Append(" | " + SS_Project.Cls_Project.ChurchEmail); }
                                if (SS_Project.Cls_Project.ChurchWebsite.Length > 0) { loSB.Append(" | " + SS_Project.Cls_Project.ChurchWebsite); }
                                // Same truncation as in the directory report: over the limit, the
                                // text is cut to the limit and " ... " appended.
                                if (loSB.Length > SS_Reporting.gsiReportTitleLengthLimit)
                                {
                                    lsReportTitle2 = loSB.ToString().Substring(0, (int)SS_Reporting.gsiReportTitleLengthLimit) + " ... ";
                                    loSB.Clear();
                                    loSB.Append(lsReportTitle2);
                                }
                                loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle2", typeof(string), loSB.ToString()));
                                loSB.Clear();
                                // Subtitle 3 names the Who selection with any " *" removed and the
                                // display label in brackets when it has text, so "Choir *" with
                                // label "Adults" gives "Who: Choir (Adults)".
                                if (lbShowChoirMinistryGroup)
                                {
                                    loSB.Append("Who: " + cboReportWho.Text.Replace(" *", "") + (lblReportWhoDisplayText.Text.Length > 0 ? " (" + lblReportWhoDisplayText.Text + ")" : string.Empty));
                                }
                                loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("ReportSubtitle3", typeof(string), loSB.ToString()));
                                StringBuilder loPFX_LTR_SYM = new StringBuilder();
                                if (lbSymbolsChecked)
                                {
                                    GetSymbolLegendEntryFromDict(ref loPFX_LTR_SYM, ref oLtrSymbols);
                                    GetSymbolLegendEntryFromDict(ref loPFX_LTR_SYM, ref oPrefix2Symbols);
                                    GetSymbolLegendEntryFromDict(ref loPFX_LTR_SYM, ref oSuffixSymbols);
                                    GetSymbolLegendEntryFromDict(ref loPFX_LTR_SYM, ref oNoteSymbols);
                                }
                                if (loPFX_LTR_SYM.Length > 255)
                                {
                                    lsReportTitle2 = loPFX_LTR_SYM.ToString().Substring(0, 250);
                                    loPFX_LTR_SYM.Clear();
                                    loPFX_LTR_SYM.Append(lsReportTitle2 + "...");
                                }
                                // The symbol legend goes to SymbolsLegend and SymbolsLegendFlag
                                // here, because the Legend parameter of this report carries the
                                // phone and address abbreviations built next.
                                loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("SymbolsLegend", typeof(string), loPFX_LTR_SYM.ToString()));
                                lsReportTitle2 = string.Empty;
                                if (lbSymbolsChecked)
                                {
                                    if (rdoLegendLastPage.Checked) { lsReportTitle2 = "L"; }
                                    else if (rdoLegendFirstPage.Checked) { lsReportTitle2 = "F"; }
                                    else if (rdoLegendAllPages.Checked) { lsReportTitle2 = "A"; }
                                }
                                loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("SymbolsLegendFlag", typeof(string), lsReportTitle2));
                                // The abbreviation legend starts with the private-info marker only
                                // when cell phones are shown; c=Cell is always present, h=Home is
                                // left out for the high-hats layout, and the rest follow the fill
                                // flags. For the classic layout with cell and work phones shown it
                                // reads the marker with =Keep private!, then c=Cell, h=Home and
                                // w=Work, each followed by three spaces.
                                lsReportTitle2 = lbShowCellPhone ? SS_Reporting.gucPrivateInfoFlag + "=Keep private!   " : string.Empty;
                                lsReportTitle2 += "c=Cell   ";
                                if (liReportType != (int)Cls_Report.eRptFormat.PhoneBookWithHighHats)
                                {
                                    lsReportTitle2 += "h=Home   ";
                                }
                                if (lbShowPhWork) { lsReportTitle2 += "w=Work   "; }
                                // Either home or work address adds a single a=Address entry; the
                                // non-short-circuit | gives the same result as || for these two
                                // flags.
                                if (lbShowAdrHome | lbShowAdrWork) { lsReportTitle2 += "a=Address   "; }
                                if (lbShowAdrEmg) { lsReportTitle2 += "emg=Emergency"; }
                                loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("Legend", typeof(string), lsReportTitle2));
                                loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("GroupingFlag", typeof(string), lsGroupingFlag));
                                loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("SuppressGroupCount", typeof(string), lsSuppressGroupCount));
                                lsReportTitle2 = "N";
                                // PageBreakOnGroupChange is Y only when the checkbox is both
                                // visible and checked; a checked but hidden box sends N.
                                if (chkReportSortByPageBreak.Visible && chkReportSortByPageBreak.Checked) { lsReportTitle2 = "Y"; }
                                loCrViewer.CrystalParameterList.Add(new SS_Reporting.Cls_CrystalReportsParameter("PageBreakOnGroupChange", typeof(string), lsReportTitle2));

                                Screen loScreen = Screen.FromControl(this);
                                // This preview is shown modally without being centred on the form,
                                // unlike the other two reports.
                                using (frmReportPreview loForm = new frmReportPreview(loCrViewer, ref loScreen, false))
                                {
                                    loForm.ShowDialog();
                                }
                            }

                            // After the preview closes, the header work table is cleared through
                            // the report database connection.
                            using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.ReportDbConnString))
                            {
                                conn.Open();
                                SS_Reporting.ClearWorkTable(conn, lsReportHeaderTableName);
                            }

                            Application.DoEvents();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the other reports, failures, including a failed conversion of the font
                // scale, go to the error handler and are not rethrown.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Restores the default cursor even when a work table could not be created or the
                // fill step returned false.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

    }
}
