/*
 * Handles the edit and copy buttons of the membership form's data grids. Each handler takes the
 * grid from the sender, reads the current row's record ID and display position, and branches on
 * the grid's DataGridID. Person and household grids open no editor: they store the ID in
 * SelectedPersonID or SelectedHouseID and raise GotoPersonOrHouseholdRecord so a subscriber can
 * navigate. Other grids open a modal add/edit dialog in Edit or Copy mode. When the dialog reports
 * saved changes or returns OK, the handler calls the matching LoadGrid_ method with a record ID
 * and the display position to rebuild the grid. Both handlers call DimTheForm(true) on entry and
 * DimTheForm(false) in a finally block, and pass any exception to SS_ErrorHandling.ProcessError so
 * it does not leave the event.
 */
using System;
using System.Data.SqlClient;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {
        /// <summary>
        /// Edit handler. The sender must be a CtlSSDataGrid; any other sender makes the cast throw,
        /// and the catch block reports the error. A DataGridID that matches no case falls through
        /// the switch, so only the dim and undim calls run.
        /// </summary>
        public void DoGridEdit_ButtonClicked(object sender, EventArgs e)
        {
            //For edit and add new, the event passes the datagrid in the sender
            try
            {
                // The form is dimmed before any work, and the finally block undims it on every
                // exit path, including the explicit returns and any exception.
                DimTheForm(true);

                var CachedFilledGrid = (CtlSSDataGrid)sender;
                // The row ID and display position are read once, before any dialog opens, and are
                // later handed to the LoadGrid_ reload calls.
                int CurrentRecordID = CachedFilledGrid.GetCurrentRowRecordID();
                int CurrentDisplayPosition = CachedFilledGrid.GetCurrentRowDisplayPosition();
                // Only a dialog's own DataChangesMade flag sets this. The church register and
                // volunteer cases check DialogResult instead and leave it false.
                bool DataChangesMade = false;

                switch (CachedFilledGrid.DataGridID)
                {
                    // Person-based grids navigate to the selected person instead of opening an
                    // editor.
                    case (int)SS_Reporting.geGrids_Membership.People:
                    case (int)SS_Reporting.geGrids_General.PeopleListLiteView:
                    case (int)SS_Reporting.geGrids_CRM.CRM_AssignedFollowUps:
                    case (int)SS_Reporting.geGrids_Membership.Inactivity:
                    case (int)SS_Reporting.geGrids_Membership.Activity:
                    case (int)SS_Reporting.geGrids_Membership.Membership_Duplicates:
                    case (int)SS_Reporting.geGrids_Membership.MembershipChildrenOfParent:
                    case (int)SS_Reporting.geGrids_Membership.Membership_DuplicatesPrimaryRow:
                        // Rows with an ID of zero or less are ignored here and in every later case
                        // of this switch except ReunionSummary.
                        if (CurrentRecordID > 0)
                        {
                            // Raising an event that has no subscribers would throw a
                            // NullReferenceException, so navigation is skipped when nothing is
                            // listening.
                            if (GotoPersonOrHouseholdRecord != null)
                            {
                                // Both IDs are set before the event is raised so the subscriber
                                // can read them. The other ID is zeroed so an earlier household
                                // selection is not carried over. Example: a People row with ID 314
                                // leaves SelectedPersonID at 314 and SelectedHouseID at 0.
                                SelectedPersonID = CurrentRecordID;
                                SelectedHouseID = 0;
                                // RefreshTreeView is set to false before the event is raised, so
                                // the subscriber sees it false during this navigation.
                                RefreshTreeView = false;
                                GotoPersonOrHouseholdRecord(this, new EventArgs());
                            }
                        }
                        break;
                    // Household-based grids use the same pattern with the roles swapped:
                    // SelectedPersonID is zeroed and the row ID goes into SelectedHouseID.
                    case (int)SS_Reporting.geGrids_Membership.Households:
                    case (int)SS_Reporting.geGrids_Membership.NonHouseholds:
                    case (int)SS_Reporting.geGrids_General.HouseholdListLiteView:
                    case (int)SS_Reporting.geGrids_Membership.Membership_DuplicateHouseholds:
                        if (CurrentRecordID > 0)
                        {
                            if (GotoPersonOrHouseholdRecord != null)
                            {
                                SelectedPersonID = 0;
                                SelectedHouseID = CurrentRecordID;
                                RefreshTreeView = false;
                                GotoPersonOrHouseholdRecord(this, new EventArgs());
                            }
                        }
                        break;
                    // CRM list rows hold several kinds of record, and the row's ListType cell
                    // decides which dialog edits the row.
                    case (int)SS_Reporting.geGrids_CRM.CRM_Lists:
                        if (CurrentRecordID > 0)
                        {
                            int ListType = -1;
                            // A null cell value or non-integer text throws here, and the catch
                            // block reports it. The -1 starting value is always replaced by the
                            // parsed value.
                            ListType = int.Parse(CachedFilledGrid.DataGridViewControl.CurrentRow.Cells["ListType"].Value.ToString());
                            // Only negative parsed values are filtered out. A non-negative value
                            // that matches no case below opens nothing, leaves DataChangesMade
                            // false and skips the reload.
                            if (ListType > -1)
                            {
                                switch (ListType)
                                {
                                    case (int)SS_UI_DataGrid.geListTypes.Activity:
                                        // Activity, Skill and Training share one dialog class,
                                        // distinguished by its first argument: 0, 1 and 2
                                        // respectively.
                                        using (var AddEdit_AST = new frmM_ASTAddEdit(0, (byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                                        {
                                            AddEdit_AST.ShowDialog();
                                            // The flag is read inside the using block, so the
                                            // dialog has not yet been disposed when its state is
                                            // read.
                                            DataChangesMade = AddEdit_AST.DataChangesMade;
                                        }
                                        break;
                                    case (int)SS_UI_DataGrid.geListTypes.Skill:
                                        using (var AddEdit_AST = new frmM_ASTAddEdit(1, (byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                                        {
                                            AddEdit_AST.ShowDialog();
                                            DataChangesMade = AddEdit_AST.DataChangesMade;
                                        }
                                        break;
                                    case (int)SS_UI_DataGrid.geListTypes.Training:
                                        using (var AddEdit_AST = new frmM_ASTAddEdit(2, (byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                                        {
                                            AddEdit_AST.ShowDialog();
                                            DataChangesMade = AddEdit_AST.DataChangesMade;
                                        }
                                        break;
                                    case (int)SS_UI_DataGrid.geListTypes.P_MinistryGroup:
                                        // When FieldLocation is "H", the dialog receives the row's
                                        // HouseID instead of the row ID, and the FieldLocation
                                        // text is passed as well. Example: FieldLocation "H",
                                        // HouseID 57 and row ID 12 open the dialog with 57; any
                                        // other FieldLocation opens it with 12.
                                        using (var MemberAddEdit = new frmM_MinistryGroupPersonAssignedAddEdit((byte)SS_UI_DataGrid.geListTypes.P_MinistryGroup, (byte)SS_UI.AddEditMode.Edit, (CachedFilledGrid.DataGridViewControl.CurrentRow.Cells["FieldLocation"].Value.ToString() == "H" ? int.Parse(CachedFilledGrid.DataGridViewControl.CurrentRow.Cells["HouseID"].Value.ToString()) : CurrentRecordID), CachedFilledGrid.DataGridViewControl.CurrentRow.Cells["FieldLocation"].Value.ToString()))
                                        {
                                            MemberAddEdit.ShowDialog();
                                            DataChangesMade = MemberAddEdit.DataChangesMade;
                                        }
                                        break;
                                    case (int)SS_UI_DataGrid.geListTypes.P_PersonAssigned:
                                        // Same choice between HouseID and row ID as the ministry
                                        // group case; only the list type byte differs.
                                        using (var MemberAddEdit = new frmM_MinistryGroupPersonAssignedAddEdit((byte)SS_UI_DataGrid.geListTypes.P_PersonAssigned, (byte)SS_UI.AddEditMode.Edit, (CachedFilledGrid.DataGridViewControl.CurrentRow.Cells["FieldLocation"].Value.ToString() == "H" ? int.Parse(CachedFilledGrid.DataGridViewControl.CurrentRow.Cells["HouseID"].Value.ToString()) : CurrentRecordID), CachedFilledGrid.DataGridViewControl.CurrentRow.Cells["FieldLocation"].Value.ToString()))
                                        {
                                            MemberAddEdit.ShowDialog();
                                            DataChangesMade = MemberAddEdit.DataChangesMade;
                                        }
                                        break;
                                    case (int)SS_UI_DataGrid.geListTypes.ChurchSchoolGrade:
                                        // Church and school grades share one dialog class,
                                        // distinguished by the list type byte passed as the first
                                        // argument.
                                        using (var ChurchSchoolGradeAddEdit = new frmM_ChurchSchoolGradeAddEdit((byte)SS_UI_DataGrid.geListTypes.ChurchSchoolGrade, (byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                                        {
                                            ChurchSchoolGradeAddEdit.ShowDialog();
                                            DataChangesMade = ChurchSchoolGradeAddEdit.DataChangesMade;
                                        }
                                        break;
                                    case (int)SS_UI_DataGrid.geListTypes.SchoolGrade:
                                        using (var ChurchSchoolGradeAddEdit = new frmM_ChurchSchoolGradeAddEdit((byte)SS_UI_DataGrid.geListTypes.SchoolGrade, (byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                                        {
                                            ChurchSchoolGradeAddEdit.ShowDialog();
                                            DataChangesMade = ChurchSchoolGradeAddEdit.DataChangesMade;
                                        }
                                        break;
                                }
                                // One reload covers every list type. It uses the row ID and
                                // position captured before the dialog opened, not an ID from the
                                // dialog.
                                if (DataChangesMade)
                                {
                                    LoadGrid_Lists(CurrentRecordID, CurrentDisplayPosition, ref CachedFilledGrid);
                                }
                            }
                        }
                        break;
                    case (int)SS_Reporting.geGrids_CRM.CRM_Touchpoints:
                        if (CurrentRecordID > 0)
                        {
                            // Any one of the three user flags is enough. Without one, an info
                            // message is shown and no dialog opens.
                            if (SS_UserInfo.Cls_UserDetail.IsSysAdmin
                            || SS_UserInfo.Cls_UserDetail.IsMembershipSuper
                            || SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                            {
                                // The false first argument belongs to the CRM grid; the Membership
                                // grid below passes true. The scope text must equal "Household"
                                // exactly to pick the household indicator; any other text,
                                // including other casing, picks Person.
                                using (var Touchpoint_AddEdit = new frmM_TouchpointAddEdit(false, (CachedFilledGrid.DataGridViewControl.CurrentRow.Cells["TouchpointScope"].Value.ToString() == "Household" ? (byte)SS_General.DatabaseHHInd.Household : (byte)SS_General.DatabaseHHInd.Person), (byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                                {
                                    Touchpoint_AddEdit.ShowDialog();
                                    DataChangesMade = Touchpoint_AddEdit.DataChangesMade;
                                }
                                if (DataChangesMade)
                                {
                                    // The reload runs only when the dialog reports changes, and it
                                    // uses the original row ID.
                                    LoadGrid_Touchpoints(CurrentRecordID, CurrentDisplayPosition, ref CachedFilledGrid);
                                }
                            }
                            else
                            {
                                SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to edit a touchpoint!", SS_Messaging.Msg_CannotContinue);
                            }
                        }
                        break;
                    case (int)SS_Reporting.geGrids_Membership.Membership_Touchpoints:
                        if (CurrentRecordID > 0)
                        {
                            if (SS_UserInfo.Cls_UserDetail.IsSysAdmin
                            || SS_UserInfo.Cls_UserDetail.IsMembershipSuper
                            || SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                            {
                                // Same as the CRM touchpoint case except that the first
                                // constructor argument is true.
                                using (var Touchpoint_AddEdit = new frmM_TouchpointAddEdit(true, (CachedFilledGrid.DataGridViewControl.CurrentRow.Cells["TouchpointScope"].Value.ToString() == "Household" ? (byte)SS_General.DatabaseHHInd.Household : (byte)SS_General.DatabaseHHInd.Person), (byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                                {
                                    Touchpoint_AddEdit.ShowDialog();
                                    DataChangesMade = Touchpoint_AddEdit.DataChangesMade;
                                }
                                if (DataChangesMade)
                                {
                                    LoadGrid_Touchpoints(CurrentRecordID, CurrentDisplayPosition, ref CachedFilledGrid);
                                }
                            }
                            else
                            {
                                SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to edit a touchpoint!", SS_Messaging.Msg_CannotContinue);
                            }
                        }
                        break;
                    case (int)SS_Reporting.geGrids_Membership.Deaths:
                        if (CurrentRecordID > 0)
                        {
                            // An IDType of "H" passes the household indicator; any other value
                            // passes the person indicator.
                            using (var DeathAddEdit = new frmM_DeathAddEdit((byte)SS_UI.AddEditMode.Edit, (CachedFilledGrid.DataGridViewControl.CurrentRow.Cells["IDType"].Value.ToString() == "H" ? (byte)SS_General.DatabaseHHInd.Household : (byte)SS_General.DatabaseHHInd.Person), CurrentRecordID))
                            {
                                DeathAddEdit.ShowDialog();
                                DataChangesMade = DeathAddEdit.DataChangesMade;
                                // The dialog's RecordID replaces the row ID, so the reload below
                                // uses the ID the dialog reports.
                                CurrentRecordID = DeathAddEdit.RecordID;
                            }
                            if (DataChangesMade)
                            {
                                LoadGrid_Deaths(CurrentRecordID, CurrentDisplayPosition, ref CachedFilledGrid);
                            }
                        }
                        break;
                    case (int)SS_Reporting.geGrids_Membership.CR_MinistersClergy:
                        if (CurrentRecordID > 0)
                        {
                            using (var MinistersClergyAddEdit = new frmM_CR_MinisterClergyAddEdit((byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                            {
                                MinistersClergyAddEdit.ShowDialog();
                                // Church register dialogs signal a save through DialogResult.OK
                                // rather than DataChangesMade; closing the dialog any other way
                                // leaves the grid unchanged.
                                if (MinistersClergyAddEdit.DialogResult == DialogResult.OK)
                                {
                                    // This register case reloads with the row's own ID, while the
                                    // others below use the dialog's RecordID. The enum argument
                                    // tells the shared loader which register grid to rebuild.
                                    LoadGrid_ChurchRegister(CurrentRecordID, CurrentDisplayPosition, ref CachedFilledGrid, SS_Reporting.geGrids_Membership.CR_MinistersClergy);
                                }
                            }
                        }
                        break;

                    case (int)SS_Reporting.geGrids_Membership.CR_Officers:
                        if (CurrentRecordID > 0)
                        {
                            using (var OfficerAddEdit = new frmM_CR_OfficerAddEdit((byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                            {
                                OfficerAddEdit.ShowDialog();
                                if (OfficerAddEdit.DialogResult == DialogResult.OK)
                                {
                                    // The dialog's RecordID is read inside the using block, before
                                    // the dialog is disposed, and the reload is built from it.
                                    LoadGrid_ChurchRegister(OfficerAddEdit.RecordID, CurrentDisplayPosition, ref CachedFilledGrid, SS_Reporting.geGrids_Membership.CR_Officers);
                                }
                            }
                        }
                        break;

                    case (int)SS_Reporting.geGrids_Membership.CR_HistoricalEvents:
                        if (CurrentRecordID > 0)
                        {
                            using (var HistEventsAddEdit = new frmM_CR_HistoricalEventsAddEdit((byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                            {
                                HistEventsAddEdit.ShowDialog();
                                if (HistEventsAddEdit.DialogResult == DialogResult.OK)
                                {
                                    // Same pattern as the officers case: reload only on OK, using
                                    // the ID from the dialog.
                                    LoadGrid_ChurchRegister(HistEventsAddEdit.RecordID, CurrentDisplayPosition, ref CachedFilledGrid, SS_Reporting.geGrids_Membership.CR_HistoricalEvents);
                                }
                            }
                        }
                        break;

                    case (int)SS_Reporting.geGrids_Membership.CR_ChurchDef1:
                        if (CurrentRecordID > 0)
                        {
                            using (var ChurchDef1AddEdit = new frmM_CR_UserDefined1((byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                            {
                                ChurchDef1AddEdit.ShowDialog();
                                if (ChurchDef1AddEdit.DialogResult == DialogResult.OK)
                                {
                                    // The three user-defined registers each have their own dialog
                                    // class but share LoadGrid_ChurchRegister, and each passes its
                                    // own grid enum.
                                    LoadGrid_ChurchRegister(ChurchDef1AddEdit.RecordID, CurrentDisplayPosition, ref CachedFilledGrid, SS_Reporting.geGrids_Membership.CR_ChurchDef1);
                                }
                            }
                        }
                        break;

                    case (int)SS_Reporting.geGrids_Membership.CR_ChurchDef2:
                        if (CurrentRecordID > 0)
                        {
                            using (var ChurchDef2AddEdit = new frmM_CR_UserDefined2((byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                            {
                                ChurchDef2AddEdit.ShowDialog();
                                if (ChurchDef2AddEdit.DialogResult == DialogResult.OK)
                                {
                                    LoadGrid_ChurchRegister(ChurchDef2AddEdit.RecordID, CurrentDisplayPosition, ref CachedFilledGrid, SS_Reporting.geGrids_Membership.CR_ChurchDef2);
                                }
                            }
                        }
                        break;

                    case (int)SS_Reporting.geGrids_Membership.CR_ChurchDef3:
                        if (CurrentRecordID > 0)
                        {
                            using (var ChurchDef3AddEdit = new frmM_CR_UserDefined3((byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                            {
                                ChurchDef3AddEdit.ShowDialog();
                                if (ChurchDef3AddEdit.DialogResult == DialogResult.OK)
                                {
                                    LoadGrid_ChurchRegister(ChurchDef3AddEdit.RecordID, CurrentDisplayPosition, ref CachedFilledGrid, SS_Reporting.geGrids_Membership.CR_ChurchDef3);
                                }
                            }
                        }
                        break;

                    case (int)SS_Reporting.geGrids_Membership.CR_Baptism:
                        if (CurrentRecordID > 0)
                        {
                            // Baptism, funeral and wedding follow the same OK-then-reload pattern
                            // with their own dialog classes.
                            using (var BaptismAddEdit = new frmM_CR_Baptism((byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                            {
                                BaptismAddEdit.ShowDialog();
                                if (BaptismAddEdit.DialogResult == DialogResult.OK)
                                {
                                    LoadGrid_ChurchRegister(BaptismAddEdit.RecordID, CurrentDisplayPosition, ref CachedFilledGrid, SS_Reporting.geGrids_Membership.CR_Baptism);
                                }
                            }
                        }
                        break;

                    case (int)SS_Reporting.geGrids_Membership.CR_Funeral:
                        if (CurrentRecordID > 0)
                        {
                            using (var FuneralAddEdit = new frmM_CR_Funeral((byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                            {
                                FuneralAddEdit.ShowDialog();
                                if (FuneralAddEdit.DialogResult == DialogResult.OK)
                                {
                                    LoadGrid_ChurchRegister(FuneralAddEdit.RecordID, CurrentDisplayPosition, ref CachedFilledGrid, SS_Reporting.geGrids_Membership.CR_Funeral);
                                }
                            }
                        }
                        break;

                    case (int)SS_Reporting.geGrids_Membership.CR_Wedding:
                        if (CurrentRecordID > 0)
                        {
                            using (var WeddingAddEdit = new frmM_CR_Wedding((byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                            {
                                WeddingAddEdit.ShowDialog();
                                if (WeddingAddEdit.DialogResult == DialogResult.OK)
                                {
                                    LoadGrid_ChurchRegister(WeddingAddEdit.RecordID, CurrentDisplayPosition, ref CachedFilledGrid, SS_Reporting.geGrids_Membership.CR_Wedding);
                                }
                            }
                        }
                        break;

                    // ChildrenOfParent navigates to a person exactly as the grids at the top of
                    // the switch do.
                    case (int)SS_Reporting.geGrids_Membership.ChildrenOfParent:
                        if (CurrentRecordID > 0)
                        {
                            if (GotoPersonOrHouseholdRecord != null)
                            {
                                SelectedPersonID = CurrentRecordID;
                                SelectedHouseID = 0;
                                RefreshTreeView = false;
                                GotoPersonOrHouseholdRecord(this, new EventArgs());
                            }
                        }
                        break;

                    case (int)SS_Reporting.geGrids_Membership.ReunionSummary:
                        // This case opens the volunteer dialog with whatever ID the row reports,
                        // without the zero check used elsewhere. Its reload passes the dialog's
                        // RecordID and the position but no grid reference.
                        using (var VolAddEdit = new frmM_VolunteerManagerAddEdit((byte)SS_UI.AddEditMode.Edit, CurrentRecordID))
                        {
                            VolAddEdit.ShowDialog();
                            if (VolAddEdit.DialogResult == DialogResult.OK)
                            {
                                LoadGrid_VolunteerPositionsAndPeople(VolAddEdit.RecordID, CurrentDisplayPosition);
                            }
                        }
                        break;
                }

                // A return inside try still runs the finally block, so the form is undimmed.
                return;
            }
            catch (Exception Ex)
            {
                // The error is reported under this class's and method's names, found by
                // reflection. The handler then returns normally, so the exception never reaches
                // the caller that raised the event.
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return;
            }
            finally
            {
                // This pairs with DimTheForm(true) at the top and runs whether the switch
                // finished, returned or threw.
                DimTheForm(false);
            }
        }
        /// <summary>
        /// Copy handler. It follows the edit handler's pattern, but dialogs open in Copy mode and
        /// only the two touchpoint grids and ReunionSummary respond; any other grid only dims and
        /// undims the form.
        /// </summary>
        public void DoGridCopy_ButtonClicked(object sender, EventArgs e)
        {
            //For edit and add new, the event passes the datagrid in the sender
            try
            {
                DimTheForm(true);
                // The same cast rule applies as in the edit handler: a sender that is not a
                // CtlSSDataGrid throws into the catch block.
                var CachedFilledGrid = (CtlSSDataGrid)sender;
                int CurrentRecordID = CachedFilledGrid.GetCurrentRowRecordID();
                int CurrentDisplayPosition = CachedFilledGrid.GetCurrentRowDisplayPosition();

                bool DataChangesMade = false;
                switch (CachedFilledGrid.DataGridID)
                {
                    case (int)SS_Reporting.geGrids_CRM.CRM_Touchpoints:
                        // Copying is gated by the same three flags as editing. The refusal message
                        // says "add" because a copy creates a new touchpoint.
                        if (SS_UserInfo.Cls_UserDetail.IsSysAdmin
                            || SS_UserInfo.Cls_UserDetail.IsMembershipSuper
                            || SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                        {
                            // The scope cell is read from the current row exactly as in the edit
                            // handler; only the mode argument differs.
                            using (var Touchpoint_AddEdit = new frmM_TouchpointAddEdit(false, (CachedFilledGrid.DataGridViewControl.CurrentRow.Cells["TouchpointScope"].Value.ToString() == "Household" ? (byte)SS_General.DatabaseHHInd.Household : (byte)SS_General.DatabaseHHInd.Person), (byte)SS_UI.AddEditMode.Copy, CurrentRecordID))
                            {
                                Touchpoint_AddEdit.ShowDialog();
                                DataChangesMade = Touchpoint_AddEdit.DataChangesMade;
                                // The dialog's RecordID replaces the source row's ID, so the
                                // reload targets the record the dialog reports rather than the row
                                // that was copied.
                                CurrentRecordID = Touchpoint_AddEdit.RecordID;
                            }
                            if (DataChangesMade)
                            {
                                // The reload runs only if the dialog reports changes; a cancelled
                                // copy leaves the grid untouched.
                                LoadGrid_Touchpoints(CurrentRecordID, CurrentDisplayPosition, ref CachedFilledGrid);
                            }
                        }
                        else
                        {
                            SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to add a touchpoint!", SS_Messaging.Msg_CannotContinue);
                        }
                        break;
                    case (int)SS_Reporting.geGrids_Membership.Membership_Touchpoints:
                        if (SS_UserInfo.Cls_UserDetail.IsSysAdmin
                            || SS_UserInfo.Cls_UserDetail.IsMembershipSuper
                            || SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                        {
                            // Membership grid copy: the first constructor argument is true,
                            // matching the edit handler's Membership touchpoint case.
                            using (var Touchpoint_AddEdit = new frmM_TouchpointAddEdit(true, (CachedFilledGrid.DataGridViewControl.CurrentRow.Cells["TouchpointScope"].Value.ToString() == "Household" ? (byte)SS_General.DatabaseHHInd.Household : (byte)SS_General.DatabaseHHInd.Person), (byte)SS_UI.AddEditMode.Copy, CurrentRecordID))
                            {
                                Touchpoint_AddEdit.ShowDialog();
                                DataChangesMade = Touchpoint_AddEdit.DataChangesMade;
                                CurrentRecordID = Touchpoint_AddEdit.RecordID;
                            }
                            if (DataChangesMade)
                            {
                                LoadGrid_Touchpoints(CurrentRecordID, CurrentDisplayPosition, ref CachedFilledGrid);
                            }
                        }
                        else
                        {
                            SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to add a touchpoint!", SS_Messaging.Msg_CannotContinue);
                        }
                        break;
                    case (int)SS_Reporting.geGrids_Membership.ReunionSummary:
                        // Of the three copy cases, only this one checks that the row ID is above
                        // zero before opening the dialog.
                        if (CurrentRecordID > 0)
                        {
                            using (var VolAddEdit = new frmM_VolunteerManagerAddEdit((byte)SS_UI.AddEditMode.Copy, CurrentRecordID))
                            {
                                VolAddEdit.ShowDialog();
                                if (VolAddEdit.DialogResult == DialogResult.OK)
                                {
                                    // The reload is driven by DialogResult.OK and the dialog's
                                    // RecordID, as in the edit handler's ReunionSummary case.
                                    LoadGrid_VolunteerPositionsAndPeople(VolAddEdit.RecordID, CurrentDisplayPosition);
                                }
                            }
                        }
                        break;
                }

                return;
            }
            catch (Exception Ex)
            {
                // Errors are reported under this handler's own method name, so a failure during a
                // copy can be told apart from one during an edit.
                SS_ErrorHandling.ProcessError(this, Ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
                return;
            }
            finally
            {
                // The form is undimmed on every exit path, matching the edit handler.
                DimTheForm(false);
            }
        }
    }
}
