/*
 * Sets up the contributor detail grids and fills the form for the contributor picked in the tree.
 * The Init methods build column definitions and button bars for the grids. TreeViewSelect opens
 * one connection, reads clsContributor and then clsPerson1 and clsPerson2 from IDs stored on it,
 * and calls LoadCombos, LoadContributorData, LoadGrids and LoadPhoto in that order, so every
 * loader reads the contributor and person fields set just before it. Each grid loader filters its
 * query on clsContributor.ContributorID and binds the result through SetGridDataSource. Errors go
 * to ProcessError; the Init methods then return false.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Windows.Forms;
using System.Xml;

using static ShepherdsStaffCentral.CtlSSDataGrid;
using static ShepherdsStaffCentral.SS_Data;

using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_System;

using static ShepherdsStaffCentral.SS_UI_DataGrid;

using static ShepherdsStaffCentral.SS_UserInfo;

#endregion

namespace ShepherdsStaffCentral
{
	public partial class frmC_ContributorDetails : Form
	{
		/// <summary>
		/// Builds eight definitions: three hidden ID columns, then Year, FundNumber, FundName,
		/// TotalGiven and Note. The grid is built from them, the Year and FundNumber columns are
		/// centred, and the command bar is shown. Returns true on success and false after
		/// ProcessError has handled an exception.
		/// </summary>
		private bool InitYearlySummaryGrid(ref CtlSSDataGrid grd)
		{
			try
			{
				Cls_DataGridViewColumnDefinition column;

				grd.DataGridID = 0;

				// Usable width is the grid width less the row headers, the scroll bar and 2 more
				// pixels; FundName is the only column sized from it. For example, 800 - 40 - (17 +
				// 2) gives 741, and (int)(741 * .15) gives a FundName width of 111.
				int W = grdYearlySummary.Width - this.grdYearlySummary.DataGridViewControl.RowHeadersWidth - (SystemInformation.VerticalScrollBarWidth + 2);

				var columns = new List<Cls_DataGridViewColumnDefinition>();

				column = new Cls_DataGridViewColumnDefinition { Name = "SummaryID", HeaderText = "-", IsVisible = false, DatabaseFieldName = "SummaryID", DataType = typeof(Int32), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "Person1ID", HeaderText = "-", IsVisible = false, DatabaseFieldName = "Person1ID", DataType = typeof(Int32), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "Person2ID", HeaderText = "-", IsVisible = false, DatabaseFieldName = "Person2ID", DataType = typeof(Int32), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "Year", HeaderText = "Year", IsVisible = true, Width = 75, DatabaseFieldName = "Year", DataType = typeof(Int16), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "FundNumber", HeaderText = "Fund num.", IsVisible = true, Width = 75, DatabaseFieldName = "FundNumber", DataType = typeof(Int16), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "FundName", HeaderText = "Fund name", IsVisible = true, Width = (int)(W * .15), DatabaseFieldName = "FundName", Alignment = DataGridViewContentAlignment.MiddleLeft, DataType = typeof(string), IsFilterable = true, };
				columns.Add(column);

				// The binding name TotalAmountGiven differs from the column name TotalGiven; it
				// matches the alias used by LoadYearlySummaryGrid and LoadTotals.
				column = new Cls_DataGridViewColumnDefinition { Name = "TotalGiven", HeaderText = "Total given", IsVisible = true, Width = 105, Alignment = DataGridViewContentAlignment.MiddleRight, DatabaseFieldName = "TotalAmountGiven", DataType = typeof(decimal), Formatting = "c", IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "Note", HeaderText = "Note?", IsVisible = true, Width = 40, DatabaseFieldName = "IsNote", DataType = typeof(bool), IsFilterable = true, };
				columns.Add(column);

				// The list is passed by ref and is then handed to InitDataGrid, so the grid is
				// built from the list as this call leaves it.
				SetColumnDisplayOrder(ref columns);

				grd.InitDataGrid(ref columns);

				// Indexes 3 and 4 are the fourth and fifth definitions added above, Year and
				// FundNumber, only while the grid's columns keep the list order; adding a
				// definition ahead of them shifts both indexes.
				grd.DataGridViewControl.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				grd.DataGridViewControl.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

				grd.ShowCommandButtonBar = true;
				grd.ShowDeleteButton = true;
				grd.ShowCopyButton = true;
				grd.ShowEditButton = true;
				grd.ShowAddButton = true;
				grd.ShowRowCount = true;

				return true;
			}
			catch (Exception ex)
			{
				ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
				return false;
			}
		}

		/// <summary>
		/// Sets up a read-only view with two columns: Year and the currency-formatted TotalGiven.
		/// Only the command bar is switched on; there are no add, edit, copy or delete buttons.
		/// LoadTotals fills it.
		/// </summary>
		private bool InitTotalsGrid(ref CtlSSDataGrid grd)
		{
			try
			{
				Cls_DataGridViewColumnDefinition column;
				
				grd.DataGridID = 0;

				int W = grdYearlySummary.Width - this.grdYearlySummary.DataGridViewControl.RowHeadersWidth - (SystemInformation.VerticalScrollBarWidth);

				var columns = new List<Cls_DataGridViewColumnDefinition>();

				column = new Cls_DataGridViewColumnDefinition { Name = "Year", HeaderText = "Year", IsVisible = true, Width = 75, DatabaseFieldName = "Year", DataType = typeof(Int16), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "TotalGiven", HeaderText = "Total given", IsVisible = true, Width = 105, Alignment = DataGridViewContentAlignment.MiddleRight, DatabaseFieldName = "TotalAmountGiven", DataType = typeof(decimal), Formatting = "c", IsFilterable = true, };
				columns.Add(column);

				SetColumnDisplayOrder(ref columns);

				grd.InitDataGrid(ref columns);

				grd.ShowCommandButtonBar = true;

				return true;
			}
			catch (Exception ex)
			{
				ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
				return false;
			}
		}

		/// <summary>
		/// Sets up the gifts-in-kind grid with three hidden IDs, a date and a description. The date
		/// and description columns split the usable width 10% to 90%.
		/// </summary>
		private bool InitGiftsInKind(ref CtlSSDataGrid grd)
		{
			try
			{
				Cls_DataGridViewColumnDefinition column;

				grd.DataGridID = 0;

				int W = grdGiftsInKind.Width - this.grdGiftsInKind.DataGridViewControl.RowHeadersWidth - (SystemInformation.VerticalScrollBarWidth + 2);

				var columns = new List<Cls_DataGridViewColumnDefinition>();

				column = new Cls_DataGridViewColumnDefinition { Name = "GIK_ID", HeaderText = "-", IsVisible = false, DatabaseFieldName = "GIK_ID", DataType = typeof(Int32), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "Person1ID", HeaderText = "-", IsVisible = false, DatabaseFieldName = "Person1ID", DataType = typeof(Int32), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "Person2ID", HeaderText = "-", IsVisible = false, DatabaseFieldName = "Person2ID", DataType = typeof(Int32), IsFilterable = true, };
				columns.Add(column);

				// With W = 741, Date gets (int)74.1 = 74 and Description gets (int)666.9 = 666.
				// Truncation can leave the two a pixel short of W.
				column = new Cls_DataGridViewColumnDefinition { Name = "GIK_Date", HeaderText = "Date", IsVisible = true, Width = (int)(W * .10), DatabaseFieldName = "GIK_Date", DataType = typeof(DateTime?), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "GIK_Description", HeaderText = "Description", IsVisible = true, Width = (int)(W * .90), DatabaseFieldName = "GIK_Description", Alignment = DataGridViewContentAlignment.MiddleLeft, DataType = typeof(string), IsFilterable = true, };
				columns.Add(column);

				SetColumnDisplayOrder(ref columns);

				grd.InitDataGrid(ref columns);

				grd.ShowCommandButtonBar = true;
				grd.ShowDeleteButton = true;
				grd.ShowCopyButton = true;
				grd.ShowEditButton = true;
				grd.ShowAddButton = true;
				grd.ShowRowCount = true;

				return true;
			}
			catch (Exception ex)
			{
				ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
				return false;
			}
		}

		/// <summary>
		/// Sets up the recurrent offerings grid with fixed widths and three dates formatted
		/// MM/dd/yyyy. It is the one grid here that also shows the Custom1 button.
		/// </summary>
		private bool InitRecurrentOfferings(ref CtlSSDataGrid grd)
		{
			try
			{
				Cls_DataGridViewColumnDefinition column;

				grd.DataGridID = 0;

				int W = this.grdRecurrentOfferings.Width - this.grdRecurrentOfferings.DataGridViewControl.RowHeadersWidth - (SystemInformation.VerticalScrollBarWidth + 2);

				var columns = new List<Cls_DataGridViewColumnDefinition>();

				column = new Cls_DataGridViewColumnDefinition { Name = "ro_id", HeaderText = "-", IsVisible = false, DatabaseFieldName = "ro_id", DataType = typeof(Int32), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "Person1ID", HeaderText = "-", IsVisible = false, DatabaseFieldName = "Person1ID", DataType = typeof(Int32), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "Person2ID", HeaderText = "-", IsVisible = false, DatabaseFieldName = "Person2ID", DataType = typeof(Int32), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "Frequency", HeaderText = "Frequency", IsVisible = true, Width = 100, DatabaseFieldName = "Frequency", Alignment = DataGridViewContentAlignment.MiddleCenter, DataType = typeof(Int16), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "ro_total_amt", HeaderText = "Total given", IsVisible = true, Width = 105, DatabaseFieldName = "ro_total_amt", DataType = typeof(Int32), IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "ro_begin_date", HeaderText = "Begin date", IsVisible = true, Width = 95, DatabaseFieldName = "ro_begin_date", Alignment = DataGridViewContentAlignment.MiddleRight, DataType = typeof(DateTime?), Formatting = "MM/dd/yyyy", IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "ro_end_date", HeaderText = "End date", IsVisible = true, Width = 95, DatabaseFieldName = "ro_end_date", Alignment = DataGridViewContentAlignment.MiddleRight, DataType = typeof(DateTime?), Formatting = "MM/dd/yyyy", IsFilterable = true, };
				columns.Add(column);

				column = new Cls_DataGridViewColumnDefinition { Name = "last_date_applied", HeaderText = "Last date applied", IsVisible = true, Width = 120, DatabaseFieldName = "last_date_applied", Alignment = DataGridViewContentAlignment.MiddleRight, DataType = typeof(DateTime?), Formatting = "MM/dd/yyyy", IsFilterable = true, };
				columns.Add(column);

				SetColumnDisplayOrder(ref columns);

				grd.InitDataGrid(ref columns);

				grd.ShowCommandButtonBar = true;
				grd.ShowCustom1Button = true;
				grd.ShowDeleteButton = true;
				grd.ShowCopyButton = true;
				grd.ShowEditButton = true;
				grd.ShowAddButton = true;
				grd.ShowRowCount = true;

				return true;
			}
			catch (Exception ex)
			{
				ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
				return false;
			}
		}

		/// <summary>
		/// Adds one plain column straight to the DataGridView rather than through column
		/// definitions.
		/// </summary>
		private void InitEOIGrid()
		{
			// The +5 applies after both subtractions, so the column is 5 px wider than the space
			// left of the scroll bar. For example, 300 - 40 - 17 + 5 = 248.
			var W = this.grdElectronicOfferingImportNumbers.Width - this.grdElectronicOfferingImportNumbers.DataGridViewControl.RowHeadersWidth - SystemInformation.VerticalScrollBarWidth + 5;

			// LoadContributorData adds each online giving number as a one-value row, so this
			// column must exist before it runs.
			this.grdElectronicOfferingImportNumbers.DataGridViewControl.Columns.Add("EOINumber", "Online giving number");
			this.grdElectronicOfferingImportNumbers.DataGridViewControl.Columns[0].Width = W;
			this.grdElectronicOfferingImportNumbers.ShowDeleteButton = true;
			this.grdElectronicOfferingImportNumbers.ShowEditButton = true;
			this.grdElectronicOfferingImportNumbers.ShowAddButton = true;
		}

		/// <summary>
		/// Fills clsFormSettings for this form, module 130 and the current user, with Setting1 to
		/// Setting7 stored as the string "False". It then inserts the record through the given
		/// connection.
		/// </summary>
		private void InitFormSettings(OleDbConnection cnn)
		{
			clsFormSettings.FormID = this.Name;
			clsFormSettings.ModuleID = 130;
			clsFormSettings.UserID = Cls_UserDetail.UserID;
			clsFormSettings.Setting1 = false.ToString();
			clsFormSettings.Setting2 = false.ToString();
			clsFormSettings.Setting3 = false.ToString();
			clsFormSettings.Setting4 = false.ToString();
			clsFormSettings.Setting5 = false.ToString();
			clsFormSettings.Setting6 = false.ToString();
			clsFormSettings.Setting7 = false.ToString();
			// The default panel order, read back at the next start when this form ends without its closing save.
			clsFormSettings.LargeSetting1 = string.Join("-", PanelOrder);
			clsFormSettings.DB_Insert(cnn);
		}

		/// <summary>
		/// Gives each collapsible panel one number, used both as its slot in OriginalPanelHeights
		/// and as its Tag. The numbers are: contributor info 0, pledges 1, offerings 2, yearly
		/// summary 3, totals 4, gifts in kind 5 and recurrent offerings 6.
		/// </summary>
		private void InitArraysAndTags()
		{
			// The array needs at least seven slots. A panel's slot here and its Tag below must
			// change together or they stop matching.
			OriginalPanelHeights[0] = this.pnlContributorInfo.Height;
			OriginalPanelHeights[5] = this.pnlGiftsInKind.Height;
			OriginalPanelHeights[2] = this.pnlOfferings.Height;
			OriginalPanelHeights[1] = this.pnlPledges.Height;
			OriginalPanelHeights[6] = this.pnlRecurrentOfferings.Height;
			OriginalPanelHeights[4] = this.pnlTotals.Height;
			OriginalPanelHeights[3] = this.pnlYearlySummary.Height;

			pnlContributorInfo.Tag = 0;
			pnlGiftsInKind.Tag = 5;
			pnlOfferings.Tag = 2;
			pnlPledges.Tag = 1;
			pnlRecurrentOfferings.Tag = 6;
			pnlTotals.Tag = 4;
			pnlYearlySummary.Tag = 3;

			// Both envelope number labels start with a Tag of 0.
			lblHeadCurrentEnvelopeNumber.Tag = 0;
			lblHeadUpcomingEnvelopeNumber.Tag = 0;
		}

		/// <summary>
		/// Loads the selected contributor into the whole form.
		/// </summary>
		protected void TreeViewSelect(object sender, TreeViewEventArgs e)
		{
			try
			{
				// While the tree is being collapsed, selection changes are ignored and nothing is
				// reloaded.
				if (mbTreeIsBeingCollapsed)
				{
					return;
				}

				Cursor.Current = Cursors.WaitCursor;

				EnableNavigationButtons();

				// Both flags stay true for the whole load and are cleared only after the
				// connection block ends normally.
				this.SuspendDataResourceFlag = true;
				this.DataLoading = true;

				using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
				{
					cnn.Open();

					// With no selected node, the connection is opened and closed without reading
					// anything, and the panels are not re-formatted.
					if (trFormContributors.SelectedNode != null)
					{
						string PhotoPath = string.Empty;

						SS_System.GetPhotoFilePath(ref PhotoPath);

						// The node's Tag must hold a boxed int contributor ID, because the
						// unboxing cast throws for any other type. The contributor is read first
						// because the two person reads use its Person1ID and Person2ID.
						clsContributor.DB_Read(cnn, (int)trFormContributors.SelectedNode.Tag);
						clsPerson1.DB_Read(cnn, clsContributor.Person1ID);
						clsPerson2.DB_Read(cnn, clsContributor.Person2ID);

						// Combos load before LoadContributorData because that method sets the
						// contributor combos' text and checks cboContributor2.SelectedIndex.
						LoadCombos(cnn);
						LoadContributorData(cnn);
						LoadGrids(cnn);
						LoadPhoto();

						FormatCollapsiblePanels(false);
					}
				}

				pnlActionButtons.BringToFront();

				this.SuspendDataResourceFlag = false;
				this.DataLoading = false;
			}
			catch (Exception ex)
			{
				ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
			finally
			{
				// The default cursor comes back only once StartUpLoaded is set, so during start-up
				// the wait cursor is left in place.
				if (StartUpLoaded)
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// Runs the six grid loaders in turn on the caller's open connection. Each loader catches
		/// its own errors, so one failed query does not stop the grids after it.
		/// </summary>
		private void LoadGrids(OleDbConnection cnn)
		{
			try
			{
				LoadPledgesGrid(cnn);
				LoadOfferingsGrid(cnn);
				LoadYearlySummaryGrid(cnn);
				LoadGiftsInKindGrid(cnn);
				LoadRecurrentOfferingsGrid(cnn);
				LoadTotals(cnn);
			}
			catch (Exception ex)
			{
				ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
		}

		/// <summary>
		/// Fills the header and the contributor info panel from clsContributor, clsPerson1 and
		/// clsPerson2. It also queries the household address and both person names on the caller's
		/// connection.
		/// </summary>
		private void LoadContributorData(OleDbConnection cnn)
		{
			try
			{
				lblFormHeader.Text = clsContributor.EnvelopeName;

				txtHeadEnvelopeNumber.Text = clsContributor.EnvelopeNumber.ToString();
				txtHeadUpcomingEnvelopeNumber.Text = clsContributor.NextYearEnvNumber.ToString();

				txtHeadContributor1PersonalEmail.Text = (clsPerson1.PersonalEmailAddress.IsBlankEmptyOrWhiteSpace() ? "(none)" : clsPerson1.PersonalEmailAddress);
				// A Person2ID above 0 marks a joint contributor; otherwise the second e-mail label
				// and box are hidden.
				lblHeadContributor2PersonalEmail.Visible = clsContributor.Person2ID > 0;
				txtHeadContributor2PersonalEmail.Visible = clsContributor.Person2ID > 0;

				// A first name ending in a lower-case 's' gets only an apostrophe: "James" gives
				// "James' e-mail:" and "Anna" gives "Anna's e-mail:". An empty FirstName makes the
				// index -1, which throws to the catch below.
				lblHeadContributor1PersonalEmail.Text = clsPerson1.FirstName + (clsPerson1.FirstName[clsPerson1.FirstName.Length - 1] == 's' ? "' e-mail:" : "'s e-mail:");
				if (clsContributor.Person2ID > 0)
				{
					lblHeadContributor2PersonalEmail.Text = "(Joint) " + clsPerson2.FirstName + (clsPerson2.FirstName[clsPerson2.FirstName.Length - 1] == 's' ? "' e-mail:" : "'s e-mail:");
				}
				
				// The joint e-mail text is set even when its box is hidden.
				txtHeadContributor2PersonalEmail.Text = (clsPerson2.PersonalEmailAddress.IsBlankEmptyOrWhiteSpace() ? "(none)" : clsPerson2.PersonalEmailAddress);

				// Each label's right edge is placed 8 px left of its text box, using the label
				// Width left by the text set above. For example, a box at X 400 and a label 120
				// wide give a label X of 272.
				lblHeadContributor1PersonalEmail.Location = new Point(txtHeadContributor1PersonalEmail.Location.X - (lblHeadContributor1PersonalEmail.Width + 8), lblHeadContributor1PersonalEmail.Location.Y);
				lblHeadContributor2PersonalEmail.Location = new Point(txtHeadContributor2PersonalEmail.Location.X - (lblHeadContributor2PersonalEmail.Width + 8), lblHeadContributor2PersonalEmail.Location.Y);

				// The private-e-mail icon sits 20 px left of its label, so this must follow the
				// label move; with the numbers above it lands at X 252.
				picHeadContributor1EmailIsPrivate.Location = new Point(lblHeadContributor1PersonalEmail.Location.X - 20, picHeadContributor1EmailIsPrivate.Location.Y);
				picHeadContributor1EmailIsPrivate.Visible = clsPerson1.PersonalEmailIsPrivate;

				picHeadContributor2EmailIsPrivate.Location = new Point(lblHeadContributor2PersonalEmail.Location.X - 20, picHeadContributor2EmailIsPrivate.Location.Y);
				picHeadContributor2EmailIsPrivate.Visible = clsPerson2.PersonalEmailIsPrivate;

				// Method 2 means no statements and 0 means mail; any other value, such as 1 or 3,
				// shows "Send by e-mail".
				if (clsContributor.PreferredStatementMethod != 2)
				{
					txtStatementPreference.Text = clsContributor.PreferredStatementMethod == 0 ? "Send by mail" : "Send by e-mail";
				}
				else
				{
					txtStatementPreference.Text = "Do not send statements";
				}

				// OleDb binds ? parameters by position, not by name, so the "@HouseID" name is
				// only a label. The household is found through Person1's HouseID.
				OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + V_HouseholdRecordSource + " WHERE HouseID = ?", cnn);
				cmd.Parameters.AddWithValue("@HouseID", clsPerson1.HouseID);

				StringBuilder addr = new StringBuilder();
				using (OleDbDataReader dr = cmd.ExecuteReader())
				{
					while (dr.Read())
					{
						// An address is shown when the street is non-blank, or when
						// City/State/Postal holds more than one character once trimmed. A blank
						// street with a City/State/Postal of "," therefore gives "(none)".
						if (!dr["MailingAddress"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() ||
							(!dr["MailingCityStatePostal"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace() && dr["MailingCityStatePostal"].ToStringOrEmptyStringIfNull().Trim().Length > 1))
						{
							// The addressee line comes first; the street and City/State/Postal
							// lines follow, each on a new line and only when non-blank.
							addr.Append(dr["AddresseeStyle1"].ToString());

							if (!dr["MailingAddress"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
							{
								addr.Append(Environment.NewLine);
								addr.Append(dr["MailingAddress"].ToStringOrEmptyStringIfNull());
							}

							if (!dr["MailingCityStatePostal"].ToStringOrEmptyStringIfNull().IsBlankEmptyOrWhiteSpace())
							{
								addr.Append(Environment.NewLine);
								addr.Append(dr["MailingCityStatePostal"].ToStringOrEmptyStringIfNull());
							}

							txtHeadMailingAddress.Text = addr.ToString();
						}
						else
						{
							txtHeadMailingAddress.Text = "(none)";
						}
					}
				}


				txtContributorInfoCurrentEnvelopeNumber.Text = clsContributor.EnvelopeNumber.ToString();
				txtContributorInfoUpcomingEnvelopeNumber.Text = clsContributor.NextYearEnvNumber.ToString();

				txtContributorInfoContributorEmail.Text = clsPerson1.PersonalEmailAddress;
				txtContributorInfoJointContributorEmail.Text = clsPerson2.PersonalEmailAddress;

				// Statements are on for every method but 2, and the statements panel follows the
				// check box.
				chkContributorInfoSendStatements.Checked = clsContributor.PreferredStatementMethod != 2;

				pnlContributorInfoStatements.Visible = chkContributorInfoSendStatements.Checked;
				// A method value other than 0, 1 or 2 leaves both radio buttons unchecked.
				rdoContributorInfoStatementsByEmail.Checked = clsContributor.PreferredStatementMethod == 1;
				rdoContributorInfoStatementsByPaper.Checked = clsContributor.PreferredStatementMethod == 0;

				// The e-mail edit controls show only for statements by e-mail; the joint ones also
				// need a second contributor selected in cboContributor2.
				btnContributorInfoEditContributorPersonalEmail.Visible = rdoContributorInfoStatementsByEmail.Checked;
				btnContributorInfoEditJointContributorEmail.Visible = rdoContributorInfoStatementsByEmail.Checked && cboContributor2.SelectedIndex > -1;
				lblContributorInfoContributorPersonalEmail.Visible = rdoContributorInfoStatementsByEmail.Checked;
				lblContributorInfoJointContributorEmail.Visible = rdoContributorInfoStatementsByEmail.Checked && cboContributor2.SelectedIndex > -1;
				txtContributorInfoContributorEmail.Visible = rdoContributorInfoStatementsByEmail.Checked;
				txtContributorInfoJointContributorEmail.Visible = rdoContributorInfoStatementsByEmail.Checked && cboContributor2.SelectedIndex > -1;

				txtContributorInfoCustomerStatementName.Text = clsContributor.StatementNameOverride;
				chkContributorInfoSkipEnvWhenRenumbering.Checked = clsContributor.DoNotRenumber;
				// Any non-blank GivingID1 marks the contributor as electronic.
				chkContributorInfoElectronicContributor.Checked = !clsContributor.GivingID1.IsBlankEmptyOrWhiteSpace();

				pnlContributorInfoEOI.Visible = chkContributorInfoElectronicContributor.Checked;
				// Cleared before any add, so a contributor with no online giving number never
				// shows the previous contributor's number. One row is added for each of its numbers.
				this.grdElectronicOfferingImportNumbers.DataGridViewControl.Rows.Clear();

				// The five GivingID slots are read in order and blank ones are skipped, so the
				// grid ends up with zero to five rows.
				foreach (string strGivingID in new[] { clsContributor.GivingID1, clsContributor.GivingID2, clsContributor.GivingID3, clsContributor.GivingID4, clsContributor.GivingID5 })
				{
					if (!strGivingID.IsBlankEmptyOrWhiteSpace())
						this.grdElectronicOfferingImportNumbers.DataGridViewControl.Rows.Add(strGivingID);
				}

				// Reuses the command. The parameters must be cleared because binding is
				// positional, and the old HouseID value would otherwise be bound to this PersonID
				// placeholder.
				cmd.CommandText = "SELECT PersonName FROM " + V_PersonAndContactSource + " WHERE PersonID = ?";
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@PersonID", clsPerson1.PersonID);
				using (OleDbDataReader dr = cmd.ExecuteReader())
				{
					dr.Read();
					cboContributor1.Text = dr[0].ToString();
				}

				// The joint contributor's name is looked up only when a second person exists.
				if (clsPerson2.PersonID > 0)
				{
					cmd.CommandText = "SELECT PersonName FROM " + V_PersonAndContactSource + " WHERE PersonID = ?";
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@PersonID", clsPerson2.PersonID);

					using (OleDbDataReader dr = cmd.ExecuteReader())
					{
						dr.Read();
						cboContributor2.Text = dr[0].ToString();
					}
				}
			}
			catch (Exception ex)
			{
				ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
			finally
			{
				// This resets the wait cursor set by TreeViewSelect before it goes on to LoadGrids
				// and LoadPhoto.
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Resets the tree filter to its first entry and rebuilds the tree with an empty filter. It
		/// then selects the root-level node whose Tag equals the given ID. Returns true when a node
		/// is selected, and false when none matches or an error occurs. Child nodes are not
		/// searched.
		/// </summary>
		public bool LoadContributor(int intContributorID)
		{
			try
			{
				// The connection is used only to rebuild the tree and is closed before the search.
				using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
				{
					cnn.Open();

					cboFormTreeViewFilters.SelectedIndex = 0;
					this.LoadTreeView(cnn, "", false);
				}

				bool blnFound = false;

				foreach (TreeNode tr in trFormContributors.Nodes)
				{
					if (blnFound)
					{
						break;
					}

					if ((int)tr.Tag == intContributorID)
					{
						trFormContributors.SelectedNode = tr;
						blnFound = true;
						break;
					}
				}

				if (!blnFound)
				{
					return false;
				}

				return true;

			}
			catch (Exception ex)
			{
				ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
				return false;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Loads the contributor's pledges into a DataTable and binds it to grdPledges. A load
		/// error is handled here, so LoadGrids goes on to the next grid.
		/// </summary>
		private void LoadPledgesGrid(OleDbConnection cnn)
		{
			try
			{
				OleDbCommand cmd = new OleDbCommand("", cnn);
				// Rows are matched on the contributor. The constant 0 AS IsNote fills the Note?
				// column; pledges are listed newest start date first.
				cmd.CommandText = "SELECT p.PledgeID, 0 AS [IsNote], p.ContributorID, p.FundID, p.FundName, p.FundNumber, p.Amount, p.Frequency, p.StartDate, p.EndDate, p.CreationDateTime As [EnteredOn], p.AmountGiven FROM PledgeGridQuery AS p WHERE p.ContributorID = ? ORDER BY p.StartDate DESC";
				cmd.Parameters.AddWithValue("@ContributorID", clsContributor.ContributorID);

				using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
				{
					DataTable dt = new DataTable("BatchGrid");

					dt.Load(reader);

					this.grdPledges.SetGridDataSource(ref dt);
				}
			}
			catch (Exception ex)
			{
				ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
		}

		private void LoadOfferingsGrid(OleDbConnection cnn)
		{
			try
			{
				OleDbCommand cmd = new OleDbCommand("", cnn);
				// The aliases rename is_eoi_offering to ElectronicOffering and RecurrentOfferingID
				// to RecurrentOfferingNumber. Rows come newest date first.
				cmd.CommandText = "SELECT 0 AS [IsNote], ContributionID, PledgeID, Person1ID, Person2ID, [Date], FundNumber, FundName, [Amount], CheckNumber, is_eoi_offering AS ElectronicOffering, RecurrentOfferingID AS RecurrentOfferingNumber FROM OfferingGridQuery WHERE ContributorID = ? ORDER BY [Date] DESC";
				cmd.Parameters.AddWithValue("@ContributorID", clsContributor.ContributorID);

				using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
				{
					DataTable dt = new DataTable("BatchGrid");

					dt.Load(reader);
					// The helper receives the loaded table before it is bound to the grid.
					SetCheckBoxColumnsBoolean(grdOfferings, dt);

					this.grdOfferings.SetGridDataSource(ref dt);
				}
			}
			catch (Exception ex)
			{
				ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
		}

		private void LoadYearlySummaryGrid(OleDbConnection cnn)
		{
			try
			{
				OleDbCommand cmd = new OleDbCommand("", cnn);
				// The aliases SummaryYear AS Year, TotalAmountGiven and 0 AS IsNote match the
				// DatabaseFieldName values of InitYearlySummaryGrid's Year, TotalGiven and Note
				// columns. Because of the inner join, a summary row whose FundID has no fund row
				// is left out.
				cmd.CommandText = "SELECT 0 AS [IsNote], s.SummaryID, s.ContributorID, s.SummaryYear AS [Year], s.TotalAmountGiven, f.FundNumber, f.FundName FROM " + T_ContributorYearlyFundSummary + " AS s INNER JOIN " + T_ContributionFunds + " AS f ON s.FundID = f.FundID WHERE s.ContributorID = ? ORDER BY s.SummaryYear DESC";
				cmd.Parameters.AddWithValue("@ContributorID", clsContributor.ContributorID);

				using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
				{
					DataTable dt = new DataTable("BatchGrid");

					dt.Load(reader);

					this.grdYearlySummary.SetGridDataSource(ref dt);
				}
			}
			catch (Exception ex)
			{
				ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
		}

		/// <summary>
		/// Totals are summed from the contributions table each time rather than read from stored
		/// summaries. For example, a year with contributions of 100 and 50 gives one row of 150.
		/// The Year and TotalAmountGiven aliases are the two field names InitTotalsGrid binds.
		/// </summary>
		private void LoadTotals(OleDbConnection cnn)
		{

			try
			{
				OleDbCommand cmd = new OleDbCommand("", cnn);
				// The contributor's giving by year, newest year first, as the yearly summary is.
				cmd.CommandText = "SELECT ContributionYear AS [Year], SUM(ContributionAmount) AS TotalAmountGiven FROM " + T_Contributions + " WHERE ContributorID = ? GROUP BY ContributionYear ORDER BY ContributionYear DESC";
				cmd.Parameters.AddWithValue("@ContributorID", clsContributor.ContributorID);

				using (OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
				{
					DataTable dt = new DataTable("BatchGrid");

					dt.Load(reader);

					this.grdTotals.SetGridDataSource(ref dt);
				}
			}
			catch (Exception ex)
			{
				ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
		}
	}
}
