/*
 * Lets the user pick an attendance event and date, either to start a new attendance batch or to
 * move an existing batch to another event or date. On load, LoadData fills the event list, and
 * selecting its first item makes lboEvents_SelectedIndexChanged suggest a date from
 * GetNextAttendanceDate. SetupUI then adapts the captions and, in edit mode, restores the batch's
 * current event and date. In add mode the Continue button validates the input and returns the
 * choice through the Selected* and BatchEntryMethod properties. In edit mode it checks for
 * existing attendance on the new event and date, asks for confirmation if any is found, and writes
 * the change to the batch header with an audit entry.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
	{
	// ##### CLASS ########################################################################
	public class frmA_BatchEventSelection : Form
		{
		private System.ComponentModel.IContainer components;
		private CtlSSDateBox ctlEventDate;
		private ListBox lboEvents;
		private CtlSSButton btnOK;
		private CtlSSButton btnCancel;
		private Label lblEvent;
		private Label lblEventDate;
		private Label lblDateInWords;
		private Label lblLastOccurred;
		private Label lblCreateBatchCaption;
		private RadioButton rdoEntryMethodAdvanced;
		private RadioButton rdoEntryMethodBasic;
		private Label lblEntryMethod;

		/// <summary>
		/// Zero means add; btnOK_Click and SetupUI treat any other value as edit.
		/// </summary>
		public byte AddEditMode { get; set; }

		/// <summary>
		/// Used only in edit mode, as the key of the batch header row to update.
		/// </summary>
		public int BatchID { get; set; }

		/// <summary>
		/// True when Basic entry is chosen; in add mode btnOK_Click overwrites it with the Basic
		/// radio button's state.
		/// </summary>
		public bool BatchEntryMethod { get; set; }


		public int SelectedEventID { get; set; }

		public string SelectedEventName { get; set; }

		/// <summary>
		/// Held as text: the constructor formats it as a short date with a four-digit year, while
		/// btnOK_Click stores the parsed date box value with the default DateTime.ToString format.
		/// </summary>
		public string SelectedEventDate { get; set; }

		// ##### CTOR #####################################################################
		/// <summary>
		/// Constructor gets the preferred Entry method and Event ID (and name) to use.
		/// </summary>
		/// <param name="bBasicEntry"> True if the user prefers Basic Entry mode. </param>
		/// <param name="bytAddEditMode"> 0 to create a batch, otherwise edit the event and/or date of an existing batch. </param>
		/// <param name="intBatchID"> The batch being edited. </param>
		/// <param name="EventID"> The current event to default to. </param>
		/// <param name="EventName"> The name of the current event to default to. </param>
		/// <param name="EventDate"> The current date to default to. </param>
		public frmA_BatchEventSelection(bool bBasicEntry, byte bytAddEditMode = (byte)SS_UI.AddEditMode.Add, int intBatchID = 0, int EventID = 0, string EventName = null, DateTime? EventDate = null)
			{
			BatchEntryMethod = bBasicEntry;
			AddEditMode = bytAddEditMode;
			BatchID = intBatchID;

			// The defaults of 0 and null leave these properties unset, and SetupUI then has no
			// current event to restore.
			if (EventID != 0)
				{
				SelectedEventID = EventID;
				}

			if (EventDate != null)
				{
				// The nullable date is turned into text and parsed back into a DateTime, then
				// formatted as a short date with a four-digit year for the date box.
				SelectedEventDate = DateTime.Parse(EventDate.ToString()).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
				}

			if (EventName != null)
				{
				SelectedEventName = EventName;
				}

			InitializeComponent();
			}

		private void btnCancel_Click(object sender, EventArgs e)
			{
			// Empties the results so nothing from an earlier selection comes back with the Cancel
			// result; Escape also reaches this handler because the form's CancelButton is this
			// button.
			SelectedEventID = 0;
			SelectedEventName = string.Empty;
			SelectedEventDate = string.Empty;

			DialogResult = DialogResult.Cancel;
			}

		private void btnOK_Click(object sender, EventArgs e)
			{
			try
				{
				Cursor.Current = Cursors.WaitCursor;

				// When validation fails the dialog stays open, since DialogResult is left unset.
				if (ValidateData())
					{
					// LoadData adds every item as an SS_KeyValuePair, so the cast holds for the
					// selected item; Key is the event ID and Value is its name.
					SS_Data.SS_KeyValuePair kvp = (SS_Data.SS_KeyValuePair) lboEvents.SelectedItem;

					SelectedEventID = kvp.Key;
					SelectedEventName = kvp.Value;
					SelectedEventDate = DateTime.Parse(ctlEventDate.DateBoxText).ToString();

					// Add mode needs no database work; the caller reads the event, date and entry
					// method from the properties.
					if (AddEditMode == 0)
						{
						BatchEntryMethod = rdoEntryMethodBasic.Checked;
						DialogResult = DialogResult.OK;
						}
					else
						{
						// Starts true and is set to false when either the batch header table or
						// the event summary table already has a row for the chosen event and date;
						// false leads to the confirmation prompt below.
						bool bExistingData = true;

						using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
							{
							conn.Open();

							// OleDb binds parameters by position, not by name, so the AddWithValue
							// calls must follow the order of the placeholders in the SQL text.
							OleDbCommand myCmd = new OleDbCommand("SELECT TOP 1 BatchID FROM " + SS_DB.T_AttendanceBatchHeader + " " +
																  "WHERE EventID = @EventID AND EventDate = @EventDate", conn);

							myCmd.Parameters.AddWithValue("@EventID", SelectedEventID);
							myCmd.Parameters.AddWithValue("@EventDate", SelectedEventDate);

							using (OleDbDataReader dr = myCmd.ExecuteReader(CommandBehavior.SingleRow))
								{
								if (dr.HasRows)
									{
									bExistingData = false;
                                    }
								}

							// The same command object is reused, so its old parameters are cleared
							// before the next statement's parameters are added.
							myCmd.Parameters.Clear();
							myCmd.CommandText = "SELECT TOP 1 EventSummaryID FROM " + SS_DB.T_AttEventSummaryByDate + " " +
												"WHERE EventID = @EventID AND Date = @Date";

							myCmd.Parameters.AddWithValue("@EventID", SelectedEventID);
							myCmd.Parameters.AddWithValue("@Date", SelectedEventDate);

							using (OleDbDataReader dr = myCmd.ExecuteReader(CommandBehavior.SingleRow))
								{
								if (dr.HasRows)
									{
									bExistingData = false;
                                    }
								}

							// Read this batch for later use.
							Cls_AttendanceBatchHeader abh = new Cls_AttendanceBatchHeader();
							abh.InitializeClassMembers();
							abh.DB_Read(conn, BatchID, null);

							bool bIgnore = false;

							// A row found means the user must confirm, with the second button as
							// the default; bIgnore set to true means the update goes ahead.
							if (!bExistingData)
								{
								if (SS_Messaging.DisplaySanityCheckMsg("There is already attendance data for this event and date. Are you sure you want to continue?", "Are you sure...?", MessageBoxDefaultButton.Button2))
									{
									bIgnore = true;
									}
								}
							else
								{
								bIgnore = true;
								}

							// If the user declines, nothing is written and the dialog remains open
							// for another choice.
							if (bIgnore)
								{
								myCmd.Parameters.Clear();
								myCmd.CommandText = "UPDATE " + SS_DB.T_AttendanceBatchHeader + " SET EventID = @EventID, EventDate = @EventDate " +
													"WHERE BatchID = @BatchID";

								myCmd.Parameters.AddWithValue("@EventID", SelectedEventID);
								myCmd.Parameters.AddWithValue("@EventDate", SelectedEventDate);
								myCmd.Parameters.AddWithValue("@BatchID", BatchID);

								myCmd.ExecuteNonQuery();

								// The audit entry is written on the same open connection right
								// after the update succeeds.
								SS_Security.InsertAuditLogEntry(conn, SS_Security.gAuditLog_Attendance, "Changed the event or date for batch " + BatchID.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name);

								DialogResult = DialogResult.OK;
								}
							}
						}
					} // Validate.
				}
			catch (Exception ex)
				{
				// A database or parse error is reported through the shared error handler and the
				// dialog stays open; the finally block restores the cursor in every case.
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
				}
			finally
				{
				Cursor.Current = Cursors.Default;
				}
			}

		/// <summary>
		/// Suggests the next occurrence of an event from up to three of its latest summary dates
		/// and passes the most recent one back through dteDateMostRecent, which stays null when
		/// there are none. Returns short date text with a four-digit year, or an empty string after
		/// an error is reported.
		/// </summary>
		private string GetNextAttendanceDate(int intEventID, ref DateTime? dteDateMostRecent)
			{
			try
				{
				string strDate = string.Empty;
				dteDateMostRecent = null;

				DateTime? dteDate0 = null, dteDate1 = null;

				using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
					{
					conn.Open();

					// Only dates earlier than one week from now count, newest first, so the rows
					// fill the most recent date, then dteDate0, then dteDate1.
					var myCmd = new OleDbCommand("SELECT TOP 3 * FROM " + SS_DB.T_AttEventSummaryByDate + " WHERE EventID = " + intEventID + " AND "
												 + "(" + SS_DB.F_AttEventSummaryByDate_Date + " < DATEADD('ww', 1, NOW))" + " "
												 + "ORDER BY " + SS_DB.F_AttEventSummaryByDate_Date + " DESC;", conn);

					using (var drAEBD = myCmd.ExecuteReader())
						{
						if (drAEBD.HasRows)
							{
							while (drAEBD.Read())
								{
								if (dteDateMostRecent == null)
									{
									dteDateMostRecent = drAEBD.ConvertToNullableDateTime(SS_DB.F_AttEventSummaryByDate_Date);
									}
								else if (dteDate0 == null)
									{
									dteDate0 = drAEBD.ConvertToNullableDateTime(SS_DB.F_AttEventSummaryByDate_Date);
									}
								else
									{
									dteDate1 = drAEBD.ConvertToNullableDateTime(SS_DB.F_AttEventSummaryByDate_Date);
									}
								}
							}
						}
					}

				// With no history the result is today if it is Sunday, otherwise the previous
				// Sunday; on a Wednesday DayOfWeek is 3, so three days are subtracted.
				if (dteDateMostRecent == null && dteDate0 == null && dteDate1 == null)
					{
					// Attendance has never occurred, so use today's date.
					if (DateTime.Today.DayOfWeek == DayOfWeek.Sunday)
						{
						strDate = DateTime.Today.ToString(SS_UI.WindowsShortDateFormat4DigitYear);
						}
					else
						{
						strDate = DateTime.Today.AddDays(-(int) DateTime.Today.DayOfWeek).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
						}
					}
				else if (dteDate0 == null && dteDate1 == null)
					{
					// We've only got one date to work with.

					// If the single date is a Sunday, simply add 7 days to it.
					if (dteDateMostRecent.Value.DayOfWeek == DayOfWeek.Sunday)
						{
						// Both branches behave alike: a date from an earlier calendar year moves
						// ahead exactly one year, and any other date gets seven days added.
						if (dteDateMostRecent.Value.Year < DateTime.Today.Year)
							{
							strDate = dteDateMostRecent.Value.AddYears(1).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
							}
						else
							{
							strDate = dteDateMostRecent.Value.AddDays(7).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
							}
						}
					else
						{
						if (dteDateMostRecent.Value.Year < DateTime.Today.Year)
							{
							strDate = dteDateMostRecent.Value.AddYears(1).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
							}
						else
							{
							// just return dteDateMostRecent + 7 days
							strDate = dteDateMostRecent.Value.AddDays(7).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
							}
						}
					}
				else if (dteDate1 == null)
					{
					// We have two dates to work with so look for a repeating pattern.

					// Determine time span between latest date and second latest date.
					TimeSpan ts1 = dteDateMostRecent.Value.Subtract(dteDate0.Value);

					// A gap that is a whole number of weeks, including 0, 14 or 28 days, still
					// yields the latest date plus seven; a 30-day gap falls to the monthly branch
					// and adds one calendar month.
					if (ts1.Days % 7 == 0)
						{
						strDate = dteDateMostRecent.Value.AddDays(7).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
						}
					else if (ts1.Days >= 28 && ts1.Days <= 31)
						{
						strDate = dteDateMostRecent.Value.AddMonths(1).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
						}
					else
						{
						// If Christmas or New Year's occur on a weekday then the next occurrence of this event will be a year from now
						if (dteDateMostRecent.Value.Year < DateTime.Today.Year)
							{
							strDate = dteDateMostRecent.Value.AddYears(1).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
							}
						else
							{
							strDate = dteDateMostRecent.Value.AddDays(7).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
							}
						}
					}
				else
					{
					// There are 3 dates to work with.

					// Determine time span between latest date and second latest date.
					TimeSpan ts1 = dteDateMostRecent.Value.Subtract(dteDate0.Value);

					// Determine time span between second latest date and third latest date.
					TimeSpan ts2 = dteDate0.Value.Subtract(dteDate1.Value);

					// Equal gaps that are whole weeks are repeated, so gaps of 14 and 14 days give
					// the latest date plus 14. Two 28-day gaps are caught here rather than by the
					// monthly test.
					if (ts1.Days == ts2.Days
						&& ts1.Days % 7 == 0)
						{
						// Assuming there's a weekly regularity to the dates, simply take the most recent and add the number of days difference to it.
						strDate = dteDateMostRecent.Value.AddDays(ts1.Days).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
						}
					else if (ts1.Days >= 28 && ts1.Days <= 31 &&
							 ts2.Days >= 28 && ts2.Days <= 31)
						{
						// Assuming there's a monthly regularity to the dates, simply take the most recent and add 1 month to it.
						strDate = dteDateMostRecent.Value.AddMonths(1).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
						}
					else
						{
						// If neither of the above, then we're looking at an irregular pattern.
						int days = (ts1.Days > ts2.Days) ? ts2.Days : ts1.Days;
						// Irregular gaps use the smaller one, so gaps of 7 and 3 days add 3 to the
						// latest date.
						strDate = dteDateMostRecent.Value.AddDays(days).ToString(SS_UI.WindowsShortDateFormat4DigitYear);
						}
					}

				return strDate;
				}
			catch (Exception ex)
				{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
				return string.Empty;
				}
			}

		/// <summary>
		/// Fills the list with active events sorted by name and returns true; it returns false
		/// after a message when there are no events, or after an error is reported.
		/// </summary>
		private bool LoadData()
			{
			try
				{
				using (OleDbConnection conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
					{
					conn.Open();

					var myCmd = new OleDbCommand("SELECT * FROM " + SS_DB.T_AttendanceEvent + " WHERE IsActive = True ORDER BY EventName ASC;", conn);

					using (var drAE = myCmd.ExecuteReader(CommandBehavior.Default))
						{
						if (drAE.HasRows)
							{
							lboEvents.Items.Clear();

							lboEvents.ValueMember = SS_Data.SS_KeyFieldName;
							lboEvents.DisplayMember = SS_Data.SS_ValueFieldName;

							// Setting index 0 after the loop raises
							// lboEvents_SelectedIndexChanged, which fills the date box with a
							// suggested date before SetupUI runs.
							while (drAE.Read())
								{
								lboEvents.Items.Add(new SS_Data.SS_KeyValuePair((int) drAE["EventID"], drAE.ConvertNullToString("EventName")));
								}

							// Default to first event.
							lboEvents.SelectedIndex = 0;
							}
						else
							{
							// No events found, so warn user and exit.
							SS_Messaging.DisplayInfoMsg("Please add at least one attendance event before trying to add attendance.", SS_Messaging.Msg_RequiredInfoMissing);
							return false;
							}
						}
					}

				return true;
				}
			catch (Exception ex)
				{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
				return false;
				}
			}

		/// <summary>
		/// The checks run in order and stop at the first failure with a message; a date more than a
		/// year in the past passes only if the user answers Yes, and No is the default button.
		/// </summary>
		private bool ValidateData()
			{
			// Validate that the user has selected an event.
			if (lboEvents.SelectedIndex < 0)
				{
				SS_Messaging.DisplayInfoMsg("Please select an event.", SS_Messaging.Msg_InvalidEntry);
				return false;
				}

			// Validate that the user entered a valid date.
			if (!ctlEventDate.DateBoxText.IsDate())
				{
				SS_Messaging.DisplayInfoMsg("Please enter a valid date.", SS_Messaging.Msg_InvalidEntry);
				return false;
				}

			// Handle date entered in the future and in the past.
			DateTime dte = Convert.ToDateTime(ctlEventDate.DateBoxText);
			// Both bounds are exactly one calendar year from today, and a date equal to either
			// bound passes.
			DateTime dteMaxFuture = DateTime.Today.AddYears(1);
			DateTime dteMinPast = DateTime.Today.AddYears(-1);

			if (dte > dteMaxFuture)
				{
				SS_Messaging.DisplayInfoMsg("You have entered a date more than a year into the future.  Please enter a current date.", SS_Messaging.Msg_InvalidEntry);
				return false;
				}

			if (dte < dteMinPast)
				{
				if (!SS_Messaging.DisplayYesNoMessage("You have entered a date more than a year into the past.  Did you intend to do this?", SS_Messaging.Msg_AreYouSure, MessageBoxDefaultButton.Button2))
					{
					return false;
					}
				}

			return true;
			}

		/// <summary>
		/// Must run after LoadData, because the edit branch selects an item from the filled list.
		/// </summary>
		private void SetupUI()
			{
			if (AddEditMode == 0)
				{
				rdoEntryMethodBasic.Checked = BatchEntryMethod;
				rdoEntryMethodAdvanced.Checked = !BatchEntryMethod;

				lblCreateBatchCaption.Text = "  Create an attendance batch...";
				lblEvent.Text = "for this event";
				lblEventDate.Text = "for this date"; // Default to text for first time creation.
				}
			else
				{
				// Edit mode never changes the entry method, so its controls are hidden.
				rdoEntryMethodAdvanced.Checked = true;
				rdoEntryMethodAdvanced.Visible = false;

				rdoEntryMethodBasic.Visible = false;
				lblEntryMethod.Visible = false;

				lblCreateBatchCaption.Text = "  Edit the event and/or date...";
				lblEvent.Text = "to this event";
				lblEventDate.Text = "to this date";

				if (SelectedEventID > 0)
					{
					SS_Data.SS_KeyValuePair kvp = new SS_Data.SS_KeyValuePair(SelectedEventID, SelectedEventName);
					// Setting SelectedItem can change the selection and raise
					// lboEvents_SelectedIndexChanged, which writes a suggested date. The batch's
					// own date is assigned afterwards so that it wins. Whether an item matches
					// depends on how SS_KeyValuePair compares instances.
					lboEvents.SelectedItem = kvp;

					ctlEventDate.DateBoxText = SelectedEventDate;

					lblLastOccurred.Visible = false;
					}
				}
			}

		// ##### EVENT HANDLERS ############################################################
		private void frmA_BatchEventSelection_Load(object sender, EventArgs e)
			{
			// LoadData's selection of the first event fills in a suggested date; SetupUI then
			// applies the text for the current mode and, when editing, the batch's current event
			// and date.
			LoadData();
			SetupUI();
			}

		private void lboEvents_SelectedIndexChanged(object sender, EventArgs e)
			{
			// The selected item is cast directly; dte receives the event's most recent date, which
			// decides the label text below.
			SS_Data.SS_KeyValuePair kvp = (SS_Data.SS_KeyValuePair) lboEvents.SelectedItem;

			DateTime? dte = null;
			ctlEventDate.DateBoxText = GetNextAttendanceDate(kvp.Key, ref dte);

			lblLastOccurred.Visible = true;

			if (dte != null)
				{
				lblLastOccurred.Text = kvp.Value + " last occurred " + dte.Value.ToLongDateString() + ".";
				}
			else
				{
				lblLastOccurred.Text = kvp.Value + " has never occurred.";
				}
			}

		private void ctlEventDate_DateBox_TextChanged(object sender, EventArgs e)
			{
			// Shows the date spelled out beside the box while the text is a valid date, and clears
			// it otherwise.
			if (ctlEventDate.DateBoxText.IsDate())
				{
				lblDateInWords.Text = Convert.ToDateTime(ctlEventDate.DateBoxText).ToLongDateString();
				}
			else
				{
				lblDateInWords.Text = string.Empty;
				}
			}

		// ##### DESIGNER ##################################################################
		protected override void Dispose(bool disposing)
			{
			// Standard designer cleanup of components, followed by the base form's own disposal.
			if (disposing && components != null)
				{
				components.Dispose();
				}

			base.Dispose(disposing);
			}

		/// <summary>
		/// Designer layout: equal minimum and maximum sizes fix the form's size, the Basic radio
		/// button starts checked, and the Load, button, list and date box handlers are wired here.
		/// </summary>
		private void InitializeComponent()
			{
			ctlEventDate = new CtlSSDateBox();
			lboEvents = new ListBox();
			btnOK = new CtlSSButton();
			btnCancel = new CtlSSButton();
			lblEvent = new Label();
			lblEventDate = new Label();
			lblDateInWords = new Label();
			lblLastOccurred = new Label();
			lblCreateBatchCaption = new Label();
			rdoEntryMethodAdvanced = new RadioButton();
			rdoEntryMethodBasic = new RadioButton();
			lblEntryMethod = new Label();
			SuspendLayout();
			//
			// ctlEventDate
			//
			ctlEventDate.AllowSpecialDateFormatting = false;
			ctlEventDate.BackColor = Color.Transparent;
			ctlEventDate.DateBoxText = "";
			ctlEventDate.DateToggleState = 0;
			ctlEventDate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			ctlEventDate.ForeColor = Color.Black;
			ctlEventDate.Location = new Point(160, 371);
			ctlEventDate.Margin = new Padding(4);
			ctlEventDate.Name = "ctlEventDate";
			ctlEventDate.Size = new Size(104, 22);
			ctlEventDate.TabIndex = 5;
			ctlEventDate.DateBox_TextChanged += new EventHandler(ctlEventDate_DateBox_TextChanged);
			//
			// lboEvents
			//
			lboEvents.BackColor = Color.White;
			lboEvents.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			lboEvents.ForeColor = Color.Black;
			lboEvents.FormattingEnabled = true;
			lboEvents.ItemHeight = 16;
			lboEvents.Location = new Point(160, 54);
			lboEvents.Name = "lboEvents";
			lboEvents.Size = new Size(294, 260);
			lboEvents.TabIndex = 2;
			lboEvents.SelectedIndexChanged += new EventHandler(lboEvents_SelectedIndexChanged);
			//
			// btnOK
			//
			btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnOK.BackColor = Color.Transparent;
			btnOK.DefaultBorderColor = Color.DarkGray;
			btnOK.DisplayFocusCues = false;
			btnOK.FlatAppearance.BorderColor = Color.DarkGray;
			btnOK.FlatAppearance.MouseOverBackColor = Color.White;
			btnOK.FlatStyle = FlatStyle.Flat;
			btnOK.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			btnOK.ForeColor = Color.Black;
			btnOK.Location = new Point(484, 54);
			btnOK.Margin = new Padding(4);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(105, 33);
			btnOK.TabIndex = 7;
			btnOK.Text = "&Continue";
			btnOK.UseVisualStyleBackColor = false;
			btnOK.Click += new EventHandler(btnOK_Click);
			//
			// btnCancel
			//
			btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnCancel.BackColor = Color.Transparent;
			btnCancel.DefaultBorderColor = Color.DarkGray;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.DisplayFocusCues = false;
			btnCancel.FlatAppearance.BorderColor = Color.DarkGray;
			btnCancel.FlatAppearance.MouseOverBackColor = Color.White;
			btnCancel.FlatStyle = FlatStyle.Flat;
			btnCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			btnCancel.ForeColor = Color.Black;
			btnCancel.Location = new Point(484, 100);
			btnCancel.Margin = new Padding(4);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(105, 33);
			btnCancel.TabIndex = 8;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = false;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			//
			// lblEvent
			//
			lblEvent.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			lblEvent.ForeColor = Color.Blue;
			lblEvent.Location = new Point(14, 54);
			lblEvent.Name = "lblEvent";
			lblEvent.Size = new Size(140, 23);
			lblEvent.TabIndex = 1;
			lblEvent.Text = "for this event";
			lblEvent.TextAlign = ContentAlignment.TopRight;
			//
			// lblEventDate
			//
			lblEventDate.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			lblEventDate.ForeColor = Color.Blue;
			lblEventDate.Location = new Point(12, 370);
			lblEventDate.Name = "lblEventDate";
			lblEventDate.Size = new Size(141, 23);
			lblEventDate.TabIndex = 4;
			lblEventDate.Text = "for this date";
			lblEventDate.TextAlign = ContentAlignment.MiddleRight;
			//
			// lblDateInWords
			//
			lblDateInWords.AutoSize = true;
			lblDateInWords.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			lblDateInWords.ForeColor = Color.Maroon;
			lblDateInWords.Location = new Point(299, 373);
			lblDateInWords.Name = "lblDateInWords";
			lblDateInWords.Size = new Size(20, 16);
			lblDateInWords.TabIndex = 6;
			lblDateInWords.Text = "...";
			//
			// lblLastOccurred
			//
			lblLastOccurred.AutoSize = true;
			lblLastOccurred.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			lblLastOccurred.ForeColor = Color.DarkGreen;
			lblLastOccurred.Location = new Point(157, 336);
			lblLastOccurred.Name = "lblLastOccurred";
			lblLastOccurred.Size = new Size(17, 16);
			lblLastOccurred.TabIndex = 3;
			lblLastOccurred.Text = "...";
			lblLastOccurred.UseMnemonic = false;
			//
			// lblCreateBatchCaption
			//
			lblCreateBatchCaption.BackColor = Color.Gold;
			lblCreateBatchCaption.Dock = DockStyle.Top;
			lblCreateBatchCaption.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
			lblCreateBatchCaption.ForeColor = Color.Black;
			lblCreateBatchCaption.Location = new Point(0, 0);
			lblCreateBatchCaption.Name = "lblCreateBatchCaption";
			lblCreateBatchCaption.Size = new Size(610, 30);
			lblCreateBatchCaption.TabIndex = 0;
			lblCreateBatchCaption.Text = "  Create an attendance batch...";
			lblCreateBatchCaption.TextAlign = ContentAlignment.MiddleLeft;
			//
			// rdoEntryMethodAdvanced
			//
			rdoEntryMethodAdvanced.AutoSize = true;
			rdoEntryMethodAdvanced.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			rdoEntryMethodAdvanced.Location = new Point(485, 204);
			rdoEntryMethodAdvanced.Name = "rdoEntryMethodAdvanced";
			rdoEntryMethodAdvanced.Size = new Size(88, 20);
			rdoEntryMethodAdvanced.TabIndex = 9;
			rdoEntryMethodAdvanced.Text = "Advanced";
			rdoEntryMethodAdvanced.UseVisualStyleBackColor = true;
			//
			// rdoEntryMethodBasic
			//
			rdoEntryMethodBasic.AutoSize = true;
			rdoEntryMethodBasic.Checked = true;
			rdoEntryMethodBasic.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
			rdoEntryMethodBasic.Location = new Point(485, 180);
			rdoEntryMethodBasic.Name = "rdoEntryMethodBasic";
			rdoEntryMethodBasic.Size = new Size(60, 20);
			rdoEntryMethodBasic.TabIndex = 10;
			rdoEntryMethodBasic.TabStop = true;
			rdoEntryMethodBasic.Text = "Basic";
			rdoEntryMethodBasic.UseVisualStyleBackColor = true;
			//
			// lblEntryMethod
			//
			lblEntryMethod.AutoSize = true;
			lblEntryMethod.Font = new Font("Arial", 8.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
			lblEntryMethod.Location = new Point(482, 160);
			lblEntryMethod.Name = "lblEntryMethod";
			lblEntryMethod.Size = new Size(81, 14);
			lblEntryMethod.TabIndex = 11;
			lblEntryMethod.Text = "Entry method";
			//
			// frmA_BatchEventSelection
			//
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			CancelButton = btnCancel;
			ClientSize = new Size(596, 427);
			ControlBox = false;
			Controls.Add(lblEntryMethod);
			Controls.Add(rdoEntryMethodBasic);
			Controls.Add(rdoEntryMethodAdvanced);
			Controls.Add(lblCreateBatchCaption);
			Controls.Add(lblLastOccurred);
			Controls.Add(lblDateInWords);
			Controls.Add(lblEventDate);
			Controls.Add(lblEvent);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			Controls.Add(lboEvents);
			Controls.Add(ctlEventDate);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			MaximizeBox = false;
			MaximumSize = new Size(612, 443);
			MinimizeBox = false;
			MinimumSize = new Size(612, 443);
			Name = "frmA_BatchEventSelection";
			ShowIcon = false;
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterParent;
			Load += new EventHandler(frmA_BatchEventSelection_Load);
			ResumeLayout(false);
			PerformLayout();
			}
		}
	}
