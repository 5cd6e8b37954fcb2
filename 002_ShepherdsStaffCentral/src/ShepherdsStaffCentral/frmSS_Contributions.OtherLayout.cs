/*
 * Drives the status-strip progress bar for long work, and holds the enums and event handlers that
 * switch the form's tabs and the summary date range. The bNotReady flag ties them together:
 * ProgressBarStart raises it, ProgressBarEnd clears it, and while it is set the tab, combo, picker
 * and year handlers return early. The handlers record the current tab indexes and the date range
 * (m_CurrTab, m_SummByDate, m_DateRange), then call the Prepare methods to rebuild the view.
 * ProgressBarEnd uses the stored m_CurrTab to redraw the same tab once work finishes.
 */
using ShepherdsStaffCentral.Properties;
using System;
using System.Drawing.Imaging;
using System.Management;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Contributions : Form
    {
        readonly string m_Version = "v2.0.1.2024-12-14";
        //WPF functionality
        #region WPF
        void ProgressBar_Setup()
        {
            // A 0 to 100 scale lets Value be shown directly as a percent.
            m_ProgressBar.SetMinimum(0);
            m_ProgressBar.SetMaximum(100);

            // for the display text
            m_ProgressBar.ProgressBarText = "0.0%";

            // center value and percent values
            m_ProgressBar.CenterLabelPercentageFormat = ProgressBar_PercentageFormat;
        }
        void ProgressBarStart(string text, bool percentageFormat, int cancelAtYear = -1)
        {
            bNotReady = true;
            // Empty text hides the bar but still raises bNotReady, so the form stays busy without
            // any visible progress.
            if (text == "")
                tsProgressBar.Visible = false;
            else
            {
                tsProgressBar.Enabled = true;
                tsProgressBar.Visible = true;
                ProgressBar_PercentageFormat = percentageFormat;
                ProgressBar_Setup();
                m_ProgressBar.ProgressBarText = (ProgressBar_PercentageFormat ? "0.0" : "0") + "%"; ;
                m_ProgressBar.Value = 0;
                tsLabel.Text = text;
            }
            // While the form is still loading, tabs and buttons are left alone.
            if (!bLoadingForm)
            {
                EnableTabsAndButtons(false, false, true);
            }
        }
        /// <summary>
        /// Adds to the current value. With the default step of 1.0, 100 calls take the bar from 0
        /// to 100.
        /// </summary>
        void ProgressBarStep(double Value = 1.0d)
        {
            FillTheProgressBar(m_ProgressBar.Value + Value);
        }
        void FillTheProgressBar(double Value)
        {
            // update location and percent
            m_ProgressBar.Value = Value;

            // The "#" formats drop a zero integer part: 0.5 gives ".5%" and 0 gives "%" with "#".
            // A value of 42.6 gives "42.6%" with "#.0" and "43%" with "#".
            m_ProgressBar.ProgressBarText = (ProgressBar_PercentageFormat ? Value.ToString("#.0") : Value.ToString("#")) + "%";
            // Pumps pending messages so the bar repaints during work on the UI thread. Other
            // events can run here, which is why the handlers check bNotReady.
            Application.DoEvents();
        }
        /// <summary>
        /// Undoes ProgressBarStart and rebuilds the current tab, unless the form is still loading.
        /// </summary>
        void ProgressBarEnd()
        {
            tsLabel.Text = "";
            tsLabel.Visible = false;
            tsProgressBar.Visible = false;
            bNotReady = false;
            if (!bLoadingForm)
                PrepareTabs(m_CurrTab, true, true, true);
        }
        #endregion WPF functionality

        #region Property
        /// <summary>
        /// Starts true so that events raised while the form is being built are ignored until the
        /// flag is cleared.
        /// </summary>
        bool _bNotReady = true;
        bool bNotReady
        {
            get { return _bNotReady; }
            // Whichever value is set, the tab control is left visible and enabled.
            set
            {
                _bNotReady = value;
                tcTabs.Visible = true;
                tcTabs.Enabled = true;
            }
        }
        #endregion Property
        enum eBatchEntryMethod
        {
            Default, Basic, Advanced
        }
        enum eExploreByPerson
        {
            ByPersonByEvent, ByPersonByType
        }
        enum eFormSettings_DataGrids
        {
            OffBatch, Funds, Contributors, Pledges, Offerings, GiftsInKind, RecurrentOfferings,
            ByFundYear, ByFundYearAcross, ByFundYearMonth, ByFundDay, ByYearMonth, ByContributorYear, ByContributorFundYear
        }
        enum eGivingSubTabs
        {
            Batches, Funds, Contributors, Pledges, Offerings, GiftsInKind, RecurrentOfferings
        }
        /// <summary>
        /// Explicit values keep each report's number fixed, however the members are ordered.
        /// </summary>
        enum eReports_Contributions
        {
            ContributionAnalysisAndTopGivers = 300,
            ContributionPledgeComparison = 301,
            ContributionsByContributorFundHH = 302,
            ContributionsByWeek = 303,
            ContributorListsEnvelopeBoxLabels = 304,
            ContributorNonParticipation = 305,
            DailyGivingReceipts = 306,
            FundList = 307,
            FundStatements = 308,
            FundSummary = 309,
            PledgeAnalysis = 310,
            PledgeListing = 311,
            PledgeMailMerge = 312,
            RecurrentOfferingTemplates = 313,
            Statements = 314
        }
        enum eRpt_Include
        {
            SubgroupOrListName = 50,
            Contact_CurrentAddress = 100,
            Contact_PhoneAndEmail = 101,
            Contact_PreferredMethod = 103,
            M_BirthDateAgeSex = 110,
            M_BirthMonthAndDay = 111,
            M_FamilyInfo = 112,
            M_MemberInfo = 120,
            M_VisitInfo = 121,
            M_FirstMiddleInitialAndPreferred = 122,
            A_BlanksForVisitorNames = 200,
            A_CheckmarksForPrior = 201,
            A_ThoseWithoutAGrade = 202,
            A_EventInfo = 203,
            A_EventNote = 204,
            A_VisitorNotes = 205
        }
        enum eSS_Tabs
        {
            Giving, Summaries, Reports, ToolsAndSettings
        }
        enum eSummarySubTabs
        {
            ByFundYear, ByFundYearAcross, ByFundYearMonth, ByFundDay, ByYearMonth, ByContributorYear, ByContributorFundYear
        }
        private void tcTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.Visible) { return; }
            if (bNotReady) return;
            TabPage curPage = ((TabControl)sender).SelectedTab;
            // The stored index is reused by ProgressBarEnd and the date handlers to rebuild the
            // same tab.
            m_CurrTab = tcTabs.SelectedIndex;
            PrepareTabs(m_CurrTab, false, true);
        }
        private void tcCharts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!tcCharts.Visible) { return; }
            if (bNotReady) return;
            PrepareSummaryCharts(false, false, true);
        }
        private void tcBatchesSummaries_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!tcBatchesSummaries.Visible) { return; }
            if (bNotReady) return;
            TabPage curPage = ((TabControl)sender).SelectedTab;
            m_CurrBatchSummaryTab = tcBatchesSummaries.SelectedIndex;
            PrepareSummaryTabs(m_CurrBatchSummaryTab);
        }
        private void tcDataViews_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!tcDataViews.Visible) { return; }
            if (bNotReady) return;
            TabPage curPage = ((TabControl)sender).SelectedTab;
            m_CurrSubtabMain = tcDataViews.SelectedIndex;
            // SelectedIndex is -1 when no tab is selected, so it is held at 0.
            if (m_CurrSubtabMain < 0) m_CurrSubtabMain = 0;
            PrepareSubTabs(m_CurrSubtabMain);
        }
        private void cmbGivingSubPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.Visible) { return; }
            if (bNotReady) return;
            PrepareSubTabs(m_CurrSubtabMain, true);
        }
        //DTRANGE
        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            if (!this.Visible) { return; }
            if (bNotReady) return;
            if (((DateTimePicker)sender) == dtpStart_Rpts && !m_SummByDate)
            {
                dtpStart_Rpts.CustomFormat = "MM/dd/yyyy";
                m_SummByDate = true;
            }
            if (((DateTimePicker)sender) == dtpEnd_Rpts && !m_SummByDate)
            {
                dtpEnd_Rpts.CustomFormat = "MM/dd/yyyy";
                m_SummByDate = true;
            }
            m_DateRange.Start = dtpStart_Rpts.Value;
            m_DateRange.End = dtpEnd_Rpts.Value;

            // In range mode the busy flag is raised before the rebuild, so handlers that check it
            // return early until it is cleared.
            if (m_SummByDate)
            {
                bNotReady = true;
            }
            if (((DateTimePicker)sender) == dtpStart_Rpts)
            {
                // An end before the start is replaced by one year from the start, less a day. A
                // start of March 10 gives an end of March 9 the next year.
                if (dtpEnd_Rpts.Value< dtpStart_Rpts.Value)
                {
                    dtpEnd_Rpts.Value = dtpStart_Rpts.Value.AddYears(1).AddDays(-1);
                    m_DateRange.End = dtpEnd_Rpts.Value;
                }
            }

            PrepareTabs(m_CurrTab);
        }
        private void nudSummByYear_ValueChanged(object sender, EventArgs e)
        {
            if (!this.Visible) { return; }
            if (bNotReady) { return; }
            // Year Y gives the range January 1 to December 31 of Y. Only the end picker is
            // updated; the start is set in m_DateRange alone.
            m_DateRange.Start = new DateTime((int)nudSummByYear_Rpts.Value, 1, 1);
            dtpEnd_Rpts.Value = new DateTime((int)nudSummByYear_Rpts.Value, 12, 31);
            m_DateRange.End = dtpEnd_Rpts.Value;
            PrepareTabs(m_CurrTab);
        }
        /// <summary>
        /// Saves the mode to _Config as 1 for range or 0 for year. On returning to year mode, it
        /// replays the year handler so the range is reset to the full selected year.
        /// </summary>
        private void optSummByRange_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.Visible) { return; }
            if (_bNotReady) { return; }
            m_SummByDate = optSummByRange_Rpts.Checked;
            dtpStart_Rpts.Visible = m_SummByDate;
            dtpEnd_Rpts.Visible = m_SummByDate;
            _Config.SummByDate = m_SummByDate ? 1 : 0;
            if(!m_SummByDate)
                nudSummByYear_ValueChanged((object)nudSummByYear_Rpts, e);
            PrepareTabs(m_CurrTab);
            PrepareSummaryCharts();
        }
        private void optSummByYear_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.Visible) { return; }
            if (_bNotReady) { return; }
            // Both option handlers take the mode from the range button. In range mode this one
            // replays the start-picker handler so the range comes from the pickers.
            m_SummByDate = optSummByRange_Rpts.Checked;
            dtpStart_Rpts.Visible = m_SummByDate;
            dtpEnd_Rpts.Visible = m_SummByDate;
            _Config.SummByDate = m_SummByDate ? 1 : 0;
            if(m_SummByDate)
                dtpStart_ValueChanged((object)dtpStart_Rpts, e);
            PrepareTabs(m_CurrTab);
            PrepareSummaryCharts();
        }
    }
}
