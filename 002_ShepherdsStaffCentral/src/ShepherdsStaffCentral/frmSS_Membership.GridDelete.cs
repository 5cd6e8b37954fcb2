/*
 * Handles the delete button on the membership form's grids, choosing what to remove from the
 * grid's ID and the record ID of its current row. Households and non-households are archived only
 * when no active member holds an assigned position in them. A person is archived only after a
 * series of count queries finds no linked attendance, contribution, scheduler or key records; that
 * branch runs in one transaction that also rewrites contributor links and writes a web deletion
 * record. Other grids delete their row outright or clear one field, each after a confirmation
 * prompt, and the affected grid is then reloaded at the old row position.
 */
using System;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Membership : Form
    {
        #region Event Handlers

        /// <summary>
        /// The sender is cast to CtlSSDataGrid, so a different sender throws here and goes to the
        /// catch block. Every branch acts only when the current row's record ID is positive, and a
        /// DataGridID that matches no case leaves the switch with no database work and no reload.
        /// </summary>
        public void DoGridDelete_ButtonClicked(object sender, System.EventArgs e)
        {
            try
            {
                // Dimming here is paired with the undim in the finally block, so the form is
                // restored after a normal finish, an early break or an exception.
                DimTheForm(true);
                var grid = (CtlSSDataGrid)sender;
                // Called before the current-row getters below, which read the record ID, display
                // position and display text from the grid.
                grid.GetSelectedRows();
                
                // One command object serves the household, non-household and person branches; it
                // starts with no connection, so each of those branches assigns its own open
                // connection before running SQL, and clears the parameters before each new
                // statement.
                var ole_command = new OleDbCommand("", null);
                // The key every branch tests with rec_ID > 0 before doing anything, and the ID
                // passed to each DB_Read, DB_Update or DB_Delete except in the list branch.
                var rec_ID = grid.GetCurrentRowRecordID();
                // Passed as the row argument to each LoadGrid_ call so the reloaded grid can be
                // placed back near the row the user was on.
                var row_nbr = grid.GetCurrentRowDisplayPosition();
                var row_name = grid.GetCurrentRowDisplayText();

                // The case labels cast the membership grid enum to short to match DataGridID; each
                // case ends in its own break.
                switch (grid.DataGridID)
                {
                    // Delete Household
                    case (short)SS_Reporting.geGrids_Membership.Households:
                        // Household branch: the household is archived, not removed, and only when
                        // no active person in it has an assigned position.
                        if (rec_ID > 0) 
                        {
                            // is_empty starts true and is cleared by the first active person whose
                            // position is not Unassigned; it is read inside the connection to pick
                            // between prompt and refusal, and again after the connection closes to
                            // decide whether to reload.
                            var is_empty = true;
                            var count_people = 0;

                            using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                conn.Open();
                                ole_command.Connection = conn;
                                // Only people without an archive timestamp are counted, so members
                                // who were already deleted do not block the household. The ?
                                // placeholder is positional in OleDb, so binding depends on the
                                // order of AddWithValue calls, not on the parameter name.
                                ole_command.CommandText = "SELECT HouseholdPosition FROM " + SS_DB.T_People + " WHERE HouseID = ? AND ArchivalDateTime IS NULL";
                                ole_command.Parameters.Clear();
                                ole_command.Parameters.AddWithValue("@HouseID", rec_ID);
                                using (var reader = ole_command.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        // Example: active members with positions Unassigned,
                                        // Unassigned and any assigned value leave is_empty false
                                        // and count_people 1. A null position becomes an empty
                                        // string through ToString, and Int32.Parse then throws a
                                        // FormatException that the catch block reports.
                                        if (Int32.Parse(reader[0].ToString()) != (int)geMembershipHouseholdPositions.Unassigned)
                                        {
                                            is_empty = false;
                                            count_people++;
                                        }
                                    }
                                }

                                // The record is read only in the empty case, so its HouseholdName
                                // can appear in the confirmation text.
                                if (is_empty)
                                {
                                    using (var record = new Cls_Household())
                                    {
                                        record.DB_Read(conn, rec_ID);
                                        // Button2 is the default button, so pressing Enter does
                                        // not confirm; the archive happens only when the prompt
                                        // returns true.
                                        if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the " + SS_DB.QuoteIt(record.HouseholdName) + " household?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                                        {
                                            // A soft delete: the current time is turned into a
                                            // string and parsed back into a nullable date time for
                                            // the archive field, and the row stays in the table
                                            // with that timestamp set.
                                            record.ArchivalDateTime = DateTime.Now.ToString().ToNullableDateTime();
                                            // Writes the whole record back under the same key,
                                            // with the archive timestamp now set.
                                            record.DB_Update(conn, rec_ID);
                                        }
                                    }
                                }
                                else
                                    SS_Messaging.DisplayInfoMsg("You cannot delete a household with people still in it!", SS_Messaging.Msg_CannotContinue);
                            }

                            // This check reads only occupancy, so the grid is reloaded and the
                            // change event raised even when the user declined the prompt; it runs
                            // after the connection is disposed because LoadGrid_Households takes
                            // no connection.
                            if (is_empty)
                            {
                                // Reloads the form's household grid field rather than the sender,
                                // starting from the saved display row.
                                LoadGrid_Households(0, row_nbr, ref grdHouseholds);
                                // Subscribers are notified only when someone is attached, so a
                                // null event does not throw.
                                if (HouseholdOrPerson_GridChangeMade != null) HouseholdOrPerson_GridChangeMade(this, new System.EventArgs());
                            }
                        }
                        break;

                    // Delete Non-Household
                    case (short)SS_Reporting.geGrids_Membership.NonHouseholds:
                        // Non-household branch: the same occupancy query and Cls_Household record
                        // as the household branch, differing in message text and in reloading the
                        // non-household grid from inside the open connection, only when the
                        // household had no assigned members.
                        if (rec_ID > 0) 
                        {
                            var is_empty = true;
                            var count_people = 0;

                            // The connection stays open through the reload below, which receives
                            // it as an in argument.
                            using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                conn.Open();
                                ole_command.Connection = conn;
                                // Identical to the household query: non-archived people in this
                                // house, with the record ID bound to the single positional
                                // placeholder.
                                ole_command.CommandText = "SELECT HouseholdPosition FROM " + SS_DB.T_People + " WHERE HouseID = ? AND ArchivalDateTime IS NULL";
                                ole_command.Parameters.Clear();
                                ole_command.Parameters.AddWithValue("@HouseID", rec_ID);
                                using (var reader = ole_command.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        // As above, people left Unassigned do not block the
                                        // deletion, and a null position makes Int32.Parse throw
                                        // into the catch block.
                                        if (Int32.Parse(reader[0].ToString()) != (int)geMembershipHouseholdPositions.Unassigned)
                                        {
                                            is_empty = false;
                                            count_people++;
                                        }
                                    }
                                }

                                // Only an empty non-household reaches the prompt; any assigned
                                // active member leads to the refusal message instead.
                                if (is_empty)
                                {
                                    using (var record = new Cls_Household())
                                    {
                                        record.DB_Read(conn, rec_ID);
                                        // Button2 default again, so the archive write needs an
                                        // explicit confirmation.
                                        if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete the " + SS_DB.QuoteIt(record.HouseholdName) + " non-household?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                                        {
                                            // Soft delete through the archive timestamp; the row
                                            // itself is kept.
                                            record.ArchivalDateTime = DateTime.Now.ToString().ToNullableDateTime();
                                            record.DB_Update(conn, rec_ID);
                                        }
                                    }
                                    // Reloads with the still-open connection, and runs whenever
                                    // the non-household was empty, whether or not the user
                                    // confirmed.
                                    LoadGrid_NonHouseholds(in conn, 0, row_nbr, ref grdNonHouseholds);
                                    // Raised under the same condition as the reload just above.
                                    if (HouseholdOrPerson_GridChangeMade != null) HouseholdOrPerson_GridChangeMade(this, new System.EventArgs());
                                }
                                else
                                    SS_Messaging.DisplayInfoMsg("You cannot delete a non-household with people still in it!", SS_Messaging.Msg_CannotContinue);
                            }
                        }
                        break;

                    // Delete Person
                    case (short)SS_Reporting.geGrids_Membership.People:
                        // Person branch: every blocking link is counted first, and only a person
                        // with none is archived, after contributor rows that name them have been
                        // rewritten.
                        if (rec_ID > 0)
                        {
                            // All work in this branch, counts, contributor rewrites, archive and
                            // web records, and the grid reload, runs on this one connection.
                            using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                            {
                                conn.Open();
                                ole_command.Connection = conn;
                                // The transaction is attached to the shared command and passed to
                                // every DB_ call in this branch. Commit is reached only on the
                                // confirmed path, so the contributor rewrites made before the
                                // prompt are not committed when the user declines.
                                var transaction = conn.BeginTransaction();
                                ole_command.Transaction = transaction;

                                // Collects one line for each blocking reason; an empty builder
                                // after all checks means the person may be archived, otherwise
                                // every reason is shown together in one dialog.
                                var valid = new StringBuilder();

                                // first, ensure the person can be deleted
                                ole_command.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_AttendanceDetail + " WHERE PersonID = ?";
                                // Cleared because the reused command still holds the previous
                                // statement's parameters.
                                ole_command.Parameters.Clear();
                                ole_command.Parameters.AddWithValue("@PersonID", rec_ID);
                                using (var reader = ole_command.ExecuteReader())
                                {
                                    // COUNT(*) yields exactly one row, so a single Read reaches
                                    // the value. Example: a count of 1 appends "This person has 1
                                    // attendance detail record!", while 3 appends "This person has
                                    // 3 attendance detail records!".
                                    reader.Read();
                                    if (Int32.Parse(reader[0].ToString()) > 0)
                                        valid.Append("This person has " + reader[0] + (Int32.Parse(reader[0].ToString()) == 1 ? " attendance detail record!" : " attendance detail records!") + Environment.NewLine);
                                }

                                // Summary rows block only when their Total is above zero, so
                                // summaries with a zero total do not stop the deletion.
                                ole_command.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_AttendanceSummary + " WHERE PersonID = ? AND ([Total] > 0)";
                                ole_command.Parameters.Clear();
                                ole_command.Parameters.AddWithValue("@PersonID", rec_ID);
                                // Same single-row read and singular or plural wording as the
                                // detail check above.
                                using (var reader = ole_command.ExecuteReader())
                                {
                                    reader.Read();
                                    if (Int32.Parse(reader[0].ToString()) > 0)
                                        valid.Append("This person has " + reader[0] + (Int32.Parse(reader[0].ToString()) == 1 ? " attendance summary record!" : " attendance summary records!") + Environment.NewLine);
                                }

                                // Any batch detail row naming the person adds an "unposted batch"
                                // line, with the count shown in the message.
                                ole_command.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_AttendanceBatchDetail + " WHERE PersonID = ?";
                                ole_command.Parameters.Clear();
                                ole_command.Parameters.AddWithValue("@PersonID", rec_ID);
                                using (var reader = ole_command.ExecuteReader())
                                {
                                    reader.Read();
                                    if (Int32.Parse(reader[0].ToString()) > 0)
                                        valid.Append("This person is included in " + reader[0] + (Int32.Parse(reader[0].ToString()) == 1 ? " unposted batch!" : " unposted batches!") + Environment.NewLine);
                                }

                                // Contributions reach a person only through a contributor row,
                                // where the person may sit in either the Person1ID or Person2ID
                                // slot; the same ID is bound twice because each ? is a separate
                                // positional parameter.
                                ole_command.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_Contributions + " AS o INNER JOIN " + SS_DB.T_Contributors + " AS c ON o.ContributorID = c.ContributorID WHERE c.Person1ID = ? OR c.Person2ID = ?";
                                ole_command.Parameters.Clear();
                                ole_command.Parameters.AddWithValue("@Person1ID", rec_ID);
                                ole_command.Parameters.AddWithValue("@Person2ID", rec_ID);
                                using (var reader = ole_command.ExecuteReader())
                                {
                                    reader.Read();
                                    // The count is the number of contribution rows joined to any
                                    // contributor that names the person.
                                    if (Int32.Parse(reader[0].ToString()) > 0)
                                        valid.Append("This person has " + reader[0] + (Int32.Parse(reader[0].ToString()) == 1 ? " contribution record!" : " contribution records!") + Environment.NewLine);
                                }

                                // Yearly fund summaries are matched through the contributor join
                                // in the same way as contributions.
                                ole_command.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_ContributorYearlyFundSummary + " AS o INNER JOIN " + SS_DB.T_Contributors + " AS c ON o.ContributorID = c.ContributorID WHERE c.Person1ID = ? OR c.Person2ID = ?";
                                ole_command.Parameters.Clear();
                                ole_command.Parameters.AddWithValue("@Person1ID", rec_ID);
                                ole_command.Parameters.AddWithValue("@Person2ID", rec_ID);
                                using (var reader = ole_command.ExecuteReader())
                                {
                                    reader.Read();
                                    if (Int32.Parse(reader[0].ToString()) > 0)
                                        valid.Append("This person has " + reader[0] + (Int32.Parse(reader[0].ToString()) == 1 ? " contributor summary record!" : " contributor summary records!") + Environment.NewLine);
                                }

                                // Pledges use the same contributor join; this message adds the
                                // module name after the singular or plural wording.
                                ole_command.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_ContribPledges + " AS o INNER JOIN " + SS_DB.T_Contributors + " AS c ON o.ContributorID = c.ContributorID WHERE c.Person1ID = ? OR c.Person2ID = ?";
                                ole_command.Parameters.Clear();
                                ole_command.Parameters.AddWithValue("@Person1ID", rec_ID);
                                ole_command.Parameters.AddWithValue("@Person2ID", rec_ID);
                                using (var reader = ole_command.ExecuteReader())
                                {
                                    reader.Read();
                                    if (Int32.Parse(reader[0].ToString()) > 0)
                                        valid.Append("This person has " + reader[0] + (Int32.Parse(reader[0].ToString()) == 1 ? " pledge record" : " pledge records") + " in the Contributions module!" + Environment.NewLine);
                                }

                                // Offering batch details are also matched through the contributor
                                // row, in either person slot.
                                ole_command.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_ContribBatchDetail + " AS o INNER JOIN " + SS_DB.T_Contributors + " AS c ON o.ContributorID = c.ContributorID WHERE c.Person1ID = ? OR c.Person2ID = ?";
                                ole_command.Parameters.Clear();
                                ole_command.Parameters.AddWithValue("@Person1ID", rec_ID);
                                ole_command.Parameters.AddWithValue("@Person2ID", rec_ID);
                                using (var reader = ole_command.ExecuteReader())
                                {
                                    reader.Read();
                                    if (Int32.Parse(reader[0].ToString()) > 0)
                                        valid.Append("This person is included in " + reader[0] + (Int32.Parse(reader[0].ToString()) == 1 ? " unposted offering batch!" : " unposted offering batches!") + Environment.NewLine);
                                }

                                // Recurring offerings complete the set of contribution-module
                                // checks, all using the same two-parameter contributor join.
                                ole_command.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_ContribRecurrentOfferings + " AS o INNER JOIN " + SS_DB.T_Contributors + " AS c ON o.ContributorID = c.ContributorID WHERE c.Person1ID = ? OR c.Person2ID = ?";
                                ole_command.Parameters.Clear();
                                ole_command.Parameters.AddWithValue("@Person1ID", rec_ID);
                                ole_command.Parameters.AddWithValue("@Person2ID", rec_ID);
                                using (var reader = ole_command.ExecuteReader())
                                {
                                    reader.Read();
                                    if (Int32.Parse(reader[0].ToString()) > 0)
                                        valid.Append("This person has " + reader[0] + (Int32.Parse(reader[0].ToString()) == 1 ? " recurring offering record!" : " recurring offering records!") + Environment.NewLine);
                                }

                                // A loan counts as unreturned when DateReturned is not a date
                                // according to ISDATE, for example when it is null; the message
                                // states only that such loans exist, without the count.
                                ole_command.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_SchedulerContact + " AS c INNER JOIN " + SS_DB.T_SchedulerLoan + " AS l ON c.ContactID = l.ContactID WHERE (ISDATE(l.DateReturned) = False) AND (c.PersonID = ?)";
                                ole_command.Parameters.Clear();
                                ole_command.Parameters.AddWithValue("@PersonID", rec_ID);
                                using (var reader = ole_command.ExecuteReader())
                                {
                                    reader.Read();
                                    if (Int32.Parse(reader[0].ToString()) > 0)
                                        valid.Append("This person has unreturned church property loaned out in the Scheduler module!" + Environment.NewLine);
                                }

                                // Keys are joined on the contact's ContactID against the key
                                // table's contact_id column, so only keys held through this
                                // person's scheduler contact are counted.
                                ole_command.CommandText = "SELECT COUNT(*) FROM " + SS_DB.T_SchedulerContact + " AS c INNER JOIN " + SS_DB.T_ChurchKeys + " AS k ON c.ContactID = k.contact_id WHERE (c.PersonID = ?)";
                                ole_command.Parameters.Clear();
                                ole_command.Parameters.AddWithValue("@PersonID", rec_ID);
                                using (var reader = ole_command.ExecuteReader())
                                {
                                    reader.Read();
                                    if (Int32.Parse(reader[0].ToString()) > 0) 
                                        valid.Append("This person has been assigned one or more Church keys in the Scheduler module!" + Environment.NewLine);
                                }

                                // Reached only when no check added a line; otherwise the else
                                // branch shows the collected reasons and nothing is written.
                                if (valid.Length == 0)
                                {
                                    // remove person from any contributor records
                                    var person_id = 0;
                                    // One contributor object is reused for every matching row;
                                    // each DB_Read reloads all its fields before they are changed.
                                    var contribution = new Cls_Contributor();
                                    // Fetches every contributor row naming the person in either
                                    // slot, so each is either deleted or rewritten below.
                                    ole_command.CommandText = "SELECT * FROM " + SS_DB.T_Contributors + " WHERE Person1ID = ? OR Person2ID = ?";
                                    ole_command.Parameters.Clear();
                                    ole_command.Parameters.AddWithValue("@Person1ID", rec_ID);
                                    ole_command.Parameters.AddWithValue("@Person2ID", rec_ID);
                                    using (var reader = ole_command.ExecuteReader())
                                    {
                                        while (reader.Read()) 
                                        {
                                            // Person2ID decides the case. A DBNull value becomes
                                            // an empty string and Int32.Parse then throws into the
                                            // catch block, where Commit is skipped.
                                            person_id = Int32.Parse(reader["Person2ID"].ToString());
                                            // Zero in the second slot means the person stands
                                            // alone on this contributor row, so the whole
                                            // contributor row is deleted inside the transaction.
                                            if (person_id == 0)
                                                contribution.DB_Delete(conn, Int32.Parse(reader["ContributorID"].ToString()), transaction);
                                            else 
                                            {
                                                // The record is re-read through its ContributorID key
                                                // inside the same transaction while the reader is
                                                // still open on that table.
                                                contribution.DB_Read(conn, Int32.Parse(reader["ContributorID"].ToString()), transaction);
                                                // The person being deleted is in the second slot, so
                                                // only that slot is cleared and the first person
                                                // keeps the contributor row.
                                                if (person_id == rec_ID)
                                                {
                                                    // Example: contributor with Person1ID 7 and
                                                    // Person2ID 9, deleting person 9, ends with
                                                    // Person1ID 7 and Person2ID 0.
                                                    contribution.Person2ID = 0;
                                                    // Written back under the transaction, using the key
                                                    // loaded by the DB_Read just above.
                                                    contribution.DB_Update(conn, contribution.ContributorID, transaction);
                                                } 
                                                else 
                                                {
                                                    // The person being deleted is in the first slot with
                                                    // a partner in the second; the partner moves up so
                                                    // the row keeps a person in slot one.
                                                    contribution.Person2ID = 0;
                                                    // Example: Person1ID 7 and Person2ID 9, deleting
                                                    // person 7, ends with Person1ID 9 and Person2ID 0.
                                                    contribution.Person1ID = person_id;
                                                    // Saved under the same transaction as every other
                                                    // write in this branch.
                                                    contribution.DB_Update(conn, contribution.ContributorID, transaction);
                                                }
                                            }
                                        }
                                    }
                                    
                                    // next, go ahead and add the deletion record
                                    var record = new Cls_Person();
                                    // Read inside the transaction so the prompt below can show the
                                    // person's name and salutation.
                                    record.DB_Read(conn, rec_ID, transaction);
                                    // The salutation is added in parentheses only when it is not
                                    // blank, empty or white space; otherwise the question ends
                                    // right after the last name.
                                    if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete " + record.FirstName + " " + record.LastName + (record.Salutation.IsBlankEmptyOrWhiteSpace() ? "?" : " (" + record.Salutation + ")?"), "Are you sure...?", MessageBoxDefaultButton.Button2))
                                    {
                                        // The position is reset to Unassigned along with the
                                        // archive timestamp, so the archived person no longer
                                        // holds a household position.
                                        record.HouseholdPosition = (int)geMembershipHouseholdPositions.Unassigned;
                                        // Soft delete: the person row stays with its archive
                                        // timestamp set.
                                        record.ArchivalDateTime = DateTime.Now.ToString().ToNullableDateTime();
                                        // Person update under the transaction, keyed by the same
                                        // record ID used in every count query above.
                                        record.DB_Update(conn, rec_ID, transaction);

                                        // Records the person's deletion for the web tools and
                                        // marks contributions for web sync; both join the
                                        // transaction so they commit together with the archive.
                                        SS_WebTools.InsertWebToolsDeletionRecord(in conn, rec_ID, SS_WebTools.gucWTIDTypePerson, transaction);
                                        SS_WebTools.UpdateContributionsWebSyncFlag(in conn, true, transaction);

                                        // Commits the contributor rewrites, the archive and the
                                        // web records as one unit; an exception anywhere before
                                        // this line jumps to the catch block without committing.
                                        transaction.Commit();
                                        // Reloads the sender grid on the same connection, now that
                                        // the transaction is committed.
                                        LoadGrid_People(in conn, 0, row_nbr, ref grid);
                                        // Raised only on the confirmed and committed path.
                                        if (HouseholdOrPerson_GridChangeMade != null) HouseholdOrPerson_GridChangeMade(this, new System.EventArgs());
                                    }
                                }
                                else
                                    using (var frm = new frmU_DataEntryError(valid.ToString())) { frm.ShowDialog(); }
                            }
                        }
                        break;

                    // Delete List
                    case (short)SS_Reporting.geGrids_Membership.Lists:
                        // List branch: the row's ListType cell chooses whether a whole record is
                        // deleted or a single field is cleared on a person or household.
                        if (rec_ID > 0)
                        {
                            var list_type = -1;
                            // A null or non-numeric ListType cell makes ToString or Int32.Parse
                            // throw into the catch block.
                            list_type = Int32.Parse(grid.DataGridViewControl.CurrentRow.Cells["ListType"].Value.ToString());

                            // Created up front so the ministry group, person-assigned and grade
                            // cases can share them.
                            var person = new Cls_Person();
                            var household = new Cls_Household();

                            // The && short-circuits, so the prompt appears only for a list type of
                            // 0 or more; its wording uses the row's ListTypeName in lower case.
                            if (list_type > -1 &&
                                SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this " + grid.DataGridViewControl.CurrentRow.Cells["ListTypeName"].Value.ToString().ToLower() + "?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                // The connection is opened only after the user has confirmed.
                                using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString)) 
                                {
                                    // Shared by the activity, skill and training cases to remove
                                    // the note each of those records points to.
                                    var note = new Cls_Note();
                                    conn.Open();
                                    // A list type that matches no case writes nothing, but the
                                    // grid below is still reloaded.
                                    switch (list_type)
                                    {
                                        case (int)SS_UI_DataGrid.geListTypes.Activity:
                                            var activity = new Cls_Activity();
                                            // Read first only to learn NoteID; the note is deleted
                                            // before the activity row itself.
                                            activity.DB_Read(conn, rec_ID);
                                            note.DB_Delete(conn, activity.NoteID);
                                            activity.DB_Delete(conn, rec_ID);
                                            break;
                                        case (int)SS_UI_DataGrid.geListTypes.Skill:
                                            var skill = new Cls_Skill();
                                            // Same read, note delete, record delete order as the
                                            // activity case.
                                            skill.DB_Read(conn, rec_ID);
                                            note.DB_Delete(conn, skill.NoteID);
                                            skill.DB_Delete(conn, rec_ID);
                                            break;
                                        case (int)SS_UI_DataGrid.geListTypes.Training:
                                            var training = new Cls_Training();
                                            // Same order again for training records.
                                            training.DB_Read(conn, rec_ID);
                                            note.DB_Delete(conn, training.NoteID);
                                            training.DB_Delete(conn, rec_ID);
                                            break;
                                        case (int)SS_UI_DataGrid.geListTypes.P_MinistryGroup:
                                            // FieldLocation "H" means the value lives on the
                                            // household row keyed by the HouseID cell; any other
                                            // value uses the person row keyed by the PersonID
                                            // cell. The grid's record ID is not used as the key
                                            // here.
                                            if (grid.DataGridViewControl.CurrentRow.Cells["FieldLocation"].Value.ToString() == "H")
                                            {
                                                // The HouseID cell is parsed once for the read and
                                                // again for the update, so both use the same key.
                                                household.DB_Read(conn, Int32.Parse(grid.DataGridViewControl.CurrentRow.Cells["HouseID"].Value.ToString()));
                                                // Clearing the field and writing the row back
                                                // removes the household's ministry group entry from
                                                // the list.
                                                household.MinistryGroup = null;
                                                household.DB_Update(conn, Int32.Parse(grid.DataGridViewControl.CurrentRow.Cells["HouseID"].Value.ToString()));
                                            }
                                            else
                                            {
                                                person.DB_Read(conn, Int32.Parse(grid.DataGridViewControl.CurrentRow.Cells["PersonID"].Value.ToString()));
                                                // The person's ministry group is cleared the same
                                                // way, keyed by the PersonID cell.
                                                person.MinistryGroup = null;
                                                person.DB_Update(conn, Int32.Parse(grid.DataGridViewControl.CurrentRow.Cells["PersonID"].Value.ToString()));
                                            }
                                            break;
                                        case (int)SS_UI_DataGrid.geListTypes.P_PersonAssigned:
                                            // Same household or person choice as the ministry
                                            // group case, by the FieldLocation cell.
                                            if (grid.DataGridViewControl.CurrentRow.Cells["FieldLocation"].Value.ToString() == "H")
                                            {
                                                household.DB_Read(conn, Int32.Parse(grid.DataGridViewControl.CurrentRow.Cells["HouseID"].Value.ToString()));
                                                // The assigned-person field is set to null on the
                                                // household and saved.
                                                household.PersonAssigned = null;
                                                household.DB_Update(conn, Int32.Parse(grid.DataGridViewControl.CurrentRow.Cells["HouseID"].Value.ToString()));
                                            }
                                            else
                                            {
                                                person.DB_Read(conn, Int32.Parse(grid.DataGridViewControl.CurrentRow.Cells["PersonID"].Value.ToString()));
                                                // The assigned-person field is set to null on the
                                                // person and saved.
                                                person.PersonAssigned = null;
                                                person.DB_Update(conn, Int32.Parse(grid.DataGridViewControl.CurrentRow.Cells["PersonID"].Value.ToString()));
                                            }
                                            break;
                                        case (int)SS_UI_DataGrid.geListTypes.ChurchSchoolGrade:
                                            // Church school grades live only on person rows, so no
                                            // FieldLocation check is made.
                                            person.DB_Read(conn, Int32.Parse(grid.DataGridViewControl.CurrentRow.Cells["PersonID"].Value.ToString()));
                                            person.ChurchSchoolGrade = null;
                                            // The grade name and its number are cleared together
                                            // so neither is left without the other.
                                            person.ChurchSchoolGradeNumber = 0;
                                            person.DB_Update(conn, Int32.Parse(grid.DataGridViewControl.CurrentRow.Cells["PersonID"].Value.ToString()));
                                            break;
                                        case (int)SS_UI_DataGrid.geListTypes.SchoolGrade:
                                            person.DB_Read(conn, Int32.Parse(grid.DataGridViewControl.CurrentRow.Cells["PersonID"].Value.ToString()));
                                            person.SchoolGrade = null;
                                            // School grade name and GradeNumber are likewise
                                            // cleared as a pair.
                                            person.GradeNumber = 0;
                                            person.DB_Update(conn, Int32.Parse(grid.DataGridViewControl.CurrentRow.Cells["PersonID"].Value.ToString()));
                                            break;
                                    }
                                }
                                // Runs after the connection is disposed, because LoadGrid_Lists
                                // takes no connection; it reloads the sender grid at the saved
                                // row.
                                LoadGrid_Lists(0, row_nbr, ref grid);
                            }
                        }
                        break;
                    // Delete Planned Touchpoint
                    case (short)SS_Reporting.geGrids_Membership.TouchpointsPlanned:
                        if (rec_ID > 0)
                        {
                            // Only system administrators, membership supervisors or users with
                            // touchpoints access may delete; anyone else gets the refusal message
                            // and no prompt.
                            if (SS_UserInfo.Cls_UserDetail.IsSysAdmin || SS_UserInfo.Cls_UserDetail.IsMembershipSuper || SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                            {
                                if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this planned touchpoint?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                                {
                                    using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                    {
                                        conn.Open();
                                        var record = new Cls_Touchpoints();
                                        // Read to learn NoteID, so the attached note is deleted
                                        // before the touchpoint row.
                                        record.DB_Read(conn, rec_ID);
                                        var note = new Cls_Note();
                                        note.DB_Delete(conn, record.NoteID);
                                        record.DB_Delete(conn, rec_ID);
                                    }
                                    // The same reload method serves both the planned and completed
                                    // touchpoint grids.
                                    LoadGrid_Touchpoints(0, row_nbr, ref grid);
                                }
                            }
                            else
                                SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to delete a touchpoint!", SS_Messaging.Msg_CannotContinue);
                        }
                        break;

                    // Delete Completed Touchpoint
                    case (short)SS_Reporting.geGrids_Membership.TouchpointsCompleted:
                        if (rec_ID > 0)
                        {
                            // Same rights check as for planned touchpoints.
                            if (SS_UserInfo.Cls_UserDetail.IsSysAdmin || SS_UserInfo.Cls_UserDetail.IsMembershipSuper || SS_UserInfo.Cls_UserDetail.HasTouchpointsAccess)
                            {

                                // Differs from the planned branch only in the prompt text.
                                if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this completed touchpoint?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                                {
                                    using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                    {
                                        conn.Open();
                                        var record = new Cls_Touchpoints();
                                        record.DB_Read(conn, rec_ID);
                                        var note = new Cls_Note();
                                        // Note deleted first, using the NoteID just read, then the
                                        // touchpoint itself.
                                        note.DB_Delete(conn, record.NoteID);
                                        record.DB_Delete(conn, rec_ID);
                                    }
                                    // The sender grid is reloaded whether it shows planned or
                                    // completed touchpoints.
                                    LoadGrid_Touchpoints(0, row_nbr, ref grid);
                                }
                            }
                            else
                                SS_Messaging.DisplayInfoMsg("You do not have sufficient rights to delete a touchpoint!", SS_Messaging.Msg_CannotContinue);
                        }
                        break;

                    // Delete Death
                    case (short)SS_Reporting.geGrids_Membership.Deaths:
                        if (rec_ID > 0)
                        {
                            // Deaths have no rights check beyond the confirmation prompt.
                            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this death?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    conn.Open();
                                    var record = new Cls_Death();
                                    // Read to learn NoteID; the note is deleted before the death
                                    // record.
                                    record.DB_Read(conn, rec_ID);
                                    var note = new Cls_Note();
                                    note.DB_Delete(conn, record.NoteID);
                                    record.DB_Delete(conn, rec_ID);
                                }
                                // Reloads the deaths grid after the connection closes.
                                LoadGrid_Deaths(0, row_nbr, ref grid);
                            }
                        }
                        break;

                    // Delete Church Register: Ministers and Clergy
                    case (short)SS_Reporting.geGrids_Membership.CR_MinistersClergy:
                        if (rec_ID > 0)
                        {
                            // Church register records are deleted directly by record ID, with no
                            // read and no note removal.
                            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this church register record?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    conn.Open();
                                    var record = new Cls_CR_MinisterClergy();
                                    record.DB_Delete(conn, rec_ID);
                                }
                                // The grid ID argument tells the shared reload method which church
                                // register grid to rebuild.
                                LoadGrid_ChurchRegister(0, row_nbr, ref grid, SS_Reporting.geGrids_Membership.CR_MinistersClergy);
                            }
                        }
                        break;

                    // Delete Church Register: Officers
                    case (short)SS_Reporting.geGrids_Membership.CR_Officers:
                        if (rec_ID > 0)
                        {
                            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this church register record?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    conn.Open();
                                    var record = new Cls_CR_Officer();
                                    // Same direct delete by record ID as the ministers and clergy
                                    // grid.
                                    record.DB_Delete(conn, rec_ID);
                                }
                                // Reloaded with the officers grid ID.
                                LoadGrid_ChurchRegister(0, row_nbr, ref grid, SS_Reporting.geGrids_Membership.CR_Officers);
                            }
                        }
                        break;

                    // Delete Church Register: Historical Events
                    case (short)SS_Reporting.geGrids_Membership.CR_HistoricalEvents:
                        if (rec_ID > 0)
                        {
                            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this church register record?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    conn.Open();
                                    var record = new Cls_CR_HistoricalEvent();
                                    // Historical events are deleted the same way, by record ID
                                    // alone.
                                    record.DB_Delete(conn, rec_ID);
                                }
                                // Reloaded with the historical events grid ID.
                                LoadGrid_ChurchRegister(0, row_nbr, ref grid, SS_Reporting.geGrids_Membership.CR_HistoricalEvents);
                            }
                        }
                        break;

                    // Delete Church Register: Church By-Laws Article 1
                    case (short)SS_Reporting.geGrids_Membership.CR_ChurchDef1:
                        if (rec_ID > 0)
                        {
                            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this church register record?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    conn.Open();
                                    var record = new Cls_CR_ChurchDef1();
                                    // By-law article records are deleted directly by record ID
                                    // like the other register grids.
                                    record.DB_Delete(conn, rec_ID);
                                }
                                // The grid ID selects the first by-laws article grid for the
                                // reload.
                                LoadGrid_ChurchRegister(0, row_nbr, ref grid, SS_Reporting.geGrids_Membership.CR_ChurchDef1);
                            }
                        }
                        break;
                    // Delete Church Register: Church By-Laws Article 2
                    case (short)SS_Reporting.geGrids_Membership.CR_ChurchDef2:
                        if (rec_ID > 0)
                        {
                            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this church register record?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    conn.Open();
                                    var record = new Cls_CR_ChurchDef2();
                                    record.DB_Delete(conn, rec_ID);
                                }
                                // The grid ID selects the second by-laws article grid.
                                LoadGrid_ChurchRegister(0, row_nbr, ref grid, SS_Reporting.geGrids_Membership.CR_ChurchDef2);
                            }
                        }
                        break;
                    // Delete Church Register: Church By-Laws Article 3
                    case (short)SS_Reporting.geGrids_Membership.CR_ChurchDef3:
                        if (rec_ID > 0)
                        {
                            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this church register record?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    conn.Open();
                                    var record = new Cls_CR_ChurchDef3();
                                    record.DB_Delete(conn, rec_ID);
                                }
                                // The grid ID selects the third by-laws article grid.
                                LoadGrid_ChurchRegister(0, row_nbr, ref grid, SS_Reporting.geGrids_Membership.CR_ChurchDef3);
                            }
                        }
                        break;
                    
                    // Delete Church Register: Baptisms
                    case (short)SS_Reporting.geGrids_Membership.CR_Baptism:
                        if (rec_ID > 0)
                        {
                            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this church register record?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    conn.Open();
                                    var record = new Cls_CR_Baptism();
                                    // Baptism records follow the same direct delete.
                                    record.DB_Delete(conn, rec_ID);
                                }
                                // Reloaded with the baptism grid ID.
                                LoadGrid_ChurchRegister(0, row_nbr, ref grid, SS_Reporting.geGrids_Membership.CR_Baptism);
                            }
                        }
                        break;

                    // Delete Church Register: Funerals
                    case (short)SS_Reporting.geGrids_Membership.CR_Funeral:
                        if (rec_ID > 0)
                        {
                            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this church register record?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    conn.Open();
                                    var record = new Cls_CR_Funeral();
                                    record.DB_Delete(conn, rec_ID);
                                }
                                // Reloaded with the funeral grid ID.
                                LoadGrid_ChurchRegister(0, row_nbr, ref grid, SS_Reporting.geGrids_Membership.CR_Funeral);
                            }
                        }
                        break;
                    // Delete Church Register: Weddings
                    case (short)SS_Reporting.geGrids_Membership.CR_Wedding:
                        if (rec_ID > 0)
                        {
                            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this church register record?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    conn.Open();
                                    var record = new Cls_CR_Wedding();
                                    record.DB_Delete(conn, rec_ID);
                                }
                                // Reloaded with the wedding grid ID.
                                LoadGrid_ChurchRegister(0, row_nbr, ref grid, SS_Reporting.geGrids_Membership.CR_Wedding);
                            }
                        }
                        break;

                    // Delete Volunteer Position
                    case (short)SS_Reporting.geGrids_Membership.VolunteerPositions:
                        if (rec_ID > 0)
                        {
                            // Volunteer position records are deleted after confirmation, with no
                            // rights check.
                            if (SS_Messaging.DisplaySanityCheckMsg("Are you sure you want to delete this volunteer position record?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                            {
                                using (var conn = new OleDbConnection(SS_Project.Cls_Project.DbConnString))
                                {
                                    conn.Open();
                                    var record = new Cls_MinistryPositionManager();
                                    // Deleted directly by record ID, with no read first.
                                    record.DB_Delete(conn, rec_ID);
                                }
                                // The reload takes only the starting and row arguments, with no
                                // grid reference or grid ID.
                                LoadGrid_VolunteerPositionsAndPeople(0, row_nbr);
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                // Any exception in the handler, from the cast, a parse, a query or a DB_ call, is
                // passed to the shared error handler with the declaring type and method names
                // found through reflection; in the person branch, Commit is skipped whenever this
                // block is reached.
                SS_ErrorHandling.ProcessError((Form)this, ex, string.Empty, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // Runs on every exit path, so the form is always undimmed after the dim at the
                // start.
                DimTheForm(false);
            }
        }

        #endregion

    }
}
