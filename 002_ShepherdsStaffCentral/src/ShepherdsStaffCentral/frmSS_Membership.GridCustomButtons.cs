/*
 * Runs the membership form's custom grid buttons. Each handler casts the sender to CtlSSDataGrid
 * and switches on its DataGridID to do that grid's action: copy a mailing address to the
 * clipboard, open the e-mail composer with addresses from one or all rows, open a touchpoint,
 * move, mass-update or certificate dialog, print parent labels, or build a static subgroup from
 * PersonID values. Every handler dims the form inside try and undims it in finally, and any
 * exception goes to SS_ErrorHandling.ProcessError with the class and method name. When a dialog
 * reports changes, the affected grid is reloaded through a LoadGrid_* method, and a grid ID no
 * case matches does nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static ShepherdsStaffCentral.SS_Project;
using static ShepherdsStaffCentral.SS_UserInfo;
using static ShepherdsStaffCentral.SS_ErrorHandling;
using System.Text;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {
        #region Public "Custom Button" Methods

        /// <summary>
        /// First custom button. Address grids get their current row copied to the clipboard as a
        /// mailing block. The list summary grid opens the mass-update dialog, and the pastor grid
        /// raises GotoPersonOrHouseholdRecord. At least one selected row is required before any
        /// branch runs.
        /// </summary>
        public void DoGridCustom1_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // Dimming comes before the selection guard, but the early return below still
                // passes through finally, so the form is always undimmed.
                this.DimTheForm(true);
                
                var sb = new StringBuilder();
                var sCountry = string.Empty;
                var countryOK = false;
                // A sender that is not a CtlSSDataGrid throws InvalidCastException here, and the
                // catch block reports it.
                var grid = (CtlSSDataGrid)sender;
                // Captured before any dialog opens, so the list summary branch can reload its grid
                // at the same display position.
                var gridPos = grid.GetCurrentRowDisplayPosition();

                // If nothing is selected, the user gets the standard no-selection message and no
                // branch runs.
                if (grid.GetSelectedRows().Count == 0)
                {
                    SS_Messaging.DisplayNoGridSelectionMsg();
                    return;
                }

                // Every address branch below builds the same shape. It has a name line, a street
                // line and a city/state/postal line, with a country line added only for foreign
                // addresses. Only the first line differs between grids.
                switch (grid.DataGridID)
                {
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_MemberInformation:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_FamilyMemberList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_CheckInContactList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_TouchpointsList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_Discipleship_PeopleFollowing:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_Discipleship_PeopleBeingFollowedBy:

                        // Touchpoint rows describe a child, so the block is addressed to the
                        // parents. A child whose informal name is Amy Smith yields the first line
                        // "Parents of Amy Smith". The other grids here use the person's short
                        // first-last name.
                        if (grid.DataGridID == (short)SS_Project.Constants.Enumerated.GridListID.Member_TouchpointsList)

                            sb.Append($"Parents of {grid.DataGridViewControl.CurrentRow.Cells["ChildNameFLInformal"].Value?.ToString()}{Environment.NewLine}");

                        else
                            sb.Append($"{grid.DataGridViewControl.CurrentRow.Cells["PersonShortNameFL"].Value?.ToString()}{Environment.NewLine}");

                        // Value?.ToString() lets a null cell give an empty line instead of
                        // throwing.
                        sb.Append($"{grid.DataGridViewControl.CurrentRow.Cells["MailingAddress"].Value?.ToString()}{Environment.NewLine}");
                        // No newline is added after the city line, so the block ends there unless
                        // a country line is appended.
                        sb.Append(grid.DataGridViewControl.CurrentRow.Cells["MailingCityStatePostal"].Value);

                        // Convert.ToString accepts a null cell value and returns a string rather
                        // than throwing.
                        sCountry = Convert.ToString(grid.DataGridViewControl.CurrentRow.Cells["MailingCountry"].Value);

                        // sCountry is passed by ref, so either helper may rewrite it before it is
                        // appended. countryOK starts false, so the country is omitted only when
                        // the church is in the USA or Canada and the address is in that same
                        // country. Every other combination keeps the country.
                        if (Cls_Project.IsChurchInUSA() && SS_Reporting.IsCountryUSA(ref sCountry))
                            countryOK = true;
                        else if (Cls_Project.IsChurchInCanada() && SS_Reporting.IsCountryCanada(ref sCountry))
                            countryOK = true;

                        // Example: a church in the USA and an address whose country is Canada
                        // gives a text that ends with a newline and then Canada.
                        if (!countryOK) sb.Append(Environment.NewLine + sCountry);

                        // The clipboard is cleared first, so the address block is the only thing
                        // left on it.
                        Clipboard.Clear();
                        Clipboard.SetText(sb.ToString());

                        break;

                    // Household rows get the first line "The {HouseholdName} Residence". The rest
                    // matches the person branch above.
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_HouseholdList:

                        sb.Append($"The {grid.DataGridViewControl.CurrentRow.Cells["HouseholdName"].Value?.ToString()} Residence{Environment.NewLine}");
                        sb.Append($"{grid.DataGridViewControl.CurrentRow.Cells["MailingAddress"].Value?.ToString()}{Environment.NewLine}");
                        sb.Append(grid.DataGridViewControl.CurrentRow.Cells["MailingCityStatePostal"].Value);

                        sCountry = Convert.ToString(grid.DataGridViewControl.CurrentRow.Cells["MailingCountry"].Value);

                        if (Cls_Project.IsChurchInUSA() && SS_Reporting.IsCountryUSA(ref sCountry))
                            countryOK = true;
                        else if (Cls_Project.IsChurchInCanada() && SS_Reporting.IsCountryCanada(ref sCountry))
                            countryOK = true;

                        if (!countryOK) sb.Append(Environment.NewLine + sCountry);

                        Clipboard.Clear();
                        Clipboard.SetText(sb.ToString());
                        break;

                    // The mailing house list uses the bare household name as the first line.
                    case (short)SS_Project.Constants.Enumerated.GridListID.Mailings_HouseList:

                        sb.Append($"{grid.DataGridViewControl.CurrentRow.Cells["HouseholdName"].Value?.ToString()}{Environment.NewLine}");
                        sb.Append($"{grid.DataGridViewControl.CurrentRow.Cells["MailingAddress"].Value?.ToString()}{Environment.NewLine}");
                        sb.Append(grid.DataGridViewControl.CurrentRow.Cells["MailingCityStatePostal"].Value);

                        sCountry = Convert.ToString(grid.DataGridViewControl.CurrentRow.Cells["MailingCountry"].Value);

                        if (Cls_Project.IsChurchInUSA() && SS_Reporting.IsCountryUSA(ref sCountry))
                            countryOK = true;
                        else if (Cls_Project.IsChurchInCanada() && SS_Reporting.IsCountryCanada(ref sCountry))
                            countryOK = true;

                        if (!countryOK) sb.Append(Environment.NewLine + sCountry);

                        Clipboard.Clear();
                        Clipboard.SetText(sb.ToString());

                        break;

                    // Planned touchpoints address the row's ContactName. The rest follows the same
                    // layout.
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_TouchpointPlannedList:

                        sb.Append($"{grid.DataGridViewControl.CurrentRow.Cells["ContactName"].Value?.ToString()}{Environment.NewLine}");
                        sb.Append($"{grid.DataGridViewControl.CurrentRow.Cells["MailingAddress"].Value?.ToString()}{Environment.NewLine}");
                        sb.Append(grid.DataGridViewControl.CurrentRow.Cells["MailingCityStatePostal"].Value);

                        sCountry = Convert.ToString(grid.DataGridViewControl.CurrentRow.Cells["MailingCountry"].Value);

                        if (Cls_Project.IsChurchInUSA() && SS_Reporting.IsCountryUSA(ref sCountry))
                            countryOK = true;
                        else if (Cls_Project.IsChurchInCanada() && SS_Reporting.IsCountryCanada(ref sCountry))
                            countryOK = true;

                        if (!countryOK) sb.Append(Environment.NewLine + sCountry);

                        Clipboard.Clear();
                        Clipboard.SetText(sb.ToString());

                        break;

                    // Opens the mass-update dialog with zero and empty arguments. Only an OK
                    // result reloads the lists grid at the position saved in gridPos.
                    case (short)SS_Project.Constants.Enumerated.GridListID.List_ListSummaryList:

                        // The using block disposes the dialog only after its DialogResult has been
                        // read.
                        using (var frm = new frmM_ListMassUpdate(0, 0, string.Empty))
                        {
                            SS_UI.CenterFormToParent(frm, this);

                            frm.ShowDialog(this);

                            if (frm.DialogResult == DialogResult.OK)
                                this.LoadGrid_Lists(0, gridPos, ref grid);
                        }

                        break;

                    // Acts only when something is subscribed to GotoPersonOrHouseholdRecord. The
                    // selected person ID, the household ID cleared to 0 and RefreshTreeView set to
                    // false are all stored on the form before the event is raised, so they are in
                    // place when the handler runs.
                    case (short)SS_Project.Constants.Enumerated.GridListID.Leader_PastorList:

                        if (GotoPersonOrHouseholdRecord != null)
                        {
                            SelectedPersonID = grid.GetCurrentRowRecordID();
                            SelectedHouseID = 0;

                            RefreshTreeView = false;

                            GotoPersonOrHouseholdRecord(this, new EventArgs());
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                // The empty string goes in ProcessError's third argument. The reflected names tell
                // which class and handler failed.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Runs on success, on the early return and on an exception, so the form never
                // stays dimmed.
                this.DimTheForm(false);
            }
        }
        /// <summary>
        /// Second custom button. It picks an e-mail address from the current row and opens the
        /// e-mail composer with it. The outer switch decides which grids take part. The inner
        /// switch decides which columns are read for each grid.
        /// </summary>
        public void DoGridCustom2_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                this.DimTheForm(true);

                var emailAddress = string.Empty;
                var grid = (CtlSSDataGrid)sender;
                var gridPos = grid.GetCurrentRowDisplayPosition();

                switch (grid.DataGridID)
                {
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_HouseholdList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Mailings_HouseList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_MemberInformation:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_CheckInContactList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_FamilyMemberList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_Discipleship_PeopleFollowing:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_Discipleship_PeopleBeingFollowedBy:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_TouchpointPlannedList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Leader_PastorList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_TouchpointsList:
                        // This branch checks the control's SelectedRows directly. With no selected
                        // row it does nothing and shows no message, unlike the first button.
                        if (grid.DataGridViewControl.SelectedRows.Count > 0)
                        {
                            switch (grid.DataGridID)
                            {
                                case (short)SS_Project.Constants.Enumerated.GridListID.Member_MemberInformation:
                                case (short)SS_Project.Constants.Enumerated.GridListID.Member_FamilyMemberList:
                                case (short)SS_Project.Constants.Enumerated.GridListID.Member_Discipleship_PeopleFollowing:
                                case (short)SS_Project.Constants.Enumerated.GridListID.Member_Discipleship_PeopleBeingFollowedBy:
                                case (short)SS_Project.Constants.Enumerated.GridListID.Leader_PastorList:
                                    // Personal e-mail is preferred. It falls back to home e-mail
                                    // when the personal value is empty or is the literal
                                    // "(private)". A null cell Value would make ToString throw,
                                    // and the catch would report it.
                                    emailAddress = grid.DataGridViewControl.CurrentRow.Cells["VisiblePersonalEmail"].Value.ToString();

                                    if (emailAddress.Length == 0 || emailAddress == "(private)")
                                        emailAddress = grid.DataGridViewControl.CurrentRow.Cells["VisibleHomeEmail"].Value.ToString();

                                    break;

                                case (short)SS_Project.Constants.Enumerated.GridListID.Member_HouseholdList:
                                case (short)SS_Project.Constants.Enumerated.GridListID.Mailings_HouseList:
                                    // Household grids carry only a home address, so
                                    // VisibleHomeEmail is used with no fallback.
                                    emailAddress = grid.DataGridViewControl.CurrentRow.Cells["VisibleHomeEmail"].Value.ToString();
                                    break;

                                case (short)SS_Project.Constants.Enumerated.GridListID.Member_CheckInContactList:
                                    // Check-in contacts use the single PrimaryVisibleEmail column.
                                    emailAddress = grid.DataGridViewControl.CurrentRow.Cells["PrimaryVisibleEmail"].Value.ToString();
                                    break;

                                case (short)SS_Project.Constants.Enumerated.GridListID.Member_TouchpointsList:

                                    emailAddress = grid.DataGridViewControl.CurrentRow.Cells["HomeEmail"].Value.ToString();

                                    var parent1email = grid.DataGridViewControl.CurrentRow.Cells["Parent1EmailAddress"].Value.ToString();
                                    var parent2email = grid.DataGridViewControl.CurrentRow.Cells["Parent2EmailAddress"].Value.ToString();

                                    // Don't send two e-mails if Parent1 and Parent2 are the same...

                                    if (parent1email.ToStringOrEmptyStringIfNull() == parent2email.ToStringOrEmptyStringIfNull()) parent2email = string.Empty;

                                    // Move the parents' e-mail addresses up in the case of the "Home" being empty, and set the parents to empty...

                                    if (emailAddress.ToStringOrEmptyStringIfNull().Length == 0)
                                    {
                                        emailAddress = parent1email;
                                        // Clearing parent1 keeps it from being appended again.
                                        // Every string contains the empty string, so the Contains
                                        // test below is true and nothing is added.
                                        parent1email = string.Empty;
                                    }

                                    // Add the parents' e-mail addresses if they don't already exist...  One of several reasons is because the parent's e-mail address is in "Home".

                                    if (!emailAddress.Contains(parent1email))
                                    {
                                        // The semicolon separator goes in only when an address
                                        // already precedes it, so the list never starts with one.
                                        if (emailAddress.Length > 0) emailAddress += ";";

                                        emailAddress += parent1email;
                                    }

                                    // Contains is a substring test. An empty parent2, or one that
                                    // already appears anywhere in the list, is skipped.
                                    if (!emailAddress.Contains(parent2email))
                                    {
                                        if (emailAddress.Length > 0) emailAddress += ";";

                                        emailAddress += parent2email;
                                    }

                                    break;
                            }
                            // The only check is that "@" and "." appear somewhere in the combined
                            // string. Anything else gets the no-address message instead of the
                            // composer.
                            if (emailAddress.Contains("@") && emailAddress.Contains("."))
                            {
                                // The composer gets the address string as its first argument and
                                // null as its second, and is disposed when it closes.
                                using (var frm = new frmU_Email_Main(emailAddress, null))
                                {
                                    SS_UI.CenterFormToParent(frm, this);

                                    frm.ShowDialog(this);
                                }
                            }
                            else
                                SS_Messaging.DisplayInfoMsg("The selected record does not have an e-mail address.", "No e-mail address...");
                        }
                        // Grids not listed in the outer switch fall through here, and the button
                        // does nothing.
                        break;
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                this.DimTheForm(false);
            }

        }

        /// <summary>
        /// Third custom button. It requires a current row record ID above 0, or else it shows the
        /// no-selection message. It mostly opens the touchpoint editor for users with rights. For
        /// the touchpoints list it instead mails every row's home and parent addresses.
        /// </summary>
        public void DoGridCustom3_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                this.DimTheForm(true);

                var gridDataChanged = false;
                var grid = (CtlSSDataGrid)sender;
                var gridID = grid.GetCurrentRowRecordID();
                grid.GetCurrentRowDisplayPosition();

                if (gridID > 0)
                {
                    switch (grid.DataGridID)
                    {
                        /* Quick Touchpoint */
                        case (short)SS_Project.Constants.Enumerated.GridListID.Member_TouchpointCompleteList:

                            // The touchpoint editor opens only for system admins, membership
                            // supervisors or users with touchpoint access. Everyone else gets an
                            // info message and nothing opens.
                            if (SS_UserInfo.Cls_UserDetail.IsSysAdmin || SS_UserInfo.Cls_UserDetail.IsMembershipSuper || SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                            {
                                // The first argument is true here and false in the other branches.
                                // The scope is Family when the TouchpointScope cell reads
                                // "Household", otherwise Individual. The row's record ID goes in
                                // the fourth argument and -1 in the fifth, which is the reverse of
                                // the planned branches below.
                                using (var frm = new frmM_TouchpointAddEdit(true, (grid.DataGridViewControl.CurrentRow.Cells["TouchpointScope"].Value.ToString() == "Household") ? (byte)SS_Project.Constants.Enumerated.TouchpointScope.Family : (byte)SS_Project.Constants.Enumerated.TouchpointScope.Individual, (int)SS_Project.Constants.Enumerated.MembershipEditSources.TouchpointsTabMainGrid, (int)gridID, -1))
                                {
                                    // This dialog is modal without an owner and is not centered on
                                    // this form, unlike the e-mail dialogs.
                                    frm.ShowDialog();
                                    gridDataChanged = frm.DataChangesMade;
                                }
                                // The grid is reloaded with zeros for both position arguments, and
                                // only when the dialog set DataChangesMade.
                                if (gridDataChanged)
                                    this.LoadGrid_Touchpoints(0, 0, ref grid);
                            }
                            else
                                SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to complete a touchpoint!", SS_Messaging.Msg_CannotContinue);

                            break;

                        case (short)SS_Project.Constants.Enumerated.GridListID.Member_TouchpointPlannedList:

                            if (SS_UserInfo.Cls_UserDetail.IsSysAdmin || SS_UserInfo.Cls_UserDetail.IsMembershipSuper || SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                            {
                                // Planned rows pick Family scope when IDType is "H". The ID cell
                                // goes through int.Parse, so a non-numeric value throws and is
                                // reported by the catch.
                                using (var frm = new frmM_TouchpointAddEdit(false, (grid.DataGridViewControl.CurrentRow.Cells["IDType"].Value.ToString() == "H") ? (byte)SS_Project.Constants.Enumerated.TouchpointScope.Family : (byte)SS_Project.Constants.Enumerated.TouchpointScope.Individual, (int)SS_Project.Constants.Enumerated.MembershipEditSources.TouchpointsTabPlannedGrid, -1, int.Parse(grid.DataGridViewControl.CurrentRow.Cells["ID"].Value.ToString())))
                                {
                                    frm.ShowDialog();
                                    gridDataChanged = frm.DataChangesMade;
                                }
                                // This reloads the grdTouchpointsPlanned field rather than the
                                // sender grid, so it always refreshes the planned list.
                                if (gridDataChanged)
                                    this.LoadGrid_Touchpoints(0, 0, ref this.grdTouchpointsPlanned);
                            }
                            else
                                SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to create a touchpoint!", SS_Messaging.Msg_CannotContinue);

                            break;

                        case (short)SS_Project.Constants.Enumerated.GridListID.Member_Discipleship_PeopleFollowing:

                            if (SS_UserInfo.Cls_UserDetail.IsSysAdmin || SS_UserInfo.Cls_UserDetail.IsMembershipSuper || SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                            {
                                // Discipleship rows always use Individual scope and the row's
                                // PersonID. The scope is cast to int here and to byte in the
                                // branches above.
                                using (var frm = new frmM_TouchpointAddEdit(false, (int)SS_Project.Constants.Enumerated.TouchpointScope.Individual, (int)SS_Project.Constants.Enumerated.MembershipEditSources.TouchpointsTabPlannedGrid, -1, int.Parse(grid.DataGridViewControl.CurrentRow.Cells["PersonID"].Value.ToString())))
                                {
                                    frm.ShowDialog();
                                    gridDataChanged = frm.DataChangesMade;
                                }
                                if (gridDataChanged)
                                    this.LoadGrid_Touchpoints(0, 0, ref this.grdTouchpointsPlanned);
                            }
                            else
                                SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to create a touchpoint!", SS_Messaging.Msg_CannotContinue);

                            break;

                        // Matches the people-following branch, reading PersonID from this grid's
                        // current row.
                        case (short)SS_Project.Constants.Enumerated.GridListID.Member_Discipleship_PeopleBeingFollowedBy:

                            if (SS_UserInfo.Cls_UserDetail.IsSysAdmin || SS_UserInfo.Cls_UserDetail.IsMembershipSuper || SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                            {
                                using (var frm = new frmM_TouchpointAddEdit(false, (int)SS_Project.Constants.Enumerated.TouchpointScope.Individual, (int)SS_Project.Constants.Enumerated.MembershipEditSources.TouchpointsTabPlannedGrid, -1, int.Parse(grid.DataGridViewControl.CurrentRow.Cells["PersonID"].Value.ToString())))
                                {
                                    frm.ShowDialog();
                                    gridDataChanged = frm.DataChangesMade;
                                }
                                if (gridDataChanged)
                                    this.LoadGrid_Touchpoints(0, 0, ref this.grdTouchpointsPlanned);
                            }
                            else
                                SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to create a touchpoint!", SS_Messaging.Msg_CannotContinue);

                            break;

                        // Builds one semicolon-prefixed list across rows instead of reading only
                        // the current row.
                        case (short)SS_Project.Constants.Enumerated.GridListID.Member_TouchpointsList:   /* All Parents */

                            var emailAddress = new StringBuilder();
                            var parent1email = new StringBuilder();
                            var parent2email = new StringBuilder();
                            var homeEmail = new StringBuilder();

                            // The loop count comes from grdParents' row count, while the cells are
                            // read from the sender grid at the same index r.
                            for (int r = 0; r < grdParents.DataGridViewControl.Rows.Count; r++)
                            {
                                // The per-row builders are cleared on each pass, so no value
                                // carries over from the previous row.
                                homeEmail.Clear();
                                parent1email.Clear();
                                parent2email.Clear();
                                
                                homeEmail.Append(grid.DataGridViewControl.Rows[r].Cells["HomeEmail"].Value.ToString());
                                parent1email.Append(grid.DataGridViewControl.Rows[r].Cells["Parent1EmailAddress"].Value.ToString());
                                parent2email.Append(grid.DataGridViewControl.Rows[r].Cells["Parent2EmailAddress"].Value.ToString());

                                // Don't send two e-mails if Parent1 and Parent2 are the same...

                                if (parent1email.ToString() == parent2email.ToString()) parent2email.Clear();
                                if (homeEmail.ToString() == parent1email.ToString()) parent1email.Clear();
                                if (homeEmail.ToString() == parent2email.ToString()) parent2email.Clear();

                                if (homeEmail.Length > 0)
                                    emailAddress.Append(";" + homeEmail.ToString());

                                if (parent1email.Length > 0)
                                    emailAddress.Append(";" + parent1email.ToString());

                                if (parent2email.Length > 0)
                                    emailAddress.Append(";" + parent2email.ToString());
                            }

                            // The same loose test as the second button, applied to the whole
                            // combined list.
                            if (emailAddress.ToString().Contains("@") && emailAddress.ToString().Contains("."))
                            {
                                using (var frm = new frmU_Email_Main(emailAddress.ToString(), null))
                                {
                                    SS_UI.CenterFormToParent(frm, this);

                                    frm.ShowDialog(this);
                                }
                            }
                            else
                                SS_Messaging.DisplayInfoMsg("There are no e-mail addresses to send to.", "No e-mail address...");

                            break;
                    }
                }
                else
                    SS_Messaging.DisplayNoGridSelectionMsg();
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                this.DimTheForm(false);
            }

        }

        /// <summary>
        /// Fourth custom button. There is no selection guard at the top, so each branch decides
        /// whether a record ID of 0 is acceptable.
        /// </summary>
        public void DoGridCustom4_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                this.DimTheForm(true);

                var grid = (CtlSSDataGrid)sender;
                var gridID = grid.GetCurrentRowRecordID();
                var gridPos = grid.GetCurrentRowDisplayPosition();

                bool dataChanged = false;

                switch (grid.DataGridID)
                {
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_MemberInformation:

                        // The move utility gets the current row's record ID.
                        using (var frm = new frmM_MoveUtility(gridID))
                        {
                            frm.ShowDialog();
                            {
                                // The people grid reloads on OK, and also when the dialog set
                                // ParentGridsNeedRefresh whatever it returned.
                                if (frm.DialogResult == DialogResult.OK || frm.ParentGridsNeedRefresh)
                                {
                                    // The connection is opened only for this reload and passed by
                                    // in. The using block closes it once LoadGrid_People returns.
                                    using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                                    {
                                        cnn.Open();
                                        this.LoadGrid_People(in cnn, gridID, gridPos, ref this.grdPeople);
                                    }
                                }
                            }
                        }
                        break;

                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_Discipleship_PeopleFollowing:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_Discipleship_PeopleBeingFollowedBy:

                        // Only this branch guards on the record ID. The touchpoint editor then
                        // opens with Individual scope and the row's PersonID.
                        if (gridID > 0)
                        {
                            if (SS_UserInfo.Cls_UserDetail.IsSysAdmin || SS_UserInfo.Cls_UserDetail.IsMembershipSuper || SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                            {
                                using (var frm = new frmM_TouchpointAddEdit(false, (int)SS_Project.Constants.Enumerated.TouchpointScope.Individual, (int)SS_Project.Constants.Enumerated.MembershipEditSources.TouchpointsTabPlannedGrid, -1, int.Parse(grid.DataGridViewControl.CurrentRow.Cells["PersonID"].Value.ToString())))
                                {
                                    frm.ShowDialog();
                                    dataChanged = frm.DataChangesMade;
                                }
                                if (dataChanged)
                                    this.LoadGrid_Touchpoints(0, 0, ref this.grdTouchpointsPlanned);
                            }
                            else
                                SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to create a touchpoint!", SS_Messaging.Msg_CannotContinue);
                        }
                        else
                            SS_Messaging.DisplayNoGridSelectionMsg();

                        break;

                    case (short)SS_Project.Constants.Enumerated.GridListID.Member_TouchpointsList:

                        // The title is kept in a local because PrintMailingLabelsForGrid takes it
                        // by ref. Labels are printed from grdParents, not the sender, keyed on
                        // PersonID with "P".
                        var strTitle = "Print labels for Parents";
                        this.PrintMailingLabelsForGrid(ref grdParents, ref strTitle, "PersonID", "P");

                        break;

                    case (short)SS_Project.Constants.Enumerated.GridListID.Reports_CertificatePreviousAttendedList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Reports_CertificateProfessionAList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Reports_CertificatePreviousBaptizedList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Reports_CertificateCurrentBirthdayList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Reports_CertificateServedBeforeList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Reports_CertificateProfessionBList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Reports_CertificateProfessionCList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Reports_CertificateVisitorList:
                    case (short)SS_Project.Constants.Enumerated.GridListID.Reports_CertificateIdealNewConvertList:
                        // The certificate report gets the grid ID and the row record ID, even when
                        // that ID is 0.
                        var frmR = new frmRptChRegCertificate(grid.DataGridID, gridID);
                        frmR.ShowDialog();
                        break;

                    // Any other grid does nothing on this button.
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                this.DimTheForm(false);
            }
        }

        /// <summary>
        /// Turns the distinct PersonID values in the grid into a new static subgroup. The name is
        /// the grid's display name plus today's short date. The rule is the grid's
        /// search-and-filter caption.
        /// </summary>
        public void DoGridSubgroup_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before dimming, and finally restores both.
                Cursor.Current = Cursors.WaitCursor;

                this.DimTheForm(true);

                CtlSSDataGrid grid = (CtlSSDataGrid)sender;

                List<string> lstItems = new List<string>();
                grid.GetUniqueColumnValues("PersonID", ref lstItems);
                // int.Parse runs before the count check, so a non-numeric PersonID throws into the
                // catch. An empty list just yields an empty integer list.
                var lstItemsInt = lstItems.Select(s => int.Parse(s)).ToList();

                // With no PersonID values, the user gets the no-data message and no editor opens.
                if (lstItems.Count > 0)
                {
                    var sName = grid.GridDisplayName + " - " + DateTime.Now.ToShortDateString();
                    var sRule = grid.GetSearchAndFilterCaption();

                    // TruncateText is called with 40 for the name and 255 for the rule, so long
                    // display names or filter captions are cut before reaching the editor.
                    sName = sName.TruncateText(40);
                    sRule = sRule.TruncateText(255);

                    // The editor gets the current user's ID, a short zero, a zero, the parsed
                    // person IDs, the name, the rule and "Attendance". It is centered on this form
                    // and shown modally.
                    using (var frm = new frmSubgroupStaticAddEdit(Cls_UserDetail.UserID, (short)0, 0, lstItemsInt, sName, sRule, "Attendance"))
                    {
                        SS_UI.CenterFormToParent(frm, this);
                        frm.ShowDialog(this);
                    }
                }
                else
                    SS_Messaging.DisplayInfoMsg("No values were returned.", "No data found...");
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                this.DimTheForm(false);
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Public "Custom Button" Methods
    }
}
