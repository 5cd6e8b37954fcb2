/*
 * Runs a modal dialog that adds, edits or copies one scheduler maintenance record. The constructor
 * stores the mode and IDs. Load sets the suspend flag and calls SetupUI, which fills the
 * inventory, contact and type lists, reads the source record into the controls when editing or
 * copying, and then wires the change and validation handlers. Shown clears the suspend flag, so
 * only edits made after the window appears mark changes or re-run validation. Save runs
 * ValidateData in strict mode, and only an empty message string lets SaveData insert or update the
 * row and write an audit log entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text;
using CrystalDecisions.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;
using System.Linq;
using System.Data.Common;

namespace ShepherdsStaffCentral
{
	/// <summary>Scheduler maintenance Add/Edit window.</summary>
	public partial class frmS_MaintenanceAddEdit : Form
	{
		/// <summary>
		/// Set true after a successful save, and also in copy mode before anything is saved;
		/// callers can read it once the dialog closes.
		/// </summary>
		public bool DataChangesMade { get; set; }
		/// <summary>
		/// Key of the record being edited. It defaults to -1, is zeroed in copy mode, and is
		/// replaced by the new MaintenanceID after an insert.
		/// </summary>
		public int RecordID { get; set; }
		/// <summary>
		/// 0 adds, 2 copies, and any other value edits. SetupUI turns copy mode into 0 once the
		/// source record is loaded, so SaveData only ever sees add or edit.
		/// </summary>
		public byte AddEditMode { get; set; }

		/// <summary>
		/// When true, ParentID is the inventory key that SetupUI selects and locks in the inventory
		/// combo.
		/// </summary>
		public bool FromParent { get; set; }
		public int ParentID { get; set; }

		/// <summary>
		/// Indexes into imageList1 on btnSave, in the order its images were keyed. An index of -1
		/// (no image) is how this form tells that nothing has changed yet.
		/// </summary>
		public enum emImageIndicies : int { Save = 0, Invalid = 1, Pushpin = 2 }
		/// <summary>
		/// True from Load until Shown; ChangesMade and ValidateDataEvent return at once while it is
		/// set.
		/// </summary>
		public bool SuspendDataResourceFlag {  get; set; }

		/// <summary>
		/// Holds the record read in edit or copy mode; SaveData overwrites its fields from the
		/// controls before inserting or updating.
		/// </summary>
		public Cls_SchedulerMaintenance mclsMaintenance = new Cls_SchedulerMaintenance();

		/// <summary>Constructor</summary>
		public frmS_MaintenanceAddEdit(byte bytAddEditMode, int intRecordID = -1, bool bFromParentWindow = false, int intParentID = 0)
		{
			AddEditMode = bytAddEditMode;
			RecordID = intRecordID;
			FromParent = bFromParentWindow;
      ParentID = intParentID;

      InitializeComponent();
		}

		/// <summary>Load event handler</summary>
		private void frmS_MaintenanceAddEdit_Load(object sender, EventArgs e)
		{
			// Set before SetupUI so that events raised while controls are filled, and until the
			// window is shown, are not taken as user edits.
			SuspendDataResourceFlag = true;
			SetupUI();
		}


		/// <summary>Wires up events to event handlers.</summary>
		public void WireUpEventsHandlers()
		{
			// Every entry control marks changes, but only the four required fields are
			// re-validated; invoice, cost, mileage, description and notes are optional.
			cboInventory.SelectedIndexChanged += ChangesMade;
      cboInventory.TextChanged += ChangesMade;
      dteMaintenanceDate.DateBox_TextChanged += ChangesMade;
			cboMaintenanceBy.SelectedIndexChanged += ChangesMade;
      cboMaintenanceBy.TextChanged += ChangesMade;
      cboMaintenanceType.ComboBox_TextChanged += ChangesMade;
			txtMaintenanceInvoice.TextChanged += ChangesMade;
			txtMaintenanceDescription.TextChanged += ChangesMade;
			txtMaintenanceNotes.TextChanged += ChangesMade;
			txtMaintenanceCost.TextChanged += ChangesMade;
			txtMaintenanceMileage.TextChanged += ChangesMade;

			// These handlers reach ValidateData with bOnSaveClick false, so they can clear a red
			// label once its field is filled but never turn one red.
			cboInventory.TextChanged += ValidateDataEvent;
      cboInventory.SelectedIndexChanged += ValidateDataEvent;			
			cboMaintenanceBy.TextChanged += ValidateDataEvent;
      cboMaintenanceBy.SelectedIndexChanged += ValidateDataEvent;			
			dteMaintenanceDate.DateBox_TextChanged += ValidateDataEvent;
			cboMaintenanceType.ComboBox_TextChanged += ValidateDataEvent;
      cboMaintenanceType.ComboBox_SelectedIndexChanged += ValidateDataEvent;			
		}

		/// <summary>Sets user interface on this Add/Edit window.</summary>
		private void SetupUI()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// One connection serves the list loads and the record read, and it is closed
				// before the handlers are wired.
				using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
				{
					cnn.Open();

					// LoadCombos does not clear the lists, so it relies on the combos being empty
					// when the form first loads.
					LoadCombos(cnn);

					// Sets the limit on both the custom control and its inner ComboBox, so typed
					// and stored text both stop at 40 characters.
					cboMaintenanceType.Text_MaxLength = 40;
					cboMaintenanceType.ComboBoxControl.MaxLength = 40;
					cboMaintenanceType.ComboID = SS_Combo.S_MaintenanceType;
					cboMaintenanceType.PopulateComboOptions(in cnn);
					
					if (AddEditMode == 0)
					{
						Text = "Add maintenance record";
					}
					else
					{
            // Edit and copy both read the source record and fill every control from it.
            mclsMaintenance.DB_Read(cnn, RecordID);

						// Selects the list item whose key equals the stored inventory ID.
						SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboInventory, mclsMaintenance.InventoryID);
            dteMaintenanceDate.DateBoxText = mclsMaintenance.MaintenanceDate.ToShortDate4DigitYearOrEmpty();
						SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboMaintenanceBy, mclsMaintenance.MaintenanceByID);

						cboMaintenanceType.ComboBoxText = mclsMaintenance.MaintenanceType;
						txtMaintenanceInvoice.Text = mclsMaintenance.MaintenanceInvoice;
						// A cost of 12.5 is shown as "$12.50".
						txtMaintenanceCost.Text = mclsMaintenance.MaintenanceCost.ToString("$0.00");
						// "#,###,###" formats 0 as an empty string, so zero is written as "0"
						// explicitly; 1234567 shows as "1,234,567", and SaveData strips the commas
						// to read it back.
						txtMaintenanceMileage.Text = (mclsMaintenance.MaintenanceMileage != 0 ? mclsMaintenance.MaintenanceMileage.ToString("#,###,###") : "0");
						txtMaintenanceDescription.Text = mclsMaintenance.MaintenanceDescription;
						txtMaintenanceNotes.Text = mclsMaintenance.MaintenanceNotes;

            // Copy keeps the loaded values but clears both IDs and switches to add mode, so Save
            // inserts a new row rather than updating the source.
            if (AddEditMode == 2)
						{
							Text = "Copy maintenance record";
							AddEditMode = 0;
              mclsMaintenance.MaintenanceID = 0;
              RecordID = 0;
							DataChangesMade = true;
						}
						else
						{
							Text = "Edit maintenance record";
							DataChangesMade = false;
						}
					}

					//---------------------------------
					//When the user is working from a parent record, the inventory item is fixed to the parent record
					if (FromParent == true)
					{
						// Runs after the edit-mode fill, so the parent ID overrides any inventory
						// loaded from the record; disabling the add button keeps the list locked.
						SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboInventory, ParentID);
            cboInventory.Enabled = false;
						btnAddInventory.Enabled = false;
          }
				}

				// Wired only after every control holds its starting value.
				WireUpEventsHandlers();

				return;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>Validates the data on the form, to be used prior to saving.</summary>
		/// <param name="bOnSaveClick">If true then the data has been sent in from the save button.</param>
		/// <returns>A string indicating all errors or empty if there are none.</returns>
		private string ValidateData(bool bOnSaveClick)
		{
			try
			{
				// Each required field is checked in turn and its message appended, so the result
				// lists every problem at once; an empty string means the data may be saved.
				StringBuilder sbMessages = new StringBuilder();


				//inventory ID
				if (bOnSaveClick == true && cboInventory.Text.IsBlankEmptyOrWhiteSpace() == true)
				{
					sbMessages.Append("There is no inventory item selected." + Environment.NewLine);

					lblInventory.ForeColor = SS_UI.MISSING_INFO_COLOR;
          btnSave.ImageIndex = (int)emImageIndicies.Invalid;
          toolTip1.SetToolTip(lblInventory, "There is no inventory item selected.");
				}
				else if (cboInventory.Text.IsBlankEmptyOrWhiteSpace() == true)
				{
					sbMessages.Append("There is no inventory item selected." + Environment.NewLine);
				}
				else
				{
					// A filled field resets its label colour and tooltip and puts the Save image
					// on btnSave.
					lblInventory.ForeColor = Color.Black;
          toolTip1.SetToolTip(lblInventory, "");
          btnSave.ImageIndex = (int)emImageIndicies.Save;
        }

				//maintenance date
				if (bOnSaveClick == true && dteMaintenanceDate.DateBoxText.IsDate() == false)
				{
					sbMessages.Append("The maintenance date is either missing or invalid." + Environment.NewLine);

					lblMaintenanceDate.ForeColor = SS_UI.MISSING_INFO_COLOR;
          btnSave.ImageIndex = (int)emImageIndicies.Invalid;
          toolTip1.SetToolTip(lblMaintenanceDate, "The maintenance date is either missing or invalid.");
        }
				else if (dteMaintenanceDate.DateBoxText.IsDate() == false)
				{
					sbMessages.Append("The maintenance date is either missing or invalid." + Environment.NewLine);
				}
				else
				{
					lblMaintenanceDate.ForeColor = Color.Black;
          toolTip1.SetToolTip(lblMaintenanceDate, "");
          btnSave.ImageIndex = (int)emImageIndicies.Save;
        }

				//maintenance by ID
				if (bOnSaveClick == true && cboMaintenanceBy.Text.IsBlankEmptyOrWhiteSpace() == true)
				{
					sbMessages.Append("No 'maintenance by' selected." + Environment.NewLine);

					lblMaintenanceBy.ForeColor = SS_UI.MISSING_INFO_COLOR;
          btnSave.ImageIndex = (int)emImageIndicies.Invalid;
          toolTip1.SetToolTip(lblMaintenanceBy, "No 'maintenance by' selected.");
        }
				else if (cboMaintenanceBy.Text.IsBlankEmptyOrWhiteSpace() == true)
				{
					sbMessages.Append("No 'maintenance by' selected." + Environment.NewLine);
				}
				else
				{
					lblMaintenanceBy.ForeColor = Color.Black;
          toolTip1.SetToolTip(lblMaintenanceBy, "");
          btnSave.ImageIndex = (int)emImageIndicies.Save;
        }

				//maintenance type
				if (bOnSaveClick == true && cboMaintenanceType.ComboBoxText.IsBlankEmptyOrWhiteSpace() == true)
				{
					sbMessages.Append("No maintenance type/category selected." + Environment.NewLine);

					lblMaintenanceType.ForeColor = SS_UI.MISSING_INFO_COLOR;
          btnSave.ImageIndex = (int)emImageIndicies.Invalid;
          toolTip1.SetToolTip(lblMaintenanceType, "No maintenance type/category selected.");
        }
				else if (cboMaintenanceType.ComboBoxText.IsBlankEmptyOrWhiteSpace() == true)
				{
					sbMessages.Append("No maintenance type/category selected." + Environment.NewLine);
				}
				else
				{
					lblMaintenanceType.ForeColor = Color.Black;
          toolTip1.SetToolTip(lblMaintenanceType, "");
          btnSave.ImageIndex = (int)emImageIndicies.Save;
        }

				//Return the result
				return sbMessages.ToString();
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);

				// Non-empty, so btnSave_Click treats a failure inside validation as invalid data
				// and does not save.
				return "Error Caught";
			}
		}

		/// <summary>Validates the data when an event is raised.</summary>
		/// <remarks>This is typically wired up to all user entry fields.</remarks>
		protected void ValidateDataEvent(object sender, EventArgs e)
		{
			try
			{
				if (SuspendDataResourceFlag == true)
					return;
				
				// Only Button senders get save-mode checks; the events wired in
				// WireUpEventsHandlers come from entry controls, so they always run the lenient
				// check.
				ValidateData(sender is Button); //treat button click events as if the save button was clicked, as far as validation goes
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
		}

		/// <summary>Saves the data on this window to the database when Save button is clicked.</summary>
		/// <param name="cnn"></param>
		/// <returns>True if the data was saved, false if there was an error.</returns>
		private bool SaveData(OleDbConnection cnn)
		{
			try
			{
        // Unboxes the selected KeyValuePair. ValidateData only checks the combo text, so if no
        // list item is selected SelectedItem is null, the cast throws, and the catch returns false
        // without saving.
        KeyValuePair<int,string> kvp = (KeyValuePair<int, string>)cboInventory.SelectedItem;
        mclsMaintenance.InventoryID = kvp.Key;

        // The date text is converted to a nullable DateTime before it is stored.
        mclsMaintenance.MaintenanceDate = dteMaintenanceDate.DateBoxText.ToNullableDateTime();

        kvp = (KeyValuePair<int, string>)cboMaintenanceBy.SelectedItem;
        mclsMaintenance.MaintenanceByID = kvp.Key;

        mclsMaintenance.MaintenanceType = cboMaintenanceType.ComboBoxText.Trim();
        mclsMaintenance.MaintenanceInvoice = txtMaintenanceInvoice.Text.Trim();
        mclsMaintenance.MaintenanceCost = txtMaintenanceCost.GetDecimalNumberFromAmount();
        // Commas from the display format are removed first, so "12,345" becomes 12345; an empty
        // box saves 0.
        mclsMaintenance.MaintenanceMileage = (txtMaintenanceMileage.TextLength > 0 ? Convert.ToInt32(txtMaintenanceMileage.Text.Trim().Replace(",", "")) : 0);
        mclsMaintenance.MaintenanceDescription = txtMaintenanceDescription.Text.Trim();
        mclsMaintenance.MaintenanceNotes = txtMaintenanceNotes.Text.Trim();

        // The inventory record is read only to put its name into the audit log text.
        Cls_SchedulerInventory clsI = new Cls_SchedulerInventory();
				clsI.DB_Read(cnn, mclsMaintenance.InventoryID);

				//-------------------------
				//ADD a new record
				if (AddEditMode == 0)
				{
					// After the insert, RecordID takes the key from mclsMaintenance.MaintenanceID
					// so the caller can find the new row.
					mclsMaintenance.DB_Insert(cnn, false);
					RecordID = mclsMaintenance.MaintenanceID;

					SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Scheduler, "Added a new scheduler maintenance record (" + SS_DB.QuoteIt(clsI.InventoryName) + ").", MethodBase.GetCurrentMethod().Name);
				}

				//-------------------------
				//EDIT an existing record
				else
				{
					// Edit mode updates the row whose key is RecordID.
					mclsMaintenance.DB_Update(cnn, RecordID);
					SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Scheduler, "Edited a scheduler maintenance record (" + SS_DB.QuoteIt(clsI.InventoryName) + ").", MethodBase.GetCurrentMethod().Name);


				}

				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);

				// False keeps the dialog open, because btnSave_Click only closes it on true.
				return false;
			}
		}

		/// <summary>Loads inventory combo box.</summary>
		private void LoadInventoryCombo(OleDbConnection cnn)
		{
			// Rebuilds the inventory list after a new item is added. Unlike LoadCombos it clears
			// the list first, so items are not duplicated; the current selection is lost and the
			// caller re-selects by key.
			try
			{
				//clear out anything currently in combo box
				cboInventory.Items.Clear();

				//assemble SQL
				OleDbCommand cmd = new OleDbCommand("", cnn);

				cmd.CommandText = "SELECT InventoryID, InventoryName FROM " + SS_DB.T_SchedulerInventory + " ORDER BY InventoryName ASC";
				cboInventory.ValueMember = SS_Data.SS_KeyFieldName;
				cboInventory.DisplayMember = SS_Data.SS_ValueFieldName;

				using (OleDbDataReader drd = cmd.ExecuteReader())
				{
					while (drd.Read())
					{
						// Each item is a KeyValuePair of ID and name, the shape SaveData unboxes
						// and FindKeyInKeyValuePairCustomComboBox searches.
						cboInventory.Items.Add(new KeyValuePair<int, string>(TypeExtensions.ConvertToInt32(drd, "InventoryID"), drd["InventoryName"].ToString()));
					}
				}

				// Autocomplete suggests from the list items, which arrive in name order from the
				// query.
				cboInventory.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				cboInventory.AutoCompleteSource = AutoCompleteSource.ListItems;

			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
		}

		/// <summary>Loads contact combo box.</summary>
		private void LoadContactCombo(OleDbConnection cnn)
		{
			// Same rebuild as LoadInventoryCombo for the contact list, used after a new contact is
			// added.
			try
			{
				//clear out anything currently in combo box
				cboMaintenanceBy.Items.Clear();

				//assemble SQL
				OleDbCommand cmd = new OleDbCommand("", cnn);

				cmd.CommandText = "SELECT ContactID, ContactName FROM " + SS_DB.T_SchedulerContact + " ORDER BY ContactName ASC";
				cboMaintenanceBy.ValueMember = SS_Data.SS_KeyFieldName;
				cboMaintenanceBy.DisplayMember = SS_Data.SS_ValueFieldName;

				using (OleDbDataReader drd = cmd.ExecuteReader())
				{
					while (drd.Read())
					{
						cboMaintenanceBy.Items.Add(new KeyValuePair<int, string>(TypeExtensions.ConvertToInt32(drd, "ContactID"), drd["ContactName"].ToString()));
					}
				}

				cboMaintenanceBy.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				cboMaintenanceBy.AutoCompleteSource = AutoCompleteSource.ListItems;

			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
		}

		/// <summary>Loads the two combo boxes on this window.</summary>
		private void LoadCombos(OleDbConnection cnn)
		{
			try
			{
				// One command object is reused for both queries; each reader is closed by its
				// using block before the next query runs on the same connection.
				OleDbCommand cmd = new OleDbCommand("", cnn);

				//inventory
				cmd.CommandText = "SELECT InventoryID, InventoryName FROM " + SS_DB.T_SchedulerInventory + " ORDER BY InventoryName ASC";
				cboInventory.ValueMember = SS_Data.SS_KeyFieldName;
				cboInventory.DisplayMember = SS_Data.SS_ValueFieldName;

				using (OleDbDataReader odr = cmd.ExecuteReader())
				{
					while (odr.Read())
					{
						cboInventory.Items.Add(new KeyValuePair<int, string>(TypeExtensions.ConvertToInt32(odr, "InventoryID"), odr["InventoryName"].ToString()));
					}
				}

				cboInventory.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				cboInventory.AutoCompleteSource = AutoCompleteSource.ListItems;

				// maintenance by	
				cmd.CommandText = "SELECT ContactID, ContactName FROM " + SS_DB.T_SchedulerContact + " ORDER BY ContactName ASC";
				cboMaintenanceBy.ValueMember = SS_Data.SS_KeyFieldName;
				cboMaintenanceBy.DisplayMember = SS_Data.SS_ValueFieldName;

				using (OleDbDataReader odr = cmd.ExecuteReader())
				{
					while (odr.Read())
					{
						cboMaintenanceBy.Items.Add(new KeyValuePair<int, string>(TypeExtensions.ConvertToInt32(odr, "ContactID"), odr["ContactName"].ToString()));
					}
				}

				cboMaintenanceBy.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				cboMaintenanceBy.AutoCompleteSource = AutoCompleteSource.ListItems;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
		}


		/// <summary>This event allows changes to the data to be detected, in case the users attempts to exit without saving.</summary>
		protected void ChangesMade(object sender, EventArgs e)
		{
			// Edits are ignored while the form is loading.
			if (SuspendDataResourceFlag == true)
				return;

			// Only fills an empty image slot, so the first edit after Shown turns -1 into the Save
			// image and an Invalid image set by validation is not replaced here.
			if (btnSave.ImageIndex < 0)
				btnSave.ImageIndex = (int)emImageIndicies.Save;
		}

		/// <summary>Cancel button click event handler.</summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Any image on btnSave counts as unsaved changes unless the Cancel text is "Finish".
			// Setting DialogResult.None keeps the modal window open when the user declines to
			// discard.
			if (btnSave.ImageIndex > -1 && btnCancel.Text != "Finish")
			{
				//changes made
				if (SS_Messaging.DoYouWantToDiscardChanges() == true)
					DialogResult = DialogResult.Cancel;
				else
					DialogResult = DialogResult.None;
			}
			else
			{
				DialogResult = DialogResult.Cancel;
			}
		}

		/// <summary>Save button click event handler.</summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// The connection is opened before validation so SaveData can use it if the data
				// passes.
				using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
				{
					cnn.Open();

					string strMessages = ValidateData(true);
					if (strMessages.Length == 0)
					{
						// DialogResult.OK closes the modal window; if SaveData fails the window
						// stays open with the user's entries.
						if (SaveData(cnn) == true)
						{
							DataChangesMade = true;
							DialogResult = DialogResult.OK;
						}
					}
					else
					{
						// Validation messages appear in their own modal window, and this dialog
						// stays open for correction.
						using (frmU_DataEntryError strDataErrorMsg = new frmU_DataEntryError(strMessages))
						{
							strDataErrorMsg.ShowDialog();
						}
					}
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
		}

		/// <summary>Help button click event handler.</summary>
		private void btnHelp_Click(object sender, EventArgs e)
		{
			SS_Help.LaunchHelp(0);
		}

		/// <summary>Add inventory click event handler.</summary>
		private void btnAddInventory_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the inventory window in add mode; only when it returns OK is the list
				// reloaded and the new item selected by its RecordID.
				using (frmS_InventoryAddEdit frmAdd = new frmS_InventoryAddEdit(0))
				{
					frmAdd.ShowDialog();

					if (frmAdd.DialogResult == DialogResult.OK)
					{
						//refresh combo box
						using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
						{
							cnn.Open();

							LoadInventoryCombo(cnn);

							SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboInventory, frmAdd.RecordID);
						}
					}
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
		}

		/// <summary>Add contact click event handler.</summary>
		private void btnAddContact_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the contact window in add mode; only when it returns OK is the contact
				// list reloaded and the new contact selected by its RecordID.
				using (frmS_ContactAddEdit frmAdd = new frmS_ContactAddEdit(0))
				{
					frmAdd.ShowDialog();

					if (frmAdd.DialogResult == DialogResult.OK)
					{
						//refresh combo box
						using (OleDbConnection cnn = new OleDbConnection(Cls_Project.DbConnString))
						{
							cnn.Open();

							LoadContactCombo(cnn);

							SS_UI.FindKeyInKeyValuePairCustomComboBox(ref cboMaintenanceBy, frmAdd.RecordID);
						}
					}
				}
			}
			catch(Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0);
			}
		}

		/// <summary>Shown event handler.</summary>
		private void frmS_MaintenanceAddEdit_Shown(object sender, EventArgs e)
		{
			lblInventory.Focus();
			// From here on, edits mark changes and trigger validation.
			SuspendDataResourceFlag = false;
		}
	}
}
