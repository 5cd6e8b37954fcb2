/*
 * Runs the favorites panels of the contributions form, and also holds helpers for batch locking,
 * report SQL and report work tables. Each favorites handler gets the CtlSSFavoritesList that
 * raised the event as its sender. It branches on the list's FavoriteType to treat items as
 * Cls_UserAction, Cls_UserView or Cls_UserReport, and opens its own OleDb connection for the
 * action. Deleting, renaming, reordering and sorting write to the database, then either edit the
 * list box in place or reload it from the database. The batch helpers read and write the
 * BeingEditedByUserID column of the batch header table, using the form's last-attempted batch ID
 * and counter to decide when to offer a forced unlock. The remaining methods build Jet/Access SQL
 * text into StringBuilders, define work tables in the report database, and drop the form's
 * temporary grid tables there.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using static System.DateTime;
using static System.Windows.Forms.Cursors;
using static System.Windows.Forms.MessageBoxDefaultButton;

using static ShepherdsStaffCentral.SS_UserInfo.Cls_UserDetail;



using static ShepherdsStaffCentral.SS_DB;
using static ShepherdsStaffCentral.SS_Project.Cls_Project;


using static ShepherdsStaffCentral.SS_ErrorHandling;

using static ShepherdsStaffCentral.SS_Favorites;

using static ShepherdsStaffCentral.SS_Messaging;

using static ShepherdsStaffCentral.SS_Reporting;

using static ShepherdsStaffCentral.SS_Security;

using Cls_Project = ShepherdsStaffCentral.SS_Project.Cls_Project;
using Cls_UserDetail = ShepherdsStaffCentral.SS_UserInfo.Cls_UserDetail;

namespace ShepherdsStaffCentral
{
    public partial class frmSS_Contributions
    {
        /// <summary>
        /// Deletes the selected item's row through the item's own DB_Delete, removes it from the
        /// list box and selects the item above it, then writes one audit entry on the same
        /// connection. With nothing selected it only shows a message. Declining the confirmation
        /// changes nothing.
        /// </summary>
        public void DoFavorites_DeleteHandler(object sender, EventArgs e)
        {
            // called when the user wants to delete the selected favorite

            try
            {
                // The handler expects the favorites list control as its sender; any other sender
                // fails this cast and the exception goes to ProcessError.
                var theList = (CtlSSFavoritesList)sender;

                if (theList.ListBoxControl.SelectedIndex >= 0)
                {
                    if (DisplayYesNoMessage("Do you wish to delete the " + theList.FavoriteTypeDisplayText +
                                            " favorite " + QuoteIt(theList.ListBoxControl.Text) + "?", Msg_AreYouSure,
                            Button2))
                    {
                        using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            // Only the three known favorite types do any work; an unknown
                            // FavoriteType skips every branch but still writes the audit entry.
                            if (theList.FavoriteType == (int)geFavoriteType.Actions)
                            {
                                ((Cls_UserAction)theList.ListBoxControl.SelectedItem).DB_Delete(cnn);

                                int nn = theList.ListBoxControl.SelectedIndex;
                                theList.ListBoxControl.Items.RemoveAt(nn);
                                // Selection moves to the item above. Removing index 2 selects
                                // index 1. Removing index 0 gives -1, which is below Count and
                                // clears the ListBox selection.
                                nn = nn - 1;
                                if (nn < theList.ListBoxControl.Items.Count)
                                    theList.ListBoxControl.SelectedIndex = nn;
                            }
                            else if (theList.FavoriteType == (int)geFavoriteType.Views)
                            {
                                ((Cls_UserView)theList.ListBoxControl.SelectedItem).DB_Delete(cnn);

                                int nn = theList.ListBoxControl.SelectedIndex;
                                theList.ListBoxControl.Items.RemoveAt(nn);
                                nn = nn - 1;
                                if (nn < theList.ListBoxControl.Items.Count)
                                    theList.ListBoxControl.SelectedIndex = nn;
                            }
                            else if (theList.FavoriteType == (int)geFavoriteType.Reports)
                            {
                                var obj = (Cls_UserReport)theList.ListBoxControl.SelectedItem;

                                // If this report favorite is the one currently loaded on the form,
                                // its ID is reset to 0 and the caption falls back to the text of
                                // lboReports, so the form no longer refers to a deleted favorite.
                                if (mintUserReportID == obj.UserReportID)
                                {
                                    mintUserReportID = 0;
                                    lblReportName.Text = lboReports.Text;
                                }

                                // The comparison above only needs the in-memory UserReportID, so
                                // it can run before the row is deleted.
                                obj.DB_Delete(cnn);

                                int nn = theList.ListBoxControl.SelectedIndex;
                                theList.ListBoxControl.Items.RemoveAt(theList.ListBoxControl.SelectedIndex);
                                nn = nn - 1;
                                if (nn < theList.ListBoxControl.Items.Count)
                                    theList.ListBoxControl.SelectedIndex = nn;
                            }

                            // One audit entry covers all three types and is written while the
                            // connection in this block is still open.
                            InsertAuditLogEntry(cnn, gAuditLog_Contributions,
                                "Deleted the " + theList.FavoriteTypeDisplayText + " " +
                                QuoteIt(theList.ListBoxControl.Text), MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
                else
                    DisplayInfoMsg("Please select a favorite to delete.", Msg_NoSelectionMade);
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Deletes every item of the list's type from the database, one by one on a single
        /// connection. It then empties the list box, resets the loaded-report ID and caption
        /// whatever the type, and logs one audit entry. It runs only when some item is selected and
        /// the user confirms; with no selection it returns silently.
        /// </summary>
        public void DoFavorites_DeleteAllHandler(object sender, EventArgs e)
        {
            // called when the user wants to delete all favorites of the list's type

            try
            {
                var theList = (CtlSSFavoritesList)sender;

                if (theList.ListBoxControl.SelectedIndex >= 0)
                {
                    if (DisplayYesNoMessage("Do you wish to delete ALL of your favorite " +
                                            theList.FavoriteTypeDisplayText + "s?", Msg_AreYouSure, Button2))
                    {
                        // The form is dimmed and the wait cursor shown while the deletes run. The
                        // finally block restores both, even after an error or when the user
                        // declined, in which case it undims a form that was never dimmed.
                        DimTheForm(true);
                        Cursor.Current = Cursors.WaitCursor;

                        using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            if (theList.FavoriteType == (int)geFavoriteType.Actions)
                            {
                                // The deletes run without a transaction. An error part-way leaves
                                // the earlier rows deleted while the list box still shows every
                                // item, because the list is only cleared after all deletes
                                // succeed.
                                foreach (Cls_UserAction obj in theList.ListBoxControl.Items)
                                    obj.DB_Delete(cnn);
                            }
                            else if (theList.FavoriteType == (int)geFavoriteType.Views)
                            {
                                foreach (Cls_UserView obj in theList.ListBoxControl.Items)
                                    obj.DB_Delete(cnn);
                            }
                            else if (theList.FavoriteType == (int)geFavoriteType.Reports)
                            {
                                foreach (Cls_UserReport obj in theList.ListBoxControl.Items)
                                    obj.DB_Delete(cnn);
                            }

                            theList.ListBoxControl.Items.Clear();
                            theList.ListBoxControl.SelectedItems.Clear();

                            // This reset also runs for Actions and Views lists, so the report
                            // caption goes back to the plain report name after any delete-all.
                            mintUserReportID = 0;
                            lblReportName.Text = lboReports.Text;

                            InsertAuditLogEntry(cnn, gAuditLog_Contributions,
                                "Deleted all favorites for " + theList.FavoriteTypeDisplayText + "s",
                                MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                DimTheForm(false);
                Cursor.Current = Default;
            }
        }

        /// <summary>
        /// Views and Reports open through GotoUserView and GotoUserReport with true as the second
        /// argument; an Actions list does nothing here. With no selection, the cast of a null
        /// SelectedItem passes null on to the callee.
        /// </summary>
        public void DoFavorites_PrintItemHandler(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = WaitCursor;

                var theList = (CtlSSFavoritesList)sender;

                if (theList.FavoriteType == (int)geFavoriteType.Views)
                    GotoUserView((Cls_UserView)theList.ListBoxControl.SelectedItem, true);
                else if (theList.FavoriteType == (int)geFavoriteType.Reports)
                    GotoUserReport((Cls_UserReport)theList.ListBoxControl.SelectedItem, true);
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Default;
            }
        }

        /// <summary>
        /// Trims the name typed into the list control and writes it to the selected item. It then
        /// reloads the whole list from the database on the same connection, so the new name shows
        /// in its stored order.
        /// </summary>
        public void DoFavorites_RenameHandler(object sender, EventArgs e)
        {
            // called when the user wants to rename the selected favorite

            try
            {
                var theList = (CtlSSFavoritesList)sender;

                if (theList.ListBoxControl.SelectedIndex >= 0)
                {
                    // The typed name is cleared before it is validated, so after an empty-name
                    // rejection the box is already blank for the next try.
                    string strNewName = theList.NewFavoriteName.Trim();
                    theList.NewFavoriteName = string.Empty;

                    if (strNewName.Length == 0)
                    {
                        DisplayInfoMsg("Please provide a new name for this favorite.", Msg_RequiredInfoMissing);
                        return;
                    }

                    // Views are saved through DB_Update with the view's own ID, while Actions and
                    // Reports use DB_InsertOrUpdate. Each branch ends by reloading its list with
                    // true as the last argument.
                    if (theList.FavoriteType == (int)geFavoriteType.Views)
                    {
                        var obj = (Cls_UserView)theList.ListBoxControl.SelectedItem;
                        obj.ViewName = strNewName;

                        using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            obj.DB_Update(cnn, obj.UserViewID, null);
                            LoadListbox_UserViews(cnn, ref theList, Cls_UserDetail.UserID, mbytThisModuleID, true);
                        }
                    }
                    else if (theList.FavoriteType == (int)geFavoriteType.Actions)
                    {
                        var obj = (Cls_UserAction)theList.ListBoxControl.SelectedItem;
                        obj.ActionName = strNewName;

                        using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            obj.DB_InsertOrUpdate(cnn);
                            LoadListbox_UserActions(cnn, ref theList, Cls_UserDetail.UserID, mbytThisModuleID, true);
                        }
                    }
                    else if (theList.FavoriteType == (int)geFavoriteType.Reports)
                    {
                        var obj = (Cls_UserReport)theList.ListBoxControl.SelectedItem;
                        obj.ReportName = strNewName;

                        using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            cnn.Open();
                            obj.DB_InsertOrUpdate(cnn);
                            LoadListbox_UserReports(cnn, ref theList, Cls_UserDetail.UserID, mbytThisModuleID, true);
                        }
                    }
                }
                else
                    DisplayInfoMsg("Please select a favorite to remove.", Msg_NoSelectionMade);
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Writes the current top-to-bottom order of the list box back to the database as each
        /// item's DisplayOrder.
        /// </summary>
        public void DoFavorites_SaveHandler(object sender, EventArgs e)
        {
            // called when the user wants to save the order of the favorites

            try
            {
                Cursor.Current = WaitCursor;

                var theList = (CtlSSFavoritesList)sender;

                // Nothing is saved unless some item is selected, even though every item is
                // rewritten when one is.
                if (theList.ListBoxControl.SelectedIndex >= 0)
                {
                    if (theList.FavoriteType == (int)geFavoriteType.Actions)
                    {
                        using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            int i = 0;
                            cnn.Open();
                            foreach (Cls_UserAction obj in theList.ListBoxControl.Items)
                            {
                                // DisplayOrder is the item's 1-based position. A list of three
                                // items gets 1, 2 and 3 from top to bottom, which replaces
                                // whatever order was stored.
                                i = i + 1;
                                obj.DisplayOrder = i;
                                obj.DB_InsertOrUpdate(cnn);
                            }
                        }
                    }
                    else if (theList.FavoriteType == (int)geFavoriteType.Views)
                    {
                        using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            int i = 0;
                            cnn.Open();
                            foreach (Cls_UserView obj in theList.ListBoxControl.Items)
                            {
                                i = i + 1;
                                obj.DisplayOrder = i;
                                // Views take the same DB_Update call with their own ID as in the
                                // rename path, not DB_InsertOrUpdate.
                                obj.DB_Update(cnn, obj.UserViewID, null);
                            }
                        }
                    }
                    else if (theList.FavoriteType == (int)geFavoriteType.Reports)
                    {
                        using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                        {
                            int i = 0;
                            cnn.Open();
                            foreach (Cls_UserReport obj in theList.ListBoxControl.Items)
                            {
                                i = i + 1;
                                obj.DisplayOrder = i;
                                obj.DB_InsertOrUpdate(cnn);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Cursor.Current = Default;
            }
        }

        /// <summary>
        /// Reloads the list from the database for its type on a new connection, with true as the
        /// last argument as in the rename path. No selection is needed. An unknown FavoriteType
        /// matches no case and only opens and closes the connection.
        /// </summary>
        public void DoFavorites_SortItemsHandler(object sender, EventArgs e)
        {
            try
            {
                var theList = (CtlSSFavoritesList)sender;

                using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    switch (theList.FavoriteType)
                    {
                        case (int)geFavoriteType.Actions:
                        {
                            LoadListbox_UserActions(cnn, ref theList, Cls_UserDetail.UserID,
                                mbytThisModuleID, true);
                            break;
                        }
                        case (int)geFavoriteType.Views:
                        {
                            LoadListbox_UserViews(cnn, ref theList, Cls_UserDetail.UserID, mbytThisModuleID,
                                true);
                            break;
                        }
                        case (int)geFavoriteType.Reports:
                        {
                            LoadListbox_UserReports(cnn, ref theList, Cls_UserDetail.UserID,
                                mbytThisModuleID, true);
                            break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// All layout work is done by AutosizeFavorites; sender and event data are not used.
        /// </summary>
        public void DoFavorites_ResizedHandler(object sender, EventArgs e)
        {
            // called when the user resizes the favorites area

            AutosizeFavorites();
        }

        /// <summary>
        /// Saves the current state of the explore-by-person grid and its filter controls as a new
        /// view favorite, then reloads lboMyViews so the new view shows there.
        /// </summary>
        private void AddGridViewToFav_AttExploreByPerson(ref CtlSSDataGrid grd, ref ComboBox cboEventOrType,
            ref ComboBox cboWho, ref ComboBox cboOccurrences, bool bOldestFirst, ref ComboBox cboPattern,
            ref TextBox txtSearch)
        {
            try
            {
                // Setting1 and Setting4 store the Key of the selected combo items, not their text.
                // Setting2 keeps the occurrences text as typed, and Setting3 holds "True" or
                // "False". Whatever reopens this view must read each value back from the same
                // slot. The name is today's short date in the current culture, followed by the
                // grid's display name.
                var obj = new Cls_UserView
                {
                    UserID = Cls_UserDetail.UserID,
                    ModuleID = mbytThisModuleID,
                    DataGridID = grd.DataGridID,
                    ViewName = Today.ToShortDateString() + " : " + grd.GridDisplayName,
                    DisplayOrder = 0,
                    ColumnSettings = grd.GetGridColumnWidthAndOrder(),
                    Filter1 = SerializeWhoFilter_AttExploreByPerson(ref grd, ref cboWho),
                    Search1Text = txtSearch.Text.TrimSpacesOrNull(),
                    SortOrder = grd.DataGridViewSource.Sort,
                    Setting1 = ((SS_Data.SS_KeyValuePair)cboEventOrType.SelectedItem).Key.ToString(),
                    Setting2 = cboOccurrences.Text,
                    Setting3 = bOldestFirst.ToString(),
                    Setting4 = ((SS_Data.SS_KeyValuePair)cboPattern.SelectedItem).Key.ToString(),
                    ReportSetting1 = null,
                    ReportSetting2 = null
                };

                using (var cnn = new OleDbConnection(Cls_Project.DbConnString))
                {
                    cnn.Open();
                    // DB_Insert returns the new row's ID, which is stored back on the object. The
                    // list is reloaded with false as the last argument, unlike the favorites
                    // handlers above.
                    obj.UserViewID = obj.DB_Insert(cnn, true, null);
                    LoadListbox_UserViews(cnn, ref lboMyViews, Cls_UserDetail.UserID,
                        mbytThisModuleID, false);
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// True when someone has the batch open (BeingEditedByUserID), whose user ID strUserID then holds; a
        /// failed check counts as in use.
        /// </summary>
        private bool Batches_IsBatchInUse(in OleDbConnection cnn, int intBatchID, ref string strUserID)
        {
            try
            {
                // The header object is disposed when the block ends; a blank, empty or whitespace
                // BeingEditedByUserID means nobody holds the batch.
                using (var clsHeader = new Cls_GivingBatchHeader())
                {
                    clsHeader.DB_Read(cnn, intBatchID);
                    strUserID = clsHeader.BeingEditedByUserID;
                    return !TypeExtensions.IsBlankEmptyOrWhiteSpace(strUserID);
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name);
                return true;
            }
        }

        /// <summary>
        /// For Post and Delete on the Batches grid: when the batch is in use, says so and returns true. The
        /// third try in a row on the same batch offers to force it to unlock (and reloads the grid if it was).
        /// </summary>
        private bool IsBatchInUseMessageShown(in OleDbConnection cnn, int intBatchID, string strAction, string strActioning, ref CtlSSDataGrid grd, int intDisplayPosition)
        {
            // The out value from the check names the user holding the batch, for the messages
            // below.
            string strUserID = string.Empty;
            if (!Batches_IsBatchInUse(cnn, intBatchID, ref strUserID)) return false;
            // Repeated attempts on the same batch raise the counter, and a different batch
            // restarts it at 0. So the k-th attempt in a row on one batch has counter k-1, and the
            // unlock offer appears once k-1 exceeds mucMaxLockedBatchAttempts; before that only
            // the in-use message shows.
            if (intBatchID == mintLastAttemptedBatchID) msiBatchInUseMessageCounter++;
            else
            {
                mintLastAttemptedBatchID = intBatchID;
                msiBatchInUseMessageCounter = 0;
            }
            if (msiBatchInUseMessageCounter <= mucMaxLockedBatchAttempts)
                DisplayBatchInUseMessage(strUserID, strAction);
            else if (DisplayBatchUnlockMessage(cnn, intBatchID, strUserID, strActioning))
                LoadGrid_OffBatch(cnn, intBatchID, intDisplayPosition, ref grd);
            // True is returned in every in-use case, even after a successful unlock, so the
            // caller's Post or Delete does not run on this click.
            return true;
        }

        /// <summary>Deletes the batch, its lines and its note once the user confirms; the audit log tells of it.</summary>
        private bool DeleteFromGrid_OfferingBatch(in OleDbConnection cnn, int intBatchID)
        {
            // The header is read first so that the prompt and the audit text can name the batch
            // number and date. A null BatchDate turns into an empty piece of text in both.
            using (var clsHeader = new Cls_GivingBatchHeader())
            {
                clsHeader.DB_Read(cnn, intBatchID);
                if (!DisplaySanityCheckMsg("Are you sure you would like to delete the batch " + clsHeader.BatchNumber + " of " + clsHeader.BatchDate?.ToShortDateString() + "?", "Are you sure...?", MessageBoxDefaultButton.Button2))
                    return false;
                // Detail rows are deleted before the header, and the note goes in the same
                // transaction. If any command throws, the transaction is disposed without Commit
                // and the deletes are undone. The exception then reaches the caller, because this
                // method has no catch.
                using (OleDbTransaction trx = cnn.BeginTransaction())
                {
                    foreach (string strTable in new[] { T_ContribBatchDetail, T_ContribBatchHeader })
                    {
                        // OleDb binds the ? placeholder by position, so the parameter's name has
                        // no effect.
                        using (var cmd = new OleDbCommand("DELETE FROM " + strTable + " WHERE BatchID = ?", cnn, trx))
                        {
                            cmd.Parameters.AddWithValue("@BatchID", intBatchID);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // A NoteID of 0 or less means the batch has no note to remove.
                    if (clsHeader.NoteID > 0) new Cls_Note().DB_Delete(cnn, clsHeader.NoteID, trx);
                    trx.Commit();
                }
                // The audit entry is written after Commit and outside the transaction, so it is
                // only logged once the deletes are in place.
                SS_Security.InsertAuditLogEntry(cnn, SS_Security.gAuditLog_Contributions, "Deleted offering batch " + clsHeader.BatchNumber + " of " + clsHeader.BatchDate?.ToShortDateString(), MethodBase.GetCurrentMethod().Name);
                return true;
            }
        }

        /// <summary>
        /// Sets BeingEditedByUserID to NULL for the batch. Errors are reported through ProcessError and
        /// not rethrown, so the caller keeps going.
        /// </summary>
        private void Batches_ClearInUseFlag(in OleDbConnection cnn, int intBatchID)
        {
            // clears the flag indicating a batch is in use

            try
            {
                // OleDb binds parameters by order, not name; the single parameter added below
                // fills @BatchID.
                string strSQL = "UPDATE " + T_ContribBatchHeader + " SET BeingEditedByUserID = NULL WHERE BatchID = @BatchID;";

                var cmd = new OleDbCommand(strSQL, cnn);
                cmd.Parameters.AddWithValue("BatchID", intBatchID);

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Marks the batch as held by the signed-in user, using UserID from Cls_UserDetail.
        /// Batches_IsBatchInUse reads this same column, and Batches_ClearInUseFlag writes NULL to
        /// release it. Errors go to ProcessError and are not rethrown.
        /// </summary>
        private void Batches_SetInUseFlag(in OleDbConnection cnn, int intBatchID)
        {
            // sets the flag indicating a batch is in use

            try
            {
                string strSQL = "UPDATE " + T_ContribBatchHeader +
                                " SET BeingEditedByUserID = @InUseByUserID WHERE BatchID = @BatchID;";

                var cmd = new OleDbCommand(strSQL, cnn);

                // Parameters must be added in the order their placeholders appear, user ID first
                // and then batch ID, because OleDb binds by position.
                cmd.Parameters.AddWithValue("InUseByUserID", UserID);
                cmd.Parameters.AddWithValue("BatchID", intBatchID);

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Replaces the builder's content with a parameterized INSERT into a table in the report
        /// database. The [;Database=path].[table] prefix is the Jet/Access form for writing to
        /// another database file over the current connection. The caller must add the ten values in
        /// the listed column order, since OleDb binds by position.
        /// </summary>
        private void BuildSQL_EventDetailsTableINSERT(ref StringBuilder strbSQL, string strTableName_EventDetail)
        {
            strbSQL.Clear();
            strbSQL.Append("INSERT INTO [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName_EventDetail + "] ");
            strbSQL.Append("(PersonID, EventID, EventOccurred, EventCount, Type1Count, Type2Count, Type3Count, Type4Count, Type5Count, LastAttendedThisEvent) ");
            strbSQL.Append("VALUES (@PersonID, @EventID, @EventOccurred, @EventCount, @Type1Count, @Type2Count, @Type3Count, @Type4Count, @Type5Count, @LastAttendedThisEvent);");
        }

        /// <summary>
        /// Builds a summary over a date range with one row per person and event. EventCount is the
        /// number of attendance rows, each TypeNCount is the number of those rows with flag TypeN
        /// set, and LastAttendedThisEvent comes from the joined view. EventOccurred is fixed at 0
        /// here.
        /// </summary>
        private void BuildSQL_EventDetailsTableSELECT(ref StringBuilder strbSQL, string strWorkTableName_People, string strWorkTableName_Events, string strDateFrom, string strDateTo)
        {
            strbSQL.Clear();
            strbSQL.Append("SELECT a.PersonID, a.EventID, 0 AS EventOccurred, COUNT(a.PersonID) AS EventCount, ");

            // Each IIF turns a flag into 1 or 0 before summing. For example, a person with three
            // rows for one event, two of them flagged Type1, gets EventCount 3 and Type1Count 2.
            for (int i = 1; i <= 5; i++)
                strbSQL.Append("SUM(IIF(a.Type" + i + " = True, 1, 0)) AS Type" + i + "Count, ");

            strbSQL.Append("d.LastAttendedThisEvent ");
            strbSQL.Append("FROM [" + T_AttendanceDetail + "] AS a INNER JOIN AttLastAttendedByEvent_vw AS d ON a.PersonID = d.PersonID AND a.EventID = d.EventID  ");
            // The dates are inserted as text inside CDATE(), so they must be in a form CDATE can
            // parse; BETWEEN includes both end dates.
            strbSQL.Append("WHERE (a.[" + F_AttendanceDetail_EventDate + "] BETWEEN CDATE('" + strDateFrom + "') AND CDATE('" + strDateTo + "')) AND ");
            // The EXISTS tests keep only people and events listed in the two work tables, which
            // the IN clause reads from the report database file.
            strbSQL.Append("EXISTS (SELECT PersonID FROM [" + strWorkTableName_People + "] AS p IN " + QuoteIt(Cls_Project.ReportDbLocation) + " WHERE p.PersonID = a.PersonID) AND ");
            strbSQL.Append("EXISTS (SELECT EventID FROM [" + strWorkTableName_Events + "] AS e IN " + QuoteIt(Cls_Project.ReportDbLocation) + " WHERE e.EventID = a.EventID) ");
            strbSQL.Append("GROUP BY a.PersonID, a.EventID, d.LastAttendedThisEvent;");
        }

        /// <summary>
        /// Fills the events work table with each event's ID, its name, and the number of
        /// summary-by-date rows for that event within the range. The correlated subquery does the
        /// counting per event.
        /// </summary>
        private void BuildSQL_EventTableINSERT(ref StringBuilder strbSQL, string strTableName_Events, string strDateFrom, string strDateTo, in StringBuilder strbEventsToInclude)
        {
            strbSQL.Clear();
            strbSQL.Append("INSERT INTO [;Database=" + Cls_Project.ReportDbLocation + "].[" + strTableName_Events + "] ");
            strbSQL.Append("(EventID, EventName, Occurrences) ");
            strbSQL.Append("SELECT e.EventID, e.EventName, ");
            strbSQL.Append("(SELECT COUNT(ed.EventID) FROM " + T_AttEventSummaryByDate + " AS ed WHERE ed.EventID = e.EventID AND ");
            strbSQL.Append("(ed.[" + F_AttEventSummaryByDate_Date + "] BETWEEN CDATE('" + strDateFrom + "') AND CDATE('" + strDateTo + "'))) AS Occurrences ");
            strbSQL.Append("FROM " + T_AttendanceEvent + " AS e ");

            // The filter comes from BuildSQL_EventstoInclude. An empty filter adds no WHERE, so
            // all events are included, and the filter's trailing space keeps GROUP BY separate.
            if (strbEventsToInclude.Length > 0)
                strbSQL.Append("WHERE " + strbEventsToInclude);

            strbSQL.Append("GROUP BY e.EventID, e.EventName;");
        }

        /// <summary>
        /// Builds the WHERE body for the event table from the checked items of lboReportSearchBy,
        /// either by event type flags or by event IDs. The result is empty when nothing or
        /// everything is checked, which means no filter.
        /// </summary>
        private StringBuilder BuildSQL_EventstoInclude()
        {
            int i = lboReportSearchBy.CheckedItems.Count;

            var strbEventsToInclude = new StringBuilder();

            // Both none-checked and all-checked skip the filter, since either way every event
            // qualifies.
            if (i > 0 && i != lboReportSearchBy.Items.Count)
            {
                bool bSearchByType = rdoReportSearchByType.Checked;

                strbEventsToInclude.Append("(");

                int j = 0;
                foreach (SS_Data.SS_KeyValuePair obj in lboReportSearchBy.CheckedItems)
                {
                    if (bSearchByType)
                    {
                        strbEventsToInclude.Append("e.Type" + obj.Key + " = True ");

                        // OR is placed after every term except the last. For checked type keys 2
                        // and 4 the result is "(e.Type2 = True OR e.Type4 = True ) ".
                        if (i > 1 && j < i - 1)
                            strbEventsToInclude.Append("OR ");
                    }
                    else
                    {
                        // By ID, the IN list opens before the first key and commas separate the
                        // rest. For checked keys 3 and 8 the result is "(e.EventID IN (3, 8)) ".
                        if (j == 0)
                            strbEventsToInclude.Append("e.EventID IN (");

                        strbEventsToInclude.Append(obj.Key.ToString());

                        if (j < i - 1)
                            strbEventsToInclude.Append(", ");
                    }

                    j = j + 1;
                }

                if (!bSearchByType)
                    strbEventsToInclude.Append(")");

                strbEventsToInclude.Append(") ");
            }

            return strbEventsToInclude;
        }

        /// <summary>
        /// Drops the four temporary grid tables named by the form's mstrTempTable fields from the
        /// report database, using its own connection.
        /// </summary>
        private void CleanUpData()
        {
            // cleans up temporary tables

            try
            {
                using (var reportCnn = new OleDbConnection(Cls_Project.ReportDbConnString))
                {
                    reportCnn.Open();

                    var cmd = new OleDbCommand { Connection = reportCnn };

                    // DoesTableOrViewExist takes each name by ref, and each table is dropped only
                    // if it exists. An error on one drop skips the remaining ones and goes to
                    // ProcessError.
                    if (DoesTableOrViewExist(reportCnn, ref mstrTempTable_Grid_ByYearMonth))
                    {
                        cmd.CommandText = "DROP TABLE [" + mstrTempTable_Grid_ByYearMonth + "];";
                        cmd.ExecuteNonQuery();
                    }

                    if (DoesTableOrViewExist(reportCnn, ref mstrTempTable_Grid_ByFundYear))
                    {
                        cmd.CommandText = "DROP TABLE [" + mstrTempTable_Grid_ByFundYear + "];";
                        cmd.ExecuteNonQuery();
                    }

                    if (DoesTableOrViewExist(reportCnn, ref mstrTempTable_Grid_ByFundYearAcross))
                    {
                        cmd.CommandText = "DROP TABLE [" + mstrTempTable_Grid_ByFundYearAcross + "];";
                        cmd.ExecuteNonQuery();
                    }

                    if (DoesTableOrViewExist(reportCnn, ref mstrTempTable_Grid_ByFundYearMonth))
                    {
                        cmd.CommandText = "DROP TABLE [" + mstrTempTable_Grid_ByFundYearMonth + "];";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Defines and creates the batch-header work table in the report database. BatchID is the
        /// primary key, followed by user, date, name and note columns and VisitorCountType1 to
        /// VisitorCountType5. Returns the definition, or null after ProcessError on any failure, so
        /// callers must check for null.
        /// </summary>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_AttBatchHeader(string strTableName)
        {
            try
            {
                var tbl = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);

                var fld = new Cls_DatabaseFieldDefinition
                {
                    FieldName = "BatchID",
                    DataType = typeof(int),
                    IndexType = geFieldIndexType.PrimaryKey
                };
                tbl.AddFieldDefinition(ref fld);

                // One field definition object is reused for every column: InitializeClassMembers
                // sets it to the next name, type and size before each AddFieldDefinition call.
                fld.InitializeClassMembers("EnteredByUserID", typeof(string), 10);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("EventDate", typeof(DateTime), 50);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("EventName", typeof(string), 100);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("NoteText", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("VisitorNoteText", typeof(string), 5000);
                tbl.AddFieldDefinition(ref fld);

                for (int i = 1; i <= 5; i++)
                {
                    fld.InitializeClassMembers("VisitorCountType" + i, typeof(int), 50);
                    tbl.AddFieldDefinition(ref fld);
                }

                CreateWorkTableFromTableDef(tbl, false, false);

                return tbl;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);

                return null;
            }
        }

        /// <summary>
        /// Creates the fixed-name table Rpt_AttComparison_2 with AttYear and AttType, then
        /// fifty-four columns AttTotal1 to AttTotal54, then SectionID and SectionName. Each call
        /// targets the same table name. Returns null after ProcessError on failure.
        /// </summary>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_AttComparison_Across()
        {
            try
            {
                var tbl = new Cls_DatabaseTableDefinition("Rpt_AttComparison_2", Cls_Project.ReportDbLocation);

                var fld = new Cls_DatabaseFieldDefinition { FieldName = "AttYear", DataType = typeof(int) };
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("AttType", typeof(int), 50);
                tbl.AddFieldDefinition(ref fld);

                for (int i = 1; i <= 54; i++)
                {
                    fld.InitializeClassMembers("AttTotal" + i, typeof(int), 50);
                    tbl.AddFieldDefinition(ref fld);
                }

                fld.InitializeClassMembers("SectionID", typeof(int), 50);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("SectionName", typeof(string), 100);
                tbl.AddFieldDefinition(ref fld);

                CreateWorkTableFromTableDef(tbl, false, false);

                return tbl;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);

                return null;
            }
        }

        /// <summary>
        /// Creates the fixed-name table Rpt_AttComparison_1 with AttYear, Type1 to Type5, TotalAtt,
        /// EventCount, SectionName and a 16-bit SortOrder. Returns null after ProcessError on
        /// failure.
        /// </summary>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_AttComparison_Down()
        {
            try
            {
                var tbl = new Cls_DatabaseTableDefinition("Rpt_AttComparison_1", Cls_Project.ReportDbLocation);

                var fld = new Cls_DatabaseFieldDefinition { FieldName = "AttYear", DataType = typeof(int) };
                tbl.AddFieldDefinition(ref fld);

                for (int i = 1; i <= 5; i++)
                {
                    fld.InitializeClassMembers("Type" + i, typeof(int), 50);
                    tbl.AddFieldDefinition(ref fld);
                }

                fld.InitializeClassMembers("TotalAtt", typeof(int), 50);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("EventCount", typeof(int), 50);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("SectionName", typeof(string), 100);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("SortOrder", typeof(Int16), 50);
                tbl.AddFieldDefinition(ref fld);

                CreateWorkTableFromTableDef(tbl, false, false);

                return tbl;
            }
            catch (Exception ex)
            {
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name);

                return null;
            }
        }

        /// <summary>
        /// Creates the per-person work table under the given name in the report database. PersonID
        /// is the primary key, followed by HouseID, two group-by value and text pairs, text columns
        /// of up to 255 characters and a LastAttDate date. Returns null after ProcessError on
        /// failure.
        /// </summary>
        private Cls_DatabaseTableDefinition CreateReportWorkTable_People(string strTableName)
        {
            try
            {
                var tbl = new Cls_DatabaseTableDefinition(strTableName, Cls_Project.ReportDbLocation);

                var fld = new Cls_DatabaseFieldDefinition
                {
                    FieldName = "PersonID",
                    DataType = typeof(int),
                    IndexType = geFieldIndexType.PrimaryKey
                };
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("GroupByValue", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("GroupByDisplayText", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("GroupByValue2", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("GroupByDisplayText2", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("HouseID", typeof(int), 50);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("PersonName", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("ContactInfo1", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("ContactInfo2", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("PersonalInfo", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("FamilyInfo", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("MemberInfo", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("VisitInfo1", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("VisitInfo2", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("LastAttDate", typeof(DateTime), 50);
                tbl.AddFieldDefinition(ref fld);

                fld.InitializeClassMembers("LastAttDesc", typeof(string), 255);
                tbl.AddFieldDefinition(ref fld);

                CreateWorkTableFromTableDef(tbl, false, false);

                return tbl;
            }
            catch (Exception ex)
            {
                // The method name is passed as a literal here rather than read through reflection
                // as the other methods do.
                ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name,
                    "CreateReportWorkTable_People");

                return null;
            }
        }
    }
}
