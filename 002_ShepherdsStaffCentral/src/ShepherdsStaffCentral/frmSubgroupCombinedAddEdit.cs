/*
 * Runs a dialog that adds, edits or copies a combined subgroup: a name, a category and a
 * description, plus a start-with subgroup and up to four more subgroups, each marked to add or
 * remove its people. The constructor calls SetupUI, which fills the combos, loads the record into
 * mclsSubgroup (or defaults for an add) and shows it through DisplayData, while mbIsDisplayingData
 * keeps control events from flagging changes. Each toggle button keeps its add, remove or none
 * state as a string in its Tag, and SaveSubgroupData reads that Tag rather than the image. Save
 * runs ValidateSubgroupData and then SaveSubgroupData, which rebuilds one detail record, inserts
 * or updates it, and writes an audit log entry.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
	public partial class frmSubgroupCombinedAddEdit : Form
	{

		/// <summary>
		/// Lets the caller read the record's ID after the dialog closes; btnSave_Click refreshes it
		/// from the saved object only when both validation and saving succeed.
		/// </summary>
		public int SubgroupID
		{
			get { return mintSubgroupID; }
		}

		#region User-defined constants and variables

		#region Constants

		/// <summary>
		/// Button states are stored in each button's Tag as decimal strings made with ToString("d")
		/// ("0", "1" or "3"), and every state check compares those strings.
		/// </summary>
		private enum eSelectedImage
		{
			Plus = 0,
			Minus = 1,
			None = 3
		}

		/// <summary>
		/// Tooltip texts that ToggleButtonImage and SetupUI assign to the four subgroup buttons.
		/// </summary>
		const string mucToolTipAddSubgroup = "Add the people in this subgroup";
		const string mucToolTipSubtractSubgroup = "Remove the people in this subgroup";
		const string mucToolTipNoSelection = "Add or remove the people in a subgroup";

		#endregion

		#region Shared member variables

		/// <summary>
		/// Starts as the ID passed to the constructor; copy mode resets it to 0, and a successful
		/// save replaces it with the stored record's ID.
		/// </summary>
		private int mintSubgroupID;                  // Primary key ID
		/// <summary>
		/// 0 adds, 1 edits and 2 copies; SetupUI turns copy mode into 0 after loading, so
		/// SaveSubgroupData inserts the copy as a new record.
		/// </summary>
		private short msiAddEditMode;               // Add, Copy/add, Edit
		private string mstrUserID = string.Empty;    // User requesting the add/edit
		/// <summary>
		/// Set only through SetDataChangedFlag; btnCancel_Click reads it to decide whether to
		/// confirm discarding.
		/// </summary>
		private bool mbDataHasChanged;              // A flag to trigger saving data
		/// <summary>
		/// Flipped on each category edit-button click, so successive clicks alternate between
		/// dimming and restoring the form.
		/// </summary>
		private bool mbDimTheForm;                  // A flag for dimming a form
		/// <summary>
		/// While true, SetDataChangedFlag ignores every call, so filling controls from stored data
		/// does not count as a user change.
		/// </summary>
		private bool mbIsDisplayingData;            // A flag to not mark data as changed
		private bool mbIsSystemAdministrator;       // Yet another flag
		private bool mbIsMembershipSupervisor;      // Yet another yet another flag
		private bool mbIsAttendanceSupervisor;      // ..."
		private bool mbIsContributionsSupervisor;   // ..."

		/// <summary>
		/// Holds the record being edited; DisplayData reads it, SaveSubgroupData writes the form's
		/// values back into it before the insert or update.
		/// </summary>
		private SS_Subgroups.Cls_Subgroup mclsSubgroup = new SS_Subgroups.Cls_Subgroup();

		private Int16[] msiSelectedImage = new Int16[ 4 ];

		#endregion

		#endregion

		#region Main entry point

		/// <summary>
		/// Field values are stored before InitializeComponent and SetupUI run, because SetupUI
		/// reads the ID, user and role flags while the form is being built.
		/// </summary>
		public frmSubgroupCombinedAddEdit( string strUserID,
										   short siAddEditMode, int intSubgroupID,
										   bool bIsSysAdmin,
										   bool bIsMembSupervisor,
										   bool bIsAttSupervisor,
										   bool bIsContribSupervisor )
		{
			// The constructor receives the UserID, AddEdit mode and subgroup ID to work with

			mintSubgroupID = intSubgroupID;
			msiAddEditMode = siAddEditMode;
			mbIsSystemAdministrator = bIsSysAdmin;
			mbIsMembershipSupervisor = bIsMembSupervisor;
			mbIsAttendanceSupervisor = bIsAttSupervisor;
			mbIsContributionsSupervisor = bIsContribSupervisor;

			mstrUserID = strUserID;

			// Controls must exist before the combo events are attached and before SetupUI touches
			// them.
			InitializeComponent();

			// Attach methods to combo events

			cboSubgroupCategory.ComboBox_TextChanged += DoComboBox_TextChanged;
			// The edit button dims or restores the form; text changes in the category combo mark
			// the data as changed.
			cboSubgroupCategory.ComboBox_EditButtonClicked += DoCombo_EditButtonClicked;

			// Perform add, change or copy setup

			SetupUI( siAddEditMode );
		}

		#endregion

		#region Form Event Procedures

		/// <summary>
		/// btnCancel already carries DialogResult.Cancel, so without unsaved changes the form
		/// simply closes; setting None here keeps it open when the user declines to discard.
		/// </summary>
		private void btnCancel_Click( object sender, EventArgs e )
		{
			// Ask the user to cancel if there are unsaved changes
			if( mbDataHasChanged )
			{
				if( SS_Messaging.DoYouWantToDiscardChanges() )
				{
					DialogResult = System.Windows.Forms.DialogResult.Cancel;
				}
				else
				{
					DialogResult = System.Windows.Forms.DialogResult.None;
				}
			}
		}

		/// <summary>
		/// The &amp;&amp; means SaveSubgroupData runs only after validation passes; on a false from
		/// either step the form stays open with its input intact.
		/// </summary>
		private void btnSave_Click( object sender, EventArgs e )
		{
			// Attempt to store the data

			if( ValidateSubgroupData() && SaveSubgroupData() )
			{
				// The data was saved

				mintSubgroupID = mclsSubgroup.SubgroupID;

				// Setting DialogResult closes the modal dialog with OK, after SubgroupID already
				// holds the saved record's ID.
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		/// <summary>
		/// The four button handlers share ToggleButtonImage, each passing its own button and combo
		/// pair.
		/// </summary>
		private void btnSubgroup1_Click( object sender, EventArgs e )
		{
			ToggleButtonImage( ref btnSubgroup1, ref cboSubgroup1 );
		}

		private void btnSubgroup2_Click( object sender, EventArgs e )
		{
			ToggleButtonImage( ref btnSubgroup2, ref cboSubgroup2 );
		}

		private void btnSubgroup3_Click( object sender, EventArgs e )
		{
			ToggleButtonImage( ref btnSubgroup3, ref cboSubgroup3 );
		}

		private void btnSubgroup4_Click( object sender, EventArgs e )
		{
			ToggleButtonImage( ref btnSubgroup4, ref cboSubgroup4 );
		}

		/// <summary>
		/// Every combo and text change marks the data as changed; SetDataChangedFlag drops the mark
		/// while DisplayData is filling controls.
		/// </summary>
		private void cboStartWithSubgroup_SelectedIndexChanged( object sender, EventArgs e )
		{
			SetDataChangedFlag( true );
		}

		private void cboSubgroup1_SelectedIndexChanged( object sender, EventArgs e )
		{
			SetDataChangedFlag( true );
		}

		private void cboSubgroup2_SelectedIndexChanged( object sender, EventArgs e )
		{
			SetDataChangedFlag( true );
		}

		private void cboSubgroup3_SelectedIndexChanged( object sender, EventArgs e )
		{
			SetDataChangedFlag( true );
		}

		private void cboSubgroup4_SelectedIndexChanged( object sender, EventArgs e )
		{
			SetDataChangedFlag( true );
		}

		private void txtSubgroupName_TextChanged( object sender, EventArgs e )
		{
			SetDataChangedFlag( true );
		}

		private void txtSubgroupDescription_TextChanged( object sender, EventArgs e )
		{
			SetDataChangedFlag( true );
		}

		#endregion

		#region Custom Methods

		/// <summary>
		/// Public so it can be attached to the category combo's edit-button event in the
		/// constructor.
		/// </summary>
		public void DoCombo_EditButtonClicked( object sender, EventArgs e )
		{
			// A combo select button was clicked, so dim or reset the form
			try
			{
				mbDimTheForm = !mbDimTheForm;
				DimTheForm( mbDimTheForm );
			}
			catch( Exception ex )
			{
				SS_ErrorHandling.ProcessError( this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty );
			}
		}

		/// <summary>
		/// The sender is cast to CtlSSComboList; a sender of another type throws, and the error
		/// handler below reports it.
		/// </summary>
		public void DoComboBox_TextChanged( object sender, EventArgs e )
		{
			// A combobox's text portion has changed
			try
			{
				// Matching by control Name picks out the category combo from any other combo list
				// sharing this handler.
				if( ( (CtlSSComboList)sender ).Name == cboSubgroupCategory.Name )
				{
					// It's the category combo a user did something with, so flag data as changed

					SetDataChangedFlag( true );
				}
			}
			catch( Exception ex )
			{
				SS_ErrorHandling.ProcessError( this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty );
			}
		}

		/// <summary>
		/// Layout is suspended while every top-level control is passed to SS_UI.DimControl, which
		/// decides for each control whether it changes.
		/// </summary>
		private void DimTheForm( bool bDimIt )
		{
			// Dim or reset the form
			try
			{
				this.SuspendLayout();

				foreach( Control ctl in this.Controls )
				{
					// See if the control wants to be dimmed

					SS_UI.DimControl( ctl, bDimIt );
				}

				// WhiteSmoke marks the dimmed state; White matches the designer's normal
				// background.
				if( bDimIt )
				{
					// Dim the form itself

					this.BackColor = System.Drawing.Color.WhiteSmoke;
				}
				else
				{
					// Reset the form

					this.BackColor = System.Drawing.Color.White;
				}

				this.ResumeLayout();
			}
			catch( Exception ex )
			{
				SS_ErrorHandling.ProcessError( this, ex,
											   string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty );
			}
		}

		/// <summary>
		/// Every button is first reset to the none state so a missing or empty detail still leaves
		/// a valid Tag for ToggleButtonImage and SaveSubgroupData to read.
		/// </summary>
		private void DisplayData()
		{
			// Display the data on screen
			try
			{
				// Don't let screen events flag data as changed

				mbIsDisplayingData = true;

				// Display the data on screen

				txtSubgroupName.Text = mclsSubgroup.SubgroupName;
				// Category is set through ComboBoxText, the same property SaveSubgroupData reads
				// back.
				cboSubgroupCategory.ComboBoxText = mclsSubgroup.SubgroupCategory;
				txtSubgroupDescription.Text = mclsSubgroup.SubgroupDescription;

				btnSubgroup1.Image = global::ShepherdsStaffCentral.Properties.Resources.NoSelection_16x_blue;
				btnSubgroup1.Tag = eSelectedImage.None.ToString( "d" );

				btnSubgroup2.Image = global::ShepherdsStaffCentral.Properties.Resources.NoSelection_16x_blue;
				btnSubgroup2.Tag = eSelectedImage.None.ToString( "d" );

				btnSubgroup3.Image = global::ShepherdsStaffCentral.Properties.Resources.NoSelection_16x_blue;
				btnSubgroup3.Tag = eSelectedImage.None.ToString( "d" );

				btnSubgroup4.Image = global::ShepherdsStaffCentral.Properties.Resources.NoSelection_16x_blue;
				btnSubgroup4.Tag = eSelectedImage.None.ToString( "d" );

				// Detail is shown only when exactly one record exists; with zero or several, the
				// combos keep no selection and the buttons stay at none.
				if( mclsSubgroup.mlstCombinedSubgroupDetail.Count == 1 )
				{
					// Found details

					SS_Subgroups.Cls_SubgroupCombinedDetail clsSubgroupCombinedDetail = mclsSubgroup.mlstCombinedSubgroupDetail[ 0 ];

					// Do combo boxes

					if( clsSubgroupCombinedDetail.StartWithSubgroupID > 0 )
					{
						// An ID of 0 or less means the slot is unused, so its combo is left
						// without a selection.
						SS_Subgroups.FindSubgroupInComboBox( ref cboStartWithSubgroup, clsSubgroupCombinedDetail.StartWithSubgroupID );
					}

					if( clsSubgroupCombinedDetail.Subgroup1ID > 0 )
					{
						SS_Subgroups.FindSubgroupInComboBox( ref cboSubgroup1, clsSubgroupCombinedDetail.Subgroup1ID );
						// Runs after the lookup so DisplayData_ButtonImage can tell from
						// SelectedIndex whether the stored ID was found among the combo's items.
						DisplayData_ButtonImage( ref btnSubgroup1, clsSubgroupCombinedDetail.Subgroup1Action, ref cboSubgroup1 );
					}

					if( clsSubgroupCombinedDetail.Subgroup2ID > 0 )
					{
						SS_Subgroups.FindSubgroupInComboBox( ref cboSubgroup2, clsSubgroupCombinedDetail.Subgroup2ID );
						DisplayData_ButtonImage( ref btnSubgroup2, clsSubgroupCombinedDetail.Subgroup2Action, ref cboSubgroup2 );
					}

					if( clsSubgroupCombinedDetail.Subgroup3ID > 0 )
					{
						SS_Subgroups.FindSubgroupInComboBox( ref cboSubgroup3, clsSubgroupCombinedDetail.Subgroup3ID );
						DisplayData_ButtonImage( ref btnSubgroup3, clsSubgroupCombinedDetail.Subgroup3Action, ref cboSubgroup3 );
					}

					if( clsSubgroupCombinedDetail.Subgroup4ID > 0 )
					{
						SS_Subgroups.FindSubgroupInComboBox( ref cboSubgroup4, clsSubgroupCombinedDetail.Subgroup4ID );
						DisplayData_ButtonImage( ref btnSubgroup4, clsSubgroupCombinedDetail.Subgroup4Action, ref cboSubgroup4 );
					}
				}
			}
			catch( Exception ex )
			{
				SS_ErrorHandling.ProcessError( this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty );
			}
			finally
			{
				// Cleared in finally so later user edits are flagged even if displaying the data
				// threw.
				mbIsDisplayingData = false;
			}
		}

		/// <summary>
		/// Returns false without reading when the ID is 0 or less, and also after a reported error;
		/// SetupUI ignores the result, so the form then shows the defaults of a fresh object.
		/// </summary>
		private bool LoadData( int intSubgroupID )
		{
			// Load subgroup details
			try
			{
				if( intSubgroupID > 0 )
				{
					using( OleDbConnection odbConn = new OleDbConnection( SS_Project.Cls_Project.DbConnString ) )
					{
						// Open the connection

						odbConn.Open();

						// DB_Read fills mclsSubgroup, including its combined detail list, inside
						// the using block so the connection is closed afterwards.
						mclsSubgroup.DB_Read( in odbConn, intSubgroupID );
					}

					return true;
				}
				else
				{
					return false;
				}
			}
			catch( Exception ex )
			{
				SS_ErrorHandling.ProcessError( this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty );
				return false;
			}
		}

		/// <summary>
		/// Used only in add mode; marks the new record as a combined subgroup before it is saved.
		/// </summary>
		private void LoadDefaultData()
		{
			// Call this procedure to load default data when you are adding a new record

			mclsSubgroup.InitializeClassMembers();

			mclsSubgroup.SubgroupType = SS_Subgroups.gSubgroupType_Combined;

		}

		/// <summary>
		/// The start-with combo is filled from the database, and combos 1-4 are then filled from
		/// it, so all five offer the same subgroup list.
		/// </summary>
		private void LoadComboBoxes()
		{
			// Load all combo boxes
			try
			{
				using( OleDbConnection odbConn = new OleDbConnection( SS_Project.Cls_Project.DbConnString ) )
				{
					// Open the connection

					odbConn.Open();

					// Populate the categories combo

					cboSubgroupCategory.PopulateComboOptions( in odbConn,
															  true,
															  null,
															  0
															);
				}

				// Items are cleared before loading, and Sorted is set so each combo keeps its
				// entries in display-name order as they are added.
				cboStartWithSubgroup.Items.Clear();
				cboStartWithSubgroup.Sorted = true;
				cboStartWithSubgroup.ValueMember = nameof( SS_Subgroups.Cls_SubgroupHeader.SubgroupID );
				cboStartWithSubgroup.DisplayMember = nameof( SS_Subgroups.Cls_SubgroupHeader.SubgroupDisplayName );

				cboSubgroup1.Items.Clear();
				cboSubgroup1.Sorted = true;
				cboSubgroup1.ValueMember = nameof( SS_Subgroups.Cls_SubgroupHeader.SubgroupID );
				cboSubgroup1.DisplayMember = nameof( SS_Subgroups.Cls_SubgroupHeader.SubgroupDisplayName );

				cboSubgroup2.Items.Clear();
				cboSubgroup2.Sorted = true;
				cboSubgroup2.ValueMember = nameof( SS_Subgroups.Cls_SubgroupHeader.SubgroupID );
				cboSubgroup2.DisplayMember = nameof( SS_Subgroups.Cls_SubgroupHeader.SubgroupDisplayName );

				cboSubgroup3.Items.Clear();
				cboSubgroup3.Sorted = true;
				cboSubgroup3.ValueMember = nameof( SS_Subgroups.Cls_SubgroupHeader.SubgroupID );
				cboSubgroup3.DisplayMember = nameof( SS_Subgroups.Cls_SubgroupHeader.SubgroupDisplayName );

				cboSubgroup4.Items.Clear();
				cboSubgroup4.Sorted = true;
				cboSubgroup4.ValueMember = nameof( SS_Subgroups.Cls_SubgroupHeader.SubgroupID );
				cboSubgroup4.DisplayMember = nameof( SS_Subgroups.Cls_SubgroupHeader.SubgroupDisplayName );

				// The list is limited to dynamic or static subgroups and to what this user's roles
				// allow, so a combined subgroup is not offered as a building block here.
				SS_Subgroups.LoadCombo_Subgroups( ref cboStartWithSubgroup,
												  mstrUserID,
												  mbIsSystemAdministrator, mbIsMembershipSupervisor, mbIsAttendanceSupervisor, mbIsContributionsSupervisor,
												  SS_Subgroups.gSubgroupType_DynamicOrStatic );

				// Load 1-4 by creating deep copies of the start-with combo's items

				foreach( SS_Subgroups.Cls_SubgroupHeader clsSubgroup in cboStartWithSubgroup.Items )
				{
					// Each combo gets its own copy of every header, so the four combos hold
					// separate objects rather than sharing the start-with combo's items.
					SS_Subgroups.Cls_SubgroupHeader clsNewSubgroup1 = new SS_Subgroups.Cls_SubgroupHeader();
					clsSubgroup.CreateDeepCopy( in clsNewSubgroup1 );
					cboSubgroup1.Items.Add( clsNewSubgroup1 );
					clsNewSubgroup1.Dispose();

					SS_Subgroups.Cls_SubgroupHeader clsNewSubgroup2 = new SS_Subgroups.Cls_SubgroupHeader();
					clsSubgroup.CreateDeepCopy( in clsNewSubgroup2 );
					cboSubgroup2.Items.Add( clsNewSubgroup2 );
					clsNewSubgroup2.Dispose();

					SS_Subgroups.Cls_SubgroupHeader clsNewSubgroup3 = new SS_Subgroups.Cls_SubgroupHeader();
					clsSubgroup.CreateDeepCopy( in clsNewSubgroup3 );
					cboSubgroup3.Items.Add( clsNewSubgroup3 );
					clsNewSubgroup3.Dispose();

					SS_Subgroups.Cls_SubgroupHeader clsNewSubgroup4 = new SS_Subgroups.Cls_SubgroupHeader();
					clsSubgroup.CreateDeepCopy( in clsNewSubgroup4 );
					cboSubgroup4.Items.Add( clsNewSubgroup4 );
					clsNewSubgroup4.Dispose();
				}
			}
			catch( Exception ex )
			{
				SS_ErrorHandling.ProcessError( this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty );
			}
		}

		/// <summary>
		/// Writes the form's values into mclsSubgroup, replaces its detail list with a single
		/// rebuilt record, and stores it with an insert or an update depending on msiAddEditMode.
		/// </summary>
		private bool SaveSubgroupData()
		{
			// Save data
			try
			{
				// Display an hourglass while the work gets done

				Cursor.Current = Cursors.WaitCursor;

				// Assume the transaction will succeed

				bool bRetVal = true;

				// Update the class object with data from this form

				mclsSubgroup.SubgroupName = txtSubgroupName.Text;
				mclsSubgroup.SubgroupCategory = cboSubgroupCategory.ComboBoxText;
				mclsSubgroup.SubgroupDescription = txtSubgroupDescription.Text;

				// Clear the class's subgroup detail list and make new ones

				mclsSubgroup.mlstCombinedSubgroupDetail.Clear();

				// A fresh detail object leaves any unselected slot at ID 0 and action 0.
				SS_Subgroups.Cls_SubgroupCombinedDetail clsSubgroupCombinedDetail = new SS_Subgroups.Cls_SubgroupCombinedDetail();

				if( cboStartWithSubgroup.SelectedIndex > -1 )
				{
					// The header's SubgroupID is the stored value; the combo holds
					// SS_Subgroups.Cls_SubgroupHeader objects put there by LoadComboBoxes.
					clsSubgroupCombinedDetail.StartWithSubgroupID = ( (SS_Subgroups.Cls_SubgroupHeader)cboStartWithSubgroup.SelectedItem ).SubgroupID;
				}

				// Action 1 includes the subgroup's people, action 2 excludes them

				if( cboSubgroup1.SelectedIndex > -1 )
				{
					clsSubgroupCombinedDetail.Subgroup1ID = ( (SS_Subgroups.Cls_SubgroupHeader)cboSubgroup1.SelectedItem ).SubgroupID;
					// Only a Plus Tag saves action 1; any other Tag, including None, saves action
					// 2.
					clsSubgroupCombinedDetail.Subgroup1Action = ( btnSubgroup1.Tag.ToString() == eSelectedImage.Plus.ToString( "d" ) ) ? (byte)1 : (byte)2;
				}

				if( cboSubgroup2.SelectedIndex > -1 )
				{
					clsSubgroupCombinedDetail.Subgroup2ID = ( (SS_Subgroups.Cls_SubgroupHeader)cboSubgroup2.SelectedItem ).SubgroupID;
					clsSubgroupCombinedDetail.Subgroup2Action = ( btnSubgroup2.Tag.ToString() == eSelectedImage.Plus.ToString( "d" ) ) ? (byte)1 : (byte)2;
				}

				if( cboSubgroup3.SelectedIndex > -1 )
				{
					clsSubgroupCombinedDetail.Subgroup3ID = ( (SS_Subgroups.Cls_SubgroupHeader)cboSubgroup3.SelectedItem ).SubgroupID;
					clsSubgroupCombinedDetail.Subgroup3Action = ( btnSubgroup3.Tag.ToString() == eSelectedImage.Plus.ToString( "d" ) ) ? (byte)1 : (byte)2;
				}

				if( cboSubgroup4.SelectedIndex > -1 )
				{
					clsSubgroupCombinedDetail.Subgroup4ID = ( (SS_Subgroups.Cls_SubgroupHeader)cboSubgroup4.SelectedItem ).SubgroupID;
					clsSubgroupCombinedDetail.Subgroup4Action = ( btnSubgroup4.Tag.ToString() == eSelectedImage.Plus.ToString( "d" ) ) ? (byte)1 : (byte)2;
				}

				// Resolve any skipped combo boxes

				if( clsSubgroupCombinedDetail.Subgroup4ID > 0 && clsSubgroupCombinedDetail.Subgroup3ID == 0 )
				{
					clsSubgroupCombinedDetail.Subgroup3ID = clsSubgroupCombinedDetail.Subgroup4ID;
					clsSubgroupCombinedDetail.Subgroup3Action = clsSubgroupCombinedDetail.Subgroup4Action;

					clsSubgroupCombinedDetail.Subgroup4ID = 0;
					clsSubgroupCombinedDetail.Subgroup4Action = 0;
				}

				if( clsSubgroupCombinedDetail.Subgroup3ID > 0 && clsSubgroupCombinedDetail.Subgroup2ID == 0 )
				{
					clsSubgroupCombinedDetail.Subgroup2ID = clsSubgroupCombinedDetail.Subgroup3ID;
					clsSubgroupCombinedDetail.Subgroup2Action = clsSubgroupCombinedDetail.Subgroup3Action;

					clsSubgroupCombinedDetail.Subgroup3ID = 0;
					clsSubgroupCombinedDetail.Subgroup3Action = 0;
				}

				if( clsSubgroupCombinedDetail.Subgroup2ID > 0 && clsSubgroupCombinedDetail.Subgroup1ID == 0 )
				{
					clsSubgroupCombinedDetail.Subgroup1ID = clsSubgroupCombinedDetail.Subgroup2ID;
					clsSubgroupCombinedDetail.Subgroup1Action = clsSubgroupCombinedDetail.Subgroup2Action;

					clsSubgroupCombinedDetail.Subgroup2ID = 0;
					clsSubgroupCombinedDetail.Subgroup2Action = 0;
				}

				// The list now holds exactly one detail, which matches the Count == 1 test
				// DisplayData uses when the record is reopened.
				mclsSubgroup.mlstCombinedSubgroupDetail.Add( clsSubgroupCombinedDetail );

				using( OleDbConnection odbConn = new OleDbConnection( SS_Project.Cls_Project.DbConnString ) )
				{
					// Open the connection

					odbConn.Open();

					// Save the data

					if( msiAddEditMode == 0 )
					{
						// Add mode

						bRetVal = mclsSubgroup.DB_Insert( in odbConn );
					}
					else if( msiAddEditMode == 1 )
					{
						// Edit mode

						bRetVal = mclsSubgroup.DB_Update( in odbConn );
					}

					// mintSubgroupID is refreshed from the saved record only in btnSave_Click
					// after this returns, so the log text carries the value held before the save.
					string strLogAction = SS_Data.GetAuditLogAction( msiAddEditMode ) + " Combined subgroup " + SS_DB.QuoteIt( txtSubgroupName.Text ) + " (ID " + mintSubgroupID.ToString() + ")";

					// The audit entry is written on the same connection after the insert or
					// update, whatever bRetVal holds.
					SS_Security.InsertAuditLogEntry( in odbConn, SS_Security.gAuditLog_Subgroups, strLogAction, MethodInfo.GetCurrentMethod().Name );
				}

				return bRetVal;
			}
			catch( Exception ex )
			{
				SS_ErrorHandling.ProcessError( this, ex,
											   string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty );
				// Any exception is reported and returns false, so btnSave_Click leaves the dialog
				// open.
				return false;
			}
			finally
			{
				// Resets the hourglass set at the start whether saving succeeded or threw.
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Marking shows image 0 of imageList1 on the Save button; clearing removes the image; both
		/// are skipped while DisplayData is running.
		/// </summary>
		private void SetDataChangedFlag( bool bValue )
		{
			// Set a flag to indicate whether some data on the form has changed
			if( !mbIsDisplayingData )
			{
				// Mark as data changed, so you can prompt upon closing without saving

				if( bValue )
				{
					btnSave.ImageIndex = 0;
					mbDataHasChanged = true;
				}
				else
				{
					btnSave.ImageIndex = -1;
					mbDataHasChanged = false;
				}
			}
		}

		/// <summary>
		/// Enables the combo and shows the stored action only when the earlier lookup selected an
		/// item; otherwise the combo is disabled and the button shows none.
		/// </summary>
		private void DisplayData_ButtonImage( ref CtlSSButton btn, byte bytAction, ref ComboBox cbo )
		{
			// Set the button image & cbo status based on the stored data

			if( cbo.SelectedIndex >= 0 )
			{
				// An existing is requested.  Enable the combo and show its position

				cbo.Enabled = true;

				// Action 1 shows Plus and action 2 shows Minus, the same codes SaveSubgroupData
				// writes; any other value falls back to none.
				switch( bytAction )
				{
					case 1:
						// Include the subgroup's people

						btn.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_16x;
						btn.Tag = eSelectedImage.Plus.ToString( "d" );
						break;

					case 2:
						// Exclude the subgroup's people

						btn.Image = global::ShepherdsStaffCentral.Properties.Resources.Subtract_16x;
						btn.Tag = eSelectedImage.Minus.ToString( "d" );
						break;

					default:
						btn.Image = global::ShepherdsStaffCentral.Properties.Resources.NoSelection_16x_blue;
						btn.Tag = eSelectedImage.None.ToString( "d" );
						break;
				}
			}
			else
			{
				// No instruction was requested, so disable the combo

				cbo.Enabled = false;
				btn.Image = global::ShepherdsStaffCentral.Properties.Resources.NoSelection_16x_blue;
				btn.Tag = eSelectedImage.None.ToString( "d" );
			}
		}

		/// <summary>
		/// Order matters: the combos must be filled before LoadData and DisplayData, since
		/// DisplayData selects stored subgroups by searching the combo items.
		/// </summary>
		private void SetupUI( short siAddEditMode )
		{
			// Load combos & set button images

			cboSubgroupCategory.ComboID = SS_Combo.Subgroups_Category;
			// Same 40-character limit as the designer value and as the name box.
			cboSubgroupCategory.Text_MaxLength = 40;

			LoadComboBoxes();

			// Combos 1-4 start disabled; a button click in ToggleButtonImage or a stored selection
			// in DisplayData_ButtonImage enables them.
			cboSubgroup1.Enabled = false;
			cboSubgroup2.Enabled = false;
			cboSubgroup3.Enabled = false;
			cboSubgroup4.Enabled = false;

			toolTip1.SetToolTip( btnSubgroup1, mucToolTipNoSelection );
			toolTip1.SetToolTip( btnSubgroup2, mucToolTipNoSelection );
			toolTip1.SetToolTip( btnSubgroup3, mucToolTipNoSelection );
			toolTip1.SetToolTip( btnSubgroup4, mucToolTipNoSelection );

			// Perform add, change or copy setup actions

			if( siAddEditMode == 0 )
			{
				// Add mode

				this.Text = "Add a new combined subgroup";

				txtSubgroupName.Text = string.Empty;
				txtSubgroupDescription.Text = string.Empty;
				cboSubgroupCategory.ComboBoxControl.Text = string.Empty;

				LoadDefaultData();
			}
			else if( siAddEditMode == 1 )
			{
				// Edit mode

				this.Text = "Change a combined subgroup";

				// Edit mode keeps msiAddEditMode at 1, so SaveSubgroupData updates the loaded
				// record.
				LoadData( mintSubgroupID );
			}
			else if( siAddEditMode == 2 )
			{
				// Copy & add mode

				this.Text = "Copy a combined subgroup";

				LoadData( mintSubgroupID );

				// After loading the source record, clearing the ID and switching to add mode makes
				// the save insert a new record.
				mintSubgroupID = 0;
				msiAddEditMode = 0;
			}

			// Runs in every mode, so the four buttons get their Tags even in add mode.
			DisplayData();

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Cycles the button through none, Plus, Minus and back to none; each Tag test compares the
		/// stored enum string.
		/// </summary>
		private void ToggleButtonImage( ref CtlSSButton btn, ref ComboBox cbo )
		{
			// Toggle images for no action, add & subtract

			try
			{
				if( btn.Tag.ToString() == eSelectedImage.None.ToString( "d" ) )
				{
					btn.Image = global::ShepherdsStaffCentral.Properties.Resources.Add_16x;
					btn.Tag = eSelectedImage.Plus.ToString( "d" );
					toolTip1.SetToolTip( btn, mucToolTipAddSubgroup );
					cbo.Enabled = true;
				}
				else if( btn.Tag.ToString() == eSelectedImage.Plus.ToString( "d" ) )
				{
					btn.Image = global::ShepherdsStaffCentral.Properties.Resources.Subtract_16x;
					btn.Tag = eSelectedImage.Minus.ToString( "d" );
					toolTip1.SetToolTip( btn, mucToolTipSubtractSubgroup );
					cbo.Enabled = true;
				}
				else if( btn.Tag.ToString() == eSelectedImage.Minus.ToString( "d" ) )
				{
					btn.Image = global::ShepherdsStaffCentral.Properties.Resources.NoSelection_16x_blue;
					btn.Tag = eSelectedImage.None.ToString( "d" );
					toolTip1.SetToolTip( btn, mucToolTipNoSelection );
					// Returning to none clears the combo's selection, so SaveSubgroupData sees
					// SelectedIndex -1 and leaves that slot empty.
					cbo.SelectedIndex = -1;
					cbo.Enabled = false;
				}

				// See if it's time to flag data as changed

				SetDataChangedFlag( true );
			}
			catch( Exception ex )
			{
				SS_ErrorHandling.ProcessError( this, ex, string.Empty, MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty );
			}
		}

		/// <summary>
		/// Trims the three text inputs in place, then requires a name and a start-with subgroup;
		/// only the first failing check is reported and focused. Subgroups 1-4 are optional.
		/// </summary>
		private bool ValidateSubgroupData()
		{
			// Validate subgroup data
			try
			{
				bool bRetVal = true;

				// Trim user inputs

				txtSubgroupName.Text = txtSubgroupName.Text.Trim();
				cboSubgroupCategory.ComboBoxText = cboSubgroupCategory.ComboBoxText.Trim();
				txtSubgroupDescription.Text = txtSubgroupDescription.Text.Trim();

				if( txtSubgroupName.Text.Length == 0 )
				{
					bRetVal = false;
					SS_Messaging.DisplayInfoMsg( "Please enter a name for this subgroup.", SS_Messaging.Msg_RequiredInfoMissing );
					txtSubgroupName.Focus();
				}
				else if( cboStartWithSubgroup.SelectedIndex == -1 )
				{
					bRetVal = false;
					SS_Messaging.DisplayInfoMsg( "Please select a starting subgroup.", SS_Messaging.Msg_RequiredInfoMissing );
					cboStartWithSubgroup.Focus();
				}

				return bRetVal;
			}
			catch( Exception ex )
			{
				SS_ErrorHandling.ProcessError( this, ex,
											   string.Empty,
											   MethodInfo.GetCurrentMethod().DeclaringType.Name, MethodInfo.GetCurrentMethod().Name, 0, string.Empty );
				return false;
			}
		}

		private void btnHelp_Click( object sender, EventArgs e )
		{
			// Opens the help topic named by this help ID; false is passed through to
			// SS_Help.LaunchHelp.
			SS_Help.LaunchHelp( SS_Help.WebHelpID_Subgroups_StaticAddEdit, false );
		}

		private void frmSubgroupCombinedAddEdit_KeyPress( object sender, KeyPressEventArgs e )
		{
			// SS_UI.IgnoreKeystroke decides from the key pressed whether to mark the keystroke as
			// handled.
			e.Handled = SS_UI.IgnoreKeystroke( e );
		}

		/// <summary>
		/// Setup runs in the constructor through SetupUI, so this Load handler has nothing to do.
		/// </summary>
		private void frmSubgroupCombinedAddEdit_Load( object sender, EventArgs e )
		{

		}

		#endregion

	}

}
