/*
 * Runs a two-view wizard for bulk changes to membership lists: activities, skills, training
 * classes, school and church school grades, ministry groups and persons assigned. In view 1 the
 * user picks an action, a list type and a filter, and LoadLists fills lboLists through
 * LoadNamesOfLists. Continue (btnNext_Click) stores the chosen list in mstrCurrentListName and
 * mstrCurrentCategory, sets up the options group and fills the two CtlSSListBox panes, then
 * switches to view 2. There the user moves people or households between the panes, and Save writes
 * the result through AddToList, UpdateASTList or UpdateNonASTList, each on its own OleDb
 * connection and each ending with an audit-log entry. The manage-lists action instead adds,
 * renames and deletes ComboOption entries and runs the Present-to-Experience change.
 * GetSelectedListType must run before any database method, because those methods read the list
 * type code and combo id it sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.OleDb;

namespace ShepherdsStaffCentral
{
	public partial class frmM_ListMassUpdate : Form
	{

		#region UI attributes
		/// <summary>
		/// Set from lboLists.Text when Continue is pressed. It is the list value that view 2
		/// matches, inserts and updates in every query, so it has to stay fixed while view 2 is
		/// showing.
		/// </summary>
		private string mstrCurrentListName = string.Empty;
		/// <summary>
		/// For activities this holds the participation text from cboParticipation. For other types
		/// it holds the category filter text when adding names, and is empty when editing. It
		/// narrows the queries for the possible and selected panes and is appended to the view 2
		/// header.
		/// </summary>
		private string mstrCurrentCategory = string.Empty;
		/// <summary>
		/// String form of the SS_Combo id for the checked list type, set by GetSelectedListType. It
		/// is concatenated straight into the ComboOption queries of LoadNamesOfLists, the rename
		/// and delete handlers, and IsListNameSystemValueOrDuplicate.
		/// </summary>
		private string mstrCurrentComboBoxID = string.Empty;
		/// <summary>
		/// Wording for the current list type that goes into dialog captions, confirmations and
		/// audit-log messages, for example "training class".
		/// </summary>
		private string mstrCurrentListTypeDisplayText = string.Empty;

		/// <summary>
		/// Either "people" or "households". The list-type radios set it, and it is used in the text
		/// of rdoShowInUse and in the erase-and-replace confirmation.
		/// </summary>
		private string mstrPeopleOrHouseholds = "people";
		/// <summary>
		/// Maximum name length passed to the add/rename dialog. GetSelectedListType sets it to 40
		/// for activity, skill and training, 20 for the two grade types, 25 for ministry group and
		/// person assigned, and 0 when no type is checked.
		/// </summary>
		private int mintSelectListFieldWidth;
		/// <summary>
		/// Subgroup chosen through the "* For a subgroup" Who option. ProcessWho resets it to 0
		/// when a list filter is chosen instead, and passes it back to
		/// SS_UI.SetWhoFilterSelectedIndex when the combo index is restored.
		/// </summary>
		private int mintWhoSubgroupID = 0;
		private string mstrWhoSubgroupType = string.Empty;
		private string mstrWhoSubgroupName = string.Empty;
		/// <summary>
		/// True only while ProcessWho sets cboWho.SelectedIndex from code. It makes
		/// cboWho_SelectedIndexChanged ignore that change, so a selection window does not open
		/// again from inside itself.
		/// </summary>
		private bool mbWhoIsLoading = false;

		/// <summary>
		/// Marks unsaved moves in view 2. SetDataChangedFlag sets and clears it. Back and Close
		/// prompt the user before discarding changes while it is true.
		/// </summary>
		private bool mbDataHasChanged = false;
		/// <summary>
		/// While true, LoadLists still works out its options but skips the database query. Callers
		/// set it around several radio changes in a row, so the handlers fired by those changes do
		/// not query, and then call LoadLists once at the end.
		/// </summary>
		private bool mbSkipListLoad = false;
		/// <summary>
		/// The constructor sets this when it preselects a list. The Load event then clicks
		/// Continue, which opens view 2 for that list directly.
		/// </summary>
		private bool mbAutoClickTheContinueButton = false;

		/// <summary>
		/// Name-length limits handed out by GetSelectedListType through mintSelectListFieldWidth.
		/// </summary>
		private const int mucWidth40 = 40;
		private const int mucWidth25 = 25;
		private const int mucWidth20 = 20;

		/// <summary>
		/// These values are cast to short and passed to LoadNamesOfLists as siWhichLists, one for
		/// each rdoShow radio. MissingFromComboBox is chosen only in manage-lists mode, the only
		/// mode in which that radio is made visible.
		/// </summary>
		enum eShowLists
		{
			InUse = 0,
			NotInUse = 1,
			All = 2,
			MissingFromComboBox = 3
		}
		enum eActionToTake
		{
			AddToExistingList = 0,
			EditExistingList = 1
		}
		/// <summary>
		/// Numeric list type code written by GetSelectedListType. Code throughout compares it with
		/// SS_UI.eSS_ListTypes values and passes it to SS_UI.SetListDBObjectNames to get the data
		/// table, list field and category field. It starts at 0 until the first call.
		/// </summary>
		private byte mbytCurrentListType = 0;
		/// <summary>
		/// List type returned by the list-selection window for the "* For a list or grade" Who
		/// option. LoadThePossiblePeopleOrHH uses it to build the EXISTS filter. It starts at 99,
		/// the same value GetSelectedListType uses when no type is checked.
		/// </summary>
		private byte mbytWho_ListType = 99;
		private string mstrWho_ListName = string.Empty;
		private string mstrWho_ListCategory = string.Empty;
		/// <summary>
		/// Name of the table, returned by the subgroup-selection window, that holds the PersonIDs
		/// of the chosen subgroup. The Who key 1 filter joins it by PersonID.
		/// </summary>
		private string mstrWho_SubgroupTempTableName = string.Empty;
		/// <summary>
		/// IN clause built once in SetUpUI from the user-defined visitor definition. Who key 14
		/// ("Visitors") uses it to match the trimmed ChurchParticipation value.
		/// </summary>
		private string mstrVisitorDefINClause = string.Empty;
		#endregion

		#region " Constructors / destructors "

		/// <summary>
		/// Opens the list tools.
		/// </summary>
		/// <param name="intFormCommand">1 to open with the given list preselected</param>
		public frmM_ListMassUpdate(int intFormCommand, byte bytListType, string strListName)
		{
			// SetUpUI and the preselection below both run database queries, so the wait cursor
			// covers the whole construction.
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			InitializeComponent();
			this.SetUpUI();
			this.WireUpEvents();
			// Preselection happens only for command 1 with a nonzero list type. Setting a type
			// radio fires its CheckedChanged handler, which reloads the categories and the names
			// of lists for that type.
			if (intFormCommand == 1 && bytListType > 0)
			{
				switch (bytListType)
				{
					case (byte)SS_UI.eSS_ListTypes.eAST_Activity:
						// The designer already checks the Activity radio, so setting it to true
						// alone would not raise CheckedChanged. Clearing it first forces the
						// handler to run and reload.
						rdoListTypeActivity.Checked = false;
						rdoListTypeActivity.Checked = true;
						break;
					case (byte)SS_UI.eSS_ListTypes.eAST_Skill:
						rdoListTypeSkills.Checked = true;
						break;
					case (byte)SS_UI.eSS_ListTypes.eAST_Training:
						rdoListTypeTraining.Checked = true;
						break;
					case (byte)SS_UI.eSS_ListTypes.eHH_SchoolGrade:
						rdoListTypeSchoolGrade.Checked = true;
						break;
					case (byte)SS_UI.eSS_ListTypes.eHH_ChurchSchoolGrade:
						rdoListTypeChurchSchoolGrade.Checked = true;
						break;
					case (byte)SS_UI.eSS_ListTypes.eHH_MinistryGroup:
						rdoListTypeMinistryGroupHH.Checked = true;
						break;
					case (byte)SS_UI.eSS_ListTypes.eHH_PersonAssigned:
						rdoListTypePersonAssignedHH.Checked = true;
						break;
					case (byte)SS_UI.eSS_ListTypes.eP_MinistryGroup:
						rdoListTypeMinistryGroupP.Checked = true;
						break;
					case (byte)SS_UI.eSS_ListTypes.eP_PersonAssigned:
						rdoListTypePersonAssignedP.Checked = true;
						break;
				}
				// Switching to "Both" makes its handler reload lboLists from every ComboOption
				// name, so the requested list can be found even if it has no members yet.
				rdoShowAll.Checked = true;
				// Selects strListName in lboLists if it is present. If it is absent, nothing is
				// selected, and the automatic Continue later shows the "Please select a list."
				// message.
				SS_UI.FindTextInListBox(ref lboLists, strListName, true);
				// The click on Continue is deferred to the Load event instead of being made here
				// in the constructor.
				mbAutoClickTheContinueButton = true;
			}
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

		}

		#endregion

		#region " Events "
		/// <summary>
		/// Completes the constructor's preselection by pressing Continue, which switches straight
		/// to view 2 for the selected list.
		/// </summary>
		private void frmM_ASTMassUpdate_Load(object sender, System.EventArgs e)
		{
			if (this.mbAutoClickTheContinueButton)
			{
				btnNext.PerformClick();
			}
		}

		#region " Button clicks "
		/// <summary>
		/// MoveItemsFromOneListBoxToAnother moves only the highlighted items. With nothing
		/// highlighted the data-changed flag stays as it was.
		/// </summary>
		private void btnAddOne_Click(object sender, System.EventArgs e)
		{
			if (ctlSSPossible.ListBoxControl.SelectedItems.Count > 0)
			{
				SS_UI.MoveItemsFromOneListBoxToAnother(ref ctlSSPossible, ref ctlSSSelected);
				this.SetDataChangedFlag(true);
			}
		}

		/// <summary>
		/// Highlights every item in the possible pane and then reuses the same move helper as Add.
		/// The confirmation defaults to the second button, and nothing happens when the pane is
		/// empty.
		/// </summary>
		private void btnAddAll_Click(object sender, System.EventArgs e)
		{
			int intControlBox_Item = 0;
			int intControlBox_Count = 0;

			intControlBox_Count = this.ctlSSPossible.ListBoxControl.Items.Count;
			if (intControlBox_Count > 0)
			{
				const string MsgA = "Add everyone to this list?";
				if (SS_Messaging.DisplaySanityCheckMsg(MsgA, "Are you sure...?", MessageBoxDefaultButton.Button2))
				{
					// Highlighting more than one item works because SetUpUI sets both list boxes
					// to SelectionMode.MultiSimple.
					for (intControlBox_Item = 0; intControlBox_Item < intControlBox_Count; intControlBox_Item++)
					{
						this.ctlSSPossible.ListBoxControl.SetSelected(intControlBox_Item, true);
					}
					SS_UI.MoveItemsFromOneListBoxToAnother(ref ctlSSPossible, ref ctlSSSelected);
					this.SetDataChangedFlag(true);
				}
			}
		}

		/// <summary>
		/// Mirror of Add all. It highlights everything in the selected pane and moves it back to
		/// the possible pane once the user confirms.
		/// </summary>
		private void btnRemoveAll_Click(object sender, System.EventArgs e)
		{
			int intControlBox_Item = 0;
			int intControlBox_Count = 0;

			intControlBox_Count = this.ctlSSSelected.ListBoxControl.Items.Count;
			if (intControlBox_Count > 0)
			{
				const string MsgA = "Remove everyone from this list?";
				if (SS_Messaging.DisplaySanityCheckMsg(MsgA, "Are you sure...?", MessageBoxDefaultButton.Button2))
				{
					for (intControlBox_Item = 0; intControlBox_Item < intControlBox_Count; intControlBox_Item++)
					{
						this.ctlSSSelected.ListBoxControl.SetSelected(intControlBox_Item, true);
					}
					SS_UI.MoveItemsFromOneListBoxToAnother(ref ctlSSSelected, ref ctlSSPossible);
					this.SetDataChangedFlag(true);
				}
			}
		}

		/// <summary>
		/// The designer gives this button DialogResult.Cancel, and the handler replaces it. OK
		/// closes the form. None keeps the form open when the user refuses to discard unsaved
		/// changes.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			if (this.mbDataHasChanged)
			{
				if (SS_Messaging.DoYouWantToDiscardChanges())
				{
					this.DialogResult = DialogResult.OK;
				}
				else
				{
					this.DialogResult = DialogResult.None;
				}
			}
			else
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			SS_Help.LaunchHelp(SS_Help.WebHelpID_M_ListMassUpdate, false);
		}

		/// <summary>
		/// Adds a new ComboOption entry for the current list type. In "Missing from the dropdown
		/// choices" mode the name is the selected lboLists item, which is a value already used in
		/// the data but absent from ComboOption. In the other modes the name comes from the add
		/// dialog, limited to mintSelectListFieldWidth characters.
		/// </summary>
		private void btnListManagerAdd_Click(object sender, System.EventArgs e)
		{
			try
			{
				bool bRequirementsNotMet = false;

				string strNewName = string.Empty;

				if (rdoShowMissingFromComboBox.Checked)
				{
					if (this.lboLists.SelectedItems.Count == 0)
					{
						bRequirementsNotMet = true;
						SS_Messaging.DisplayInfoMsg("Please select a list to add.", SS_Messaging.Msg_NoSelectionMade);
					}
					else
					{
						strNewName = this.lboLists.SelectedItems[0].ToString();
					}
				}
				else
				{
					using (frmU_AddOrRenameItem f = new frmU_AddOrRenameItem(string.Empty, this.mintSelectListFieldWidth, ("Add " + this.mstrCurrentListTypeDisplayText)))
					{
						f.StartPosition = FormStartPosition.CenterParent;
						if (f.ShowDialog(this) == DialogResult.OK)
						{
							strNewName = f.NewName;
							// A cancelled dialog or a blank name leaves strNewName empty, so the
							// insert block below is skipped without a message.
							if (strNewName.Length > 0)
							{
								// A result of 2 means that ComboOption already holds this name for
								// the current combo id. In that case the add is refused.
								if (IsListNameSystemValueOrDuplicate(strNewName, false, true) == 2)
								{
									SS_Messaging.DisplayInfoMsg("The " + this.mstrCurrentListTypeDisplayText + " name " + SS_DB.QuoteIt(strNewName) + " is already in use or set up as a combo selection.", "Cannot add this list...");
									bRequirementsNotMet = true;
								}
							}
						}
					}
				}

				if (!bRequirementsNotMet)
				{
					if (strNewName.Length > 0)
					{
						// HelpContextID is the combo id of the current list type, converted from
						// its string form. An empty id throws a FormatException, which the catch
						// below reports.
						SS_Combo.Cls_ComboOption ComboOptionRecord = new SS_Combo.Cls_ComboOption();
						ComboOptionRecord.HelpContextID = Convert.ToInt32(this.mstrCurrentComboBoxID);
						ComboOptionRecord.DisplayText = strNewName;

						using (System.Data.OleDb.OleDbConnection AcctConn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
						{
							AcctConn.Open();
							ComboOptionRecord.DB_Insert(AcctConn, false, null);
							SS_Security.InsertAuditLogEntry(AcctConn, SS_Security.gAuditLog_Membership, "List manager - added the " + this.mstrCurrentListTypeDisplayText + " " + SS_DB.QuoteIt(strNewName), MethodBase.GetCurrentMethod().Name, null);
						}
						// The new list has no members yet, so the view switches to "Both" to make
						// it appear. mbSkipListLoad stops the rdoShowAll handler from querying,
						// and LoadLists then runs a single time.
						if (!(rdoShowMissingFromComboBox.Checked || rdoShowAll.Checked))
						{
							this.mbSkipListLoad = true;
							rdoShowAll.Checked = true;
							this.mbSkipListLoad = false;
						}
						this.LoadLists();

						// In missing mode the name now exists in ComboOption and drops out of the
						// reloaded list, so there is nothing to reselect.
						if (!rdoShowMissingFromComboBox.Checked)
						{
							SS_UI.FindTextInListBox(ref lboLists, strNewName, true);
						}
					}
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		/// <summary>
		/// Deleting a list removes only its ComboOption row. It is allowed only under "Lists that
		/// are empty", the only filter that shows the Delete button. That filter lists only names
		/// with no row in the data table, so no data rows refer to the deleted name.
		/// </summary>
		private void btnListManagerDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Returns without any message when a different filter is active.
				if (this.rdoShowNotInUse.Checked == false)
				{
					return;
				}

				if (this.lboLists.SelectedItems.Count == 0)
				{
					SS_Messaging.DisplayInfoMsg("Please select a list to delete.", SS_Messaging.Msg_NoSelectionMade);
				}
				else
				{
					string strListName = this.lboLists.SelectedItems[0].ToString();
					if (SS_Messaging.DisplaySanityCheckMsg("Do you want to delete the " + this.mstrCurrentListTypeDisplayText + " " + SS_DB.QuoteIt(strListName) + "?", "Are you sure...?", MessageBoxDefaultButton.Button2))
					{
						string strTableName = string.Empty;
						string strListTable_ListField = string.Empty;
						string strListTable_CategoryField = string.Empty;

						SS_UI.SetListDBObjectNames(this.mbytCurrentListType, ref strTableName, ref strListTable_ListField, ref strListTable_CategoryField);

						using (OleDbConnection AcctConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
						{
							AcctConn.Open();
							// The list name is sent as a parameter, while the combo id is
							// concatenated into the SQL. The audit entry is written on the same
							// connection after the commit.
							OleDbTransaction trans = AcctConn.BeginTransaction();
							OleDbCommand objCommand = new OleDbCommand();
							objCommand.Connection = AcctConn;
							objCommand.Transaction = trans;
							objCommand.Connection = AcctConn;
							objCommand.CommandText = "DELETE * FROM " + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + this.mstrCurrentComboBoxID + " AND " + SS_DB.F_ComboOption_DisplayText + " = @ListName;";
							objCommand.Parameters.Clear();
							objCommand.Parameters.AddWithValue("@ListName", strListName);
							objCommand.ExecuteNonQuery();
							trans.Commit();
							trans.Dispose();
							SS_Security.InsertAuditLogEntry(AcctConn, SS_Security.gAuditLog_Membership, "List manager - deleted the " + this.mstrCurrentListTypeDisplayText + " " + SS_DB.QuoteIt(strListName), MethodBase.GetCurrentMethod().Name, null);

							// Update the list collection and the listbox
							this.LoadLists();
						}
					}
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		/// <summary>
		/// Renames a list in ComboOption, in the data table, or in both, depending on the active
		/// filter. For grade types it first refuses names that are system values, meaning
		/// ComboOption rows with a positive CodeNumber.
		/// </summary>
		private void btnListManagerRename_Click(object sender, System.EventArgs e)
		{
			try
			{
				bool bRequirementsNotMet = false;

				if (this.lboLists.SelectedItems.Count == 0)
				{
					SS_Messaging.DisplayInfoMsg("Please select a list to rename.", SS_Messaging.Msg_NoSelectionMade);
				}
				else
				{
					// Get the name, verify the new name isn't in use
					string strListName = this.lboLists.SelectedItems[0].ToString();

					// The system-value check is skipped in missing mode, because those names have
					// no ComboOption row and so no CodeNumber.
					if (this.rdoShowMissingFromComboBox.Checked == false)
					{
						if (mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_ChurchSchoolGrade | mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_SchoolGrade)
						{
							if (IsListNameSystemValueOrDuplicate((strListName), true, false) == 3)
							{
								SS_Messaging.DisplayInfoMsg("The grade " + SS_DB.QuoteIt(strListName) + "is a system value, required for the promotion feature, and cannot be renamed.", "Cannot rename this grade...");
								bRequirementsNotMet = true;
							}
						}
					}
					if (bRequirementsNotMet == false)
					{
						// Get the new list name

						string strNewName = string.Empty;
						// The dialog opens with the current name filled in. A cancelled dialog
						// leaves strNewName empty, and the rename is skipped.
						using (frmU_AddOrRenameItem f = new frmU_AddOrRenameItem(strListName, this.mintSelectListFieldWidth, ("Rename " + this.mstrCurrentListTypeDisplayText)))
						{
							f.StartPosition = FormStartPosition.CenterParent;
							if (f.ShowDialog(this) == DialogResult.OK)
							{
								strNewName = f.NewName;
								if (strNewName.Length > 0)
								{
									if (IsListNameSystemValueOrDuplicate((strNewName), false, true) == 2)
									{
										SS_Messaging.DisplayInfoMsg("The " + this.mstrCurrentListTypeDisplayText + " name " + SS_DB.QuoteIt(strNewName) + " is already in use or set up as a combo selection.", "Cannot rename this list...");
										bRequirementsNotMet = true;
									}
								}
							}
						}

						if (bRequirementsNotMet == false)
						{
							if (strNewName.Length > 0)
							{
								if (SS_Messaging.DisplaySanityCheckMsg("Do you want to rename this " + this.mstrCurrentListTypeDisplayText + " from " + SS_DB.QuoteIt(strListName) + " to " + SS_DB.QuoteIt(strNewName) + "?", "Are you sure...?", MessageBoxDefaultButton.Button2))
								{
									// Set refresh options
									bool bRefreshComboBox = false;
									bool bRefreshDataTable = false;

									// The filter decides which tables hold the name. "With people"
									// and "Both" lists can be in both tables, "empty" lists exist
									// only in ComboOption, and missing lists exist only in the
									// data table. For example, renaming Choir to Adult Choir under
									// "Both" changes its ComboOption row and every data row with
									// Choir.
									if (rdoShowInUse.Checked | rdoShowAll.Checked)
									{
										bRefreshComboBox = true;
										bRefreshDataTable = true;
									}
									else if (rdoShowNotInUse.Checked)
									{
										bRefreshComboBox = true;
										bRefreshDataTable = false;
									}
									else if (rdoShowMissingFromComboBox.Checked)
									{
										bRefreshComboBox = false;
										bRefreshDataTable = true;
									}

									// Update the name in the Combo table
									// Update the name in related table entries
									if (this.RenameList(strListName, strNewName, bRefreshComboBox, bRefreshDataTable))
									{
										// Update the list collection and the listbox
										this.LoadLists();

										// LoadLists rebuilds lboLists, so the renamed entry is
										// selected again here.
										SS_UI.FindTextInListBox(ref lboLists, strNewName, true);
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}


		/// <summary>
		/// This one button is both Continue, moving from view 1 to view 2, and Back, moving from
		/// view 2 to view 1. Its text shows which role it has.
		/// </summary>
		private void btnNext_Click(object sender, System.EventArgs e)
		{
			if (this.pnlView2.Visible)
			{
				// Clean up then flip to View 1
				if (this.mbDataHasChanged)
				{
					// If the user declines to discard, the flag stays true and the check below
					// keeps view 2 on screen.
					if (SS_Messaging.DoYouWantToDiscardChanges())
					{
						this.SetDataChangedFlag(false);
					}
				}
				if (this.mbDataHasChanged == false)
				{
					this.pnlView1.Visible = true;
					this.pnlView2.Visible = false;
					btnNext.Text = "Continue";
					btnSave.Visible = false;
				}
			}
			else if (this.pnlView1.Visible)
			{
				// ValidateDataSelection requires exactly one selected list.
				if (this.ValidateDataSelection())
				{
					this.SetDataChangedFlag(false);

					// Refreshes the list type code, combo id and display text, which the loaders
					// and save methods below read.
					this.GetSelectedListType();

					// Get the name and category that were selected
					this.mstrCurrentListName = this.lboLists.Text;
					// Category choice: activities always take the participation combo. Other types
					// take the category filter only when adding, with the "all items" sentinel
					// turned into empty. Editing other types uses an empty category, so the whole
					// list is loaded.
					if (this.rdoListTypeActivity.Checked)
					{
						this.mstrCurrentCategory = this.cboParticipation.Text;
					}
					else
					{
						if (this.rdoActionAddNames.Checked)
						{
							if (cboCategoryFilter.Text == SS_UI.Combo_AllItems)
							{
								this.mstrCurrentCategory = "";
							}
							else
							{
								this.mstrCurrentCategory = cboCategoryFilter.Text;
							}
						}
						else
						{
							this.mstrCurrentCategory = string.Empty;
						}
					}

					// Update the label
					if (this.rdoActionAddNames.Checked)
					{
						lblListName.Text = "Add to ";
					}
					else
					{
						lblListName.Text = "Erase and replace ";
					}
					// The header shows the action, the quoted list name and, if there is one, the
					// category in parentheses. For example, adding to Choir with category Present
					// gives "Add to ", the quoted Choir, then "  (Present)".
					lblListName.Text += SS_DB.QuoteIt(this.mstrCurrentListName);
					if (this.mstrCurrentCategory.Length > 0)
					{
						lblListName.Text = lblListName.Text + "  (" + this.mstrCurrentCategory + ")";
					}

					// Adding to an activity locks the category to the chosen participation and
					// shows both Begin and End dates. Erase-and-replace hides the options group,
					// because UpdateASTList writes no dates.
					if (this.rdoListTypeActivity.Checked)
					{
						// Switch to activity mode
						if (this.rdoActionAddNames.Checked)
						{
							// Checked and disabled, so btnSave_Click always takes the category
							// from cboAssignCategory for activities.
							this.chkAssignCategory.Checked = true;
							this.chkAssignCategory.Enabled = false;
							this.cboAssignCategory.SelectedIndex = this.cboAssignCategory.FindStringExact(this.mstrCurrentCategory);
							this.cboAssignCategory.Enabled = false;
							this.chkAssignDates.Text = "Assign these dates";
							this.chkAssignDates.Visible = true;
							this.lblDate1Caption.Text = "Begin";
							this.lblDate1Caption.Visible = true;
							this.dtpDate1.Visible = true;
							this.lblDate2Caption.Text = "End";
							this.lblDate2Caption.Visible = true;
							this.dtpDate2.Visible = true;
							this.cboAssignCategory.SelectedIndex = this.cboAssignCategory.FindStringExact(this.mstrCurrentCategory);
							this.cboAssignCategory.Enabled = false;
							this.grpOptions.Visible = true;
						}
						else if (this.rdoActionEditNames.Checked)
						{
							this.grpOptions.Visible = false;
						}
					}
					else if (this.rdoListTypeSkills.Checked | this.rdoListTypeTraining.Checked)
					{
						// Switch to skill/Training mode
						if (this.rdoActionAddNames.Checked)
						{
							// Skills and training let the user choose the category. Skills get no
							// dates. Training gets a single "Completed on" date through dtpDate1,
							// while dtpDate2 stays hidden.
							this.grpOptions.Visible = true;
							this.chkAssignCategory.Enabled = true;
							this.cboAssignCategory.Enabled = true;
							this.lblDate2Caption.Visible = false;
							this.dtpDate2.Visible = false;
							// Skill
							if (this.rdoListTypeSkills.Checked)
							{
								this.chkAssignDates.Visible = false;
								this.lblDate1Caption.Visible = false;
								this.dtpDate1.Visible = false;
							}
							else
							{
								this.chkAssignDates.Text = "Assign this date";
								this.chkAssignDates.Visible = true;
								this.lblDate1Caption.Text = "Completed on";
								this.lblDate1Caption.Visible = true;
								this.dtpDate1.Visible = true;
							}
							// When a category filter was chosen it is preselected. Otherwise index
							// 0, the "no items" sentinel from LoadCategoriesForListType, is
							// selected and assigning a category is switched off.
							if (this.mstrCurrentCategory != string.Empty)
							{
								this.cboAssignCategory.SelectedIndex = this.cboAssignCategory.FindStringExact(this.mstrCurrentCategory);
								this.cboAssignCategory.Enabled = true;
							}
							else
							{
								this.cboAssignCategory.SelectedIndex = 0;
								this.chkAssignCategory.Checked = false;
							}
						}
						else
						{
							this.grpOptions.Visible = false;
						}
					}
					else
					{
						// Everything else - set label based on whether this is a household or a person
						if (this.rdoActionAddNames.Checked)
						{
							// Grades, ministry groups and persons assigned get the category choice
							// only. None of the date controls is shown.
							grpOptions.Visible = true;
							this.chkAssignCategory.Enabled = true;
							this.cboAssignCategory.Enabled = true;
							this.chkAssignDates.Visible = false;
							this.lblDate1Caption.Visible = false;
							this.dtpDate1.Visible = false;
							this.lblDate2Caption.Visible = false;
							this.dtpDate2.Visible = false;
							if (this.mstrCurrentCategory != string.Empty)
							{
								this.cboAssignCategory.SelectedIndex = this.cboAssignCategory.FindStringExact(this.mstrCurrentCategory);
								this.cboAssignCategory.Enabled = true;
							}
							else
							{
								this.cboAssignCategory.SelectedIndex = 0;
								this.chkAssignCategory.Checked = false;
							}
						}
						else
						{
							this.grpOptions.Visible = false;
						}
					}

					// Load the people lists
					if (this.rdoListTypeMinistryGroupHH.Checked | this.rdoListTypePersonAssignedHH.Checked)
					{
						// Only the two household types use household wording. Every other type,
						// the grades included, uses people wording.
						ctlSSSelected.ListCaption = this.rdoActionAddNames.Checked ? "Add these households to the list" : "Households on the list";
						this.ctlSSPossible.ListCaption = "Households not on this list";
						this.lblWho.Text = "Filter the possible households";
					}
					else
					{
						ctlSSSelected.ListCaption = this.rdoActionAddNames.Checked ? "Add these people to the list" : "People on the list";
						this.ctlSSPossible.ListCaption = "People not on this list";
						this.lblWho.Text = "Filter the possible people";
					}

					// Edit mode fills the selected pane with the people or households already on
					// the list. Add mode starts with it empty, so the pane holds only the new
					// additions.
					if (this.rdoActionEditNames.Checked)
					{
						this.LoadThePeopleOrHHOnAList();
					}
					else
					{
						this.ctlSSSelected.ListBoxControl.Items.Clear();
					}
					// The possible pane is filled after the selected pane because its loader
					// removes entries that are already in the selected pane.
					this.LoadThePossiblePeopleOrHH();

					this.ctlSSPossible.UpdateListCaption();
					this.ctlSSSelected.UpdateListCaption();

					// The options group is 165 pixels tall when the date controls are shown and 95
					// when they are not.
					if (grpOptions.Visible)
					{
						grpOptions.Height = chkAssignDates.Visible ? 165 : 95;
					}

					// Swaps the views, relabels the button as Back and shows Save.
					this.pnlView2.Visible = true;
					this.pnlView1.Visible = false;
					this.btnNext.Text = "Back";
					btnSave.Visible = true;
				}
				else
				{
					SS_Messaging.DisplayInfoMsg("Please select a list.", "No list selected...");
				}
			}
		}

		/// <summary>
		/// Before writing, grade types look up the grade number, which is the CodeNumber of the
		/// ComboOption row whose text equals the list name. The lookup leaves intGradeNumber at 0
		/// when there is no such row. That number is then written with every grade assignment.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				int intGradeNumber = 0;

				// For any other list type intGradeNumber stays 0, and AddToList and
				// UpdateNonASTList do not use it.
				if (mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_ChurchSchoolGrade | mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_SchoolGrade)
				{
					int intComboID = 0;
					if (mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_ChurchSchoolGrade)
					{
						intComboID = SS_Combo.M_ChurchSchoolGrade;
					}
					else
					{
						intComboID = SS_Combo.M_SchoolGrade;
					}

					using (System.Data.OleDb.OleDbConnection AcctConn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
					{
						AcctConn.Open();
						OleDbCommand cmd = new OleDbCommand(("SELECT TOP 1 CodeNumber FROM ComboOption WHERE HelpContextID = " + intComboID + " AND DisplayText = " + SS_DB.QuoteItOrNullSQL(mstrCurrentListName) + ";"), AcctConn);
						using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
						{
							if (dr.HasRows)
							{
								dr.Read();
								intGradeNumber = dr.ConvertToInt32("CodeNumber");
							}
						}
					}
				}


				// Add mode needs at least one selected entry. Erase-and-replace also accepts an
				// empty selection, after a confirmation, and then clears the list.
				if (this.rdoActionAddNames.Checked)
				{
					if(this.ctlSSSelected.ListBoxControl.Items.Count > 0)
					{
						DateTime? dteDate1 = null;
						DateTime? dteDate2 = null;
						// Dates are passed only when assigning dates is checked and the picker is
						// visible. That gives Begin and End for activities, a completion date for
						// training, and nulls for every other type.
						if (chkAssignDates.Checked)
						{
							if (dtpDate1.Visible)
							{
								dteDate1 = dtpDate1.Value;
							}
							if (dtpDate2.Visible)
							{
								dteDate2 = dtpDate2.Value;
							}
						}

						string strCategory = string.Empty;
						// Activities take cboAssignCategory's text, since btnNext_Click forces the
						// checkbox on, or fall back to mstrCurrentCategory. Other types pass a
						// category only when the box is checked and a real entry, not the "no
						// items" sentinel, is selected. Otherwise an empty string is passed.
						if (rdoListTypeActivity.Checked)
						{
							if (chkAssignCategory.Visible && chkAssignCategory.Checked)
							{
							    strCategory = cboAssignCategory.Text;
							}
							else
							{
								strCategory = this.mstrCurrentCategory;
							}
						}
						else
						{
							if (chkAssignCategory.Checked && cboAssignCategory.Text != SS_UI.Combo_NoItems)
							{
								strCategory = cboAssignCategory.Text;
							}
						}

						// After a successful add the user can go on to another list, which clears
						// the selection and returns to view 1. Otherwise the flag is cleared so
						// Close does not prompt, and the form closes.
						if (this.AddToList(chkAssignCategory.Checked, strCategory, dteDate1, dteDate2, intGradeNumber))
						{
							if (SS_Messaging.DisplayYesNoMessage("Would you like to change another list?", "Done!", MessageBoxDefaultButton.Button1))
							{
								this.ResetForNextListSelection();
							}
							else
							{
								this.SetDataChangedFlag(false);
								this.btnClose.PerformClick();
							}
						}
					}
					else
					{
						SS_Messaging.DisplayInfoMsg("You have not selected anyone to add to this list.", SS_Messaging.Msg_RequiredInfoMissing);
					}
				}
				else if (this.rdoActionEditNames.Checked)
				{
					bool bGetOut = false;
					// An empty selection in erase mode empties the list. This plain MessageBox
					// defaults to No.
					if (this.ctlSSSelected.ListBoxControl.Items.Count == 0)
					{
						string MsgA = "You have not selected any names for this list.  If you continue, all names will be removed and the list will be EMPTY." + Environment.NewLine + Environment.NewLine + "Do you want to clear this list?";
						if (MessageBox.Show(MsgA, "Empty the list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
						{
							bGetOut = true;
						}
					}
					else
					{
						string MsgA = "You about to replace the contents of the list " + SS_DB.QuoteIt(this.mstrCurrentListName) + " with the selected " + mstrPeopleOrHouseholds + ".  Do you wish to continue?";
						if (!SS_Messaging.DisplaySanityCheckMsg(MsgA, "Are you sure...?", MessageBoxDefaultButton.Button2))
						{
							bGetOut = true;
						}
					}

					if (!bGetOut)
					{
						// Activity, skill and training lists keep one row per person and list, so
						// UpdateASTList deletes and inserts rows. Only activities pass a category,
						// the participation. The other types keep one field per person or
						// household, which UpdateNonASTList overwrites.
						if (mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Activity | mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Skill | mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Training)
						{
							if (UpdateASTList(mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Activity ? this.mstrCurrentCategory : ""))
							{
								if (SS_Messaging.DisplayYesNoMessage("Would you like to change another list?", "Done!", MessageBoxDefaultButton.Button1))
								{
									this.ResetForNextListSelection();
								}
								else
								{
									this.SetDataChangedFlag(false);
									this.btnClose.PerformClick();
								}
							}
						}
						else
						{
							if (UpdateNonASTList(intGradeNumber))
							{
								if (SS_Messaging.DisplayYesNoMessage("Would you like to change another list?", "Done!", MessageBoxDefaultButton.Button1))
								{
									this.ResetForNextListSelection();
								}
								else
								{
									this.SetDataChangedFlag(false);
									this.btnClose.PerformClick();
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}

		}

		private void btnRemoveOne_Click(object sender, System.EventArgs e)
		{
			if (ctlSSSelected.ListBoxControl.SelectedItems.Count > 0)
			{
				SS_UI.MoveItemsFromOneListBoxToAnother(ref ctlSSSelected, ref ctlSSPossible);
				this.SetDataChangedFlag(true);
			}
		}

		#endregion


		/// <summary>
		/// The date pickers start disabled (see SetUpUI) and follow this checkbox.
		/// </summary>
		private void chkAssignDates_Click(object sender, System.EventArgs e)
		{
			this.EnableAssignedDateControls(chkAssignDates.Checked);
		}

		/// <summary>
		/// Double-clicking a list acts like Continue, but only when an item is selected.
		/// </summary>
		private void lboLists_DoubleClick(object sender, System.EventArgs e)
		{
			if (lboLists.SelectedItems.Count > 0)
			{
				this.btnNext.PerformClick();
			}
		}
		/// <summary>
		/// Opens the dropdown on the first click instead of waiting for the arrow to be clicked.
		/// </summary>
		private void cboCategoryFilter_Click(object sender, System.EventArgs e)
		{
			// Hack!
			cboCategoryFilter.DroppedDown = true;
		}
		/// <summary>
		/// Lists are reloaded when the dropdown closes rather than on each index change.
		/// </summary>
		private void cboCategoryFilter_DropDownClosed(object sender, System.EventArgs e)
		{
			this.LoadLists();
		}

		/// <summary>
		/// Any change of participation reloads lboLists with the new activity category.
		/// </summary>
		private void cboParticipation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.LoadLists();
		}
		private void cboParticipation_Click(object sender, System.EventArgs e)
		{
			// Hack!
			cboParticipation.DroppedDown = true;
		}

		/// <summary>
		/// Changes are ignored while the combo is hidden, which includes construction before the
		/// form is shown, and while ProcessWho resets the index. ProcessWho may open a selection
		/// window, and the possible pane is then rebuilt with the new filter.
		/// </summary>
		private void cboWho_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.cboWho.Visible & !this.mbWhoIsLoading)
			{
				this.ProcessWho();
				this.LoadThePossiblePeopleOrHH();
			}
		}

		/// <summary>
		/// Switching to add mode shows the filter group and resets it to "Lists with people in
		/// them". It also hides the list-manager tools and the Change group.
		/// </summary>
		private void rdoActionAddNames_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoActionAddNames.Checked)
			{
				this.pnlListManagerCommands.Visible = false;

				btnNext.Visible = true;
				// A shorter selected pane leaves room for the options group below it in view 2.
				ctlSSSelected.Height = 397;
				this.grpFilter.Visible = true;
				rdoShowInUse.Checked = true;
				rdoShowMissingFromComboBox.Visible = false;
				grpChange.Visible = false;
				this.LoadLists();
			}
		}
		/// <summary>
		/// Edit mode hides the filter group, so LoadLists uses only in-use lists with the
		/// participation filter.
		/// </summary>
		private void rdoActionEditNames_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoActionEditNames.Checked)
			{
				this.pnlListManagerCommands.Visible = false;

				btnNext.Visible = true;
				// No options group is shown in this mode, so the selected pane gets the full
				// height of the possible pane.
				ctlSSSelected.Height = ctlSSPossible.Height;
				grpFilter.Visible = false;
				rdoShowInUse.Checked = true;
				rdoShowMissingFromComboBox.Visible = false;
				grpChange.Visible = false;
				this.LoadLists();
			}
		}
		/// <summary>
		/// Manage mode resets the list type to Activity and the filter to "Both" with list loading
		/// switched off. The clear-then-set on the Activity radio forces its handler to run even
		/// when it is already checked. A single LoadLists runs at the end.
		/// </summary>
		private void rdoActionManageLists_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoActionManageLists.Checked)
			{
				this.mbSkipListLoad = true;
				this.rdoListTypeActivity.Checked = false;
				this.rdoListTypeActivity.Checked = true;
				this.pnlListManagerCommands.Visible = true;

				btnNext.Visible = false;
				grpFilter.Visible = true;
				rdoShowAll.Checked = true;
				rdoShowMissingFromComboBox.Visible = true;
				grpChange.Visible = true;
				this.mbSkipListLoad = false;
				this.LoadLists();
			}
		}

		/// <summary>
		/// Delete is hidden because lists with members cannot be deleted here. The filter controls
		/// are updated and the lists reloaded.
		/// </summary>
		private void rdoShowInUse_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoShowInUse.Checked)
			{
				btnListManagerDelete.Visible = false;
				ShowCategoryAndParticipationFilters(true);
				this.LoadLists();
			}
		}
		/// <summary>
		/// This is the only filter under which Delete is visible; see btnListManagerDelete_Click.
		/// </summary>
		private void rdoShowNotInUse_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoShowNotInUse.Checked)
			{
				btnListManagerDelete.Visible = true;
				ShowCategoryAndParticipationFilters(false);
				this.LoadLists();
			}
		}
		private void rdoShowAll_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoShowAll.Checked)
			{
				btnListManagerDelete.Visible = false;
				ShowCategoryAndParticipationFilters(false);
				this.LoadLists();
			}
		}

		/// <summary>
		/// This filter is available only in manage-lists mode. It lists names used in the data
		/// table that have no ComboOption row.
		/// </summary>
		private void rdoShowMissingFromComboBox_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoShowMissingFromComboBox.Checked)
			{
				btnListManagerDelete.Visible = false;
				ShowCategoryAndParticipationFilters(false);
				this.LoadLists();
			}
		}

		#region " List Type Checked Changed "

		/// <summary>
		/// Only activities show the Present-to-Experience Change group. The participation combo is
		/// hidden in manage mode. If rdoShowInUse was not already checked, its handler loads lists
		/// once before the categories are reloaded below, and the LoadLists at the end then uses
		/// the refreshed combos.
		/// </summary>
		private void rdoListTypeActivity_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoListTypeActivity.Checked)
			{
				this.grpChange.Visible = true;
				this.mstrPeopleOrHouseholds = "people";
				this.cboParticipation.Visible = rdoActionManageLists.Checked ? false : true;
				Application.DoEvents();

				rdoShowInUse.Checked = true;
				rdoShowInUse.Text = "Lists with " + this.mstrPeopleOrHouseholds + " in them";

				ShowListCategoryCombo();
				// For activities both cboParticipation and cboAssignCategory are filled from the
				// activity participation values.
				this.LoadCategoriesForListType(ref cboParticipation, (byte)SS_UI.eSS_ListTypes.eAST_Activity);
				this.LoadLists();
			}
		}
		/// <summary>
		/// Same sequence as the activity handler, but it hides both the Change group and the
		/// participation combo and loads skill categories into cboCategoryFilter.
		/// </summary>
		private void rdoListTypeSkills_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoListTypeSkills.Checked)
			{
				this.grpChange.Visible = false;
				this.mstrPeopleOrHouseholds = "people";

				cboParticipation.Visible = false;

				rdoShowInUse.Checked = true;
				rdoShowInUse.Text = "Lists with " + this.mstrPeopleOrHouseholds + " in them";

				ShowListCategoryCombo();
				this.LoadCategoriesForListType(ref this.cboCategoryFilter, (byte)SS_UI.eSS_ListTypes.eAST_Skill);
				this.LoadLists();

			}
		}
		private void rdoListTypeTraining_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoListTypeTraining.Checked)
			{
				this.grpChange.Visible = false;
				this.mstrPeopleOrHouseholds = "people";
				cboParticipation.Visible = false;
				rdoShowInUse.Checked = true;
				rdoShowInUse.Text = "Lists with " + this.mstrPeopleOrHouseholds + " in them";
				ShowListCategoryCombo();
				this.LoadCategoriesForListType(ref this.cboCategoryFilter, (byte)SS_UI.eSS_ListTypes.eAST_Training);
				this.LoadLists();
			}
		}
		/// <summary>
		/// Grade, ministry group and person-assigned handlers follow the same pattern. They differ
		/// only in the category list loaded and in the people/households wording.
		/// </summary>
		private void rdoListTypeChurchSchoolGrade_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoListTypeChurchSchoolGrade.Checked)
			{
				this.grpChange.Visible = false;
				this.mstrPeopleOrHouseholds = "people";
				cboParticipation.Visible = false;
				rdoShowInUse.Checked = true;
				rdoShowInUse.Text = "Lists with " + this.mstrPeopleOrHouseholds + " in them";

				ShowListCategoryCombo();
				this.LoadCategoriesForListType(ref this.cboCategoryFilter, (byte)SS_UI.eSS_ListTypes.eHH_ChurchSchoolGrade);
				this.LoadLists();
			}
		}
		private void rdoListTypeSchoolGrade_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoListTypeSchoolGrade.Checked)
			{
				this.grpChange.Visible = false;
				this.mstrPeopleOrHouseholds = "people";
				cboParticipation.Visible = false;
				rdoShowInUse.Checked = true;
				rdoShowInUse.Text = "Lists with " + this.mstrPeopleOrHouseholds + " in them";

				ShowListCategoryCombo();
				this.LoadCategoriesForListType(ref this.cboCategoryFilter, (byte)SS_UI.eSS_ListTypes.eHH_SchoolGrade);
				this.LoadLists();
			}
		}
		private void rdoListTypeMinistryGroupHH_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoListTypeMinistryGroupHH.Checked)
			{
				this.grpChange.Visible = false;
				this.mstrPeopleOrHouseholds = "households";
				cboParticipation.Visible = false;
				rdoShowInUse.Checked = true;
				rdoShowInUse.Text = "Lists with " + this.mstrPeopleOrHouseholds + " in them";

				ShowListCategoryCombo();
				this.LoadCategoriesForListType(ref this.cboCategoryFilter, (byte)SS_UI.eSS_ListTypes.eHH_MinistryGroup);
				this.LoadLists();
			}
		}
		private void rdoListTypePersonAssignedHH_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoListTypePersonAssignedHH.Checked)
			{
				this.grpChange.Visible = false;
				this.mstrPeopleOrHouseholds = "households";
				cboParticipation.Visible = false;
				rdoShowInUse.Checked = true;
				rdoShowInUse.Text = "Lists with " + this.mstrPeopleOrHouseholds + " in them";

				ShowListCategoryCombo();
				this.LoadCategoriesForListType(ref this.cboCategoryFilter, (byte)SS_UI.eSS_ListTypes.eHH_PersonAssigned);
				this.LoadLists();
			}
		}
		private void rdoListTypeMinistryGroupP_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoListTypeMinistryGroupP.Checked)
			{
				this.grpChange.Visible = false;
				this.mstrPeopleOrHouseholds = "people";
				cboParticipation.Visible = false;
				rdoShowInUse.Checked = true;
				rdoShowInUse.Text = "Lists with " + this.mstrPeopleOrHouseholds + " in them";

				ShowListCategoryCombo();
				this.LoadCategoriesForListType(ref this.cboCategoryFilter, (byte)SS_UI.eSS_ListTypes.eP_MinistryGroup);
				this.LoadLists();
			}
		}
		private void rdoListTypePersonAssignedP_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (rdoListTypePersonAssignedP.Checked)
			{
				this.grpChange.Visible = false;
				this.mstrPeopleOrHouseholds = "people";
				cboParticipation.Visible = false;
				rdoShowInUse.Checked = true;
				rdoShowInUse.Text = "Lists with " + this.mstrPeopleOrHouseholds + " in them";

				ShowListCategoryCombo();
				this.LoadCategoriesForListType(ref this.cboCategoryFilter, (byte)SS_UI.eSS_ListTypes.eP_PersonAssigned);
				this.LoadLists();
			}
		}
		#endregion
		#endregion
		/// <summary>
		/// Adds every entry in the selected pane that is not already on the list. Activity, skill
		/// and training types insert a new row per person. Grade, ministry group and
		/// person-assigned types overwrite the person's or household's single field, which replaces
		/// any earlier value. For example, 5 selected with 2 already on the list gives 3 writes and
		/// an audit entry for 3. Returns false when an exception was reported.
		/// </summary>
		private bool AddToList(bool bAssignCategory, string strCategory, DateTime? dteDate1, DateTime? dteDate2, int intGradeNumber)
		{
			try
			{
				string strDisplayCaption = SS_UI_DataGrid.GetListTypeAuditLogCaption(this.mbytCurrentListType);

				using (OleDbConnection AcctConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					StringBuilder sbSQL = new StringBuilder();
					string strTableName = string.Empty;
					string strListTable_ListField = string.Empty;
					string strListTable_CategoryField = string.Empty;

					SS_UI.SetListDBObjectNames(this.mbytCurrentListType, ref strTableName, ref strListTable_ListField, ref strListTable_CategoryField);

					using (OleDbCommand cmdUpdate = new OleDbCommand())
					{
						AcctConn.Open();
						cmdUpdate.Connection = AcctConn;

						// The panes hold SS_KeyValuePair items whose Key is a PersonID, or a
						// HouseID for household types.
						List<SS_Data.SS_KeyValuePair> lstUserSelections = this.ctlSSSelected.ListBoxControl.Items.Cast<SS_Data.SS_KeyValuePair>().ToList();

						int intAddedCount = 0;
						int intPersonID = 0;
						bool bRowExists = false;
						for (int intUserSelections = 0; intUserSelections < lstUserSelections.Count; intUserSelections++)
						{
							intPersonID = lstUserSelections[intUserSelections].Key;
							// Household types look up HouseID, all others PersonID. The list field
							// must match the current list name exactly.
							if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_MinistryGroup | this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_PersonAssigned)
							{
								cmdUpdate.CommandText = "SELECT HouseID FROM " + strTableName + " WHERE HouseID = " + intPersonID + " AND " + strListTable_ListField + " = " + SS_DB.QuoteIt(this.mstrCurrentListName) + ";";
							}
							else
							{
								cmdUpdate.CommandText = "SELECT PersonID FROM " + strTableName + " WHERE PersonID = " + intPersonID + " AND " + strListTable_ListField + " = " + SS_DB.QuoteIt(this.mstrCurrentListName) + ";";
							}
							OleDbDataReader dr = cmdUpdate.ExecuteReader(CommandBehavior.SingleRow);
							bRowExists = dr.HasRows;
							dr.Close();
							sbSQL.Clear();

							// Only new entries are written and counted.
							if(bRowExists == false)
							{
								intAddedCount = intAddedCount +1;
								// Activities also store BeginDate and EndDate, training stores
								// DateCompleted, and skills store no date. A null date is written
								// as SQL NULL by DateToCDateOrNullSQL.
								if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Activity | this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Skill | this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Training)
								{
									// Add the AST data row
									sbSQL.Append("INSERT INTO " + strTableName + " (PersonID, " + strListTable_ListField + ", " + strListTable_CategoryField + ", CreationDateTime, RevisionDateTime");
									if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Activity)
									{
										sbSQL.Append(", BeginDate, EndDate) ");
									}
									else if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Training)
									{
										sbSQL.Append(", DateCompleted) ");
									}
									else if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Skill)
									{
										sbSQL.Append(") ");
									}
									sbSQL.Append(" VALUES (" + intPersonID + ", " + SS_DB.QuoteItOrNullSQL(this.mstrCurrentListName) + ", " + SS_DB.QuoteItOrNullSQL(strCategory) + ", NOW(), NOW()");
									if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Activity)
									{
										sbSQL.Append(", " + SS_DB.DateToCDateOrNullSQL(dteDate1) + ", " + SS_DB.DateToCDateOrNullSQL(dteDate2) + ");");
									}
									else if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Training)
									{
										sbSQL.Append(", " + SS_DB.DateToCDateOrNullSQL(dteDate1) + ");");
									}
									else if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Skill)
									{
										sbSQL.Append(");");
									}
								}
								// School grade and church school grade
								else if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_ChurchSchoolGrade | this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_SchoolGrade)
								{
									// Grades also set the grade number found in btnSave_Click, in
									// ChurchSchoolGradeNumber or in GradeNumber.
									sbSQL.Append("UPDATE " + strTableName + " SET " + strListTable_ListField + " = " + SS_DB.QuoteItOrNullSQL(this.mstrCurrentListName) + ", ");
									// For the field-based types, bAssignCategory decides whether
									// the category field is written. Activity, skill and training
									// inserts always write strCategory.
									if (bAssignCategory == true)
									{
										sbSQL.Append(strListTable_CategoryField + " = " + SS_DB.QuoteItOrNullSQL(strCategory) + ", ");
									}
									if (mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_ChurchSchoolGrade)
									{
										sbSQL.Append("ChurchSchoolGradeNumber = " + intGradeNumber);
									}
									else if (mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_SchoolGrade)
									{
										sbSQL.Append("GradeNumber = " + intGradeNumber);
									}
									sbSQL.Append(", RevisionDateTime = NOW() WHERE PersonID = " + intPersonID + ";");
								}
								// Household
								else if(this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_MinistryGroup | this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_PersonAssigned)
								{
									// Households are keyed by HouseID.
									sbSQL.Append("UPDATE " + strTableName + " SET " + strListTable_ListField + " = " + SS_DB.QuoteItOrNullSQL(this.mstrCurrentListName));
									if (bAssignCategory == true)
									{
										sbSQL.Append(", " + strListTable_CategoryField + " = " + SS_DB.QuoteItOrNullSQL(strCategory));
									}
									sbSQL.Append(", RevisionDateTime = NOW() WHERE HouseID = " + intPersonID + ";");
								}
								// Person
								else if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eP_MinistryGroup | this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eP_PersonAssigned)
								{
									sbSQL.Append("UPDATE " + strTableName + " SET " + strListTable_ListField + " = " + SS_DB.QuoteItOrNullSQL(this.mstrCurrentListName));
									if (bAssignCategory == true)
									{
										sbSQL.Append(", " + strListTable_CategoryField + " = " + SS_DB.QuoteItOrNullSQL(strCategory));
									}
									sbSQL.Append(", RevisionDateTime = NOW() WHERE PersonID = " + intPersonID + ";");
								}

								cmdUpdate.CommandText = sbSQL.ToString();
								cmdUpdate.ExecuteNonQuery();
							}
						}
						// The message counts only rows newly added, not entries that were skipped.
						SS_Security.InsertAuditLogEntry(AcctConn, SS_Security.gAuditLog_Membership, "List mass update - added " + intAddedCount.ToString() + " to " + strDisplayCaption + " " + SS_DB.QuoteIt(this.mstrCurrentListName), MethodBase.GetCurrentMethod().Name, null);
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
		}

		/// <summary>
		/// Greys out every top-level control while a modal selection window is open. It also
		/// changes the form and view backgrounds, and restores them when called with false.
		/// </summary>
		private void DimTheForm(bool bDimIt)
		{
			try
			{
				this.SuspendLayout();
				foreach (Control globalControl in this.Controls)
				{
					SS_UI.DimControl(globalControl, bDimIt);
				}
				if (bDimIt)
				{
					this.BackColor = Color.WhiteSmoke;
					pnlView1.BackColor = this.BackColor;
					pnlView2.BackColor = this.BackColor;
				}
				else
				{
					this.BackColor = Color.White;
					pnlView1.BackColor = Color.Transparent;
					pnlView2.BackColor = Color.Transparent;
				}
				this.ResumeLayout();
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}
		/// <summary>
		/// Handles double-clicks from both custom list boxes, as wired in WireUpEvents. It chooses
		/// Remove or Add from the sender's Name.
		/// </summary>
		public void DoListBox_DoubleClick(Object sender, System.EventArgs e)
		{
			try
			{
				CtlSSListBox ctlListBox = (CtlSSListBox)sender;
				if (ctlListBox.Name == "ctlSSSelected")
				{
					this.btnRemoveOne.PerformClick();
				}
				else if (ctlListBox.Name == "ctlSSPossible")
				{
					btnAddOne.PerformClick();
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		/// <summary>
		/// Enables or disables both date pickers and their captions together.
		/// </summary>
		private void EnableAssignedDateControls(bool bValue)
		{
			lblDate1Caption.Enabled = bValue;
			lblDate2Caption.Enabled = bValue;
			dtpDate1.Enabled = bValue;
			dtpDate2.Enabled = bValue;
		}
		/// <summary>
		/// Maps the checked list-type radio to four shared fields: combo id, name length limit,
		/// display text and list type code. The code falls to 99 with empty text and id when no
		/// radio is checked.
		/// </summary>
		private void GetSelectedListType()
		{
			if (rdoListTypeActivity.Checked)
			{
				this.mstrCurrentComboBoxID = SS_Combo.AST_Activity.ToString();
				this.mintSelectListFieldWidth = mucWidth40;
				this.mstrCurrentListTypeDisplayText = "activity";
				this.mbytCurrentListType = 10;
			}
			else if (rdoListTypeSkills.Checked)
			{
				this.mstrCurrentComboBoxID = SS_Combo.AST_Skill.ToString();
				this.mintSelectListFieldWidth = mucWidth40;
				this.mstrCurrentListTypeDisplayText = "skill/spiritual gift";
				this.mbytCurrentListType = 11;
			}
			else if (rdoListTypeTraining.Checked)
			{
				this.mstrCurrentComboBoxID = SS_Combo.AST_Training.ToString();
				this.mintSelectListFieldWidth = mucWidth40;
				this.mstrCurrentListTypeDisplayText = "training class";
				this.mbytCurrentListType = 12;
			}
			else if (rdoListTypeChurchSchoolGrade.Checked)
			{
				this.mstrCurrentComboBoxID = SS_Combo.M_ChurchSchoolGrade.ToString();
				this.mintSelectListFieldWidth = mucWidth20;
				this.mstrCurrentListTypeDisplayText = SS_Project.Cls_Project.UDF_ChurchSchool;
				this.mbytCurrentListType = 13;
			}
			else if (rdoListTypeSchoolGrade.Checked)
			{
				this.mstrCurrentComboBoxID = SS_Combo.M_SchoolGrade.ToString();
				this.mintSelectListFieldWidth = mucWidth20;
				this.mstrCurrentListTypeDisplayText = "school grade";
				this.mbytCurrentListType = 14;
			}
			else if (rdoListTypeMinistryGroupHH.Checked)
			{
				this.mstrCurrentComboBoxID = SS_Combo.M_MinistryGroup_H.ToString();
				this.mintSelectListFieldWidth = mucWidth25;
				this.mstrCurrentListTypeDisplayText = "household Ministry Group";
				this.mbytCurrentListType = 15;
			}
			else if (rdoListTypePersonAssignedHH.Checked)
			{
				this.mstrCurrentComboBoxID = SS_Combo.M_PersonAssigned_H.ToString();
				this.mintSelectListFieldWidth = mucWidth25;
				this.mstrCurrentListTypeDisplayText = "household Person Assigned";
				this.mbytCurrentListType = 16;
			}
			else if (rdoListTypeMinistryGroupP.Checked)
			{
				this.mstrCurrentComboBoxID = SS_Combo.M_MinistryGroup_P.ToString();
				this.mintSelectListFieldWidth = mucWidth25;
				this.mstrCurrentListTypeDisplayText = "individual Ministry Group";
				this.mbytCurrentListType = 17;
			}
			else if (rdoListTypePersonAssignedP.Checked)
			{
				this.mstrCurrentComboBoxID = SS_Combo.M_PersonAssigned_P.ToString();
				this.mintSelectListFieldWidth = mucWidth25;
				this.mstrCurrentListTypeDisplayText = "individual Person Assigned";
				this.mbytCurrentListType = 18;
			}
			else
			{
				this.mstrCurrentComboBoxID = string.Empty;
				this.mintSelectListFieldWidth = 0;
				this.mstrCurrentListTypeDisplayText = string.Empty;
				this.mbytCurrentListType = 99;
			}
		}

		// Return 3 if the list name is a system value (a grade) and bTestSystemValues is set.
		// Return 2 if the list name exists in the Combo Option table and bTestComboOptionTable is set.
		// Return 1 if the list name is not found, 0 on error.
		private int IsListNameSystemValueOrDuplicate(string strListNameToTest, bool bTestSystemValues, bool bTestComboOptionTable)
		{
			// Stays 0 when an exception happens, and the catch returns 0.
			int intReturnValue = 0;

			try
			{
				bool bAMatchWasFound = false;
				StringBuilder sbSQL = new StringBuilder();
				string strTableName = string.Empty;
				string strListTable_ListField = string.Empty;
				string strListTable_CategoryField = string.Empty;

				SS_UI.SetListDBObjectNames(this.mbytCurrentListType, ref strTableName, ref strListTable_ListField, ref strListTable_CategoryField);

				using (OleDbConnection AcctConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					AcctConn.Open();
					OleDbCommand cmd = new OleDbCommand();
					cmd.Connection = AcctConn;

					if (bTestSystemValues)
					{
						// The system-value test applies only to the two grade types and to
						// non-empty names.
						if (mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_ChurchSchoolGrade | mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_SchoolGrade)
						{
							if ((strListNameToTest.Length > 0))
							{
								sbSQL.Clear();
								// IIF turns a null CodeNumber into 0, so only rows with a positive
								// code count as system values.
								sbSQL.Append("SELECT * FROM " + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + this.mstrCurrentComboBoxID + " AND " + SS_DB.F_ComboOption_DisplayText + " = @DisplayText AND IIF(" + SS_DB.F_ComboOption_CodeNumber + " IS NULL, 0, " + SS_DB.F_ComboOption_CodeNumber + ") > 0;");
								cmd.CommandText = sbSQL.ToString();
								cmd.Parameters.Clear();
								cmd.Parameters.AddWithValue("@DisplayText", strListNameToTest);
								using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
								{
									if (dr.HasRows)
									{
										intReturnValue = 3;
										bAMatchWasFound = true;
									}
								}
							}
						}
					}

					// The ComboOption test runs only when no system value was found and the caller
					// asked for it.
					if ((bAMatchWasFound == false & bTestComboOptionTable == true) && (strListNameToTest.Length > 0))
					{
						sbSQL.Clear();
						sbSQL.Append("SELECT * FROM " + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + this.mstrCurrentComboBoxID + " AND DisplayText = @DisplayText;");
						cmd.CommandText = sbSQL.ToString();
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@DisplayText", strListNameToTest);
						using (OleDbDataReader dr = cmd.ExecuteReader(CommandBehavior.Default))
						{
							if (dr.HasRows)
							{
								intReturnValue = 2;
								bAMatchWasFound = true;
							}
						}
					}
				}
				// An empty name falls through both tests and returns 1.
				if (bAMatchWasFound == false)
				{
					intReturnValue = 1;
				}
				return intReturnValue;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return 0;
			}
		}
		/// <summary>
		/// Works out from the action and filter radios which lists to show and which category to
		/// filter by, then fills lboLists. It calls GetSelectedListType first, so the shared type
		/// fields are current for the query.
		/// </summary>
		private void LoadLists()
		{
			try
			{
				this.GetSelectedListType();

				// 0 for InUse, 1 for NotInUse, 2 for Both.
				// Data entry additions force InUse = 0 .  Data entry edits allow all options same as docs.
				short siWhichLists = 0;
				string strCategory = string.Empty;
				// Add mode filters in-use lists by participation for activities or by the category
				// filter for other types. Its other filters ignore the category.
				if (rdoActionAddNames.Checked)
				{
					if (rdoShowInUse.Checked)
					{
						siWhichLists = (short)eShowLists.InUse;
						if (!rdoActionManageLists.Checked)
						{
							if (rdoListTypeActivity.Checked)
							{
								strCategory = cboParticipation.Text.Trim();
							}
							else
							{
								strCategory = cboCategoryFilter.Text.Trim();
							}
						}
					}
					else if (rdoShowNotInUse.Checked)
					{
						siWhichLists = (short)eShowLists.NotInUse;
						strCategory = string.Empty;
					}
					else if (rdoShowAll.Checked)
					{
						siWhichLists = (short)eShowLists.All;
						strCategory = string.Empty;
					}

				}
				else if (rdoActionEditNames.Checked)
				{
					// Edit mode always shows in-use lists and applies a category only for
					// activities.
					siWhichLists = (short)eShowLists.InUse;
					strCategory = (rdoListTypeActivity.Checked ? cboParticipation.Text.Trim() : string.Empty);
				}
				else if (rdoActionManageLists.Checked)
				{
					// Manage mode accepts any of the four filters and never passes a category.
					if (rdoShowInUse.Checked)
					{
						siWhichLists = (short)eShowLists.InUse;
					}
					else if (rdoShowNotInUse.Checked)
					{
						siWhichLists = (short)eShowLists.NotInUse;
					}
					else if (rdoShowAll.Checked)
					{
						siWhichLists = (short)eShowLists.All;
					}
					else if (rdoShowMissingFromComboBox.Checked)
					{
						siWhichLists = (short)eShowLists.MissingFromComboBox;
					}
				}

				// The fields above are updated even when the query is skipped.
				if (mbSkipListLoad == false)
				{
					string strError = string.Empty;
					if (!LoadNamesOfLists(ref  lboLists, this.mbytCurrentListType, strCategory, siWhichLists, ref strError))
					{
						if (strError.Length > 0)
						{
							SS_Messaging.DisplayMsg(strError, "A problem occurred...");
						}
					}
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				// Rethrows after logging, so the exception reaches the event that triggered the
				// load.
				throw;
			}
		}

		/// <summary>
		/// Fills lst with list names for bytListType using one of four queries chosen by
		/// siWhichLists. Names that are null or empty are skipped. Errors come back as false with
		/// text in strError, and the caller decides whether to show it. The NotInUse, All and
		/// MissingFromComboBox queries read mstrCurrentComboBoxID, not the argument.
		/// </summary>
		private bool LoadNamesOfLists(ref ListBox lst, byte bytListType, string strCategory, short siWhichLists, ref string strError)
		{
			try
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				string strWhereClause = string.Empty;
				string strTableName = string.Empty;
				string strListTable_ListField = string.Empty;
				string strListTable_CategoryField = string.Empty;

				// Set the table field names based on the List Type
				SS_UI.SetListDBObjectNames(bytListType, ref strTableName, ref strListTable_ListField, ref strListTable_CategoryField);

				// The category narrows only the in-use query. An empty category or the "all items"
				// sentinel means no filter.
				if (strCategory.Length > 0 && strCategory != SS_UI.Combo_AllItems)
				{
					strWhereClause = "(" + strListTable_CategoryField + " = " + SS_DB.QuoteIt(strCategory) + ")";
				}

				StringBuilder objSQL = new StringBuilder();

				switch (siWhichLists)
				{
					case (short)eShowLists.InUse:
						if (strWhereClause.Length > 0)
						{
							strWhereClause = " WHERE " + strWhereClause;
						}
						// In-use: distinct values actually stored in the list field of the data
						// table.
						objSQL.Append("SELECT DISTINCT " + strListTable_ListField + " AS ListItem FROM " + strTableName + strWhereClause + " ORDER BY " + strListTable_ListField + ";");
						break;
					case (short)eShowLists.NotInUse:
						// Not in use: ComboOption names for this combo id with no matching data
						// row. '' & field turns a null into an empty string, so nulls in the
						// subquery cannot make NOT IN match nothing.
						objSQL.Append("SELECT DISTINCT " + SS_DB.F_ComboOption_DisplayText + " AS ListItem FROM " + SS_DB.T_ComboOption + " WHERE (" + SS_DB.F_ComboOption_OptionID + " = " + mstrCurrentComboBoxID + ") " + " AND (" + SS_DB.F_ComboOption_DisplayText + " NOT IN " + "(SELECT TRIM('' & " + strListTable_ListField + ") FROM " + strTableName + "))" + " ORDER BY " + SS_DB.F_ComboOption_DisplayText + ";");
						break;
					case (short)eShowLists.All:
						// Both: every ComboOption name for this combo id, used or not.
						objSQL.Append("SELECT DISTINCT " + SS_DB.F_ComboOption_DisplayText + " AS ListItem FROM " + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + mstrCurrentComboBoxID + " ORDER BY " + SS_DB.F_ComboOption_DisplayText + ";");
						break;
					case (short)eShowLists.MissingFromComboBox:
						// Missing: values used in the data table that have no ComboOption row for
						// this combo id.
						objSQL.Append("SELECT DISTINCT " + strListTable_ListField + " AS ListItem FROM " + strTableName);
						objSQL.Append(" WHERE " + strListTable_ListField + " NOT IN (SELECT " + SS_DB.F_ComboOption_DisplayText + " AS ListItem FROM " + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + mstrCurrentComboBoxID + ")");
						objSQL.Append(" ORDER BY " + strListTable_ListField + ";");
						break;
				}

				using (System.Data.OleDb.OleDbConnection AcctConn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					AcctConn.Open();
					OleDbCommand objCmd = new OleDbCommand(objSQL.ToString(), AcctConn);
					System.Data.OleDb.OleDbDataReader objDr = objCmd.ExecuteReader(CommandBehavior.Default);
					objSQL.Clear();
					// The list is cleared only after the query has started, so a query that fails
					// leaves the earlier items in place.
					lst.Items.Clear();
					while (objDr.Read())
					{
						if (objDr.ConvertNullToString("ListItem").Length > 0)
						{
							lst.Items.Add((string)objDr["ListItem"]);
						}
					}
				}
				return true;
			}
			catch (Exception ex)
			{ 
				// The message is prefixed with the method name and shown by the caller.
				strError = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
				return false;
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Fills the selected pane with everyone currently on the list for edit mode. Households
		/// come from HouseholdAndContactSource_vw, shown as household name and head's first name.
		/// People come from People, named last-first-middle initial. KeyID and ValueText become the
		/// key and text of each item.
		/// </summary>
		public bool LoadThePeopleOrHHOnAList()
		{
			try
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				string strWhere = string.Empty;
				StringBuilder sbSQL = new StringBuilder();
				string strTableName = string.Empty;
				string strListTable_ListField = string.Empty;
				string strListTable_CategoryField = string.Empty;

				SS_UI.SetListDBObjectNames(this.mbytCurrentListType, ref strTableName, ref strListTable_ListField, ref strListTable_CategoryField);

				// Current list's category
				if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Activity)
				{
					// An activity with a participation value loads only the members with that
					// participation.
					if (this.mstrCurrentCategory.Length > 0)
					{
						strWhere = " AND (l." + strListTable_CategoryField + " = " + SS_DB.QuoteIt(this.mstrCurrentCategory) + ")";
					}
				}
				else
				{
					// Other types filter by category only when it is set and is not the "all
					// items" sentinel.
					if (this.mstrCurrentCategory.Length > 0 == true & this.mstrCurrentCategory != SS_UI.Combo_AllItems)
					{
						strWhere = " AND (l." + strListTable_CategoryField + " = " + SS_DB.QuoteIt(this.mstrCurrentCategory) + ")";
					}
				}

				if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_MinistryGroup | this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_PersonAssigned)
				{
					sbSQL.Append("SELECT h.HouseID AS KeyID, h.HouseholdName & ' - ' & HeadFirstName AS ValueText " + "FROM HouseholdAndContactSource_vw AS h " + "INNER JOIN " + strTableName + " AS l ON h.HouseID = l.HouseID WHERE l." + strListTable_ListField + " = " + SS_DB.QuoteIt(this.mstrCurrentListName) + strWhere + ";");
				}
				else
				{
					sbSQL.Append("SELECT p.PersonID AS KeyID, " + SS_DB.SQL_PersonNameLastFirstMI + " AS ValueText FROM People AS p INNER JOIN " + strTableName + " AS l ON p.PersonID = l.PersonID WHERE l." + strListTable_ListField + " = " + SS_DB.QuoteIt(this.mstrCurrentListName) + strWhere + ";");
				}
				string strSql = sbSQL.ToString();

				// Returns the loader's result, or false when an exception was reported.
				bool theFunctionReturnValue = SS_UI_DataGrid.LoadSSListBoxWithKeyValueItems(ref ctlSSSelected, ref strSql , MethodBase.GetCurrentMethod().Name);

				return theFunctionReturnValue;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Fills the possible pane with every person or household not on the current list, narrowed
		/// by the Who option. It then removes anything already in the selected pane.
		/// </summary>
		private bool LoadThePossiblePeopleOrHH()
		{
			try
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				string strWhere = string.Empty;
				// LoadWhoCombo sets index 1, so an item is selected. Its key picks the Who filter
				// below, and key 0 ("(everyone)") adds no filter.
				short intWho = (short)((SS_Data.SS_KeyValuePair)cboWho.SelectedItem).Key;

				string strDataTable = string.Empty;
				string strListTable_ListField = string.Empty;
				string strListTable_CategoryField = string.Empty;

				SS_UI.SetListDBObjectNames(this.mbytCurrentListType, ref strDataTable, ref strListTable_ListField, ref strListTable_CategoryField);

				// Current list's category
				if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Activity)
				{
					// Because the NOT EXISTS test includes the category, someone on the list under
					// another category still counts as possible. For example, on Choir with
					// category Present, a person listed on Choir as Experience appears in the
					// possible pane.
					if (this.mstrCurrentCategory.Length > 0)
					{
						strWhere = " AND (l." + strListTable_CategoryField + " = " + SS_DB.QuoteIt(this.mstrCurrentCategory) + ")";
					}
				}
				else
				{
					if (this.mstrCurrentCategory.Length > 0 == true & this.mstrCurrentCategory != SS_UI.Combo_AllItems)
					{
						strWhere = " AND (l." + strListTable_CategoryField + " = " + SS_DB.QuoteIt(this.mstrCurrentCategory) + ")";
					}
				}

				StringBuilder sbSQL = new StringBuilder();

				if (mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_MinistryGroup | mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_PersonAssigned)
				{
					// The household query checks the Households table for the current list.
					sbSQL.Append("SELECT h.HouseID AS KeyID, h.HouseholdName & ' - ' & HeadFirstName AS ValueText FROM HouseholdAndContactSource_vw AS h WHERE NOT EXISTS (SELECT HouseID FROM Households AS l WHERE l.HouseID = h.HouseID AND l." + strListTable_ListField + " = " + SS_DB.QuoteIt(this.mstrCurrentListName) + strWhere + ") ");
					// Household filters use EXISTS over People, so a household qualifies when any
					// one of its people matches. For example, under "Current members" a household
					// with one active member and one visitor is included.
					if (intWho == 9)
					{
						sbSQL.Append("AND EXISTS (SELECT HouseID FROM People AS p WHERE p.RemovedBy IS NULL AND p.HouseID = h.HouseID) ");
					}
					else if (intWho == 10)
					{
						sbSQL.Append("AND EXISTS (SELECT HouseID FROM People AS p WHERE p.IsMember = True AND p.RemovedBy IS NULL AND UCASE(p.ChurchParticipation) <> 'INACTIVE' AND p.HouseID = h.HouseID) ");
					}
					else if (intWho == 11)
					{
						sbSQL.Append("AND EXISTS (SELECT HouseID FROM People AS p WHERE p.IsMember = True AND p.RemovedBy IS NULL AND UCASE(p.ChurchParticipation) = 'INACTIVE' AND p.HouseID = h.HouseID) ");
					}
					else if (intWho == 12)
					{
						sbSQL.Append("AND EXISTS (SELECT HouseID FROM People AS p WHERE p.IsMember = True AND p.RemovedBy IS NOT NULL AND p.HouseID = h.HouseID) ");
					}
					else if (intWho == 13)
					{
						sbSQL.Append("AND EXISTS (SELECT HouseID FROM People AS p WHERE p.IsMember = True AND p.HouseID = h.HouseID) ");
					}
					else if (intWho == 14)
					{
						sbSQL.Append("AND EXISTS (SELECT HouseID FROM People AS p WHERE (TRIM('' & p.ChurchParticipation) IN " + this.mstrVisitorDefINClause + ") AND p.HouseID = h.HouseID) ");
					}
					else if (intWho == 15)
					{
						sbSQL.Append("AND EXISTS (SELECT HouseID FROM People AS p WHERE p.IsMember = False AND p.HouseID = h.HouseID) ");
					}
					else if (intWho == 1)
					{
						// Subgroup filter: at least one person in the household is in the subgroup
						// table.
						sbSQL.Append("AND EXISTS (SELECT HouseID FROM People AS p INNER JOIN " + this.mstrWho_SubgroupTempTableName + " AS s ON p.PersonID = s.PersonID WHERE p.HouseID = h.HouseID) ");
					}
					else if (intWho == 2)
					{
						string strListDataTable = string.Empty;
						string strListTable_ListFieldWho = string.Empty;
						string strListTable_CategoryFieldWho = string.Empty;

						SS_UI.SetListDBObjectNames(mbytWho_ListType, ref strListDataTable, ref strListTable_ListFieldWho, ref strListTable_CategoryFieldWho);

						// The Who list's type decides the join. Household-type lists match on
						// HouseID directly, and person lists match through the household's people.
						// The category condition is added only when that list type has a category
						// field.
						if (this.mbytWho_ListType == (byte)SS_UI.eSS_ListTypes.eHH_MinistryGroup | this.mbytWho_ListType == (byte)SS_UI.eSS_ListTypes.eHH_PersonAssigned)
						{
							sbSQL.Append("AND EXISTS (SELECT l.HouseID FROM " + strListDataTable + " AS l WHERE l." + strListTable_ListFieldWho + " = " + SS_DB.QuoteIt(this.mstrWho_ListName));
							if (strListTable_CategoryFieldWho.Length > 0)
							{
								sbSQL.Append(" AND l." + strListTable_CategoryFieldWho + " = " + SS_DB.QuoteIt(this.mstrWho_ListCategory));
							}
							sbSQL.Append(") ");
						}
						else
						{
							sbSQL.Append("AND EXISTS (SELECT HouseID FROM People AS p INNER JOIN " + strListDataTable + " AS l ON p.PersonID = l.PersonID WHERE p.HouseID = h.HouseID AND l." + strListTable_ListFieldWho + " = " + SS_DB.QuoteIt(this.mstrWho_ListName));
							if (strListTable_CategoryFieldWho.Length > 0)
							{
								sbSQL.Append(" AND l." + strListTable_CategoryFieldWho + " = " + SS_DB.QuoteIt(this.mstrWho_ListCategory));
							}
							sbSQL.Append(") ");
						}
					}
				}
				else
				{
					// Person queries alias People as p2 in the Who subqueries so that they can
					// refer to the outer row p.
					sbSQL.Append("SELECT p.PersonID AS KeyID, " + SS_DB.SQL_PersonNameLastFirstMI + " AS ValueText " + "FROM People AS p " + "WHERE NOT EXISTS (SELECT PersonID FROM " + strDataTable + " AS l WHERE l.PersonID = p.PersonID AND l." + strListTable_ListField + " = " + SS_DB.QuoteIt(this.mstrCurrentListName) + strWhere + ") ");

					if (intWho == 9)
					{
						sbSQL.Append("AND EXISTS (SELECT PersonID FROM People AS p2 WHERE p2.RemovedBy IS NULL AND p2.PersonID = p.PersonID) ");
					}
					else if (intWho == 10)
					{
						sbSQL.Append("AND EXISTS (SELECT PersonID FROM People AS p2 WHERE p2.IsMember = True AND p2.RemovedBy IS NULL AND UCASE(p2.ChurchParticipation) <> 'INACTIVE' AND p2.PersonID = p.PersonID) ");
					}
					else if (intWho == 11)
					{
						sbSQL.Append("AND EXISTS (SELECT PersonID FROM People AS p2 WHERE p2.IsMember = True AND p2.RemovedBy IS NULL AND UCASE(p2.ChurchParticipation) = 'INACTIVE' AND p2.PersonID = p.PersonID) ");
					}
					else if (intWho == 12)
					{
						sbSQL.Append("AND EXISTS (SELECT PersonID FROM People AS p2 WHERE p2.IsMember = True AND p2.RemovedBy IS NOT NULL AND p2.PersonID = p.PersonID) ");
					}
					else if (intWho == 13)
					{
						sbSQL.Append("AND EXISTS (SELECT PersonID FROM People AS p2 WHERE p2.IsMember = True AND p2.PersonID = p.PersonID) ");
					}
					else if (intWho == 14)
					{
						sbSQL.Append("AND EXISTS (SELECT PersonID FROM People AS p2 WHERE (TRIM('' & p2.ChurchParticipation) IN " + this.mstrVisitorDefINClause + ") AND p2.PersonID = p.PersonID) ");
					}
					else if (intWho == 15)
					{
						sbSQL.Append("AND EXISTS (SELECT PersonID FROM People AS p2 WHERE p2.IsMember = False AND p2.PersonID = p.PersonID) ");
					}
					else if (intWho == 1)
					{
						// Subgroup filter: the person's PersonID is in the subgroup table.
						sbSQL.Append("AND EXISTS (SELECT PersonID FROM " + this.mstrWho_SubgroupTempTableName + " AS s WHERE s.PersonID = p.PersonID) ");
					}
					else if (intWho == 2)
					{
						string strListDataTable = string.Empty;
						string strListTable_ListFieldWho = string.Empty;
						string strListTable_CategoryFieldWho = string.Empty;

						SS_UI.SetListDBObjectNames(this.mbytWho_ListType, ref strListDataTable, ref strListTable_ListFieldWho, ref strListTable_CategoryFieldWho);

						// A person passes a household-type Who list when their household is on it.
						if (this.mbytWho_ListType == (byte)SS_UI.eSS_ListTypes.eHH_MinistryGroup | this.mbytWho_ListType == (byte)SS_UI.eSS_ListTypes.eHH_PersonAssigned)
						{
							sbSQL.Append("AND EXISTS (SELECT p2.PersonID FROM " + strListDataTable + " AS l INNER JOIN " + SS_DB.T_People + " AS p2 ON l.HouseID = p2.HouseID WHERE l.HouseID = p.HouseID AND l." + strListTable_ListFieldWho + " = " + SS_DB.QuoteIt(this.mstrWho_ListName));
							if (strListTable_CategoryFieldWho.Length > 0)
							{
								sbSQL.Append(" AND l." + strListTable_CategoryFieldWho + " = " + SS_DB.QuoteIt(this.mstrWho_ListCategory));
							}
							sbSQL.Append(") ");
						}
						else
						{
							sbSQL.Append("AND EXISTS (SELECT PersonID FROM " + strListDataTable + " AS l WHERE l.PersonID = p.PersonID AND l." + strListTable_ListFieldWho + " = " + SS_DB.QuoteIt(this.mstrWho_ListName));
							if (strListTable_CategoryFieldWho.Length > 0)
							{
								sbSQL.Append(" AND l." + strListTable_CategoryFieldWho + " = " + SS_DB.QuoteIt(this.mstrWho_ListCategory));
							}
							sbSQL.Append(") ");
						}
					}
				}

				sbSQL.Append(";");

				string strSql = sbSQL.ToString();

				// Items already in the selected pane, such as entries under a different category
				// or earlier additions, are removed from the result by the deduplicate call below.
				bool theFunctionReturnValue = SS_UI_DataGrid.LoadSSListBoxWithKeyValueItems(ref ctlSSPossible, ref strSql , MethodBase.GetCurrentMethod().Name);

				// Some values already selected can slip through and need to be removed from the possible list.
				SS_UI_DataGrid.DeduplicateSSListBoxControl(ref ctlSSPossible, ref ctlSSSelected);

				return theFunctionReturnValue;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Fills cbo with the "all items" sentinel plus the category names for a list type. It
		/// fills cboAssignCategory at the same time with the "no items" sentinel plus the same
		/// names, and selects index 0 in both. Activities instead load both combos from the
		/// activity participation values.
		/// </summary>
		private bool LoadCategoriesForListType(ref ComboBox cbo, byte bytASTListType)
		{
			// Load the categories for the list type into a combo box

			try
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				string strComboID = string.Empty;

				// Each case other than activity only chooses the ComboOption id whose names are
				// loaded.
				switch (bytASTListType)
				{
					// Activity

					case (byte)SS_UI.eSS_ListTypes.eAST_Activity:
						SS_UI.LoadCombo_ActivityParticipation(ref cbo);
						SS_UI.LoadCombo_ActivityParticipation(ref cboAssignCategory);
						break;

					// Skill
					case (byte)SS_UI.eSS_ListTypes.eAST_Skill:
						strComboID = SS_Combo.AST_SkillCategory.ToString();
						break;

					// Training
					case (byte)SS_UI.eSS_ListTypes.eAST_Training:
						strComboID = SS_Combo.AST_TrainingCategory.ToString();
						break;

					// School grades
					case (byte)SS_UI.eSS_ListTypes.eHH_ChurchSchoolGrade:
						strComboID = SS_Combo.M_ChurchSchoolSection.ToString();
						break;
					case (byte)SS_UI.eSS_ListTypes.eHH_SchoolGrade:
						strComboID = SS_Combo.M_SchoolName.ToString();
						break;
					// Household
					case (byte)SS_UI.eSS_ListTypes.eHH_PersonAssigned:
						strComboID = SS_Combo.M_MinistryGroup_H.ToString();
						break;
					case (byte)SS_UI.eSS_ListTypes.eHH_MinistryGroup:
						strComboID = SS_Combo.M_PersonAssigned_H.ToString();
						break;

					// Person
					case (byte)SS_UI.eSS_ListTypes.eP_PersonAssigned:
						strComboID = SS_Combo.M_MinistryGroup_P.ToString();
						break;
					case (byte)SS_UI.eSS_ListTypes.eP_MinistryGroup:
						strComboID = SS_Combo.M_PersonAssigned_P.ToString();
						break;
					// An unknown type shows a message, loads nothing and still returns true.
					default:
						SS_Messaging.DisplayMsg("An error has occurred!  Invalid case encountered in " + System.Reflection.MethodBase.GetCurrentMethod().Name, "Error...");
						break;
				}

				if (strComboID.Length > 0)
				{
					using (System.Data.OleDb.OleDbConnection AcctConn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
					{
						StringBuilder objSQL = new StringBuilder();

						// cbo is cleared before the query runs, so an exception leaves it holding
						// only the sentinel.
						cbo.Items.Clear();
						cbo.Items.Add(SS_UI.Combo_AllItems);
						AcctConn.Open();
						objSQL.Append("SELECT " + SS_DB.F_ComboOption_DisplayText + " AS ListItem FROM " + SS_DB.T_ComboOption + " WHERE " + SS_DB.F_ComboOption_OptionID + " = " + strComboID + " ORDER BY " + SS_DB.F_ComboOption_DisplayText + ";");
						OleDbCommand objCmd = new OleDbCommand(objSQL.ToString(), AcctConn);
						using (OleDbDataReader objDr = objCmd.ExecuteReader(CommandBehavior.Default))
						{
							// cboAssignCategory is refilled here whichever combo was passed in, so
							// it always matches the most recently loaded list type.
							cboAssignCategory.Items.Clear();
							cboAssignCategory.Items.Add(SS_UI.Combo_NoItems);
							while (objDr.Read())
							{
								cbo.Items.Add(((string)(objDr["ListItem"])));
								cboAssignCategory.Items.Add(((string)(objDr["ListItem"])));
							}
						}
						// Index 0 selects the sentinels: "all items" for filtering and "no items"
						// for assigning.
						cbo.SelectedIndex = 0;
						cboAssignCategory.SelectedIndex = 0;
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Builds the Who filter choices. LoadThePossiblePeopleOrHH and ProcessWho read their keys,
		/// and keys 1 and 2 open selection windows. Selecting index 1 (key 9) raises
		/// SelectedIndexChanged. When called from SetUpUI during construction the combo is not yet
		/// visible, so the handler loads nothing.
		/// </summary>
		private void LoadWhoCombo()
		{
			try
			{
				cboWho.Items.Clear();
				cboWho.ValueMember = SS_Data.SS_KeyFieldName;
				cboWho.DisplayMember = SS_Data.SS_ValueFieldName;
				// Always leave (everyone) in position 0
				cboWho.Items.Add(new SS_Data.SS_KeyValuePair(0, "(everyone)"));
				// Key 9 is the default choice; see the SelectedIndex at the end.
				cboWho.Items.Add(new SS_Data.SS_KeyValuePair(9, "(everyone except removed)"));
				// Membership status
				cboWho.Items.Add(new SS_Data.SS_KeyValuePair(10, "Current members"));
				cboWho.Items.Add(new SS_Data.SS_KeyValuePair(11, "Inactive members"));
				cboWho.Items.Add(new SS_Data.SS_KeyValuePair(12, "Removed members"));
				cboWho.Items.Add(new SS_Data.SS_KeyValuePair(13, "All members"));
				cboWho.Items.Add(new SS_Data.SS_KeyValuePair(14, "Visitors"));
				cboWho.Items.Add(new SS_Data.SS_KeyValuePair(15, "All non-members"));
				// Selective options
				cboWho.Items.Add(new SS_Data.SS_KeyValuePair(1, "* For a subgroup"));
				cboWho.Items.Add(new SS_Data.SS_KeyValuePair(2, "* For a list or grade"));
				// Show people, but not removed 
				cboWho.SelectedIndex = 1;

			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		/// <summary>
		/// The Save button shows the save icon only while there are unsaved changes.
		/// </summary>
		private void SetDataChangedFlag(bool bValue)
		{
			if (bValue)
			{
				this.btnSave.Image = Properties.Resources.Save_16x;
				this.mbDataHasChanged = true;
			}
			else
			{
				this.btnSave.Image = null;
				this.mbDataHasChanged = false;
			}
		}

		/// <summary>
		/// Sets the first state of the form: view 1 showing, manage tools hidden, activity lists
		/// with the present participation loaded, both list boxes configured, the Who combo filled
		/// and the visitor IN clause read. Only when the first list load succeeds are the radio
		/// handlers forced and the list boxes configured.
		/// </summary>
		private void SetUpUI()
		{
			this.BackColor = Color.White;
			pnlView1.BackColor = Color.Transparent;
			pnlView1.Visible = true;
			pnlView2.BackColor = Color.Transparent;
			pnlView2.Visible = false;
			pnlListManagerCommands.Visible = false;
			rdoShowMissingFromComboBox.Visible = false;
			this.rdoListTypeChurchSchoolGrade.Text = SS_Project.Cls_Project.UDF_ChurchSchool;

			// Left/right columns
			string strError = string.Empty;
			// This first load passes the activity type and in-use filter explicitly, because the
			// shared type fields are not set yet. The in-use query does not read the combo id.
			if (!LoadNamesOfLists(ref lboLists, (byte)SS_UI.eSS_ListTypes.eAST_Activity, SS_Data.Membership_Activity_Present, (short)eShowLists.InUse, ref strError))
			{
				if (strError.Length > 0)
				{
					SS_Messaging.DisplayMsg(strError, "A problem occurred...");
				}
			}
			else
			{
				this.ShowCategoryAndParticipationFilters(true);
				this.EnableAssignedDateControls(false);
				this.btnSave.Visible = false;

				// Clear-then-set raises CheckedChanged on radios the designer already checked, so
				// their handlers load categories and lists.
				this.rdoListTypeActivity.Checked = false;
				this.rdoListTypeActivity.Checked = true;
				rdoShowInUse.Checked = false;
				rdoShowInUse.Checked = true;
				// The panes show ValueText and sort it. MultiSimple lets the Add all and Remove
				// all handlers highlight every item.
				this.ctlSSPossible.ListBoxControl.ValueMember = SS_Data.SS_KeyFieldName;
				this.ctlSSPossible.ListBoxControl.DisplayMember = SS_Data.SS_ValueFieldName;
				this.ctlSSPossible.ListBoxControl.Sorted = true;
				this.ctlSSPossible.ListBoxControl.SelectionMode = SelectionMode.MultiSimple;
				this.ctlSSSelected.ListBoxControl.ValueMember = SS_Data.SS_KeyFieldName;
				this.ctlSSSelected.ListBoxControl.DisplayMember = SS_Data.SS_ValueFieldName;
				this.ctlSSSelected.ListBoxControl.Sorted = true;
				this.ctlSSSelected.ListBoxControl.SelectionMode = SelectionMode.MultiSimple;

			}

			// Who combo
			this.LoadWhoCombo();

			// The visitor definition is read once per form instance.
			using (OleDbConnection AcctConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
			{
				AcctConn.Open();
				this.mstrVisitorDefINClause = SS_Project.Cls_Project.GetUserDefinedVisitorsDefinitionINClause(AcctConn);
			}

			// No changes are pending at start-up, so the Save icon is cleared.
			this.SetDataChangedFlag(false);
		}
		public void ShowCategoryAndParticipationFilters(bool bValue)
		{
			if (!rdoActionManageLists.Checked)
			{
				cboParticipation.Visible = false;
				lblCategoryFilter.Visible = false;
				cboCategoryFilter.Visible = false;
			}
			else if (rdoActionManageLists.Checked)
			{
				cboParticipation.Visible = false;
				lblCategoryFilter.Visible = false;
				cboCategoryFilter.Visible = false;
			}
			else if (bValue && !rdoListTypeActivity.Checked)
			{
				lblCategoryFilter.Visible = bValue;
				cboCategoryFilter.Visible = bValue;
			}
			else if (bValue && rdoListTypeActivity.Checked)
			{
				cboParticipation.Visible = bValue;
			}
			else 
			{
				cboParticipation.Visible = false;
				lblCategoryFilter.Visible = false;
				cboCategoryFilter.Visible = false;
			}
			// Processes pending messages so the visibility changes paint before the list query
			// that usually follows.
			Application.DoEvents();
		}
		/// <summary>
		/// The category filter is shown only in manage-lists mode, with the in-use filter and a
		/// list type other than activity.
		/// </summary>
		private void ShowListCategoryCombo()
		{
			if (!rdoActionManageLists.Checked)
			{
				lblCategoryFilter.Visible = false;
				cboCategoryFilter.Visible = false;
			}
			else if (rdoShowInUse.Checked == true && rdoListTypeActivity.Checked == false)
			{
				lblCategoryFilter.Visible = true;
				cboCategoryFilter.Visible = true;
			}
			else
			{
				lblCategoryFilter.Visible = false;
				cboCategoryFilter.Visible = false;
			}

			Application.DoEvents();
		}
		/// <summary>
		/// Handles the two Who options that need a selection window. A successful choice stores the
		/// new subgroup or list and clears the other option's state, so only one of them applies. A
		/// cancel with no earlier choice falls back to "(everyone)". A cancel after an earlier
		/// choice restores the combo.
		/// </summary>
		private void ProcessWho()
		{
			try
			{
				// Any other key needs no window, and the caller only reloads the possible pane.
				short intWho = (short)((SS_Data.SS_KeyValuePair)cboWho.SelectedItem).Key;
				if (intWho == 1)
				{
					string strDisplayCaption = string.Empty;

					// The form stays dimmed while the modal window is open.
					DimTheForm(true);

					// On success the subgroup id, caption and subgroup table name come back
					// through the ref arguments.
					if (SS_Reporting.ShowSubgroupSelectionWindow(this, ref mintWhoSubgroupID, ref strDisplayCaption, ref mstrWho_SubgroupTempTableName))
					{
						this.mstrWho_ListName = string.Empty;
						this.lblWhoDisplayText.Text = strDisplayCaption;
					}
					else
					{
						// Setting index 0 raises the handler again, which reloads with no filter.
						if (this.lblWhoDisplayText.Text.Length == 0)
						{
							this.cboWho.SelectedIndex = 0;
						}
						else
						{
							// mbWhoIsLoading stops the handler from reopening a window while the
							// combo is put back on the earlier choice.
							this.mbWhoIsLoading = true;
							SS_UI.SetWhoFilterSelectedIndex (ref cboWho, mintWhoSubgroupID, mstrWho_ListName, 0, 0, false);
							this.mbWhoIsLoading = false;

						}
					}
					DimTheForm(false);
				}
				else if (intWho == 2)
				{
					this.DimTheForm(true);
					// On success the list type, name and category come back through the ref
					// arguments.
					if (SS_Reporting.ShowListSelectionWindow(this, ref mbytWho_ListType, ref mstrWho_ListName, ref mstrWho_ListCategory))
					{
						// Clears the subgroup state so that only the list filter applies.
						this.mintWhoSubgroupID = 0;
						this.mstrWho_SubgroupTempTableName = string.Empty;
						this.lblWhoDisplayText.Text = SS_UI.CreateListDisplayCaption(mbytWho_ListType, mstrWho_ListName, mstrWho_ListCategory, true);
					}
					else
					{
						if (this.lblWhoDisplayText.Text.Length == 0)
						{
							this.cboWho.SelectedIndex = 0;
						}
						else
						{
							this.mbWhoIsLoading = true;
							SS_UI.SetWhoFilterSelectedIndex (ref cboWho, mintWhoSubgroupID, mstrWho_ListName, 0, 0, false);
							this.mbWhoIsLoading = false;
							
						}
					}
					this.DimTheForm(false);
				}
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}
		/// <summary>
		/// Runs one or both parameterized UPDATEs in a single transaction. The ComboOption update
		/// is limited to the current combo id, and the data-table update changes every row whose
		/// list field equals the old name. The audit entry is written after the commit, and false
		/// is returned when an exception was reported.
		/// </summary>
		private bool RenameList(string strOriginalListName, string strNewListName, bool bRenameComboOption, bool bRenameDataTable)
		{
			try
			{
				string strTableName = string.Empty;
				string strListTable_ListField = string.Empty;
				string strListTable_CategoryField = string.Empty;

				SS_UI.SetListDBObjectNames(this.mbytCurrentListType, ref strTableName, ref strListTable_ListField, ref strListTable_CategoryField);

				using (OleDbConnection AcctConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					AcctConn.Open();
					// Both updates commit together or not at all.
					OleDbTransaction trans = AcctConn.BeginTransaction();
					OleDbCommand objCommand = new OleDbCommand();
					objCommand.Connection = AcctConn;
					objCommand.Transaction = trans;
					objCommand.Connection = AcctConn;
					if (bRenameComboOption)
					{
						objCommand.CommandText = "UPDATE " + SS_DB.T_ComboOption + " SET " + SS_DB.F_ComboOption_DisplayText + " = @NewListName WHERE " + SS_DB.F_ComboOption_OptionID + " = " + this.mstrCurrentComboBoxID + " AND " + SS_DB.F_ComboOption_DisplayText + " = @OldListName;";
						objCommand.Parameters.Clear();
						objCommand.Parameters.AddWithValue("@NewListName", strNewListName);
						objCommand.Parameters.AddWithValue("@OldListName", strOriginalListName);
						objCommand.ExecuteNonQuery();
					}
					if (bRenameDataTable)
					{
						objCommand.CommandText = "UPDATE [" + strTableName + "] AS l SET l.[" + strListTable_ListField + "] = @NewListName WHERE l.[" + strListTable_ListField + "] = @OldListName;";
						objCommand.Parameters.Clear();
						objCommand.Parameters.AddWithValue("@NewListName", strNewListName);
						objCommand.Parameters.AddWithValue("@OldListName", strOriginalListName);
						objCommand.ExecuteNonQuery();
					}
					trans.Commit();
					trans.Dispose();
					SS_Security.InsertAuditLogEntry(AcctConn, SS_Security.gAuditLog_Membership, "List manager - renamed the " + this.mstrCurrentListTypeDisplayText + " " + SS_DB.QuoteIt(strOriginalListName) + " to " + SS_DB.QuoteIt(strNewListName), MethodBase.GetCurrentMethod().Name, null);
				}
				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
		}
		/// <summary>
		/// Clears the selected pane and the changed flag, then clicks Back. Because the flag is
		/// clear, btnNext_Click returns to view 1 without a prompt.
		/// </summary>
		private void ResetForNextListSelection()
		{
			this.ctlSSSelected.ListBoxControl.Items.Clear();
			this.SetDataChangedFlag(false);

			this.btnNext.PerformClick();
		}

		/// <summary>
		/// Makes an activity, skill or training list match the selected pane exactly. For example,
		/// with people 1, 2, 3 on the list and 2, 3, 4 selected, 1 is deleted and 4 is inserted
		/// with null dates. For activities 2 and 3 get their participation updated, and for skill
		/// and training no statement is run for them. Other list types return false.
		/// </summary>
		private bool UpdateASTList(string strActivityParticipation)
		{
			try
			{
				int intPersonID = 0;

				string strDisplayCaption = SS_UI_DataGrid.GetListTypeAuditLogCaption(this.mbytCurrentListType);

				if (!(this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Activity | this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Skill | this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Training))
				{
					return false;
				}
				using (OleDbConnection AcctConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					AcctConn.Open();
					StringBuilder sbSQL = new StringBuilder();
					string strDataTable = string.Empty;
					string strListTable_ListField = string.Empty;
					string strListTable_CategoryField = string.Empty;

					SS_UI.SetListDBObjectNames(this.mbytCurrentListType, ref strDataTable, ref strListTable_ListField, ref strListTable_CategoryField);

					// PersonIDs now on the list, read before the transaction starts.
					List<int> lstCurrentMissing = new List<int>();
					using (OleDbCommand objCommand = new OleDbCommand("SELECT PersonID FROM " + strDataTable + " WHERE " + strListTable_ListField + " = " + SS_DB.QuoteIt(this.mstrCurrentListName) + ";", AcctConn))
					{
						using (OleDbDataReader dr = objCommand.ExecuteReader(CommandBehavior.Default))
						{
							while (dr.Read())
							{
								lstCurrentMissing.Add((int)dr["PersonID"]);
							}
						}
					}

					List<SS_Data.SS_KeyValuePair> lstUserSelections = this.ctlSSSelected.ListBoxControl.Items.Cast<SS_Data.SS_KeyValuePair>().ToList();

					List<int> lstUserSelected_PersonID = new List<int>();
					for (int intUserSelections = 0; intUserSelections < lstUserSelections.Count; intUserSelections++)
					{
						lstUserSelected_PersonID.Add(lstUserSelections[intUserSelections].Key);
					}

					List<int> PersonID_ToRemove = new List<int>();
					// Except yields the current members who are not selected, with duplicates
					// removed.
					PersonID_ToRemove = lstCurrentMissing.Except(lstUserSelected_PersonID).ToList();

					// The deletes and the writes that follow share this transaction and commit
					// together.
					OleDbTransaction trans = AcctConn.BeginTransaction();
					// Delete the list entries that aren't in the kept records section
					using (OleDbCommand objCommand = new OleDbCommand())
					{
						objCommand.Transaction = trans;
						objCommand.Connection = AcctConn;

						for (int intUserMissingPersonID = 0; intUserMissingPersonID < PersonID_ToRemove.Count; intUserMissingPersonID++)
						{

							objCommand.CommandText = "DELETE * FROM " + strDataTable + " WHERE PersonID = " + PersonID_ToRemove[intUserMissingPersonID] + " AND " + strListTable_ListField + " = " + SS_DB.QuoteIt(this.mstrCurrentListName) + ";";
							objCommand.ExecuteNonQuery();
						}
					}

					using (OleDbCommand objCommand = new OleDbCommand())
					{
						objCommand.Transaction = trans;
						objCommand.Connection = AcctConn;

						bool bRowExists = false;
						// Each selected person is checked for an existing row on the list and then
						// updated or inserted.
						for (int intUserSelections = 0; intUserSelections < lstUserSelections.Count; intUserSelections++)
						{
							intPersonID = lstUserSelections[intUserSelections].Key;
							objCommand.CommandText = "SELECT PersonID FROM " + strDataTable + " WHERE PersonID = " + intPersonID + " AND " + strListTable_ListField + " = " + SS_DB.QuoteIt(this.mstrCurrentListName) + ";";
							OleDbDataReader dr = objCommand.ExecuteReader(CommandBehavior.SingleRow);
							bRowExists = dr.HasRows;
							dr.Close();

							sbSQL.Clear();
							// Only activities have anything to update, their participation. An
							// existing skill or training row leaves sbSQL empty.
							if (bRowExists == true)
							{
								// Perform an UPDATE, since the row already exists
								if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Activity)
								{
									sbSQL.Append("UPDATE " + strDataTable + " SET " + strListTable_CategoryField + " = " + SS_DB.QuoteItOrNullSQL(strActivityParticipation) + ", RevisionDateTime = NOW() " + "WHERE PersonID = " + intPersonID + " AND " + strListTable_ListField + " = " + SS_DB.QuoteIt(this.mstrCurrentListName) + ";");
								}
							}
							else
							{
								// Perform an INSERT
								sbSQL.Append("INSERT INTO " + strDataTable + " (PersonID, " + strListTable_ListField + ", " + strListTable_CategoryField + ", CreationDateTime, RevisionDateTime");
								if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Activity)
								{
									sbSQL.Append(", BeginDate, EndDate) ");
								}
								else if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Training)
								{
									sbSQL.Append(", DateCompleted) ");
								}
								else if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Skill)
								{
									sbSQL.Append(") ");
								}
								sbSQL.Append(" VALUES (" + intPersonID + ", " + SS_DB.QuoteItOrNullSQL(this.mstrCurrentListName) + ", " + SS_DB.QuoteItOrNullSQL(strActivityParticipation) + ", NOW(), NOW()");
								if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Activity)
								{
									sbSQL.Append(", NULL, NULL);");
								}
								else if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Training)
								{
									sbSQL.Append(", NULL);");
								}
								else if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Skill)
								{
									sbSQL.Append(");");
								}
							}
							// Empty statements, which come from existing skill or training rows,
							// are not executed.
							if (sbSQL.Length > 0)
							{
								objCommand.CommandText = sbSQL.ToString();
								objCommand.ExecuteNonQuery();
							}
						}
					}
					trans.Commit();
					trans.Dispose();
					// The audit text quotes the view 2 header label, not only the list name.
					SS_Security.InsertAuditLogEntry(AcctConn, SS_Security.gAuditLog_Membership, "List mass update - erased/replaced the " + strDisplayCaption + " " + SS_DB.QuoteIt(this.lblListName.Text), MethodBase.GetCurrentMethod().Name, null);
				}
				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
		}
		/// <summary>
		/// Makes a grade, ministry group or person-assigned list match the selection by setting the
		/// list field to NULL for everyone who has the list name, then writing the name back for
		/// each selected entry. For example, with A and B on the list and B and C selected, A and B
		/// are cleared, then B and C are set. Activity, skill and training types return false.
		/// </summary>
		private bool UpdateNonASTList(int intGradeNumber)
		{
			try
			{// Block to AST lists...
				// Those list types keep rows per person, and UpdateASTList handles them.
				if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Activity | this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Skill | this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eAST_Training)
				{
					return false;
				}

				string strDisplayCaption = SS_UI_DataGrid.GetListTypeAuditLogCaption(this.mbytCurrentListType);
				using (OleDbConnection AcctConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
				{
					AcctConn.Open();
					// The clearing and the assignments share one transaction, so the list is not
					// left half-replaced when the transaction is not committed.
					OleDbTransaction trans = AcctConn.BeginTransaction();
					StringBuilder sbSQL = new StringBuilder();
					string strTableName = string.Empty;
					string strListTable_ListField = string.Empty;
					string strListTable_CategoryField = string.Empty;

					SS_UI.SetListDBObjectNames(this.mbytCurrentListType, ref strTableName, ref strListTable_ListField, ref strListTable_CategoryField);

					using (OleDbCommand objCommand = new OleDbCommand())
					{
						objCommand.Transaction = trans;
						objCommand.Connection = AcctConn;

						List<SS_Data.SS_KeyValuePair> lstUserSelections = this.ctlSSSelected.ListBoxControl.Items.Cast<SS_Data.SS_KeyValuePair>().ToList();

						// First clear the list from everyone currently on it
						objCommand.CommandText = "UPDATE " + strTableName + " SET " + strListTable_ListField + " = NULL, RevisionDateTime = NOW() WHERE " + strListTable_ListField + " = " + SS_DB.QuoteIt(this.mstrCurrentListName) + ";";
						objCommand.ExecuteNonQuery();

						// Clear the category for grades
						if (mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_ChurchSchoolGrade | mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_SchoolGrade)
						{

							objCommand.CommandText = "UPDATE " + strTableName + " SET " + strListTable_CategoryField + " = 0 " + "WHERE " + strListTable_ListField + " = " + SS_DB.QuoteIt(this.mstrCurrentListName) + ";";
							objCommand.ExecuteNonQuery();
						}

						// Then add the selected records (People or Households)
						for (int intUserSelections = 0; intUserSelections < lstUserSelections.Count; intUserSelections++)
						{
							sbSQL.Clear();
							// For Church school grade and School grade
							int intPersonID = lstUserSelections[intUserSelections].Key;
							// Grades also rewrite the grade number found in btnSave_Click.
							if (mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_ChurchSchoolGrade | mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_SchoolGrade)
							{
								sbSQL.Append("UPDATE " + strTableName + " SET " + strListTable_ListField + " = " + SS_DB.QuoteItOrNullSQL(this.mstrCurrentListName) + ", ");
								if (mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_ChurchSchoolGrade)
								{
									sbSQL.Append("ChurchSchoolGradeNumber = " + intGradeNumber);
								}
								else if (mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_SchoolGrade)
								{
									sbSQL.Append("GradeNumber = " + intGradeNumber);
								}
								sbSQL.Append(", RevisionDateTime = NOW() WHERE PersonID = " + intPersonID + ";");
							}
							// Household
							else if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_MinistryGroup | this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eHH_PersonAssigned)
							{
								sbSQL.Append("UPDATE " + strTableName + " SET " + strListTable_ListField + " = " + SS_DB.QuoteItOrNullSQL(this.mstrCurrentListName) + ", RevisionDateTime = NOW() WHERE HouseID = " + intPersonID + ";");
							}
							// Person
							else if (this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eP_MinistryGroup | this.mbytCurrentListType == (byte)SS_UI.eSS_ListTypes.eP_PersonAssigned)
							{
								sbSQL.Append("UPDATE " + strTableName + " SET " + strListTable_ListField + " = " + SS_DB.QuoteItOrNullSQL(this.mstrCurrentListName) + ", RevisionDateTime = NOW() WHERE PersonID = " + intPersonID + ";");
							}

							objCommand.CommandText = sbSQL.ToString();
							objCommand.ExecuteNonQuery();
						}
					}
					// The audit entry is written after the commit.
					trans.Commit();
					trans.Dispose();
					SS_Security.InsertAuditLogEntry(AcctConn, SS_Security.gAuditLog_Membership, "List mass update - erased/replaced the " + strDisplayCaption + " " + SS_DB.QuoteIt(this.mstrCurrentListName), MethodBase.GetCurrentMethod().Name, null);
				}
				return true;
			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
				return false;
			}
		}
		/// <summary>
		/// True only when exactly one list is selected in lboLists.
		/// </summary>
		private bool ValidateDataSelection()
		{
			bool theFunctionReturnValue = true;
			if (this.lboLists.SelectedItems.Count != 1)
			{
				theFunctionReturnValue = false;
			}
			else
			{
				theFunctionReturnValue = true;
			}
			return theFunctionReturnValue;
		}
		/// <summary>
		/// CtlSSListBox exposes its inner list's double-click as ListBox_DoubleClick. Both panes
		/// share one handler, which tells them apart by Name.
		/// </summary>
		void WireUpEvents()
		{
			this.ctlSSPossible.ListBox_DoubleClick += this.DoListBox_DoubleClick;
			this.ctlSSSelected.ListBox_DoubleClick += this.DoListBox_DoubleClick;
		}

		#region " List manager "
		/// <summary>
		/// Changes the participation Present to Experience in the activity table, either for the
		/// selected activity or for every activity, after a confirmation. The message box is shown
		/// before the audit entry is written.
		/// </summary>
		private void btnChangeOK_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				System.Text.StringBuilder objSQL = new System.Text.StringBuilder();

				if (rdoPresentToExperience_One.Checked)
				{
					if (this.lboLists.SelectedItems.Count == 0)
					{
						SS_Messaging.DisplayInfoMsg("Please select an activity.", SS_Messaging.Msg_NoSelectionMade);
					}
					else
					{
						// The selected name is passed through SS_DB.QuoteIt here and then used
						// directly as the SQL literal in the UPDATE below.
						string strListItem = SS_DB.QuoteIt(lboLists.SelectedItems[0].ToString());
						string MsgA = "Do you want to set everyone with Present participation to Experience for the activity " + SS_DB.QuoteIt(strListItem) + "?";
						if (SS_Messaging.DisplaySanityCheckMsg(MsgA, "Are you sure...?", MessageBoxDefaultButton.Button2))
						{
							using (System.Data.OleDb.OleDbConnection AcctConn = new System.Data.OleDb.OleDbConnection(SS_Project.Cls_Project.DbConnString))
							{
								AcctConn.Open();
								// Only rows of this activity whose category is exactly 'Present'
								// are changed.
								objSQL.Append("UPDATE " + SS_DB.T_Activity + " SET " + SS_DB.F_Activity_Category + " = 'Experience' WHERE " + SS_DB.F_Activity_Name + " = " + strListItem + " AND " + SS_DB.F_Activity_Category + " = 'Present';");

								OleDbCommand objCommand = new OleDbCommand(objSQL.ToString(), AcctConn);
								objCommand.ExecuteNonQuery();
								SS_Messaging.DisplayInfoMsg("Finished!", "Change Present to Experience...");
								SS_Security.InsertAuditLogEntry(AcctConn, SS_Security.gAuditLog_Membership, "List manager - set Present to Experience for the activity " + SS_DB.QuoteIt(strListItem), MethodBase.GetCurrentMethod().Name, null);
							}
						}
					}
				}
				else if (rdoPresentToExperience_All.Checked)
				{
					const string MsgA = "Do you want to set everyone with Present participation to Experience for the ALL activities in Shepherd's Staff?";
					if (SS_Messaging.DisplaySanityCheckMsg(MsgA, "Are you sure...?", MessageBoxDefaultButton.Button2))
					{
						using (OleDbConnection AcctConn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
						{
							AcctConn.Open();
							// Without a name condition, every 'Present' row in the activity table
							// is changed.
							objSQL.Append("UPDATE " + SS_DB.T_Activity + " SET " + SS_DB.F_Activity_Category + " = 'Experience' WHERE " + SS_DB.F_Activity_Category + " = 'Present';");

							OleDbCommand objCommand = new OleDbCommand(objSQL.ToString(), AcctConn);
							objCommand.ExecuteNonQuery();
							SS_Messaging.DisplayInfoMsg("Finished!", "Change Present to Experience...");
							SS_Security.InsertAuditLogEntry(AcctConn, SS_Security.gAuditLog_Membership, "List manager - set Present to Experience for ALL activities", MethodBase.GetCurrentMethod().Name, null);
						}
					}
				}

			}
			catch (Exception ex)
			{
				SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
			}
		}

		#endregion
	}

}
