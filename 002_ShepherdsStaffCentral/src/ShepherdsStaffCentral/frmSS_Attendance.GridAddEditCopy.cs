/*
 * Handles the Add, Copy, Edit and Add-to-favorites buttons raised by the attendance form's grid
 * controls, plus saving a report favorite and sizing the favorites panel. Each grid handler casts
 * the sender to CtlSSDataGrid, reads the current row's record ID and display position, then
 * switches on DataGridID to open the matching modal dialog. When that dialog reports a change, the
 * handler reloads the same grid with a record ID and the earlier row position so the selection can
 * be put back. The grid handlers dim the form while they run, undim it in finally, and pass any
 * exception to SS_ErrorHandling.ProcessError. Batch entry shares form state:
 * mclsFormSettings.Setting1 remembers the last entry method (1 Basic, 2 Advanced), and an in-use
 * flag is set on the batch before its entry dialog opens and cleared after it closes.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ShepherdsStaffCentral {
	public partial class frmSS_Attendance :Form {

		//----------------------------------------------------------------------

		#region Events.



		public void DoGridAdd_ButtonClicked (object sender ,EventArgs e) {

			// The form is dimmed before anything else; the finally block undims it even when a
			// dialog or database call throws.
			try {

				//----------------
				this.DimTheForm (true);
				//----------------
				CtlSSDataGrid SDG = (CtlSSDataGrid)sender;
				// The row position is captured before any dialog opens, so the reload can return
				// the user to the same place in the grid.
				int PreviousSelectedRow = SDG.GetCurrentRowDisplayPosition ();

				// Grids whose case only breaks have no Add action, so clicking Add on them does
				// nothing.
				switch (SDG.DataGridID) {

					case (short)CtlSSDataGrid.DataGridIDs.AttByBatch : {
						bool UseBasicBatchEntryForm = false;
						// A saved Setting1 of "1" opens the event selector in Basic mode; any
						// other value, including "2" or an unset setting, passes false.
						if (this.mclsFormSettings.Setting1 == ((byte)1).ToString ()) {
							UseBasicBatchEntryForm = true;
						}
						using (frmA_BatchEventSelection SS = new frmA_BatchEventSelection (UseBasicBatchEntryForm)) {

							//-------------------
							SS_UI.CenterFormToParent (SS ,this);
							//-------------------
							SS.ShowDialog (this);
							int SelectedEventID = SS.SelectedEventID;
							string SelectedEventName = SS.SelectedEventName;
							string SelectedEventDate = SS.SelectedEventDate;
							// The selector can change the entry method, and its choice replaces
							// the saved one for the rest of this handler.
							UseBasicBatchEntryForm = SS.BatchEntryMethod;

							// All three checks must pass: the dialog returned OK, a positive event
							// ID was picked, and the date text passes IsDate. Otherwise no batch
							// is created and the grid is left unchanged.
							if ((SS.DialogResult == DialogResult.OK) && (SelectedEventID > 0) && SelectedEventDate.IsDate ()) {

								// The selector is closed before the database work; the enclosing
								// using still disposes it once the block ends.
								SS.Close ();
								// One open connection serves the header insert, the in-use flags,
								// the audit entry and the grid reload.
								using (OleDbConnection CN = new OleDbConnection (SS_Project.Cls_Project.DbConnString)) {
									CN.Open ();
									int NewBatchHeaderID = 0;
									// The header is filled only with event, date and current user
									// before DB_Insert.
									using (Cls_AttendanceBatchHeader dvmAttBH = new Cls_AttendanceBatchHeader ()) {
										dvmAttBH.InitializeClassMembers ();
										dvmAttBH.EventID = SelectedEventID;
										dvmAttBH.EventDate = Convert.ToDateTime (SelectedEventDate);
										dvmAttBH.UserID = SS_UserInfo.Cls_UserDetail.UserID;
										dvmAttBH.DB_Insert (CN);
										// The new header's ID is read back by event ID and date
										// rather than taken from the insert call.
										NewBatchHeaderID = dvmAttBH.GetBatchHeaderID (CN ,SelectedEventID ,Convert.ToDateTime (SelectedEventDate));
									}
									// If the lookup yields 0, no entry form opens, no audit entry
									// is written and the grid is not reloaded.
									if (NewBatchHeaderID > 0) {
										//-----
										// Flag the record as being edited, to prevent others from editing:
										//-----
										this.Batches_SetInUseFlag (CN ,NewBatchHeaderID);
										// Setting1 is rewritten to the method actually used, so
										// the next batch, and the "(same as last time)" choice in
										// Edit, start from it.
										if (UseBasicBatchEntryForm) {
											this.mclsFormSettings.Setting1 = ((byte)1).ToString ();
											using (frmA_BatchEntryBasic frmBE = new frmA_BatchEntryBasic (NewBatchHeaderID)) {
												//-------------------
												SS_UI.CenterFormToParent (frmBE ,this);
												//-------------------
												frmBE.ShowDialog (this);
											}
										} else {
											this.mclsFormSettings.Setting1 = ((byte)2).ToString ();
											using (frmA_BatchEntryAdvanced frmBE = new frmA_BatchEntryAdvanced (NewBatchHeaderID)) {
												//-------------------
												SS_UI.CenterFormToParent (frmBE ,this);
												//-------------------
												frmBE.ShowDialog (this);
											}
										}
										// The entry dialogs are modal, so the flag stays set for
										// the whole entry session and is cleared only after the
										// dialog returns.
										this.Batches_ClearInUseFlag (CN ,NewBatchHeaderID);

										//-----
										// Insert an audit log entry:
										//-----
										string NewEntry = "Added batch " + NewBatchHeaderID;
										// The finished text reads like "Added batch 42 for <event
										// name> for <short date>, method = Basic".
										NewEntry = NewEntry + " for " + SelectedEventName;
										NewEntry = NewEntry + " for " + Convert.ToDateTime (SelectedEventDate).ToShortDateString ();
										NewEntry = NewEntry + ", method = " + (UseBasicBatchEntryForm ? "Basic" : "Advanced");
										// The method name is taken by reflection, so the log names
										// this handler as its source.
										SS_Security.InsertAuditLogEntry (CN ,SS_Security.gAuditLog_Attendance ,NewEntry ,MethodInfo.GetCurrentMethod ().Name);

										//-----
										// Refresh the grid:
										//-----
										this.LoadGrid_AttBatch (CN ,NewBatchHeaderID ,PreviousSelectedRow ,ref SDG);
									}
								}
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPerson : {
						// Arguments (0, 0) open the detail dialog for a new record. The grid
						// reloads only when HasDataChanged is true, using the dialog's RecordID so
						// the new row can be selected.
						using (frmA_AttendanceDetailAddEditCopy frmADAEC = new frmA_AttendanceDetailAddEditCopy (0 ,0)) {
							//-------------------
							SS_UI.CenterFormToParent (frmADAEC ,this);
							//-------------------
							frmADAEC.ShowDialog (this);
							if (frmADAEC.HasDataChanged) {
								//-----
								// Refresh the grid:
								//-----
								this.LoadGrid_AttDetail (frmADAEC.RecordID ,PreviousSelectedRow ,ref SDG);
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPersonByEvent : {
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPersonByType : {
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPersonByWeek : {
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPersonByYear : {
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByYear : {
						// The year summary dialog is judged by DialogResult.OK here, not
						// HasDataChanged, before the grid is reloaded with its new RecordID.
						using (frmA_YearSummaryAddEditCopy frmAYSAEC = new frmA_YearSummaryAddEditCopy (0 ,0)) {
							//-------------------
							SS_UI.CenterFormToParent (frmAYSAEC ,this);
							//-------------------
							frmAYSAEC.ShowDialog (this);
							if (frmAYSAEC.DialogResult == DialogResult.OK) {
								//-----
								// Refresh the grid:
								//-----
								this.LoadGrid_AttByYear (frmAYSAEC.RecordID ,PreviousSelectedRow ,ref SDG);
							}
						}
						break;
					}

					// This event dialog takes its mode first and the record ID second, the reverse
					// of the other dialogs; (0, 0) adds a new event.
					case (short)CtlSSDataGrid.DataGridIDs.Events : {
						using (frmA_EventAddEditCopy frmEAEC = new frmA_EventAddEditCopy (0 ,0)) {
							//-------------------
							SS_UI.CenterFormToParent (frmEAEC ,this);
							//-------------------
							frmEAEC.ShowDialog (this);
							if (frmEAEC.DialogResult == DialogResult.OK) {
								//-----
								// Refresh the grid:
								//-----
								this.LoadGrid_Events (frmEAEC.RecordID ,PreviousSelectedRow ,ref SDG);
								//-----
								// Refresh the "Event" filter:
								//-----
								using (OleDbConnection CN = new OleDbConnection (SS_Project.Cls_Project.DbConnString)) {
									CN.Open ();
									// A new event must also appear in the by-person-by-event
									// filter dropdown, so that combo is reloaded on a fresh
									// connection.
									SS_UI.LoadCombo_WithRecords (CN ,ref cboEventByPersonByEvent ,20 ,false);
								}
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.EventByDate : {
						using (frmA_EventSummaryByDateAddEditCopy frmESBDAEC = new frmA_EventSummaryByDateAddEditCopy (0 ,0)) {
							//-------------------
							SS_UI.CenterFormToParent (frmESBDAEC ,this);
							//-------------------
							frmESBDAEC.ShowDialog (this);
							if (frmESBDAEC.DialogResult == DialogResult.OK) {
								//-----
								// Refresh the grid:
								//-----
								this.LoadGrid_EventByDate (frmESBDAEC.RecordID ,PreviousSelectedRow ,ref SDG);
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.Legend : {
						break;
					}

					// Add on the enrollee grid opens the selected row's event in edit mode (1),
					// since enrollees are managed on the event form. The grid is then reloaded
					// with record ID 0.
					case (short)CtlSSDataGrid.DataGridIDs.EventEnrollees : {
						//
						// Code to simply bring up the Event Add/Edit form.
						//
						if (SDG.DataGridViewControl.SelectedRows.Count > 0) {
							// The cast needs the EventID cell to hold an int; any other value
							// throws InvalidCastException, which the catch block reports.
							int EventID = (int)SDG.DataGridViewControl.CurrentRow.Cells["EventID"].Value;
							using (frmA_EventAddEditCopy frmEAEC = new frmA_EventAddEditCopy(1, EventID)) {
								SS_UI.CenterFormToParent(frmEAEC, this);
								frmEAEC.ShowDialog(this);
								if (frmEAEC.DialogResult == DialogResult.OK) {
									this.LoadGrid_EventEnrollees(0, PreviousSelectedRow, ref SDG);
								}
							}
						} else {
							// With no selected row nothing opens; only this notice is shown.
							SS_Messaging.DisplayInfoMsg("To add/remove enrollees to/from an event, first select a row.", "No enrollee/event combination selected...");
						}
						break;
					}

				}

			} catch (Exception ex) {
				// Every handler in this region reports errors the same way, passing the form, its
				// type name and the method name.
				SS_ErrorHandling.ProcessError (((Form)this) ,ex ,string.Empty ,(MethodBase.GetCurrentMethod ().DeclaringType).Name ,(MethodBase.GetCurrentMethod ().Name) ,(int)0 ,string.Empty);
			} finally {
				//----------------
				this.DimTheForm (false);
				//----------------
			}

		}



		/// <summary>
		/// Saves the current grid's layout, search, filter and sort as a named favorite view for
		/// the current user and module.
		/// </summary>
		public void DoGridAddToFavorites_ButtonClicked (object sender ,EventArgs e) {

			// UV is declared outside the try but only assigned in the default case.
			SS_Favorites.Cls_UserView UV = null;

			try {

				//----------------
				this.DimTheForm (true);
				//----------------
				CtlSSDataGrid SDG = (CtlSSDataGrid)sender;
				// Grids that hide the favorites button are ignored, although the form is still
				// dimmed and undimmed.
				if (SDG.ShowAddToFavoritesButton) {

					//-------------
					// Specialized views:
					//-------------

					switch (SDG.DataGridID) {

						// The two explore-by-person grids store their own dropdowns, oldest-first
						// checkbox and search box, so a dedicated helper saves them instead of the
						// generic path.
						case (short)CtlSSDataGrid.DataGridIDs.AttByPersonByEvent: {
								//-------------
								this.AddGridViewToFav_AttExploreByPerson (ref this.grdAttByPersonByEvent ,ref this.cboEventByPersonByEvent ,ref this.cboWhoByPersonByEvent ,ref this.cboOccurrencesByPersonByEvent ,this.chkOldestFirstByPersonByEvent.Checked ,ref this.cboPatternByPersonByEvent ,ref this.txtSearchByPersonByEvent);
								//-------------
								break;
							}

						case (short)CtlSSDataGrid.DataGridIDs.AttByPersonByType: {
								//-------------
								this.AddGridViewToFav_AttExploreByPerson (ref this.grdAttByPersonByType ,ref this.cboTypeByPersonByType ,ref this.cboWhoByPersonByType ,ref this.cboOccurrencesByPersonByType ,this.chkOldestFirstByPersonByType.Checked ,ref this.cboPatternByPersonByType ,ref this.txtSearchByPersonByType);
								//-------------
								break;
							}

						// Every other grid is saved from the state the CtlSSDataGrid itself
						// exposes.
						default: {
								//-------------
								UV = new SS_Favorites.Cls_UserView();

								UV.UserID = SS_UserInfo.Cls_UserDetail.UserID;
								UV.ModuleID = this.mbytThisModuleID;
								UV.DataGridID = (short)(SDG.DataGridID);
								// The view is named "<today's short date> : <grid display name>",
								// which the rename prompt below lets the user change.
								UV.ViewName = System.DateTime.Today.ToShortDateString() + " : " + SDG.GridDisplayName;
								UV.DisplayOrder = 0;

								// Column widths and order, both search texts, the operator, both
								// serialized filters, the limit flag and the bound sort string
								// together describe the view; the report settings are not used for
								// grid views.
								UV.ColumnSettings = SDG.GetGridColumnWidthAndOrder ();
								UV.Search1Text = SDG.Search1Text.TrimSpacesOrNull ();
								UV.SearchOperatorID = (byte)(SDG.SearchOperatorID);
								UV.Search2Text = SDG.Search2Text.TrimSpacesOrNull ();
								UV.Filter1 = (SDG.SerializeFilter1 ()).TrimSpacesOrNull ();
								UV.Filter2 = (SDG.SerializeFilter2 ()).TrimSpacesOrNull ();
								UV.LimitIsEnabled = SDG.LimitIsEnabled;
								UV.SortOrder = (SDG.DataGridViewSource.Sort).TrimSpacesOrNull ();
								UV.ReportSetting1 = null;
								UV.ReportSetting2 = null;

								using (OleDbConnection CN = new OleDbConnection (SS_Project.Cls_Project.DbConnString)) {
									CN.Open ();
									// DB_Insert returns the new view ID; only a positive ID
									// triggers the listbox reload and the selection of the new
									// favorite.
									int UserViewID = UV.DB_Insert (CN ,true);
									if (UserViewID > 0) {
										UV.UserViewID = UserViewID;
										SS_Reporting.LoadListbox_UserViews (CN ,ref this.lboMyViews ,SS_UserInfo.Cls_UserDetail.UserID ,this.mbytThisModuleID ,false);
										this.lboMyViews.FindFavorite (UV.UserViewID);
									}
								}
							//-------------
							break;
							}

					}
					//-----

					if (this.lboMyViews.ListBoxControl.SelectedIndex > -1) {
						// Whichever path ran, a selected favorite is put into rename mode so the
						// user can replace the generated name. Nothing is renamed if no item is
						// selected.
						this.lboMyViews.RenameItem();
					}

				}

			} catch (Exception ex) {
				SS_ErrorHandling.ProcessError (((Form)this) ,ex ,string.Empty ,(MethodBase.GetCurrentMethod ().DeclaringType).Name ,(MethodBase.GetCurrentMethod ().Name) ,(int)0 ,string.Empty);
			} finally {
				//----------------
				this.DimTheForm (false);
				//----------------
			}

		}



		/// <summary>
		/// Copy opens each supported dialog in mode 2, seeded from the current row's record.
		/// </summary>
		public void DoGridCopy_ButtonClicked (object sender ,EventArgs e) {

			try {

				//----------------
				this.DimTheForm (true);
				//----------------
				CtlSSDataGrid SDG = (CtlSSDataGrid)sender;
				// A row without a record ID yields a value that is not positive, and every case
				// below then does nothing.
				int RecordID = SDG.GetCurrentRowRecordID ();
				int PreviousSelectedRow = SDG.GetCurrentRowDisplayPosition ();

				switch (SDG.DataGridID) {

					case (short)CtlSSDataGrid.DataGridIDs.AttByBatch : {
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPerson : {
						if (RecordID > 0) {
							using (frmA_AttendanceDetailAddEditCopy frmADAEC = new frmA_AttendanceDetailAddEditCopy (RecordID ,2)) {
								//-------------------
								SS_UI.CenterFormToParent (frmADAEC ,this);
								//-------------------
								frmADAEC.ShowDialog (this);
								// Copy checks DialogResult.OK, not HasDataChanged, before
								// reloading with the dialog's RecordID, which is the new copy.
								if (frmADAEC.DialogResult == DialogResult.OK) {
									//-----
									// Refresh the grid:
									//-----
									this.LoadGrid_AttDetail (frmADAEC.RecordID ,PreviousSelectedRow ,ref SDG);
								}
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPersonByEvent : {
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPersonByType : {
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPersonByWeek : {
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByYear : {
						if (RecordID > 0) {
							using (frmA_YearSummaryAddEditCopy frmAYSAEC = new frmA_YearSummaryAddEditCopy (RecordID ,2)) {
								//-------------------
								SS_UI.CenterFormToParent (frmAYSAEC ,this);
								//-------------------
								frmAYSAEC.ShowDialog (this);
								if (frmAYSAEC.DialogResult == DialogResult.OK) {
									//-----
									// Refresh the grid:
									//-----
									this.LoadGrid_AttByYear (frmAYSAEC.RecordID ,PreviousSelectedRow ,ref SDG);
								}
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.Events : {
						if (RecordID > 0) {
							// As in Add, the event dialog takes mode first; 2 copies the event
							// with ID RecordID.
							using (frmA_EventAddEditCopy frmEAEC = new frmA_EventAddEditCopy (2 ,RecordID)) {
								//-------------------
								SS_UI.CenterFormToParent (frmEAEC ,this);
								//-------------------
								frmEAEC.ShowDialog (this);
								if (frmEAEC.DialogResult == DialogResult.OK) {
									//-----
									// Refresh the grid:
									//-----
									this.LoadGrid_Events (RecordID ,PreviousSelectedRow ,ref SDG);
								}
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.EventByDate : {
						if (RecordID > 0) {
							using (frmA_EventSummaryByDateAddEditCopy frmESBDAEC = new frmA_EventSummaryByDateAddEditCopy (RecordID ,2)) {
								//-------------------
								SS_UI.CenterFormToParent (frmESBDAEC ,this);
								//-------------------
								frmESBDAEC.ShowDialog (this);
								if (frmESBDAEC.DialogResult == DialogResult.OK) {
									//-----
									// Refresh the grid:
									//-----
									this.LoadGrid_EventByDate (RecordID ,PreviousSelectedRow ,ref SDG);
								}
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.Legend : {
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.EventEnrollees : {
						break;
					}

				}

			} catch (Exception ex) {
				SS_ErrorHandling.ProcessError (((Form)this) ,ex ,string.Empty ,(MethodBase.GetCurrentMethod ().DeclaringType).Name ,(MethodBase.GetCurrentMethod ().Name) ,(int)0 ,string.Empty);
			} finally {
				//----------------
				this.DimTheForm (false);
				//----------------
			}

		}



		/// <summary>
		/// Edit opens each supported grid's record in mode 1, or a read-style summary view for the
		/// week and year grids, and reloads when data changed.
		/// </summary>
		public void DoGridEdit_ButtonClicked (object sender ,EventArgs e) {
			try {

				//----------------
				this.DimTheForm (true);
				//----------------
				CtlSSDataGrid SDG = (CtlSSDataGrid)sender;
				int RecordID = SDG.GetCurrentRowRecordID ();
				int PreviousSelectedRow = SDG.GetCurrentRowDisplayPosition ();

				switch (SDG.DataGridID) {

					case (short)CtlSSDataGrid.DataGridIDs.AttByBatch : {
						// Batch editing checks grdAttBatch directly and needs exactly one selected
						// row; zero or several rows show the "select a batch" message.
						if (grdAttBatch.DataGridViewControl.SelectedRows.Count == 1) {
							using (OleDbConnection CN = new OleDbConnection(SS_Project.Cls_Project.DbConnString)) {
								CN.Open();

								//-----
								// Verify that the batch isn't disabled (already in use):
								//-----
								string UserName = string.Empty;
								// A batch flagged by another session is not opened. The first two
								// attempts on the same batch show the in-use message; from the
								// third consecutive attempt on it, the user is offered an unlock
								// instead.
								if (this.Batches_IsBatchInUse(CN, RecordID, ref UserName)) {
									// Example: trying batch 7 after some other batch stores 7 with
									// counter 0 and shows the message; a second try makes it 1 and
									// shows it again; a third makes it 2 and offers the unlock.
									if (RecordID == this.mintLastAttemptedBatchID) {
										this.msiBatchInUseMessageCounter++;
									} else {
										this.mintLastAttemptedBatchID = RecordID;
										this.msiBatchInUseMessageCounter = 0;
									}
									if (this.msiBatchInUseMessageCounter <= 1) {
										this.DisplayBatchInUseMessage(UserName, "edited");
									} else {
										// The grid is reloaded only when the unlock prompt reports
										// the batch was unlocked, so its in-use display changes.
										if (this.DisplayBatchUnlockMessage(CN, RecordID, UserName, "editing")) {
											this.LoadGrid_AttBatch(CN, RecordID, PreviousSelectedRow, ref SDG);
										}
									}

								} else {
									bool MethodIsSpecified;
									byte EntryMethod;

									//-----
									// Ask which method should be used:
									//-----
									MethodIsSpecified = false;
									EntryMethod = 0;
									// A double-click edits without asking, leaving EntryMethod at
									// 0 ("same as last time"). The flag is reset so a later button
									// click asks again.
									if (SDG.DataGridWasDoubleClicked) {
										SDG.DataGridWasDoubleClicked = false;
										MethodIsSpecified = true;
									} else {

										// The option dialog lists keys 0, 1 and 2; the selected
										// item comes back as a KeyValuePair<byte, string> because
										// a BindingSource wraps the dictionary.
										using (frmU_SelectOption frmSDT = new frmU_SelectOption("Entry method", "", "", "")) {

											//-------------------
											SS_UI.CenterFormToParent(frmSDT, this.ParentForm);
											//-------------------

											Dictionary<byte, string> Entries = new Dictionary<byte, string>();
											Entries.Add(0, "(same as last time)");
											Entries.Add(1, "Basic");
											Entries.Add(2, "Advanced");

											frmSDT.ListBoxControl.DataSource = new BindingSource(Entries, null);
											frmSDT.ListBoxControl.ValueMember = "Key";
											frmSDT.ListBoxControl.DisplayMember = "Value";

											// Cancelling the chooser leaves MethodIsSpecified
											// false, so the batch is neither flagged nor opened.
											if (frmSDT.ShowDialog(this.ParentForm) == DialogResult.OK) {
												MethodIsSpecified = true;
												EntryMethod = (byte)(((KeyValuePair<byte, string>)(frmSDT.ListBoxControl.SelectedItem)).Key);
											}
										}
									}

									if (MethodIsSpecified) {
										//-----
										// Find out what method was used last time:
										//-----
										if (EntryMethod == 0) {
											// Choice 0 resolves to Basic unless Setting1 is
											// numeric and parses to 2. For example "2" gives
											// Advanced, while "1", an unset value or non-numeric
											// text give Basic.
											EntryMethod = 1;
											if (mclsFormSettings.Setting1.IsNumeric()) {
												if (byte.Parse(mclsFormSettings.Setting1) == 2) {
													EntryMethod = 2;
												}
											}
										}

										//-----
										// Flag the record as being edited, to prevent others from editing:
										//-----
										this.Batches_SetInUseFlag(CN, RecordID);

										// After resolving, EntryMethod is only 1 or 2, so exactly
										// one entry form opens.
										if (EntryMethod == 1) {
											this.mclsFormSettings.Setting1 = ((byte)1).ToString();
											using (frmA_BatchEntryBasic frmBE = new frmA_BatchEntryBasic(RecordID)) {
												//-------------------
												SS_UI.CenterFormToParent(frmBE, this);
												//-------------------
												frmBE.ShowDialog(this);
											}

										} else if (EntryMethod == 2) {
											this.mclsFormSettings.Setting1 = ((byte)2).ToString();
											using (frmA_BatchEntryAdvanced frmBE = new frmA_BatchEntryAdvanced(RecordID)) {
												//-------------------
												SS_UI.CenterFormToParent(frmBE, this);
												//-------------------
												frmBE.ShowDialog(this);
											}
										}
										// Cleared only after the modal entry form closes, so other
										// users see the batch as in use for the whole session.
										this.Batches_ClearInUseFlag(CN, RecordID);

										//-----
										// Insert an audit log entry:
										//-----
										string NewEntry = "Edited batch " + RecordID;
										// The audit text uses the selected row's display text,
										// such as "Edited batch 7 for <row text>, method =
										// Advanced".
										NewEntry = NewEntry + " for " + SDG.GetCurrentRowDisplayText();
										NewEntry = NewEntry + ", method = " + (EntryMethod == 1 ? "Basic" : "Advanced");
										SS_Security.InsertAuditLogEntry(CN, SS_Security.gAuditLog_Attendance, NewEntry, MethodInfo.GetCurrentMethod().Name);

										//-----
										// Refresh the grid:
										//-----
										this.LoadGrid_AttBatch(CN, RecordID, PreviousSelectedRow, ref SDG);
									}
								}
							}
						} else {
							// Shown when the batch grid does not have exactly one selected row.
							SS_Messaging.DisplayInfoMsg("Please select a batch.", SS_Messaging.Msg_NoRowSelected);
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPerson : {
						if (RecordID > 0) {
							using (frmA_AttendanceDetailAddEditCopy frmADAEC = new frmA_AttendanceDetailAddEditCopy (RecordID ,1)) {
								//-------------------
								SS_UI.CenterFormToParent (frmADAEC ,this);
								//-------------------
								frmADAEC.ShowDialog (this);
								// Edit reloads on HasDataChanged, so closing the dialog without
								// changes leaves the grid as it was.
								if (frmADAEC.HasDataChanged) {
									//-----
									// Refresh the grid:
									//-----
									this.LoadGrid_AttDetail (RecordID ,PreviousSelectedRow ,ref SDG);
								}
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPersonByEvent : {
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPersonByType : {
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPersonByWeek : {
						if (RecordID > 0) {
							// Weekly rows open the attendance summary view for their record ID;
							// the weekly grid is reloaded only if that view reports a change.
							using (frmA_AttendanceSummaryView frmASV = new frmA_AttendanceSummaryView (RecordID)) {
								//-------------------
								SS_UI.CenterFormToParent (frmASV ,this);
								//-------------------
								frmASV.ShowDialog (this);
								if (frmASV.HasDataChanged) {
									//-----
									// Refresh the grid:
									//-----
									this.LoadGrid_AttByPersonByWeek (RecordID ,PreviousSelectedRow ,ref SDG);
								}
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByPersonByYear : {
						if (RecordID > 0) {
							// Same summary view as the weekly grid, but a change reloads the
							// yearly grid.
							using (frmA_AttendanceSummaryView frmASV = new frmA_AttendanceSummaryView (RecordID)) {
								//-------------------
								SS_UI.CenterFormToParent (frmASV ,this);
								//-------------------
								frmASV.ShowDialog (this);
								if (frmASV.HasDataChanged) {
									//-----
									// Refresh the grid:
									//-----
									this.LoadGrid_AttByPersonByYear (RecordID ,PreviousSelectedRow ,ref SDG);
								}
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.AttByYear : {
						if (RecordID > 0) {
							using (frmA_YearSummaryAddEditCopy frmAYSAEC = new frmA_YearSummaryAddEditCopy (RecordID ,1)) {
								//-------------------
								SS_UI.CenterFormToParent (frmAYSAEC ,this);
								//-------------------
								frmAYSAEC.ShowDialog (this);
								if (frmAYSAEC.HasDataChanged) {
									//-----
									// Refresh the grid:
									//-----
									this.LoadGrid_AttByYear (RecordID ,PreviousSelectedRow ,ref SDG);
								}
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.Events : {
						if (RecordID > 0) {
							// Mode 1 with the row's ID opens the event for editing.
							using (frmA_EventAddEditCopy frmEAEC = new frmA_EventAddEditCopy (1 ,RecordID)) {
								//-------------------
								SS_UI.CenterFormToParent (frmEAEC ,this);
								//-------------------
								frmEAEC.ShowDialog (this);
								if (frmEAEC.HasDataChanged) {
									//-----
									// Refresh the grid:
									//-----
									this.LoadGrid_Events (RecordID ,PreviousSelectedRow ,ref SDG);
								}
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.EventByDate : {
						if (RecordID > 0) {
							using (frmA_EventSummaryByDateAddEditCopy frmESBDAEC = new frmA_EventSummaryByDateAddEditCopy (RecordID ,1)) {
								//-------------------
								SS_UI.CenterFormToParent (frmESBDAEC ,this);
								//-------------------
								frmESBDAEC.ShowDialog (this);
								if (frmESBDAEC.HasDataChanged) {
									//-----
									// Refresh the grid:
									//-----
									this.LoadGrid_EventByDate (RecordID ,PreviousSelectedRow ,ref SDG);
								}
							}
						}
						break;
					}

					case (short)CtlSSDataGrid.DataGridIDs.Legend : {
						break;
					}

					// Same as Add for this grid, except the reload depends on HasDataChanged
					// rather than DialogResult.
					case (short)CtlSSDataGrid.DataGridIDs.EventEnrollees: {
						//
						// Code to simply bring up the Event Add/Edit form.
						//
						if (SDG.DataGridViewControl.SelectedRows.Count > 0) {
							// The event is taken from the current row's EventID cell, not from the
							// record ID the grid returns.
							int EventID = (int)SDG.DataGridViewControl.CurrentRow.Cells["EventID"].Value;
							using (frmA_EventAddEditCopy frmEAEC = new frmA_EventAddEditCopy(1, EventID)) {
								SS_UI.CenterFormToParent(frmEAEC, this);
								frmEAEC.ShowDialog(this);
								if (frmEAEC.HasDataChanged) {
									this.LoadGrid_EventEnrollees(0, PreviousSelectedRow, ref SDG);
								}
							}
						} else {
							SS_Messaging.DisplayInfoMsg("To add/remove enrollees to/from an event, first select a row.", "No enrollee/event combination selected...");
						}

						break;
					}

				}

			} catch (Exception ex) {
				SS_ErrorHandling.ProcessError (((Form)this) ,ex ,string.Empty ,(MethodBase.GetCurrentMethod ().DeclaringType).Name ,(MethodBase.GetCurrentMethod ().Name) ,(int)0 ,string.Empty);
			} finally {
				//----------------
				this.DimTheForm (false);
				//----------------
			}


		}


		#endregion Events


		//----------------------------------------------------------------------

		#region Reports



		private void AddToFavorites_Report () {

			// Builds a Cls_UserReport from the visible report panels and saves it as the user's
			// favorite, then reloads the report favorites list. Nothing happens unless a report is
			// selected in the list.
			try {

				//-------------
				// Before saving/renaming, verify that a report was selected:
				//-------------

				if (this.lboReportsList.SelectedIndex > -1) {

					//-------------
					// Create the Report.
					//-------------

					bool UpdateRecord = false;
					// The selected report's key becomes ReportID; it is cast to short below.
					var item = (SS_Data.SS_KeyValuePair)lboReportsList.SelectedItem;
					SS_Favorites.Cls_UserReport UR = new SS_Favorites.Cls_UserReport();

					// An existing favorite (mintUserReportID above 0) is overwritten only when the
					// user answers Yes; a No, or no existing ID, saves a new favorite.
					if ((this.mintUserReportID > 0) && (SS_Messaging.DisplayYesNoMessage("Do you want to overwrite the existing report favorite?" ,"Overwrite favorite...?" ,MessageBoxDefaultButton.Button1) == true)) {
						UR.UserReportID = this.mintUserReportID;
						UpdateRecord = true;
					}

					UR.UserID = SS_UserInfo.Cls_UserDetail.UserID;
					UR.ModuleID = this.mbytThisModuleID;
					UR.ReportID = (short)item.Key;
					UR.ReportName = lblReportName.Text;
					UR.DisplayOrder = 0;
					// ReportType stays 0 unless the attendance roster panel below is visible.
					UR.ReportType = 0;

					// ReportFormat is 0 when the layout panel is hidden, 1 for the first layout
					// option and 2 for the second.
					if (pnlReportLayout.Visible) {
						if (rdoReportLayout1.Checked) {
							UR.ReportFormat = 1;
						} else {
							UR.ReportFormat = 2;
						}
					} else {
						UR.ReportFormat = 0;
					}

					// Each field from a hidden panel is stored as 0, so settings on panels not
					// shown for this report are not saved.
					UR.ReportSortBy = Convert.ToInt16(this.pnlReportSortingGrouping.Visible ? this.cboReportSortBy.SelectedValue : 0);
					UR.ReportWho = (short)(this.pnlReportWho.Visible ? ((SS_Data.SS_KeyValuePair)cboReportWho.SelectedItem).Key : 0);

					// Only one Who ID is stored, by priority subgroup, then person, then
					// household. For example subgroup 0, person 15 and household 9 store 15.
					if (this.mintReport_SubgroupID > 0) {
						UR.WhoID = mintReport_SubgroupID;
					} else if (this.mintReport_PersonID > 0) {
						UR.WhoID = mintReport_PersonID;
					} else if (this.mintReport_HouseholdID > 0) {
						UR.WhoID = mintReport_HouseholdID;
					} else {
						UR.WhoID = 0;
					}

					UR.WhoListType = mbytReport_ListType;
					UR.WhoListName = this.mstrReport_ListName.TrimSpacesOrNull();
					UR.WhoListCategory = this.mstrReport_ListCategory.TrimSpacesOrNull();

					UR.Filter1Selection = (short)(this.pnlReportFilter1.Visible ? ((SS_Data.SS_KeyValuePair)cboReportFilter1.SelectedItem).Key : 0);
					UR.Filter1Value = (double)(this.updnReportFilter1.Visible ? this.updnReportFilter1.Value : 0);

					// Filter2Selection comes from the roster event dropdown whenever it has a
					// selection, whether or not its panel is visible.
					UR.Filter2Selection = (short)(this.cboReportRosterEvent.SelectedIndex > -1 ? ((SS_Data.SS_KeyValuePair)cboReportRosterEvent.SelectedItem).Key : 0);
					UR.Filter2Value = 0;

					// When the date panel is hidden, the null goes through Convert.ToDateTime's
					// object overload, which returns DateTime.MinValue rather than null.
					UR.DateFrom1 = Convert.ToDateTime(this.pnlReportDate.Visible ? this.txtReportDateFrom.GetDate() : (DateTime?)null);
					UR.DateTo1 = Convert.ToDateTime(this.pnlReportDate.Visible ? this.txtReportDateTo.GetDate() : (DateTime?)null);

					UR.DateFrom2 = null;
					UR.DateTo2 = null;

					UR.NumberFrom1 = (double)(this.pnlReportYear.Visible ? this.updnReportYearFrom.Value : 0);
					UR.NumberTo1 = (double)(this.pnlReportYear.Visible ? this.updnReportYearTo.Value : 0);

					UR.NumberFrom2 = 0;
					UR.NumberTo2 = 0;

					// Search category 0 means the type option was chosen; 1 means the other
					// option. Options and category are reset when the panel is hidden.
					if (this.pnlReportSearchBy.Visible) {
						UR.SearchOptions = SS_UI.CheckListBox_GetCheckedItems(ref this.lboReportSearchBy);
						if (this.rdoReportSearchByType.Checked) {
							UR.SearchCategory = (byte)0;
						} else {
							UR.SearchCategory = (byte)1;
						}
					} else {
						UR.SearchOptions = null;
						UR.SearchCategory = (byte)0;
					}

					UR.IncludeOptions = this.pnlReportInclude.Visible ? SS_UI.CheckListBox_GetCheckedItems(ref this.lboReportInclude) : null;

					//
					// Note: the ReportType is normally 0.
					//		 ReportType is only used as the toggle for the "Attendance Roster" report,
					//		 for which the following fields and corresponding storage fields are used.
					//
					if (this.pnlReportAttRoster.Visible) {
						//
						// Field type = Date.  Storage: DateFrom1.
						//
						UR.DateFrom1 = Convert.ToDateTime(this.txtReportRosterStartDate.DateBoxText);
						//
						// Field type = Select Option (dropdown #1).  Storaghe: ReportType.
						//
						UR.ReportType = (short)((SS_Data.SS_KeyValuePair)(this.cboReportRosterFormat.SelectedItem)).Key;
						UR.ReportFormat = UR.ReportType;
						//
						// Field type = Text.  Storage: Setting1.
						//
						UR.Setting1 = this.txtReportRosterTeacher.Text.TrimSpacesOrNull();
						//
						// Field type = Text.  Storage: Setting2.
						//
						UR.Setting2 = this.txtReportRosterNotes.Text.TrimSpacesOrNull();
					}

					//
					// The "Aggregate" (formerly "Combine") checkbox is on the Search By panel. It could be on other panels, too.
					//
					if (chkReportSearchBy_Aggregate.Visible) {
						// Setting3 holds "True" or "False" only when the aggregate checkbox is
						// visible; otherwise it keeps its default.
						UR.Setting3 = this.chkReportSearchBy_Aggregate.Checked.ToString();
					}
					
					UR.UseReportNameAsTitle = chkReportNameAsTitle.Checked;
					UR.FontName = this.cboReportFont.Text;
					// The font scale text must parse as a number; text that does not throws, and
					// the catch block reports it before anything is saved.
					UR.FontScale = Convert.ToDouble(this.cboReportFontScale.Text);

					//-------------
					// Insert or rename the report in the database.
					//-------------
					using (OleDbConnection CN = new OleDbConnection(SS_Project.Cls_Project.DbConnString)) {
						CN.Open();
						// The report list is reloaded on the same connection right after the save,
						// so it shows the stored favorite.
						UR.DB_InsertOrUpdate(in CN);
						SS_Reporting.LoadListbox_UserReports(CN, ref this.lboMyReports, SS_UserInfo.Cls_UserDetail.UserID, this.mbytThisModuleID, true);
					}
					//-------------

					if (!(UpdateRecord) && (this.lboMyReports.ListBoxControl.Items.Count > 0)) {
						// For a new favorite, the first item of the reloaded list is selected and
						// put into rename mode. An overwrite keeps its name and is not renamed.
						this.lboMyReports.ListBoxControl.SelectedIndex = 0;
						this.lboMyReports.RenameItem();
					}

				}

			} catch (Exception ex) {
				// Unlike the grid handlers, this method does not dim the form; errors are only
				// reported.
				SS_ErrorHandling.ProcessError((this), ex, string.Empty, (MethodBase.GetCurrentMethod().DeclaringType).Name, (MethodBase.GetCurrentMethod().Name), (int)0, string.Empty);
			}
		}



		/// <summary>
		/// Gives the actions panel and the three favorites lists the panel's width, stacks the
		/// lists with 1-pixel gaps, and splits the leftover height between views and reports.
		/// </summary>
		private void AutosizeFavorites () {
			
			this.pnlActions.Width = pnlFavorites.Width;
			this.lboMyActions.Width = pnlFavorites.Width;
			this.lboMyViews.Width = pnlFavorites.Width;
			this.lboMyReports.Width = pnlFavorites.Width;

			// Example: panel height 500, actions panel 40 and actions list 100 give 500 - 40 - 100
			// - 4 = 356.
			int TotalHeight = this.pnlFavorites.Height - this.pnlActions.Height - this.lboMyActions.Height - 4;

			lboMyViews.Top = lboMyActions.Top + lboMyActions.Height + 1;
			// A collapsed list keeps its current height. When both are expanded each gets half, so
			// 356 gives 178 each; when reports are collapsed, views take 356 minus the reports'
			// height.
			if (!this.lboMyViews.IsCollapsed) {
				if (this.lboMyReports.IsCollapsed) {
					this.lboMyViews.Height = TotalHeight - this.lboMyReports.Height;
				} else {
					this.lboMyViews.Height = TotalHeight / 2;
				}
			}

			// Reports is placed below views after the views height is set, so that height must be
			// settled first.
			lboMyReports.Top = lboMyViews.Top + lboMyViews.Height + 1;
			if (!this.lboMyReports.IsCollapsed) {
				if (this.lboMyViews.IsCollapsed) {
					// With views collapsed at, say, 20 pixels, reports take 356 - 20 - 1 = 335;
					// the extra 1 allows for the gap between the lists.
					this.lboMyReports.Height = TotalHeight - this.lboMyViews.Height - 1;
				} else {
					this.lboMyReports.Height = TotalHeight / 2;
				}
			}

		}
		#endregion Reports



	}
}
