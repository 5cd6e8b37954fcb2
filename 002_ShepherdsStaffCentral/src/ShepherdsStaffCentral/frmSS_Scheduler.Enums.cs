using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using static ShepherdsStaffCentral.frmSS_Scheduler;

namespace ShepherdsStaffCentral
{
	///
	/// <summary>
	/// CHURCH SERVICES Scheduler
	/// </summary>
	public partial class frmSS_Scheduler : Form

	///
	{

		#region CONSTANT DECLARATIONS (UNIQUE TO THIS MODULE)

		/// <summary>
		/// Values start at 1, so 0 never names a command and can stand for none.
		/// </summary>
		private enum eSpecialCommand
		{
			PrintNotes = 1 //prints the notes for the selected item
		}

		private enum eGridReport
		{ //IMPORTANT: must match value of cboReports.SelectedValue!!!
			/// <summary>
			/// Values start at 10 and are spaced to match the list values. A new entry must use the
			/// value the list returns.
			/// </summary>
			Calendar = 10, //--new--(calendar of events)
			MailingLabels = 11, //--new--(mailing labels, etc)
			MailMerge = 12, //--new--
			ToClipboardStyle1 = 15, //--new--
			ToClipboardStyle2 = 16, //--new--
			EventsByEvent = 20, //--new--
			EventsByDate = 21, //--new--
			EventsByRoom = 22, //--new--
			EventsByType = 23, //--new--
		}
		private enum eSS_Tabs
		{
			/// <summary>
			/// The values start at zero and count up with no gaps, one per tab.
			/// </summary>
			Events = 0,
			Inventory = 1,
			Routes = 2,
			Reports = 3,
			ToolsAndSettings = 4
		}
		private enum eEventsSubTabs
		{
			Events = 0,
			Rooms = 1,
			Contacts = 2
		}
		private enum eInventorySubTabs
		{
			Inventory = 0,
			Vehicles = 1,
			Keys = 2,
			Maintenance = 3,
			Loans = 4
		}
		private enum eRouteSubTabs
		{
			Routes = 0,
			RouteSummary = 1,
			RouteContacts = 2,
			RouteWorkers = 3
		}


		/// <summary>
		/// Values run 0 to 11 without gaps. They follow the Events, Inventory and Routes sub-tabs
		/// in order, so inserting a grid shifts every later number.
		/// </summary>
		private enum eFormSettings_DataGrids
		{
			Events = 0,
			Rooms = 1,
			Contacts = 2,
			Inventory = 3,
			Vehicles = 4,
			Keys = 5,
			Maintenance = 6,
			Loans = 7,
			Routes = 8,
			RouteSummary = 9,
			RouteContacts = 10,
			RouteWorkers = 11
		}


		// SQL select statements for the data items (numbers must be sequential)
		//IMPORTANT: 
		//When modifying, also update: 
		//   (a) select cases: txBegin_ValueChanged, SetAppNav, prepDataSources
		//  (b) definitions of what fields to include in the select
		private enum eReports_Scheduler
		{
			/// <summary>
			/// Values step by five, which leaves room to add a report between neighbours without
			/// renumbering.
			/// </summary>
			Calendar = 100,
			Events = 105,
			Inventory = 110,
			RoomUsage = 115,
			RouteDetails = 120,
			RouteSummary = 125,
			Vehicles = 130
		}

		//https://docs.microsoft.com/en-us/dotnet/api/system.data.datacolumncollection.item
		//column names returned from the [AccessReport_..._Column] views
		private enum eInclude_CalendarOfEvents
		{
			/// <summary>
			/// Values come in bands: 1 to 2 holidays, 10 to 15 birthdays and anniversaries, 20 to
			/// 26 event details. A new option belongs in the band it fits.
			/// </summary>
			StandardHolidays = 1,
			UserDefinedHolidays = 2,
			BirthdayMembers = 10,
			BirthdayNonMembers = 11,
			AgeIfUnder22 = 12,
			WeddingAnnivMembers = 13,
			WeddingAnnivNonMembers = 14,
			YearsMarried = 15,
			EventBeginTime = 20,
			EventBeginAndEndTimes = 21,
			EventTypeInPageHeader = 22,
			RoomName = 23
		}

		private enum eInclude_Events
		{
			Contacts = 10,
			Inventory = 20,
			Rooms = 30,
			RoomNotes = 31
		}

		private enum eInclude_Inventory
		{
			Location = 10,
			Notes = 11,
			IdentificationDetails = 14,
			AcquisitionDetails = 15,
			RoomsAndQty = 18
		}

		private enum eInclude_RoomUsage
		{
			EventDate = 10
		}

		private enum eInclude_RouteDetails
		{
			WorkerInformation = 10,
			ContactPickupDropoffTimes = 20,
			ContactAddress = 21,
			ContactAddressDirections = 22,
			ContactPhone = 23,
			ContactEmail = 24,
			/// <summary>
			/// These members are listed out of numeric order, with 15 to 19 after 24. Lookups go by
			/// value, so keep every value unique when adding one.
			/// </summary>
			ContactBirthDate = 15,
			ContactGradeInfo = 16,
			ContactParentsGuardians = 18,
			ContactComments = 19
		}

		private enum eInclude_RouteSummary
		{
			Type = 10,
			Notes = 11,
			Vehicle = 12,
			UserTotal1 = 13,
			UserTotal2 = 14,
			UserTotal3 = 15,
			UserYesNo1 = 16,
			UserYesNo2 = 17,
			UserCombo1 = 18,
			UserCombo2 = 19,
			UserText1 = 20,
			UserText2 = 21
		}

		private enum eReportFilter
		{
			/// <summary>
			/// Zero means no status filter, so a default or unset value includes every item.
			/// </summary>
			AnyStatus = 0,
			InServiceItems = 1,
			OutOfServiceItems = 2
		}

		private enum eReportSortBy
		{
			/// <summary>
			/// Zero is the default and means no sort. The other values come in bands of ten:
			/// events, rooms, inventory, contacts, then route pick-up and drop-off orders.
			/// </summary>
			DefaultOrNone = 0,
			EventName = 1,
			EventDate = 2,
			RoomName = 10,
			InventoryName = 20,
			ContactName = 30,
			RouteContactPickUpOrder = 40,
			RouteContactPickUpTime = 41,
			RouteContactDropOffOrder = 42,
			RouteContactDropOffTime = 43
		}

		private enum eReportTypeOrFormat
		{
			//these numbers must tie to the cboReports_TypeOrFormat table!

			//calendars
			CalendarFixed = 1, //Calendar (Fixed Layout)
			CalendarVariable = 2, //Calendar (Variable Layout)
			CalendarFixedLegal = 3, //Calendar (Fixed Layout, Legal Paper)
			/// <summary>
			/// Value 4 is unused in the calendar band, so these values are not a continuous range.
			/// </summary>
			CalendarOneWeek = 5,
			CalendarBlank = 6, //Calendar (Blank, for handwritten        

			/// <summary>
			/// Values 10 and up are exports rather than printed calendars.
			/// </summary>
			CalendarCSV = 10, //Calendar (CSV, for import to other apps)
			CalendarHTML = 11, //Calendar (HTML, for use in web page)

			//inventory
			InventoryList = 20, //Items List
			InventoryListByRoom = 21, //Items List (With Room Details)
			InventoryValuation = 22, //Items List (With Valuation Details)
			InventoryUsage = 23, //Inventory Usage

			//blanks
			InventoryBlankForm = 29, //Inventory Blank Form

			//events
			EventDetailsForOneFuture = 30, //On FUTURE Events
			EventDetailsForOnePast = 31, //On PAST Events
			EventListForDateRange = 32, //List Of Events For Date Range

			//maintenance
			VehicleList = 40, //Vehicle List
			VehicleMaintenanceForm = 41, //Vehicle Maintenance Report

			//routes
			RouteContactChecklist = 50, //Contact Checklist
			RouteDetails = 51, //Route Detail
			RouteGenericChecklist = 52 //Route Checklist
		}

		#endregion CONSTANT DECLARATIONS (UNIQUE TO THIS MODULE)

	}
}
