/*
 * Builds the membership and attendance dashboard controls on this form: three data grids, six
 * drop-down lists and two event list boxes. Each grid initializer fills a list of column
 * definitions and passes it to SS_UI_DataGrid.SetColumnDisplayOrder and then grd.InitDataGrid. It
 * then sets which toolbar buttons appear and hides the grid's first column, which only exists once
 * InitDataGrid has built the columns. Each returns true on success, or false after passing the
 * exception to SS_ErrorHandling.ProcessError. The combo loaders add fixed key/value pairs and pick
 * a default entry, and LoadListbox_AttEvents fills both event lists from one query on a connection
 * the caller supplies.
 */
using ShepherdsStaffCentral.Properties;
using DotNetZip = Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Management;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;

namespace ShepherdsStaffCentral
{
	public partial class frmR_Dashboard : Form
	{
		/// <summary>
		/// Sets up a grid of counts per age group: a hidden RecordID key, the group name, and
		/// total, male and female counts. It clears the source's sort expression and the grid's Tag
		/// before building the columns, so no earlier sort or tag value carries over. The toolbar
		/// is reduced to two custom buttons: Custom1 labelled "People" and Custom4 labelled "Copy".
		/// Returns false if any step throws.
		/// </summary>
		private bool InitGrid_M_ByAge(ref CtlSSDataGrid grd, short siGridID)
		{
			bool result;
			try
			{
				grd.DataGridID = siGridID;
				grd.DataGridViewSource.Sort = string.Empty;
				grd.Tag = string.Empty;
				// Each definition is a new object added in display sequence. Reusing one instance
				// would leave every list entry pointing at the last column's settings.
				List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> list = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
				SS_UI_DataGrid.Cls_DataGridViewColumnDefinition cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "RecordID";
				cls_DataGridViewColumnDefinition.HeaderText = "ID";
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "RecordID";
				cls_DataGridViewColumnDefinition.DataType = typeof(int);
				cls_DataGridViewColumnDefinition.IsVisible = false;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "RecordName";
				cls_DataGridViewColumnDefinition.HeaderText = "Age group";
				cls_DataGridViewColumnDefinition.Width = 110;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "RecordName";
				cls_DataGridViewColumnDefinition.DataType = typeof(string);
				cls_DataGridViewColumnDefinition.IsFilterable = true;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "RecordCount";
				cls_DataGridViewColumnDefinition.HeaderText = "Total";
				cls_DataGridViewColumnDefinition.Width = 70;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "RecordCount";
				cls_DataGridViewColumnDefinition.DataType = typeof(int);
				cls_DataGridViewColumnDefinition.IsFilterable = true;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "Male";
				cls_DataGridViewColumnDefinition.HeaderText = "Male";
				cls_DataGridViewColumnDefinition.Width = 70;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "Male";
				cls_DataGridViewColumnDefinition.DataType = typeof(int);
				cls_DataGridViewColumnDefinition.IsFilterable = true;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "Female";
				cls_DataGridViewColumnDefinition.HeaderText = "Female";
				cls_DataGridViewColumnDefinition.Width = 70;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "Female";
				cls_DataGridViewColumnDefinition.DataType = typeof(int);
				cls_DataGridViewColumnDefinition.IsFilterable = true;
				list.Add(cls_DataGridViewColumnDefinition);
				// Column order is set on the list before InitDataGrid consumes it. Both calls take
				// the list by ref.
				SS_UI_DataGrid.SetColumnDisplayOrder(ref list);
				// RecordName is the column the grid treats as its display text, here the age group
				// label.
				grd.ColumnNameForDisplayText = "RecordName";
				grd.InitDataGrid(ref list);
				grd.ShowRowCount = false;
				grd.ShowCloseButton = false;
				grd.ShowAddButton = false;
				grd.ShowEditButton = false;
				grd.ShowCopyButton = false;
				grd.ShowDeleteButton = false;
				grd.SetupCustomButton(grd.Button_Custom1, "People", Resources.View_16x, "View the people in this group");
				grd.ShowCustom2Button = false;
				grd.ShowCustom3Button = false;
				grd.SetupCustomButton(grd.Button_Custom4, "Copy", Resources.Graph_Copy_16x, SS_Messaging.Tooltip_CopyGraph);
				grd.ShowSubgroupButton = false;
				grd.ShowPrintButton = false;
				grd.ShowCommandButtonBar = true;
				grd.ShowSearchBar = false;
				grd.ShowAddToFavoritesButton = false;
				// This runs after InitDataGrid has created the columns. It hides the first grid
				// column even though the RecordID definition is already marked invisible.
				grd.DataGridViewControl.Columns[0].Visible = false;
				result = true;
			}
			catch (Exception e)
			{
				// The declaring type and method name are found by reflection so the error report
				// names this form and method. Returning false lets the caller tell that the grid
				// was not fully set up.
				SS_ErrorHandling.ProcessError(this, e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Sets up a detail list of people or of other records, chosen by bIsPeople. Unlike the
		/// other two grids, it does not clear grd.Tag. siGridID is stored on the grid and also
		/// decides whether the Summary button is added. bHideRowCount defaults to false, so the row
		/// count is shown unless the caller asks otherwise.
		/// </summary>
		private bool InitGrid_M_Details(ref CtlSSDataGrid grd, bool bIsPeople, short siGridID, bool bHideRowCount = false)
		{
			bool result;
			try
			{
				grd.DataGridID = siGridID;
				grd.DataGridViewSource.Sort = string.Empty;
				List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> list = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
				SS_UI_DataGrid.Cls_DataGridViewColumnDefinition cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "RecordID";
				cls_DataGridViewColumnDefinition.HeaderText = "ID";
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "RecordID";
				cls_DataGridViewColumnDefinition.DataType = typeof(int);
				cls_DataGridViewColumnDefinition.IsVisible = false;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "RecordName";
				cls_DataGridViewColumnDefinition.HeaderText = "Name";
				cls_DataGridViewColumnDefinition.Width = 170;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "RecordName";
				cls_DataGridViewColumnDefinition.DataType = typeof(string);
				cls_DataGridViewColumnDefinition.IsFilterable = true;
				list.Add(cls_DataGridViewColumnDefinition);
				// Only people grids get Age and Sex, placed between Name and the phone columns in
				// list order. For other records, PhoneA follows Name directly.
				if (bIsPeople)
				{
					cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
					cls_DataGridViewColumnDefinition.Name = "PersonAge";
					cls_DataGridViewColumnDefinition.HeaderText = "Age";
					cls_DataGridViewColumnDefinition.Width = 70;
					cls_DataGridViewColumnDefinition.DatabaseFieldName = "PersonAge";
					cls_DataGridViewColumnDefinition.DataType = typeof(int);
					cls_DataGridViewColumnDefinition.IsFilterable = true;
					list.Add(cls_DataGridViewColumnDefinition);
					cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
					cls_DataGridViewColumnDefinition.Name = "Sex";
					cls_DataGridViewColumnDefinition.HeaderText = "Sex";
					cls_DataGridViewColumnDefinition.Width = 70;
					cls_DataGridViewColumnDefinition.DatabaseFieldName = "Sex";
					cls_DataGridViewColumnDefinition.DataType = typeof(string);
					cls_DataGridViewColumnDefinition.IsFilterable = true;
					cls_DataGridViewColumnDefinition.Alignment = DataGridViewContentAlignment.MiddleCenter;
					list.Add(cls_DataGridViewColumnDefinition);
				}
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "PhoneA";
				// The bound field stays PhoneA either way; only the header changes, to "Cell" for
				// people or "Home 1" for other records. PhoneB likewise reads "Home" or "Home 2".
				cls_DataGridViewColumnDefinition.HeaderText = bIsPeople ? "Cell" : "Home 1";
				cls_DataGridViewColumnDefinition.Width = 110;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "PhoneA";
				cls_DataGridViewColumnDefinition.DataType = typeof(string);
				cls_DataGridViewColumnDefinition.IsFilterable = true;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "PhoneB";
				cls_DataGridViewColumnDefinition.HeaderText = (bIsPeople ? "Home" : "Home 2");
				cls_DataGridViewColumnDefinition.Width = 110;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "PhoneB";
				cls_DataGridViewColumnDefinition.DataType = typeof(string);
				cls_DataGridViewColumnDefinition.IsFilterable = true;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "EmailAddress";
				cls_DataGridViewColumnDefinition.HeaderText = "E-mail address";
				cls_DataGridViewColumnDefinition.Width = 140;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "EmailAddress";
				cls_DataGridViewColumnDefinition.DataType = typeof(string);
				cls_DataGridViewColumnDefinition.IsFilterable = true;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "MinistryGroup";
				cls_DataGridViewColumnDefinition.HeaderText = "Ministry group";
				cls_DataGridViewColumnDefinition.Width = 110;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "MinistryGroup";
				cls_DataGridViewColumnDefinition.DataType = typeof(string);
				cls_DataGridViewColumnDefinition.IsFilterable = true;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "PersonAssigned";
				cls_DataGridViewColumnDefinition.HeaderText = "Person assigned";
				cls_DataGridViewColumnDefinition.Width = 110;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "PersonAssigned";
				cls_DataGridViewColumnDefinition.DataType = typeof(string);
				cls_DataGridViewColumnDefinition.IsFilterable = true;
				list.Add(cls_DataGridViewColumnDefinition);
				SS_UI_DataGrid.SetColumnDisplayOrder(ref list);
				grd.ColumnNameForDisplayText = "RecordName";
				grd.InitDataGrid(ref list);
				// Inverted because the parameter asks to hide the count: the default false shows
				// it.
				grd.ShowRowCount = !bHideRowCount;
				grd.ShowCloseButton = false;
				grd.ShowAddButton = false;
				// The standard edit button is relabelled "&View" with a view icon. The ampersand
				// makes V its keyboard accelerator.
				grd.SetupEditButton("&View", Resources.View_16x, "View or edit the selected person");
				grd.ShowCopyButton = false;
				grd.ShowDeleteButton = false;
				grd.ShowCustom1Button = false;
				grd.ShowCustom2Button = false;
				grd.ShowCustom3Button = false;
				grd.SetupCustomButton(grd.Button_Custom4, "Copy", Resources.Graph_Copy_16x, SS_Messaging.Tooltip_CopyGraph);
				// Custom1 was hidden a few lines above. Only grid IDs 100, 101 and 115 then set it
				// up as a "Summary" button, so every other ID keeps it hidden.
				if (siGridID == 100 || siGridID == 101 || siGridID == 115)
				{
					grd.SetupCustomButton(grd.Button_Custom1, "Summary", Resources.View_16x, "View the summary counts");
				}
				// The subgroup button follows bIsPeople, so it appears only on grids that list
				// people.
				grd.ShowSubgroupButton = bIsPeople;
				grd.ShowPrintButton = false;
				grd.ShowCommandButtonBar = true;
				grd.ShowSearchBar = false;
				grd.ShowAddToFavoritesButton = false;
				grd.DataGridViewControl.Columns[0].Visible = false;
				result = true;
			}
			catch (Exception e)
			{
				SS_ErrorHandling.ProcessError(this, e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Sets up the yearly membership statistics grid under the fixed grid ID 117, rather than
		/// an ID passed in. It is the only grid in this file that shows the Add, Edit and Delete
		/// buttons; all custom buttons are hidden. Several column headers are built from
		/// SS_Project.Cls_Project.UDF_ChurchDefined1. A null value there makes the Length call
		/// throw, so the method reports the error and returns false.
		/// </summary>
		private bool InitGrid_M_Stats(ref CtlSSDataGrid grd)
		{
			bool result;
			try
			{
				grd.DataGridID = 117;
				grd.DataGridViewSource.Sort = string.Empty;
				grd.Tag = string.Empty;
				List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> list = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
				// The hidden key column is named RecordID but bound to the Year field, typed
				// short. Each row is therefore keyed by its year, and a second, visible Year
				// column shows the same value.
				SS_UI_DataGrid.Cls_DataGridViewColumnDefinition cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "RecordID";
				cls_DataGridViewColumnDefinition.Width = 65;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "Year";
				cls_DataGridViewColumnDefinition.DataType = typeof(short);
				cls_DataGridViewColumnDefinition.IsVisible = false;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "Year";
				cls_DataGridViewColumnDefinition.HeaderText = "Year";
				cls_DataGridViewColumnDefinition.Width = 65;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "Year";
				cls_DataGridViewColumnDefinition.DataType = typeof(short);
				cls_DataGridViewColumnDefinition.IsFilterable = true;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				// IsPermanent is loaded as a hidden string column; it takes no part in display or
				// filtering here.
				cls_DataGridViewColumnDefinition.Name = "IsPermanent";
				cls_DataGridViewColumnDefinition.HeaderText = "IsPermanent";
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "IsPermanent";
				cls_DataGridViewColumnDefinition.DataType = typeof(string);
				cls_DataGridViewColumnDefinition.IsVisible = false;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "BaptizedMemberCount";
				cls_DataGridViewColumnDefinition.HeaderText = "Bapt.";
				cls_DataGridViewColumnDefinition.Width = 70;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "BaptizedMemberCount";
				cls_DataGridViewColumnDefinition.DataType = typeof(int);
				// None of the count columns in this grid can be filtered, unlike the filterable
				// columns of the other two grids.
				cls_DataGridViewColumnDefinition.IsFilterable = false;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "ConfirmedMemberCount";
				// The first four characters of UDF_ChurchDefined1 (a shorter label whole) plus a
				// dot. The same prefix is reused for the "gained" and "lost" headers below.
				cls_DataGridViewColumnDefinition.HeaderText = SS_Project.Cls_Project.UDF_ChurchDefined1.Substring(0, Math.Min(4, SS_Project.Cls_Project.UDF_ChurchDefined1.Length)) + ".";
				cls_DataGridViewColumnDefinition.Width = 70;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "ConfirmedMemberCount";
				cls_DataGridViewColumnDefinition.DataType = typeof(int);
				cls_DataGridViewColumnDefinition.IsFilterable = false;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "BaptizedReceivedCount";
				cls_DataGridViewColumnDefinition.HeaderText = "Bapt. gained";
				cls_DataGridViewColumnDefinition.Width = 110;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "BaptizedReceivedCount";
				cls_DataGridViewColumnDefinition.DataType = typeof(int);
				cls_DataGridViewColumnDefinition.IsFilterable = false;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "ConfirmedReceivedCount";
				// Math.Min caps the prefix length so Substring does not throw
				// ArgumentOutOfRangeException on a short value. For example, "Confirmed" gives
				// "Conf. gained", while "Com" gives "Com. gained".
				cls_DataGridViewColumnDefinition.HeaderText = SS_Project.Cls_Project.UDF_ChurchDefined1.Substring(0, Math.Min(4, SS_Project.Cls_Project.UDF_ChurchDefined1.Length)) + ". gained";
				cls_DataGridViewColumnDefinition.Width = 110;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "ConfirmedReceivedCount";
				cls_DataGridViewColumnDefinition.DataType = typeof(int);
				cls_DataGridViewColumnDefinition.IsFilterable = false;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				// This and the next column are loaded but hidden.
				cls_DataGridViewColumnDefinition.Name = "ExistingMembersBaptized";
				cls_DataGridViewColumnDefinition.HeaderText = "Mbr. Bapt.";
				cls_DataGridViewColumnDefinition.Width = 110;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "ExistingMembersBaptized";
				cls_DataGridViewColumnDefinition.DataType = typeof(int);
				cls_DataGridViewColumnDefinition.IsFilterable = false;
				cls_DataGridViewColumnDefinition.IsVisible = false;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "ExistingMembersConfirmed";
				cls_DataGridViewColumnDefinition.HeaderText = "Mbr. Conf.";
				cls_DataGridViewColumnDefinition.Width = 110;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "ExistingMembersConfirmed";
				cls_DataGridViewColumnDefinition.DataType = typeof(int);
				cls_DataGridViewColumnDefinition.IsFilterable = false;
				cls_DataGridViewColumnDefinition.IsVisible = false;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "BaptizedRemovedCount";
				cls_DataGridViewColumnDefinition.HeaderText = "Bapt. lost";
				cls_DataGridViewColumnDefinition.Width = 110;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "BaptizedRemovedCount";
				cls_DataGridViewColumnDefinition.DataType = typeof(int);
				cls_DataGridViewColumnDefinition.IsFilterable = false;
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition();
				cls_DataGridViewColumnDefinition.Name = "ConfirmedRemovedCount";
				// This is the third header built from the same four-character prefix, ending in ".
				// lost".
				cls_DataGridViewColumnDefinition.HeaderText = SS_Project.Cls_Project.UDF_ChurchDefined1.Substring(0, Math.Min(4, SS_Project.Cls_Project.UDF_ChurchDefined1.Length)) + ". lost";
				cls_DataGridViewColumnDefinition.Width = 110;
				cls_DataGridViewColumnDefinition.DatabaseFieldName = "ConfirmedRemovedCount";
				cls_DataGridViewColumnDefinition.DataType = typeof(int);
				cls_DataGridViewColumnDefinition.IsFilterable = false;
				list.Add(cls_DataGridViewColumnDefinition);
				SS_UI_DataGrid.SetColumnDisplayOrder(ref list);
				// Year is the display text column, matching the year-based key in the hidden first
				// column.
				grd.ColumnNameForDisplayText = "Year";
				grd.InitDataGrid(ref list);
				grd.ShowRowCount = false;
				grd.ShowCloseButton = false;
				// The Add, Edit and Delete buttons are shown so the yearly rows can be maintained
				// from here. The custom buttons, including Custom4, are all hidden.
				grd.ShowAddButton = true;
				grd.ShowEditButton = true;
				grd.ShowCopyButton = false;
				grd.ShowDeleteButton = true;
				grd.ShowCustom1Button = false;
				grd.ShowCustom2Button = false;
				grd.ShowCustom3Button = false;
				grd.ShowCustom4Button = false;
				grd.ShowSubgroupButton = false;
				grd.ShowPrintButton = false;
				grd.ShowCommandButtonBar = true;
				grd.ShowSearchBar = false;
				grd.ShowAddToFavoritesButton = false;
				grd.DataGridViewControl.Columns[0].Visible = false;
				result = true;
			}
			catch (Exception e)
			{
				SS_ErrorHandling.ProcessError(this, e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Fills the two membership combos with fixed key/value pairs. ValueMember and
		/// DisplayMember are set to SS_Data's key and value field names, so each item shows its
		/// text while its integer key is the value. Items are cleared first, so repeated calls do
		/// not duplicate them.
		/// </summary>
		private void LoadCombos_Membership()
		{
			cboM_BehaviorMonths.Items.Clear();
			cboM_BehaviorMonths.ValueMember = SS_Data.SS_KeyFieldName;
			cboM_BehaviorMonths.DisplayMember = SS_Data.SS_ValueFieldName;
			// Each key is the number of months its text shows. The list skips 5, 7, 8 and other
			// counts, so the keys are not consecutive.
			cboM_BehaviorMonths.Items.Add(new SS_Data.SS_KeyValuePair(1, "1 month"));
			cboM_BehaviorMonths.Items.Add(new SS_Data.SS_KeyValuePair(2, "2 months"));
			cboM_BehaviorMonths.Items.Add(new SS_Data.SS_KeyValuePair(3, "3 months"));
			cboM_BehaviorMonths.Items.Add(new SS_Data.SS_KeyValuePair(4, "4 months"));
			cboM_BehaviorMonths.Items.Add(new SS_Data.SS_KeyValuePair(6, "6 months"));
			cboM_BehaviorMonths.Items.Add(new SS_Data.SS_KeyValuePair(9, "9 months"));
			cboM_BehaviorMonths.Items.Add(new SS_Data.SS_KeyValuePair(12, "12 months"));
			cboM_BehaviorMonths.Items.Add(new SS_Data.SS_KeyValuePair(18, "18 months"));
			cboM_BehaviorMonths.Items.Add(new SS_Data.SS_KeyValuePair(24, "24 months"));
			// Index 2 is the third item, key 3, so "3 months" is selected by default.
			cboM_BehaviorMonths.SelectedIndex = 2;
			cboM_Changes.Items.Clear();
			cboM_Changes.ValueMember = SS_Data.SS_KeyFieldName;
			cboM_Changes.DisplayMember = SS_Data.SS_ValueFieldName;
			// These keys are plain codes from 1 to 7 and are not month or year counts. Key 1 is
			// the rolling "Last 18 months" period; keys 2 to 7 run from this year back to five
			// years ago.
			cboM_Changes.Items.Add(new SS_Data.SS_KeyValuePair(1, "Last 18 months"));
			cboM_Changes.Items.Add(new SS_Data.SS_KeyValuePair(2, "This year"));
			cboM_Changes.Items.Add(new SS_Data.SS_KeyValuePair(3, "Last year"));
			cboM_Changes.Items.Add(new SS_Data.SS_KeyValuePair(4, "2 years ago"));
			cboM_Changes.Items.Add(new SS_Data.SS_KeyValuePair(5, "3 years ago"));
			cboM_Changes.Items.Add(new SS_Data.SS_KeyValuePair(6, "4 years ago"));
			cboM_Changes.Items.Add(new SS_Data.SS_KeyValuePair(7, "5 years ago"));
			// The rolling "Last 18 months" entry is selected by default.
			cboM_Changes.SelectedIndex = 0;
		}

		/// <summary>
		/// Fills the four attendance combos with fixed choices: weekly periods by type and by
		/// event, and monthly periods by type and by event. The weekly pair and the monthly pair
		/// carry the same items, so each pair offers the same spans.
		/// </summary>
		private void LoadCombos_Attendance()
		{
			cboA_WeeklyByType_Weeks.Items.Clear();
			cboA_WeeklyByType_Weeks.ValueMember = SS_Data.SS_KeyFieldName;
			cboA_WeeklyByType_Weeks.DisplayMember = SS_Data.SS_ValueFieldName;
			// Weekly keys are the week count itself: 13, 26 or 52.
			cboA_WeeklyByType_Weeks.Items.Add(new SS_Data.SS_KeyValuePair(13, "13"));
			cboA_WeeklyByType_Weeks.Items.Add(new SS_Data.SS_KeyValuePair(26, "26"));
			cboA_WeeklyByType_Weeks.Items.Add(new SS_Data.SS_KeyValuePair(52, "52"));
			// Index 1 selects 26 weeks by default.
			cboA_WeeklyByType_Weeks.SelectedIndex = 1;
			cboA_WeeklyByEvent_Weeks.Items.Clear();
			cboA_WeeklyByEvent_Weeks.ValueMember = SS_Data.SS_KeyFieldName;
			cboA_WeeklyByEvent_Weeks.DisplayMember = SS_Data.SS_ValueFieldName;
			cboA_WeeklyByEvent_Weeks.Items.Add(new SS_Data.SS_KeyValuePair(13, "13"));
			cboA_WeeklyByEvent_Weeks.Items.Add(new SS_Data.SS_KeyValuePair(26, "26"));
			cboA_WeeklyByEvent_Weeks.Items.Add(new SS_Data.SS_KeyValuePair(52, "52"));
			cboA_WeeklyByEvent_Weeks.SelectedIndex = 1;
			cboA_MonthlyByType_Years.Items.Clear();
			cboA_MonthlyByType_Years.ValueMember = SS_Data.SS_KeyFieldName;
			cboA_MonthlyByType_Years.DisplayMember = SS_Data.SS_ValueFieldName;
			// In the yearly combos, each key is one less than the number of years shown: key 1
			// reads "2 years" and key 6 reads "7 years". Code reading these values must allow for
			// that offset.
			cboA_MonthlyByType_Years.Items.Add(new SS_Data.SS_KeyValuePair(1, "2 years"));
			cboA_MonthlyByType_Years.Items.Add(new SS_Data.SS_KeyValuePair(2, "3 years"));
			cboA_MonthlyByType_Years.Items.Add(new SS_Data.SS_KeyValuePair(3, "4 years"));
			cboA_MonthlyByType_Years.Items.Add(new SS_Data.SS_KeyValuePair(4, "5 years"));
			cboA_MonthlyByType_Years.Items.Add(new SS_Data.SS_KeyValuePair(5, "6 years"));
			cboA_MonthlyByType_Years.Items.Add(new SS_Data.SS_KeyValuePair(6, "7 years"));
			// Index 1 is key 2, so "3 years" is the default.
			cboA_MonthlyByType_Years.SelectedIndex = 1;
			cboA_MonthlyByEvent_Years.Items.Clear();
			cboA_MonthlyByEvent_Years.ValueMember = SS_Data.SS_KeyFieldName;
			cboA_MonthlyByEvent_Years.DisplayMember = SS_Data.SS_ValueFieldName;
			cboA_MonthlyByEvent_Years.Items.Add(new SS_Data.SS_KeyValuePair(1, "2 years"));
			cboA_MonthlyByEvent_Years.Items.Add(new SS_Data.SS_KeyValuePair(2, "3 years"));
			cboA_MonthlyByEvent_Years.Items.Add(new SS_Data.SS_KeyValuePair(3, "4 years"));
			cboA_MonthlyByEvent_Years.Items.Add(new SS_Data.SS_KeyValuePair(4, "5 years"));
			cboA_MonthlyByEvent_Years.Items.Add(new SS_Data.SS_KeyValuePair(5, "6 years"));
			cboA_MonthlyByEvent_Years.Items.Add(new SS_Data.SS_KeyValuePair(6, "7 years"));
			cboA_MonthlyByEvent_Years.SelectedIndex = 1;
		}

		/// <summary>
		/// Loads active events, ordered by name, into both the weekly and the monthly event list
		/// boxes from a single reader pass. Every row adds one item to each list, so the two lists
		/// always hold the same entries. cnn must already be open. Any error, including one from a
		/// closed connection, is passed to ProcessError and the lists stay as far as they were
		/// filled; the method returns nothing to show a failure.
		/// </summary>
		private void LoadListbox_AttEvents(OleDbConnection cnn)
		{
			try
			{
				// Both lists are cleared and bound to SS_Data's key and value fields before the
				// query runs, so a reload replaces rather than appends.
				lstA_WeeklyByEvent.Items.Clear();
				lstA_WeeklyByEvent.ValueMember = SS_Data.SS_KeyFieldName;
				lstA_WeeklyByEvent.DisplayMember = SS_Data.SS_ValueFieldName;
				lstA_MonthlyByEvent.Items.Clear();
				lstA_MonthlyByEvent.ValueMember = SS_Data.SS_KeyFieldName;
				lstA_MonthlyByEvent.DisplayMember = SS_Data.SS_ValueFieldName;
				OleDbCommand oleDbCommand = new OleDbCommand("SELECT EventID, EventName FROM Event WHERE IsActive = True ORDER BY EventName;", cnn);
				using (OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(CommandBehavior.Default))
				{
					while (oleDbDataReader.Read())
					{
						// EventID becomes the item key and EventName the shown text. Each list
						// gets its own SS_KeyValuePair instance built from the same row.
						lstA_WeeklyByEvent.Items.Add(new SS_Data.SS_KeyValuePair(TypeExtensions.ConvertToInt32(oleDbDataReader, "EventID"), TypeExtensions.ConvertNullToString(oleDbDataReader, "EventName")));
						lstA_MonthlyByEvent.Items.Add(new SS_Data.SS_KeyValuePair(TypeExtensions.ConvertToInt32(oleDbDataReader, "EventID"), TypeExtensions.ConvertNullToString(oleDbDataReader, "EventName")));
					}
					// Checking one list is enough because both hold the same number of items. The
					// check keeps SelectedIndex = 0 from throwing ArgumentOutOfRangeException when
					// no active events exist.
					if (lstA_MonthlyByEvent.Items.Count > 0)
					{
						lstA_WeeklyByEvent.SelectedIndex = 0;
						lstA_MonthlyByEvent.SelectedIndex = 0;
					}
				}
			}
			catch (Exception e)
			{
				SS_ErrorHandling.ProcessError(this, e, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			}
		}
	}
}
