/*
 * Backs the setup window for Intelligent Mail Barcode settings, which are kept in one row of the
 * LabelsIMBSettings table. The constructor fills the service-type list and then loads the stored
 * row into the controls, creating a default row when none can be read. The user edits barcode,
 * service type, mailer ID and serial-number options, and the radio and combo handlers show or
 * enable the dependent controls. Save first checks the mailer ID and custom service type with
 * VerifyData, then writes the row back with SaveData and closes only when both succeed. Dragging
 * the header label moves the borderless window.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Globalization;

namespace ShepherdsStaffCentral
	{
	public partial class frmU_SetupIMb : Form
		{
		#region CLASS-WIDE CONSTANTS
		/// <summary>
		/// Address opened in the browser form by the "USPS_Support" button.
		/// </summary>
		private const string URL4POST_OFFICE_IMb = "https://postalpro.usps.com/";
		/// <summary>
		/// Every query in this form reads or writes this one table, and SaveData always updates the
		/// row with RecordID 1.
		/// </summary>
		private const string IMB_TABLE_NAME = "LabelsIMBSettings";
		#endregion

		#region CLASS-WIDE DATA MEMEBERS
		/// <summary>
		/// True between a mouse press and release on the header label; MouseMove only moves the
		/// form while it is set.
		/// </summary>
		private bool mbMouseIsDown;
		/// <summary>
		/// Pointer position, relative to the header label, at the moment of the press.
		/// </summary>
		private Point mptLastLocation;
		#endregion

		#region CONSTRUCTOR

		public frmU_SetupIMb()
			{
			// Controls must exist before the demo check and the loaders touch them.
			InitializeComponent();
			try
				{
				// In the demo build the form still loads and shows settings, but Save is disabled
				// so nothing can be written.
				if (SS_System.IsWorkingDemo)
					{
					ctlSSBtnSave.Enabled = false;
					MessageBox.Show("The Intelligent Mail Barcode feature is not turned on in the Trial Version.  For information on setting up a Mailer ID with the USPS, click the 'USPS Support' button.", "Intelligent Mail Barcodes...");
					}

				// Must run before LoadData, which picks the combo entry by matching the stored
				// service type against these items' keys.
				LoadServiceTypes();
				LoadData();
				}
			catch (Exception ex)
				{
				String ERROR_CODE = "100";
				SS_ErrorHandling.ProcessError(null, ex, ERROR_CODE, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
				// Any failure while building the form closes it after the error is reported.
				Close();
				}

			}
		#endregion

		#region CONTROL EVENTS
		/// <summary>
		/// Reads the settings row into the controls and returns true once the controls have been
		/// filled, even if they only got the defaults below.
		/// </summary>
		private Boolean LoadData()
			{
			Boolean lbReturn = false;
			String lsBarcodeID, lsServiceTypeID;
			Boolean llIsUserDefinedServiceType;
			String lsMailerID;
			Boolean llAutoMaintainSerialNumbers, llIncrementBetweenRuns;
			Boolean llIncrementOnLabels = false;

			// Defaults used when the table has no readable row, or when reading a column fails
			// partway through.
			lsBarcodeID = "00";
			lsServiceTypeID = "300";
			llIsUserDefinedServiceType = false;
			lsMailerID = "";
			llAutoMaintainSerialNumbers = true;
			llIncrementBetweenRuns = false;
			Int64 llNextSerialNumberToPrint = 0;

			String lsSQL = "SELECT * FROM " + IMB_TABLE_NAME;
			try
				{
				// Connection is opened here and handed to GetData, which reads through it.
				using(OleDbConnection myConnection = new OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
					{
					myConnection.Open();
					Boolean lbOperationSucceded = false;

					using (OleDbDataReader lrsData = SS_Email.GetData(lsSQL, myConnection, ref lbOperationSucceded))
						{
						// A failed read is taken to mean the row is missing, so the else branch
						// inserts the default record.
						if (lbOperationSucceded)
							{
							try
								{
								// Only the first row is used; all settings live in one record.
								lrsData.Read();

								lsBarcodeID = lrsData["BarcodeID"].ToString();
								lsServiceTypeID = lrsData["ServiceTypeID"].ToString();
								llIsUserDefinedServiceType = Convert.ToBoolean(lrsData["IsUserDefinedServiceType"].ToString());
								lsMailerID = lrsData["MailerID"].ToString();
								llAutoMaintainSerialNumbers = Convert.ToBoolean(lrsData["AutoMaintainSerialNumbers"].ToString());
								llIncrementBetweenRuns = Convert.ToBoolean(lrsData["IncrementSerialNumberBetweenRuns"].ToString());
								llIncrementOnLabels = Convert.ToBoolean(lrsData["IncrementSerialNumberOnLabels"].ToString());
								llNextSerialNumberToPrint = Convert.ToInt32(lrsData["NextSerialNumberToPrint"].ToString());
								int llLastSerialNumberPrinted = Convert.ToInt32(lrsData["LastSerialNumberPrinted"].ToString());
								}
							catch (Exception ex)
								{
								string ERROR_CODE = "101";
								SS_ErrorHandling.ProcessError(null, ex, ERROR_CODE, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
								}
							}
						else
							{
							// insert a new, blank record...
							lsSQL = "INSERT INTO " + IMB_TABLE_NAME + " (RecordID, RecordName, RecordDescription," +
															"BarcodeID, ServiceTypeID, IsUserDefinedServiceType, MailerID, " +
															"AutoMaintainSerialNumbers, IncrementSerialNumberBetweenRuns, IncrementSerialNumberOnLabels, " +
															"LastSerialNumberPrinted, NextSerialNumberToPrint, LastPrintingDate, LastPrintingUserID, " +
															"CreationDateTime, CreatedByUserID, RevisionDateTime, RevisedByUserID ) " +
															"VALUES(1, 'Default', 'System Default', " +
															"'00', '300', 0, ''," +
															"true, false, false, " +
															"0, 1, null, '', " +
														 "'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "', 'SYSADMIN', '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "', 'SYSADMIN')";
							// The new row holds the same values as the defaults above, so the
							// controls are filled from those defaults without reading the table
							// again.
							SS_Email.RunExecuteNonQuery(lsSQL, null, null);
							// Don't need to call LoadData() again; we can just fall through this part...
							}

						// Starts as 300 so that a non-numeric stored ServiceTypeID falls back to
						// First-Class Mail.
						int liID = 300;
						try
							{
							liID = Convert.ToInt32(lsServiceTypeID);
							}
						catch (Exception)
							{
							lsServiceTypeID = "300";
							llIsUserDefinedServiceType = false;
							}

						lblBarcodeIdentifier.Text = lsBarcodeID;
						// A user-defined code is stored as the service type itself; liID 0 then
						// selects the "Other" entry, whose key is 0, and the raw code goes into
						// the text box.
						if (llIsUserDefinedServiceType)
							{
							liID = 0;
							txtUserDefinedServiceType.Visible = true;
							ctlSSBtnServiceTypeIDHelp.Visible = true;
							txtUserDefinedServiceType.Text = lsServiceTypeID;
							}
						else
							{
							txtUserDefinedServiceType.Visible = false;
							ctlSSBtnServiceTypeIDHelp.Visible = false;
							txtUserDefinedServiceType.Text = "";
							}

						// Finds the list position of the item whose key equals liID; if none
						// matches, the selection LoadServiceTypes made (index 0) stays.
						Int32 liIndex = 0;
						foreach (SS_Data.SS_KeyValuePair loPair in cboServiceType.Items)
							{
							if (liID == loPair.Key)
								{
								cboServiceType.SelectedIndex = liIndex;
								break;
								}

							liIndex++;
							}

						txtMailerIdentifier.Text = lsMailerID;
						// The serial width depends on the mailer ID: six-digit IDs get nine-digit
						// serials, anything else six. For example, mailer ID 123456 with serial 42
						// shows 000000042, while mailer ID 912345678 with serial 1000000 exceeds
						// 999999 and is shown as 000001.
						if (lsMailerID.Trim().Length == 6)
							{
							if (llNextSerialNumberToPrint > 999999999)
								{
								llNextSerialNumberToPrint = 1;
								}
							txtNextSerialNumber.Text = String.Format("{0:000000000}", llNextSerialNumberToPrint);
							}
						else
							{
							if (llNextSerialNumberToPrint > 999999)
								{
								llNextSerialNumberToPrint = 1;
								}
							txtNextSerialNumber.Text = String.Format("{0:000000}", llNextSerialNumberToPrint);
							}

						// The radio buttons' handlers are wired to Click, so setting Checked in
						// code does not run them; the dependent check boxes are enabled here
						// directly.
						if (llAutoMaintainSerialNumbers)
							{
							chkAutoMaintainResetToZero.Enabled = true;
							chkIncrementSerialNumberBetweenRuns.Enabled = false;
							optAutoCreateSerialNumber.Checked = true;
							}
						else
							{
							chkAutoMaintainResetToZero.Enabled = false;
							chkIncrementSerialNumberBetweenRuns.Enabled = true;
							optUseSuppliedSerialNumber.Checked = true;
							}

						if (llIncrementBetweenRuns)
							{
							chkIncrementSerialNumberBetweenRuns.Checked = true;
							}
						else
							{
							chkIncrementSerialNumberBetweenRuns.Checked = false;
							}

						if (llIncrementOnLabels)
							{
							chkIncrementSerialNumberOnLabels.Checked = true;
							}
						else
							{
							chkIncrementSerialNumberOnLabels.Checked = false;
							}

						lbReturn = true;
						}

					// Closes explicitly inside the using block, which also disposes the
					// connection.
					myConnection.Close();
					}
				}
			catch (System.Exception ex)
				{
				string ERROR_CODE = "102";
				SS_ErrorHandling.ProcessError(null, ex, ERROR_CODE, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
				}

			return lbReturn;
			}

		#region Uses USPS guidelines for list of classes of service:
		/// <summary>
		/// <para>				The "classes of service" values provided here are those specified in the USPS "PostalPro"</para>
		/// <para>				help guidelines and specifications, and so are the values expected by the software for</para>
		/// <para>				processing mailpieces (i.e. the value is inserted into Intelligent Mail Barcodes)</para>
		/// </summary>
		#endregion
		private void LoadServiceTypes()
			{
			try
				{
				cboServiceType.Items.Clear();
				// The combo shows each pair's value text, while callers read the Key of
				// SelectedItem.
				cboServiceType.DisplayMember = SS_Data.SS_ValueFieldName;

				// USPS 
				cboServiceType.Items.Add(new SS_Data.SS_KeyValuePair(300, "First-Class Mail - No Services (300)"));
				cboServiceType.Items.Add(new SS_Data.SS_KeyValuePair(301, "Standard Mail - No Services (301)"));
				cboServiceType.Items.Add(new SS_Data.SS_KeyValuePair(704, "Periodicals - Manual Corrections (704)"));
				cboServiceType.Items.Add(new SS_Data.SS_KeyValuePair(401, "Bound Printed Matter - No Services (401)"));

				cboServiceType.Items.Add(new SS_Data.SS_KeyValuePair(0, "Other - user-specified Service Type"));

				// Gives SelectedItem a value before any handler or LoadData casts it.
				cboServiceType.SelectedIndex = 0;
				}
			catch (Exception ex)
				{
				String ERROR_CODE = "103";
				SS_ErrorHandling.ProcessError(null, ex, ERROR_CODE, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
				}
			}

		private void btnCancel_Click(object sender, EventArgs e)
			{
			Close();
			}


		/// <summary>
		/// Dragging the header moves the window, since the form has no control box.
		/// </summary>
		private void lblHeader_MouseDown(object sender, MouseEventArgs e)
			{
			mbMouseIsDown = true;
			mptLastLocation = e.Location;
			}

		private void lblHeader_MouseUp(object sender, MouseEventArgs e)
			{
			mbMouseIsDown = false;
			}

		private void lblHeader_MouseMove(object sender, MouseEventArgs e)
			{
			if (mbMouseIsDown)
				{
				// Shifts the form by how far the pointer moved from the press point. For example,
				// pressed at (10,5) and now at (14,8) moves the form by (4,3); the label moves
				// with the form, so the press point stays valid without being updated.
				Location = new Point(Location.X - mptLastLocation.X + e.X, Location.Y - mptLastLocation.Y + e.Y);
				Update();
				}
			}

		/// <summary>
		/// One handler for several buttons, chosen by each button's Tag string.
		/// </summary>
		private void ctlSSBtnSubroutinesAction_Click(object sender, EventArgs e)
			{
			try
				{
				switch (((CtlSSButton)sender).Tag.ToString())
					{
					case "USPS_Support":
						frmU_MemberCallerBrowser poWebPage = new frmU_MemberCallerBrowser(URL4POST_OFFICE_IMb, "USPS PostalPro");
						poWebPage.Show();
						break;

					case "Save":
						// The && stops SaveData from running when validation fails; the form stays
						// open if either step returns false.
						if (VerifyData() && SaveData())
							{
							Close();
							}

						break;

					case "Cancel":
						btnCancel_Click(sender, e);
						break;
					}
				}
			catch (System.Exception theErr)
				{
				string ERROR_CODE = "104";
				SS_ErrorHandling.ProcessError(null, theErr, ERROR_CODE, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
				}
			}

		/// <summary>
		/// Writes the on-screen settings into the row with RecordID 1 and returns true only when
		/// the update ran without an exception.
		/// </summary>
		private Boolean SaveData()
			{
			Boolean lbReturn = false;

			try
				{
				String lsBarcodeID;
				lsBarcodeID = lblBarcodeIdentifier.Text;
				String lsServiceTypeID = (((SS_Data.SS_KeyValuePair)cboServiceType.SelectedItem).Key).ToString();
				Boolean llIsUserDefinedServiceType;
				// Key 0 is the "Other" entry, so the typed three-digit code is stored and the row
				// is flagged as user-defined.
				if (lsServiceTypeID == "0")
					{
					llIsUserDefinedServiceType = true;
					lsServiceTypeID = txtUserDefinedServiceType.Text;
					}
				else
					{
					llIsUserDefinedServiceType = false;
					}

				String lsMailerID = txtMailerIdentifier.Text;
				Boolean llAutoMaintainSerialNumbers = optAutoCreateSerialNumber.Checked;
				Int64 llNextSerialNumberToPrint = -1;
				// An empty serial box is saved as 0.
				if (txtNextSerialNumber.Text.Trim().Length > 0)
					{
					llNextSerialNumberToPrint = Convert.ToInt32(txtNextSerialNumber.Text);
					}
				else
					{
					llNextSerialNumberToPrint = 0;
					}

				Boolean llIncrementSerialNumberBetweenRuns = chkIncrementSerialNumberBetweenRuns.Checked;
				Boolean llIncrementSerialNumberOnLabels = chkIncrementSerialNumberOnLabels.Checked;

				using (System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection(SS_Data.GetSSDatabaseConnectionString()))
					{
					myConnection.Open();

					String lsUpdate = "UPDATE " + IMB_TABLE_NAME + " SET BarcodeID = @bcid, " +
														" ServiceTypeID = @stid, IsUserDefinedServiceType = @udst, " +
														"MailerID = @maid, " +

														"AutoMaintainSerialNumbers = @amsn, IncrementSerialNumberBetweenRuns = @isnbr, IncrementSerialNumberOnLabels = @isnol, " +
														"NextSerialNumberToPrint = @nsn2p ";
					// Only written when the form maintains serials itself; otherwise the stored
					// last-printed value is left unchanged.
					Int64 llLastSerialNumberPrinted = 0;
					if (llAutoMaintainSerialNumbers)
						{
						// Last printed is set one below the next serial, or to 0 when reset is
						// checked. For example, next 500 gives last 499, while next 0 gives -1,
						// which is clamped to 0 below.
						if (chkAutoMaintainResetToZero.Checked)
							{
							llLastSerialNumberPrinted = 0;
							}
						else
							{
							llLastSerialNumberPrinted = llNextSerialNumberToPrint - 1;
							}

						if (llNextSerialNumberToPrint < 0)
							{
							llNextSerialNumberToPrint = 0;
							}

						if (llLastSerialNumberPrinted < 0)
							{
							llLastSerialNumberPrinted = 0;
							}

						lsUpdate += ", LastSerialNumberPrinted = @lsnp ";
						}

					// Always the single row LoadData reads or inserts.
					lsUpdate += "WHERE RecordID = 1";

					using (OleDbCommand myCommand = new OleDbCommand(lsUpdate, myConnection))
						{
						myCommand.Parameters.Clear();
						// OleDb binds parameters by position, not by name, so this order must
						// match the order of the placeholders in lsUpdate; LastSerialNumberPrinted
						// is appended last in the SQL to line up with the final parameter.
						myCommand.Parameters.AddRange(new OleDbParameter[]{
								new OleDbParameter("@bcid", lsBarcodeID),
								new OleDbParameter("@stid", lsServiceTypeID),
								new OleDbParameter("@udst", llIsUserDefinedServiceType),
								new OleDbParameter("@maid", lsMailerID),

								new OleDbParameter("@amsn", llAutoMaintainSerialNumbers),
								new OleDbParameter("@isnbr", llIncrementSerialNumberBetweenRuns),
								new OleDbParameter("@isnol", llIncrementSerialNumberOnLabels),
								new OleDbParameter("@nsn2p", llNextSerialNumberToPrint),
								new OleDbParameter("@lsnp", llLastSerialNumberPrinted)});

						myCommand.ExecuteNonQuery();

						myConnection.Close();

						lbReturn = true;
						}
					}
				}
			catch (System.Exception ex)
				{
				string ERROR_CODE = "105";
				SS_ErrorHandling.ProcessError(null, ex, ERROR_CODE, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
				}

			return lbReturn;
			}

		/// <summary>
		/// Returns true when the mailer ID is empty or valid and, for the "Other" service type, the
		/// custom code has three characters; on failure it shows a message and moves focus to the
		/// offending box.
		/// </summary>
		private Boolean VerifyData()
			{
			Boolean lbReturn = false;

			try
				{
				Int32 liL = txtMailerIdentifier.Text.Trim().Length;
				// An empty mailer ID is allowed, so settings can be saved before an ID is
				// assigned.
				if (liL == 0)
					{
					lbReturn = true;
					}
				else if (liL == 6)
					{
					lbReturn = true;
					// Six-digit IDs may not start with 9 and nine-digit IDs must; for example
					// 123456 and 912345678 pass, while 912345 and 123456789 fail.
					if (txtMailerIdentifier.Text.Substring(0, 1) == "9")
						{
						lbReturn = false;
						MessageBox.Show("6-digit Mail Identifiers must start with a number from 0 to 8.");
						}
					}
				else if (liL == 9)
					{
					lbReturn = true;
					if (txtMailerIdentifier.Text.Substring(0, 1) != "9")
						{
						lbReturn = false;
						MessageBox.Show("9-digit Mail Identifiers must start with the number 9.");
						}
					}
				else
					{
					// Any other length, such as 7 characters, fails here with lbReturn still
					// false.
					MessageBox.Show("The Mail Identifier must be either 6 or 9 digits in length.");
					}

				if (!lbReturn)
					{
					txtMailerIdentifier.Select();
					txtMailerIdentifier.Focus();
					}

				// The service type is checked only after the mailer ID passes, so at most one
				// message is shown per save.
				if (lbReturn)
					{
					if (((SS_Data.SS_KeyValuePair)cboServiceType.SelectedItem).Key == 0)
						{
						if (txtUserDefinedServiceType.Text.Trim().Length != 3)
							{
							lbReturn = false;
							MessageBox.Show("Service Type codes must be 3 digits long.");
							txtUserDefinedServiceType.Select();
							txtUserDefinedServiceType.Focus();
							}
						}
					}
				}
			catch (System.Exception ex)
				{
				string ERROR_CODE = "106";
				SS_ErrorHandling.ProcessError(null, ex, ERROR_CODE, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, String.Empty);
				lbReturn = false;
				}

			return lbReturn;
			}

		/// <summary>
		/// Shared Click handler for the help buttons; each button's Tag must equal one of these
		/// case labels or the default message appears.
		/// </summary>
		private void HelpInfo4Button(object sender, EventArgs e)
			{
			try
				{
				switch (((CtlSSButton)sender).Tag.ToString())
					{
					case "BarcodeID":
						MessageBox.Show("The Barcode Identifier should be '00' (zero-zero) for Basic barcoding.  ", "Barcode Identifier");
						break;

					case "STID":
						MessageBox.Show(
								"Enter a valid Service Type from the USPS documentation.  " +
								"Other Service Types will likely incur fees, per the USPS rates.  " +
								"The type is included in the barcode, but no other changes are made to the labels by Shepherd's Staff.  " +
								"Therefore, not all Service Types are fully supported.  Please refer to the USPS manuals for details, " +
								"and also be sure to verify your label barcodes with your local postmaster.",
								"Service Type ID");
						break;

					case "MailerID":
						MessageBox.Show(
								"The Mailer Identifier is a number assigned to you by the USPS.  " +
								"It will be either 6 or 9 digits in length.  6-digit codes must start with a number from 0 to 8.  9-digit codes must begin with 9.",
								"Mailer Identifier");
						break;

					case "AutomaintainSerialNumber":
						MessageBox.Show(
								"Select this option if you want Shepherd's Staff to create the Serial Number for you, and increment it each time you print a batch of labels.  " +
								"\n\n(Note:  The Serial Number will be 6 digits long if your Mailer ID is 9 digits, and 9 digits long if your Mailer ID is 6 digits, per the USPS specifications.  Also, the number will reset periodically, " +
								"and so will not be indicative of how many label runs you have printed.)",
								optAutoCreateSerialNumber.Text + "...");
						break;

					case "UseSpecifiedSerialNumber":
						MessageBox.Show(
								"Select this option if you want to specify your own starting Serial Number.  This number will automatically increment each time you print a batch of labels.  " +
								"\n\nNote:  The Serial Number must be 6 digits long if your Mailer ID is 9 digits, and 9 digits long if your Mailer ID is 6 digits, per the USPS specifications.",
								optUseSuppliedSerialNumber.Text + "...");
						break;

					case "IncrementSerialNumberEachLabel":
						MessageBox.Show(
								"Select this option if you want each mailing label barcode to contain a UNIQUE Serial Number (i.e. the 'Unique Mailpiece Identifier'), as required by certain USPS Service Types.  Shepherd's Staff will then increment the Serial Number automatically as it generates labels, printing a different number in each label's barcode." +
								"\n\nNote:  This option is not needed for Basic barcode services.  Please refer to the USPS website's documentation for details.  Also, for 6-digit Mailer IDs, serial numbers will repeat after 999,999 labels; for 9-digit Mailer IDs, serial numbers repeat after 999,999,999 labels.",
								chkIncrementSerialNumberOnLabels.Text + "...");
						break;

					default:
						MessageBox.Show("NO INFO PROVIDED!!!  ERROR!!!");
						break;
					}

				}
			catch (System.Exception ex)
				{
				string ERROR_CODE = "108";
				SS_ErrorHandling.ProcessError(null, ex, ERROR_CODE, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				}
			}

		/// <summary>
		/// Shows and enables the custom code box and its help button only while the "Other" entry
		/// (key 0) is selected, and moves focus to the box.
		/// </summary>
		private void cboServiceType_SelectedValueChanged(object sender, EventArgs e)
			{
			try
				{
				if (((SS_Data.SS_KeyValuePair)cboServiceType.SelectedItem).Key == 0)
					{
					txtUserDefinedServiceType.Visible = true;
					ctlSSBtnServiceTypeIDHelp.Visible = true;

					txtUserDefinedServiceType.Enabled = true;
					ctlSSBtnServiceTypeIDHelp.Enabled = true;

					txtUserDefinedServiceType.Select();
					txtUserDefinedServiceType.Focus();
					}
				else
					{
					txtUserDefinedServiceType.Visible = false;
					ctlSSBtnServiceTypeIDHelp.Visible = false;

					txtUserDefinedServiceType.Enabled = false;
					ctlSSBtnServiceTypeIDHelp.Enabled = false;
					}

				}
			catch (System.Exception ex)
				{
				String ERROR_CODE = "107";
				SS_ErrorHandling.ProcessError(null, ex, ERROR_CODE, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				}
			}

		/// <summary>
		/// Wired to Click, not CheckedChanged, so it runs only when the user clicks; automatic
		/// serials lock the number box and the between-runs option.
		/// </summary>
		private void optAutoCreateSerialNumber_CheckedChanged(object sender, EventArgs e)
			{
			if (optAutoCreateSerialNumber.Checked)
				{
				txtNextSerialNumber.Enabled = false;
				chkIncrementSerialNumberBetweenRuns.Enabled = false;
				chkAutoMaintainResetToZero.Enabled = true;
				}
			}

		/// <summary>
		/// Wired to Click like its partner; a user-supplied serial unlocks the number box and the
		/// between-runs option.
		/// </summary>
		private void optUseSuppliedSerialNumber_CheckedChanged(object sender, EventArgs e)
			{
			if (optUseSuppliedSerialNumber.Checked)
				{
				txtNextSerialNumber.Enabled = true;
				chkIncrementSerialNumberBetweenRuns.Enabled = true;
				chkAutoMaintainResetToZero.Enabled = false;
				}
			}

		/// <summary>
		/// Limits the serial box to the width matching the mailer ID: more than six characters (a
		/// nine-digit ID) allows six digits, anything shorter allows nine.
		/// </summary>
		private void txtMailerIdentifier_Leave(object sender, EventArgs e)
			{
			if (txtMailerIdentifier.Text.Trim().Length > 6)
				{
				txtNextSerialNumber.MaxLength = 6; //999999
				}
			else
				{
				txtNextSerialNumber.MaxLength = 9; // 999999999
				}
			}

		#endregion CONTROL EVENTS

		#region WINDOWS GENERATED CODE
		/// <summary>
		/// Disposes the designer's component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null))
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}
		#endregion
		}
	}
