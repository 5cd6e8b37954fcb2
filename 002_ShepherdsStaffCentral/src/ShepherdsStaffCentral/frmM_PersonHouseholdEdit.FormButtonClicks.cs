/*
 * Handles the button and label clicks of the person/household edit form, with PersonHouseholdMode
 * choosing the branch: 0 works on the shared clsPerson object and 1 on clsHousehold. Most handlers
 * open a modal child form and copy its results back into that shared object. Some then write
 * straight to the database through OleDb. Others only call ChangesMade and store nothing
 * themselves. The photo handler saves and audits at once, the move handler rebuilds the household
 * list and reloads the person, and the remaining handlers open mail, contribution and activity
 * windows keyed by the current record. Errors in the try-wrapped handlers go to
 * SS_ErrorHandling.ProcessError with this form as owner.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
	public partial class frmM_PersonHouseholdEdit : Form
	{
		/// <summary>
		/// Opens the photo manager for the current person or household and, when the dialog returns
		/// OK, copies the photo fields into the shared object and writes them to the People or
		/// Households row at once, without waiting for the form's other saves.
		/// </summary>
		private void btnFormPhoto_Click(object sender, EventArgs e)
		{
			try
			{
				// Mode 0 edits the person's photo and mode 1 the household's; any other mode skips
				// both branches and only reloads the picture.
				if (PersonHouseholdMode == 0)
				{
					// The second argument tells the photo manager which kind of record it edits: 0
					// here for a person, 1 in the household branch below.
					using (frmM_PhotoManager frmM_PhotoManager2 = new frmM_PhotoManager(clsPerson.PersonID, 0, (int)clsPerson.DefaultImageSize, clsPerson.PhotoDate, clsPerson.PhotoDescription))
					{
						SS_UI.CenterFormToParent(frmM_PhotoManager2, this, 0, 0);
						frmM_PhotoManager2.Text = "Edit photo for " + lblFormHeader.Text;
						frmM_PhotoManager2.ShowDialog();
						// Cancelling leaves clsPerson and the database untouched; only OK copies
						// the dialog's values back.
						if (frmM_PhotoManager2.DialogResult == DialogResult.OK)
						{
							clsPerson.PhotoFilename = frmM_PhotoManager2.PhotoFilenameOriginal;
							// An empty description is stored as null, so a cleared description
							// becomes a database null rather than an empty string.
							clsPerson.PhotoDescription = ((frmM_PhotoManager2.PhotoDescription == null || frmM_PhotoManager2.PhotoDescription.Length == 0) ? null : frmM_PhotoManager2.PhotoDescription);
							clsPerson.PhotoDate = frmM_PhotoManager2.PhotoDate;
							// The manager's size is an int but the shared object holds a byte;
							// outside a checked context a value above 255 keeps only its low 8
							// bits.
							clsPerson.DefaultImageSize = (byte)frmM_PhotoManager2.DefaultImageSize;
							using (OleDbConnection oleDbConnection = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
							{
								oleDbConnection.Open();
								// OleDb binds parameters by position, not by name, so the
								// AddWithValue calls below must stay in the same order as the
								// placeholders in this statement.
								OleDbCommand oleDbCommand = new OleDbCommand("UPDATE People SET PhotoFileName = @PhotoFileName, PhotoDescription = @PhotoDescription, PhotoDate = @PhotoDate, DefaultImageSize = @DefaultImageSize WHERE People.PersonID = @PersonID;", oleDbConnection);
								oleDbCommand.Parameters.Clear();
								oleDbCommand.Parameters.AddWithValue("@PhotoFileName", TypeExtensions.TrimSpacesOrDBNull(clsPerson.PhotoFilename));
								oleDbCommand.Parameters.AddWithValue("@PhotoDescription", TypeExtensions.TrimSpacesOrDBNull(clsPerson.PhotoDescription));
								// A missing photo date is sent as DBNull.Value so the column is
								// cleared instead of the call failing on a null nullable.
								if (!clsPerson.PhotoDate.HasValue)
								{
									oleDbCommand.Parameters.AddWithValue("@PhotoDate", DBNull.Value);
								}
								else
								{
									oleDbCommand.Parameters.AddWithValue("@PhotoDate", clsPerson.PhotoDate);
								}
								oleDbCommand.Parameters.AddWithValue("@DefaultImageSize", clsPerson.DefaultImageSize);
								oleDbCommand.Parameters.AddWithValue("@PersonID", clsPerson.PersonID);
								oleDbCommand.ExecuteNonQuery();
								// The audit entry reuses the open connection and is written only
								// after the update has run without throwing.
								SS_Security.InsertAuditLogEntry(oleDbConnection, SS_Security.gAuditLog_Membership, "Updated photo information for " + lblFormHeader.Text, MethodBase.GetCurrentMethod().Name);
							}
						}
					}
				}
				else if (PersonHouseholdMode == 1)
				{
					using (frmM_PhotoManager frmM_PhotoManager2 = new frmM_PhotoManager(clsHousehold.HouseID, 1, (int)clsHousehold.DefaultImageSize, clsHousehold.PhotoDate, clsHousehold.PhotoDescription))
					{
						SS_UI.CenterFormToParent(frmM_PhotoManager2, this, 0, 0);
						// For IDType 0 the name is wrapped, e.g. HouseholdName "Smith" gives "Edit
						// photo for the Smith household"; any other IDType uses the name as it
						// stands.
						frmM_PhotoManager2.Text = "Edit photo for " + ((clsHousehold.IDType == 0) ? ("the " + clsHousehold.HouseholdName + " household") : clsHousehold.HouseholdName);
						frmM_PhotoManager2.ShowDialog();
						if (frmM_PhotoManager2.DialogResult == DialogResult.OK)
						{
							clsHousehold.PhotoFilename = frmM_PhotoManager2.PhotoFilenameOriginal;
							clsHousehold.PhotoDescription = ((frmM_PhotoManager2.PhotoDescription == null || frmM_PhotoManager2.PhotoDescription.Length == 0) ? null : frmM_PhotoManager2.PhotoDescription);
							clsHousehold.PhotoDate = frmM_PhotoManager2.PhotoDate;
							clsHousehold.DefaultImageSize = (byte)frmM_PhotoManager2.DefaultImageSize;
							using (OleDbConnection oleDbConnection2 = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
							{
								oleDbConnection2.Open();
								OleDbCommand oleDbCommand2 = new OleDbCommand("UPDATE Households SET PhotoFileName = @PhotoFileName, PhotoDescription = @PhotoDescription, PhotoDate = @PhotoDate, DefaultImageSize = @DefaultImageSize WHERE Households.HouseID = @HouseID;", oleDbConnection2);
								oleDbCommand2.Parameters.Clear();
								oleDbCommand2.Parameters.AddWithValue("@PhotoFileName", TypeExtensions.TrimSpacesOrDBNull(clsHousehold.PhotoFilename));
								oleDbCommand2.Parameters.AddWithValue("@PhotoDescription", TypeExtensions.TrimSpacesOrDBNull(clsHousehold.PhotoDescription));
								if (!clsHousehold.PhotoDate.HasValue)
								{
									oleDbCommand2.Parameters.AddWithValue("@PhotoDate", DBNull.Value);
								}
								else
								{
									oleDbCommand2.Parameters.AddWithValue("@PhotoDate", clsHousehold.PhotoDate);
								}
								oleDbCommand2.Parameters.AddWithValue("@DefaultImageSize", clsHousehold.DefaultImageSize);
								oleDbCommand2.Parameters.AddWithValue("@HouseID", clsHousehold.HouseID);
								oleDbCommand2.ExecuteNonQuery();
								SS_Security.InsertAuditLogEntry(oleDbConnection2, SS_Security.gAuditLog_Membership, "Updated photo information for the household " + lblFormHeader.Text, MethodBase.GetCurrentMethod().Name);
							}
						}
					}
				}
				// Runs after either branch, including a cancelled dialog, so the picture box
				// always shows the current photo state.
				LoadPhoto();
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Clicking the picture behaves exactly like the photo button, including its mode checks
		/// and error handling.
		/// </summary>
		private void picPersonHouseholdImage_Click(object sender, EventArgs e)
		{
			btnFormPhoto.PerformClick();
		}

		/// <summary>
		/// Opens the move utility for the current person and then refreshes this form and its
		/// listeners according to what the utility reports back.
		/// </summary>
		private void btnFormMovePersonToDifferentHousehold_Click(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				using (frmM_MoveUtility frmM_MoveUtility2 = new frmM_MoveUtility(clsPerson.PersonID))
				{
					frmM_MoveUtility2.ShowDialog();
					// A cancelled dialog can still have changed data, which the utility signals
					// through ParentGridsNeedRefresh; either condition triggers the refresh below.
					if (frmM_MoveUtility2.DialogResult == DialogResult.OK || frmM_MoveUtility2.ParentGridsNeedRefresh)
					{
						if (HouseholdData_HasChanged != null)
						{
							// Household listeners are told on any refresh, with a null sender;
							// person listeners only hear of it when the move was confirmed with
							// OK.
							HouseholdData_HasChanged(null, EventArgs.Empty);
						}
						if (frmM_MoveUtility2.DialogResult == DialogResult.OK && PersonData_HasChanged != null)
						{
							PersonData_HasChanged(this, new EventArgs());
						}
						// A positive PersonID from the utility means a person is to be shown
						// again: the household combo is rebuilt and that person reloaded.
						// Otherwise only the tree view is reloaded.
						if (frmM_MoveUtility2.PersonID > 0)
						{
							using (OleDbConnection oleDbConnection = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
							{
								oleDbConnection.Open();
								// The list is cleared before the query runs, so if the query
								// throws the combo stays empty until the next reload.
								cboPersonPersonalInfoHouseholdNameSelection.Items.Clear();
								OleDbCommand oleDbCommand = new OleDbCommand("SELECT * FROM HouseholdWithHeadOfHousehold_vw", oleDbConnection);
								System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
								using (OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader())
								{
									while (oleDbDataReader.Read())
									{
										// Each item pairs the household id with "name  -  head",
										// e.g. a row (12, "Smith", null) gives key 12 and text
										// "Smith  -  [No head]"; a blank or whitespace head also
										// shows "[No head]".
										cboPersonPersonalInfoHouseholdNameSelection.Items.Add(new KeyValuePair<int, string>((int)oleDbDataReader[0], oleDbDataReader[1].ToString() + "  -  " + (TypeExtensions.IsBlankEmptyOrWhiteSpace(TypeExtensions.ToStringOrEmptyStringIfNull(oleDbDataReader[2])) ? "[No head]" : oleDbDataReader[2].ToString())));
									}
								}
								// Display and value members point at the KeyValuePair's Value and
								// Key, so the combo shows the text and its selected value is the
								// household id.
								cboPersonPersonalInfoHouseholdNameSelection.DisplayMember = "Value";
								cboPersonPersonalInfoHouseholdNameSelection.ValueMember = "Key";
								cboPersonPersonalInfoHouseholdNameSelection.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
								cboPersonPersonalInfoHouseholdNameSelection.AutoCompleteSource = AutoCompleteSource.ListItems;
							}
							// Loaded after the combo is rebuilt so the person's household can be
							// matched against the fresh list.
							LoadPerson(frmM_MoveUtility2.PersonID, false);
						}
						else
						{
							using (OleDbConnection oleDbConnection2 = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
							{
								oleDbConnection2.Open();
								// With no person to show, only the tree view is rebuilt on a fresh
								// connection.
								LoadTreeView(oleDbConnection2);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				// Resets the wait cursor whether the move succeeded, was cancelled or threw.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		private void btnFormHelp_Click(object sender, EventArgs e)
		{
			// Mode 1 opens household help; every other mode, including 0, opens person help.
			if (PersonHouseholdMode == 1)
			{
				SS_Help.LaunchHelp(SS_Help.WebHelpID_M_HouseholdEdit);
			}
			else
			{
				SS_Help.LaunchHelp(SS_Help.WebHelpID_M_PersonEdit);
			}
		}

		private void btnPersonAddressMap_Click(object sender, EventArgs e)
		{
			// Passes false to MapTheAddress; the household map button passes true to the same
			// method.
			MapTheAddress(false);
		}

		/// <summary>
		/// Builds an email-to-text address from the person's cell phone number and carrier code and
		/// opens the mail form with it as recipient; in household mode the handler does nothing.
		/// </summary>
		private void btnFormText_Click(object sender, EventArgs e)
		{
			try
			{
				string text = string.Empty;
				if (PersonHouseholdMode == 0)
				{
					// Index 0 of the carrier combo is treated as no carrier selected.
					if (cboPersonContactCellCarrier.SelectedIndex != 0)
					{
						// The cell phone box shows "(none)" when no number is listed, and that
						// text blocks sending.
						if (txtPersonHeadCellPhone.Text.Trim() != "(none)")
						{
							using (OleDbConnection oleDbConnection = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
							{
								oleDbConnection.Open();
								// The carrier's display text in the combo-option table is matched
								// against the person's stored carrier to fetch its CodeText, the
								// domain part of the address.
								OleDbCommand oleDbCommand = new OleDbCommand("SELECT CellPhone, CellPhoneCarrier, CodeText FROM " + SS_DB.T_People + ", " + SS_DB.T_ComboOption + " WHERE DisplayText = CellPhoneCarrier AND PersonID = @PersonID", oleDbConnection);
								oleDbCommand.Parameters.AddWithValue("@PersonID", clsPerson.PersonID);
								using (OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader())
								{
									while (oleDbDataReader.Read())
									{
										// Dashes are removed and CodeText appended, e.g.
										// "555-123-4567" becomes "5551234567@" followed by
										// CodeText; if several rows match the last one wins, and
										// if none match text stays empty.
										text = oleDbDataReader["CellPhone"].ToString().Trim().Replace("-", "") + "@" + oleDbDataReader["CodeText"].ToString();
									}
								}
							}
							// The mail form is opened with whatever address was built, which is an
							// empty string when the join found no row.
							frmU_Email_Main frmU_Email_Main2 = new frmU_Email_Main(text, null, null, null);
							frmU_Email_Main2.ShowDialog();
						}
						else
						{
							SS_Messaging.DisplayInfoMsg("This person has no cell phone listed!", SS_Messaging.Msg_CannotContinue);
						}
					}
					else
					{
						SS_Messaging.DisplayInfoMsg("There is no cell phone carrier selected!", SS_Messaging.Msg_CannotContinue);
					}
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void btnHouseholdAddressMap_Click(object sender, EventArgs e)
		{
			MapTheAddress(true);
		}

		private void lblPersonWorkSchoolMilitaryStatus_Click(object sender, EventArgs e)
		{
		}

		private void cboPersonWorkSchoolMilitaryStatus_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Shows the one-line string editor for emergency phone 1's description; the other
		/// description and notes buttons below follow this same dim, edit, store, undim, notify
		/// sequence.
		/// </summary>
		private void btnPersonContactEmergencyPh1Desc_Click(object sender, EventArgs e)
		{
			SS_UI.DimAllFormControls(this, true);
			string displayStr = "Emergency phone 1 description";
			string strTheString = clsPerson.EmergencyPhone1Description;
			bool changesMade = false;
			// A null description is passed in as an empty string, and the editor limits input to
			// 255 characters.
			using (frmU_PopUpStringEditor frmU_PopUpStringEditor2 = new frmU_PopUpStringEditor(TypeExtensions.ToStringOrEmptyStringIfNull(strTheString), TypeExtensions.ToStringOrEmptyStringIfNull(displayStr), 255))
			{
				SS_UI.CenterFormToParent(frmU_PopUpStringEditor2, this, 0, 0);
				frmU_PopUpStringEditor2.ShowDialog();
				// The editor's ChangesMade flag is read before the OK check, so the value taken is
				// whatever the editor reports, whichever way it was closed.
				changesMade = frmU_PopUpStringEditor2.ChangesMade;
				if (frmU_PopUpStringEditor2.DialogResult == DialogResult.OK)
				{
					clsPerson.EmergencyPhone1Description = frmU_PopUpStringEditor2.FormString;
					// The button icon shows Note_16x when the new text has non-blank content and
					// NoNote_16x when it is blank.
					btnPersonContactEmergencyPh1Desc.Image = ((!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsPerson.EmergencyPhone1Description)) ? Properties.Resources.Note_16x : Properties.Resources.NoNote_16x);
				}
			}
			// Controls are undimmed before ChangesMade is called, so the notification runs with
			// the form already usable.
			SS_UI.DimAllFormControls(this, false);
			if (changesMade)
			{
				ChangesMade(new object(), EventArgs.Empty);
			}
		}

		private void btnPersonContactEmergencyPh2Desc_Click(object sender, EventArgs e)
		{
			SS_UI.DimAllFormControls(this, true);
			string displayStr = "Emergency phone 2 description";
			string strTheString = clsPerson.EmergencyPhone2Description;
			bool changesMade = false;
			using (frmU_PopUpStringEditor frmU_PopUpStringEditor2 = new frmU_PopUpStringEditor(TypeExtensions.ToStringOrEmptyStringIfNull(strTheString), TypeExtensions.ToStringOrEmptyStringIfNull(displayStr), 255))
			{
				SS_UI.CenterFormToParent(frmU_PopUpStringEditor2, this, 0, 0);
				frmU_PopUpStringEditor2.ShowDialog();
				changesMade = frmU_PopUpStringEditor2.ChangesMade;
				if (frmU_PopUpStringEditor2.DialogResult == DialogResult.OK)
				{
					clsPerson.EmergencyPhone2Description = frmU_PopUpStringEditor2.FormString;
					btnPersonContactEmergencyPh2Desc.Image = ((!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsPerson.EmergencyPhone2Description)) ? Properties.Resources.Note_16x : Properties.Resources.NoNote_16x);
				}
			}
			SS_UI.DimAllFormControls(this, false);
			if (changesMade)
			{
				ChangesMade(new object(), EventArgs.Empty);
			}
		}

		private void btnPersonPersonalInfoBirthPlace_Click(object sender, EventArgs e)
		{
			SS_UI.DimAllFormControls(this, true);
			string displayStr = "Birth place";
			string strTheString = clsPerson.Birthplace;
			bool changesMade = false;
			// Birth place allows 100 characters rather than the 255 used for descriptions and
			// notes.
			using (frmU_PopUpStringEditor frmU_PopUpStringEditor2 = new frmU_PopUpStringEditor(TypeExtensions.ToStringOrEmptyStringIfNull(strTheString), TypeExtensions.ToStringOrEmptyStringIfNull(displayStr), 100))
			{
				SS_UI.CenterFormToParent(frmU_PopUpStringEditor2, this, 0, 0);
				frmU_PopUpStringEditor2.ShowDialog();
				changesMade = frmU_PopUpStringEditor2.ChangesMade;
				if (frmU_PopUpStringEditor2.DialogResult == DialogResult.OK)
				{
					// Unlike the description and notes editors, the place editors trim the result
					// and store null for a blank entry.
					clsPerson.Birthplace = TypeExtensions.TrimSpacesOrNull(frmU_PopUpStringEditor2.FormString);
					btnPersonPersonalInfoBirthPlace.Image = ((!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsPerson.Birthplace)) ? Properties.Resources.Note_16x : Properties.Resources.NoNote_16x);
				}
			}
			SS_UI.DimAllFormControls(this, false);
			if (changesMade)
			{
				ChangesMade(new object(), EventArgs.Empty);
			}
		}

		private void btnPersonPersonalInfoDeathPlace_Click(object sender, EventArgs e)
		{
			SS_UI.DimAllFormControls(this, true);
			string displayStr = "Death place";
			string strTheString = clsPerson.DeathPlace;
			bool changesMade = false;
			using (frmU_PopUpStringEditor frmU_PopUpStringEditor2 = new frmU_PopUpStringEditor(TypeExtensions.ToStringOrEmptyStringIfNull(strTheString), TypeExtensions.ToStringOrEmptyStringIfNull(displayStr), 100))
			{
				SS_UI.CenterFormToParent(frmU_PopUpStringEditor2, this, 0, 0);
				frmU_PopUpStringEditor2.ShowDialog();
				changesMade = frmU_PopUpStringEditor2.ChangesMade;
				if (frmU_PopUpStringEditor2.DialogResult == DialogResult.OK)
				{
					clsPerson.DeathPlace = TypeExtensions.TrimSpacesOrNull(frmU_PopUpStringEditor2.FormString);
					btnPersonPersonalInfoDeathPlace.Image = ((!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsPerson.DeathPlace)) ? Properties.Resources.Note_16x : Properties.Resources.NoNote_16x);
				}
			}
			SS_UI.DimAllFormControls(this, false);
			if (changesMade)
			{
				ChangesMade(new object(), EventArgs.Empty);
			}
		}

		private void btnPersonChurchBaptismNotes_Click(object sender, EventArgs e)
		{
			SS_UI.DimAllFormControls(this, true);
			string displayStr = "Baptism notes";
			string strTheString = clsPerson.BaptismNotes;
			bool changesMade = false;
			using (frmU_PopUpStringEditor frmU_PopUpStringEditor2 = new frmU_PopUpStringEditor(TypeExtensions.ToStringOrEmptyStringIfNull(strTheString), TypeExtensions.ToStringOrEmptyStringIfNull(displayStr), 255))
			{
				SS_UI.CenterFormToParent(frmU_PopUpStringEditor2, this, 0, 0);
				frmU_PopUpStringEditor2.ShowDialog();
				changesMade = frmU_PopUpStringEditor2.ChangesMade;
				if (frmU_PopUpStringEditor2.DialogResult == DialogResult.OK)
				{
					clsPerson.BaptismNotes = frmU_PopUpStringEditor2.FormString;
					btnPersonChurchBaptismNotes.Image = ((!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsPerson.BaptismNotes)) ? Properties.Resources.Note_16x : Properties.Resources.NoNote_16x);
				}
			}
			SS_UI.DimAllFormControls(this, false);
			if (changesMade)
			{
				ChangesMade(new object(), EventArgs.Empty);
			}
		}

		private void btnPersonChurchDefined1Notes_Click(object sender, EventArgs e)
		{
			SS_UI.DimAllFormControls(this, true);
			// The dialog caption uses the project's configured name for church-defined field 1
			// followed by " notes".
			string displayStr = SS_Project.Cls_Project.UDF_ChurchDefined1 + " notes";
			string strTheString = clsPerson.ChurchDefined1Notes;
			bool changesMade = false;
			using (frmU_PopUpStringEditor frmU_PopUpStringEditor2 = new frmU_PopUpStringEditor(TypeExtensions.ToStringOrEmptyStringIfNull(strTheString), TypeExtensions.ToStringOrEmptyStringIfNull(displayStr), 255))
			{
				SS_UI.CenterFormToParent(frmU_PopUpStringEditor2, this, 0, 0);
				frmU_PopUpStringEditor2.ShowDialog();
				changesMade = frmU_PopUpStringEditor2.ChangesMade;
				if (frmU_PopUpStringEditor2.DialogResult == DialogResult.OK)
				{
					clsPerson.ChurchDefined1Notes = frmU_PopUpStringEditor2.FormString;
					btnPersonChurchDefined1Notes.Image = ((!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsPerson.ChurchDefined1Notes)) ? Properties.Resources.Note_16x : Properties.Resources.NoNote_16x);
				}
			}
			SS_UI.DimAllFormControls(this, false);
			if (changesMade)
			{
				ChangesMade(new object(), EventArgs.Empty);
			}
		}

		private void btnPersonChurchDefined2Notes_Click(object sender, EventArgs e)
		{
			SS_UI.DimAllFormControls(this, true);
			string displayStr = SS_Project.Cls_Project.UDF_ChurchDefined2 + " notes";
			string strTheString = clsPerson.ChurchDefined2Notes;
			bool changesMade = false;
			using (frmU_PopUpStringEditor frmU_PopUpStringEditor2 = new frmU_PopUpStringEditor(TypeExtensions.ToStringOrEmptyStringIfNull(strTheString), TypeExtensions.ToStringOrEmptyStringIfNull(displayStr), 255))
			{
				SS_UI.CenterFormToParent(frmU_PopUpStringEditor2, this, 0, 0);
				frmU_PopUpStringEditor2.ShowDialog();
				changesMade = frmU_PopUpStringEditor2.ChangesMade;
				if (frmU_PopUpStringEditor2.DialogResult == DialogResult.OK)
				{
					clsPerson.ChurchDefined2Notes = frmU_PopUpStringEditor2.FormString;
					btnPersonChurchDefined2Notes.Image = ((!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsPerson.ChurchDefined2Notes)) ? Properties.Resources.Note_16x : Properties.Resources.NoNote_16x);
				}
			}
			SS_UI.DimAllFormControls(this, false);
			if (changesMade)
			{
				ChangesMade(new object(), EventArgs.Empty);
			}
		}

		private void btnPersonChurchDefined3Notes_Click(object sender, EventArgs e)
		{
			SS_UI.DimAllFormControls(this, true);
			string displayStr = SS_Project.Cls_Project.UDF_ChurchDefined3 + " notes";
			string strTheString = clsPerson.ChurchDefined3Notes;
			bool changesMade = false;
			using (frmU_PopUpStringEditor frmU_PopUpStringEditor2 = new frmU_PopUpStringEditor(TypeExtensions.ToStringOrEmptyStringIfNull(strTheString), TypeExtensions.ToStringOrEmptyStringIfNull(displayStr), 255))
			{
				SS_UI.CenterFormToParent(frmU_PopUpStringEditor2, this, 0, 0);
				frmU_PopUpStringEditor2.ShowDialog();
				changesMade = frmU_PopUpStringEditor2.ChangesMade;
				if (frmU_PopUpStringEditor2.DialogResult == DialogResult.OK)
				{
					clsPerson.ChurchDefined3Notes = frmU_PopUpStringEditor2.FormString;
					btnPersonChurchDefined3Notes.Image = ((!TypeExtensions.IsBlankEmptyOrWhiteSpace(clsPerson.ChurchDefined3Notes)) ? Properties.Resources.Note_16x : Properties.Resources.NoNote_16x);
				}
			}
			SS_UI.DimAllFormControls(this, false);
			if (changesMade)
			{
				ChangesMade(new object(), EventArgs.Empty);
			}
		}

		/// <summary>
		/// Clicking the label forwards to the button only when that button is both enabled and
		/// visible.
		/// </summary>
		private void lblPersonPersonalInfoPastoralCare_Click(object sender, EventArgs e)
		{
			if (btnPersonPersonalInfoPastoralCare.Enabled && btnPersonPersonalInfoPastoralCare.Visible)
			{
				btnPersonPersonalInfoPastoralCare.PerformClick();
			}
		}

		private void lblPersonPersonalInfoServicePlanning_Click(object sender, EventArgs e)
		{
			if (btnPersonPersonalInfoServicePlanning.Enabled && btnPersonPersonalInfoServicePlanning.Visible)
			{
				btnPersonPersonalInfoServicePlanning.PerformClick();
			}
		}

		/// <summary>
		/// Opens the shared note form for this person's pastoral care note; ShowNoteForm returns
		/// the note id to keep, which can differ from the one passed in.
		/// </summary>
		private void btnPersonPersonalInfoPastoralCare_Click(object sender, EventArgs e)
		{
			try
			{
				bool notesChanged = false;
				clsPerson.PastoralCareID = SS_UI.ShowNoteForm(this, clsPerson.PastoralCareID, ref btnPersonPersonalInfoPastoralCare, ref notesChanged, 1, "PersonID", SS_DB.T_People, clsPerson.PersonID, SS_Project.Cls_Project.UDF_PastoralCare);
				// A non-zero note id means a note exists, so the icon follows the returned id
				// rather than any text.
				btnPersonPersonalInfoPastoralCare.Image = ((clsPerson.PastoralCareID != 0) ? Properties.Resources.Note_16x : Properties.Resources.NoNote_16x);
				// notesChanged is set through the ref argument by ShowNoteForm, and only then is
				// the form marked as changed.
				if (notesChanged)
				{
					ChangesMade(new object(), EventArgs.Empty);
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void btnPersonPersonalInfoServicePlanning_Click(object sender, EventArgs e)
		{
			try
			{
				bool notesChanged = false;
				// Same flow as pastoral care, for the service planning note id.
				clsPerson.ServicePlanningID = SS_UI.ShowNoteForm(this, clsPerson.ServicePlanningID, ref btnPersonPersonalInfoServicePlanning, ref notesChanged, 1, "PersonID", SS_DB.T_People, clsPerson.PersonID, SS_Project.Cls_Project.UDF_ServicePlanning);
				btnPersonPersonalInfoServicePlanning.Image = ((clsPerson.ServicePlanningID != 0) ? Properties.Resources.Note_16x : Properties.Resources.NoNote_16x);
				if (notesChanged)
				{
					ChangesMade(new object(), EventArgs.Empty);
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Defines the grid columns and opens the activity, skills, gifts and training grid for the
		/// current person as a modal dialog owned by this form.
		/// </summary>
		private void btnPersonChurchAST_Click(object sender, EventArgs e)
		{
			try
			{
				SS_UI.DimAllFormControls(this, true);
				// The church panel is tinted while the grid is open; the finally block restores it
				// to white.
				pnlPersonChurch.BackColor = Color.WhiteSmoke;
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition> list = new List<SS_UI_DataGrid.Cls_DataGridViewColumnDefinition>();
				// RecordID is carried in the grid but hidden, so each row keeps its key without
				// showing it.
				SS_UI_DataGrid.Cls_DataGridViewColumnDefinition cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
				{
					Name = "RecordID",
					HeaderText = "RecordID",
					IsVisible = false,
					DatabaseFieldName = "RecordID",
					DataType = typeof(int)
				};
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
				{
					Name = "ListTypeName",
					HeaderText = "Type",
					Width = 170,
					DatabaseFieldName = "ListTypeName",
					DataType = typeof(string),
					IsFilterable = true
				};
				list.Add(cls_DataGridViewColumnDefinition);
				// ListType is hidden while ListTypeName is shown as "Type"; the sort string passed
				// below names ListType, so it is defined here as a column.
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
				{
					Name = "ListType",
					HeaderText = "ListType",
					Width = 170,
					DatabaseFieldName = "ListType",
					DataType = typeof(string),
					IsFilterable = true,
					IsVisible = false
				};
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
				{
					Name = "ListName",
					HeaderText = "List",
					Width = 200,
					DatabaseFieldName = "ListName",
					DataType = typeof(string),
					IsFilterable = true
				};
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
				{
					Name = "ListCategory",
					HeaderText = "Category",
					Width = 200,
					DatabaseFieldName = "ListCategory",
					DataType = typeof(string),
					IsFilterable = true
				};
				list.Add(cls_DataGridViewColumnDefinition);
				cls_DataGridViewColumnDefinition = new SS_UI_DataGrid.Cls_DataGridViewColumnDefinition
				{
					Name = "ListInfo",
					HeaderText = "Other",
					Width = 300,
					DatabaseFieldName = "ListInfo",
					DataType = typeof(string),
					IsFilterable = true
				};
				list.Add(cls_DataGridViewColumnDefinition);
				// The person id is an int, so concatenating it into the query adds only digits;
				// rows come ordered by ListType, then ListName.
				using (frmM_ASTGridPersonEdit frmM_ASTGridPersonEdit2 = new frmM_ASTGridPersonEdit("Activity, skills, spiritual gifts, and training classes for " + lblFormHeader.Text, ref list, "SELECT * FROM ASTSource_vw WHERE PersonID = " + clsPerson.PersonID, "ListType ASC, ListName ASC", false, string.Empty, clsPerson.PersonID))
				{
					frmM_ASTGridPersonEdit2.ShowDialog(this);
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				// Undim, panel colour and cursor are restored here so they come back even if
				// building or showing the grid throws.
				SS_UI.DimAllFormControls(this, false);
				pnlPersonChurch.BackColor = Color.White;
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Only shows the under-development message; no other action is taken.
		/// </summary>
		private void btnPersonChurchSubgroups_Click(object sender, EventArgs e)
		{
			SS_Messaging.DisplayUnderDevelopmentMsg();
		}

		/// <summary>
		/// After an under-development notice, either opens or raises the contributor details window
		/// for the person's envelope number, or opens the add-contributor dialog when there is no
		/// positive envelope.
		/// </summary>
		private void btnPersonChurchViewContributions_Click(object sender, EventArgs e)
		{
			try
			{
				SS_Messaging.DisplayUnderDevelopmentMsg();
				// Non-numeric envelope text makes int.Parse throw, which the catch below reports;
				// "0" or a negative number falls through to the add dialog.
				if (!TypeExtensions.IsBlankEmptyOrWhiteSpace(txtPersonChurchEnvelope.Text) && int.Parse(txtPersonChurchEnvelope.Text) > 0)
				{
					// The open-window flag lives on the MDI parent, reached through Parent.Parent,
					// so it is shared with other forms and a second details window is not opened.
					if (!((frmMDI_Central)Parent.Parent).mbFormContributorDetailsOpen)
					{
						// The contributor window opens on the contributor who holds the envelope number.
						int intContributorID;
						using (OleDbConnection cnn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
						using (OleDbCommand cmd = new OleDbCommand("SELECT ContributorID FROM " + SS_DB.T_Contributors + " WHERE EnvelopeNumber = ?", cnn))
						{
							cnn.Open();
							cmd.Parameters.AddWithValue("@EnvelopeNumber", int.Parse(txtPersonChurchEnvelope.Text));
							// With no contributor for that envelope, ExecuteScalar returns null
							// and the id becomes 0.
							intContributorID = Convert.ToInt32(cmd.ExecuteScalar() ?? 0);
						}
						new frmC_ContributorDetails(intContributorID)
						{
							MdiParent = base.MdiParent
						}.Show();
						((frmMDI_Central)Parent.Parent).mbFormContributorDetailsOpen = true;
						return;
					}
					// When the flag says the window is open, every MDI child named
					// frmC_ContributorDetails is brought forward and restored if minimized.
					Form[] mdiChildren = base.MdiParent.MdiChildren;
					foreach (Form val in mdiChildren)
					{
						if (val.Name == "frmC_ContributorDetails")
						{
							val.BringToFront();
							if (val.WindowState == FormWindowState.Minimized)
							{
								val.WindowState = FormWindowState.Normal;
							}
						}
					}
					return;
				}
				// An empty box opens the add form with mode 0 and envelope 0; any text, e.g. "0",
				// gives mode 1 and the parsed number.
				using (frmC_ContributorAdd frmC_ContributorAdd2 = new frmC_ContributorAdd((txtPersonChurchEnvelope.Text.Length == 0) ? ((byte)0) : ((byte)1), (txtPersonChurchEnvelope.Text.Length > 0) ? int.Parse(txtPersonChurchEnvelope.Text) : 0))
				{
					frmC_ContributorAdd2.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, "0", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
			}
		}
	}
}
