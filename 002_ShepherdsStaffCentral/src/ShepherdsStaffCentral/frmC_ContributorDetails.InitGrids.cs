/*
 * Sets up the contributor details form by attaching event handlers and building the grids' column
 * layouts. WireUpEventHandlers connects the tree view, the movable and collapsible panel headers,
 * the hot-linked header labels, change detection on the contributor info inputs, and the add,
 * edit, copy and delete commands of each grid, with one handler per action serving many controls.
 * InitGrids then configures each grid. For the pledges and offerings grids, a list of column
 * definitions is built with hidden key columns first and display columns after. That list is
 * ordered by SS_UI_DataGrid.SetColumnDisplayOrder and passed to the grid's InitDataGrid, after
 * which index-based alignments and command button visibility are set. Exceptions in grid setup are
 * caught and passed to SS_ErrorHandling.ProcessError rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
	/// <summary>
	/// Form to display details of selected Contributors(s)
	/// </summary>
	public partial class frmC_ContributorDetails : Form
	{
		#region Initialization

		/// <summary>
		/// Wire up all the necessary event handlers
		/// </summary>
		private void WireUpEventHandlers()
		{
			#region Treeview

			// ValidateTreeViewSelect runs before a selection takes effect. BeforeSelect and
			// BeforeCollapse both carry TreeViewCancelEventArgs, so the same validator can serve
			// the collapse wiring below, and any Cancel it sets stops the change before the
			// matching After event fires.
			trFormContributors.BeforeSelect += ValidateTreeViewSelect;
			trFormContributors.AfterSelect += TreeViewSelect;

			// Disable the collapsing of tree nodes
			trFormContributors.BeforeCollapse += ValidateTreeViewSelect;
			// AfterCollapse shares TreeViewSelect with AfterSelect because both events use
			// TreeViewEventArgs; it runs only for a collapse the validator did not cancel.
			trFormContributors.AfterCollapse += TreeViewSelect;

			#endregion


			#region Panel instructions

			// Go-up panel buttons
			btnGiftsInKindHeaderGoUp.Click += MoveTabUp;
			// Every panel's go-up button feeds the single MoveTabUp handler, and every go-down
			// button below feeds MoveTabDown, so a new panel's buttons must be added to these
			// lists before they move anything.
			btnRecurrentOfferingsHeaderGoUp.Click += MoveTabUp;
			btnContributorInfoHeaderGoUp.Click += MoveTabUp;
			btnOfferingsHeaderGoUp.Click += MoveTabUp;
			btnTotalsHeaderGoUp.Click += MoveTabUp;
			btnYearlySummaryHeaderGoUp.Click += MoveTabUp;

			// Go-down panel buttons
			btnGiftsInKindHeaderGoDown.Click += MoveTabDown;
			btnRecurrentOfferingsHeaderGoDown.Click += MoveTabDown;
			btnContributorInfoHeaderGoDown.Click += MoveTabDown;
			btnOfferingsHeaderGoDown.Click += MoveTabDown;
			btnTotalsHeaderGoDown.Click += MoveTabDown;
			btnYearlySummaryHeaderGoDown.Click += MoveTabDown;

			// Pledges panel
			btnPledgesHeaderGoUp.Click += MoveTabUp;
			// The pledges panel gets the same up and down wiring as the six panels above, listed
			// on its own.
			btnPledgesHeaderGoDown.Click += MoveTabDown;


			// Expand-collapse panel buttons
			btnGiftsInKindExpandCollapse.Click += ExpandCollapsePanel;
			// For each of the seven panels, the expand-collapse button, the header label and the
			// warning icon all route to ExpandCollapsePanel, so clicking any of the three acts on
			// that panel.
			btnRecurrentOfferingsExpandCollapse.Click += ExpandCollapsePanel;
			btnContributorInfoHeaderExpandCollapse.Click += ExpandCollapsePanel;
			btnOfferingsHeaderExpandCollapse.Click += ExpandCollapsePanel;
			btnTotalsHeaderExpandCollapse.Click += ExpandCollapsePanel;
			btnYearlySummaryHeaderExpandCollapse.Click += ExpandCollapsePanel;
			btnPledgesHeaderExpandCollapse.Click += ExpandCollapsePanel;

			// Expand-collapse panel labels
			lblGiftsInKindPanelHeader.Click += ExpandCollapsePanel;
			lblRecurrentOfferingsPanelHeader.Click += ExpandCollapsePanel;
			lblContributorInfoPanelHeader.Click += ExpandCollapsePanel;
			lblOfferingsPanelHeader.Click += ExpandCollapsePanel;
			lblTotalslPanelHeader.Click += ExpandCollapsePanel;
			lblYearlySummaryPanelHeader.Click += ExpandCollapsePanel;
			lblPledgesPanelHeader.Click += ExpandCollapsePanel;

			// Expand-collapse panel warning icons
			picWarningHeaderRecurrentOfferings.Click += ExpandCollapsePanel;
			picWarningHeaderContributorInfo.Click += ExpandCollapsePanel;
			picWarningHeaderGiftsInKind.Click += ExpandCollapsePanel;
			picWarningHeaderPledges.Click += ExpandCollapsePanel;
			picWarningHeaderOfferingsHousehold.Click += ExpandCollapsePanel;
			picWarningHeaderYearlySummary.Click += ExpandCollapsePanel;
			picWarningHeaderTotals.Click += ExpandCollapsePanel;

			// Expand-collapse all tabs
			btnHouseholdHeadExpandAllTabs.Click += ExpandAllTabs;
			// These two buttons act on all panels at once and have their own handlers, separate
			// from the per-panel ExpandCollapsePanel.
			btnHouseholdHeadCollapseAllTabs.Click += CollapseAllTabs;


			// Color handlers
			lblRecurrentOfferingsPanelHeader.MouseEnter += ColorHeaderLabelsEvent;
			// Every header label gets both a MouseEnter and a MouseLeave handler, so whatever
			// coloring happens when the pointer arrives has a paired handler for when it goes; the
			// buttons below use a separate FromButton pair.
			lblRecurrentOfferingsPanelHeader.MouseLeave += ColorHeaderLabelsEventMouseLeave;
			lblGiftsInKindPanelHeader.MouseEnter += ColorHeaderLabelsEvent;
			lblGiftsInKindPanelHeader.MouseLeave += ColorHeaderLabelsEventMouseLeave;
			lblOfferingsPanelHeader.MouseEnter += ColorHeaderLabelsEvent;
			lblOfferingsPanelHeader.MouseLeave += ColorHeaderLabelsEventMouseLeave;
			lblYearlySummaryPanelHeader.MouseEnter += ColorHeaderLabelsEvent;
			lblYearlySummaryPanelHeader.MouseLeave += ColorHeaderLabelsEventMouseLeave;
			lblContributorInfoPanelHeader.MouseEnter += ColorHeaderLabelsEvent;
			lblContributorInfoPanelHeader.MouseLeave += ColorHeaderLabelsEventMouseLeave;
			lblTotalslPanelHeader.MouseEnter += ColorHeaderLabelsEvent;
			lblTotalslPanelHeader.MouseLeave += ColorHeaderLabelsEventMouseLeave;
			lblPledgesPanelHeader.MouseEnter += ColorHeaderLabelsEvent;
			lblPledgesPanelHeader.MouseLeave += ColorHeaderLabelsEventMouseLeave;

			// Each block of six lines covers one panel's three header buttons (expand-collapse, go
			// up, go down), so pointing at a header button is handled apart from pointing at its
			// label.
			btnRecurrentOfferingsExpandCollapse.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnRecurrentOfferingsExpandCollapse.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnRecurrentOfferingsHeaderGoUp.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnRecurrentOfferingsHeaderGoUp.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnRecurrentOfferingsHeaderGoDown.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnRecurrentOfferingsHeaderGoDown.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;

			btnGiftsInKindExpandCollapse.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnGiftsInKindExpandCollapse.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnGiftsInKindHeaderGoUp.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnGiftsInKindHeaderGoUp.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnGiftsInKindHeaderGoDown.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnGiftsInKindHeaderGoDown.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;

			btnOfferingsHeaderExpandCollapse.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnOfferingsHeaderExpandCollapse.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnOfferingsHeaderGoUp.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnOfferingsHeaderGoUp.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnOfferingsHeaderGoDown.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnOfferingsHeaderGoDown.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;

			btnYearlySummaryHeaderExpandCollapse.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnYearlySummaryHeaderExpandCollapse.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnYearlySummaryHeaderGoUp.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnYearlySummaryHeaderGoUp.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnYearlySummaryHeaderGoDown.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnYearlySummaryHeaderGoDown.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;

			btnContributorInfoHeaderExpandCollapse.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnContributorInfoHeaderExpandCollapse.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnContributorInfoHeaderGoUp.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnContributorInfoHeaderGoUp.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnContributorInfoHeaderGoDown.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnContributorInfoHeaderGoDown.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;

			btnTotalsHeaderExpandCollapse.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnTotalsHeaderExpandCollapse.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnTotalsHeaderGoUp.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnTotalsHeaderGoUp.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnTotalsHeaderGoDown.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnTotalsHeaderGoDown.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;

			btnPledgesHeaderExpandCollapse.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnPledgesHeaderExpandCollapse.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnPledgesHeaderGoUp.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnPledgesHeaderGoUp.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			btnPledgesHeaderGoDown.MouseEnter += ColorHeaderLabelsEventFromButton;
			btnPledgesHeaderGoDown.MouseLeave += ColorHeaderLabelsEventMouseLeaveFromButton;
			#endregion


			#region Header record labels clicker

			// Handle bolding for address and envelope number labels
			lblHeadMailingAddress.MouseEnter += HotLinkLabelBolded;
			// MouseEnter and MouseLeave share HotLinkLabelBolded and both pass plain EventArgs, so
			// nothing in the arguments says whether the pointer arrived or left; the handler has
			// to decide the style some other way.
			lblHeadMailingAddress.MouseLeave += HotLinkLabelBolded;
			// The form header label uses HotLinkLabelRegular for both enter and leave instead of
			// the bolding handler.
			lblFormHeader.MouseEnter += HotLinkLabelRegular;
			lblFormHeader.MouseLeave += HotLinkLabelRegular;
			lblHeadCurrentEnvelopeNumber.MouseEnter += HotLinkLabelBolded;
			lblHeadCurrentEnvelopeNumber.MouseLeave += HotLinkLabelBolded;
			lblHeadUpcomingEnvelopeNumber.MouseEnter += HotLinkLabelBolded;
			lblHeadUpcomingEnvelopeNumber.MouseLeave += HotLinkLabelBolded;
			lblHeadContributor1PersonalEmail.MouseEnter += HotLinkLabelBolded;
			lblHeadContributor1PersonalEmail.MouseLeave += HotLinkLabelBolded;

			// Handle clicking on the labels
			lblHeadMailingAddress.Click += ClickHotlinkedLabel;
			// All five hot-linked labels share ClickHotlinkedLabel, including lblFormHeader, whose
			// hover style differs from the others.
			lblFormHeader.Click += ClickHotlinkedLabel;
			lblHeadCurrentEnvelopeNumber.Click += ClickHotlinkedLabel;
			lblHeadUpcomingEnvelopeNumber.Click += ClickHotlinkedLabel;
			lblHeadContributor1PersonalEmail.Click += ClickHotlinkedLabel;

			#endregion


			#region Detect changes to UI

			// The general idea here is to wire-up every input object in the UI where the user can change a value, so that the can button is enabled.  The needed button objects are wired up elsewhere

			// Contributor info tab
			txtContributorInfoContributorEmail.TextChanged += ChangesMade;
			// Each input here calls ChangesMade from its own change event, so a control left out
			// of this list can be edited without being detected. TextChanged, SelectedIndexChanged
			// and CheckedChanged also fire when code assigns Text, SelectedIndex or Checked, so
			// filling these controls from data can call ChangesMade too.
			txtContributorInfoUpcomingEnvelopeNumber.TextChanged += ChangesMade;
			// Clicking any of the four next-number buttons counts as a change, even though a
			// button holds no value of its own.
			btnContributorInfoNextCurrentAvailableNumber.Click += ChangesMade;
			btnContributorInfoNextCurrentHighestNumber.Click += ChangesMade;
			btnContributorInfoNextUpcomingAvailableNumber.Click += ChangesMade;
			btnContributorInfoNextUpcomingHighestNumber.Click += ChangesMade;
			// Both contributor combo boxes report through SelectedIndexChanged, which fires for
			// any index change, including one made in code.
			cboContributor1.SelectedIndexChanged += ChangesMade;
			cboContributor2.SelectedIndexChanged += ChangesMade;
			txtContributorInfoCustomerStatementName.TextChanged += ChangesMade;
			chkContributorInfoSkipEnvWhenRenumbering.CheckedChanged += ChangesMade;
			chkContributorInfoSendStatements.CheckedChanged += ChangesMade;
			chkContributorInfoElectronicContributor.CheckedChanged += ChangesMade;
			// When these two radio buttons share a container, switching between them raises
			// CheckedChanged on both, one losing its check and the other gaining it, so
			// ChangesMade runs twice for a single choice.
			rdoContributorInfoStatementsByEmail.CheckedChanged += ChangesMade;
			rdoContributorInfoStatementsByPaper.CheckedChanged += ChangesMade;
			txtContributorInfoContributorEmail.TextChanged += ChangesMade;
			txtContributorInfoJointContributorEmail.TextChanged += ChangesMade;

			#endregion


			#region Grids CRUD Instructions

			// The electronic offering numbers grid wires add, edit, row double-click and delete
			// but no copy handler, unlike the five grids below.
			grdElectronicOfferingImportNumbers.GridAdd_ButtonClicked += AddElectronicOfferingNumber;
			grdElectronicOfferingImportNumbers.GridEdit_ButtonClicked += EditElectronicOfferingNumber;
			// A double-click on a row goes to the same edit handler as the Edit button, and the
			// same pattern repeats for every grid below.
			grdElectronicOfferingImportNumbers.GridRow_MouseDoubleClicked += EditElectronicOfferingNumber;
			grdElectronicOfferingImportNumbers.GridDelete_ButtonClicked += DeleteElectronicOfferingNumber;

			// Pledges and the grids after it also wire GridCopy_ButtonClicked; InitPledgesGrid and
			// InitOfferingsGrid turn ShowCopyButton on for their grids.
			grdPledges.GridAdd_ButtonClicked += AddPledge;
			grdPledges.GridEdit_ButtonClicked += EditPledge;
			grdPledges.GridRow_MouseDoubleClicked += EditPledge;
			grdPledges.GridCopy_ButtonClicked += CopyPledge;
			grdPledges.GridDelete_ButtonClicked += DeletePledge;

			grdOfferings.GridAdd_ButtonClicked += AddOffering;
			grdOfferings.GridEdit_ButtonClicked += EditOffering;
			grdOfferings.GridRow_MouseDoubleClicked += EditOffering;
			grdOfferings.GridCopy_ButtonClicked += CopyOffering;
			grdOfferings.GridDelete_ButtonClicked += DeleteOffering;

			grdYearlySummary.GridAdd_ButtonClicked += AddYearlySummary;
			grdYearlySummary.GridEdit_ButtonClicked += EditYearlySummary;
			grdYearlySummary.GridRow_MouseDoubleClicked += EditYearlySummary;
			grdYearlySummary.GridCopy_ButtonClicked += CopyYearlySummary;
			grdYearlySummary.GridDelete_ButtonClicked += DeleteYearlySummary;

			grdGiftsInKind.GridAdd_ButtonClicked += AddGiftsInKind;
			grdGiftsInKind.GridEdit_ButtonClicked += EditGiftsInKind;
			grdGiftsInKind.GridRow_MouseDoubleClicked += EditGiftsInKind;
			grdGiftsInKind.GridCopy_ButtonClicked += CopyGiftsInKind;
			grdGiftsInKind.GridDelete_ButtonClicked += DeleteGiftsInKind;

			grdRecurrentOfferings.GridAdd_ButtonClicked += AddRecurrentOffering;
			grdRecurrentOfferings.GridEdit_ButtonClicked += EditRecurrentOffering;
			grdRecurrentOfferings.GridRow_MouseDoubleClicked += EditRecurrentOffering;
			grdRecurrentOfferings.GridCopy_ButtonClicked += CopyRecurrentOffering;
			grdRecurrentOfferings.GridDelete_ButtonClicked += DeleteRecurrentOffering;
			#endregion

		}


		/// <summary>
		/// Initial setup of the form
		/// </summary>
		private void frmM_PersonAddEdit_Load(object sender, EventArgs e)
		{
			// The Load handler does no work of its own and hands all setup to Setup_UI.
			Setup_UI();
		}
		#endregion


		#region Grids Init  
		/// <summary>
		/// Initialize all the grids
		/// </summary>
		private void InitGrids()
		{
			try
			{
				// InitPledgesGrid and InitOfferingsGrid catch their own exceptions, report them
				// and return false, and the bool is ignored here. A failure in one of those grids
				// therefore does not stop the grids after it, and the outer catch sees only
				// exceptions that an initializer lets through.
				InitPledgesGrid(ref grdPledges);
				InitOfferingsGrid(ref grdOfferings);
				InitYearlySummaryGrid(ref grdYearlySummary);
				InitTotalsGrid(ref grdTotals);
				InitGiftsInKind(ref grdGiftsInKind);
				InitRecurrentOfferings(ref grdRecurrentOfferings);

				// InitEOIGrid is called last and, unlike the calls above, takes no grid argument.
				InitEOIGrid();

			}
			catch (Exception ex)
			{
				// Reflection supplies the declaring class and method names, here
				// frmC_ContributorDetails and InitGrids, so the report names where the failure
				// happened; the form itself is passed as the first argument.
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, "");
			};
		}


		/// <summary>
		/// Initialize the Pledges data grid
		/// </summary>
		/// <param name="grd"> Grid object </param>
		/// <returns> True on success, otherwise false </returns>
		private bool InitPledgesGrid(ref CtlSSDataGrid grd)
		{
			try
			{
				grd.DataGridID = 0;
				// fullColumnWidth is the grid's width minus the row header width, 2, and the
				// system scroll bar width, measured when this runs. For example, with an 850-pixel
				// grid, 41-pixel row headers and a 17-pixel scroll bar, it is 850 - 41 - 2 - 17 =
				// 790, and FundName gets (int)(790 * .15) = 118, the cast dropping the .5. The
				// width is read from grdPledges, not grd, so it matches grd only when the caller
				// passes grdPledges, as InitGrids does.
				int fullColumnWidth = grdPledges.Width - grdPledges.DataGridViewControl.RowHeadersWidth - 2 - SystemInformation.VerticalScrollBarWidth;
				// smallColWidth serves the two percentage columns and medColWidth the frequency
				// column; the other widths are fixed numbers in each definition, and FundName
				// alone scales with fullColumnWidth.
				int smallColWidth = 70;
				int medColWidth = 100;

				// Create the columns
				List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> gridCols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

				// Internal columns

				// Primary key
				var ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "PledgeID",
					HeaderText = "-",
					IsVisible = false,
					DatabaseFieldName = "PledgeID",
					DataType = typeof(int),
					IsFilterable = true
				};
				// The three hidden columns carry the row's pledge, contributor and fund IDs with
				// IsVisible false, and they still take up positions 0 to 2 in gridCols ahead of
				// every display column.
				gridCols.Add(ccd);

				// Person ID
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "ContributorID",
					HeaderText = "-",
					IsVisible = false,
					DatabaseFieldName = "ContributorID",
					DataType = typeof(int),
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Fund ID
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "FundID",
					HeaderText = "-",
					IsVisible = false,
					DatabaseFieldName = "FundID",
					DataType = typeof(int),
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Display columnsFund
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "FundNumber",
					HeaderText = "Fund num.",
					IsVisible = true,
					Width = 75,
					DatabaseFieldName = "FundNumber",
					DataType = typeof(short),
					IsFilterable = true
				};
				gridCols.Add(ccd);

				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "FundName",
					HeaderText = "Fund name",
					IsVisible = true,
					Width = ((int)(fullColumnWidth * .15)),
					DatabaseFieldName = "FundName",
					Alignment = DataGridViewContentAlignment.MiddleLeft,
					DataType = typeof(string),
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Pledge amount
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "PledgeAmount",
					HeaderText = "Amount",
					IsVisible = true,
					Width = 105,
					Alignment = DataGridViewContentAlignment.MiddleRight,
					DatabaseFieldName = "Amount",
					DataType = typeof(decimal),
					Formatting = "c",
					IsFilterable = true
				};
				// Name and DatabaseFieldName differ here (PledgeAmount and Amount), as they also
				// do for BeginDate and StartDate, GivenToDate and AmountGiven, and Note and
				// IsNote. Code that refers to the grid column and code that refers to the data
				// field use different strings, and renaming one side leaves the other unchanged.
				gridCols.Add(ccd);

				// Pledge frequency
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "FrequencyID",
					HeaderText = "Frequency",
					IsVisible = true,
					Width = medColWidth,
					DatabaseFieldName = "Frequency",
					Alignment = DataGridViewContentAlignment.MiddleCenter,
					DataType = typeof(string),
					IsFilterable = true
				};
				// The column is named FrequencyID but is typed as a string: it shows the
				// frequency's text (PledgeGridQuery's Frequency) rather than its numeric key.
				gridCols.Add(ccd);

				// Pledge start date
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "BeginDate",
					HeaderText = "Begin date",
					IsVisible = true,
					Width = 95,
					DatabaseFieldName = "StartDate",
					Alignment = DataGridViewContentAlignment.MiddleRight,
					DataType = typeof(DateTime?),
					Formatting = "MM/dd/yyyy",
					IsFilterable = true
				};
				// The date columns use DateTime? so a row with no begin or end date can hold null.
				// The MM/dd/yyyy pattern puts the month first in every culture, although the / is
				// replaced by the culture's date separator.
				gridCols.Add(ccd);

				// Pledge end date
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "EndDate",
					HeaderText = "End date",
					IsVisible = true,
					Width = 95,
					DatabaseFieldName = "EndDate",
					Alignment = DataGridViewContentAlignment.MiddleRight,
					DataType = typeof(DateTime?),
					Formatting = "MM/dd/yyyy",
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Given-to-date
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "GivenToDate",
					HeaderText = "Given-to-date",
					IsVisible = true,
					Width = 105,
					DatabaseFieldName = "AmountGiven",
					DataType = typeof(decimal),
					Formatting = "c",
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Total pledge
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "TotalPledge",
					HeaderText = "Total pledge",
					IsVisible = true,
					Width = 105,
					DatabaseFieldName = "TotalPledge",
					DataType = typeof(decimal),
					Formatting = "c",
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Gifts-in-kind
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "GiftsInKind",
					HeaderText = "Gifts-in-kind",
					IsVisible = true,
					Width = 105,
					DatabaseFieldName = "GiftsInKind",
					DataType = typeof(decimal),
					Formatting = "c",
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Percentage to-date
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "PercentageToDate",
					HeaderText = "% to-date",
					IsVisible = true,
					Width = smallColWidth,
					DatabaseFieldName = "PercentageToDate",
					DataType = typeof(decimal),
					Formatting = "p",
					IsFilterable = true
				};
				// Formatting p is the standard percent format, which multiplies by 100, so
				// PercentageToDate has to arrive as a fraction: 0.5 shows as 50 percent with the
				// culture's decimals, while 50 would show as 5,000 percent. PercentageTotal below
				// uses the same format.
				gridCols.Add(ccd);

				// Percentage total
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "PercentageTotal",
					HeaderText = "% total",
					IsVisible = true,
					Width = smallColWidth,
					DatabaseFieldName = "PercentageTotal",
					DataType = typeof(decimal),
					Formatting = "p",
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Total difference
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "TotalDifference",
					HeaderText = "Total diff.",
					IsVisible = true,
					Width = 105,
					DatabaseFieldName = "TotalDifference",
					DataType = typeof(decimal),
					Formatting = "c",
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Entered-on date
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "EnteredOn",
					HeaderText = "Entered on",
					IsVisible = true,
					Width = 95,
					DatabaseFieldName = "EnteredOn",
					DataType = typeof(DateTime?),
					Formatting = "MM/dd/yyyy",
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Note flag
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "Note",
					HeaderText = "Note?",
					IsVisible = true,
					Width = 40,
					DatabaseFieldName = "IsNote",
					DataType = typeof(bool),
					IsFilterable = true
				};
				// With this last entry gridCols holds 17 definitions. The Columns[3] alignment set
				// after InitDataGrid works by position, and position 3 in gridCols is FundNumber,
				// which has no Alignment in its definition; adding or removing a definition ahead
				// of it moves that centering onto another column.
				gridCols.Add(ccd);

				// Set the column display order properties
				SS_UI_DataGrid.SetColumnDisplayOrder(ref gridCols);

				// Pass the definition into the grid module so it can create the columns
				grd.InitDataGrid(ref gridCols, false);

				// Force some alignments
				grd.DataGridViewControl.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

				// -----
				// Set some grid level properties
				// -----
				grd.ShowCommandButtonBar = true;
				// All five command bar settings and the row count are turned on, matching the add,
				// edit, copy and delete handlers that WireUpEventHandlers attaches to grdPledges.
				grd.ShowDeleteButton = true;
				grd.ShowCopyButton = true;
				grd.ShowEditButton = true;
				grd.ShowAddButton = true;
				grd.ShowRowCount = true;

				// true is returned only after every step above has run without throwing; InitGrids
				// does not read the result.
				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, "");
				// Nothing done before the exception is undone, so the grid keeps whatever columns
				// and settings were applied, and false is returned after the error is reported.
				return false;
			};
		}


		/// <summary>
		/// Initialize the Offerings data grid
		/// </summary>
		/// <param name="grd"> Grid object </param>
		/// <returns> True on success, otherwise false </returns>
		private bool InitOfferingsGrid(ref CtlSSDataGrid grd)
		{
			try
			{
				grd.DataGridID = 0;

				// This uses the same formula as the pledges grid, read from grdOfferings rather
				// than grd, so it matches only when grdOfferings is the grid passed in. A
				// 790-pixel result again gives FundName a width of 118.
				int fullColumnWidth = grdOfferings.Width - grdOfferings.DataGridViewControl.RowHeadersWidth - 2 - SystemInformation.VerticalScrollBarWidth;
				// colwidth sizes the Pledge, CheckNumber and RecurrentOfferingNumber columns.
				int colwidth = 100;

				// Create the columns
				List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> gridCols = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();

				// Internal columns
				// Primary key
				var ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "ContributionID",
					HeaderText = "-",
					IsVisible = false,
					DatabaseFieldName = "ContributionID",
					DataType = typeof(int),
					IsFilterable = true
				};
				// Offerings have four hidden columns: the row's own ID, the pledge it links to,
				// and two person IDs. The first visible column, Date, therefore sits at position 4
				// in gridCols.
				gridCols.Add(ccd);

				// Foreign key
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "PledgeID",
					HeaderText = "-",
					IsVisible = false,
					DatabaseFieldName = "PledgeID",
					DataType = typeof(int),
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Contributor 1 ID
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "Person1ID",
					HeaderText = "-",
					IsVisible = false,
					DatabaseFieldName = "Person1ID",
					DataType = typeof(int),
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Contributor 2 ID
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "Person2ID",
					HeaderText = "-",
					IsVisible = false,
					DatabaseFieldName = "Person2ID",
					DataType = typeof(int),
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Display columns
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "Date",
					HeaderText = "Date",
					IsVisible = true,
					Width = 95,
					DatabaseFieldName = "Date",
					DataType = typeof(DateTime?),
					Formatting = "MM/dd/yyyy",
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Fund number
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "FundNumber",
					HeaderText = "Fund num.",
					IsVisible = true,
					Width = 75,
					DatabaseFieldName = "FundNumber",
					DataType = typeof(short),
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Fund name
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "FundName",
					HeaderText = "Fund name",
					IsVisible = true,
					Width = ((int)(fullColumnWidth * .15)),
					DatabaseFieldName = "FundName",
					Alignment = DataGridViewContentAlignment.MiddleLeft,
					DataType = typeof(string),
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Amount
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "Amount",
					HeaderText = "Amount",
					IsVisible = true,
					Width = 105,
					Alignment = DataGridViewContentAlignment.MiddleRight,
					DatabaseFieldName = "Amount",
					DataType = typeof(decimal),
					Formatting = "c",
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Pledge
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "Pledge",
					HeaderText = "Pledge",
					IsVisible = true,
					Width = colwidth,
					DatabaseFieldName = "Pledge",
					Alignment = DataGridViewContentAlignment.MiddleCenter,
					DataType = typeof(string),
					IsFilterable = true
				};
				// Pledge is typed string and read from the Pledge field, so it holds text,
				// separate from the integer PledgeID kept in the hidden column above.
				gridCols.Add(ccd);

				// Check number
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "CheckNumber",
					HeaderText = "Check num.",
					IsVisible = true,
					Width = colwidth,
					DatabaseFieldName = "CheckNumber",
					Alignment = DataGridViewContentAlignment.MiddleLeft,
					DataType = typeof(string),
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Ofering method
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "ElectronicOffering",
					HeaderText = "Electronic?",
					IsVisible = true,
					Width = 80,
					DatabaseFieldName = "ElectronicOffering",
					DataType = typeof(bool),
					IsFilterable = true
				};
				// ElectronicOffering is a bool column, shown 80 pixels wide under the Electronic?
				// header.
				gridCols.Add(ccd);

				// EOI number
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "RecurrentOfferingNumber",
					HeaderText = "Recurrent num.",
					IsVisible = true,
					Width = colwidth,
					DatabaseFieldName = "RecurrentOfferingNumber",
					Alignment = DataGridViewContentAlignment.MiddleCenter,
					DataType = typeof(int),
					IsFilterable = true
				};
				gridCols.Add(ccd);

				// Note flag
				ccd = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition()
				{
					Name = "Note",
					HeaderText = "Note?",
					IsVisible = true,
					Width = 40,
					DatabaseFieldName = "IsNote",
					DataType = typeof(bool),
					IsFilterable = true
				};
				// gridCols now holds 13 definitions. Position 5 is FundNumber, the target of the
				// Columns[5] centering below, so inserting or removing a definition before it
				// shifts which column is centered.
				gridCols.Add(ccd);


				// Set the column display order properties
				SS_UI_DataGrid.SetColumnDisplayOrder(ref gridCols);

				// Pass the definition into the grid module so it can create the columns
				grd.InitDataGrid(ref gridCols, false);

				// Force some alignments
				grd.DataGridViewControl.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				// Position 11 in gridCols is RecurrentOfferingNumber, whose definition already
				// asks for MiddleCenter; this line sets it again directly on the grid column after
				// creation.
				grd.DataGridViewControl.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

				// -----
				// Set some grid level properties
				// -----
				grd.ShowCommandButtonBar = true;
				// As with pledges, every command button the offerings handlers respond to is
				// shown, together with the row count.
				grd.ShowDeleteButton = true;
				grd.ShowCopyButton = true;
				grd.ShowEditButton = true;
				grd.ShowAddButton = true;
				grd.ShowRowCount = true;

				// true signals that all columns and settings were applied; InitGrids ignores it.
				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, "");
				// The grid stays as far as setup got before the exception, and the caller receives
				// false.
				return false;
			};
		}
		#endregion
	}
}
